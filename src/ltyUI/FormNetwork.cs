using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses.ltySysKey;
using Liberty.ssClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Networks page: name and capabilities of the current network, its conventional
    /// (P25, GPS, emergency, MDC) and trunking (WACN, system, RFSS, roaming, profiles, keys,
    /// dynamic regroup) parameters, and the site, full spectrum scan, advanced, talkgroup and
    /// status message lists of the network in their tab pages.
    /// </summary>
    public partial class FormNetwork : ltyForm
    {
        #region Member Variables

        /// <summary>
        /// Always at index 0 of the lists LoadObjectList fills. Being a string, not an ltyObject,
        /// it reads back as id -1.
        /// </summary>
        private const string NONE_ITEM = "None";

        private ltyLogger myLtyLogger;
        private ltyPolicyManager myPolicyManager;
        /// <summary>
        /// Rebuilt from the current row on every refresh; the change handlers write through it.
        /// </summary>
        private ltyNetwork m_CurrentNetwork;

        // Page forms hosted in the tab pages that the designer leaves empty.
        private FormSite m_FormSite;
        private FormFullSpectrumScan m_FormFullSpectrumScan;
        private FormAdvancedTrunking m_FormAdvancedTrunking;
        private FormTalkgroup m_FormTalkgroup;
        private FormStatusMessage m_FormConventionalStatusMessage;
        private FormStatusMessage m_FormTrunkingStatusMessage;

        /// <summary>
        /// Set while RefreshAllControls loads the controls, so the change handlers it sets off do
        /// not write the loaded values back to the row.
        /// </summary>
        private bool m_Loading;

        #endregion

        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton bindingNavNetworkAddMultiple;
        private System.Windows.Forms.ToolStripButton bindingNavNetworkButtonAdd;
        private System.Windows.Forms.ToolStripComboBox bindingNavNetworkComboBoxDefault;
        private System.Windows.Forms.ToolStripLabel bindingNavNetworkCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavNetworkDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavNetworkMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavNetworkMoveLastItem;
        private System.Windows.Forms.ToolStripButton bindingNavNetworkMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavNetworkMovePreviousItem;
        private System.Windows.Forms.ToolStripTextBox bindingNavNetworkPositionItem;
        private BindingNavigatorEx bindingNavigatorNetwork;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.BindingSource bindingSourceBanks;
        private System.Windows.Forms.BindingSource bindingSourceNetwork;
        private System.Windows.Forms.BindingSource bindingSourceSysKeyLicense;
        private System.Windows.Forms.CheckBox checkBoxConvNetworkGPSEnabled;
        private System.Windows.Forms.CheckBox checkBoxConventionalSystem;
        private System.Windows.Forms.CheckBox checkBoxDynamicRegrouping;
        private System.Windows.Forms.CheckBox checkBoxFailsoftBlockEmergency;
        private System.Windows.Forms.CheckBox checkBoxFullSpectrumEnabled;
        private System.Windows.Forms.CheckBox checkBoxInterRFSSRoaming;
        private System.Windows.Forms.CheckBox checkBoxInterWACNRoaming;
        private System.Windows.Forms.CheckBox checkBoxIntraWACNRoaming;
        private System.Windows.Forms.CheckBox checkBoxMDCEnabled;
        private System.Windows.Forms.CheckBox checkBoxMDCInhibit;
        private System.Windows.Forms.CheckBox checkBoxPhone;
        private System.Windows.Forms.CheckBox checkBoxTrunkingSystem;
        private System.Windows.Forms.ComboBox comboBoxCaiTransportType;
        private System.Windows.Forms.ComboBox comboBoxConsolePatchKey;
        private System.Windows.Forms.ComboBox comboBoxConvNetworkGPSChannel;
        private System.Windows.Forms.ComboBox comboBoxConvOtarProfile;
        private System.Windows.Forms.ComboBox comboBoxConventionalEmergencyMode;
        private System.Windows.Forms.ComboBox comboBoxConventionalHotMicDuration;
        private System.Windows.Forms.ComboBox comboBoxConventionalPoliteRetryCounter;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupColor;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupConversationType;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupEmergencyMode;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupEmergencyTalkgroup;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupHotMic;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupRetryCounter;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupSecure;
        private System.Windows.Forms.ComboBox comboBoxDynamicRegroupSln;
        private System.Windows.Forms.ComboBox comboBoxFailsoftKey;
        private System.Windows.Forms.ComboBox comboBoxHomeSystemId;
        private System.Windows.Forms.ComboBox comboBoxMDCEmergencyHotMicDuration;
        private System.Windows.Forms.ComboBox comboBoxMDCEmergencyImpoliteRetryCounter;
        private System.Windows.Forms.ComboBox comboBoxMDCEmergencyPoliteRetryCounter;
        private System.Windows.Forms.ComboBox comboBoxMDCEmergencySideTone;
        private System.Windows.Forms.ComboBox comboBoxMDCLocation;
        private System.Windows.Forms.ComboBox comboBoxMDCLongSideTone;
        private System.Windows.Forms.ComboBox comboBoxMDCShortSideTone;
        private System.Windows.Forms.ComboBox comboBoxRoaming;
        private System.Windows.Forms.ComboBox comboBoxSilentAlarm;
        private System.Windows.Forms.ComboBox comboBoxSystemModulation;
        private System.Windows.Forms.ComboBox comboBoxTimeoutTimer;
        private System.Windows.Forms.ComboBox comboBoxTrunkDataProfile;
        private System.Windows.Forms.ComboBox comboBoxTrunkOtarProfile;
        private System.Windows.Forms.ComboBox comboBoxUnmuteOption;
        private System.Windows.Forms.ComboBox comboBoxWacnId;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNull;
        private SystemKeyDataSet dataSetFormSystemKey;
        private PureComponents.EntrySet.Controls.Divider dividerMDCPanel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBoxConvNetworkGPS;
        private System.Windows.Forms.GroupBox groupBoxConvNetworkP25;
        private System.Windows.Forms.GroupBox groupBoxEmergencyParameters;
        private System.Windows.Forms.GroupBox groupBoxMDC;
        private System.Windows.Forms.GroupBox groupBoxNetworkCapabilities;
        private System.Windows.Forms.GroupBox groupBoxRoaming;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelCAIDataRegistration;
        private System.Windows.Forms.Label labelConventionalUnitId;
        private System.Windows.Forms.Label labelHomeSystemId;
        private System.Windows.Forms.Label labelHotMicDuration;
        private System.Windows.Forms.Label labelMDCEmergencyHotMicDuration;
        private System.Windows.Forms.Label labelMDCEmergencyImpolietRetryCounter;
        private System.Windows.Forms.Label labelMDCEmergencyPoliteRetryCounter;
        private System.Windows.Forms.Label labelMDCEmergencySideTone;
        private System.Windows.Forms.Label labelMDCLocation;
        private System.Windows.Forms.Label labelMDCLongSideTone;
        private System.Windows.Forms.Label labelMDCShortSideTone;
        private System.Windows.Forms.Label labelMDCUnitId;
        private System.Windows.Forms.Label labelNetworkGpsChan;
        private System.Windows.Forms.Label labelNetworkGpsDestUnitId;
        private System.Windows.Forms.Label labelNetworkName;
        private System.Windows.Forms.Label labelNoData;
        private System.Windows.Forms.Label labelRFSSId;
        private System.Windows.Forms.Label labelReadOnly;
        private System.Windows.Forms.Label labelSystemModulation;
        private System.Windows.Forms.Label labelUnitId;
        private System.Windows.Forms.Label labelWacnId;
        private PureComponents.EntrySet.Lists.LightGrid lightGrid1;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn1;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn10;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn11;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn12;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn13;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn14;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn15;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn16;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn17;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn18;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn19;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn20;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn21;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn22;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn3;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn4;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn5;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn6;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn7;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn8;
        private PureComponents.EntrySet.Lists.LightGridColumn lightGridColumn9;
        private System.Windows.Forms.LinkLabel linkLabelAddNewData;
        private System.Windows.Forms.LinkLabel linkLabelPosting;
        private System.Windows.Forms.LinkLabel linkLabelValidate;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDownConventionalImpoliteRetryCounter;
        private System.Windows.Forms.NumericUpDown numericUpDownConventionalPoliteRetryCounter;
        private WrappedNumericUpDown numericUpDownFailsoftInactivityTimer;
        private System.Windows.Forms.NumericUpDown numericUpDownHomeSystemId;
        private System.Windows.Forms.NumericUpDown numericUpDownMDCPreTime;
        private System.Windows.Forms.NumericUpDown numericUpDownRFSSId;
        private System.Windows.Forms.NumericUpDown numericUpDownTrunkingUnitId;
        private System.Windows.Forms.NumericUpDown numericUpDownWacnId;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelMDCEmergency;
        private System.Windows.Forms.Panel panelNetworkFormView;
        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.Panel panelTrunkingParams;
        private System.Windows.Forms.PictureBox pictureBoxDataProfile;
        private System.Windows.Forms.PictureBox pictureBoxLocked;
        private System.Windows.Forms.PictureBox pictureBoxOTARHelp;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButtonMDCEmergencyModeDisabled;
        private System.Windows.Forms.RadioButton radioButtonMDCEmergencyModeEnabled;
        private RadioDBCEDataSet radioDBCEDataSet;
        private System.Windows.Forms.TabControl tabControlConventionalLists;
        private System.Windows.Forms.TabControl tabControlNetworkParameters;
        private System.Windows.Forms.TabControl tabControlTrunkingLists;
        private System.Windows.Forms.TabControl tabNetworkFormView;
        private System.Windows.Forms.TabPage tabPageConventional;
        private System.Windows.Forms.TabPage tabPageConventionalMDC;
        private System.Windows.Forms.TabPage tabPageConventionalStatusMessageList;
        private System.Windows.Forms.TabPage tabPageConventionalTalkgroup;
        private System.Windows.Forms.TabPage tabPageDynamicRegroup;
        private System.Windows.Forms.TabPage tabPageFormView;
        private System.Windows.Forms.TabPage tabPageFullSpectrumScan;
        private System.Windows.Forms.TabPage tabPageGridView;
        private System.Windows.Forms.TabPage tabPageMDC;
        private System.Windows.Forms.TabPage tabPagePhone;
        private System.Windows.Forms.TabPage tabPageTrunking;
        private System.Windows.Forms.TabPage tabPageTrunkingAdvanced;
        private System.Windows.Forms.TabPage tabPageTrunkingChannelIdList;
        private System.Windows.Forms.TabPage tabPageTrunkingControlChannelList;
        private System.Windows.Forms.TabPage tabPageTrunkingSiteList;
        private System.Windows.Forms.TabPage tabPageTrunkingStatusMessageList;
        private System.Windows.Forms.TextBox textBoxConvNetworkGPSDestinationUnitId;
        private System.Windows.Forms.TextBox textBoxConventionalUnitId;
        private System.Windows.Forms.TextBox textBoxDynamicTalkgroupName;
        private System.Windows.Forms.TextBox textBoxHomeSystemId;
        private System.Windows.Forms.TextBox textBoxMDCUnitId;
        private AutoSelectTextBox textBoxNetworkTag;
        private System.Windows.Forms.TextBox textBoxWacnId;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolTip toolTipNetwork;
        private System.Windows.Forms.ErrorProvider warningProvider;

        #endregion

        #region Constructor

        public FormNetwork(Form parentForm, ltyDBManager myDB, ltyPolicyManager objPolicyMgr, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm)
        {
            myLtyLogger = objLogger;
            logger = objLogger;
            myPolicyManager = objPolicyMgr;
            myDBManager = myDB;
            ObjType = objType;

            // LoadFixedLists relies on the designer having bound Text on the silent alarm and
            // unmute combos, so it runs after InitializeComponent.
            InitializeComponent();
            LoadFixedLists();

            // The designer binds to data sets of its own. These lines repoint the sources at the
            // shared global data sets, which the DB manager reads and writes.
            radioDBCEDataSet = myDBManager.myRadioDataSetGlobal;
            dataSetFormSystemKey = myDBManager.mySystemKeyDataSetGlobal;
            bindingSourceNetwork.DataSource = radioDBCEDataSet;
            bindingSourceBanks.DataSource = radioDBCEDataSet;
            bindingSourceSysKeyLicense.DataSource = dataSetFormSystemKey;
            // Registered before the sub-forms are made, since they look up the current network
            // through this binding source.
            myDBManager.SetBindingSourceViaType(bindingSourceNetwork, objType);
            // Added after the source is registered and repointed, so the first CurrentChanged sees
            // the global data.
            bindingSourceNetwork.CurrentChanged += new EventHandler(bindingSourceNetwork_CurrentChanged);
            myDBManager.configurationEvent += myDBManager_configurationEvent;

            string nickName = myDBManager.GetTableNickNameViaObjectType(objType);
            NameControls(bindingNavigatorNetwork, "_XX_", nickName);
            // _XXP_ takes the plural form of the nickname.
            NameControls(bindingNavigatorNetwork, "_XXP_", ltyStringUtils.ToPlural(nickName));
            NameControls(panelNoData, "_XX_", nickName);
            ErrorProvider = errorProvider;
            // Index 0 is "Use Default". toolStripButtonAddMultipleObjects_Click tests the text for
            // "Default".
            bindingNavNetworkComboBoxDefault.SelectedIndex = 0;

            // AlignControls runs last because it moves panelNoData onto the form after the
            // designer layout.
            CreateSubForms();
            AlignControls();
        }

        /// <summary>
        /// Fills the lists the designer leaves empty with the values the network row accepts, and
        /// sets the numeric ranges from ltyNetwork.
        /// </summary>
        private void LoadFixedLists()
        {
            // The constant is cast to int, which is the type MaxLength takes.
            textBoxNetworkTag.MaxLength = (int)ltyNetwork.MAX_NETWORK_NAME_LENGTH;

            // The silent alarm and unmute columns are booleans shown as On/Off.
            foreach (ComboBox onOffBox in new ComboBox[] { comboBoxSilentAlarm, comboBoxUnmuteOption })
            {
                // The items are the display names of E_OnOff_t. Format and Parse convert between
                // them and the bool column.
                onOffBox.Items.AddRange(ltyEnumHelper.getDisplayNames<E_OnOff_t>().ToArray());
                Binding onOffBinding = onOffBox.DataBindings["Text"];
                onOffBinding.Format += new ConvertEventHandler(onOffBinding_Format);
                onOffBinding.Parse += new ConvertEventHandler(onOffBinding_Parse);
            }

            comboBoxMDCLocation.Items.AddRange(ltyEnumHelper.getDisplayNames<ltyNetwork.E_NetworkMDCLocation>().ToArray());
            comboBoxMDCEmergencyHotMicDuration.Items.AddRange(ltyEnumHelper.getDisplayNames<ltyNetwork.E_MdcEmergencyHotMicDuration_t>().ToArray());
            comboBoxMDCEmergencyPoliteRetryCounter.Items.AddRange(ltyEnumHelper.getDisplayNames<ltyNetwork.E_MdcEmergencyPoliteRetryCounter_t>().ToArray());
            // Both ends of the range are included. For example, min 0 and max 3 give the four
            // items 0 to 3.
            for (int i = ltyNetwork.mdcEmergencyImpoliteRetryCounterRange.min; i <= ltyNetwork.mdcEmergencyImpoliteRetryCounterRange.max; i++)
                comboBoxMDCEmergencyImpoliteRetryCounter.Items.Add(i.ToString());

            numericUpDownMDCPreTime.Minimum = ltyNetwork.MDC_SYSTEM_PRE_TIME_MIN;
            numericUpDownMDCPreTime.Maximum = ltyNetwork.MDC_SYSTEM_PRE_TIME_MAX;
            numericUpDownMDCPreTime.Increment = ltyNetwork.MDC_SYSTEM_PRE_TIME_STEP;

            // Shown in hex, like the five-digit text of FormatWacnId.
            numericUpDownWacnId.Hexadecimal = true;
            numericUpDownWacnId.Minimum = ltyNetwork.trunkingWacnIdRange.min;
            numericUpDownWacnId.Maximum = ltyNetwork.trunkingWacnIdRange.max;
            numericUpDownHomeSystemId.Minimum = ltyNetwork.trunkingHomeSystemIdRange.min;
            numericUpDownHomeSystemId.Maximum = ltyNetwork.trunkingHomeSystemIdRange.max;
            numericUpDownRFSSId.Minimum = ltyNetwork.trunkingRfssIdRange.min;
            numericUpDownRFSSId.Maximum = ltyNetwork.trunkingRfssIdRange.max;

            toolTipNetwork.SetToolTip(textBoxNetworkTag, "Name for the Network up to " + ltyNetwork.MAX_NETWORK_NAME_LENGTH + " characters in Length.");
            toolTipNetwork.SetToolTip(textBoxConventionalUnitId, ltyNetwork.GetConventionalUnitIdToolTip());
            toolTipNetwork.SetToolTip(numericUpDownTrunkingUnitId, ltyNetwork.GetTrunkingUnitIdToolTip());
        }

        /// <summary>
        /// Hosts the site, full spectrum scan, advanced trunking, conventional talkgroup and status
        /// message forms in their tab pages.
        /// </summary>
        private void CreateSubForms()
        {
            m_FormSite = new FormSite(myDBManager, myPolicyManager, myLtyLogger, ltyObjectManager.E_Object_t.E_Site);
            HostSubForm(m_FormSite, tabPageTrunkingSiteList);

            m_FormFullSpectrumScan = new FormFullSpectrumScan(myDBManager, myLtyLogger, ltyObjectManager.E_Object_t.E_FullSpectrumScan);
            HostSubForm(m_FormFullSpectrumScan, tabPageFullSpectrumScan);

            m_FormAdvancedTrunking = new FormAdvancedTrunking(myDBManager, myLtyLogger);
            HostSubForm(m_FormAdvancedTrunking, tabPageTrunkingAdvanced);

            m_FormTalkgroup = new FormTalkgroup(myDBManager, myLtyLogger, ltyObjectManager.E_Object_t.E_Network, ltyObjectManager.E_Object_t.E_Talkgroup);
            HostSubForm(m_FormTalkgroup, tabPageConventionalTalkgroup);

            m_FormConventionalStatusMessage = new FormStatusMessage(m_ParentForm, myDBManager, myLtyLogger);
            HostSubForm(m_FormConventionalStatusMessage, tabPageConventionalStatusMessageList);

            m_FormTrunkingStatusMessage = new FormStatusMessage(m_ParentForm, myDBManager, myLtyLogger);
            HostSubForm(m_FormTrunkingStatusMessage, tabPageTrunkingStatusMessageList);
        }

        private void HostSubForm(ltyForm subForm, TabPage host)
        {
            // A Form must stop being top-level before it can be added to another control's
            // Controls; adding a top-level form throws.
            subForm.TopLevel = false;
            subForm.FormBorderStyle = FormBorderStyle.None;
            subForm.Dock = DockStyle.Fill;
            host.Controls.Add(subForm);
            // The tab page keeps its form in Tag, where the trunking tab handlers look it up.
            host.Tag = subForm;
            // A hosted form stays hidden until shown.
            subForm.Show();
        }

        /// <summary>
        /// The sub-forms in the order they are refreshed and checked.
        /// </summary>
        private IEnumerable<ltyForm> SubForms
        {
            // A new array is built on each call, always in this order.
            get { return new ltyForm[] { m_FormSite, m_FormFullSpectrumScan, m_FormAdvancedTrunking, m_FormTalkgroup, m_FormConventionalStatusMessage, m_FormTrunkingStatusMessage }; }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Display

        public void AlignControls()
        {
            // panelNoData is moved onto the form itself, so it stays visible when the network
            // controls are hidden.
            panelNoData.Parent = this;
            // Placed from the form's size at the time of the call.
            panelNoData.Top = Height / 10;
            panelNoData.Left = Width / 2 - panelNoData.Width / 2;
            panelNoData.BringToFront();

            BackColor = m_BackColor;
        }

        private void bindingSourceNetwork_CurrentChanged(object sender, EventArgs e)
        {
            // Mono tells of the new row before the bound controls show it. They read it first, so a
            // focus change in the refresh does not write the old row's values into the new one.
            foreach (Binding binding in bindingSourceNetwork.CurrencyManager.Bindings)
                binding.ReadValue();
            // A name being edited in a status message list goes to its own message before the list
            // is filtered to the new network; Mono would commit it after, into another row.
            m_FormConventionalStatusMessage.EndEdit();
            m_FormTrunkingStatusMessage.EndEdit();
            RefreshAllControls();
        }

        // FormMain refreshes only the selected tab's page, and at a close Mono can take this tab
        // down without selecting another, the page still painted. The close event has the page
        // look at the closed configuration before its rows are cleared.
        private void myDBManager_configurationEvent(object sender, ConfigurationEventArgs e)
        {
            // Other configuration events leave the page as it is.
            if (e.type == ConfigurationEventArgs.ConfigurationEventType.close)
                RefreshAllControls();
        }

        public override void RefreshAllControls()
        {
            if (InvokeRequired)
            {
                MethodInvoker invoker = delegate { RefreshAllControls(); };
                Invoke(invoker);
                return;
            }

            // Without networks only the "no data" panel shows.
            bool validRecord = bindingSourceNetwork.Count > 0;
            tabNetworkFormView.Visible = validRecord;
            panelNoData.Visible = !validRecord;

            // With no configuration open, the combos LoadObjectList fills keep none of its
            // objects: their rows go with it, and Mono draws the item through ToString at each
            // paint.
            if (!ltyGlobalConfig.gcAppState.IsOpen())
                foreach (ComboBox comboBox in new[] { comboBoxConvOtarProfile, comboBoxConvNetworkGPSChannel, comboBoxTrunkOtarProfile, comboBoxTrunkDataProfile, comboBoxFailsoftKey, comboBoxDynamicRegroupSln, comboBoxConsolePatchKey })
                    comboBox.Items.Clear();

            // Rebuilds only while a configuration is open, a row is current and refresh is not
            // suspended around a batch edit.
            if (!ltyGlobalConfig.gcAppState.IsOpen() || bindingSourceNetwork.Position == -1 || m_SuspendRefresh)
                return;

            RadioDBCEDataSet.TableNetworkRow networkRow = GetCurrentNetworkRow();
            // The values of a deleted or detached row cannot be read.
            if (networkRow == null || networkRow.RowState == DataRowState.Deleted || networkRow.RowState == DataRowState.Detached)
                return;

            m_CurrentNetwork = new ltyNetwork(networkRow);
            m_CurrentObject = m_CurrentNetwork;

            // Reset in finally, so an exception in a refresh does not leave the change handlers
            // muted.
            m_Loading = true;
            try
            {
                checkBoxConventionalSystem.Checked = m_CurrentNetwork.IsConventionalCapable();
                checkBoxTrunkingSystem.Checked = m_CurrentNetwork.IsTrunkingCapable();
                ShowParameterPages();

                RefreshConventionalControls();
                RefreshMDCControls();
                RefreshTrunkingControls();
                RefreshDynamicRegroupControls();
            }
            finally
            {
                m_Loading = false;
            }

            // The status message filter is set to the current network before the sub-forms
            // refresh, so their lists show only its messages.
            myDBManager.SetFilterForStatusMessage();

            foreach (ltyForm subForm in SubForms)
                subForm.RefreshAllControls();
        }

        /// <summary>
        /// Shows the Conventional and Trunking pages for the capabilities of the network. The
        /// Phone and MDC pages are future features.
        /// </summary>
        private void ShowParameterPages()
        {
            List<TabPage> pages = new List<TabPage>();
            if (m_CurrentNetwork.IsConventionalCapable())
                pages.Add(tabPageConventional);
            if (m_CurrentNetwork.IsTrunkingCapable())
                pages.Add(tabPageTrunking);
            if (ltyGlobalConfig.gcFutureModeEnabled)
            {
                pages.Add(tabPagePhone);
                pages.Add(tabPageMDC);
            }

            // The pages are rebuilt only when their set or order differs. Clearing the collection
            // would otherwise reset the selected tab on every refresh.
            bool same = pages.Count == tabControlNetworkParameters.TabPages.Count;
            for (int i = 0; same && i < pages.Count; i++)
                same = tabControlNetworkParameters.TabPages[i] == pages[i];
            if (!same)
            {
                tabControlNetworkParameters.TabPages.Clear();
                tabControlNetworkParameters.TabPages.AddRange(pages.ToArray());
            }
        }

        private void RefreshConventionalControls()
        {
            // With trunking on, OTAR is set from the Trunking tab.
            LoadObjectList(comboBoxConvOtarProfile, myDBManager.GetListOfOtarProfiles(), m_CurrentNetwork.GetOtarProfileId());
            // Enabled only when the network has no trunking.
            comboBoxConvOtarProfile.Enabled = !m_CurrentNetwork.IsTrunkingCapable();
            pictureBoxOTARHelp.Visible = m_CurrentNetwork.IsTrunkingCapable();

            // GPS goes out on a P25 channel of this network.
            LoadObjectList(comboBoxConvNetworkGPSChannel, myDBManager.GetListOfP25ChanelsOnNetwork(m_CurrentNetwork.GetId()), m_CurrentNetwork.GetGpsChannelId());
            EnableGpsControls(m_CurrentNetwork.IsGpsCapable());

            EnableEmergencyControls(m_CurrentNetwork.conventionalEmergencyEnabled);
        }

        private void EnableGpsControls(bool enabled)
        {
            labelNetworkGpsChan.Enabled = enabled;
            comboBoxConvNetworkGPSChannel.Enabled = enabled;
            labelNetworkGpsDestUnitId.Enabled = enabled;
            textBoxConvNetworkGPSDestinationUnitId.Enabled = enabled;
        }

        private void EnableEmergencyControls(bool enabled)
        {
            comboBoxConventionalHotMicDuration.Enabled = enabled;
            numericUpDownConventionalPoliteRetryCounter.Enabled = enabled;
            numericUpDownConventionalImpoliteRetryCounter.Enabled = enabled;
        }

        private void RefreshMDCControls()
        {
            bool mdcEnabled = m_CurrentNetwork.IsMDCCapable();
            // The MDC controls are loaded whether or not MDC is on, so they are right when it is
            // switched on.
            checkBoxMDCEnabled.Checked = mdcEnabled;
            groupBoxMDC.Enabled = mdcEnabled;

            comboBoxMDCLocation.SelectedItem = m_CurrentNetwork.GetMDCLocationAsString();
            comboBoxMDCShortSideTone.SelectedItem = OnOffText(m_CurrentNetwork.IsMDCShortSideToneEnabled());
            comboBoxMDCLongSideTone.SelectedItem = OnOffText(m_CurrentNetwork.IsMDCLongSideToneEnabled());
            checkBoxMDCInhibit.Checked = m_CurrentNetwork.GetMDCInhibitState();

            bool emergencyEnabled = m_CurrentNetwork.IsMDCEmergencyModeEnabled();
            radioButtonMDCEmergencyModeEnabled.Checked = emergencyEnabled;
            radioButtonMDCEmergencyModeDisabled.Checked = !emergencyEnabled;
            panelMDCEmergency.Enabled = emergencyEnabled;
            comboBoxMDCEmergencySideTone.SelectedItem = OnOffText(m_CurrentNetwork.IsMDCEmergencySideToneEnabled());
            comboBoxMDCEmergencyHotMicDuration.SelectedItem = m_CurrentNetwork.GetMDCEmergencyHotMicDuration();
            comboBoxMDCEmergencyPoliteRetryCounter.SelectedItem = m_CurrentNetwork.GetMDCEmergencyPoliteRetryCounter();
            comboBoxMDCEmergencyImpoliteRetryCounter.SelectedItem = m_CurrentNetwork.GetMDCEmergencyImpoliteRetryCounter();
        }

        private void RefreshTrunkingControls()
        {
            if (!m_CurrentNetwork.IsTrunkingCapable())
                return;

            RefreshTrunkingIds();

            // Setting Value outside Minimum and Maximum throws, so stored values are clamped
            // first.
            numericUpDownRFSSId.Value = Clamp(numericUpDownRFSSId, m_CurrentNetwork.GetRFSSId());

            checkBoxInterRFSSRoaming.Enabled = m_CurrentNetwork.IsIntraWacnEnabled();
            // With intra WACN roaming off, "None" shows whatever the stored inter RFSS state is.
            if (!m_CurrentNetwork.IsIntraWacnEnabled())
                comboBoxRoaming.SelectedIndex = 0;
            else
                comboBoxRoaming.SelectedIndex = m_CurrentNetwork.IsInterRFSSEnabled() ? 2 : 1;

            checkBoxFullSpectrumEnabled.Checked = m_CurrentNetwork.IsFullSpectrumScanEnabled();

            LoadObjectList(comboBoxTrunkOtarProfile, myDBManager.GetListOfOtarProfiles(), m_CurrentNetwork.GetOtarProfileId());
            LoadObjectList(comboBoxTrunkDataProfile, myDBManager.GetListOfTrunkDataProfiles(), m_CurrentNetwork.GetTrunkDataProfileId());
            ShowDataProfileWarning();

            List<ltyEncryptionKey> keys = myDBManager.GetListOfObjects<ltyEncryptionKey>(ltyObjectManager.E_Object_t.E_EncryptionKey, string.Empty);
            // The one key list fills all three combo boxes, each with its own "None" entry.
            LoadObjectList(comboBoxFailsoftKey, keys, m_CurrentNetwork.failsoftKeyId);
            LoadObjectList(comboBoxDynamicRegroupSln, keys, m_CurrentNetwork.dynamicRegroupKeyId);
            LoadObjectList(comboBoxConsolePatchKey, keys, m_CurrentNetwork.groupRegroupKeyId);
            EnableRegroupKeys(m_CurrentNetwork.dynamicRegroupEnabled);

            // A network whose WACN and system are not licensed is shown but cannot be changed.
            bool locked = !myPolicyManager.PolicyMgr_IsNetworkLicensed(m_CurrentNetwork);
            pictureBoxLocked.Visible = locked;
            labelReadOnly.Visible = locked;
            // The sub-forms are locked along with the panel, since they hold this network's
            // trunking lists.
            SetAllControlToReadOnly(panelTrunkingParams, locked);
            foreach (ltyForm subForm in new ltyForm[] { m_FormSite, m_FormFullSpectrumScan, m_FormAdvancedTrunking })
                SetAllControlToReadOnly(subForm, locked);
        }

        private void EnableRegroupKeys(bool dynamicRegroupEnabled)
        {
            comboBoxDynamicRegroupSln.Enabled = dynamicRegroupEnabled;
            comboBoxConsolePatchKey.Enabled = dynamicRegroupEnabled;
        }

        /// <summary>
        /// A super licence allows any WACN and system id. Otherwise the WACN is picked from the
        /// licensed ones, and the system id too unless the licence leaves it open. A network
        /// without a licence only shows its ids.
        /// </summary>
        private void RefreshTrunkingIds()
        {
            int wacnId = m_CurrentNetwork.GetTrunkingWACNId();
            int systemId = m_CurrentNetwork.GetTrunkingSystemId();
            bool superLicense = myPolicyManager.PolicyMgr_ContainsSuperLicense();
            bool licensed = myPolicyManager.PolicyMgr_IsNetworkLicensed(m_CurrentNetwork);

            // The text boxes are always filled but shown only when the network is unlicensed.
            textBoxWacnId.Text = FormatWacnId(wacnId);
            textBoxHomeSystemId.Text = FormatSystemId(systemId);

            numericUpDownWacnId.Visible = superLicense;
            comboBoxWacnId.Visible = !superLicense && licensed;
            textBoxWacnId.Visible = !superLicense && !licensed;
            if (superLicense)
            {
                numericUpDownWacnId.Value = Clamp(numericUpDownWacnId, wacnId);
            }
            else if (licensed)
            {
                comboBoxWacnId.Items.Clear();
                foreach (int licensedWacnId in GetSelectableWacnIds())
                    comboBoxWacnId.Items.Add(FormatWacnId(licensedWacnId));
                // The selectable list always holds the network's own WACN, so this selection finds
                // its item.
                comboBoxWacnId.SelectedItem = FormatWacnId(wacnId);
            }

            // With a super licence, or a licence that leaves the system id open, any id in the
            // range may be typed in.
            bool anySystemId = superLicense || myPolicyManager.PolicyMgr_IsSystemIdForWacnUnrestricted(wacnId);
            numericUpDownHomeSystemId.Visible = licensed && anySystemId;
            comboBoxHomeSystemId.Visible = licensed && !anySystemId;
            textBoxHomeSystemId.Visible = !licensed;
            if (licensed && anySystemId)
            {
                numericUpDownHomeSystemId.Value = Clamp(numericUpDownHomeSystemId, systemId);
            }
            else if (licensed)
            {
                comboBoxHomeSystemId.Items.Clear();
                foreach (int licensedSystemId in myPolicyManager.GetListOfLicensedSystemIdForWacn(wacnId, true, true))
                    comboBoxHomeSystemId.Items.Add(FormatSystemId(licensedSystemId));
                comboBoxHomeSystemId.SelectedItem = FormatSystemId(systemId);
            }
        }

        /// <summary>
        /// The WACNs this network may move to: those of the licences open for trunking that fit
        /// the talkgroups of its personalities, and its own.
        /// </summary>
        private List<int> GetSelectableWacnIds()
        {
            List<int> wacnIds = new List<int>();
            // The network's own WACN goes in first, so it can be selected even when no licence
            // offers it. Duplicates are skipped and the list is sorted ascending.
            wacnIds.Add(m_CurrentNetwork.GetTrunkingWACNId());
            foreach (ltySysKeyLic license in myPolicyManager.GetLicensesAvailableForTrunkingCreationLimitedByPersonalityTalkgroupRestrictions(m_CurrentNetwork))
            {
                if (!wacnIds.Contains(license.GetWacnId()))
                    wacnIds.Add(license.GetWacnId());
            }
            wacnIds.Sort();
            return wacnIds;
        }

        private void ShowDataProfileWarning()
        {
            // Trunking OTAR needs a data profile.
            pictureBoxDataProfile.Visible = m_CurrentNetwork.GetOtarProfileId() != -1 && m_CurrentNetwork.GetTrunkDataProfileId() == -1;
        }

        #endregion
        #region Helpers

        private RadioDBCEDataSet.TableNetworkRow GetCurrentNetworkRow()
        {
            DataRowView rowView = bindingSourceNetwork.Current as DataRowView;
            // Null when there is no current row or when it is not a network row.
            return rowView == null ? null : rowView.Row as RadioDBCEDataSet.TableNetworkRow;
        }

        /// <summary>
        /// Fills a combo box with "None" followed by the objects, and selects the one with the
        /// given id ("None" when there is none).
        /// </summary>
        private static void LoadObjectList<T>(ComboBox comboBox, List<T> objects, int selectedId) where T : ltyObject
        {
            // BeginUpdate stops the box from repainting for every item added.
            comboBox.BeginUpdate();
            comboBox.Items.Clear();
            comboBox.Items.Add(NONE_ITEM);
            int selectedIndex = 0;
            foreach (T item in objects)
            {
                int index = comboBox.Items.Add(item);
                // When no item has the id, the selection stays on "None" at index 0.
                if (item.GetId() == selectedId)
                    selectedIndex = index;
            }
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted. That is why
            // the handlers below use that event: they react only to the user's picks.
            comboBox.SelectedIndex = selectedIndex;
            comboBox.EndUpdate();
        }

        /// <summary>
        /// The id of the object selected in a combo box filled by LoadObjectList, or -1 for "None".
        /// </summary>
        private static int GetSelectedId(ComboBox comboBox)
        {
            ltyObject item = comboBox.SelectedItem as ltyObject;
            return item == null ? -1 : item.GetId();
        }

        private static decimal Clamp(NumericUpDown numericUpDown, int value)
        {
            // For example, with Minimum 1 and Maximum 10, a value of 12 gives 10 and a value of 0
            // gives 1.
            return Math.Max(numericUpDown.Minimum, Math.Min(numericUpDown.Maximum, value));
        }

        private static string OnOffText(bool on)
        {
            return (on ? E_OnOff_t.on : E_OnOff_t.off).toDisplayString();
        }

        private static bool IsOn(ComboBox comboBox)
        {
            return comboBox.Text == E_OnOff_t.on.toDisplayString();
        }

        private static string FormatWacnId(int wacnId)
        {
            // Five upper-case hex digits, zero-padded. For example, 255 gives "000FF".
            return wacnId.ToString("X5");
        }

        private static string FormatSystemId(int systemId)
        {
            // Three upper-case hex digits. For example, 255 gives "0FF".
            return systemId.ToString("X3");
        }

        private static int ParseHex(string text)
        {
            // Takes hex digits only, with no "0x" prefix, and throws FormatException on anything
            // else. "000FF" gives 255, so text from FormatWacnId and FormatSystemId parses back.
            return int.Parse(text, System.Globalization.NumberStyles.AllowHexSpecifier);
        }

        private void onOffBinding_Format(object sender, ConvertEventArgs e)
        {
            // Only bool values are converted; a DBNull passes through unchanged.
            if (e.Value is bool)
                e.Value = OnOffText((bool)e.Value);
        }

        private void onOffBinding_Parse(object sender, ConvertEventArgs e)
        {
            // Any text other than the "on" name is stored as false.
            e.Value = (e.Value as string) == E_OnOff_t.on.toDisplayString();
        }

        /// <summary>
        /// Writes the control's bound values to the row and commits the edit.
        /// </summary>
        private void PostChanges(object sender, EventArgs e)
        {
            // Values loaded by RefreshAllControls are not written back.
            if (m_Loading)
                return;

            Control control = sender as Control;
            if (control != null)
            {
                foreach (Binding binding in control.DataBindings)
                    binding.WriteValue();
            }
            // EndEdit commits the written values to the network row.
            bindingSourceNetwork.EndEdit();
        }

        #endregion

        #region Validation

        public override bool IsValid()
        {
            bool valid = true;

            // With no networks there is nothing to check.
            if (bindingSourceNetwork.Count == 0 || GetCurrentNetworkRow() == null)
                return true;

            string error;
            string name = textBoxNetworkTag.Text;
            if (!ltyNetwork.isNameValid(name, out error))
            {
                errorProvider.SetError(textBoxNetworkTag, error);
                valid = false;
            }
            else if (myDBManager.TagExists(name, ObjType, GetCurrentNetworkRow().Id))
            {
                errorProvider.SetError(textBoxNetworkTag, "Network name " + name + " already exists!");
                valid = false;
            }
            else
            {
                errorProvider.SetError(textBoxNetworkTag, string.Empty);
            }

            // The unit id is checked only while GPS is on.
            if (checkBoxConvNetworkGPSEnabled.Checked && !ltyNetwork.isConventionalUnitIdValid(textBoxConvNetworkGPSDestinationUnitId.Text))
            {
                errorProvider.SetError(textBoxConvNetworkGPSDestinationUnitId, "Invalid GPS Destination Unit ID. Must be within: " + ltyNetwork.conventionalUnitIdRange.ToString());
                valid = false;
            }
            else
            {
                errorProvider.SetError(textBoxConvNetworkGPSDestinationUnitId, string.Empty);
            }

            if (!ltyNetwork.isMdcSystemPreTimeValid((int)numericUpDownMDCPreTime.Value))
            {
                errorProvider.SetError(numericUpDownMDCPreTime, "Invalid MDC Pre Time. Must be one of: " + ltyNetwork.mdcSystemPreTimeRange.ToString());
                valid = false;
            }
            else
            {
                errorProvider.SetError(numericUpDownMDCPreTime, string.Empty);
            }

            // The lists of a capability the network lacks are not shown, so they are not checked.
            if (m_CurrentNetwork != null && m_CurrentNetwork.IsTrunkingCapable())
            {
                foreach (ltyForm subForm in new ltyForm[] { m_FormSite, m_FormFullSpectrumScan, m_FormAdvancedTrunking, m_FormTrunkingStatusMessage })
                    valid &= subForm.IsValid();
            }
            if (m_CurrentNetwork != null && m_CurrentNetwork.IsConventionalCapable())
                valid &= m_FormTalkgroup.IsValid() & m_FormConventionalStatusMessage.IsValid();

            return valid;
        }

        public override string GetAllErrors()
        {
            string errorString = string.Empty;
            // Only the errors on the form view tab are collected.
            GetErrorList(tabPageFormView, errorProvider, ref errorString);
            return errorString;
        }

        public override void SetDebugMode(bool debugMode)
        {
            base.SetDebugMode(debugMode);
            foreach (ltyForm subForm in SubForms)
                subForm.SetDebugMode(debugMode);
            // The grid view tab is shown only in debug mode.
            if (!debugMode)
                tabNetworkFormView.TabPages.Remove(tabPageGridView);
            else if (!tabNetworkFormView.TabPages.Contains(tabPageGridView))
                tabNetworkFormView.TabPages.Add(tabPageGridView);
        }

        public override void SetFutureMode(bool futureMode)
        {
            // ShowParameterPages reads ltyGlobalConfig.gcFutureModeEnabled, not the argument. The
            // guard skips it while no network has been loaded.
            if (m_CurrentNetwork != null && m_CurrentNetwork.DataRow != null)
                ShowParameterPages();
        }

        private void linkLabelValidate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RadioDBCEDataSet.TableNetworkRow networkRow = GetCurrentNetworkRow();
            if (networkRow == null)
                return;

            // Validate only adds column errors, so the old ones are cleared first.
            networkRow.ClearErrors();
            if (m_CurrentNetwork.Validate())
            {
                MessageBox.Show("Network " + networkRow.Tag + " is valid.", "Validate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string errors = string.Empty;
                foreach (DataColumn column in networkRow.GetColumnsInError())
                    errors += networkRow.GetColumnError(column) + "\r\n";
                MessageBox.Show(errors, "Validate", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Network name and navigator

        private void textBoxNetworkTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters not allowed in a name are dropped. Enter commits the text and Esc (27)
            // undoes the edit.
            e.Handled = !ltyUtils.IsValidCharForTag(e);

            if (e.KeyChar == '\r')
            {
                // The same handler serves the dynamic talkgroup name box. Enter there stores the
                // name through its Validated handler.
                if (sender == textBoxNetworkTag)
                    bindingSourceNetwork.EndEdit();
                else
                    textBoxDynamicTalkgroupName_Validated(sender, EventArgs.Empty);
            }
            else if (((int)e.KeyChar) == 27)
            {
                (sender as TextBox).Undo();
            }
        }

        private void textBoxNetworkTag_Validating(object sender, CancelEventArgs e)
        {
            // Cancel keeps focus in the text box until the name is valid and unique.
            if (!IsValid())
            {
                MessageBox.Show(GetAllErrors(), "Please correct the following errors", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
            {
                bindingSourceNetwork.EndEdit();
            }
        }

        private void linkLabelAddNewData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            toolStripButtonAdd_Click(sender, EventArgs.Empty);
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            if (!IsValid())
            {
                ShowErrorMessages();
                return;
            }

            string message = string.Empty;
            if (!myDBManager.CanAdd(1, ObjType, ref message))
            {
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Adds the network and moves to it.
            myDBManager.AddDefaultNetwork();
            // The new network is assumed to appear last in the binding source.
            bindingSourceNetwork.MoveLast();
        }

        private void toolStripButtonAddMultipleObjects_Click(object sender, EventArgs e)
        {
            int typeMax, cloneMax;
            string errorMessage = string.Empty;

            // typeMax and cloneMax are passed on to the add-multiple overload below.
            if (!myDBManager.CanAdd(1, ObjType, ref errorMessage, out typeMax, out cloneMax))
            {
                MessageBox.Show(errorMessage, "Unable to add", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            FormAddMultipleObjects.E_Default_type type;
            // With no networks there is nothing current to copy, so factory defaults are forced.
            if (myDBManager.GetObjectCount(ObjType) == 0)
                type = FormAddMultipleObjects.E_Default_type.E_UseDefault;
            else
                type = bindingNavNetworkComboBoxDefault.Text.Contains("Default") ? FormAddMultipleObjects.E_Default_type.E_UseDefault : FormAddMultipleObjects.E_Default_type.E_UseCurrent;

            // New networks are added the way AddDefaultNetwork adds one.
            toolStripButtonAddMultipleObjects_Click(type, typeMax, cloneMax);
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            RadioDBCEDataSet.TableNetworkRow networkRow = GetCurrentNetworkRow();
            if (networkRow == null)
                return;

            string message = string.Empty;
            if (!myDBManager.CanDelete(networkRow.Id, ref message))
            {
                MessageBox.Show(message, "Unable to Delete!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = MessageBox.Show("Do you wish to delete the Network " + networkRow.Tag + "?", "Please Confirm!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Refresh is suspended so RefreshAllControls does not read the row while it is
                // being removed.
                SuspendRefresh();
                myDBManager.DeleteObject(networkRow.Id);
                ResumeRefresh();
            }
        }

        #endregion

        #region Capabilities

        private void checkBoxConventionalSystem_Click(object sender, EventArgs e)
        {
            bool conventional = checkBoxConventionalSystem.Checked;
            if (!conventional)
            {
                // Checked already holds the new state when Click is raised, so a refused change
                // sets it back by hand.
                if (!m_CurrentNetwork.IsTrunkingCapable())
                {
                    MessageBox.Show("A network must be capable of Conventional, Trunking, or both", "Unable to change", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    checkBoxConventionalSystem.Checked = true;
                    return;
                }

                // Conventional channels on this network go with the capability.
                int channelCount = myDBManager.GetListOfConventionalChannelsUsingNetwork(m_CurrentNetwork.GetId()).Count;
                if (channelCount > 0)
                {
                    DialogResult result = MessageBox.Show(channelCount + " Conventional Channel(s) use this Network and will be deleted.\r\nDo you wish to continue?", "Please Confirm!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result != DialogResult.Yes)
                    {
                        checkBoxConventionalSystem.Checked = true;
                        return;
                    }
                    // Refresh is held off while the channels are deleted, so the page is not
                    // rebuilt from a half-changed configuration.
                    SuspendRefresh();
                    myDBManager.DeleteAllConventionalChannelsUsingNetwork(m_CurrentNetwork.GetId());
                    ResumeRefresh();
                }
            }

            // The capability changes only after the channels are gone or the user has confirmed
            // there were none.
            m_CurrentNetwork.SetConventionalCapable(conventional);
            RefreshAllControls();
        }

        private void checkBoxTrunkingSystem_Click(object sender, EventArgs e)
        {
            bool trunking = checkBoxTrunkingSystem.Checked;
            if (trunking)
            {
                // Trunking needs a system key licence that allows new trunking.
                bool superLicense = myPolicyManager.PolicyMgr_ContainsSuperLicense();
                List<ltySysKeyLic> licenses = myPolicyManager.GetLicensesAvailableForTrunkingCreation();
                // A super licence allows trunking whatever the policy and licence list say.
                if (!superLicense && (!myPolicyManager.Policy_IsNewTrunkingAllowed() || licenses.Count == 0))
                {
                    MessageBox.Show("You do not have permission to add Trunking to this Network.\r\nPlease insert an authorized System Key.", "Trunking not allowed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    checkBoxTrunkingSystem.Checked = false;
                    return;
                }

                // The network takes the ids of the first licence open for trunking.
                if (licenses.Count > 0)
                {
                    int wacnId = licenses[0].GetWacnId();
                    m_CurrentNetwork.SetTrunkingWACNId(wacnId);
                    // A licence system id of -1 leaves the id open, so the WACN's default system
                    // id is used.
                    m_CurrentNetwork.SetTrunkingSystemId(licenses[0].GetSystemId() == -1 ? myPolicyManager.GetDefaultSystemId(wacnId) : licenses[0].GetSystemId());
                }
                m_CurrentNetwork.SetTrunkingCapable(true);
            }
            else
            {
                if (!m_CurrentNetwork.IsConventionalCapable())
                {
                    MessageBox.Show("A network must be capable of Conventional, Trunking, or both", "Unable to change", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    checkBoxTrunkingSystem.Checked = true;
                    return;
                }

                // Personalities and control channels on this network go with the capability.
                int personalityCount = myDBManager.GetListOfPersonalitiesUsingNetwork(m_CurrentNetwork.GetId()).Count;
                if (personalityCount > 0)
                {
                    DialogResult result = MessageBox.Show(personalityCount + " Personalities use this Network and will be deleted.\r\nDo you wish to continue?", "Please Confirm!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result != DialogResult.Yes)
                    {
                        checkBoxTrunkingSystem.Checked = true;
                        return;
                    }
                }
                // Personalities and control channels are deleted even when the count is zero, and
                // refresh is held off until trunking is fully off.
                SuspendRefresh();
                myDBManager.DeleteAllPersonalitiesForNetwork(m_CurrentNetwork.GetId());
                myDBManager.DeleteAllControlChannelsForNetwork(m_CurrentNetwork.GetId());
                // Dynamic regroup is switched off together with trunking.
                m_CurrentNetwork.dynamicRegroupEnabled = false;
                m_CurrentNetwork.SetTrunkingCapable(false);
                ResumeRefresh();
            }
            RefreshAllControls();
        }

        #endregion

        #region Conventional

        private void comboBoxOtarProfile_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int otarProfileId = GetSelectedId((ComboBox)sender);
            m_CurrentNetwork.SetOtarProfileId(otarProfileId);
            // The network counts as OTAR capable exactly when a profile other than "None" is
            // chosen.
            m_CurrentNetwork.SetOTARCapable(otarProfileId != -1);
            ShowDataProfileWarning();
        }

        private void checkBoxConvNetworkGPSEnabled_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetGpsCapable(checkBoxConvNetworkGPSEnabled.Checked);
            // The GPS controls follow the check box without a full refresh.
            EnableGpsControls(checkBoxConvNetworkGPSEnabled.Checked);
        }

        private void comboBoxConvNetworkGPSChannel_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetGpsChannelId(GetSelectedId(comboBoxConvNetworkGPSChannel));
        }

        private void textBoxDestUnitId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unit ids are decimal.
            e.Handled = !ltyUtils.IsValidCharForDecimal(e);
        }

        private void textBoxDestUnitId_Validating(object sender, CancelEventArgs e)
        {
            if (!ltyNetwork.isConventionalUnitIdValid(textBoxConvNetworkGPSDestinationUnitId.Text))
            {
                string error = "Invalid GPS Destination Unit ID. Must be within: " + ltyNetwork.conventionalUnitIdRange.ToString();
                errorProvider.SetError(textBoxConvNetworkGPSDestinationUnitId, error);
                MessageBox.Show(error, "Invalid Unit ID", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
            {
                errorProvider.SetError(textBoxConvNetworkGPSDestinationUnitId, string.Empty);
                // Reached only when the text has passed isConventionalUnitIdValid.
                m_CurrentNetwork.SetGpsDestUnitId(int.Parse(textBoxConvNetworkGPSDestinationUnitId.Text));
            }
        }

        private void comboBoxCaiTransportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PostChanges writes the combo box's bound value and commits it.
            PostChanges(sender, e);
        }

        private void comboBoxConventionalEmergencyMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The display text is compared, so the items must be the EmergencyType display names.
            bool enabled = comboBoxConventionalEmergencyMode.Text == ltyNetwork.EmergencyType.on.toDisplayString();
            m_CurrentNetwork.conventionalEmergencyEnabled = enabled;
            EnableEmergencyControls(enabled);
        }

        #endregion

        #region MDC

        private void checkBoxMDCEnabled_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCCapable(checkBoxMDCEnabled.Checked);
            groupBoxMDC.Enabled = checkBoxMDCEnabled.Checked;
        }

        private void checkBoxMDCInhibit_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCInhibitState(checkBoxMDCInhibit.Checked);
        }

        private void comboBoxMDCLocation_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCLocation(comboBoxMDCLocation.Text);
        }

        private void comboBoxMDCShortSideTone_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCShortSideTone(IsOn(comboBoxMDCShortSideTone));
        }

        private void comboBoxMDCLongSideTone_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCLongSideTone(IsOn(comboBoxMDCLongSideTone));
        }

        private void numericUpDownMDCPreTime_Validating(object sender, CancelEventArgs e)
        {
            if (!ltyNetwork.isMdcSystemPreTimeValid((int)numericUpDownMDCPreTime.Value))
            {
                string error = "Invalid MDC Pre Time. Must be one of: " + ltyNetwork.mdcSystemPreTimeRange.ToString();
                errorProvider.SetError(numericUpDownMDCPreTime, error);
                MessageBox.Show(error, "Invalid MDC Pre Time", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
            {
                errorProvider.SetError(numericUpDownMDCPreTime, string.Empty);
            }
        }

        private void numericUpDownMDCPreTime_Validated(object sender, EventArgs e)
        {
            // Only a valid pre time is stored; Validating has already shown the error for an
            // invalid one.
            if (ltyNetwork.isMdcSystemPreTimeValid((int)numericUpDownMDCPreTime.Value))
                m_CurrentNetwork.SetMDCPreTime((int)numericUpDownMDCPreTime.Value);
        }

        private void radioButtonMDCEmergencyModeEnabled_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCEmergencyModeState(true);
            panelMDCEmergency.Enabled = true;
        }

        private void radioButtonMDCEmergencyModeDisabled_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCEmergencyModeState(false);
            panelMDCEmergency.Enabled = false;
        }

        private void comboBoxMDCEmergencySideTone_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCEmergencySideToneState(IsOn(comboBoxMDCEmergencySideTone));
        }

        private void comboBoxMDCEmergencyHotMicDuration_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCEmergencyHotMicDuration(comboBoxMDCEmergencyHotMicDuration.Text);
        }

        private void comboBoxMDCEmergencyPoliteRetryCounter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCEmergencyPoliteRetryCounter(comboBoxMDCEmergencyPoliteRetryCounter.Text);
        }

        private void comboBoxMDCEmergencyImpoliteRetryCounter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetMDCEmergencyImPoliteRetryCounter(comboBoxMDCEmergencyImpoliteRetryCounter.Text);
        }

        #endregion

        #region Trunking

        private void numericUpDownWacnId_ValueChanged(object sender, EventArgs e)
        {
            // RefreshAllControls sets Value while loading, and that must not write back or
            // reformat the text box.
            if (m_Loading)
                return;
            m_CurrentNetwork.SetTrunkingWACNId((int)numericUpDownWacnId.Value);
            // The hidden text box is kept in step, in case the licence state changes.
            textBoxWacnId.Text = FormatWacnId((int)numericUpDownWacnId.Value);
        }

        private void comboBoxWacnId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int wacnId = ParseHex(comboBoxWacnId.Text);
            // Choosing the same WACN again keeps the system id instead of resetting it to the
            // default.
            if (wacnId == m_CurrentNetwork.GetTrunkingWACNId())
                return;

            // A new WACN takes its default system id.
            m_CurrentNetwork.SetTrunkingWACNId(wacnId);
            m_CurrentNetwork.SetTrunkingSystemId(myPolicyManager.GetDefaultSystemId(wacnId));
            // The refresh rebuilds the system id controls, which depend on whether the new WACN
            // leaves the id open.
            RefreshAllControls();
        }

        private void numericUpDownHomeSystemId_ValueChanged_1(object sender, EventArgs e)
        {
            if (m_Loading)
                return;
            m_CurrentNetwork.SetTrunkingSystemId((int)numericUpDownHomeSystemId.Value);
            textBoxHomeSystemId.Text = FormatSystemId((int)numericUpDownHomeSystemId.Value);
            // The site list is refreshed after the system id changes.
            m_FormSite.RefreshAllControls();
        }

        private void comboBoxHomeSystemId_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetTrunkingSystemId(ParseHex(comboBoxHomeSystemId.Text));
            // The combo box text already has the three-digit format of FormatSystemId.
            textBoxHomeSystemId.Text = comboBoxHomeSystemId.Text;
            m_FormSite.RefreshAllControls();
        }

        private void numericUpDownRFSSId_Click(object sender, EventArgs e)
        {
            // The row is written only when the value differs from the stored one.
            if (m_CurrentNetwork.GetRFSSId() != (int)numericUpDownRFSSId.Value)
                m_CurrentNetwork.SetTrunkingRFSSId((int)numericUpDownRFSSId.Value);
        }

        private void checkBoxIntraWACNRoaming_Click(object sender, EventArgs e)
        {
            bool intraWacn = checkBoxIntraWACNRoaming.Checked;
            m_CurrentNetwork.SetIntraWACNState(intraWacn);
            // Inter RFSS roaming happens inside the WACN, so it goes off with intra WACN roaming.
            if (!intraWacn)
                m_CurrentNetwork.SetInterRFSSState(false);
            // Committed, then refreshed, so the inter RFSS check box is enabled to match.
            bindingSourceNetwork.EndEdit();
            RefreshAllControls();
        }

        private void checkBoxInterRFSSRoaming_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetInterRFSSState(checkBoxInterRFSSRoaming.Checked);
            bindingSourceNetwork.EndEdit();
            RefreshAllControls();
        }

        private void checkBoxInterWACNRoaming_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetInterWACNState(checkBoxInterWACNRoaming.Checked);
            // Inter WACN roaming affects no other control, so no refresh is needed.
            bindingSourceNetwork.EndEdit();
        }

        private void comboBoxRoaming_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // "None", "Intra WACN", "Inter RFSS".
            m_CurrentNetwork.SetIntraWACNState(comboBoxRoaming.SelectedIndex >= 1);
            m_CurrentNetwork.SetInterRFSSState(comboBoxRoaming.SelectedIndex == 2);
            bindingSourceNetwork.EndEdit();
            RefreshAllControls();
        }

        private void checkBoxFullSpectrumEnabled_Click(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetFullSpectrumScanEnabledState(checkBoxFullSpectrumEnabled.Checked);
            m_FormFullSpectrumScan.RefreshAllControls();
        }

        private void comboBoxTrunkDataProfile_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.SetTrunkDataProfileId(GetSelectedId(comboBoxTrunkDataProfile));
            ShowDataProfileWarning();
        }

        private void comboBoxDynamicRegroupSln_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.dynamicRegroupKeyId = GetSelectedId(comboBoxDynamicRegroupSln);
        }

        private void comboBoxGroupRegroupSln_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_CurrentNetwork.groupRegroupKeyId = GetSelectedId(comboBoxConsolePatchKey);
        }

        private void tabControlTrunkingLists_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The list being left must be valid first.
            TabPage current = tabControlTrunkingLists.SelectedTab;
            ltyForm currentForm = current == null ? null : current.Tag as ltyForm;
            // Choosing the tab that is already shown is always allowed.
            if (currentForm != null && current != e.TabPage && !currentForm.IsValid())
            {
                e.Cancel = true;
            }
        }

        private void tabControlTrunkingLists_TabIndexChanged(object sender, EventArgs e)
        {
            TabPage current = tabControlTrunkingLists.SelectedTab;
            ltyForm currentForm = current == null ? null : current.Tag as ltyForm;
            // Tab pages without a hosted form have no Tag.
            if (currentForm != null)
                currentForm.RefreshAllControls();
        }

        #endregion
        #region Dynamic regroup

        /// <summary>
        /// The talkgroup a dynamic regroup puts the radio on, or null when the network has none.
        /// It belongs to a personality of the network that the program makes for it.
        /// </summary>
        private ltyTalkgroup GetDynamicTalkgroup()
        {
            int talkgroupId = m_CurrentNetwork.dynamicRegroupTalkgroupId;
            // -1 means the network has no regroup talkgroup.
            if (talkgroupId == -1)
                return null;
            return myDBManager.GetObjectViaKey<ltyTalkgroup>(talkgroupId);
        }

        private ltyPersonality GetDynamicPersonality()
        {
            ltyTalkgroup talkgroup = GetDynamicTalkgroup();
            // The talkgroup's owner is the personality that holds it.
            return talkgroup == null ? null : myDBManager.GetPersonalityViaKey(talkgroup.ownerId);
        }

        private void RefreshDynamicRegroupControls()
        {
            bool enabled = m_CurrentNetwork.dynamicRegroupEnabled;
            checkBoxDynamicRegrouping.Checked = enabled;
            tabPageDynamicRegroup.Enabled = enabled;

            ltyTalkgroup talkgroup = GetDynamicTalkgroup();
            if (talkgroup == null)
            {
                textBoxDynamicTalkgroupName.Text = string.Empty;
                return;
            }

            // The lists are filled once, the first time a regroup talkgroup is shown; an empty
            // secure list marks that they are not loaded yet.
            if (comboBoxDynamicRegroupSecure.Items.Count == 0)
                LoadDynamicRegroupLists();

            textBoxDynamicTalkgroupName.Text = talkgroup.GetTag();
            // SelectedItem matches only when the stored text equals an item exactly; otherwise the
            // selection does not show the stored value.
            comboBoxDynamicRegroupSecure.SelectedItem = talkgroup.secure;
            comboBoxDynamicRegroupColor.SelectedItem = talkgroup.color;
            RefreshDynamicPersonalityControls(GetDynamicPersonality());
        }

        private void checkBoxDynamicRegrouping_Click(object sender, EventArgs e)
        {
            bool enable = checkBoxDynamicRegrouping.Checked;
            // Refresh is held off while objects are added or deleted, so the page is not rebuilt
            // from half-made data.
            SuspendRefresh();
            if (enable && GetDynamicTalkgroup() == null)
            {
                // The personality that holds the regroup talkgroup is made by the program. Its
                // talkgroup is marked dynamic, which makes the personality dynamic, so it is not
                // shown or counted as one of the user's.
                int personalityId = myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_Personality, m_CurrentNetwork.GetId());
                // This relies on the new personality's first talkgroup, so AddDefaultObject must
                // create at least one.
                ltyTalkgroup talkgroup = myDBManager.GetListOfTalkgroupsForPersonality(personalityId)[0];
                talkgroup.isDynamic = true;
                m_CurrentNetwork.dynamicRegroupTalkgroupId = talkgroup.GetId();
            }
            else if (!enable)
            {
                ltyPersonality personality = GetDynamicPersonality();
                if (personality != null)
                {
                    // The personality's talkgroups are deleted before the personality itself.
                    foreach (ltyTalkgroup talkgroup in myDBManager.GetListOfTalkgroupsForPersonality(personality.GetId()))
                        myDBManager.DeleteObject(talkgroup.GetId());
                    myDBManager.DeleteObject(personality.GetId());
                }
                m_CurrentNetwork.dynamicRegroupTalkgroupId = -1;
            }
            // The flag is set only after the talkgroup id matches it.
            m_CurrentNetwork.dynamicRegroupEnabled = enable;
            ResumeRefresh();
        }

        private void checkBoxDynamicRegrouping_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is also raised when the refresh sets Checked, so these controls
            // follow loaded values too.
            tabPageDynamicRegroup.Enabled = checkBoxDynamicRegrouping.Checked;
            EnableRegroupKeys(checkBoxDynamicRegrouping.Checked);
        }

        private void textBoxDynamicTalkgroupName_Validating(object sender, CancelEventArgs e)
        {
            string error;
            // The name is checked only while a regroup talkgroup exists.
            if (GetDynamicTalkgroup() != null && !ltyTalkgroup.isNameValid(textBoxDynamicTalkgroupName.Text, out error))
            {
                errorProvider.SetError(textBoxDynamicTalkgroupName, error);
                MessageBox.Show(error, "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
            {
                errorProvider.SetError(textBoxDynamicTalkgroupName, string.Empty);
            }
        }

        private void textBoxDynamicTalkgroupName_Validated(object sender, EventArgs e)
        {
            ltyTalkgroup talkgroup = GetDynamicTalkgroup();
            if (talkgroup != null && talkgroup.GetTag() != textBoxDynamicTalkgroupName.Text)
                talkgroup.SetTag(textBoxDynamicTalkgroupName.Text);
        }

        private void comboBoxDynamicRegroupSecure_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ltyTalkgroup talkgroup = GetDynamicTalkgroup();
            // Skipped while loading, and while nothing is selected.
            if (!m_Loading && talkgroup != null && comboBoxDynamicRegroupSecure.SelectedItem != null)
                talkgroup.secure = comboBoxDynamicRegroupSecure.Text;
        }

        /// <summary>
        /// Fills the dynamic regroup lists with the values the talkgroup and personality rows
        /// accept.
        /// </summary>
        private void LoadDynamicRegroupLists()
        {
            comboBoxDynamicRegroupSecure.Items.AddRange(ltyTblSecurity.secureTypes.ToArray());
            comboBoxDynamicRegroupColor.Items.AddRange(ltyTextIconColor.colors.ToArray());
            comboBoxDynamicRegroupConversationType.Items.AddRange(ltyEnumHelper.getDisplayNames<ltyPersonality.E_Conversation_t>().ToArray());
            comboBoxDynamicRegroupEmergencyMode.Items.AddRange(ltyEnumHelper.getDisplayNames<ltyNetwork.EmergencyType>().ToArray());
            comboBoxDynamicRegroupEmergencyTalkgroup.Items.AddRange(ltyEnumHelper.getDisplayNames<ltyPersonality.EmergencyTalkgroupType>().ToArray());
            comboBoxDynamicRegroupHotMic.Items.AddRange(ltyNetwork.hotMicDurationValues);
            // Both ends of the range are included.
            for (int i = ltyNetwork.conventionalEmergencyPoliteRetryCounterRange.min; i <= ltyNetwork.conventionalEmergencyPoliteRetryCounterRange.max; i++)
                comboBoxDynamicRegroupRetryCounter.Items.Add(i.ToString());
        }

        private void RefreshDynamicPersonalityControls(ltyPersonality personality)
        {
            if (personality == null)
                return;
            comboBoxDynamicRegroupEmergencyMode.SelectedItem = (personality.IsEmergencyModeEnabled() ? ltyNetwork.EmergencyType.on : ltyNetwork.EmergencyType.off).toDisplayString();
            comboBoxDynamicRegroupConversationType.SelectedItem = personality.conversationType;
            comboBoxDynamicRegroupEmergencyTalkgroup.SelectedItem = personality.emergencyTalkgroup;
            comboBoxDynamicRegroupHotMic.SelectedItem = personality.hotMicDuration;
            comboBoxDynamicRegroupRetryCounter.SelectedItem = personality.retryCounter;
        }

        /// <summary>
        /// Emergency mode of the regroup personality: on reverts to the regroup talkgroup in an
        /// emergency.
        /// </summary>
        private void comboBoxDynamicRegroupEmergencyMode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ltyPersonality personality = GetDynamicPersonality();
            if (personality == null)
                return;
            bool on = comboBoxDynamicRegroupEmergencyMode.Text == ltyNetwork.EmergencyType.on.toDisplayString();
            // -1 clears the revert talkgroup.
            personality.SetTGRevertTG(on ? m_CurrentNetwork.dynamicRegroupTalkgroupId : -1);
        }

        private void comboBoxDynamicRegroupConversationType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ltyPersonality personality = GetDynamicPersonality();
            if (personality != null)
                personality.conversationType = comboBoxDynamicRegroupConversationType.Text;
        }

        private void comboBoxDynamicRegroupEmergencyTalkgroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ltyPersonality personality = GetDynamicPersonality();
            if (personality != null)
                personality.emergencyTalkgroup = comboBoxDynamicRegroupEmergencyTalkgroup.Text;
        }

        private void comboBoxDynamicRegroupHotMic_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ltyPersonality personality = GetDynamicPersonality();
            if (personality != null)
                personality.hotMicDuration = comboBoxDynamicRegroupHotMic.Text;
        }

        private void comboBoxDynamicRegroupRetryCounter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ltyPersonality personality = GetDynamicPersonality();
            if (personality != null)
                personality.retryCounter = comboBoxDynamicRegroupRetryCounter.Text;
        }

        private void comboBoxDynamicRegroupColor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ltyTalkgroup talkgroup = GetDynamicTalkgroup();
            if (talkgroup != null)
                talkgroup.color = comboBoxDynamicRegroupColor.Text;
        }

        #endregion
    }
}
