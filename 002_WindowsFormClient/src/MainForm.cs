/*
 * Takes a folder and comma-separated patterns, runs MainPresenter with Sha1Algorithm off the UI
 * thread, and then opens a DeletionForm filled with the presenter's SameFileEntries and
 * FileEntries. While the presenter works, a polling loop shows the current file and forwards
 * exception messages to the shared ExceptionWindow.
 */
using DotnetLibrary;
using Library.Algorithms;
using Library.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WindowsFormClient
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void ButtonChooseFolder_Click(object sender, EventArgs e)
        {
            var folderBrowserDialog = new FolderBrowserDialog();

            // The folder text changes only when the user confirms with OK; the dialog is disposed
            // either way.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                TextBoxFolder.Text = folderBrowserDialog.SelectedPath;
            }

            folderBrowserDialog.Dispose();
        }


        private async void ButtonAnalysis_Click(object sender, EventArgs e)
        {
            var presenter = new MainPresenter
            {
                Algorithm = new Sha1Algorithm(),
                DirectoryPath = TextBoxFolder.Text,
                FilterPatterns = TextBoxPattern.Text
            };

            var tokenSource = new CancellationTokenSource();
            // Set by the worker once Process finishes; the polling loop reads it to know when to
            // drain the queues and stop.
            var completed = false;

            var exceptionWindow = SingletonForm<ExceptionWindow>.Form;
            exceptionWindow.Show();

            // Polls both queues, taking one message from each per spin. The text box keeps only
            // the latest file message, set on the UI thread. After completed, it drains the rest
            // and cancels itself.
            Task.Run(() =>
            {
                var spinWait = new SpinWait();
                while (!tokenSource.IsCancellationRequested)
                {
                    spinWait.SpinOnce();
                    if (presenter.ExceptionMessages.TryDequeue(out var exMessage))
                    {
                        exceptionWindow.AppendMessage(exMessage);
                    }

                    if (presenter.Messages.TryDequeue(out var message))
                    {
                        TextBoxCurrentFile.BeginInvoke(new Action(() => TextBoxCurrentFile.Text = message));
                    }

                    if (completed)
                    {
                        while (presenter.ExceptionMessages.TryDequeue(out var remainingExMessage))
                        {
                            exceptionWindow.AppendMessage(remainingExMessage);
                        }

                        while (presenter.Messages.TryDequeue(out var remainingMessage))
                        {
                            TextBoxCurrentFile.BeginInvoke(new Action(() => TextBoxCurrentFile.Text = remainingMessage));
                        }

                        tokenSource.Cancel();
                    }

                }
            }, tokenSource.Token);

            // Process runs inside Task.Run, so even its synchronous start stays off the UI thread;
            // the await resumes on the UI thread, where the DeletionForm is then created.
            await Task.Run(async () =>
            {
                await presenter.Process();
                completed = true;
            });

            

            // The stores are created on first access and are filled before RefreshDataGridView
            // binds the grid to SameFileEntryStore.
            var deletionForm = new DeletionForm();
            deletionForm.Show();
            deletionForm.SameFileEntryStore.AddRange(presenter.SameFileEntries);
            deletionForm.FileEntryStore.AddRange(presenter.FileEntries);
            deletionForm.RefreshDataGridView();
        }

    }
}
