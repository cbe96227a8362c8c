/*
 * Holds one scanned file's id, content checksum, name, full path, size in kilobytes and
 * timestamps, plus a NeedDeletion flag.
 */
using System;
using System.Security.Cryptography;

namespace Library.BusinessModel
{
    public class FileEntry
    {
        public Guid Id { get; set; }
        public Checksum Checksum { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public decimal FileSizeKb { get; set; }
        public DateTime UpdatedTime { get; set; }
        public DateTime CreatedTime { get; set; }
        public bool NeedDeletion { get; set; }
    }
}
