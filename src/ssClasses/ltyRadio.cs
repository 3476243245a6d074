using System;
using System.Text;

using System.Net.NetworkInformation;
using OpenFTP;
using Liberty.ltyClasses;
using Liberty.ltyEFT;

namespace Liberty.ssClasses
{
    static class ltyRadio
    {
        /// <summary>
        /// Test if the radio is connected
        /// </summary>
        /// <returns>true if connected, false otherwise</returns>
        public static bool IsConnected()
        {
            bool retVal = false;

            Ping pingSender = new Ping();

            // Use default options, no special option fragment packets at the router.
            PingOptions options = new PingOptions();
            options.DontFragment = true;

            // Create a buffer of 32 bytes of data to be sent
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            int timeout = 5;

            try
            {
                // Send the ping with a timeout of 5 milliseconds.
                PingReply reply = pingSender.Send(ltyConfigItem.RadioIP, timeout, buffer, options);

                // Check return status
                if (reply.Status == IPStatus.Success)
                    retVal = true;
            } //try
            catch (Exception e)
            {
#if DEBUG
                ltyDebug.ltyDebugConsole.PrintLine("{0}::IsConnected {1}", "ltyRadio", e.Message);
#endif
            } //catch

            return retVal;
        }//isConnected

        /// <summary>
        /// Retrieves the radio serial number programmed into the Datablock.
        /// Retrieving of RSN is done through EFT Protocol.
        /// </summary>
        public static string GetSerialNumber()
        {
            string sn = string.Empty;
            try
            {
                ltyEFTPacket eftPacket = new ltyEFTPacket();
                eftPacket.EFT_GetRSN(ltyEFTCommandEnum.E_EFT_Originator.E_PcP, out sn);
            }
            catch
            {
            }

            return sn;
        }

        public static bool isReady()
        {
            return IsConnected() && canFtp();
        }


        public static bool canFtp()
        {
            bool retVal = false;
            try
            {
                //Connect to FTP server
                OpenFTP.FTP myFTP = new OpenFTP.FTP();

                string sRadioIP = ltyConfigItem.RadioIP;
                string sLoginID = " ";//we need space, otherwise null string will be used by liberty later
                myFTP.Connect(sRadioIP, sLoginID, "");

                retVal = true;

            } //try
            catch
            {
            } //catch

            return retVal;
        }


    }
}
