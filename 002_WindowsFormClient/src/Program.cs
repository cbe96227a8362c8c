/*
 * Runs the main form in a Windows Forms message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormClient
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
