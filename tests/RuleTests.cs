/*
 * Tests the sorted linked list and the song record format directly, without the window. List
 * builds a list through add, and Walk renders every element by index followed by "/" and getLast,
 * so each check covers both the order and the tail.
 */
using System.IO;
using System.Linq;
using TalnoRio.FileIO;
using Xunit;

namespace Lab3_Media.Tests
{
    /// <summary>The sorted list and the record format that the jobs rest on.</summary>
    public class RuleTests
    {
        static LinkedListImp List(params string[] values)
        {
            var list = new LinkedListImp();
            foreach (string value in values)
                list.add(value);
            return list;
        }

        static string Walk(LinkedListImp list)
        {
            return string.Concat(Enumerable.Range(0, list.size()).Select(list.get)) + "/" + list.getLast();
        }

        [Fact]
        public void AddKeepsOrderAtFrontMiddleAndEnd()
        {
            // add keeps the list sorted whatever the insertion order.
            Assert.Equal("ab/b", Walk(List("a", "b")));
            Assert.Equal("ab/b", Walk(List("b", "a")));
            Assert.Equal("abcdef/f", Walk(List("d", "b", "f", "a", "e", "c")));
        }

        [Fact]
        public void DeleteUnlinksHeadMiddleAndTail()
        {
            // delete(0) removes a, then delete(1) removes c from bcde, then delete(2) removes the
            // tail e.
            var list = List("a", "b", "c", "d", "e");
            list.delete(0);
            list.delete(1);
            Assert.Equal("bde/e", Walk(list));
            list.delete(2);
            Assert.Equal("bd/d", Walk(list));
            // z is expected to follow d, so the tail must move after a tail delete.
            list.add("z");
            Assert.Equal("bdz/z", Walk(list));
        }

        [Fact]
        public void RemoveLastAndSetReturnTheValueTheyTake()
        {
            var list = List("a", "b", "c");
            Assert.Equal("c", list.removeLast());
            Assert.Equal("ab/b", Walk(list));
            list.add("d");
            Assert.Equal("abd/d", Walk(list));
            // set returns the old value; bb still falls between a and d.
            Assert.Equal("b", list.set(1, "bb"));
            Assert.Equal("abbd/d", Walk(list));

            var one = List("a");
            Assert.Equal("a", one.removeLast());
            // Removing the only element is expected to empty the list, leaving First null.
            Assert.Null(one.First);
        }

        [Fact]
        public void IteratorVisitsTheOnlySong()
        {
            var i = new LinkedListIterator(List("a"));
            Assert.True(i.hasNext());
            Assert.Equal("a", i.next());
            Assert.False(i.hasNext());
        }

        [Fact]
        public void RecordsReadBackAsWritten()
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            // Two records go through separate RecordWriters on one StreamWriter; the Flush is
            // needed before rewinding, or the buffered text would not be in the stream.
            new RecordWriter(writer).WriteRecord(new Song("T", "a", "b", "c", 4).CreateFileRecord());
            new RecordWriter(writer).WriteRecord(new Song("U", "d", "e", "f", 0).CreateFileRecord());
            writer.Flush();
            stream.Position = 0;

            var reader = new RecordReader(new StreamReader(stream));
            FileRecord first = reader.GetSong(), second = reader.GetSong();
            Assert.Equal("T a b c 4", first.song + " " + string.Join(" ", first.Data));
            Assert.Equal("U d e f 0", second.song + " " + string.Join(" ", second.Data));
            // After the last record, GetSong returns null.
            Assert.Null(reader.GetSong());
        }
    }
}
