/*
 * Orders songs by album and, when albums are equal, by title, using string CompareTo for both.
 */
using System;
using System.Collections.Generic;

namespace Lab3_Media
{
    class AlbumComparer : IComparer<Song>
    {

        public int Compare(Song x, Song y)
        {
            if (x.album == y.album)
                return x.title.CompareTo(y.title);
            else
                return x.album.CompareTo(y.album);
        }
    }
}
