using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Liberty.ltyClasses;
using Liberty.ltyEFT;
using Xunit;

namespace Liberty.Tests
{
    /// <summary>
    /// The stand-in radio (stubs/Radio), started on free 127.0.0.1 ports with serial number
    /// LR123456; RadioIP and the EFT command port point at it.
    /// </summary>
    public class TestRadio : IDisposable
    {
        /// <summary>
        /// Both ports are picked when the fields initialise, before the constructor body runs.
        /// </summary>
        public readonly int Port = FreePort(SocketType.Dgram, ProtocolType.Udp);
        public readonly int FtpPort = FreePort(SocketType.Stream, ProtocolType.Tcp);
        /// <summary>The lines the radio printed: the commands it was sent.</summary>
        public readonly List<string> Output = new List<string>();
        private readonly Process radio;

        public TestRadio(string arguments)
        {
            ltyConfigItem.RadioIP = "127.0.0.1";
            // The value is read back, so a setter that rewrites the address fails here.
            Assert.Equal("127.0.0.1", ltyConfigItem.RadioIP); // never send anywhere else
            ltyEFTPacket.CommandPort = Port;
            radio = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --ftp-port {2} --rsn LR123456 {3}",
                typeof(Radio.Program).Assembly.Location, Port, FtpPort, arguments))
            { UseShellExecute = false, RedirectStandardOutput = true });
            var ready = new ManualResetEventSlim();
            radio.OutputDataReceived += (s, e) =>
            {
                // Null Data marks the end of the output stream.
                if (e.Data == null) return;
                // The ready line is recorded in Output as well.
                if (e.Data.StartsWith("Radio ready")) ready.Set();
                lock (Output) Output.Add(e.Data);
            };
            radio.BeginOutputReadLine();
            // The radio gets 20 s to print its ready line.
            Assert.True(ready.Wait(20000), "the stand-in radio did not start");
        }

        public virtual void Dispose()
        {
            // WaitForExit lets the ports and served files go before the next radio starts.
            radio.Kill();
            radio.WaitForExit();
            radio.Dispose();
        }

        /// <summary>
        /// Port 0 lets the system pick a free port. The socket closes on return, so another process
        /// could take the port before the radio binds it.
        /// </summary>
        internal static int FreePort(SocketType type, ProtocolType protocol)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, type, protocol))
            {
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)socket.LocalEndPoint).Port;
            }
        }
    }
}
