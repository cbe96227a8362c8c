using System;
using System.Windows.Forms;

namespace WindowsFormClient
{
    public partial class MessageWindow : Form
    {
        public MessageWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one line. Callers poll from a background task, so the call is posted to the UI
        /// thread when needed.
        /// </summary>
        public void AppendMessage(string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(AppendMessage), message);
                return;
            }

            TextBoxMessage.AppendText(message + Environment.NewLine);
        }
    }
}
