using System;
using System.Threading;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Runs threadFunction (the update of the radio's factory-enabled features) on its own
    /// thread once shown, then tells the user whether it succeeded. It cannot be closed while
    /// the update runs.
    /// </summary>
    public partial class FormUpdateFeatures : Form
    {
        /// <summary>The update; returns true on success.</summary>
        public Func<bool> threadFunction;

        private bool m_Running;

        public FormUpdateFeatures()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            m_Running = true;
            new Thread(RunUpdate) { IsBackground = true, Name = "LibertyUpdateFeatures" }.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = m_Running;
            base.OnFormClosing(e);
        }

        private void RunUpdate()
        {
            string message;
            try
            {
                message = threadFunction()
                    ? "The radio has been updated with its factory enabled options."
                    : "The radio did not report its features after the update.";
            }
            catch (Exception e)
            {
                message = "Sorry - Liberty PcProgrammer was unable to update the radio's features.\r\n" + e.Message;
            }
            BeginInvoke((MethodInvoker)delegate
            {
                m_Running = false;
                progressBarUpdate.Style = ProgressBarStyle.Continuous;
                progressBarUpdate.Value = progressBarUpdate.Maximum;
                labelMessage.Text = message;
                buttonOK.Enabled = true;
            });
        }
    }
}
