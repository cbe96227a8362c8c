/*
 * Scans a directory tree for files that match a list of patterns, hashes each file with the chosen
 * algorithm, and groups files whose checksums match. Process records every hashed file in
 * FileEntries. SameFileEntries gets a group only once a checksum has been seen at least twice.
 * Progress and per-file errors go into two thread-safe queues that another thread can read while
 * the awaited scan runs. FilterPatterns, DirectoryPath and Algorithm must be set before Process is
 * called.
 */
using System.Threading.Tasks;
using System.IO;
using System.Linq;
using System;
using Library.BusinessModel;
using Library.Algorithms;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Library.ViewModel
{
    public class MainPresenter
    {
        public string DirectoryPath { get; set; }
        public string FilterPatterns { get; set; }
        
        
        private SameFileEntryStore _sameFileEntries;
        public SameFileEntryStore SameFileEntries => _sameFileEntries ?? (_sameFileEntries = new SameFileEntryStore());
        private FileEntryStore _fileEntries;
        public FileEntryStore FileEntries => _fileEntries ?? (_fileEntries = new FileEntryStore());
        /// <summary>
        /// Chooses how checksums are computed, so it sets the ChecksumType on every entry and
        /// decides which files end up grouped.
        /// </summary>
        public IAlgorithm Algorithm { get; set; }


        /// <exception cref="ArgumentNullException">The path is null.</exception>
        public async Task Process()
        {
            var scannedFiles = new HashSet<string>();
            // Patterns are split on commas and semicolons, and empty pieces are dropped. For
            // example, "*.jpg;;*.png" yields two searches. Errors raised by Directory.GetFiles
            // fall outside the per-file try block and leave Process.
            foreach (var filterPattern in FilterPatterns.Split(new[]{",", ";"}, StringSplitOptions.RemoveEmptyEntries))
            {
                // A file matching two patterns is scanned once, under the first pattern that lists it.
                var files = Directory.GetFiles(DirectoryPath, filterPattern, SearchOption.AllDirectories).Where(scannedFiles.Add);
                foreach (var file in files)
                {
                    try
                    {
                        // The path is queued before hashing, so a file that fails still appears
                        // here as well as in ExceptionMessages.
                        Messages.Enqueue(file);

                        var fileInfo = new FileInfo(file);
                        var checksum = await Algorithm.FetchChecksum(file);
                        // Size is converted from bytes to kilobytes as a decimal, so 1536 bytes
                        // becomes 1.5.
                        var fileEntry = new FileEntry
                        {
                            Checksum = checksum,
                            CreatedTime = fileInfo.CreationTime,
                            FileSizeKb = (decimal)fileInfo.Length / 1024,
                            FilePath = fileInfo.FullName,
                            FileName = fileInfo.Name,
                            Id = Guid.NewGuid(),
                            UpdatedTime = fileInfo.LastWriteTime
                        };
                        FileEntries.Add(fileEntry);

                        // Traced for three files with the same checksum: the first finds no group
                        // and is alone, so no group is made. The second still finds no group, but
                        // the count is now 2, so a group holding both is created. The third finds
                        // that group and is appended.
                        var sameEntry = SameFileEntries.FirstOrDefault(it => it.Checksum == checksum);

                        // Has the same file entry
                        if (sameEntry != null)
                        {
                            sameEntry.FileEntries.Add(fileEntry);

                        }
                        // Not in the same file entry
                        else if (FileEntries.Count(it => it.Checksum == checksum) > 1 && !SameFileEntries.Any(it => it.Checksum == checksum))
                        {
                            // The new group copies every entry already recorded with this
                            // checksum, which includes the current file because it was added to
                            // FileEntries above.
                            var sameFileEntry = new SameFileEntry
                            {
                                Checksum = checksum
                            };

                            foreach (var entry in FileEntries.Where(it => it.Checksum == checksum))
                            {
                                sameFileEntry.FileEntries.Add(entry);
                            }

                            SameFileEntries.Add(sameFileEntry);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading, hashing or grouping one file is queued, and
                        // the scan continues with the next file.
                        ExceptionMessages.Enqueue($"When was processing file {file}, an exception was occurred. {ex.ToString()}");
                    }
                }
            }

            // Queued once all patterns are processed, even if some files failed.
            Messages.Enqueue("Working is completed!");
        }


        private ConcurrentQueue<string> _messages;
        public ConcurrentQueue<string> Messages
        {
            get
            {
                return _messages ?? (_messages = new ConcurrentQueue<string>());
            }
        }

        private ConcurrentQueue<string> _exceptionMessages;
        public ConcurrentQueue<string> ExceptionMessages
        {
            get
            {
                return _exceptionMessages ?? (_exceptionMessages = new ConcurrentQueue<string>());
            }
        }
    }
}
