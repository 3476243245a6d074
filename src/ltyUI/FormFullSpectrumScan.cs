/*
 * Edits the full spectrum scan frequency ranges of the current network in a grid bound to the
 * shared data set, plus the network's scan mode and interrupt timeout. The constructor binds the
 * grid to the data manager's binding source for the given object type and subscribes to its own
 * and the network binding source's current item changes; both, like form activation, end in
 * RefreshAllControls. RefreshAllControls filters the rows to the current network, reloads the
 * radio buttons and timer, and caches the current range item. Frequencies are stored as integer Hz
 * and shown in MHz; edits are validated, rounded to the row's channel spacing and written back to
 * the row. Read-only state and greyed colors follow the network's range-enabled flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyTables;
using Liberty.ltyClasses.ltyObjects;
using System.Data.OleDb;
using System.Reflection;
using Liberty.ssClasses;

namespace Liberty.ltyUI
{
    public partial class FormFullSpectrumScan : ltyForm
    {
        /// <summary>
        /// Receives grid DataError reports.
        /// </summary>
        private ltyLogger myLtyLogger;
        /// <summary>
        /// The shared global data set from the DB manager, not the designer-created instance.
        /// </summary>
        private RadioDBCEDataSet dataSetForm;
        /// <summary>
        /// Column and row of the last cell marked in error; (-2, -2) means no cell has been marked
        /// yet.
        /// </summary>
        private Point cellInError = new Point(-2, -2);

        /// <summary>
        /// Range item wrapped around the current row at the last refresh; the channel spacing combo
        /// handler works on it and does nothing while it is null.
        /// </summary>
        ltyFullSpectrumScanItem m_CurrentFSSItem;

        /// <summary>
        /// These four colors are taken in the constructor before any read-only switch, so
        /// setReadonlyColors can restore the normal look.
        /// </summary>
        private System.Drawing.Color oddForeground;
        private System.Drawing.Color oddBackground;
        private System.Drawing.Color evenForeground;
        private System.Drawing.Color evenBackground;
        /// <summary>
        /// True when the network's full spectrum range list is disabled; this greys the grid even
        /// while the grid's own ReadOnly is false.
        /// </summary>
        private bool readonlyOverride;

        /// <summary>
        /// Cached current network; the radio buttons and timer write into it, and
        /// RefreshAllControls reloads it.
        /// </summary>
        private ltyNetwork m_CurrentNetwork;

        /// <summary>
        /// Wires the form to the DB manager's data and binding source for objType; ObjType is later
        /// used by add and delete.
        /// </summary>
        public FormFullSpectrumScan(ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
        {
            // Designer setup must run first so the grid styles read below exist.
            InitializeComponent();
            // Odd rows use the form's alternating color; even rows keep whatever the grid had by
            // default.
            this.oddBackground = alternatingRowColor;
            this.oddForeground = System.Drawing.SystemColors.WindowText;
            this.evenBackground = this.dataGridViewFullSpectrumScan.RowsDefaultCellStyle.BackColor;
            this.evenForeground = this.dataGridViewFullSpectrumScan.RowsDefaultCellStyle.ForeColor;

            // Any ReadOnly change, from here or outside, repaints the read-only colors.
            this.dataGridViewFullSpectrumScan.ReadOnlyChanged += new System.EventHandler(dataGridViewFullSpectrumScan_ReadOnlyChanged);
            // initialize data elements.
            myLtyLogger = objLogger;
            myDBManager = myDB;
            // Cached before any refresh so the radio button and timer handlers have a network to
            // write to.
            m_CurrentNetwork = myDBManager.GetCurrentNetwork();
            dataSetForm = myDBManager.myRadioDataSetGlobal;

            // Sets the the DataSource for the BindingSource. This is the DataSource drop down element. 
            // Some collections use something other than RadioDBCEDataSet as the data source, so this helps us define the names and data values used by the BindingSource.
            this.bindingSourceFullSpectrumScan.DataSource = this.dataSetForm;
            // ObjType must be set before SetBindingSourceViaType and the add and delete handlers
            // use it.
            ObjType = objType;

            AlignControls();

            // Sets the the DataSource for the BindingSource. This is a helper function to help us link the right BindingSource to the BindingSource control.
            myDBManager.SetBindingSourceViaType(this.bindingSourceFullSpectrumScan, objType);

            // Sets BindingSource and BindingNavigator to names stored in the Tag of the objType.
            NameControls(this.bindingNavigator, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));

            // Replaces the _XX_ placeholder in the navigator button texts with the table's
            // nickname.
            NameControls(this.bindingNavigator, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));

            // Every change of current row or its values re-runs RefreshAllControls.
            bindingSourceFullSpectrumScan.CurrentItemChanged += new EventHandler(bindingSourceFullSpectrumScan_CurrentItemChanged);

            // Binds the combo column to ChannelSpacing in code.
            this.dataGridViewFullSpectrumScan.Columns[DataGridViewComboBoxColumnChannelSpacing.Index].DataPropertyName = "ChannelSpacing";
            // The combo list is built from the table's channel spacing values, replacing the
            // designer's fixed string items; each cell shows displayValue and stores value.
            BindingSource cbChannelSpacingDS = new BindingSource();
            foreach (int channelSpacing in ltyTableFullSpectrumRange.CHANNEL_SPACING_VALUES)
                cbChannelSpacingDS.Add(new ChannelSpacing { value = channelSpacing});
            DataGridViewComboBoxColumnChannelSpacing.DataSource = cbChannelSpacingDS;
            DataGridViewComboBoxColumnChannelSpacing.DisplayMember = "displayValue";
            DataGridViewComboBoxColumnChannelSpacing.ValueMember = "value";

            // add grid event handlers
            this.dataGridViewFullSpectrumScan.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridViewFullSpectrumScan_CellFormatting);
            // CellBeginEdit and CellEndEdit attach and detach the CellValidated handler around a
            // start frequency edit.
            this.dataGridViewFullSpectrumScan.CellEndEdit += new DataGridViewCellEventHandler(dataGridViewFullSpectrumScan_CellEndEdit);
            this.dataGridViewFullSpectrumScan.CellBeginEdit += new DataGridViewCellCancelEventHandler(dataGridViewFullSpectrumScan_CellBeginEdit);

            // Switching networks must re-evaluate whether the range list is editable.
            myDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).CurrentItemChanged += new EventHandler(FormFullSpectrumScan_CurrentItemChanged);
            // Interrupt timer limited to 5 to 31 seconds; RefreshAllControls later assigns the
            // network's stored timeout, which must fall in this range or NumericUpDown throws.
            this.numericUpDownFullSpectrumScanInterruptTimer.Minimum = 5;
            this.numericUpDownFullSpectrumScanInterruptTimer.Maximum = 31;


            // Applies the initial read-only state for the network current at construction.
            updateReadOnly();

        }

        /// <summary>
        /// Arms the stop-frequency fix-up only while the start frequency column is being edited.
        /// </summary>
        private void dataGridViewFullSpectrumScan_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == DataGridViewTextBoxColumnStartFrequency.Index) // the start frequency
            {
                // Removing before adding keeps a single subscription if editing begins again
                // before CellEndEdit ran.
                this.dataGridViewFullSpectrumScan.CellValidated -= dataGridViewFullSpectrumScan_CellValidated;
                this.dataGridViewFullSpectrumScan.CellValidated += dataGridViewFullSpectrumScan_CellValidated;
            }
        }

        /// <summary>
        /// After a start frequency edit is validated, raises the stop frequency so the range is
        /// never inverted; e.g. start 451000000 Hz with stop 450000000 Hz sets stop to 451000000
        /// Hz.
        /// </summary>
        private void dataGridViewFullSpectrumScan_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            RadioDBCEDataSet.TableFullSpectrumScanRangeListRow m_CurrentFSSRow = this.GetCurrentFullSpectrumScanRow();

            if (m_CurrentFSSRow.StopFreq < m_CurrentFSSRow.StartFreq)
            {
                m_CurrentFSSRow.StopFreq = m_CurrentFSSRow.StartFreq;
            }
        }

        /// <summary>
        /// Disarms the fix-up so validating other columns does not touch the stop frequency.
        /// </summary>
        private void dataGridViewFullSpectrumScan_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridViewFullSpectrumScan.CellValidated -= dataGridViewFullSpectrumScan_CellValidated;
        }

        /// <summary>
        /// Raised by the network binding source when the current network changes.
        /// </summary>
        private void FormFullSpectrumScan_CurrentItemChanged(object sender, EventArgs e)
        {
            updateReadOnly();
        }

        /// <summary>
        /// Derives readonlyOverride from the network flag and applies it to the grid; any exception
        /// leaves the previous state unchanged.
        /// </summary>
        private void updateReadOnly()
        {
            try
            {
                ltyNetwork currentNetwork = myDBManager.GetCurrentNetwork();
                readonlyOverride = !IsFullSpectrumScanFrequencyRangeEnabled();
                this.setReadonlyColors();

                // protect us from external users also changing this value ... they should only change it via the configure dialog!.
                if (!dataGridViewFullSpectrumScan.ReadOnly )
                {
                    // Only a grid that is editable is switched here, so a read-only grid is not
                    // made editable again by this method; in that case readonlyOverride only
                    // affects the colors.
                    dataGridViewFullSpectrumScan.ReadOnly = readonlyOverride;
                }
            }
            catch
            { }
        }

        private void dataGridViewFullSpectrumScan_ReadOnlyChanged(object sender, EventArgs e)
        {
            this.setReadonlyColors();
        }

        /// <summary>
        /// Greys both row styles when either the grid or the override is read-only, otherwise
        /// restores the colors captured in the constructor.
        /// </summary>
        private void setReadonlyColors()
        {
            if (dataGridViewFullSpectrumScan.ReadOnly || readonlyOverride)
            {
                this.dataGridViewFullSpectrumScan.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                this.dataGridViewFullSpectrumScan.AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                this.dataGridViewFullSpectrumScan.RowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                this.dataGridViewFullSpectrumScan.RowsDefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
            }
            else
            {
                this.dataGridViewFullSpectrumScan.AlternatingRowsDefaultCellStyle.BackColor = this.oddBackground;
                this.dataGridViewFullSpectrumScan.AlternatingRowsDefaultCellStyle.ForeColor = this.oddForeground;
                this.dataGridViewFullSpectrumScan.RowsDefaultCellStyle.BackColor = this.evenBackground;
                this.dataGridViewFullSpectrumScan.RowsDefaultCellStyle.ForeColor = this.evenForeground;
            }
        }

        /// <summary>
        /// Reloads every control from the current network and its range rows; it returns early with
        /// nothing changed when there is no current network or network row.
        /// </summary>
        public override void RefreshAllControls()
        {
            m_CurrentNetwork = myDBManager.GetCurrentNetwork();
            if (null == m_CurrentNetwork) return;

            RadioDBCEDataSet.TableNetworkRow m_CurrentNetworkRow = myDBManager.GetCurrentNetworkRow();
            if (null == m_CurrentNetworkRow) return;

            // The two radio buttons are set as exact opposites of the network's range-enabled
            // flag.
            this.radioButtonFullSpectrumUseFullSpectrumCCList.Checked = this.IsFullSpectrumScanFrequencyRangeEnabled();
            this.radioButtonFullSpectrumUseChannelIdList.Checked = !this.radioButtonFullSpectrumUseFullSpectrumCCList.Checked;
            this.numericUpDownFullSpectrumScanInterruptTimer.Value = m_CurrentNetworkRow.FullSpectrumScanTimeout;

            // Takes the owner column's name from the control channel table and builds a filter
            // such as OwnerId = '7' for network Id 7, so only that network's ranges are listed.
            string filterColumnName = myDBManager.myRadioDataSetGlobal.TableControlChannelList.OwnerIdColumn.ToString();
            this.bindingSourceFullSpectrumScan.Filter = filterColumnName + " = '" + m_CurrentNetworkRow.Id.ToString() + "'";

            // Shows the filter in the hidden debug link label.
            linkLabelFilter.Text = bindingSourceFullSpectrumScan.Filter;

            RadioDBCEDataSet.TableFullSpectrumScanRangeListRow m_CurrentFSSRow;

            # region update current item.
            // The current item is only refreshed while the application state is open, rows exist
            // after filtering and refreshing is not suspended.
            if (ltyGlobalConfig.gcAppState.IsOpen() && this.bindingSourceFullSpectrumScan.Count > 0 && !m_SuspendRefresh)
            {
                m_CurrentFSSRow = this.GetCurrentFullSpectrumScanRow();
                // this will fix a crash if the posistion ..
                if ((m_CurrentFSSRow.RowState == DataRowState.Deleted) || (m_CurrentFSSRow.RowState == DataRowState.Detached))
                {
                    // A deleted or detached row cannot be read, so the cached item and read-only
                    // state are left as they were.
                    return;
                }

                // Caches a fresh item for the channel spacing combo handler.
                this.m_CurrentFSSItem = this.GetCurrentFullSpectrumScanItem();

                this.updateReadOnly();
            }
            #endregion
        }

        public void AlignControls()
        {
        }

        /// <summary>
        /// Commits any pending edit of the bound row first; both paths then return true.
        /// </summary>
        public override bool IsValid()
        {
            bool retVal = true;

            bindingSourceFullSpectrumScan.EndEdit();

            if (myDBManager.GetObjectCount(ltyObjectManager.E_Object_t.E_ControlChannel) == 0)
            {
                return true;
            }

            return retVal;
        }

        /// <summary>
        /// In debug mode the main grid shrinks from 134 to 69 px, so ending at y 180 it no longer
        /// covers the debug grid placed at y 200.
        /// </summary>
        public override void SetDebugMode(bool debugMode)
        {
            base.SetDebugMode(debugMode);

            if (debugMode)
            {
                this.dataGridViewFullSpectrumScan.Height = 69;
                this.dataGridViewDebug.Visible = true;
            }
            else
            {
                this.dataGridViewDebug.Visible = false;
                this.dataGridViewFullSpectrumScan.Height = 134;
            }
        }

        /// <summary>
        /// Called for current row moves and for value changes of the current row.
        /// </summary>
        private void bindingSourceFullSpectrumScan_CurrentItemChanged(object sender, EventArgs e)
        {
            this.RefreshAllControls();
        }

        /// <summary>
        /// Moving focus to the hidden Posting label makes the grid validate its current cell; if
        /// CellValidating cancels, focus stays on the grid and Focus returns false, which blocks
        /// the add.
        /// </summary>
        private bool GridIsValid()
        {
            bool retVal;
            LinkLabelPosting.Visible = true;
            LinkLabelPosting.Focus();
            retVal = this.LinkLabelPosting.Focus();
            LinkLabelPosting.Visible = false;
            return retVal;
        }

        /// <summary>
        /// Adds a default range for the current network only when the grid's pending edit is valid
        /// and the network has fewer than five ranges.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (!GridIsValid())
            {
                return;
            }

            // Counts ranges from the DB manager for the network, not from the filtered grid rows.
            int currentNetworkId = myDBManager.GetCurrentNetwork().GetId();
            var currentFSSList = myDBManager.GetListOfFullSpectrumChannelsUsingNetwork(currentNetworkId);

            if (currentFSSList.Count < 5)
            {
                try
                {
                    myDBManager.AddDefaultObject(ObjType, myDBManager.GetCurrentNetwork().GetId());
                    // Selects the new row, which the filtered view is expected to show last.
                    bindingSourceFullSpectrumScan.MoveLast();
                }
                catch (Exception ex)
                {
                    // Any failure from AddDefaultObject is reported to the user and no row is
                    // selected.
                    MessageBox.Show(ex.Message, "Unable to Add!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Unable to Add another Full Spectrum Scan Frequency.  Maximum of " + 5 + " frequencies are allowed.", "Unable to Add!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the current range unless the DB manager refuses; the refusal text arrives
        /// through errMsg.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            string errMsg = string.Empty;
            if (!myDBManager.CanDelete(this.GetCurrentFullSpectrumScanItem().GetId(), ref errMsg))
            {
                MessageBox.Show(errMsg, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Removes through the DB manager's binding source for ObjType, then refreshes the
            // controls.
            myDBManager.GetBindingSourceViaType(ObjType).RemoveCurrent();
            RefreshAllControls();
        }

        /// <summary>
        /// One-shot handler: it unsubscribes itself and drops the combo list open, so one click on
        /// a channel spacing cell shows the choices.
        /// </summary>
        private void dataGridViewFullSpectrumScan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridViewFullSpectrumScan.CellClick -= dataGridViewFullSpectrumScan_CellClick;
            DataGridViewComboBoxEditingControl comboBox = this.dataGridViewFullSpectrumScan.EditingControl as DataGridViewComboBoxEditingControl;
            if (comboBox != null)
            {
                comboBox.DroppedDown = true;
            }
        }

        /// <summary>
        /// Runs each time an editor appears: re-arms the one-shot combo click, filters keys in the
        /// frequency text boxes and hooks the spacing commit.
        /// </summary>
        private void dataGridViewFullSpectrumScan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewCell cell = this.dataGridViewFullSpectrumScan.CurrentCell;
            if (cell is DataGridViewComboBoxCell)
            {
                // Remove-then-add keeps the one-shot click handler attached at most once.
                dataGridViewFullSpectrumScan.CellClick -= dataGridViewFullSpectrumScan_CellClick;
                dataGridViewFullSpectrumScan.CellClick += dataGridViewFullSpectrumScan_CellClick;
            }

            DataGridViewCell currentCell = this.dataGridViewFullSpectrumScan.CurrentCell;
            if ((currentCell.ColumnIndex == DataGridViewTextBoxColumnStartFrequency.Index) ||
                (currentCell.ColumnIndex == DataGridViewTextBoxColumnStopFrequency.Index))
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    // look for multiple decimals and so forth.
                    textBox.KeyPress += new KeyPressEventHandler(mtTextBox_KeyPress);
                }
            }
            else if (currentCell.ColumnIndex == DataGridViewComboBoxColumnChannelSpacing.Index)
            {
                ComboBox cbChannelSpacing = e.Control as ComboBox;
                if (cbChannelSpacing != null)
                {
                    // SelectionChangeCommitted fires only on a user choice; remove-then-add avoids
                    // a second subscription on the reused editing control.
                    cbChannelSpacing.SelectionChangeCommitted -= new EventHandler(this.mtComboBox_SelectedIndexChanged);
                    cbChannelSpacing.SelectionChangeCommitted += new EventHandler(this.mtComboBox_SelectedIndexChanged);
                }
            }
        }

        /// <summary>
        /// Frequencies are stored in Hz as doubles and shown in MHz with six decimals; e.g.
        /// 451012500 becomes 451.012500.
        /// </summary>
        private void dataGridViewFullSpectrumScan_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == DataGridViewTextBoxColumnStartFrequency.Index || e.ColumnIndex == DataGridViewTextBoxColumnStopFrequency.Index)
            {
                if (e.Value != null)
                {
                    // The value is cast straight to double, so the bound column must deliver
                    // doubles here.
                    e.Value = ((((double)e.Value) / 1e6).ToString("F6"));
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Turns typed MHz text into integer Hz rounded to the row's channel spacing before it is
        /// stored.
        /// </summary>
        private void dataGridViewFullSpectrumScan_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (bindingSourceFullSpectrumScan.Current != null)
            {
                DataGridViewCell currentCell = this.dataGridViewFullSpectrumScan.CurrentCell;

                if ((currentCell.ColumnIndex == DataGridViewTextBoxColumnStartFrequency.Index) ||
                    (currentCell.ColumnIndex == DataGridViewTextBoxColumnStopFrequency.Index))
                {
                    // The frequency kind is the enum value cast from 0 for the start column and 1
                    // for the stop column.
                    ltyFreq.E_FreqChan_t myFreqType = (ltyFreq.E_FreqChan_t)
                        ((currentCell.ColumnIndex == DataGridViewTextBoxColumnStartFrequency.Index) ?
                         0 : 1);

                    ltyFreq newFreq = new ltyFreq(e.Value.ToString(), myFreqType);
                    // Rounds to the current row's channel spacing, not to a value being edited in
                    // the same row.
                    newFreq.RoundToStep(this.GetCurrentFullSpectrumScanItem().GetChannelSpacing());

                    e.Value = newFreq.GetAsIntHz();
                    e.ParsingApplied = true;
                }
            }
        }

        /// <summary>
        /// Draws 1-based row numbers zero-padded to the digit count of RowCount; with 12 rows, row
        /// index 2 shows as 03.
        /// </summary>
        private void dataGridViewFullSpectrumScan_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgvThisGridView = (DataGridView)sender;    // For code reusability...
            string strRowNumber = (e.RowIndex + 1).ToString();
            while (strRowNumber.Length < dgvThisGridView.RowCount.ToString().Length)
            {
                strRowNumber = "0" + strRowNumber;
            }
            SizeF size = e.Graphics.MeasureString(strRowNumber, this.Font);
            // The row header only ever grows, to the text width plus 20 px, so the number fits
            // beside the 15 px offset.
            if (dgvThisGridView.RowHeadersWidth < (int)(size.Width + 20))
            {
                dgvThisGridView.RowHeadersWidth = (int)(size.Width + 20);
            }
            Brush b = SystemBrushes.ControlText;
            e.Graphics.DrawString(strRowNumber, this.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - size.Height) / 2));
        }

        /// <summary>
        /// Logs grid data errors; with a handler attached the grid's default error dialog is not
        /// shown.
        /// </summary>
        private void dataGridViewControlChannels_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            myLtyLogger.logMessage("Control Channel - DataGridView Error" + e);
        }

        /// <summary>
        /// Checks only a dirty cell: builds the new start and stop pair from the edited text and
        /// the other column's cell, rejects invalid or inverted ranges, and otherwise writes the
        /// rounded value to the row.
        /// </summary>
        private void dataGridViewControlChannels_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewCell currentCell = this.dataGridViewFullSpectrumScan.CurrentCell;

            if (dataGridViewFullSpectrumScan.IsCurrentCellDirty)
            {
                bool isStartFreq = (currentCell.ColumnIndex == DataGridViewTextBoxColumnStartFrequency.Index);
                bool isStopFreq = (currentCell.ColumnIndex == DataGridViewTextBoxColumnStopFrequency.Index);

                // Defaults taken from the bound row; the branches below replace them with the
                // edited value and the value of the other frequency cell.
                ltyFreq m_StartFreq = new ltyFreq((int)this.GetCurrentFullSpectrumScanRow().StartFreq, ltyFreq.E_FreqChan_t.E_RxFreq);
                ltyFreq m_StopFreq = new ltyFreq((int)this.GetCurrentFullSpectrumScanRow().StopFreq, ltyFreq.E_FreqChan_t.E_RxFreq);

                if (isStartFreq)
                {
                    m_StartFreq = new ltyFreq(e.FormattedValue.ToString(), ltyFreq.E_FreqChan_t.E_RxFreq);

                    DataGridViewCell stopFreq = dataGridViewFullSpectrumScan[DataGridViewTextBoxColumnStopFrequency.Index, currentCell.RowIndex];
                    // The other cell holds Hz as a double, truncated to int here.
                    m_StopFreq = new ltyFreq((int)((double)stopFreq.Value), ltyFreq.E_FreqChan_t.E_RxFreq);
                }
                else
                {
                    m_StopFreq = new ltyFreq(e.FormattedValue.ToString(), ltyFreq.E_FreqChan_t.E_RxFreq);

                    DataGridViewCell stopFreq = dataGridViewFullSpectrumScan[DataGridViewTextBoxColumnStartFrequency.Index, currentCell.RowIndex];
                    m_StartFreq = new ltyFreq((int)((double)stopFreq.Value), ltyFreq.E_FreqChan_t.E_RxFreq);
                }

                if (isStopFreq || isStartFreq)
                {
                    ltyFreq.E_FreqChan_t freqType = ltyFreq.E_FreqChan_t.E_RxFreq;
                    string freqValue = e.FormattedValue.ToString();
                    ltyFreq currentFreq = new ltyFreq(freqValue, freqType);

                    // An invalid frequency marks the cell red, shows and records the message, and
                    // cancels, keeping the user in the cell.
                    if (!currentFreq.IsValid())
                    {
                        currentCell.Style.BackColor = Color.Red;
                        MessageBox.Show(currentFreq.GetValidFreqMessage(), "Invalid Frequency");
                        dataGridViewFullSpectrumScan.Rows[e.RowIndex].ErrorText = currentFreq.GetValidFreqMessage();
                        this.SetCellErrorPadding(currentCell, e);
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        // Only a stop below start is rejected here; a start above stop passes and
                        // the CellValidated handler raises the stop instead.
                        if (isStopFreq && (currentFreq.GetAsIntHz() < m_StartFreq.GetAsIntHz()))
                        {
                            currentCell.Style.BackColor = Color.Red;
                            string errorMsg = "Stop Frequency must be equal to or greater than Start frequency.";
                            MessageBox.Show(errorMsg, "Invalid Frequency", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            dataGridViewFullSpectrumScan.Rows[e.RowIndex].ErrorText = errorMsg;
                            this.SetCellErrorPadding(currentCell, e);
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            // Clears earlier error marking before the value is stored.
                            currentCell.Style.BackColor = Color.Empty;
                            dataGridViewFullSpectrumScan.Rows[e.RowIndex].ErrorText = string.Empty;

                            if (isStartFreq)
                            {
                                ltyFullSpectrumScanItem currentFss = this.GetCurrentFullSpectrumScanItem();
                                // The value is rounded to the row's channel spacing before being
                                // written to the row.
                                currentFreq.RoundToStep(currentFss.GetChannelSpacing());
                                this.GetCurrentFullSpectrumScanRow().StartFreq = currentFreq.GetAsIntHz();
                            }
                            else
                            {
                                ltyFullSpectrumScanItem currentFss = this.GetCurrentFullSpectrumScanItem();
                                currentFreq.RoundToStep(currentFss.GetChannelSpacing());
                                this.GetCurrentFullSpectrumScanRow().StopFreq = currentFreq.GetAsIntHz();
                            }

                            // Commits the row edit at once so the binding source and debug grid
                            // see the new value.
                            bindingSourceFullSpectrumScan.EndEdit();

                            return;
                        }
                    }
                }
            }
            else
            {
                // A clean cell also clears any previous error marking on its row.
                currentCell.Style.BackColor = Color.Empty;
                dataGridViewFullSpectrumScan.Rows[e.RowIndex].ErrorText = string.Empty;
            }
        }

        /// <summary>
        /// Keeps room for the grid's error icon: the cell's original padding is saved in its Tag
        /// once and 18 px of right padding added.
        /// </summary>
        private void SetCellErrorPadding(DataGridViewCell currentCell, DataGridViewCellValidatingEventArgs e)
        {
            if (currentCell.Tag == null)
            {
                currentCell.Tag = currentCell.Style.Padding;
                currentCell.Style.Padding = new Padding(0, 0, 18, 0);
                // Records which cell was marked; only set on the first marking because Tag is
                // non-null afterwards.
                cellInError = new Point(e.ColumnIndex, e.RowIndex);
            }
            // The tooltip is created only if missing, with no delays and inactive.
            if (errorTooltip == null)
            {
                errorTooltip = new ToolTip();
                errorTooltip.InitialDelay = 0;
                errorTooltip.ReshowDelay = 0;
                errorTooltip.Active = false;
            }
        }

        // for the start and stop frequencies ...
        void mtTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Setting Handled drops any key that ltyUtils does not accept for a floating point
            // number.
            e.Handled = !ltyUtils.IsValidCharForFloat(e);
        }

        /// <summary>
        /// After a channel spacing choice, stores the new spacing on the cached item, rounds both
        /// frequencies to it, and briefly tells the user which frequencies moved.
        /// </summary>
        void mtComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            DataGridViewComboBoxEditingControl senderComboBox = (DataGridViewComboBoxEditingControl)sender;

            if (null != m_CurrentFSSItem)
            {
                // The combo text is parsed with float.Parse, which throws if the text is not a
                // number in the current culture.
                float newFloat = float.Parse(senderComboBox.Text);

                m_CurrentFSSItem.SetChannelSpacingAsFloatStr(newFloat);

                // Old values are kept to detect whether rounding changed either frequency.
                double dOldStartFreq = m_CurrentFSSItem.GetStartFreq().GetAsIntHz();
                double dOldStopFreq = m_CurrentFSSItem.GetStopFreq().GetAsIntHz();

                // round the values.
                ltyFreq tmpStartFreq = m_CurrentFSSItem.GetStartFreq();
                tmpStartFreq.RoundToStep(m_CurrentFSSItem.GetChannelSpacing());

                ltyFreq tmpStopFreq = m_CurrentFSSItem.GetStopFreq();
                tmpStopFreq.RoundToStep(m_CurrentFSSItem.GetChannelSpacing());

                // Rounded values are written back through the item as integer Hz.
                m_CurrentFSSItem.SetStartFreqAsIntHz((int)tmpStartFreq.GetAsIntHz());
                m_CurrentFSSItem.SetStopFreqAsIntHz((int)tmpStopFreq.GetAsIntHz());

                double dNewStartFreq = m_CurrentFSSItem.GetStartFreq().GetAsIntHz();
                double dNewStopFreq = m_CurrentFSSItem.GetStopFreq().GetAsIntHz();

                // tell user freq was rounded.
                string testForString = string.Empty;

                // Both changed gives one combined message; a single change reports its new value.
                if ((dOldStartFreq != dNewStartFreq) && (dOldStopFreq != dNewStopFreq))
                {
                    testForString += "Start and Stop Frequencies have been rounded.";
                }
                else if (dOldStartFreq != dNewStartFreq)
                {
                    testForString = testForString + "Start Freq. has been rounded to " + m_CurrentFSSItem.GetStartFreq().GetAsFloatStr();
                }
                else if (dOldStopFreq != dNewStopFreq)
                {
                    testForString = testForString + "Stop Freq. has been rounded to " + m_CurrentFSSItem.GetStopFreq().GetAsFloatStr();
                }

                // Notify via wait label..only for a short time (2 seconds)
                if (testForString != String.Empty)
                {
                    // The wait label shows the message for 2 seconds.
                    ltyWaitLabel tmpWaitLabel = new ltyWaitLabel(this, testForString, 2);
                }
            }
        }

        // cast the row object to a TableFullSpectrumScanRangeListRow type:
        private RadioDBCEDataSet.TableFullSpectrumScanRangeListRow GetCurrentFullSpectrumScanRow()
        {
            // Either returns the current row or throws; a null or non-row current item ends in the
            // catch.
            RadioDBCEDataSet.TableFullSpectrumScanRangeListRow currentRow = null;
            try
            {
                DataRowView currentRowObject = (DataRowView)bindingSourceFullSpectrumScan.Current;
                currentRow = (RadioDBCEDataSet.TableFullSpectrumScanRangeListRow)currentRowObject.Row;
            }
            catch (Exception ex)
            {
                // The new exception carries the method name and the original stack trace text, not
                // the original exception.
                throw new Exception("LtyPcP encountered an exception in :" + MethodBase.GetCurrentMethod() +
                    Environment.NewLine +
                    "Current channel is Null" +
                    Environment.NewLine +
                    ex.StackTrace);

            }
            return currentRow;
        }

        private ltyFullSpectrumScanItem GetCurrentFullSpectrumScanItem()
        {
            // Builds a new wrapper around the current row on every call.
            ltyFullSpectrumScanItem currentFss = new ltyFullSpectrumScanItem(GetCurrentFullSpectrumScanRow());
            return currentFss;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.RefreshAllControls();
        }

        private void FormControlChannel_Shown(object sender, EventArgs e)
        {
            this.RefreshAllControls();
        }

        private void FormFullSpectrumScan_Activated(object sender, EventArgs e)
        {
            this.RefreshAllControls();
        }
        /// <summary>
        /// Reads the network row's range-enabled flag; false when there is no current network row.
        /// </summary>
        private bool IsFullSpectrumScanFrequencyRangeEnabled()
        {
            bool CCChannelEnabled = false;

            RadioDBCEDataSet.TableNetworkRow m_CurrentNetworkRow = myDBManager.GetCurrentNetworkRow();

            if (null != m_CurrentNetworkRow)
            {
                CCChannelEnabled = m_CurrentNetworkRow.bFullSpectrumScanFrequencyRangeEnabled;
            }

            return CCChannelEnabled;
        }

        private void radioButtonFullSpectrumUseChannelIdList_Click(object sender, EventArgs e)
        {
            // Writes the choice into the cached network; RefreshAllControls reads the flag back
            // from the network row.
            this.m_CurrentNetwork.SetFullSpectrumScanFrequencyRangeEnabledState(false);
        }

        private void radioButtonFullSpectrumUseFullSpectrumCCList_Click(object sender, EventArgs e)
        {
            this.m_CurrentNetwork.SetFullSpectrumScanFrequencyRangeEnabledState(true);
        }

        /// <summary>
        /// Stores the timeout once the control validates, only while a network is cached; the value
        /// is already clamped to 5..31.
        /// </summary>
        private void numericUpDownFullSpectrumScanInterruptTimer_Validated(object sender, EventArgs e)
        {
            if (null != m_CurrentNetwork)
            {
                m_CurrentNetwork.SetFullSpectrumScanTimeout((int)this.numericUpDownFullSpectrumScanInterruptTimer.Value);
            }
        }
    }
}
