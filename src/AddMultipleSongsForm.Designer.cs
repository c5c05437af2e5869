namespace Lab3_Media
{
    partial class AddMultipleSongsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblToAddASong = new System.Windows.Forms.Label();
            this.lblAddGenre = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAddArtist = new System.Windows.Forms.Label();
            this.lblAddSongTitle = new System.Windows.Forms.Label();
            this.btnAddMultipleSongs = new System.Windows.Forms.Button();
            this.txtAddGenre = new System.Windows.Forms.TextBox();
            this.txtAddAlbum = new System.Windows.Forms.TextBox();
            this.txtAddArtist = new System.Windows.Forms.TextBox();
            this.txtAddTitle = new System.Windows.Forms.TextBox();
            this.btnDoneAdding = new System.Windows.Forms.Button();
            this.lblAddRating = new System.Windows.Forms.Label();
            this.numAddRating = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numAddRating)).BeginInit();
            this.SuspendLayout();
            // 
            // lblToAddASong
            // 
            this.lblToAddASong.AutoSize = true;
            this.lblToAddASong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToAddASong.Location = new System.Drawing.Point(12, 9);
            this.lblToAddASong.Name = "lblToAddASong";
            this.lblToAddASong.Size = new System.Drawing.Size(156, 40);
            this.lblToAddASong.TabIndex = 10;
            this.lblToAddASong.Text = "To add a song,\r\nprovide the following:";
            // 
            // lblAddGenre
            // 
            this.lblAddGenre.AutoSize = true;
            this.lblAddGenre.Location = new System.Drawing.Point(10, 140);
            this.lblAddGenre.Name = "lblAddGenre";
            this.lblAddGenre.Size = new System.Drawing.Size(39, 13);
            this.lblAddGenre.TabIndex = 19;
            this.lblAddGenre.Text = "Genre:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Album:";
            // 
            // lblAddArtist
            // 
            this.lblAddArtist.AutoSize = true;
            this.lblAddArtist.Location = new System.Drawing.Point(19, 88);
            this.lblAddArtist.Name = "lblAddArtist";
            this.lblAddArtist.Size = new System.Drawing.Size(33, 13);
            this.lblAddArtist.TabIndex = 17;
            this.lblAddArtist.Text = "Artist:";
            // 
            // lblAddSongTitle
            // 
            this.lblAddSongTitle.AutoSize = true;
            this.lblAddSongTitle.Location = new System.Drawing.Point(19, 62);
            this.lblAddSongTitle.Name = "lblAddSongTitle";
            this.lblAddSongTitle.Size = new System.Drawing.Size(30, 13);
            this.lblAddSongTitle.TabIndex = 16;
            this.lblAddSongTitle.Text = "Title:";
            // 
            // btnAddMultipleSongs
            // 
            this.btnAddMultipleSongs.Location = new System.Drawing.Point(10, 188);
            this.btnAddMultipleSongs.Name = "btnAddMultipleSongs";
            this.btnAddMultipleSongs.Size = new System.Drawing.Size(115, 59);
            this.btnAddMultipleSongs.TabIndex = 15;
            this.btnAddMultipleSongs.Text = "Add Song To Library and Add Another";
            this.btnAddMultipleSongs.UseVisualStyleBackColor = true;
            this.btnAddMultipleSongs.Click += new System.EventHandler(this.btnAddMultipleSongs_Click);
            // 
            // txtAddGenre
            // 
            this.txtAddGenre.Location = new System.Drawing.Point(55, 137);
            this.txtAddGenre.Name = "txtAddGenre";
            this.txtAddGenre.Size = new System.Drawing.Size(100, 20);
            this.txtAddGenre.TabIndex = 14;
            // 
            // txtAddAlbum
            // 
            this.txtAddAlbum.Location = new System.Drawing.Point(55, 111);
            this.txtAddAlbum.Name = "txtAddAlbum";
            this.txtAddAlbum.Size = new System.Drawing.Size(100, 20);
            this.txtAddAlbum.TabIndex = 13;
            // 
            // txtAddArtist
            // 
            this.txtAddArtist.Location = new System.Drawing.Point(55, 85);
            this.txtAddArtist.Name = "txtAddArtist";
            this.txtAddArtist.Size = new System.Drawing.Size(100, 20);
            this.txtAddArtist.TabIndex = 12;
            // 
            // txtAddTitle
            // 
            this.txtAddTitle.Location = new System.Drawing.Point(55, 59);
            this.txtAddTitle.Name = "txtAddTitle";
            this.txtAddTitle.Size = new System.Drawing.Size(100, 20);
            this.txtAddTitle.TabIndex = 11;
            // 
            // btnDoneAdding
            // 
            this.btnDoneAdding.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDoneAdding.Location = new System.Drawing.Point(131, 188);
            this.btnDoneAdding.Name = "btnDoneAdding";
            this.btnDoneAdding.Size = new System.Drawing.Size(75, 59);
            this.btnDoneAdding.TabIndex = 20;
            this.btnDoneAdding.Text = "Done";
            this.btnDoneAdding.UseVisualStyleBackColor = true;
            this.btnDoneAdding.Click += new System.EventHandler(this.btnDoneAdding_Click);
            // 
            // lblAddRating
            // 
            this.lblAddRating.AutoSize = true;
            this.lblAddRating.Location = new System.Drawing.Point(10, 165);
            this.lblAddRating.Name = "lblAddRating";
            this.lblAddRating.Size = new System.Drawing.Size(41, 13);
            this.lblAddRating.TabIndex = 22;
            this.lblAddRating.Text = "Rating:";
            // 
            // numAddRating
            // 
            this.numAddRating.Location = new System.Drawing.Point(57, 165);
            this.numAddRating.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numAddRating.Name = "numAddRating";
            this.numAddRating.ReadOnly = true;
            this.numAddRating.Size = new System.Drawing.Size(98, 20);
            this.numAddRating.TabIndex = 23;
            this.numAddRating.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // AddMultipleSongsForm
            // 
            this.AcceptButton = this.btnAddMultipleSongs;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnDoneAdding;
            this.ClientSize = new System.Drawing.Size(218, 266);
            this.Controls.Add(this.numAddRating);
            this.Controls.Add(this.lblAddRating);
            this.Controls.Add(this.btnDoneAdding);
            this.Controls.Add(this.lblAddGenre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAddArtist);
            this.Controls.Add(this.lblAddSongTitle);
            this.Controls.Add(this.btnAddMultipleSongs);
            this.Controls.Add(this.txtAddGenre);
            this.Controls.Add(this.txtAddAlbum);
            this.Controls.Add(this.txtAddArtist);
            this.Controls.Add(this.txtAddTitle);
            this.Controls.Add(this.lblToAddASong);
            this.Name = "AddMultipleSongsForm";
            this.Text = "Add Multiple Songs";
            ((System.ComponentModel.ISupportInitialize)(this.numAddRating)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblToAddASong;
        private System.Windows.Forms.Label lblAddGenre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAddArtist;
        private System.Windows.Forms.Label lblAddSongTitle;
        private System.Windows.Forms.Button btnAddMultipleSongs;
        private System.Windows.Forms.TextBox txtAddGenre;
        private System.Windows.Forms.TextBox txtAddAlbum;
        private System.Windows.Forms.TextBox txtAddArtist;
        private System.Windows.Forms.TextBox txtAddTitle;
        private System.Windows.Forms.Button btnDoneAdding;
        private System.Windows.Forms.Label lblAddRating;
        private System.Windows.Forms.NumericUpDown numAddRating;
    }
}
