using System.Security.Cryptography;
using Liberty.ltyClasses;

namespace Liberty.ssClasses
{
    /// <summary>
    /// Application-wide settings and state: the mode switches, the feature switches, the state of
    /// the open configuration and the built-in key material of the configuration files.
    /// </summary>
    public static class ltyGlobalConfig
    {
        public enum E_RADIX_T
        {
            E_RADIX_DECIMAL,
            E_RADIX_HEXADECIMAL
        }

        /// <summary>
        /// The UI states named by the forms. Offline is the state with no configuration open.
        /// </summary>
        public static class E_UIState
        {
            public const ltyAppState.E_LtyAppStates E_Offline = ltyAppState.E_LtyAppStates.E_ConfigClosed;
        }

        // Built-in application key (AES-256) and IV (one 128-bit block) of the encrypted .Lty
        // configuration files and of the key data kept in a configuration. The values were made
        // for this build: files written by other builds do not open with them.
        public static readonly byte[] gcPkArray = new byte[]
        {
            0x70, 0xB0, 0x42, 0x3D, 0xA5, 0x0F, 0xCD, 0xDF, 0x9E, 0xA0, 0x96, 0xDD, 0x9F, 0xA3, 0x73, 0x76,
            0x1D, 0x30, 0xE4, 0x5E, 0x28, 0xA4, 0x1B, 0xA7, 0x78, 0x0A, 0xE2, 0x62, 0x65, 0xB6, 0xE1, 0x91
        };
        public static readonly byte[] gcIVArray = new byte[]
        {
            0xB1, 0x4A, 0x90, 0x3B, 0xC2, 0x73, 0x4A, 0xB5, 0x51, 0x85, 0xD1, 0xF6, 0x06, 0x1B, 0xBD, 0x53
        };
        // Fixed PBKDF2 salt of the stored configuration-password hash (made for this build).
        public static readonly byte[] gcCpSaltArray = new byte[]
        {
            0x9F, 0xE2, 0x05, 0x0D, 0x46, 0x69, 0xC2, 0xF5, 0x16, 0xAF, 0xED, 0x5B, 0xCF, 0xB9, 0xCE, 0xA9
        };
        public static readonly CipherMode  gcCipherMode  = CipherMode.CBC;
        public static readonly PaddingMode gcPaddingMode = PaddingMode.PKCS7;

        // Feature switches of this build.
        public static bool gcFEATURE_ENFORCE_OBJECT_LIMITS     = true;
        public static bool gcFEATURE_ZONE_PASSWORD             = true;
        public static bool gcFEATURE_DAUGHTER_KEYS             = true;
        public static bool gcFEATURE_DAUGHTER_KEYS_COMPRESSED  = true;
        public static bool gcFEATURE_DISPLAY_UNITID_SCREEN     = true;

        // Display modes of the forms (ltyForm.E_DisplayModes).
        public static bool gcDebugModeEnabled;
        public static bool gcTrunkingModeEnabled;
        public static bool gcFutureModeEnabled;

        public static ltyConfigFileValidater.CONFIG_FILE_FORMAT gcConfigFileFormat;
        public static ltyAppState gcAppState = new ltyAppState();

        private const string EFT_VERSION = "06.30.05.0007";

        /// <summary>
        /// Puts the settings and the application state to their start values (no configuration
        /// open, trunking features shown, debug and future modes off).
        /// </summary>
        public static void Initialize()
        {
            gcDebugModeEnabled    = false;
            gcTrunkingModeEnabled = true;
            gcFutureModeEnabled   = false;
            gcConfigFileFormat    = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_Invalid;
            gcAppState            = new ltyAppState();
        }

        /// <summary>
        /// The programmer's version as sent to the radio with EFT_SetVersion.
        /// </summary>
        public static string GetEFTVersionString()
        {
            return EFT_VERSION;
        }
    }
}
