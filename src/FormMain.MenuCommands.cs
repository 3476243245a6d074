using System;
using System.Data;
using System.Data.SQLite;
using System.Threading;
using System.IO;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using Microsoft.Win32;
using System.Management;

using MRUSample;
using ICSharpCode.SharpZipLib.Zip;

using Liberty.ltyClasses.ltyDatabase;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyEFT;
using Liberty;
using Liberty.ltyUI;
using Liberty.ssUI;
using Liberty.ssClasses;

namespace Liberty
{
    public partial class FormMain : Form, IMRUClient, INavigate
    {
        #region Form Methods...

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Activate();

            //
            // close SplashScreen
            //
            FormSplash.closeSplashScreen(this);

            objRadioDetect = new RadioDetect();
            // The detection loop runs on a background thread so it never blocks the UI and does
            // not keep the process alive once the main form closes.
            threadDetectRadio = new Thread(objRadioDetect.DetectRadio);
            threadDetectRadio.IsBackground = true;
            threadDetectRadio.Name = "LibertyDetect";
            threadDetectRadio.Start();

            //
            // read in the wide-to-narrow mapping
            //
            string fileName = System.IO.Path.GetTempFileName();
            // The wide-to-narrow table ships as an embedded SQLite database, and the SQLite
            // manager loads from a path, so the bytes go to a temp file first. The file is deleted
            // only after the mapping has been built from the loaded DataSet.
            File.WriteAllBytes(fileName, Properties.Resources.WideToNarrow);
            ltySQLiteManager sql = new ltySQLiteManager(fileName, new DataSet());
            myAppDBManager.wideToNarrow = WideToNarrow.create(sql.loadDataSetFromSqliteDb());
            File.Delete(fileName);
        }

