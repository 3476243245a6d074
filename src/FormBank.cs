/*
 * Edits bank records held in the DB manager's shared dataset. Each bank has a tag, a default flag,
 * a home channel and an ordered list of zone position rows. The constructor points every binding
 * source at that global dataset, and RefreshAllControls rebuilds the available-zone list, the
 * bank's zone list and the home-channel combo from the current bank row. Zones enter a bank
 * through the add button or by drag and drop. DragOver draws a preview of the new order in
 * multiListSelected, and DragDrop writes that order back as position rows. Modifier flags set by
 * the KeyDown handlers decide how mouse clicks check list items, and writes are bracketed by
 * SuspendRefresh and ResumeRefresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ssClasses;
using Liberty.ltyUI;
using PureComponents.EntrySet.Lists;
namespace Liberty
{
    public partial class FormBank : ltyClasses.ltyForm
    {
        #region Variables, Enumerations, Constants

        /// <summary>
        /// Joined with a position number to form a TableBank column name, so position 3 addresses
        /// the column "Zone3"; toolStripMenuItemClearZone_Click builds names this way.
        /// </summary>
        private const string ZONE_FIELD_PREFIX = "Zone";

        #endregion

        #region Member Variables

        private ltyLogger myLtyLogger;
        private RadioDBCEDataSet dataSetFormBank;
        /// <summary>
        /// Wrapper around the current bank row, rebuilt on each RefreshAllControls pass; the drag,
        /// delete and home-channel handlers read it, so they depend on a refresh having run for the
        /// current row.
        /// </summary>
        ltyClasses.ltyObjects.ltyBank m_CurrentBank;
        /// <summary>
        /// Set by the KeyDown handlers of the form, the tab control and the available list, and
        /// cleared by any of their KeyUp handlers; the MouseDown and MouseUp handlers read it to
        /// choose range checking.
        /// </summary>
        bool m_ShiftSelect;
        /// <summary>
        /// Same lifetime as m_ShiftSelect, but it makes a click toggle a single item's check state.
        /// </summary>
        bool m_ControlSelect;
        /// <summary>
        /// Set by every DragOver and cleared at the end of a completed DragDrop, so a drop that
        /// arrives without a preceding DragOver does nothing.
        /// </summary>
        bool m_DragOverEventRaised;
        /// <summary>
        /// True after the pointer moves over the available list and false after it moves over the
        /// selected list; DragOver and DragDrop use it to tell inserting new zones apart from
        /// reordering zones already in the bank.
        /// </summary>
        bool m_ItemDraggedFromAvailableList = true;

        #endregion

        #region Constructor

        public FormBank(Form parentForm, ltyClasses.ltyDBManager myDB, ltyClasses.ltyLogger objLogger, ltyClasses.ltyObjectManager.E_Object_t objType)
            : base(parentForm)
        {
            // Drawing stays suspended until ResumeDrawing at the end of the constructor, so the
            // form is not painted half bound.
            ControlHelper.SuspendDrawing(this);
            myLtyLogger = objLogger;
            myDBManager = myDB;
            ObjType = objType;
            // m_CurrentBank is still null at this point, so m_CurrentObject stays null until
            // RefreshAllControls builds a bank from the current row.
            m_CurrentObject = m_CurrentBank;
            // Creates a reference in this class so I dont have to keep using the 
            // DBManagr.myRadioDataSetGlobal everywhere.. like 20 places..
            dataSetFormBank = myDBManager.myRadioDataSetGlobal;            

            // InitializeComponent creates the binding sources and grids, so every assignment below
            // must follow it.
            InitializeComponent();
            myDBManager.SetBindingSourceViaType(bindingSourceBanks, objType);   
		    // Replaces the designer's own dataset instance with the global one, so the bank, zone
		    // and channel sources all read and write the same rows the DB manager edits.
		    bindingSourceBanks.DataSource = dataSetFormBank;
            bindingSourceZones.DataSource = dataSetFormBank;
            bindingSourceChannels.DataSource = dataSetFormBank;
            dataGridViewPosition.DataSource = myDBManager.myRadioDataSetGlobal;
            // The position grid is bound by the table name the DB manager gives for the position
            // type, not by the designer's "TablePosition" member.
            dataGridViewPosition.DataMember = myDBManager.GetTableNameViaObjectType(ltyObjectManager.E_Object_t.E_Position);
            // The navigator's tooltips contain the "_XX_" placeholder; it is handed over together
            // with this type's table nickname.
            NameControls(bindingNavigatorBanks, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));
            ErrorProvider = errorProvider;
            // Index 0 is "Use Default", so adding multiple banks starts out using factory defaults
            // rather than copying the current bank.
            toolStripComboBoxDefault.SelectedIndex = 0;
            AlignControls();
            // Subscribing here means a configuration close reaches RefreshAllControls even when
            // this page is not the selected tab.
            myDBManager.configurationEvent += myDBManager_configurationEvent;
            ControlHelper.ResumeDrawing(this);
        }

        #endregion

        #region Methods

        #region Internal

        #region cascade

        public void AlignControls()
        {
            // Moves the no-data panel from panelMain onto the form itself, because
            // RefreshAllControls hides tabControlMain, and the panel must stay visible, when there
            // are no banks.
            panelNoData.Parent = this;
            // Places the panel a tenth of the way down and centred horizontally; on an 840 by 620
            // form with the 265-wide panel, Top is 62 and Left is 420 - 132 = 288. Resize calls
            // this again to keep it centred.
            panelNoData.Top = Height / 10;
            panelNoData.Left = Width / 2 - panelNoData.Width / 2;

            panelNoData.BackColor = Color.Transparent;

            panelMain.AutoScroll = true;

            BackColor = m_BackColor;
        }

        /// <summary>
        /// Shows the no-data panel when there are no banks, otherwise reloads every control from
        /// the current bank row; with no configuration open, empties the home combo.
        /// </summary>
        public override void RefreshAllControls()
        {
            // Child controls of the form page are enabled only while at least one bank row exists.
            SetAllChildControls(tabPageFormView, bindingSourceBanks.Count > 0);
      
            tabControlMain.Visible = bindingSourceBanks.Count > 0;
            panelNoData.Visible = !tabControlMain.Visible;

            // Rows are read only with a configuration open, a current position (not -1) and no
            // refresh suspended; during a suspended batch write, the controls keep their old
            // contents until a later refresh.
            if (ltyGlobalConfig.gcAppState.IsOpen() && bindingSourceBanks.Position != -1 && !m_SuspendRefresh)
            {
                // m_CurrentBank must be set before the three calls below, because each of them
                // reads it.
                m_CurrentBank = new ltyBank(myDBManager.GetCurrentBankRow());
                m_CurrentObject = m_CurrentBank;
                textBoxBankTag.Text = m_CurrentBank.GetTag();

                
                PopulateAvailableZones();
                RefreshMultilistPositions();
                RefreshHomeChannelFromDataSource();

                // The box is enabled only for a bank that is not yet the default while more than
                // one bank exists, so it can only make a bank the default, never clear the flag.
                checkBoxDefaultBank.Enabled = !m_CurrentBank.IsDefaultBank() && myDBManager.GetObjectCount(ObjType) > 1;
                checkBoxDefaultBank.Checked = m_CurrentBank.IsDefaultBank();

                // Drives both the "Clear All Zones" link, which appears only when the bank holds
                // zones, and the group caption, e.g. "Zones in this Bank - 4".
                int bankPositionCount = myDBManager.GetPositionCountForOwnerId(myDBManager.GetCurrentBankViaId());
                linkLabelClearZones.Visible = bankPositionCount > 0;
                groupBoxZones.Text = "Zones in this Bank - " + bankPositionCount;
            }
            // With no configuration open, the home combo keeps none of its channels: their rows
            // go with it, and Mono draws the item through ToString at each paint.
            else if (!ltyGlobalConfig.gcAppState.IsOpen())
            {
                comboBoxHomeChannel.Items.Clear();
            }
        }

        // FormMain refreshes only the selected tab's page, and at a close Mono can take this tab
        // down without selecting another, the page still painted. The close event has the page
        // look at the closed configuration before its rows are cleared.
        private void myDBManager_configurationEvent(object sender, ConfigurationEventArgs e)
        {
            // Only the close event type triggers a refresh; other configuration events are ignored
            // here.
            if (e.type == ConfigurationEventArgs.ConfigurationEventType.close)
                RefreshAllControls();
        }

        /// <summary>
        /// Rebuilds multiListSelected from the position rows of m_CurrentBank, in the order the DB
        /// manager returns them. Each item shows the zone's tag and keeps the zone object id in
        /// Tag, which DragOver, DragDrop and the delete handler read back as an int. Only the first
        /// three items get an image from imageListBankPositions; with five zones the image indexes
        /// are 0, 1, 2, -1, -1.
        /// </summary>
        public void RefreshMultilistPositions()
        {
            // With no configuration or no banks, the list keeps whatever it last showed.
            if (ltyGlobalConfig.gcAppState.IsOpen() && myDBManager.GetObjectCount(ObjType) > 0)
            {
                myDBManager.GetCurrentBankViaId();
                multiListSelected.Items.Clear();
                multiListSelected.ImageList = imageListBankPositions;
                List<int> objectIdList = new List<int>();
                objectIdList = myDBManager.GetListOfPositionObjectIdForOwner(m_CurrentBank.GetId());
                for (int i = 0; i < objectIdList.Count; i++)
                {
                    int objectId = objectIdList[i];
                    MultiListItem item = new MultiListItem(myDBManager.GetObjectTagFromId(objectId));
                    if (i < 3)
                        item.ImageIndex = i;
                    else
                        item.ImageIndex = -1;

                    multiListSelected.Items.Add(item);
                    item.Tag = objectId;
                    multiListSelected.ImageAlign = MultiListImageAlign.Image;

                }
                
            }
        }

        #endregion

        #region FormBank

        private void FormBank_Load(object sender, EventArgs e)
        {        
        }


        private void tableBankBindingNavigatorSaveItem_Click_1(object sender, EventArgs e)
        {          
            Validate();
        }


        /// <summary>
        /// Debug menu entry that adds one bank through the DB manager, without the validation or
        /// the 10-row limit of the normal add path.
        /// </summary>
        private void newChannelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myDBManager.AddDefaultBank();
        }

        /// <summary>
        /// Debug menu entry that hands bank creation entirely to the DB manager.
        /// </summary>
        private void allChannelsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            myDBManager.CreateAllBanks();
        }

        /// <summary>
        /// Shared by the context menu item, the navigator's add button and the no-data link. The
        /// current bank must pass IsValid first, so a new bank cannot be added while the shown one
        /// has an empty or duplicate name. IsValid returns true when no banks exist, so the first
        /// bank can always be added.
        /// </summary>
        private void toolStripMenuItemAddNewBank_Click(object sender, EventArgs e)
        {         
            string errorMessage = string.Empty;

            if (!IsValid())
            {
                ShowErrorMessages();
                return;
            }

            // Ten is the bank limit, counted over every row of TableBank;
            // contextMenuStripBanks_Opening enforces the same number.
            if (myDBManager.myRadioDataSetGlobal.TableBank.Rows.Count < 10)
            {
                myDBManager.AddDefaultBank();
                // Leaves the form on the last bank row once the DB manager has added its bank.
                bindingSourceBanks.MoveLast();
            }
            else
            {
                string typeName = m_TabName;
                typeName += ".";
                MessageBox.Show("Sorry you cannot create more than " + 10 + " " + typeName);
            }             

        }

        private void contextMenuStripBanks_Opening(object sender, CancelEventArgs e)
        {
            // Disables "Add New Bank" at the same 10-row limit that
            // toolStripMenuItemAddNewBank_Click checks.
            toolStripMenuItemAddNewBank.Enabled = myDBManager.myRadioDataSetGlobal.TableBank.Rows.Count < 10;
            // The Debug submenu is usable only while global debug mode is on.
            toolStripMenuItemDebug.Enabled = ltyGlobalConfig.gcDebugModeEnabled;
        }

        private void allChannelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Debug "Delete > All Banks" entry; the clearing is done entirely by the DB manager.
            myDBManager.ClearAllBanks();
        }

        private void postToDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void textBoxChannelTag_KeyPress(object sender, KeyPressEventArgs e)
        {            
            // Characters that IsValidCharForTag rejects are swallowed before they reach the text
            // box; Enter and Escape are still handled below whatever this decides.
            e.Handled = !ltyUtils.IsValidCharForTag(e);

            // Enter pushes the typed tag into the bound bank row at once instead of waiting for
            // the binding to commit on focus loss.
            if (e.KeyChar == '\r')
            {
                bindingSourceBanks.EndEdit();
            }
            else if (((int)e.KeyChar) == 27)
            {
                (sender as TextBox).Undo();
            }
        }

        /// <summary>
        /// Takes a 1-based position and looks up the 0-based index, so position 1 reads index 0. It
        /// returns the tag of the zone stored there, or an empty string when that slot is empty or
        /// the lookup throws; the exception is logged, not rethrown.
        /// </summary>
        private string GetZoneNameFromBankPosition(int position)
        {
            string retVal = string.Empty;

            try
            {
                ltyBank bank = new ltyBank(GetCurrentBankRow());
                ltyPositionItem positionItem = myDBManager.GetPositionItemForOwnerViaIndex(bank.GetId(), position - 1);

                if (positionItem != null)
                {
                    int zoneId = positionItem.GetObjectId();
                    retVal = myDBManager.GetObjectTagFromId(zoneId);
                }
            }
            catch (Exception e)
            {
                myLtyLogger.logMessage("Exception " + e.Message);
            }
    
            return retVal;
        }


        /// <summary>
        /// Builds the bank from the row at the binding source's position, by way of
        /// GetCurrentBankRow.
        /// </summary>
        private ltyBank GetCurrentBank()
        {
            return new ltyClasses.ltyObjects.ltyBank(GetCurrentBankRow());
        }
        
        /// <summary>
        /// Returns true when no banks exist at all. Otherwise it checks the tag box for an empty
        /// name first and for a name held by another bank second, so at most one message is set.
        /// The message stays on errorProvider for textBoxBankTag_Validating and GetAllErrors to
        /// read, and a valid name clears it.
        /// </summary>
        public override bool IsValid()
        {
            bool isValid = true;

            if (myDBManager.GetBankCount() == 0)
            {
                return isValid;
            }
            
            if (textBoxBankTag.Text.Length == 0)
            {
                errorProvider.SetError(textBoxBankTag, "Bank Name Length may not be Zero!");
                isValid = false;
            }
            else if (BankTagExists(textBoxBankTag.Text))
            {
                errorProvider.SetError(textBoxBankTag, "Bank Name " + textBoxBankTag.Text + " already exists!");
                isValid = false;
            }
            else
            {
                errorProvider.SetError(textBoxBankTag, string.Empty);

            }

            return isValid;
        }

        /// <summary>
        /// The menu's source control is treated as a TextBox whose Tag holds a position number.
        /// With text present, the item reads, for example, Remove "North" from Zone Pos 4 and is
        /// enabled. An empty box leaves it disabled.
        /// </summary>
        private void contextMenuStripZonePosition_Opening(object sender, CancelEventArgs e)
        {
            Control sourceControl = contextMenuStripZonePosition.SourceControl;
            TextBox sourceTextBox = (TextBox)sourceControl;

            if (sourceTextBox != null)
            {
                if (sourceTextBox.Text != string.Empty)
                {
                    int pos = int.Parse(sourceTextBox.Tag.ToString());
                    toolStripMenuItemClearZone.Text = "Remove \"" + sourceTextBox.Text + "\" from Zone Pos " + pos;
                    toolStripMenuItemClearZone.Enabled = true;
                    
                }
                else
                {
                    toolStripMenuItemClearZone.Text = "Remove Zone";
                    toolStripMenuItemClearZone.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Uses the same Tag convention as the opening handler and clears the matching Zone column
        /// on the current bank row; a Tag of "4" sets column "Zone4" to DBNull.
        /// </summary>
        private void toolStripMenuItemClearZone_Click(object sender, EventArgs e)
        {
            Control sourceControl = contextMenuStripZonePosition.SourceControl;
            TextBox sourceTextBox = (TextBox)sourceControl;

            if (sourceTextBox != null)
            {
                int pos = int.Parse(sourceTextBox.Tag.ToString());
                RadioDBCEDataSet.TableBankRow bankRow = myDBManager.GetCurrentBankRow();
                bankRow[ZONE_FIELD_PREFIX + pos.ToString()] = System.DBNull.Value;             
            }
        }

        /// <summary>
        /// The grid view tab is shown only in debug mode; leaving debug mode removes the page
        /// rather than hiding it.
        /// </summary>
        public override void SetDebugMode(bool debugMode)
        {
            if (!debugMode)
            {
                tabControlMain.TabPages.Remove(tabPageGridView);
            }
            else
            {
                tabControlMain.TabPages.Add(tabPageGridView);
            }
        }

        /// <summary>
        /// Counts TableBank rows through a throwaway filtered BindingSource that has the same tag
        /// but a different Id than the current bank, so the current bank never collides with
        /// itself. Any match means the name is taken.
        /// </summary>
        public bool BankTagExists(string tag)
        {
            bool nameExists = false;
            BindingSource bindingSourceTemp = new BindingSource();
            bindingSourceTemp.DataSource = dataSetFormBank;
            // DataTable.ToString gives the table name here, which serves as the DataMember.
            bindingSourceTemp.DataMember = dataSetFormBank.TableBank.ToString();
            // A single quote would end the filter string literal, so each one is doubled: A'B
            // becomes A''B. A null tag filters as an empty tag.
            string escapedTag = tag == null ? string.Empty : tag.Replace("'", "''");
            // For a tag North on the bank with Id 5, this produces: Tag = 'North' and Id <> '5'.
            string tagFilter = "Tag = '" + escapedTag + "' and Id <> '" + GetCurrentBankRow().Id.ToString() + "'";
            bindingSourceTemp.Filter = tagFilter;
            int bankCount = bindingSourceTemp.Count;
            nameExists = bankCount == 0? false:true;
            bindingSourceTemp.Dispose();

            return nameExists;
        }

        /// <summary>
        /// Same filtered-count approach as BankTagExists, but it looks for any other bank whose
        /// bDefaultBank is true.
        /// </summary>
        public bool DefaultBankExists()
        {
            bool nameExists = false;
            BindingSource bindingSourceTemp = new BindingSource();
            bindingSourceTemp.DataSource = dataSetFormBank;
            bindingSourceTemp.DataMember = dataSetFormBank.TableBank.ToString();
            string tagFilter = "bDefaultBank = True and Id <> '" + GetCurrentBankRow().Id.ToString() + "'";
            bindingSourceTemp.Filter = tagFilter;
            int bankCount = bindingSourceTemp.Count;
            nameExists = bankCount == 0 ? false : true;
            bindingSourceTemp.Dispose();
            return nameExists;
        }

        /// <summary>
        /// Looks the row up in TableBank.Rows by the binding source's list position, so it relies
        /// on the binding source listing the table's rows in table order.
        /// </summary>
        private RadioDBCEDataSet.TableBankRow GetCurrentBankRow()
        {
            int currentPosition = bindingSourceBanks.CurrencyManager.Position;
            RadioDBCEDataSet.TableBankRow row = (RadioDBCEDataSet.TableBankRow)myDBManager.myRadioDataSetGlobal.TableBank.Rows[currentPosition];
            return row;
        }        

        /// <summary>
        /// Walks every control on the form page through the base GetErrorList and joins the
        /// errorProvider messages into one string.
        /// </summary>
        public override string GetAllErrors()
        {
            string errorString = string.Empty;
            GetErrorList(tabPageFormView, errorProvider, ref errorString);
            return errorString;
        }

        /// <summary>
        /// Depth-first walk of parentCtl: each control's non-empty error message is appended with a
        /// trailing newline before its children are visited, so two errors give "A\nB\n".
        /// </summary>
        public void GetErrorList_Dep(Control parentCtl, ref string errorString)
        {
            string currentError = string.Empty;
            int ctlCount = parentCtl.Controls.Count;

            for (int i = 0; i < parentCtl.Controls.Count; i++)
            {

                Control ctl = parentCtl.Controls[i];
                currentError = errorProvider.GetError(ctl);

                if (currentError != string.Empty)
                {
                    errorString = errorString + currentError;
                    errorString = errorString + "\n";
                }

                if (ctl.HasChildren)
                {
                    GetErrorList_Dep(ctl, ref errorString);
                }
            }            
        }

        /// <summary>
        /// Hidden debug link that shows the result of DefaultBankExists.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(DefaultBankExists().ToString());
        }

        /// <summary>
        /// Acts only when another bank already holds the default flag. After the user confirms,
        /// every bank's flag is cleared and then set on the current bank, so exactly one bank
        /// remains the default. Declining writes false to the current bank.
        /// </summary>
        private void checkBoxDefaultBank_Click(object sender, EventArgs e)
        {
            if (DefaultBankExists())
            {
                string bankTag = GetCurrentBankRow().Tag;
                DialogResult result = MessageBox.Show("Another Bank is currently set to the Default Bank.\r\nDo you wish to set this Bank- " + bankTag + " as the Default Bank?", "Set as Default Bank", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Yes)
                {
                    for (int i = 0; i < myDBManager.GetBankCount(); i++)
                    {
                        RadioDBCEDataSet.TableBankRow row = myDBManager.GetBankRow(i);
                        row.bDefaultBank = false;
                    }
                    GetCurrentBankRow().bDefaultBank = true;
                }
                else
                {
                    GetCurrentBankRow().bDefaultBank = false;
                }
            }
        }

        /// <summary>
        /// Same path as the menu item, including validation and the 10-bank limit.
        /// </summary>
        private void linkLabelAddNewData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            toolStripMenuItemAddNewBank_Click(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// The picture box Tag holds a 1-based position, which ReSetBankPosition clears for the
        /// current bank.
        /// </summary>
        private void pictureBoxDeleteZoneFromBankPos_Click(object sender, EventArgs e)
        {
            PictureBox source = (PictureBox)sender;

            if (source != null)
            {
                int pos = int.Parse(source.Tag.ToString());
                ReSetBankPosition(pos);                          
            }
        }

        private void FormBank_Resize(object sender, EventArgs e)
        {
            AlignControls();
        }

        /// <summary>
        /// Converts the 1-based position to the 0-based index used by the position table (position
        /// 1 is index 0), writes the zone id there and ends the edit on the bank row.
        /// </summary>
        private void SetBankPosition(int position, int objectId)
        {
            RadioDBCEDataSet.TableBankRow row = myDBManager.GetCurrentBankRow();
            ltyBank bank = new ltyBank(row);
            myDBManager.SetPositionTable(bank.GetId(), objectId, position - 1); 
            row.EndEdit();
        }

        /// <summary>
        /// Looks up the position item at the 0-based index for the current bank and deletes it if
        /// one exists; an empty slot leaves the table unchanged. The bank row's edit is ended
        /// either way.
        /// </summary>
        private void ReSetBankPosition(int position)
        {
            RadioDBCEDataSet.TableBankRow row = myDBManager.GetCurrentBankRow();
            ltyBank bank = new ltyBank(row);
            ltyPositionItem positionItem = myDBManager.GetPositionItemForOwnerViaIndex(bank.GetId(), position - 1);
            if (positionItem != null)
            {
                myDBManager.DeletePositionViaId(positionItem.GetId(), false);
            }
            
            row.EndEdit();
        }
        
        /// <summary>
        /// Also reached from the context menu's "Delete This Bank". The DB manager first decides
        /// whether the bank can go and, if not, fills errorString with the reason shown. The delete
        /// runs with refresh suspended.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            string errorString = string.Empty;

            if (!myDBManager.CanDelete(GetCurrentBank().GetId(), ref errorString))
            {
                MessageBox.Show(errorString, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SuspendRefresh();
            myDBManager.DeleteObject(myDBManager.GetCurrentObjectViaType(ObjType));
            ResumeRefresh();
        }

        /// <summary>
        /// Lists every row in bindingSourceZones' current view as an item with the zone tag as its
        /// text and the zone id in Tag; the ids are what drags and buttonAdd_Click carry. The
        /// caption count comes from the DB manager, e.g. "Available Zones - (12 )".
        /// </summary>
        private void PopulateAvailableZones()
        {
            multiListAvailable.Items.Clear();

            DataView dv = ((DataView)bindingSourceZones.List);            
            ltyZone zone = null;
            MultiListItem item = null;

            foreach (DataRowView drv in dv)
            {
                zone = new ltyZone((RadioDBCEDataSet.TableZoneRow)drv.Row);
                item = new MultiListItem(zone.GetTag());
                item.Tag = zone.GetId();
                multiListAvailable.Items.Add(item);
            }

            groupBoxAvailableZones.Text = "Available Zones - (" + myDBManager.GetObjectCount(ltyObjectManager.E_Object_t.E_Zone) + " )"; 
        }

        private void linkLabelDeleteAllZones_Click(object sender, EventArgs e)
        {
            SuspendRefresh();
            // Clears positions 1 to 175 one at a time; 175 is the zone capacity per bank that
            // buttonAdd_Click and DragDrop also enforce.
            for(int i = 1; i <= 175; i++)
            {
                ReSetBankPosition(i);
            }
            ResumeRefresh();
        }

        /// <summary>
        /// Appends the checked available zones to the end of the current bank. Two checks guard the
        /// 175-zone capacity: the checked count alone and the existing plus checked total. A bank
        /// holding 170 zones accepts 5 more (175) but rejects 6 (176).
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            ArrayList checkedZones = new ArrayList();
            checkedZones = ltyMultiListHelpers.multiListGetCheckedItems(multiListAvailable);
            int bankId = myDBManager.GetCurrentBankViaId();
            int numPositionsForBank = myDBManager.GetPositionCountForOwnerId(bankId);
            int numCheckedZones = checkedZones.Count;
            if(numCheckedZones > 175)
            {
                MessageBox.Show("Sorry - You may not add more than " + 175 + " Zones to a Bank.", "Unable to Add Zones to Bank!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (numPositionsForBank + numCheckedZones > 175)
            {
                MessageBox.Show("A Bank can only contain a maximum of " + 175 + " Zones.\r\nPlease remove existing zones from the bank before adding new ones.", "Bank Full..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // New zones are placed at indexes that follow the shown list: with 3 items shown, they
            // go to 3, 4, 5. This assumes multiListSelected mirrors the stored positions, as
            // RefreshMultilistPositions builds it.
            int currentMultiListCount = multiListSelected.Items.Count;
            
            SuspendRefresh();
            for (int i = 0; i < checkedZones.Count; i++)
            {
                // The checked items are zone ids taken from the item Tags, so each unboxes to an
                // int.
                int selectedZoneId = (int)checkedZones[i];
                myDBManager.SetPositionTable(bankId, selectedZoneId, currentMultiListCount + i);
            }
            ResumeRefresh();          
        }
               
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            multiListSelectedZones_DeleteSelectedItems();           
        }

        /// <summary>
        /// The drag payload is an ArrayList of zone ids. A non-empty list allows a copy and
        /// highlights the target list; an empty one refuses the drop.
        /// </summary>
        private void multiListSelected_DragEnter(object sender, DragEventArgs e)
        {
            MultiList senderMultilist = (MultiList)sender;
            ArrayList checkedItems = (ArrayList)e.Data.GetData(typeof(ArrayList));
            if (checkedItems.Count > 0)
            {
                e.Effect = DragDropEffects.Copy;
                senderMultilist.BackColor = SystemColors.Info;
                senderMultilist.Shadow = Shadow.RaisedMore;
                multiListSelected.Refresh();
            }
            else
            {
                e.Effect = DragDropEffects.None;
                senderMultilist.Shadow = Shadow.SunkenLite;
            }

            // Pumps pending messages so the highlight repaints while the drag loop is running.
            Application.DoEvents();
            
        }

        /// <summary>
        /// By the time of the drop, DragOver has already rebuilt multiListSelected into the new
        /// order, so this reads the item Tags in display order and rewrites the bank. All its
        /// position rows are deleted, then each id is stored at its list index, so a list showing
        /// 7, 3, 9 becomes positions 0:7, 1:3, 2:9.
        /// </summary>
        private void multiListSelected_DragDrop(object sender, DragEventArgs e)
        {
            if (m_DragOverEventRaised)
            {
                MultiList senderMultilist = (MultiList)sender;
                ArrayList checkedZones = (ArrayList)e.Data.GetData(typeof(ArrayList));
                int bankId = myDBManager.GetCurrentBankViaId();
                Point dropPoint = new Point(e.X, e.Y);
                MultiListItem itemOverWhichDraggedItemWasDropped = senderMultilist.GetItemAtPoint(senderMultilist.PointToClient(dropPoint));

                ArrayList currentObjectList = new ArrayList();
                for (int i = 0; i < multiListSelected.Items.Count; i++)
                {
                    MultiListItem item = multiListSelected.Items[i];
                    int id = (int)item.Tag;
                    currentObjectList.Add(id);
                }

                // Reordering zones inside the bank keeps the count unchanged, so no capacity check
                // is made.
                if (!m_ItemDraggedFromAvailableList)
                {
                    SuspendRefresh();
                    myDBManager.DeleteAllPositionsForOwner(bankId);
                    for (int i = 0; i < currentObjectList.Count; i++)
                    {
                        int zoneId = (int)currentObjectList[i];
                        myDBManager.SetPositionTable(bankId, zoneId, i);
                    }
                    ResumeRefresh();
                }
                else 
                {
                    int numPositionsForBank = myDBManager.GetListOfPositionItemsForOwner(m_CurrentBank.GetId()).Count;
                    // Adding from the available list is limited to 175 zones per bank. On refusal,
                    // the preview is dropped by RefreshAllControls, which rebuilds the list from
                    // the stored rows.
                    if (numPositionsForBank + checkedZones.Count > 175)
                    {
                        multiListSelected.Shadow = Shadow.SunkenLite;
                        ResetDivider();
                        MessageBox.Show("Sorry - You may not add more than " + 175 + " Zones to a Bank.", "Unable to Add Zones to Bank!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        RefreshAllControls();
                        return;

                    }
                    SuspendRefresh();
                    myDBManager.DeleteAllPositionsForOwner(bankId);
                    for (int i = 0; i < currentObjectList.Count; i++)
                    {
                        Application.DoEvents();
                        int zoneId = (int)currentObjectList[i];
                        myDBManager.SetPositionTable(bankId, zoneId, i);
                    }
                    ResumeRefresh();
                }
                // Clearing the flag means the next drop requires a fresh DragOver first.
                m_DragOverEventRaised = false;
                multiListSelected.Shadow = Shadow.SunkenLite;
                ResetDivider();

            }
        }

        /// <summary>
        /// Leaving without dropping removes the preview: dividers are cleared and the list is
        /// rebuilt from the stored positions.
        /// </summary>
        private void multiListSelected_DragLeave(object sender, EventArgs e)
        {
            ResetDivider();
            RefreshAllControls();
        }

        private void multiListSelected_MouseDown(object sender, MouseEventArgs e)
        {
            MultiList senderMultiList = (MultiList)sender;
            // Focus goes to the list first so its KeyDown handler sees Delete, Ctrl+A and Ctrl+X.
            senderMultiList.Focus();

            if (e.Button == MouseButtons.Left)
            {
                Point p = new Point(e.X, e.Y);
                MultiListItem item = senderMultiList.GetItemAtPoint(p);

                if (item != null)
                {
                    int oldSelectedIndex = senderMultiList.SelectedIndex;
                    senderMultiList.SelectedItem = item;
                    int currentSelectedIndex = senderMultiList.SelectedIndex;

                    // Ctrl+click toggles only the clicked item by XOR with Checked: Unchecked
                    // becomes Checked, and Checked becomes Unchecked.
                    if (m_ControlSelect)
                    {
                        linkLabelDebug.Text = "Multilist Mouse CTRL Down Left - " + item.Text + "Old Index:" + oldSelectedIndex + "Cur Index:" + currentSelectedIndex;
                        CheckState state = (CheckState)((int)(item.CheckState ^= CheckState.Checked));
                        ltyMultiListHelpers.multListSetItemCheckState(item, state);

                    }
                    else if (m_ShiftSelect)
                    {
                        linkLabelDebug.Text = "Multilist Mouse SHIFT Down Left - " + item.Text + "Old Index:" + oldSelectedIndex + "Cur Index:" + currentSelectedIndex;
                        int one = ltyMultiListHelpers.multilistGetFirstCheckedIndex(senderMultiList);
                        if (one != -1)
                        {
                            ltyMultiListHelpers.multiListSetCheckState(senderMultiList, one, senderMultiList.SelectedIndex, CheckState.Checked);
                        }

                    }
                    else
                    {
                        // A plain click makes the clicked item the only checked one when the
                        // helper's selected count is 1.
                        if (ltyMultiListHelpers.multiListGetSelectedCount(senderMultiList) == 1)
                        {
                            ltyMultiListHelpers.multiListUnCheckAll(senderMultiList);
                        }

                        senderMultiList.SelectedItem = item;
                        ltyMultiListHelpers.multiListSetCheckState(senderMultiList, senderMultiList.SelectedIndex, senderMultiList.SelectedIndex, CheckState.Checked);
                        linkLabelDebug.Text = "Multilist Mouse Down Left - " + item.Text + "Old Index:" + oldSelectedIndex + "Cur Index:" + currentSelectedIndex;
                    }
                }
            }

        }


        /// <summary>
        /// Builds a preview of the drop in multiListSelected on each DragOver. The preview always
        /// starts from the stored position ids fetched from the DB manager, not from the previous
        /// preview. The hovered index is -1 when the pointer is not over an item; in that case
        /// indexToInsertAfter becomes the list's item count.
        /// </summary>
        private void multiListSelected_DragOver(object sender, DragEventArgs e)
        {
            Point dropPoint = new Point(e.X, e.Y);
            MultiListItem itemOverWhichDraggedItemIsHovering = multiListSelected.GetItemAtPoint(multiListSelected.PointToClient(dropPoint));
            int highlightedItemIndex = multiListSelected.Items.IndexOf(itemOverWhichDraggedItemIsHovering);
            ArrayList sourceObjectList = (ArrayList)e.Data.GetData(typeof(ArrayList));
            List<int> currentObjectList = myDBManager.GetListOfPositionObjectIdForOwner(m_CurrentBank.GetId());
            ArrayList currentObjectArrayList = new ArrayList(currentObjectList);
            int indexToInsertAfter = highlightedItemIndex == -1 ? multiListSelected.Items.Count : highlightedItemIndex;

            linkLabelDragOver.Text = "X:" + e.X + " Y:" + e.Y + "\r\n";
            linkLabelDragOver.Text += itemOverWhichDraggedItemIsHovering == null? "Null" : itemOverWhichDraggedItemIsHovering.Text + "\r\n";
            linkLabelDragOver.Text += highlightedItemIndex;
            m_DragOverEventRaised = true;

            MultiList multilist = (MultiList)sender;

            if (m_ItemDraggedFromAvailableList)
            {
                // A bank with no zones yet shows only the dragged zones, each marked with a
                // divider and an AliceBlue background.
                if (currentObjectArrayList.Count == 0)
                {
                    multiListSelected.Items.Clear();
                    for (int i = 0; i < sourceObjectList.Count; i++)
                    {
                        int id = (int)sourceObjectList[i];
                        MultiListItem item = new MultiListItem(myDBManager.GetObjectTagFromId(id));
                        item.Tag = id;
                        item.ShowDivider = true;
                        item.Style = new MultiListItemStyle() { BackColor = Color.AliceBlue };
                        item.UseLocalStyle = true;
                        multiListSelected.Items.Add(item);
                    }
                }
                else if (highlightedItemIndex != -1 && indexToInsertAfter < currentObjectArrayList.Count)
                {
                    multiListSelected.Items.Clear();
                    InsertArrayListHelper(ref currentObjectArrayList, ref sourceObjectList, indexToInsertAfter);
                }
                else if (highlightedItemIndex == -1)
                {
                    multiListSelected.Items.Clear();
                    InsertArrayListHelper(ref currentObjectArrayList, ref sourceObjectList, currentObjectArrayList.Count - 1);
                }
            }
            else
            {
                // Reordering removes the dragged ids from a copy of the stored order and reinserts
                // them after the hovered index, capped at the copy's last index. Stored A, B, C, D
                // with B dragged and index 2 hovered gives A, C, D, B; dragging every item leaves
                // just the dragged ids.
                multiListSelected.Items.Clear();
                ArrayList itemList = new ArrayList();
                ArrayList workList = new ArrayList();
                workList.AddRange(currentObjectArrayList);
                for (int i = 0; i < sourceObjectList.Count; i++)
                {
                    int id = (int)sourceObjectList[i];
                    workList.Remove(id);
                }
                InsertArrayListHelper(ref workList, ref sourceObjectList, Math.Min(indexToInsertAfter, workList.Count - 1));
            }
        }

        /// <summary>
        /// Refills multiListSelected in three passes: targetList up to and including
        /// indexToInsertAfter, then all of sourceList, then the rest of targetList. The last item
        /// before the insertion point and each inserted item show a divider, and inserted items get
        /// an AliceBlue local style so the gap stands out. indexToInsertAfter may range from -1,
        /// which puts the source first, to targetList.Count - 1.
        /// </summary>
        private void InsertArrayListHelper(ref ArrayList targetList, ref ArrayList sourceList, int indexToInsertAfter)
        {
            ArrayList itemList = new ArrayList();
            
            for (int i = 0; i <= indexToInsertAfter; i++)
            {
                int id = (int)targetList[i];
                MultiListItem item = new MultiListItem(myDBManager.GetObjectTagFromId(id));
                itemList.Add(id);
                item.Style = new MultiListItemStyle() { BackColor = Color.Transparent };
                item.Tag = id;
                multiListSelected.Items.Add(item);
                // The item before the insertion gets a divider only when something is actually
                // being inserted.
                if (sourceList.Count > 0 && i == indexToInsertAfter)
                {
                    item.ShowDivider = true;
                }
                else
                {
                    item.ShowDivider = false;
                }

            }

            for (int i = 0; i < sourceList.Count; i++)
            {
                int id = (int)sourceList[i];
                MultiListItem item = new MultiListItem(myDBManager.GetObjectTagFromId(id));
                itemList.Add(id);
                item.Style = new MultiListItemStyle() { BackColor = Color.AliceBlue };
                item.UseLocalStyle = true;
                item.Tag = id;
                multiListSelected.Items.Add(item);
                item.ShowDivider = true;

            }
            for (int i = indexToInsertAfter + 1; i < targetList.Count; i++)
            {
                int id = (int)targetList[i];
                MultiListItem item = new MultiListItem(myDBManager.GetObjectTagFromId(id));
                itemList.Add(id);
                item.Style = new MultiListItemStyle() { BackColor = Color.Transparent };
                item.Tag = id;
                multiListSelected.Items.Add(item);
                item.ShowDivider = false;
            }
        }

        private void multiListSelected_MouseMove(object sender, MouseEventArgs e)
        {
            // Any pointer movement over this list marks later drags as reorders, even with no
            // button held.
            m_ItemDraggedFromAvailableList = false;

            if (e.Button == MouseButtons.Left)
            {
                MultiListItem itemToDrag = multiListSelected.SelectedItem;

                if (itemToDrag != null)
                {
                    multiListSelected.Shadow = Shadow.RaisedMore;
                    // DoDragDrop returns only once the drag has ended, so the lines after it run
                    // after the drop or cancel. The payload is the checked items, which DragOver
                    // reads back as zone ids.
                    multiListSelected.DoDragDrop(ltyMultiListHelpers.multiListGetCheckedItems(multiListSelected), DragDropEffects.Copy);
                    linkLabel3.Text = "Selected Drag/Drop in Progress";
                    multiListSelected.Refresh();
                    Application.DoEvents();
                }
                else
                {
                    multiListSelected.Shadow = Shadow.SunkenLite;
                }
            }
            else
            {
                multiListSelected.Shadow = Shadow.SunkenLite;
            }
        }

        /// <summary>
        /// Clears the insertion dividers that the DragOver preview set on the items.
        /// </summary>
        private void ResetDivider()
        {
            if (multiListSelected.Items.Count > 0)
            {
                foreach (MultiListItem item in multiListSelected.Items)
                {
                    item.ShowDivider = false;
                }
            }
        }

        private void multiListSelected_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete and Ctrl+X both remove the checked zones from the bank; they are separate
            // checks, not alternatives.
            if (e.KeyCode == Keys.Delete)
            {
                multiListSelectedZones_DeleteSelectedItems();
            }

            // Ctrl+A checks every item in the list.
            if (e.Control && e.KeyCode == Keys.A)
            {
                linkLabel2.Text = "CTRL-A";

                for (int i = 0; i < multiListSelected.Items.Count; i++)
                {
                    ltyMultiListHelpers.multListSetItemCheckState(multiListSelected.Items[i], CheckState.Checked);
                }
            }

            if (e.Control && e.KeyCode == Keys.X)
            {
                linkLabel2.Text = "CTRL-A";
                multiListSelectedZones_DeleteSelectedItems();
            }
        }

        /// <summary>
        /// Each checked item's display index is taken as its 0-based position index in the bank,
        /// which relies on the list showing positions in stored order. All position items are
        /// looked up before any is deleted, so one deletion cannot shift the indexes used by the
        /// next.
        /// </summary>
        private void multiListSelectedZones_DeleteSelectedItems()
        {
            ArrayList checkedItems = ltyMultiListHelpers.multiListGetCheckedItemsEx(multiListSelected);
            ArrayList positionItems = new ArrayList();
            for (int i = 0; i < checkedItems.Count; i++)
            {
                int itemIndex = multiListSelected.Items.IndexOf((MultiListItem)checkedItems[i]);
                positionItems.Add(myDBManager.GetPositionItemForOwnerViaIndex(m_CurrentBank.GetId(), itemIndex));
            }
            SuspendRefresh();
            for (int i = 0; i < positionItems.Count; i++)
            {
                myDBManager.DeletePositionViaId(((ltyPositionItem)positionItems[i]).GetId(), true);
            }
            ResumeRefresh();            
        }

        private void multiListAvailableZones_MouseMove(object sender, MouseEventArgs e)
        {
            // Pointer movement over the available list marks later drags as new insertions into
            // the bank.
            m_ItemDraggedFromAvailableList = true;
            if (e.Button == MouseButtons.Left)
            {
                MultiListItem itemToDrag = multiListAvailable.SelectedItem;
                if (itemToDrag != null)
                {
                    // Drags the checked available zone ids; as with the other list, DoDragDrop
                    // returns only once the drag ends.
                    multiListAvailable.DoDragDrop(ltyMultiListHelpers.multiListGetCheckedItems(multiListAvailable), DragDropEffects.Copy);
                    Application.DoEvents();
                }
            }
        }

        private void FormBank_KeyDown(object sender, KeyEventArgs e)
        {
            // When Shift and Ctrl are both held, Shift wins and only m_ShiftSelect is set.
            if (e.Shift)
            {
                m_ShiftSelect = true;
                linkLabel2.Text = "SHIFT-FORM";
            }
            else if (e.Control)
            {
                m_ControlSelect = true;
                linkLabel2.Text = "CTRL-FORM";
            }
        }

        private void FormBank_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key release clears both flags, even the release of a key other than Shift or
            // Ctrl.
            m_ShiftSelect = m_ControlSelect = false;
            linkLabel2.Text = string.Empty;
        }

        /// <summary>
        /// Besides tracking modifiers, Ctrl+A here checks every available zone.
        /// </summary>
        private void multiListAvailableZones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                m_ShiftSelect = true;
                linkLabel2.Text = "SHIFT-LIST";
            }
            else if (e.Control)
            {
                m_ControlSelect = true;
                linkLabel2.Text = "CTRL-LIST";
            }

            if (e.Control && e.KeyCode == Keys.A)
            {
                linkLabel2.Text = "CTRL-A";

                for (int i = 0; i < multiListAvailable.Items.Count; i++)
                {
                    ltyMultiListHelpers.multListSetItemCheckState(multiListAvailable.Items[i], CheckState.Checked);
                }
            }
        }


        private void multiListAvailableZones_KeyUp(object sender, KeyEventArgs e)
        {
            m_ShiftSelect = m_ControlSelect = false;
            linkLabel2.Text = string.Empty;
        }

        private void tabControlMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                m_ShiftSelect = true;
                linkLabel2.Text = "SHIFT-TAB";
            }
            else if (e.Control)
            {
                m_ControlSelect = true;
                linkLabel2.Text = "CTRL-TAB";
            }

        }

        private void tabControlMain_KeyUp(object sender, KeyEventArgs e)
        {
            m_ShiftSelect = m_ControlSelect = false;
            linkLabel2.Text = string.Empty;
        }

        /// <summary>
        /// Same click rules as multiListSelected_MouseDown (Ctrl toggles, Shift checks a range, a
        /// plain click checks only the clicked item), applied to the available list.
        /// </summary>
        private void multiListAvailableZones_MouseDown(object sender, MouseEventArgs e)
        {
            multiListAvailable.Focus();
            MultiList senderMultiList = (MultiList)sender;            

            if (e.Button == MouseButtons.Left)
            {
                Point p = new Point(e.X, e.Y);
                MultiListItem item = senderMultiList.GetItemAtPoint(p);

                if (item != null)
                {
                    int oldSelectedIndex = senderMultiList.SelectedIndex;
                    senderMultiList.SelectedItem = item;
                    int currentSelectedIndex = senderMultiList.SelectedIndex;

                    if (m_ControlSelect)
                    {
                        linkLabelDebug.Text = "Multilist Mouse CTRL Down Left - " + item.Text + "Old Index:" + oldSelectedIndex + "Cur Index:" + currentSelectedIndex;
                        CheckState state = (CheckState)((int)(item.CheckState ^= CheckState.Checked));
                        ltyMultiListHelpers.multListSetItemCheckState(item, state);

                    }
                    else if (m_ShiftSelect)
                    {
                        linkLabelDebug.Text = "Multilist Mouse SHIFT Down Left - " + item.Text + "Old Index:" + oldSelectedIndex + "Cur Index:" + currentSelectedIndex;
                        int one = ltyMultiListHelpers.multilistGetFirstCheckedIndex(senderMultiList);
                        if (one != -1)
                        {
                            ltyMultiListHelpers.multiListSetCheckState(senderMultiList, one, senderMultiList.SelectedIndex, CheckState.Checked);
                        }

                    }
                    else
                    {
                        if (ltyMultiListHelpers.multiListGetSelectedCount(senderMultiList) == 1)
                        {
                            ltyMultiListHelpers.multiListUnCheckAll(senderMultiList);
                        }

                        senderMultiList.SelectedItem = item;
                        ltyMultiListHelpers.multiListSetCheckState(senderMultiList, senderMultiList.SelectedIndex, senderMultiList.SelectedIndex, CheckState.Checked);
                        linkLabelDebug.Text = "Multilist Mouse Down Left - " + item.Text + "Old Index:" + oldSelectedIndex + "Cur Index:" + currentSelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Shared by both lists. A plain left release over an item leaves only that item checked,
        /// while Ctrl or Shift releases return early and keep the checks that MouseDown made.
        /// </summary>
        private void multiListGeneric_MouseUp(object sender, MouseEventArgs e)
        {
            MultiList senderMultiList = (MultiList)sender;
            if (e.Button == MouseButtons.Left)
            {
                linkLabel3.Text = "Selected Drag/Drop is Over";

                Point p = new Point(e.X, e.Y);
                MultiListItem item = senderMultiList.GetItemAtPoint(p);

                if (item != null)
                {
                    int oldSelectedIndex = senderMultiList.SelectedIndex;
                    senderMultiList.SelectedItem = item;
                    int currentSelectedIndex = senderMultiList.SelectedIndex;

                    if (m_ControlSelect)
                    {
                        return;
                    }
                    else if (m_ShiftSelect)
                    {
                        return;
                    }
                    else
                    {
                        ltyMultiListHelpers.multiListUnCheckAll(senderMultiList);
                        senderMultiList.SelectedItem = item;
                        ltyMultiListHelpers.multiListSetCheckState(senderMultiList, senderMultiList.SelectedIndex, senderMultiList.SelectedIndex, CheckState.Checked);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every zone position of the current bank in one call; RefreshAllControls shows
        /// this link only when the bank has positions.
        /// </summary>
        private void linkLabelClearZones_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SuspendRefresh();
            myDBManager.DeleteAllPositionsForOwner(myDBManager.GetCurrentBankViaId());
            ResumeRefresh();
        }

        private void toolStripMenuItemDeleteThisBank_Click(object sender, EventArgs e)
        {
            bindingNavigatorDeleteItem_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the home combo with "None" at index 0, then the channels and talkgroups the DB
        /// manager lists for the current bank. A stored home id of -1 shows "None". An id no longer
        /// in that list is reset to -1 on the bank and also shown as "None". Otherwise the item
        /// whose text matches the home channel's tag is selected.
        /// </summary>
        private void RefreshHomeChannelFromDataSource()
        {
            int homeChannelId = m_CurrentBank.GetHomeChannelId();
            comboBoxHomeChannel.Items.Clear();
            comboBoxHomeChannel.Items.Add("None");
            List<ltyObject> channelList = myDBManager.GetListOfChannelAndTalkgroupForBank(m_CurrentBank.GetId());
            comboBoxHomeChannel.BeginUpdate();
            for(int i = 0; i < channelList.Count; i++)
            {
                comboBoxHomeChannel.Items.Add(channelList[i]);
            }
            comboBoxHomeChannel.EndUpdate(); 
                                 
            if (homeChannelId != -1)
            {
                bool exists = false;
                for (int i = 0; i < channelList.Count; i++)
                {
                    ltyObject obj = channelList[i];
                    if (obj.GetId() == homeChannelId)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    m_CurrentBank.SetHomeChannelId(-1);
                    comboBoxHomeChannel.Text = "None";
                    return;
                }
                comboBoxHomeChannel.Text = myDBManager.GetObjectTagFromId(homeChannelId);
            }
            else
            {
                comboBoxHomeChannel.Text = "None";
            }
        }

        private void comboBoxHomeChannel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Index 0 holds the string "None", which fails the type test and sets the home id
                // to -1.
                object obj = comboBoxHomeChannel.Items[comboBoxHomeChannel.SelectedIndex];

                // The test matches the exact runtime type ltyObject only; an item of any other
                // type is treated like "None".
                if (obj.GetType() == typeof(ltyClasses.ltyObjects.ltyObject))
                {
                    ltyObject item = (ltyObject)comboBoxHomeChannel.Items[comboBoxHomeChannel.SelectedIndex];                    
                    m_CurrentBank.SetHomeChannelId(item.GetId());
                }
                else
                {
                    m_CurrentBank.SetHomeChannelId(-1);
                }
            }
            catch
            {
                myLtyLogger.logMessage("Error changing selectedIndex " + e.ToString());
            }
            finally
            {
                // The wait cursor is restored in finally, so a failed change still resets it.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hidden debug link that forces a full refresh.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshAllControls();
        }

        private void multiListAvailable_Enter(object sender, EventArgs e)
        {
            multiListAvailable.Focus();
        }

        #region Add Multiple

        /// <summary>
        /// CanAdd is asked about one more bank and, if allowed, returns typeMax and macFromDevice,
        /// which are passed on to the base overload. With no banks there is nothing to copy, so
        /// factory defaults are used; otherwise "Use Default" picks defaults and "Use Current"
        /// copies the current bank.
        /// </summary>
        private void toolStripButtonAddMultipleObjects_Click(object sender, EventArgs e)
        {
            int typeMax, macFromDevice;
            string errorMessage = string.Empty;

            if (!myDBManager.CanAdd(1, ObjType, ref errorMessage, out typeMax, out macFromDevice))
            {
                MessageBox.Show(errorMessage, "Unable to add", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FormAddMultipleObjects.E_Default_type type = FormAddMultipleObjects.E_Default_type.E_UseDefault;
            if (myDBManager.GetObjectCount(ObjType) == 0)
            {
                type = FormAddMultipleObjects.E_Default_type.E_UseDefault;
            }
            else
            {
                type = toolStripComboBoxDefault.Text.Contains("Default") ? FormAddMultipleObjects.E_Default_type.E_UseDefault : FormAddMultipleObjects.E_Default_type.E_UseCurrent;
            }
            toolStripButtonAddMultipleObjects_Click(type, typeMax, macFromDevice);
        }

        #endregion

        /// <summary>
        /// An invalid name shows the message IsValid left on errorProvider, and cancelling keeps
        /// focus in the box until the name is fixed.
        /// </summary>
        private void textBoxBankTag_Validating(object sender, CancelEventArgs e)
        {
            if (!IsValid())
            {
                MessageBox.Show(errorProvider.GetError(textBoxBankTag), "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        #endregion     

        #endregion    



    }
}
