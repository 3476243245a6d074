/*
 * Edits the contacts of the open configuration. One binding source steps through the contact rows,
 * and a second binding source holds each contact's per-network unit ids and feeds a grid. Both
 * binding sources read the global dataset supplied by the database manager. When the current item
 * changes in either source, RefreshAllControls runs. It rebuilds the current contact wrapper,
 * filters the network rows to that contact, fills the five phone boxes and restyles every grid row
 * by network capability. The phone boxes write back to the contact only when focus leaves them,
 * and they support dragging one number onto another to move or swap them. The add and delete
 * buttons validate the form and ask the database manager for permission before any row is created
 * or removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PureComponents.EntrySet.Controls;
using Liberty.ssClasses;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Forms for managing list of contacts for this configuration.  Contacts are the people who are contacted via pager or radio.
    /// </summary>
    public class FormContactList : ltyForm
    {
        #region Class Members 
        private ltyLogger                               myLtyLogger                 = null;
        /// <summary>
        /// Column and row of the cell that SetCellErrorPadding first padded for an error icon; (-2,
        /// -2) means no cell has been recorded yet.
        /// </summary>
        private Point                                   cellInError                 = new Point(-2, -2);
        /// <summary>
        /// The database manager's global dataset. The constructor makes it the data source of both
        /// binding sources, replacing the local dataset set up in InitializeComponent.
        /// </summary>
        private RadioDBCEDataSet                        dataSetForm                 = null;
        /// <summary>
        /// Turns a colour name from the contact into the swatch image shown in
        /// pictureBoxTextIconColor.
        /// </summary>
        private ltyTextIconColor                        myTextIconColor             = new ltyTextIconColor();
        /// <summary>
        /// Wrapper around the current TableContact row, rebuilt on every RefreshAllControls pass.
        /// The phone, colour, delete and network handlers all read and write through it, so they
        /// depend on a refresh having run with at least one contact present.
        /// </summary>
        private ltyContact                              m_CurrentContact            = null;
        /// <summary>
        /// Column index of the grid cell whose editing control was last shown.
        /// myCB_SelectionChangeCommitted acts only while this is the network-name column.
        /// </summary>
        private int                                     m_iActiveCellCol            = 0;
        /// <summary>
        /// Cell that last failed CellValidating; it is reset to null once a dirty edit passes.
        /// </summary>
        private DataGridViewCell                        m_CellInError               = null;
        /// <summary>
        /// Phone box on which the left mouse button last went down. The drag handlers compare it
        /// with the box under the pointer to tell the source from the destination.
        /// </summary>
        private object                                  m_DragDropSource            = null;
        #endregion  // Class Members 

        #region Designer Members
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.LinkLabel linkLabelAddNewData;
        private System.Windows.Forms.Label labelNoData;
        private RadioDBCEDataSet DataSetFormContactList;
        private System.Windows.Forms.BindingSource bindingSourceContactList;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TextBox textBoxContactGroup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelColor;
        private System.Windows.Forms.ComboBox comboBoxContactColor;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageConventional;
        private System.Windows.Forms.PictureBox pictureBoxDeletePhonePager;
        private System.Windows.Forms.PictureBox pictureBoxDeletePhoneFax;
        private System.Windows.Forms.PictureBox pictureBoxDeletePhoneHome;
        private System.Windows.Forms.PictureBox pictureBoxDeletePhoneCell;
        private System.Windows.Forms.PictureBox pictureBoxDeletePhoneWork;
        private System.Windows.Forms.Label labelHome;
        private System.Windows.Forms.Label labelPager;
        private System.Windows.Forms.Label labelFax;
        private System.Windows.Forms.Label labelCell;
        private System.Windows.Forms.Label labelWork;
        private System.Windows.Forms.TabPage tabPageId;
        private System.Windows.Forms.DataGridView dataGridViewNetworkId;
        private System.Windows.Forms.LinkLabel linkLabelPosting;
        private System.Windows.Forms.BindingNavigator bindingNavigatorContacts;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddContactItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteContactItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxContactName;
        private System.Windows.Forms.Label labelContactName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.BindingNavigator bindingNavigatorContactNetworks;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.BindingSource bindingSourceContactNetworks;
        private PureComponents.EntrySet.Controls.EditBox maskedTextBoxPhoneHome;
        private PureComponents.EntrySet.Controls.EditBox maskedTextBoxPhoneCell;
        private PureComponents.EntrySet.Controls.EditBox maskedTextBoxPhoneWork;
        private PureComponents.EntrySet.Controls.EditBox maskedTextBoxPhonePager;
        private PureComponents.EntrySet.Controls.EditBox maskedTextBoxPhoneFax;
        private System.Windows.Forms.ToolTip errorTooltip;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private PureComponents.EntrySet.Controls.EditBox editBoxStyleDestination;
        private PureComponents.EntrySet.Controls.EditBox editBoxStyleNormal;
        private PureComponents.EntrySet.Controls.EditBox editBoxStyleSource;
        private System.Windows.Forms.Label labelDragAndDropHint;
        private System.Windows.Forms.PictureBox pictureBoxTextIconColor;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewColumnNetworkName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnConventionalUnitId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnTrunkingUnitId;
        #endregion // Designer Members

        #region Construction
        /// <summary>
        /// The order of these steps matters. InitializeComponent binds the controls to a local
        /// dataset, and then both binding sources are repointed to the global dataset. Only after
        /// that does SetBindingSourceViaType select their tables. The CurrentItemChanged handlers
        /// are attached last, so no refresh runs against half-configured sources.
        /// </summary>
        public FormContactList(ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
        {
            InitializeComponent();

            myLtyLogger                 = objLogger;
            // This must be assigned before the next line, which reads the global dataset through
            // it.
            myDBManager                 = myDB;
            dataSetForm                 = myDBManager.myRadioDataSetGlobal;
            // Replacing DataSource here makes the grid, the name box and the group box, which all
            // go through these binding sources, show the shared global data.
            bindingSourceContactList.DataSource = dataSetForm;
            bindingSourceContactNetworks.DataSource = dataSetForm;
            ObjType                     = objType;

            // Moves the no-data panel onto the form itself so it can appear while panelMain is
            // hidden.
            AlignControls();
            myDBManager.SetBindingSourceViaType(bindingSourceContactList, objType);
            myDBManager.SetBindingSourceViaType(bindingSourceContactNetworks, ltyObjectManager.E_Object_t.E_ContactNetworkList);

            // The navigator tooltips and no-data texts are built with the placeholder _XX_, such
            // as "Add a new _XX_". They are passed here together with the table nickname for
            // objType.
            NameControls(bindingNavigatorContacts, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));
            NameControls(panelNoData, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));

            bindingSourceContactList.CurrentItemChanged += new EventHandler(bindingSourceContactList_CurrentItemChanged);
            bindingSourceContactNetworks.CurrentItemChanged += new EventHandler(bindingSourceContactNetworks_CurrentItemChanged);

            DataGridViewColumnConventionalUnitId.ToolTipText        = ltyNetwork.GetConventionalUnitIdToolTip();
            // 9999999.ToString().Length is 7, so each unit id cell takes at most seven characters,
            // matching the 9999999 upper bound in ValidateNetworkIdInput.
            DataGridViewColumnConventionalUnitId.MaxInputLength     = 9999999.ToString().Length;
            DataGridViewColumnTrunkingUnitId.ToolTipText            = ltyNetwork.GetTrunkingUnitIdToolTip();
            DataGridViewColumnTrunkingUnitId.MaxInputLength         = 9999999.ToString().Length;
        }
        #endregion

        #region Class Overrides
        /// <summary>
        /// Tests if the forms contains only valid pieces of information.
        /// </summary>
        /// <returns>true if the form is valid, false if it is not.</returns>
        public override bool IsValid()
        {
            string errorString = string.Empty;
            bool validateStatus = true;

            if (dataGridViewNetworkId.RowCount == 0 || dataGridViewNetworkId.CurrentCell == null)
            {
                // An empty grid, or one with no current cell (not shown yet), has nothing being
                // edited to check, so the status stays as it was.
                validateStatus = validateStatus && true;
            }
            else
            {
                // Only the grid's current cell is checked, using EditedFormattedValue so that a
                // value still being typed is included.
                validateStatus &= ValidateNetworkIdInput(dataGridViewNetworkId.CurrentCell.EditedFormattedValue.ToString(), out errorString);
            }

            // With no contacts the name box is hidden and has nothing to check, so the status
            // carries through unchanged.
            if (bindingSourceContactList.Count == 0)
            {
                validateStatus = validateStatus && true;
            }
            else
            {
                // Besides returning the result, ValidateContactInput sets or clears the
                // error-provider icon on the name box. The message it returns is not passed out of
                // this overload.
                validateStatus &= ValidateContactInput(out errorString);
            }

            return validateStatus;
        }
        /// <summary>
        /// Tests if the forms contains only valid pieces of information., returns the error string that specifies what is wrong if validation fails.
        /// </summary>
        /// <returns>true if the form is valid, false if it is not.</returns>
        public bool IsValid(out string errorString)
        {
            bool validateStatus = true;
            errorString = string.Empty;

            // Check all Conventional Network Id's
            if (dataGridViewNetworkId.RowCount == 0)
            {
                validateStatus = validateStatus && true;
            }
            else
            {
                validateStatus &= ValidateNetworkIdInput(dataGridViewNetworkId.CurrentCell.EditedFormattedValue.ToString(), out errorString);
            }

            if (bindingSourceContactList.Count == 0)
            {
                validateStatus = validateStatus && true;
            }
            else
            {
                validateStatus &= ValidateContactInput(out errorString);
            }

            return validateStatus;
        }
        /// <summary>
        /// Hands panelMain and the form's error provider to GetErrorList, which fills errorString
        /// by reference; the result is whatever that call has gathered.
        /// </summary>
        public override string GetAllErrors()
        {
            string errorString = string.Empty;
            GetErrorList(panelMain, errorProvider, ref errorString);
            return errorString;
        }
        #endregion

        /// <summary>
        /// Places the no-data panel on the form, centred across and one tenth of the height down.
        /// At the 821 by 578 client size with no border, this gives Left = 821/2 - 261/2 = 410 -
        /// 130 = 280 and Top = 578/10 = 57, using integer division.
        /// </summary>
        public void AlignControls()
        {
            panelNoData.Visible = true;
            panelNoData.Parent = this;
            panelNoData.Top = this.Height / 10;
            panelNoData.Left = this.Width / 2 - panelNoData.Width / 2;
        }
        /// <summary>
        /// Called whenever either binding source changes its current item, and again after a
        /// network row is added or deleted. It rebuilds every unbound part of the page: the contact
        /// wrapper, the network filter, the phone boxes, the delete icons, the grid's combo cells
        /// and styles, and the colour swatch.
        /// </summary>
        public override void RefreshAllControls()
        {
            // Exactly one of the two panels is visible: panelMain when there are contacts,
            // panelNoData when there are none.
            panelMain.Visible = bindingSourceContactList.Count > 0;
            panelNoData.Visible = bindingSourceContactList.Count <= 0 ? true : false;

            // Nothing below runs unless the application state reports open and a contact row is
            // current, so m_CurrentContact keeps its previous value otherwise.
            if (ltyGlobalConfig.gcAppState.IsOpen() && bindingSourceContactList.Position != -1 && bindingSourceContactList.Count > 0)
            {
                // Current is a DataRowView over the contact table, and its Row is cast to the
                // typed contact row that the wrapper takes.
                m_CurrentContact = new ltyContact((RadioDBCEDataSet.TableContactRow)((DataRowView)(bindingSourceContactList.Current)).Row);

                string ownerIdString = myDBManager.myRadioDataSetGlobal.TableContactNetworkList.OwnerIdColumn.ToString();
                // Limits the network rows to those owned by this contact. If the owner column is
                // named OwnerId and the contact id is 12, the filter reads OwnerId = '12'.
                bindingSourceContactNetworks.Filter = ownerIdString + " = '" + m_CurrentContact.GetId().ToString() + "'";

                toolTip1.SetToolTip(textBoxContactGroup, "Please enter the Group/Other Info for " + m_CurrentContact.GetTag());

                // The phone boxes are not data-bound, so their text is copied from the contact on
                // every refresh.
                maskedTextBoxPhoneWork.Text = m_CurrentContact.GetPhoneNumber(ltyContact.E_Phone_Type.Work);
                maskedTextBoxPhoneCell.Text = m_CurrentContact.GetPhoneNumber(ltyContact.E_Phone_Type.Cell);
                maskedTextBoxPhoneHome.Text = m_CurrentContact.GetPhoneNumber(ltyContact.E_Phone_Type.Home);
                maskedTextBoxPhoneFax.Text = m_CurrentContact.GetPhoneNumber(ltyContact.E_Phone_Type.Fax);
                maskedTextBoxPhonePager.Text = m_CurrentContact.GetPhoneNumber(ltyContact.E_Phone_Type.Pager);

                // A delete icon is visible only when its box has a number, so an empty number
                // cannot be "deleted".
                pictureBoxDeletePhoneWork.Visible = maskedTextBoxPhoneWork.Text == string.Empty ? false : true;
                pictureBoxDeletePhoneCell.Visible = maskedTextBoxPhoneCell.Text == string.Empty ? false : true;
                pictureBoxDeletePhoneHome.Visible = maskedTextBoxPhoneHome.Text == string.Empty ? false : true;
                pictureBoxDeletePhoneFax.Visible = maskedTextBoxPhoneFax.Text == string.Empty ? false : true;
                pictureBoxDeletePhonePager.Visible = maskedTextBoxPhonePager.Text == string.Empty ? false : true;

                if (ltyGlobalConfig.gcAppState.IsOpen() && bindingSourceContactNetworks.Position != -1)
                {
                    // The grid's row count is taken before the rebuild. When it is zero the loop
                    // below does not run, even if the binding source has rows.
                    int networkListCount = dataGridViewNetworkId.RowCount;

                    // Refresh Column Combo boxes
                    DataGridViewColumnNetworkName.Items.Clear();

                    List<ltyNetwork> netList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All);

                    foreach (ltyNetwork net in netList)
                    {
                        DataGridViewColumnNetworkName.Items.Add(net as ltyNetwork);
                    }

                    // Refresh the actual data grid.
                    for (int i = 0; i < bindingSourceContactNetworks.Count && networkListCount > 0; i++)
                    {
                        ltyObject obj = myDBManager.GetObjectFromBindingSourceViaIndex(bindingSourceContactNetworks, i);

                        if (obj != null)
                        {
                            ltyContactNetwork contactNetwork = new ltyContactNetwork((RadioDBCEDataSet.TableContactNetworkListRow)(obj.DataRow));
                            int netId = contactNetwork.GetNetworkId();
                            // This second wrapper, built from the network's own row, supplies the
                            // capability checks that decide which unit id cells can be edited.
                            ltyNetwork network = new ltyNetwork(myDBManager.GetObjectViaKey(netId));

                            // Select the appropriate combo box item
                            int networkIndex = -1;
                            // The network-name column has no DataPropertyName, so its cell value
                            // is not bound and has to be set by hand here for each row.
                            DataGridViewComboBoxCell myCBCell = (DataGridViewComboBoxCell)dataGridViewNetworkId[DataGridViewColumnNetworkName.Index, i];

                            // The combo items are ltyNetwork objects created by GetListOfNetworks,
                            // so the match is made by id rather than by object reference.
                            for (int iCB = 0; iCB < myCBCell.Items.Count; iCB++)
                            {
                                ltyNetwork cbItem = (ltyNetwork)myCBCell.Items[iCB];

                                if (cbItem.GetId() == netId)
                                {
                                    networkIndex = iCB;
                                    break;
                                }
                            }

                            // If the index is not found something is really wrong.
                            if (networkIndex == -1)
                            {
                                // This is reached when a contact row refers to a network id that
                                // is missing from the list just loaded, and the exception leaves
                                // the refresh part-way through.
                                throw new Exception(MethodBase.GetCurrentMethod() + "- Unable to locate Network with ID-" + netId.ToString());
                            }

                            ltyNetwork cbItemMatch = (ltyNetwork)myCBCell.Items[networkIndex];

                            // set the value
                            myCBCell.Value = cbItemMatch as ltyNetwork;
                            Console.WriteLine("Setting index " + i + " to " + myCBCell.Value);

                            // Adjust the rest of the line based on Network capability
                            DataGridViewCell cboDestUId = dataGridViewNetworkId[DataGridViewColumnConventionalUnitId.Index, i];

                            // Set the conventional UI
                            if (network.IsConventionalCapable())
                            {
                                cboDestUId.ReadOnly = false;
                                cboDestUId.Style.BackColor = Color.White;
                                cboDestUId.Style.ForeColor = SystemColors.WindowText;
                            }
                            else
                            {
                                cboDestUId.ReadOnly = true;
                                cboDestUId.Style.ForeColor = Color.Gray;
                                cboDestUId.Style.BackColor = Color.Gray;
                            }

                            // Set the trunking UI
                            DataGridViewCell cboEgress = dataGridViewNetworkId[DataGridViewColumnTrunkingUnitId.Index, i];

                            // The trunking cell follows the same rule, using the trunking
                            // capability. Here the selection background is set as well, so a
                            // selected cell keeps the look of its state.
                            if (network.IsTrunkingCapable())
                            {
                                cboEgress.ReadOnly = false;
                                cboEgress.Style.BackColor = Color.White;
                                cboEgress.Style.ForeColor = SystemColors.WindowText;
                                cboEgress.Style.SelectionBackColor = Color.White;
                            }
                            else
                            {
                                cboEgress.ReadOnly = true;
                                cboEgress.Style.ForeColor = Color.Gray;
                                cboEgress.Style.BackColor = Color.Gray;
                                cboEgress.Style.SelectionBackColor = cboEgress.Style.SelectionForeColor;
                            }
                        }
                    }
                }
                // The combo uses the DropDownList style, so setting Text to a colour name picks
                // the matching item. pictureBoxTextIconColor_DoubleClick relies on the resulting
                // SelectedIndex.
                comboBoxContactColor.Text = m_CurrentContact.GetTextColor();

                // If the swatch image cannot be produced for the contact's colour, the swatch is
                // hidden instead of the refresh failing.
                try
                {
                    pictureBoxTextIconColor.Visible = true;
                    pictureBoxTextIconColor.Image = myTextIconColor.GetImageOfColor(m_CurrentContact.GetTextColor());
                }
                catch
                {
                    pictureBoxTextIconColor.Visible = false;
                }
            }
        }
        
        #region Database Event Handlers
        /// <summary>
        /// Any move or field edit on the contact list reruns the whole refresh, including the grid
        /// rebuild.
        /// </summary>
        private void bindingSourceContactList_CurrentItemChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }
        private void bindingSourceContactList_CurrentChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }
        private void bindingSourceContactNetworks_CurrentItemChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }
        private void bindingSourceContactNetworks_CurrentChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }
        #endregion database event handlers

        #region Form Event Handlers
        /// <summary>
        /// Catch form events from add button 
        /// </summary>
        private void toolStripButtonAddNewContactItem_Click(object sender, EventArgs e)
        {
            string errorsString = string.Empty;

            // Validation runs first, so a blank name or a bad unit id on the current contact
            // blocks adding another one.
            if (!IsValid(out errorsString))
            {
                MessageBox.Show(errorsString, "Please correct the following errors!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Asks the database manager whether one more object of this type may be added; on
            // refusal the reason arrives in errorsString and is shown.
            if (myDBManager.CanAdd(1, ObjType, ref errorsString))
            {
                myDBManager.AddDefaultObject(ObjType);
                // The new default row is taken to be last. Moving there makes it current, which
                // triggers a refresh, and the name text is selected so the user's typing replaces
                // the default name.
                bindingSourceContactList.MoveLast();
                textBoxContactName.Focus();
                textBoxContactName.SelectionStart = 0;
                textBoxContactName.SelectionLength = textBoxContactName.Text.Length;
            }
            else
            {
                MessageBox.Show(errorsString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bindingNavigatorDeleteContactItem_Click(object sender, EventArgs e)
        {
            string errorString = string.Empty;

            // Works on m_CurrentContact. The delete button sits inside panelMain, which is visible
            // only while there are contacts.
            if (myDBManager.CanDelete(m_CurrentContact.GetId(), ref errorString))
            {
                myDBManager.DeleteObject(m_CurrentContact.GetId());
            }
            else
            {
                MessageBox.Show(errorString, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bindingNavigatorAddNewContactNetworkItem_Click(object sender, EventArgs e)
        {
            string errorString = string.Empty;

            if (!IsValid(out errorString))
            {
                MessageBox.Show(errorString, "Please correct the following errors!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (IsValid())
            {
                string failString = string.Empty;

                // Permission for one more contact-network row comes from the database manager, as
                // it does for contacts.
                if (myDBManager.CanAdd(1, ltyObjectManager.E_Object_t.E_ContactNetworkList, ref failString))
                {
                    // The new row starts on the first network this contact does not use yet. If
                    // every network is taken the id is -1, and that is passed on as it is.
                    int iNextContactNetworkId = GetNextContactNetworkId();
                    int iContactId = m_CurrentContact.GetId();

                    myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_ContactNetworkList, new object[2] { iContactId, iNextContactNetworkId });

                    // Moving to the new row and then refreshing gives it a combo value and the
                    // capability styling that the rebuild loop applies.
                    bindingSourceContactNetworks.MoveLast();
                    RefreshAllControls();
                }
                else
                {
                    MessageBox.Show(failString, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void bindingNavigatorDeleteContactNetworkItem_Click(object sender, EventArgs e)
        {
            string errorString = string.Empty;
            // The row to delete is the database manager's current object of the contact-network
            // type, which its permission check and removal both use.
            ltyObject obj = myDBManager.GetCurrentObjectOfType(ltyObjectManager.E_Object_t.E_ContactNetworkList);

            if (myDBManager.CanDelete(obj.GetId(), ref errorString))
            {
                // The row is removed through the binding source the database manager holds for
                // this type, and the refresh afterwards rebuilds the grid styling.
                myDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_ContactNetworkList).RemoveCurrent();
                RefreshAllControls();
            }
            else
            {
                MessageBox.Show(errorString, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxDeletePhone_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Each delete icon's Tag is one of "Work", "Cell", "Home", "Fax" or "Pager", the same
            // strings the phone boxes carry, and it is mapped to the phone type.
            string strTag = pb.Tag.ToString();
            ltyContact.E_Phone_Type type = ltyContact.GetTypeFromString(strTag);

            // Only the contact's value is cleared here. The matching text box is rewritten from
            // the contact by RefreshAllControls.
            m_CurrentContact.SetPhoneNumber(ltyContact.GetTypeFromString(strTag), string.Empty);
        }

        private void dataGridViewNetworkId_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell myDataGridViewCurrentCell = dataGridViewNetworkId.CurrentCell;
            // The grid reuses one editing control per column type, so the column is recorded here
            // for the handlers attached below to check later.
            m_iActiveCellCol = myDataGridViewCurrentCell.ColumnIndex;

            if (m_iActiveCellCol == DataGridViewColumnNetworkName.Index)
            {
                ComboBox myCb = (ComboBox)e.Control;
                // Removing the handler before adding it keeps a reused combo control from firing
                // the handler more than once per commit.
                myCb.SelectionChangeCommitted -= new EventHandler(myCB_SelectionChangeCommitted);
                myCb.SelectionChangeCommitted += new EventHandler(myCB_SelectionChangeCommitted);
            }

            if (m_iActiveCellCol == DataGridViewColumnConventionalUnitId.Index || m_iActiveCellCol == DataGridViewColumnTrunkingUnitId.Index)
            {
                TextBox e_TextControl = e.Control as TextBox;

                if (e_TextControl != null)
                {
                    // Unit id cells filter keystrokes through mtTextBox_KeyPress, so only
                    // characters ltyUtils accepts for decimals reach the cell.
                    e_TextControl.KeyPress += new KeyPressEventHandler(mtTextBox_KeyPress);
                }
            }
        }

        /// <summary>
        /// Having any DataError handler stops the grid from showing its default error dialog when a
        /// cell value cannot be formatted or committed. This handler takes no other action.
        /// </summary>
        private void dataGridViewNetworkId_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Called on each cell edit as it tries to exit the edit state.  
        /// </summary>
        private void dataGridViewNetworkId_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // If the data passed, set the error color back to to the color of the cell on the opposite side
            // If valid, set currentCell back to the normal color
            DataGridViewCell currentCell = dataGridViewNetworkId.CurrentCell;
            string errorString = string.Empty;

            // Only edited cells are checked, so tabbing through unchanged cells never raises the
            // error dialog.
            if (dataGridViewNetworkId.IsCurrentCellDirty)
            {
                if (!ValidateNetworkIdInput(e.FormattedValue.ToString(), out errorString))
                {
                    // If the data failed, turn everything RED
                    currentCell.Style.BackColor = Color.Red;
                    MessageBox.Show(errorString, "Invalid Value !", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Setting the row's ErrorText shows an error icon in the row header with this
                    // message.
                    dataGridViewNetworkId.Rows[e.RowIndex].ErrorText = errorString;
                    SetCellErrorPadding(currentCell, e);

                    m_CellInError = currentCell;
                    // Cancelling keeps the grid in the failing cell until a valid value is
                    // entered.
                    e.Cancel = true;

                    return;
                }
                else
                {
                    // The colour is restored from the neighbouring cell because the failure
                    // painted this one red. Column 0 borrows from column 1, and any other column
                    // borrows from the one on its left. For example, the trunking cell in column 2
                    // takes the conventional cell's colour, so a gray neighbour gives a gray
                    // result.
                    int iSet = e.ColumnIndex == 0 ? e.ColumnIndex + 1 : e.ColumnIndex - 1;        // get the other column index

                    DataGridViewCell neighboor = dataGridViewNetworkId[iSet, e.RowIndex];   // get the neighboor cell's index value
                    currentCell.Style.BackColor = neighboor.Style.BackColor;                // set the current cell back to the color of the neighboor cell
                    dataGridViewNetworkId.Rows[e.RowIndex].ErrorText = string.Empty;
                    m_CellInError = null;
                }
            }
        }
        /// <summary>
        /// Gives a failing cell room on its right for the error icon. The cell's original padding
        /// is kept in its Tag, so the padding and position are stored only the first time a given
        /// cell fails.
        /// </summary>
        private void SetCellErrorPadding(DataGridViewCell currentCell, DataGridViewCellValidatingEventArgs e)
        {
            if (currentCell.Tag == null)
            {
                // Save the padding of the cell currently in edit mode
                currentCell.Tag = currentCell.Style.Padding;

                // Change the padding so that the error icon will draw
                currentCell.Style.Padding = new Padding(0, 0, 18, 0);

                // Store the column and row indexes of the cell in edit mode.
                cellInError = new Point(e.ColumnIndex, e.RowIndex);
            }

            if (this.errorTooltip == null)
            {
                errorTooltip = new ToolTip();
                errorTooltip.InitialDelay = 0;
                errorTooltip.ReshowDelay = 0;
                errorTooltip.Active = false;
            }
        }

        /// <summary>
        /// Called when a network is chosen in the grid's network combo box.
        /// </summary>
        private void myCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            if (m_iActiveCellCol == DataGridViewColumnNetworkName.Index)
            {
                try
                {
                    // The list includes this row's own network, which is why the check below also
                    // accepts the row's current id.
                    List<int> OtherNetworkIds = myDBManager.GetListOfNetworkIdsForContact(m_CurrentContact.GetId());
                    ltyObject objNetwork = (ltyObject)cb.SelectedItem;
                    // The row being changed is taken as the network binding source's current row,
                    // the row whose combo is open.
                    ltyContactNetwork contactNetworkId = new ltyContactNetwork((RadioDBCEDataSet.TableContactNetworkListRow)((DataRowView)bindingSourceContactNetworks.Current).Row);
                    // The chosen network is stored only when the contact has no row using it yet,
                    // or it is this row's own network. Otherwise the user is told that duplicates
                    // are not allowed and the row keeps its network id.
                    int iIndex = OtherNetworkIds.IndexOf(objNetwork.GetId());

                    if (iIndex == -1 || objNetwork.GetId() == contactNetworkId.GetNetworkId())
                    {
                        // The combo's edit ends first: storing the network refreshes the grid's combo items.
                        dataGridViewNetworkId.EndEdit();
                        contactNetworkId.SetNetworkId(objNetwork.GetId());
                    }
                    else
                    {
                        String message = m_CurrentContact.GetTag() + " already contains an entry for " + objNetwork.GetTag() + ".\r\nPlease choose another Network as duplicates are not allowed";
                        MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        contactNetworkId.SetNetworkId(contactNetworkId.GetNetworkId());
                    }

                    Console.WriteLine("Combo Box - change committed - Setting Network Id for " + contactNetworkId.GetTag() + " to " + myDBManager.GetObjectTagFromId(objNetwork.GetId()));
                }
                catch (Exception except)
                {
                    // Any failure is rethrown as a new exception whose message is the method name
                    // followed by the original message. The original exception is not attached.
                    throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().ToString() + except.Message);
                }
            }
        }
        private void mtTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the key, so only characters that
            // ltyUtils.IsValidCharForDecimal accepts reach the unit id cell.
            e.Handled = ltyUtils.IsValidCharForDecimal(e) ? false : true;
        }
        private void maskedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter applies to the phone boxes, using the phone-number character test.
            e.Handled = ltyUtils.IsValidCharForPhoneNumber(e) ? false : true;
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshAllControls();
        }
        private EditBox GetPhoneEditBoxFromTag(string strTag)
        {
            // Matching is case-insensitive, so "FAX" and "Fax" both give the fax box; any other
            // tag gives null.
            switch (strTag.ToLower())
            {
                case "work":
                    return maskedTextBoxPhoneWork;
                case "cell":
                    return maskedTextBoxPhoneCell;
                case "home":
                    return maskedTextBoxPhoneHome;
                case "fax":
                    return maskedTextBoxPhoneFax;
                case "pager":
                    return maskedTextBoxPhonePager;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Cycles to the next colour in the combo's order, wrapping from the last item to the
        /// first. With the eight colours, Black at index 7 becomes Red at index 0. When nothing is
        /// selected, SelectedIndex is -1, which is less than 7, so Items[0] (Red) is chosen.
        /// </summary>
        private void pictureBoxTextIconColor_DoubleClick(object sender, EventArgs e)
        {
            if (comboBoxContactColor.SelectedIndex < comboBoxContactColor.Items.Count - 1)
            {
                m_CurrentContact.SetTextColor((string)(comboBoxContactColor.Items[comboBoxContactColor.SelectedIndex + 1]));
            }
            else
            {
                m_CurrentContact.SetTextColor((string)(comboBoxContactColor.Items[0]));
            }
        }
        #endregion form event handlers

        #region Internal Field Validation 
        /// <summary>
        /// The error-provider message on the name box is cleared when the name is present, so
        /// GetAllErrors does not report an error that has already been fixed.
        /// </summary>
        private bool ValidateContactInput(out string errorString)
        {
            bool validateStatus = true;
            errorString = string.Empty;

            // Test for length 
            if (textBoxContactName.Text == string.Empty)
            {
                errorString = "Contact name may not be blank.  Please enter Contact's Name.";
                errorProvider.SetError(textBoxContactName, errorString);
                validateStatus = false;
            }
            else
            {
                errorProvider.SetError(textBoxContactName, string.Empty);
                validateStatus = true;
            }

            return validateStatus;
        }

        /// <summary>
        /// The column is taken from the grid's current cell, not from the value, so callers must
        /// pass that cell's text. A value in the network-name column always passes. For a unit id,
        /// "0" fails the lower bound, "12.5" fails TryParse, and "1234567" passes.
        /// </summary>
        private bool ValidateNetworkIdInput(string formatedValue, out string errorString)
        {
            bool validateStatus = true;
            DataGridViewCell temp = dataGridViewNetworkId.CurrentCell;

            errorString = string.Empty;

            // The Destination Unit Id Column
            if (temp.ColumnIndex == DataGridViewColumnConventionalUnitId.Index)
            {
                string val = formatedValue;

                if (val == string.Empty)
                {
                    errorString = ltyNetwork.GetConventionalUnitIdToolTip();
                    validateStatus = false;
                    return validateStatus;
                }

                // KeyPress allows only decimal characters and the column caps input at 7 digits.
                // Text that is not a whole number fails along with out-of-range values.
                int iValue;

                if (!Int32.TryParse(val, out iValue) || iValue > 9999999 || iValue < 1)
                {
                    errorString = ltyNetwork.GetConventionalUnitIdToolTip();
                    validateStatus = false;
                    return validateStatus;
                }
            }

            // The Egress Unit Id Column
            if (temp.ColumnIndex == DataGridViewColumnTrunkingUnitId.Index)
            {
                string val = formatedValue;

                if (val == string.Empty)
                {
                    errorString = ltyNetwork.GetTrunkingUnitIdToolTip();
                    validateStatus = false;
                    return validateStatus;
                }

                int iValue;

                if (!Int32.TryParse(val, out iValue) || iValue > 9999999 || iValue < 1)
                {
                    errorString = ltyNetwork.GetTrunkingUnitIdToolTip();
                    validateStatus = false;
                    return validateStatus;
                }
            }

            return validateStatus;
        }

        private void linkLabelAddNewData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clicking the no-data link runs the same validate-and-add path as the toolbar add
            // button.
            toolStripButtonAddNewContactItem_Click(sender, EventArgs.Empty);
        }
        private void comboBoxContactColor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The colour is written to the contact as soon as the user commits a choice in the
            // drop-down.
            m_CurrentContact.SetTextColor(comboBoxContactColor.Text);
        }
        #endregion internal field validation

        #region Phone Number Drag Drop Handlers
        /// <summary>
        /// Raised when the user drags the mouse over the control while dragging something.
        /// </summary>
        private void maskedTextBoxPhone_DragEnter(object sender, DragEventArgs e)
        {
            // Only text drags are considered, and the source must be a different phone box that
            // started the drag through MouseDown.
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                EditBox destination = (EditBox)sender;
                EditBox source = (EditBox)m_DragDropSource;

                if (source != destination && source != null)
                {
                    if (destination != null)
                    {
                        destination.Style = editBoxStyleDestination.Style;

                        ltyContact.E_Phone_Type sourceType = ltyContact.GetTypeFromString(source.Tag.ToString());
                        ltyContact.E_Phone_Type destinationType = ltyContact.GetTypeFromString(destination.Tag.ToString());
                        // This is only a preview: each box shows the other's stored number, and
                        // the contact is not changed. DragLeave puts the stored numbers back, and
                        // DragDrop writes the swap to the contact.
                        destination.Text = m_CurrentContact.GetPhoneNumber(ltyContact.GetTypeFromString(source.Tag.ToString()));
                        source.Text = m_CurrentContact.GetPhoneNumber(ltyContact.GetTypeFromString(destination.Tag.ToString()));
                        source.Style = editBoxStyleSource.Style;

                        labelDragAndDropHint.Visible = true;

                        // The source box now shows the destination's old number. Empty means the
                        // number simply moves; for example, dragging Work onto an empty Cell shows
                        // "Move Work number to Cell.".
                        if (source.Text == string.Empty)
                        {
                            labelDragAndDropHint.Text = "Move " + sourceType.ToString() + " number to " + destinationType.ToString() + ".";
                        }
                        else
                        {
                            labelDragAndDropHint.Text = "Swap " + sourceType.ToString() + " and " + destinationType.ToString() + " numbers.";
                        }

                        // The hint is shown level with the destination box, 50 pixels to its
                        // right.
                        labelDragAndDropHint.Top = destination.Top;
                        labelDragAndDropHint.Left = destination.Left + destination.Width + 50;
                    }

                    e.Effect = DragDropEffects.All;
                }
            }
        }
        /// <summary>
        /// Raised when a mouse button is pressed over a phone number box.
        /// </summary>
        private void maskedTextBoxPhone_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a left press records a drag source, and a drag starts only when the box has
                // text. The source is recorded even when the box is empty.
                if (e.Button == MouseButtons.Left)
                {
                    EditBox source = (EditBox)sender;
                    m_DragDropSource = sender;

                    if (source.Text != string.Empty)
                    {
                        source.DoDragDrop(source.Text, DragDropEffects.Copy);
                    }
                }
            }
            catch (Exception except)
            {
                System.Windows.Forms.MessageBox.Show(except.Message +"\r\n"+ except.StackTrace);
            }
        }
        /// <summary>
        /// Raised when the user releases the mouse in the specified control
        /// </summary>
        private void maskedTextBoxPhone_DragDrop(object sender, DragEventArgs e)
        {
            EditBox destination = (EditBox)sender;
            EditBox source = (EditBox)m_DragDropSource;

            ArrayList selectedItems = (ArrayList)e.Data.GetData(typeof(ArrayList));
            string selectedString = (string)e.Data.GetData(typeof(string));

            if (source != destination && source != null)
            {
                ltyContact.E_Phone_Type DestinationType = ltyContact.GetTypeFromString(destination.Tag.ToString());
                ltyContact.E_Phone_Type SourceType = ltyContact.GetTypeFromString(source.Tag.ToString());
                // The names are crossed on purpose: sourceString holds the destination's number
                // and destinationString holds the source's. For example, with Work = A and Cell =
                // B, dragging Work onto Cell writes Cell = A and Work = B.
                string sourceString = m_CurrentContact.GetPhoneNumber(DestinationType);
                string destinationString = m_CurrentContact.GetPhoneNumber(SourceType);

                m_CurrentContact.SetPhoneNumber(DestinationType, destinationString);
                m_CurrentContact.SetPhoneNumber(SourceType, sourceString);
            }

            // Both boxes go back to the normal style whether or not a swap happened.
            destination.Style = editBoxStyleNormal.Style;

            if (source != null)
            {
                source.Style = editBoxStyleNormal.Style;
            }

            labelDragAndDropHint.Visible = false;
        }
        /// <summary>
        /// Raised when dragged item leaves the form or control
        /// </summary>
        private void maskedTextBoxPhone_DragLeave(object sender, EventArgs e)
        {
            // The sender is the box the pointer is leaving. Its text, and the drag source's text,
            // are restored from the contact to undo the DragEnter preview.
            EditBox source = (EditBox)sender;
            source.Style = editBoxStyleNormal.Style;
            source.Text = m_CurrentContact.GetPhoneNumber(ltyContact.GetTypeFromString(source.Tag.ToString()));
            EditBox destination = (EditBox)sender;
            destination.Style = editBoxStyleNormal.Style;
            EditBox dragSource = m_DragDropSource as EditBox;

            if (dragSource != null && dragSource != source)
            {
                dragSource.Text = m_CurrentContact.GetPhoneNumber(ltyContact.GetTypeFromString(dragSource.Tag.ToString()));
            }

            labelDragAndDropHint.Visible = false;
        }
        /// <summary>
        /// In the leave event because we don't want to stress out the database by trying to do live editing.  
        /// </summary>
        private void maskedTextBoxPhone_Leave(object sender, EventArgs e)
        {
            EditBox source = (EditBox)sender;

            if (source != null)
            {
                // The box's text is written to the contact only when focus leaves it, not on each
                // keystroke.
                m_CurrentContact.SetPhoneNumber(ltyContact.GetTypeFromString(source.Tag.ToString()), source.Text);
                source.Style = editBoxStyleNormal.Style;
                labelDragAndDropHint.Visible = false;
            }
        }

        private void maskedTextBoxPhone_MouseUp(object sender, MouseEventArgs e)
        {
            EditBox source = (EditBox)sender;
            // Clears any drag styling left on the box when the mouse button is released over it.
            source.Style = editBoxStyleNormal.Style;
            labelDragAndDropHint.Visible = false;
        }
        #endregion phone number drag and drop

        #region Aggregator Functions 
        /// <summary>
        /// Returns the first network id, in the order the database manager lists them, that this
        /// contact does not use yet, or -1 when every network is taken. For example, networks [3,
        /// 5, 8] with the contact already on [3] give 5.
        /// </summary>
        private int GetNextContactNetworkId()
        {

            int iReturn = -1;
            List<int> networks = myDBManager.GetListOfObjectId(ltyObjectManager.E_Object_t.E_Network, string.Empty);
            List<int> contactNetworks = myDBManager.GetListOfNetworkIdsForContact(m_CurrentContact.GetId());

            for (int i = 0; i < networks.Count; i++)
            {
                if (contactNetworks.IndexOf(networks[i]) == -1)
                {
                    iReturn = networks[i];
                    break;
                }
            }
            return iReturn;
        }
        #endregion aggregator functions

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // The designer's component container owns the binding sources, navigators, tooltips
            // and error provider, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the page. Both binding sources get their table names here, TableContact and
        /// TableContactNetworkList, and the constructor later points them at the global dataset.
        /// Each phone box's Tag string is what GetTypeFromString maps to a phone type. The three
        /// hidden editBoxStyle boxes exist only as style templates for drag feedback. The
        /// network-name column is left unbound, while the unit id columns bind to ConventionalId
        /// and TrunkingId.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PureComponents.EntrySet.MarkStyle leftMarkStyleWork = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStyleWork = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipWork = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelWork = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle styleWork = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStyleWork = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.MarkStyle leftMarkStyleSource = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStyleSource = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipSource = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelSource = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle styleSource = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStyleSource = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.MarkStyle leftMarkStyleNormal = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStyleNormal = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipNormal = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelNormal = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle styleNormal = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStyleNormal = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.MarkStyle leftMarkStyleDestination = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStyleDestination = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipDestination = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelDestination = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle styleDestination = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStyleDestination = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.MarkStyle leftMarkStylePager = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStylePager = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipPager = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelPager = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle stylePager = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStylePager = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.MarkStyle leftMarkStyleFax = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStyleFax = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipFax = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelFax = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle styleFax = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStyleFax = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.MarkStyle leftMarkStyleHome = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStyleHome = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipHome = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelHome = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle styleHome = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStyleHome = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.MarkStyle leftMarkStyleCell = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.MarkStyle rightMarkStyleCell = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTipCell = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabelCell = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.EditBoxStyle styleCell = new PureComponents.EntrySet.Controls.EditBoxStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle progressStyleCell = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContactList));
            this.bindingSourceContactList = new System.Windows.Forms.BindingSource(this.components);
            this.DataSetFormContactList = new RadioDBCEDataSet();
            this.panelNoData = new System.Windows.Forms.Panel();
            this.linkLabelAddNewData = new System.Windows.Forms.LinkLabel();
            this.labelNoData = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.pictureBoxTextIconColor = new System.Windows.Forms.PictureBox();
            this.textBoxContactGroup = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labelColor = new System.Windows.Forms.Label();
            this.comboBoxContactColor = new System.Windows.Forms.ComboBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageConventional = new System.Windows.Forms.TabPage();
            this.maskedTextBoxPhoneWork = new PureComponents.EntrySet.Controls.EditBox();
            this.labelDragAndDropHint = new System.Windows.Forms.Label();
            this.editBoxStyleSource = new PureComponents.EntrySet.Controls.EditBox();
            this.editBoxStyleNormal = new PureComponents.EntrySet.Controls.EditBox();
            this.editBoxStyleDestination = new PureComponents.EntrySet.Controls.EditBox();
            this.maskedTextBoxPhonePager = new PureComponents.EntrySet.Controls.EditBox();
            this.maskedTextBoxPhoneFax = new PureComponents.EntrySet.Controls.EditBox();
            this.maskedTextBoxPhoneHome = new PureComponents.EntrySet.Controls.EditBox();
            this.maskedTextBoxPhoneCell = new PureComponents.EntrySet.Controls.EditBox();
            this.pictureBoxDeletePhonePager = new System.Windows.Forms.PictureBox();
            this.pictureBoxDeletePhoneFax = new System.Windows.Forms.PictureBox();
            this.pictureBoxDeletePhoneHome = new System.Windows.Forms.PictureBox();
            this.pictureBoxDeletePhoneCell = new System.Windows.Forms.PictureBox();
            this.pictureBoxDeletePhoneWork = new System.Windows.Forms.PictureBox();
            this.labelHome = new System.Windows.Forms.Label();
            this.labelPager = new System.Windows.Forms.Label();
            this.labelFax = new System.Windows.Forms.Label();
            this.labelCell = new System.Windows.Forms.Label();
            this.labelWork = new System.Windows.Forms.Label();
            this.tabPageId = new System.Windows.Forms.TabPage();
            this.bindingNavigatorContactNetworks = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingSourceContactNetworks = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem1 = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewNetworkId = new System.Windows.Forms.DataGridView();
            this.linkLabelPosting = new System.Windows.Forms.LinkLabel();
            this.bindingNavigatorContacts = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddContactItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteContactItem = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxContactName = new System.Windows.Forms.TextBox();
            this.labelContactName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.DataGridViewColumnNetworkName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataGridViewColumnConventionalUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnTrunkingUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContactList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSetFormContactList)).BeginInit();
            this.panelNoData.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextIconColor)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageConventional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBoxStyleSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBoxStyleNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBoxStyleDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhonePager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhonePager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneWork)).BeginInit();
            this.tabPageId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorContactNetworks)).BeginInit();
            this.bindingNavigatorContactNetworks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContactNetworks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNetworkId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorContacts)).BeginInit();
            this.bindingNavigatorContacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceContactList
            // 
            this.bindingSourceContactList.DataMember = "TableContact";
            this.bindingSourceContactList.DataSource = this.DataSetFormContactList;
            // 
            // DataSetFormContactList
            // 
            this.DataSetFormContactList.DataSetName = "RadioDBCEDataSet";
            this.DataSetFormContactList.EnforceConstraints = false;
            this.DataSetFormContactList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panelNoData
            // 
            this.panelNoData.Controls.Add(this.linkLabelAddNewData);
            this.panelNoData.Controls.Add(this.labelNoData);
            this.panelNoData.Location = new System.Drawing.Point(2, 519);
            this.panelNoData.Name = "panelNoData";
            this.panelNoData.Size = new System.Drawing.Size(261, 53);
            this.panelNoData.TabIndex = 61;
            // 
            // linkLabelAddNewData
            // 
            this.linkLabelAddNewData.AutoSize = true;
            this.linkLabelAddNewData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddNewData.Location = new System.Drawing.Point(71, 20);
            this.linkLabelAddNewData.Name = "linkLabelAddNewData";
            this.linkLabelAddNewData.Size = new System.Drawing.Size(112, 17);
            this.linkLabelAddNewData.TabIndex = 60;
            this.linkLabelAddNewData.TabStop = true;
            this.linkLabelAddNewData.Text = "Add a new _XX_";
            this.linkLabelAddNewData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddNewData_LinkClicked);
            // 
            // labelNoData
            // 
            this.labelNoData.AutoSize = true;
            this.labelNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoData.Location = new System.Drawing.Point(4, 3);
            this.labelNoData.Name = "labelNoData";
            this.labelNoData.Size = new System.Drawing.Size(257, 17);
            this.labelNoData.TabIndex = 58;
            this.labelNoData.Text = "This configuration contains no Contacts";
            this.labelNoData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.AliceBlue;
            this.panelMain.Controls.Add(this.pictureBoxTextIconColor);
            this.panelMain.Controls.Add(this.textBoxContactGroup);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.labelColor);
            this.panelMain.Controls.Add(this.comboBoxContactColor);
            this.panelMain.Controls.Add(this.tabControlMain);
            this.panelMain.Controls.Add(this.linkLabelPosting);
            this.panelMain.Controls.Add(this.bindingNavigatorContacts);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Controls.Add(this.textBoxContactName);
            this.panelMain.Controls.Add(this.labelContactName);
            this.panelMain.Location = new System.Drawing.Point(2, 2);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(807, 564);
            this.panelMain.TabIndex = 3;
            // 
            // pictureBoxTextIconColor
            // 
            this.pictureBoxTextIconColor.Location = new System.Drawing.Point(367, 90);
            this.pictureBoxTextIconColor.Name = "pictureBoxTextIconColor";
            this.pictureBoxTextIconColor.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTextIconColor.TabIndex = 86;
            this.pictureBoxTextIconColor.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxTextIconColor, "DoubleClick to change color.");
            this.pictureBoxTextIconColor.DoubleClick += new System.EventHandler(this.pictureBoxTextIconColor_DoubleClick);
            // 
            // textBoxContactGroup
            // 
            this.textBoxContactGroup.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceContactList, "GroupInfo", true));
            this.textBoxContactGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxContactGroup.Location = new System.Drawing.Point(141, 53);
            this.textBoxContactGroup.MaxLength = 32;
            this.textBoxContactGroup.Name = "textBoxContactGroup";
            this.textBoxContactGroup.Size = new System.Drawing.Size(396, 21);
            this.textBoxContactGroup.TabIndex = 66;
            this.toolTip1.SetToolTip(this.textBoxContactGroup, "Please enter Group/Other Information for this contact.");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(38, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 15);
            this.label4.TabIndex = 65;
            this.label4.Text = "Group/Other Info";
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColor.Location = new System.Drawing.Point(55, 90);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(80, 15);
            this.labelColor.TabIndex = 64;
            this.labelColor.Text = "Contact Color";
            // 
            // comboBoxContactColor
            // 
            this.comboBoxContactColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContactColor.FormattingEnabled = true;
            this.comboBoxContactColor.Items.AddRange(new object[] {
            "Red",
            "Orange",
            "Brown",
            "Green",
            "Blue",
            "Indigo",
            "Violet",
            "Black"});
            this.comboBoxContactColor.Location = new System.Drawing.Point(141, 90);
            this.comboBoxContactColor.Name = "comboBoxContactColor";
            this.comboBoxContactColor.Size = new System.Drawing.Size(219, 21);
            this.comboBoxContactColor.TabIndex = 63;
            this.toolTip1.SetToolTip(this.comboBoxContactColor, "Select the Contact's color from the drop down.");
            this.comboBoxContactColor.SelectionChangeCommitted += new System.EventHandler(this.comboBoxContactColor_SelectionChangeCommitted);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageConventional);
            this.tabControlMain.Controls.Add(this.tabPageId);
            this.tabControlMain.Location = new System.Drawing.Point(16, 117);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(765, 339);
            this.tabControlMain.TabIndex = 62;
            // 
            // tabPageConventional
            // 
            this.tabPageConventional.Controls.Add(this.maskedTextBoxPhoneWork);
            this.tabPageConventional.Controls.Add(this.labelDragAndDropHint);
            this.tabPageConventional.Controls.Add(this.editBoxStyleSource);
            this.tabPageConventional.Controls.Add(this.editBoxStyleNormal);
            this.tabPageConventional.Controls.Add(this.editBoxStyleDestination);
            this.tabPageConventional.Controls.Add(this.maskedTextBoxPhonePager);
            this.tabPageConventional.Controls.Add(this.maskedTextBoxPhoneFax);
            this.tabPageConventional.Controls.Add(this.maskedTextBoxPhoneHome);
            this.tabPageConventional.Controls.Add(this.maskedTextBoxPhoneCell);
            this.tabPageConventional.Controls.Add(this.pictureBoxDeletePhonePager);
            this.tabPageConventional.Controls.Add(this.pictureBoxDeletePhoneFax);
            this.tabPageConventional.Controls.Add(this.pictureBoxDeletePhoneHome);
            this.tabPageConventional.Controls.Add(this.pictureBoxDeletePhoneCell);
            this.tabPageConventional.Controls.Add(this.pictureBoxDeletePhoneWork);
            this.tabPageConventional.Controls.Add(this.labelHome);
            this.tabPageConventional.Controls.Add(this.labelPager);
            this.tabPageConventional.Controls.Add(this.labelFax);
            this.tabPageConventional.Controls.Add(this.labelCell);
            this.tabPageConventional.Controls.Add(this.labelWork);
            this.tabPageConventional.Location = new System.Drawing.Point(4, 22);
            this.tabPageConventional.Name = "tabPageConventional";
            this.tabPageConventional.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConventional.Size = new System.Drawing.Size(757, 313);
            this.tabPageConventional.TabIndex = 0;
            this.tabPageConventional.Text = "Phones";
            this.toolTip1.SetToolTip(this.tabPageConventional, "Enter phone numbers for this contact.");
            this.tabPageConventional.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxPhoneWork
            // 
            this.maskedTextBoxPhoneWork.AllowDrop = true;
            this.maskedTextBoxPhoneWork.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.maskedTextBoxPhoneWork.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.maskedTextBoxPhoneWork.Description = null;
            this.maskedTextBoxPhoneWork.HintText = "";
            this.maskedTextBoxPhoneWork.LeftMark.Style = leftMarkStyleWork;
            this.maskedTextBoxPhoneWork.Location = new System.Drawing.Point(103, 33);
            this.maskedTextBoxPhoneWork.MaxLength = 20;
            this.maskedTextBoxPhoneWork.Name = "maskedTextBoxPhoneWork";
            this.maskedTextBoxPhoneWork.RightMark.Style = rightMarkStyleWork;
            screenTipWork.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipWork.BorderColor = System.Drawing.Color.DarkGray;
            screenTipWork.FadeColor = System.Drawing.Color.White;
            screenTipWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipWork.ForeColor = System.Drawing.Color.Black;
            this.maskedTextBoxPhoneWork.ScreenTip = screenTipWork;
            this.maskedTextBoxPhoneWork.Size = new System.Drawing.Size(219, 22);
            this.maskedTextBoxPhoneWork.StickyLabel = stickyLabelWork;
            styleWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStyleWork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStyleWork.FadeColor = System.Drawing.Color.White;
            styleWork.ProgressStyle = progressStyleWork;
            this.maskedTextBoxPhoneWork.Style = styleWork;
            this.maskedTextBoxPhoneWork.TabIndex = 40;
            this.maskedTextBoxPhoneWork.Tag = "Work";
            this.maskedTextBoxPhoneWork.DragDrop += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragDrop);
            this.maskedTextBoxPhoneWork.Leave += new System.EventHandler(this.maskedTextBoxPhone_Leave);
            this.maskedTextBoxPhoneWork.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseDown);
            this.maskedTextBoxPhoneWork.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_KeyPress);
            this.maskedTextBoxPhoneWork.DragLeave += new System.EventHandler(this.maskedTextBoxPhone_DragLeave);
            this.maskedTextBoxPhoneWork.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseUp);
            this.maskedTextBoxPhoneWork.DragEnter += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragEnter);
            // 
            // labelDragAndDropHint
            // 
            this.labelDragAndDropHint.AutoSize = true;
            this.labelDragAndDropHint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelDragAndDropHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragAndDropHint.ForeColor = System.Drawing.Color.Red;
            this.labelDragAndDropHint.Location = new System.Drawing.Point(100, 261);
            this.labelDragAndDropHint.Name = "labelDragAndDropHint";
            this.labelDragAndDropHint.Size = new System.Drawing.Size(45, 16);
            this.labelDragAndDropHint.TabIndex = 48;
            this.labelDragAndDropHint.Text = "label7";
            this.labelDragAndDropHint.Visible = false;
            // 
            // editBoxStyleSource
            // 
            this.editBoxStyleSource.AllowDrop = true;
            this.editBoxStyleSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.editBoxStyleSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.editBoxStyleSource.Description = null;
            this.editBoxStyleSource.HintText = "";
            this.editBoxStyleSource.LeftMark.Style = leftMarkStyleSource;
            this.editBoxStyleSource.Location = new System.Drawing.Point(494, 118);
            this.editBoxStyleSource.MaxLength = 20;
            this.editBoxStyleSource.Name = "editBoxStyleSource";
            this.editBoxStyleSource.RightMark.Style = rightMarkStyleSource;
            screenTipSource.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipSource.BorderColor = System.Drawing.Color.DarkGray;
            screenTipSource.FadeColor = System.Drawing.Color.White;
            screenTipSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipSource.ForeColor = System.Drawing.Color.Black;
            this.editBoxStyleSource.ScreenTip = screenTipSource;
            this.editBoxStyleSource.Size = new System.Drawing.Size(219, 22);
            this.editBoxStyleSource.StickyLabel = stickyLabelSource;
            styleSource.BackColor = System.Drawing.Color.LightCyan;
            styleSource.BorderColor = System.Drawing.Color.CornflowerBlue;
            styleSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStyleSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStyleSource.FadeColor = System.Drawing.Color.White;
            styleSource.ProgressStyle = progressStyleSource;
            this.editBoxStyleSource.Style = styleSource;
            this.editBoxStyleSource.TabIndex = 47;
            this.editBoxStyleSource.Tag = "Work";
            this.editBoxStyleSource.Visible = false;
            // 
            // editBoxStyleNormal
            // 
            this.editBoxStyleNormal.AllowDrop = true;
            this.editBoxStyleNormal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.editBoxStyleNormal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.editBoxStyleNormal.Description = null;
            this.editBoxStyleNormal.HintText = "";
            this.editBoxStyleNormal.LeftMark.Style = leftMarkStyleNormal;
            this.editBoxStyleNormal.Location = new System.Drawing.Point(494, 72);
            this.editBoxStyleNormal.MaxLength = 20;
            this.editBoxStyleNormal.Name = "editBoxStyleNormal";
            this.editBoxStyleNormal.RightMark.Style = rightMarkStyleNormal;
            screenTipNormal.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipNormal.BorderColor = System.Drawing.Color.DarkGray;
            screenTipNormal.FadeColor = System.Drawing.Color.White;
            screenTipNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipNormal.ForeColor = System.Drawing.Color.Black;
            this.editBoxStyleNormal.ScreenTip = screenTipNormal;
            this.editBoxStyleNormal.Size = new System.Drawing.Size(219, 22);
            this.editBoxStyleNormal.StickyLabel = stickyLabelNormal;
            styleNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStyleNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStyleNormal.FadeColor = System.Drawing.Color.White;
            styleNormal.ProgressStyle = progressStyleNormal;
            this.editBoxStyleNormal.Style = styleNormal;
            this.editBoxStyleNormal.TabIndex = 46;
            this.editBoxStyleNormal.Tag = "Work";
            this.editBoxStyleNormal.Visible = false;
            // 
            // editBoxStyleDestination
            // 
            this.editBoxStyleDestination.AllowDrop = true;
            this.editBoxStyleDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.editBoxStyleDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.editBoxStyleDestination.Description = null;
            this.editBoxStyleDestination.HintText = "";
            this.editBoxStyleDestination.LeftMark.Style = leftMarkStyleDestination;
            this.editBoxStyleDestination.Location = new System.Drawing.Point(494, 32);
            this.editBoxStyleDestination.MaxLength = 20;
            this.editBoxStyleDestination.Name = "editBoxStyleDestination";
            this.editBoxStyleDestination.RightMark.Style = rightMarkStyleDestination;
            screenTipDestination.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipDestination.BorderColor = System.Drawing.Color.DarkGray;
            screenTipDestination.FadeColor = System.Drawing.Color.White;
            screenTipDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipDestination.ForeColor = System.Drawing.Color.Black;
            this.editBoxStyleDestination.ScreenTip = screenTipDestination;
            this.editBoxStyleDestination.Size = new System.Drawing.Size(219, 22);
            this.editBoxStyleDestination.StickyLabel = stickyLabelDestination;
            styleDestination.BackColor = System.Drawing.Color.NavajoWhite;
            styleDestination.BorderColor = System.Drawing.Color.DarkOrange;
            styleDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStyleDestination.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStyleDestination.FadeColor = System.Drawing.Color.White;
            styleDestination.ProgressStyle = progressStyleDestination;
            this.editBoxStyleDestination.Style = styleDestination;
            this.editBoxStyleDestination.TabIndex = 45;
            this.editBoxStyleDestination.Tag = "Work";
            this.editBoxStyleDestination.Visible = false;
            // 
            // maskedTextBoxPhonePager
            // 
            this.maskedTextBoxPhonePager.AllowDrop = true;
            this.maskedTextBoxPhonePager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.maskedTextBoxPhonePager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.maskedTextBoxPhonePager.Description = null;
            this.maskedTextBoxPhonePager.HintText = "";
            this.maskedTextBoxPhonePager.LeftMark.Style = leftMarkStylePager;
            this.maskedTextBoxPhonePager.Location = new System.Drawing.Point(103, 213);
            this.maskedTextBoxPhonePager.MaxLength = 20;
            this.maskedTextBoxPhonePager.Name = "maskedTextBoxPhonePager";
            this.maskedTextBoxPhonePager.RightMark.Style = rightMarkStylePager;
            screenTipPager.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipPager.BorderColor = System.Drawing.Color.DarkGray;
            screenTipPager.FadeColor = System.Drawing.Color.White;
            screenTipPager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipPager.ForeColor = System.Drawing.Color.Black;
            this.maskedTextBoxPhonePager.ScreenTip = screenTipPager;
            this.maskedTextBoxPhonePager.Size = new System.Drawing.Size(219, 22);
            this.maskedTextBoxPhonePager.StickyLabel = stickyLabelPager;
            stylePager.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStylePager.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStylePager.FadeColor = System.Drawing.Color.White;
            stylePager.ProgressStyle = progressStylePager;
            this.maskedTextBoxPhonePager.Style = stylePager;
            this.maskedTextBoxPhonePager.TabIndex = 44;
            this.maskedTextBoxPhonePager.Tag = "Pager";
            this.maskedTextBoxPhonePager.DragDrop += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragDrop);
            this.maskedTextBoxPhonePager.Leave += new System.EventHandler(this.maskedTextBoxPhone_Leave);
            this.maskedTextBoxPhonePager.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseDown);
            this.maskedTextBoxPhonePager.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_KeyPress);
            this.maskedTextBoxPhonePager.DragLeave += new System.EventHandler(this.maskedTextBoxPhone_DragLeave);
            this.maskedTextBoxPhonePager.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseUp);
            this.maskedTextBoxPhonePager.DragEnter += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragEnter);
            // 
            // maskedTextBoxPhoneFax
            // 
            this.maskedTextBoxPhoneFax.AllowDrop = true;
            this.maskedTextBoxPhoneFax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.maskedTextBoxPhoneFax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.maskedTextBoxPhoneFax.Description = null;
            this.maskedTextBoxPhoneFax.HintText = "";
            this.maskedTextBoxPhoneFax.LeftMark.Style = leftMarkStyleFax;
            this.maskedTextBoxPhoneFax.Location = new System.Drawing.Point(103, 163);
            this.maskedTextBoxPhoneFax.MaxLength = 20;
            this.maskedTextBoxPhoneFax.Name = "maskedTextBoxPhoneFax";
            this.maskedTextBoxPhoneFax.RightMark.Style = rightMarkStyleFax;
            screenTipFax.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipFax.BorderColor = System.Drawing.Color.DarkGray;
            screenTipFax.FadeColor = System.Drawing.Color.White;
            screenTipFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipFax.ForeColor = System.Drawing.Color.Black;
            this.maskedTextBoxPhoneFax.ScreenTip = screenTipFax;
            this.maskedTextBoxPhoneFax.Size = new System.Drawing.Size(219, 22);
            this.maskedTextBoxPhoneFax.StickyLabel = stickyLabelFax;
            styleFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStyleFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStyleFax.FadeColor = System.Drawing.Color.White;
            styleFax.ProgressStyle = progressStyleFax;
            this.maskedTextBoxPhoneFax.Style = styleFax;
            this.maskedTextBoxPhoneFax.TabIndex = 43;
            this.maskedTextBoxPhoneFax.Tag = "Fax";
            this.maskedTextBoxPhoneFax.DragDrop += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragDrop);
            this.maskedTextBoxPhoneFax.Leave += new System.EventHandler(this.maskedTextBoxPhone_Leave);
            this.maskedTextBoxPhoneFax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseDown);
            this.maskedTextBoxPhoneFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_KeyPress);
            this.maskedTextBoxPhoneFax.DragLeave += new System.EventHandler(this.maskedTextBoxPhone_DragLeave);
            this.maskedTextBoxPhoneFax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseUp);
            this.maskedTextBoxPhoneFax.DragEnter += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragEnter);
            // 
            // maskedTextBoxPhoneHome
            // 
            this.maskedTextBoxPhoneHome.AllowDrop = true;
            this.maskedTextBoxPhoneHome.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.maskedTextBoxPhoneHome.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.maskedTextBoxPhoneHome.Description = null;
            this.maskedTextBoxPhoneHome.HintText = "";
            this.maskedTextBoxPhoneHome.LeftMark.Style = leftMarkStyleHome;
            this.maskedTextBoxPhoneHome.Location = new System.Drawing.Point(103, 120);
            this.maskedTextBoxPhoneHome.MaxLength = 20;
            this.maskedTextBoxPhoneHome.Name = "maskedTextBoxPhoneHome";
            this.maskedTextBoxPhoneHome.RightMark.Style = rightMarkStyleHome;
            screenTipHome.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipHome.BorderColor = System.Drawing.Color.DarkGray;
            screenTipHome.FadeColor = System.Drawing.Color.White;
            screenTipHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipHome.ForeColor = System.Drawing.Color.Black;
            this.maskedTextBoxPhoneHome.ScreenTip = screenTipHome;
            this.maskedTextBoxPhoneHome.Size = new System.Drawing.Size(219, 22);
            this.maskedTextBoxPhoneHome.StickyLabel = stickyLabelHome;
            styleHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStyleHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStyleHome.FadeColor = System.Drawing.Color.White;
            styleHome.ProgressStyle = progressStyleHome;
            this.maskedTextBoxPhoneHome.Style = styleHome;
            this.maskedTextBoxPhoneHome.TabIndex = 42;
            this.maskedTextBoxPhoneHome.Tag = "Home";
            this.maskedTextBoxPhoneHome.DragDrop += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragDrop);
            this.maskedTextBoxPhoneHome.Leave += new System.EventHandler(this.maskedTextBoxPhone_Leave);
            this.maskedTextBoxPhoneHome.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseDown);
            this.maskedTextBoxPhoneHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_KeyPress);
            this.maskedTextBoxPhoneHome.DragLeave += new System.EventHandler(this.maskedTextBoxPhone_DragLeave);
            this.maskedTextBoxPhoneHome.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseUp);
            this.maskedTextBoxPhoneHome.DragEnter += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragEnter);
            // 
            // maskedTextBoxPhoneCell
            // 
            this.maskedTextBoxPhoneCell.AllowDrop = true;
            this.maskedTextBoxPhoneCell.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.maskedTextBoxPhoneCell.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.maskedTextBoxPhoneCell.Description = null;
            this.maskedTextBoxPhoneCell.HintText = "";
            this.maskedTextBoxPhoneCell.LeftMark.Style = leftMarkStyleCell;
            this.maskedTextBoxPhoneCell.Location = new System.Drawing.Point(103, 76);
            this.maskedTextBoxPhoneCell.MaxLength = 20;
            this.maskedTextBoxPhoneCell.Name = "maskedTextBoxPhoneCell";
            this.maskedTextBoxPhoneCell.RightMark.Style = rightMarkStyleCell;
            screenTipCell.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTipCell.BorderColor = System.Drawing.Color.DarkGray;
            screenTipCell.FadeColor = System.Drawing.Color.White;
            screenTipCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTipCell.ForeColor = System.Drawing.Color.Black;
            this.maskedTextBoxPhoneCell.ScreenTip = screenTipCell;
            this.maskedTextBoxPhoneCell.Size = new System.Drawing.Size(219, 22);
            this.maskedTextBoxPhoneCell.StickyLabel = stickyLabelCell;
            styleCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            progressStyleCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            progressStyleCell.FadeColor = System.Drawing.Color.White;
            styleCell.ProgressStyle = progressStyleCell;
            this.maskedTextBoxPhoneCell.Style = styleCell;
            this.maskedTextBoxPhoneCell.TabIndex = 41;
            this.maskedTextBoxPhoneCell.Tag = "Cell";
            this.maskedTextBoxPhoneCell.DragDrop += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragDrop);
            this.maskedTextBoxPhoneCell.Leave += new System.EventHandler(this.maskedTextBoxPhone_Leave);
            this.maskedTextBoxPhoneCell.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseDown);
            this.maskedTextBoxPhoneCell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_KeyPress);
            this.maskedTextBoxPhoneCell.DragLeave += new System.EventHandler(this.maskedTextBoxPhone_DragLeave);
            this.maskedTextBoxPhoneCell.MouseUp += new System.Windows.Forms.MouseEventHandler(this.maskedTextBoxPhone_MouseUp);
            this.maskedTextBoxPhoneCell.DragEnter += new System.Windows.Forms.DragEventHandler(this.maskedTextBoxPhone_DragEnter);
            // 
            // pictureBoxDeletePhonePager
            // 
            this.pictureBoxDeletePhonePager.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeletePhonePager.Image")));
            this.pictureBoxDeletePhonePager.Location = new System.Drawing.Point(342, 213);
            this.pictureBoxDeletePhonePager.Name = "pictureBoxDeletePhonePager";
            this.pictureBoxDeletePhonePager.Size = new System.Drawing.Size(29, 20);
            this.pictureBoxDeletePhonePager.TabIndex = 39;
            this.pictureBoxDeletePhonePager.TabStop = false;
            this.pictureBoxDeletePhonePager.Tag = "Pager";
            this.toolTip1.SetToolTip(this.pictureBoxDeletePhonePager, "Delete the Pager Phone Number");
            this.pictureBoxDeletePhonePager.Click += new System.EventHandler(this.pictureBoxDeletePhone_Click);
            // 
            // pictureBoxDeletePhoneFax
            // 
            this.pictureBoxDeletePhoneFax.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeletePhoneFax.Image")));
            this.pictureBoxDeletePhoneFax.Location = new System.Drawing.Point(342, 163);
            this.pictureBoxDeletePhoneFax.Name = "pictureBoxDeletePhoneFax";
            this.pictureBoxDeletePhoneFax.Size = new System.Drawing.Size(29, 20);
            this.pictureBoxDeletePhoneFax.TabIndex = 38;
            this.pictureBoxDeletePhoneFax.TabStop = false;
            this.pictureBoxDeletePhoneFax.Tag = "Fax";
            this.toolTip1.SetToolTip(this.pictureBoxDeletePhoneFax, "Delete the Fax Phone Number");
            this.pictureBoxDeletePhoneFax.Click += new System.EventHandler(this.pictureBoxDeletePhone_Click);
            // 
            // pictureBoxDeletePhoneHome
            // 
            this.pictureBoxDeletePhoneHome.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeletePhoneHome.Image")));
            this.pictureBoxDeletePhoneHome.Location = new System.Drawing.Point(342, 119);
            this.pictureBoxDeletePhoneHome.Name = "pictureBoxDeletePhoneHome";
            this.pictureBoxDeletePhoneHome.Size = new System.Drawing.Size(29, 20);
            this.pictureBoxDeletePhoneHome.TabIndex = 37;
            this.pictureBoxDeletePhoneHome.TabStop = false;
            this.pictureBoxDeletePhoneHome.Tag = "Home";
            this.toolTip1.SetToolTip(this.pictureBoxDeletePhoneHome, "Delete the Home Phone Number");
            this.pictureBoxDeletePhoneHome.Click += new System.EventHandler(this.pictureBoxDeletePhone_Click);
            // 
            // pictureBoxDeletePhoneCell
            // 
            this.pictureBoxDeletePhoneCell.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeletePhoneCell.Image")));
            this.pictureBoxDeletePhoneCell.Location = new System.Drawing.Point(342, 76);
            this.pictureBoxDeletePhoneCell.Name = "pictureBoxDeletePhoneCell";
            this.pictureBoxDeletePhoneCell.Size = new System.Drawing.Size(29, 20);
            this.pictureBoxDeletePhoneCell.TabIndex = 36;
            this.pictureBoxDeletePhoneCell.TabStop = false;
            this.pictureBoxDeletePhoneCell.Tag = "Cell";
            this.toolTip1.SetToolTip(this.pictureBoxDeletePhoneCell, "Delete the Cell Phone Number");
            this.pictureBoxDeletePhoneCell.Click += new System.EventHandler(this.pictureBoxDeletePhone_Click);
            // 
            // pictureBoxDeletePhoneWork
            // 
            this.pictureBoxDeletePhoneWork.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeletePhoneWork.Image")));
            this.pictureBoxDeletePhoneWork.Location = new System.Drawing.Point(342, 34);
            this.pictureBoxDeletePhoneWork.Name = "pictureBoxDeletePhoneWork";
            this.pictureBoxDeletePhoneWork.Size = new System.Drawing.Size(29, 20);
            this.pictureBoxDeletePhoneWork.TabIndex = 35;
            this.pictureBoxDeletePhoneWork.TabStop = false;
            this.pictureBoxDeletePhoneWork.Tag = "Work";
            this.toolTip1.SetToolTip(this.pictureBoxDeletePhoneWork, "Delete the Work Phone Number");
            this.pictureBoxDeletePhoneWork.Click += new System.EventHandler(this.pictureBoxDeletePhone_Click);
            // 
            // labelHome
            // 
            this.labelHome.AutoSize = true;
            this.labelHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHome.Location = new System.Drawing.Point(53, 120);
            this.labelHome.Name = "labelHome";
            this.labelHome.Size = new System.Drawing.Size(49, 18);
            this.labelHome.TabIndex = 4;
            this.labelHome.Tag = "Work";
            this.labelHome.Text = "Home";
            // 
            // labelPager
            // 
            this.labelPager.AutoSize = true;
            this.labelPager.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPager.Location = new System.Drawing.Point(55, 213);
            this.labelPager.Name = "labelPager";
            this.labelPager.Size = new System.Drawing.Size(47, 18);
            this.labelPager.TabIndex = 3;
            this.labelPager.Tag = "Work";
            this.labelPager.Text = "Pager";
            // 
            // labelFax
            // 
            this.labelFax.AutoSize = true;
            this.labelFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFax.Location = new System.Drawing.Point(69, 163);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(32, 18);
            this.labelFax.TabIndex = 2;
            this.labelFax.Tag = "Work";
            this.labelFax.Text = "Fax";
            // 
            // labelCell
            // 
            this.labelCell.AutoSize = true;
            this.labelCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCell.Location = new System.Drawing.Point(69, 76);
            this.labelCell.Name = "labelCell";
            this.labelCell.Size = new System.Drawing.Size(33, 18);
            this.labelCell.TabIndex = 1;
            this.labelCell.Tag = "Work";
            this.labelCell.Text = "Cell";
            // 
            // labelWork
            // 
            this.labelWork.AutoSize = true;
            this.labelWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWork.Location = new System.Drawing.Point(56, 34);
            this.labelWork.Name = "labelWork";
            this.labelWork.Size = new System.Drawing.Size(45, 18);
            this.labelWork.TabIndex = 0;
            this.labelWork.Tag = "Work";
            this.labelWork.Text = "Work";
            // 
            // tabPageId
            // 
            this.tabPageId.Controls.Add(this.bindingNavigatorContactNetworks);
            this.tabPageId.Controls.Add(this.dataGridViewNetworkId);
            this.tabPageId.Location = new System.Drawing.Point(4, 22);
            this.tabPageId.Name = "tabPageId";
            this.tabPageId.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageId.Size = new System.Drawing.Size(757, 313);
            this.tabPageId.TabIndex = 1;
            this.tabPageId.Text = "Network Id's";
            this.tabPageId.UseVisualStyleBackColor = true;
            // 
            // bindingNavigatorContactNetworks
            // 
            this.bindingNavigatorContactNetworks.AddNewItem = null;
            this.bindingNavigatorContactNetworks.BindingSource = this.bindingSourceContactNetworks;
            this.bindingNavigatorContactNetworks.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigatorContactNetworks.DeleteItem = null;
            this.bindingNavigatorContactNetworks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem1});
            this.bindingNavigatorContactNetworks.Location = new System.Drawing.Point(3, 3);
            this.bindingNavigatorContactNetworks.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorContactNetworks.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorContactNetworks.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorContactNetworks.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorContactNetworks.Name = "bindingNavigatorContactNetworks";
            this.bindingNavigatorContactNetworks.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigatorContactNetworks.Size = new System.Drawing.Size(751, 25);
            this.bindingNavigatorContactNetworks.TabIndex = 2;
            this.bindingNavigatorContactNetworks.Text = "bindingNavigator1";
            // 
            // bindingSourceContactNetworks
            // 
            this.bindingSourceContactNetworks.DataMember = "TableContactNetworkList";
            this.bindingSourceContactNetworks.DataSource = this.DataSetFormContactList;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move First";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewContactNetworkItem_Click);
            // 
            // bindingNavigatorDeleteItem1
            // 
            this.bindingNavigatorDeleteItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem1.Image")));
            this.bindingNavigatorDeleteItem1.Name = "bindingNavigatorDeleteItem1";
            this.bindingNavigatorDeleteItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem1.Text = "Delete";
            this.bindingNavigatorDeleteItem1.Click += new System.EventHandler(this.bindingNavigatorDeleteContactNetworkItem_Click);
            // 
            // dataGridViewNetworkId
            // 
            this.dataGridViewNetworkId.AutoGenerateColumns = false;
            this.dataGridViewNetworkId.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNetworkId.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewColumnNetworkName,
            this.DataGridViewColumnConventionalUnitId,
            this.DataGridViewColumnTrunkingUnitId});
            this.dataGridViewNetworkId.DataSource = this.bindingSourceContactNetworks;
            this.dataGridViewNetworkId.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewNetworkId.Location = new System.Drawing.Point(3, 31);
            this.dataGridViewNetworkId.Name = "dataGridViewNetworkId";
            this.dataGridViewNetworkId.Size = new System.Drawing.Size(751, 279);
            this.dataGridViewNetworkId.TabIndex = 1;
            this.toolTip1.SetToolTip(this.dataGridViewNetworkId, "Manage this contacts Network Id's.");
            this.dataGridViewNetworkId.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewNetworkId_CellValidating);
            this.dataGridViewNetworkId.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewNetworkId_EditingControlShowing);
            this.dataGridViewNetworkId.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewNetworkId_DataError);
            // 
            // linkLabelPosting
            // 
            this.linkLabelPosting.AutoSize = true;
            this.linkLabelPosting.Location = new System.Drawing.Point(454, 11);
            this.linkLabelPosting.Name = "linkLabelPosting";
            this.linkLabelPosting.Size = new System.Drawing.Size(42, 13);
            this.linkLabelPosting.TabIndex = 33;
            this.linkLabelPosting.TabStop = true;
            this.linkLabelPosting.Text = "Posting";
            this.linkLabelPosting.Visible = false;
            // 
            // bindingNavigatorContacts
            // 
            this.bindingNavigatorContacts.AddNewItem = null;
            this.bindingNavigatorContacts.BindingSource = this.bindingSourceContactList;
            this.bindingNavigatorContacts.CountItem = this.bindingNavigatorCountItem1;
            this.bindingNavigatorContacts.DeleteItem = null;
            this.bindingNavigatorContacts.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorContacts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorContacts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.toolStripSeparator4,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator4,
            this.toolStripButtonAddContactItem,
            this.bindingNavigatorDeleteContactItem});
            this.bindingNavigatorContacts.Location = new System.Drawing.Point(534, 7);
            this.bindingNavigatorContacts.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bindingNavigatorContacts.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bindingNavigatorContacts.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bindingNavigatorContacts.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bindingNavigatorContacts.Name = "bindingNavigatorContacts";
            this.bindingNavigatorContacts.PositionItem = this.bindingNavigatorPositionItem1;
            this.bindingNavigatorContacts.Size = new System.Drawing.Size(247, 25);
            this.bindingNavigatorContacts.TabIndex = 31;
            this.bindingNavigatorContacts.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem1.Text = "of {0}";
            this.bindingNavigatorCountItem1.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem1.Image")));
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            this.bindingNavigatorMoveFirstItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem1.Text = "Move first";
            this.bindingNavigatorMoveFirstItem1.ToolTipText = "Go to First _XX_";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem1.Image")));
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            this.bindingNavigatorMovePreviousItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem1.Text = "Move previous";
            this.bindingNavigatorMovePreviousItem1.ToolTipText = "Go to previous _XX_";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem1
            // 
            this.bindingNavigatorPositionItem1.AccessibleName = "Position";
            this.bindingNavigatorPositionItem1.AutoSize = false;
            this.bindingNavigatorPositionItem1.Name = "bindingNavigatorPositionItem1";
            this.bindingNavigatorPositionItem1.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem1.Text = "0";
            this.bindingNavigatorPositionItem1.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem1.Image")));
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            this.bindingNavigatorMoveNextItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem1.Text = "Move next";
            this.bindingNavigatorMoveNextItem1.ToolTipText = "Go to Next _XX_";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem1.Image")));
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            this.bindingNavigatorMoveLastItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem1.Text = "Move last";
            this.bindingNavigatorMoveLastItem1.ToolTipText = "Go to last _XX_";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddContactItem
            // 
            this.toolStripButtonAddContactItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddContactItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddContactItem.Image")));
            this.toolStripButtonAddContactItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddContactItem.Name = "toolStripButtonAddContactItem";
            this.toolStripButtonAddContactItem.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddContactItem.Text = "toolStripButton1";
            this.toolStripButtonAddContactItem.ToolTipText = "Add a new _XX_";
            this.toolStripButtonAddContactItem.Click += new System.EventHandler(this.toolStripButtonAddNewContactItem_Click);
            // 
            // bindingNavigatorDeleteContactItem
            // 
            this.bindingNavigatorDeleteContactItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteContactItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteContactItem.Image")));
            this.bindingNavigatorDeleteContactItem.Name = "bindingNavigatorDeleteContactItem";
            this.bindingNavigatorDeleteContactItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteContactItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteContactItem.Text = "Delete this _XX_";
            this.bindingNavigatorDeleteContactItem.Click += new System.EventHandler(this.bindingNavigatorDeleteContactItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Orange;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Location = new System.Drawing.Point(16, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(762, 5);
            this.panel1.TabIndex = 19;
            // 
            // textBoxContactName
            // 
            this.textBoxContactName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceContactList, "Tag", true));
            this.textBoxContactName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxContactName.Location = new System.Drawing.Point(141, 11);
            this.textBoxContactName.MaxLength = 16;
            this.textBoxContactName.Name = "textBoxContactName";
            this.textBoxContactName.Size = new System.Drawing.Size(271, 21);
            this.textBoxContactName.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBoxContactName, "Enter the Contacts name");
            // 
            // labelContactName
            // 
            this.labelContactName.AutoSize = true;
            this.labelContactName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContactName.Location = new System.Drawing.Point(12, 11);
            this.labelContactName.Name = "labelContactName";
            this.labelContactName.Size = new System.Drawing.Size(123, 20);
            this.labelContactName.TabIndex = 0;
            this.labelContactName.Text = "Contact Name";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // DataGridViewColumnNetworkName
            // 
            this.DataGridViewColumnNetworkName.HeaderText = "Network Name";
            this.DataGridViewColumnNetworkName.Name = "DataGridViewColumnNetworkName";
            this.DataGridViewColumnNetworkName.Width = 400;
            // 
            // DataGridViewColumnConventionalUnitId
            // 
            this.DataGridViewColumnConventionalUnitId.DataPropertyName = "ConventionalId";
            this.DataGridViewColumnConventionalUnitId.HeaderText = "Conventional UnitId  (Dec)";
            this.DataGridViewColumnConventionalUnitId.Name = "DataGridViewColumnConventionalUnitId";
            this.DataGridViewColumnConventionalUnitId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewColumnConventionalUnitId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewColumnConventionalUnitId.Width = 150;
            // 
            // DataGridViewColumnTrunkingUnitId
            // 
            this.DataGridViewColumnTrunkingUnitId.DataPropertyName = "TrunkingId";
            this.DataGridViewColumnTrunkingUnitId.HeaderText = "Trunking Unit Id (Dec)";
            this.DataGridViewColumnTrunkingUnitId.Name = "DataGridViewColumnTrunkingUnitId";
            this.DataGridViewColumnTrunkingUnitId.Width = 150;
            // 
            // FormContactList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 578);
            this.Controls.Add(this.panelNoData);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormContactList";
            this.Text = "FormContactList";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContactList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSetFormContactList)).EndInit();
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTextIconColor)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageConventional.ResumeLayout(false);
            this.tabPageConventional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBoxStyleSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBoxStyleNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBoxStyleDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhonePager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maskedTextBoxPhoneCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhonePager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeletePhoneWork)).EndInit();
            this.tabPageId.ResumeLayout(false);
            this.tabPageId.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorContactNetworks)).EndInit();
            this.bindingNavigatorContactNetworks.ResumeLayout(false);
            this.bindingNavigatorContactNetworks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceContactNetworks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNetworkId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorContacts)).EndInit();
            this.bindingNavigatorContacts.ResumeLayout(false);
            this.bindingNavigatorContacts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
