/*
 * Lists every song of a passed LinkedListImp in a details ListView, one row per list position, and
 * closes as soon as a row's selection changes. The clicked row's index is left in indexToDelete
 * for the caller to act on after the form closes. The form itself removes nothing from the list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lab3_Media
{
    class DeleteSongForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rows are added in list order, so row i is list position i. It stays -1 when no row is
        /// clicked.
        /// </summary>
        public int indexToDelete = -1;

        private System.Windows.Forms.Label lblToDeleteASong;
        private System.Windows.Forms.ListView lstMediaLibrary;

        /// <summary>
        /// Replaced by the constructor's argument, so the list created here is discarded once
        /// construction finishes.
        /// </summary>
        LinkedListImp passedLinkList = new LinkedListImp();

        private System.ComponentModel.IContainer components = null;

        public DeleteSongForm(LinkedListImp passedLinkList)
        {
            InitializeComponent();
            this.passedLinkList = passedLinkList;

            // The column order here must match the order of the cell text added to each row below:
            // title, artist, album, genre, rating.
            lstMediaLibrary.Columns.Add("Title", 150, HorizontalAlignment.Left);
            lstMediaLibrary.Columns.Add("Artist", 150, HorizontalAlignment.Left);
            lstMediaLibrary.Columns.Add("Album", 150, HorizontalAlignment.Left);
            lstMediaLibrary.Columns.Add("Genre", 100, HorizontalAlignment.Left);
            lstMediaLibrary.Columns.Add("Rating", 100, HorizontalAlignment.Left);

            // Rows are filled in get(i) order, which keeps each row index equal to its list
            // position.
            for (int i = 0; i < passedLinkList.size(); i++)
            {
                ListViewItem listViewItem = new ListViewItem();
                Song passedItem = (Song)this.passedLinkList.get(i);

                listViewItem.Text = passedItem.title;
                listViewItem.SubItems.Add(passedItem.artist);
                listViewItem.SubItems.Add(passedItem.album);
                listViewItem.SubItems.Add(passedItem.genre);
                listViewItem.SubItems.Add(passedItem.rating.ToString());

                lstMediaLibrary.Items.Add(listViewItem);
            }
        }

        private void lstMediaLibrary_ItemSelectionChanged(object sender, 
            ListViewItemSelectionChangedEventArgs e)
        {
            // The first selection event records its item index and closes the form, so only the
            // first click counts.
            indexToDelete = e.ItemIndex;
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
            this.lblToDeleteASong = new System.Windows.Forms.Label();
            this.lstMediaLibrary = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lblToDeleteASong
            // 
            this.lblToDeleteASong.AutoSize = true;
            this.lblToDeleteASong.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDeleteASong.Location = new System.Drawing.Point(12, 21);
            this.lblToDeleteASong.Name = "lblToDeleteASong";
            this.lblToDeleteASong.Size = new System.Drawing.Size(410, 20);
            this.lblToDeleteASong.TabIndex = 10;
            this.lblToDeleteASong.Text = "To delete a song, click the song you wish to delete below:";
            // 
            // lstMediaLibrary
            // 
            this.lstMediaLibrary.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lstMediaLibrary.BackColor = System.Drawing.SystemColors.Control;
            this.lstMediaLibrary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstMediaLibrary.Location = new System.Drawing.Point(12, 64);
            this.lstMediaLibrary.Name = "lstMediaLibrary";
            this.lstMediaLibrary.Scrollable = false;
            this.lstMediaLibrary.Size = new System.Drawing.Size(650, 359);
            this.lstMediaLibrary.TabIndex = 11;
            this.lstMediaLibrary.UseCompatibleStateImageBehavior = false;
            this.lstMediaLibrary.View = System.Windows.Forms.View.Details;
            this.lstMediaLibrary.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstMediaLibrary_ItemSelectionChanged);
            // 
            // DeleteSongForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 445);
            this.Controls.Add(this.lstMediaLibrary);
            this.Controls.Add(this.lblToDeleteASong);
            this.Name = "DeleteSongForm";
            this.Text = "DeleteSongForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
