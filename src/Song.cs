/*
 * Holds one song's five fields and supplies equality, ordering and conversion to a FileRecord.
 * Equality, hashing and CompareTo all look only at title and artist.
 */
using System;
using System.Collections.Generic;
using TalnoRio.FileIO;

namespace Lab3_Media
{
    class Song : IFileRecord, IComparable
    {
        public string title;
        public string artist;
        public string album;
        public string genre;
        public int rating;

        public Song(string title, string artist, string album, string genre, int rating)
        {
            this.title = title;
            this.artist = artist;
            this.album = album;
            this.genre = genre;
            this.rating = rating;
        }

        public override bool Equals(object obj)
        {
            // Requires exactly the same runtime type. Two songs with equal title and artist are
            // equal whatever their album, genre or rating.
            if (obj != null && obj.GetType() == this.GetType())
            {
                Song other = (Song)obj;
                return other.title == this.title && other.artist == this.artist;
            }
            return false;
        }

        //generate hash code as required by Equals()
        public override int GetHashCode()
        {
            // Summing the two hashes gives equal songs equal hash codes; a null title or artist
            // throws here.
            return title.GetHashCode() + artist.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("'{0}' - {1}", title, artist);
        }

        /// <summary>
        /// Orders by title, and by artist when titles are equal, which is the order the add method
        /// of LinkedListImp uses. A non-Song argument throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (!(obj is Song))
                throw new ArgumentException("attempt to compare a non-song to a song");

            Song other = (Song)obj;
            if (title == other.title)
                return artist.CompareTo(other.artist);
            return title.CompareTo(other.title);
        }

        public FileRecord CreateFileRecord()
        {
            List<string> fields = new
            List<string>(4);
            fields.Add(artist);
            fields.Add(album);
            fields.Add(genre);
            fields.Add(rating.ToString());

            // The title is passed separately, and the list holds artist, album, genre and then
            // rating as text.
            return new FileRecord(title, fields);
        }
    }
}
