using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyEFT;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Updates the radio firmware: the user picks a firmware package (.dld, a gzipped tar read
    /// through ltyDld), sees what it holds, and sends it to the radio over EFT.
    /// </summary>
    public partial class FormSoftwareDownload : Form
    {
        private string m_PackagePath;
        private bool m_Running;

        public FormSoftwareDownload()
        {
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Blocks every close, including the title-bar button, while a download runs. The Close
            // button is also disabled then.
            e.Cancel = m_Running;
            base.OnFormClosing(e);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Firmware Packages (*.dld)|*.dld|All Files (*.*)|*.*";
                dialog.InitialDirectory = ltyConfigItem.DLDFilePath;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The folder is remembered for the next browse even when the package turns out
                // unreadable.
                ltyConfigItem.DLDFilePath = Path.GetDirectoryName(dialog.FileName);

                // Cleared first, so a package that fails to read leaves Download disabled.
                listBoxContents.Items.Clear();
                buttonDownload.Enabled = false;
                textBoxPackage.Text = dialog.FileName;
                try
                {
                    foreach (string fileName in new ltyDld(dialog.FileName).fileNames)
                    {
                        listBoxContents.Items.Add(fileName);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("This is not a firmware package.\r\n" + ex.Message, "Update Radio Firmware", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The path is set only after the package has been listed without error.
                m_PackagePath = dialog.FileName;
                buttonDownload.Enabled = true;
                labelStatus.Text = "Ready to send the package to the radio.";
            }
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            m_Running = true;
            buttonBrowse.Enabled = false;
            buttonDownload.Enabled = false;
            buttonClose.Enabled = false;
            // The worker gets a copy of the path as it was when the download started.
            string package = m_PackagePath;
            // Runs off the UI thread so the window keeps painting. As a background thread it does
            // not keep the process alive on exit.
            new Thread(() => SendPackage(package)) { IsBackground = true, Name = "LibertySoftwareDownload" }.Start();
        }

        private void SendPackage(string package)
        {
            string message;
            try
            {
                new ltyEFTPacket().DownloadToRadio(package, ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadSoftware, ShowStatus, ltyDBManager.Capabilities.none);
                message = "The firmware package has been sent to the radio.";
            }
            catch (Exception ex)
            {
                message = "Sorry - Liberty PcProgrammer was unable to update the radio firmware.\r\n" + ex.Message;
            }
            // The worker never touches controls; results are posted to the UI thread, which also
            // clears m_Running.
            BeginInvoke((MethodInvoker)delegate
            {
                m_Running = false;
                labelStatus.Text = message;
                buttonBrowse.Enabled = true;
                buttonDownload.Enabled = true;
                buttonClose.Enabled = true;
            });
        }

        private void ShowStatus(ltyEFTOperationStatus status)
        {
            string message = status.Message;
            // Values are read on the calling thread before posting, so the delegate does not
            // depend on status afterwards.
            int percentage = (int)status.PercentageComplete;
            BeginInvoke((MethodInvoker)delegate
            {
                labelStatus.Text = message;
                // Clamped to the bar's range, since setting Value outside Minimum..Maximum throws.
                progressBarDownload.Value = Math.Max(progressBarDownload.Minimum, Math.Min(progressBarDownload.Maximum, percentage));
            });
        }
    }
}
