using System;
using System.Collections.Generic;

namespace Lab3_Media
{
    /// <summary>
    /// Orders songs by genre, and by title when the genres are equal, in the same two-level way as
    /// ArtistComparer.
    /// </summary>
    class GenreComparer : IComparer<Song>
    {
        public int Compare(Song x, Song y)
        {
            if (x.genre == y.genre)
                return x.title.CompareTo(y.title);
            return x.genre.CompareTo(y.genre);
        }
    }
}