        private void loadFromDoubleClick(string fileName)
        {
            List<ltyError> valErrorList = new List<ltyError>();
            try
            {
                bool success = this.UserLoadDatabaseFromFile(fileName, myAppDBManager, valErrorList);
                // As the other opens do, a .lty file that loads becomes the application file name.
                if (success && System.IO.Path.GetExtension(fileName).ToLower() == ".lty")
                    ltyGlobalConfig.gcAppState.SetAppFileName(fileName);
                this.RefreshAllControls();
            }
            catch (Exception e_)
            {
                String strData = "Liberty PcProgrammer encountered a problem - \r\n" + e_.Message.ToString();
                MessageBox.Show(this, strData, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void loadFromDoubleClick(IAsyncResult res)
        {
            // This callback can arrive on a worker thread. It re-invokes itself on the UI thread
            // and returns, so the load and refresh below run once, on the thread that owns the
            // controls.
            if (this.InvokeRequired)
            {
                MethodInvoker del = new MethodInvoker(delegate ()
                {
                    this.loadFromDoubleClick(res);
                });

                this.Invoke(del);
                return;
            }
            // The file name travels in AsyncState; a state that is not a string gives null here.
            string fileName = res.AsyncState as string;
            List<ltyError> valErrorList = new List<ltyError>();
            try
            {
                bool success = this.UserLoadDatabaseFromFile(fileName, myAppDBManager, valErrorList);
                // The comparison ignores case, so ".Lty" (the dialog's default extension) and
                // ".lty" both match. Any other extension loads the data but leaves the recorded
                // application file name unchanged.
                if (success && System.IO.Path.GetExtension(fileName).ToLower() == ".lty")
                {
                    ltyGlobalConfig.gcAppState.SetAppFileName(fileName);
                }
                this.RefreshAllControls();
            }
            catch (Exception e_)
            {
                String strData = "Liberty PcProgrammer encountered a problem - \r\n" + e_.Message.ToString();
                MessageBox.Show(this, strData, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //
        // Navigation Functions
        //

        public void RefreshAllControls()
        {
            // Only the form on the selected tab (kept in the tab's Tag) and the tree view are
            // refreshed. Hidden tabs catch up when they are selected.
            if (!this.IsRefreshSuspended() && tabControlMain.SelectedTab.Tag != null)
            {
                ltyForm myForm = (ltyForm)tabControlMain.SelectedTab.Tag;
                if (myForm != null && !myForm.IsScreenRefreshSuspended())
                {
                    myForm.RefreshAllControls();
                    myTreeViewForm.RefreshAllControls();
                }
            }
        }

        public void AlignControls()
        {
            
        }

        public void SetAllChildFormsToDebugMode (bool debugMode)
        {
            SetDebugPane(debugMode);

            // hide/display the Configuration Upload/Download file format tabs based on the current Display mode (debug / normal)
            SetTabs(ltyForm.E_DisplayModes.E_DebugMode, debugMode);
            
            toolStripMenuItemDebug.Enabled = debugMode;
            // System key management stays available in both normal and debug mode.
            toolStripMenuItemManageSystemKey.Enabled = true;           
            toolStripMenuItemShowRadioCapabilities.Visible = debugMode;

            // hide/display the subordinate forms displayed in the tree based on the current Display mode (debug / normal)
            for (int formNo = 0; formNo < myFormManager.myFormList.Count; formNo++)
            {
                myFormManager.myFormList[formNo].SetDebugMode(debugMode);
            }
        }

        public void SetAllChildFormsToFutureMode(bool futureMode)
        {
            // hide/display the Configuration Upload/Download file format tabs based on the current Display mode (future)
            SetTabs(ltyForm.E_DisplayModes.E_FutureMode, futureMode);

            // hide/display the subordinate forms displayed in the tree based on the current Display mode (future)
            for (int formNo = 0; formNo < myFormManager.myFormList.Count; formNo++)
            {
                myFormManager.myFormList[formNo].SetFutureMode(futureMode);
            }
        }

        public void SuspendRefresh()
        {
            // Suspension is a flag, not a count: one ResumeRefresh ends any number of
            // SuspendRefresh calls.
            m_SuspendRefresh = true;
        }

        public void ResumeRefresh()
        {

            m_SuspendRefresh = false;
            // Resuming refreshes at once so the screen catches up with changes made while
            // suspended.
            RefreshAllControls();
        }

        public bool IsRefreshSuspended()
        {
            return m_SuspendRefresh;
        }


        public void SetTabs(ltyForm.E_DisplayModes displayMode_, bool state_)
        {
            for (int formNo = 0; formNo < myFormManager.myFormList.Count; formNo++)
            {
                try
                {
                    ltyForm _form = myFormManager.myFormList[formNo];
                    // Each child form is hosted on its own tab page. Removing the page from the
                    // control keeps the page object with the form, so it can be added back later.
                    if (_form.Parent is TabPage)
                    {
                        TabPage tabPage = (TabPage)_form.Parent;
                        if (tabPage != null )
                        {
                            // Whether a tab is shown is decided by the form's own CanDisplay.
                            if (_form.CanDisplay())
                            {
                                if (!tabControlMain.TabPages.Contains(tabPage))
                                {
                                    // The tab control shows the page when it is selected; shown
                                    // here, Mono's tab control would keep it over the selected one.
                                    tabControlMain.TabPages.Add(tabPage);
                                    _form.Show();
                                }
                            }
                            else
                            {
                                if (tabControlMain.TabPages.Contains(tabPage))
                                {
                                    tabControlMain.TabPages.Remove(tabPage);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    //do nothing
                }
            }
        }

        #endregion
        #region Event Handlers...
        //
        // Event Handlers
        //

        private void bs_CurrentItemChanged(object sender, EventArgs e)
        {
            // Only user edits to an open configuration mark it modified. Changes made while
            // refresh is suspended, such as bulk clears, are not flagged here.
            if (ltyGlobalConfig.gcAppState.IsOpen() && !m_SuspendRefresh)
            {
                myAppDBManager.modified = true;
                RefreshAllControls();
            }
        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout aboutForm = new FormAbout();
            aboutForm.Owner = this;
            aboutForm.ShowDialog();
            aboutForm.Dispose();
        }


        private void FormMain_Resize(object sender, EventArgs e)
        {
            AlignControls();
        }


        private void checkRadioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ltyRadio.IsConnected())
            {
                ltyEFTPacket myEFTPacket = new ltyEFTPacket();
                string radioSerialNumber = string.Empty;

                try
                {
                    // A failed serial-number read is ignored; the radio is still reported as
                    // detected, just without a serial number.
                    myEFTPacket.EFT_GetRSN(ltyEFTCommandEnum.E_EFT_Originator.E_PcP, out radioSerialNumber);
                }
                catch { }

                string text = "Liberty Radio detected on the USB port.";
                if (radioSerialNumber != string.Empty)
                {
                    text += "\r\nSerial Number " + radioSerialNumber;
                }

                MessageBox.Show(text, "Radio Detected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Sorry - Liberty PcProgrammer was unable to detect a Radio on the USB port", "Radio Not Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //Enable/Disable the log pane
        private void SetDebugPane(bool state)
        {
            this.splitContainer1.Panel2Collapsed = !state;
        }

        //Show the Options Dialog 
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOptions optionsForm = new FormOptions(myAppDBManager, myLogger);
            optionsForm.ShowDialog();
            optionsForm.Dispose();
        }


        //Validate the List of Forms 
        private void toolStripMenuItemValidate_Click(object sender, EventArgs e)
        {
            List<ltyError> localErrorList = new List<ltyError>();
            bool result = true;
            for (int formNo = 0; formNo < myFormManager.myFormList.Count; formNo++)
            {
                ltyForm myForm = myFormManager.myFormList[formNo];
                if(myForm.CanDisplay() && myForm.IsTableBound())
                {
                    ltyTable myTable = myAppDBManager.GetTableViaType(myForm.GetObjectType());
                    // Errors from every displayable, table-bound form accumulate in one list. The
                    // dialog below is chosen by whether that list has entries.
                    result = myTable.IsValid(myAppDBManager, localErrorList, ltyTable.E_ValidationMode_t.none);
                }
            }
            if (localErrorList.Count > 0)
            {
                FormErrors errorsForm = new FormErrors(result, localErrorList);
                errorsForm.ShowDialog();
                errorsForm.Dispose();
            }
            else
            {
                MessageBox.Show("The Configuration file contains no Errors and is Valid!", "Configuration File is Valid", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        //
        //Exit Program - File Menu
        //
        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            bool isAppClosed = this.PromptUserForClose(true);
            if (isAppClosed)
            {
                Application.Exit();
            }
        }
        #endregion
        #region Save Configuration...

        //
        // Save Zone Configuration - File Menu
        //

        private void ToolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            // Pending DataSet edits are committed before validation and saving.
            myAppDBManager.myRadioDataSetGlobal.AcceptChanges();
            if (!AreAllFormsValid(false))
            {
                return;
            }
            ApplicationSaveFile(ltyGlobalConfig.gcAppState.GetAppFileName(), ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML);
        }
        private bool ApplicationSaveFile(String fileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT configFileFormat)
        {
            bool result = false;
            if (!AreAllFormsValid(false))
            {
                return result;
            }
            myAppDBManager.myRadioDataSetGlobal.AcceptChanges();

            // Excel and SQLite sources are never written back in place. Save is routed to Save As,
            // which stores encrypted XML and switches the format, so later Saves take the normal
            // path. The name is passed without its extension so the dialog's .Lty default applies.
            if ((ltyGlobalConfig.gcConfigFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls) || (ltyGlobalConfig.gcConfigFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase))
            {
                result = ApplicationSaveFileAs(Path.GetFileNameWithoutExtension(fileName));
            }
            else
            {
                // An empty name means the configuration has never been saved, so the user must
                // choose a location.
                if (fileName == string.Empty)
                {
                    //There is no file path specified - switch to Save As... dialog box

                    saveFileDialogMain.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    if (configFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML)
                    {
                        saveFileDialogMain.DefaultExt = ".Lty";
                        saveFileDialogMain.Filter = "Liberty Configuration (*.Lty)|*.Lty";
                    }
                    else if (configFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ClearXML)
                    {
                        saveFileDialogMain.DefaultExt = ".xml";
                        saveFileDialogMain.Filter = "Clear Configuration (*.xml)|*.xml";
                    }
                    
                    saveFileDialogMain.Title = "Save Configuration";
                    DialogResult userChoice = saveFileDialogMain.ShowDialog();
                    if (userChoice == DialogResult.OK)
                    {
                        //Select location to Save the file
                        fileName = saveFileDialogMain.FileName;
                        saveFileDialogMain.Dispose();
                        myAppDBManager.SaveToFile(fileName, configFileFormat, true);
                        // The modified flag is cleared only after SaveToFile returns, so a failed
                        // write leaves the data marked as changed.
                        myAppDBManager.SetDataNotModified();
                        m_MRUManager.Add(fileName);
                        ltyGlobalConfig.gcAppState.SetAppFileName(fileName);
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    //There is a path... but is it a valid path?
                    try
                    {
                        // A file that already has a path is written as encrypted XML.
                        myAppDBManager.SaveToFile(fileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML, true);
                        myAppDBManager.SetDataNotModified();
                        result = true;
                    }
                    catch (Exception exc)
                    {
                    #region Display error message with file name and error reported from configuration save
                        MessageBox.Show("Liberty PcProgrammer encountered a problem while attempting to Save file.\r\nError -" + exc.Message, "Error Saving file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        #endregion
                        result = false;
                    }
                }
            }
            return result;
        }
        #endregion
        #region Upload/Download Configuration...

        //
        // Upload to Radio -  File Menu
        //
        private bool ApplicationUploadFile(string fileName, ltyEFTCommandEnum.E_EFT_FileTranferMode upldMode, bool bSilentMode)
        {
            if (!ltyRadio.IsConnected())
            {
                MessageBox.Show("Sorry - Liberty PcProgrammer was unable to detect a Radio on the USB port!", "Radio Not Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;         
             }

            bool bStatus = false;
            DateTime uploadStartTime = DateTime.Now;

            ltyEFTPacket mEFTPacket = new ltyEFTPacket();

            if (upldMode == ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileEncrypted)
            {
                // Encrypted transfer is only used when the radio reports support for encrypted
                // sessions; otherwise the transfer quietly falls back to plain text.
                bool radioSupportsEFT = mEFTPacket.EFT_SupportsEncryptedSessions();
                if (!radioSupportsEFT)
                {
                    upldMode = ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFilePlainText;  // reset to full text
                }
            }

            // The wait form is created before the try block so the catch can complete and close it
            // whatever step fails.
            m_myWaitForm = new FormWait(this, mEFTPacket.EftOperationStatus.Message, mEFTPacket.EftOperationStatus.PercentageComplete);

            try
            {
                mEFTPacket.EFT_SetVersion(ltyEFTCommandEnum.E_EFT_Originator.E_PcP, ltyGlobalConfig.GetEFTVersionString());

                m_myWaitForm.Show(this);
                // Lets the wait form paint before the blocking transfer starts.
                Application.DoEvents();

                // Despite the "Upload" name, this call reads the configuration from the radio into
                // fileName. Progress is reported through displayEFTMessageInWaitForm.
                bStatus = mEFTPacket.UploadConfigFileFromRadio(fileName, upldMode, displayEFTMessageInWaitForm, myAppDBManager.getSupportedCapabilities());  //Initiate Upload 

                if (bStatus)
                {
                    m_myWaitForm.Complete();
                    this.myLogger.logMessage("Upload Complete: PercentComplete: " + mEFTPacket.EftOperationStatus.PercentageComplete);
                    m_myWaitForm.Close();

                    // Silent mode suppresses only the success message; errors are still shown. The
                    // elapsed time is printed to one decimal, e.g. 12.34 s shows as "12.3
                    // Seconds".
                    if (!(bSilentMode))
                    {
                        DateTime uploadEndTime = DateTime.Now;
                        TimeSpan duration = uploadEndTime - uploadStartTime;
                        MessageBox.Show("Configuration file-" + Path.GetFileName(fileName) + " has been successfully uploaded from the Liberty Radio\n" +
                                       "Time Elapsed:          \t" + duration.TotalSeconds.ToString("0.0") + " Seconds");
                    }
                }
                else
                {
                    m_myWaitForm.Complete();
                    m_myWaitForm.Close();
                    MessageBox.Show("There was an error while uploading the file.", "Upload Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                m_myWaitForm.Complete();
                m_myWaitForm.Close();

                DateTime uploadEndTime = DateTime.Now;
                TimeSpan duration = uploadEndTime - uploadStartTime;

                string statusMessage = "There was an error while uploading the file.\r\nError = " + exc.Message + "\r\n" +
                               "Time Elapsed:          \t" + duration.TotalSeconds.ToString("0.0") + " Seconds";
                MessageBox.Show(statusMessage, "Upload Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bStatus = false;
            }
            return bStatus;
        }

        /// <summary>
        /// Progress callback for the transfer; it writes to m_myWaitForm, so it must only run while
        /// a transfer has created that form.
        /// </summary>
        void displayEFTMessageInWaitForm(ltyEFTOperationStatus currentStatus)
        {
            m_myWaitForm.UpdateMessage(currentStatus.Message, currentStatus.PercentageComplete);
        }

        private void toolStripButtonDownload_Click(object sender, EventArgs e)
        {
            this.Gui_DoDownload(ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_DownloadConfigFileSQLite);
        }

        private void toolStripButtonUpload_Click(object sender, EventArgs e)
        {
            this.Gui_DoUpload(ltyEFTCommandEnum.E_EFT_FileTranferMode.E_FTM_UploadConfigFileSQLite);
        }


        //
        // About dialog
        //
        private void toolStripButtonHelpAbout_Click(object sender, EventArgs e)
        {
            FormAbout aboutForm = new FormAbout();
            aboutForm.ShowDialog();
            aboutForm.Dispose();
        }

        //
        //Create Report Dialog Box
        //
        private void toolStripButtonCreateReport_Click(object sender, EventArgs e)
        {
            FormReport reportForm = new FormReport(myAppDBManager, myLogger);
            reportForm.ShowDialog();
            reportForm.Dispose();
        }
        #endregion
        #region Save as / Valid / Open Configuration...
        //
        // Save-As
        //

        private void ToolStripMenuItemFileSaveAs_Click(object sender, EventArgs e)
        {
            if (!AreAllFormsValid(false))
            {
                return;
            }
            myAppDBManager.myRadioDataSetGlobal.AcceptChanges();
            string currentFileName = ltyGlobalConfig.gcAppState.GetAppFileName();
            ApplicationSaveFileAs(currentFileName);

        }
        private bool ApplicationSaveFileAs(string filename)
        {
            bool result = false;
            saveFileDialogMain.Title = "Save Configuration";
            saveFileDialogMain.FileName = filename;
            // The dialog starts in the current file's folder when that file exists, otherwise in
            // the user's documents folder.
            if (File.Exists(ltyGlobalConfig.gcAppState.GetAppFileName()))
            {
                saveFileDialogMain.InitialDirectory = Path.GetDirectoryName(ltyGlobalConfig.gcAppState.GetAppFileName());
            }
            else
            {
                saveFileDialogMain.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            saveFileDialogMain.DefaultExt = ".Lty";
            saveFileDialogMain.FileName = filename;
            saveFileDialogMain.Filter = "Liberty Configuration (*.Lty)|*.Lty";

            DialogResult userChoice = saveFileDialogMain.ShowDialog();
            if (userChoice == DialogResult.OK)
            {
                //Select location to Save the file
                string saveFileName = saveFileDialogMain.FileName;
                saveFileDialogMain.Dispose();
                myAppDBManager.SaveToFile(saveFileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML, true);
                myAppDBManager.SetDataNotModified();
                m_MRUManager.Add(saveFileName);
                ltyGlobalConfig.gcAppState.SetAppFileName(saveFileName);
                // After a Save As the configuration is encrypted XML, so a later plain Save writes
                // to this file directly.
                ltyGlobalConfig.gcConfigFileFormat = ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML;
                result = true;
            }
            return result;
        }

        //
        //Open... : World famous dialog Box
        //

        private void ToolStripMenuItemFileOpen_Click(object sender, EventArgs e)
        {
            if (ltyGlobalConfig.gcAppState.IsOpen())
            {
                // If the user declines to close the current configuration, no file is opened.
                bool isFileClosed = PromptUserToSaveBeforeOpen();
                if (isFileClosed)
                {
                    PromptUserToOpenFile();
                }
                else
                {
                   //do nothing
                }
            }
            else
            {
                PromptUserToOpenFile();
            }
        }


        private void PromptUserToOpenFile()
        {
            openFileDialogMain.Title = "Open a Configuration File";
            openFileDialogMain.FileName = "";
            openFileDialogMain.DefaultExt = "*.Lty";
            openFileDialogMain.Filter = "Liberty Configuration (*.Lty)|*.Lty";

            try
            {
                openFileDialogMain.InitialDirectory = Path.GetDirectoryName(ltyConfigItem.ConfigFilePath);
            }
            catch (Exception)
            {
                 //
                 // if ConfigFilePath has not been set yet
                 // just eat the exception.
                 //
            }
            DialogResult userChoice = openFileDialogMain.ShowDialog();
            if (userChoice == DialogResult.OK)
            {
                // The path is recorded before loading, so the next Open dialog starts in this
                // folder even if the load fails.
                ltyConfigItem.ConfigFilePath = openFileDialogMain.FileName;

                //Select file to load
                string fileName = openFileDialogMain.FileName;
                openFileDialogMain.Dispose();

                List<ltyError> valErrorList = new List<ltyError>();

                try
                {
                    //
                    // check if this is a valid file or if the user canceled
                    //
                    bool valid = this.UserLoadDatabaseFromFile(fileName, myAppDBManager, valErrorList);
                    // we need to clear data if the user canceled otherwise
                    // no configuration loads
                    if (valid) {
                        if (System.IO.Path.GetExtension(fileName).ToLower() == ".lty")
                        {
                            ltyGlobalConfig.gcAppState.SetAppFileName(fileName);
                        }
                    } 
                    else if (ltyGlobalConfig.gcAppState.IsOpen()) { 
                        // A rejected or cancelled load leaves the open configuration in an
                        // unusable state, so it is closed. Listeners are told of the close and
                        // trunking change events are switched off before the data is cleared.
                        SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                        myAppDBManager.raiseConfigurationCloseEvent();
                        myAppDBManager.enableTrunkingConfigurationChangedEvents(false);
                        // Clearing under a suspended refresh avoids a refresh and a "modified"
                        // mark for every removed row; ResumeRefresh repaints once at the end.
                        SuspendRefresh();
                        myAppDBManager.ClearAll();
                        ResumeRefresh();
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //Generate Report


        private void ToolStripMenuItemGenerateReport_Click(object sender, EventArgs e)
        {
            toolStripButtonCreateReport_Click(this, EventArgs.Empty);
        }
        #endregion
        #region Edit Configuration...

        // File Edit
        //
        private void ToolStripMenuItemEditGlobals_Click(object sender, EventArgs e)
        {
            tabControlMain.SelectedTab = tabPageGlobals;
        }


        private bool AreAllFormsValid(bool silentMode)
        {
            bool result = true;
            // Validate() runs the focused control's validation and commits a pending edit before
            // the form is checked. Silent mode skips this step and any message box.
            if (!silentMode && !this.Validate())
            {
                return false;
            }
            // Only the form on the selected tab is checked.
            if (tabControlMain.SelectedTab.Tag != null)
            {
                ltyForm myForm = (ltyForm)tabControlMain.SelectedTab.Tag;
                if (myForm != null && myForm.CanDisplay() && !myForm.IsValid(silentMode))
                {
                    if (!silentMode)
                    {
                        String errorMessage = myForm.GetAllErrors();
                        if (!String.IsNullOrEmpty(errorMessage))
                        {
                            MessageBox.Show(errorMessage, "Please correct the follwing errors");
                        }
                    }
                    result = false;
                }
            }
            return result;
        }


        private void ToolStripMenuItemFileNew_Click(object sender, EventArgs e)
        {
            if (ltyGlobalConfig.gcAppState.IsOpen())
            {
                bool isFileClosed = PromptUserForClose(false);
                if (isFileClosed)
                {
                    this.NewDefaultConfig();
                }
                else
                {
                    //do nothing
                }
            }
            else
            {
                this.NewDefaultConfig();
            }
        }




        #endregion
        #region miscellaneous...


        private void ToolStripMenuItemClearAllZones_Click(object sender, EventArgs e)
        {
            // Suspending refresh stops bs_CurrentItemChanged from refreshing and marking the data
            // modified for each cleared zone.
            SuspendRefresh();
            myAppDBManager.ClearAllZones();
            ResumeRefresh();
        }


        private void ToolStripMenuItemGoToLastChannel_Click(object sender, EventArgs e)
        {
            bindingSourceChannels.MoveNext();
            myChannelForm.MoveNext();
        }


        private bool waitForRadioIfNecessary(string dialogCaption)
        {
            // When the radio is not ready, the user is asked to connect it.
            if (!ltyRadio.isReady())
            {
                // the radio is not connected - get the user to plug it in
                using (FormWaitForRadio waitForm = new FormWaitForRadio())
                {
                    waitForm.Text = dialogCaption;
                    DialogResult result = waitForm.ShowDialog();

                    // Abort means no radio was found, so the user is told. Cancel returns false
                    // silently. Any other result falls through and continues as ready.
                    if (result == DialogResult.Abort)
                    {
                        MessageBox.Show("Sorry - Liberty PcProgrammer was unable to detect a Radio on the USB port!", "Radio Not Detected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // this forces the caller to return - no further processing
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
