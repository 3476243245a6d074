/*
 * Shows each configuration network's four radio identity numbers in an editable grid and writes
 * the edited values back into the configuration's networks. The constructor builds
 * displayNetworkList, one SingleNetwork row per network, and binds it to the grid. When a second
 * database is given, the form runs in download mode: it matches each network by tag, marks values
 * that differ and may show the radio's values instead. UpdateDataGridView styles the bound cells,
 * and the edit handlers change or check the row strings. Ok or closing compares rows with the
 * configuration by position and saves through saveChanges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using static Liberty.ltyClasses.ltyObjectManager;

namespace Liberty.ltyUI
{
    partial class FormUnitId : FormWithGrid
    {
        /// <summary>
        /// Painted behind every cell whose value differs from the radio's, and copied onto the
        /// legend box in the constructor, so the legend always matches the cell highlight instead
        /// of the designer's gold.
        /// </summary>
        private Color m_HighlightColor = Color.Yellow;
        /// <summary>
        /// True only after Ok in download mode. Closing without Ok resets it to false, and Ok
        /// outside download mode sets it to false.
        /// </summary>
        public bool DownloadApproved { get { return m_DownloadApproved; } set { m_DownloadApproved = value; } }

        /// <summary>
        /// Rows are kept in the same order as myDBManager.GetListOfNetworks returns networks.
        /// AnyIdChanges and saveChanges pair them by index, so the two lists must not be reordered
        /// or filtered separately.
        /// </summary>
        private BindingList<SingleNetwork> displayNetworkList;
        private ltyDBManager myUnitIdDBManager;
        private bool m_DownloadApproved;
        /// <summary>
        /// Set by Ok just before DialogResult closes the form, so FormClosing skips its own commit,
        /// prompt and reset.
        /// </summary>
        private bool m_AlreadyOkedAndSaved;
        /// <summary>
        /// True when a second database was passed in. It chooses the Continue Download button over
        /// Ok, shows the serial number and enables the comparison with the radio's networks.
        /// </summary>
        private bool configDownloadMode;
        private ltyPolicyManager m_Policy;
        #region User events
        // ============== User events
        public FormUnitId(ltyDBManager db, ltyPolicyManager objPolicyMgr, ltyLogger objLogger, E_Object_t objType)
            : this(db, null, objPolicyMgr, string.Empty, objLogger, objType)
        {

        }

        /// <summary>
        /// The shorter constructor chains here with a null unit ID database, an empty serial number
        /// and therefore no download mode.
        /// </summary>
        public FormUnitId(ltyDBManager db, ltyDBManager unitIdDB, ltyPolicyManager policyMgr, string serialNumber, ltyLogger objLogger, E_Object_t objType)
        {
            InitializeComponent();
            myDBManager = db;
            m_Policy = policyMgr;
            ObjType = objType;
            ErrorProvider = errorProvider;
            myUnitIdDBManager = unitIdDB;
            // Passes the "_XX_" marker that the navigator tooltips carry, together with the table
            // nickname for this object type, to the base class.
            NameControls(bindingNavigatorNetwork, "_XX_", myDBManager.GetTableNickNameViaObjectType(objType));
            displayNetworkList = new BindingList<SingleNetwork>();
            // Must be set before LoadNetworkListForDisplay, which reads myUnitIdDBManager only in
            // download mode.
            configDownloadMode = (unitIdDB != null);
            if (configDownloadMode)
            {
                buttonUnitIdScreenSave.Visible = false;
                buttonUnitIdScreenContinueDownload.Visible = true;
            }
            else
            {
                buttonUnitIdScreenSave.Visible = true;
                buttonUnitIdScreenContinueDownload.Visible = false;
            }
            // Stays hidden until UpdateDataGridView finds at least one differing value in download
            // mode.
            groupBoxUnitIdSource.Visible = false;
            // Fills the rows before binding, so the grid's first binding already has every
            // network.
            LoadNetworkListForDisplay(configDownloadMode);
            // Turned off before DataSource is set, so only the designer's columns appear, each
            // mapped to a SingleNetwork property by the names below.
            dataGridViewNetwork.AutoGenerateColumns = false;
            DataGridViewColumnNetworkName.DataPropertyName = "Name";
            DataGridViewColumnConventionalUnitId.DataPropertyName = "ConvUnitId";
            DataGridViewColumnTrunkingUnitId.DataPropertyName = "TrunkUnitId";
            DataGridViewColumnMDCUnitId.DataPropertyName = "MdcUnitId";
            DataGridViewColumnOTARRadioRsi.DataPropertyName = "OtarRsi";
            // Binding here raises DataBindingComplete, which applies the highlight and read-only
            // styling.
            dataGridViewNetwork.DataSource = displayNetworkList;
            lableDisplayOfRSN.Text = serialNumber;
            lableDisplayOfRSN.Visible = configDownloadMode;
            labelRadioSerialNumber.Visible = configDownloadMode;
            linkLabelUploadFromRadio.Visible = false;

            // The highlight colour is applied to the legend box at runtime, overriding the colour
            // set in the designer.
            textBoxHighlightLegend.BackColor = m_HighlightColor;
        }

        public override void RefreshAllControls()
        {
        }

        #endregion User events
        #region Helpers
        // ------------- HELPERS

        private static Predicate<ltyNetwork> ByName(string name)
        {
            // Matches on the exact, case-sensitive tag. List.Find returns the first match, or null
            // when the radio has no network with that tag.
            return delegate(ltyNetwork net) { return net.tag == name; };
        }

        private void LoadNetworkListForDisplay(bool isDownloadMode)
        {
            // Clearing first lets the Keep/Assign radio button call this again to rebuild the rows
            // in place.
            displayNetworkList.Clear();

            List<ltyNetwork> unitIdNetworkList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All);
            for (int i=0; i< unitIdNetworkList.Count; i++)
            {
                ltyNetwork configNetwork = unitIdNetworkList[i];
                ltyNetwork radioNetwork = null;
                if (isDownloadMode)
                {
                    // The radio's list is fetched once for each configuration network. A
                    // configuration network with no same-tag radio network gets null, so all four
                    // of its Diff flags end up false.
                    List<ltyNetwork> downloadNetworkList = myUnitIdDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All);
                    radioNetwork = downloadNetworkList.Find(ByName(configNetwork.tag));
                }
                SingleNetwork singleNetwork = new SingleNetwork();
                singleNetwork.Id = configNetwork.GetId().ToString();
                singleNetwork.Name = configNetwork.GetTag();

                if (radioNetwork == null)
                {
                    // Each of the four IDs follows the same steps: a Diff flag, then the displayed
                    // value, then an edit permission.
                    singleNetwork.TrunkUnitIdDiff = false;
                }
                else
                {
                    singleNetwork.TrunkUnitIdDiff = (configNetwork.trunkingUnitId != radioNetwork.trunkingUnitId);
                }


                // The radio's value is shown only when it differs and Keep is checked, which is
                // the designer default. For example, config trunking 100 against radio 250
                // displays "250" and marks the cell. With Assign checked it displays "100".
                if (singleNetwork.TrunkUnitIdDiff && radioButtonUnitIdKeep.Checked)
                {
                    singleNetwork.TrunkUnitId = radioNetwork.trunkingUnitId.ToString();
                }
                else
                {
                    singleNetwork.TrunkUnitId = configNetwork.trunkingUnitId.ToString();
                }
                // Trunking is editable only on a trunking-capable network whose WACN ID is
                // licensed, or when a super license is present. The other three IDs need only the
                // matching capability.
                singleNetwork.TrunkUnitIdEditAllowed = (configNetwork.IsTrunkingCapable() && (m_Policy.IsWacnIdLicensed(configNetwork.GetTrunkingWACNId()) 
                                        || m_Policy.ContainsSuperLicense()));


                if (radioNetwork == null)
                {
                    singleNetwork.ConvUnitIdDiff = false;
                }
                else
                {
                    singleNetwork.ConvUnitIdDiff = !(configNetwork.conventionalUnitId == radioNetwork.conventionalUnitId);
                }


                if (singleNetwork.ConvUnitIdDiff && radioButtonUnitIdKeep.Checked)
                {
                    singleNetwork.ConvUnitId = radioNetwork.conventionalUnitId.ToString();
                }
                else
                {
                    singleNetwork.ConvUnitId = configNetwork.conventionalUnitId.ToString();
                }
                singleNetwork.ConvUnitIdEditAllowed = (configNetwork.IsConventionalCapable());

                if (radioNetwork == null)
                {
                    singleNetwork.MdcUnitIdDiff = false;
                }
                else
                {
                    singleNetwork.MdcUnitIdDiff = !(configNetwork.mdcUnitId == radioNetwork.mdcUnitId);
                }


                if (singleNetwork.MdcUnitIdDiff && radioButtonUnitIdKeep.Checked)
                {
                    // MDC IDs are held as four-digit upper-case hex strings, for example 4660
                    // becomes "1234". Every reader parses them back with base 16.
                    singleNetwork.MdcUnitId = radioNetwork.mdcUnitId.ToString("X4");
                }
                else
                {
                    singleNetwork.MdcUnitId = configNetwork.mdcUnitId.ToString("X4");
                }
                singleNetwork.MdcUnitIdEditAllowed = (configNetwork.IsMDCCapable());

                if (radioNetwork == null)
                {
                    singleNetwork.OtarRsiDiff = false;
                }
                else
                {
                    singleNetwork.OtarRsiDiff = !(configNetwork.otarRadioRsi == radioNetwork.otarRadioRsi);
                }


                if (singleNetwork.OtarRsiDiff && radioButtonUnitIdKeep.Checked)
                {
                    singleNetwork.OtarRsi = radioNetwork.otarRadioRsi.ToString();
                }
                else
                {
                    singleNetwork.OtarRsi = configNetwork.otarRadioRsi.ToString();
                }
                singleNetwork.OtarRsiEditAllowed = (configNetwork.IsOTARCapable());

                displayNetworkList.Add(singleNetwork);
            }
        }

        /// <summary>
        /// Sets the highlight on each differing cell, and sets the read-only state and text colour
        /// from the edit flags. A cell that is not editable is greyed out. The loop indexes grid
        /// rows by list position, so it relies on the grid showing exactly displayNetworkList in
        /// order.
        /// </summary>
        private void UpdateDataGridView()
        {
            bool diffsFound = false;
            for (int r=0; r<displayNetworkList.Count; r++)
            {
                DataGridViewCell cellTrunkUnitId = dataGridViewNetwork[DataGridViewColumnTrunkingUnitId.Index, r];
                DataGridViewCell cellConvUnitId = dataGridViewNetwork[DataGridViewColumnConventionalUnitId.Index, r];
                DataGridViewCell cellMdcUnitId = dataGridViewNetwork[DataGridViewColumnMDCUnitId.Index, r];
                DataGridViewCell cellOtarRsi = dataGridViewNetwork[DataGridViewColumnOTARRadioRsi.Index, r];
                SingleNetwork network = displayNetworkList[r];
                if (network.TrunkUnitIdDiff)
                {
                    cellTrunkUnitId.Style.BackColor = m_HighlightColor;
                    diffsFound = true;
                }
                if (network.TrunkUnitIdEditAllowed)
                {
                    cellTrunkUnitId.ReadOnly = false;
                    cellTrunkUnitId.Style.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    cellTrunkUnitId.ReadOnly = true;
                    cellTrunkUnitId.Style.ForeColor = SystemColors.GrayText;
                }


                if (network.ConvUnitIdDiff)
                {
                    cellConvUnitId.Style.BackColor = m_HighlightColor;
                    diffsFound = true;
                }
                if (network.ConvUnitIdEditAllowed)
                {
                    cellConvUnitId.ReadOnly = false;
                    cellConvUnitId.Style.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    cellConvUnitId.ReadOnly = true;
                    cellConvUnitId.Style.ForeColor = SystemColors.GrayText;
                }


                if (network.MdcUnitIdDiff)
                {
                    cellMdcUnitId.Style.BackColor = m_HighlightColor;
                    diffsFound = true;
                }
                if (network.MdcUnitIdEditAllowed)
                {
                    cellMdcUnitId.ReadOnly = false;
                    cellMdcUnitId.Style.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    cellMdcUnitId.ReadOnly = true;
                    cellMdcUnitId.Style.ForeColor = SystemColors.GrayText;
                }


                if (network.OtarRsiDiff)
                {
                    cellOtarRsi.Style.BackColor = m_HighlightColor;
                    diffsFound = true;
                }
                if (network.OtarRsiEditAllowed)
                {
                    cellOtarRsi.ReadOnly = false;
                    cellOtarRsi.Style.ForeColor = SystemColors.WindowText;
                }
                else
                {
                    cellOtarRsi.ReadOnly = true;
                    cellOtarRsi.Style.ForeColor = SystemColors.GrayText;
                }

            }
            // The Keep/Assign choice is offered only in download mode and only once some value
            // differs.
            if (configDownloadMode)
            {
                if (diffsFound)
                {
                    groupBoxUnitIdSource.Visible = true;
                }
            }
        }

        private void buttonAutoIncrement_Click(object sender, EventArgs e)
        {
            // The spinner allows -10,000,000 to 10,000,000, so the cast to int cannot overflow.
            // For example, delta 5 turns ConvUnitId "100" into "105" on every row whose
            // conventional ID is editable.
            int delta = (int)numericUpDownAutoValue.Value;
            for (int r = 0; r < displayNetworkList.Count; r++)
            {
                ChangeConventionalUnitIdIfPermitted(r, delta);
                ChangeTrunkingUnitIdIfPermitted(r, delta);
                ChangeMdcUnitIdIfPermitted(r, delta);
                ChangeOtarRsiIfPermitted(r, delta);
            }
        }

        private void dataGridViewNetwork_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the grid's current cell rather than the event arguments. Clicking a plus or
            // minus image in a row shifts every editable ID in that row by one.
            Point currentCell = dataGridViewNetwork.CurrentCellAddress;
            int row = currentCell.Y;
            if (currentCell.X == DataGridViewColumnIncrementRow.Index)
            {
                ChangeConventionalUnitIdIfPermitted(row, 1);
                ChangeTrunkingUnitIdIfPermitted(row, 1);
                ChangeMdcUnitIdIfPermitted(row, 1);
                ChangeOtarRsiIfPermitted(row, 1);
            }
            else if (currentCell.X == DataGridViewColumnDecrementRow.Index)
            {
                ChangeConventionalUnitIdIfPermitted(row, -1);
                ChangeTrunkingUnitIdIfPermitted(row, -1);
                ChangeMdcUnitIdIfPermitted(row, -1);
                ChangeOtarRsiIfPermitted(row, -1);
            }
        }

        /// <summary>
        /// Sets all four IDs to 1 on every row, MDC as "0001". The edit permissions are not checked
        /// here.
        /// </summary>
        private void linkLabelResetAllUnitIdToDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int r = 0; r < displayNetworkList.Count; r++)
            {
                SingleNetwork network = displayNetworkList[r];
                network.ConvUnitId = 1.ToString();
                network.TrunkUnitId = 1.ToString();
                network.OtarRsi = 1.ToString();
                network.MdcUnitId = 1.ToString("X4");
            }
        }
        
        /// <summary>
        /// This method and the three below change only IDs whose edit flag is set, and they parse
        /// the stored string each time.
        /// </summary>
        private void ChangeTrunkingUnitIdIfPermitted(int idx, int delta)
        {
            SingleNetwork network = displayNetworkList[idx];
            if (network.TrunkUnitIdEditAllowed)
            {
                int value = Convert.ToInt32(network.TrunkUnitId) + delta;
                network.TrunkUnitId = value.ToString();
            }
        }

        private void ChangeConventionalUnitIdIfPermitted(int idx, int delta)
        {
            SingleNetwork network = displayNetworkList[idx];
            if (network.ConvUnitIdEditAllowed)
            {
                int value = Convert.ToInt32(network.ConvUnitId) + delta;
                network.ConvUnitId = value.ToString();
            }
        }

        private void ChangeOtarRsiIfPermitted(int idx, int delta)
        {
            SingleNetwork network = displayNetworkList[idx];
            if (network.OtarRsiEditAllowed)
            {
                int value = Convert.ToInt32(network.OtarRsi) + delta;
                network.OtarRsi = value.ToString();
            }
        }

        /// <summary>
        /// Clamps the result to 1..0xDEEE, then steps away from any value whose hex form holds an
        /// F, in the direction of delta. For example, 0x00EE + 1 gives 0x00EF, which contains an F,
        /// so it climbs to 0x0100. 0x0100 - 1 steps down to 0x00EE. A delta of 0 steps upward.
        /// </summary>
        private void ChangeMdcUnitIdIfPermitted(int idx, int delta)
        {
            SingleNetwork network = displayNetworkList[idx];
            if (network.MdcUnitIdEditAllowed)
            {
                int value = Convert.ToInt32(network.MdcUnitId, 16) + delta;
                if (value < 1)
                    value = 1;
                if (value > 0xDEEE)
                    value = 0xDEEE; // avoid ranges of F's
                string newDataGridValue = value.ToString("X4");
                while (newDataGridValue.Contains("F"))
                {
                    if (delta < 0)
                        value--;
                    else value++;
                    newDataGridValue = value.ToString("X4");
                }
                newDataGridValue = value.ToString("X4");
                network.MdcUnitId = newDataGridValue;
            }
        }

        
        /// <summary>
        /// Accepts hex text from 1 to 57070 (0xDEEE) with no F digit. For example, "00F1" parses to
        /// 241 but is rejected for its F, and "DEEF" is 57071, which is out of range. Only spaces
        /// are trimmed, and a "0x" prefix does not parse.
        /// </summary>
        private bool ValidateMDCUnitId(string strValue, ref string errorMessage)
        {
            int conv;
            string rangeErrorMessage = "MDC UnitID must be between " + 1.ToString("X4") + " and " + 57070.ToString("X4") + " No F's allowed.";
            strValue = strValue.Trim(' ');
            bool parsedOk = int.TryParse(strValue, System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out conv);
            bool retVal = true;
            if (!parsedOk)
            {
                retVal = false;
                errorMessage = rangeErrorMessage;
            }
            else if ((conv >= 1) && (conv <= 57070))  // limited to DEEE as F cannot be used in MDC
            {
                string str = conv.ToString("X4");
                if (str.Contains("F"))
                {
                    retVal = false;
                    errorMessage = rangeErrorMessage;
                }
            }
            else
            {
                retVal = false;
                errorMessage = rangeErrorMessage;
            }
            return retVal;
        }

        private void dataGridViewNetwork_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewCell cell = dataGridViewNetwork[e.ColumnIndex, e.RowIndex];


            // The ID columns are checked only when the value differs from the cell's: MDC as hex,
            // the others as whole numbers, which Ok and closing read with Convert.ToInt32.
            // Setting e.Cancel keeps focus in the cell until the value passes.
            if ((cell.ColumnIndex == DataGridViewColumnMDCUnitId.Index) && !e.FormattedValue.Equals(cell.FormattedValue))
            {
                string errorMessage = "";
                if (!ValidateMDCUnitId(e.FormattedValue.ToString(), ref errorMessage))
                {
                    MessageBox.Show(errorMessage, "Invalid Value !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridViewNetwork.Rows[e.RowIndex].ErrorText = errorMessage;
                    e.Cancel = true;
                    return;
                }
                dataGridViewNetwork.Rows[e.RowIndex].ErrorText = "";
            }
            else if ((cell.ColumnIndex == DataGridViewColumnConventionalUnitId.Index || cell.ColumnIndex == DataGridViewColumnTrunkingUnitId.Index
                || cell.ColumnIndex == DataGridViewColumnOTARRadioRsi.Index) && !e.FormattedValue.Equals(cell.FormattedValue))
            {
                int decimalId;
                if (!int.TryParse(e.FormattedValue.ToString(), out decimalId))
                {
                    string errorMessage = cell.OwningColumn.HeaderText + " must be a whole number.";
                    MessageBox.Show(errorMessage, "Invalid Value !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    dataGridViewNetwork.Rows[e.RowIndex].ErrorText = errorMessage;
                    e.Cancel = true;
                    return;
                }
                dataGridViewNetwork.Rows[e.RowIndex].ErrorText = "";
            }
        }

        /// <summary>
        /// Runs after every rebinding of the grid, including the first one in the constructor, so
        /// the styling is applied again after the list changes.
        /// </summary>
        private void dataGridViewNetwork_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            UpdateDataGridView();
        }

        /// <summary>
        /// Compares each row with the configuration network at the same index, reading MDC as hex.
        /// Any difference makes the return value true. Only a trunking difference sets the out
        /// flag. For example, a changed conventional ID alone returns true with the flag false.
        /// </summary>
        private bool AnyIdChanges(out bool protectedId)
        {
            bool anyIdChanges = false;
            bool unprotectedIdChanges = false;
            List<ltyNetwork> unitIdNetworkList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All);
            for (int i = 0; i < displayNetworkList.Count; i++)
            {
                ltyNetwork configNetwork = unitIdNetworkList[i];
                SingleNetwork displayNetwork = displayNetworkList[i];
                int displayValue = Convert.ToInt32(displayNetwork.ConvUnitId);
                if (configNetwork.conventionalUnitId != displayValue)
                {
                    anyIdChanges = true;
                }

                displayValue = Convert.ToInt32(displayNetwork.TrunkUnitId);
                if (configNetwork.trunkingUnitId != displayValue)
                {
                    anyIdChanges = true;
                    unprotectedIdChanges = true;
                }

                displayValue = Convert.ToInt32(displayNetwork.OtarRsi);
                if (configNetwork.otarRadioRsi != displayValue)
                {
                    anyIdChanges = true;
                }

                displayValue = Convert.ToInt32(displayNetwork.MdcUnitId, 16);
                if (configNetwork.mdcUnitId != displayValue)
                {
                    anyIdChanges = true;
                }
                
            }
            protectedId = unprotectedIdChanges;
            return anyIdChanges;
        }

        /// <summary>
        /// Overwrites all four IDs of every configuration network with the displayed values,
        /// pairing rows by index as AnyIdChanges does.
        /// </summary>
        private void saveChanges()
        {
            List<ltyNetwork> unitIdNetworkList = myDBManager.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All);
            for (int i = 0; i < displayNetworkList.Count; i++)
            {
                ltyNetwork configNetwork = unitIdNetworkList[i];
                SingleNetwork displayNetwork = displayNetworkList[i];
                configNetwork.conventionalUnitId = Convert.ToInt32(displayNetwork.ConvUnitId);
                configNetwork.trunkingUnitId = Convert.ToInt32(displayNetwork.TrunkUnitId);
                configNetwork.otarRadioRsi = Convert.ToInt32(displayNetwork.OtarRsi);
                configNetwork.mdcUnitId = Convert.ToInt32(displayNetwork.MdcUnitId, 16);
            }
        }

        /// <summary>
        /// Both the Ok and Continue Download buttons use this handler. Their CausesValidation is
        /// off, so validation comes only from the commit below.
        /// </summary>
        private void buttonUnitIdScreenOk_Click(object sender, EventArgs e)
        {
            bool anyChanges = false;
            bool protectedIdChange = false;
            try
            {
                // Clearing the current cell commits any pending edit and runs CellValidating. If
                // that validation cancels, the grid throws, nothing is saved and the dialog stays
                // open on the bad cell.
                dataGridViewNetwork.CurrentCell = null;
            }
            catch (Exception)
            {
                return;
            }
            anyChanges = AnyIdChanges(out protectedIdChange);
            if (anyChanges)
            {
                saveChanges();
            }

            // Only a trunking ID change leads to this call with an empty serial number.
            if (protectedIdChange)  // only some special IDs require a different system key
            {
                myDBManager.StampConfigurationWithSerialNumber(string.Empty, false);
            }

            // Called whether or not anything changed.
            myDBManager.UpdateDatasetModifiedStatus();
            // Set before the form closes, because the DialogResult below triggers FormClosing,
            // which must not prompt or reset DownloadApproved again.
            m_AlreadyOkedAndSaved = true;
            m_DownloadApproved = configDownloadMode;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs for Cancel, the close box and, after Ok, with m_AlreadyOkedAndSaved set. If the
        /// pending edit cannot be committed, the close is cancelled.
        /// </summary>
        private void FormUnitId_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool anyChanges = false;
            bool protectedIdChange = false;
            if (!m_AlreadyOkedAndSaved)
            {
                try
                {
                    dataGridViewNetwork.CurrentCell = null;
                }
                catch (Exception)
                {
                    e.Cancel = true;
                    return;
                }
                anyChanges = AnyIdChanges(out protectedIdChange);
                // Outside download mode the user is asked whether to keep the edits. In download
                // mode, edits made without pressing Continue Download are not saved.
                if (!configDownloadMode)
                {
                    if (anyChanges)
                    {
                        DialogResult wantSave = MessageBox.Show("You have made edits. Do you want to save your changes?", "Keep Changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (wantSave == DialogResult.Yes)
                        {
                            saveChanges();
                            if (protectedIdChange)  // only some special IDs require a different system key
                            {
                                myDBManager.StampConfigurationWithSerialNumber(string.Empty, false);
                            }
                        }
                    }
                }
                myDBManager.UpdateDatasetModifiedStatus();
                m_DownloadApproved = false;
            }
        }

        /// <summary>
        /// CheckedChanged fires whenever Keep gains or loses its check, so choosing Assign also
        /// rebuilds the rows, and unchecked Keep then shows the configuration's values.
        /// </summary>
        private void radioButtonUnitIdKeep_CheckedChanged(object sender, EventArgs e)
        {
            LoadNetworkListForDisplay(configDownloadMode);
        }
        #endregion Helpers
    }
}
