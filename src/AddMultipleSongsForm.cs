/*
 * Collects one song from the user. The add button copies the four text boxes and the rating
 * spinner into the public fields, sets both flags, shows a confirmation and closes the form. Done
 * only closes it.
 */
using System;
using System.Windows.Forms;

namespace Lab3_Media
{
    public partial class AddMultipleSongsForm : Form
    {
        public string title;
        public string artist;
        public string album;
        public string genre;
        public int rating;
        /// <summary>
        /// toAdd and keepWindowOpen become true only through the add button, so Done, Esc and the
        /// close box all leave keepWindowOpen false.
        /// </summary>
        public bool toAdd = false;
        public bool keepWindowOpen = false;

        public AddMultipleSongsForm()
        {
            InitializeComponent();
        }

        private void btnDoneAdding_Click(object sender, EventArgs e)
        {
            keepWindowOpen = false;
            Close();
        }

        private void btnAddMultipleSongs_Click(object sender, EventArgs e)
        {
            // An empty box becomes "unknown", and text made only of spaces is kept unchanged; the
            // same rule repeats for artist, album and genre.
            if (txtAddTitle.Text != "")
                title = txtAddTitle.Text;
            else
                title = "unknown";
            if (txtAddArtist.Text != "")
                artist = txtAddArtist.Text;
            else
                artist = "unknown";
            if (txtAddAlbum.Text != "")
                album = txtAddAlbum.Text;
            else
                album = "unknown";
            if (txtAddGenre.Text != "")
                genre = txtAddGenre.Text;
            else
                genre = "unknown";
            // The designer gives the spinner a range of 0 to 5, preset to 5, and makes it
            // read-only, so only the arrows change it and the value fits an int.
            rating = (int)numAddRating.Value;
            toAdd = true;
            keepWindowOpen = true;

            // Shows the stored title, so an empty title box is reported as "unknown".
            MessageBox.Show(string.Format("\"{0}\" has been successfully added!", title));
            Close();
        }
    }
}
