// Stand-in for the OpenFTP library's FTP client class (OpenFTP.FTP), which no package registry
// serves. Only the members that Liberty calls are here; each hands on to .NET's FtpWebRequest.
using System;
using System.IO;
using System.Net;

namespace OpenFTP
{
    public class FTP
    {
        private string m_Host;
        private NetworkCredential m_Credentials;

        /// <summary>Control port of the server; 21 unless set before Connect.</summary>
        public int Port { get; set; } = 21;

        /// <summary>
        /// Logs in to the server (and asks for the working directory); throws when the server
        /// does not answer or refuses the login.
        /// </summary>
        public void Connect(string host, string user, string pass)
        {
            m_Host = host;
            m_Credentials = new NetworkCredential(user, pass);
            using (Request("", WebRequestMethods.Ftp.PrintWorkingDirectory).GetResponse())
            {
            }
        }

        /// <summary>Sends localFile to the server as remoteFile.</summary>
        public void UploadFile(string localFile, string remoteFile)
        {
            FtpWebRequest request = Request(remoteFile, WebRequestMethods.Ftp.UploadFile);
            using (Stream input = File.OpenRead(localFile))
            using (Stream output = request.GetRequestStream())
            {
                input.CopyTo(output);
            }
            using (request.GetResponse())
            {
            }
        }

        /// <summary>Fetches remoteFile from the server into localFile.</summary>
        public void DownloadFile(string remoteFile, string localFile)
        {
            using (WebResponse response = Request(remoteFile, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream input = response.GetResponseStream())
            using (Stream output = File.Create(localFile))
            {
                input.CopyTo(output);
            }
        }

        public void Disconnect()
        {
            m_Host = null;
        }

        private FtpWebRequest Request(string remoteFile, string method)
        {
            if (m_Host == null)
            {
                throw new InvalidOperationException("Not connected");
            }
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", m_Host, Port, remoteFile).Uri);
            request.Method = method;
            request.Credentials = m_Credentials;
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = false;
            return request;
        }
    }
}
