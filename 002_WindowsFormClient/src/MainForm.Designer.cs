namespace WindowsFormClient
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBoxFolder;
        private System.Windows.Forms.Button ButtonChooseFolder;
        private System.Windows.Forms.Button ButtonAnalysis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TextBoxPattern;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TextBoxCurrentFile;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.TextBoxFolder = new System.Windows.Forms.TextBox();
            this.ButtonChooseFolder = new System.Windows.Forms.Button();
            this.ButtonAnalysis = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TextBoxPattern = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TextBoxCurrentFile = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folder:";
            // 
            // TextBoxFolder
            // 
            this.TextBoxFolder.Location = new System.Drawing.Point(124, 88);
            this.TextBoxFolder.MinimumSize = new System.Drawing.Size(200, 4);
            this.TextBoxFolder.Name = "TextBoxFolder";
            this.TextBoxFolder.Size = new System.Drawing.Size(599, 20);
            this.TextBoxFolder.TabIndex = 1;
            // 
            // ButtonChooseFolder
            // 
            this.ButtonChooseFolder.Location = new System.Drawing.Point(227, 185);
            this.ButtonChooseFolder.Name = "ButtonChooseFolder";
            this.ButtonChooseFolder.Size = new System.Drawing.Size(113, 23);
            this.ButtonChooseFolder.TabIndex = 2;
            this.ButtonChooseFolder.Text = "Choose Folder";
            this.ButtonChooseFolder.UseVisualStyleBackColor = true;
            this.ButtonChooseFolder.Click += new System.EventHandler(this.ButtonChooseFolder_Click);
            // 
            // ButtonAnalysis
            // 
            this.ButtonAnalysis.Location = new System.Drawing.Point(482, 185);
            this.ButtonAnalysis.Name = "ButtonAnalysis";
            this.ButtonAnalysis.Size = new System.Drawing.Size(113, 23);
            this.ButtonAnalysis.TabIndex = 3;
            this.ButtonAnalysis.Text = "Analyze";
            this.ButtonAnalysis.UseVisualStyleBackColor = true;
            this.ButtonAnalysis.Click += new System.EventHandler(this.ButtonAnalysis_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(79, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Pattern(Separator ','):";
            // 
            // TextBoxPattern
            // 
            this.TextBoxPattern.Location = new System.Drawing.Point(191, 121);
            this.TextBoxPattern.MinimumSize = new System.Drawing.Size(200, 4);
            this.TextBoxPattern.Name = "TextBoxPattern";
            this.TextBoxPattern.Size = new System.Drawing.Size(532, 20);
            this.TextBoxPattern.TabIndex = 5;
            this.TextBoxPattern.Text = "*.*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(79, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Current File:";
            // 
            // TextBoxCurrentFile
            // 
            this.TextBoxCurrentFile.Location = new System.Drawing.Point(142, 256);
            this.TextBoxCurrentFile.Name = "TextBoxCurrentFile";
            this.TextBoxCurrentFile.ReadOnly = true;
            this.TextBoxCurrentFile.Size = new System.Drawing.Size(581, 20);
            this.TextBoxCurrentFile.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 397);
            this.Controls.Add(this.TextBoxCurrentFile);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TextBoxPattern);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ButtonAnalysis);
            this.Controls.Add(this.ButtonChooseFolder);
            this.Controls.Add(this.TextBoxFolder);
            this.Controls.Add(this.label1);
            this.Name = "MainForm";
            this.Text = "Duplicate file cleaner";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
