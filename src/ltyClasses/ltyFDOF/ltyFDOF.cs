using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Liberty.ltyEFT;
using Norvevo.Pc.Liberty.Feature.Database;
using static Liberty.ltyEFT.ltyEFTCommandEnum;

namespace Liberty.ltyClasses.ltyFDOF
{
    /// <summary>
    /// Factory-enabled options: the radio's features and capabilities, read and set over EFT, and
    /// the feature (enabler) database that says which features each radio serial number has.
    /// The database is a SimpleFeatureDatabaseFile encrypted with LibertyCryptoStream. A record's
    /// features are hexadecimal flag bits, bit n standing for ltyFeatureList.E_FeatureType n.
    /// The radio answers FEATURES with "AVAILABLE=name,... ENABLED=name,..." (the names of
    /// ltyFeatureList) and takes SETFEATURES with the names to enable.
    /// </summary>
    public class ltyFDOF
    {
        public delegate void DownloadProgress(int percentComplete);

        private const string AVAILABLE = "AVAILABLE";
        private const string ENABLED = "ENABLED";

        /// <summary>The local copy of the feature database.</summary>
        public static string LocalDatabasePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LibertyFeatures.fdb");

        public ltyFDOF()
        {
        }

        /// <summary>
        /// Sets the available and enabled flags of featureList from the radio. Returns false when
        /// the radio's answer holds no feature table; throws an EFTException when the radio
        /// refuses or does not answer.
        /// </summary>
        public bool GetRadioFeaturesAndCapabilities(ltyFeatureList featureList)
        {
            bool available = false, enabled = false;
            foreach (string entry in ltyEFTPacket.SendCommand(E_EFT_Originator.E_PcP, E_EFT_Command.E_CMD_GetFeatures).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int separator = entry.IndexOf('=');
                if (separator < 0)
                {
                    continue;
                }
                string table = entry.Substring(0, separator);
                List<string> names = new List<string>(entry.Substring(separator + 1).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                foreach (ltyFeatureItem item in featureList.myFeatureList)
                {
                    if (table == AVAILABLE)
                    {
                        item.AvailableInRadio = names.Contains(item.Name);
                        available = true;
                    }
                    else if (table == ENABLED)
                    {
                        item.EnabledInRadio = names.Contains(item.Name);
                        enabled = true;
                    }
                }
            }
            return available && enabled;
        }

        /// <summary>
        /// Enables in the radio the features that the local feature database gives for the radio
        /// serial number rsn (its digits are the database serial number).
        /// </summary>
        public void SetRadioFeatures(string rsn)
        {
            int serialNumber;
            if (!int.TryParse(Regex.Replace(rsn ?? string.Empty, @"\D", string.Empty), out serialNumber))
            {
                throw new ArgumentException("Not a radio serial number: '" + rsn + "'");
            }

            SimpleFeatureDatabaseFile database;
            using (FileStream stream = File.OpenRead(LocalDatabasePath))
            {
                database = ReadDatabase(stream);
            }

            foreach (FeatureRecord record in database.featureDatabase.featureRecords)
            {
                if (record.serialNumber == serialNumber)
                {
                    ulong flags = ulong.Parse(record.features.Trim(), NumberStyles.HexNumber);
                    List<string> names = new List<string>();
                    foreach (ltyFeatureItem item in new ltyFeatureList().myFeatureList)
                    {
                        if ((flags & (1UL << (int)item.Type)) != 0)
                        {
                            names.Add(item.Name);
                        }
                    }
                    ltyEFTPacket.SendCommand(E_EFT_Originator.E_PcP, E_EFT_Command.E_CMD_SetFeatures, string.Join(",", names.ToArray()));
                    return;
                }
            }
            throw new KeyNotFoundException("Radio serial number " + rsn + " is not in the feature database");
        }

        /// <summary>
        /// True when the local feature database has the same header (version and date) as the
        /// one at ltyConfigItem.FeatureDatabaseLocation. A missing or unreadable local copy is not
        /// current.
        /// </summary>
        public bool IsLocalEnablerDatabaseCurrent()
        {
            Header local;
            try
            {
                using (FileStream stream = File.OpenRead(LocalDatabasePath))
                {
                    local = ReadDatabase(stream).header;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return local.Equals(ReadDatabase(new MemoryStream(ReadLatestDatabase(null))).header);
        }

        /// <summary>
        /// Fetches the feature database from ltyConfigItem.FeatureDatabaseLocation and, once it
        /// reads correctly, keeps it as the local copy.
        /// </summary>
        public void DownloadEnablerDatabase(DownloadProgress progress)
        {
            byte[] latest = ReadLatestDatabase(progress);
            ReadDatabase(new MemoryStream(latest));
            File.WriteAllBytes(LocalDatabasePath, latest);
        }

        private static SimpleFeatureDatabaseFile ReadDatabase(Stream encrypted)
        {
            using (Stream plain = LibertyCryptoStream.decrypt(encrypted))
            {
                return SimpleFeatureDatabaseFile.loadFileFromStream(plain);
            }
        }

        private static byte[] ReadLatestDatabase(DownloadProgress progress)
        {
            string location = ltyConfigItem.FeatureDatabaseLocation;
            if (location == string.Empty)
            {
                throw new InvalidOperationException("No location is set for the feature database");
            }

            WebRequest request = WebRequest.Create(new Uri(location));
            if (request is FtpWebRequest)
            {
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                ((FtpWebRequest)request).UseBinary = true;
                ((FtpWebRequest)request).KeepAlive = false;
            }

            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (MemoryStream output = new MemoryStream())
            {
                long length = response.ContentLength;
                byte[] buffer = new byte[8192];
                int count;
                if (progress != null)
                {
                    progress(0);
                }
                while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, count);
                    if (progress != null && length > 0)
                    {
                        progress((int)Math.Min(100, output.Length * 100 / length));
                    }
                }
                if (progress != null)
                {
                    progress(100);
                }
                return output.ToArray();
            }
        }
    }
}
