// Stands in for the radio (a device) on 127.0.0.1: its EFT command server (one-line text commands
// over UDP, as Liberty's ltyEFTPacket sends them) and its FTP server for configuration files.
// It keeps the serial number, version table and capabilities given on its command line and the
// configuration last downloaded to it (an empty file until the first), and answers from them.
// It also keeps the features its hardware has (--features) and those enabled in it, takes a
// firmware package, and serves a feature database file over its FTP (--feature-db, fetched as
// ftp://127.0.0.1:PORT/NAME).
//
//   mono Radio.exe [--port 50400] [--ftp-port 21] [--rsn SERIAL] [--version NAME=x.y.z ...]
//                  [--caps SQLITE,ENCRYPTED,CONFIGPW,HIDELOCK] [--features TRUNK,AES,...]
//                  [--feature-db FILE]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Radio
{
    public static class Program
    {
        private const string DOWNLOAD_FILE = "download.cfg";
        private const string UPLOAD_FILE = "upload.cfg";
        private const string SOFTWARE_FILE = "software.dld";

        private static readonly object Lock = new object();
        private static string SerialNumber = "LR000001";
        private static readonly List<KeyValuePair<string, string>> Versions = new List<KeyValuePair<string, string>>();
        private static List<string> Capabilities = new List<string> { "SQLITE", "ENCRYPTED", "CONFIGPW", "HIDELOCK" };
        private static string PcpVersion = string.Empty;
        private static byte[] Configuration;                                  // last configuration downloaded
        private static byte[] Software;                                       // last firmware package downloaded
        private static List<string> AvailableFeatures = new List<string>();
        private static string EnabledFeatures = string.Empty;
        private static readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();  // the FTP area
        private static int FtpPort = 21;

        public static int Main(string[] args)
        {
            int udpPort = 50400;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": udpPort = int.Parse(args[i + 1]); break;
                    case "--ftp-port": FtpPort = int.Parse(args[i + 1]); break;
                    case "--rsn": SerialNumber = args[i + 1]; break;
                    case "--features": AvailableFeatures = args[i + 1].Split(',').ToList(); break;
                    case "--feature-db": Files[Path.GetFileName(args[i + 1])] = File.ReadAllBytes(args[i + 1]); break;
                    case "--caps": Capabilities = args[i + 1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(); break;
                    case "--version":
                        string[] pair = args[i + 1].Split('=');
                        Versions.Add(new KeyValuePair<string, string>(pair[0], pair[1]));
                        break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (Versions.Count == 0)
            {
                Versions.Add(new KeyValuePair<string, string>("REV", "06.30.05.0007"));
            }

            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
            TcpListener ftp = new TcpListener(IPAddress.Loopback, FtpPort);
            ftp.Start();
            new Thread(() => ServeFtp(ftp)) { IsBackground = true }.Start();
            Console.WriteLine("Radio ready: EFT udp 127.0.0.1:{0}, FTP 127.0.0.1:{1}, RSN {2}", udpPort, FtpPort, SerialNumber);

            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagram;
                try
                {
                    datagram = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue; // a refused answer to an earlier sender
                }
                string line = Encoding.ASCII.GetString(datagram).Trim();
                string reply;
                lock (Lock)
                {
                    reply = Answer(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
                Console.WriteLine("EFT {0} -> {1}", line, reply);
                byte[] answer = Encoding.ASCII.GetBytes(reply + "\n");
                udp.Send(answer, answer.Length, from);
            }
        }

        /// <summary>Answers one EFT command line: "OK [data]" or "ERR text".</summary>
        private static string Answer(string[] words)
        {
            const string BAD_SYNTAX = "ERR Incorrect command syntax";
            if (words.Length < 2 || words[0] != "PCP")
            {
                return BAD_SYNTAX;
            }
            string[] arguments = words.Skip(2).ToArray();
            switch (words[1])
            {
                case "RSN":
                    return "OK " + SerialNumber;
                case "VERSION":
                    return "OK " + string.Join(" ", Versions.Select(v => v.Key + "=" + v.Value));
                case "SETVERSION":
                    PcpVersion = string.Join(" ", arguments);
                    return "OK";
                case "CAPS":
                    return ("OK " + string.Join(" ", Capabilities)).TrimEnd();
                case "FEATURES":
                    return "OK AVAILABLE=" + string.Join(",", AvailableFeatures) + " ENABLED=" + EnabledFeatures;
                case "SETFEATURES":
                    EnabledFeatures = arguments.FirstOrDefault() ?? string.Empty;
                    return "OK";
                case "DOWNLOAD":
                    if (arguments.FirstOrDefault() == "SOFTWARE")
                    {
                        Files.Remove(SOFTWARE_FILE);
                        return "OK " + FtpPort + " " + SOFTWARE_FILE;
                    }
                    // Plain text is always taken; other formats and capabilities only when listed.
                    if (arguments.Length == 0 || (arguments[0] != "PLAIN" && !Capabilities.Contains(arguments[0])))
                    {
                        return BAD_SYNTAX;
                    }
                    string missing = arguments.Skip(1).FirstOrDefault(c => !Capabilities.Contains(c));
                    if (missing != null)
                    {
                        return "ERR Capability not supported: " + missing;
                    }
                    Files.Remove(DOWNLOAD_FILE);
                    return "OK " + FtpPort + " " + DOWNLOAD_FILE;
                case "UPLOAD":
                    Files[UPLOAD_FILE] = Configuration ?? new byte[0];  // none downloaded yet: an empty file
                    return "OK " + FtpPort + " " + UPLOAD_FILE;
                case "DONE":
                    string file = arguments.FirstOrDefault();
                    if (file == DOWNLOAD_FILE && Files.ContainsKey(DOWNLOAD_FILE))
                    {
                        Configuration = Files[DOWNLOAD_FILE];
                    }
                    else if (file == SOFTWARE_FILE && Files.ContainsKey(SOFTWARE_FILE))
                    {
                        Software = Files[SOFTWARE_FILE];
                    }
                    else if (file != UPLOAD_FILE)
                    {
                        return "ERR No file received";
                    }
                    Files.Remove(file);
                    return "OK";
                default:
                    return BAD_SYNTAX;
            }
        }

        private static void ServeFtp(TcpListener listener)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => FtpSession(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>A minimal FTP server: any login, passive mode, binary RETR/STOR/SIZE on the FTP area.</summary>
        private static void FtpSession(TcpClient client)
        {
            TcpListener passive = null;
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    Action<string> send = text =>
                    {
                        byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
                        stream.Write(bytes, 0, bytes.Length);
                    };
                    send("220 Radio FTP ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string name = space < 0 ? string.Empty : Path.GetFileName(line.Substring(space + 1).Trim().TrimEnd('/'));
                        byte[] content;
                        switch (verb)
                        {
                            case "USER": send("331 Password required"); break;
                            case "PASS": send("230 Logged in"); break;
                            case "SYST": send("215 UNIX Type: L8"); break;
                            case "PWD": send("257 \"/\" is the current directory"); break;
                            case "CWD": send("250 Directory changed"); break;
                            case "TYPE": case "OPTS": case "NOOP": send("200 OK"); break;
                            case "PASV":
                                passive = new TcpListener(IPAddress.Loopback, 0);
                                passive.Start();
                                int port = ((IPEndPoint)passive.LocalEndpoint).Port;
                                send(string.Format("227 Entering Passive Mode (127,0,0,1,{0},{1})", port / 256, port % 256));
                                break;
                            case "SIZE":
                                lock (Lock) { Files.TryGetValue(name, out content); }
                                send(content == null ? "550 No such file" : "213 " + content.Length);
                                break;
                            case "RETR":
                                lock (Lock) { Files.TryGetValue(name, out content); }
                                if (content == null || passive == null) { send("550 No such file"); break; }
                                send("150 Opening data connection");
                                using (TcpClient data = passive.AcceptTcpClient())
                                {
                                    data.GetStream().Write(content, 0, content.Length);
                                }
                                passive.Stop(); passive = null;
                                send("226 Transfer complete");
                                break;
                            case "STOR":
                                if (passive == null) { send("425 Use PASV first"); break; }
                                send("150 Opening data connection");
                                using (TcpClient data = passive.AcceptTcpClient())
                                using (MemoryStream received = new MemoryStream())
                                {
                                    data.GetStream().CopyTo(received);
                                    lock (Lock) { Files[name] = received.ToArray(); }
                                }
                                passive.Stop(); passive = null;
                                send("226 Transfer complete");
                                break;
                            case "QUIT": send("221 Bye"); return;
                            default: send("502 Command not implemented"); break;
                        }
                    }
                }
            }
            catch (IOException)
            {
                // the client went away
            }
            finally
            {
                if (passive != null) passive.Stop();
            }
        }
    }
}
