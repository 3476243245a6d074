/*
 * Backs an editable grid of the sites that belong to the currently selected network, bound to the
 * site table of the shared global dataset through bindingSourceSite. The constructor wires the
 * binding source to that table and attaches handlers, and every change of current row re-runs
 * RefreshAllControls, which filters the grid to the current network and shows the SystemId and
 * RFSS columns only when that network enables them. Keystrokes are filtered while a cell is
 * edited, hex cells are formatted on display and parsed back to integers, and CellValidating
 * rejects blank names, duplicate names and out-of-range hex values by cancelling the edit. Adding
 * a site first validates the current cell, then moves focus away from the grid so the pending edit
 * is committed, and only then asks the database manager to create a default row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses;
using Liberty.ssClasses;
using PureComponents.EntrySet;

namespace Liberty.ltyUI
{
    public partial class FormSite : ltyForm
    {
        /// <summary>
        /// Matches the MaxInputLength of 16 given to the Name column, and the 16-character limit
        /// quoted in the name validation messages.
        /// </summary>
        public const int MAX_SITENAME_LENGTH = 16;
        private ltyLogger myLtyLogger;
        private ltyPolicyManager myPolicyManager;
        /// <summary>
        /// Holds the same dataset object as the database manager's global dataset, so the grid and
        /// SiteTagExists both see the same rows and uncommitted edits.
        /// </summary>
        private RadioDBCEDataSet dataSetForm;
        private ltySite m_CurrentSite;
        private ltyNetwork m_CurrentNetwork;
        /// <summary>
        /// Starts at (-2, -2), which lies outside any real column or row index, and holds that
        /// value until SetCellErrorPadding records the column and row of a rejected cell.
        /// </summary>
        private System.Drawing.Point cellInError = new Point(-2, -2);
        /// <summary>
        /// Built in code rather than by the designer. It exists only to take focus in postChanges.
        /// </summary>
        private LinkLabel linkLabelPosting;
        /// <summary>
        /// These four colours are captured in the constructor, before the grid can turn read-only,
        /// so that leaving read-only mode can restore the original row colours.
        /// </summary>
        private System.Drawing.Color oddForeground;
        private System.Drawing.Color oddBackground;
        private System.Drawing.Color evenForeground;
        private System.Drawing.Color evenBackground;

        /// <summary>
        /// The order of steps matters: the dataset handle must be set before
        /// SetBindingSourceViaType picks the table and row, and the CurrentChanged handler is
        /// attached only after that, so the initial positioning does not run RefreshAllControls on
        /// a half-configured form.
        /// </summary>
        public FormSite(ltyDBManager myDB, ltyPolicyManager objPolicyMgr, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
        {     

            // The designer setup must run first, because the lines after it read grid styles and
            // columns that InitializeComponent creates.
            InitializeComponent();
            // Odd (alternating) rows take their background colour from the base form, while even
            // rows keep whatever the grid's default row style holds at this point.
            oddBackground = this.alternatingRowColor;
            oddForeground = System.Drawing.SystemColors.WindowText;
            evenBackground = this.dataGridViewSiteList.RowsDefaultCellStyle.BackColor;
            evenForeground = this.dataGridViewSiteList.RowsDefaultCellStyle.ForeColor;
            this.dataGridViewSiteList.ReadOnlyChanged += dataGridViewSiteList_ReadOnlyChanged;
            this.myLtyLogger = objLogger;
            this.myPolicyManager = objPolicyMgr;
            // myDBManager and ObjType are members of the base form. The object type passed in
            // chooses the table for the binding source and the nickname used in the navigator
            // texts.
            this.myDBManager = myDB;                      // get DB Handle
            this.ObjType = objType;

            dataSetForm = myDBManager.myRadioDataSetGlobal;     //get a handle to the Global RadioDSGlobal Object
            // Binding to the whole dataset replaces the designer's DataSource. The DataMember that
            // selects the table is applied by SetBindingSourceViaType below.
            this.bindingSourceSite.DataSource = dataSetForm;    // bind the bindsource to the entire dataset        
            this.ObjType = objType;

            // Size this form
            this.AlignControls();

            //set the binding source to the correct table and point
            //to the correct row
            myDBManager.SetBindingSourceViaType(bindingSourceSite, objType);
            this.bindingSourceSite.CurrentChanged += new EventHandler(bindingSourceSite_CurrentChanged);
            // Passes the "_XX_" placeholder that appears in the navigator button texts, such as
            // "Delete this _XX_", together with the table nickname for this object type.
            this.NameControls(bindingNavigator, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));

            // Standard numeric format strings turn the stored integers into uppercase hex padded
            // with zeros: 255 shows as "0FF" under X03, and 10 shows as "0A" under X02.
            // CellParsing performs the reverse conversion.
            DataGridViewTextBoxColumnSystemId.DefaultCellStyle.Format = "X03";
            DataGridViewTextBoxColumnSiteNumber.DefaultCellStyle.Format = "X02";
            DataGridViewTextBoxColumnRFSSNumber.DefaultCellStyle.Format = "X02";

            // These are starting values only. RefreshAllControls sets both columns again from the
            // current network's settings whenever a row becomes current.
            DataGridViewTextBoxColumnSystemId.Visible = true;
            DataGridViewTextBoxColumnRFSSNumber.Visible = false;

            DataGridViewTextBoxColumnSystemId.ToolTipText = "Enter a valid System ID.  Valid Range is 001-FFE (Hexadecimal)";
            DataGridViewTextBoxColumnRFSSNumber.ToolTipText = "Enter the RFSS ID.  Valid Rand is 01-FE (Hexadecimal)";

            // The label is never meant to be seen. postChanges makes it visible just long enough
            // to take focus.
            linkLabelPosting = new LinkLabel();
            linkLabelPosting.AutoSize = true;
            linkLabelPosting.Location = new System.Drawing.Point(0x297, 0);
            linkLabelPosting.Name = "linkLabelPosting";
            linkLabelPosting.Size = new System.Drawing.Size(0x2a, 13);
            linkLabelPosting.TabStop = false;
            linkLabelPosting.Tag = "DEBUG";
            linkLabelPosting.Text = "Posting";
            this.Controls.Add(linkLabelPosting);
        }

        /// <summary>
        /// Grays out every row while the grid is read-only and otherwise puts back the four colours
        /// saved in the constructor, so alternating-row shading returns after editing is
        /// re-enabled.
        /// </summary>
        private void dataGridViewSiteList_ReadOnlyChanged(object sender, EventArgs e)
        {
            if(this.dataGridViewSiteList.ReadOnly)
            {
                this.dataGridViewSiteList.AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
                this.dataGridViewSiteList.AlternatingRowsDefaultCellStyle.ForeColor = SystemColors.GrayText;
                this.dataGridViewSiteList.RowsDefaultCellStyle.BackColor = SystemColors.Control;
                this.dataGridViewSiteList.RowsDefaultCellStyle.ForeColor = SystemColors.GrayText;
            }
            else
            {
                this.dataGridViewSiteList.AlternatingRowsDefaultCellStyle.BackColor = oddBackground;
                this.dataGridViewSiteList.AlternatingRowsDefaultCellStyle.ForeColor = oddForeground;
                this.dataGridViewSiteList.RowsDefaultCellStyle.BackColor = evenBackground;
                this.dataGridViewSiteList.RowsDefaultCellStyle.ForeColor = evenForeground;
            }
        }

        /// <summary>
        /// Runs on every change of current row, including the moves made by MoveLast and by the
        /// navigator buttons.
        /// </summary>
        private void bindingSourceSite_CurrentChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }

        /// <summary>
        /// Returns early without touching the grid when no network row is current. The column
        /// visibility and the filter label are updated only while the application state reports
        /// open and a site row is current. An IndexOutOfRangeException raised while reading the
        /// rows is swallowed.
        /// </summary>
        public override void RefreshAllControls()
        {
            try
            {
                RadioDBCEDataSet.TableNetworkRow networkRow = myDBManager.GetCurrentNetworkRow();

                if (networkRow == null)
                    return;

                // Filter by the current network
                string ownerIdColumnName = myDBManager.myRadioDataSetGlobal.TableSiteList.OwnerIdColumn.ToString();
                // Builds a DataView row filter from the column's name and the network id. For a
                // network with Id 7 the filter reads "OwnerId = '7'", so only that network's sites
                // stay in the grid.
                bindingSourceSite.Filter = ownerIdColumnName + " = '" + networkRow.Id.ToString() + "'";

                m_CurrentNetwork = myDBManager.GetCurrentNetwork();

                if (ltyGlobalConfig.gcAppState.IsOpen())
                {
                    // A Position of -1 means the filtered list has no current row, for example
                    // when the network has no sites yet.
                    if (bindingSourceSite.Position != -1)
                    {
                        RadioDBCEDataSet.TableSiteListRow siteRow = GetCurrentSiteRow();
                        if (siteRow == null)
                            return;

                        // A deleted or detached row can still sit behind the binding source for a
                        // moment, and reading its fields would throw, so the refresh stops here.
                        if (siteRow.RowState == DataRowState.Deleted ||
                            siteRow.RowState == DataRowState.Detached)
                            return;

                        m_CurrentSite = GetCurrentSite();

                        if (myDBManager.GetCurrentNetwork() != null)
                        {
                            // Hide invalid columns
                            this.DataGridViewTextBoxColumnSystemId.Visible = m_CurrentNetwork.IsIntraWacnEnabled();
                            // Each column is shown only when the matching network feature is
                            // enabled. The validation and add code elsewhere still deal with these
                            // columns whether or not they are visible.
                            this.DataGridViewTextBoxColumnRFSSNumber.Visible = m_CurrentNetwork.IsInterRFSSEnabled();
                        }
                        else
                        {
                            // Hide invalid columns
                            this.DataGridViewTextBoxColumnSystemId.Visible = false;
                            this.DataGridViewTextBoxColumnRFSSNumber.Visible = false;

                        }

                        linkLabelFilter.Text = bindingSourceSite.Filter;
                    }
                }
            }
            catch (IndexOutOfRangeException)
            {
                //eat the error
            }
        }

        /// <summary>
        /// The column is marked with the "Debug" tag, which the comment says makes it not visible.
        /// No code shown here reads that tag.
        /// </summary>
        public void AlignControls()
        {
            DataGridViewColumnOwnerId.Tag = "Debug";            // make this column not visible
        }

        /// <summary>
        /// Returns true when another site of the same network already uses the given tag. It builds
        /// its own BindingSource, so the form's filter and current position stay untouched, and it
        /// needs a current site row to supply the Id to exclude and the OwnerId to match.
        /// </summary>
        public bool SiteTagExists(string tag)
        {
            bool tagExists = false;

            BindingSource myBindingSource = new BindingSource();
            myBindingSource.DataSource = dataSetForm;
            myBindingSource.DataMember = dataSetForm.TableSiteList.ToString();
            RadioDBCEDataSet.TableSiteListRow SiteRow = GetCurrentSiteRow();

            // Doubles single quotes so the tag cannot end the filter's string literal: the tag
            // O'Hare becomes 'O''Hare', and the full filter might read "Tag = 'O''Hare' and Id <>
            // '5' and OwnerId =3".
            string escapedTag = (tag ?? string.Empty).Replace("'", "''");
            string SiteFilter =
                "Tag = '" + escapedTag + "'"
                + " and Id <> '" + SiteRow.Id.ToString() + "'"
                + " and OwnerId =" + SiteRow.OwnerId.ToString();
            myBindingSource.Filter = SiteFilter;

            // Once the filter is applied, Count holds only the matching rows, so any count above
            // zero means the name is taken.
            int i = myBindingSource.Count;
            tagExists = ((i > 0) ? true : false);

            return tagExists;
        }

        /// <summary>
        /// A control has to be visible to take focus, so the hidden label is shown, focused and
        /// hidden again. Moving focus away from the grid makes it end and validate the cell being
        /// edited before the caller goes on.
        /// </summary>
        private void postChanges(bool forceFocusChange)
        {
            if (forceFocusChange)
            {
                linkLabelPosting.Visible = true;
                linkLabelPosting.Focus();
                linkLabelPosting.Visible = false;
            }
        }

        /// <summary>
        /// The designer sets the navigator's AddNewItem to null, so the navigator does not add rows
        /// by itself and this handler creates them instead. It refuses to add while the current
        /// cell is invalid, and it asks the database manager whether one more object of this type
        /// may be added.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            string resultMessage = string.Empty;

            if (!IsValid())
            {
                ShowErrorMessages();
                return;
            }

            // The focus change commits the grid's pending edit before the new row is created, so
            // that edit is not lost or applied to the wrong row.
            postChanges(true);
            if (myDBManager.CanAdd(1, ObjType, ref resultMessage))
            {
                int networkId = myDBManager.GetCurrentNetwork().GetId();
                int siteNumber = 1;

                int systemId = m_CurrentNetwork.GetTrunkingSystemId();
                int rfssId = m_CurrentNetwork.GetRFSSId();

                // Order of the default values passed on: owner network id, site number 1, then the
                // network's trunking system id and RFSS id, so a new site starts with the
                // network's values.
                Object[] nObjects = { networkId, siteNumber, systemId, rfssId };
                myDBManager.AddDefaultObject(ObjType, nObjects);

                // move to the new row by moving to the last one
                bindingSourceSite.MoveLast();
            }
            else
            {
                MessageBox.Show(resultMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gathers the ErrorText of every cell in the current row, one per line. ValidateInput sets
        /// only the current cell's ErrorText, so that is normally the text that appears, and no
        /// dialog is shown when all cells are clear.
        /// </summary>
        private void ShowErrorMessages()
        {
            int rowIndex = dataGridViewSiteList.CurrentRow.Index;
            string currentError = string.Empty;
            for (int i = 0; i < dataGridViewSiteList.ColumnCount; i++)
            {
                DataGridViewCell cell = this.dataGridViewSiteList[i, rowIndex] as DataGridViewCell;

                if (cell.ErrorText != string.Empty)
                {
                    currentError += cell.ErrorText;
                    currentError += "\r\n";
                }
            }
            if (currentError != string.Empty)
            {
                MessageBox.Show(currentError, "Please correct the following errors -",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a site object from the current row and asks the database manager whether it may
        /// be deleted. If not, the reason is shown and nothing is deleted. Nothing happens when
        /// there is no current row.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            string resultMessage = string.Empty;

            if (this.GetCurrentSiteRow() != null)
            {
                m_CurrentSite = GetCurrentSite();
                if( !myDBManager.CanDelete(m_CurrentSite.GetId(), ref resultMessage))
                {
                    MessageBox.Show(resultMessage, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    myDBManager.DeleteObject(m_CurrentSite.GetId());
                }
            }
        }

        /// <summary>
        /// Returns null when the binding source has no current item or when the cast or row access
        /// throws, so callers must check for null.
        /// </summary>
        private RadioDBCEDataSet.TableSiteListRow GetCurrentSiteRow()
        {
            RadioDBCEDataSet.TableSiteListRow siteRow = null;
            try
            {
                DataRowView RowView = (DataRowView)bindingSourceSite.Current;
                if (RowView != null)
                    siteRow = (RadioDBCEDataSet.TableSiteListRow)RowView.Row;
            }
            catch
            {
                // Why do this ?
                // Because if they try to scroll past having a valid first/last entry all the fields shown will throw a 
                // index out of range error
            }

            return siteRow;
        }

        /// <summary>
        /// Wraps whatever GetCurrentSiteRow returns, null included, in a new site object every time
        /// it is called.
        /// </summary>
        private ltySite GetCurrentSite()
        {
            return new ltySite(this.GetCurrentSiteRow());
        }

        /// <summary>
        /// Attached to the grid's editing TextBox. Setting Handled to true drops the key, so the
        /// Name column accepts only characters valid for a tag, and the three hex columns accept
        /// only hex digits.
        /// </summary>
        private void mtTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // if this is the tag column being edited

            if (dataGridViewSiteList.CurrentCell.ColumnIndex == DataGridViewTextBoxColumnName.Index)
            {
                e.Handled = !ltyUtils.IsValidCharForTag(e);
            }
            else if (dataGridViewSiteList.CurrentCell.ColumnIndex == DataGridViewTextBoxColumnRFSSNumber.Index)
            {
                e.Handled = !ltyUtils.IsValidCharForHexaDecimal(e);
            }
            else if (dataGridViewSiteList.CurrentCell.ColumnIndex == DataGridViewTextBoxColumnSiteNumber.Index)
            {
                e.Handled = !ltyUtils.IsValidCharForHexaDecimal(e);
            }
            else if (dataGridViewSiteList.CurrentCell.ColumnIndex == DataGridViewTextBoxColumnSystemId.Index)
            {
                e.Handled = !ltyUtils.IsValidCharForHexaDecimal(e);
            }
        }

        /// <summary>
        /// Checks only the current cell, not every row. An empty grid counts as valid, so adding
        /// the first site is never blocked.
        /// </summary>
        public override bool IsValid()
        {
            bool valid;

            // If the count is zero, then So is the form.
            if (dataGridViewSiteList.RowCount == 0)
            {
                return true;
            }

            string errorMessage = string.Empty;
            valid = ValidateInput(this.dataGridViewSiteList.CurrentCell, ref errorMessage);

            return valid;
        }

        /// <summary>
        /// Returns true for a null cell and for columns with no rule, such as OwnerId. The column
        /// indexes are distinct, so at most one of the blocks below applies. A hex value that fails
        /// to parse leaves newValue at 0, because TryParse sets its out value to 0 on failure, and
        /// 0 then fails the range check.
        /// </summary>
        private bool ValidateInput(DataGridViewCell currentCell, ref string errorMessage)
        {
            bool valid = true;

            if (currentCell != null)
            {
                string fmtValue = currentCell.EditedFormattedValue.ToString();

                //if the site name cell is being edited
                if (currentCell.ColumnIndex == DataGridViewTextBoxColumnName.Index)
                {
                    if (fmtValue == string.Empty)
                    {
                        errorMessage = "Site Name may not be blank.  Please enter a Valid Site Name up to 16 characters in length.";
                        currentCell.ErrorText = errorMessage;
                        valid = false;
                    }
                    else if (SiteTagExists(fmtValue))
                    {
                        errorMessage = "Site name already exists.  Please enter a unique site name up to 16 characters in length.";
                        currentCell.ErrorText = errorMessage;
                        valid = false;
                    }
                    else
                    {
                        currentCell.ErrorText = string.Empty;
                        valid = true;
                    }
                }

                //if the systemid  cell is being edited
                if (currentCell.ColumnIndex == DataGridViewTextBoxColumnSystemId.Index)
                {
                    // 4094 is 0xFFE, the same upper bound CellValidating uses. For example "FFF"
                    // parses to 4095 and is rejected, while "001" parses to 1 and is accepted.
                    bool emptyInput = fmtValue.Length == 0;
                    int newValue = -1;
                    if (!emptyInput)
                    {
                        int.TryParse(fmtValue, System.Globalization.NumberStyles.AllowHexSpecifier, null, out newValue);
                    }

                    if (emptyInput || newValue < 1 || newValue > 4094)
                    {
                        errorMessage = "Invalid System ID.  Valid Range is 001-FFE (Hexadecimal)";
                        currentCell.ErrorText = errorMessage;
                        valid = false;
                    }
                    else
                    {
                        errorMessage = string.Empty;
                        currentCell.ErrorText = errorMessage;
                        valid = true;
                    }
                }

                //if the rfssnumber  cell is being edited
                if (currentCell.ColumnIndex == DataGridViewTextBoxColumnRFSSNumber.Index)
                {
                    bool emptyInput = fmtValue.Length == 0;
                    int newValue = -1;
                    if (!emptyInput)
                    {
                        int.TryParse(fmtValue, System.Globalization.NumberStyles.AllowHexSpecifier, null, out newValue);
                    }

                    // Both the RFSS number and the site number below allow 1 to 254 (01 to FE).
                    // For example "FF" gives 255 and is rejected, and "0A" gives 10 and is
                    // accepted.
                    if (emptyInput || newValue < 1 || newValue > 0xFE)
                    {
                        errorMessage = "Invalid RFSS Number.  Valid RFSS Number is 01-FE (Hexadecimal)";
                        currentCell.ErrorText = errorMessage;
                        valid = false;
                    }
                    else
                    {
                        errorMessage = string.Empty;
                        currentCell.ErrorText = errorMessage;
                        valid = true;
                    }
                }

                //if the sitenumber  cell is being edited
                if (currentCell.ColumnIndex == DataGridViewTextBoxColumnSiteNumber.Index)
                {
                    bool emptyInput = fmtValue.Length == 0;
                    int newValue = -1;
                    if (!emptyInput)
                    {
                        int.TryParse(fmtValue, System.Globalization.NumberStyles.AllowHexSpecifier, null, out newValue);
                    }

                    if (emptyInput || newValue < 1 || newValue > 0xFE)
                    {
                        currentCell.ErrorText = errorMessage = "Invalid Site Number.  Valid Site Number is 01-FE (Hexadecimal)";
                        valid = false;
                    }
                    else
                    {
                        currentCell.ErrorText = errorMessage = string.Empty;
                        valid = true;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Setting e.Cancel keeps the user in the cell until the value is fixed. Each rejection
        /// turns the cell red, shows a message box, sets the row's error text and pads the cell so
        /// the error icon has room. Acceptance clears the red colour and the cell's error text. The
        /// column is read from CurrentCell rather than from the event arguments.
        /// </summary>
        private void dataGridViewSiteList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewCell dgvCurrentCell = this.dataGridViewSiteList.CurrentCell;
            ltySite currSite = GetCurrentSite();

            string newInput = e.FormattedValue.ToString();

            //if the "name" column is being edited
            if (dgvCurrentCell.ColumnIndex == DataGridViewTextBoxColumnName.Index)
            {
                if (e.FormattedValue.ToString() == string.Empty)
                {
                    //mark the site name cell as bad
                    dgvCurrentCell.Style.BackColor = Color.Red;

                    //Let the user know what is wrong
                    MessageBox.Show("Site Name may not be blank.  Please enter a Valid Site Name up to 16 characters in length.", "Invalid Site Name!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The error is put on the row, so the grid shows its icon in the row header,
                    // while the cell itself is marked only by its red background.
                    dataGridViewSiteList.Rows[e.RowIndex].ErrorText = "Site Name may not be blank";
                    SetCellErrorPadding(dgvCurrentCell, e);

                    //cancel navigation
                    e.Cancel = true;
                }
                else if (SiteTagExists(e.FormattedValue.ToString()))
                {
                    //mark the site name cell as bad
                    dgvCurrentCell.Style.BackColor = Color.Red;

                    //Let the user know what is wrong
                    MessageBox.Show("Site name already exists.  Please enter a unique site name up to 16 characters in length.", "Invalid Site Name!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridViewSiteList.Rows[e.RowIndex].ErrorText = "Site name already exists!";
                    SetCellErrorPadding(dgvCurrentCell, e);

                    //cancel navigation
                    e.Cancel = true;
                }
                else //we are good to go
                {
                    dgvCurrentCell.Style.BackColor = Color.Empty;
                    dgvCurrentCell.ErrorText = string.Empty;
                }
            }

            //if the "SystemId" column is being edited
            if (dgvCurrentCell.ColumnIndex == DataGridViewTextBoxColumnSystemId.Index)
            {
                bool emptyInput = newInput.Length == 0;
                int newValue = -1;
                if (!emptyInput)
                {
                    int.TryParse(newInput, System.Globalization.NumberStyles.AllowHexSpecifier, null, out newValue);
                }

                if (emptyInput || newValue < 1 || newValue > 0xFFE)
                {
                    dgvCurrentCell.Style.BackColor = Color.Red;

                    //Let the user know what is wrong
                    MessageBox.Show("Invalid System ID.  Valid Range is 001-FFE (Hexadecimal)", "Invalid System ID !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridViewSiteList.Rows[e.RowIndex].ErrorText = "Invalid System ID";
                    SetCellErrorPadding(dgvCurrentCell, e);

                    //cancel navigation
                    e.Cancel = true;
                }
                else
                {
                    dgvCurrentCell.Style.BackColor = Color.Empty;
                    dataGridViewSiteList.Rows[e.RowIndex].ErrorText = string.Empty;
                    // On an accepted System ID, the entered text is passed to the site object
                    // built from the current row.
                    currSite.SetSystemID((e.FormattedValue.ToString()));
                    dgvCurrentCell.ErrorText = string.Empty;
                }
            }

            //if the "RFSS" column is being edited
            if (dgvCurrentCell.ColumnIndex == DataGridViewTextBoxColumnRFSSNumber.Index)
            {
                bool emptyInput = newInput.Length == 0;
                int newValue = -1;
                if (!emptyInput)
                {
                    int.TryParse(newInput, System.Globalization.NumberStyles.AllowHexSpecifier, null, out newValue);
                }

                if (emptyInput || newValue < 1 || newValue > 0xFE)
                {
                    dgvCurrentCell.Style.BackColor = Color.Red;

                    //Let the user know what is wrong
                    MessageBox.Show("Invalid RFSS Number.  Valid RFSS Number is 01-FE (Hexadecimal)", "Invalid RFSS Number !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridViewSiteList.Rows[e.RowIndex].ErrorText = "Invalid RFSS Number";
                    SetCellErrorPadding(dgvCurrentCell, e);

                    //cancel navigation
                    e.Cancel = true;
                }
                else
                {
                    dgvCurrentCell.Style.BackColor = Color.Empty;
                    dgvCurrentCell.ErrorText = string.Empty;
                }
            }

            //if the "SiteNumber" column is being edited
            if (dgvCurrentCell.ColumnIndex == DataGridViewTextBoxColumnSiteNumber.Index)
            {
                bool emptyInput = newInput.Length == 0;
                int newValue = -1;
                if (!emptyInput)
                {
                    int.TryParse(newInput, System.Globalization.NumberStyles.AllowHexSpecifier, null, out newValue);
                }

                if (emptyInput || newValue < 1 || newValue > 0xFE)
                {
                    dgvCurrentCell.Style.BackColor = Color.Red;

                    //Let the user know what is wrong
                    MessageBox.Show("Invalid Site Number.  Valid Site Number is 01-FE (Hexadecimal)", "Invalid Site Number !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridViewSiteList.Rows[e.RowIndex].ErrorText = "Invalid Site Number";
                    SetCellErrorPadding(dgvCurrentCell, e);

                    //cancel navigation
                    e.Cancel = true;
                }
                else
                {
                    dgvCurrentCell.Style.BackColor = Color.Empty;
                    dgvCurrentCell.ErrorText = string.Empty;
                }
            }
        }

        /// <summary>
        /// The grid reuses its editing TextBox across cells, so the column check is made inside
        /// mtTextBox_KeyPress on each keystroke rather than here.
        /// </summary>
        private void dataGridViewSiteList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell dgvCurrentCell = this.dataGridViewSiteList.CurrentCell;
            TextBox tbCurrentControl = e.Control as TextBox;
            if (tbCurrentControl != null)
            {
                tbCurrentControl.KeyPress += new KeyPressEventHandler(mtTextBox_KeyPress);
            }
        }

        /// <summary>
        /// The original padding is kept in the cell's Tag the first time only, so a cell rejected
        /// again does not get its padding stacked. The 18 pixels of right padding leave room for
        /// the error icon, and the rejected cell's position is recorded in cellInError. A tooltip
        /// is created only if none exists.
        /// </summary>
        private void SetCellErrorPadding(DataGridViewCell currentCell, DataGridViewCellValidatingEventArgs e)
        {
            //We must adjust the "readjust" the error on the site-name cells
            if (currentCell.Tag == null)
            {
                currentCell.Tag = currentCell.Style.Padding;
                currentCell.Style.Padding = new Padding(0, 0, 18, 0);
                cellInError = new Point(e.ColumnIndex, e.RowIndex);
            }

            if (errorTooltip == null)
            {
                errorTooltip = new ToolTip();
                errorTooltip.InitialDelay = 0;
                errorTooltip.ReshowDelay = 0;
                errorTooltip.Active = false;
            }
        }

        /// <summary>
        /// Turns the hex text typed into the three numeric columns back into an integer: "1F"
        /// becomes 31, and ParsingApplied tells the grid to store it as is. If the text is not
        /// valid hex, Convert throws, the exception is swallowed, e.Value stays unchanged and the
        /// grid falls back to its own parsing.
        /// </summary>
        private void dataGridViewSiteList_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridViewCell dgvCurrentCell = this.dataGridViewSiteList.CurrentCell;

            if (dgvCurrentCell.ColumnIndex == DataGridViewTextBoxColumnSystemId.Index ||
                dgvCurrentCell.ColumnIndex == DataGridViewTextBoxColumnSiteNumber.Index ||
                dgvCurrentCell.ColumnIndex == DataGridViewTextBoxColumnRFSSNumber.Index)
            {
                if (e != null && e.Value != null && e.DesiredType.Equals(typeof(System.Int32)))
                {

                    try
                    {
                        int value = System.Convert.ToInt32(e.Value.ToString(), 16);
                        e.Value = value;
                        e.ParsingApplied = true;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Handling this event replaces the grid's default error dialog with a log entry that
        /// includes the event arguments' text.
        /// </summary>
        private void dataGridViewSiteList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            this.myLtyLogger.logMessage("Data Error in FormSite" + e);
        }
    }
}
