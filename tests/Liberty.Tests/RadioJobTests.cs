using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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

        class TestRadio : IDisposable
        {
            public readonly List<string> Commands = new List<string>();
            readonly Process radio;

            public TestRadio(string version)
            {
                ltyConfigItem.RadioIP = "127.0.0.1";
                Assert.Equal("127.0.0.1", ltyConfigItem.RadioIP); // never send anywhere else
                ltyEFTPacket.CommandPort = FreePort(SocketType.Dgram, ProtocolType.Udp);
                ftpPort = FreePort(SocketType.Stream, ProtocolType.Tcp);
                radio = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --ftp-port {2} --rsn LR123456 --version REV={3} --caps SQLITE,CONFIGPW",
                    typeof(Radio.Program).Assembly.Location, ltyEFTPacket.CommandPort, ftpPort, version))
                { UseShellExecute = false, RedirectStandardOutput = true });
                var ready = new ManualResetEventSlim();
                radio.OutputDataReceived += (s, e) =>
                {
                    if (e.Data == null) return;
                    if (e.Data.StartsWith("Radio ready")) ready.Set();
                    lock (Commands) Commands.Add(e.Data);
                };
                radio.BeginOutputReadLine();
                Assert.True(ready.Wait(20000), "the stand-in radio did not start");
            }

            public void Dispose()
            {
                radio.Kill();
                radio.WaitForExit();
                radio.Dispose();
            }
        }

        static int FreePort(SocketType type, ProtocolType protocol)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, type, protocol))
            {
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)socket.LocalEndPoint).Port;
            }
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
            using (new TestRadio("06.30.05.0007"))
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
            using (var radio = new TestRadio(radioVersion))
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
                    Assert.DoesNotContain(radio.Commands, c => c.StartsWith("EFT PCP DOWNLOAD") || c.StartsWith("EFT PCP UPLOAD"));
                }
                finally { Shut(form); }
            }
        }
    }
}
