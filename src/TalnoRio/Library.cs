/*
 * Reads and writes a line-based record format: one song line, any number of data lines, then a
 * line equal to EOR. RecordReader returns one FileRecord per call, and returns null once the
 * stream has no more lines. RecordWriter writes the same layout, so its records read back with the
 * same song and data. Neither class opens or closes its stream; the caller owns it.
 */
using System.Collections.Generic;
using System.IO;
using System.CodeDom.Compiler;

namespace TalnoRio
{
    namespace FileIO
    {

        class FileRecord
        {
            public const string EOR = "<<<<<>>>>>";
            public string song { get; private set; }
            public List<string> Data { get; private set; }

            public FileRecord(string song, List<string> data)
            {
                this.song = song;
                this.Data = data;
            }
        }

        class RecordReader
        {
            StreamReader sr;

            public RecordReader(StreamReader sr)
            {
                this.sr = sr;
            }

            public FileRecord GetSong()
            {
                string song = sr.ReadLine();
                if (song == null)
                    return null; // end of file
                List<string> data = new List<string>();
                string line;
                // A stream that ends before the EOR line throws; a data value equal to EOR ends
                // the record at that line.
                while ((line = sr.ReadLine()) != FileRecord.EOR)
                {
                    if (line == null)
                        throw new System.IO.InvalidDataException("Reached End of File before End of Record");
                    data.Add(line);
                }
                return new FileRecord(song, data);
            }
        }

        class RecordWriter
        {
            StreamWriter sw;

            public RecordWriter(StreamWriter sw)
            {
                
                this.sw = sw;
            }

            public void WriteRecord(FileRecord r)
            {
                sw.WriteLine(r.song);
                foreach (string datum in r.Data)
                    sw.WriteLine(datum);
                sw.WriteLine(FileRecord.EOR);
            }
        }
    }
}
