/*
 * Checks deletion two ways: through DeletionForm after a real scan with select-all and keep-one
 * both checked, and directly through DeletionPresenter with a path list that includes a file that
 * does not exist. The form test scans first with MainPresenter so the stores hold real groups.
 */
using DotnetLibrary;
using Library.Algorithms;
using Library.ViewModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WindowsFormClient;
using Xunit;

namespace Tests
{
    // Mono's Windows Forms can fail to open the display when two threads start it at once.
    [Collection("Forms")]
    public class DeletionTests
    {
        [Fact]
        public async Task DeleteAllSelected_WithOnlyRemain1_KeepsFirstFileOfEachGroup()
        {
            // Three files with "one" and two with "two" give two groups, of sizes 3 and 2.
            var folder = TestFolder.Create("one.txt", "one", "a/one.txt", "one", "b/one.txt", "one",
                "two.txt", "two", "a/two.txt", "two");
            var presenter = new MainPresenter
            {
                Algorithm = new Sha1Algorithm(),
                DirectoryPath = folder,
                FilterPatterns = "*.*"
            };
            await presenter.Process();

            using (var form = new DeletionForm())
            {
                form.Show();
                form.SameFileEntryStore.AddRange(presenter.SameFileEntries);
                form.FileEntryStore.AddRange(presenter.FileEntries);
                form.RefreshDataGridView();

                ((CheckBox)form.Controls["CheckBoxSelectAll"]).Checked = true;
                ((CheckBox)form.Controls["CheckBoxOnlyRemain1"]).Checked = true;
                ((Button)form.Controls["ButtonDeletion"]).PerformClick();
            }

            // The group's own FilePath must still exist and each entry after the first must be
            // gone, so one file per group survives.
            Assert.Equal(2, presenter.SameFileEntries.Count);
            foreach (var group in presenter.SameFileEntries)
            {
                Assert.True(File.Exists(group.FilePath));
                Assert.All(group.FileEntries.Skip(1), it => Assert.False(File.Exists(it.FilePath)));
            }
        }

        [Fact]
        public void DeleteFiles_ReportsMissingFileAndDeletesTheOthers()
        {
            var folder = TestFolder.Create("a.txt", "a", "b.txt", "b");
            // gone.txt is never written, so its deletion fails between two files that exist; the
            // test expects the work to go on past that failure.
            var files = new[] { "a.txt", "gone.txt", "b.txt" }.Select(it => Path.Combine(folder, it)).ToArray();
            var presenter = new DeletionPresenter { Files = files };

            presenter.DeleteFiles();

            // Exactly one error message is expected, and it must name the missing file.
            Assert.Contains("gone.txt", Assert.Single(presenter.ExceptionMessages));
            // An empty folder shows that both a.txt and b.txt were removed despite the failure
            // between them.
            Assert.Empty(Directory.GetFiles(folder));
            Assert.Equal("Working is completed!", presenter.Messages.Last());
        }
    }
}
