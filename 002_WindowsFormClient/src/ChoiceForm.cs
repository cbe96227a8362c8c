/*
 * Shows the file entries of one SameFileEntry in a grid so the user can tick which ones to delete,
 * then passes that entry to ClosingAction when Ok is pressed. Callers set SameFileEntry before
 * RefreshDataGridView, and set ClosingAction before Ok can be clicked.
 */
using Library.BusinessModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormClient
{
    public partial class ChoiceForm : Form
    {
        public ChoiceForm()
        {
            InitializeComponent();
            // Only the designer's columns appear, each bound through its DataPropertyName.
            DataGridViewChoice.AutoGenerateColumns = false;
        }

        public void RefreshDataGridView()
        {
            DataGridViewChoice.DataSource = FileEntries;
        }

        private IList<FileEntry> FileEntries => SameFileEntry.FileEntries;

        public SameFileEntry SameFileEntry { get; set; }

        private void CheckBoxOnlyRemain1_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, every row but the first is ticked, so three rows give false, true,
            // true; when unchecked, every row is cleared.
            var checkAll = CheckBoxOnlyRemain1.Checked;
            var first = 0;
            foreach (DataGridViewRow dataGridViewRow in DataGridViewChoice.Rows)
            {
                dataGridViewRow.Cells["Checked"].Value = checkAll;

                if (checkAll)
                {
                    if (first == 0)
                        dataGridViewRow.Cells["Checked"].Value = false;

                    first++;
                }
            }
        }

        public Action<SameFileEntry> ClosingAction { get; set; }


        private void ButtonOk_Click(object sender, EventArgs e)
        {
            ClosingAction(SameFileEntry);
            this.Close();
        }
    }
}
