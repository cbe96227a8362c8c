/*
 * Groups files that share one checksum. Name, path, size and times are read from the first entry
 * in the list, and the entry list is created empty on first access.
 */
using System.Collections.Generic;
using System.Linq;

namespace Library.BusinessModel
{
    public class SameFileEntry
    {
        private IList<FileEntry> _fileEntries;
        public IList<FileEntry> FileEntries => _fileEntries ?? (_fileEntries = new List<FileEntry>());
        public Checksum Checksum { get; set; }
        /// <summary>
        /// First() throws when the list is empty, so these properties need at least one entry to be
        /// added first.
        /// </summary>
        public string FileName => FileEntries.First().FileName;
        public string FilePath => FileEntries.First().FilePath;
        public decimal FileSize => FileEntries.First().FileSizeKb;
        public System.DateTime CreatedTime => FileEntries.First().CreatedTime;
        public System.DateTime UpdatedTime => FileEntries.First().UpdatedTime;
        public int Count => FileEntries.Count;
        public bool OnlyRemain1 { get; set; }
        public bool NeedDeletion { get; set; }
    }
}
