using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyEFT;
using Liberty.ssClasses;
using Xunit;
using static Liberty.Tests.MainWindowTests;

namespace Liberty.Tests
{
    /// <summary>
    /// The radio jobs of the main window, as Program starts it, against a stand-in radio
    /// (stubs/Radio) started here on 127.0.0.1.
    /// </summary>
    public class RadioJobTests
    {
        static int ftpPort;

        // ltyRadio.canFtp, the readiness check, logs in on FTP port 21 of RadioIP. .NET's own
        // registry of request prefixes sends that login (ftp://127.0.0.1/: port 21 goes unwritten)
        // to the test radio's FTP port; the transfers use the port that the radio names.
        class ToTestRadio : IWebRequestCreate
        {
            public WebRequest Create(Uri uri) => WebRequest.CreateDefault(new UriBuilder(uri) { Port = ftpPort }.Uri);
        }

        static RadioJobTests()
        {
            WebRequest.RegisterPrefix("ftp://127.0.0.1/", new ToTestRadio());
        }

        /// <summary>A stand-in radio of the given version, with the readiness check's login sent to it.</summary>
        static TestRadio StartRadio(string version)
        {
            var radio = new TestRadio("--version REV=" + version + " --caps SQLITE,CONFIGPW");
            ftpPort = radio.FtpPort;
            return radio;
        }

        /// <summary>Runs a radio job, answering its message boxes and continuing past the unit-ID screen.</summary>
        static List<string> RunJob(FormMain form, string menuItem)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form unitIds in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "FormUnitId").ToList())
                    ((Button)unitIds.Controls.Find("buttonUnitIdScreenContinueDownload", true)[0]).PerformClick();
            };
            timer.Start();
            try { return AnswerMessageBoxes(() => Click(form, menuItem)); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void ConfigurationDownloadedAndUploadedAgainIsTheSame()
        {
            using (StartRadio("06.30.05.0007"))
            {
                var form = StartMainWindow();
                try
                {
                    var db = Field<ltyDBManager>(form, "myAppDBManager");
                    Click(form, "toolStripMenuItemFileNew");
                    Assert.Empty(RunJob(form, "toolStripMenuItemDownload"));
                    string sent = db.myRadioDataSetGlobal.GetXml();

                    Assert.Empty(RunJob(form, "toolStripMenuItemUpload"));
                    Assert.True(ltyGlobalConfig.gcAppState.IsOpen());
                    Assert.Equal(sent, db.myRadioDataSetGlobal.GetXml());
                }
                finally { Shut(form); }
            }
        }

        [Theory]
        [InlineData("06.20.05.0007", false, "Incompatible version!")]   // on the download blacklist
        [InlineData("06.30.05.0007", true, "BEE00")]                    // a trunking WACN, and no licence
        public void DownloadIsRefusedBeforeAnythingIsSent(string radioVersion, bool trunking, string refusal)
        {
            using (var radio = StartRadio(radioVersion))
            {
                var form = StartMainWindow();
                try
                {
                    var db = Field<ltyDBManager>(form, "myAppDBManager");
                    Click(form, "toolStripMenuItemFileNew");
                    if (trunking)
                    {
                        var network = db.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All)[0];
                        network.SetTrunkingCapable(true);
                        network.SetTrunkingWACNId(0xBEE00);
                        network.SetTrunkingSystemId(0x123);
                    }
                    Assert.Contains(refusal, Assert.Single(RunJob(form, "toolStripMenuItemDownload")));
                    Assert.DoesNotContain(radio.Output, c => c.StartsWith("EFT PCP DOWNLOAD") || c.StartsWith("EFT PCP UPLOAD"));
                }
                finally { Shut(form); }
            }
        }
    }
}
