/*
 * Moves configurations between the PC and an attached radio, and reads configuration files of
 * several formats into a database manager. Gui_DoDownload runs a chain of checks before sending
 * anything: form validation, a blacklist check on the radio version, policy checks, feature
 * warnings and an optional hidden upload that feeds a unit-id dialog and a password prompt. It
 * then saves the open configuration to a temporary file and sends it with a wait form showing
 * progress. Gui_DoUpload picks the richest transfer mode the radio supports, uploads into a
 * temporary file and loads it through LoadDatabaseFromFile. loadConfigurationFromFile tries the
 * formats in a fixed order: header-marked encrypted container, plaintext XML, encrypted XML,
 * SQLite, then Excel. Temporary files under local application data are deleted both before and
 * after each transfer.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Management;
using System.Text.RegularExpressions;

using Microsoft.Win32;
using MRUSample;

using SpreadsheetGear;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

using Liberty;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyDatabase;
using Liberty.ltyClasses.ltyDatabase.ltyExcel;
using Liberty.ltyClasses.ltyFDOF;
using Liberty.ltyClasses.ltyObjects;

using Liberty.ltyUI;

using Liberty.ssClasses;
using Liberty.ssUI;

using Liberty.ltyEFT;

using ltyEncryption;
using System.Net.Sockets;
using System.Security.Cryptography;
using PureComponents.EntrySet;
using System.Runtime.CompilerServices;

#endregion
namespace Liberty
{
	/// <summary>
	/// Summary description for FormMain.
	/// </summary>
	public partial class FormMain : Form, MRUSample.IMRUClient, INavigate
	{
        /// <summary>
        /// Runs the full PC-to-radio download. Every failed check shows a message box (or nothing)
        /// and returns, and nothing is returned to the caller. dnldMode picks the format the
        /// configuration is saved in and the mode it is sent with.
        /// </summary>
        void Gui_DoDownload(ltyEFTCommandEnum.E_EFT_FileTranferMode dnldMode)
        {
            // Starts true so that, when the unit-id screen is turned off, the later checks still
            // run. When that screen is on, the hidden upload and the unit-id dialog decide it.
            bool status = true;
            // Only used for the hidden unit-id upload, where it is always replaced by the SQLite
            // upload mode before use.
            ltyEFTCommandEnum.E_EFT_FileTranferMode uploadMode = dnldMode;

            // Stops before any radio contact when the open forms do not validate.
            if (!AreAllFormsValid(false))
            {
                status = false;
                return;
            }

            // Commits pending row edits in the global dataset, so rows no longer count as added or
            // modified from here on.
            myAppDBManager.myRadioDataSetGlobal.AcceptChanges();

            // Stops the download if the radio wait step returns false.
            if (!waitForRadioIfNecessary("Configuration Download"))
            {
                return;
            }

            // First of two program-count checks. The second, with true as first argument, runs
            // just before the configuration is saved for sending.
            if (!verifyDaughterKeyProgramCountRestriction(false, false))
            {
                return;
            }

            ltyEFTPacket tmpEFTPacket = new ltyEFTPacket();
            Hashtable radioVersionHash;
            // Stays an empty Version if the radio's version text cannot be parsed, and is passed
            // to GetUsedFeatureList in that state.
            System.Version pcPverisonNumber = new System.Version();

            // before doing the download the programmer needs to know if the version of the radio can be updated.
            try
            {
                // Any exception in this block aborts the download through the outer catch. A
                // missing "REV" key is one such case, since the Hashtable indexer returns null and
                // ToString then throws.
                tmpEFTPacket.EFT_GetVersion(ltyEFTCommandEnum.E_EFT_Originator.E_PcP, out radioVersionHash);
                string sRadioVerision = radioVersionHash["REV"].ToString();
                // The raw radio version text is matched against the download blacklist before
                // anything else is checked.
                if (!ltyBlacklist.IsAllowed(ltyBlacklist.E_Blacklist_Type.Download, sRadioVerision))
                {
                    string bad_ver = String.Format("Liberty PcProgrammer cannot download this configuration to the attached radio Version- {0}", sRadioVerision);
                    MessageBox.Show(bad_ver, "Incompatible version!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    var match = Regex.Match(sRadioVerision, @"(\d+)\.(\d+).(\d+).(\d+)");
                    GroupCollection g = match.Groups;
                    pcPverisonNumber = new System.Version(g[1].Value + "." + g[2].Value + "." + g[3].Value + "." + g[4].Value);
                }
                catch
                {
                    // never mind.  

                }

            }
            catch
            {
                // The message is centred through ltyCenteredStringList before being shown.
                string bad_ver = "Liberty PcProgrammer cannot download a configuration to the attached radio.\r\n";
                bad_ver += "Error obtaining Radio Version!";
                bad_ver = new ltyCenteredStringList(bad_ver).ToString();
                MessageBox.Show(bad_ver, "Incompatible version!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }




            // get the serial number of the radio so we don't have the expense of having to call function repeatedly
            string rsn = ltyRadio.GetSerialNumber();

            // check to see if we can download the configuration to the radio with the specified rsn
            string errorMessage = string.Empty;
            // Licence, serial-number and program-count checks run now. The unit-id check is
            // deferred until after the unit-id dialog below.
            ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T checkFlags =
                ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_LICENSES |
                ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_RSN |
                ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_PROGRAM_COUNT;
            // On refusal the policy manager fills errorMessage with the reason, which is prefixed
            // and centred for display.
            if (!myAppDBManager.myPolicyManager.PolicyMgr_CanDownloadConfigurationToRadio(rsn, ref errorMessage, checkFlags))
            {
                errorMessage = "PcProgrammer cannot download data to the attached radio!\r\n" + errorMessage;
                ltyCenteredStringList cs = new ltyCenteredStringList();
                cs.Add(errorMessage);
                errorMessage = cs.ToString();
                MessageBox.Show(errorMessage, "Unable To Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // check to see if right click download will succeed
            ltyFeatureList radioCaps = new ltyFeatureList();
            // This block only warns. A false result from the radio skips the warning silently, and
            // an exception is shown but the download still continues.
            ltyFDOF tlFDOF = new ltyFDOF();
            try
            {
                if (tlFDOF.GetRadioFeaturesAndCapabilities(radioCaps))
                {
                    // Marks which features the open configuration uses against what the radio
                    // reports, taking the parsed radio version into account.
                    myAppDBManager.GetUsedFeatureList(ref radioCaps, pcPverisonNumber );
                    string featureReport = radioCaps.GetErrorString();
                    // A non-empty report lists conflicts. The user may still choose to go on, and
                    // answering No ends the download.
                    if (featureReport != string.Empty)
                    {
                        string strMessage = "You are downloading features not enabled or available in this radio.\r\n\r\n" + featureReport + "\r\n\r\n";

                        ltyFeatureItem wbitem = radioCaps.GetFeatureOfType(ltyFeatureList.E_FeatureType.WIDEBAND);
                        // The wideband note is added only when the configuration uses wideband and
                        // the radio does not have it enabled.
                        if (wbitem != null && wbitem.UsedInConfiguration && !wbitem.EnabledInRadio)
                        {
                            strMessage += "This radio will convert FCC restricted Wideband channels to Narrowband ( see Tools|" + this.toolStripMenuItemShowConfigurationWarnings.Text + ")\r\n\r\n";
                        }
                        strMessage += "Do you wish to continue with the Download?";
                        DialogResult answer = MessageBox.Show(strMessage, "Please Note", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (answer == DialogResult.No) return;
                    }
                }
            }
            catch (Exception eSQL)
            {
                MessageBox.Show(eSQL.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // The hidden upload always uses SQLite, whatever format the download itself will use.
            uploadMode = ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileSQLite;
            // When the unit-id screen feature is on, the radio's current configuration is uploaded
            // and loaded so the unit-id dialog can compare it with the open one.
            if (ltyGlobalConfig.gcFEATURE_DISPLAY_UNITID_SCREEN)
            {
                // do a hidden radio upload
                string tmpFileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "radioUploadUnitId.tmp");

                // delete the file in case a previous session failed to do it
                try
                {
                    if (File.Exists(tmpFileName))
                    {
                        File.Delete(tmpFileName);
                    }
                }
                catch
                {
                    // unable to delete old temp file
                }

                // Uploads the radio's current configuration into the temporary file. A false
                // result skips the whole unit-id step and leaves status false, so nothing is
                // downloaded and no message follows here.
                status = ApplicationUploadFile(tmpFileName, uploadMode, true);

                if (status)
                {
                    List<ltyError> errorList = new List<ltyError>();
                    // reload the database from this file
                    ltyDBManager tmpUnitIdDBLookUp = new ltyDBManager(this.myLogger);
                    try
                    {
                        // custom load - doesn't merge data nor care about current open file nor prompt user to save!
                        LoadUnitIdDatabaseFromFile(tmpFileName, tmpUnitIdDBLookUp, errorList, ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_SHA256 | ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_CRC32);
                    }
                    catch (Exception eLoad)
                    {
                        string strMessage = "Sorry - Liberty PcProgrammer encountered a problem while attempting to upload from the Radio \r\n" + eLoad.Message;
                        MessageBox.Show(strMessage, "Upload Unsuccessful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        status = false;  // failed, don't download
                    }

                    // remove the temporary file
                    try
                    {
                        if (File.Exists(tmpFileName))
                        {
                            File.Delete(tmpFileName);
                        }
                    }
                    catch
                    {
                        // never mind - NEVER FAIL!
                    }

                    // The radio's own global settings decide whether a configuration password is
                    // needed to download over it.
                    ltyGlobal g = tmpUnitIdDBLookUp.GetGlobal();
                    if (g != null)
                    {
                        if (g.isConfigurationFlagInEffect(ltyGlobal.ConfigurationPasswordFlags.download))
                        {
                            // The cached application password is tried first. The loop prompts
                            // until the entered password matches the radio's, which is then cached
                            // so later prompts are skipped. Cancel sets status false and leaves
                            // the loop.
                            var same = g.configurationPassword == ltyGlobalConfig.gcAppState.configurationPassword;
                            while (same == false)
                            {
                                using (FormEnterConfigurationPassword pf = new FormEnterConfigurationPassword())
                                {
                                    DialogResult d = pf.ShowDialog();
                                    if (d == DialogResult.Cancel)
                                    {
                                        status = false;
                                        break;
                                    }
                                    else
                                    {
                                        if (g.configurationPassword == pf.password)
                                        {
                                            ltyGlobalConfig.gcAppState.configurationPassword = pf.password;
                                            same = true;
                                        }
                                    }
                                }
                            }
                        }


                    }

                    // The unit-id dialog has the final say. Its DownloadApproved value becomes
                    // status.
                    if (status)
                    {
                        using (FormUnitId fui = new FormUnitId(myAppDBManager, tmpUnitIdDBLookUp, this.m_PolicyManager, rsn, this.myLogger, ltyObjectManager.E_Object_t.E_Network))
                        {
                            fui.ShowDialog(this);
                            status = fui.DownloadApproved;
                        }
                    }

                    // Lets pending window messages run after the modal dialogs close, before the
                    // next checks.
                    Application.DoEvents();
                }
            }

            else
            {
                status = true; // don't need to verify unit id is a enabled value
            }

            // The deferred unit-id policy check runs only when the earlier steps left status true.
            if ((status == true) && (myAppDBManager.myPolicyManager.PolicyMgr_CanDownloadConfigurationToRadio(rsn, ref errorMessage, ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_UNIT_ID) == false))
            {
                errorMessage = "PcProgrammer cannot download data to the attached radio!\r\n" + errorMessage;
                ltyCenteredStringList cs = new ltyCenteredStringList();
                cs.Add(errorMessage);
                errorMessage = cs.ToString();
                MessageBox.Show(errorMessage, "Unable To Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // A false status here (a failed upload, a cancelled password or a dialog that did not
            // approve) ends the method without a further message.
            if (status == true)
            {

                // The radio is checked again because the dialogs above may have taken a long time.
                if (!ltyRadio.IsConnected())
                {
                    MessageBox.Show("Sorry - Liberty PcProgrammer was unable to detect a Radio on the USB port!", "Radio Not Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Compared with the serial number read at the start, so the configuration stamped
                // below goes to that same radio.
                string rsnX = ltyRadio.GetSerialNumber();
                if (rsn != rsnX)
                {
                    MessageBox.Show("PcProgrammer cannot download as it has detected a radio with a different serial number!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!verifyDaughterKeyProgramCountRestriction(true, false))
                {
                    return;
                }


                // Used only to report elapsed time if the transfer fails.
                DateTime myDownloadStartTime = DateTime.Now;

                // stamp the configuration with the serial number since we need to know ahead of time (within the policy manager) if this configuration can be downloaded properly
                myAppDBManager.StampConfigurationWithSerialNumber(rsn, true);

                // Holds the configuration saved for sending. Any leftover copy is removed first.
                string tmpFileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "radioDownload.tmp");

                // delete the file if it exists already
                try
                {
                    if (File.Exists(tmpFileName))
                    {
                        File.Delete(tmpFileName);
                    }
                }
                catch
                {
                    // don't care if it can't be deleted. If i write to it, it may fail later anyway.
                }

                // Only the plaintext, SQLite and encrypted download modes are handled. Any other
                // mode throws out of this method after the temporary file has been cleared.
                if (dnldMode == ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFilePlainText)
                {
                    myAppDBManager.SaveToFile(tmpFileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML);
                }
                else if (dnldMode == ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFileSQLite)
                {
                    myAppDBManager.SaveToFile(tmpFileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase);
                }
                else if (dnldMode == ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFileEncrypted)
                {
                    myAppDBManager.SaveToFile(tmpFileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML);
                }
                else
                {
                    // should never happen!
                    throw new Exception(System.Reflection.MethodBase.GetCurrentMethod() + " Unknown Download Type- " + dnldMode);
                }


                // SaveToFile gives no result here, so the file's existence is the only sign that
                // saving worked.
                if (File.Exists(tmpFileName) == false)
                {
                    MessageBox.Show("Unable to save file during download", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ltyEFTPacket myEFTPacket = new ltyEFTPacket();
                // The wait form starts from the packet's initial status.
                // displayEFTMessageInWaitForm updates it during the transfer.
                m_myWaitForm = new FormWait(this, myEFTPacket.EftOperationStatus.Message, myEFTPacket.EftOperationStatus.PercentageComplete);
                m_myWaitForm.Show();

                try
                {
                    // The first attempt sends the capabilities the configuration uses. On
                    // EFTException the whole download is repeated with the application's full
                    // supported capability set. Any other exception, or a second EFTException,
                    // reaches the outer catch.
                    try
                    {
                        // new paramter of a ltyGlobal set to the radio's current configuration is necessary
                        //    as the SQLite Session encodes the differences of the two databases (as opposed to the entire database)
                        myEFTPacket.DownloadToRadio(tmpFileName, dnldMode, new ltyEFTPacket.DisplayStatus(displayEFTMessageInWaitForm), myAppDBManager.getUsedCapabilities());

                    }
                    catch (EFTException) // when Session.Apply() fails due to capabilies mismatch
                    {
                        myEFTPacket.DownloadToRadio(tmpFileName, dnldMode, new ltyEFTPacket.DisplayStatus(displayEFTMessageInWaitForm), myAppDBManager.getSupportedCapabilities());
                    }

                    DateTime completionTime = DateTime.Now;
                    m_myWaitForm.Complete();
                    m_myWaitForm.Close();
                    // Records the final completion percentage reported by the packet.
                    myLogger.logMessage("Download Complete : PercentComplete: " + myEFTPacket.EftOperationStatus.PercentageComplete.ToString());
                }
                catch (Exception myEx)
                {
                    // Elapsed time is shown with one decimal, so 12.34 seconds appears as "12.3
                    // Seconds".
                    DateTime completionTime = DateTime.Now;
                    TimeSpan completionDuration = completionTime - myDownloadStartTime;

                    m_myWaitForm.Complete();
                    m_myWaitForm.Close();

                    string replacement = "Incompatible configuration file";
                    // A radio reply containing "Incorrect command syntax" is shown as an
                    // incompatible-file message. Any other error text is shown unchanged.
                    string replacedString = myEx.Message.Contains("Incorrect command syntax") ? replacement : myEx.Message;

                    string strMessage = "There was an error while downloding the file to Liberty Radio." +
                        "\nError - " + replacedString +
                        "\nTime Elapsed:          \t" + completionDuration.TotalSeconds.ToString("0.0") + " Seconds";
                    MessageBox.Show(strMessage, "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // delete the temporary file
                try
                {
                    // Runs after both success and failure so the saved configuration does not stay
                    // on disk.
                    if (File.Exists(tmpFileName))
                    {
                        File.Delete(tmpFileName);
                    }
                }
                catch
                {
                    // never mind - NEVER FAIL!
                }
            }
        }
        
		/// <summary>
		/// Uploads the radio's configuration into the application's main database manager,
		/// replacing whatever is open. uploadMode is the preferred mode and is lowered to what the
		/// radio supports.
		/// </summary>
		void Gui_DoUpload(ltyEFTCommandEnum.E_EFT_FileTranferMode uploadMode)
		{
			bool status;
			// An open configuration must be closed first. If the user declines to close it,
			// nothing is uploaded.
			if( ltyGlobalConfig.gcAppState.IsOpen())
			{
				status = PromptUserForClose(false);
				if (!status) { return;  }
			}

			// Stops the upload if the radio wait step returns false.
			if (!waitForRadioIfNecessary("Configuration Upload"))
			{
				return;
			}


         // Modes fall back in order SQLite, then encrypted, then plain text. A radio without
         // SQLite sessions but with encrypted sessions ends up with the encrypted mode. Only the
         // SQLite check takes the application's supported capabilities.
         if (uploadMode == ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileSQLite)
         {
            bool supported = new ltyEFTPacket().EFT_SupportsSqliteSessions(myAppDBManager.getSupportedCapabilities());
            if (!supported)
            {
               uploadMode = ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileEncrypted;
            }
         }
         
         if (uploadMode == ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileEncrypted)
         {
            bool supported = new ltyEFTPacket().EFT_SupportsEncryptedSessions();
            if (!supported)
            {
               uploadMode = ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFilePlainText;
            }
         }

			// do the radio upload
			string tmpFileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), 
				"radioUpload.tmp");

			// delete the file in case a previous session failed to do it
            try
            {
                if (File.Exists(tmpFileName)) 
                {
                    File.Delete(tmpFileName);
                }
            }
            catch
            {
                // don't care. It will fail in a few seconds.
            }

			// Receives the radio's configuration into the temporary file. A false result skips
			// loading and cleanup.
			status = ApplicationUploadFile(tmpFileName, uploadMode, true);

			if (status)
			{
				List<ltyError> errorList = new List<ltyError>();
				// reload the database from this file
				try
				{
					// Loads using the upload password rule. Only a successful load clears the
					// application file name, so the uploaded configuration is not tied to any file
					// on disk.
					if (LoadDatabaseFromFile(tmpFileName, myAppDBManager, errorList, ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_SHA256 | ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_CRC32, ltyGlobal.ConfigurationPasswordFlags.upload))
					{
						ltyGlobalConfig.gcAppState.SetAppFileName("");
					}
				}
				catch (Exception eLoad)
				{
					string strMessage = "Sorry - Liberty PcProgrammer encountered a problem while attempting to upload from the Radio \r\n" + eLoad.Message;
					MessageBox.Show(strMessage, "Upload Unsuccessful!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				// remove the temporary file
				try
				{
					// The temporary file is removed whether or not the load succeeded.
					if (File.Exists(tmpFileName))
					{
						File.Delete(tmpFileName);
					}
				}
				catch
				{
					// do nothing
				}
			}
		}

        /// <summary>
        /// Tests whether the whole file parses as XML. On success the file is reopened as a
        /// read-only stream the caller must close. Any failure returns null.
        /// </summary>
        static System.IO.Stream loadXmlConfigurationFromPlaintextFile(string fileName)
        {
            System.IO.Stream convertedConfigurationStream = null;

            try
            {
                XmlDocument newDoc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched while parsing.
                newDoc.XmlResolver = null;
                newDoc.Load(fileName);
                convertedConfigurationStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            }
            catch
            {
            }

            return convertedConfigurationStream;
        }

        /// <summary>
        /// Only checks that the stream parses as XML, leaving the stream read to its end. Callers
        /// set Position back to 0 before using it.
        /// </summary>
        static bool loadXmlConfigurationFromPlaintextStream(System.IO.Stream stream)
        {
            try
            {
                XmlDocument newDoc = new XmlDocument();
                newDoc.XmlResolver = null;
                newDoc.Load(stream);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Decrypts the file with the application's global key, IV, cipher mode and padding into
        /// memory, and checks that the result parses as XML. It returns the decrypted stream
        /// rewound to the start. On any failure the file stream is closed and null is returned.
        /// </summary>
        static System.IO.Stream loadXmlConfigurationFromCiphertextFile(string fileName)
        {
            System.IO.Stream convertedConfigurationStream = null;

            try
            {
                convertedConfigurationStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                MemoryStream newStream = new MemoryStream();

                ltyEncrypt.DecryptStream(convertedConfigurationStream, ref newStream,
                    ltyGlobalConfig.gcPkArray,
                    ltyGlobalConfig.gcIVArray,
                    ltyGlobalConfig.gcCipherMode, ltyGlobalConfig.gcPaddingMode);

                XmlDocument newDoc = new XmlDocument();
                newDoc.XmlResolver = null;
                // Rewinds so parsing reads the decrypted bytes from the start.
                newStream.Seek(0, SeekOrigin.Begin);
                newDoc.Load(newStream);

                // The file stream is closed here because the returned stream is the in-memory
                // copy.
                convertedConfigurationStream.Close();
                convertedConfigurationStream = (Stream)newStream;
                // Rewound again because parsing consumed the stream, and the caller loads from
                // position 0.
                convertedConfigurationStream.Seek(0, SeekOrigin.Begin);
            }
            catch
            {
                if (convertedConfigurationStream != null)
                {
                    convertedConfigurationStream.Close();
                    convertedConfigurationStream = null;
                }
            }

            return convertedConfigurationStream;
        }

        /// <summary>
        /// Detects the file format by trying each loader in turn and loads the first that works
        /// into ltyDbManager. It returns the load status, sets configFileFormat to the detected
        /// format or E_Invalid, and sets silentFailure when the user cancels the password prompt.
        /// errorFilepath is set only by a failed Excel import. Every successful path calls
        /// prepareUiForLoad before loading tables.
        /// </summary>
        bool loadConfigurationFromFile(string fileName, ltyDBManager ltyDbManager, List<ltyError> errorList, 
            ltyDBManager.E_FILE_CHECK_FLAGS ignoreFlags, Form waitForm, ref string errorFilepath, bool affectAppState,
            out ltyConfigFileValidater.CONFIG_FILE_FORMAT configFileFormat, ref bool silentFailure)
        {
            // Apply the decrypt here if needed.
            System.IO.Stream convertedConfigurationStream = null;

            #region load PCP 2.0.1 password protected stream
            // Any exception in this region, such as a file that does not decrypt, a missing marker
            // or a missing header node, falls through silently to the other formats.
            try
            {
                MemoryStream newStream = new MemoryStream();

                using (FileStream tfs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    ltyEncrypt.DecryptStream(tfs, ref newStream,
                        ltyGlobalConfig.gcPkArray,
                        ltyGlobalConfig.gcIVArray,
                        ltyGlobalConfig.gcCipherMode, PaddingMode.PKCS7);

                    newStream.Position = 0;

                    using (BinaryReader br = new BinaryReader(newStream))
                    {
                        // BinaryReader uses UTF-8 by default, so each ReadChar reads one character
                        // of the four-character marker.
                        char c1 = br.ReadChar();
                        char c2 = br.ReadChar();
                        char c3 = br.ReadChar();
                        char c4 = br.ReadChar();

                        if (c1 == 'T' &&
                            c2 == 'C' &&
                            c3 == 'I' &&
                            c4 == ' ')
                        {
                            // After the marker the header holds a 16-bit value, a 32-bit offset
                            // where the still-encrypted body starts within the decrypted stream,
                            // and a length-prefixed string of public XML.
                            UInt16 version = br.ReadUInt16();
                            int plainTextStart = br.ReadInt32();
                            string publicXml = br.ReadString();

                            // check to see if this configuration is valid
                            XmlDocument publicXmlDoc = new XmlDocument();
                            publicXmlDoc.XmlResolver = null;
                            publicXmlDoc.LoadXml(publicXml);

                            long currentStreamPos = newStream.Position;

                            // A missing content node makes the next line throw, which sends
                            // loading on to the other formats.
                            var headerNode = publicXmlDoc.SelectSingleNode("/header/content");
                            var usesConfigurationPasswordAttribute = headerNode.Attributes["usesConfigurationPassword"];
                            // Required features are space-separated names, and each must appear
                            // among the supported capability display names. If "A B" is required
                            // but only A is supported, an error is recorded and false is returned
                            // at once, without trying other formats.
                            var featureListNode = publicXmlDoc.SelectSingleNode("/header/features");
                            if (featureListNode != null)
                            {
                                var requiredFeaturesAttribute = featureListNode.Attributes["required"];
                                if (requiredFeaturesAttribute != null)
                                {
                                    string[] requiredFeaturesArray = requiredFeaturesAttribute.Value.Split(' ');
                                    var ourCapabilities = ltyEnumHelper.getDisplayNames<ltyDBManager.Capabilities>(ltyDBManager.ImportExportFlags.Supported).ToArray();

                                    foreach (var requiredFeature in requiredFeaturesArray)
                                    {
                                        if (!Array.Exists(ourCapabilities, x => x == requiredFeature))
                                        {
                                            errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, 0, @"This file contains unsupported features and cannot be opened."));
                                            configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_Invalid;
                                            return false;
                                        }
                                    }
                                }
                            }

                            // bool.Parse accepts only true or false text. Any other value throws
                            // and falls through to the other formats.
                            if (usesConfigurationPasswordAttribute != null && bool.Parse(usesConfigurationPasswordAttribute.Value))
                            {
                                string salt = headerNode.Attributes["salt"].Value;

                                // A cached password is tried first without prompting. A failed
                                // attempt sets passwordNotSet, so every later pass prompts the
                                // user.
                                var password = ltyGlobalConfig.gcAppState.configurationPassword;
                                var passwordNotSet = string.IsNullOrEmpty(password);
                                // Leaves only through success or Cancel. A wrong password just
                                // repeats the loop.
                                while (true)
                                {
                                    if (passwordNotSet)
                                    {
                                        var passwordForm = new FormEnterConfigurationPassword();
                                        var dialogResult = passwordForm.ShowDialog();
                                        passwordForm.Dispose();
                                        if (dialogResult == DialogResult.Cancel)
                                        {
                                            silentFailure = true;
                                            configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_Invalid;
                                            return false;
                                        }
                                        password = passwordForm.password;
                                    }

                                    // The body is read from its offset again on every attempt,
                                    // since a failed decrypt leaves the stream position elsewhere.
                                    newStream.Position = plainTextStart;

                                    // Key and IV both come from one derived-byte sequence for the
                                    // password and the base64 salt. The key takes the first
                                    // gcPkArray.Length bytes and the IV the next gcIVArray.Length
                                    // bytes. The constructor's default iteration count and hash
                                    // apply.
                                    Rfc2898DeriveBytes rfcCrypto = new Rfc2898DeriveBytes(
                                        password,
                                        Convert.FromBase64String(salt));
                                    var key = rfcCrypto.GetBytes(ltyGlobalConfig.gcPkArray.Length);
                                    var iv = rfcCrypto.GetBytes(ltyGlobalConfig.gcIVArray.Length);

                                    MemoryStream passwordStream = new MemoryStream();
                                    try
                                    {
                                        ltyEncrypt.DecryptStream(newStream,
                                            ref passwordStream, key, iv, ltyGlobalConfig.gcCipherMode, PaddingMode.PKCS7);
                                        passwordStream.Position = 0;
                                        // A wrong password can also produce bytes that decrypt
                                        // without error but do not parse as XML. That case also
                                        // leads to another prompt.
                                        if (loadXmlConfigurationFromPlaintextStream(passwordStream))
                                        {
                                            prepareUiForLoad(waitForm, affectAppState);

                                            passwordStream.Position = 0;
                                            ltyDbManager.LoadDataTablesFromStream(passwordStream, errorList, ignoreFlags);
                                            passwordStream.Close();
                                            configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML;
                                            // The working password is cached so later loads and
                                            // downloads do not prompt again.
                                            ltyGlobalConfig.gcAppState.configurationPassword = password;
                                            return true;
                                        }
                                    }
                                    catch (CryptographicException)
                                    {
                                        // the password might be invalid - try again
                                    }
                                    passwordNotSet = true;
                                    continue;
                                }
                            }

                            // Without the password flag, the body is decrypted again with the
                            // application's global key and IV.
                            MemoryStream newStream2 = new MemoryStream();
                            newStream.Position = plainTextStart;
                            ltyEncrypt.DecryptStream(newStream, ref newStream2,
                                    ltyGlobalConfig.gcPkArray,
                                    ltyGlobalConfig.gcIVArray,
                                    ltyGlobalConfig.gcCipherMode, PaddingMode.PKCS7);
                            newStream2.Position = 0;
                            // A body that does not parse as XML skips loading here and falls
                            // through to the other formats.
                            if (loadXmlConfigurationFromPlaintextStream(newStream2))
                            {
                                prepareUiForLoad(waitForm, affectAppState);

                                newStream2.Position = 0;
                                ltyDbManager.LoadDataTablesFromStream(newStream2, errorList, ignoreFlags);
                                newStream2.Close();
                                configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML;
                                return true;
                            }
                        }
                    } // using binaryReader
                } // using tfstream
            } // if PCP 2.0.1 cbcfg
            catch (Exception)
            {
            }
            #endregion

            #region load PCP v2 config stream
            // Reset so the later checks see E_Invalid until some loader succeeds.
            configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_Invalid;
            bool status = false;

            // Plaintext XML is tried before encrypted XML, because the plaintext check only needs
            // to parse the file.
            convertedConfigurationStream = loadXmlConfigurationFromPlaintextFile(fileName);

			// Check if this can be a PlainTextXML format file.

            if (convertedConfigurationStream != null)
            {
                configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML;
                status = true;
            }
            else
            {
                // It isn't, so load it up as an encrypted file
                convertedConfigurationStream = loadXmlConfigurationFromCiphertextFile(fileName);

                if (convertedConfigurationStream != null)
                {
                    configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML;
                    status = true;
                }
            }

            // Regardless of the type of document opened, it should now be on the convertedConfigurationStream
            if (convertedConfigurationStream != null)
            {
                // Loads from whichever XML stream was obtained and then closes it.
                prepareUiForLoad(waitForm, affectAppState);

                ltyDbManager.LoadDataTablesFromStream(convertedConfigurationStream, errorList, ignoreFlags);
                convertedConfigurationStream.Close();
            }
            #endregion
            else
            {
                
                #region load PCP 2.0.0 SQLite file

                // SQLite is tried only when neither XML form could be read. A read-only file is
                // copied to a writable temporary file, and that copy is loaded instead.
                string copiedFileName = null;
                string originalFileName = fileName;
                // try loading the file as a sqlite database
                try
                {
                    // Called before it is known whether SQLite loading works, and may be called
                    // again by the Excel step.
                    prepareUiForLoad(waitForm, affectAppState);
                    FileInfo fi = new FileInfo(fileName);
                    if (fi.IsReadOnly)
                    {
                        copiedFileName = Path.GetTempFileName();
                        File.Copy(fileName, copiedFileName, true);
                        fileName = copiedFileName;
                        fi = new FileInfo(fileName);
                        fi.IsReadOnly = false;
                    }
                    ltySQLiteManager sqlMgr = new ltySQLiteManager(fileName, ltyDbManager.myRadioDataSetGlobal);
                    if (sqlMgr.LoadDataSetFromSQLiteDB(true))
                    {  // this should never be necessary
                        // Ensures the global Gps table has at least one row after a SQLite load.
                        if (ltyDbManager.myRadioDataSetGlobal.Gps.Rows.Count == 0)
                        {
                            ltyDbManager.AddDefaultGlobalGps();
                        }

                        configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase;
                        status = true;
                    }
                }
                catch (Exception)
                {
                    // never mind
                }
                finally
                {
                    // Removes the temporary copy (fileName points at it here) and points fileName
                    // back at the original, so the Excel step reads the user's file.
                    if (!string.IsNullOrEmpty(copiedFileName) && File.Exists(copiedFileName))
                    {
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (IOException)
                        {
                        }
                        catch (UnauthorizedAccessException)
                        {
                        }
                        fileName = originalFileName;
                    }
                }
                #endregion

                #region process Excel file
                // Excel is tried last, only when SQLite did not succeed.
                if (configFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_Invalid)
                {
                    try
                    {
                        IWorkbook wb = Factory.GetWorkbook(fileName);
                        // Accepted files are Open XML workbooks, or legacy Excel8 workbooks with
                        // more than one sheet. A single-sheet .xls stays E_Invalid and the method
                        // returns false.
                        if ((wb.FileFormat == FileFormat.OpenXMLWorkbook) || ((wb.FileFormat == FileFormat.Excel8) && (wb.Sheets.Count > 1)))
                            configFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls;
                        wb.Close();

                        if (configFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls)
                        {
                            prepareUiForLoad(waitForm, affectAppState);
                            SuspendRefresh();
                            // Excel Import.

                            // Everything is OK, load it up
                            ltyExcelImportExport myImportExportExcel = new ltyExcelImportExport();
                            // Replaces the whole database from the workbook. On failure its errors
                            // and error file path are passed back through errorList and
                            // errorFilepath.
                            status = myImportExportExcel.importAndReplaceDatabase(fileName, ltyDbManager);

                            if (!status)
                            {
                                errorList.AddRange(myImportExportExcel.errorList);
                                errorFilepath = myImportExportExcel.errorFilepath;
                            }

                            ResumeRefresh();

                            ignoreFlags |= ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_SHA256 |
                                ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_VERSION |
                                ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_CRC32;

                            // in theory we should refresh all controls
                            // in practice, this call will do it all for us
                            if (status == true)
                            {
                                // One full control refresh follows a successful import, since
                                // import replaces data behind every view.
                                RefreshAllControls();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                #endregion
            }

            // False when no loader succeeded, or when the XML, SQLite or Excel step that ran
            // reported failure.
            return status;
        }

        /// <summary>
        /// Loads a file the user chose, skipping CRC32 and SQLite checks, and applies the open-file
        /// password rule through LoadDatabaseFromFile.
        /// </summary>
        private bool UserLoadDatabaseFromFile(string fileName, ltyDBManager myDatasetToLoad, List<ltyError> errorList)
        {
            bool rv = true;

            ltyDBManager.E_FILE_CHECK_FLAGS loadChecks = ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_CRC32 |
                ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_SQLITE;

            if (myAppDBManager.myPolicyManager.ContainsSuperLicense())
            {
                loadChecks &= ~ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_PRIVATE_CHANNELS;
            }

            // Passes the open password flag, unlike the upload path, which passes the upload flag.
            rv = LoadDatabaseFromFile(fileName, myDatasetToLoad, errorList, loadChecks, ltyGlobal.ConfigurationPasswordFlags.open);
            return rv;
        }
    }
}
