using System;
using System.Net.Sockets;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using System.Net.Security;

namespace FTP
{
/// <summary>
/// The FileXfer class provides us a mechanism to monitor a given file transfer.  It provides properties
/// for determining the file size, bytes transferred and the percent complete.
/// </summary>
public class FileXfer
{
    /// <summary>
    /// The transfer takes over both streams and closes them itself once PumpData sees the end, so
    /// callers keep pumping until then.
    /// </summary>
    public FileXfer(bool uploading, long fileSize, FileStream fileStream, SslStream dataStream)
    {
        m_Uploading     = uploading;
        m_FileSize      = fileSize;
        FileSize        = fileSize;
        m_File_Stream   = fileStream;
        m_Data_Stream   = dataStream;
    }

    public long FileSize { get; private set; }
    public long BytesTransferred { get; private set; }
    /// <summary>
    /// Integer percent, truncated: 1,024 of 4,096 bytes gives 100 * 1024 / 4096 = 25. An empty file
    /// reports 100 so it shows as finished.
    /// </summary>
    public int PercentDone { 
        get {
            int percentDone;
            
            if (m_FileSize > 0) 
            {
                percentDone = Convert.ToInt32(100 * BytesTransferred / m_FileSize);
            } 
            else 
            {
                percentDone = 100;
            }

            return percentDone;
        } 
    }

    /// <summary>
    /// Each call moves at most one 4,096-byte block. DoEvents keeps the form responsive between
    /// blocks because the pumping runs on the UI thread.
    /// </summary>
    public void PumpData()
    {
        Application.DoEvents();

        if (m_Uploading) 
        {
            m_AdditionalBytes = m_File_Stream.Read(m_Buffer, 0, m_Buffer.Length);
            if (m_AdditionalBytes > 0) 
            {
                m_Data_Stream.Write(m_Buffer, 0, m_AdditionalBytes);
                BytesTransferred += m_AdditionalBytes;
            }
            // A read shorter than the buffer is taken as end of file, so the data stream is closed
            // after the final partial block.
            if (m_AdditionalBytes < m_Buffer.Length) 
            {
                //done writing/uploading to the stream, close the file and stream
                m_File_Stream.Close();
                m_Data_Stream.Close();
            }

        } 
        else 
        {
            m_AdditionalBytes = m_Data_Stream.Read(m_Buffer, 0, m_Buffer.Length);
            if (m_AdditionalBytes > 0) 
            {
                m_File_Stream.Write(m_Buffer, 0, m_AdditionalBytes);
                BytesTransferred += m_AdditionalBytes;
            }
            // The end of a download is judged by the size from the SIZE reply, or by the stream
            // ending first. A zero-byte file closes on the first call.
            if (m_AdditionalBytes == 0 || BytesTransferred >= m_FileSize) 
            {
                //done reading the stream, close the file and stream. 
                m_File_Stream.Close();
                m_Data_Stream.Close();
            }
        }
    }

    private bool m_Uploading;
    private long m_FileSize;
    private int m_AdditionalBytes;
    private byte[] m_Buffer = new byte[4096];
    private FileStream m_File_Stream;
    private SslStream m_Data_Stream;
}

/// <summary>
/// FTPS is a library that provides a simple interface for performing FTP transfers over SSL.
/// </summary>
public class FTPS
{

