/*
 * Contract for types that can produce a FileRecord through CreateFileRecord.
 */
namespace TalnoRio.FileIO
{
    internal interface IFileRecord
    {
        FileRecord CreateFileRecord();
    }
}
