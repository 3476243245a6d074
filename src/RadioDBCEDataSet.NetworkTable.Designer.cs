namespace Liberty {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("RadioDBCEDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TableNetworkDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnbConventionalCapable = new global::System.Data.DataColumn("bConventionalCapable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbConventionalCapable);
                this.columnbTrunkingCapable = new global::System.Data.DataColumn("bTrunkingCapable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTrunkingCapable);
                this.columnbMDCCapable = new global::System.Data.DataColumn("bMDCCapable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbMDCCapable);
                this.columnbOTARCapable = new global::System.Data.DataColumn("bOTARCapable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbOTARCapable);
                this.columnbDataCapable = new global::System.Data.DataColumn("bDataCapable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbDataCapable);
                this.columnbPhoneCapable = new global::System.Data.DataColumn("bPhoneCapable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbPhoneCapable);
                this.columnTxTimeOutTimer = new global::System.Data.DataColumn("TxTimeOutTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxTimeOutTimer);
                this.columnConventionalUnitId = new global::System.Data.DataColumn("ConventionalUnitId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalUnitId);
                this.columnCAIDataRegistration = new global::System.Data.DataColumn("CAIDataRegistration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAIDataRegistration);
                this.columnConventionalEmergencyMode = new global::System.Data.DataColumn("ConventionalEmergencyMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalEmergencyMode);
                this.columnConventionalHotMicDuration = new global::System.Data.DataColumn("ConventionalHotMicDuration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalHotMicDuration);
                this.columnConventionalPoliteRetryCounter = new global::System.Data.DataColumn("ConventionalPoliteRetryCounter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalPoliteRetryCounter);
                this.columnConventionalImpoliteRetryCounter = new global::System.Data.DataColumn("ConventionalImpoliteRetryCounter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalImpoliteRetryCounter);
                this.columnConventionalHotMicRepeatTimer = new global::System.Data.DataColumn("ConventionalHotMicRepeatTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalHotMicRepeatTimer);
                this.columnTrunkingUnitId = new global::System.Data.DataColumn("TrunkingUnitId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingUnitId);
                this.columnTrunkingWACNId = new global::System.Data.DataColumn("TrunkingWACNId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingWACNId);
                this.columnTrunkingRFSSId = new global::System.Data.DataColumn("TrunkingRFSSId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRFSSId);
                this.columnTrunkingHomeSystemId = new global::System.Data.DataColumn("TrunkingHomeSystemId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingHomeSystemId);
                this.columnbTrunkingIntraWACNRoaming = new global::System.Data.DataColumn("bTrunkingIntraWACNRoaming", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTrunkingIntraWACNRoaming);
                this.columnbTrunkingInterWACNRoaming = new global::System.Data.DataColumn("bTrunkingInterWACNRoaming", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTrunkingInterWACNRoaming);
                this.columnbTrunkingInterRFSSRoaming = new global::System.Data.DataColumn("bTrunkingInterRFSSRoaming", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTrunkingInterRFSSRoaming);
                this.columnbTrunkingDynamicRegrouping = new global::System.Data.DataColumn("bTrunkingDynamicRegrouping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTrunkingDynamicRegrouping);
                this.columnbTrunkingWUIDTimerFunction = new global::System.Data.DataColumn("bTrunkingWUIDTimerFunction", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTrunkingWUIDTimerFunction);
                this.columnTrunkingSystemModulationType = new global::System.Data.DataColumn("TrunkingSystemModulationType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingSystemModulationType);
                this.columnConventionalMDCUnitId = new global::System.Data.DataColumn("ConventionalMDCUnitId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalMDCUnitId);
                this.columnConventionalMDCLocation = new global::System.Data.DataColumn("ConventionalMDCLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalMDCLocation);
                this.columnbConventionalMDCShortSideTone = new global::System.Data.DataColumn("bConventionalMDCShortSideTone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbConventionalMDCShortSideTone);
                this.columnbConventionalMDCLongSideTone = new global::System.Data.DataColumn("bConventionalMDCLongSideTone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbConventionalMDCLongSideTone);
                this.columnConventionalMDCPreTime = new global::System.Data.DataColumn("ConventionalMDCPreTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalMDCPreTime);
                this.columnbConventionalMDCInhibit = new global::System.Data.DataColumn("bConventionalMDCInhibit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbConventionalMDCInhibit);
                this.columnbConventionalMDCEmergencyMode = new global::System.Data.DataColumn("bConventionalMDCEmergencyMode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbConventionalMDCEmergencyMode);
                this.columnConventionalMDCImpoliteRetryCounter = new global::System.Data.DataColumn("ConventionalMDCImpoliteRetryCounter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalMDCImpoliteRetryCounter);
                this.columnConventionalMDCPoliteRetryCounter = new global::System.Data.DataColumn("ConventionalMDCPoliteRetryCounter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalMDCPoliteRetryCounter);
                this.columnConventionalMDCHotMicDuration = new global::System.Data.DataColumn("ConventionalMDCHotMicDuration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalMDCHotMicDuration);
                this.columnbConventionalMDCEmergencySideTone = new global::System.Data.DataColumn("bConventionalMDCEmergencySideTone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbConventionalMDCEmergencySideTone);
                this.columnbFullSpectrumScanEnabled = new global::System.Data.DataColumn("bFullSpectrumScanEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFullSpectrumScanEnabled);
                this.columnFullSpectrumScanTimeout = new global::System.Data.DataColumn("FullSpectrumScanTimeout", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullSpectrumScanTimeout);
                this.columnbFullSpectrumScanFrequencyRangeEnabled = new global::System.Data.DataColumn("bFullSpectrumScanFrequencyRangeEnabled", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFullSpectrumScanFrequencyRangeEnabled);
                this.columnDynamicRegroupBankId = new global::System.Data.DataColumn("DynamicRegroupBankId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDynamicRegroupBankId);
                this.columnDynamicRegroupZoneId = new global::System.Data.DataColumn("DynamicRegroupZoneId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDynamicRegroupZoneId);
                this.columnDynamicRegroupTalkgroupId = new global::System.Data.DataColumn("DynamicRegroupTalkgroupId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDynamicRegroupTalkgroupId);
                this.columnDynamicRegroupKeyId = new global::System.Data.DataColumn("DynamicRegroupKeyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDynamicRegroupKeyId);
                this.columnGroupRegroupKeyId = new global::System.Data.DataColumn("GroupRegroupKeyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupRegroupKeyId);
                this.columnTrunkingFadeDuration = new global::System.Data.DataColumn("TrunkingFadeDuration", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingFadeDuration);
                this.columnTrunkingRfssResponseTime = new global::System.Data.DataColumn("TrunkingRfssResponseTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRfssResponseTime);
                this.columnTrunkingRadioHoldoffTime = new global::System.Data.DataColumn("TrunkingRadioHoldoffTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRadioHoldoffTime);
                this.columnTrunkingAdjacentRssiPeriod = new global::System.Data.DataColumn("TrunkingAdjacentRssiPeriod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingAdjacentRssiPeriod);
                this.columnTrunkingRssiExcellentThreshold = new global::System.Data.DataColumn("TrunkingRssiExcellentThreshold", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRssiExcellentThreshold);
                this.columnTrunkingRssiGreatThreshold = new global::System.Data.DataColumn("TrunkingRssiGreatThreshold", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRssiGreatThreshold);
                this.columnTrunkingRssiVeryGoodThreshold = new global::System.Data.DataColumn("TrunkingRssiVeryGoodThreshold", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRssiVeryGoodThreshold);
                this.columnTrunkingRssiGoodThreshold = new global::System.Data.DataColumn("TrunkingRssiGoodThreshold", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRssiGoodThreshold);
                this.columnTrunkingRssiFairThreshold = new global::System.Data.DataColumn("TrunkingRssiFairThreshold", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRssiFairThreshold);
                this.columnTrunkingRssiAcceptableThreshold = new global::System.Data.DataColumn("TrunkingRssiAcceptableThreshold", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingRssiAcceptableThreshold);
                this.columnFailsoftKeyId = new global::System.Data.DataColumn("FailsoftKeyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailsoftKeyId);
                this.columnFailsoftInactivityTimer = new global::System.Data.DataColumn("FailsoftInactivityTimer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailsoftInactivityTimer);
                this.columnFailsoftBlockEmergency = new global::System.Data.DataColumn("FailsoftBlockEmergency", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailsoftBlockEmergency);
                this.columnConventionalSilentAlarm = new global::System.Data.DataColumn("ConventionalSilentAlarm", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalSilentAlarm);
                this.columnConventionalUnmuteOption = new global::System.Data.DataColumn("ConventionalUnmuteOption", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalUnmuteOption);
                this.columnOTARProfileId = new global::System.Data.DataColumn("OTARProfileId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTARProfileId);
                this.columnOtarRadioRsi = new global::System.Data.DataColumn("OtarRadioRsi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtarRadioRsi);
                this.columnDataProfileId = new global::System.Data.DataColumn("DataProfileId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataProfileId);
                this.columnbGpsCapable = new global::System.Data.DataColumn("bGpsCapable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbGpsCapable);
                this.columnGpsChannelId = new global::System.Data.DataColumn("GpsChannelId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpsChannelId);
                this.columnGpsDestinationUnitId = new global::System.Data.DataColumn("GpsDestinationUnitId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpsDestinationUnitId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
                this.columnTag.MaxLength = 16;
                this.columnbConventionalCapable.AllowDBNull = false;
                this.columnbConventionalCapable.Caption = "Conv. Capable";
                this.columnbConventionalCapable.DefaultValue = true;
                this.columnbTrunkingCapable.AllowDBNull = false;
                this.columnbTrunkingCapable.Caption = "Trunking Capable";
                this.columnbTrunkingCapable.DefaultValue = false;
                this.columnbMDCCapable.AllowDBNull = false;
                this.columnbMDCCapable.Caption = "MDC Capable";
                this.columnbMDCCapable.DefaultValue = false;
                this.columnbOTARCapable.AllowDBNull = false;
                this.columnbOTARCapable.Caption = "OTAR Capable";
                this.columnbOTARCapable.DefaultValue = false;
                this.columnbDataCapable.AllowDBNull = false;
                this.columnbDataCapable.Caption = "Data Capable";
                this.columnbDataCapable.DefaultValue = false;
                this.columnbPhoneCapable.AllowDBNull = false;
                this.columnbPhoneCapable.Caption = "Phone Capable";
                this.columnbPhoneCapable.DefaultValue = false;
                this.columnTxTimeOutTimer.AllowDBNull = false;
                this.columnTxTimeOutTimer.Caption = "Tx TimeOut";
                this.columnTxTimeOutTimer.DefaultValue = "Off";
                this.columnConventionalUnitId.AllowDBNull = false;
                this.columnConventionalUnitId.Caption = "Conv. Unit Id";
                this.columnConventionalUnitId.DefaultValue = 1;
                this.columnCAIDataRegistration.AllowDBNull = false;
                this.columnCAIDataRegistration.Caption = "Data Registration";
                this.columnCAIDataRegistration.DefaultValue = "Off";
                this.columnConventionalEmergencyMode.AllowDBNull = false;
                this.columnConventionalEmergencyMode.Caption = "Conv. Emergency Mode";
                this.columnConventionalEmergencyMode.DefaultValue = "Off";
                this.columnConventionalHotMicDuration.AllowDBNull = false;
                this.columnConventionalHotMicDuration.Caption = "Conv. Hot Mic Duration";
                this.columnConventionalHotMicDuration.DefaultValue = "Off";
                this.columnConventionalPoliteRetryCounter.AllowDBNull = false;
                this.columnConventionalPoliteRetryCounter.Caption = "Conv. Polite Retry Counter";
                this.columnConventionalPoliteRetryCounter.DefaultValue = "1";
                this.columnConventionalImpoliteRetryCounter.AllowDBNull = false;
                this.columnConventionalImpoliteRetryCounter.Caption = "Conv. Impolite Retry Counter";
                this.columnConventionalImpoliteRetryCounter.DefaultValue = "0";
                this.columnConventionalHotMicRepeatTimer.AllowDBNull = false;
                this.columnConventionalHotMicRepeatTimer.DefaultValue = "15000";
                this.columnTrunkingUnitId.AllowDBNull = false;
                this.columnTrunkingUnitId.Caption = "Trunking Unit Id";
                this.columnTrunkingUnitId.DefaultValue = 1;
                this.columnTrunkingWACNId.AllowDBNull = false;
                this.columnTrunkingWACNId.Caption = "Trunking WACN Id";
                this.columnTrunkingWACNId.DefaultValue = 1;
                this.columnTrunkingRFSSId.AllowDBNull = false;
                this.columnTrunkingRFSSId.Caption = "Trunking RFSS Id";
                this.columnTrunkingRFSSId.DefaultValue = 1;
                this.columnTrunkingHomeSystemId.AllowDBNull = false;
                this.columnTrunkingHomeSystemId.Caption = "Trunking System Id";
                this.columnTrunkingHomeSystemId.DefaultValue = 1;
                this.columnbTrunkingIntraWACNRoaming.AllowDBNull = false;
                this.columnbTrunkingIntraWACNRoaming.Caption = "Intra WACN Roaming";
                this.columnbTrunkingIntraWACNRoaming.DefaultValue = false;
                this.columnbTrunkingInterWACNRoaming.AllowDBNull = false;
                this.columnbTrunkingInterWACNRoaming.Caption = "Inter WACN Roaming";
                this.columnbTrunkingInterWACNRoaming.DefaultValue = false;
                this.columnbTrunkingInterRFSSRoaming.AllowDBNull = false;
                this.columnbTrunkingInterRFSSRoaming.Caption = "Inter RFSS Roaming";
                this.columnbTrunkingInterRFSSRoaming.DefaultValue = false;
                this.columnbTrunkingDynamicRegrouping.AllowDBNull = false;
                this.columnbTrunkingDynamicRegrouping.Caption = "Dynamic Regrouping Enabled";
                this.columnbTrunkingDynamicRegrouping.DefaultValue = false;
                this.columnbTrunkingWUIDTimerFunction.AllowDBNull = false;
                this.columnbTrunkingWUIDTimerFunction.DefaultValue = false;
                this.columnTrunkingSystemModulationType.AllowDBNull = false;
                this.columnTrunkingSystemModulationType.DefaultValue = "C4FM";
                this.columnConventionalMDCUnitId.AllowDBNull = false;
                this.columnConventionalMDCUnitId.Caption = "MDC Unit Id";
                this.columnConventionalMDCUnitId.DefaultValue = 1;
                this.columnConventionalMDCLocation.AllowDBNull = false;
                this.columnConventionalMDCLocation.Caption = "MDC Location";
                this.columnConventionalMDCLocation.DefaultValue = "Pre-ID";
                this.columnbConventionalMDCShortSideTone.AllowDBNull = false;
                this.columnbConventionalMDCShortSideTone.Caption = "MDC Short Side Tone";
                this.columnbConventionalMDCShortSideTone.DefaultValue = false;
                this.columnbConventionalMDCLongSideTone.AllowDBNull = false;
                this.columnbConventionalMDCLongSideTone.Caption = "MDC Long Side Tone";
                this.columnbConventionalMDCLongSideTone.DefaultValue = true;
                this.columnConventionalMDCPreTime.AllowDBNull = false;
                this.columnConventionalMDCPreTime.Caption = "MDC Pre Time";
                this.columnConventionalMDCPreTime.DefaultValue = 500;
                this.columnbConventionalMDCInhibit.AllowDBNull = false;
                this.columnbConventionalMDCInhibit.Caption = "MDC Inhibit";
                this.columnbConventionalMDCInhibit.DefaultValue = false;
                this.columnbConventionalMDCEmergencyMode.AllowDBNull = false;
                this.columnbConventionalMDCEmergencyMode.Caption = "MDC Emergency Mode";
                this.columnbConventionalMDCEmergencyMode.DefaultValue = false;
                this.columnConventionalMDCImpoliteRetryCounter.AllowDBNull = false;
                this.columnConventionalMDCImpoliteRetryCounter.Caption = "MDC Impolite Retry Counter";
                this.columnConventionalMDCImpoliteRetryCounter.DefaultValue = "5";
                this.columnConventionalMDCPoliteRetryCounter.AllowDBNull = false;
                this.columnConventionalMDCPoliteRetryCounter.Caption = "MDC Polite Retry Counter";
                this.columnConventionalMDCPoliteRetryCounter.DefaultValue = "15";
                this.columnConventionalMDCHotMicDuration.AllowDBNull = false;
                this.columnConventionalMDCHotMicDuration.Caption = "MDC Hot Mic Duration";
                this.columnConventionalMDCHotMicDuration.DefaultValue = "Off";
                this.columnbConventionalMDCEmergencySideTone.AllowDBNull = false;
                this.columnbConventionalMDCEmergencySideTone.Caption = "MDC Emergency Side Tone";
                this.columnbConventionalMDCEmergencySideTone.DefaultValue = false;
                this.columnbFullSpectrumScanEnabled.AllowDBNull = false;
                this.columnbFullSpectrumScanEnabled.Caption = "Full Spectrum Scan Enabled";
                this.columnbFullSpectrumScanEnabled.DefaultValue = false;
                this.columnFullSpectrumScanTimeout.AllowDBNull = false;
                this.columnFullSpectrumScanTimeout.DefaultValue = 10;
                this.columnbFullSpectrumScanFrequencyRangeEnabled.AllowDBNull = false;
                this.columnbFullSpectrumScanFrequencyRangeEnabled.DefaultValue = true;
                this.columnDynamicRegroupBankId.AllowDBNull = false;
                this.columnDynamicRegroupBankId.Caption = "Dynamic Regrouping Bank";
                this.columnDynamicRegroupBankId.DefaultValue = -1;
                this.columnDynamicRegroupZoneId.AllowDBNull = false;
                this.columnDynamicRegroupZoneId.Caption = "Dynamic Regrouping Zone";
                this.columnDynamicRegroupZoneId.DefaultValue = -1;
                this.columnDynamicRegroupTalkgroupId.AllowDBNull = false;
                this.columnDynamicRegroupTalkgroupId.Caption = "Dynamic Regrouping Talkgroup";
                this.columnDynamicRegroupTalkgroupId.DefaultValue = -1;
                this.columnDynamicRegroupKeyId.AllowDBNull = false;
                this.columnDynamicRegroupKeyId.Caption = "Dynamic Regroup Key";
                this.columnDynamicRegroupKeyId.DefaultValue = -1;
                this.columnGroupRegroupKeyId.AllowDBNull = false;
                this.columnGroupRegroupKeyId.Caption = "Console Patch Key";
                this.columnGroupRegroupKeyId.DefaultValue = -1;
                this.columnTrunkingFadeDuration.AllowDBNull = false;
                this.columnTrunkingFadeDuration.Caption = "Fade Duration";
                this.columnTrunkingFadeDuration.DefaultValue = 1500;
                this.columnTrunkingRfssResponseTime.AllowDBNull = false;
                this.columnTrunkingRfssResponseTime.Caption = "RFSS Response Time";
                this.columnTrunkingRfssResponseTime.DefaultValue = 750;
                this.columnTrunkingRadioHoldoffTime.AllowDBNull = false;
                this.columnTrunkingRadioHoldoffTime.Caption = "Radio Holdoff Time";
                this.columnTrunkingRadioHoldoffTime.DefaultValue = 0;
                this.columnTrunkingAdjacentRssiPeriod.AllowDBNull = false;
                this.columnTrunkingAdjacentRssiPeriod.Caption = "Adjacent RSSI Period";
                this.columnTrunkingAdjacentRssiPeriod.DefaultValue = 10;
                this.columnTrunkingRssiExcellentThreshold.AllowDBNull = false;
                this.columnTrunkingRssiExcellentThreshold.Caption = "RSSI Excellent Threshold ";
                this.columnTrunkingRssiExcellentThreshold.DefaultValue = 255;
                this.columnTrunkingRssiGreatThreshold.AllowDBNull = false;
                this.columnTrunkingRssiGreatThreshold.Caption = "RSSI Great Threshold";
                this.columnTrunkingRssiGreatThreshold.DefaultValue = 213;
                this.columnTrunkingRssiVeryGoodThreshold.AllowDBNull = false;
                this.columnTrunkingRssiVeryGoodThreshold.Caption = "RSSI Very Good Threshold";
                this.columnTrunkingRssiVeryGoodThreshold.DefaultValue = 170;
                this.columnTrunkingRssiGoodThreshold.AllowDBNull = false;
                this.columnTrunkingRssiGoodThreshold.Caption = "RSSI Good Threshold";
                this.columnTrunkingRssiGoodThreshold.DefaultValue = 128;
                this.columnTrunkingRssiFairThreshold.AllowDBNull = false;
                this.columnTrunkingRssiFairThreshold.Caption = "RSSI Fair Threshold";
                this.columnTrunkingRssiFairThreshold.DefaultValue = 85;
                this.columnTrunkingRssiAcceptableThreshold.AllowDBNull = false;
                this.columnTrunkingRssiAcceptableThreshold.Caption = "RSSI Acceptable Threshold";
                this.columnTrunkingRssiAcceptableThreshold.DefaultValue = 42;
                this.columnFailsoftKeyId.AllowDBNull = false;
                this.columnFailsoftKeyId.Caption = "Failsoft Key";
                this.columnFailsoftKeyId.DefaultValue = -1;
                this.columnFailsoftInactivityTimer.AllowDBNull = false;
                this.columnFailsoftInactivityTimer.Caption = "Failsoft Inactivity Timer";
                this.columnFailsoftInactivityTimer.DefaultValue = 30;
                this.columnFailsoftBlockEmergency.AllowDBNull = false;
                this.columnFailsoftBlockEmergency.Caption = "Failsoft Block Emergency";
                this.columnFailsoftBlockEmergency.DefaultValue = true;
                this.columnConventionalSilentAlarm.AllowDBNull = false;
                this.columnConventionalSilentAlarm.Caption = "Silent Alarm";
                this.columnConventionalSilentAlarm.DefaultValue = false;
                this.columnConventionalUnmuteOption.AllowDBNull = false;
                this.columnConventionalUnmuteOption.Caption = "Unmute Option";
                this.columnConventionalUnmuteOption.DefaultValue = false;
                this.columnOTARProfileId.AllowDBNull = false;
                this.columnOTARProfileId.Caption = "Otar Profile";
                this.columnOTARProfileId.DefaultValue = -1;
                this.columnOtarRadioRsi.AllowDBNull = false;
                this.columnOtarRadioRsi.Caption = "Otar Rsi";
                this.columnOtarRadioRsi.DefaultValue = 1;
                this.columnDataProfileId.AllowDBNull = false;
                this.columnDataProfileId.Caption = "Data Profile";
                this.columnDataProfileId.DefaultValue = -1;
                this.columnbGpsCapable.AllowDBNull = false;
                this.columnbGpsCapable.Caption = "Gps Capable";
                this.columnbGpsCapable.DefaultValue = false;
                this.columnGpsChannelId.AllowDBNull = false;
                this.columnGpsChannelId.Caption = "Gps Channel";
                this.columnGpsChannelId.DefaultValue = -1;
                this.columnGpsDestinationUnitId.AllowDBNull = false;
                this.columnGpsDestinationUnitId.Caption = "Gps Destination UnitId";
                this.columnGpsDestinationUnitId.DefaultValue = 1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow NewTableNetworkRow() {
                return ((TableNetworkRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableNetworkRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TableNetworkRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableNetworkRowChanged != null)) {
                    this.TableNetworkRowChanged(this, new TableNetworkRowChangeEvent(((TableNetworkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableNetworkRowChanging != null)) {
                    this.TableNetworkRowChanging(this, new TableNetworkRowChangeEvent(((TableNetworkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableNetworkRowDeleted != null)) {
                    this.TableNetworkRowDeleted(this, new TableNetworkRowChangeEvent(((TableNetworkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableNetworkRowDeleting != null)) {
                    this.TableNetworkRowDeleting(this, new TableNetworkRowChangeEvent(((TableNetworkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTableNetworkRow(TableNetworkRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
