using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    public class FormAbout : Form
    {
        private Label labelProduct;
        private Label labelVersion;
        private Button buttonOk;

        public FormAbout()
        {
            this.labelProduct = new Label();
            this.labelVersion = new Label();
            this.buttonOk = new Button();
            this.SuspendLayout();

            this.labelProduct.Location = new Point(12, 16);
            this.labelProduct.Size = new Size(296, 24);
            this.labelProduct.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            // Both texts come from the assembly's product and version attributes, so the dialog
            // needs no edits per release.
            this.labelProduct.Text = Application.ProductName;

            this.labelVersion.Location = new Point(12, 48);
            this.labelVersion.Size = new Size(296, 20);
            this.labelVersion.Text = "Version " + Application.ProductVersion;

            this.buttonOk.Location = new Point(233, 80);
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.DialogResult = DialogResult.OK;

            this.ClientSize = new Size(320, 115);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonOk);
            this.AcceptButton = this.buttonOk;
            // Enter and Esc both press the OK button, whose DialogResult closes the dialog when it
            // is shown with ShowDialog.
            this.CancelButton = this.buttonOk;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            // CenterParent applies when an owner is given to ShowDialog.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + Application.ProductName;
            this.ResumeLayout(false);
        }
    }
}
