/*
 * Drives the main window through each user job and checks what the list, the message boxes and the
 * data files show afterwards. Every test builds a Library in a fresh temporary folder, acts
 * through menu items, buttons or reflected private calls, and wraps any call that opens a modal
 * dialog in Ui.Answer so the dialog is answered in order. Rows read back as
 * title|artist|album|genre|rating, so column 0 is title and column 4 is rating.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lab3_Media.Tests
{
    /// <summary>One test a job of shared/JOBS.md, driven through the main window.</summary>
    public class JobTests
    {
        /// <summary>
        /// Three songs stored out of title order (C, A, B), with ties on artist, album, genre and
        /// rating so that each column sort gives a different order.
        /// </summary>
        static readonly string ABC = Ui.Song("C", "x", "p", "m", 2) + Ui.Song("A", "y", "q", "m", 2) + Ui.Song("B", "x", "q", "n", 1);

        /// <summary>
        /// Joins the first field of each shown row, so one-letter titles read as a string such as
        /// "ABC".
        /// </summary>
        static string Titles(Library lib)
        {
            return string.Concat(lib.Rows().Select(r => r.Split('|')[0]));
        }

        /// <summary>
        /// Invokes ListView's protected OnColumnClick, which raises ColumnClick as a header click
        /// would, without a mouse.
        /// </summary>
        static void ClickColumn(Library lib, int column)
        {
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Get<ListView>(lib.Form, "lstMediaLibrary"), new object[] { new ColumnClickEventArgs(column) });
        }

        static void Load(Library lib, string file)
        {
            // Calls the form's non-public LoadFile with a path directly, so no file dialog opens.
            typeof(MyMediaLibrary).GetMethod("LoadFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lib.Form, new object[] { file });
        }

        [Fact]
        public void StartShowsLibraryInTitleOrder()
        {
            using (var lib = new Library(Ui.Song("B", "b", "b", "b", 2) + Ui.Song("A", "a", "a", "a", 1)))
                Assert.Equal(new[] { "A|a|a|a|1", "B|b|b|b|2" }, lib.Rows());

            // A null library writes no Data.txt, so the error box opens inside the form's
            // constructor; the constructor therefore runs inside Answer, and the form is captured
            // in the lambda so it can still be disposed.
            Library none = null;
            var messages = Ui.Answer(() => none = new Library(null), Ui.Press("OK"));
            using (none)
            {
                Assert.StartsWith("Unexpected file error: ", Assert.Single(messages));
                Assert.Empty(none.Rows());
            }
        }

        [Fact]
        public void AddSongPlacesSongByTheSortedColumnAndCancelAddsNothing()
        {
            using (var lib = new Library(ABC))
            {
                var messages = Ui.Answer(() => lib.Click("addSongToolStripMenuItem"),
                    Ui.Press("Add Song To Library", "txtAddTitle", "AB", "txtAddArtist", "z", "txtAddGenre", "g"), Ui.Press("OK"));
                Assert.Equal(new[] { "\"AB\" has been successfully added!" }, messages);
                // The album box is left empty and shows "unknown", and the rating shows 5; with
                // the list sorted by title, AB lands between A and B.
                Assert.Equal("A|y|q|m|2,AB|z|unknown|g|5,B|x|q|n|1,C|x|p|m|2", string.Join(",", lib.Rows()));

                // Cancel must add nothing, even with a title typed, and must show no message box,
                // because only one step is queued.
                Ui.Answer(() => lib.Click("addSongToolStripMenuItem"), Ui.Press("Cancel", "txtAddTitle", "D"));
                Assert.Equal("AABBC", Titles(lib));

                // After sorting by rating the order is B (1), then A and C (2), then AB (5); the
                // new AA is expected to land before AB, giving B A C AA AB.
                ClickColumn(lib, 4);
                Ui.Answer(() => lib.Click("addSongToolStripMenuItem"), Ui.Press("Add Song To Library", "txtAddTitle", "AA"), Ui.Press("OK"));
                Assert.Equal("BACAAAB", Titles(lib));
                // By album: C (p), then A and B (q), then AA, AAA and AB, which all show
                // "unknown".
                ClickColumn(lib, 2);
                Ui.Answer(() => lib.Click("addSongToolStripMenuItem"), Ui.Press("Add Song To Library", "txtAddTitle", "AAA"), Ui.Press("OK"));
                Assert.Equal("CABAAAAAAB", Titles(lib));
            }
        }

        [Fact]
        public void AddMultipleAddsEachSongUntilDoneOrCloseBox()
        {
            using (var lib = new Library(ABC))
            {
                const string more = "Add Song To Library and Add Another";
                // Each "Add Another" click adds one song, shows one OK box and reopens the dialog;
                // Done ends the loop, and the list shows the new titles in title order.
                Ui.Answer(() => lib.Click("addMultipleToolStripMenuItem"),
                    Ui.Press(more, "txtAddTitle", "E"), Ui.Press("OK"), Ui.Press(more, "txtAddTitle", "D"), Ui.Press("OK"), Ui.Press("Done"));
                Assert.Equal("ABCDE", Titles(lib));

                // Closing the dialog through its close box instead of Done also ends the loop, and
                // only F's success box appears.
                var messages = Ui.Answer(() => lib.Click("addMultipleToolStripMenuItem"), Ui.Press(more, "txtAddTitle", "F"), Ui.Press("OK"), f => f.Close());
                Assert.Equal(new[] { "\"F\" has been successfully added!" }, messages);
                Assert.Equal("ABCDEF", Titles(lib));
            }
        }

        [Fact]
        public void DeleteSongRemovesTheClickedSongOnly()
        {
            using (var lib = new Library(ABC))
            {
                // The delete dialog holds its own lstMediaLibrary; selecting row 1 (B in title
                // order) is the only step, so the test expects the dialog to remove B and close
                // without a further dialog.
                Ui.Answer(() => lib.Click("deleteSongToolStripMenuItem1"),
                    f => Ui.Get<ListView>(f, "lstMediaLibrary").Items[1].Selected = true);
                Assert.Equal("AC", Titles(lib));

                // Closing the delete dialog with nothing selected must leave the list as it was.
                Ui.Answer(() => lib.Click("deleteSongToolStripMenuItem1"), f => f.Close());
                Assert.Equal("AC", Titles(lib));
            }
        }

        [Fact]
        public void ColumnClickSortsByThatColumnAndSecondClickOnlyTells()
        {
            using (var lib = new Library(ABC))
            {
                // Clicks columns 1 to 4 and then 0, since column % 5 maps 5 to 0; for example,
                // artist order puts B and C (x) before A (y).
                string[] orders = { "BCA", "CAB", "ACB", "BAC", "ABC" };
                for (int column = 1; column <= 5; column++)
                {
                    ClickColumn(lib, column % 5);
                    Assert.Equal(orders[column - 1], Titles(lib));
                }
                // A second click on the column already sorted must only show a message and leave
                // the order as it is.
                var messages = Ui.Answer(() => ClickColumn(lib, 0), Ui.Press("OK"));
                Assert.Equal(new[] { "Library is already sorted by title." }, messages);
                Assert.Equal("ABC", Titles(lib));
            }
            // An empty Data.txt; the click runs outside Answer, so any dialog it opened would
            // block the test.
            using (var lib = new Library(""))
            {
                ClickColumn(lib, 1);
                Assert.Empty(lib.Rows());
            }
        }

        [Fact]
        public void LoadLibraryAddsSongsAndBecomesTheSavedFile()
        {
            using (var lib = new Library(ABC))
            {
                string other = Path.Combine(Path.GetDirectoryName(lib.DataFile), "other.txt");
                // One record titled AA is added to the loaded ABC, and it sorts first.
                File.WriteAllText(other, Ui.Song("AA", "w", "w", "w", 0));
                Load(lib, other);
                Assert.Equal("AAABC", Titles(lib));

                lib.Click("saveFileMenuItem");
                // Saving after the load writes all four songs to other.txt, which shows that the
                // loaded file becomes the save target.
                Assert.Equal(4, File.ReadAllLines(other).Count(l => l == "<<<<<>>>>>"));
            }
        }

        [Fact]
        public void LoadLibraryReportsEachCorruptFileAndShowsTheSongsBefore()
        {
            using (var lib = new Library(ABC))
            {
                string bad = Path.Combine(Path.GetDirectoryName(lib.DataFile), "bad.txt");
                // Each case is a malformed record: a record cut short after three lines, a record
                // missing its rating line so the separator comes early, a non-numeric rating, and
                // an eleven-digit rating that the expected message calls too large.
                var cases = new[]
                {
                    new[] { "T\na\nb\n", "Corrupt data: Reached End of File before End of Record" },
                    new[] { Ui.Song("T", "a", "b", "c", "").Replace("\n\n", "\n"), "Corrupt data: missing data " },
                    new[] { Ui.Song("T", "a", "b", "c", "five"), "Invalid data. Bad numeric data in the data file: data is non-numeric." },
                    new[] { Ui.Song("T", "a", "b", "c", "99999999999"), "Invalid data. Bad numeric data in the data file: data too large or too small." },
                };
                // The valid D record before each bad one stays in the list, so every failed load
                // adds one D: ABCD, then ABCDD, and so on.
                string shown = "ABC";
                foreach (var c in cases)
                {
                    File.WriteAllText(bad, Ui.Song("D", "d", "d", "d", 1) + c[0]);
                    Assert.Equal(new[] { c[1] }, Ui.Answer(() => Load(lib, bad), Ui.Press("OK")));
                    Assert.Equal(shown += "D", Titles(lib));
                }

                // After a failed load, Save refuses with a message and leaves bad.txt as it was
                // written.
                Assert.Equal(new[] { "No data to save!" }, Ui.Answer(() => lib.Click("saveFileMenuItem"), Ui.Press("OK")));
                Assert.StartsWith(Ui.Song("D", "d", "d", "d", 1) + "T\n", File.ReadAllText(bad));
            }
        }

        [Fact]
        public void SaveLibraryWritesShownOrderOrSaysNoData()
        {
            using (var lib = new Library(ABC))
            {
                ClickColumn(lib, 4);
                lib.Click("saveFileMenuItem");
                // Save writes songs in the order shown, here rating order B, A, C; the carriage
                // returns are stripped so the text compares with the test's \n records.
                Assert.Equal(Ui.Song("B", "x", "q", "n", 1) + Ui.Song("A", "y", "q", "m", 2) + Ui.Song("C", "x", "p", "m", 2),
                    File.ReadAllText(lib.DataFile).Replace("\r", ""));

                string missing = lib.DataFile + ".missing";
                // Loading a missing file shows one error box, after which there is nothing to save
                // and the missing file must not be created.
                Assert.StartsWith("Unexpected file error: ", Assert.Single(Ui.Answer(() => Load(lib, missing), Ui.Press("OK"))));
                var messages = Ui.Answer(() => lib.Click("saveFileMenuItem"), Ui.Press("OK"));
                Assert.Equal(new[] { "No data to save!" }, messages);
                Assert.False(File.Exists(missing));
            }
        }

        [Fact]
        public void ExitAsksOnceToSaveThenClosesOrStays()
        {
            using (var lib = new Library(ABC))
            {
                // The column sort comes before the exit, and the saved file is expected to start
                // with B, the rating order.
                ClickColumn(lib, 4);
                // Cancel at the save prompt keeps the window open.
                Ui.Answer(() => lib.Click("btnExit"), Ui.Press("Cancel"));
                Assert.True(lib.Form.Visible);

                var messages = Ui.Answer(() => lib.Click("btnExit"), Ui.Press("Yes"));
                Assert.Equal(new[] { "Save file before exiting?" }, messages);
                Assert.False(lib.Form.Visible);
                Assert.StartsWith("B\n", File.ReadAllText(lib.DataFile).Replace("\r", ""));
            }
            using (var lib = new Library(ABC))
            {
                // No closes without saving, so Data.txt still starts with C as written by the
                // test, which is why no carriage returns are stripped here.
                Assert.Single(Ui.Answer(() => lib.Click("exitToolStripMenuItem1"), Ui.Press("No")));
                Assert.False(lib.Form.Visible);
                Assert.StartsWith("C\n", File.ReadAllText(lib.DataFile));
            }
            using (var lib = new Library(ABC))
            {
                // After a failed load, exiting asks nothing, so no steps are given.
                Ui.Answer(() => Load(lib, lib.DataFile + ".missing"), Ui.Press("OK"));
                Assert.Empty(Ui.Answer(() => lib.Click("exitToolStripMenuItem1")));
                Assert.False(lib.Form.Visible);
            }
        }

        [Fact]
        public void HelpShowsItsTextAndGoesBack()
        {
            using (var lib = new Library(ABC))
            {
                string text = null;
                // The help text is read inside the step, while the dialog is still open, before Go
                // Back closes it.
                Ui.Answer(() => lib.Click("openHelpDocumentToolStripMenuItem"),
                    f => { text = Ui.Get<RichTextBox>(f, "richTextBox1").Text; Ui.Press("Go Back To Media Library")(f); });
                Assert.Contains("Add > Add Song", text);
                Assert.Contains("Save file before exiting?", text);
            }
        }
    }
}
