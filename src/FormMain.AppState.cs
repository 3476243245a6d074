/*
 * Manages the main window's configuration lifecycle: loading a configuration file (format
 * detection, password prompt, table validation), closing or replacing it behind save prompts,
 * building a new default configuration, and switching menus, toolbar and tabs between the opened
 * and closed states. Shared state lives in ltyGlobalConfig.gcAppState (UI state, current file
 * name, remembered password) and in myAppDBManager (the data, its modified flag and its
 * open/close/change events). Successful loads and new configurations end by raising the open
 * event, re-enabling change events, then marking the data unmodified. The close paths raise the
 * close event and disable change events before ClearAll. A timer keeps the status bar in step with
 * this state, and the key handler toggles debug and future modes and moves between records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

using ICSharpCode.SharpZipLib;

using Microsoft.Win32;

using MRUSample;

using SpreadsheetGear;


using Liberty.ltyUI;
using Liberty.ssClasses;
using Liberty.ssUI;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses.ltySysKey;

namespace Liberty
{
public partial class FormMain
    : Form, IMRUClient, INavigate
{

    /// <summary>
    /// Returns true only when the file loads and then passes validation, or is an Excel file.
    /// Cancelling the password dialog, a failed load marked as handled, or an unreadable or
    /// rejected format returns false. Validation that leaves fatal entries or errors in errorList
    /// throws an Exception carrying a readable message, so callers must be ready to catch it;
    /// validation that fails with neither returns false after clearing the data.
    /// </summary>
    private bool LoadDatabaseFromFile(string fileName, ltyDBManager myDatasetToLoad, List<ltyError> errorList, ltyDBManager.E_FILE_CHECK_FLAGS ignoreFlags, ltyGlobal.ConfigurationPasswordFlags checkConfigurationFlags )
    {
        bool loadResult         = false;
        bool loadConfigResult   = false;
        bool excelFile          = false;
        bool wasHandled         = false;


        // The wait form is shown while loading, and DoEvents lets it paint before the long call.
        // Every exit path closes it, and the finally block closes it again.
        FormWait fw = new FormWait(this, "Loading Configuration file..");
        Application.DoEvents();

        string tmpXmlBlockFile = string.Empty;
        ltyConfigFileValidater.CONFIG_FILE_FORMAT fileFormat;

        // Fills fileFormat and may set tmpXmlBlockFile, the error report path appended to messages
        // below, and wasHandled. A failed load with wasHandled set ends here with no message of
        // its own.
        loadConfigResult = loadConfigurationFromFile(fileName, myDatasetToLoad, errorList, ignoreFlags, fw, ref tmpXmlBlockFile, true, out fileFormat, ref wasHandled);
        if ((loadConfigResult == false) && (wasHandled == true))
        {
            fw.Close();
            return false;
        }

        //  In the event of the file being a modern file format
        //  E_IGNORE_SQLITE is a filter to force the parser
        //  to ignore the database portion of the configuration
        if ( ( (loadConfigResult == false) && (fileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_Invalid) ) ||
             ( (loadConfigResult == true) && (fileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase) && ((ignoreFlags & ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_SQLITE) == ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_SQLITE ).Equals(true) ) )
        {
            fw.Close();
            MessageBox.Show("Liberty PcProgrammer is unable to open '" + fileName + "'", "Error");
            return false;
        }

        // The password check runs only when a global row exists and one of checkConfigurationFlags
        // is in effect. If the stored password already matches the one remembered in gcAppState,
        // no dialog appears. Otherwise the dialog repeats until a match or Cancel, with no retry
        // limit, and the wait form is hidden so it does not cover the dialog.
        ltyGlobal tmpGlobal = myDatasetToLoad.GetGlobal();
        if ( (tmpGlobal != null) && ( tmpGlobal.isConfigurationFlagInEffect( checkConfigurationFlags ) ))
        {
            fw.Hide();
            bool userPasswordOk = false;
            userPasswordOk = ( tmpGlobal.configurationPassword == ltyGlobalConfig.gcAppState.configurationPassword);
            while (userPasswordOk == false)
            {
                using (FormEnterConfigurationPassword ecp = new FormEnterConfigurationPassword())
                {
                    DialogResult ecpResult = ecp.ShowDialog();
                    if (ecpResult == DialogResult.Cancel)
                    {
                        fw.Close();
                        return false;
                    }
                    else
                    {
                        if (tmpGlobal.configurationPassword == ecp.password)
                        {
                            //  Remember the successful password
                            ltyGlobalConfig.gcAppState.configurationPassword = ecp.password;
                            userPasswordOk = true;
                        }
                    }
                }
            }
            fw.Show();
        }


        // For Excel files the SHA256 and CRC32 hash checks and the version check are OR-ed into
        // the ignore flags. The excelFile flag then bypasses ValidateTables entirely. Every other
        // format keeps the caller's flags unchanged.
        switch (fileFormat)
        {
            case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls:
                ignoreFlags |= ( ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_SHA256 |
                                 ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_VERSION           |
                                 ltyDBManager.E_FILE_CHECK_FLAGS.E_IGNORE_HASH_CHECK_CRC32);

                excelFile       = true;
            break;

            case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML:
            case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML:
            case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase:
            default:
            break;
        }


        try
        {
            // Short-circuit order matters: ValidateTables runs only when the load succeeded and
            // the file is not Excel, and it adds its findings to errorList.
            if ( (loadConfigResult == true)
                 //  Validation is skipped when the file format is XLS (excel format)
              && (excelFile == true || myAppDBManager.ValidateTables(errorList, ignoreFlags)) )
            {
                Application.DoEvents();

                // The detected format is passed on so SetAppUIState stores it in
                // gcConfigFileFormat.
                SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigOpened, fileFormat);

                //  Calling acceptChanges() makes all dataset rows (objects) not-dirty
                //  the not-dirty state of data after a load is considered to be 'unmodified'
                //  This is an implementation deatail.  The data was loaded from the XML / File
                //  So no modifications have been made.
                myAppDBManager.myRadioDataSetGlobal.AcceptChanges();

                RefreshAllControls();

                // The file joins the recent-files list only after a successful load and
                // validation.
                m_MRUManager.Add(fileName);

                loadResult = true;

                fw.Close();
            }
            else
            {
                fw.Close();
                // errorList is classified here. Any fatal entry throws the error string at index
                // 0. Otherwise a single error throws its own text, and more than one throws a
                // generic line. For example, three errors with report file "x.xml" give the
                // generic line, a blank line, then "The errors have been reported in 'x.xml'."
                ltyErrorManager tmpEm = new ltyErrorManager( errorList );
                if (tmpEm.FatalCount > 0)
                {
                    SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                    loadResult = false;
                    // These throws land in the catch below, which clears the data and resets the
                    // UI before rethrowing to the caller.
                    throw new Exception(tmpEm.GetErrorString(0));
                }
                else if (tmpEm.ErrorCount > 0)
                {
                    SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                    loadResult = false;
                    string appendedError;
                    if ( tmpEm.ErrorCount > 1 )
                    {
                        appendedError = "The File you are attempting to Open contains multiple Errors.";
                    }
                    else
                    {
                        appendedError = tmpEm.GetErrorString(0);
                    }

                    if (!string.IsNullOrEmpty(tmpXmlBlockFile))
                    {
                        appendedError = appendedError + Environment.NewLine + Environment.NewLine + "The errors have been reported in '" + tmpXmlBlockFile + "'.";
                    }

                    throw new Exception(appendedError);
                }
                else
                {
                    // With neither fatal entries nor errors counted, the data is still discarded
                    // and false is returned without a message.
                    myAppDBManager.ClearAll();
                    SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                    RefreshAllControls();
                    loadResult = false;
                }
            }
        }
        catch
        {
            // Anything thrown inside the try ends with the data cleared, the UI closed and the
            // exception rethrown. The post-load notifications below are then skipped.
            myAppDBManager.ClearAll();
            SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
            RefreshAllControls();
            throw;
        }
        finally
        {
            // Runs on every way out of the try, including the rethrow, so the wait cursor never
            // stays on the screen.
            fw.Close();
            Cursor.Current = Cursors.Default;
        }

        // Ordering: handlers hear the open event first, change events are then re-enabled, and
        // SetDataNotModified comes last so the file starts as unmodified after those handlers have
        // run.
        if (loadResult == true)
        {
            //  Notify all successful loads that the configuration has been reloaded
            myAppDBManager.raiseConfigurationOpenEvent();

            //  Re-enable configuration change events after a successful load
            myAppDBManager.enableTrunkingConfigurationChangedEvents(true);
            myAppDBManager.SetDataNotModified();
        }

        return (loadResult);
    }

    /// <summary>
    /// Runs the same loader with its bool argument set to false and stops there. There is no
    /// password check, validation, UI state change or event. The error report path and wasHandled
    /// are discarded, and the raw load result is returned.
    /// </summary>
    private bool LoadUnitIdDatabaseFromFile(string fileName, ltyDBManager myDBManager, List<ltyError> errorList, ltyDBManager.E_FILE_CHECK_FLAGS ignoreFlags)
    {
        bool loadResult         = false;
        bool loadConfigResult   = false;
        FormWait fw             = new FormWait(this, "Reading UnitId Information from Radio..");

        string tmpXmlBlockFile  = null;
        bool wasHandled         = false;

        ltyConfigFileValidater.CONFIG_FILE_FORMAT fileFormat;

        loadConfigResult = loadConfigurationFromFile(fileName, myDBManager, errorList, ignoreFlags, fw, ref tmpXmlBlockFile, false, out fileFormat, ref wasHandled);
        loadResult = loadConfigResult;

        fw.Close();
        Cursor.Current = Cursors.Default;

        return (loadResult);
    }

    /// <summary>
    /// Rebuilds the status bar on each tick from current state. The data label follows the modified
    /// flag (a null manager reads as not modified), the file label shows the current file name, and
    /// the key label shows the system key count.
    /// </summary>
    private void timerFormRefresh_Tick(object sender, EventArgs e)
    {
        if ( (myAppDBManager != null) && (myAppDBManager.modified == true) )
        {
            toolStripStatusLabelModified.Text = "Data: Modified";
        }
        else
        {
            toolStripStatusLabelModified.Text = "Data: Not Modified";
        }

        // Path.GetFileName of an empty name gives an empty string, so after a close, which sets
        // the file name to empty, the label reads "File: <None>".
        if ( Path.GetFileName( ltyGlobalConfig.gcAppState.GetAppFileName() ) != string.Empty )
        {
            toolStripStatusLabelFileName.Text = "File: " + Path.GetFileName( ltyGlobalConfig.gcAppState.GetAppFileName() );
        }
        else
        {
            toolStripStatusLabelFileName.Text = "File: " + "<None>";
        }

        int tmpSysKeyCount = 0;
        // The count is read only when both managers are non-null. For example, a count of 1 gives
        // "1 System Key Found" and 3 gives "3 System Keys Found", on green. A zero count shows
        // yellow while a scan is in progress and red otherwise.
        if ( ( myAppDBManager != null ) &&
             ( m_DongleManager != null ) &&
             ( ( tmpSysKeyCount = myAppDBManager.GetRawObjectCount(ltyObjectManager.E_Object_t.E_SysKeyDongle) ) > 0 ) )
        {
            toolStripStatusTrunkingMode.Text        = tmpSysKeyCount.ToString() + " System Key" + ( tmpSysKeyCount == 1 ? "" : "s" ) + " Found";
            toolStripStatusTrunkingMode.ForeColor   = Color.White;
            toolStripStatusTrunkingMode.BackColor   = Color.Green;
            toolStripStatusTrunkingMode.ToolTipText = "System Keys are attached to this computer.";
        }
        else
        {
            if ( ( myAppDBManager != null ) &&
                 ( myAppDBManager.safekeyScanInProgress == true ) )
            {
                toolStripStatusTrunkingMode.Text        = "Scanning System Keys";
                toolStripStatusTrunkingMode.ForeColor   = Color.Black;
                toolStripStatusTrunkingMode.BackColor   = Color.Yellow;
                toolStripStatusTrunkingMode.ToolTipText = "Scanning for System Keys....";
            }
            else
            {
                toolStripStatusTrunkingMode.Text        = "No System Keys";
                toolStripStatusTrunkingMode.ForeColor   = Color.White;
                toolStripStatusTrunkingMode.BackColor   = Color.Red;
                toolStripStatusTrunkingMode.ToolTipText = "No System Keys are attached to this computer.\r\nAttach System Keys and then Rescan to load System Key Data.";
            }
        }
    }

    /// <summary>
    /// Switches the main tab control to the Globals page.
    /// </summary>
    private void toolStripButtonGlobals_Click(object sender, EventArgs e)
    {
        tabControlMain.SelectedTab = tabPageGlobals;
    }

    /// <summary>
    /// Ctrl+Alt+Shift+D toggles debug mode and Ctrl+Alt+Shift+F toggles future mode. Both need a
    /// super license, and each new value is pushed to all child forms.
    /// </summary>
    private void FormMain_KeyDown(object sender, KeyEventArgs e)
    {
        if (    ( e.Alt ) &&
                ( e.Control ) &&
                ( e.Shift ) &&
                ( e.KeyCode == Keys.D ) )
        {
            if ( m_PolicyManager.ContainsSuperLicense() == true )
            {
                ltyGlobalConfig.gcDebugModeEnabled = !ltyGlobalConfig.gcDebugModeEnabled;
                SetAllChildFormsToDebugMode(ltyGlobalConfig.gcDebugModeEnabled);
            }
            else
            {
                MessageBox.Show("You do not have privileges to perform this operation!", "Insufficient Privileges", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        if (    ( e.Alt ) &&
                ( e.Control ) &&
                ( e.Shift ) &&
                ( e.KeyCode == Keys.F ) )
        {
            if ( m_PolicyManager.ContainsSuperLicense() == true )
            {
                ltyGlobalConfig.gcFutureModeEnabled = !ltyGlobalConfig.gcFutureModeEnabled;
                SetAllChildFormsToFutureMode(ltyGlobalConfig.gcFutureModeEnabled);
            }
            else
            {
                MessageBox.Show("You do not have privileges to perform this operation!", "Insufficient Privileges", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        // Any Ctrl chord reaches this record navigation, so the Ctrl+Alt+Shift+F chord above also
        // runs the Ctrl+F "first" move when the conditions hold. The selected tab's Tag is cast to
        // ltyForm. That form must be displayable and bound to a table, and the table must not
        // require a parent and must allow create/read/delete.
        if (e.Control)
        {
            TabPage tp = tabControlMain.SelectedTab;
            ltyForm srcForm = (ltyForm)(tp.Tag);
            if ( (srcForm.CanDisplay()) && (srcForm.IsTableBound()) )
            {
                ltyObjectManager.E_Object_t objectType = srcForm.GetObjectType();
                ltyTable lt = myAppDBManager.GetTableViaType(objectType);

                if (lt.MustHaveParent() == false && (lt.canCRD()))
                {
                    // F, L, N and P move the binding source for the form's object type to the
                    // first, last, next or previous row. M and O are accepted but do nothing, and
                    // any other key leaves the position as it is.
                    switch ( e.KeyCode )
                    {
                        // First
                        case Keys.F:
                        {
                            myAppDBManager.GetBindingSourceViaType(objectType).MoveFirst();
                        }
                        break;

                        // Last
                        case Keys.L:
                        {
                            myAppDBManager.GetBindingSourceViaType(objectType).MoveLast();
                        }
                        break;

                        // Next
                        case Keys.N:
                        {
                            myAppDBManager.GetBindingSourceViaType(objectType).MoveNext();
                        }
                        break;

                        // Previous
                        case Keys.P:
                        {
                            myAppDBManager.GetBindingSourceViaType(objectType).MovePrevious();
                        }
                        break;

                        case Keys.M:
                        break;

                        case Keys.O:
                        break;

                    }
                    Application.DoEvents();
                }
            }
        }
    }

    private void ToolStripMenuItemFileClose_Click(object sender, EventArgs e)
    {
        PromptUserForClose(false);
    }

    /// <summary>
    /// Returns true once the configuration has been cleared. Unmodified data is closed at once. For
    /// modified data, Yes validates and saves to the current file name as encrypted XML, No
    /// discards, and Cancel leaves everything open and returns false. The controls are refreshed at
    /// the end, except when Yes returns early.
    /// </summary>
    private bool PromptUserForClose(bool exitOnCloseRequested)
    {
        bool clearDone = false;

        if ( myAppDBManager.modified == true )
        {
            string promptString = "       " +
                                  "The file has been modified.\n       " +
                                  "Do you wish to save your changes?";
            DialogResult ds = MessageBox.Show(promptString, "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            switch (ds)
            {
                case DialogResult.No:
                {
                    SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                    myAppDBManager.raiseConfigurationCloseEvent();
                    myAppDBManager.enableTrunkingConfigurationChangedEvents(false);
                    // Refresh is suspended around ClearAll so controls are not redrawn while rows
                    // are removed.
                    SuspendRefresh();
                    myAppDBManager.ClearAll();
                    clearDone = true;
                    ResumeRefresh();
                }
                break;

                case DialogResult.Yes:
                {
                    // First validate everything
                    if ( AreAllFormsValid(false) == false )
                    {
                        return false;
                    }

                    string oldFilename = ltyGlobalConfig.gcAppState.GetAppFileName();
                    // A failed save returns false and keeps the configuration open, so a form
                    // closing that depends on this is cancelled.
                    if (ApplicationSaveFile(oldFilename, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML) == true)
                    {
                        //
                        //  First, disable notifications because we don't want to get
                        //  configChanged notifications as a side effect of clearing out
                        //  the old configuration
                        //
                        myAppDBManager.enableTrunkingConfigurationChangedEvents(false);

                        SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                        myAppDBManager.raiseConfigurationCloseEvent();
                        
                        myAppDBManager.ClearAll();
                        RefreshAllControls();
                        clearDone = true;
                    }
                    else
                    {
                        return false;
                    }
                }
                break;

                case DialogResult.Cancel:
                default:
                break;
            }
        }
        else
        {
            // myUIState is assigned directly before SetAppUIState, which sets it again along with
            // the format and the controls.
            ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigClosed;
            SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
            myAppDBManager.raiseConfigurationCloseEvent();
            myAppDBManager.enableTrunkingConfigurationChangedEvents(false);
            myAppDBManager.ClearAll();
            clearDone = true;
        }

        RefreshAllControls();
        return (clearDone);
    }

    /// <summary>
    /// Returns true when the caller may go on to open another file. Unmodified data returns true
    /// without being cleared. Yes saves and then clears, No clears without saving, and Cancel
    /// returns false and keeps the data.
    /// </summary>
    private bool PromptUserToSaveBeforeOpen()
    {
        bool userApproved = true;

        if ( myAppDBManager.modified == true )
        {
            string promptString = "The current file that you are working with has been modified.\r\n" +
                                  "     Do you wish to save your changes before Continuing?     ";
            DialogResult ds = MessageBox.Show(promptString, "Save Changes Before Opening?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            switch (ds)
            {
                case DialogResult.Yes:
                // The loop body runs once, and break serves as an early exit when the save fails.
                for (;;)
                {
                    if (ApplicationSaveFile(ltyGlobalConfig.gcAppState.GetAppFileName(), ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML) == false )
                    {
                        userApproved = false;
                        break;
                    }

                    // After a successful save, the Save menu handler is also run before the
                    // configuration is closed.
                    ToolStripMenuItemSave_Click(this, EventArgs.Empty);

                    //  Having saved the file, fall-through to close the existing configuration
                    //
                    //  First, disable notifications because we don't want to get
                    //  configChanged notifications as a side effect of clearing out
                    //  the old configuration
                    //
                    SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                    myAppDBManager.raiseConfigurationCloseEvent();
                    myAppDBManager.enableTrunkingConfigurationChangedEvents(false);
                    myAppDBManager.ClearAll();

                    RefreshAllControls();
                    userApproved = true;
                    break;
                }
                break;

                case DialogResult.No:
                {
                    //  Having decided to not save the file, fall-through to close the existing configuration

                    //  Notify all open forms that configuration is about to be closed
                    myAppDBManager.raiseConfigurationCloseEvent();

                    //  Disable notifications because stale (and meaningless) configuration
                    //  modification notifications aren't expected
                    myAppDBManager.enableTrunkingConfigurationChangedEvents(false);

                    // In this branch, handlers hear the close event before change events are
                    // disabled, and the data is cleared under a suspended refresh before the UI
                    // switches to closed.
                    ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigClosed;
                    SuspendRefresh();
                    myAppDBManager.ClearAll();
                    userApproved = true;
                    ResumeRefresh();

                    SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                }
                break;

                case DialogResult.Cancel:
                default:
                {
                    userApproved = false;
                }
                break;
            }
        }

        RefreshAllControls();
        return (userApproved);
    }

    private void fileToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The Debug item is visible only with a super license, and Export is enabled only while a
        // configuration is open.
        toolStripMenuItemDebug.Visible = m_PolicyManager.ContainsSuperLicense();
        exportToolStripMenuItem.Enabled = ltyGlobalConfig.gcAppState.IsOpen();
    }

    private void isDataModifiedToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Reports the manager's modified flag in a message box.
        if ( myAppDBManager.modified == true )
        {
            MessageBox.Show("Data has been Modified!");
        }
        else
        {
            MessageBox.Show("Data has not been Modified!");
        }
    }

    private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
    {
        // All forms are validated first, with AreAllFormsValid(true), and any error cancels the
        // close before the save prompt appears.
        if (AreAllFormsValid(true) == false)
        {
            MessageBox.Show("Please correct the highlighted errors before proceeding!", "Please note..", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            e.Cancel = true;
            return;
        }

        // Radio detection is told to stop only when the configuration was cleared. Cancel, a
        // failed validation or a failed save keeps the window open.
        bool okToExit = PromptUserForClose(true);
        if (okToExit == true)
        {
            objRadioDetect.RequestStop();
            e.Cancel = false;
        }
        else
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Builds a fresh configuration under a wait form. The UI state is set to opened before the
    /// data is cleared, and the default global and GPS rows are added ahead of CreateDefaultConfig,
    /// as the note below requires.
    /// </summary>
    private void NewDefaultConfig()
    {
        FormWait fw     = new FormWait(this);
        fw.Owner        = this;
        fw.Show();
        fw.BringToFront();

        ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigOpened;
        Application.DoEvents();

        myAppDBManager.ClearAll();

        //
        // IMPORTANT ...  -- MUST BE CALLED BEFORE "CreateDefaultConfig"
        //

        //
        //  Add Global and Default Configuration
        //
        myAppDBManager.AddDefaultGlobal();
        myAppDBManager.AddDefaultGlobalGps();
        myAppDBManager.CreateDefaultConfig();
        // Marked unmodified twice: here after the defaults are created, and again after the open
        // event and re-enabled change events, so anything those steps flag is cleared too.
        myAppDBManager.SetDataNotModified();

        // Records encrypted XML as the format for the new configuration.
        SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigOpened, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML );

        fw.Close();
        mySummaryForm.RefreshAllControls();

        //  Notify all forms (model consumers) that new configuration has been created
        myAppDBManager.raiseConfigurationOpenEvent();

        //  Re-enable configuration change events after a new configuration has been created
        myAppDBManager.enableTrunkingConfigurationChangedEvents(true);
        myAppDBManager.SetDataNotModified();

    }

    /// <summary>
    /// Used for closing: it records E_Invalid as the file format.
    /// </summary>
    private void SetAppUIState(ltyAppState.E_LtyAppStates nextState)
    {
        SetAppUIState(nextState, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_Invalid);
    }

    /// <summary>
    /// Stores the state and format in ltyGlobalConfig, then sets tabs, toolbar and menus for the
    /// opened or closed state. Any other state value only stores the two values and changes no
    /// control.
    /// </summary>
    private void SetAppUIState(ltyAppState.E_LtyAppStates nextState, ltyConfigFileValidater.CONFIG_FILE_FORMAT configFileFormat)
    {
        ltyGlobalConfig.gcAppState.myUIState    = nextState;
        ltyGlobalConfig.gcConfigFileFormat      = configFileFormat;
        switch (nextState)
        {
            case ltyAppState.E_LtyAppStates.E_ConfigClosed:
            {
                // Closing clears the current file name, which the status timer then shows as
                // "<None>".
                ltyGlobalConfig.gcAppState.SetAppFileName( string.Empty );

                // Only tabs in always mode stay visible. The normal, future, debug and trunking
                // tabs are hidden.
                SetTabs( ltyForm.E_DisplayModes.E_AlwaysMode,     true);
                SetTabs( ltyForm.E_DisplayModes.E_NormalMode,     false );
                SetTabs( ltyForm.E_DisplayModes.E_FutureMode,     false );
                SetTabs( ltyForm.E_DisplayModes.E_DebugMode,      false );
                SetTabs( ltyForm.E_DisplayModes.E_TrunkingMode,   false );

                // The Summary page is selected and the tree view is disabled and collapsed, so
                // nothing can be navigated without a configuration.
                tabControlMain.SelectedTab          = tabPageSummary;
                treeViewMain.Enabled                = false;
                treeViewMain.CollapseAll();

                //  Disable the Global ToolStrip
                toolStripButtonAddBank.Enabled          = false;
                toolStripButtonAddChannel.Enabled       = false;
                toolStripButtonAddZone.Enabled          = false;
                toolStripButtonViewGlobals.Enabled      = false;
                toolStripButtonCreateReport.Enabled     = false;
                toolStripButtonDownload.Enabled         = false;
                toolStripButtonCloseFile.Enabled        = false;
                toolStripButtonSaveFile.Enabled         = false;
                toolStripButtonDownload.Enabled         = false;
                toolStripButtonAddScanlist.Enabled      = false;
                toolStripButtonAddNetwork.Enabled       = false;
                toolStripButtonAddPersonality.Enabled   = false;
                toolStripButtonAddEncryptionKey.Enabled = false;
                toolStripButtonManageUnitId.Enabled     = false;

                // Enable the Global Edit Menu
                toolStripMenuItemEdit.Enabled           = true;
                toolStripMenuItemAddChannel.Enabled     = false;
                ToolStripMenuItemAddZone.Enabled        = false;
                ToolStripMenuItemAddBank.Enabled        = false;
                ToolStripMenuItemAddScanlist.Enabled    = false;
                toolStripMenuItemAddNetwork.Enabled     = false;
                toolStripMenuItemAddPersonality.Enabled  = false;
                toolStripMenuItemAddEncryptionKey.Enabled = false;
                toolStripMenuItemManageUnitId.Enabled   = false;
                ToolStripMenuItemEditGlobals.Enabled    = false;

                //  Enable the FolderMenu Menu
                toolStripMenuItemFileOpen.Enabled       = true;
                toolStripMenuItemFileClose.Enabled      = false;
                toolStripMenuItemFileSave.Enabled       = false;
                toolStripMenuItemFileSaveAs.Enabled     = false;
                toolStripMenuItemDownload.Enabled       = false;
                toolStripMenuItemDebug.Enabled          = false;
                exportToolStripMenuItem.Enabled         = false;

                tabControlMain.SelectedTab = tabPageSummary;
            }
            break;

            case ltyAppState.E_LtyAppStates.E_ConfigOpened:
            {
                // Debug tabs are not touched here, so they keep whatever visibility they already
                // had. Trunking tabs follow gcTrunkingModeEnabled.
                SetTabs( ltyForm.E_DisplayModes.E_AlwaysMode,    true );
                SetTabs( ltyForm.E_DisplayModes.E_NormalMode,    true );
                SetTabs( ltyForm.E_DisplayModes.E_FutureMode,    false );
                SetTabs( ltyForm.E_DisplayModes.E_TrunkingMode,  ltyGlobalConfig.gcTrunkingModeEnabled );

                //  Set the official Display to the first tab
                tabControlMain.SelectedTab = tabPageSummary;
                treeViewMain.Enabled = true;

                //  Enable to Global ToolStrip
                toolStripButtonAddBank.Enabled                          = true;
                toolStripButtonAddChannel.Enabled                       = true;
                toolStripButtonAddZone.Enabled                          = true;
                toolStripButtonAddScanlist.Enabled                      = true;
                toolStripButtonAddNetwork.Enabled                       = true;
                // Personality items, here and in the Edit menu, are enabled only when trunking
                // mode is on.
                toolStripButtonAddPersonality.Enabled                   = ltyGlobalConfig.gcTrunkingModeEnabled;
                toolStripButtonAddEncryptionKey.Enabled                 = true;
                toolStripButtonManageUnitId.Enabled                     = true;
                // The Globals button and menu item are disabled while the global form is in future
                // mode.
                toolStripButtonViewGlobals.Enabled                      = (myGlobalForm.m_DisplayMode == ltyForm.E_DisplayModes.E_FutureMode) ? false : true;
                toolStripButtonDownload.Enabled                         = true;
                toolStripButtonCloseFile.Enabled                        = true;
                toolStripButtonSaveFile.Enabled                         = true;
                toolStripButtonDownload.Enabled                         = true;
                toolStripButtonManageUnitId.Enabled                     = true;

                // Enable the Global Edit Menu
                toolStripMenuItemEdit.Enabled                           = true;
                toolStripMenuItemAddChannel.Enabled                     = true;
                ToolStripMenuItemAddZone.Enabled                        = true;
                ToolStripMenuItemAddBank.Enabled                        = true;
                ToolStripMenuItemEditGlobals.Enabled                    = (myGlobalForm.m_DisplayMode == ltyForm.E_DisplayModes.E_FutureMode) ? false : true;
                toolStripMenuItemFileClose.Enabled                      = true;
                toolStripMenuItemFileSaveAs.Enabled                     = true;
                toolStripMenuItemFileSave.Enabled                       = true;
                ToolStripMenuItemAddScanlist.Enabled                    = true;
                toolStripMenuItemAddNetwork.Enabled                     = true;
                toolStripMenuItemAddPersonality.Enabled                 = ltyGlobalConfig.gcTrunkingModeEnabled;
                toolStripMenuItemAddEncryptionKey.Enabled               = true;
                toolStripMenuItemManageUnitId.Enabled                   = true;

                //  Enable the FolderMenu Menu
                toolStripMenuItemFileOpen.Enabled                       = true;
                toolStripMenuItemFileSave.Enabled                       = true;
                toolStripMenuItemDownload.Enabled                       = true;

                exportToolStripMenuItem.Enabled                         = true;
                
            }
            break;

            default:
            break;
        }
    }

    private void resetPrimaryIndicesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Calls the manager's ResetPrimaryIndices without refreshing the controls.
        myAppDBManager.ResetPrimaryIndices();
    }

    private void clearChannelsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Clears all data without changing the UI state, raising the close event or touching
        // change events, unlike the close paths above.
        myAppDBManager.ClearAll();
    }

    private void toolStripMenuItemRefresh_Click(object sender, EventArgs e)
    {
        // Refreshes all controls on demand.
        RefreshAllControls();
    }

    /// <summary>
    /// Returns the connection state reported by ltyRadio. The message box appears only when no
    /// radio is connected and displayMessageBox is true.
    /// </summary>
    private bool isRadioConnected( bool displayMessageBox)
    {
        bool connected = ltyRadio.IsConnected();
        if (connected == false )
        {
            if (displayMessageBox == true )
            {
                MessageBox.Show("Sorry - Liberty PcProgrammer was unable to detect a Radio on the USB port", "Radio Not Detected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        return (connected);
    }

}

}
