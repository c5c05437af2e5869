using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lab3_Media.Tests
{
    /// <summary>
    /// The main window, started from a working directory two levels below a temporary folder
    /// holding the Data.txt given (none for null), and shown as the program shows it.
    /// </summary>
    class Library : IDisposable
    {
        public readonly string DataFile;
        public readonly MyMediaLibrary Form;
        readonly string oldDir = Environment.CurrentDirectory;

        public Library(string data)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "bin", "Debug"));
            DataFile = Path.Combine(dir, "Data.txt");
            if (data != null)
                File.WriteAllText(DataFile, data);
            Environment.CurrentDirectory = Path.Combine(dir, "bin", "Debug");
            Form = new MyMediaLibrary();
            Form.Show();
        }

        public string[] Rows()
        {
            return Ui.Get<ListView>(Form, "lstMediaLibrary").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        /// <summary>Clicks the menu item or button held in the designer's field name.</summary>
        public void Click(string name)
        {
            object item = Ui.Get<object>(Form, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public void Dispose()
        {
            Form.Dispose();
            Environment.CurrentDirectory = oldDir;
        }
    }

    static class Ui
    {
        public static string Song(string title, string artist, string album, string genre, object rating)
        {
            return string.Join("\n", title, artist, album, genre, rating, "<<<<<>>>>>", "");
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs act while a timer answers each dialog it opens with the next step, in order, and
        /// returns the text of every message box shown. A dialog beyond the steps fails the call.
        /// </summary>
        public static List<string> Answer(Action act, params Action<Form>[] steps)
        {
            var queue = new Queue<Action<Form>>(steps);
            var handled = new HashSet<Form>();
            var messages = new List<string>();
            var unexpected = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is MyMediaLibrary));
                if (top == null || !handled.Add(top))
                    return;
                if (top.GetType().Name == "MessageBoxForm")
                    messages.Add(Get<string>(top, "msgbox_text"));
                Action<Form> step = queue.Count > 0 ? queue.Dequeue() : f =>
                {
                    unexpected.Add(f.Text);
                    if (f.CancelButton is Button) ((Button)f.CancelButton).PerformClick(); else f.Close();
                };
                top.BeginInvoke(new Action(() => step(top)));
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            Assert.Empty(queue);
            Assert.Empty(unexpected);
            return messages;
        }

        /// <summary>A step that fills the dialog's text boxes, named by field, then clicks a button.</summary>
        public static Action<Form> Press(string button, params string[] fieldThenText)
        {
            return f =>
            {
                for (int i = 0; i < fieldThenText.Length; i += 2)
                    Get<TextBox>(f, fieldThenText[i]).Text = fieldThenText[i + 1];
                f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
        }
    }
}