    /// <summary>
    /// Connects to the FTP server, switches the command channel to SSL and logs in.
    /// The server URL is used as the name of the certificate to validate.
    /// </summary>
    /// <param name="username">user name to use while establishing the connection</param>
    /// <param name="password">password to use while establishing the connection</param>
    /// <param name="serverURL">target IP address in the form of a string</param>
    /// <param name="serverEndPoint">target IP end point for the connection</param>
    public void Connect(string username, string password, string serverURL, IPEndPoint serverEndPoint)
    {
        if (serverEndPoint == null)
            throw new Exception("Unable to Connect - IPEndPoint not Specified.");
        if ((username.Length == 0) || (password.Length == 0))
            throw new Exception("Unable to Connect - Incomplete User Credentials.");

        m_CertificateName = serverURL;
        m_ServerEndPoint = serverEndPoint;

        // IPv4 only, with 3,000 ms send and receive timeouts on the command channel.
        CommandSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        CommandSocket.ReceiveTimeout = 3000;
        CommandSocket.SendTimeout = 3000;
        CommandSocket.Connect(m_ServerEndPoint);

        Command_Stream = new NetworkStream(CommandSocket);
        // The greeting and the AUTH TLS reply are read in clear, because no TLS has been
        // negotiated yet.
        ReadResponse(false);

        //warm greeting, now switch to SSL
        if (ResponseCode != 220) 
            throw new Exception(ResponseString);

        SendCommand("AUTH TLS", false);

        // This wraps a second NetworkStream over the same socket. From here on, commands must go
        // with onSecureChannel true.
        SSL_Command_Stream = new SslStream(new NetworkStream(CommandSocket));
        // The name must match the server certificate, or authentication throws.
        SSL_Command_Stream.AuthenticateAsClient(m_CertificateName);

        SendCommand("USER " + username, true);
        switch(ResponseCode) 
        {
            // 331 means a password is needed, and 230 means the user is already logged in.
            case 331:
                SendCommand("PASS " + password, true);
                if (ResponseCode != 230)
                    throw new Exception(ResponseString);
                break;
            case 230:
                break;
            default:
                SSL_Command_Stream.Close();
                SSL_Command_Stream = null;
                SendCommand("QUIT", false);
                CommandSocket.Close();
                CommandSocket = null;
                throw new Exception(ResponseString);
        }

    }

    /// <summary>
    /// closes out the data connection and file stream
    /// </summary>
    public void DisconnectData()
    {
        if (LocalFileStream != null) 
        {
            LocalFileStream.Close();
            LocalFileStream = null;
        }
        // Closing the data channel first lets the server finish the transfer and send its
        // completion reply, which is read next on the secure channel.
        CloseDataSocket();
        ReadResponse(true);
        // Clears the stored reply once the transfer reply is consumed.
        ResponseCode = 200;
        ResponseString = "";
    }

    /// <summary>
    /// Sends an FTP quit command and closes the communication socket.  This needs to be done
    /// to terminate the connection and we need to know that we did the disconnect.
    /// </summary>
    public void Quit()
    {
        // Needs the secure command stream, so this is only valid after Connect has succeeded.
        SendCommand("QUIT", true);
        SSL_Command_Stream.Close();
        SSL_Command_Stream = null;

        if (CommandSocket != null) 
        {
            if (CommandSocket.Connected)
                CommandSocket.Close();
            CommandSocket = null;
        }
    }

    /// <summary>
    /// Performs the FTP transfer commands to upload a given file.  Returns an object that can be used
    /// to monitor the progress of the file transfer. Opens a file connection for the corresponding transfer.
    /// Is also necessary to call close.
    /// </summary>
    /// <param name="localFile">local file name to upload</param>
    /// <param name="remoteFilePath">remote file path going to be</param>
    /// <param name="remoteFileName">remote file name going to be</param>
    /// <returns></returns>
    public FileXfer Upload(string localFile, string remoteFilePath, string remoteFileName)
    {
        OpenDataSocket(remoteFilePath);

        FileInfo fileInfo = new FileInfo(localFile);
        if (fileInfo.Exists) 
        {
            try 
            {
                LocalFileStream = fileInfo.OpenRead();
            }
            catch(Exception e) 
            {
                throw new Exception("Unable to Read Local File: " + e.Message);
            }
        } 
        else 
        {
            throw new Exception("Local File Not Found");
        }

        // This object and the returned FileXfer share LocalFileStream and SSL_Data_Stream, so
        // either side may close them.
        FileXfer fileXfer = new FileXfer(true, fileInfo.Length, LocalFileStream, SSL_Data_Stream);
        // The transfer command goes first, because the server starts the TLS handshake on the data
        // connection only after STOR or RETR.
        SendCommand("STOR " + remoteFileName, true);

        SSL_Data_Stream.AuthenticateAsClient(m_CertificateName);

        // Only 125 (data connection already open) or 150 (about to open) is accepted, and any
        // other reply tears down the data channel.
        if (ResponseCode != 125 && ResponseCode != 150) 
        {
            LocalFileStream.Close();
            LocalFileStream = null;
            CloseDataSocket();
            throw new Exception(ResponseString);
        }

        return fileXfer;
    }

