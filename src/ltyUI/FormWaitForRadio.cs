using System;
using System.Windows.Forms;
using Liberty.ssClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Asks the user to connect the radio and checks every second whether it is ready
    /// (ltyRadio.isReady). The dialog ends with OK when the radio is ready, Abort when none is
    /// found within WaitTimeout, and Cancel when the user gives up.
    /// </summary>
    public partial class FormWaitForRadio : Form
    {
        /// <summary>How long to look for the radio, in milliseconds.</summary>
        public static int WaitTimeout = 30000;

        private DateTime m_GiveUp;

        public FormWaitForRadio()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            m_GiveUp = DateTime.Now.AddMilliseconds(WaitTimeout);
            timerPoll.Start();
        }

        private void timerPoll_Tick(object sender, EventArgs e)
        {
            timerPoll.Stop();
            if (ltyRadio.isReady())
            {
                DialogResult = DialogResult.OK;
            }
            else if (DateTime.Now >= m_GiveUp)
            {
                DialogResult = DialogResult.Abort;
            }
            else
            {
                timerPoll.Start();
            }
        }
    }
}
