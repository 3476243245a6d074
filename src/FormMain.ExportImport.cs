/*
 * Handles the main form's File menu export and import of configurations, plus small Edit, Tools
 * and Windows menu handlers, navigation by object id and disposal. Export warns when the
 * configuration has password flags set, offers formats that depend on the license and saves
 * through the database manager in the chosen format. Import offers to save the open configuration,
 * then passes the chosen file to UserLoadDatabaseFromFile.
 * verifyDaughterKeyProgramCountRestriction loops until every required daughter key is present or
 * the user gives up. It can then start a background worker that writes reduced program counts to
 * each key while a modal wait form blocks; the completion handler closes that form and writes back
 * the success flag.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Collections.Generic;
using MRUSample;
using Liberty.ltyUI;
using System.ComponentModel;
using SpreadsheetGear;
using Liberty.ssClasses;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses.ltySysKey;
using ICSharpCode.SharpZipLib.Zip;

namespace Liberty
{
    public partial class FormMain : System.Windows.Forms.Form, MRUSample.IMRUClient, INavigate
    {

        #region File Menu

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AreAllFormsValid(false))                   // check all user forms for saved data integrity
                return;

            // check for password protection and warn user exporting to excel will remove password protection
            ltyGlobal myGlobal = this.myAppDBManager.GetGlobal();
            // Any one of the three password flags (open, download, upload) is enough to show the
            // warning; answering No cancels the export.
            if (myGlobal.isConfigurationFlagInEffect(ltyGlobal.ConfigurationPasswordFlags.open) ||
                myGlobal.isConfigurationFlagInEffect(ltyGlobal.ConfigurationPasswordFlags.download) ||
                myGlobal.isConfigurationFlagInEffect(ltyGlobal.ConfigurationPasswordFlags.upload))
            {
                DialogResult result = MessageBox.Show("This configuration is currently password protected. Exporting to a" + Environment.NewLine +
                                                                                        "Microsoft Excel format will remove the password protection from the" + Environment.NewLine +
                                                                                        "exported file." + Environment.NewLine +
                                                                                        Environment.NewLine +
                                                                                        "Do you want to export the configuration?",
                                                                                        "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;

            }

            // The suggested name is the current application file with its extension replaced, e.g.
            // "site.lty" becomes "site.xls".
            string fileName = Path.ChangeExtension(ltyGlobalConfig.gcAppState.GetAppFileName(), ".xls");

            // Filter indices are 1-based in the order added: 1 Excel, 2 XML, 3 SQLite; without a
            // super license only index 1 exists.
            List<string> filters = new List<string>();
            filters.Add("Microsoft Excel (*.xls)|*.xls");
            if (m_PolicyManager.ContainsSuperLicense())
            {
                filters.Add("Clear Configuration (*.xml)|*.xml");
                filters.Add("SQLite Database (*.db)|*.db");
            }

            if (File.Exists(ltyGlobalConfig.gcAppState.GetAppFileName()))
            {
                saveFileDialogMain.InitialDirectory = Path.GetDirectoryName(ltyGlobalConfig.gcAppState.GetAppFileName());
            }
            else
            {
                saveFileDialogMain.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }
            // Each entry is already a "label|pattern" pair, so joining with "|" gives the
            // alternating list the dialog expects.
            saveFileDialogMain.Filter = String.Join("|", filters.ToArray());
            saveFileDialogMain.FileName = fileName;
            saveFileDialogMain.DefaultExt = ".xls";
            saveFileDialogMain.FilterIndex = 1;
            saveFileDialogMain.Title = "Export Configuration";

            if (saveFileDialogMain.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialogMain.FileName;
                // Each test accepts either the filter index or the extension, and the first match
                // wins. Index 1 always saves Excel whatever the name ends with. Index 2 with a
                // name ending ".xls" also saves Excel, because the first test's extension check
                // matches.
                if (saveFileDialogMain.FilterIndex == 1 || Path.GetExtension(fileName).ToLower() == ".xls")
                {
                    myAppDBManager.SaveToFile(fileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls);
                }
                else if (saveFileDialogMain.FilterIndex == 2 || Path.GetExtension(fileName).ToLower() == ".xml")
                {
                    myAppDBManager.SaveToFile(fileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML);
                }
                else if (saveFileDialogMain.FilterIndex == 3 || Path.GetExtension(fileName).ToLower() == ".db")
                {
                    myAppDBManager.SaveToFile(fileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase);
                }
            }

            saveFileDialogMain.Dispose();
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A false return from PromptUserToSaveBeforeOpen cancels the import; with no
            // configuration open the prompt is skipped.
            if (ltyGlobalConfig.gcAppState.IsOpen() && !PromptUserToSaveBeforeOpen() )
                return;

            // get file to import
            openFileDialogMain.Title = "Import Liberty Configuration";
            openFileDialogMain.FileName = "";

            openFileDialogMain.DefaultExt = "*.xls";
            // Any exception while deriving the folder from ConfigFilePath is ignored, so the
            // dialog keeps whatever initial folder it already had.
            try
            {
                openFileDialogMain.InitialDirectory = Path.GetDirectoryName(ltyConfigItem.ConfigFilePath);
            }
            catch
            {
            }

            // Same license-dependent filter list as export, so the non-Excel formats are offered
            // only with a super license.
            List<string> filters = new List<string>();
            filters.Add("Microsoft Excel (*.xls)|*.xls");
            if (m_PolicyManager.ContainsSuperLicense())
            {
                filters.Add("Clear Configuration (*.xml)|*.xml");
                filters.Add("SQLite Database (*.db)|*.db");
            }
            openFileDialogMain.Filter = String.Join("|", filters.ToArray());

            if (openFileDialogMain.ShowDialog() == DialogResult.OK)
            {//User clicked ok on loading a file
                // The stored path is updated before loading, so it changes even when the load then
                // fails.
                ltyConfigItem.ConfigFilePath = openFileDialogMain.FileName;  //store folder path for easy save as
                String filePath = openFileDialogMain.FileName;

                List<ltyError> errors = new List<ltyError>();
                try 
                {
                    // The load call receives the error list to fill and returns whether the
                    // configuration loaded.
                    bool success = UserLoadDatabaseFromFile(filePath, myAppDBManager, errors);
                    // Only .lty files that load become the application file name. Other imported
                    // formats leave it unchanged.
                    if (success && Path.GetExtension(filePath).ToLower() == ".lty")
                        ltyGlobalConfig.gcAppState.SetAppFileName(filePath);
                                        
                }
                catch (Exception e2)
                {//Something went horribly wrong
                    // Any exception from the load is shown by message only; the application file
                    // name is left unchanged.
                    MessageBox.Show(e2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            openFileDialogMain.Dispose();
        }

        /// <summary>
        /// Shows the given form under a wait cursor. When affectAppState is true it also closes the
        /// current configuration: UI state set to closed, close event raised, trunking change
        /// events turned off, data cleared. This method does not turn the trunking events back on.
        /// </summary>
        private void prepareUiForLoad(Form form, bool affectAppState)
        {
            Cursor.Current = Cursors.WaitCursor;
            form.Show();                                                //force to bring window to forground for configurations with large number of objects
            if (affectAppState)                                          // Not for merging configurations
            {
                SetAppUIState(ltyAppState.E_LtyAppStates.E_ConfigClosed);
                // The close event is raised while the data still exists; ClearAll runs afterwards.
                myAppDBManager.raiseConfigurationCloseEvent();
                myAppDBManager.enableTrunkingConfigurationChangedEvents(false); //Turn off the validation event on the db manager
                // Refresh is suspended only around ClearAll, so the UI does not redraw for each
                // item removed.
                SuspendRefresh();
                myAppDBManager.ClearAll();                          // Clear out current configuration    
                ResumeRefresh();

            }
            form.BringToFront();
            // Processes pending window messages so the form repaints before the caller starts a
            // possibly long load.
            Application.DoEvents();                                 // update UI display
        }

        /// <summary>
        /// Returns true when no daughter key has program-count policies in use, or when all such
        /// keys are present and any requested save did not report failure. Returns false when keys
        /// are missing and the user does not retry, or when the save worker reports false.
        /// </summary>
        private bool verifyDaughterKeyProgramCountRestriction(bool saveUpdatedProgramCountToDongle, bool promptToInsert)
        {
            bool success = true;
            bool retry = false;
            do
            {
                // Both flags are reset on each pass so that a retry which finds every key can end
                // with success.
                retry = false;
                success = true;

                // Maps each daughter key dongle to the policies whose program count depends on it,
                // for this radio's serial number.
                Dictionary<ltySysKeyDongle, List<ltySysKeyPolicy>> policies = myAppDBManager.myPolicyManager.GetListOfDaughterKeysWithProgramCountInUseEx(ltyRadio.GetSerialNumber());
                if (policies != null && policies.Count > 0)
                {   // we have dependency on one or more daughter key
                    // make sure we can find these daughter keys
                    List<string> missingSerialNumberStrings = new List<string>();

                    foreach (ltySysKeyDongle serialNumber in policies.Keys)
                    {
                        // Missing serials are listed in uppercase hex, e.g. 48879 is shown as
                        // "BEEF".
                        if (!m_DongleManager.IsDonglePresent(serialNumber.GetSerialNumber()))
                            missingSerialNumberStrings.Add(serialNumber.GetSerialNumber().ToString("X"));
                    }

                    if (missingSerialNumberStrings.Count > 0)
                    {   // we cannot find one or more dongle keys required for update the program count restricted policies
                        StringBuilder builder = new StringBuilder();
                        // The verb follows the count: one missing key reads "Daughter Key is
                        // required", two read "Daughter Keys are required".
                        builder.AppendFormat("The following Daughter Key{0} required to be attached in order to download:{1}{2}", 
                            missingSerialNumberStrings.Count == 1 ? " is": "s are", Environment.NewLine, string.Join(", ", missingSerialNumberStrings.ToArray()));
                        // With promptToInsert, OK repeats the whole check and Cancel ends with
                        // false; without it, only OK is offered and the result is false.
                        MessageBoxButtons buttons = promptToInsert ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(builder.ToString(), "Daughter Key Required", buttons, MessageBoxIcon.Error);
                        success = false;
                        if (promptToInsert && result == DialogResult.OK)
                            retry = true;           // check again after the user attached the keys
                    }
                    else if (saveUpdatedProgramCountToDongle)
                    {
                        // ShowDialog on the wait form blocks here until the completion handler
                        // closes it. The lambda captures the local success, so the handler's ref
                        // parameter writes straight into it before the method returns.
                        BackgroundWorker myWorker = new BackgroundWorker();
                        Liberty.ssUI.FormWait myWaitForm = new Liberty.ssUI.FormWait(this, "Saving All Daughter Key Data...");
                        myWorker.DoWork += new DoWorkEventHandler(myWorker_SaveDaughterKeyData);
                        myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                            (o, e) =>
                            {
                                myWorker_SaveModifiedDKDataCompleted(o, e, myWaitForm, ref success);
                            });

                        myWorker.RunWorkerAsync(policies);
                        myWaitForm.ShowDialog();
                        myWaitForm.Dispose();

                        // clear programCount updated Daughter Key change (we just saved it)
                        m_DongleManager.ClearDongleAsModified();
                    }
                }
            } while (retry);

            return success;
        }

        /// <summary>
        /// Runs on the worker thread. For each dongle it lowers every dependent policy's
        /// programCount by one (5 becomes 4), marks the dongle modified and writes it. Only a
        /// missing dongle sets Result to false. Other exceptions show a message and leave Result
        /// null, so the caller's success stays true.
        /// </summary>
        private void myWorker_SaveDaughterKeyData(object sender, DoWorkEventArgs e)
        {
            Dictionary<ltySysKeyDongle, List<ltySysKeyPolicy>> policies = (Dictionary<ltySysKeyDongle, List<ltySysKeyPolicy>>)e.Argument;
            foreach (KeyValuePair<ltySysKeyDongle, List<ltySysKeyPolicy>> pair in policies)
            {
                // iterate through each policies (dong count protected features) and decrement program count by 1
                foreach (ltySysKeyPolicy policy in pair.Value)
                {
                    policy.programCount -= 1;
                }

                m_DongleManager.SetDongleAsModified(pair.Key.GetSerialNumber());
                try
                {
                    m_DongleManager.SaveSystemKeyInfoToDongle(ltyDongleManager.ltyDongleType.E_DaughterDongle, pair.Key.GetSerialNumber(), true, false, ltyGlobalConfig.gcFEATURE_DAUGHTER_KEYS_COMPRESSED);
                }
                catch (DongleNotPresentException)
                {
                    e.Result = false;
                    StringBuilder builder = new StringBuilder();
                    builder.AppendFormat("The following Daughter Key is required to be attached in order to download:{0}{1}", Environment.NewLine, pair.Key.GetSerialNumber().ToString("X"));
                    MessageBox.Show(builder.ToString(), "Daughter Key Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception)
                {
                    MessageBox.Show("Unable to verify program count restriction. Please verify that required Daughter Keys are attached.", "Daughter Key Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Closing the form ends the caller's ShowDialog. The flag is overwritten only when Result
        /// holds a bool, so a null Result keeps its current value.
        /// </summary>
        private void myWorker_SaveModifiedDKDataCompleted(object sender, RunWorkerCompletedEventArgs e, Form form, ref bool result)
        { 
            form.Close();
            if (e.Result is bool)
                result = (bool)e.Result;
        }
        #endregion

        #region Edit Menu
        /// <summary>
        /// Does nothing unless a configuration is open; the new password reaches the application
        /// state only when the dialog returns OK and reports that the user set one.
        /// </summary>
        private void configurationPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ltyGlobalConfig.gcAppState.IsOpen())
            {
                using (ltyUI.FormConfigurationPassword password = new ltyUI.FormConfigurationPassword(myAppDBManager))
                {
                    //Show the Configuration Password Form
                    DialogResult result = password.ShowDialog();
                    if (result == DialogResult.OK && password.userSetPassword)
                    {
                        ltyGlobalConfig.gcAppState.configurationPassword = password.password;
                    }
                }
            }
        }
        #endregion

        #region Tools Menu
        private void toolStripButtonRescan_Click(object sender, EventArgs e)
        {
            mySystemKeyForm.yetAnotherScan();
        }
        /// <summary>
        /// The OTAP dialog is given the current application file name; no return value is examined.
        /// </summary>
        private void toolStripMenuItemOtap_Click(object sender, EventArgs e)
        {
           
                using (ltyUI.FormOtap otapService = new ltyUI.FormOtap())
                {
                    otapService.pcpConfigurationFile = ltyGlobalConfig.gcAppState.GetAppFileName();
                    otapService.ShowDialog();
                }
            
        }
        #endregion

        #region Windows Menu
        /// <summary>
        /// Only one warnings window exists at a time: a second click brings the existing one
        /// forward instead of creating another.
        /// </summary>
        private void showConfigurationWarningsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formConfigurationWarning != null)
            {
                formConfigurationWarning.BringToFront();
                return;
            }

            formConfigurationWarning = new FormConfigurationWarning(this, myAppDBManager);
            formConfigurationWarning.FormClosing += new FormClosingEventHandler(formConfigurationWarning_FormClosing);
            formConfigurationWarning.Show(this);
        }
        void formConfigurationWarning_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method. Clearing the field lets the next menu click create a fresh window.
            formConfigurationWarning.FormClosing -= new FormClosingEventHandler(formConfigurationWarning_FormClosing);
            formConfigurationWarning = null;
        }
        #endregion

        #region INavigate Members

        /// <summary>
        /// Looks up the object by key and passes it to the same handler that forms use for
        /// navigation; the return value is always true.
        /// </summary>
        public bool navigateToFormForObjectId(int objectId)
        {
            form_navigateEvent(this, new ltyForm.NavigateEventArgs() { ltyObject = myAppDBManager.GetObjectViaKey(objectId) });
            return true;
        }

        #endregion

        /// <summary>
        /// Managed components are disposed only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