    /// <summary>
    /// Performs the FTP transfer commands to download a given remote file.  Returns an object that can be used
    /// to monitor the progress of the file transfer.  Opens a file connection for the corresponding
    /// transfer.  Is also necessary to call close.
    /// </summary>
    /// <param name="localFile">local file path</param>
    /// <param name="remoteFilePath">remote file path</param>
    /// <param name="remoteFileName">remote file name</param>
    /// <returns></returns>
    public FileXfer Download(string localFile, string remoteFilePath, string remoteFileName)
    {
        OpenDataSocket(remoteFilePath);

        long fileSize = 0;
        // A reply like "213 12345" gives Substring(4) = "12345".
        SendCommand("SIZE " + remoteFileName, true);
        if (ResponseCode == 213)
            fileSize = long.Parse(ResponseString.Substring(4));
        else
            throw new Exception(ResponseString);

        FileInfo fileInfo = new FileInfo(localFile);
        try 
        {
            // Create truncates an existing local file.
            LocalFileStream = fileInfo.Create();
        } 
        catch(Exception e) 
        {
            throw new Exception("Unable to Create Local File: " + e.Message);
        }
        FileXfer fileXfer = new FileXfer(false, fileSize, LocalFileStream, SSL_Data_Stream);
        SendCommand("RETR " + remoteFileName, true);

        SSL_Data_Stream.AuthenticateAsClient(m_CertificateName);

        if (ResponseCode != 125 && ResponseCode != 150) 
        {
            LocalFileStream.Close();
            LocalFileStream = null;
            CloseDataSocket();
            throw new Exception(ResponseString);
        }

        return fileXfer;
    }

    /// <summary>
    /// Opens the data socket on the FTP server for the transfer of the file.  This is done by using passive
    /// FTP and requesting a data port from the FTP server.
    /// </summary>
    /// <param name="remoteFilePath"></param>
    public void OpenDataSocket(string remoteFilePath)
    {
        SendCommand("PBSZ 0", true);
        if (ResponseCode != 200)
            throw new Exception(ResponseString);

        SendCommand("PROT P", true);
        if (ResponseCode != 200)
            throw new Exception(ResponseString);

        SendCommand("TYPE I", true);
        if (ResponseCode != 200)
            throw new Exception(ResponseString);

        SendCommand("PASV", true);
        if (ResponseCode != 227)
            throw new Exception(ResponseString);

        string[] digits;

        try
        {
            // The reply carries "(h1,h2,h3,h4,p1,p2)", and the text between the parentheses is
            // split on commas.
            int start = ResponseString.IndexOf('(') + 1;
            int length = ResponseString.IndexOf(')') - start;
            digits = ResponseString.Substring(start, length).Split(',');
        }
        catch(Exception)
        {
            throw new Exception(ResponseString);
        }

        if (digits.Length < 6)
            throw new Exception(ResponseString);

        // Port = p1 * 256 + p2, for example 19,137 gives 4864 + 137 = 5001.
        int dataPort = (int.Parse(digits[4]) << 8) + int.Parse(digits[5]);

        try 
        {
            DataSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Connects to the command channel's address. The host digits of the PASV reply are not
            // used.
            DataSocket.Connect(m_ServerEndPoint.Address, dataPort);
            DataSocket.ReceiveTimeout = 3000;
            DataSocket.SendTimeout = 3000;
            // leaveInnerStreamOpen is true, so closing the SslStream leaves the socket for
            // CloseDataSocket to close.
            SSL_Data_Stream = new SslStream(new NetworkStream(DataSocket), true);

            // Runs inside the try, so a refused CWD is rethrown as a data-connection failure.
            SendCommand("CWD " + remoteFilePath, true);

            if (ResponseCode != 250)
                throw new Exception(ResponseString);
        } 
        catch(Exception e) 
        {
            throw new Exception("Failed to connect for data transfer: " + e.Message);
        }
    }

