/*
 * Drives a ChoiceForm over one group of three entries: checking the keep-one box marks every entry
 * except the first for deletion, and clicking OK hands that same group object to the closing
 * callback.
 */
using Library.BusinessModel;
using System.Linq;
using System.Windows.Forms;
using WindowsFormClient;
using Xunit;

namespace Tests
{
    // Mono's Windows Forms can fail to open the display when two threads start it at once.
    [Collection("Forms")]
    public class ChoiceFormTests
    {
        [Fact]
        public void OnlyRemain1_MarksAllButFirst_AndOkHandsTheGroupOn()
        {
            var group = new SameFileEntry();
            foreach (var path in new[] { "/a.txt", "/b.txt", "/c.txt" })
            {
                group.FileEntries.Add(new FileEntry { FilePath = path });
            }

            SameFileEntry handedOn = null;
            // handedOn stays null unless ClosingAction runs, so the final Assert.Same also proves
            // the callback fired.
            using (var form = new ChoiceForm { SameFileEntry = group, ClosingAction = it => handedOn = it })
            {
                form.RefreshDataGridView();
                form.Show();

                ((CheckBox)form.Controls["CheckBoxOnlyRemain1"]).Checked = true;
                // Expected false, true, true: the entry at index 0 is kept, while /b.txt and
                // /c.txt are marked.
                Assert.Equal(new[] { false, true, true }, group.FileEntries.Select(it => it.NeedDeletion));

                ((Button)form.Controls["ButtonOk"]).PerformClick();
            }

            Assert.Same(group, handedOn);
        }
    }
}
