using System;
using System.Collections.Generic;

namespace Lab3_Media
{
    /// <summary>
    /// Orders songs by artist, and by title when the artists are equal.
    /// </summary>
    class ArtistComparer : IComparer<Song>
    {
        public int Compare(Song x, Song y)
        {
            if (x.artist == y.artist)
                return x.title.CompareTo(y.title);

            return x.artist.CompareTo(y.artist);
            }
    }
}
