/*
 * Runs the whole analysis from MainForm on a folder holding one duplicated pair plus one unique
 * file, pumping messages until the status box shows completion and a DeletionForm is open, then
 * checks that the form received exactly one group of two entries.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsFormClient;
using Xunit;

namespace Tests
{
    [Collection("Forms")]
    public class MainFormTests
    {
        [Fact]
        public void Analyze_ShowsCompletionAndOpensTheGroups()
        {
            var folder = TestFolder.Create("one.txt", "one", "a/one.txt", "one", "six.txt", "six");
            // As under a debugger: a control touched from another thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            // Application.Run installs this context in the program, so the awaits return to this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            using (var form = new MainForm())
            {
                form.Show();
                form.Controls["TextBoxFolder"].Text = folder;
                ((Button)form.Controls["ButtonAnalysis"]).PerformClick();

                var currentFile = form.Controls["TextBoxCurrentFile"];
                var watch = Stopwatch.StartNew();
                // Both conditions must hold before stopping, since the text may appear before the
                // DeletionForm opens; the 10 second limit stops a hang, and the asserts below then
                // fail.
                while ((currentFile.Text != "Working is completed!" || !Application.OpenForms.OfType<DeletionForm>().Any())
                       && watch.ElapsedMilliseconds < 10000)
                {
                    // Nothing else runs the message loop here, so without DoEvents the posted
                    // continuations and BeginInvoke calls would never execute.
                    Application.DoEvents();
                }

                Assert.Equal("Working is completed!", currentFile.Text);
                var deletionForm = Application.OpenForms.OfType<DeletionForm>().Single();
                Assert.Equal(2, Assert.Single(deletionForm.SameFileEntryStore).FileEntries.Count);
                deletionForm.Close();
            }
        }
    }
}
