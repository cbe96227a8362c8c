namespace WindowsFormClient
{
    partial class ChoiceForm
    {
        private System.Windows.Forms.DataGridView DataGridViewChoice;
        private System.Windows.Forms.Button ButtonOk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        private System.Windows.Forms.DataGridViewTextBoxColumn Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn UpdatedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedTime;
        private System.Windows.Forms.CheckBox CheckBoxOnlyRemain1;





        private System.ComponentModel.IContainer components = null;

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
            this.DataGridViewChoice = new System.Windows.Forms.DataGridView();
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.CheckBoxOnlyRemain1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewChoice)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridViewChoice
            // 
            this.DataGridViewChoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewChoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checked,
            this.Path,
            this.UpdatedTime,
            this.CreatedTime});
            this.DataGridViewChoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataGridViewChoice.Location = new System.Drawing.Point(0, 0);
            this.DataGridViewChoice.Name = "DataGridViewChoice";
            this.DataGridViewChoice.Size = new System.Drawing.Size(626, 314);
            this.DataGridViewChoice.TabIndex = 0;
            // 
            // Checked
            // 
            this.Checked.DataPropertyName = "NeedDeletion";
            this.Checked.FalseValue = "false";
            this.Checked.Frozen = true;
            this.Checked.HeaderText = "Checked";
            this.Checked.Name = "Checked";
            this.Checked.TrueValue = "true";
            // 
            // Path
            // 
            this.Path.DataPropertyName = "FilePath";
            this.Path.Frozen = true;
            this.Path.HeaderText = "Path";
            this.Path.Name = "Path";
            this.Path.ReadOnly = true;
            // 
            // UpdatedTime
            // 
            this.UpdatedTime.DataPropertyName = "UpdatedTime";
            this.UpdatedTime.Frozen = true;
            this.UpdatedTime.HeaderText = "Updated Time";
            this.UpdatedTime.Name = "UpdatedTime";
            // 
            // CreatedTime
            // 
            this.CreatedTime.DataPropertyName = "CreatedTime";
            this.CreatedTime.Frozen = true;
            this.CreatedTime.HeaderText = "Created Time";
            this.CreatedTime.Name = "CreatedTime";
            // 
            // ButtonOk
            // 
            this.ButtonOk.Location = new System.Drawing.Point(242, 351);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(147, 23);
            this.ButtonOk.TabIndex = 2;
            this.ButtonOk.Text = "Ok";
            this.ButtonOk.UseVisualStyleBackColor = true;
            this.ButtonOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // CheckBoxOnlyRemain1
            // 
            this.CheckBoxOnlyRemain1.AutoSize = true;
            this.CheckBoxOnlyRemain1.Location = new System.Drawing.Point(12, 330);
            this.CheckBoxOnlyRemain1.Name = "CheckBoxOnlyRemain1";
            this.CheckBoxOnlyRemain1.Size = new System.Drawing.Size(95, 17);
            this.CheckBoxOnlyRemain1.TabIndex = 4;
            this.CheckBoxOnlyRemain1.Text = "Only Remain 1";
            this.CheckBoxOnlyRemain1.UseVisualStyleBackColor = true;
            this.CheckBoxOnlyRemain1.CheckedChanged += new System.EventHandler(this.CheckBoxOnlyRemain1_CheckedChanged);
            // 
            // ChoiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 417);
            this.Controls.Add(this.CheckBoxOnlyRemain1);
            this.Controls.Add(this.ButtonOk);
            this.Controls.Add(this.DataGridViewChoice);
            this.Name = "ChoiceForm";
            this.Text = "Choice window";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewChoice)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
