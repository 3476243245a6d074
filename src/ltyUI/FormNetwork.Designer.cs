namespace Liberty.ltyUI
    {
    partial class FormNetwork : ltyClasses.ltyForm
        {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            PureComponents.EntrySet.Lists.LightGridImageResources lightGridImageResources1 = new PureComponents.EntrySet.Lists.LightGridImageResources();
            PureComponents.EntrySet.Lists.LightGridLocalization lightGridLocalization1 = new PureComponents.EntrySet.Lists.LightGridLocalization();
            PureComponents.EntrySet.Lists.LightGridLocalizationEditorValidation lightGridLocalizationEditorValidation1 = new PureComponents.EntrySet.Lists.LightGridLocalizationEditorValidation();
            PureComponents.EntrySet.Lists.LightGridLocalizationFilterMenu lightGridLocalizationFilterMenu1 = new PureComponents.EntrySet.Lists.LightGridLocalizationFilterMenu();
            PureComponents.EntrySet.Lists.LightGridLocalizationFilterRow lightGridLocalizationFilterRow1 = new PureComponents.EntrySet.Lists.LightGridLocalizationFilterRow();
            PureComponents.EntrySet.Lists.LightGridLocalizationListNavigatorRow lightGridLocalizationListNavigatorRow1 = new PureComponents.EntrySet.Lists.LightGridLocalizationListNavigatorRow();
            PureComponents.EntrySet.Lists.LightGridLocalizationTotalRow lightGridLocalizationTotalRow1 = new PureComponents.EntrySet.Lists.LightGridLocalizationTotalRow();
            PureComponents.EntrySet.Lists.LightGridStyle lightGridStyle1 = new PureComponents.EntrySet.Lists.LightGridStyle();
            PureComponents.EntrySet.Lists.LightGridBackgroundStyle lightGridBackgroundStyle1 = new PureComponents.EntrySet.Lists.LightGridBackgroundStyle();
            PureComponents.EntrySet.Lists.LightGridBandStyle lightGridBandStyle1 = new PureComponents.EntrySet.Lists.LightGridBandStyle();
            PureComponents.EntrySet.Lists.LightGridColumnHeaderStyle lightGridColumnHeaderStyle1 = new PureComponents.EntrySet.Lists.LightGridColumnHeaderStyle();
            PureComponents.EntrySet.Lists.LightGridFilterStyle lightGridFilterStyle1 = new PureComponents.EntrySet.Lists.LightGridFilterStyle();
            PureComponents.EntrySet.Lists.LightGridFxRowStyle lightGridFxRowStyle1 = new PureComponents.EntrySet.Lists.LightGridFxRowStyle();
            PureComponents.EntrySet.Lists.LightGridHeaderStyle lightGridHeaderStyle1 = new PureComponents.EntrySet.Lists.LightGridHeaderStyle();
            PureComponents.EntrySet.Lists.LightGridInsertStyle lightGridInsertStyle1 = new PureComponents.EntrySet.Lists.LightGridInsertStyle();
            PureComponents.EntrySet.Lists.LightGridListNavigatorStyle lightGridListNavigatorStyle1 = new PureComponents.EntrySet.Lists.LightGridListNavigatorStyle();
            PureComponents.EntrySet.Lists.LightGridListStyle lightGridListStyle1 = new PureComponents.EntrySet.Lists.LightGridListStyle();
            PureComponents.EntrySet.Lists.LightGridRowHeaderStyle lightGridRowHeaderStyle1 = new PureComponents.EntrySet.Lists.LightGridRowHeaderStyle();
            PureComponents.EntrySet.Lists.LightGridStatusRowStyle lightGridStatusRowStyle1 = new PureComponents.EntrySet.Lists.LightGridStatusRowStyle();
            PureComponents.EntrySet.Lists.LightGridTotalRowStyle lightGridTotalRowStyle1 = new PureComponents.EntrySet.Lists.LightGridTotalRowStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding1 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding1 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle1 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle1 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding2 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding2 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle2 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle2 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding3 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding3 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle3 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle3 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding4 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding4 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle4 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle4 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding5 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding5 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle5 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle5 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding6 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding6 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle6 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle6 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding7 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding7 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle7 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle7 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding8 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding8 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle8 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle8 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding9 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding9 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle9 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle9 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding10 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding10 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle10 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle10 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding11 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding11 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle11 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle11 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding12 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding12 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle12 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle12 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding13 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding13 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle13 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle13 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding14 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding14 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle14 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle14 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding15 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding15 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle15 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle15 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding16 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding16 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle16 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle16 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding17 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding17 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle17 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle17 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding18 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding18 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle18 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle18 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding19 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding19 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle19 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle19 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding20 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding20 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle20 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle20 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Lists.LightGridColumnBinding lightGridColumnBinding21 = new PureComponents.EntrySet.Lists.LightGridColumnBinding();
            PureComponents.EntrySet.Lists.LightGridListBoxBinding lightGridListBoxBinding21 = new PureComponents.EntrySet.Lists.LightGridListBoxBinding();
            PureComponents.EntrySet.Lists.LightGridProgressBarStyle lightGridProgressBarStyle21 = new PureComponents.EntrySet.Lists.LightGridProgressBarStyle();
            PureComponents.EntrySet.Lists.LightGridColumnStyle lightGridColumnStyle21 = new PureComponents.EntrySet.Lists.LightGridColumnStyle();
            PureComponents.EntrySet.Controls.DividerStyle dividerStyle1 = new PureComponents.EntrySet.Controls.DividerStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNetwork));
            this.lightGrid1 = new PureComponents.EntrySet.Lists.LightGrid();
            this.lightGridColumn1 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn3 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn4 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn5 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn6 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn7 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn8 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn9 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn10 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn11 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn12 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn13 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn14 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn15 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn16 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn17 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn18 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn19 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn20 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn21 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.lightGridColumn22 = new PureComponents.EntrySet.Lists.LightGridColumn();
            this.bindingSourceNetwork = new System.Windows.Forms.BindingSource(this.components);
            this.radioDBCEDataSet = new RadioDBCEDataSet();
            this.tabNetworkFormView = new System.Windows.Forms.TabControl();
            this.tabPageFormView = new System.Windows.Forms.TabPage();
            this.panelNetworkFormView = new System.Windows.Forms.Panel();
            this.tabControlNetworkParameters = new System.Windows.Forms.TabControl();
            this.tabPageConventional = new System.Windows.Forms.TabPage();
            this.pictureBoxOTARHelp = new System.Windows.Forms.PictureBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBoxConvOtarProfile = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBoxConvNetworkP25 = new System.Windows.Forms.GroupBox();
            this.groupBoxConvNetworkGPS = new System.Windows.Forms.GroupBox();
            this.labelNetworkGpsDestUnitId = new System.Windows.Forms.Label();
            this.textBoxConvNetworkGPSDestinationUnitId = new System.Windows.Forms.TextBox();
            this.comboBoxConvNetworkGPSChannel = new System.Windows.Forms.ComboBox();
            this.labelNetworkGpsChan = new System.Windows.Forms.Label();
            this.checkBoxConvNetworkGPSEnabled = new System.Windows.Forms.CheckBox();
            this.labelCAIDataRegistration = new System.Windows.Forms.Label();
            this.comboBoxCaiTransportType = new System.Windows.Forms.ComboBox();
            this.textBoxConventionalUnitId = new System.Windows.Forms.TextBox();
            this.labelConventionalUnitId = new System.Windows.Forms.Label();
            this.groupBoxEmergencyParameters = new System.Windows.Forms.GroupBox();
            this.numericUpDownConventionalImpoliteRetryCounter = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownConventionalPoliteRetryCounter = new System.Windows.Forms.NumericUpDown();
            this.comboBoxConventionalEmergencyMode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxConventionalHotMicDuration = new System.Windows.Forms.ComboBox();
            this.labelHotMicDuration = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxConventionalPoliteRetryCounter = new System.Windows.Forms.ComboBox();
            this.comboBoxUnmuteOption = new System.Windows.Forms.ComboBox();
            this.tabControlConventionalLists = new System.Windows.Forms.TabControl();
            this.tabPageConventionalMDC = new System.Windows.Forms.TabPage();
            this.groupBoxMDC = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelMDCEmergency = new System.Windows.Forms.Panel();
            this.comboBoxMDCEmergencyImpoliteRetryCounter = new System.Windows.Forms.ComboBox();
            this.labelMDCEmergencyImpolietRetryCounter = new System.Windows.Forms.Label();
            this.labelMDCEmergencyPoliteRetryCounter = new System.Windows.Forms.Label();
            this.comboBoxMDCEmergencySideTone = new System.Windows.Forms.ComboBox();
            this.labelMDCEmergencyHotMicDuration = new System.Windows.Forms.Label();
            this.comboBoxMDCEmergencyHotMicDuration = new System.Windows.Forms.ComboBox();
            this.labelMDCEmergencySideTone = new System.Windows.Forms.Label();
            this.comboBoxMDCEmergencyPoliteRetryCounter = new System.Windows.Forms.ComboBox();
            this.dividerMDCPanel = new PureComponents.EntrySet.Controls.Divider();
            this.radioButtonMDCEmergencyModeDisabled = new System.Windows.Forms.RadioButton();
            this.checkBoxMDCInhibit = new System.Windows.Forms.CheckBox();
            this.numericUpDownMDCPreTime = new System.Windows.Forms.NumericUpDown();
            this.radioButtonMDCEmergencyModeEnabled = new System.Windows.Forms.RadioButton();
            this.labelMDCUnitId = new System.Windows.Forms.Label();
            this.textBoxMDCUnitId = new System.Windows.Forms.TextBox();
            this.comboBoxMDCLocation = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.labelMDCLocation = new System.Windows.Forms.Label();
            this.comboBoxMDCShortSideTone = new System.Windows.Forms.ComboBox();
            this.labelMDCLongSideTone = new System.Windows.Forms.Label();
            this.labelMDCShortSideTone = new System.Windows.Forms.Label();
            this.comboBoxMDCLongSideTone = new System.Windows.Forms.ComboBox();
            this.checkBoxMDCEnabled = new System.Windows.Forms.CheckBox();
            this.tabPageConventionalStatusMessageList = new System.Windows.Forms.TabPage();
            this.tabPageConventionalTalkgroup = new System.Windows.Forms.TabPage();
            this.comboBoxSilentAlarm = new System.Windows.Forms.ComboBox();
            this.tabPageTrunking = new System.Windows.Forms.TabPage();
            this.panelTrunkingParams = new System.Windows.Forms.Panel();
            this.pictureBoxDataProfile = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.labelReadOnly = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.checkBoxDynamicRegrouping = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxFailsoftBlockEmergency = new System.Windows.Forms.CheckBox();
            this.numericUpDownFailsoftInactivityTimer = new WrappedNumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxFailsoftKey = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBoxDynamicRegroupSln = new System.Windows.Forms.ComboBox();
            this.comboBoxConsolePatchKey = new System.Windows.Forms.ComboBox();
            this.numericUpDownRFSSId = new System.Windows.Forms.NumericUpDown();
            this.labelSystemModulation = new System.Windows.Forms.Label();
            this.checkBoxFullSpectrumEnabled = new System.Windows.Forms.CheckBox();
            this.comboBoxSystemModulation = new System.Windows.Forms.ComboBox();
            this.groupBoxRoaming = new System.Windows.Forms.GroupBox();
            this.checkBoxIntraWACNRoaming = new System.Windows.Forms.CheckBox();
            this.checkBoxInterRFSSRoaming = new System.Windows.Forms.CheckBox();
            this.checkBoxInterWACNRoaming = new System.Windows.Forms.CheckBox();
            this.numericUpDownWacnId = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHomeSystemId = new System.Windows.Forms.NumericUpDown();
            this.textBoxHomeSystemId = new System.Windows.Forms.TextBox();
            this.comboBoxHomeSystemId = new System.Windows.Forms.ComboBox();
            this.textBoxWacnId = new System.Windows.Forms.TextBox();
            this.numericUpDownTrunkingUnitId = new System.Windows.Forms.NumericUpDown();
            this.labelWacnId = new System.Windows.Forms.Label();
            this.labelRFSSId = new System.Windows.Forms.Label();
            this.labelHomeSystemId = new System.Windows.Forms.Label();
            this.labelUnitId = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxRoaming = new System.Windows.Forms.ComboBox();
            this.comboBoxWacnId = new System.Windows.Forms.ComboBox();
            this.comboBoxTrunkDataProfile = new System.Windows.Forms.ComboBox();
            this.comboBoxTrunkOtarProfile = new System.Windows.Forms.ComboBox();
            this.pictureBoxLocked = new System.Windows.Forms.PictureBox();
            this.tabControlTrunkingLists = new System.Windows.Forms.TabControl();
            this.tabPageFullSpectrumScan = new System.Windows.Forms.TabPage();
            this.tabPageTrunkingControlChannelList = new System.Windows.Forms.TabPage();
            this.tabPageTrunkingSiteList = new System.Windows.Forms.TabPage();
            this.tabPageTrunkingChannelIdList = new System.Windows.Forms.TabPage();
            this.tabPageTrunkingStatusMessageList = new System.Windows.Forms.TabPage();
            this.tabPageTrunkingAdvanced = new System.Windows.Forms.TabPage();
            this.tabPageDynamicRegroup = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBoxDynamicRegroupEmergencyTalkgroup = new System.Windows.Forms.ComboBox();
            this.comboBoxDynamicRegroupHotMic = new System.Windows.Forms.ComboBox();
            this.comboBoxDynamicRegroupRetryCounter = new System.Windows.Forms.ComboBox();
            this.comboBoxDynamicRegroupEmergencyMode = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxDynamicRegroupConversationType = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxDynamicTalkgroupName = new System.Windows.Forms.TextBox();
            this.comboBoxDynamicRegroupSecure = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxDynamicRegroupColor = new System.Windows.Forms.ComboBox();
            this.tabPagePhone = new System.Windows.Forms.TabPage();
            this.tabPageMDC = new System.Windows.Forms.TabPage();
            this.groupBoxNetworkCapabilities = new System.Windows.Forms.GroupBox();
            this.linkLabelValidate = new System.Windows.Forms.LinkLabel();
            this.checkBoxPhone = new System.Windows.Forms.CheckBox();
            this.comboBoxTimeoutTimer = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxTrunkingSystem = new System.Windows.Forms.CheckBox();
            this.checkBoxConventionalSystem = new System.Windows.Forms.CheckBox();
            this.panelNoData = new System.Windows.Forms.Panel();
            this.linkLabelAddNewData = new System.Windows.Forms.LinkLabel();
            this.labelNoData = new System.Windows.Forms.Label();
            this.bindingNavigatorNetwork = new BindingNavigatorEx(this.components);
            this.bindingNavNetworkCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavNetworkMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavNetworkMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavNetworkPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavNetworkMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavNetworkMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavNetworkButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.bindingNavNetworkAddMultiple = new System.Windows.Forms.ToolStripButton();
            this.bindingNavNetworkComboBoxDefault = new System.Windows.Forms.ToolStripComboBox();
            this.bindingNavNetworkDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxNetworkTag = new AutoSelectTextBox();
            this.contextMenuStripNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelNetworkName = new System.Windows.Forms.Label();
            this.linkLabelPosting = new System.Windows.Forms.LinkLabel();
            this.tabPageGridView = new System.Windows.Forms.TabPage();
            this.bindingSourceSysKeyLicense = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetFormSystemKey = new SystemKeyDataSet();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipNetwork = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.bindingSourceBanks = new System.Windows.Forms.BindingSource(this.components);
            this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lightGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            this.tabNetworkFormView.SuspendLayout();
            this.tabPageFormView.SuspendLayout();
            this.panelNetworkFormView.SuspendLayout();
            this.tabControlNetworkParameters.SuspendLayout();
            this.tabPageConventional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOTARHelp)).BeginInit();
            this.groupBoxConvNetworkP25.SuspendLayout();
            this.groupBoxConvNetworkGPS.SuspendLayout();
            this.groupBoxEmergencyParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConventionalImpoliteRetryCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConventionalPoliteRetryCounter)).BeginInit();
            this.tabControlConventionalLists.SuspendLayout();
            this.tabPageConventionalMDC.SuspendLayout();
            this.groupBoxMDC.SuspendLayout();
            this.panelMDCEmergency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMDCPreTime)).BeginInit();
            this.tabPageTrunking.SuspendLayout();
            this.panelTrunkingParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDataProfile)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFailsoftInactivityTimer)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRFSSId)).BeginInit();
            this.groupBoxRoaming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWacnId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHomeSystemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrunkingUnitId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLocked)).BeginInit();
            this.tabControlTrunkingLists.SuspendLayout();
            this.tabPageDynamicRegroup.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxNetworkCapabilities.SuspendLayout();
            this.panelNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorNetwork)).BeginInit();
            this.bindingNavigatorNetwork.SuspendLayout();
            this.tabPageGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFormSystemKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lightGrid1
            // 
            this.lightGrid1.Columns.AddRange(new PureComponents.EntrySet.Lists.LightGridColumn[] {
            this.lightGridColumn1,
            this.lightGridColumn3,
            this.lightGridColumn4,
            this.lightGridColumn5,
            this.lightGridColumn6,
            this.lightGridColumn7,
            this.lightGridColumn8,
            this.lightGridColumn9,
            this.lightGridColumn10,
            this.lightGridColumn11,
            this.lightGridColumn12,
            this.lightGridColumn13,
            this.lightGridColumn14,
            this.lightGridColumn15,
            this.lightGridColumn16,
            this.lightGridColumn17,
            this.lightGridColumn18,
            this.lightGridColumn19,
            this.lightGridColumn20,
            this.lightGridColumn21,
            this.lightGridColumn22});
            this.lightGrid1.DataMember = null;
            this.lightGrid1.DataSource = this.bindingSourceNetwork;
            this.lightGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightGrid1.HeaderText = "LightGrid";
            this.lightGrid1.ImageResources = lightGridImageResources1;
            lightGridLocalization1.EditorValidation = lightGridLocalizationEditorValidation1;
            lightGridLocalizationFilterMenu1.FxRow = "Fx Row";
            lightGridLocalization1.FilterMenu = lightGridLocalizationFilterMenu1;
            lightGridLocalization1.FilterRow = lightGridLocalizationFilterRow1;
            lightGridLocalization1.ListNavigatorRow = lightGridLocalizationListNavigatorRow1;
            lightGridLocalization1.TotalRow = lightGridLocalizationTotalRow1;
            this.lightGrid1.Localization = lightGridLocalization1;
            this.lightGrid1.Location = new System.Drawing.Point(3, 3);
            this.lightGrid1.Name = "lightGrid1";
            this.lightGrid1.Size = new System.Drawing.Size(826, 648);
            this.lightGrid1.StatusRowText = "PureComponents LightGrid Status Row";
            lightGridStyle1.BackgroundStyle = lightGridBackgroundStyle1;
            lightGridStyle1.BandStyle = lightGridBandStyle1;
            lightGridStyle1.ColumnHeaderStyle = lightGridColumnHeaderStyle1;
            lightGridStyle1.FilterStyle = lightGridFilterStyle1;
            lightGridFxRowStyle1.FxForeColor = System.Drawing.Color.LightSlateGray;
            lightGridStyle1.FxRowStyle = lightGridFxRowStyle1;
            lightGridStyle1.GridHeaderStyle = lightGridHeaderStyle1;
            lightGridInsertStyle1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lightGridStyle1.InsertStyle = lightGridInsertStyle1;
            lightGridStyle1.ListNavigatorStyle = lightGridListNavigatorStyle1;
            lightGridStyle1.ListStyle = lightGridListStyle1;
            lightGridStyle1.RowHeaderStyle = lightGridRowHeaderStyle1;
            lightGridStyle1.StatusRowStyle = lightGridStatusRowStyle1;
            lightGridStyle1.TotalRowStyle = lightGridTotalRowStyle1;
            this.lightGrid1.Style = lightGridStyle1;
            this.lightGrid1.TabIndex = 0;
            // 
            // lightGridColumn1
            // 
            lightGridColumnBinding1.DisplayMember = "Id";
            lightGridColumnBinding1.Parent = this.lightGrid1;
            lightGridColumnBinding1.ValueMember = "Id";
            this.lightGridColumn1.ColumnBinding = lightGridColumnBinding1;
            this.lightGridColumn1.DataType = PureComponents.EntrySet.Lists.LightGridColumnDataType.Integer;
            this.lightGridColumn1.Filter = "";
            this.lightGridColumn1.Format = "{0:X}";
            this.lightGridColumn1.ListBoxBinding = lightGridListBoxBinding1;
            this.lightGridColumn1.Parent = this.lightGrid1;
            this.lightGridColumn1.ProgressBar = lightGridProgressBarStyle1;
            this.lightGridColumn1.Style = lightGridColumnStyle1;
            this.lightGridColumn1.Text = "Id";
            this.lightGridColumn1.Width = 90;
            // 
            // lightGridColumn3
            // 
            lightGridColumnBinding2.DisplayMember = "Tag";
            lightGridColumnBinding2.Parent = this.lightGrid1;
            lightGridColumnBinding2.ValueMember = "Tag";
            this.lightGridColumn3.ColumnBinding = lightGridColumnBinding2;
            this.lightGridColumn3.Filter = "";
            this.lightGridColumn3.ListBoxBinding = lightGridListBoxBinding2;
            this.lightGridColumn3.Parent = this.lightGrid1;
            this.lightGridColumn3.ProgressBar = lightGridProgressBarStyle2;
            this.lightGridColumn3.Style = lightGridColumnStyle2;
            this.lightGridColumn3.Text = "Tag";
            this.lightGridColumn3.Width = 122;
            // 
            // lightGridColumn4
            // 
            lightGridColumnBinding3.DisplayMember = "bConventionalCapable";
            lightGridColumnBinding3.Parent = this.lightGrid1;
            lightGridColumnBinding3.ValueMember = "bConventionalCapable";
            this.lightGridColumn4.ColumnBinding = lightGridColumnBinding3;
            this.lightGridColumn4.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn4.Filter = "";
            this.lightGridColumn4.ListBoxBinding = lightGridListBoxBinding3;
            this.lightGridColumn4.Parent = this.lightGrid1;
            this.lightGridColumn4.ProgressBar = lightGridProgressBarStyle3;
            this.lightGridColumn4.Style = lightGridColumnStyle3;
            this.lightGridColumn4.Text = "Conventional";
            this.lightGridColumn4.Width = 97;
            // 
            // lightGridColumn5
            // 
            lightGridColumnBinding4.DisplayMember = "bTrunkingCapable";
            lightGridColumnBinding4.Parent = this.lightGrid1;
            lightGridColumnBinding4.ValueMember = "bTrunkingCapable";
            this.lightGridColumn5.ColumnBinding = lightGridColumnBinding4;
            this.lightGridColumn5.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn5.Filter = "";
            this.lightGridColumn5.ListBoxBinding = lightGridListBoxBinding4;
            this.lightGridColumn5.Parent = this.lightGrid1;
            this.lightGridColumn5.ProgressBar = lightGridProgressBarStyle4;
            this.lightGridColumn5.Style = lightGridColumnStyle4;
            this.lightGridColumn5.Text = "Trunking";
            this.lightGridColumn5.Width = 74;
            // 
            // lightGridColumn6
            // 
            lightGridColumnBinding5.DisplayMember = "bOTARCapable";
            lightGridColumnBinding5.Parent = this.lightGrid1;
            lightGridColumnBinding5.ValueMember = "bOTARCapable";
            this.lightGridColumn6.ColumnBinding = lightGridColumnBinding5;
            this.lightGridColumn6.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn6.Filter = "";
            this.lightGridColumn6.ListBoxBinding = lightGridListBoxBinding5;
            this.lightGridColumn6.Parent = this.lightGrid1;
            this.lightGridColumn6.ProgressBar = lightGridProgressBarStyle5;
            this.lightGridColumn6.Style = lightGridColumnStyle5;
            this.lightGridColumn6.Text = "OTAR";
            this.lightGridColumn6.Width = 61;
            // 
            // lightGridColumn7
            // 
            lightGridColumnBinding6.DisplayMember = "bDataCapable";
            lightGridColumnBinding6.Parent = this.lightGrid1;
            lightGridColumnBinding6.ValueMember = "bDataCapable";
            this.lightGridColumn7.ColumnBinding = lightGridColumnBinding6;
            this.lightGridColumn7.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn7.Filter = "";
            this.lightGridColumn7.ListBoxBinding = lightGridListBoxBinding6;
            this.lightGridColumn7.Parent = this.lightGrid1;
            this.lightGridColumn7.ProgressBar = lightGridProgressBarStyle6;
            this.lightGridColumn7.Style = lightGridColumnStyle6;
            this.lightGridColumn7.Text = "Data";
            this.lightGridColumn7.Width = 63;
            // 
            // lightGridColumn8
            // 
            lightGridColumnBinding7.DisplayMember = "bMDCCapable";
            lightGridColumnBinding7.Parent = this.lightGrid1;
            lightGridColumnBinding7.ValueMember = "bMDCCapable";
            this.lightGridColumn8.ColumnBinding = lightGridColumnBinding7;
            this.lightGridColumn8.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn8.Filter = "";
            this.lightGridColumn8.ListBoxBinding = lightGridListBoxBinding7;
            this.lightGridColumn8.Parent = this.lightGrid1;
            this.lightGridColumn8.ProgressBar = lightGridProgressBarStyle7;
            this.lightGridColumn8.Style = lightGridColumnStyle7;
            this.lightGridColumn8.Text = "MDC";
            this.lightGridColumn8.Width = 53;
            // 
            // lightGridColumn9
            // 
            lightGridColumnBinding8.DisplayMember = "bPhoneCapable";
            lightGridColumnBinding8.Parent = this.lightGrid1;
            lightGridColumnBinding8.ValueMember = "bPhoneCapable";
            this.lightGridColumn9.ColumnBinding = lightGridColumnBinding8;
            this.lightGridColumn9.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn9.Filter = "";
            this.lightGridColumn9.ListBoxBinding = lightGridListBoxBinding8;
            this.lightGridColumn9.Parent = this.lightGrid1;
            this.lightGridColumn9.ProgressBar = lightGridProgressBarStyle8;
            this.lightGridColumn9.Style = lightGridColumnStyle8;
            this.lightGridColumn9.Text = "Phone";
            this.lightGridColumn9.Width = 63;
            // 
            // lightGridColumn10
            // 
            lightGridColumnBinding9.DisplayMember = "TimeOutTimer";
            lightGridColumnBinding9.Parent = this.lightGrid1;
            lightGridColumnBinding9.ValueMember = "TimeOutTimer";
            this.lightGridColumn10.ColumnBinding = lightGridColumnBinding9;
            this.lightGridColumn10.Filter = "";
            this.lightGridColumn10.ListBoxBinding = lightGridListBoxBinding9;
            this.lightGridColumn10.Parent = this.lightGrid1;
            this.lightGridColumn10.ProgressBar = lightGridProgressBarStyle9;
            this.lightGridColumn10.Style = lightGridColumnStyle9;
            this.lightGridColumn10.Text = "TimeOutTimer";
            this.lightGridColumn10.Width = 150;
            // 
            // lightGridColumn11
            // 
            lightGridColumnBinding10.DisplayMember = "ConventionalUnitId";
            lightGridColumnBinding10.Parent = this.lightGrid1;
            lightGridColumnBinding10.ValueMember = "ConventionalUnitId";
            this.lightGridColumn11.ColumnBinding = lightGridColumnBinding10;
            this.lightGridColumn11.Filter = "";
            this.lightGridColumn11.ListBoxBinding = lightGridListBoxBinding10;
            this.lightGridColumn11.Parent = this.lightGrid1;
            this.lightGridColumn11.ProgressBar = lightGridProgressBarStyle10;
            this.lightGridColumn11.Style = lightGridColumnStyle10;
            this.lightGridColumn11.Text = "ConventionalUnitId";
            this.lightGridColumn11.Width = 150;
            // 
            // lightGridColumn12
            // 
            lightGridColumnBinding11.DisplayMember = "ConventionalEmergencyMode";
            lightGridColumnBinding11.Parent = this.lightGrid1;
            lightGridColumnBinding11.ValueMember = "ConventionalEmergencyMode";
            this.lightGridColumn12.ColumnBinding = lightGridColumnBinding11;
            this.lightGridColumn12.Filter = "";
            this.lightGridColumn12.ListBoxBinding = lightGridListBoxBinding11;
            this.lightGridColumn12.Parent = this.lightGrid1;
            this.lightGridColumn12.ProgressBar = lightGridProgressBarStyle11;
            this.lightGridColumn12.Style = lightGridColumnStyle11;
            this.lightGridColumn12.Text = "ConventionalEmergencyMode";
            this.lightGridColumn12.Width = 150;
            // 
            // lightGridColumn13
            // 
            lightGridColumnBinding12.DisplayMember = "ConventionalEmergencyChannel";
            lightGridColumnBinding12.Parent = this.lightGrid1;
            lightGridColumnBinding12.ValueMember = "ConventionalEmergencyChannel";
            this.lightGridColumn13.ColumnBinding = lightGridColumnBinding12;
            this.lightGridColumn13.Filter = "";
            this.lightGridColumn13.ListBoxBinding = lightGridListBoxBinding12;
            this.lightGridColumn13.Parent = this.lightGrid1;
            this.lightGridColumn13.ProgressBar = lightGridProgressBarStyle12;
            this.lightGridColumn13.Style = lightGridColumnStyle12;
            this.lightGridColumn13.Text = "ConventionalEmergencyChannel";
            this.lightGridColumn13.Width = 150;
            // 
            // lightGridColumn14
            // 
            lightGridColumnBinding13.DisplayMember = "ConventionalHotMicDuration";
            lightGridColumnBinding13.Parent = this.lightGrid1;
            lightGridColumnBinding13.ValueMember = "ConventionalHotMicDuration";
            this.lightGridColumn14.ColumnBinding = lightGridColumnBinding13;
            this.lightGridColumn14.Filter = "";
            this.lightGridColumn14.ListBoxBinding = lightGridListBoxBinding13;
            this.lightGridColumn14.Parent = this.lightGrid1;
            this.lightGridColumn14.ProgressBar = lightGridProgressBarStyle13;
            this.lightGridColumn14.Style = lightGridColumnStyle13;
            this.lightGridColumn14.Text = "ConventionalHotMicDuration";
            this.lightGridColumn14.Width = 150;
            // 
            // lightGridColumn15
            // 
            lightGridColumnBinding14.DisplayMember = "ConventionalPoliteRetryCounter";
            lightGridColumnBinding14.Parent = this.lightGrid1;
            lightGridColumnBinding14.ValueMember = "ConventionalPoliteRetryCounter";
            this.lightGridColumn15.ColumnBinding = lightGridColumnBinding14;
            this.lightGridColumn15.Filter = "";
            this.lightGridColumn15.ListBoxBinding = lightGridListBoxBinding14;
            this.lightGridColumn15.Parent = this.lightGrid1;
            this.lightGridColumn15.ProgressBar = lightGridProgressBarStyle14;
            this.lightGridColumn15.Style = lightGridColumnStyle14;
            this.lightGridColumn15.Text = "ConventionalPoliteRetryCounter";
            this.lightGridColumn15.Width = 150;
            // 
            // lightGridColumn16
            // 
            lightGridColumnBinding15.DisplayMember = "ConventionalImpoliteRetryCounter";
            lightGridColumnBinding15.Parent = this.lightGrid1;
            lightGridColumnBinding15.ValueMember = "ConventionalImpoliteRetryCounter";
            this.lightGridColumn16.ColumnBinding = lightGridColumnBinding15;
            this.lightGridColumn16.Filter = "";
            this.lightGridColumn16.ListBoxBinding = lightGridListBoxBinding15;
            this.lightGridColumn16.Parent = this.lightGrid1;
            this.lightGridColumn16.ProgressBar = lightGridProgressBarStyle15;
            this.lightGridColumn16.Style = lightGridColumnStyle15;
            this.lightGridColumn16.Text = "ConventionalImpoliteRetryCounter";
            this.lightGridColumn16.Width = 150;
            // 
            // lightGridColumn17
            // 
            lightGridColumnBinding16.DisplayMember = "TrunkingUnitId";
            lightGridColumnBinding16.Parent = this.lightGrid1;
            lightGridColumnBinding16.ValueMember = "TrunkingUnitId";
            this.lightGridColumn17.ColumnBinding = lightGridColumnBinding16;
            this.lightGridColumn17.Filter = "";
            this.lightGridColumn17.ListBoxBinding = lightGridListBoxBinding16;
            this.lightGridColumn17.Parent = this.lightGrid1;
            this.lightGridColumn17.ProgressBar = lightGridProgressBarStyle16;
            this.lightGridColumn17.Style = lightGridColumnStyle16;
            this.lightGridColumn17.Text = "TrunkingUnitId";
            this.lightGridColumn17.Width = 150;
            // 
            // lightGridColumn18
            // 
            lightGridColumnBinding17.DisplayMember = "TrunkingWACNId";
            lightGridColumnBinding17.Parent = this.lightGrid1;
            lightGridColumnBinding17.ValueMember = "TrunkingWACNId";
            this.lightGridColumn18.ColumnBinding = lightGridColumnBinding17;
            this.lightGridColumn18.Filter = "";
            this.lightGridColumn18.ListBoxBinding = lightGridListBoxBinding17;
            this.lightGridColumn18.Parent = this.lightGrid1;
            this.lightGridColumn18.ProgressBar = lightGridProgressBarStyle17;
            this.lightGridColumn18.Style = lightGridColumnStyle17;
            this.lightGridColumn18.Text = "TrunkingWACNId";
            this.lightGridColumn18.Width = 150;
            // 
            // lightGridColumn19
            // 
            lightGridColumnBinding18.DisplayMember = "TrunkingRFSSId";
            lightGridColumnBinding18.Parent = this.lightGrid1;
            lightGridColumnBinding18.ValueMember = "TrunkingRFSSId";
            this.lightGridColumn19.ColumnBinding = lightGridColumnBinding18;
            this.lightGridColumn19.Filter = "";
            this.lightGridColumn19.ListBoxBinding = lightGridListBoxBinding18;
            this.lightGridColumn19.Parent = this.lightGrid1;
            this.lightGridColumn19.ProgressBar = lightGridProgressBarStyle18;
            this.lightGridColumn19.Style = lightGridColumnStyle18;
            this.lightGridColumn19.Text = "TrunkingRFSSId";
            this.lightGridColumn19.Width = 150;
            // 
            // lightGridColumn20
            // 
            lightGridColumnBinding19.DisplayMember = "TrunkingHomeSystemId";
            lightGridColumnBinding19.Parent = this.lightGrid1;
            lightGridColumnBinding19.ValueMember = "TrunkingHomeSystemId";
            this.lightGridColumn20.ColumnBinding = lightGridColumnBinding19;
            this.lightGridColumn20.Filter = "";
            this.lightGridColumn20.ListBoxBinding = lightGridListBoxBinding19;
            this.lightGridColumn20.Parent = this.lightGrid1;
            this.lightGridColumn20.ProgressBar = lightGridProgressBarStyle19;
            this.lightGridColumn20.Style = lightGridColumnStyle19;
            this.lightGridColumn20.Text = "TrunkingHomeSystemId";
            this.lightGridColumn20.Width = 150;
            // 
            // lightGridColumn21
            // 
            lightGridColumnBinding20.DisplayMember = "bTrunkingIntraWACNRoaming";
            lightGridColumnBinding20.Parent = this.lightGrid1;
            lightGridColumnBinding20.ValueMember = "bTrunkingIntraWACNRoaming";
            this.lightGridColumn21.ColumnBinding = lightGridColumnBinding20;
            this.lightGridColumn21.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn21.Filter = "";
            this.lightGridColumn21.ListBoxBinding = lightGridListBoxBinding20;
            this.lightGridColumn21.Parent = this.lightGrid1;
            this.lightGridColumn21.ProgressBar = lightGridProgressBarStyle20;
            this.lightGridColumn21.Style = lightGridColumnStyle20;
            this.lightGridColumn21.Text = "WACN";
            this.lightGridColumn21.Width = 150;
            // 
            // lightGridColumn22
            // 
            lightGridColumnBinding21.DisplayMember = "bTrunkingDynamicRegrouping";
            lightGridColumnBinding21.Parent = this.lightGrid1;
            lightGridColumnBinding21.ValueMember = "bTrunkingDynamicRegrouping";
            this.lightGridColumn22.ColumnBinding = lightGridColumnBinding21;
            this.lightGridColumn22.EditControlType = PureComponents.EntrySet.Lists.LightGridEditControlType.CheckBox;
            this.lightGridColumn22.Filter = "";
            this.lightGridColumn22.ListBoxBinding = lightGridListBoxBinding21;
            this.lightGridColumn22.Parent = this.lightGrid1;
            this.lightGridColumn22.ProgressBar = lightGridProgressBarStyle21;
            this.lightGridColumn22.Style = lightGridColumnStyle21;
            this.lightGridColumn22.Text = "ReGrouping";
            this.lightGridColumn22.Width = 150;
            // 
            // bindingSourceNetwork
            // 
            this.bindingSourceNetwork.DataMember = "TableNetwork";
            this.bindingSourceNetwork.DataSource = this.radioDBCEDataSet;
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabNetworkFormView
            // 
            this.tabNetworkFormView.Controls.Add(this.tabPageFormView);
            this.tabNetworkFormView.Controls.Add(this.tabPageGridView);
            this.tabNetworkFormView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabNetworkFormView.Location = new System.Drawing.Point(0, 0);
            this.tabNetworkFormView.Margin = new System.Windows.Forms.Padding(0);
            this.tabNetworkFormView.Name = "tabNetworkFormView";
            this.tabNetworkFormView.SelectedIndex = 0;
            this.tabNetworkFormView.Size = new System.Drawing.Size(840, 680);
            this.tabNetworkFormView.TabIndex = 3;
            // 
            // tabPageFormView
            // 
            this.tabPageFormView.Controls.Add(this.panelNetworkFormView);
            this.tabPageFormView.Location = new System.Drawing.Point(4, 22);
            this.tabPageFormView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageFormView.Name = "tabPageFormView";
            this.tabPageFormView.Size = new System.Drawing.Size(832, 654);
            this.tabPageFormView.TabIndex = 0;
            this.tabPageFormView.Text = "Form View";
            this.tabPageFormView.UseVisualStyleBackColor = true;
            // 
            // panelNetworkFormView
            // 
            this.panelNetworkFormView.BackColor = System.Drawing.Color.AliceBlue;
            this.panelNetworkFormView.Controls.Add(this.tabControlNetworkParameters);
            this.panelNetworkFormView.Controls.Add(this.groupBoxNetworkCapabilities);
            this.panelNetworkFormView.Controls.Add(this.panelNoData);
            this.panelNetworkFormView.Controls.Add(this.bindingNavigatorNetwork);
            this.panelNetworkFormView.Controls.Add(this.panel1);
            this.panelNetworkFormView.Controls.Add(this.textBoxNetworkTag);
            this.panelNetworkFormView.Controls.Add(this.labelNetworkName);
            this.panelNetworkFormView.Controls.Add(this.linkLabelPosting);
            this.panelNetworkFormView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNetworkFormView.Location = new System.Drawing.Point(0, 0);
            this.panelNetworkFormView.Margin = new System.Windows.Forms.Padding(0);
            this.panelNetworkFormView.Name = "panelNetworkFormView";
            this.panelNetworkFormView.Size = new System.Drawing.Size(832, 654);
            this.panelNetworkFormView.TabIndex = 3;
            // 
            // tabControlNetworkParameters
            // 
            this.tabControlNetworkParameters.Controls.Add(this.tabPageConventional);
            this.tabControlNetworkParameters.Controls.Add(this.tabPageTrunking);
            this.tabControlNetworkParameters.Controls.Add(this.tabPagePhone);
            this.tabControlNetworkParameters.Controls.Add(this.tabPageMDC);
            this.tabControlNetworkParameters.Location = new System.Drawing.Point(5, 79);
            this.tabControlNetworkParameters.Name = "tabControlNetworkParameters";
            this.tabControlNetworkParameters.SelectedIndex = 0;
            this.tabControlNetworkParameters.Size = new System.Drawing.Size(813, 507);
            this.tabControlNetworkParameters.TabIndex = 0;
            // 
            // tabPageConventional
            // 
            this.tabPageConventional.Controls.Add(this.pictureBoxOTARHelp);
            this.tabPageConventional.Controls.Add(this.label39);
            this.tabPageConventional.Controls.Add(this.comboBoxConvOtarProfile);
            this.tabPageConventional.Controls.Add(this.label37);
            this.tabPageConventional.Controls.Add(this.label38);
            this.tabPageConventional.Controls.Add(this.groupBoxConvNetworkP25);
            this.tabPageConventional.Controls.Add(this.comboBoxUnmuteOption);
            this.tabPageConventional.Controls.Add(this.tabControlConventionalLists);
            this.tabPageConventional.Controls.Add(this.comboBoxSilentAlarm);
            this.tabPageConventional.Location = new System.Drawing.Point(4, 22);
            this.tabPageConventional.Name = "tabPageConventional";
            this.tabPageConventional.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConventional.Size = new System.Drawing.Size(805, 481);
            this.tabPageConventional.TabIndex = 0;
            this.tabPageConventional.Text = "Conventional";
            this.tabPageConventional.UseVisualStyleBackColor = true;
            // 
            // pictureBoxOTARHelp
            // 
            this.pictureBoxOTARHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxOTARHelp.InitialImage = null;
            this.pictureBoxOTARHelp.Location = new System.Drawing.Point(555, 143);
            this.pictureBoxOTARHelp.Name = "pictureBoxOTARHelp";
            this.pictureBoxOTARHelp.Size = new System.Drawing.Size(21, 21);
            this.pictureBoxOTARHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOTARHelp.TabIndex = 18;
            this.pictureBoxOTARHelp.TabStop = false;
            this.toolTipNetwork.SetToolTip(this.pictureBoxOTARHelp, "Trunking enabled: set OTAR from Trunking tab.");
            this.pictureBoxOTARHelp.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(93, 147);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 13);
            this.label39.TabIndex = 17;
            this.label39.Text = "Otar Profile";
            // 
            // comboBoxConvOtarProfile
            // 
            this.comboBoxConvOtarProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConvOtarProfile.FormattingEnabled = true;
            this.comboBoxConvOtarProfile.Location = new System.Drawing.Point(168, 143);
            this.comboBoxConvOtarProfile.Name = "comboBoxConvOtarProfile";
            this.comboBoxConvOtarProfile.Size = new System.Drawing.Size(382, 21);
            this.comboBoxConvOtarProfile.TabIndex = 16;
            this.toolTipNetwork.SetToolTip(this.comboBoxConvOtarProfile, "Select an Otar profile to Enable OTAR.");
            this.comboBoxConvOtarProfile.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOtarProfile_SelectionChangeCommitted);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(288, 173);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(78, 13);
            this.label37.TabIndex = 10;
            this.label37.Text = "Unmute Option";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(100, 174);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(62, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "Silent Alarm";
            // 
            // groupBoxConvNetworkP25
            // 
            this.groupBoxConvNetworkP25.Controls.Add(this.groupBoxConvNetworkGPS);
            this.groupBoxConvNetworkP25.Controls.Add(this.labelCAIDataRegistration);
            this.groupBoxConvNetworkP25.Controls.Add(this.comboBoxCaiTransportType);
            this.groupBoxConvNetworkP25.Controls.Add(this.textBoxConventionalUnitId);
            this.groupBoxConvNetworkP25.Controls.Add(this.labelConventionalUnitId);
            this.groupBoxConvNetworkP25.Controls.Add(this.groupBoxEmergencyParameters);
            this.groupBoxConvNetworkP25.Location = new System.Drawing.Point(5, 5);
            this.groupBoxConvNetworkP25.Name = "groupBoxConvNetworkP25";
            this.groupBoxConvNetworkP25.Size = new System.Drawing.Size(789, 129);
            this.groupBoxConvNetworkP25.TabIndex = 6;
            this.groupBoxConvNetworkP25.TabStop = false;
            this.groupBoxConvNetworkP25.Text = "P25";
            // 
            // groupBoxConvNetworkGPS
            // 
            this.groupBoxConvNetworkGPS.Controls.Add(this.labelNetworkGpsDestUnitId);
            this.groupBoxConvNetworkGPS.Controls.Add(this.textBoxConvNetworkGPSDestinationUnitId);
            this.groupBoxConvNetworkGPS.Controls.Add(this.comboBoxConvNetworkGPSChannel);
            this.groupBoxConvNetworkGPS.Controls.Add(this.labelNetworkGpsChan);
            this.groupBoxConvNetworkGPS.Controls.Add(this.checkBoxConvNetworkGPSEnabled);
            this.groupBoxConvNetworkGPS.Location = new System.Drawing.Point(550, 39);
            this.groupBoxConvNetworkGPS.Name = "groupBoxConvNetworkGPS";
            this.groupBoxConvNetworkGPS.Size = new System.Drawing.Size(223, 82);
            this.groupBoxConvNetworkGPS.TabIndex = 5;
            this.groupBoxConvNetworkGPS.TabStop = false;
            this.groupBoxConvNetworkGPS.Text = "GPS";
            // 
            // labelNetworkGpsDestUnitId
            // 
            this.labelNetworkGpsDestUnitId.AutoSize = true;
            this.labelNetworkGpsDestUnitId.Enabled = false;
            this.labelNetworkGpsDestUnitId.Location = new System.Drawing.Point(23, 57);
            this.labelNetworkGpsDestUnitId.Name = "labelNetworkGpsDestUnitId";
            this.labelNetworkGpsDestUnitId.Size = new System.Drawing.Size(68, 13);
            this.labelNetworkGpsDestUnitId.TabIndex = 4;
            this.labelNetworkGpsDestUnitId.Tag = "";
            this.labelNetworkGpsDestUnitId.Text = "Dest. Unit ID";
            // 
            // textBoxConvNetworkGPSDestinationUnitId
            // 
            this.textBoxConvNetworkGPSDestinationUnitId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "GpsDestinationUnitId", true));
            this.textBoxConvNetworkGPSDestinationUnitId.Enabled = false;
            this.textBoxConvNetworkGPSDestinationUnitId.Location = new System.Drawing.Point(97, 54);
            this.textBoxConvNetworkGPSDestinationUnitId.MaxLength = 7;
            this.textBoxConvNetworkGPSDestinationUnitId.Name = "textBoxConvNetworkGPSDestinationUnitId";
            this.textBoxConvNetworkGPSDestinationUnitId.Size = new System.Drawing.Size(103, 20);
            this.textBoxConvNetworkGPSDestinationUnitId.TabIndex = 5;
            this.textBoxConvNetworkGPSDestinationUnitId.Tag = "Disabled";
            this.toolTipNetwork.SetToolTip(this.textBoxConvNetworkGPSDestinationUnitId, "Destination Radio\'s P25 Unit ID.");
            this.textBoxConvNetworkGPSDestinationUnitId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDestUnitId_KeyPress);
            this.textBoxConvNetworkGPSDestinationUnitId.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDestUnitId_Validating);
            // 
            // comboBoxConvNetworkGPSChannel
            // 
            this.comboBoxConvNetworkGPSChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConvNetworkGPSChannel.Enabled = false;
            this.comboBoxConvNetworkGPSChannel.FormattingEnabled = true;
            this.comboBoxConvNetworkGPSChannel.Location = new System.Drawing.Point(97, 31);
            this.comboBoxConvNetworkGPSChannel.Name = "comboBoxConvNetworkGPSChannel";
            this.comboBoxConvNetworkGPSChannel.Size = new System.Drawing.Size(103, 21);
            this.comboBoxConvNetworkGPSChannel.TabIndex = 3;
            this.toolTipNetwork.SetToolTip(this.comboBoxConvNetworkGPSChannel, "Transmit Channel for GPS Traffic");
            this.comboBoxConvNetworkGPSChannel.SelectionChangeCommitted += new System.EventHandler(this.comboBoxConvNetworkGPSChannel_SelectionChangeCommitted);
            // 
            // labelNetworkGpsChan
            // 
            this.labelNetworkGpsChan.AutoSize = true;
            this.labelNetworkGpsChan.Enabled = false;
            this.labelNetworkGpsChan.Location = new System.Drawing.Point(45, 34);
            this.labelNetworkGpsChan.Name = "labelNetworkGpsChan";
            this.labelNetworkGpsChan.Size = new System.Drawing.Size(46, 13);
            this.labelNetworkGpsChan.TabIndex = 2;
            this.labelNetworkGpsChan.Text = "Channel";
            // 
            // checkBoxConvNetworkGPSEnabled
            // 
            this.checkBoxConvNetworkGPSEnabled.AutoSize = true;
            this.checkBoxConvNetworkGPSEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceNetwork, "bGpsCapable", true));
            this.checkBoxConvNetworkGPSEnabled.Location = new System.Drawing.Point(45, 11);
            this.checkBoxConvNetworkGPSEnabled.Name = "checkBoxConvNetworkGPSEnabled";
            this.checkBoxConvNetworkGPSEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxConvNetworkGPSEnabled.Size = new System.Drawing.Size(65, 17);
            this.checkBoxConvNetworkGPSEnabled.TabIndex = 0;
            this.checkBoxConvNetworkGPSEnabled.Text = "Enabled";
            this.toolTipNetwork.SetToolTip(this.checkBoxConvNetworkGPSEnabled, "Allow GPS to Transmit on this Network.");
            this.checkBoxConvNetworkGPSEnabled.UseVisualStyleBackColor = true;
            this.checkBoxConvNetworkGPSEnabled.Click += new System.EventHandler(this.checkBoxConvNetworkGPSEnabled_Click);
            // 
            // labelCAIDataRegistration
            // 
            this.labelCAIDataRegistration.AutoSize = true;
            this.labelCAIDataRegistration.Location = new System.Drawing.Point(243, 16);
            this.labelCAIDataRegistration.Name = "labelCAIDataRegistration";
            this.labelCAIDataRegistration.Size = new System.Drawing.Size(109, 13);
            this.labelCAIDataRegistration.TabIndex = 2;
            this.labelCAIDataRegistration.Text = "CAI Data Registration";
            // 
            // comboBoxCaiTransportType
            // 
            this.comboBoxCaiTransportType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "CAIDataRegistration", true));
            this.comboBoxCaiTransportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCaiTransportType.FormattingEnabled = true;
            this.comboBoxCaiTransportType.Items.AddRange(new object[] {
            "Standard",
            "Motorola",
            "Off"});
            this.comboBoxCaiTransportType.Location = new System.Drawing.Point(357, 12);
            this.comboBoxCaiTransportType.Name = "comboBoxCaiTransportType";
            this.comboBoxCaiTransportType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCaiTransportType.TabIndex = 3;
            this.comboBoxCaiTransportType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCaiTransportType_SelectedIndexChanged);
            // 
            // textBoxConventionalUnitId
            // 
            this.textBoxConventionalUnitId.CausesValidation = false;
            this.textBoxConventionalUnitId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "ConventionalUnitId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxConventionalUnitId.Enabled = false;
            this.textBoxConventionalUnitId.Location = new System.Drawing.Point(123, 12);
            this.textBoxConventionalUnitId.MaxLength = 7;
            this.textBoxConventionalUnitId.Name = "textBoxConventionalUnitId";
            this.textBoxConventionalUnitId.Size = new System.Drawing.Size(103, 20);
            this.textBoxConventionalUnitId.TabIndex = 1;
            this.textBoxConventionalUnitId.Tag = "Disabled";
            // 
            // labelConventionalUnitId
            // 
            this.labelConventionalUnitId.AutoSize = true;
            this.labelConventionalUnitId.Location = new System.Drawing.Point(30, 16);
            this.labelConventionalUnitId.Name = "labelConventionalUnitId";
            this.labelConventionalUnitId.Size = new System.Drawing.Size(87, 13);
            this.labelConventionalUnitId.TabIndex = 0;
            this.labelConventionalUnitId.Tag = "";
            this.labelConventionalUnitId.Text = "Unit ID (Decimal)";
            // 
            // groupBoxEmergencyParameters
            // 
            this.groupBoxEmergencyParameters.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxEmergencyParameters.Controls.Add(this.numericUpDownConventionalImpoliteRetryCounter);
            this.groupBoxEmergencyParameters.Controls.Add(this.numericUpDownConventionalPoliteRetryCounter);
            this.groupBoxEmergencyParameters.Controls.Add(this.comboBoxConventionalEmergencyMode);
            this.groupBoxEmergencyParameters.Controls.Add(this.label5);
            this.groupBoxEmergencyParameters.Controls.Add(this.comboBoxConventionalHotMicDuration);
            this.groupBoxEmergencyParameters.Controls.Add(this.labelHotMicDuration);
            this.groupBoxEmergencyParameters.Controls.Add(this.label8);
            this.groupBoxEmergencyParameters.Controls.Add(this.label7);
            this.groupBoxEmergencyParameters.Controls.Add(this.comboBoxConventionalPoliteRetryCounter);
            this.groupBoxEmergencyParameters.Location = new System.Drawing.Point(20, 39);
            this.groupBoxEmergencyParameters.Name = "groupBoxEmergencyParameters";
            this.groupBoxEmergencyParameters.Size = new System.Drawing.Size(501, 82);
            this.groupBoxEmergencyParameters.TabIndex = 4;
            this.groupBoxEmergencyParameters.TabStop = false;
            this.groupBoxEmergencyParameters.Text = "Emergency";
            // 
            // numericUpDownConventionalImpoliteRetryCounter
            // 
            this.numericUpDownConventionalImpoliteRetryCounter.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "ConventionalImpoliteRetryCounter", true));
            this.numericUpDownConventionalImpoliteRetryCounter.Location = new System.Drawing.Point(381, 48);
            this.numericUpDownConventionalImpoliteRetryCounter.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownConventionalImpoliteRetryCounter.Name = "numericUpDownConventionalImpoliteRetryCounter";
            this.numericUpDownConventionalImpoliteRetryCounter.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownConventionalImpoliteRetryCounter.TabIndex = 11;
            // 
            // numericUpDownConventionalPoliteRetryCounter
            // 
            this.numericUpDownConventionalPoliteRetryCounter.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "ConventionalPoliteRetryCounter", true));
            this.numericUpDownConventionalPoliteRetryCounter.Location = new System.Drawing.Point(381, 22);
            this.numericUpDownConventionalPoliteRetryCounter.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownConventionalPoliteRetryCounter.Name = "numericUpDownConventionalPoliteRetryCounter";
            this.numericUpDownConventionalPoliteRetryCounter.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownConventionalPoliteRetryCounter.TabIndex = 9;
            // 
            // comboBoxConventionalEmergencyMode
            // 
            this.comboBoxConventionalEmergencyMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "ConventionalEmergencyMode", true));
            this.comboBoxConventionalEmergencyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConventionalEmergencyMode.FormattingEnabled = true;
            this.comboBoxConventionalEmergencyMode.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxConventionalEmergencyMode.Location = new System.Drawing.Point(146, 23);
            this.comboBoxConventionalEmergencyMode.Name = "comboBoxConventionalEmergencyMode";
            this.comboBoxConventionalEmergencyMode.Size = new System.Drawing.Size(103, 21);
            this.comboBoxConventionalEmergencyMode.TabIndex = 1;
            this.toolTipNetwork.SetToolTip(this.comboBoxConventionalEmergencyMode, "Select the Emergency Mode for this Network");
            this.comboBoxConventionalEmergencyMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxConventionalEmergencyMode_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(50, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Emergency Mode";
            // 
            // comboBoxConventionalHotMicDuration
            // 
            this.comboBoxConventionalHotMicDuration.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "ConventionalHotMicDuration", true));
            this.comboBoxConventionalHotMicDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConventionalHotMicDuration.FormattingEnabled = true;
            this.comboBoxConventionalHotMicDuration.Items.AddRange(new object[] {
            "Off",
            "5",
            "10",
            "15"});
            this.comboBoxConventionalHotMicDuration.Location = new System.Drawing.Point(146, 50);
            this.comboBoxConventionalHotMicDuration.Name = "comboBoxConventionalHotMicDuration";
            this.comboBoxConventionalHotMicDuration.Size = new System.Drawing.Size(103, 21);
            this.comboBoxConventionalHotMicDuration.TabIndex = 3;
            // 
            // labelHotMicDuration
            // 
            this.labelHotMicDuration.AutoSize = true;
            this.labelHotMicDuration.Location = new System.Drawing.Point(25, 54);
            this.labelHotMicDuration.Name = "labelHotMicDuration";
            this.labelHotMicDuration.Size = new System.Drawing.Size(115, 13);
            this.labelHotMicDuration.TabIndex = 2;
            this.labelHotMicDuration.Text = "Hot Mic Duration (Sec)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(264, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Impolite Retry Counter";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(274, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Polite Retry Counter";
            // 
            // comboBoxConventionalPoliteRetryCounter
            // 
            this.comboBoxConventionalPoliteRetryCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConventionalPoliteRetryCounter.FormattingEnabled = true;
            this.comboBoxConventionalPoliteRetryCounter.Location = new System.Drawing.Point(381, 22);
            this.comboBoxConventionalPoliteRetryCounter.Name = "comboBoxConventionalPoliteRetryCounter";
            this.comboBoxConventionalPoliteRetryCounter.Size = new System.Drawing.Size(75, 21);
            this.comboBoxConventionalPoliteRetryCounter.TabIndex = 9;
            this.comboBoxConventionalPoliteRetryCounter.Visible = false;
            // 
            // comboBoxUnmuteOption
            // 
            this.comboBoxUnmuteOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "ConventionalUnmuteOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxUnmuteOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnmuteOption.FormattingEnabled = true;
            this.comboBoxUnmuteOption.Location = new System.Drawing.Point(372, 170);
            this.comboBoxUnmuteOption.Name = "comboBoxUnmuteOption";
            this.comboBoxUnmuteOption.Size = new System.Drawing.Size(107, 21);
            this.comboBoxUnmuteOption.TabIndex = 11;
            this.toolTipNetwork.SetToolTip(this.comboBoxUnmuteOption, "When \'On\', radio will unmute on received calls while operating in Silent Alarm mo" +
        "de");
            // 
            // tabControlConventionalLists
            // 
            this.tabControlConventionalLists.Controls.Add(this.tabPageConventionalMDC);
            this.tabControlConventionalLists.Controls.Add(this.tabPageConventionalStatusMessageList);
            this.tabControlConventionalLists.Controls.Add(this.tabPageConventionalTalkgroup);
            this.tabControlConventionalLists.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControlConventionalLists.Location = new System.Drawing.Point(3, 207);
            this.tabControlConventionalLists.Name = "tabControlConventionalLists";
            this.tabControlConventionalLists.SelectedIndex = 0;
            this.tabControlConventionalLists.Size = new System.Drawing.Size(799, 271);
            this.tabControlConventionalLists.TabIndex = 5;
            this.tabControlConventionalLists.Tag = "";
            // 
            // tabPageConventionalMDC
            // 
            this.tabPageConventionalMDC.Controls.Add(this.groupBoxMDC);
            this.tabPageConventionalMDC.Controls.Add(this.checkBoxMDCEnabled);
            this.tabPageConventionalMDC.Location = new System.Drawing.Point(4, 22);
            this.tabPageConventionalMDC.Name = "tabPageConventionalMDC";
            this.tabPageConventionalMDC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConventionalMDC.Size = new System.Drawing.Size(791, 245);
            this.tabPageConventionalMDC.TabIndex = 4;
            this.tabPageConventionalMDC.Text = "MDC";
            this.tabPageConventionalMDC.UseVisualStyleBackColor = true;
            // 
            // groupBoxMDC
            // 
            this.groupBoxMDC.Controls.Add(this.label2);
            this.groupBoxMDC.Controls.Add(this.panelMDCEmergency);
            this.groupBoxMDC.Controls.Add(this.dividerMDCPanel);
            this.groupBoxMDC.Controls.Add(this.radioButtonMDCEmergencyModeDisabled);
            this.groupBoxMDC.Controls.Add(this.checkBoxMDCInhibit);
            this.groupBoxMDC.Controls.Add(this.numericUpDownMDCPreTime);
            this.groupBoxMDC.Controls.Add(this.radioButtonMDCEmergencyModeEnabled);
            this.groupBoxMDC.Controls.Add(this.labelMDCUnitId);
            this.groupBoxMDC.Controls.Add(this.textBoxMDCUnitId);
            this.groupBoxMDC.Controls.Add(this.comboBoxMDCLocation);
            this.groupBoxMDC.Controls.Add(this.label16);
            this.groupBoxMDC.Controls.Add(this.labelMDCLocation);
            this.groupBoxMDC.Controls.Add(this.comboBoxMDCShortSideTone);
            this.groupBoxMDC.Controls.Add(this.labelMDCLongSideTone);
            this.groupBoxMDC.Controls.Add(this.labelMDCShortSideTone);
            this.groupBoxMDC.Controls.Add(this.comboBoxMDCLongSideTone);
            this.groupBoxMDC.Location = new System.Drawing.Point(16, 33);
            this.groupBoxMDC.Name = "groupBoxMDC";
            this.groupBoxMDC.Size = new System.Drawing.Size(755, 210);
            this.groupBoxMDC.TabIndex = 1;
            this.groupBoxMDC.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(334, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "MDC Emergency Mode";
            // 
            // panelMDCEmergency
            // 
            this.panelMDCEmergency.Controls.Add(this.comboBoxMDCEmergencyImpoliteRetryCounter);
            this.panelMDCEmergency.Controls.Add(this.labelMDCEmergencyImpolietRetryCounter);
            this.panelMDCEmergency.Controls.Add(this.labelMDCEmergencyPoliteRetryCounter);
            this.panelMDCEmergency.Controls.Add(this.comboBoxMDCEmergencySideTone);
            this.panelMDCEmergency.Controls.Add(this.labelMDCEmergencyHotMicDuration);
            this.panelMDCEmergency.Controls.Add(this.comboBoxMDCEmergencyHotMicDuration);
            this.panelMDCEmergency.Controls.Add(this.labelMDCEmergencySideTone);
            this.panelMDCEmergency.Controls.Add(this.comboBoxMDCEmergencyPoliteRetryCounter);
            this.panelMDCEmergency.Location = new System.Drawing.Point(334, 48);
            this.panelMDCEmergency.Name = "panelMDCEmergency";
            this.panelMDCEmergency.Size = new System.Drawing.Size(355, 146);
            this.panelMDCEmergency.TabIndex = 14;
            // 
            // comboBoxMDCEmergencyImpoliteRetryCounter
            // 
            this.comboBoxMDCEmergencyImpoliteRetryCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMDCEmergencyImpoliteRetryCounter.FormattingEnabled = true;
            this.comboBoxMDCEmergencyImpoliteRetryCounter.Location = new System.Drawing.Point(226, 46);
            this.comboBoxMDCEmergencyImpoliteRetryCounter.Name = "comboBoxMDCEmergencyImpoliteRetryCounter";
            this.comboBoxMDCEmergencyImpoliteRetryCounter.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMDCEmergencyImpoliteRetryCounter.TabIndex = 1;
            this.comboBoxMDCEmergencyImpoliteRetryCounter.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMDCEmergencyImpoliteRetryCounter_SelectionChangeCommitted);
            // 
            // labelMDCEmergencyImpolietRetryCounter
            // 
            this.labelMDCEmergencyImpolietRetryCounter.AutoSize = true;
            this.labelMDCEmergencyImpolietRetryCounter.Location = new System.Drawing.Point(26, 50);
            this.labelMDCEmergencyImpolietRetryCounter.Name = "labelMDCEmergencyImpolietRetryCounter";
            this.labelMDCEmergencyImpolietRetryCounter.Size = new System.Drawing.Size(194, 13);
            this.labelMDCEmergencyImpolietRetryCounter.TabIndex = 0;
            this.labelMDCEmergencyImpolietRetryCounter.Text = "MDC Emergency Impolite Retry Counter";
            // 
            // labelMDCEmergencyPoliteRetryCounter
            // 
            this.labelMDCEmergencyPoliteRetryCounter.AutoSize = true;
            this.labelMDCEmergencyPoliteRetryCounter.Location = new System.Drawing.Point(36, 16);
            this.labelMDCEmergencyPoliteRetryCounter.Name = "labelMDCEmergencyPoliteRetryCounter";
            this.labelMDCEmergencyPoliteRetryCounter.Size = new System.Drawing.Size(184, 13);
            this.labelMDCEmergencyPoliteRetryCounter.TabIndex = 2;
            this.labelMDCEmergencyPoliteRetryCounter.Text = "MDC Emergency Polite Retry Counter";
            // 
            // comboBoxMDCEmergencySideTone
            // 
            this.comboBoxMDCEmergencySideTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMDCEmergencySideTone.FormattingEnabled = true;
            this.comboBoxMDCEmergencySideTone.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxMDCEmergencySideTone.Location = new System.Drawing.Point(226, 111);
            this.comboBoxMDCEmergencySideTone.Name = "comboBoxMDCEmergencySideTone";
            this.comboBoxMDCEmergencySideTone.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMDCEmergencySideTone.TabIndex = 7;
            this.comboBoxMDCEmergencySideTone.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMDCEmergencySideTone_SelectionChangeCommitted);
            // 
            // labelMDCEmergencyHotMicDuration
            // 
            this.labelMDCEmergencyHotMicDuration.AutoSize = true;
            this.labelMDCEmergencyHotMicDuration.Location = new System.Drawing.Point(17, 82);
            this.labelMDCEmergencyHotMicDuration.Name = "labelMDCEmergencyHotMicDuration";
            this.labelMDCEmergencyHotMicDuration.Size = new System.Drawing.Size(203, 13);
            this.labelMDCEmergencyHotMicDuration.TabIndex = 4;
            this.labelMDCEmergencyHotMicDuration.Text = "MDC Emergency Hot Mic Duration (Secs)";
            // 
            // comboBoxMDCEmergencyHotMicDuration
            // 
            this.comboBoxMDCEmergencyHotMicDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMDCEmergencyHotMicDuration.FormattingEnabled = true;
            this.comboBoxMDCEmergencyHotMicDuration.Location = new System.Drawing.Point(226, 78);
            this.comboBoxMDCEmergencyHotMicDuration.Name = "comboBoxMDCEmergencyHotMicDuration";
            this.comboBoxMDCEmergencyHotMicDuration.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMDCEmergencyHotMicDuration.TabIndex = 5;
            this.comboBoxMDCEmergencyHotMicDuration.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMDCEmergencyHotMicDuration_SelectionChangeCommitted);
            // 
            // labelMDCEmergencySideTone
            // 
            this.labelMDCEmergencySideTone.AutoSize = true;
            this.labelMDCEmergencySideTone.Location = new System.Drawing.Point(81, 115);
            this.labelMDCEmergencySideTone.Name = "labelMDCEmergencySideTone";
            this.labelMDCEmergencySideTone.Size = new System.Drawing.Size(139, 13);
            this.labelMDCEmergencySideTone.TabIndex = 6;
            this.labelMDCEmergencySideTone.Text = "MDC Emergency Side Tone";
            // 
            // comboBoxMDCEmergencyPoliteRetryCounter
            // 
            this.comboBoxMDCEmergencyPoliteRetryCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMDCEmergencyPoliteRetryCounter.FormattingEnabled = true;
            this.comboBoxMDCEmergencyPoliteRetryCounter.Location = new System.Drawing.Point(226, 13);
            this.comboBoxMDCEmergencyPoliteRetryCounter.Name = "comboBoxMDCEmergencyPoliteRetryCounter";
            this.comboBoxMDCEmergencyPoliteRetryCounter.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMDCEmergencyPoliteRetryCounter.TabIndex = 3;
            this.comboBoxMDCEmergencyPoliteRetryCounter.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMDCEmergencyPoliteRetryCounter_SelectionChangeCommitted);
            // 
            // dividerMDCPanel
            // 
            this.dividerMDCPanel.Location = new System.Drawing.Point(318, 17);
            this.dividerMDCPanel.Name = "dividerMDCPanel";
            this.dividerMDCPanel.Orientation = PureComponents.EntrySet.Controls.DividerOrientation.Vertical;
            this.dividerMDCPanel.Size = new System.Drawing.Size(10, 182);
            this.dividerMDCPanel.Style = dividerStyle1;
            this.dividerMDCPanel.TabIndex = 93;
            this.dividerMDCPanel.TabStop = false;
            // 
            // radioButtonMDCEmergencyModeDisabled
            // 
            this.radioButtonMDCEmergencyModeDisabled.AutoSize = true;
            this.radioButtonMDCEmergencyModeDisabled.Location = new System.Drawing.Point(560, 18);
            this.radioButtonMDCEmergencyModeDisabled.Name = "radioButtonMDCEmergencyModeDisabled";
            this.radioButtonMDCEmergencyModeDisabled.Size = new System.Drawing.Size(66, 17);
            this.radioButtonMDCEmergencyModeDisabled.TabIndex = 13;
            this.radioButtonMDCEmergencyModeDisabled.TabStop = true;
            this.radioButtonMDCEmergencyModeDisabled.Text = "Disabled";
            this.radioButtonMDCEmergencyModeDisabled.UseVisualStyleBackColor = true;
            this.radioButtonMDCEmergencyModeDisabled.Click += new System.EventHandler(this.radioButtonMDCEmergencyModeDisabled_Click);
            // 
            // checkBoxMDCInhibit
            // 
            this.checkBoxMDCInhibit.AutoSize = true;
            this.checkBoxMDCInhibit.Location = new System.Drawing.Point(151, 19);
            this.checkBoxMDCInhibit.Name = "checkBoxMDCInhibit";
            this.checkBoxMDCInhibit.Size = new System.Drawing.Size(81, 17);
            this.checkBoxMDCInhibit.TabIndex = 0;
            this.checkBoxMDCInhibit.Text = "MDC Inhibit";
            this.toolTipNetwork.SetToolTip(this.checkBoxMDCInhibit, "Allow MDC Radio Inhibit on this Network.");
            this.checkBoxMDCInhibit.UseVisualStyleBackColor = true;
            this.checkBoxMDCInhibit.Click += new System.EventHandler(this.checkBoxMDCInhibit_Click);
            // 
            // numericUpDownMDCPreTime
            // 
            this.numericUpDownMDCPreTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "ConventionalMDCPreTime", true));
            this.numericUpDownMDCPreTime.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownMDCPreTime.Location = new System.Drawing.Point(154, 179);
            this.numericUpDownMDCPreTime.Name = "numericUpDownMDCPreTime";
            this.numericUpDownMDCPreTime.Size = new System.Drawing.Size(103, 20);
            this.numericUpDownMDCPreTime.TabIndex = 10;
            this.numericUpDownMDCPreTime.Click += new System.EventHandler(this.numericUpDownMDCPreTime_Validated);
            this.numericUpDownMDCPreTime.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownMDCPreTime_Validating);
            // 
            // radioButtonMDCEmergencyModeEnabled
            // 
            this.radioButtonMDCEmergencyModeEnabled.AutoSize = true;
            this.radioButtonMDCEmergencyModeEnabled.Location = new System.Drawing.Point(476, 18);
            this.radioButtonMDCEmergencyModeEnabled.Name = "radioButtonMDCEmergencyModeEnabled";
            this.radioButtonMDCEmergencyModeEnabled.Size = new System.Drawing.Size(64, 17);
            this.radioButtonMDCEmergencyModeEnabled.TabIndex = 12;
            this.radioButtonMDCEmergencyModeEnabled.TabStop = true;
            this.radioButtonMDCEmergencyModeEnabled.Text = "Enabled";
            this.radioButtonMDCEmergencyModeEnabled.UseVisualStyleBackColor = true;
            this.radioButtonMDCEmergencyModeEnabled.Click += new System.EventHandler(this.radioButtonMDCEmergencyModeEnabled_Click);
            // 
            // labelMDCUnitId
            // 
            this.labelMDCUnitId.AutoSize = true;
            this.labelMDCUnitId.Location = new System.Drawing.Point(52, 52);
            this.labelMDCUnitId.Name = "labelMDCUnitId";
            this.labelMDCUnitId.Size = new System.Drawing.Size(95, 13);
            this.labelMDCUnitId.TabIndex = 1;
            this.labelMDCUnitId.Tag = "";
            this.labelMDCUnitId.Text = "MDC Unit ID (Hex)";
            this.labelMDCUnitId.Visible = false;
            // 
            // textBoxMDCUnitId
            // 
            this.textBoxMDCUnitId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "ConventionalMDCUnitId", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "X04"));
            this.textBoxMDCUnitId.Enabled = false;
            this.textBoxMDCUnitId.Location = new System.Drawing.Point(154, 48);
            this.textBoxMDCUnitId.MaxLength = 7;
            this.textBoxMDCUnitId.Name = "textBoxMDCUnitId";
            this.textBoxMDCUnitId.Size = new System.Drawing.Size(103, 20);
            this.textBoxMDCUnitId.TabIndex = 2;
            this.textBoxMDCUnitId.Tag = "Disabled";
            this.toolTipNetwork.SetToolTip(this.textBoxMDCUnitId, "Enter the Conventional Unit ID.  Valid range is 1-9999999");
            this.textBoxMDCUnitId.Visible = false;
            // 
            // comboBoxMDCLocation
            // 
            this.comboBoxMDCLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMDCLocation.FormattingEnabled = true;
            this.comboBoxMDCLocation.Location = new System.Drawing.Point(154, 79);
            this.comboBoxMDCLocation.Name = "comboBoxMDCLocation";
            this.comboBoxMDCLocation.Size = new System.Drawing.Size(103, 21);
            this.comboBoxMDCLocation.TabIndex = 4;
            this.comboBoxMDCLocation.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMDCLocation_SelectionChangeCommitted);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 183);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(135, 13);
            this.label16.TabIndex = 9;
            this.label16.Tag = "";
            this.label16.Text = "MDC System Pre Time (ms)";
            // 
            // labelMDCLocation
            // 
            this.labelMDCLocation.AutoSize = true;
            this.labelMDCLocation.Location = new System.Drawing.Point(72, 83);
            this.labelMDCLocation.Name = "labelMDCLocation";
            this.labelMDCLocation.Size = new System.Drawing.Size(75, 13);
            this.labelMDCLocation.TabIndex = 3;
            this.labelMDCLocation.Text = "MDC Location";
            // 
            // comboBoxMDCShortSideTone
            // 
            this.comboBoxMDCShortSideTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMDCShortSideTone.FormattingEnabled = true;
            this.comboBoxMDCShortSideTone.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxMDCShortSideTone.Location = new System.Drawing.Point(154, 111);
            this.comboBoxMDCShortSideTone.Name = "comboBoxMDCShortSideTone";
            this.comboBoxMDCShortSideTone.Size = new System.Drawing.Size(104, 21);
            this.comboBoxMDCShortSideTone.TabIndex = 6;
            this.comboBoxMDCShortSideTone.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMDCShortSideTone_SelectionChangeCommitted);
            // 
            // labelMDCLongSideTone
            // 
            this.labelMDCLongSideTone.AutoSize = true;
            this.labelMDCLongSideTone.Location = new System.Drawing.Point(37, 148);
            this.labelMDCLongSideTone.Name = "labelMDCLongSideTone";
            this.labelMDCLongSideTone.Size = new System.Drawing.Size(110, 13);
            this.labelMDCLongSideTone.TabIndex = 7;
            this.labelMDCLongSideTone.Text = "MDC Long Side Tone";
            // 
            // labelMDCShortSideTone
            // 
            this.labelMDCShortSideTone.AutoSize = true;
            this.labelMDCShortSideTone.Location = new System.Drawing.Point(36, 115);
            this.labelMDCShortSideTone.Name = "labelMDCShortSideTone";
            this.labelMDCShortSideTone.Size = new System.Drawing.Size(111, 13);
            this.labelMDCShortSideTone.TabIndex = 5;
            this.labelMDCShortSideTone.Text = "MDC Short Side Tone";
            // 
            // comboBoxMDCLongSideTone
            // 
            this.comboBoxMDCLongSideTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMDCLongSideTone.FormattingEnabled = true;
            this.comboBoxMDCLongSideTone.Items.AddRange(new object[] {
            "On",
            "Off"});
            this.comboBoxMDCLongSideTone.Location = new System.Drawing.Point(154, 144);
            this.comboBoxMDCLongSideTone.Name = "comboBoxMDCLongSideTone";
            this.comboBoxMDCLongSideTone.Size = new System.Drawing.Size(103, 21);
            this.comboBoxMDCLongSideTone.TabIndex = 8;
            this.comboBoxMDCLongSideTone.SelectionChangeCommitted += new System.EventHandler(this.comboBoxMDCLongSideTone_SelectionChangeCommitted);
            // 
            // checkBoxMDCEnabled
            // 
            this.checkBoxMDCEnabled.AutoSize = true;
            this.checkBoxMDCEnabled.Location = new System.Drawing.Point(16, 15);
            this.checkBoxMDCEnabled.Name = "checkBoxMDCEnabled";
            this.checkBoxMDCEnabled.Size = new System.Drawing.Size(53, 17);
            this.checkBoxMDCEnabled.TabIndex = 0;
            this.checkBoxMDCEnabled.Text = "MDC ";
            this.checkBoxMDCEnabled.UseVisualStyleBackColor = true;
            this.checkBoxMDCEnabled.Click += new System.EventHandler(this.checkBoxMDCEnabled_Click);
            // 
            // tabPageConventionalStatusMessageList
            // 
            this.tabPageConventionalStatusMessageList.Location = new System.Drawing.Point(4, 22);
            this.tabPageConventionalStatusMessageList.Name = "tabPageConventionalStatusMessageList";
            this.tabPageConventionalStatusMessageList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConventionalStatusMessageList.Size = new System.Drawing.Size(791, 245);
            this.tabPageConventionalStatusMessageList.TabIndex = 2;
            this.tabPageConventionalStatusMessageList.Text = "Status Message List";
            this.tabPageConventionalStatusMessageList.UseVisualStyleBackColor = true;
            // 
            // tabPageConventionalTalkgroup
            // 
            this.tabPageConventionalTalkgroup.Location = new System.Drawing.Point(4, 22);
            this.tabPageConventionalTalkgroup.Name = "tabPageConventionalTalkgroup";
            this.tabPageConventionalTalkgroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConventionalTalkgroup.Size = new System.Drawing.Size(791, 245);
            this.tabPageConventionalTalkgroup.TabIndex = 3;
            this.tabPageConventionalTalkgroup.Text = "Talkgroup List";
            this.tabPageConventionalTalkgroup.UseVisualStyleBackColor = true;
            // 
            // comboBoxSilentAlarm
            // 
            this.comboBoxSilentAlarm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "ConventionalSilentAlarm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxSilentAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSilentAlarm.FormattingEnabled = true;
            this.comboBoxSilentAlarm.Location = new System.Drawing.Point(168, 170);
            this.comboBoxSilentAlarm.Name = "comboBoxSilentAlarm";
            this.comboBoxSilentAlarm.Size = new System.Drawing.Size(104, 21);
            this.comboBoxSilentAlarm.TabIndex = 9;
            this.toolTipNetwork.SetToolTip(this.comboBoxSilentAlarm, "When \'On\', Radio will not issue audible or visual indications when transmitting" +
        " an emergency alarm");
            // 
            // tabPageTrunking
            // 
            this.tabPageTrunking.Controls.Add(this.panelTrunkingParams);
            this.tabPageTrunking.Controls.Add(this.tabControlTrunkingLists);
            this.tabPageTrunking.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrunking.Name = "tabPageTrunking";
            this.tabPageTrunking.Size = new System.Drawing.Size(805, 481);
            this.tabPageTrunking.TabIndex = 1;
            this.tabPageTrunking.Text = "Trunking";
            this.tabPageTrunking.UseVisualStyleBackColor = true;
            // 
            // panelTrunkingParams
            // 
            this.panelTrunkingParams.Controls.Add(this.pictureBoxDataProfile);
            this.panelTrunkingParams.Controls.Add(this.label41);
            this.panelTrunkingParams.Controls.Add(this.labelReadOnly);
            this.panelTrunkingParams.Controls.Add(this.label40);
            this.panelTrunkingParams.Controls.Add(this.checkBoxDynamicRegrouping);
            this.panelTrunkingParams.Controls.Add(this.groupBox1);
            this.panelTrunkingParams.Controls.Add(this.groupBox2);
            this.panelTrunkingParams.Controls.Add(this.numericUpDownRFSSId);
            this.panelTrunkingParams.Controls.Add(this.labelSystemModulation);
            this.panelTrunkingParams.Controls.Add(this.checkBoxFullSpectrumEnabled);
            this.panelTrunkingParams.Controls.Add(this.comboBoxSystemModulation);
            this.panelTrunkingParams.Controls.Add(this.groupBoxRoaming);
            this.panelTrunkingParams.Controls.Add(this.numericUpDownWacnId);
            this.panelTrunkingParams.Controls.Add(this.numericUpDownHomeSystemId);
            this.panelTrunkingParams.Controls.Add(this.textBoxHomeSystemId);
            this.panelTrunkingParams.Controls.Add(this.comboBoxHomeSystemId);
            this.panelTrunkingParams.Controls.Add(this.textBoxWacnId);
            this.panelTrunkingParams.Controls.Add(this.numericUpDownTrunkingUnitId);
            this.panelTrunkingParams.Controls.Add(this.labelWacnId);
            this.panelTrunkingParams.Controls.Add(this.labelRFSSId);
            this.panelTrunkingParams.Controls.Add(this.labelHomeSystemId);
            this.panelTrunkingParams.Controls.Add(this.labelUnitId);
            this.panelTrunkingParams.Controls.Add(this.label30);
            this.panelTrunkingParams.Controls.Add(this.comboBoxRoaming);
            this.panelTrunkingParams.Controls.Add(this.comboBoxWacnId);
            this.panelTrunkingParams.Controls.Add(this.comboBoxTrunkDataProfile);
            this.panelTrunkingParams.Controls.Add(this.comboBoxTrunkOtarProfile);
            this.panelTrunkingParams.Controls.Add(this.pictureBoxLocked);
            this.panelTrunkingParams.Location = new System.Drawing.Point(5, 3);
            this.panelTrunkingParams.Name = "panelTrunkingParams";
            this.panelTrunkingParams.Size = new System.Drawing.Size(782, 173);
            this.panelTrunkingParams.TabIndex = 0;
            // 
            // pictureBoxDataProfile
            // 
            this.pictureBoxDataProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxDataProfile.Location = new System.Drawing.Point(487, 144);
            this.pictureBoxDataProfile.Name = "pictureBoxDataProfile";
            this.pictureBoxDataProfile.Size = new System.Drawing.Size(21, 21);
            this.pictureBoxDataProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDataProfile.TabIndex = 95;
            this.pictureBoxDataProfile.TabStop = false;
            this.toolTipNetwork.SetToolTip(this.pictureBoxDataProfile, "Data Profile is required for Trunking OTAR to work. ");
            this.pictureBoxDataProfile.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(23, 149);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(62, 13);
            this.label41.TabIndex = 94;
            this.label41.Text = "Data Profile";
            // 
            // labelReadOnly
            // 
            this.labelReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.labelReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadOnly.ForeColor = System.Drawing.Color.Firebrick;
            this.labelReadOnly.Location = new System.Drawing.Point(204, 101);
            this.labelReadOnly.Name = "labelReadOnly";
            this.labelReadOnly.Size = new System.Drawing.Size(345, 19);
            this.labelReadOnly.TabIndex = 71;
            this.labelReadOnly.Text = "Read-only privileges for Trunking parameters on this Network.";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(26, 124);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 13);
            this.label40.TabIndex = 92;
            this.label40.Text = "Otar Profile";
            // 
            // checkBoxDynamicRegrouping
            // 
            this.checkBoxDynamicRegrouping.AccessibleName = "";
            this.checkBoxDynamicRegrouping.AutoSize = true;
            this.checkBoxDynamicRegrouping.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceNetwork, "bTrunkingDynamicRegrouping", true));
            this.checkBoxDynamicRegrouping.Location = new System.Drawing.Point(613, 117);
            this.checkBoxDynamicRegrouping.Name = "checkBoxDynamicRegrouping";
            this.checkBoxDynamicRegrouping.Size = new System.Drawing.Size(111, 17);
            this.checkBoxDynamicRegrouping.TabIndex = 18;
            this.checkBoxDynamicRegrouping.Tag = "";
            this.checkBoxDynamicRegrouping.Text = "Dynamic Regroup";
            this.checkBoxDynamicRegrouping.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBoxDynamicRegrouping.UseVisualStyleBackColor = true;
            this.checkBoxDynamicRegrouping.Click += new System.EventHandler(this.checkBoxDynamicRegrouping_Click);
            this.checkBoxDynamicRegrouping.CheckedChanged += new System.EventHandler(this.checkBoxDynamicRegrouping_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxFailsoftBlockEmergency);
            this.groupBox1.Controls.Add(this.numericUpDownFailsoftInactivityTimer);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(404, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(197, 87);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Failsoft";
            // 
            // checkBoxFailsoftBlockEmergency
            // 
            this.checkBoxFailsoftBlockEmergency.AutoSize = true;
            this.checkBoxFailsoftBlockEmergency.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceNetwork, "FailsoftBlockEmergency", true));
            this.checkBoxFailsoftBlockEmergency.Location = new System.Drawing.Point(24, 43);
            this.checkBoxFailsoftBlockEmergency.Name = "checkBoxFailsoftBlockEmergency";
            this.checkBoxFailsoftBlockEmergency.Size = new System.Drawing.Size(156, 17);
            this.checkBoxFailsoftBlockEmergency.TabIndex = 2;
            this.checkBoxFailsoftBlockEmergency.Text = "Block Emergency in Failsoft";
            this.checkBoxFailsoftBlockEmergency.UseVisualStyleBackColor = true;
            // 
            // numericUpDownFailsoftInactivityTimer
            // 
            this.numericUpDownFailsoftInactivityTimer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "FailsoftInactivityTimer", true));
            this.numericUpDownFailsoftInactivityTimer.Location = new System.Drawing.Point(133, 14);
            this.numericUpDownFailsoftInactivityTimer.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownFailsoftInactivityTimer.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownFailsoftInactivityTimer.Name = "numericUpDownFailsoftInactivityTimer";
            this.numericUpDownFailsoftInactivityTimer.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownFailsoftInactivityTimer.TabIndex = 1;
            this.numericUpDownFailsoftInactivityTimer.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Inactivity Timer (Secs)";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.comboBoxFailsoftKey);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.comboBoxDynamicRegroupSln);
            this.groupBox2.Controls.Add(this.comboBoxConsolePatchKey);
            this.groupBox2.Location = new System.Drawing.Point(175, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 87);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Secure Keys";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(41, 42);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(61, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Failsoft Key";
            // 
            // comboBoxFailsoftKey
            // 
            this.comboBoxFailsoftKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFailsoftKey.Enabled = false;
            this.comboBoxFailsoftKey.FormattingEnabled = true;
            this.comboBoxFailsoftKey.Location = new System.Drawing.Point(106, 38);
            this.comboBoxFailsoftKey.Name = "comboBoxFailsoftKey";
            this.comboBoxFailsoftKey.Size = new System.Drawing.Size(110, 21);
            this.comboBoxFailsoftKey.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(97, 13);
            this.label28.TabIndex = 2;
            this.label28.Tag = "";
            this.label28.Text = "Dyn. Regroup SLN";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(97, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "Console Patch Key";
            // 
            // comboBoxDynamicRegroupSln
            // 
            this.comboBoxDynamicRegroupSln.DisplayMember = "Id";
            this.comboBoxDynamicRegroupSln.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupSln.Enabled = false;
            this.comboBoxDynamicRegroupSln.Location = new System.Drawing.Point(106, 62);
            this.comboBoxDynamicRegroupSln.Name = "comboBoxDynamicRegroupSln";
            this.comboBoxDynamicRegroupSln.Size = new System.Drawing.Size(110, 21);
            this.comboBoxDynamicRegroupSln.TabIndex = 3;
            this.comboBoxDynamicRegroupSln.Tag = "";
            this.comboBoxDynamicRegroupSln.ValueMember = "Id";
            this.comboBoxDynamicRegroupSln.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDynamicRegroupSln_SelectionChangeCommitted);
            // 
            // comboBoxConsolePatchKey
            // 
            this.comboBoxConsolePatchKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConsolePatchKey.Enabled = false;
            this.comboBoxConsolePatchKey.FormattingEnabled = true;
            this.comboBoxConsolePatchKey.Location = new System.Drawing.Point(106, 14);
            this.comboBoxConsolePatchKey.Name = "comboBoxConsolePatchKey";
            this.comboBoxConsolePatchKey.Size = new System.Drawing.Size(110, 21);
            this.comboBoxConsolePatchKey.TabIndex = 1;
            this.comboBoxConsolePatchKey.SelectionChangeCommitted += new System.EventHandler(this.comboBoxGroupRegroupSln_SelectionChangeCommitted);
            // 
            // numericUpDownRFSSId
            // 
            this.numericUpDownRFSSId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownRFSSId.Hexadecimal = true;
            this.numericUpDownRFSSId.Location = new System.Drawing.Point(91, 50);
            this.numericUpDownRFSSId.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDownRFSSId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRFSSId.Name = "numericUpDownRFSSId";
            this.numericUpDownRFSSId.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownRFSSId.TabIndex = 6;
            this.toolTipNetwork.SetToolTip(this.numericUpDownRFSSId, "Enter the RFSS ID in Hex.  Valid values are 01-FE");
            this.numericUpDownRFSSId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRFSSId.Validated += new System.EventHandler(this.numericUpDownRFSSId_Click);
            this.numericUpDownRFSSId.Click += new System.EventHandler(this.numericUpDownRFSSId_Click);
            // 
            // labelSystemModulation
            // 
            this.labelSystemModulation.AutoSize = true;
            this.labelSystemModulation.Location = new System.Drawing.Point(3, 101);
            this.labelSystemModulation.Name = "labelSystemModulation";
            this.labelSystemModulation.Size = new System.Drawing.Size(82, 13);
            this.labelSystemModulation.TabIndex = 85;
            this.labelSystemModulation.Tag = "";
            this.labelSystemModulation.Text = "Sys. Modulation";
            // 
            // checkBoxFullSpectrumEnabled
            // 
            this.checkBoxFullSpectrumEnabled.AutoSize = true;
            this.checkBoxFullSpectrumEnabled.Location = new System.Drawing.Point(613, 96);
            this.checkBoxFullSpectrumEnabled.Name = "checkBoxFullSpectrumEnabled";
            this.checkBoxFullSpectrumEnabled.Size = new System.Drawing.Size(118, 17);
            this.checkBoxFullSpectrumEnabled.TabIndex = 17;
            this.checkBoxFullSpectrumEnabled.Text = "Full Spectrum Scan";
            this.toolTipNetwork.SetToolTip(this.checkBoxFullSpectrumEnabled, "Select if Full Spectrum Scan is enabled on this Network");
            this.checkBoxFullSpectrumEnabled.UseVisualStyleBackColor = true;
            this.checkBoxFullSpectrumEnabled.Click += new System.EventHandler(this.checkBoxFullSpectrumEnabled_Click);
            // 
            // comboBoxSystemModulation
            // 
            this.comboBoxSystemModulation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "TrunkingSystemModulationType", true));
            this.comboBoxSystemModulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSystemModulation.FormattingEnabled = true;
            this.comboBoxSystemModulation.Items.AddRange(new object[] {
            "Simulcast",
            "C4FM"});
            this.comboBoxSystemModulation.Location = new System.Drawing.Point(91, 97);
            this.comboBoxSystemModulation.Name = "comboBoxSystemModulation";
            this.comboBoxSystemModulation.Size = new System.Drawing.Size(73, 21);
            this.comboBoxSystemModulation.TabIndex = 10;
            this.toolTipNetwork.SetToolTip(this.comboBoxSystemModulation, "Please select a Modulation Type from the drop down.");
            this.comboBoxSystemModulation.SelectedIndexChanged += new System.EventHandler(this.PostChanges);
            // 
            // groupBoxRoaming
            // 
            this.groupBoxRoaming.Controls.Add(this.checkBoxIntraWACNRoaming);
            this.groupBoxRoaming.Controls.Add(this.checkBoxInterRFSSRoaming);
            this.groupBoxRoaming.Controls.Add(this.checkBoxInterWACNRoaming);
            this.groupBoxRoaming.Location = new System.Drawing.Point(607, 3);
            this.groupBoxRoaming.Name = "groupBoxRoaming";
            this.groupBoxRoaming.Size = new System.Drawing.Size(147, 87);
            this.groupBoxRoaming.TabIndex = 16;
            this.groupBoxRoaming.TabStop = false;
            this.groupBoxRoaming.Text = "Roaming";
            // 
            // checkBoxIntraWACNRoaming
            // 
            this.checkBoxIntraWACNRoaming.AutoSize = true;
            this.checkBoxIntraWACNRoaming.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceNetwork, "bTrunkingIntraWACNRoaming", true));
            this.checkBoxIntraWACNRoaming.Location = new System.Drawing.Point(6, 42);
            this.checkBoxIntraWACNRoaming.Name = "checkBoxIntraWACNRoaming";
            this.checkBoxIntraWACNRoaming.Size = new System.Drawing.Size(128, 17);
            this.checkBoxIntraWACNRoaming.TabIndex = 1;
            this.checkBoxIntraWACNRoaming.Tag = "DISABLED";
            this.checkBoxIntraWACNRoaming.Text = "Intra WACN Roaming";
            this.checkBoxIntraWACNRoaming.UseVisualStyleBackColor = true;
            this.checkBoxIntraWACNRoaming.Click += new System.EventHandler(this.checkBoxIntraWACNRoaming_Click);
            // 
            // checkBoxInterRFSSRoaming
            // 
            this.checkBoxInterRFSSRoaming.AutoSize = true;
            this.checkBoxInterRFSSRoaming.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceNetwork, "bTrunkingInterRFSSRoaming", true));
            this.checkBoxInterRFSSRoaming.Enabled = false;
            this.checkBoxInterRFSSRoaming.Location = new System.Drawing.Point(6, 66);
            this.checkBoxInterRFSSRoaming.Name = "checkBoxInterRFSSRoaming";
            this.checkBoxInterRFSSRoaming.Size = new System.Drawing.Size(123, 17);
            this.checkBoxInterRFSSRoaming.TabIndex = 2;
            this.checkBoxInterRFSSRoaming.Tag = "";
            this.checkBoxInterRFSSRoaming.Text = "Inter RFSS Roaming";
            this.checkBoxInterRFSSRoaming.UseVisualStyleBackColor = true;
            this.checkBoxInterRFSSRoaming.Click += new System.EventHandler(this.checkBoxInterRFSSRoaming_Click);
            // 
            // checkBoxInterWACNRoaming
            // 
            this.checkBoxInterWACNRoaming.AutoSize = true;
            this.checkBoxInterWACNRoaming.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceNetwork, "bTrunkingInterWACNRoaming", true));
            this.checkBoxInterWACNRoaming.Enabled = false;
            this.checkBoxInterWACNRoaming.Location = new System.Drawing.Point(6, 18);
            this.checkBoxInterWACNRoaming.Name = "checkBoxInterWACNRoaming";
            this.checkBoxInterWACNRoaming.Size = new System.Drawing.Size(128, 17);
            this.checkBoxInterWACNRoaming.TabIndex = 0;
            this.checkBoxInterWACNRoaming.Tag = "DISABLED";
            this.checkBoxInterWACNRoaming.Text = "Inter WACN Roaming";
            this.checkBoxInterWACNRoaming.UseVisualStyleBackColor = true;
            this.checkBoxInterWACNRoaming.Click += new System.EventHandler(this.checkBoxInterWACNRoaming_Click);
            // 
            // numericUpDownWacnId
            // 
            this.numericUpDownWacnId.Location = new System.Drawing.Point(91, 4);
            this.numericUpDownWacnId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWacnId.Name = "numericUpDownWacnId";
            this.numericUpDownWacnId.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownWacnId.TabIndex = 1;
            this.numericUpDownWacnId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWacnId.ValueChanged += new System.EventHandler(this.numericUpDownWacnId_ValueChanged);
            // 
            // numericUpDownHomeSystemId
            // 
            this.numericUpDownHomeSystemId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownHomeSystemId.Hexadecimal = true;
            this.numericUpDownHomeSystemId.Location = new System.Drawing.Point(91, 27);
            this.numericUpDownHomeSystemId.Maximum = new decimal(new int[] {
            4094,
            0,
            0,
            0});
            this.numericUpDownHomeSystemId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHomeSystemId.Name = "numericUpDownHomeSystemId";
            this.numericUpDownHomeSystemId.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownHomeSystemId.TabIndex = 4;
            this.numericUpDownHomeSystemId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHomeSystemId.ValueChanged += new System.EventHandler(this.numericUpDownHomeSystemId_ValueChanged_1);
            // 
            // textBoxHomeSystemId
            // 
            this.textBoxHomeSystemId.Location = new System.Drawing.Point(91, 27);
            this.textBoxHomeSystemId.Name = "textBoxHomeSystemId";
            this.textBoxHomeSystemId.ReadOnly = true;
            this.textBoxHomeSystemId.Size = new System.Drawing.Size(73, 20);
            this.textBoxHomeSystemId.TabIndex = 5;
            // 
            // comboBoxHomeSystemId
            // 
            this.comboBoxHomeSystemId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHomeSystemId.FormattingEnabled = true;
            this.comboBoxHomeSystemId.Location = new System.Drawing.Point(91, 26);
            this.comboBoxHomeSystemId.Name = "comboBoxHomeSystemId";
            this.comboBoxHomeSystemId.Size = new System.Drawing.Size(73, 21);
            this.comboBoxHomeSystemId.TabIndex = 4;
            this.toolTipNetwork.SetToolTip(this.comboBoxHomeSystemId, "Please select a SystemId from the available list.");
            this.comboBoxHomeSystemId.SelectionChangeCommitted += new System.EventHandler(this.comboBoxHomeSystemId_SelectionChangeCommitted);
            // 
            // textBoxWacnId
            // 
            this.textBoxWacnId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxWacnId.Location = new System.Drawing.Point(91, 4);
            this.textBoxWacnId.Name = "textBoxWacnId";
            this.textBoxWacnId.Size = new System.Drawing.Size(73, 20);
            this.textBoxWacnId.TabIndex = 2;
            // 
            // numericUpDownTrunkingUnitId
            // 
            this.numericUpDownTrunkingUnitId.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingUnitId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownTrunkingUnitId.Enabled = false;
            this.numericUpDownTrunkingUnitId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownTrunkingUnitId.Location = new System.Drawing.Point(91, 73);
            this.numericUpDownTrunkingUnitId.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numericUpDownTrunkingUnitId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTrunkingUnitId.Name = "numericUpDownTrunkingUnitId";
            this.numericUpDownTrunkingUnitId.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownTrunkingUnitId.TabIndex = 9;
            this.numericUpDownTrunkingUnitId.Tag = "DISABLED";
            this.numericUpDownTrunkingUnitId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelWacnId
            // 
            this.labelWacnId.AutoSize = true;
            this.labelWacnId.Location = new System.Drawing.Point(3, 8);
            this.labelWacnId.Name = "labelWacnId";
            this.labelWacnId.Size = new System.Drawing.Size(82, 13);
            this.labelWacnId.TabIndex = 47;
            this.labelWacnId.Tag = "";
            this.labelWacnId.Text = "WACN ID (Hex)";
            // 
            // labelRFSSId
            // 
            this.labelRFSSId.AutoSize = true;
            this.labelRFSSId.Location = new System.Drawing.Point(8, 54);
            this.labelRFSSId.Name = "labelRFSSId";
            this.labelRFSSId.Size = new System.Drawing.Size(77, 13);
            this.labelRFSSId.TabIndex = 48;
            this.labelRFSSId.Tag = "";
            this.labelRFSSId.Text = "RFSS ID (Hex)";
            // 
            // labelHomeSystemId
            // 
            this.labelHomeSystemId.AutoSize = true;
            this.labelHomeSystemId.Location = new System.Drawing.Point(2, 32);
            this.labelHomeSystemId.Name = "labelHomeSystemId";
            this.labelHomeSystemId.Size = new System.Drawing.Size(83, 13);
            this.labelHomeSystemId.TabIndex = 58;
            this.labelHomeSystemId.Tag = "";
            this.labelHomeSystemId.Text = "System ID (Hex)";
            // 
            // labelUnitId
            // 
            this.labelUnitId.AutoSize = true;
            this.labelUnitId.Location = new System.Drawing.Point(16, 77);
            this.labelUnitId.Name = "labelUnitId";
            this.labelUnitId.Size = new System.Drawing.Size(69, 13);
            this.labelUnitId.TabIndex = 61;
            this.labelUnitId.Tag = "";
            this.labelUnitId.Text = "Unit ID (Dec)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(598, 143);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 13);
            this.label30.TabIndex = 90;
            this.label30.Text = "Roaming";
            this.label30.Visible = false;
            // 
            // comboBoxRoaming
            // 
            this.comboBoxRoaming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoaming.FormattingEnabled = true;
            this.comboBoxRoaming.Items.AddRange(new object[] {
            "None",
            "Intra WACN",
            "Inter RFSS"});
            this.comboBoxRoaming.Location = new System.Drawing.Point(649, 141);
            this.comboBoxRoaming.Name = "comboBoxRoaming";
            this.comboBoxRoaming.Size = new System.Drawing.Size(105, 21);
            this.comboBoxRoaming.TabIndex = 7;
            this.comboBoxRoaming.Visible = false;
            this.comboBoxRoaming.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRoaming_SelectionChangeCommitted);
            // 
            // comboBoxWacnId
            // 
            this.comboBoxWacnId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWacnId.FormattingEnabled = true;
            this.comboBoxWacnId.Location = new System.Drawing.Point(91, 3);
            this.comboBoxWacnId.Name = "comboBoxWacnId";
            this.comboBoxWacnId.Size = new System.Drawing.Size(73, 21);
            this.comboBoxWacnId.TabIndex = 3;
            this.comboBoxWacnId.SelectionChangeCommitted += new System.EventHandler(this.comboBoxWacnId_SelectionChangeCommitted);
            // 
            // comboBoxTrunkDataProfile
            // 
            this.comboBoxTrunkDataProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrunkDataProfile.FormattingEnabled = true;
            this.comboBoxTrunkDataProfile.Location = new System.Drawing.Point(91, 145);
            this.comboBoxTrunkDataProfile.Name = "comboBoxTrunkDataProfile";
            this.comboBoxTrunkDataProfile.Size = new System.Drawing.Size(390, 21);
            this.comboBoxTrunkDataProfile.TabIndex = 93;
            this.toolTipNetwork.SetToolTip(this.comboBoxTrunkDataProfile, "Select a Data profile for Trunking");
            this.comboBoxTrunkDataProfile.SelectionChangeCommitted += new System.EventHandler(this.comboBoxTrunkDataProfile_SelectionChangeCommitted);
            // 
            // comboBoxTrunkOtarProfile
            // 
            this.comboBoxTrunkOtarProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTrunkOtarProfile.FormattingEnabled = true;
            this.comboBoxTrunkOtarProfile.Location = new System.Drawing.Point(91, 121);
            this.comboBoxTrunkOtarProfile.Name = "comboBoxTrunkOtarProfile";
            this.comboBoxTrunkOtarProfile.Size = new System.Drawing.Size(390, 21);
            this.comboBoxTrunkOtarProfile.TabIndex = 91;
            this.toolTipNetwork.SetToolTip(this.comboBoxTrunkOtarProfile, "Select an Otar profile for Trunking");
            this.comboBoxTrunkOtarProfile.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOtarProfile_SelectionChangeCommitted);
            // 
            // pictureBoxLocked
            // 
            this.pictureBoxLocked.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLocked.Image")));
            this.pictureBoxLocked.Location = new System.Drawing.Point(175, 87);
            this.pictureBoxLocked.Name = "pictureBoxLocked";
            this.pictureBoxLocked.Size = new System.Drawing.Size(36, 36);
            this.pictureBoxLocked.TabIndex = 74;
            this.pictureBoxLocked.TabStop = false;
            // 
            // tabControlTrunkingLists
            // 
            this.tabControlTrunkingLists.Controls.Add(this.tabPageFullSpectrumScan);
            this.tabControlTrunkingLists.Controls.Add(this.tabPageTrunkingControlChannelList);
            this.tabControlTrunkingLists.Controls.Add(this.tabPageTrunkingSiteList);
            this.tabControlTrunkingLists.Controls.Add(this.tabPageTrunkingChannelIdList);
            this.tabControlTrunkingLists.Controls.Add(this.tabPageTrunkingStatusMessageList);
            this.tabControlTrunkingLists.Controls.Add(this.tabPageTrunkingAdvanced);
            this.tabControlTrunkingLists.Controls.Add(this.tabPageDynamicRegroup);
            this.tabControlTrunkingLists.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControlTrunkingLists.Location = new System.Drawing.Point(0, 185);
            this.tabControlTrunkingLists.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlTrunkingLists.Name = "tabControlTrunkingLists";
            this.tabControlTrunkingLists.SelectedIndex = 0;
            this.tabControlTrunkingLists.Size = new System.Drawing.Size(805, 296);
            this.tabControlTrunkingLists.TabIndex = 1;
            this.tabControlTrunkingLists.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlTrunkingLists_Selecting);
            this.tabControlTrunkingLists.TabIndexChanged += new System.EventHandler(this.tabControlTrunkingLists_TabIndexChanged);
            // 
            // tabPageFullSpectrumScan
            // 
            this.tabPageFullSpectrumScan.Location = new System.Drawing.Point(4, 22);
            this.tabPageFullSpectrumScan.Name = "tabPageFullSpectrumScan";
            this.tabPageFullSpectrumScan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFullSpectrumScan.Size = new System.Drawing.Size(797, 270);
            this.tabPageFullSpectrumScan.TabIndex = 4;
            this.tabPageFullSpectrumScan.Text = "Full Spectrum Scan";
            this.tabPageFullSpectrumScan.UseVisualStyleBackColor = true;
            // 
            // tabPageTrunkingControlChannelList
            // 
            this.tabPageTrunkingControlChannelList.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrunkingControlChannelList.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageTrunkingControlChannelList.Name = "tabPageTrunkingControlChannelList";
            this.tabPageTrunkingControlChannelList.Size = new System.Drawing.Size(797, 270);
            this.tabPageTrunkingControlChannelList.TabIndex = 1;
            this.tabPageTrunkingControlChannelList.Text = "Control Channel List";
            this.tabPageTrunkingControlChannelList.UseVisualStyleBackColor = true;
            // 
            // tabPageTrunkingSiteList
            // 
            this.tabPageTrunkingSiteList.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrunkingSiteList.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageTrunkingSiteList.Name = "tabPageTrunkingSiteList";
            this.tabPageTrunkingSiteList.Size = new System.Drawing.Size(797, 270);
            this.tabPageTrunkingSiteList.TabIndex = 0;
            this.tabPageTrunkingSiteList.Text = "Site List";
            this.tabPageTrunkingSiteList.UseVisualStyleBackColor = true;
            // 
            // tabPageTrunkingChannelIdList
            // 
            this.tabPageTrunkingChannelIdList.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrunkingChannelIdList.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageTrunkingChannelIdList.Name = "tabPageTrunkingChannelIdList";
            this.tabPageTrunkingChannelIdList.Size = new System.Drawing.Size(797, 270);
            this.tabPageTrunkingChannelIdList.TabIndex = 3;
            this.tabPageTrunkingChannelIdList.Text = "Channel Identifier List";
            this.tabPageTrunkingChannelIdList.UseVisualStyleBackColor = true;
            // 
            // tabPageTrunkingStatusMessageList
            // 
            this.tabPageTrunkingStatusMessageList.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrunkingStatusMessageList.Name = "tabPageTrunkingStatusMessageList";
            this.tabPageTrunkingStatusMessageList.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrunkingStatusMessageList.Size = new System.Drawing.Size(797, 270);
            this.tabPageTrunkingStatusMessageList.TabIndex = 2;
            this.tabPageTrunkingStatusMessageList.Text = "Status Message List";
            this.tabPageTrunkingStatusMessageList.UseVisualStyleBackColor = true;
            // 
            // tabPageTrunkingAdvanced
            // 
            this.tabPageTrunkingAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageTrunkingAdvanced.Name = "tabPageTrunkingAdvanced";
            this.tabPageTrunkingAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrunkingAdvanced.Size = new System.Drawing.Size(797, 270);
            this.tabPageTrunkingAdvanced.TabIndex = 5;
            this.tabPageTrunkingAdvanced.Text = "Advanced";
            this.tabPageTrunkingAdvanced.UseVisualStyleBackColor = true;
            // 
            // tabPageDynamicRegroup
            // 
            this.tabPageDynamicRegroup.Controls.Add(this.groupBox5);
            this.tabPageDynamicRegroup.Controls.Add(this.groupBox4);
            this.tabPageDynamicRegroup.Controls.Add(this.groupBox3);
            this.tabPageDynamicRegroup.Location = new System.Drawing.Point(4, 22);
            this.tabPageDynamicRegroup.Name = "tabPageDynamicRegroup";
            this.tabPageDynamicRegroup.Size = new System.Drawing.Size(797, 270);
            this.tabPageDynamicRegroup.TabIndex = 6;
            this.tabPageDynamicRegroup.Text = "Dynamic Regroup";
            this.tabPageDynamicRegroup.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBoxDynamicRegroupEmergencyTalkgroup);
            this.groupBox5.Controls.Add(this.comboBoxDynamicRegroupHotMic);
            this.groupBox5.Controls.Add(this.comboBoxDynamicRegroupRetryCounter);
            this.groupBox5.Controls.Add(this.comboBoxDynamicRegroupEmergencyMode);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Location = new System.Drawing.Point(295, 14);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(309, 167);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Emergency Options";
            // 
            // comboBoxDynamicRegroupEmergencyTalkgroup
            // 
            this.comboBoxDynamicRegroupEmergencyTalkgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupEmergencyTalkgroup.FormattingEnabled = true;
            this.comboBoxDynamicRegroupEmergencyTalkgroup.Location = new System.Drawing.Point(126, 101);
            this.comboBoxDynamicRegroupEmergencyTalkgroup.Name = "comboBoxDynamicRegroupEmergencyTalkgroup";
            this.comboBoxDynamicRegroupEmergencyTalkgroup.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDynamicRegroupEmergencyTalkgroup.TabIndex = 7;
            this.comboBoxDynamicRegroupEmergencyTalkgroup.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDynamicRegroupEmergencyTalkgroup_SelectionChangeCommitted);
            // 
            // comboBoxDynamicRegroupHotMic
            // 
            this.comboBoxDynamicRegroupHotMic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupHotMic.FormattingEnabled = true;
            this.comboBoxDynamicRegroupHotMic.Location = new System.Drawing.Point(126, 74);
            this.comboBoxDynamicRegroupHotMic.Name = "comboBoxDynamicRegroupHotMic";
            this.comboBoxDynamicRegroupHotMic.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDynamicRegroupHotMic.TabIndex = 6;
            this.comboBoxDynamicRegroupHotMic.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDynamicRegroupHotMic_SelectionChangeCommitted);
            // 
            // comboBoxDynamicRegroupRetryCounter
            // 
            this.comboBoxDynamicRegroupRetryCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupRetryCounter.FormattingEnabled = true;
            this.comboBoxDynamicRegroupRetryCounter.Location = new System.Drawing.Point(126, 46);
            this.comboBoxDynamicRegroupRetryCounter.Name = "comboBoxDynamicRegroupRetryCounter";
            this.comboBoxDynamicRegroupRetryCounter.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDynamicRegroupRetryCounter.TabIndex = 5;
            this.comboBoxDynamicRegroupRetryCounter.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDynamicRegroupRetryCounter_SelectionChangeCommitted);
            // 
            // comboBoxDynamicRegroupEmergencyMode
            // 
            this.comboBoxDynamicRegroupEmergencyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupEmergencyMode.FormattingEnabled = true;
            this.comboBoxDynamicRegroupEmergencyMode.Location = new System.Drawing.Point(126, 19);
            this.comboBoxDynamicRegroupEmergencyMode.Name = "comboBoxDynamicRegroupEmergencyMode";
            this.comboBoxDynamicRegroupEmergencyMode.Size = new System.Drawing.Size(121, 21);
            this.comboBoxDynamicRegroupEmergencyMode.TabIndex = 4;
            this.comboBoxDynamicRegroupEmergencyMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDynamicRegroupEmergencyMode_SelectionChangeCommitted);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 105);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(111, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "Emergency Talkgroup";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(46, 78);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(77, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "Hot Mic (Secs)";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(51, 50);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(72, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Retry Counter";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(33, 22);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Emergency Mode";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBoxDynamicRegroupConversationType);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Location = new System.Drawing.Point(20, 129);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(269, 52);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Other";
            // 
            // comboBoxDynamicRegroupConversationType
            // 
            this.comboBoxDynamicRegroupConversationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupConversationType.FormattingEnabled = true;
            this.comboBoxDynamicRegroupConversationType.Location = new System.Drawing.Point(78, 20);
            this.comboBoxDynamicRegroupConversationType.Name = "comboBoxDynamicRegroupConversationType";
            this.comboBoxDynamicRegroupConversationType.Size = new System.Drawing.Size(114, 21);
            this.comboBoxDynamicRegroupConversationType.TabIndex = 1;
            this.comboBoxDynamicRegroupConversationType.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDynamicRegroupConversationType_SelectionChangeCommitted);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Conv. Type";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxDynamicTalkgroupName);
            this.groupBox3.Controls.Add(this.comboBoxDynamicRegroupSecure);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.comboBoxDynamicRegroupColor);
            this.groupBox3.Location = new System.Drawing.Point(20, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(269, 109);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Talkgroup Options";
            // 
            // textBoxDynamicTalkgroupName
            // 
            this.textBoxDynamicTalkgroupName.Location = new System.Drawing.Point(54, 19);
            this.textBoxDynamicTalkgroupName.MaxLength = 32;
            this.textBoxDynamicTalkgroupName.Name = "textBoxDynamicTalkgroupName";
            this.textBoxDynamicTalkgroupName.Size = new System.Drawing.Size(201, 20);
            this.textBoxDynamicTalkgroupName.TabIndex = 1;
            this.textBoxDynamicTalkgroupName.Validated += new System.EventHandler(this.textBoxDynamicTalkgroupName_Validated);
            this.textBoxDynamicTalkgroupName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetworkTag_KeyPress);
            this.textBoxDynamicTalkgroupName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDynamicTalkgroupName_Validating);
            // 
            // comboBoxDynamicRegroupSecure
            // 
            this.comboBoxDynamicRegroupSecure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupSecure.FormattingEnabled = true;
            this.comboBoxDynamicRegroupSecure.Location = new System.Drawing.Point(54, 74);
            this.comboBoxDynamicRegroupSecure.Name = "comboBoxDynamicRegroupSecure";
            this.comboBoxDynamicRegroupSecure.Size = new System.Drawing.Size(90, 21);
            this.comboBoxDynamicRegroupSecure.TabIndex = 5;
            this.comboBoxDynamicRegroupSecure.SelectedIndexChanged += new System.EventHandler(this.comboBoxDynamicRegroupSecure_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Name";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 78);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Secure";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Color";
            // 
            // comboBoxDynamicRegroupColor
            // 
            this.comboBoxDynamicRegroupColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDynamicRegroupColor.FormattingEnabled = true;
            this.comboBoxDynamicRegroupColor.Location = new System.Drawing.Point(54, 46);
            this.comboBoxDynamicRegroupColor.Name = "comboBoxDynamicRegroupColor";
            this.comboBoxDynamicRegroupColor.Size = new System.Drawing.Size(90, 21);
            this.comboBoxDynamicRegroupColor.TabIndex = 3;
            this.comboBoxDynamicRegroupColor.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDynamicRegroupColor_SelectionChangeCommitted);
            // 
            // tabPagePhone
            // 
            this.tabPagePhone.Location = new System.Drawing.Point(4, 22);
            this.tabPagePhone.Name = "tabPagePhone";
            this.tabPagePhone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePhone.Size = new System.Drawing.Size(805, 481);
            this.tabPagePhone.TabIndex = 3;
            this.tabPagePhone.Text = "Phone (F)";
            this.tabPagePhone.UseVisualStyleBackColor = true;
            // 
            // tabPageMDC
            // 
            this.tabPageMDC.Location = new System.Drawing.Point(4, 22);
            this.tabPageMDC.Name = "tabPageMDC";
            this.tabPageMDC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMDC.Size = new System.Drawing.Size(805, 481);
            this.tabPageMDC.TabIndex = 5;
            this.tabPageMDC.Text = "MDC (F)";
            this.tabPageMDC.UseVisualStyleBackColor = true;
            // 
            // groupBoxNetworkCapabilities
            // 
            this.groupBoxNetworkCapabilities.Controls.Add(this.linkLabelValidate);
            this.groupBoxNetworkCapabilities.Controls.Add(this.checkBoxPhone);
            this.groupBoxNetworkCapabilities.Controls.Add(this.comboBoxTimeoutTimer);
            this.groupBoxNetworkCapabilities.Controls.Add(this.label4);
            this.groupBoxNetworkCapabilities.Controls.Add(this.checkBoxTrunkingSystem);
            this.groupBoxNetworkCapabilities.Controls.Add(this.checkBoxConventionalSystem);
            this.groupBoxNetworkCapabilities.Location = new System.Drawing.Point(5, 39);
            this.groupBoxNetworkCapabilities.Name = "groupBoxNetworkCapabilities";
            this.groupBoxNetworkCapabilities.Size = new System.Drawing.Size(813, 34);
            this.groupBoxNetworkCapabilities.TabIndex = 4;
            this.groupBoxNetworkCapabilities.TabStop = false;
            this.groupBoxNetworkCapabilities.Text = "Capabilities";
            // 
            // linkLabelValidate
            // 
            this.linkLabelValidate.AutoSize = true;
            this.linkLabelValidate.Location = new System.Drawing.Point(503, 12);
            this.linkLabelValidate.Name = "linkLabelValidate";
            this.linkLabelValidate.Size = new System.Drawing.Size(45, 13);
            this.linkLabelValidate.TabIndex = 7;
            this.linkLabelValidate.TabStop = true;
            this.linkLabelValidate.Tag = "Debug";
            this.linkLabelValidate.Text = "Validate";
            this.linkLabelValidate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelValidate_LinkClicked);
            // 
            // checkBoxPhone
            // 
            this.checkBoxPhone.AutoSize = true;
            this.checkBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceNetwork, "bPhoneCapable", true));
            this.checkBoxPhone.Enabled = false;
            this.checkBoxPhone.Location = new System.Drawing.Point(435, 12);
            this.checkBoxPhone.Name = "checkBoxPhone";
            this.checkBoxPhone.Size = new System.Drawing.Size(57, 17);
            this.checkBoxPhone.TabIndex = 6;
            this.checkBoxPhone.Tag = "Debug";
            this.checkBoxPhone.Text = "Phone";
            this.checkBoxPhone.UseVisualStyleBackColor = true;
            // 
            // comboBoxTimeoutTimer
            // 
            this.comboBoxTimeoutTimer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "TxTimeOutTimer", true));
            this.comboBoxTimeoutTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeoutTimer.FormattingEnabled = true;
            this.comboBoxTimeoutTimer.Items.AddRange(new object[] {
            "Off",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55",
            "60",
            "65",
            "70",
            "75",
            "80",
            "85",
            "90"});
            this.comboBoxTimeoutTimer.Location = new System.Drawing.Point(706, 10);
            this.comboBoxTimeoutTimer.Name = "comboBoxTimeoutTimer";
            this.comboBoxTimeoutTimer.Size = new System.Drawing.Size(99, 21);
            this.comboBoxTimeoutTimer.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(591, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "TimeOut Timer (Secs)";
            // 
            // checkBoxTrunkingSystem
            // 
            this.checkBoxTrunkingSystem.AutoSize = true;
            this.checkBoxTrunkingSystem.Location = new System.Drawing.Point(176, 12);
            this.checkBoxTrunkingSystem.Name = "checkBoxTrunkingSystem";
            this.checkBoxTrunkingSystem.Size = new System.Drawing.Size(71, 17);
            this.checkBoxTrunkingSystem.TabIndex = 2;
            this.checkBoxTrunkingSystem.Text = "Trunking ";
            this.toolTipNetwork.SetToolTip(this.checkBoxTrunkingSystem, "Select checkbox if this Network is trunking capable");
            this.checkBoxTrunkingSystem.UseVisualStyleBackColor = true;
            this.checkBoxTrunkingSystem.Click += new System.EventHandler(this.checkBoxTrunkingSystem_Click);
            // 
            // checkBoxConventionalSystem
            // 
            this.checkBoxConventionalSystem.AutoSize = true;
            this.checkBoxConventionalSystem.Location = new System.Drawing.Point(82, 12);
            this.checkBoxConventionalSystem.Name = "checkBoxConventionalSystem";
            this.checkBoxConventionalSystem.Size = new System.Drawing.Size(88, 17);
            this.checkBoxConventionalSystem.TabIndex = 1;
            this.checkBoxConventionalSystem.Text = "Conventional";
            this.toolTipNetwork.SetToolTip(this.checkBoxConventionalSystem, "Select checkbox if this Network is Conventional capable");
            this.checkBoxConventionalSystem.UseVisualStyleBackColor = true;
            this.checkBoxConventionalSystem.Click += new System.EventHandler(this.checkBoxConventionalSystem_Click);
            // 
            // panelNoData
            // 
            this.panelNoData.Controls.Add(this.linkLabelAddNewData);
            this.panelNoData.Controls.Add(this.labelNoData);
            this.panelNoData.Location = new System.Drawing.Point(3, 500);
            this.panelNoData.Name = "panelNoData";
            this.panelNoData.Size = new System.Drawing.Size(261, 53);
            this.panelNoData.TabIndex = 61;
            // 
            // linkLabelAddNewData
            // 
            this.linkLabelAddNewData.AutoSize = true;
            this.linkLabelAddNewData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddNewData.Location = new System.Drawing.Point(71, 21);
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
            this.labelNoData.Location = new System.Drawing.Point(3, 3);
            this.labelNoData.Name = "labelNoData";
            this.labelNoData.Size = new System.Drawing.Size(236, 17);
            this.labelNoData.TabIndex = 58;
            this.labelNoData.Text = "This configuration contains no _XX_";
            this.labelNoData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bindingNavigatorNetwork
            // 
            this.bindingNavigatorNetwork.AddNewItem = null;
            this.bindingNavigatorNetwork.BindingSource = this.bindingSourceNetwork;
            this.bindingNavigatorNetwork.CountItem = this.bindingNavNetworkCountItem;
            this.bindingNavigatorNetwork.DeleteItem = null;
            this.bindingNavigatorNetwork.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorNetwork.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorNetwork.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavNetworkMoveFirstItem,
            this.bindingNavNetworkMovePreviousItem,
            this.toolStripSeparator4,
            this.bindingNavNetworkPositionItem,
            this.bindingNavNetworkCountItem,
            this.bindingNavigatorSeparator3,
            this.bindingNavNetworkMoveNextItem,
            this.bindingNavNetworkMoveLastItem,
            this.bindingNavigatorSeparator4,
            this.bindingNavNetworkButtonAdd,
            this.bindingNavNetworkAddMultiple,
            this.bindingNavNetworkComboBoxDefault,
            this.bindingNavNetworkDeleteItem});
            this.bindingNavigatorNetwork.Location = new System.Drawing.Point(464, 4);
            this.bindingNavigatorNetwork.MoveFirstItem = this.bindingNavNetworkMoveFirstItem;
            this.bindingNavigatorNetwork.MoveLastItem = this.bindingNavNetworkMoveLastItem;
            this.bindingNavigatorNetwork.MoveNextItem = this.bindingNavNetworkMoveNextItem;
            this.bindingNavigatorNetwork.MovePreviousItem = this.bindingNavNetworkMovePreviousItem;
            this.bindingNavigatorNetwork.Name = "bindingNavigatorNetwork";
            this.bindingNavigatorNetwork.PositionItem = this.bindingNavNetworkPositionItem;
            this.bindingNavigatorNetwork.Size = new System.Drawing.Size(351, 25);
            this.bindingNavigatorNetwork.TabIndex = 3;
            this.bindingNavigatorNetwork.Text = "bindingNavigator1";
            // 
            // bindingNavNetworkCountItem
            // 
            this.bindingNavNetworkCountItem.Name = "bindingNavNetworkCountItem";
            this.bindingNavNetworkCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavNetworkCountItem.Text = "of {0}";
            this.bindingNavNetworkCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavNetworkMoveFirstItem
            // 
            this.bindingNavNetworkMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavNetworkMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavNetworkMoveFirstItem.Image")));
            this.bindingNavNetworkMoveFirstItem.Name = "bindingNavNetworkMoveFirstItem";
            this.bindingNavNetworkMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavNetworkMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavNetworkMoveFirstItem.Text = "Move first";
            this.bindingNavNetworkMoveFirstItem.ToolTipText = "Go to First _XX_";
            // 
            // bindingNavNetworkMovePreviousItem
            // 
            this.bindingNavNetworkMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavNetworkMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavNetworkMovePreviousItem.Image")));
            this.bindingNavNetworkMovePreviousItem.Name = "bindingNavNetworkMovePreviousItem";
            this.bindingNavNetworkMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavNetworkMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavNetworkMovePreviousItem.Text = "Move previous";
            this.bindingNavNetworkMovePreviousItem.ToolTipText = "Go to previous _XX_";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavNetworkPositionItem
            // 
            this.bindingNavNetworkPositionItem.AccessibleName = "Position";
            this.bindingNavNetworkPositionItem.AutoSize = false;
            this.bindingNavNetworkPositionItem.Name = "bindingNavNetworkPositionItem";
            this.bindingNavNetworkPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavNetworkPositionItem.Text = "0";
            this.bindingNavNetworkPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavNetworkMoveNextItem
            // 
            this.bindingNavNetworkMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavNetworkMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavNetworkMoveNextItem.Image")));
            this.bindingNavNetworkMoveNextItem.Name = "bindingNavNetworkMoveNextItem";
            this.bindingNavNetworkMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavNetworkMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavNetworkMoveNextItem.Text = "Move next";
            this.bindingNavNetworkMoveNextItem.ToolTipText = "Go to Next _XX_";
            // 
            // bindingNavNetworkMoveLastItem
            // 
            this.bindingNavNetworkMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavNetworkMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavNetworkMoveLastItem.Image")));
            this.bindingNavNetworkMoveLastItem.Name = "bindingNavNetworkMoveLastItem";
            this.bindingNavNetworkMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavNetworkMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavNetworkMoveLastItem.Text = "Move last";
            this.bindingNavNetworkMoveLastItem.ToolTipText = "Go to last _XX_";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavNetworkButtonAdd
            // 
            this.bindingNavNetworkButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavNetworkButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavNetworkButtonAdd.Image")));
            this.bindingNavNetworkButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bindingNavNetworkButtonAdd.Name = "bindingNavNetworkButtonAdd";
            this.bindingNavNetworkButtonAdd.Size = new System.Drawing.Size(23, 22);
            this.bindingNavNetworkButtonAdd.Text = "toolStripButton1";
            this.bindingNavNetworkButtonAdd.ToolTipText = "Add a new _XX_";
            this.bindingNavNetworkButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // bindingNavNetworkAddMultiple
            // 
            this.bindingNavNetworkAddMultiple.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavNetworkAddMultiple.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavNetworkAddMultiple.Image")));
            this.bindingNavNetworkAddMultiple.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bindingNavNetworkAddMultiple.Name = "bindingNavNetworkAddMultiple";
            this.bindingNavNetworkAddMultiple.Size = new System.Drawing.Size(23, 22);
            this.bindingNavNetworkAddMultiple.Text = "toolStripButton1";
            this.bindingNavNetworkAddMultiple.ToolTipText = "Add multiple new _XXP_";
            this.bindingNavNetworkAddMultiple.Click += new System.EventHandler(this.toolStripButtonAddMultipleObjects_Click);
            // 
            // bindingNavNetworkComboBoxDefault
            // 
            this.bindingNavNetworkComboBoxDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bindingNavNetworkComboBoxDefault.Items.AddRange(new object[] {
            "Use Default",
            "Use Current"});
            this.bindingNavNetworkComboBoxDefault.Name = "bindingNavNetworkComboBoxDefault";
            this.bindingNavNetworkComboBoxDefault.Size = new System.Drawing.Size(80, 25);
            this.bindingNavNetworkComboBoxDefault.ToolTipText = "Select whether to use the factory Default settings or Current _XX_  when adding n" +
    "ew _XXP_";
            // 
            // bindingNavNetworkDeleteItem
            // 
            this.bindingNavNetworkDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavNetworkDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavNetworkDeleteItem.Image")));
            this.bindingNavNetworkDeleteItem.Name = "bindingNavNetworkDeleteItem";
            this.bindingNavNetworkDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavNetworkDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavNetworkDeleteItem.Text = "Delete this Bank";
            this.bindingNavNetworkDeleteItem.ToolTipText = "Delete this _XX_";
            this.bindingNavNetworkDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Orange;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Location = new System.Drawing.Point(8, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 5);
            this.panel1.TabIndex = 19;
            // 
            // textBoxNetworkTag
            // 
            this.textBoxNetworkTag.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxNetworkTag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceNetwork, "Tag", true));
            this.textBoxNetworkTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNetworkTag.Location = new System.Drawing.Point(118, 6);
            this.textBoxNetworkTag.MaxLength = 16;
            this.textBoxNetworkTag.Name = "textBoxNetworkTag";
            this.textBoxNetworkTag.Size = new System.Drawing.Size(264, 21);
            this.textBoxNetworkTag.TabIndex = 1;
            this.textBoxNetworkTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNetworkTag_KeyPress);
            this.textBoxNetworkTag.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxNetworkTag_Validating);
            // 
            // contextMenuStripNull
            // 
            this.contextMenuStripNull.Name = "contextMenuStripNull";
            this.contextMenuStripNull.Size = new System.Drawing.Size(61, 4);
            // 
            // labelNetworkName
            // 
            this.labelNetworkName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(163)))), ((int)(((byte)(255)))));
            this.labelNetworkName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNetworkName.ForeColor = System.Drawing.Color.White;
            this.labelNetworkName.Location = new System.Drawing.Point(3, 6);
            this.labelNetworkName.Margin = new System.Windows.Forms.Padding(0);
            this.labelNetworkName.Name = "labelNetworkName";
            this.labelNetworkName.Size = new System.Drawing.Size(115, 21);
            this.labelNetworkName.TabIndex = 0;
            this.labelNetworkName.Text = "Network Name";
            this.labelNetworkName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabelPosting
            // 
            this.linkLabelPosting.AutoSize = true;
            this.linkLabelPosting.LinkColor = System.Drawing.Color.Red;
            this.linkLabelPosting.Location = new System.Drawing.Point(373, 10);
            this.linkLabelPosting.Name = "linkLabelPosting";
            this.linkLabelPosting.Size = new System.Drawing.Size(50, 13);
            this.linkLabelPosting.TabIndex = 2;
            this.linkLabelPosting.TabStop = true;
            this.linkLabelPosting.Text = "Updating";
            this.linkLabelPosting.Visible = false;
            // 
            // tabPageGridView
            // 
            this.tabPageGridView.Controls.Add(this.lightGrid1);
            this.tabPageGridView.Location = new System.Drawing.Point(4, 22);
            this.tabPageGridView.Name = "tabPageGridView";
            this.tabPageGridView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGridView.Size = new System.Drawing.Size(832, 654);
            this.tabPageGridView.TabIndex = 1;
            this.tabPageGridView.Text = "Grid View";
            this.tabPageGridView.UseVisualStyleBackColor = true;
            // 
            // bindingSourceSysKeyLicense
            // 
            this.bindingSourceSysKeyLicense.DataMember = "TLic";
            this.bindingSourceSysKeyLicense.DataSource = this.dataSetFormSystemKey;
            // 
            // dataSetFormSystemKey
            // 
            this.dataSetFormSystemKey.CaseSensitive = true;
            this.dataSetFormSystemKey.DataSetName = "SystemKeyDataSet";
            this.dataSetFormSystemKey.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(25, 156);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "KMF IP Address";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(25, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(125, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Message Number Range";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(25, 93);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Unit RSI (Id)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(25, 58);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "KMF RSI (Id)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(25, 33);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Data Registration";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericUpDown1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Location = new System.Drawing.Point(10, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(692, 72);
            this.panel2.TabIndex = 5;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown1.Location = new System.Drawing.Point(617, 19);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.ReadOnly = true;
            this.numericUpDown1.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown1.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(503, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Interrupt Timer (Secs)";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(36, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(147, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Use Full Spectrum CC List";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(36, 17);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(148, 17);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Use Channel Identifier List";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // bindingSourceBanks
            // 
            this.bindingSourceBanks.DataMember = "TableBank";
            this.bindingSourceBanks.DataSource = this.radioDBCEDataSet;
            // 
            // warningProvider
            // 
            this.warningProvider.ContainerControl = this;
            this.warningProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("warningProvider.Icon")));
            // 
            // FormNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 680);
            this.Controls.Add(this.tabNetworkFormView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormNetwork";
            this.Text = "System";
            ((System.ComponentModel.ISupportInitialize)(this.lightGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            this.tabNetworkFormView.ResumeLayout(false);
            this.tabPageFormView.ResumeLayout(false);
            this.panelNetworkFormView.ResumeLayout(false);
            this.panelNetworkFormView.PerformLayout();
            this.tabControlNetworkParameters.ResumeLayout(false);
            this.tabPageConventional.ResumeLayout(false);
            this.tabPageConventional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOTARHelp)).EndInit();
            this.groupBoxConvNetworkP25.ResumeLayout(false);
            this.groupBoxConvNetworkP25.PerformLayout();
            this.groupBoxConvNetworkGPS.ResumeLayout(false);
            this.groupBoxConvNetworkGPS.PerformLayout();
            this.groupBoxEmergencyParameters.ResumeLayout(false);
            this.groupBoxEmergencyParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConventionalImpoliteRetryCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConventionalPoliteRetryCounter)).EndInit();
            this.tabControlConventionalLists.ResumeLayout(false);
            this.tabPageConventionalMDC.ResumeLayout(false);
            this.tabPageConventionalMDC.PerformLayout();
            this.groupBoxMDC.ResumeLayout(false);
            this.groupBoxMDC.PerformLayout();
            this.panelMDCEmergency.ResumeLayout(false);
            this.panelMDCEmergency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMDCPreTime)).EndInit();
            this.tabPageTrunking.ResumeLayout(false);
            this.panelTrunkingParams.ResumeLayout(false);
            this.panelTrunkingParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDataProfile)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFailsoftInactivityTimer)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRFSSId)).EndInit();
            this.groupBoxRoaming.ResumeLayout(false);
            this.groupBoxRoaming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWacnId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHomeSystemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrunkingUnitId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLocked)).EndInit();
            this.tabControlTrunkingLists.ResumeLayout(false);
            this.tabPageDynamicRegroup.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxNetworkCapabilities.ResumeLayout(false);
            this.groupBoxNetworkCapabilities.PerformLayout();
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorNetwork)).EndInit();
            this.bindingNavigatorNetwork.ResumeLayout(false);
            this.bindingNavigatorNetwork.PerformLayout();
            this.tabPageGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFormSystemKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            this.ResumeLayout(false);

            }

		#endregion
        }
    }
