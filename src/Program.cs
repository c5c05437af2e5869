/*
 * Starts the application by running the MyMediaLibrary form, and supplies the RatingComparer used
 * by addByRating in LinkedListImp.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace Lab3_Media
{
    internal class RatingComparer : IComparer<Song>
    {
        public int Compare(Song x, Song y)
        {
            // Equal ratings fall back to title order, so two songs rated 3 are ordered by title;
            // otherwise the lower rating comes first.
            if (x.rating == y.rating)
                return x.title.CompareTo(y.title);
            return x.rating.CompareTo(y.rating);
        }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MyMediaLibrary());
        }
    }
}
