/*
 * Shows the trunking talkgroup rows of the DB manager's shared dataset in an editable grid,
 * filtered to the current personality or network. RefreshAllControls sets that filter and locks
 * rows whose IDs fall outside a license allow list. A change of the current row queues that
 * refresh, and list changes keep the Key combo column in step with each row's Secure setting. Cell
 * validation checks the name, the talkgroup ID and the failsoft frequencies. It leaves its verdict
 * in the shared valid flag and in row ErrorText, which IsValid and the Add button read before a
 * row is added. Deletion goes through the DB manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Liberty.ltyClasses;
using static Liberty.ltyClasses.ltyObjectManager;
using Liberty.ltyClasses.ltyObjects;
using System.Data;
using Liberty.ssClasses;
using Liberty.ltyClasses.ltyDatabase;
using System.Reflection;
using System.Drawing;
using Liberty.ltyUI;

namespace Liberty.ltyUI
{
    public partial class FormTalkgroup : ltyForm
    {
        /// <summary>
        /// Logger used by the DataError handler and when the Secure combo editing control is shown.
        /// </summary>
        ltyLogger myLtyLogger;
        /// <summary>
        /// The DB manager's global dataset. The constructor points the binding source at it, so the
        /// grid shows this set rather than the instance the designer creates.
        /// </summary>
        private RadioDBCEDataSet dataSetFormTalkgroup;
        /// <summary>
        /// Parent kind. It selects the owner filter in RefreshAllControls, the hidden columns in
        /// AlignControls and the AddDefaultTalkgroup overload used by the Add button.
        /// </summary>
        E_Object_t myParentObjectType;
        /// <summary>
        /// RefreshAllControls overwrites this for each row it visits. After the loop it holds the
        /// last row processed.
        /// </summary>
        ltyTalkgroup m_CurrentTalkgroup;          // A ltyTalkgroup class extracted from DataRow.
        /// <summary>
        /// Column of the cell whose edit last began. CellBeginEdit and EditingControlShowing write
        /// it.
        /// </summary>
        private int m_iActiveCellCol;
        /// <summary>
        /// Created over the global TableEncryptionKey table. Its ListChanged event rebuilds the Key
        /// column's choice list.
        /// </summary>
        private BindingSource bindingSourceEncryptionKey;
        /// <summary>
        /// Outcome of the last CellValidating pass. CellEndEdit sets it back to true. IsValid fails
        /// while it is false, and it stops the ID range message box from repeating.
        /// </summary>
        private bool valid = true;
        ltyTextIconColor m_TextIconColor = new ltyTextIconColor();

        /// <summary>
        /// Number base for talkgroup ID entry. It drives the display format, the tooltip, the
        /// MaxInputLength and the KeyPress filter, and it selects which parse CellValidating uses.
        /// </summary>
        private enum E_RADIX_T { E_RADIX_DECIMAL, E_RADIX_HEXADECIMAL };
        private E_RADIX_T TALKGROUP_ID_RADIX = E_RADIX_T.E_RADIX_HEXADECIMAL;
        /// <summary>
        /// Column and row of the cell most recently marked by SetCellErrorPadding. The start value
        /// -2,-2 matches no grid cell.
        /// </summary>
        private Point cellInError = new Point(-2, -2);

        public FormTalkgroup(ltyDBManager myDB, ltyLogger objLogger, E_Object_t parent, E_Object_t objType)
        {
            // The designer fields must exist before anything below touches them.
            InitializeComponent();
            myLtyLogger = objLogger;
            myDBManager = myDB;
            ObjType = objType;
            ErrorProvider = errorProvider;
            myParentObjectType = parent;
            // From here on, the binding source reads the shared global dataset instead of the
            // designer's own one.
            dataSetFormTalkgroup = myDBManager.myRadioDataSetGlobal;

            bindingSourceTalkgroup.DataSource = dataSetFormTalkgroup;
            bindingSourceEncryptionKey = new BindingSource(myDBManager.myRadioDataSetGlobal, myDBManager.myRadioDataSetGlobal.TableEncryptionKey.TableName);
            bindingSourceEncryptionKey.ListChanged += new ListChangedEventHandler(bindingSourceEncryptionKey_ListChanged);
            // Needs myParentObjectType, which is set above, to decide which columns to hide.
            AlignControls();
            // The navigator's designer texts contain the _XX_ placeholder. This call is given that
            // placeholder and the word Talkgroup.
            NameControls(bindingNavigatorGridView, "_XX_", "Talkgroup");
            
            // A change of the current item queues RefreshAllControls, so row locking and styling
            // follow navigation.
            bindingSourceTalkgroup.CurrentItemChanged += new EventHandler(bindingSourceTalkgroup_CurrentItemChanged);

            // For hexadecimal, the format is "X0" plus the hex digit count of the maximum ID. For
            // example, a maximum whose hex form has 4 digits gives "X04", and 26 then shows as
            // 001A. For decimal the format is empty.
            string myFormat, tooltipText, dataFormat = (TALKGROUP_ID_RADIX == E_RADIX_T.E_RADIX_HEXADECIMAL) ? "X0" + Liberty.ltyClasses.ltyTalkgroup.talkgroupIdRange.max.ToString("X").Length.ToString() : "";
            myFormat = dataFormat;
            tooltipText = "Enter the P25 Trunking Talkgroup ID in " + ((TALKGROUP_ID_RADIX == E_RADIX_T.E_RADIX_DECIMAL) ? "Decimal " : "Hexadecimal ");
            // The tooltip states the valid range in the same format as the cells.
            tooltipText += ".  Valid values are " + Liberty.ltyClasses.ltyTalkgroup.talkgroupIdRange.min.ToString(dataFormat) + "-" + Liberty.ltyClasses.ltyTalkgroup.talkgroupIdRange.max.ToString(dataFormat);
            DataGridViewTextBoxColumnTalkgroupId.ToolTipText = tooltipText;
            DataGridViewTextBoxColumnTalkgroupId.DefaultCellStyle.Format = myFormat;
            // Limits typing to as many characters as the formatted maximum has. In the four-digit
            // example above this is 4.
            DataGridViewTextBoxColumnTalkgroupId.MaxInputLength = Liberty.ltyClasses.ltyTalkgroup.talkgroupIdRange.max.ToString(myFormat).Length;

            bindingSourceTalkgroup.ListChanged += new ListChangedEventHandler(bindingSourceTalkgroup_ListChanged);
            myDBManager.safekeyEvent += new EventHandler<SafekeyEventArgs>(myDBManager_safekeyEvent);
            dataGridViewTalkgroup.RowValidated += new DataGridViewCellEventHandler(dataGridViewTalkgroup_RowValidated);
            dataGridViewTalkgroup.CellEndEdit += new DataGridViewCellEventHandler(dataGridViewTalkgroup_CellEndEdit);
            // This click handler stays attached. A second, one-shot click handler is added by
            // EditingControlShowing.
            dataGridViewTalkgroup.CellClick += new DataGridViewCellEventHandler(dataGridViewTalkgroup_CellClick2);
            dataGridViewTalkgroup.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewTalkgroup_CellValueChanged);
            dataGridViewTalkgroup.CurrentCellDirtyStateChanged += new EventHandler(dataGridViewTalkgroup_CurrentCellDirtyStateChanged);
            dataGridViewTalkgroup.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewTalkgroup_CellFormatting);
            dataGridViewTalkgroup.RowsAdded += new DataGridViewRowsAddedEventHandler(dataGridViewTalkgroup_RowsAdded);
        }

        /// <summary>
        /// A checkbox change counts only as a dirty edit until it is committed. Committing at once
        /// makes CellValueChanged fire on the click, so the failsoft frequency cells update
        /// straight away.
        /// </summary>
        private void dataGridViewTalkgroup_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (sender == dataGridViewTalkgroup && dataGridViewTalkgroup.CurrentCell.ColumnIndex == DataGridViewCheckBoxColumnFailSoft.Index)
            { dataGridViewTalkgroup.CommitEdit(DataGridViewDataErrorContexts.Commit); }
        }

        /// <summary>
        /// New rows get failsoft styling right away. For example, RowIndex 3 with RowCount 2 styles
        /// rows 3 and 4.
        /// </summary>
        private void dataGridViewTalkgroup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            { updateFailsoftStateForRow(dataGridViewTalkgroup.Rows[i]); }
        }

        private void dataGridViewTalkgroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (sender == dataGridViewTalkgroup && e.ColumnIndex == DataGridViewCheckBoxColumnFailSoft.Index)
            { updateFailsoftStateForRow(dataGridViewTalkgroup.Rows[e.RowIndex]); }
        }

        /// <summary>
        /// Modify the appearance of the RxFreq and TxFreq cells based on the Failstate value for the row.
        /// </summary>
        /// <param name="row">The DataGridView row</param>
        private void updateFailsoftStateForRow(DataGridViewRow row)
        {
            DataGridViewCell rxCell = dataGridViewTalkgroup[DataGridViewTextBoxColumnFailSoftRxFreq.Index, row.Index];
            DataGridViewCell txCell = dataGridViewTalkgroup[DataGridViewTextBoxColumnFailSoftTxFreq.Index, row.Index];
            DataGridViewCheckBoxCell failSoftCell = (DataGridViewCheckBoxCell)dataGridViewTalkgroup[DataGridViewCheckBoxColumnFailSoft.Index, row.Index];
            // Rows that RefreshAllControls made read-only are skipped, so their disabled look and
            // lock stay as they are.
            if (!failSoftCell.OwningRow.ReadOnly)
            {
                // Checked failsoft makes both frequency cells editable and gives them the row's
                // normal colours. Unchecked gives them the disabled appearance and locks them.
                if ((bool)failSoftCell.Value)
                {
                    rxCell.Style.ForeColor = txCell.Style.ForeColor = SystemColors.WindowText;
                    // Even rows take the default back colour and odd rows the alternating one. Row
                    // 3, for example, gets the alternating style's colour. This matches the
                    // designer's alternating row style.
                    rxCell.Style.BackColor = txCell.Style.BackColor = row.Index % 2 == 0 ?
                    dataGridViewTalkgroup.DefaultCellStyle.BackColor : dataGridViewTalkgroup.AlternatingRowsDefaultCellStyle.BackColor;
                    rxCell.ReadOnly = txCell.ReadOnly = false;
                }
                else
                {
                    rxCell.setDisabledAppearance();
                    txCell.setDisabledAppearance();
                    rxCell.ReadOnly = txCell.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Failsoft frequencies are stored as hertz in a double and shown in MHz with six decimals.
        /// For example, 851012500 is shown as 851.012500. CellParsing does the reverse conversion.
        /// </summary>
        private void dataGridViewTalkgroup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == DataGridViewTextBoxColumnFailSoftRxFreq.Index ||
                e.ColumnIndex == DataGridViewTextBoxColumnFailSoftTxFreq.Index)
            {
                if (e.Value != null)
                {
                    e.Value = ((((double)e.Value) / 1000000.0)).ToString("F6");
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Once an edit ends, the row error, the red back colour, the error padding and the valid
        /// flag are all reset. The next validation pass sets them again if needed.
        /// </summary>
        private void dataGridViewTalkgroup_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGridViewTalkgroup.Rows[e.RowIndex].ErrorText = string.Empty;
            DataGridViewCell cell = this.dataGridViewTalkgroup[e.ColumnIndex, e.RowIndex];
            cell.Style.BackColor = cell.RowIndex % 2 == 0 ? dataGridViewTalkgroup.DefaultCellStyle.BackColor : dataGridViewTalkgroup.AlternatingRowsDefaultCellStyle.BackColor;
            valid = true;
            ClearCellErrorPadding(cell);
        }

        /// <summary>
        /// A row that validated with no error text has its pending edit committed.
        /// </summary>
        private void dataGridViewTalkgroup_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (String.IsNullOrEmpty(dataGridViewTalkgroup.Rows[e.RowIndex].ErrorText))
            { dataGridViewTalkgroup.EndEdit(); }
        }

        /// <summary>
        /// Rebuilds the Key column's choices. The first entry is "None" with id -1, followed by
        /// each encryption key the DB manager returns. If the lookup throws, the list keeps only
        /// the "None" entry.
        /// </summary>
        private void bindingSourceEncryptionKey_ListChanged(object sender, ListChangedEventArgs e)
        {
            List<KeyData> myKeyDataList = new List<KeyData>();
            myKeyDataList.Add(new KeyData { id = -1, tag = "None" });
            try
            {
                List<ltyEncryptionKey> keyInCurrentPersonality = myDBManager.GetListOfObjects<ltyEncryptionKey>(E_Object_t.E_EncryptionKey, string.Empty);
                {
                    foreach (ltyEncryptionKey key in keyInCurrentPersonality)
                    { myKeyDataList.Add(new KeyData { id = key.GetId(), tag = key.GetTag() }); }
                }
            }
            catch { }
            // The DisplayMember and ValueMember are set before the DataSource, so the combo binds
            // to tag and id as soon as the list is assigned.
            DataGridViewTextBoxColumnKeyIdName.DisplayMember = "tag";
            DataGridViewTextBoxColumnKeyIdName.ValueMember = "id";
            DataGridViewTextBoxColumnKeyIdName.DataSource = myKeyDataList;
        }

        private void bindingSourceTalkgroup_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Position is -1 when the filtered view is empty. GetCurrentTalkgroup would throw
            // then, so nothing is done.
            if (bindingSourceTalkgroup.Position >= 0)
            {
                ltyTalkgroup talkgroup = GetCurrentTalkgroup();
                if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    // For an edited or deleted item, the Key cell of the current grid row is
                    // locked unless the talkgroup is secure, and its DisplayMember is switched to
                    // match.
                    dataGridViewTalkgroup[DataGridViewTextBoxColumnKeyIdName.Index, this.dataGridViewTalkgroup.CurrentRow.Index].ReadOnly =
                        !talkgroup.isTalkgroupSecure();
                    if (!talkgroup.isTalkgroupSecure())
                    {
                        DataGridViewComboBoxCell cell = this.dataGridViewTalkgroup[DataGridViewTextBoxColumnKeyIdName.Index, this.dataGridViewTalkgroup.CurrentRow.Index] as DataGridViewComboBoxCell;
                        cell.DisplayMember = "none";
                    }
                    else
                    {
                        DataGridViewComboBoxCell cell = this.dataGridViewTalkgroup[DataGridViewTextBoxColumnKeyIdName.Index, this.dataGridViewTalkgroup.CurrentRow.Index] as DataGridViewComboBoxCell;
                        cell.DisplayMember = "tag";
                    }
                }
                else if (e.ListChangedType == ListChangedType.Reset)
                {
                    // After a reset, every row's Key cell is set from the text in its Secure cell.
                    // The text "Clear" selects "none", and any other text selects "tag".
                    foreach (DataGridViewRow row in dataGridViewTalkgroup.Rows)
                    {
                        DataGridViewComboBoxCell cell = this.dataGridViewTalkgroup[DataGridViewTextBoxColumnKeyIdName.Index, row.Index] as DataGridViewComboBoxCell;
                        DataGridViewComboBoxCell cellSecure = this.dataGridViewTalkgroup[DataGridViewTextBoxColumnSecure.Index, row.Index] as DataGridViewComboBoxCell;
                        if (cellSecure.Value.ToString() == "Clear")
                        {
                            if (cell.DisplayMember != "none")
                            { cell.DisplayMember = "none"; }
                        }
                        else
                        {
                            if (cell.DisplayMember != "tag")
                            { cell.DisplayMember = "tag"; }
                        }
                    }
                }

                // Builds the key list here if the encryption key event has not yet supplied one.
                // Keys are read by index, one per counted encryption key object, after the -1
                // "None" entry.
                if (DataGridViewTextBoxColumnKeyIdName.DataSource == null)
                {
                    List<KeyData> myKeyDataList = new List<KeyData>();
                    myKeyDataList.Add(new KeyData { id = -1, tag = "None" });
                    for (int i = 0; i < myDBManager.GetObjectCount(E_Object_t.E_EncryptionKey); i++)
                    {
                        ltyObject currentObject = myDBManager.GetObjectFromDataTableViaIndex(E_Object_t.E_EncryptionKey, i);
                        ltyEncryptionKey myEncryptionKey = new ltyEncryptionKey((RadioDBCEDataSet.TableEncryptionKeyRow)currentObject.DataRow);
                        myKeyDataList.Add(new KeyData { id = myEncryptionKey.GetId(), tag = myEncryptionKey.GetTag() });
                    }
                    DataGridViewTextBoxColumnKeyIdName.DisplayMember = "tag";
                    DataGridViewTextBoxColumnKeyIdName.ValueMember = "id";
                    DataGridViewTextBoxColumnKeyIdName.DataSource = myKeyDataList;
                }
            }
        }

        private void myDBManager_safekeyEvent(object sender, SafekeyEventArgs e)
        {
        }

        /// <summary>
        /// Sets the owner filter, then goes row by row to apply the license allow list, read-only
        /// locks and disabled styling. Any exception is shown in a message box rather than thrown.
        /// </summary>
        public override void RefreshAllControls()
        {
            try
            {
                string trunkingTgBit = myDBManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.bIsAnnouncementTGColumn.ToString();
                string trunkingTgOwnerId = myDBManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();

                // For a network parent this is the current network row's Id, or -1 when there is
                // none. For any other parent it is the current personality id. With -1 the
                // existing filter is left in place.
                int index = (myParentObjectType == E_Object_t.E_Network) ? (myDBManager.GetCurrentNetworkRow() == null ? -1 : myDBManager.GetCurrentNetworkRow().Id) : myDBManager.GetCurrentPersonalityViaId();
                if (index != -1)
                {
                    // Both parent kinds build the same filter. It keeps rows whose announcement
                    // flag is false and whose owner id equals index. With index 7, for example,
                    // the owner clause ends in = '7'.
                    if (myParentObjectType == E_Object_t.E_Personality)
                        bindingSourceTalkgroup.Filter = trunkingTgBit + "= 'false' AND " + trunkingTgOwnerId + " = '" + index.ToString() + "'";
                    else if (myParentObjectType == E_Object_t.E_Network)
                        bindingSourceTalkgroup.Filter = trunkingTgBit + "= 'false' AND " + trunkingTgOwnerId + " = '" + index.ToString() + "'";
                }

                if (ltyGlobalConfig.gcAppState.IsOpen() && bindingSourceTalkgroup.Position != -1)
                {
                    // The debug link label shows the active filter text.
                    this.linkLabelRefresh.Text = bindingSourceTalkgroup.Filter;
                    ltyObject channel;
                    var currentPers = myDBManager.GetCurrentPersonality();  // Guarantees we are verifying Talkgroups against current Personality.
                    // With no current personality there is nothing to check licenses against, so
                    // the filter set above stays and rows are not restyled.
                    if (currentPers == null || currentPers.DataRow == null)
                        return;
                    var parentNetwork = myDBManager.GetNetworkViaKey(currentPers.GetNetworkId());

                    List<ltyRange<int>> allowList = null;
                    // allowList stays null when no daughter-key license applies. In that case no
                    // row is locked for license reasons.
                    if (myDBManager.myPolicyManager.isDaughterKeyLicenseInEffect(parentNetwork.GetTrunkingWACNId(), parentNetwork.GetTrunkingSystemId()) == true)
                    { allowList = myDBManager.myPolicyManager.GetListOfLicensedTalkgroups(parentNetwork); }

                    dataGridViewTalkgroup.Update();

                    var count = this.dataGridViewTalkgroup.RowCount;
                    // Binding source position i is used as grid row i, so this relies on the grid
                    // listing the filtered rows in binding source order. An empty grid skips the
                    // loop.
                    for (int i = 0; i < this.bindingSourceTalkgroup.Count && count > 0; i++)
                    {
                        channel = myDBManager.GetObjectFromBindingSourceViaIndex(this.bindingSourceTalkgroup, i);

                        if (channel != null)
                        {
                            m_CurrentTalkgroup = new ltyTalkgroup((RadioDBCEDataSet.TableTrunkingTalkgroupRow)channel.DataRow);

                            bool rowReadOnly = false;
                            if (allowList != null)
                            {
                                // Under a license, a row is locked unless its ID lies in one of
                                // the allowed ranges. For example, with ranges 1-100 and 200-300,
                                // ID 250 stays editable and ID 150 is locked.
                                rowReadOnly = true;
                                foreach (ltyRange<int> range in allowList)
                                {
                                    if (range.contains(m_CurrentTalkgroup.GetTalkgroupId()))
                                    {
                                        rowReadOnly = false;
                                        break;
                                    }
                                }
                            }

                            // A read-only grid locks every row, whatever the license says.
                            if (this.dataGridViewTalkgroup.ReadOnly == true)
                                rowReadOnly = true;

                            try
                            {
                                // Styling is redone only when the lock state flips. Rows locked
                                // here get Tag true, so only those rows have their colours
                                // restored when they are unlocked.
                                if (this.dataGridViewTalkgroup.Rows[i].ReadOnly != rowReadOnly)
                                {
                                    this.dataGridViewTalkgroup.Rows[i].ReadOnly = rowReadOnly;
                                    if (rowReadOnly)
                                    {
                                        this.dataGridViewTalkgroup.Rows[i].Tag = true;
                                        foreach (var col in this.dataGridViewTalkgroup.Columns)
                                            this.dataGridViewTalkgroup[((DataGridViewColumn)col).Index, i].setDisabledAppearance();
                                    }
                                    else if ((this.dataGridViewTalkgroup.Rows[i].Tag is bool) == true)
                                    {
                                        this.dataGridViewTalkgroup.Rows[i].Tag = null;
                                        foreach (var col in this.dataGridViewTalkgroup.Columns)
                                        {
                                            this.dataGridViewTalkgroup[((DataGridViewColumn)col).Index, i].Style.ForeColor = SystemColors.WindowText;
                                            // Restores the alternating colours, using the same
                                            // even/odd rule as updateFailsoftStateForRow.
                                            this.dataGridViewTalkgroup[((DataGridViewColumn)col).Index, i].Style.BackColor =
                                            i % 2 == 0 ? dataGridViewTalkgroup.DefaultCellStyle.BackColor : dataGridViewTalkgroup.AlternatingRowsDefaultCellStyle.BackColor;
                                        }
                                    }
                                    updateFailsoftStateForRow(this.dataGridViewTalkgroup.Rows[i]);
                                }
                            }
                            catch (InvalidOperationException) { }
                            catch (NullReferenceException) { }

                            // The TG-Id cell follows the row lock. The Key cell is locked for
                            // clear talkgroups. Nothing in this loop unlocks a Key cell.
                            this.dataGridViewTalkgroup[DataGridViewTextBoxColumnTalkgroupId.Index, i].ReadOnly = rowReadOnly;
                            if (!m_CurrentTalkgroup.isTalkgroupSecure())
                            { this.dataGridViewTalkgroup[DataGridViewTextBoxColumnKeyIdName.Index, i].ReadOnly = true; }

                            // The system id cell is always locked and given the disabled
                            // appearance, whatever the row's state.
                            this.dataGridViewTalkgroup[DataGridViewTextBoxColumnSystemId.Index, i].ReadOnly = true;
                            this.dataGridViewTalkgroup[DataGridViewTextBoxColumnSystemId.Index, i].setDisabledAppearance();
                            // Runs after the locks above so that editable rows get the correct
                            // failsoft cell state.
                            updateFailsoftStateForRow(this.dataGridViewTalkgroup.Rows[i]);
                        }
                    }
                }
            }
            catch (Exception arg) { MessageBox.Show(arg.ToString()); }
        }

        /// <summary>
        /// A network parent hides the failsoft, system id, Secure and Color columns. For a
        /// personality, the column visibility set by the designer stays unchanged.
        /// </summary>
        public void AlignControls()
        {
            if (myParentObjectType == E_Object_t.E_Network)
            {
                DataGridViewTextBoxColumnFailSoftRxFreq.Visible = false;
                DataGridViewTextBoxColumnFailSoftTxFreq.Visible = false;
                DataGridViewTextBoxColumnSystemId.Visible = false;
                DataGridViewCheckBoxColumnFailSoft.Visible = false;
                DataGridViewTextBoxColumnSecure.Visible = false;
                DataGridViewTextBoxColumnTextColor.Visible = false;
            }
        }

        void bindingSourceTalkgroup_CurrentItemChanged(object sender, EventArgs e)
        {
            // BeginInvoke needs a window handle, hence the check. Queuing the call lets the
            // binding change finish before the grid is restyled.
            if (this.IsHandleCreated)
            { this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.RefreshAllControls)); }
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            // Both checks must pass, so a cell still in error blocks adding a row.
            if (!Validate())
                return;
            bool rc = IsValid();
            if (!rc)
                return;

            // Moves focus off the grid and ends the binding source edit, so pending cell changes
            // reach the table before the counts below are taken.
            postChanges(true);

            int totalObjectCount = myDBManager.GetRawObjectCount(E_Object_t.E_Talkgroup);
            int convCount = myDBManager.GetObjectCount(E_Object_t.E_Channel);

            // The count is taken from the filtered view, so this caps the talkgroups of the
            // current owner at 256.
            if (bindingSourceTalkgroup.Count >= 256)
            {
                string msgString = "Sorry - The total number of Talkgroups in a Personality cannot exceed " + 256.ToString();
                MessageBox.Show(msgString, "Please Note...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Raw talkgroup rows plus conventional channels must stay below 2608. For example,
            // 2600 plus 7 is 2607 and a row is added, while 2600 plus 8 is refused.
            if ((totalObjectCount + convCount) < 2608)
            {
                // A new talkgroup starts at ID 1. Under a license it starts at the minimum of the
                // first licensed range, so the new row passes the license check.
                int minTalkgroupId = 1;
                switch (myParentObjectType)
                {
                    case E_Object_t.E_Personality:
                        var currentPers = myDBManager.GetCurrentPersonality();  // Guarantees we are verifying Talkgroups against current Personality.
                        var parentNetwork = myDBManager.GetNetworkViaKey(currentPers.GetNetworkId());
                        if (myDBManager.myPolicyManager.isDaughterKeyLicenseInEffect(parentNetwork.GetTrunkingWACNId(), parentNetwork.GetTrunkingSystemId()) == true)
                        {
                            var tgAllowList = myDBManager.myPolicyManager.GetListOfLicensedTalkgroups(parentNetwork);
                            if (tgAllowList != null)
                            { minTalkgroupId = tgAllowList[0].min; }
                        }

                        myDBManager.AddDefaultTalkgroup(myDBManager.GetCurrentPersonalityViaId(), false, minTalkgroupId);
                        break;
                    case E_Object_t.E_Network:
                        myDBManager.AddDefaultTalkgroup(myDBManager.GetCurrentNetworkViaId(), false);
                        break;
                    default:
                        throw new Exception("Unable to Add a talkgroup with parent object of type - " + myParentObjectType.ToString());
                }
                // Selects the new row, which is assumed to come last in the view.
                bindingSourceTalkgroup.MoveLast();
            }
            else
            {
                string msgString = "Sorry - The total number of Conventional Channels \r\n" +
                    "  and Trunking Talkgroups cannot exceed " + 2608.ToString();
                MessageBox.Show(msgString, "Please Note...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns false while validation has failed or while the current cell or row carries error
        /// text. Otherwise it commits pending edits. When the form is visible it then tries to move
        /// focus to the hidden link label, and if the grid's validation blocks that move, rc
        /// becomes false.
        /// </summary>
        public override bool IsValid()
        {
            bool rc = true;
            Validate();
            if (!valid)
            { return false; }
            if (dataGridViewTalkgroup.CurrentCell != null && (!String.IsNullOrEmpty(dataGridViewTalkgroup.CurrentCell.ErrorText) ||
            !String.IsNullOrEmpty(dataGridViewTalkgroup.CurrentRow.ErrorText)))
            { return false; }
            dataGridViewTalkgroup.EndEdit();
            bindingSourceTalkgroup.EndEdit();
            // With no talkgroups in the dataset there is nothing to post, so the result is true.
            if (myDBManager.GetTalkgroupCount() == 0)
                return rc;
            if (this.Visible)
            {
                this.linkLabelPosting.Text = "";
                this.linkLabelPosting.Visible = true;
                this.linkLabelPosting.Focus();
                // Focused is true only if the focus move went through, meaning the grid let focus
                // leave.
                rc = this.linkLabelPosting.Focused;
                this.linkLabelPosting.Visible = false;
            }
            return rc;
        }

        /// <summary>
        /// Makes the link label visible just long enough to take focus, which forces the grid to
        /// validate and leave edit mode. EndEdit then writes the current item into its DataRow.
        /// </summary>
        private void postChanges(bool forceFocusChange)
        {
            if (forceFocusChange)
            {
                this.linkLabelPosting.Visible = true;
                this.linkLabelPosting.Focus();
                this.linkLabelPosting.Visible = false;
            }
            this.bindingSourceTalkgroup.EndEdit();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            string msgString = String.Empty;

            // At least one talkgroup must remain in the filtered view. The message names both
            // object kinds using the DB manager's table nicknames.
            if (bindingSourceTalkgroup.Count <= 1)
            {
                msgString = "This talkgroup cannot be deleted. A " + myDBManager.GetTableNickNameViaObjectType(myParentObjectType) +
                " must contain at least one " + myDBManager.GetTableNickNameViaObjectType(ObjType) + ".";
                MessageBox.Show(msgString, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Verify Talkgroup is using valid ID for number of licenses allowed.
            var currentPers = myDBManager.GetCurrentPersonality();  // Guarantees we are verifying Talkgroups against current Personality.
            var parentNetwork = myDBManager.GetNetworkViaKey(currentPers.GetNetworkId());
            // Under a license, a talkgroup whose ID is not allowed is left in place with no
            // message.
            if (myDBManager.myPolicyManager.isDaughterKeyLicenseInEffect(parentNetwork.GetTrunkingWACNId(), parentNetwork.GetTrunkingSystemId()) == true)
            {
                var curTalkgroup = GetCurrentTalkgroupRow();
                if (myDBManager.myPolicyManager.isTalkgroupAllowed(parentNetwork, curTalkgroup.TalkgroupId) == false)
                { return; }
            }

            // The delete is bracketed by SuspendRefresh and ResumeRefresh.
            SuspendRefresh();

            // The row is read before the delete, because the current item changes once the row is
            // removed.
            var currentTalkgroup = GetCurrentTalkgroupRow();        // save off index we will delete.
            myDBManager.DeleteObject(currentTalkgroup.Id);

            ResumeRefresh();
        }

        /// <summary>
        /// Returns the DataRow behind the binding source's current item. Any failure, such as an
        /// empty view where Current is null and .Row throws, is rethrown as a new Exception. That
        /// exception carries the method name and the original stack trace as text, and has no inner
        /// exception.
        /// </summary>
        private RadioDBCEDataSet.TableTrunkingTalkgroupRow GetCurrentTalkgroupRow()
        {
            RadioDBCEDataSet.TableTrunkingTalkgroupRow dr = null;
            try
            {
                DataRowView view = (DataRowView)bindingSourceTalkgroup.Current;
                dr = (RadioDBCEDataSet.TableTrunkingTalkgroupRow)view.Row;
            }
            catch (Exception e)
            {
                throw new Exception("LtyPcP encountered an exception in :" + MethodBase.GetCurrentMethod() + Environment.NewLine +
                "Current Talkgroup is Null" + Environment.NewLine + e.StackTrace);
            }
            return dr;
        }

        private ltyTalkgroup GetCurrentTalkgroup()
        {
            // get current talkgroup data Row
            RadioDBCEDataSet.TableTrunkingTalkgroupRow dr = this.GetCurrentTalkgroupRow();
            // Throws the same way as GetCurrentTalkgroupRow when there is no current row.
            return new ltyTalkgroup(dr);
        }

        private void SetCellErrorPadding(DataGridViewCell currentCell)
        {
            // The cell's Tag marks it as being in error. The first call saves the original padding
            // in Tag and adds 18 right padding. Later calls leave the saved value untouched.
            if (currentCell.Tag == null)
            {
                currentCell.Tag = currentCell.Style.Padding;
                currentCell.Style.Padding = new Padding(0, 0, 18, 0);
                cellInError = new Point(currentCell.ColumnIndex, currentCell.RowIndex);
            }
            // The designer normally creates this tooltip. One is made here only if the field is
            // null.
            if (errorTooltip == null)
            {
                this.errorTooltip = new ToolTip();
                this.errorTooltip.InitialDelay = 0;
                this.errorTooltip.ReshowDelay = 0;
                this.errorTooltip.Active = false;
            }
        }

        private void ClearCellErrorPadding(DataGridViewCell currentCell)
        {
            // Acts only on cells marked by SetCellErrorPadding. It sets the padding to zero and
            // clears the marker, so the cell can be marked again.
            if (currentCell.Tag is Padding)
            {
                currentCell.Tag = null;
                currentCell.Style.Padding = new Padding(0);
            }
        }

        /// <summary>
        /// Debug link that reruns the refresh by hand.
        /// </summary>
        private void linkLabelFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { RefreshAllControls(); }

        /// <summary>
        /// Setting Handled drops the key. The name column accepts only tag characters, and the ID
        /// column accepts only decimal or hex digits according to the radix. Other columns accept
        /// every key.
        /// </summary>
        private void mtTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGridViewTalkgroup.CurrentCell.ColumnIndex == DataGridViewTextBoxColumnTalkgroupName.Index)
            { e.Handled = ltyUtils.IsValidCharForTag(e) == false; }
            else if (dataGridViewTalkgroup.CurrentCell.ColumnIndex == DataGridViewTextBoxColumnTalkgroupId.Index)
            {
                if (TALKGROUP_ID_RADIX == E_RADIX_T.E_RADIX_DECIMAL)
                { e.Handled = ltyUtils.IsValidCharForDecimal(e) == false; }
                else if (TALKGROUP_ID_RADIX == E_RADIX_T.E_RADIX_HEXADECIMAL)
                { e.Handled = ltyUtils.IsValidCharForHexaDecimal(e) == false; }
            }
        }

        /// <summary>
        /// Runs as soon as a Secure choice is committed, before the value reaches the row. The
        /// clear option locks the Key cell and shows it through "none". Any other option unlocks it
        /// and shows the key tag.
        /// </summary>
        private void myCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox myCB = (ComboBox)sender;
            RadioDBCEDataSet.TableTrunkingTalkgroupRow dr = this.GetCurrentTalkgroupRow();
            ltyTalkgroup currentTalkgroup = new ltyTalkgroup(dr);
            if (myCB.Text == ltyChannel.E_SecureSwitch_t.clear.toDisplayString())
            {
                DataGridViewComboBoxCell cell = this.dataGridViewTalkgroup[DataGridViewTextBoxColumnKeyIdName.Index, this.dataGridViewTalkgroup.CurrentRow.Index] as DataGridViewComboBoxCell;
                if (cell.DisplayMember != "none")
                { cell.DisplayMember = "none"; }
                if (cell.ReadOnly == false)
                { cell.ReadOnly = true; }
            }
            else
            {
                DataGridViewComboBoxCell cell = this.dataGridViewTalkgroup[DataGridViewTextBoxColumnKeyIdName.Index, this.dataGridViewTalkgroup.CurrentRow.Index] as DataGridViewComboBoxCell;
                if (cell.DisplayMember != "tag")
                { cell.DisplayMember = "tag"; }
                if (cell.ReadOnly == true)
                { cell.ReadOnly = false; }
            }
        }

        private void dataGridViewTalkgroup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Read-only cells are set through code in several places, so any edit that starts on
            // one is cancelled here.
            if (this.dataGridViewTalkgroup[e.ColumnIndex, e.RowIndex].ReadOnly == true)  // If the RO property was set on the input cell - leave.
            {
                e.Cancel = true;
                return;
            }
            m_iActiveCellCol = e.ColumnIndex;

        }

        /// <summary>
        /// Because a handler is attached, the grid does not show its own error dialog. Only a fixed
        /// message is logged, with no detail from the event.
        /// </summary>
        private void dataGridViewTalkgroup_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            myLtyLogger.logMessage("DataGridView Error in FormTalkgroup");
        }

        private void dataGridViewTalkgroup_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Checks are made only for a dirty current cell. An unchanged cell passes, and this
            // resets valid to true at the end of the method.
            DataGridViewCell currentCell = dataGridViewTalkgroup.CurrentCell;
            if (dataGridViewTalkgroup.IsCurrentCellDirty)
            {
                RadioDBCEDataSet.TableTrunkingTalkgroupRow dr = this.GetCurrentTalkgroupRow();              // get current talkgroup data Row
                ltyTalkgroup currentTalkgroup = new ltyTalkgroup(dr);                                       // instance the object.
                if (currentCell.ColumnIndex == DataGridViewTextBoxColumnTalkgroupName.Index)                // Validate Name Field
                {
                    var userData = e.FormattedValue.ToString();
                    // A blank name is refused. The row gets error text and padding, and the cancel
                    // keeps focus in the cell.
                    if (userData == string.Empty)
                    {
                        MessageBox.Show("Talkgroup Name may not be blank!", "Invalid Talkgroup Name !",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dataGridViewTalkgroup.Rows[e.RowIndex].ErrorText = "Invalid Talkgroup Name";
                        SetCellErrorPadding(currentCell);
                        e.Cancel = true;
                    }
                    else
                    {
                        int idColIndex = e.ColumnIndex == 0 ? (e.ColumnIndex + 2) : (e.ColumnIndex - 1);
                        DataGridViewCell associatedIdCell = this.dataGridViewTalkgroup[idColIndex, e.RowIndex];
                        dataGridViewTalkgroup.Rows[e.RowIndex].ErrorText = string.Empty;
                        ClearCellErrorPadding(currentCell);
                    }
                }
                else if (currentCell.ColumnIndex == DataGridViewTextBoxColumnTalkgroupId.Index)
                {
                    var userData = e.FormattedValue.ToString();
                    bool isEmpty = userData.Length == 0;
                    int tgid = -1;

                    // AllowHexSpecifier takes bare hex digits only. For example, "1A" gives 26,
                    // but a "0x" prefix is not accepted. An empty cell, or text that does not
                    // parse, leaves tgid at -1, and the range test rejects it.
                    if (!isEmpty && !(TALKGROUP_ID_RADIX == E_RADIX_T.E_RADIX_DECIMAL ? Int32.TryParse(userData, out tgid) : Int32.TryParse(userData, System.Globalization.NumberStyles.AllowHexSpecifier, null, out tgid)))
                        tgid = -1;

                    // Out of range or empty IDs turn the cell red and cancel. The message box
                    // appears only if the previous pass succeeded, so a repeated failure on the
                    // same cell does not show it again.
                    if (isEmpty || Liberty.ltyClasses.ltyTalkgroup.talkgroupIdRange.contains(tgid) == false)
                    {
                        currentCell.Style.BackColor = Color.Red;
                        dataGridViewTalkgroup.Rows[e.RowIndex].ErrorText = "Invalid Talkgroup ID";
                        SetCellErrorPadding(currentCell);
                        e.Cancel = true;
                        if (valid)
                        {
                            // The range is always written in hexadecimal in this message, whatever
                            // the radix.
                            string buildErrorMsg = String.Format("Invalid Talkgroup ID.  Valid Range is {0}-{1}.",
                                Liberty.ltyClasses.ltyTalkgroup.talkgroupIdRange.min.ToString("X"), Liberty.ltyClasses.ltyTalkgroup.talkgroupIdRange.max.ToString("X"));
                            MessageBox.Show(buildErrorMsg, "Invalid Talkgroup ID !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else // Verify against License
                    {
                        // Verify Talkgroup is using valid ID for number of licenses allowed.
                        var currentPers = myDBManager.GetCurrentPersonality();  // Guarantees we are verifying Talkgroups against current Personality.
                        var parentNetwork = myDBManager.GetNetworkViaKey(currentPers.GetNetworkId());
                        // An ID that is in range can still be refused when the network's
                        // daughter-key license does not allow it.
                        if (myDBManager.myPolicyManager.isDaughterKeyLicenseInEffect(parentNetwork.GetTrunkingWACNId(), parentNetwork.GetTrunkingSystemId()) == true &&
                            myDBManager.myPolicyManager.isTalkgroupAllowed(parentNetwork, tgid) == false)
                        {
                            currentCell.Style.BackColor = Color.Red;
                            MessageBox.Show("Invalid Talkgroup ID. License does not allow for this value.", "Invalid Talkgroup ID !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGridViewTalkgroup.Rows[e.RowIndex].ErrorText = "License does not allow this Talkgroup ID.";
                            SetCellErrorPadding(currentCell);
                            e.Cancel = true;
                        }
                        else
                        {
                            // An accepted ID gets its parity back colour again, and the row error
                            // is cleared.
                            currentCell.Style.BackColor = currentCell.RowIndex % 2 == 0 ? dataGridViewTalkgroup.DefaultCellStyle.BackColor : dataGridViewTalkgroup.AlternatingRowsDefaultCellStyle.BackColor;
                            dataGridViewTalkgroup.Rows[e.RowIndex].ErrorText = string.Empty;
                            ClearCellErrorPadding(currentCell);
                        }
                    }
                }
                else if (currentCell.ColumnIndex == this.DataGridViewTextBoxColumnFailSoftRxFreq.Index)
                {
                    // Failsoft frequencies are checked by ltyFreq for the receive or transmit
                    // side. The message box is always shown on failure.
                    ltyFreq rxFS = new ltyFreq(e.FormattedValue.ToString(), ltyFreq.E_FreqChan_t.E_RxFreq);
                    e.Cancel = !validateFrequency(currentCell, rxFS, true);
                }
                else if (currentCell.ColumnIndex == this.DataGridViewTextBoxColumnFailSoftTxFreq.Index)
                {
                    ltyFreq txFS = new ltyFreq(e.FormattedValue.ToString(), ltyFreq.E_FreqChan_t.E_TxFreq);
                    e.Cancel = !validateFrequency(currentCell, txFS, true);
                }
            }
            // Every pass records its outcome here, so IsValid and the next ID failure see the
            // latest result.
            valid = !e.Cancel;
            if (valid)
            {
                currentCell.ErrorText = string.Empty;
                ClearCellErrorPadding(currentCell);
            }
        }

        /// <summary>
        /// Validates an RX or TX frequency, sets cell to red if invalid.
        /// </summary>
        /// <param name="cell">DataGridCell in which to validate</param>
        /// <param name="ltyFreq">A Frequency object</param>
        /// <param name="showMessageBox">if true, show an error message on row changes</param>
        /// <returns>validity of frequency</returns>
        private bool validateFrequency(DataGridViewCell cell, ltyFreq ltyFreq, bool showMessageBox)
        {
            // A failure turns the cell red, puts ltyFreq's valid-range text on the row, and adds
            // error padding. A success restores the parity colour and clears both.
            bool rc = ltyFreq.IsValid();
            if (!rc)
            {
                cell.Style.BackColor = Color.Red;
                if (showMessageBox)
                { MessageBox.Show(ltyFreq.GetValidFreqMessage(), "Invalid Failsoft Frequency", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                cell.OwningRow.ErrorText = ltyFreq.GetValidFreqMessage();
                SetCellErrorPadding(cell);
            }
            else
            {
                cell.Style.BackColor = cell.RowIndex % 2 == 0 ? cell.DataGridView.DefaultCellStyle.BackColor : cell.DataGridView.AlternatingRowsDefaultCellStyle.BackColor;
                cell.OwningRow.ErrorText = string.Empty;
                ClearCellErrorPadding(cell);
            }
            return rc;
        }

        /// <summary>
        /// The grid reuses its editing controls, so each handler is removed before it is added.
        /// This keeps one subscription per control however often editing starts.
        /// </summary>
        private void dataGridViewTalkgroup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell currentCell = dataGridViewTalkgroup.CurrentCell;
            m_iActiveCellCol = currentCell.ColumnIndex;

            if (currentCell is DataGridViewComboBoxCell)
            {
                // A one-shot click handler is queued for combo cells. It opens the drop-down list
                // on the next click.
                dataGridViewTalkgroup.CellClick -= new DataGridViewCellEventHandler(dataGridViewTalkgroup_CellClick);
                dataGridViewTalkgroup.CellClick += new DataGridViewCellEventHandler(dataGridViewTalkgroup_CellClick);
            }

            // Only the Secure column's combo reacts to commits. They set the Key cell's lock and
            // display right away.
            if (currentCell.ColumnIndex == DataGridViewTextBoxColumnSecure.Index)
            {
                ComboBox comboBox = (ComboBox)e.Control;
                myLtyLogger.logMessage(MethodBase.GetCurrentMethod() + "-" + currentCell.ToString());
                comboBox.SelectionChangeCommitted -= new EventHandler(myCB_SelectionChangeCommitted);
                comboBox.SelectionChangeCommitted += new EventHandler(myCB_SelectionChangeCommitted);
            }
            TextBox textBox = e.Control as TextBox;
            if (textBox != null)
            {
                textBox.KeyPress -= new KeyPressEventHandler(mtTextBox_KeyPress);
                textBox.KeyPress += new KeyPressEventHandler(mtTextBox_KeyPress);
            }

        }

        private void dataGridViewTalkgroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Removes itself first, so it runs only once for each time it is attached.
            dataGridViewTalkgroup.CellClick -= new DataGridViewCellEventHandler(dataGridViewTalkgroup_CellClick);
            // do we have an active combo-box?
            if (dataGridViewTalkgroup.EditingControl as DataGridViewComboBoxEditingControl != null)
            { (dataGridViewTalkgroup.EditingControl as DataGridViewComboBoxEditingControl).DroppedDown = true; }
        }

        /// <summary>
        /// A click on a row header ends the edit. Combo columns switch the whole grid to
        /// EditOnEnter so a single click opens the editor. Checkbox clicks begin the edit at once.
        /// Other columns need a keystroke or F2. The mode stays as set until the next click changes
        /// it.
        /// </summary>
        private void dataGridViewTalkgroup_CellClick2(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1)
            {
                dataGridViewTalkgroup.EndEdit();
                return;
            }
            if (dataGridViewTalkgroup.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            { dataGridViewTalkgroup.EditMode = DataGridViewEditMode.EditOnEnter; }
            else if (dataGridViewTalkgroup.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            { dataGridViewTalkgroup.BeginEdit(false); }
            else
            { dataGridViewTalkgroup.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2; }
        }

        private void dataGridViewTalkgroup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            DataGridViewCell cell = dataGridViewTalkgroup.CurrentCell;

            if (cell.ColumnIndex == DataGridViewTextBoxColumnTalkgroupId.Index)
            {
                if (e != null && e.Value != null && e.DesiredType.Equals(typeof(int)))
                {
                    try
                    {
                        // The ID text is read as base 16 whatever the radix. For example, "1A"
                        // gives 26. If the conversion throws, ParsingApplied stays false and the
                        // grid falls back to its own parsing.
                        int iVal = Convert.ToInt32(e.Value.ToString(), 16);
                        e.Value = iVal;
                        e.ParsingApplied = true;
                    }
                    catch { }
                }
            }
            else if (cell.ColumnIndex == DataGridViewTextBoxColumnFailSoftRxFreq.Index ||
                cell.ColumnIndex == DataGridViewTextBoxColumnFailSoftTxFreq.Index)
            {
                ltyFreq.E_FreqChan_t freqChan = (cell.ColumnIndex == DataGridViewTextBoxColumnFailSoftRxFreq.Index) ?
                ltyFreq.E_FreqChan_t.E_RxFreq : ltyFreq.E_FreqChan_t.E_TxFreq;
                // The typed frequency text is turned back into whole hertz through ltyFreq, which
                // reverses the MHz display of CellFormatting.
                ltyFreq fs = new ltyFreq(e.Value.ToString(), freqChan);
                e.Value = fs.GetAsIntHz();
                e.ParsingApplied = true;
            }
        }

        /// <summary>
        /// Removing the filter shows every row in the table, including those of other owners and
        /// announcement talkgroups. The owner filter comes back at the next RefreshAllControls.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { bindingSourceTalkgroup.Filter = ""; }
    }
}
