#pragma warning disable 0219
using System.Windows.Forms;
using Microsoft.Win32;

namespace Liberty.ltyClasses
{
	/// <summary>
	/// Keeps the last radio IP and file folders under an Options subkey of LocalMachine. Writing
	/// there can need elevated rights.
	/// </summary>
	public class ltyConfigItem
	{
        private const int DEFAULT_SYNC_INTERVAL_MINS = 5;
        private const int DEFAULT_SYNC_RETRY_INTERVAL_MINS = 1;
        private const int DEFAULT_EMAIL_ACCT = 0;

        /// <summary>
        /// Registry key name that holds the previously user-selected IP (was Comm port before).
        /// </summary>
        private const string REGKEY_RADIO_IP = "RadioIP";

        /// <summary>
        /// Registry key name that holds the previously user-selected folder for configuration
        /// and Gn files.
        /// </summary>
        private const string REGKEY_CONFIG_FOLDER = "ConfigFileFolder";

        /// <summary>
        /// Registry key name that holds the previously user-selected folder for DLD files.
        /// </summary>
        private const string REGKEY_DLD_FOLDER = "DldFileFolder";

        /// <summary>
        /// Registry key name that holds where the latest feature database is fetched from.
        /// </summary>
        private const string REGKEY_FEATURE_DATABASE_LOCATION = "FeatureDatabaseLocation";

        /// <summary>
        /// Previously user-selected radio IP stored in the registry, or the default IP
        /// if none has been stored.
        /// </summary>
        public static string RadioIP
        {
            get 
            {
                // A missing key and a stored empty value both return the built-in default IP.
                string configFileFolder = LoadFromRegistry(REGKEY_RADIO_IP);
                if (configFileFolder == string.Empty)
                {
                    return ("192.168.9.168");
                }
                return configFileFolder;
            }
		    set 
            {
                SaveToRegistry(REGKEY_RADIO_IP, value);
            }
		}
        /// <summary>
        /// Returns an empty string when no folder has been stored.
        /// </summary>
        public static string DLDFilePath
        {
            get
            {
                return LoadFromRegistry(REGKEY_DLD_FOLDER);
            }
            set
            {
                SaveToRegistry(REGKEY_DLD_FOLDER, value);
            }
        }
        /// <summary>
        /// Path or URI (file://, ftp://) of the latest feature database; an empty string when
        /// none has been stored.
        /// </summary>
        public static string FeatureDatabaseLocation
        {
            get
            {
                return LoadFromRegistry(REGKEY_FEATURE_DATABASE_LOCATION);
            }
            set
            {
                SaveToRegistry(REGKEY_FEATURE_DATABASE_LOCATION, value);
            }
        }
        public static string ConfigFilePath
        {
            get
            {
                return LoadFromRegistry(REGKEY_CONFIG_FOLDER);
            }
            set
            {
                SaveToRegistry(REGKEY_CONFIG_FOLDER, value);
            }
        }

        private static bool SaveToRegistry(string keyName, string keyValue)
        {
            bool retVal = false;

            Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.LocalMachine;
            myKey = myKey.CreateSubKey(@"Software\Norvevo Communications\Liberty PcProgrammer\Options");

            if (myKey == null)
            {
                myKey = myKey.CreateSubKey(@"Software\Norvevo Communications\Liberty PcProgrammer\Options");
            }
            else
            {
                myKey.SetValue(keyName, keyValue);
            }
            myKey.Close();

            return retVal;
        }

        /// <summary>
        /// Returns string.Empty when the subkey or the value is absent. GetValue gives null for an
        /// absent name, and the exception from ToString is caught.
        /// </summary>
        private static string LoadFromRegistry(string keyName)
        {
            //load stored value from registry
            Microsoft.Win32.RegistryKey myKey = Microsoft.Win32.Registry.LocalMachine;
            myKey = myKey.OpenSubKey(@"Software\Norvevo Communications\Liberty PcProgrammer\Options");

            if (myKey != null)
            {
                try
                {
                    return myKey.GetValue(keyName).ToString();
                }
                catch { }

                myKey.Close();
            }

            return string.Empty;
        }

		public ltyConfigItem()
		{
		}

    }
}
