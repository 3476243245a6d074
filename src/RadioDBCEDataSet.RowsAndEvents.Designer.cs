namespace Liberty {
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableBankRow : global::System.Data.DataRow {
            private TableBankDataTable tableTableBank;

            internal TableBankRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableBank = ((TableBankDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTableBank.IdColumn])); }
                set { this[this.tableTableBank.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTableBank.TagColumn])); }
                set { this[this.tableTableBank.TagColumn] = value; }
            }

            public bool bDefaultBank {
                get { return ((bool)(this[this.tableTableBank.bDefaultBankColumn])); }
                set { this[this.tableTableBank.bDefaultBankColumn] = value; }
            }

            public int homeChannelId {
                get { return ((int)(this[this.tableTableBank.homeChannelIdColumn])); }
                set { this[this.tableTableBank.homeChannelIdColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableZoneRow : global::System.Data.DataRow {
            private TableZoneDataTable tableTableZone;

            internal TableZoneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableZone = ((TableZoneDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTableZone.IdColumn])); }
                set { this[this.tableTableZone.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTableZone.TagColumn])); }
                set { this[this.tableTableZone.TagColumn] = value; }
            }

            public string TextColor {
                get { return ((string)(this[this.tableTableZone.TextColorColumn])); }
                set { this[this.tableTableZone.TextColorColumn] = value; }
            }

            public bool bProtectedZone {
                get { return ((bool)(this[this.tableTableZone.bProtectedZoneColumn])); }
                set { this[this.tableTableZone.bProtectedZoneColumn] = value; }
            }

            public bool IsTagNull() {
                return this.IsNull(this.tableTableZone.TagColumn);
            }

            public void SetTagNull() {
                this[this.tableTableZone.TagColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableConfigRow : global::System.Data.DataRow {
            private TableConfigDataTable tableTableConfig;

            internal TableConfigRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableConfig = ((TableConfigDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTableConfig.IdColumn])); }
                set { this[this.tableTableConfig.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTableConfig.TagColumn])); }
                set { this[this.tableTableConfig.TagColumn] = value; }
            }

            public string DatabaseVersion {
                get { return ((string)(this[this.tableTableConfig.DatabaseVersionColumn])); }
                set { this[this.tableTableConfig.DatabaseVersionColumn] = value; }
            }

            public string PcPVersion {
                get { return ((string)(this[this.tableTableConfig.PcPVersionColumn])); }
                set { this[this.tableTableConfig.PcPVersionColumn] = value; }
            }

            public string SchemaVersion {
                get { return ((string)(this[this.tableTableConfig.SchemaVersionColumn])); }
                set { this[this.tableTableConfig.SchemaVersionColumn] = value; }
            }

            public int Attributes {
                get { return ((int)(this[this.tableTableConfig.AttributesColumn])); }
                set { this[this.tableTableConfig.AttributesColumn] = value; }
            }

            public string RadioRSN {
                get { return ((string)(this[this.tableTableConfig.RadioRSNColumn])); }
                set { this[this.tableTableConfig.RadioRSNColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TablePersonalityRow : global::System.Data.DataRow {
            private TablePersonalityDataTable tableTablePersonality;

            internal TablePersonalityRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTablePersonality = ((TablePersonalityDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTablePersonality.IdColumn])); }
                set { this[this.tableTablePersonality.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTablePersonality.TagColumn])); }
                set { this[this.tableTablePersonality.TagColumn] = value; }
            }

            public int NetworkId {
                get { return ((int)(this[this.tableTablePersonality.NetworkIdColumn])); }
                set { this[this.tableTablePersonality.NetworkIdColumn] = value; }
            }

            public int ScanlistId {
                get { return ((int)(this[this.tableTablePersonality.ScanlistIdColumn])); }
                set { this[this.tableTablePersonality.ScanlistIdColumn] = value; }
            }

            public int TGRevertTalkgroup {
                get { return ((int)(this[this.tableTablePersonality.TGRevertTalkgroupColumn])); }
                set { this[this.tableTablePersonality.TGRevertTalkgroupColumn] = value; }
            }

            public int ATGRevertTalkgroup {
                get { return ((int)(this[this.tableTablePersonality.ATGRevertTalkgroupColumn])); }
                set { this[this.tableTablePersonality.ATGRevertTalkgroupColumn] = value; }
            }

            public string ConversationType {
                get { return ((string)(this[this.tableTablePersonality.ConversationTypeColumn])); }
                set { this[this.tableTablePersonality.ConversationTypeColumn] = value; }
            }

            public string EmergencyTalkgroup {
                get { return ((string)(this[this.tableTablePersonality.EmergencyTalkgroupColumn])); }
                set { this[this.tableTablePersonality.EmergencyTalkgroupColumn] = value; }
            }

            public string HotMicDuration {
                get { return ((string)(this[this.tableTablePersonality.HotMicDurationColumn])); }
                set { this[this.tableTablePersonality.HotMicDurationColumn] = value; }
            }

            public string RetryCounter {
                get { return ((string)(this[this.tableTablePersonality.RetryCounterColumn])); }
                set { this[this.tableTablePersonality.RetryCounterColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableScanlistRow : global::System.Data.DataRow {
            private TableScanlistDataTable tableTableScanlist;

            internal TableScanlistRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableScanlist = ((TableScanlistDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTableScanlist.IdColumn])); }
                set { this[this.tableTableScanlist.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTableScanlist.TagColumn])); }
                set { this[this.tableTableScanlist.TagColumn] = value; }
            }

            public string ScanType {
                get { return ((string)(this[this.tableTableScanlist.ScanTypeColumn])); }
                set { this[this.tableTableScanlist.ScanTypeColumn] = value; }
            }

            public string ScanHoldTimer {
                get { return ((string)(this[this.tableTableScanlist.ScanHoldTimerColumn])); }
                set { this[this.tableTableScanlist.ScanHoldTimerColumn] = value; }
            }

            public string ScanMonitorTimer {
                get { return ((string)(this[this.tableTableScanlist.ScanMonitorTimerColumn])); }
                set { this[this.tableTableScanlist.ScanMonitorTimerColumn] = value; }
            }

            public int NetworkId {
                get { return ((int)(this[this.tableTableScanlist.NetworkIdColumn])); }
                set { this[this.tableTableScanlist.NetworkIdColumn] = value; }
            }

            public bool bTalkback {
                get { return ((bool)(this[this.tableTableScanlist.bTalkbackColumn])); }
                set { this[this.tableTableScanlist.bTalkbackColumn] = value; }
            }

            public int Priority1 {
                get { return ((int)(this[this.tableTableScanlist.Priority1Column])); }
                set { this[this.tableTableScanlist.Priority1Column] = value; }
            }

            public int Priority2 {
                get { return ((int)(this[this.tableTableScanlist.Priority2Column])); }
                set { this[this.tableTableScanlist.Priority2Column] = value; }
            }

            public bool bP1Current {
                get { return ((bool)(this[this.tableTableScanlist.bP1CurrentColumn])); }
                set { this[this.tableTableScanlist.bP1CurrentColumn] = value; }
            }

            public bool bP2Current {
                get { return ((bool)(this[this.tableTableScanlist.bP2CurrentColumn])); }
                set { this[this.tableTableScanlist.bP2CurrentColumn] = value; }
            }

            public bool bP1Locked {
                get { return ((bool)(this[this.tableTableScanlist.bP1LockedColumn])); }
                set { this[this.tableTableScanlist.bP1LockedColumn] = value; }
            }

            public bool bP2Locked {
                get { return ((bool)(this[this.tableTableScanlist.bP2LockedColumn])); }
                set { this[this.tableTableScanlist.bP2LockedColumn] = value; }
            }

            public bool bScanlistLocked {
                get { return ((bool)(this[this.tableTableScanlist.bScanlistLockedColumn])); }
                set { this[this.tableTableScanlist.bScanlistLockedColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class GpsRow : global::System.Data.DataRow {
            private GpsDataTable tableGps;

            internal GpsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGps = ((GpsDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableGps.IdColumn])); }
                set { this[this.tableGps.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableGps.TagColumn])); }
                set { this[this.tableGps.TagColumn] = value; }
            }

            public bool Enabled {
                get { return ((bool)(this[this.tableGps.EnabledColumn])); }
                set { this[this.tableGps.EnabledColumn] = value; }
            }

            public string GpsrPower {
                get { return ((string)(this[this.tableGps.GpsrPowerColumn])); }
                set { this[this.tableGps.GpsrPowerColumn] = value; }
            }

            public string EnabledTriggers {
                get { return ((string)(this[this.tableGps.EnabledTriggersColumn])); }
                set { this[this.tableGps.EnabledTriggersColumn] = value; }
            }

            public int PeriodicRate {
                get { return ((int)(this[this.tableGps.PeriodicRateColumn])); }
                set { this[this.tableGps.PeriodicRateColumn] = value; }
            }

            public string EnabledNmeaDataTypes {
                get { return ((string)(this[this.tableGps.EnabledNmeaDataTypesColumn])); }
                set { this[this.tableGps.EnabledNmeaDataTypesColumn] = value; }
            }

            public int TcpIpPortNumber {
                get { return ((int)(this[this.tableGps.TcpIpPortNumberColumn])); }
                set { this[this.tableGps.TcpIpPortNumberColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableContactRow : global::System.Data.DataRow {
            private TableContactDataTable tableTableContact;

            internal TableContactRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableContact = ((TableContactDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTableContact.IdColumn])); }
                set { this[this.tableTableContact.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTableContact.TagColumn])); }
                set { this[this.tableTableContact.TagColumn] = value; }
            }

            public string TextColor {
                get { return ((string)(this[this.tableTableContact.TextColorColumn])); }
                set { this[this.tableTableContact.TextColorColumn] = value; }
            }

            public string PhoneCell {
                get { return ((string)(this[this.tableTableContact.PhoneCellColumn])); }
                set { this[this.tableTableContact.PhoneCellColumn] = value; }
            }

            public string PhoneFax {
                get { return ((string)(this[this.tableTableContact.PhoneFaxColumn])); }
                set { this[this.tableTableContact.PhoneFaxColumn] = value; }
            }

            public string PhoneHome {
                get { return ((string)(this[this.tableTableContact.PhoneHomeColumn])); }
                set { this[this.tableTableContact.PhoneHomeColumn] = value; }
            }

            public string PhonePager {
                get { return ((string)(this[this.tableTableContact.PhonePagerColumn])); }
                set { this[this.tableTableContact.PhonePagerColumn] = value; }
            }

            public string PhoneWork {
                get { return ((string)(this[this.tableTableContact.PhoneWorkColumn])); }
                set { this[this.tableTableContact.PhoneWorkColumn] = value; }
            }

            public string GroupInfo {
                get { return ((string)(this[this.tableTableContact.GroupInfoColumn])); }
                set { this[this.tableTableContact.GroupInfoColumn] = value; }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableNetworkRow {
            public int TrunkingRssiFairThreshold {
                get { return ((int)(this[this.tableTableNetwork.TrunkingRssiFairThresholdColumn])); }
                set { this[this.tableTableNetwork.TrunkingRssiFairThresholdColumn] = value; }
            }

            public int TrunkingRssiAcceptableThreshold {
                get { return ((int)(this[this.tableTableNetwork.TrunkingRssiAcceptableThresholdColumn])); }
                set { this[this.tableTableNetwork.TrunkingRssiAcceptableThresholdColumn] = value; }
            }

            public int FailsoftKeyId {
                get { return ((int)(this[this.tableTableNetwork.FailsoftKeyIdColumn])); }
                set { this[this.tableTableNetwork.FailsoftKeyIdColumn] = value; }
            }

            public int FailsoftInactivityTimer {
                get { return ((int)(this[this.tableTableNetwork.FailsoftInactivityTimerColumn])); }
                set { this[this.tableTableNetwork.FailsoftInactivityTimerColumn] = value; }
            }

            public bool FailsoftBlockEmergency {
                get { return ((bool)(this[this.tableTableNetwork.FailsoftBlockEmergencyColumn])); }
                set { this[this.tableTableNetwork.FailsoftBlockEmergencyColumn] = value; }
            }

            public bool ConventionalSilentAlarm {
                get { return ((bool)(this[this.tableTableNetwork.ConventionalSilentAlarmColumn])); }
                set { this[this.tableTableNetwork.ConventionalSilentAlarmColumn] = value; }
            }

            public bool ConventionalUnmuteOption {
                get { return ((bool)(this[this.tableTableNetwork.ConventionalUnmuteOptionColumn])); }
                set { this[this.tableTableNetwork.ConventionalUnmuteOptionColumn] = value; }
            }

            public int OTARProfileId {
                get { return ((int)(this[this.tableTableNetwork.OTARProfileIdColumn])); }
                set { this[this.tableTableNetwork.OTARProfileIdColumn] = value; }
            }

            public int OtarRadioRsi {
                get { return ((int)(this[this.tableTableNetwork.OtarRadioRsiColumn])); }
                set { this[this.tableTableNetwork.OtarRadioRsiColumn] = value; }
            }

            public int DataProfileId {
                get { return ((int)(this[this.tableTableNetwork.DataProfileIdColumn])); }
                set { this[this.tableTableNetwork.DataProfileIdColumn] = value; }
            }

            public bool bGpsCapable {
                get { return ((bool)(this[this.tableTableNetwork.bGpsCapableColumn])); }
                set { this[this.tableTableNetwork.bGpsCapableColumn] = value; }
            }

            public int GpsChannelId {
                get { return ((int)(this[this.tableTableNetwork.GpsChannelIdColumn])); }
                set { this[this.tableTableNetwork.GpsChannelIdColumn] = value; }
            }

            public int GpsDestinationUnitId {
                get { return ((int)(this[this.tableTableNetwork.GpsDestinationUnitIdColumn])); }
                set { this[this.tableTableNetwork.GpsDestinationUnitIdColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableBankRowChangeEvent : global::System.EventArgs {
            private TableBankRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableBankRowChangeEvent(TableBankRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableBankRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableZoneRowChangeEvent : global::System.EventArgs {
            private TableZoneRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableZoneRowChangeEvent(TableZoneRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableZoneRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableConfigRowChangeEvent : global::System.EventArgs {
            private TableConfigRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableConfigRowChangeEvent(TableConfigRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableConfigRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TablePersonalityRowChangeEvent : global::System.EventArgs {
            private TablePersonalityRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TablePersonalityRowChangeEvent(TablePersonalityRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TablePersonalityRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableScanlistRowChangeEvent : global::System.EventArgs {
            private TableScanlistRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableScanlistRowChangeEvent(TableScanlistRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableScanlistRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableContactRowChangeEvent : global::System.EventArgs {
            private TableContactRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableContactRowChangeEvent(TableContactRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableContactRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableSquelchToneListRowChangeEvent : global::System.EventArgs {
            private TableSquelchToneListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableSquelchToneListRowChangeEvent(TableSquelchToneListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableSquelchToneListRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableStatusMsgListRowChangeEvent : global::System.EventArgs {
            private TableStatusMsgListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableStatusMsgListRowChangeEvent(TableStatusMsgListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableStatusMsgListRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableConventionalTalkgroupListRowChangeEvent : global::System.EventArgs {
            private TableConventionalTalkgroupListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableConventionalTalkgroupListRowChangeEvent(TableConventionalTalkgroupListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableConventionalTalkgroupListRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableControlChannelListRowChangeEvent : global::System.EventArgs {
            private TableControlChannelListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableControlChannelListRowChangeEvent(TableControlChannelListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableControlChannelListRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableChannelIdListRowChangeEvent : global::System.EventArgs {
            private TableChannelIdListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableChannelIdListRowChangeEvent(TableChannelIdListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableChannelIdListRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableTrunkingTalkgroupRowChangeEvent : global::System.EventArgs {
            private TableTrunkingTalkgroupRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableTrunkingTalkgroupRowChangeEvent(TableTrunkingTalkgroupRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableTrunkingTalkgroupRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableSiteListRowChangeEvent : global::System.EventArgs {
            private TableSiteListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableSiteListRowChangeEvent(TableSiteListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableSiteListRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class PreferredSitesRowChangeEvent : global::System.EventArgs {
            private PreferredSitesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public PreferredSitesRowChangeEvent(PreferredSitesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public PreferredSitesRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TablePositionRowChangeEvent : global::System.EventArgs {
            private TablePositionRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TablePositionRowChangeEvent(TablePositionRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TablePositionRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableGlobalRowChangeEvent : global::System.EventArgs {
            private TableGlobalRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableGlobalRowChangeEvent(TableGlobalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableGlobalRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableEncryptionKeyRowChangeEvent : global::System.EventArgs {
            private TableEncryptionKeyRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableEncryptionKeyRowChangeEvent(TableEncryptionKeyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableEncryptionKeyRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TablePasswordRowChangeEvent : global::System.EventArgs {
            private TablePasswordRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TablePasswordRowChangeEvent(TablePasswordRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TablePasswordRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableCRCRowChangeEvent : global::System.EventArgs {
            private TableCRCRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableCRCRowChangeEvent(TableCRCRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableCRCRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableChannelRowChangeEvent : global::System.EventArgs {
            private TableChannelRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableChannelRowChangeEvent(TableChannelRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableChannelRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TableDTMFToneListRowChangeEvent : global::System.EventArgs {
            private TableDTMFToneListRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TableDTMFToneListRowChangeEvent(TableDTMFToneListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TableDTMFToneListRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
