using Liberty.ltyClasses;

namespace Liberty.ltyEFT
{
    /// <summary>
    /// The enums of the EFT protocol. A DisplayName is the word that stands for the value in a
    /// one-line EFT command ("PCP RSN", "PCP DOWNLOAD SQLITE CONFIGPW", ...).
    /// </summary>
    public class ltyEFTCommandEnum
    {
        /// <summary>Who sends the command; the first word of every command line.</summary>
        public enum E_EFT_Originator
        {
            [DisplayName("PCP")] E_PcP,
        }

        public enum E_EFT_Command
        {
            [DisplayName("RSN")] E_CMD_GetRSN,
            [DisplayName("VERSION")] E_CMD_GetVersion,
            [DisplayName("SETVERSION")] E_CMD_SetVersion,
            [DisplayName("CAPS")] E_CMD_GetCapabilities,
            [DisplayName("DOWNLOAD")] E_CMD_Download,
            [DisplayName("UPLOAD")] E_CMD_Upload,
            [DisplayName("DONE")] E_CMD_TransferDone,
            [DisplayName("FEATURES")] E_CMD_GetFeatures,
            [DisplayName("SETFEATURES")] E_CMD_SetFeatures,
        }

        /// <summary>
        /// Download is PC to radio, upload is radio to PC. The display name is the file format
        /// and, for SQLite and encrypted files, the session capability the radio must report;
        /// SOFTWARE is a firmware package (.dld).
        /// </summary>
        public enum E_EFT_FileTranferMode
        {
            [DisplayName("PLAIN")] E_FTM_UploadConfigFilePlainText,
            [DisplayName("ENCRYPTED")] E_FTM_UploadConfigFileEncrypted,
            [DisplayName("SQLITE")] E_FTM_UploadConfigFileSQLite,
            [DisplayName("PLAIN")] E_FTM_DownloadConfigFilePlainText,
            [DisplayName("ENCRYPTED")] E_FTM_DownloadConfigFileEncrypted,
            [DisplayName("SQLITE")] E_FTM_DownloadConfigFileSQLite,
            [DisplayName("SOFTWARE")] E_FTM_DownloadSoftware,
        }

        public enum E_EFT_Status
        {
            E_STAT_Idle,
            E_STAT_InProgress,
            E_STAT_Completed,
            E_STAT_Failed,
        }
    }
}
