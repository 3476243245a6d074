using System;
using System.Windows.Forms;

namespace Liberty.ssUI
{
    /// <summary>
    /// The debug console docked in the main window: shows the lines that ltyLogger and the EFT
    /// status callback write. logMsg may be called from any thread.
    /// </summary>
    public partial class FormConsole : Form
    {
        public FormConsole()
        {
            InitializeComponent();
        }

        public void logMsg(string message)
        {
            if (textBoxConsole.InvokeRequired)
            {
                textBoxConsole.BeginInvoke(new Action<string>(logMsg), message);
                return;
            }
            textBoxConsole.AppendText(message);
        }
    }
}
