using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Liberty.ltyClasses;
using static Liberty.ltyEFT.ltyEFTCommandEnum;

namespace Liberty.ltyEFT
{
    /// <summary>
    /// Client of the radio's EFT protocol. A command is one line of text in a UDP datagram to
    /// ltyConfigItem.RadioIP ("PCP RSN"); the radio answers "OK [data]" or "ERR text". A
    /// configuration file goes over FTP, to or from the FTP port and file name that the radio
    /// names in its answer to DOWNLOAD or UPLOAD, and is closed with DONE.
    /// </summary>
    public class ltyEFTPacket
    {
        public delegate void DisplayStatus(ltyEFTOperationStatus currentStatus);

        /// <summary>UDP port of the radio's EFT command server.</summary>
        public static int CommandPort = 50400;

        /// <summary>How long to wait for the radio's answer to a command, in milliseconds.</summary>
        public static int CommandTimeout = 3000;

        private const string FTP_LOGIN_ID = " "; // as ltyRadio.canFtp: a space, not an empty name

        private ltyEFTOperationStatus m_OperationStatus = new ltyEFTOperationStatus
        {
            Status = E_EFT_Status.E_STAT_Idle,
            Message = string.Empty,
            PercentageComplete = 0,
        };

        public ltyEFTOperationStatus EftOperationStatus
        {
            get { return m_OperationStatus; }
        }

        /// <summary>Reads the radio serial number.</summary>
        public bool EFT_GetRSN(E_EFT_Originator originator, out string rsn)
        {
            rsn = SendCommand(originator, E_EFT_Command.E_CMD_GetRSN);
            return rsn != string.Empty;
        }

        /// <summary>Reads the radio's version table: name (e.g. "REV") to version string.</summary>
        public bool EFT_GetVersion(E_EFT_Originator originator, out Hashtable versions)
        {
            versions = new Hashtable();
            foreach (string entry in Words(SendCommand(originator, E_EFT_Command.E_CMD_GetVersion)))
            {
                int separator = entry.IndexOf('=');
                if (separator > 0)
                {
                    versions[entry.Substring(0, separator)] = entry.Substring(separator + 1);
                }
            }
            return versions.Count > 0;
        }

        /// <summary>Tells the radio the version of the originator's EFT protocol.</summary>
        public bool EFT_SetVersion(E_EFT_Originator originator, string version)
        {
            SendCommand(originator, E_EFT_Command.E_CMD_SetVersion, version);
            return true;
        }

        /// <summary>True when the radio takes encrypted configuration files; false when it does not answer.</summary>
        public bool EFT_SupportsEncryptedSessions()
        {
            List<string> radioCapabilities;
            return TryGetCapabilities(out radioCapabilities)
                && radioCapabilities.Contains(ltyEnumHelper.getDisplayName(E_EFT_FileTranferMode.E_FTM_UploadConfigFileEncrypted));
        }

        /// <summary>
        /// True when the radio takes SQLite configuration files with all of the given capabilities;
        /// false when it does not answer.
        /// </summary>
        public bool EFT_SupportsSqliteSessions(ltyDBManager.Capabilities capabilities)
        {
            List<string> radioCapabilities;
            return TryGetCapabilities(out radioCapabilities)
                && radioCapabilities.Contains(ltyEnumHelper.getDisplayName(E_EFT_FileTranferMode.E_FTM_UploadConfigFileSQLite))
                && CapabilityNames(capabilities).TrueForAll(radioCapabilities.Contains);
        }

        /// <summary>
        /// Sends localFile to the radio as its configuration, in the given format, needing the given
        /// capabilities. Throws an EFTException when the radio
        /// refuses or does not answer.
        /// </summary>
        public bool DownloadToRadio(string localFile, E_EFT_FileTranferMode mode, DisplayStatus displayStatus, ltyDBManager.Capabilities capabilities)
        {
            return Transfer(E_EFT_Command.E_CMD_Download, mode, capabilities, displayStatus, "Sending configuration to the radio",
                (ftp, remoteFile) => ftp.UploadFile(localFile, remoteFile));
        }

        /// <summary>
        /// Reads the radio's configuration into localFile. Throws an EFTException when the radio
        /// refuses or does not answer.
        /// </summary>
        public bool UploadConfigFileFromRadio(string localFile, E_EFT_FileTranferMode mode, DisplayStatus displayStatus, ltyDBManager.Capabilities capabilities)
        {
            return Transfer(E_EFT_Command.E_CMD_Upload, mode, capabilities, displayStatus, "Reading configuration from the radio",
                (ftp, remoteFile) => ftp.DownloadFile(remoteFile, localFile))
                && File.Exists(localFile);
        }

