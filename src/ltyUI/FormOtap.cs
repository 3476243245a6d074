using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Tools > OTAP Database (shown only with a super licence): names the configuration file that
    /// FormMain hands over for over-the-air programming.
    /// </summary>
    public class FormOtap : Form
    {
        private Label labelFile;
        private TextBox textBoxFile;
        private Button buttonClose;

        public FormOtap()
        {
            this.labelFile = new Label();
            this.textBoxFile = new TextBox();
            this.buttonClose = new Button();
            this.SuspendLayout();

            this.labelFile.Location = new Point(12, 15);
            this.labelFile.Size = new Size(120, 20);
            this.labelFile.Text = "Configuration File:";

            this.textBoxFile.Location = new Point(135, 12);
            this.textBoxFile.Size = new Size(340, 20);
            // Read-only because the text is only set through pcpConfigurationFile.
            this.textBoxFile.ReadOnly = true;

            this.buttonClose.Location = new Point(400, 46);
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.Text = "Close";
            // Close has no accept counterpart, so ShowDialog on this form always ends with Cancel,
            // whether the user clicks Close or presses Esc.
            this.buttonClose.DialogResult = DialogResult.Cancel;

            this.ClientSize = new Size(487, 81);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonClose);
            this.CancelButton = this.buttonClose;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "OTAP Database";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The configuration file open in the main window (empty when none is open).
        /// </summary>
        public string pcpConfigurationFile
        {
            get { return this.textBoxFile.Text; }
            // Null is stored as an empty string, so the getter never returns null.
            set { this.textBoxFile.Text = value ?? string.Empty; }
        }
    }
}