    /// <summary>
    /// Closes out the data channel by closing the socket or stream
    /// </summary>
    public void CloseDataSocket()
    {
        if (SSL_Data_Stream != null) 
        {
            SSL_Data_Stream.Close();
            SSL_Data_Stream = null;
        }

        if ( DataSocket != null ) 
        {
            if (DataSocket.Connected) 
            {
                DataSocket.Close();
            }

            DataSocket = null;
        }
    }

    /// <summary>
    /// Reads the response on the command channel and parses the response into code and string 
    /// value.
    /// </summary>
    /// <param name="secureChannel"></param>
    public void ReadResponse(bool secureChannel)
    {
        bool messageReceived = false;
        bool endOfLineFound = false;
        string serverMessage = "";
        string line = "";

        while(messageReceived == false) 
        {
            int sleepCounter = 0;
            // Reads 128-byte chunks until the text held so far contains a newline. Text after the
            // newline is kept for the next line.
            while(endOfLineFound == false) 
            {
                if (line.IndexOf('\n') < 0)
                {
                    byte[] buffer = new byte[128];
                    int bytesRead = 0;
                    if (secureChannel)
                        bytesRead = SSL_Command_Stream.Read(buffer,0,128);
                    else 
                        bytesRead = Command_Stream.Read(buffer,0,128);

                    string serverResponse = Encoding.ASCII.GetString(buffer,0,bytesRead);
                    line += serverResponse;
                }
                int found = line.IndexOf('\n');

                if (found >= 0) 
                {
                    endOfLineFound = true;
                    serverMessage = line.Substring(0, found);
                    line = line.Substring(found + 1);
                }
                else
                {
                    // Waits 100 ms after each chunk with no newline, and throws once more than
                    // 5,000 ms have built up for one line.
                    Thread.Sleep(100);
                    sleepCounter += 100;
                    if (sleepCounter > 5000)
                        throw new Exception("Command stream timed-out waiting for server to respond.");
                }
            }

            endOfLineFound = false;

            // Lines that don't start with three digits and a space, such as "220-..." continuation
            // lines, are skipped until the final reply line arrives.
            Match match = Regex.Match(serverMessage, "^[0-9]{3} ");
            if (match.Success) 
            {
                ResponseString = serverMessage;
                ResponseCode = uint.Parse(serverMessage.Substring(0,3));
                messageReceived = true;
                Application.DoEvents();
            }
        }
    }

    /// <summary>
    /// Sends a command directly to the command channel on the server.  secureChannel indicates whether
    /// or not we're requesting the command to be sent over the secured or regular stream/connection
    /// </summary>
    /// <param name="sCommand"></param>
    /// <param name="onSecureChannel"></param>
    public void SendCommand(string sCommand, bool onSecureChannel)
    {
        Byte[] cmdBytes = Encoding.ASCII.GetBytes((sCommand + "\r\n").ToCharArray());
        //send out the command and a carriage return
        if (onSecureChannel)   
            SSL_Command_Stream.Write(cmdBytes, 0, cmdBytes.Length);
        else
            Command_Stream.Write(cmdBytes, 0, cmdBytes.Length);

        // Every command waits for its reply, so ResponseCode holds this command's code when the
        // method returns.
        ReadResponse(onSecureChannel);
    }

    private string m_CertificateName;
    private IPEndPoint m_ServerEndPoint;
    /// <summary>
    /// Static, so the last reply is shared by every FTPS instance in the process.
    /// </summary>
    private static uint ResponseCode;
    private static string ResponseString;
    private Socket CommandSocket;
    private NetworkStream Command_Stream;       
    private SslStream SSL_Command_Stream;       
    private SslStream SSL_Data_Stream;          
    private Socket DataSocket;
    private FileStream LocalFileStream;
}

}
