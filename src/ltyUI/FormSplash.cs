using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The start-up window: FormMain shows it first thing in its constructor, reports each step
    /// through updateStatus and closes it from OnLoad once the main window is about to appear.
    /// </summary>
    public class FormSplash : Form
    {
        private static FormSplash splashForm;
        private Label labelTitle;
        private Label labelStatus;

        private FormSplash()
        {
            this.labelTitle = new Label();
            this.labelStatus = new Label();
            this.SuspendLayout();

            this.labelTitle.Location = new Point(12, 20);
            this.labelTitle.Size = new Size(376, 40);
            this.labelTitle.Font = new Font(this.Font.FontFamily, 16F, FontStyle.Bold);
            this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.labelTitle.Text = Application.ProductName;

            this.labelStatus.Location = new Point(12, 80);
            this.labelStatus.Size = new Size(376, 20);
            this.labelStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.labelStatus.Text = "Starting...";

            this.ClientSize = new Size(400, 120);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the splash window; a second call while it is open does nothing.
        /// </summary>
        public static void show()
        {
            if (splashForm != null)
                return;
            splashForm = new FormSplash();
            splashForm.Show();
            splashForm.Refresh();
        }

        public static void updateStatus(string status)
        {
            if (splashForm == null)
                return;
            splashForm.labelStatus.Text = status;
            splashForm.Refresh();
        }

        /// <summary>
        /// Closes the splash window and hands the focus to the main window.
        /// </summary>
        public static void closeSplashScreen(Form mainForm)
        {
            if (splashForm != null)
            {
                splashForm.Close();
                splashForm.Dispose();
                splashForm = null;
            }
            if (mainForm != null)
                mainForm.Activate();
        }
    }
}
