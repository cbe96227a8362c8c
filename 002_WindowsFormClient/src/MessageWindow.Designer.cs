namespace WindowsFormClient
{
    partial class MessageWindow
    {
        private System.Windows.Forms.TextBox TextBoxMessage;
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
            this.TextBoxMessage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TextBoxMessage
            // 
            this.TextBoxMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxMessage.Multiline = true;
            this.TextBoxMessage.Name = "TextBoxMessage";
            this.TextBoxMessage.ReadOnly = true;
            this.TextBoxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBoxMessage.TabIndex = 0;
            // 
            // MessageWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 485);
            this.Controls.Add(this.TextBoxMessage);
            this.Name = "MessageWindow";
            this.Text = "Message window";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
