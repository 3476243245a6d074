namespace Liberty {
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        public partial class TableTrunkingTalkgroupRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TalkgroupId {
                get {
                    return ((int)(this[this.tableTableTrunkingTalkgroup.TalkgroupIdColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.TalkgroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Secure {
                get {
                    return ((string)(this[this.tableTableTrunkingTalkgroup.SecureColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.SecureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KeyId {
                get {
                    return ((int)(this[this.tableTableTrunkingTalkgroup.KeyIdColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.KeyIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bFailsoft {
                get {
                    try {
                        return ((bool)(this[this.tableTableTrunkingTalkgroup.bFailsoftColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bFailsoft\' in table \'TableTrunkingTalkgroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.bFailsoftColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FailsoftTxFreq {
                get {
                    return ((double)(this[this.tableTableTrunkingTalkgroup.FailsoftTxFreqColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.FailsoftTxFreqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FailsoftRxFreq {
                get {
                    return ((double)(this[this.tableTableTrunkingTalkgroup.FailsoftRxFreqColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.FailsoftRxFreqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SystemId {
                get {
                    try {
                        return ((int)(this[this.tableTableTrunkingTalkgroup.SystemIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SystemId\' in table \'TableTrunkingTalkgroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.SystemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTableTrunkingTalkgroup.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableTrunkingTalkgroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.OwnerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bIsAnnouncementTG {
                get {
                    try {
                        return ((bool)(this[this.tableTableTrunkingTalkgroup.bIsAnnouncementTGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bIsAnnouncementTG\' in table \'TableTrunkingTalkgroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.bIsAnnouncementTGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bEncryptionLock {
                get {
                    return ((bool)(this[this.tableTableTrunkingTalkgroup.bEncryptionLockColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.bEncryptionLockColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    return ((string)(this[this.tableTableTrunkingTalkgroup.StateColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.StateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableTrunkingTalkgroup.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableTrunkingTalkgroup.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableTrunkingTalkgroup.TagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableTrunkingTalkgroup.TagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbFailsoftNull() {
                return this.IsNull(this.tableTableTrunkingTalkgroup.bFailsoftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbFailsoftNull() {
                this[this.tableTableTrunkingTalkgroup.bFailsoftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystemIdNull() {
                return this.IsNull(this.tableTableTrunkingTalkgroup.SystemIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSystemIdNull() {
                this[this.tableTableTrunkingTalkgroup.SystemIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableTrunkingTalkgroup.OwnerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableTrunkingTalkgroup.OwnerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbIsAnnouncementTGNull() {
                return this.IsNull(this.tableTableTrunkingTalkgroup.bIsAnnouncementTGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbIsAnnouncementTGNull() {
                this[this.tableTableTrunkingTalkgroup.bIsAnnouncementTGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow[] GetTableNetworkRows() {
                if ((this.Table.ChildRelations["TableTrunkingTalkgroup_TableNetwork"] == null)) {
                    return new TableNetworkRow[0];
                }
                else {
                    return ((TableNetworkRow[])(base.GetChildRows(this.Table.ChildRelations["TableTrunkingTalkgroup_TableNetwork"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableSiteListRow : global::System.Data.DataRow {
            
            private TableSiteListDataTable tableTableSiteList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableSiteListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableSiteList = ((TableSiteListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableSiteList.IdColumn]));
                }
                set {
                    this[this.tableTableSiteList.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableSiteList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableSiteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableSiteList.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableSiteList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableSiteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableSiteList.TagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SiteNumber {
                get {
                    return ((int)(this[this.tableTableSiteList.SiteNumberColumn]));
                }
                set {
                    this[this.tableTableSiteList.SiteNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RFSSNumber {
                get {
                    return ((int)(this[this.tableTableSiteList.RFSSNumberColumn]));
                }
                set {
                    this[this.tableTableSiteList.RFSSNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SystemId {
                get {
                    return ((int)(this[this.tableTableSiteList.SystemIdColumn]));
                }
                set {
                    this[this.tableTableSiteList.SystemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTableSiteList.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableSiteList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableSiteList.OwnerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow TableNetworkRow {
                get {
                    return ((TableNetworkRow)(this.GetParentRow(this.Table.ParentRelations["TableNetwork_TableSiteList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TableNetwork_TableSiteList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableSiteList.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableSiteList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableSiteList.TagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableSiteList.TagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableSiteList.OwnerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableSiteList.OwnerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PreferredSitesRow[] GetPreferredSitesRows() {
                if ((this.Table.ChildRelations["FK_TableSiteList_PreferredSites"] == null)) {
                    return new PreferredSitesRow[0];
                }
                else {
                    return ((PreferredSitesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_TableSiteList_PreferredSites"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PreferredSitesRow : global::System.Data.DataRow {
            
            private PreferredSitesDataTable tablePreferredSites;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PreferredSitesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePreferredSites = ((PreferredSitesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tablePreferredSites.IdColumn]));
                }
                set {
                    this[this.tablePreferredSites.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SiteId {
                get {
                    return ((int)(this[this.tablePreferredSites.SiteIdColumn]));
                }
                set {
                    this[this.tablePreferredSites.SiteIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreferredLevel {
                get {
                    try {
                        return ((string)(this[this.tablePreferredSites.PreferredLevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PreferredLevel\' in table \'PreferredSites\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreferredSites.PreferredLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonalityId {
                get {
                    try {
                        return ((int)(this[this.tablePreferredSites.PersonalityIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonalityId\' in table \'PreferredSites\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreferredSites.PersonalityIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableSiteListRow TableSiteListRow {
                get {
                    return ((TableSiteListRow)(this.GetParentRow(this.Table.ParentRelations["FK_TableSiteList_PreferredSites"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_TableSiteList_PreferredSites"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TablePersonalityRow TablePersonalityRow {
                get {
                    return ((TablePersonalityRow)(this.GetParentRow(this.Table.ParentRelations["TablePersonality_PreferredSites"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TablePersonality_PreferredSites"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreferredLevelNull() {
                return this.IsNull(this.tablePreferredSites.PreferredLevelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreferredLevelNull() {
                this[this.tablePreferredSites.PreferredLevelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonalityIdNull() {
                return this.IsNull(this.tablePreferredSites.PersonalityIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonalityIdNull() {
                this[this.tablePreferredSites.PersonalityIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TablePositionRow : global::System.Data.DataRow {
            
            private TablePositionDataTable tableTablePosition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TablePositionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTablePosition = ((TablePositionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTablePosition.IdColumn]));
                }
                set {
                    this[this.tableTablePosition.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTablePosition.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TablePosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTablePosition.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTablePosition.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TablePosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTablePosition.TagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTablePosition.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TablePosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTablePosition.OwnerIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Index {
                get {
                    try {
                        return ((int)(this[this.tableTablePosition.IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Index\' in table \'TablePosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTablePosition.IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ObjectId {
                get {
                    try {
                        return ((int)(this[this.tableTablePosition.ObjectIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ObjectId\' in table \'TablePosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTablePosition.ObjectIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTablePosition.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTablePosition.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTablePosition.TagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTablePosition.TagColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTablePosition.OwnerIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTablePosition.OwnerIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndexNull() {
                return this.IsNull(this.tableTablePosition.IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndexNull() {
                this[this.tableTablePosition.IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsObjectIdNull() {
                return this.IsNull(this.tableTablePosition.ObjectIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetObjectIdNull() {
                this[this.tableTablePosition.ObjectIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TableGlobalRow : global::System.Data.DataRow {
            
            private TableGlobalDataTable tableTableGlobal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableGlobalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableGlobal = ((TableGlobalDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableGlobal.IdColumn]));
                }
                set {
                    this[this.tableTableGlobal.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    return ((string)(this[this.tableTableGlobal.TagColumn]));
                }
                set {
                    this[this.tableTableGlobal.TagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableGlobal.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableGlobal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableGlobal.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchTwoPosition {
                get {
                    return ((string)(this[this.tableTableGlobal.SwitchTwoPositionColumn]));
                }
                set {
                    this[this.tableTableGlobal.SwitchTwoPositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchThreePosition {
                get {
                    return ((string)(this[this.tableTableGlobal.SwitchThreePositionColumn]));
                }
                set {
                    this[this.tableTableGlobal.SwitchThreePositionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchTopRedButton {
                get {
                    return ((string)(this[this.tableTableGlobal.SwitchTopRedButtonColumn]));
                }
                set {
                    this[this.tableTableGlobal.SwitchTopRedButtonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchSideButton1 {
                get {
                    return ((string)(this[this.tableTableGlobal.SwitchSideButton1Column]));
                }
                set {
                    this[this.tableTableGlobal.SwitchSideButton1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchSideButton2 {
                get {
                    return ((string)(this[this.tableTableGlobal.SwitchSideButton2Column]));
                }
                set {
                    this[this.tableTableGlobal.SwitchSideButton2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchSideButton3 {
                get {
                    return ((string)(this[this.tableTableGlobal.SwitchSideButton3Column]));
                }
                set {
                    this[this.tableTableGlobal.SwitchSideButton3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwitchSoftKey {
                get {
                    return ((string)(this[this.tableTableGlobal.SwitchSoftKeyColumn]));
                }
                set {
                    this[this.tableTableGlobal.SwitchSoftKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bAutomaticPrivateCallTalkback {
                get {
                    return ((bool)(this[this.tableTableGlobal.bAutomaticPrivateCallTalkbackColumn]));
                }
                set {
                    this[this.tableTableGlobal.bAutomaticPrivateCallTalkbackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AckTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.AckTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.AckTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CallbackTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.CallbackTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.CallbackTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TalkbackScanTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.TalkbackScanTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.TalkbackScanTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScanPriorityScanInterval {
                get {
                    return ((string)(this[this.tableTableGlobal.ScanPriorityScanIntervalColumn]));
                }
                set {
                    this[this.tableTableGlobal.ScanPriorityScanIntervalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SystemScanTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.SystemScanTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.SystemScanTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SystemScanInterval {
                get {
                    return ((string)(this[this.tableTableGlobal.SystemScanIntervalColumn]));
                }
                set {
                    this[this.tableTableGlobal.SystemScanIntervalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShadowChannelRevertMode {
                get {
                    return ((string)(this[this.tableTableGlobal.ShadowChannelRevertModeColumn]));
                }
                set {
                    this[this.tableTableGlobal.ShadowChannelRevertModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShadowChannelDelay {
                get {
                    return ((string)(this[this.tableTableGlobal.ShadowChannelDelayColumn]));
                }
                set {
                    this[this.tableTableGlobal.ShadowChannelDelayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RedButtonHoldTime {
                get {
                    return ((string)(this[this.tableTableGlobal.RedButtonHoldTimeColumn]));
                }
                set {
                    this[this.tableTableGlobal.RedButtonHoldTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxInhibit {
                get {
                    return ((string)(this[this.tableTableGlobal.TxInhibitColumn]));
                }
                set {
                    this[this.tableTableGlobal.TxInhibitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.DisplayTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.DisplayTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BacklightOnRxTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.BacklightOnRxTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.BacklightOnRxTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BacklightOnTxTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.BacklightOnTxTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.BacklightOnTxTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayFadeTimer {
                get {
                    return ((string)(this[this.tableTableGlobal.DisplayFadeTimerColumn]));
                }
                set {
                    this[this.tableTableGlobal.DisplayFadeTimerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmergencyLockOn {
                get {
                    return ((string)(this[this.tableTableGlobal.EmergencyLockOnColumn]));
                }
                set {
                    this[this.tableTableGlobal.EmergencyLockOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxClearAlertToneControl {
                get {
                    if ((this.IsTxClearAlertToneControlNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableTableGlobal.TxClearAlertToneControlColumn]));
                }
                set {
                    this[this.tableTableGlobal.TxClearAlertToneControlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxClearAlertToneControl {
                get {
                    if ((this.IsRxClearAlertToneControlNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableTableGlobal.RxClearAlertToneControlColumn]));
                }
                set {
                    this[this.tableTableGlobal.RxClearAlertToneControlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KeyFailAlertToneControl {
                get {
                    if ((this.IsKeyFailAlertToneControlNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableTableGlobal.KeyFailAlertToneControlColumn]));
                }
                set {
                    this[this.tableTableGlobal.KeyFailAlertToneControlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InfiniteKeyRetention {
                get {
                    return ((string)(this[this.tableTableGlobal.InfiniteKeyRetentionColumn]));
                }
                set {
                    this[this.tableTableGlobal.InfiniteKeyRetentionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConventionalRxTEKSelection {
                get {
                    if ((this.IsConventionalRxTEKSelectionNull() == true)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableTableGlobal.ConventionalRxTEKSelectionColumn]));
                }
                set {
                    this[this.tableTableGlobal.ConventionalRxTEKSelectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RadioAccessControl {
                get {
                    return ((string)(this[this.tableTableGlobal.RadioAccessControlColumn]));
                }
                set {
                    this[this.tableTableGlobal.RadioAccessControlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RadioAccessPassword {
                get {
                    return ((string)(this[this.tableTableGlobal.RadioAccessPasswordColumn]));
                }
                set {
                    this[this.tableTableGlobal.RadioAccessPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bHMIProgrammingAuthorized {
                get {
                    return ((bool)(this[this.tableTableGlobal.bHMIProgrammingAuthorizedColumn]));
                }
                set {
                    this[this.tableTableGlobal.bHMIProgrammingAuthorizedColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
