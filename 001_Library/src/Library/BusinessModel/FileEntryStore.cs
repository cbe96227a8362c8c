/*
 * Two plain ordered lists: one of scanned files and one of duplicate groups.
 */
using System.Collections.Concurrent;
using System.Collections.ObjectModel;

namespace Library.BusinessModel
{
    public class FileEntryStore : Collection<FileEntry>
    {

    }

    public class SameFileEntryStore : Collection<SameFileEntry>
    {

    }
}
