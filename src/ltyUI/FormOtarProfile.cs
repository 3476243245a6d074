/*
 * Edits the OTAR profile rows of the shared radio dataset through one binding source. The
 * constructor points that source at the DB manager's global dataset and the table for the object
 * type, registers it with the manager, and subscribes to the current-item changes of the source
 * the manager returns, which lead to RefreshAllControls. RefreshAllControls switches between the
 * edit panel and the no-data panel and caches the current profile object. IsValid checks every
 * visible field into the error provider and GetAllErrors gathers those messages. Each text box's
 * Validating handler runs the full check and, only when it passes, commits the edit with EndEdit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liberty.ltyClasses;
using System.Reflection;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;

namespace Liberty.ltyUI
{
    public partial class FormOtarProfile : ltyForm
    {
        private const int MIN_KMF_RSI = 1;
        private const int MAX_KMF_RSI = 9999999;
        private const int MIN_RADIO_RSI = 1;
        private const int MAX_RADIO_RSI = 9999998;
        /// <summary>
        /// Inclusive range for the message number period, checked in IsValid and quoted in its
        /// error text.
        /// </summary>
        private const int MIN_MESSAGE_NUMBER_PERIOD = 1;
        private const int MAX_MESSAGE_NUMBER_PERIOD = 65535;
        /// <summary>
        /// Inclusive UDP port range; the port boxes' MaxLength is the digit count of MAX_UDP_PORT,
        /// 65535 giving 5.
        /// </summary>
        private const int MIN_UDP_PORT = 0;
        private const int MAX_UDP_PORT = 65535;
        private const int MAX_IP_ADDRESS_LENGTH = 15;

        private ltyLogger myLtyLogger;
        private RadioDBCEDataSet dataSetFormOtarProfile;
        /// <summary>
        /// Set only by RefreshAllControls when a live current row exists; the delete handler reads
        /// its id.
        /// </summary>
        private ltyOtarProfile m_CurrentOtarProfile;
        public FormOtarProfile(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
        {
            InitializeComponent();
            myLtyLogger = objLogger;
            myDBManager = myDB;
            ObjType = objType;
            // The binding source is moved off the designer's own dataset instance onto the
            // manager's global dataset, so edits land in the shared data.
            dataSetFormOtarProfile = myDBManager.myRadioDataSetGlobal;
            bindingSourceOtarProfile.DataSource = dataSetFormOtarProfile;

            bindingSourceOtarProfile.DataMember = myDBManager.GetTableNameViaObjectType(objType);

            bindingNavigatorOtarProfile.BindingSource = bindingSourceOtarProfile;
            // Registers this binding source with the manager for this object type.
            myDBManager.SetBindingSourceViaType(bindingSourceOtarProfile, objType);

            myDBManager.GetBindingSourceViaType(objType).CurrentItemChanged += new System.EventHandler(this.FormOtarProfile_CurrentItemChanged);

            NameControls(this.bindingNavigatorOtarProfile, "_XX_", this.myDBManager.GetTableNickNameViaObjectType(objType));
            NameControls(this.bindingNavigatorOtarProfile, "_XXP_", ltyClasses.ltyStringUtils.ToPlural(this.myDBManager.GetTableNickNameViaObjectType(objType)));
            NameControls(this.panelNoData, "_XX_", "Otar Profile");
            NameControls(this.panelNoData, "_XXP_", ltyClasses.ltyStringUtils.ToPlural("Otar Profile"));

            this.ErrorProvider = errorProvider;
            AlignControls();
            // The tooltip below is built from MaxLength, so changing this number keeps the two in
            // step.
            this.textBoxOtarProfileName.MaxLength = 32;
            this.toolTipOtarProfile.SetToolTip(this.textBoxOtarProfileName, "Name for the Otar profile up to " + this.textBoxOtarProfileName.MaxLength + " characters in Length.");

            this.textBoxKMFIPAddress.MaxLength = MAX_IP_ADDRESS_LENGTH;
            this.toolTipOtarProfile.SetToolTip(this.textBoxKMFIPAddress, "KMF's IP address.");

            this.textBoxKMFUDPPort.MaxLength = MAX_UDP_PORT.ToString().Length;
            this.toolTipOtarProfile.SetToolTip(this.textBoxKMFUDPPort, "KMF's Port from " + MIN_UDP_PORT + " to " + MAX_UDP_PORT);

            this.textBoxUnitOtarPort.MaxLength = MAX_UDP_PORT.ToString().Length;
            this.toolTipOtarProfile.SetToolTip(this.textBoxUnitOtarPort, "Radio's OTAR Port from " + MIN_UDP_PORT + " to " + MAX_UDP_PORT);
        }
        private void FormOtarProfile_CurrentItemChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }
        public override void RefreshAllControls()
        {
            // Binding events can arrive off the UI thread; Invoke runs the same method on the UI
            // thread and blocks until it ends, and the return stops a second pass on the calling
            // thread.
            if (this.InvokeRequired)
            {
                MethodInvoker MI = delegate ()
                {
                    this.RefreshAllControls();
                };
                this.Invoke(MI);
                return;
            }

            bool anyRows = bindingSourceOtarProfile.Count > 0;

            // With no rows, every child is disabled and panelMain is hidden; panelNoData still
            // shows because AlignControls moved it onto the form.
            this.SetAllChildControls(panelMain, anyRows);
            panelMain.Visible = anyRows;
            panelNoData.Visible = !anyRows;

            // The Position check keeps GetCurrentOtarProfileRow from throwing, and
            // m_SuspendRefresh skips this part while a delete is in progress.
            if (ltyGlobalConfig.gcAppState.IsOpen() && bindingSourceOtarProfile.Position != -1 && !m_SuspendRefresh)
            {
                RadioDBCEDataSet.TableOTARProfileRow rowOtarProfile = GetCurrentOtarProfileRow();
                // A deleted or detached row is not loaded, so m_CurrentOtarProfile keeps its
                // previous value.
                if (rowOtarProfile == null ||
                    rowOtarProfile.RowState == DataRowState.Deleted || rowOtarProfile.RowState == DataRowState.Detached)
                {
                    return;
                }
                m_CurrentOtarProfile = myDBManager.GetCurrentOtarProfile();
                m_CurrentObject = m_CurrentOtarProfile;
            }
        }

        /// <summary>
        /// Takes panelNoData out of panelMain so hiding panelMain does not hide it. With the 887 by
        /// 584 client size it lands at top 584 / 10 = 58 and left 443 - 185 = 258, using integer
        /// division.
        /// </summary>
        public void AlignControls()
        {
            this.panelNoData.Parent = this;
            this.panelNoData.Top = this.Height / 10;
            this.panelNoData.Left = (this.Width / 2) - (this.panelNoData.Width / 2);
            this.BackColor = m_BackColor;
        }

        public override bool IsValid()
        {
            //Returns true if valid, false if invalid.
            bool isValid = true;

            // With no profiles at all every check is skipped and true is returned; any errors set
            // earlier stay on the provider.
            if (myDBManager.GetOtarProfileCount() == 0)
            {
                return isValid;
            }
            //Check if otar profile name is blank
            if (textBoxOtarProfileName.Visible && textBoxOtarProfileName.Text.Length == 0)
            {
                errorProvider.SetError(textBoxOtarProfileName, "Otar Profile name may not be blank!");
                isValid = false;
            }
            else
            {
                //Otar profile name not blank, but check if already exists.
                if (textBoxOtarProfileName.Visible && OtarProfileTagExists(textBoxOtarProfileName.Text, GetCurrentOtarProfileRow().Id.ToString()))
                {
                    errorProvider.SetError(textBoxOtarProfileName, "Otar Profile name " + textBoxOtarProfileName.Text + " already exists!");
                    isValid = false;
                }
                else
                {
                    errorProvider.SetError(textBoxOtarProfileName, string.Empty);
                }
            }
            // Reused as the parse target by each numeric check below.
            int tempInteger = 0;

            //Check if Message Number Period is valid.
            if (textBoxMessageNumberPeriod.Visible && !(int.TryParse(textBoxMessageNumberPeriod.Text, out tempInteger) && //tryParse failed.
                (tempInteger >= MIN_MESSAGE_NUMBER_PERIOD && tempInteger <= MAX_MESSAGE_NUMBER_PERIOD)))  //tryParse succeeded but integer out of range.
            {
                //Message Number Period not valid!
                string errString = "Message Number Period must be between " + MIN_MESSAGE_NUMBER_PERIOD + " and " + MAX_MESSAGE_NUMBER_PERIOD;
                errorProvider.SetError(textBoxMessageNumberPeriod, errString);
                isValid = false;
            }
            else
            {
                //Message Number Period Valid!
                errorProvider.SetError(this.textBoxMessageNumberPeriod, string.Empty);
            }
            //Check IP Address for validity.
            if (!textBoxKMFIPAddress.Visible || ltyStringUtils.IsValidIPAddress(textBoxKMFIPAddress.Text))
            {
                //IP Address valid!
                errorProvider.SetError(this.textBoxKMFIPAddress, string.Empty);
            }
            else
            {
                //IP Address invalid!
                string errString = "Please enter a valid IP address";
                errorProvider.SetError(this.textBoxKMFIPAddress, errString);
                isValid = false;
            }
            //Check if KMF port is valid.
            if (!textBoxKMFUDPPort.Visible || int.TryParse(textBoxKMFUDPPort.Text, out tempInteger) &&  //tryParse Succeeded
                (tempInteger >= MIN_UDP_PORT && tempInteger <= MAX_UDP_PORT))   //tryParse succeeded, and in range.
            {
                //KMF Port Valid!
                errorProvider.SetError(this.textBoxKMFUDPPort, string.Empty);
            }
            else
            {
                //KMF port out of range.
                string errString = "Port must be between " + MIN_UDP_PORT + " and " + MAX_UDP_PORT;
                errorProvider.SetError(this.textBoxKMFUDPPort, errString);
                isValid = false;
            }

            //Check if RADIO Port is valid.
            if (!textBoxUnitOtarPort.Visible || int.TryParse(textBoxUnitOtarPort.Text, out tempInteger) &&  //tryParse Succeeded
                (tempInteger >= MIN_UDP_PORT && tempInteger <= MAX_UDP_PORT))   //tryParse succeeded, and in range.
            {
                //Unit Port Valid!
                errorProvider.SetError(this.textBoxUnitOtarPort, string.Empty);
            }
            else
            {
                //Unit Port invalid.
                string errString = "Radio's Port must be between " + MIN_UDP_PORT + " and " + MAX_UDP_PORT;
                errorProvider.SetError(this.textBoxUnitOtarPort, errString);
                isValid = false;
            }

            return isValid;
        }
        /// <summary>
        /// Returns the errors of panelMain's controls, one message per line, in control-collection
        /// order with children after their parent; empty when none are set.
        /// </summary>
        public override string GetAllErrors()
        {
            string allErrors = string.Empty;
            GetErrorList(panelMain, errorProvider, ref allErrors);
            return allErrors;
        }
        /// <summary>
        /// Depth-first walk that appends each non-empty error plus "\n" to errorString, recursing
        /// into any control with children.
        /// </summary>
        public void GetErrorList(Control parentCtl, ErrorProvider errProvider, ref string errorString)
        {
            string error = string.Empty;
            for (int i = 0; i < parentCtl.Controls.Count; i++)
            {
                Control ctl = parentCtl.Controls[i];
                // Skips the icon windows Mono's ErrorProvider adds beside the controls it is asked about.
                if (ctl.GetType().DeclaringType == typeof(ErrorProvider))
                    continue;
                error = errProvider.GetError(ctl);

                if (error != string.Empty)
                {
                    errorString += error;
                    errorString += "\n";
                }
                if (ctl.HasChildren)
                {
                    GetErrorList(ctl, errProvider, ref errorString);
                }
            }
        }
        private void FormOtarProfile_CurrentChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }
        private RadioDBCEDataSet.TableOTARProfileRow GetCurrentOtarProfileRow()
        {
            // The row is taken from the binding source's current item, so it matches the row the
            // view shows.
            int currentPosition = this.bindingSourceOtarProfile.CurrencyManager.Position;

            RadioDBCEDataSet.TableOTARProfileRow dataRow = null;
            if (currentPosition != -1)
            {
                dataRow = (RadioDBCEDataSet.TableOTARProfileRow)((DataRowView)this.bindingSourceOtarProfile.Current).Row;
            }
            else
            {
                // Callers reach this only when nothing is current; RefreshAllControls checks
                // Position first, IsValid does not.
                throw new Exception("Current Otar Profile is Null");
            }
            return dataRow;
        }
        /// <summary>
        /// Returns true when another row, with a different Id, already has this tag.
        /// </summary>
        public bool OtarProfileTagExists(string tag, string id)
        {
            bool exists = false;
            // A separate binding source on the same table, so filtering it leaves the form's own
            // view and position untouched.
            BindingSource anotherBindingSource = new BindingSource();
            anotherBindingSource.DataSource = dataSetFormOtarProfile;
            anotherBindingSource.DataMember = dataSetFormOtarProfile.TableOTARProfile.ToString();
            // Doubles single quotes for the filter expression: tag O'Neil and id 5 give Tag =
            // 'O''Neil' and Id <> '5'. A null tag concatenates as empty text.
            string safeTag = tag == null ? null : tag.Replace("'", "''");
            string filterString = "Tag = '" + safeTag + "' and Id <> '" + id + "'";
            anotherBindingSource.Filter = filterString;
            if (anotherBindingSource.Count > 0)
            {
                exists = true;
            }
            return exists;
        }
        private void linkLabelAddNewData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            toolStripButtonAddNewOtarProfile_Click(sender, EventArgs.Empty);
        }
        /// <summary>
        /// The current row must pass IsValid before a new one is added, and the manager must allow
        /// one more object of this type; afterwards the view moves to its last row.
        /// </summary>
        private void toolStripButtonAddNewOtarProfile_Click(object sender, EventArgs e)
        {
            if (!IsValid())
            {
                ShowErrorMessages();
                return;
            }
            string error = string.Empty;
            if (!myDBManager.CanAdd(1, ObjType, ref error))
            {
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            myDBManager.AddDefaultObject(ObjType);
            bindingSourceOtarProfile.MoveLast();
        }
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // Counts the networks using the cached current profile so the user can be warned
            // before they are changed.
            var netlist = myDBManager.GetListOfNetworksUsingOtarProfile((m_CurrentOtarProfile.GetId()));
            int countOfNetworksUsingOTARProfile = netlist.Count;

            if (countOfNetworksUsingOTARProfile > 0)
            {
                ltyCenteredStringList csList = new ltyCenteredStringList();

                // Chooses singular or plural wording, e.g. 1 gives "There is 1 Network", 3 gives
                // "There are 3 Networks".
                if (countOfNetworksUsingOTARProfile == 1)
                {
                    csList.Add("There is " + countOfNetworksUsingOTARProfile + " Network currently using this Otar profile!");
                }
                else
                {
                    csList.Add("There are " + countOfNetworksUsingOTARProfile + " Networks currently using this Otar profile!");
                }

                csList.Add("Deleting this Otar profile will set the Otar capability of above Networks to Otar Off");
                csList.Add("Do you wish to continue?");


                DialogResult result;

                result = MessageBox.Show(csList.ToString(),
                                    "Please Confirm!",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                // Answering No leaves the profile and its networks unchanged.
                if (result == DialogResult.Yes)
                {
                    // Refresh is suspended during the delete so RefreshAllControls does not load a
                    // row while it is being removed.
                    SuspendRefresh();
                    myDBManager.DeleteObject(myDBManager.GetCurrentObjectViaType(ObjType));
                    ResumeRefresh();
                }
            }
            else
            {
                SuspendRefresh();
                myDBManager.DeleteObject(myDBManager.GetCurrentObjectViaType(ObjType));
                ResumeRefresh();
            }
        }
        private void toolStripButtonAddNewItem_Click(object sender, EventArgs e)
        {
            toolStripButtonAddNewOtarProfile_Click(sender, e);
        }
        /// <summary>
        /// Setting Handled discards a keystroke that ltyUtils rejects for decimal input, so it
        /// never reaches the box.
        /// </summary>
        private void textBoxDecimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !ltyUtils.IsValidCharForDecimal(e);
        }
        private void textBoxOtarProfileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !ltyUtils.IsValidCharForTag(e);

        }
        /// <summary>
        /// The IP box accepts only the characters ltyUtils allows for a float.
        /// </summary>
        private void textBoxKMFIPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !ltyUtils.IsValidCharForFloat(e);
        }
        /// <summary>
        /// Validates the whole form, not only the sender; Cancel keeps focus in the box until every
        /// error is fixed.
        /// </summary>
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            if (!IsValid())
            {
                e.Cancel = true;

                MessageBox.Show(GetAllErrors(), "Please Correct the following Errors",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;

            }
            // Reached only when every field is valid, pushing the pending edit into the dataset
            // row.
            this.bindingSourceOtarProfile.EndEdit();
        }
    }
}
