#pragma warning disable 1591

namespace Liberty {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        public partial class TableContactNetworkListRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableContactNetworkList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableContactNetworkList.TagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableContactNetworkList.TagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableContactNetworkList.OwnerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableContactNetworkList.OwnerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetworkIdNull() {
                return this.IsNull(this.tableTableContactNetworkList.NetworkIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetworkIdNull() {
                this[this.tableTableContactNetworkList.NetworkIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConventionalIdNull() {
                return this.IsNull(this.tableTableContactNetworkList.ConventionalIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConventionalIdNull() {
                this[this.tableTableContactNetworkList.ConventionalIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrunkingIdNull() {
                return this.IsNull(this.tableTableContactNetworkList.TrunkingIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrunkingIdNull() {
                this[this.tableTableContactNetworkList.TrunkingIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMDC1200IdNull() {
                return this.IsNull(this.tableTableContactNetworkList.MDC1200IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMDC1200IdNull() {
                this[this.tableTableContactNetworkList.MDC1200IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableOTARProfileRow : global::System.Data.DataRow {
            
            private TableOTARProfileDataTable tableTableOTARProfile;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableOTARProfileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableOTARProfile = ((TableOTARProfileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableOTARProfile.IdColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    return ((string)(this[this.tableTableOTARProfile.TagColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.TagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MessageNumberPeriod {
                get {
                    return ((int)(this[this.tableTableOTARProfile.MessageNumberPeriodColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.MessageNumberPeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KMFIPAddress {
                get {
                    return ((string)(this[this.tableTableOTARProfile.KMFIPAddressColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.KMFIPAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KMFUDPPort {
                get {
                    return ((int)(this[this.tableTableOTARProfile.KMFUDPPortColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.KMFUDPPortColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitOTARPort {
                get {
                    return ((int)(this[this.tableTableOTARProfile.UnitOTARPortColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.UnitOTARPortColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KMFRSI {
                get {
                    return ((int)(this[this.tableTableOTARProfile.KMFRSIColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.KMFRSIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RadioRSI {
                get {
                    return ((int)(this[this.tableTableOTARProfile.RadioRSIColumn]));
                }
                set {
                    this[this.tableTableOTARProfile.RadioRSIColumn] = value;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableFullSpectrumScanRangeListRow : global::System.Data.DataRow {
            
            private TableFullSpectrumScanRangeListDataTable tableTableFullSpectrumScanRangeList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableFullSpectrumScanRangeListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableFullSpectrumScanRangeList = ((TableFullSpectrumScanRangeListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tableTableFullSpectrumScanRangeList.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'TableFullSpectrumScanRangeList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFullSpectrumScanRangeList.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableFullSpectrumScanRangeList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableFullSpectrumScanRangeList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFullSpectrumScanRangeList.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableFullSpectrumScanRangeList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableFullSpectrumScanRangeList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFullSpectrumScanRangeList.TagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTableFullSpectrumScanRangeList.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableFullSpectrumScanRangeList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableFullSpectrumScanRangeList.OwnerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StartFreq {
                get {
                    return ((double)(this[this.tableTableFullSpectrumScanRangeList.StartFreqColumn]));
                }
                set {
                    this[this.tableTableFullSpectrumScanRangeList.StartFreqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StopFreq {
                get {
                    return ((double)(this[this.tableTableFullSpectrumScanRangeList.StopFreqColumn]));
                }
                set {
                    this[this.tableTableFullSpectrumScanRangeList.StopFreqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ChannelSpacing {
                get {
                    return ((int)(this[this.tableTableFullSpectrumScanRangeList.ChannelSpacingColumn]));
                }
                set {
                    this[this.tableTableFullSpectrumScanRangeList.ChannelSpacingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow TableNetworkRow {
                get {
                    return ((TableNetworkRow)(this.GetParentRow(this.Table.ParentRelations["TableNetwork_TableFullSpectrumScanRangeList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TableNetwork_TableFullSpectrumScanRangeList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tableTableFullSpectrumScanRangeList.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tableTableFullSpectrumScanRangeList.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableFullSpectrumScanRangeList.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableFullSpectrumScanRangeList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableFullSpectrumScanRangeList.TagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableFullSpectrumScanRangeList.TagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableFullSpectrumScanRangeList.OwnerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableFullSpectrumScanRangeList.OwnerIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DataProfileRow : global::System.Data.DataRow {
            
            private DataProfileDataTable tableDataProfile;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DataProfileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDataProfile = ((DataProfileDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableDataProfile.IdColumn]));
                }
                set {
                    this[this.tableDataProfile.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    return ((string)(this[this.tableDataProfile.TagColumn]));
                }
                set {
                    this[this.tableDataProfile.TagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Protocol {
                get {
                    return ((string)(this[this.tableDataProfile.ProtocolColumn]));
                }
                set {
                    this[this.tableDataProfile.ProtocolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APN {
                get {
                    return ((string)(this[this.tableDataProfile.APNColumn]));
                }
                set {
                    this[this.tableDataProfile.APNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AddressType {
                get {
                    return ((string)(this[this.tableDataProfile.AddressTypeColumn]));
                }
                set {
                    this[this.tableDataProfile.AddressTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IpAddress {
                get {
                    return ((string)(this[this.tableDataProfile.IpAddressColumn]));
                }
                set {
                    this[this.tableDataProfile.IpAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NetworkMask {
                get {
                    return ((string)(this[this.tableDataProfile.NetworkMaskColumn]));
                }
                set {
                    this[this.tableDataProfile.NetworkMaskColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GatewayIpAddress {
                get {
                    return ((string)(this[this.tableDataProfile.GatewayIpAddressColumn]));
                }
                set {
                    this[this.tableDataProfile.GatewayIpAddressColumn] = value;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TableNetworkRow : global::System.Data.DataRow {
            
            private TableNetworkDataTable tableTableNetwork;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableNetworkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableNetwork = ((TableNetworkDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableNetwork.IdColumn]));
                }
                set {
                    this[this.tableTableNetwork.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableNetwork.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableNetwork\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableNetwork.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableNetwork.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableNetwork\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableNetwork.TagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bConventionalCapable {
                get {
                    return ((bool)(this[this.tableTableNetwork.bConventionalCapableColumn]));
                }
                set {
                    this[this.tableTableNetwork.bConventionalCapableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bTrunkingCapable {
                get {
                    return ((bool)(this[this.tableTableNetwork.bTrunkingCapableColumn]));
                }
                set {
                    this[this.tableTableNetwork.bTrunkingCapableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bMDCCapable {
                get {
                    return ((bool)(this[this.tableTableNetwork.bMDCCapableColumn]));
                }
                set {
                    this[this.tableTableNetwork.bMDCCapableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bOTARCapable {
                get {
                    return ((bool)(this[this.tableTableNetwork.bOTARCapableColumn]));
                }
                set {
                    this[this.tableTableNetwork.bOTARCapableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bDataCapable {
                get {
                    return ((bool)(this[this.tableTableNetwork.bDataCapableColumn]));
                }
                set {
                    this[this.tableTableNetwork.bDataCapableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bPhoneCapable {
                get {
                    return ((bool)(this[this.tableTableNetwork.bPhoneCapableColumn]));
                }
                set {
                    this[this.tableTableNetwork.bPhoneCapableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxTimeOutTimer {
                get {
                    return ((string)(this[this.tableTableNetwork.TxTimeOutTimerColumn]));
                }
                set {
                    this[this.tableTableNetwork.TxTimeOutTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConventionalUnitId {
                get {
                    return ((int)(this[this.tableTableNetwork.ConventionalUnitIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalUnitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CAIDataRegistration {
                get {
                    return ((string)(this[this.tableTableNetwork.CAIDataRegistrationColumn]));
                }
                set {
                    this[this.tableTableNetwork.CAIDataRegistrationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalEmergencyMode {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalEmergencyModeColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalEmergencyModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalHotMicDuration {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalHotMicDurationColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalHotMicDurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalPoliteRetryCounter {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalPoliteRetryCounterColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalPoliteRetryCounterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalImpoliteRetryCounter {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalImpoliteRetryCounterColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalImpoliteRetryCounterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalHotMicRepeatTimer {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalHotMicRepeatTimerColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalHotMicRepeatTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingUnitId {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingUnitIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingUnitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingWACNId {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingWACNIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingWACNIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingRFSSId {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingRFSSIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingRFSSIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingHomeSystemId {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingHomeSystemIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingHomeSystemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bTrunkingIntraWACNRoaming {
                get {
                    return ((bool)(this[this.tableTableNetwork.bTrunkingIntraWACNRoamingColumn]));
                }
                set {
                    this[this.tableTableNetwork.bTrunkingIntraWACNRoamingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bTrunkingInterWACNRoaming {
                get {
                    return ((bool)(this[this.tableTableNetwork.bTrunkingInterWACNRoamingColumn]));
                }
                set {
                    this[this.tableTableNetwork.bTrunkingInterWACNRoamingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bTrunkingInterRFSSRoaming {
                get {
                    return ((bool)(this[this.tableTableNetwork.bTrunkingInterRFSSRoamingColumn]));
                }
                set {
                    this[this.tableTableNetwork.bTrunkingInterRFSSRoamingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bTrunkingDynamicRegrouping {
                get {
                    return ((bool)(this[this.tableTableNetwork.bTrunkingDynamicRegroupingColumn]));
                }
                set {
                    this[this.tableTableNetwork.bTrunkingDynamicRegroupingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bTrunkingWUIDTimerFunction {
                get {
                    return ((bool)(this[this.tableTableNetwork.bTrunkingWUIDTimerFunctionColumn]));
                }
                set {
                    this[this.tableTableNetwork.bTrunkingWUIDTimerFunctionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrunkingSystemModulationType {
                get {
                    return ((string)(this[this.tableTableNetwork.TrunkingSystemModulationTypeColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingSystemModulationTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConventionalMDCUnitId {
                get {
                    return ((int)(this[this.tableTableNetwork.ConventionalMDCUnitIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalMDCUnitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalMDCLocation {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalMDCLocationColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalMDCLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bConventionalMDCShortSideTone {
                get {
                    return ((bool)(this[this.tableTableNetwork.bConventionalMDCShortSideToneColumn]));
                }
                set {
                    this[this.tableTableNetwork.bConventionalMDCShortSideToneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bConventionalMDCLongSideTone {
                get {
                    return ((bool)(this[this.tableTableNetwork.bConventionalMDCLongSideToneColumn]));
                }
                set {
                    this[this.tableTableNetwork.bConventionalMDCLongSideToneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConventionalMDCPreTime {
                get {
                    return ((int)(this[this.tableTableNetwork.ConventionalMDCPreTimeColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalMDCPreTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bConventionalMDCInhibit {
                get {
                    return ((bool)(this[this.tableTableNetwork.bConventionalMDCInhibitColumn]));
                }
                set {
                    this[this.tableTableNetwork.bConventionalMDCInhibitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bConventionalMDCEmergencyMode {
                get {
                    return ((bool)(this[this.tableTableNetwork.bConventionalMDCEmergencyModeColumn]));
                }
                set {
                    this[this.tableTableNetwork.bConventionalMDCEmergencyModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalMDCImpoliteRetryCounter {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalMDCImpoliteRetryCounterColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalMDCImpoliteRetryCounterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalMDCPoliteRetryCounter {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalMDCPoliteRetryCounterColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalMDCPoliteRetryCounterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalMDCHotMicDuration {
                get {
                    return ((string)(this[this.tableTableNetwork.ConventionalMDCHotMicDurationColumn]));
                }
                set {
                    this[this.tableTableNetwork.ConventionalMDCHotMicDurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bConventionalMDCEmergencySideTone {
                get {
                    return ((bool)(this[this.tableTableNetwork.bConventionalMDCEmergencySideToneColumn]));
                }
                set {
                    this[this.tableTableNetwork.bConventionalMDCEmergencySideToneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFullSpectrumScanEnabled {
                get {
                    return ((bool)(this[this.tableTableNetwork.bFullSpectrumScanEnabledColumn]));
                }
                set {
                    this[this.tableTableNetwork.bFullSpectrumScanEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FullSpectrumScanTimeout {
                get {
                    return ((int)(this[this.tableTableNetwork.FullSpectrumScanTimeoutColumn]));
                }
                set {
                    this[this.tableTableNetwork.FullSpectrumScanTimeoutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFullSpectrumScanFrequencyRangeEnabled {
                get {
                    return ((bool)(this[this.tableTableNetwork.bFullSpectrumScanFrequencyRangeEnabledColumn]));
                }
                set {
                    this[this.tableTableNetwork.bFullSpectrumScanFrequencyRangeEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DynamicRegroupBankId {
                get {
                    return ((int)(this[this.tableTableNetwork.DynamicRegroupBankIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.DynamicRegroupBankIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DynamicRegroupZoneId {
                get {
                    return ((int)(this[this.tableTableNetwork.DynamicRegroupZoneIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.DynamicRegroupZoneIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DynamicRegroupTalkgroupId {
                get {
                    return ((int)(this[this.tableTableNetwork.DynamicRegroupTalkgroupIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.DynamicRegroupTalkgroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DynamicRegroupKeyId {
                get {
                    return ((int)(this[this.tableTableNetwork.DynamicRegroupKeyIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.DynamicRegroupKeyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupRegroupKeyId {
                get {
                    return ((int)(this[this.tableTableNetwork.GroupRegroupKeyIdColumn]));
                }
                set {
                    this[this.tableTableNetwork.GroupRegroupKeyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingFadeDuration {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingFadeDurationColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingFadeDurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingRfssResponseTime {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingRfssResponseTimeColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingRfssResponseTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingRadioHoldoffTime {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingRadioHoldoffTimeColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingRadioHoldoffTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingAdjacentRssiPeriod {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingAdjacentRssiPeriodColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingAdjacentRssiPeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingRssiExcellentThreshold {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingRssiExcellentThresholdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingRssiExcellentThresholdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingRssiGreatThreshold {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingRssiGreatThresholdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingRssiGreatThresholdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingRssiVeryGoodThreshold {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingRssiVeryGoodThresholdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingRssiVeryGoodThresholdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingRssiGoodThreshold {
                get {
                    return ((int)(this[this.tableTableNetwork.TrunkingRssiGoodThresholdColumn]));
                }
                set {
                    this[this.tableTableNetwork.TrunkingRssiGoodThresholdColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
