/*
 * Lists groups of files and lets the user mark files for deletion, either per group or per file,
 * then deletes the marked paths through DeletionPresenter. The caller fills SameFileEntryStore and
 * FileEntryStore and then calls RefreshDataGridView to bind the grid. GetNeedDeletionFiles and
 * GetTotalSize read the NeedDeletion flags of groups and files the same way, so the size shown
 * covers the files that would be deleted. A timer keeps that size current, and a polling loop on a
 * pool thread passes deletion messages to message windows.
 */
using DotnetLibrary;
using Library.BusinessModel;
using Library.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WindowsFormClient
{
    public partial class DeletionForm : Form
    {
        private Action<string> _selectedFilesSizeAction;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        public DeletionForm()
        {
            InitializeComponent();
            DataGridViewDeletion.AutoGenerateColumns = false;
            _selectedFilesSizeAction = text => TextBoxSelectedFilesSize.Text = text;
            // A Windows Forms timer raises Tick on the UI thread, so the text box is written
            // directly, once every 5 seconds.
            _timer.Interval = 5000;
            _timer.Tick += (obj, e) =>
            {
                TextBoxSelectedFilesSize.Text = Convert.ToString(GetTotalSize(SameFileEntryStore));
            };
            _timer.Start();
            // Stops and frees the timer together with the form.
            Disposed += (obj, e) => _timer.Dispose();

        }

        private SameFileEntryStore _sameFileEntryStore;

        /// <summary>
        /// Created on first access, so callers can fill it right after construction.
        /// </summary>
        public SameFileEntryStore SameFileEntryStore => _sameFileEntryStore ?? (_sameFileEntryStore = new SameFileEntryStore());

        private FileEntryStore _fileEntryStore;

        public FileEntryStore FileEntryStore => _fileEntryStore ?? (_fileEntryStore = new FileEntryStore());


        public void RefreshDataGridView()
        {
            DataGridViewDeletion.DataSource = SameFileEntryStore;
        }

        private void CheckBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            var checkAll = CheckBoxSelectAll.Checked;
            foreach (DataGridViewRow dataGridViewRow in DataGridViewDeletion.Rows)
            {
                // The SelectAll column is bound to the group's NeedDeletion, so this selects or
                // clears whole groups.
                dataGridViewRow.Cells["SelectAll"].Value = checkAll;
            }
        }

        private void CheckBoxOnlyRemain1_CheckedChanged(object sender, EventArgs e)
        {
            // Sets each row's OnlyRemain1 cell and marks that group's files directly: when
            // checked, every file but the first is marked, so three files give false, true, true;
            // when unchecked, every file is cleared.
            var checkAll = CheckBoxOnlyRemain1.Checked;
            foreach (DataGridViewRow dataGridViewRow in DataGridViewDeletion.Rows)
            {
                dataGridViewRow.Cells["OnlyRemain1"].Value = checkAll;
                var sameFileEntry = (SameFileEntry)dataGridViewRow.DataBoundItem;
                for (var index = 0; index < sameFileEntry.FileEntries.Count; index++)
                {
                    sameFileEntry.FileEntries[index].NeedDeletion = checkAll;

                    if (checkAll && index == 0)
                        sameFileEntry.FileEntries[index].NeedDeletion = false;

                }

            }
        }

        private void DataGridViewDeletion_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridViewRow = DataGridViewDeletion.Rows[e.RowIndex];
            var sameFileEntry = (SameFileEntry)dataGridViewRow.DataBoundItem;
            var choiceForm = new ChoiceForm
            {
                SameFileEntry = sameFileEntry
            };

            choiceForm.RefreshDataGridView();
            choiceForm.ClosingAction = editedEntry =>
            {
                // OnlyRemain1 is true when all files but one are marked: with four files and three
                // marked, 3 + 1 == 4 gives true, while two marked gives false.
                if (editedEntry.FileEntries.Count(it => it.NeedDeletion) + 1 ==
                    editedEntry.FileEntries.Count)
                {
                    editedEntry.OnlyRemain1 = true;
                }
                else
                {
                    editedEntry.OnlyRemain1 = false;
                }
            };

            choiceForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // here; Refresh then repaints the grid to show the changed OnlyRemain1.
            choiceForm.Dispose();
            DataGridViewDeletion.Refresh();
        }

        private void ButtonDeletion_Click(object sender, EventArgs e)
        {
            // Deletion runs synchronously on the UI thread while a pool-thread loop relays
            // presenter messages; setting deletionCompleted afterwards lets the loop drain both
            // queues and cancel itself.
            var presenter = new DeletionPresenter
            {
                Files = GetNeedDeletionFiles(SameFileEntryStore)
            };

            var form = new MessageWindow();
            form.Show();

            var exceptionWindow = SingletonForm<ExceptionWindow>.Form;
            exceptionWindow.Show();

            var deletionCompleted = false;

            var tokenSource = new CancellationTokenSource();
            Task.Run(
                () =>
                {
                    var spinWait = new SpinWait();
                    while (!tokenSource.IsCancellationRequested)
                    {
                        spinWait.SpinOnce();
                        // Takes at most one message from each queue per spin.
                        if (presenter.Messages.TryDequeue(out var message))
                        {
                            form.AppendMessage(message);
                        }

                        if (presenter.ExceptionMessages.TryDequeue(out var exMessage))
                        {
                            exceptionWindow.AppendMessage(exMessage);
                        }

                        if (deletionCompleted)
                        {
                            while (presenter.Messages.TryDequeue(out var remainingMessage))
                            {
                                form.AppendMessage(remainingMessage);
                            }

                            while (presenter.ExceptionMessages.TryDequeue(out var remainingExMessage))
                            {
                                exceptionWindow.AppendMessage(remainingExMessage);
                            }

                            tokenSource.Cancel();
                        }
                    }
                }, tokenSource.Token);


            presenter.DeleteFiles();
            deletionCompleted = true;


        }

        private string[] GetNeedDeletionFiles(SameFileEntryStore store)
        {
            var list = new List<string>();

            // A file is taken only if both its group and the file itself are marked, so choices
            // made in ChoiceForm count only for groups ticked in SelectAll; if nothing is marked,
            // the array is empty.
            foreach (var sameFileEntry in store.Where(it => it.NeedDeletion))
            {
                list.AddRange(sameFileEntry.FileEntries
                    .Where(it => it.NeedDeletion).Select(it => it.FilePath));
            }

            return list.ToArray();
        }

        private void DataGridViewDeletion_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only a change to true in OnlyRemain1 acts: all files of the group are marked, then
            // the first is unmarked again; clearing the cell leaves the files as they are.
            if (DataGridViewDeletion.Columns[e.ColumnIndex].Name == "OnlyRemain1")
            {
                var cell = DataGridViewDeletion[e.ColumnIndex, e.RowIndex];
                if ((bool)cell.Value)
                {
                    ((SameFileEntry)cell.OwningRow.DataBoundItem).FileEntries.ForEach(it => it.NeedDeletion = true);
                    ((SameFileEntry)cell.OwningRow.DataBoundItem).FileEntries.Take(1).ForEach(it => it.NeedDeletion = false);
                }
            }
        }

        private decimal GetTotalSize(SameFileEntryStore store)
        {

            // Sums the same selection as GetNeedDeletionFiles in kilobytes and returns megabytes,
            // so 2048 + 1024 KB gives 3.
            var totalSize = 0m;

            foreach (var sameFileEntry in store.Where(it => it.NeedDeletion))
            {
                foreach (var file in sameFileEntry.FileEntries.Where(it => it.NeedDeletion))
                {
                    totalSize += file.FileSizeKb;
                }
            }


            return totalSize / 1024;
        }
    }
}
