/*
 * A form that shows a song library in a five-column details list backed by a linked list. Songs
 * come from a record file, which is loaded at startup or from the menu, and from the add dialogs;
 * each new song goes through AddSong, which inserts it by the column named in currentSorted. The
 * delete dialog removes songs by list index. After every change UpdateSongs rebuilds the ListView
 * from the list. Clicking a column header rebuilds the list in that column's order. Saving writes
 * the ListView rows back, through a temporary file, to the path of the last fully loaded file, and
 * closing the form offers to do this.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace Lab3_Media
{
    public partial class MyMediaLibrary : Form
    {
        /// <summary>
        /// Path of the last file read to its end; empty means there is nothing to save, which
        /// SaveFile and the FormClosing handler both check.
        /// </summary>
        private string fileName = "";
        /// <summary>
        /// The songs in display order; a column sort replaces this reference with a newly built
        /// list instead of reordering it in place.
        /// </summary>
        private LinkedListImp myLinkedList = new LinkedListImp();

        /// <summary>
        /// Column key that AddSong uses to choose an insert method: "artist", "album", "genre" or
        /// "rating", or anything else, including the starting "title", for add.
        /// </summary>
        private string currentSorted = "title";

        /// <summary>
        /// Kept empty between column clicks: a sort fills it, swaps it in as myLinkedList, then
        /// replaces it with a new empty list.
        /// </summary>
        private LinkedListImp temporaryLinkedList = new LinkedListImp();

        public MyMediaLibrary()
        {
            //Create ListView
            InitializeComponent();

            //Format ListView
            lstMediaLibrary.Columns.Add("Title", 150, HorizontalAlignment.Left);
            // The column order Title, Artist, Album, Genre, Rating must match the SubItems order
            // in UpdateSongs, the positional song[0..4] read in SaveFile and the e.Column numbers
            // 0 to 4 in lstMediaLibrary_ColumnClick.
            lstMediaLibrary.Columns.Add("Artist", 150, HorizontalAlignment.Left);
            lstMediaLibrary.Columns.Add("Album", 150, HorizontalAlignment.Left);
            lstMediaLibrary.Columns.Add("Genre", 100, HorizontalAlignment.Left);
            lstMediaLibrary.Columns.Add("Rating", 95, HorizontalAlignment.Left);

            // The path is relative to the working directory; if the file cannot be read, LoadFile
            // shows the error and the form opens with an empty list and no file to save.
            LoadFile("..\\..\\Data.txt");
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which asks "Save file before exiting?" once when a file is
            // loaded.
            Close();
        }

        private void addSongToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddSongForm addSongForm = new AddSongForm();
            addSongForm.ShowDialog();
            // toAdd is read after the modal dialog returns, so nothing is added when the dialog is
            // dismissed without setting it.
            if (addSongForm.toAdd)
            {
                AddSong(new Song(addSongForm.title, addSongForm.artist, addSongForm.album, addSongForm.genre, addSongForm.rating));
                UpdateSongs();
            }
        }

        private void addMultipleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool toMakeAnotherSong = true;
            // The loop ends when the dialog reports keepWindowOpen as false: Done, Esc or its close
            // box.
            while (toMakeAnotherSong)
            {
                // A new dialog on each pass, so its fields start empty for every song.
                AddMultipleSongsForm multipleSongsForm = new AddMultipleSongsForm();
                multipleSongsForm.ShowDialog();
                if (!multipleSongsForm.keepWindowOpen)
                    return;
                // When keepWindowOpen is true and toAdd is false, the loop reopens the dialog
                // without adding anything.
                if (multipleSongsForm.toAdd)
                {
                    AddSong(new Song(multipleSongsForm.title, multipleSongsForm.artist, multipleSongsForm.album, multipleSongsForm.genre, multipleSongsForm.rating));
                    UpdateSongs();
                }
            }
            
        }

        private void deleteSongToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The picker is given the live list, so indexToDelete is a position in myLinkedList,
            // which matches the row order that UpdateSongs displays.
            DeleteSongForm deleteSongForm = new DeleteSongForm(myLinkedList);
            deleteSongForm.ShowDialog();
            // indexToDelete stays -1 when the picker was closed without a click.
            if (deleteSongForm.indexToDelete != -1)
            {
                myLinkedList.delete(deleteSongForm.indexToDelete);
                UpdateSongs();
            }
        }

        private void openHelpDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelpForm helpForm = new HelpForm();
            helpForm.ShowDialog();
        }

        private void loadLibraryMenuItem_Click(object sender, EventArgs e)
        {
            // The using covers the whole if statement, so the dialog is disposed after LoadFile
            // returns; Cancel leaves both the library and fileName unchanged.
            using (var fileDialog = new OpenFileDialog())
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadFile(fileDialog.FileName);
            }
        }

        private void LoadFile(string fileName)
        {
            // Cleared first, so a failed load leaves no file marked for saving, even if an earlier
            // file had loaded.
            this.fileName = "";

            TalnoRio.FileIO.FileRecord record;
            try
            {
                // The file is opened inside the try, so a missing or unreadable file shows its
                // message and the program goes on.
                using (StreamReader sr = new StreamReader(fileName))
                {
                    // Each record is a title line followed by artist, album, genre and rating in
                    // Data[0..3]; any extra data lines are ignored. For example, a record with
                    // three data lines fails at Data[3] with ArgumentOutOfRangeException, and a
                    // rating of "abc" fails in Int32.Parse with FormatException.
                    TalnoRio.FileIO.RecordReader reader = new TalnoRio.FileIO.RecordReader(sr);
                    while ((record = reader.GetSong()) != null)
                        AddSong(new Song(record.song, record.Data[0], record.Data[1], record.Data[2], Int32.Parse(record.Data[3])));
                }

                // Only a file read to its end becomes the one Save writes, so a save never
                // overwrites the songs after a bad record.
                this.fileName = fileName;
            }
            catch (System.IO.InvalidDataException ex)
            {
                MessageBox.Show($"Corrupt data: {ex.Message}");
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show($"Corrupt data: missing data ");
            }
            catch (FormatException)
            {
                MessageBox.Show($"Invalid data. Bad numeric data in the data file: data is non-numeric.");
            }
            catch (OverflowException)
            {
                MessageBox.Show($"Invalid data. Bad numeric data in the data file: data too large or too small.");
            }
            catch (IOException ex)
            {
                // A missing file or folder ends up here, because FileNotFoundException and
                // DirectoryNotFoundException derive from IOException.
                MessageBox.Show($"Unexpected file error: {ex.Message}");
            }
            // This runs even after a caught error, so songs read before the bad record stay in
            // the list and show. Songs are appended to the existing list, so loading a second
            // file adds to the library rather than replacing it.
            UpdateSongs();
        }

        private void saveFileMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void SaveFile()
        {
            if (fileName == "")
            {
                MessageBox.Show("No data to save!");
                return;
            }
                
            // All records are written to a temporary file first, so the target is replaced only
            // after every row has been written; an exception in the loop leaves the loaded file
            // unchanged.
            string temporaryFile = Path.GetTempFileName();
            using (StreamWriter sw = new StreamWriter(temporaryFile))
            {
                TalnoRio.FileIO.RecordWriter wr = new TalnoRio.FileIO.RecordWriter(sw);
                // Rows are read from the ListView rather than from the linked list; the two match
                // because UpdateSongs runs after every change. Ratings make the round trip through
                // ToString and Int32.Parse.
                for (int i = 0; i < lstMediaLibrary.Items.Count; i++)
                {
                    List<string> song = new List<string>();

                    for (int j = 0; j < lstMediaLibrary.Items[i].SubItems.Count; j++)
                    {
                        song.Add(lstMediaLibrary.Items[i].SubItems[j].Text);
                    }

                    Song toAdd = new Song(song[0], song[1], song[2], song[3], Int32.Parse(song[4]));
                    wr.WriteRecord(toAdd.CreateFileRecord());
                }
            }

            // overwrite: true replaces the loaded file with the new contents.
            File.Copy(temporaryFile, fileName, overwrite: true);
            File.Delete(temporaryFile);
        }

        private void Melbezo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no loaded file, the form closes without asking.
            if (fileName == "")
                return;

            switch (MessageBox.Show("Save file before exiting?", "Confirm close...", MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Cancel:
                    // Setting Cancel keeps the form open; Yes saves and then lets the close go
                    // ahead.
                    e.Cancel = true;
                    break;
                case DialogResult.Yes:
                    SaveFile();
                    break;
                case DialogResult.No:
                    break;
            }
        }

        /// <summary>
        /// Places a new song in the order of the column the list is sorted by.
        /// </summary>
        private void AddSong(Song song)
        {
            // Inserting by the current sort column keeps the list ordered without a full resort
            // after each add.
            switch (currentSorted)
            {
                case "artist":
                    myLinkedList.addByArtist(song);
                    break;
                case "album":
                    myLinkedList.addByAlbum(song);
                    break;
                case "genre":
                    myLinkedList.addByGenre(song);
                    break;
                case "rating":
                    myLinkedList.addByRating(song);
                    break;
                default:
                    myLinkedList.add(song);
                    break;
            }
        }

        private void UpdateSongs()
        {
            lstMediaLibrary.Items.Clear();
            ListNode current = myLinkedList.First;
            // The loop runs size() times starting at First; the check below stops it from calling
            // getNext on the Last node during the final pass.
            for (int i = 0; i < myLinkedList.size(); i++)
            {
                ListViewItem listItem = new ListViewItem();
                Song currentSong = (Song)current.getValue();
                
                listItem.Text = currentSong.title;
                listItem.SubItems.Add(currentSong.artist);
                listItem.SubItems.Add(currentSong.album);
                listItem.SubItems.Add(currentSong.genre);
                listItem.SubItems.Add(currentSong.rating.ToString());

                lstMediaLibrary.Items.Add(listItem);

                if (current != myLinkedList.Last)
                    current = current.getNext();
            }
        }

        private void lstMediaLibrary_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            LinkedListIterator i;

            // An empty library has nothing to reorder, and the iterator needs a first song.
            if (myLinkedList.size() == 0)
                return;

            // New column is title
            if (e.Column == 0)
            {
                if (currentSorted != "title")
                {
                    // The songs are copied one by one into the empty temporary list through the
                    // column's insert method, so the new list comes out in that column's order.
                    i = new LinkedListIterator(myLinkedList);
                    // do/while calls next() before hasNext(), which the empty check above allows.
                    do
                    {
                        temporaryLinkedList.add(i.next());
                    } while (i.hasNext());

                    // The new list is swapped in before currentSorted changes, so the list and the
                    // key that AddSong reads agree when the branch ends.
                    myLinkedList = temporaryLinkedList;
                    temporaryLinkedList = new LinkedListImp();
                    currentSorted = "title";
                }
                else
                    MessageBox.Show("Library is already sorted by title.");
            }
                
            // New column is artist
            if (e.Column == 1)
            {
                // Clicking the column the list is already sorted by only shows a message;
                // UpdateSongs still runs at the end.
                if (currentSorted != "artist")
                {

                    i = new LinkedListIterator(myLinkedList);
                    do
                    {
                        temporaryLinkedList.addByArtist(i.next());
                    } while (i.hasNext());

                    myLinkedList = temporaryLinkedList;
                    temporaryLinkedList = new LinkedListImp();
                    currentSorted = "artist";
                }
                else
                    MessageBox.Show("Library is already sorted by artist.");
            }

            // New column is album
            if (e.Column == 2)
            {
                if (currentSorted != "album")
                {
                    i = new LinkedListIterator(myLinkedList);
                    do
                    {
                        temporaryLinkedList.addByAlbum(i.next());
                    } while (i.hasNext());

                    myLinkedList = temporaryLinkedList;
                    temporaryLinkedList = new LinkedListImp();
                    currentSorted = "album";
                }
                else
                    MessageBox.Show("Library is already sorted alphabetically by album.");
            }

            // New column is genre
            if (e.Column == 3)
            {
                if (currentSorted != "genre")
                {
                    i = new LinkedListIterator(myLinkedList);
                    do
                    {
                        temporaryLinkedList.addByGenre(i.next());
                    } while (i.hasNext());

                    myLinkedList = temporaryLinkedList;
                    temporaryLinkedList = new LinkedListImp();
                    currentSorted = "genre";
                }
                else
                    MessageBox.Show("Library is already sorted alphabetically by genre.");
            }

            // New column is rating
            if (e.Column == 4)
            {
                if (currentSorted != "rating")
                {
                    i = new LinkedListIterator(myLinkedList);
                    do
                    {
                        temporaryLinkedList.addByRating(i.next());
                    } while (i.hasNext());

                    myLinkedList = temporaryLinkedList;
                    temporaryLinkedList = new LinkedListImp();
                    currentSorted = "rating";
                }
                else
                    MessageBox.Show("Library is already sorted by rating.");
            }

            // Update Songs
            UpdateSongs();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Like the Exit menu item, this only calls Close; any saving happens at the
            // FormClosing prompt.
            Close();
        }
    }
}
