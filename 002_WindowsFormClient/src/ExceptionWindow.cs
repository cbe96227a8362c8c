/*
 * A MessageWindow subclass whose constructor applies its own size and title.
 */
using System.Windows.Forms;

namespace WindowsFormClient
{
    public partial class ExceptionWindow : MessageWindow
    {
        public ExceptionWindow()
        {
            InitializeComponent();
        }
    }
}
