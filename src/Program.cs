/*
 * Starts the Windows Forms application on the main form. Any exception escaping the message loop
 * is shown in a dialog, and the process exits with -1 instead of 0.
 */
using System;
using System.Windows.Forms;

using Liberty.ltyClasses;

namespace Liberty {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main() {
            try{
                // Both settings must be applied before the first window is created, so they come
                // ahead of Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormMain());
                return 0;
            }
            catch(Exception e) {
                MessageBox.Show("We are Sorry but a problem has occurred in the Liberty PcProgrammer.\r\n"+
                                "Error Message: " + e.ToString());
                return -1;
            }
        }
    }
}
