namespace WindowsFormClient
{
    partial class DeletionForm
    {
        private System.Windows.Forms.Button ButtonDeletion;
        private System.Windows.Forms.DataGridView DataGridViewDeletion;
        private System.Windows.Forms.CheckBox CheckBoxSelectAll;
        private System.Windows.Forms.CheckBox CheckBoxOnlyRemain1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn OnlyRemain1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdatedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBoxSelectedFilesSize;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DataGridViewDeletion = new System.Windows.Forms.DataGridView();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectAll = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OnlyRemain1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UpdatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonDeletion = new System.Windows.Forms.Button();
            this.CheckBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.CheckBoxOnlyRemain1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBoxSelectedFilesSize = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewDeletion)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridViewDeletion
            // 
            this.DataGridViewDeletion.AllowUserToOrderColumns = true;
            this.DataGridViewDeletion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewDeletion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileName,
            this.SelectAll,
            this.OnlyRemain1,
            this.UpdatedTime,
            this.CreatedTime,
            this.FilePath,
            this.Count,
            this.FileSize});
            this.DataGridViewDeletion.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataGridViewDeletion.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewDeletion.Name = "DataGridViewDeletion";
            this.DataGridViewDeletion.Size = new System.Drawing.Size(681, 419);
            this.DataGridViewDeletion.TabIndex = 0;
            this.DataGridViewDeletion.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewDeletion_CellDoubleClick);
            this.DataGridViewDeletion.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewDeletion_CellValueChanged);
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.Frozen = true;
            this.FileName.HeaderText = "File Name";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // SelectAll
            // 
            this.SelectAll.DataPropertyName = "NeedDeletion";
            this.SelectAll.FalseValue = "false";
            this.SelectAll.Frozen = true;
            this.SelectAll.HeaderText = "Select All";
            this.SelectAll.Name = "SelectAll";
            this.SelectAll.TrueValue = "true";
            // 
            // OnlyRemain1
            // 
            this.OnlyRemain1.DataPropertyName = "OnlyRemain1";
            this.OnlyRemain1.FalseValue = "false";
            this.OnlyRemain1.HeaderText = "Only Remain 1";
            this.OnlyRemain1.Name = "OnlyRemain1";
            this.OnlyRemain1.TrueValue = "true";
            // 
            // UpdatedTime
            // 
            this.UpdatedTime.DataPropertyName = "UpdatedTime";
            this.UpdatedTime.HeaderText = "Updated Time";
            this.UpdatedTime.Name = "UpdatedTime";
            this.UpdatedTime.ReadOnly = true;
            // 
            // CreatedTime
            // 
            this.CreatedTime.DataPropertyName = "CreatedTime";
            this.CreatedTime.HeaderText = "Created Time";
            this.CreatedTime.Name = "CreatedTime";
            this.CreatedTime.ReadOnly = true;
            // 
            // FilePath
            // 
            this.FilePath.DataPropertyName = "FilePath";
            this.FilePath.HeaderText = "File Path";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.HeaderText = "Count";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            this.FileSize.HeaderText = "Size(kb)";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // ButtonDeletion
            // 
            this.ButtonDeletion.Location = new System.Drawing.Point(276, 450);
            this.ButtonDeletion.Name = "ButtonDeletion";
            this.ButtonDeletion.Size = new System.Drawing.Size(147, 23);
            this.ButtonDeletion.TabIndex = 1;
            this.ButtonDeletion.Text = "Delete all selected";
            this.ButtonDeletion.UseVisualStyleBackColor = true;
            this.ButtonDeletion.Click += new System.EventHandler(this.ButtonDeletion_Click);
            // 
            // CheckBoxSelectAll
            // 
            this.CheckBoxSelectAll.AutoSize = true;
            this.CheckBoxSelectAll.Location = new System.Drawing.Point(13, 426);
            this.CheckBoxSelectAll.Name = "CheckBoxSelectAll";
            this.CheckBoxSelectAll.Size = new System.Drawing.Size(70, 17);
            this.CheckBoxSelectAll.TabIndex = 2;
            this.CheckBoxSelectAll.Text = "Select All";
            this.CheckBoxSelectAll.UseVisualStyleBackColor = true;
            this.CheckBoxSelectAll.CheckedChanged += new System.EventHandler(this.CheckBoxSelectAll_CheckedChanged);
            // 
            // CheckBoxOnlyRemain1
            // 
            this.CheckBoxOnlyRemain1.AutoSize = true;
            this.CheckBoxOnlyRemain1.Location = new System.Drawing.Point(116, 426);
            this.CheckBoxOnlyRemain1.Name = "CheckBoxOnlyRemain1";
            this.CheckBoxOnlyRemain1.Size = new System.Drawing.Size(95, 17);
            this.CheckBoxOnlyRemain1.TabIndex = 3;
            this.CheckBoxOnlyRemain1.Text = "Only Remain 1";
            this.CheckBoxOnlyRemain1.UseVisualStyleBackColor = true;
            this.CheckBoxOnlyRemain1.CheckedChanged += new System.EventHandler(this.CheckBoxOnlyRemain1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(226, 427);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Selected Files Total Size (Mb):";
            // 
            // TextBoxSelectedFilesSize
            // 
            this.TextBoxSelectedFilesSize.Location = new System.Drawing.Point(382, 424);
            this.TextBoxSelectedFilesSize.Name = "TextBoxSelectedFilesSize";
            this.TextBoxSelectedFilesSize.ReadOnly = true;
            this.TextBoxSelectedFilesSize.Size = new System.Drawing.Size(100, 20);
            this.TextBoxSelectedFilesSize.TabIndex = 5;
            // 
            // DeletionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 498);
            this.Controls.Add(this.TextBoxSelectedFilesSize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CheckBoxOnlyRemain1);
            this.Controls.Add(this.CheckBoxSelectAll);
            this.Controls.Add(this.ButtonDeletion);
            this.Controls.Add(this.DataGridViewDeletion);
            this.Name = "DeletionForm";
            this.Text = "Duplicate files window";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewDeletion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
