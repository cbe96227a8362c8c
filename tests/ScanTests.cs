/*
 * Runs MainPresenter scans with SHA-1 over temporary folders and checks the groups of identical
 * files: copies in nested subfolders are grouped, a file matched by two patterns counts once,
 * unique files are left out, and an unreadable file is logged while the scan still completes. Scan
 * builds and awaits the presenter; GroupOf returns the sorted paths of the one group holding a
 * given path.
 */
using Library.Algorithms;
using Library.ViewModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class ScanTests
    {
        private static async Task<MainPresenter> Scan(string folder, string patterns)
        {
            var presenter = new MainPresenter
            {
                Algorithm = new Sha1Algorithm(),
                DirectoryPath = folder,
                FilterPatterns = patterns
            };
            await presenter.Process();
            return presenter;
        }

        private static string[] GroupOf(MainPresenter presenter, string path)
        {
            // Single throws if the path is in no group or in more than one, and sorting makes the
            // comparison independent of scan order.
            return presenter.SameFileEntries.Single(it => it.FileEntries.Any(entry => entry.FilePath == path))
                .FileEntries.Select(it => it.FilePath).OrderBy(it => it).ToArray();
        }

        [Fact]
        public async Task Process_GroupsCopiesInSubFolders()
        {
            var folder = TestFolder.Create("one.txt", "one", "a/one.txt", "one", "b/c/one.txt", "one",
                "two.jpg", "two", "a/two.jpg", "two", "six.txt", "six");

            // The pattern list mixes comma and semicolon and ends with a separator, so the scan
            // must accept both separators and a trailing empty item.
            var presenter = await Scan(folder, "*.txt,*.jpg;");

            Assert.Equal(2, presenter.SameFileEntries.Count);
            // Listed already in sorted order so it lines up with GroupOf's output.
            var ones = new[] { "a/one.txt", "b/c/one.txt", "one.txt" }.Select(it => Path.Combine(folder, it));
            Assert.Equal(ones, GroupOf(presenter, Path.Combine(folder, "one.txt")));
            Assert.Equal(2, GroupOf(presenter, Path.Combine(folder, "two.jpg")).Length);
            Assert.DoesNotContain(presenter.SameFileEntries, it => it.FileName == "six.txt");
            Assert.Equal("Working is completed!", presenter.Messages.Last());
        }

        [Fact]
        public async Task Process_FileMatchedByTwoPatternsIsScannedOnce()
        {
            var folder = TestFolder.Create("one.txt", "one", "a/one.txt", "one", "six.txt", "six");

            // "*.*" also matches every .txt file, so without removing repeats one.txt would be
            // counted twice and the group size would be 4 instead of 2.
            var presenter = await Scan(folder, "*.txt;*.*");

            var group = Assert.Single(presenter.SameFileEntries);
            Assert.Equal(new[] { "a/one.txt", "one.txt" }.Select(it => Path.Combine(folder, it)),
                GroupOf(presenter, Path.Combine(folder, "one.txt")));
            Assert.Equal(2, group.Count);
        }

        [Fact]
        public async Task Process_LogsUnreadableFileAndGoesOn()
        {
            var folder = TestFolder.Create("one.txt", "one", "a/one.txt", "one");
            // ln -s makes broken.txt a link to a path that does not exist, so it matches *.txt but
            // cannot be read; this needs a system with ln.
            Process.Start("ln", $"-s {Path.Combine(folder, "missing")} {Path.Combine(folder, "broken.txt")}").WaitForExit();

            var presenter = await Scan(folder, "*.txt");

            Assert.Contains("broken.txt", Assert.Single(presenter.ExceptionMessages));
            // The broken link yields one exception message and joins no group, while the two
            // readable copies still form one group.
            Assert.Equal(2, Assert.Single(presenter.SameFileEntries).Count);
            Assert.Equal("Working is completed!", presenter.Messages.Last());
        }
    }
}
