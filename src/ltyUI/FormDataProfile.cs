/*
 * Edits data profile records bound to the database manager's shared radio data set. The
 * constructor points a BindingSource at the table picked by the object type and hands it to the
 * manager. It also subscribes to the source's current-item change, which drives
 * RefreshAllControls. RefreshAllControls swaps between the editing panel and a "no data" panel and
 * caches the current profile object. Each text box's Validating event runs IsValid, which marks
 * fields through the ErrorProvider; GetAllErrors then walks the controls to collect those marks
 * into one message. Add and delete go through the manager, and the combo box handlers lock or
 * reset the fields that depend on them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;

namespace Liberty.ltyUI
{
    public partial class FormDataProfile : ltyForm
    {
        // ========== MEMBERS ========== //
        ltyLogger myLtyLogger;
        /// <summary>
        /// Reference to the manager's global data set; it feeds the bound source and also the
        /// separate filtered source in DataProfileTagExists.
        /// </summary>
        RadioDBCEDataSet dataSetFormDataProfile;

        /// <summary>
        /// Set only by RefreshAllControls, and only when a live row is current and refresh is not
        /// suspended; the delete handler reads it to count dependent networks.
        /// </summary>
        ltyDataProfile m_CurrentDataProfile;

        private const int MAX_IP_ADDRESS_LENGTH = 15;

        
        // ========== CONSTRUCTOR ========== //
        /// <summary>
        /// constructs the form
        /// </summary>
        /// <param name="parentForm"></param>
        /// <param name="myDB"></param>
        public FormDataProfile(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
        {
            //
            // Standard InitComponent
            //
            InitializeComponent();

            this.myLtyLogger = objLogger;

            //
            // Database Manager
            //
            myDBManager = myDB;
            // Stored object type; the add and delete handlers pass it back to the manager to say
            // which kind of object to create or remove.
            this.ObjType = objType;

            //
            // Get parent's data binding source
            //
            this.dataSetFormDataProfile = myDBManager.myRadioDataSetGlobal;

            //
            // Data binding
            //
            this.bindingSourceDataProfile.DataSource = dataSetFormDataProfile;
            // DataMember is set after DataSource because the BindingSource resolves the member
            // name against the current data source; the table name comes from the object type.
            this.bindingSourceDataProfile.DataMember = myDBManager.GetTableNameViaObjectType(objType);
            this.bindingNavigatorDataProfile.BindingSource = this.bindingSourceDataProfile;
            // The subscription below fetches the source back from the manager by the same type, so
            // it hooks whichever source the manager holds for that type.
            myDBManager.SetBindingSourceViaType(bindingSourceDataProfile, objType);

            // BindingSource raises CurrentItemChanged both when the position moves and when a
            // property of the current item changes, so edits as well as navigation trigger a
            // refresh.
            myDBManager.GetBindingSourceViaType(objType).CurrentItemChanged += new EventHandler(FormDataProfile_CurrentItemChanged);

            //
            // Naming
            //
            this.NameControls(bindingNavigatorDataProfile, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));
            this.NameControls(bindingNavigatorDataProfile, "_XXP_", ltyStringUtils.ToPlural(myDBManager.GetTableNickNameViaObjectType(objType)));
            // The navigator texts use the table nickname while the no-data panel uses the fixed
            // name, e.g. "Add a new _XX_" becomes "Add a new Data Profile".
            this.NameControls(panelNoData, "_XX_", "Data Profile");
            this.NameControls(panelNoData, "_XXP_", ltyStringUtils.ToPlural("Data Profile"));

            //
            // Error
            //
            ErrorProvider = this.errorProvider;


            //
            // Initial setup
            //
            this.AlignControls();


            //
            // Tag Properties
            //
            
            int tagLength = 32;

            
            // The same tagLength feeds the tooltip text below, so changing it keeps the limit and
            // its description in step.
            textBoxDataProfileName.MaxLength = tagLength;
            //
            // TOOL-TIPS
            //
            this.toolTipDataProfile.SetToolTip(this.textBoxDataProfileName, "Name for the Data profile" + " up to " + tagLength + " characters in Length.");
            this.toolTipDataProfile.SetToolTip(this.tbDataIPAddress, "Data Server IP address.");
            this.toolTipDataProfile.SetToolTip(this.tbDataIpMask, "Data Server IP Mask");
            this.toolTipDataProfile.SetToolTip(this.tbDataIpGateway, "Default Gateway");

        }


        // ========== EVENTS ========== //
        private void FormDataProfile_CurrentItemChanged(object sender, EventArgs e)
        {
            this.RefreshAllControls();
        }
        

        // ========== METHODS ========== //
        public override void RefreshAllControls()
        {
            // Simulate invocation if called from worker thread
            if (this.InvokeRequired) 
            {
                // When called off the UI thread, the method re-runs itself through Invoke, which
                // blocks until the UI thread finishes; the return stops the body running a second
                // time on the worker thread.
                MethodInvoker invoker = delegate { this.RefreshAllControls(); };
                this.Invoke(invoker);
                return;
            }

            // True when the bound view has at least one row; with zero rows the editor controls
            // are disabled and hidden.
            Boolean validRecord = (bindingSourceDataProfile.Count > 0);

            //
            // Control necessary children
            //
            SetAllChildControls(this.panelMain, validRecord);

            //
            // May as well do this as well
            //
            this.panelMain.Visible = validRecord;
            // AlignControls reparents panelNoData to the form, so it can still show while
            // panelMain, its designer parent, is hidden.
            this.panelNoData.Visible = (!validRecord);

            // Caching the current object needs the application state open, a current position, and
            // refresh not suspended; the delete handler suspends refresh around DeleteObject.
            if (ltyGlobalConfig.gcAppState.IsOpen() && (bindingSourceDataProfile.Position != -1) && (!m_SuspendRefresh))
            {
                // if the RowState of the current row is deleted or undefined
                // punt because this function should not be called as a response
                // to an event that caused the RowState change
                RadioDBCEDataSet.DataProfileRow currentRow = GetCurrentDataProfileRow();
                // A deleted or detached row keeps the previously cached profile rather than
                // caching one that is going away.
                if ((currentRow == null) || (currentRow.RowState == DataRowState.Deleted) || (currentRow.RowState == DataRowState.Detached))
                {
                    return;
                }

                m_CurrentDataProfile = myDBManager.GetCurrentDataProfile();
                // Both the typed field and the base class's m_CurrentObject are pointed at the
                // same profile.
                m_CurrentObject = m_CurrentDataProfile;
            }

        }

        /// <summary>
        /// Puts the no-data panel a tenth of the way down and centred horizontally. With the
        /// designer size 887x584 and panel width 370, Top = 58 and Left = 887/2 - 370/2 = 443 - 185
        /// = 258 (integer division).
        /// </summary>
        public void AlignControls()
        {
            // Panel on top of form
            this.panelNoData.Parent = this;
            this.panelNoData.Top = this.Height / 10;
            this.panelNoData.Left = this.Width / 2 - this.panelNoData.Width / 2;

            //
            // Coloring 
            //
            this.BackColor = m_BackColor;
        }

        /// <summary>
        /// Every check runs even after one fails, and each either sets or clears its own error, so
        /// stale marks disappear and GetAllErrors can list all current problems. With no records,
        /// it returns true at once.
        /// </summary>
        public override Boolean IsValid()
        {
            Boolean valid = true;

            //
            // Bail out early if there are no data records
            //
            if (myDBManager.GetDataProfileCount() == 0)
            {
                return valid;
            }

            // Name
            if (textBoxDataProfileName.Visible && textBoxDataProfileName.Text.Length == 0)
            {
                this.errorProvider.SetError(this.textBoxDataProfileName, "Data Profile name may not be blank!");
                valid = false;
            }
            else if (textBoxDataProfileName.Visible && DataProfileTagExists(textBoxDataProfileName.Text, GetCurrentDataProfileRow().Id.ToString()))
            {
                this.errorProvider.SetError(this.textBoxDataProfileName, "Data Profile name " + textBoxDataProfileName.Text + " already exists!");
                valid = false;
            }
            else
            {
                this.errorProvider.SetError((Control)textBoxDataProfileName, string.Empty);
            }

            //
            // APN - blank or 2 to 255 in length
            //
            if (this.textBoxAPN.Visible && textBoxAPN.Text.Length == 1)
            {
                this.errorProvider.SetError(this.textBoxAPN, "Access Point Name must be blank or from 2 to 255 characters!");
                valid = false;
            }
            else
            {
                this.errorProvider.SetError(this.textBoxAPN, string.Empty);
            }


            //
            // IP address
            //
            if (this.tbDataIPAddress.Visible && !ltyStringUtils.IsValidIPAddress(this.tbDataIPAddress.Text))
            {
                this.errorProvider.SetError(this.tbDataIPAddress, "Please enter a valid IP address");
                valid = false;
            }
            else
            {
                this.errorProvider.SetError(this.tbDataIPAddress, String.Empty);
            }

            //
            // IP mask
            //
            if (this.tbDataIpMask.Visible && !ltyStringUtils.IsValidIPAddress(this.tbDataIpMask.Text))
            {
                this.errorProvider.SetError(this.tbDataIpMask, "Please enter a valid IP mask");
                valid = false;
            }
            else
            {
                this.errorProvider.SetError(this.tbDataIpMask, String.Empty);
            }

            //
            // IP gateway
            //
            if (this.tbDataIpGateway.Visible && !ltyStringUtils.IsValidIPAddress(this.tbDataIpGateway.Text))
            {
                this.errorProvider.SetError(this.tbDataIpGateway, "Please enter a valid IP address for the gateway");
                valid = false;
            }
            else
            {
                this.errorProvider.SetError(this.tbDataIpGateway, String.Empty);
            }

            return valid;
        }

        public override string GetAllErrors()
        {
            String errorString = string.Empty;

            // Only controls inside panelMain are searched, so marks set on controls outside it are
            // not reported.
            GetErrorList(this.panelMain, this.errorProvider, ref errorString);

            return errorString;
        }


        /// <summary>
        /// Walks the control tree depth-first, appending each non-empty error followed by a
        /// newline; two marked fields give "A\nB\n".
        /// </summary>
        public void GetErrorList(Control parentCtl, ErrorProvider errProvider, ref String errorString)
        {
            String tempString = String.Empty;

            for (int jj = 0; jj < parentCtl.Controls.Count; jj++)
            {
                Control tempCtl = parentCtl.Controls[jj];
                // Skips the icon windows Mono's ErrorProvider adds beside the controls it is asked about.
                if (tempCtl.GetType().DeclaringType == typeof(ErrorProvider))
                    continue;
                tempString = errProvider.GetError(tempCtl);
                if (tempString != String.Empty)
                {
                    errorString = errorString + tempString;
                    errorString = errorString + "\n";
                }

                if (tempCtl.HasChildren == true)
                {
                    GetErrorList(tempCtl, errProvider, ref errorString);
                }
            }
        }

        private void FormDataProfile_CurrentChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }

    

        // A Accessor Methods
        private RadioDBCEDataSet.DataProfileRow GetCurrentDataProfileRow()
        {
            // The CurrencyManager position is -1 when the bound view is empty.
            Int32 currentRow = bindingSourceDataProfile.CurrencyManager.Position;
            RadioDBCEDataSet.DataProfileRow rowDataProfile = null;

            if (currentRow != -1)
            {
                // The row is taken from the CurrencyManager's current item, so it matches the
                // binding position whatever the table's row order.
                rowDataProfile = (RadioDBCEDataSet.DataProfileRow)((DataRowView)bindingSourceDataProfile.CurrencyManager.Current).Row;
            }
            else
            {   // For readonly
                // Throws instead of returning null; IsValid only reaches its call after confirming
                // at least one data profile exists.
                throw new Exception("Current Data Profile is Null");
            }

            return rowDataProfile;
        }


        /// <summary>
        /// Uses a separate BindingSource so filtering does not move the form's bound position or
        /// change its visible rows.
        /// </summary>
        private Boolean DataProfileTagExists(String tag, String id)
        {
            Boolean tagExists = false;
            BindingSource dbDataProfile = new BindingSource();

            //
            // Create a temporary data object to get a record count
            // (We cannot count real record as it is already added to the collection
            //  and the count would always be 1)
            //
            dbDataProfile.DataSource = dataSetFormDataProfile;
            dbDataProfile.DataMember = dataSetFormDataProfile.DataProfile.ToString();
            // Single quotes in the tag are doubled for the filter expression, so a tag of O'Neil
            // becomes 'O''Neil'; the Id is compared as a quoted literal.
            string filter = "Tag = '" + tag.Replace("'", "''") + "' and Id <> '" + id + "'";
            dbDataProfile.Filter = filter;

            // Any remaining row means another record, not the current one, already uses this tag.
            if (dbDataProfile.Count > 0)
            {
                tagExists = true;
            }

            return tagExists;
        }


        //
        // Link to add new data profile
        //
        private void linkLabelAddNewData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link on the no-data panel takes the same add path as the toolbar button.
            toolStripButtonAddNewDataProfile_Click(sender, EventArgs.Empty);
        }


        // Add new item
        private void toolStripButtonAddNewDataProfile_Click(object sender, EventArgs e)
        {
            //
            // Valid
            //
            if (!this.IsValid())
            {
                // Adding is refused while the current record has errors.
                ShowErrorMessages();
                return;
            }

            //
            // Avoid hitting the max
            //
            String message = string.Empty;
            // Asks the manager whether one more object of this type fits; the manager fills the
            // message shown on refusal.
            if (!myDBManager.CanAdd(1, ObjType, ref message))
            {
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            //
            // Add new
            //
            myDBManager.AddDefaultObject(ObjType);        

            //
            // Move to new record
            //
            this.bindingSourceDataProfile.MoveLast();
        }


        /// <summary>
        /// The designer sets the navigator's DeleteItem to null, so this handler alone performs the
        /// delete. A confirmation is asked only when networks reference the profile, e.g. count 3
        /// gives "There are 3 Networks currently using this Data profile!".
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            int count = myDBManager.GetListOfNetworksUsingDataProfile(m_CurrentDataProfile.GetId()).Count;
            if (count > 0)
            {
                ltyCenteredStringList stringList = new ltyCenteredStringList();
                if (count == 1)
                {
                    stringList.Add("There is " + count + " Network currently using this Data profile!");
                }
                else
                {
                    stringList.Add("There are " + count + " Networks currently using this Data profile!");
                }
                stringList.Add("Deleting this Data profile will set the Data capability of above Networks to Data Off");
                stringList.Add("Do you wish to continue?");
                DialogResult result = MessageBox.Show(stringList.ToString(), "Please Confirm!",
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (result == DialogResult.Yes)
                {
                    // Refresh is suspended while DeleteObject runs, so the current-item events it
                    // raises do not cache the row being removed.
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


        /// <summary>
        /// The toolbar button forwards to the shared add handler.
        /// </summary>
        private void toolStripButtonAddNewItem_Click(object sender, EventArgs e)
        {
            toolStripButtonAddNewDataProfile_Click(sender, e);
        }


        private void textBoxDataProfileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the keystroke when the character is not allowed in a
            // tag.
            e.Handled = !ltyUtils.IsValidCharForTag(e);
        }

        private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!IsValid())
            {
                // Cancelling keeps focus in the control until all errors are fixed; on success
                // EndEdit commits the pending edit to the row.
                e.Cancel = true;
                MessageBox.Show(GetAllErrors(), "Please Correct the following Errors",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                bindingSourceDataProfile.EndEdit();
            }
        }

        private void cbIpSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pending edit is committed before the dependent fields are changed.
            bindingSourceDataProfile.EndEdit();

            ComboBox cbSender = (ComboBox)sender;

            // Index 1 is "Static" in the designer's item list; any other index resets the three
            // fields to dynamic defaults and locks them.
            if (cbSender.SelectedIndex == 1)
            {
                this.tbDataIPAddress.Enabled = true;
                this.tbDataIpMask.Enabled = true;
                this.tbDataIpGateway.Enabled = true;

            }
            else
            {
                this.tbDataIPAddress.Text = "0.0.0.0";
                this.tbDataIPAddress.Enabled = false;

                this.tbDataIpMask.Text = "255.255.255.0";
                this.tbDataIpMask.Enabled = false;

                this.tbDataIpGateway.Text = "0.0.0.0";
                this.tbDataIpGateway.Enabled = false;
            }
        }

        private void IPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // IP fields reuse the float character filter.
            e.Handled = !ltyUtils.IsValidCharForFloat(e);
        }

        private void cbProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindingSourceDataProfile.EndEdit();

            ComboBox cbSender = (ComboBox)sender;

            // Index 0 is "SNDCP V1": it forces IP source index 0 ("Dynamic") and clears and locks
            // the APN. Changing the IP source index raises its own SelectedIndexChanged, which
            // resets the static IP fields.
            if (cbSender.SelectedIndex == 0)
            {
                this.cbIpSource.SelectedIndex = 0;
                this.cbIpSource.Enabled = false;
                this.textBoxAPN.Text = "";
                this.textBoxAPN.Enabled = false;
            }
            else
            {
                this.cbIpSource.Enabled = true;
                this.textBoxAPN.Enabled = true;
            }
        }

        /// <summary>
        /// Disallow protocol and file delimiters from the APN
        /// Disallow colons from the APN as well as this begins the Port Number
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxAPN_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!ltyUtils.IsValidCharForPublicDnsHostnames(e));
        }
    }
}
