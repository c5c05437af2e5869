/*
 * Dialog that collects a song's title, artist, album, genre and rating. The add button copies the
 * inputs into the public fields, puts "unknown" in place of empty text, sets toAdd and closes the
 * form, so the caller reads those fields after the dialog returns. Cancel, by button or by Escape
 * through CancelButton, closes without setting toAdd.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lab3_Media
{
    public class AddSongForm : Form
    {
        public string title;
        public string artist;
        public string album;
        public string genre;
        public int rating;

        private TextBox txtAddTitle;
        private TextBox txtAddArtist;
        private TextBox txtAddAlbum;
        private TextBox txtAddGenre;
        private Button btnAddSong;
        private Label lblAddSongTitle;
        private Label lblAddArtist;
        private Label label2;
        private Label label3;
        private Label lblToAddASong;
        private Button btnCancel;
        private Label lblRating;
        private NumericUpDown numAddRating;

        /// <summary>
        /// Stays false unless the add handler runs, so a caller can tell an added song from a
        /// cancel or a closed window.
        /// </summary>
        public bool toAdd = false;

        private System.ComponentModel.IContainer components = null;

        public AddSongForm()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnAddSong_Click(object sender, System.EventArgs e)
        {
            // Only exactly empty text becomes "unknown"; whitespace-only text is kept as typed.
            if (txtAddTitle.Text == "")
                title = "unknown";
            else
                title = txtAddTitle.Text;

            if (txtAddArtist.Text == "")
                artist = "unknown";
            else
                artist = txtAddArtist.Text;

            if (txtAddAlbum.Text == "")
                album = "unknown";
            else
                album = txtAddAlbum.Text;

            if (txtAddGenre.Text == "")
                genre = "unknown";
            else
                genre = txtAddGenre.Text;

            // The spinner is read-only and has a maximum of 5 and a starting value of 5. Its
            // minimum keeps the NumericUpDown default of 0, so rating is 0 to 5.
            rating = (int) numAddRating.Value;
            
                
            // Set before Close so the value is already in place when the caller resumes after the
            // dialog.
            toAdd = true;
            MessageBox.Show(String.Format("\"{0}\" has been successfully added!", title));
            this.Close();
        }

        #region Windows Form Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.txtAddTitle = new System.Windows.Forms.TextBox();
            this.txtAddArtist = new System.Windows.Forms.TextBox();
            this.txtAddAlbum = new System.Windows.Forms.TextBox();
            this.txtAddGenre = new System.Windows.Forms.TextBox();
            this.btnAddSong = new System.Windows.Forms.Button();
            this.lblAddSongTitle = new System.Windows.Forms.Label();
            this.lblAddArtist = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblToAddASong = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblRating = new System.Windows.Forms.Label();
            this.numAddRating = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numAddRating)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAddTitle
            // 
            this.txtAddTitle.Location = new System.Drawing.Point(57, 66);
            this.txtAddTitle.Name = "txtAddTitle";
            this.txtAddTitle.Size = new System.Drawing.Size(100, 20);
            this.txtAddTitle.TabIndex = 0;
            // 
            // txtAddArtist
            // 
            this.txtAddArtist.Location = new System.Drawing.Point(57, 92);
            this.txtAddArtist.Name = "txtAddArtist";
            this.txtAddArtist.Size = new System.Drawing.Size(100, 20);
            this.txtAddArtist.TabIndex = 1;
            // 
            // txtAddAlbum
            // 
            this.txtAddAlbum.Location = new System.Drawing.Point(57, 118);
            this.txtAddAlbum.Name = "txtAddAlbum";
            this.txtAddAlbum.Size = new System.Drawing.Size(100, 20);
            this.txtAddAlbum.TabIndex = 2;
            // 
            // txtAddGenre
            // 
            this.txtAddGenre.Location = new System.Drawing.Point(57, 144);
            this.txtAddGenre.Name = "txtAddGenre";
            this.txtAddGenre.Size = new System.Drawing.Size(100, 20);
            this.txtAddGenre.TabIndex = 3;
            // 
            // btnAddSong
            // 
            this.btnAddSong.Location = new System.Drawing.Point(12, 195);
            this.btnAddSong.Name = "btnAddSong";
            this.btnAddSong.Size = new System.Drawing.Size(87, 59);
            this.btnAddSong.TabIndex = 4;
            this.btnAddSong.Text = "Add Song To Library";
            this.btnAddSong.UseVisualStyleBackColor = true;
            this.btnAddSong.Click += new System.EventHandler(this.btnAddSong_Click);
            // 
            // lblAddSongTitle
            // 
            this.lblAddSongTitle.AutoSize = true;
            this.lblAddSongTitle.Location = new System.Drawing.Point(21, 69);
            this.lblAddSongTitle.Name = "lblAddSongTitle";
            this.lblAddSongTitle.Size = new System.Drawing.Size(30, 13);
            this.lblAddSongTitle.TabIndex = 5;
            this.lblAddSongTitle.Text = "Title:";
            // 
            // lblAddArtist
            // 
            this.lblAddArtist.AutoSize = true;
            this.lblAddArtist.Location = new System.Drawing.Point(21, 95);
            this.lblAddArtist.Name = "lblAddArtist";
            this.lblAddArtist.Size = new System.Drawing.Size(33, 13);
            this.lblAddArtist.TabIndex = 6;
            this.lblAddArtist.Text = "Artist:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Album:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Genre:";
            // 
            // lblToAddASong
            // 
            this.lblToAddASong.AutoSize = true;
            this.lblToAddASong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToAddASong.Location = new System.Drawing.Point(9, 9);
            this.lblToAddASong.Name = "lblToAddASong";
            this.lblToAddASong.Size = new System.Drawing.Size(156, 40);
            this.lblToAddASong.TabIndex = 9;
            this.lblToAddASong.Text = "To add a song,\r\nprovide the following:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(105, 195);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 59);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblRating
            // 
            this.lblRating.AutoSize = true;
            this.lblRating.Location = new System.Drawing.Point(12, 172);
            this.lblRating.Name = "lblRating";
            this.lblRating.Size = new System.Drawing.Size(41, 13);
            this.lblRating.TabIndex = 12;
            this.lblRating.Text = "Rating:";
            // 
            // numAddRating
            // 
            this.numAddRating.Location = new System.Drawing.Point(57, 169);
            this.numAddRating.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numAddRating.Name = "numAddRating";
            this.numAddRating.ReadOnly = true;
            this.numAddRating.Size = new System.Drawing.Size(98, 20);
            this.numAddRating.TabIndex = 24;
            this.numAddRating.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // AddSongForm
            // 
            this.AcceptButton = this.btnAddSong;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(180, 266);
            this.Controls.Add(this.numAddRating);
            this.Controls.Add(this.lblRating);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblToAddASong);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAddArtist);
            this.Controls.Add(this.lblAddSongTitle);
            this.Controls.Add(this.btnAddSong);
            this.Controls.Add(this.txtAddGenre);
            this.Controls.Add(this.txtAddAlbum);
            this.Controls.Add(this.txtAddArtist);
            this.Controls.Add(this.txtAddTitle);
            this.Name = "AddSongForm";
            this.Text = "Add A Song";
            ((System.ComponentModel.ISupportInitialize)(this.numAddRating)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
