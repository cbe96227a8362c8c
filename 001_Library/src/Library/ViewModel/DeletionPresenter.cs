/*
 * Deletes a given list of file paths one by one and reports progress through two thread-safe
 * queues that another thread can drain while deletion runs. A failure on one file is queued and
 * the loop moves on to the next path.
 */
using System;
using System.Collections.Concurrent;
using System.IO;

namespace Library.ViewModel
{
    public class DeletionPresenter
    {
        public string[] Files { get; set; }

        public void DeleteFiles()
        {
            foreach (string file in Files)
            {
                try
                {
                    if (File.Exists(file))
                    {
                        Messages.Enqueue($"{DateTime.Now} Deleting file {file}.");
                        File.Delete(file);
                    }
                    else
                    {
                        // Throwing here sends a missing path to the same catch block as a failed
                        // delete, so it is reported in ExceptionMessages.
                        throw new FileNotFoundException("File cannot be found.", file);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionMessages.Enqueue($"A exception has occurred when was deleting file {file}. Detailed info: {ex}");
                }
            }

            // This is queued even when every file failed. Files must be set before the call,
            // because a null array throws before the loop starts.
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

        public ConcurrentQueue<string> _exceptionMessages;
        public ConcurrentQueue<string> ExceptionMessages
        {
            get
            {
                return _exceptionMessages ?? (_exceptionMessages = new ConcurrentQueue<string>());
            }
        }


    }
}
