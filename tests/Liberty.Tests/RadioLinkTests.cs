using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using Liberty.ltyClasses;
using Liberty.ltyEFT;
using Liberty.ssClasses;
using Xunit;
using Capabilities = Liberty.ltyClasses.ltyDBManager.Capabilities;

namespace Liberty.Tests
{
    /// <summary>The EFT client against the stand-in radio (stubs/Radio), started here on 127.0.0.1.</summary>
    public class RadioLinkTests : IClassFixture<RadioLinkTests.StandInRadio>
    {
        public class StandInRadio : TestRadio
        {
            /// <summary>
            /// --caps leaves out encryption and hidden locked channels, so requests for them must
            /// fail.
            /// </summary>
            public StandInRadio() : base("--version REV=06.30.05.0007 --version DSP=01.02.03 --caps SQLITE,CONFIGPW") { }
        }

        private readonly StandInRadio radio;

        public RadioLinkTests(StandInRadio radio)
        {
            this.radio = radio;
            // NoRadioListeningGivesTheEftTimeOut points the static port elsewhere. Each new
            // instance sets it back.
            ltyEFTPacket.CommandPort = radio.Port;
        }

        [Fact]
        public void SerialNumberAndVersionTableReadBack()
        {
            Assert.Equal("LR123456", ltyRadio.GetSerialNumber());

            Hashtable versions;
            Assert.True(new ltyEFTPacket().EFT_GetVersion(ltyEFTCommandEnum.E_EFT_Originator.E_PcP, out versions));
            Assert.Equal("06.30.05.0007", versions["REV"]);
            Assert.Equal("01.02.03", versions["DSP"]);
        }

        [Fact]
        public void RadioRefusesAFormatOrCapabilityItLacks()
        {
            string file = Path.GetTempFileName();
            var packet = new ltyEFTPacket();
            Assert.False(packet.EFT_SupportsEncryptedSessions());
            // Neither requested capability is in the radio's caps.
            Assert.False(packet.EFT_SupportsSqliteSessions(Capabilities.configurationPassword | Capabilities.hideLockedChannels));
            var e = Assert.ThrowsAny<EFTException>(() => packet.DownloadToRadio(file,
                ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFileEncrypted, null, Capabilities.none));
            // The radio's own syntax error reaches the caller in the exception message.
            Assert.Contains("Incorrect command syntax", e.Message);
            Assert.ThrowsAny<EFTException>(() => packet.DownloadToRadio(file,
                ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFileSQLite, null, Capabilities.hideLockedChannels));
        }

        [Fact]
        public void NoRadioListeningGivesTheEftTimeOut()
        {
            // This port was freed just now and nothing listens on it, so the command gets no
            // reply.
            ltyEFTPacket.CommandPort = TestRadio.FreePort(SocketType.Dgram, ProtocolType.Udp);
            string rsn;
            Assert.Throws<EFTTimeOutException>(() => new ltyEFTPacket().EFT_GetRSN(ltyEFTCommandEnum.E_EFT_Originator.E_PcP, out rsn));
        }
    }
}
