using System;
using System.Drawing;
using System.Windows.Forms;

namespace Liberty.ssUI
{
    /// <summary>
    /// Small modeless "please wait" window shown over its parent while a long job runs: a message,
    /// an optional second line and, when built with a percentage, a progress bar that
    /// UpdateMessage moves and Complete fills. UpdateMessage may be called from any thread.
    /// </summary>
    public class FormWait : Form
    {
        private Form m_ParentForm;
        private Label labelMessage;
        private Label labelDetail;
        private ProgressBar progressBar;

        public FormWait(Form parentForm)
            : this(parentForm, "Please wait...", string.Empty, -1)
        {
        }

        public FormWait(Form parentForm, string message)
            : this(parentForm, message, string.Empty, -1)
        {
        }

        public FormWait(Form parentForm, string message, double percentComplete)
            : this(parentForm, message, string.Empty, percentComplete)
        {
        }

        public FormWait(Form parentForm, string message, string detail)
            : this(parentForm, message, detail, -1)
        {
        }

        private FormWait(Form parentForm, string message, string detail, double percentComplete)
        {
            m_ParentForm = parentForm;
            InitializeComponent();
            labelMessage.Text = message;
            labelDetail.Text = detail;
            labelDetail.Visible = !string.IsNullOrEmpty(detail);
            // A negative percentage means the job reports no progress: no bar is shown.
            progressBar.Visible = percentComplete >= 0;
            SetPercent(percentComplete);
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.labelDetail = new Label();
            this.progressBar = new ProgressBar();
            this.SuspendLayout();

            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Size = new Size(336, 20);
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.labelMessage.Name = "labelMessage";

            this.labelDetail.Location = new Point(12, 34);
            this.labelDetail.Size = new Size(336, 20);
            this.labelDetail.TextAlign = ContentAlignment.MiddleCenter;
            this.labelDetail.Name = "labelDetail";

            this.progressBar.Location = new Point(12, 58);
            this.progressBar.Size = new Size(336, 18);
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = 100;
            this.progressBar.Name = "progressBar";

            this.ClientSize = new Size(360, 88);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelDetail);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Please Wait";
            this.Name = "FormWait";
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Centred over the parent form; without one, on the screen.
            Rectangle area = (m_ParentForm != null && m_ParentForm.Visible)
                ? m_ParentForm.Bounds
                : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
        }

        /// <summary>
        /// Shows a new message and progress (0-100).
        /// </summary>
        public void UpdateMessage(string message, double percentComplete)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string, double>(UpdateMessage), message, percentComplete);
                return;
            }
            labelMessage.Text = message;
            progressBar.Visible = true;
            SetPercent(percentComplete);
            Refresh();
        }

        /// <summary>
        /// Marks the job as done: the bar is filled.
        /// </summary>
        public void Complete()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Complete));
                return;
            }
            SetPercent(100);
            Refresh();
        }

        private void SetPercent(double percentComplete)
        {
            progressBar.Value = (int)Math.Max(0, Math.Min(100, percentComplete));
        }
    }
}
