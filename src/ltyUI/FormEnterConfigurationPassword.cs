using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

using Liberty.ssClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Asks for the configuration password before a protected configuration is opened, uploaded or
    /// downloaded. The callers compare <see cref="password"/> with the stored value, so it is the
    /// same hash FormConfigurationPassword stores: PBKDF2 of the typed text with the fixed salt,
    /// 32 bytes, Base64-encoded.
    /// </summary>
    public class FormEnterConfigurationPassword : Form
    {
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Button buttonOk;
        private Button buttonCancel;

        public FormEnterConfigurationPassword()
        {
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();

            this.labelPassword.Location = new Point(12, 15);
            this.labelPassword.Size = new Size(140, 20);
            this.labelPassword.Text = "Configuration Password:";

            this.textBoxPassword.Location = new Point(155, 12);
            this.textBoxPassword.Size = new Size(160, 20);
            this.textBoxPassword.PasswordChar = '*';
            // The text box takes at most 16 characters, so only that many reach the hash.
            this.textBoxPassword.MaxLength = 16;
            this.textBoxPassword.Name = "textBoxPassword";

            this.buttonOk.Location = new Point(159, 46);
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.Text = "OK";
            // With these DialogResults set, the buttons close a dialog opened with ShowDialog
            // without a click handler.
            this.buttonOk.DialogResult = DialogResult.OK;

            this.buttonCancel.Location = new Point(240, 46);
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.DialogResult = DialogResult.Cancel;

            this.ClientSize = new Size(327, 81);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Enter Configuration Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The hash of the typed password.
        /// </summary>
        public string password
        {
            // The hash is recomputed on every read from the text as it is then.
            get
            {
                // The constructor that takes no iteration count uses the library default. Adding a
                // count or changing the salt here would stop every stored hash from matching.
                Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(this.textBoxPassword.Text, ltyGlobalConfig.gcCpSaltArray);
                // 32 bytes encode to 44 Base64 characters, the last one an '=' pad.
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
            }
        }
    }
}
