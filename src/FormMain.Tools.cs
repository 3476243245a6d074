/*
 * Holds the main window's tool, menu, tab, timer and drag-and-drop handlers, which mostly pass
 * work on to the shared database manager (myAppDBManager), the radio transfer packets
 * (ltyEFTPacket) and the feature service (ltyFDOF). The firmware update path runs in this order:
 * wait for the radio, pick the richest transfer mode the radio supports, check the project
 * versions, upload the radio configuration into a temporary file, load it into a scratch database,
 * ask for the configuration password if needed, and then show the download dialog. Opening files
 * by MRU entry or drag-and-drop goes through UserLoadDatabaseFromFile, and the file name is
 * recorded in ltyGlobalConfig.gcAppState only for ".lty" files. That global state is also read for
 * the open file, the cached configuration password and the UI state, and one saveFileDialogMain is
 * used by several handlers.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.ComponentModel;

using Liberty.ltyUI;
using Liberty.ssUI;
using Liberty.ltyClasses;
using Liberty.ssClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyEFT;
using Liberty.ltyClasses.ltyFDOF;
using MRUSample;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis ;
using Microsoft.Win32;
using System.Threading;
using SpreadsheetGear;
using PureComponents.EntrySet;

namespace Liberty
{
    public partial class FormMain : Form, IMRUClient, INavigate
    {
        #region Functions
        /// <summary>
        /// Runs the firmware update flow. Each step can stop it: the radio wait, the upload,
        /// loading the uploaded file, a cancelled password prompt. The download dialog opens only
        /// when all of them pass.
        /// </summary>
        private void radioFirmwareUpdateToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // waitForRadioIfNecessary is given the action name; a false result stops the update
            // before any file or radio work.
            if(!waitForRadioIfNecessary("Firmware Update"))
            {
                return;
            }

            // The uploaded configuration is staged in a fixed file under the user's local
            // application data folder, for example "...\AppData\Local\radioUpload.tmp" on current
            // Windows.
            string tempFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "radioUpload.tmp");

            // Any leftover staging file from an earlier run is removed first, so later steps
            // cannot read stale data; a failed delete is ignored.
            try
            {
                if (File.Exists(tempFile) == true)
                {
                    File.Delete(tempFile);
                }
            }
            catch
            {
            }

            // The transfer mode steps down by capability: SQLite sessions first, then encrypted,
            // then plain text. For example, a radio without SQLite support but with encrypted
            // support ends on E_FTM_UploadConfigFileEncrypted.
            Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode fileTx = Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileSQLite;
            if (fileTx == Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileSQLite)
            {
                ltyEFTPacket myEFTPacket = new ltyEFTPacket();
                // SQLite support is judged from the capabilities held by the application's
                // database manager.
                bool sqliteSupported = myEFTPacket.EFT_SupportsSqliteSessions(myAppDBManager.getSupportedCapabilities());

                if (sqliteSupported == false)
                {
                    fileTx = Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileEncrypted;
                }
            }

            // This check also catches the SQLite fallback just above, so a radio with neither
            // SQLite nor encryption ends on plain text.
            if (fileTx == Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileEncrypted)
            {
                ltyEFTPacket myEFTPacket = new ltyEFTPacket();
                bool encryptedSupported = myEFTPacket.EFT_SupportsEncryptedSessions();

                if (encryptedSupported == false)
                {
                    fileTx = Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFilePlainText;
                }
            }

            ltyEFTPacket packet = new ltyEFTPacket();

            // uploadRadioConfigFileData starts true and stays true only if the version request
            // fails, returns no values, or every value reads as zero. Any other result sets it
            // false.
            System.Collections.Hashtable myResultsVersion = new System.Collections.Hashtable();
            bool uploadRadioConfigFileData = true;
            if (packet.EFT_GetVersion(Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_Originator.E_PcP, out myResultsVersion) == true)
            {
                foreach (var item in myResultsVersion.Values)
                {
                    int currentProjectVersion;
                    // Dots are removed before parsing, so "1.2.3" becomes 123 and "0.0.0" becomes
                    // 0.
                    string formattedCurrentProjectVersion = (item as string).Replace(".", "");
                    if (Int32.TryParse(formattedCurrentProjectVersion, out currentProjectVersion))
                    {
                        // A zero version is skipped and the loop moves to the next value.
                        if (currentProjectVersion == 0)
                        {
                            continue;
                        }
                        else
                        {
                            // A nonzero version stops the loop and clears the flag, which lets the
                            // upload below run.
                            uploadRadioConfigFileData = false;
                            break;
                        }
                    }
                    else
                    {
                        // A value that is not a whole number after the dots are removed, such as
                        // "1.2a", also clears the flag.
                        uploadRadioConfigFileData = false;
                        break;
                    }
                }               
            }

            // The || short-circuits. When uploadRadioConfigFileData is true, ApplicationUploadFile
            // is not called and continueCurrentAction is already true. Otherwise the upload into
            // tempFile must succeed for the flow to go on.
            bool continueCurrentAction = uploadRadioConfigFileData || ApplicationUploadFile(tempFile, fileTx, true);

            if(continueCurrentAction == true)
            {
                List<Liberty.ltyClasses.ltyObjects.ltyError> errors = new List<ltyError>();
                // A separate scratch database manager reads the uploaded file, so the
                // configuration the user has open in myAppDBManager is left alone.
                ltyDBManager databaseManagerTmp = new ltyDBManager(myLogger);
                try
                {
                    // Both the SHA-256 and CRC32 hash checks are skipped when this file is loaded.
                    LoadUnitIdDatabaseFromFile(tempFile, databaseManagerTmp, errors, ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_SHA256 | ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_CRC32);
                }
                catch (System.Exception ex)
                {
                    // Any exception while loading is shown to the user and stops the flow. The
                    // staging file is still deleted just below.
                    string message = "Sorry - Liberty PcProgrammer encountered a problem while communicating with the radio \r\n" + ex.Message;
                    MessageBox.Show(message, "Update Unsuccessful!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continueCurrentAction = false;
                }

                try
                {
                    // The staging file is removed whether or not loading succeeded.
                    if (File.Exists(tempFile) == true)
                    {
                        File.Delete(tempFile);
                    }
                }
                catch
                {
                }

                if (continueCurrentAction == true)
                {
                    // The password gate applies only when the loaded configuration has a global
                    // object with the download flag set.
                    ltyGlobal globalobject = databaseManagerTmp.GetGlobal();
                    if (globalobject != null
                        && globalobject.isConfigurationFlagInEffect(Liberty.ltyClasses.ltyObjects.ltyGlobal.ConfigurationPasswordFlags.download))
                    {
                        // A password already cached in the application state that matches skips
                        // the prompt entirely.
                        bool passwordOK = (globalobject.configurationPassword == ltyGlobalConfig.gcAppState.configurationPassword);
                        // The prompt repeats until the correct password is entered or the user
                        // cancels. A wrong entry just shows the dialog again.
                        while (!passwordOK)
                        {
                            using (FormEnterConfigurationPassword formToDo = new FormEnterConfigurationPassword())
                            {
                                DialogResult decision = formToDo.ShowDialog();
                                if (decision == DialogResult.Cancel)
                                {
                                    // Cancel stops the flow, and the break leaves the while loop.
                                    continueCurrentAction = false;
                                    break;
                                }
                                if (globalobject.configurationPassword == formToDo.password)
                                {
                                    // The correct password is cached in the application state, so
                                    // later checks with the same configuration pass without a
                                    // prompt.
                                    ltyGlobalConfig.gcAppState.configurationPassword = formToDo.password;
                                    passwordOK = true;
                                }
                            }
                        }
                    }

                    if (continueCurrentAction == true)
                    {
                        // once both are done, we can begin firmware download

                        using (FormSoftwareDownload downloadForm = new FormSoftwareDownload())
                        {
                            // The download dialog is modal, so this handler returns only after it
                            // closes.
                            downloadForm.ShowDialog();
                        }
                    }
                }
            }
        }

		//! Handle Tab Selection Events
		private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// Each main tab keeps its ltyForm in the page's Tag; a page with a null Tag is
			// skipped.
			TabControl tabControl = ((TabControl)sender);
            if(tabControl.SelectedTab != null)
            {
                TabPage tabpage = tabControl.SelectedTab as TabPage;
                ltyForm form = (ltyForm)tabpage.Tag;
                if (form != null)
                {
                    // The form is refreshed before it is shown, and its object type becomes the
                    // database manager's current object.
                    form.RefreshAllControls();

                    // Update the database so that it knows what the user is looking at.
                    myAppDBManager.m_CurrentObject = form.ObjType;
                }
            }

		}

		/// <summary>
		/// Logs the page being left; the form taken from its Tag is not used further.
		/// </summary>
		private void tabControlMain_Deselecting(object sender, TabControlCancelEventArgs e)
		{
			TabControl tabControl = ((TabControl)sender);

            if(tabControl.SelectedTab != null)
            {
                myLogger.logMessage("Selecting Tab is changing from - " + tabControl.SelectedTab.ToString());	
                ltyForm form = (ltyForm)tabControl.SelectedTab.Tag;
            }
		}

        #region Developer Testing Functions
        /// <summary>
        /// Raises an exception on purpose from the developer menu, so error handling can be tried
        /// out.
        /// </summary>
        private void throwExceptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new Exception("Test Exception");
        }
        #endregion

		#region Use Timer to Fade main window in
        /// <summary>
        /// Raises the window's opacity on each timer tick until it is fully opaque, then stops the
        /// timer and opens any file passed on the command line.
        /// </summary>
        private void timerFadeIn_Tick(object sender, EventArgs e)
        {
            // Ticks from another thread are sent back to the UI thread through Invoke, because
            // Opacity may only be changed there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate() { timerFadeIn_Tick(sender, e); }));
                return;
            }
            // Each tick adds 0.05, so a fade from fully transparent takes about twenty ticks.
            // Form.Opacity caps values above 1.0, so the equality test below is eventually met.
            this.Opacity += 0.05d;

            if (this.Opacity == 1.0d)
            {
                // done fading
                this.timerFadeIn.Enabled = false;
                this.Activate();

                // check commandline for association with this program
                string[] commandLine = System.Environment.GetCommandLineArgs();
                // Element 0 of GetCommandLineArgs is the program itself, so element 1 is the first
                // argument, such as the path of a file opened by double-click.
                if (commandLine.Length > 1)
                {
                    loadFromDoubleClick(commandLine[1]);
                }
            }
        }
        #endregion

        #region Create Pdf Report

        /// <summary>
        /// Asks for a PDF path and builds the configuration report from the open database. The
        /// finished report is opened only if it was created.
        /// </summary>
        private void toolStripMenuItemGeneratePDFReport_Click(object sender, EventArgs e)
        {
            string pdfFile = string.Empty;
            FormReport report = new FormReport(myAppDBManager,myLogger);

            saveFileDialogMain.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            saveFileDialogMain.DefaultExt = "pdf";
            saveFileDialogMain.FileName = "";
            saveFileDialogMain.Filter = "Liberty Report Files (*.pdf)|*.pdf";
            saveFileDialogMain.Title = "Create a Liberty Configuration Report";
            if (saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                pdfFile = saveFileDialogMain.FileName;
                saveFileDialogMain.Dispose();
            }

            // An empty pdfFile means the dialog did not return OK, and that case gets the
            // invalid-filename message.
            if (pdfFile != string.Empty)
            {
                bool generatePdfSuccess = report.CreatePDF(pdfFile);

                if (generatePdfSuccess == true)
                {
                    // Process.Start on a .pdf path opens it with whatever program the system
                    // associates with PDF files.
                    Process.Start(pdfFile);
                }
            }
            else
            {
                MessageBox.Show("The filename you entered is not valid");
            }
        }
        #endregion

        /// <summary>
        /// Selects the first main tab whose form has the given object type. Every tab's Tag must
        /// hold an ltyForm, or the cast throws.
        /// </summary>
        private void SetActiveTabViaObjType(ltyObjectManager.E_Object_t objType)
        {
            bool tabFound = false;

            for (int tabIndex = 0; tabIndex < tabControlMain.TabCount; tabIndex++)
            {
                TabPage tabPage = tabControlMain.TabPages[tabIndex];
                // The enum values are compared as ints.
                int tabObjType = (int)((ltyForm)tabPage.Tag).GetObjectType();

                if (tabObjType == (int)objType)
                {
                    tabControlMain.SelectedTab = tabPage;
                    tabFound = true;
                    break;
                }
            }

            if (!tabFound)
            {
                // No matching tab is treated as an error, and the caller gets the exception.
                throw new Exception("Unable to set Tab to ObjId" + objType.ToString());
            }
        }

        /// <summary>
        /// Tree-view callback. It shows the tab for the node's object type, then moves the binding
        /// source to the node's record.
        /// </summary>
        public void TreeView_SelectedItemChanged(ltyNodeTag nodeId)
        {
            int objectId = nodeId.objectId;

            SetActiveTabViaObjType(nodeId.objectType);

            // An objectId of -1 means the node has no single record, so only the tab changes.
            if (nodeId.objectId != -1)
            {
                myAppDBManager.SetBindingSourcePosition(nodeId.objectId);
            }

            // The id is logged in hex, so 255 appears as "FF".
            myLogger.logMessage("TreeView Callback - Form: " + nodeId.objectType.ToString() + "Id: " + objectId.ToString("X"));
        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fileName = string.Empty;

            saveFileDialogMain.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            // The chosen path is only displayed. If the dialog is cancelled, fileName stays empty
            // and an empty message box appears.
            if (saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialogMain.FileName;
            }

            saveFileDialogMain.Dispose();

            MessageBox.Show(fileName);
        }

        #region Most Recently Used

        /// <summary>
        /// Opening from the recent-files list while a configuration is open first asks about
        /// saving; a false answer leaves the current configuration in place.
        /// </summary>
        public void AttemptToOpenMRUFile(string fileName)
        {
            if (ltyGlobalConfig.gcAppState.IsOpen())
            {
                bool value = PromptUserToSaveBeforeOpen();
                if(value)
                {
                    OpenMRUFile(fileName);
                }
            }
            else
            {
                OpenMRUFile(fileName);                
            }
        }

        /// <summary>
        /// Loads the file into the main database while control refreshes are suspended. Every error
        /// is reported in a message box.
        /// </summary>
        public void OpenMRUFile(string fileName)
        {
            List<Liberty.ltyClasses.ltyObjects.ltyError> errors = new List<ltyError>();
            SuspendRefresh();

            try
            {
                // First check to see that thie file is valid
                if (!File.Exists(fileName))
                {
                    // A missing file is removed from the recent-files list before the error is
                    // raised, so it does not appear there again.
                    m_MRUManager.Remove(fileName);
                    throw new Exception("File- " + fileName + " does not exist.");
                }

                bool success = UserLoadDatabaseFromFile(fileName, myAppDBManager, errors);

                // Set the File Name Global Variable Memory if this was a lty file
                if (success && Path.GetExtension(fileName).ToLower() == ".lty")
                {
                    ltyGlobalConfig.gcAppState.SetAppFileName(fileName);
                }
            }
            catch (Exception e)
            {
                string error = "Sorry - Liberty PcProgrammer encountered a problem while attempting to open file - " + fileName + "\r\n" + e.Message;
                ltyCenteredStringList message = new ltyCenteredStringList(error);
                MessageBox.Show(message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // ResumeRefresh sits in finally, so refreshing starts again whether the load
                // succeeded, failed or threw.
                ResumeRefresh();
            }
        }
        #endregion


        /// <summary>
        /// The Suspend and Allow menu items act as a pair of options: exactly one is checked after
        /// either is clicked.
        /// </summary>
        private void toolStripMenuItemRefreshSuspend_Click(object sender, EventArgs e)
        {
            this.SuspendRefresh();

            this.toolStripMenuItemRefreshSuspend.Checked = true;
            this.toolStripMenuItemRefreshAllow.Checked = false;
        }

        private void toolStripMenuItemRefreshAllow_Click(object sender, EventArgs e)
        {
            this.ResumeRefresh();

            this.toolStripMenuItemRefreshSuspend.Checked = false;
            this.toolStripMenuItemRefreshAllow.Checked = true;
        }

        /// <summary>
        /// Shows the checksum of the saved configuration file; an empty name means the
        /// configuration has no file yet.
        /// </summary>
        private void getHashCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fileName = ltyGlobalConfig.gcAppState.GetAppFileName();

            if (fileName != string.Empty)
                MessageBox.Show(ltyUtils.GetChecksum(fileName));
            else
                MessageBox.Show("Please save file first");
        }

        /// <summary>
        /// Saves the database schema to an XML file the user picks, with a date-based name
        /// suggested by default.
        /// </summary>
        private void saveSchemaToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {


            string fileName = string.Empty;

            saveFileDialogMain.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            // Make an intelligent default filename
            fileName = "Schema1.0.0.1_" + DateTime.Now.ToShortDateString();
            // Short dates can contain '/', which is not allowed in Windows file names, so a date
            // like "d/m/y" becomes "d_m_y".
            fileName = fileName.Replace('/', '_');
            fileName += ".xml";

            saveFileDialogMain.FileName = fileName;

            if (saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialogMain.FileName;

                myAppDBManager.SaveSchemaToFile(fileName);
            }

            // The message runs even if the dialog was cancelled; in that case it shows the
            // suggested default name.
            MessageBox.Show("Schema has been saved at " + fileName);
                            
            saveFileDialogMain.Dispose();

        }

        /// <summary>
        /// Adds one object of the type named in the sender's Tag, which must be the exact name of
        /// an E_Object_t value. Menu items and toolbar buttons share this handler.
        /// </summary>
        private void toolStripButtonAddNewObject_Click(object sender, EventArgs e)
        {
            //2011 - 10 - 11 Modified so MenuItem and Button are no longer conflicting - they now both use Tag
            string errorMessage = string.Empty;
            string tag = string.Empty;

            // Nothing is added while any open form holds invalid data.
            if (!AreAllFormsValid(false))
            {
                return;
            }
            else
            {
                if (sender is ToolStripMenuItem)
                {
                    tag = ((ToolStripMenuItem)sender).Tag.ToString();
                }
                else if (sender is ToolStripButton)
                {
                    tag = ((ToolStripButton)sender).Tag.ToString();
                }
            }

            if (tag != null)
            {
                try
                {
                    // Enum.Parse throws for a Tag that is not an E_Object_t name, and the catch
                    // below reports it.
                    ltyObjectManager.E_Object_t objType = (ltyObjectManager.E_Object_t)Enum.Parse(typeof (ltyObjectManager.E_Object_t), tag);

                    // CanAdd is asked about adding one object; when it refuses, errorMessage holds
                    // the reason shown to the user.
                    if (myAppDBManager.CanAdd(1, objType, ref errorMessage))
                    {   // First Add

                        if (objType == ltyObjectManager.E_Object_t.E_Personality)
                        {
                            // This is a network dependent object.  Use the network factory defaults
                            ltyNetwork network = myAppDBManager.getNetworkForPersonalityCreation(FormPersonality.promptToSelectNetwork);
                            if(network == null)
                            {
                                return;
                            }
                            myAppDBManager.AddDefaultObject(objType, network.GetId());
                        }
                        else
                        {
                            myAppDBManager.AddDefaultObject(objType);
                        }

                        BindingSource changeSource = myAppDBManager.GetBindingSourceViaType(objType);

                        // Moving to the last row selects the object just added.
                        changeSource.MoveLast();

                    }
                    else
                    {
                        MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    // The tab is changed even when the add was refused. Encryption keys have no
                    // tab of their own: they show inside the secure-settings form on the
                    // encryption tab.
                    switch(objType)
                    {
                        case ltyObjectManager.E_Object_t.E_EncryptionKey:
                            tabControlMain.SelectedTab = tabPageEncryption;
                            mySecureSettingsForm.SetEmbeddedForm(objType);
                            break;
                        default:
                            SetActiveTabViaObjType(objType);
                            break;

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid Type associated With Button in " + System.Reflection.MethodBase.GetCurrentMethod() +"\r\n" + ex.ToString());
                }                
            }
        }

        /// <summary>
        /// Adds an encryption key using the next number from the key form. It then selects the new
        /// key and shows it on the encryption tab.
        /// </summary>
        private void toolStripButtonAddEncryptionKey_Click(object sender, EventArgs e)
        {
            if (!AreAllFormsValid(false))
            {
                return;
            }
            else
            {
                try
                {
                    ltyObjectManager.E_Object_t objType = ltyObjectManager.E_Object_t.E_EncryptionKey;

                    string errorMessage = string.Empty;

                    if (myAppDBManager.CanAdd(1, objType, ref errorMessage))
                    {   // First Add
                        myAppDBManager.AddDefaultObject(objType, FormSecureSettings.myEncryptionKeyForm.GetNextSlnNumber());
                        myAppDBManager.GetBindingSourceViaType(objType).MoveLast();
                        tabControlMain.SelectedTab = tabPageEncryption;
                        mySecureSettingsForm.SetEmbeddedForm(ltyObjectManager.E_Object_t.E_EncryptionKey);
                    }
                    else
                    {
                        MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception)
                {
                }
            }


        }

        /// <summary>
        /// Refreshes the Tools menu states each time it opens. Only the trunking action that
        /// changes the current mode is enabled, and the configuration password item needs an open
        /// configuration.
        /// </summary>
        private void toolsToolStripMenuItemTools_DropDownOpened(object sender, EventArgs e)
        {
            this.ToolStripMenuItemEnableTrunkingFeatures.Checked = ltyGlobalConfig.gcTrunkingModeEnabled;
            this.ToolStripMenuItemEnableTrunkingFeatures.Enabled = !ltyGlobalConfig.gcTrunkingModeEnabled;
            this.ToolStripMenuItemDisableTrunkingFeatures.Enabled = ltyGlobalConfig.gcTrunkingModeEnabled;
            configurationPasswordToolStripMenuItem.Enabled = ltyGlobalConfig.gcAppState.IsOpen();
        }

        /// <summary>
        /// Writes the name and description of each network interface to the console, only when some
        /// network is available.
        /// </summary>
        private void networkConnectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool connected = NetworkInterface.GetIsNetworkAvailable();

            if (connected)
            {
                NetworkInterface[] networkInterfaceArray = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface networkItem in networkInterfaceArray)
                {
                    Console.WriteLine("Interface Name: {0}",
                        networkItem.Name + "-" + networkItem.Description);
                }
            }
        }

        /// <summary>
        /// Formats a transfer status as one line for the console window, for example "Operation
        /// Status: ... Message: ... Percentage Completed: 50".
        /// </summary>
        private void DisplayEFTMessage(ltyEFTOperationStatus status)
        {
            string message = "Operation Status: " + status.Status + " Message: " + status.Message + " Percentage Completed: " + status.PercentageComplete + "\n";

            myConsoleForm.logMsg(message);
        }

        /// <summary>
        /// The system key dialog is modal with this window as owner. Controls are refreshed after
        /// it closes so the main window shows any changes made there.
        /// </summary>
        private void toolStripMenuItemManageSystemKey_Click(object sender, EventArgs e)
        {
            mySystemKeyForm.Enabled = true;
            mySystemKeyForm.ShowDialog(this);
            RefreshAllControls();
            this.BringToFront(); 
        }


        private void installSystemKeyDriversToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you wish to Install System Key Drivers?", "Install Drivers?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    // The installer path is relative, so it is resolved against the process's
                    // current directory.
                    System.Diagnostics.Process.Start(@"ltyDrivers\Sentinel\Sentinel System Driver Installer 7.5.0.exe");                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.StackTrace);
                }
            }
        }

        private void toolStripMenuItemManageUnitId_Click(object sender, EventArgs e)
        {
            using(FormUnitId form = new FormUnitId(myAppDBManager, m_PolicyManager, myLogger, ltyObjectManager.E_Object_t.E_Network))
            {
                form.ShowDialog(this);
            }
            
        }

        /// <summary>
        /// The toolbar button reuses the menu handler, so both open the same unit-id dialog.
        /// </summary>
        private void toolStripButtonUnitId_Click(object sender, EventArgs e)
        {
            toolStripMenuItemManageUnitId_Click(this,e);
        }

        /// <summary>
        /// Accepts a single dropped file and opens it in place of the current configuration.
        /// </summary>
        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);

            // A hidden link label is shown and focused to test whether this window can take focus.
            // If it cannot, for example while another window of the program holds input, the drop
            // is refused with a hint.
            linkLabelFocus.Visible = true;
            linkLabelFocus.Focus();
            bool focused = linkLabelFocus.Focused;
            linkLabelFocus.Visible = false;

            if (!focused)
            {
                new ltyWaitLabel(this, "Please close the current Window and then drag & drop file on to the Liberty PcProgrammer.", 2, ltyWaitLabel.E_LabelPosition.Bottom, Color.Red);
                return;
            }

            // More than one dropped file is refused outright.
            if (fileList.Length > 1)
            {
                new ltyWaitLabel(this, "Sorry - Only one file may be dropped at a time", 2);
                return;
            }
			
            try
            {
                bool close = true;

                if (ltyGlobalConfig.gcAppState.IsOpen())
                {
                    // An open configuration must be closed first; a false answer leaves it loaded
                    // and nothing is opened.
                    close = this.PromptUserForClose(false);
                }

                if (close)
                {
                    string fileName = fileList[0];
                    List<Liberty.ltyClasses.ltyObjects.ltyError> errors = new List<ltyError>();
                    bool success = UserLoadDatabaseFromFile(fileName, myAppDBManager, errors);

                    if (success)
                    {
                        // Set the File Name Global Variable Memory if this was a lty file
                        if ((Path.GetExtension(fileName).ToLower()) == ".lty")
                        {
                            ltyGlobalConfig.gcAppState.SetAppFileName(fileName);
                        }
                    }
                    else
                    {
                        new ltyWaitLabel(this, "Error opening file - " + Path.GetFileName(fileName), 3);                        
                    }
                }
            }
            catch (Exception ex)
            {
                string error = "Liberty PcProgrammer encountered an error while opening file " + fileList[0] + "\r\n" + ex.Message;
                ltyCenteredStringList message = new ltyCenteredStringList(error);
                MessageBox.Show(message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Only drops that carry files get an effect. Any other drag keeps the default
        /// DragDropEffects.None, so DragDrop is not raised for it.
        /// </summary>
        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }



        /// <summary>
        /// The four transfer menu items differ only in the mode they pass to Gui_DoDownload or
        /// Gui_DoUpload.
        /// </summary>
        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gui_DoDownload(Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFileEncrypted);
        }


        private void downloadPlainTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gui_DoDownload(Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFilePlainText);
        }



        private void uploadCipherTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gui_DoUpload(Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileEncrypted);
        }


        private void uploadPlainTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gui_DoUpload(Liberty.ltyEFT.ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFilePlainText);
        }

        private void eftSupportsEncryptedSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ltyEFTPacket myEFTPacket = new ltyEFTPacket();
            Console.WriteLine(myEFTPacket.EFT_SupportsEncryptedSessions().ToString());
        }

        /// <summary>
        /// Explorer's "/select," switch opens the folder with the file highlighted. The quotes keep
        /// paths with spaces intact.
        /// </summary>
        private void toolStripMenuItemShowFileInWindowsExplorer_Click(object sender, EventArgs e)
        {
            string appFile = ltyGlobalConfig.gcAppState.GetAppFileName();
            string argument = "/select, \"" + appFile + "\"";

            System.Diagnostics.Process.Start("explorer.exe", argument);
        }



        /// <summary>
        /// "Show in Explorer" is enabled only when a configuration is open and its file exists on
        /// disk. The debug menu is shown only when the policy manager holds a super license.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            string appFile = ltyGlobalConfig.gcAppState.GetAppFileName();
            if (ltyGlobalConfig.gcAppState.myUIState == ltyAppState.E_LtyAppStates.E_ConfigOpened)
            {
                toolStripMenuItemShowFileInWindowsExplorer.Enabled = System.IO.File.Exists(appFile);
            }
            else
            {
                toolStripMenuItemShowFileInWindowsExplorer.Enabled = false;
            }

            toolStripMenuItemDebug.Visible = m_PolicyManager.ContainsSuperLicense();
        }

        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {       
                Process openUserManual = new Process(); 
                // The manual is looked up next to the running assembly. CodeBase is a file URI, so
                // it is turned into a local path first.
                openUserManual.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath), USER_MANUAL);
                openUserManual.Start();
            }
            catch (Win32Exception)
            {
                // A Win32Exception from Start, for example when the manual file cannot be found,
                // becomes a message naming the expected file.
                MessageBox.Show(string.Format(USER_MANUAL_NOT_FOUND, USER_MANUAL), Application.ProductName);
            }
        }

        /// <summary>
        /// Progress callback for the feature database download. The value must stay within the
        /// progress bar's Minimum to Maximum range, or ProgressBar throws.
        /// </summary>
        private void enablerDownloadProgress(int percentComplete)
        {
            ProgressBarEnabler.Value = percentComplete;
        }

        private void toolStripMenuItemdownloadLatestEnablerDatabase_Click(object sender, EventArgs e)
        {
            ltyFDOF remoteData = new ltyFDOF();

            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // If the local feature database is already current, the user is asked before
                // downloading again; otherwise the download starts at once.
                bool currentDatabase = remoteData.IsLocalEnablerDatabaseCurrent();

                string message;
                if (currentDatabase)
                {
                    DialogResult userResponse = MessageBox.Show("The feature database is already current. Do you still want to download the feature database?", "Feature database already current!", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (userResponse == DialogResult.Yes)
                    {
                        this.ProgressBarEnabler.Visible = true;
                        remoteData.DownloadEnablerDatabase(enablerDownloadProgress);
                        message = "Feature database has been successfully downloaded.";
                        MessageBox.Show(message, "Data successfully downloaded.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.ProgressBarEnabler.Visible = false;
                    }
                }
                else
                {
                    this.ProgressBarEnabler.Visible = true;
                    remoteData.DownloadEnablerDatabase(enablerDownloadProgress);
                    message = "Feature database has been successfully downloaded.";
                    MessageBox.Show(message, "Data successfully downloaded.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.ProgressBarEnabler.Visible = false;
                }	
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to download the Feature database: " + ex.Message, "Liberty PcProgrammer");
                // The progress bar is hidden when a download fails as well. The finally block puts
                // the cursor back in every case.
                this.ProgressBarEnabler.Visible = false;
            }
            finally	
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }


        }

        /// <summary>
        /// Update Features on the Radio
        /// </summary>
        /// <returns>
        /// true if operation success, false if operation failed
        /// </returns>
        private bool updateFeatures()
        {
            // Reads the radio serial number and passes it to the feature service. The result is
            // whether the radio's features and capabilities could then be read.
            ltyEFTPacket packet = new ltyEFTPacket();
            string rsn = string.Empty;

            // Get the RSN from the Radio
            packet.EFT_GetRSN(ltyEFTCommandEnum.E_EFT_Originator.E_PcP, out rsn);

            ltyFDOF fdofradio = new ltyFDOF();
            fdofradio.SetRadioFeatures(rsn);

            ltyFeatureList featurelist = new ltyFeatureList();
            return fdofradio.GetRadioFeaturesAndCapabilities(featurelist);
        }

        private void toolStripMenuItemUpdateRadio_Click(object sender, EventArgs e)
        {
            if(!waitForRadioIfNecessary("Update Radio Features"))
            {
                return;
            }

            using (FormUpdateFeatures dlg = new FormUpdateFeatures())
            {
                // The dialog is given its work function before it is shown, so updateFeatures runs
                // under the dialog.
                dlg.threadFunction = updateFeatures;                
                dlg.ShowDialog();
            }
        }

        private void toolStripMenuItemShowRadioCapabilities_Click(object sender, EventArgs e)
        {
            try
            {
                // Capabilities are queried only when a radio is detected. A failed query shows
                // nothing, and exceptions are reported in a message box.
                if (ltyRadio.IsConnected())
                {
                    ltyFDOF fdofRemoteObject = new ltyFDOF();
                    ltyFeatureList remoteList = new ltyFeatureList();

                    bool success = fdofRemoteObject.GetRadioFeaturesAndCapabilities(remoteList);

                    if (success)
                    {
                        MessageBox.Show(remoteList.ToString(), "Radio Features and Capabilities", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Sorry - Liberty PcProgrammer was unable to detect a Radio on the USB port", "Radio Not Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The radio-capabilities item is visible only while debug mode is on.
        /// </summary>
        private void toolsToolStripMenuItemTools_Click(object sender, EventArgs e)
        {
            toolStripMenuItemShowRadioCapabilities.Visible = ltyGlobalConfig.gcDebugModeEnabled;
        }
        #endregion
    }
}