        private bool Transfer(E_EFT_Command command, E_EFT_FileTranferMode mode, ltyDBManager.Capabilities capabilities,
            DisplayStatus displayStatus, string message, Action<OpenFTP.FTP, string> transferFile)
        {
            try
            {
                ReportStatus(displayStatus, E_EFT_Status.E_STAT_InProgress, "Preparing the radio", 0);
                List<string> arguments = CapabilityNames(capabilities);
                arguments.Insert(0, ltyEnumHelper.getDisplayName(mode));

                // The answer names the FTP port and the file: "<port> <file>".
                string[] where = Words(SendCommand(E_EFT_Originator.E_PcP, command, arguments.ToArray()));
                int ftpPort;
                if (where.Length != 2 || !int.TryParse(where[0], out ftpPort))
                {
                    throw new EFTException("Unexpected answer from the radio: " + string.Join(" ", where));
                }

                ReportStatus(displayStatus, E_EFT_Status.E_STAT_InProgress, message, 10);
                OpenFTP.FTP ftp = new OpenFTP.FTP();
                ftp.Port = ftpPort;
                try
                {
                    ftp.Connect(ltyConfigItem.RadioIP, FTP_LOGIN_ID, "");
                    transferFile(ftp, where[1]);
                }
                catch (WebException e)
                {
                    throw new EFTFTPException("File transfer with the radio failed: " + e.Message);
                }
                finally
                {
                    ftp.Disconnect();
                }

                ReportStatus(displayStatus, E_EFT_Status.E_STAT_InProgress, "Finishing", 90);
                SendCommand(E_EFT_Originator.E_PcP, E_EFT_Command.E_CMD_TransferDone, where[1]);
                ReportStatus(displayStatus, E_EFT_Status.E_STAT_Completed, "Complete", 100);
                return true;
            }
            catch (Exception e)
            {
                ReportStatus(displayStatus, E_EFT_Status.E_STAT_Failed, e.Message, m_OperationStatus.PercentageComplete);
                throw;
            }
        }

        private void ReportStatus(DisplayStatus displayStatus, E_EFT_Status status, string message, double percentageComplete)
        {
            m_OperationStatus.Status = status;
            m_OperationStatus.Message = message;
            m_OperationStatus.PercentageComplete = percentageComplete;
            m_OperationStatus.IsCompleted = status == E_EFT_Status.E_STAT_Completed;
            if (displayStatus != null)
            {
                displayStatus(m_OperationStatus);
            }
        }

        private bool TryGetCapabilities(out List<string> radioCapabilities)
        {
            try
            {
                radioCapabilities = new List<string>(Words(SendCommand(E_EFT_Originator.E_PcP, E_EFT_Command.E_CMD_GetCapabilities)));
                return true;
            }
            catch (EFTException)
            {
                radioCapabilities = null;
                return false;
            }
        }

        private static List<string> CapabilityNames(ltyDBManager.Capabilities capabilities)
        {
            return ltyEnumHelper.getDisplayNames<ltyDBManager.Capabilities>((int)capabilities);
        }

        private static string[] Words(string text)
        {
            return text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Sends one command line and returns the data of the radio's "OK" answer. Throws
        /// EFTTimeOutException when no answer comes, EFTUDPServerNotFoundException when the
        /// radio's address refuses the datagram, and EFTException when the radio answers "ERR".
        /// </summary>
        internal static string SendCommand(E_EFT_Originator originator, E_EFT_Command command, params string[] arguments)
        {
            StringBuilder line = new StringBuilder(ltyEnumHelper.getDisplayName(originator) + " " + ltyEnumHelper.getDisplayName(command));
            foreach (string argument in arguments)
            {
                line.Append(' ').Append(argument);
            }

            IPEndPoint radio = new IPEndPoint(IPAddress.Parse(ltyConfigItem.RadioIP), CommandPort);
            string reply;
            using (UdpClient udp = new UdpClient(radio.AddressFamily))
            {
                udp.Client.ReceiveTimeout = CommandTimeout;
                try
                {
                    byte[] datagram = Encoding.ASCII.GetBytes(line + "\n");
                    udp.Send(datagram, datagram.Length, radio);
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    reply = Encoding.ASCII.GetString(udp.Receive(ref sender)).TrimEnd('\r', '\n');
                }
                catch (SocketException e)
                {
                    if (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock)
                    {
                        throw new EFTTimeOutException("The radio did not answer '" + line + "' at " + radio);
                    }
                    throw new EFTUDPServerNotFoundException("No EFT server at " + radio + ": " + e.Message);
                }
            }

            if (reply == "OK")
            {
                return string.Empty;
            }
            if (reply.StartsWith("OK "))
            {
                return reply.Substring(3);
            }
            throw new EFTException("The radio refused '" + line + "': " + (reply.StartsWith("ERR ") ? reply.Substring(4) : reply));
        }
    }
}
