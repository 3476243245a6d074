namespace Liberty {
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableBankDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnbDefaultBank;
            private global::System.Data.DataColumn columnhomeChannelId;

            public TableBankDataTable() {
                this.TableName = "TableBank";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableBankDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableBankDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn bDefaultBankColumn { get { return this.columnbDefaultBank; } }
            public global::System.Data.DataColumn homeChannelIdColumn { get { return this.columnhomeChannelId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableBankRow this[int index] { get { return ((TableBankRow)(this.Rows[index])); } }

            public event TableBankRowChangeEventHandler TableBankRowChanging;
            public event TableBankRowChangeEventHandler TableBankRowChanged;
            public event TableBankRowChangeEventHandler TableBankRowDeleting;
            public event TableBankRowChangeEventHandler TableBankRowDeleted;

            public void AddTableBankRow(TableBankRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableBankDataTable cln = ((TableBankDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableBankDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnbDefaultBank = base.Columns["bDefaultBank"];
                this.columnhomeChannelId = base.Columns["homeChannelId"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnbDefaultBank = new global::System.Data.DataColumn("bDefaultBank", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbDefaultBank);
                this.columnhomeChannelId = new global::System.Data.DataColumn("homeChannelId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhomeChannelId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            public TableBankRow NewTableBankRow() {
                return ((TableBankRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableBankRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableBankRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableBankRowChanged != null)) {
                    this.TableBankRowChanged(this, new TableBankRowChangeEvent(((TableBankRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableBankRowChanging != null)) {
                    this.TableBankRowChanging(this, new TableBankRowChangeEvent(((TableBankRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableBankRowDeleted != null)) {
                    this.TableBankRowDeleted(this, new TableBankRowChangeEvent(((TableBankRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableBankRowDeleting != null)) {
                    this.TableBankRowDeleting(this, new TableBankRowChangeEvent(((TableBankRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableBankRow(TableBankRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableZoneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnTextColor;
            private global::System.Data.DataColumn columnbProtectedZone;

            public TableZoneDataTable() {
                this.TableName = "TableZone";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableZoneDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableZoneDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn TextColorColumn { get { return this.columnTextColor; } }
            public global::System.Data.DataColumn bProtectedZoneColumn { get { return this.columnbProtectedZone; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableZoneRow this[int index] { get { return ((TableZoneRow)(this.Rows[index])); } }

            public event TableZoneRowChangeEventHandler TableZoneRowChanging;
            public event TableZoneRowChangeEventHandler TableZoneRowChanged;
            public event TableZoneRowChangeEventHandler TableZoneRowDeleting;
            public event TableZoneRowChangeEventHandler TableZoneRowDeleted;

            public void AddTableZoneRow(TableZoneRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableZoneDataTable cln = ((TableZoneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableZoneDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnTextColor = base.Columns["TextColor"];
                this.columnbProtectedZone = base.Columns["bProtectedZone"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnTextColor = new global::System.Data.DataColumn("TextColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextColor);
                this.columnbProtectedZone = new global::System.Data.DataColumn("bProtectedZone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbProtectedZone);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            public TableZoneRow NewTableZoneRow() {
                return ((TableZoneRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableZoneRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableZoneRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableZoneRowChanged != null)) {
                    this.TableZoneRowChanged(this, new TableZoneRowChangeEvent(((TableZoneRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableZoneRowChanging != null)) {
                    this.TableZoneRowChanging(this, new TableZoneRowChangeEvent(((TableZoneRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableZoneRowDeleted != null)) {
                    this.TableZoneRowDeleted(this, new TableZoneRowChangeEvent(((TableZoneRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableZoneRowDeleting != null)) {
                    this.TableZoneRowDeleting(this, new TableZoneRowChangeEvent(((TableZoneRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableZoneRow(TableZoneRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableConfigDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnDatabaseVersion;
            private global::System.Data.DataColumn columnPcPVersion;
            private global::System.Data.DataColumn columnSchemaVersion;
            private global::System.Data.DataColumn columnAttributes;
            private global::System.Data.DataColumn columnRadioRSN;

            public TableConfigDataTable() {
                this.TableName = "TableConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableConfigDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableConfigDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn DatabaseVersionColumn { get { return this.columnDatabaseVersion; } }
            public global::System.Data.DataColumn PcPVersionColumn { get { return this.columnPcPVersion; } }
            public global::System.Data.DataColumn SchemaVersionColumn { get { return this.columnSchemaVersion; } }
            public global::System.Data.DataColumn AttributesColumn { get { return this.columnAttributes; } }
            public global::System.Data.DataColumn RadioRSNColumn { get { return this.columnRadioRSN; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableConfigRow this[int index] { get { return ((TableConfigRow)(this.Rows[index])); } }

            public event TableConfigRowChangeEventHandler TableConfigRowChanging;
            public event TableConfigRowChangeEventHandler TableConfigRowChanged;
            public event TableConfigRowChangeEventHandler TableConfigRowDeleting;
            public event TableConfigRowChangeEventHandler TableConfigRowDeleted;

            public void AddTableConfigRow(TableConfigRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableConfigDataTable cln = ((TableConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableConfigDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnDatabaseVersion = base.Columns["DatabaseVersion"];
                this.columnPcPVersion = base.Columns["PcPVersion"];
                this.columnSchemaVersion = base.Columns["SchemaVersion"];
                this.columnAttributes = base.Columns["Attributes"];
                this.columnRadioRSN = base.Columns["RadioRSN"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnDatabaseVersion = new global::System.Data.DataColumn("DatabaseVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseVersion);
                this.columnPcPVersion = new global::System.Data.DataColumn("PcPVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPcPVersion);
                this.columnSchemaVersion = new global::System.Data.DataColumn("SchemaVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSchemaVersion);
                this.columnAttributes = new global::System.Data.DataColumn("Attributes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributes);
                this.columnRadioRSN = new global::System.Data.DataColumn("RadioRSN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadioRSN);
                this.columnRadioRSN.DefaultValue = ((string)(""));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            public TableConfigRow NewTableConfigRow() {
                return ((TableConfigRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableConfigRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableConfigRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableConfigRowChanged != null)) {
                    this.TableConfigRowChanged(this, new TableConfigRowChangeEvent(((TableConfigRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableConfigRowChanging != null)) {
                    this.TableConfigRowChanging(this, new TableConfigRowChangeEvent(((TableConfigRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableConfigRowDeleted != null)) {
                    this.TableConfigRowDeleted(this, new TableConfigRowChangeEvent(((TableConfigRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableConfigRowDeleting != null)) {
                    this.TableConfigRowDeleting(this, new TableConfigRowChangeEvent(((TableConfigRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableConfigRow(TableConfigRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TablePersonalityDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnNetworkId;
            private global::System.Data.DataColumn columnScanlistId;
            private global::System.Data.DataColumn columnTGRevertTalkgroup;
            private global::System.Data.DataColumn columnATGRevertTalkgroup;
            private global::System.Data.DataColumn columnConversationType;
            private global::System.Data.DataColumn columnEmergencyTalkgroup;
            private global::System.Data.DataColumn columnHotMicDuration;
            private global::System.Data.DataColumn columnRetryCounter;

            public TablePersonalityDataTable() {
                this.TableName = "TablePersonality";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TablePersonalityDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TablePersonalityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn NetworkIdColumn { get { return this.columnNetworkId; } }
            public global::System.Data.DataColumn ScanlistIdColumn { get { return this.columnScanlistId; } }
            public global::System.Data.DataColumn TGRevertTalkgroupColumn { get { return this.columnTGRevertTalkgroup; } }
            public global::System.Data.DataColumn ATGRevertTalkgroupColumn { get { return this.columnATGRevertTalkgroup; } }
            public global::System.Data.DataColumn ConversationTypeColumn { get { return this.columnConversationType; } }
            public global::System.Data.DataColumn EmergencyTalkgroupColumn { get { return this.columnEmergencyTalkgroup; } }
            public global::System.Data.DataColumn HotMicDurationColumn { get { return this.columnHotMicDuration; } }
            public global::System.Data.DataColumn RetryCounterColumn { get { return this.columnRetryCounter; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TablePersonalityRow this[int index] { get { return ((TablePersonalityRow)(this.Rows[index])); } }

            public event TablePersonalityRowChangeEventHandler TablePersonalityRowChanging;
            public event TablePersonalityRowChangeEventHandler TablePersonalityRowChanged;
            public event TablePersonalityRowChangeEventHandler TablePersonalityRowDeleting;
            public event TablePersonalityRowChangeEventHandler TablePersonalityRowDeleted;

            public void AddTablePersonalityRow(TablePersonalityRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TablePersonalityDataTable cln = ((TablePersonalityDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TablePersonalityDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnNetworkId = base.Columns["NetworkId"];
                this.columnScanlistId = base.Columns["ScanlistId"];
                this.columnTGRevertTalkgroup = base.Columns["TGRevertTalkgroup"];
                this.columnATGRevertTalkgroup = base.Columns["ATGRevertTalkgroup"];
                this.columnConversationType = base.Columns["ConversationType"];
                this.columnEmergencyTalkgroup = base.Columns["EmergencyTalkgroup"];
                this.columnHotMicDuration = base.Columns["HotMicDuration"];
                this.columnRetryCounter = base.Columns["RetryCounter"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.columnScanlistId = new global::System.Data.DataColumn("ScanlistId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanlistId);
                this.columnTGRevertTalkgroup = new global::System.Data.DataColumn("TGRevertTalkgroup", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTGRevertTalkgroup);
                this.columnATGRevertTalkgroup = new global::System.Data.DataColumn("ATGRevertTalkgroup", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnATGRevertTalkgroup);
                this.columnConversationType = new global::System.Data.DataColumn("ConversationType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConversationType);
                this.columnEmergencyTalkgroup = new global::System.Data.DataColumn("EmergencyTalkgroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmergencyTalkgroup);
                this.columnHotMicDuration = new global::System.Data.DataColumn("HotMicDuration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHotMicDuration);
                this.columnRetryCounter = new global::System.Data.DataColumn("RetryCounter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetryCounter);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnConversationType.DefaultValue = "Group";
                this.columnEmergencyTalkgroup.DefaultValue = "Selected";
                this.columnHotMicDuration.DefaultValue = "Off";
                this.columnRetryCounter.DefaultValue = "1";
            }

            public TablePersonalityRow NewTablePersonalityRow() {
                return ((TablePersonalityRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TablePersonalityRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TablePersonalityRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TablePersonalityRowChanged != null)) {
                    this.TablePersonalityRowChanged(this, new TablePersonalityRowChangeEvent(((TablePersonalityRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TablePersonalityRowChanging != null)) {
                    this.TablePersonalityRowChanging(this, new TablePersonalityRowChangeEvent(((TablePersonalityRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TablePersonalityRowDeleted != null)) {
                    this.TablePersonalityRowDeleted(this, new TablePersonalityRowChangeEvent(((TablePersonalityRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TablePersonalityRowDeleting != null)) {
                    this.TablePersonalityRowDeleting(this, new TablePersonalityRowChangeEvent(((TablePersonalityRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTablePersonalityRow(TablePersonalityRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableScanlistDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnScanType;
            private global::System.Data.DataColumn columnScanHoldTimer;
            private global::System.Data.DataColumn columnScanMonitorTimer;
            private global::System.Data.DataColumn columnNetworkId;
            private global::System.Data.DataColumn columnbTalkback;
            private global::System.Data.DataColumn columnPriority1;
            private global::System.Data.DataColumn columnPriority2;
            private global::System.Data.DataColumn columnbP1Current;
            private global::System.Data.DataColumn columnbP2Current;
            private global::System.Data.DataColumn columnbP1Locked;
            private global::System.Data.DataColumn columnbP2Locked;
            private global::System.Data.DataColumn columnbScanlistLocked;

            public TableScanlistDataTable() {
                this.TableName = "TableScanlist";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableScanlistDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableScanlistDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn ScanTypeColumn { get { return this.columnScanType; } }
            public global::System.Data.DataColumn ScanHoldTimerColumn { get { return this.columnScanHoldTimer; } }
            public global::System.Data.DataColumn ScanMonitorTimerColumn { get { return this.columnScanMonitorTimer; } }
            public global::System.Data.DataColumn NetworkIdColumn { get { return this.columnNetworkId; } }
            public global::System.Data.DataColumn bTalkbackColumn { get { return this.columnbTalkback; } }
            public global::System.Data.DataColumn Priority1Column { get { return this.columnPriority1; } }
            public global::System.Data.DataColumn Priority2Column { get { return this.columnPriority2; } }
            public global::System.Data.DataColumn bP1CurrentColumn { get { return this.columnbP1Current; } }
            public global::System.Data.DataColumn bP2CurrentColumn { get { return this.columnbP2Current; } }
            public global::System.Data.DataColumn bP1LockedColumn { get { return this.columnbP1Locked; } }
            public global::System.Data.DataColumn bP2LockedColumn { get { return this.columnbP2Locked; } }
            public global::System.Data.DataColumn bScanlistLockedColumn { get { return this.columnbScanlistLocked; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableScanlistRow this[int index] { get { return ((TableScanlistRow)(this.Rows[index])); } }

            public event TableScanlistRowChangeEventHandler TableScanlistRowChanging;
            public event TableScanlistRowChangeEventHandler TableScanlistRowChanged;
            public event TableScanlistRowChangeEventHandler TableScanlistRowDeleting;
            public event TableScanlistRowChangeEventHandler TableScanlistRowDeleted;

            public void AddTableScanlistRow(TableScanlistRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableScanlistDataTable cln = ((TableScanlistDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableScanlistDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnScanType = base.Columns["ScanType"];
                this.columnScanHoldTimer = base.Columns["ScanHoldTimer"];
                this.columnScanMonitorTimer = base.Columns["ScanMonitorTimer"];
                this.columnNetworkId = base.Columns["NetworkId"];
                this.columnbTalkback = base.Columns["bTalkback"];
                this.columnPriority1 = base.Columns["Priority1"];
                this.columnPriority2 = base.Columns["Priority2"];
                this.columnbP1Current = base.Columns["bP1Current"];
                this.columnbP2Current = base.Columns["bP2Current"];
                this.columnbP1Locked = base.Columns["bP1Locked"];
                this.columnbP2Locked = base.Columns["bP2Locked"];
                this.columnbScanlistLocked = base.Columns["bScanlistLocked"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnScanType = new global::System.Data.DataColumn("ScanType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanType);
                this.columnScanHoldTimer = new global::System.Data.DataColumn("ScanHoldTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanHoldTimer);
                this.columnScanMonitorTimer = new global::System.Data.DataColumn("ScanMonitorTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanMonitorTimer);
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.columnbTalkback = new global::System.Data.DataColumn("bTalkback", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTalkback);
                this.columnPriority1 = new global::System.Data.DataColumn("Priority1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority1);
                this.columnPriority2 = new global::System.Data.DataColumn("Priority2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority2);
                this.columnbP1Current = new global::System.Data.DataColumn("bP1Current", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbP1Current);
                this.columnbP2Current = new global::System.Data.DataColumn("bP2Current", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbP2Current);
                this.columnbP1Locked = new global::System.Data.DataColumn("bP1Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbP1Locked);
                this.columnbP2Locked = new global::System.Data.DataColumn("bP2Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbP2Locked);
                this.columnbScanlistLocked = new global::System.Data.DataColumn("bScanlistLocked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbScanlistLocked);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnbP1Current.DefaultValue = ((bool)(false));
                this.columnbP2Current.DefaultValue = ((bool)(false));
            }

            public TableScanlistRow NewTableScanlistRow() {
                return ((TableScanlistRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableScanlistRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableScanlistRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableScanlistRowChanged != null)) {
                    this.TableScanlistRowChanged(this, new TableScanlistRowChangeEvent(((TableScanlistRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableScanlistRowChanging != null)) {
                    this.TableScanlistRowChanging(this, new TableScanlistRowChangeEvent(((TableScanlistRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableScanlistRowDeleted != null)) {
                    this.TableScanlistRowDeleted(this, new TableScanlistRowChangeEvent(((TableScanlistRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableScanlistRowDeleting != null)) {
                    this.TableScanlistRowDeleting(this, new TableScanlistRowChangeEvent(((TableScanlistRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableScanlistRow(TableScanlistRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableContactDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnTextColor;
            private global::System.Data.DataColumn columnPhoneCell;
            private global::System.Data.DataColumn columnPhoneFax;
            private global::System.Data.DataColumn columnPhoneHome;
            private global::System.Data.DataColumn columnPhonePager;
            private global::System.Data.DataColumn columnPhoneWork;
            private global::System.Data.DataColumn columnGroupInfo;

            public TableContactDataTable() {
                this.TableName = "TableContact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableContactDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableContactDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn TextColorColumn { get { return this.columnTextColor; } }
            public global::System.Data.DataColumn PhoneCellColumn { get { return this.columnPhoneCell; } }
            public global::System.Data.DataColumn PhoneFaxColumn { get { return this.columnPhoneFax; } }
            public global::System.Data.DataColumn PhoneHomeColumn { get { return this.columnPhoneHome; } }
            public global::System.Data.DataColumn PhonePagerColumn { get { return this.columnPhonePager; } }
            public global::System.Data.DataColumn PhoneWorkColumn { get { return this.columnPhoneWork; } }
            public global::System.Data.DataColumn GroupInfoColumn { get { return this.columnGroupInfo; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableContactRow this[int index] { get { return ((TableContactRow)(this.Rows[index])); } }

            public event TableContactRowChangeEventHandler TableContactRowChanging;
            public event TableContactRowChangeEventHandler TableContactRowChanged;
            public event TableContactRowChangeEventHandler TableContactRowDeleting;
            public event TableContactRowChangeEventHandler TableContactRowDeleted;

            public void AddTableContactRow(TableContactRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableContactDataTable cln = ((TableContactDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableContactDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnTextColor = base.Columns["TextColor"];
                this.columnPhoneCell = base.Columns["PhoneCell"];
                this.columnPhoneFax = base.Columns["PhoneFax"];
                this.columnPhoneHome = base.Columns["PhoneHome"];
                this.columnPhonePager = base.Columns["PhonePager"];
                this.columnPhoneWork = base.Columns["PhoneWork"];
                this.columnGroupInfo = base.Columns["GroupInfo"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnTextColor = new global::System.Data.DataColumn("TextColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextColor);
                this.columnPhoneCell = new global::System.Data.DataColumn("PhoneCell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhoneCell);
                this.columnPhoneFax = new global::System.Data.DataColumn("PhoneFax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhoneFax);
                this.columnPhoneHome = new global::System.Data.DataColumn("PhoneHome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhoneHome);
                this.columnPhonePager = new global::System.Data.DataColumn("PhonePager", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhonePager);
                this.columnPhoneWork = new global::System.Data.DataColumn("PhoneWork", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhoneWork);
                this.columnGroupInfo = new global::System.Data.DataColumn("GroupInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupInfo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnPhoneCell.DefaultValue = "";
                this.columnPhoneFax.DefaultValue = "";
                this.columnPhoneHome.DefaultValue = "";
                this.columnPhonePager.DefaultValue = "";
                this.columnPhoneWork.DefaultValue = "";
            }

            public TableContactRow NewTableContactRow() {
                return ((TableContactRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableContactRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableContactRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableContactRowChanged != null)) {
                    this.TableContactRowChanged(this, new TableContactRowChangeEvent(((TableContactRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableContactRowChanging != null)) {
                    this.TableContactRowChanging(this, new TableContactRowChangeEvent(((TableContactRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableContactRowDeleted != null)) {
                    this.TableContactRowDeleted(this, new TableContactRowChangeEvent(((TableContactRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableContactRowDeleting != null)) {
                    this.TableContactRowDeleting(this, new TableContactRowChangeEvent(((TableContactRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableContactRow(TableContactRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableSquelchToneListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnRxAnalogType;
            private global::System.Data.DataColumn columnRxAnalogValue;
            private global::System.Data.DataColumn columnTxAnalogType;
            private global::System.Data.DataColumn columnTxAnalogValue;
            private global::System.Data.DataColumn columnRxP25Type;
            private global::System.Data.DataColumn columnRxNAC;
            private global::System.Data.DataColumn columnTxNAC;
            private global::System.Data.DataColumn columnRxTalkGroup;
            private global::System.Data.DataColumn columnTxTalkGroup;

            public TableSquelchToneListDataTable() {
                this.TableName = "TableSquelchToneList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableSquelchToneListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableSquelchToneListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn RxAnalogTypeColumn { get { return this.columnRxAnalogType; } }
            public global::System.Data.DataColumn RxAnalogValueColumn { get { return this.columnRxAnalogValue; } }
            public global::System.Data.DataColumn TxAnalogTypeColumn { get { return this.columnTxAnalogType; } }
            public global::System.Data.DataColumn TxAnalogValueColumn { get { return this.columnTxAnalogValue; } }
            public global::System.Data.DataColumn RxP25TypeColumn { get { return this.columnRxP25Type; } }
            public global::System.Data.DataColumn RxNACColumn { get { return this.columnRxNAC; } }
            public global::System.Data.DataColumn TxNACColumn { get { return this.columnTxNAC; } }
            public global::System.Data.DataColumn RxTalkGroupColumn { get { return this.columnRxTalkGroup; } }
            public global::System.Data.DataColumn TxTalkGroupColumn { get { return this.columnTxTalkGroup; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableSquelchToneListRow this[int index] { get { return ((TableSquelchToneListRow)(this.Rows[index])); } }

            public event TableSquelchToneListRowChangeEventHandler TableSquelchToneListRowChanging;
            public event TableSquelchToneListRowChangeEventHandler TableSquelchToneListRowChanged;
            public event TableSquelchToneListRowChangeEventHandler TableSquelchToneListRowDeleting;
            public event TableSquelchToneListRowChangeEventHandler TableSquelchToneListRowDeleted;

            public void AddTableSquelchToneListRow(TableSquelchToneListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableSquelchToneListDataTable cln = ((TableSquelchToneListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableSquelchToneListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnRxAnalogType = base.Columns["RxAnalogType"];
                this.columnRxAnalogValue = base.Columns["RxAnalogValue"];
                this.columnTxAnalogType = base.Columns["TxAnalogType"];
                this.columnTxAnalogValue = base.Columns["TxAnalogValue"];
                this.columnRxP25Type = base.Columns["RxP25Type"];
                this.columnRxNAC = base.Columns["RxNAC"];
                this.columnTxNAC = base.Columns["TxNAC"];
                this.columnRxTalkGroup = base.Columns["RxTalkGroup"];
                this.columnTxTalkGroup = base.Columns["TxTalkGroup"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnRxAnalogType = new global::System.Data.DataColumn("RxAnalogType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxAnalogType);
                this.columnRxAnalogValue = new global::System.Data.DataColumn("RxAnalogValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxAnalogValue);
                this.columnTxAnalogType = new global::System.Data.DataColumn("TxAnalogType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxAnalogType);
                this.columnTxAnalogValue = new global::System.Data.DataColumn("TxAnalogValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxAnalogValue);
                this.columnRxP25Type = new global::System.Data.DataColumn("RxP25Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxP25Type);
                this.columnRxNAC = new global::System.Data.DataColumn("RxNAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxNAC);
                this.columnTxNAC = new global::System.Data.DataColumn("TxNAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxNAC);
                this.columnRxTalkGroup = new global::System.Data.DataColumn("RxTalkGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxTalkGroup);
                this.columnTxTalkGroup = new global::System.Data.DataColumn("TxTalkGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxTalkGroup);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableSquelchToneListRow NewTableSquelchToneListRow() {
                return ((TableSquelchToneListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableSquelchToneListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableSquelchToneListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableSquelchToneListRowChanged != null)) {
                    this.TableSquelchToneListRowChanged(this, new TableSquelchToneListRowChangeEvent(((TableSquelchToneListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableSquelchToneListRowChanging != null)) {
                    this.TableSquelchToneListRowChanging(this, new TableSquelchToneListRowChangeEvent(((TableSquelchToneListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableSquelchToneListRowDeleted != null)) {
                    this.TableSquelchToneListRowDeleted(this, new TableSquelchToneListRowChangeEvent(((TableSquelchToneListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableSquelchToneListRowDeleting != null)) {
                    this.TableSquelchToneListRowDeleting(this, new TableSquelchToneListRowChangeEvent(((TableSquelchToneListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableSquelchToneListRow(TableSquelchToneListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableStatusMsgListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnOwnerId;
            private global::System.Data.DataColumn columnMessage;
            private global::System.Data.DataColumn columnType;

            public TableStatusMsgListDataTable() {
                this.TableName = "TableStatusMsgList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableStatusMsgListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableStatusMsgListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }
            public global::System.Data.DataColumn MessageColumn { get { return this.columnMessage; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableStatusMsgListRow this[int index] { get { return ((TableStatusMsgListRow)(this.Rows[index])); } }

            public event TableStatusMsgListRowChangeEventHandler TableStatusMsgListRowChanging;
            public event TableStatusMsgListRowChangeEventHandler TableStatusMsgListRowChanged;
            public event TableStatusMsgListRowChangeEventHandler TableStatusMsgListRowDeleting;
            public event TableStatusMsgListRowChangeEventHandler TableStatusMsgListRowDeleted;

            public void AddTableStatusMsgListRow(TableStatusMsgListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableStatusMsgListDataTable cln = ((TableStatusMsgListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableStatusMsgListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnOwnerId = base.Columns["OwnerId"];
                this.columnMessage = base.Columns["Message"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.columnMessage = new global::System.Data.DataColumn("Message", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessage);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableStatusMsgListRow NewTableStatusMsgListRow() {
                return ((TableStatusMsgListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableStatusMsgListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableStatusMsgListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableStatusMsgListRowChanged != null)) {
                    this.TableStatusMsgListRowChanged(this, new TableStatusMsgListRowChangeEvent(((TableStatusMsgListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableStatusMsgListRowChanging != null)) {
                    this.TableStatusMsgListRowChanging(this, new TableStatusMsgListRowChangeEvent(((TableStatusMsgListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableStatusMsgListRowDeleted != null)) {
                    this.TableStatusMsgListRowDeleted(this, new TableStatusMsgListRowChangeEvent(((TableStatusMsgListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableStatusMsgListRowDeleting != null)) {
                    this.TableStatusMsgListRowDeleting(this, new TableStatusMsgListRowChangeEvent(((TableStatusMsgListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableStatusMsgListRow(TableStatusMsgListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableConventionalTalkgroupListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnTalkGroupId;
            private global::System.Data.DataColumn columnOwnerId;

            public TableConventionalTalkgroupListDataTable() {
                this.TableName = "TableConventionalTalkgroupList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableConventionalTalkgroupListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableConventionalTalkgroupListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn TalkGroupIdColumn { get { return this.columnTalkGroupId; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableConventionalTalkgroupListRow this[int index] { get { return ((TableConventionalTalkgroupListRow)(this.Rows[index])); } }

            public event TableConventionalTalkgroupListRowChangeEventHandler TableConventionalTalkgroupListRowChanging;
            public event TableConventionalTalkgroupListRowChangeEventHandler TableConventionalTalkgroupListRowChanged;
            public event TableConventionalTalkgroupListRowChangeEventHandler TableConventionalTalkgroupListRowDeleting;
            public event TableConventionalTalkgroupListRowChangeEventHandler TableConventionalTalkgroupListRowDeleted;

            public void AddTableConventionalTalkgroupListRow(TableConventionalTalkgroupListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableConventionalTalkgroupListDataTable cln = ((TableConventionalTalkgroupListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableConventionalTalkgroupListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnTalkGroupId = base.Columns["TalkGroupId"];
                this.columnOwnerId = base.Columns["OwnerId"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnTalkGroupId = new global::System.Data.DataColumn("TalkGroupId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTalkGroupId);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableConventionalTalkgroupListRow NewTableConventionalTalkgroupListRow() {
                return ((TableConventionalTalkgroupListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableConventionalTalkgroupListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableConventionalTalkgroupListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableConventionalTalkgroupListRowChanged != null)) {
                    this.TableConventionalTalkgroupListRowChanged(this, new TableConventionalTalkgroupListRowChangeEvent(((TableConventionalTalkgroupListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableConventionalTalkgroupListRowChanging != null)) {
                    this.TableConventionalTalkgroupListRowChanging(this, new TableConventionalTalkgroupListRowChangeEvent(((TableConventionalTalkgroupListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableConventionalTalkgroupListRowDeleted != null)) {
                    this.TableConventionalTalkgroupListRowDeleted(this, new TableConventionalTalkgroupListRowChangeEvent(((TableConventionalTalkgroupListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableConventionalTalkgroupListRowDeleting != null)) {
                    this.TableConventionalTalkgroupListRowDeleting(this, new TableConventionalTalkgroupListRowChangeEvent(((TableConventionalTalkgroupListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableConventionalTalkgroupListRow(TableConventionalTalkgroupListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableControlChannelListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnRxFreq;
            private global::System.Data.DataColumn columnTxFreq;
            private global::System.Data.DataColumn columnOwnerId;

            public TableControlChannelListDataTable() {
                this.TableName = "TableControlChannelList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableControlChannelListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableControlChannelListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn RxFreqColumn { get { return this.columnRxFreq; } }
            public global::System.Data.DataColumn TxFreqColumn { get { return this.columnTxFreq; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableControlChannelListRow this[int index] { get { return ((TableControlChannelListRow)(this.Rows[index])); } }

            public event TableControlChannelListRowChangeEventHandler TableControlChannelListRowChanging;
            public event TableControlChannelListRowChangeEventHandler TableControlChannelListRowChanged;
            public event TableControlChannelListRowChangeEventHandler TableControlChannelListRowDeleting;
            public event TableControlChannelListRowChangeEventHandler TableControlChannelListRowDeleted;

            public void AddTableControlChannelListRow(TableControlChannelListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableControlChannelListDataTable cln = ((TableControlChannelListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableControlChannelListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnRxFreq = base.Columns["RxFreq"];
                this.columnTxFreq = base.Columns["TxFreq"];
                this.columnOwnerId = base.Columns["OwnerId"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnRxFreq = new global::System.Data.DataColumn("RxFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxFreq);
                this.columnTxFreq = new global::System.Data.DataColumn("TxFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxFreq);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableControlChannelListRow NewTableControlChannelListRow() {
                return ((TableControlChannelListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableControlChannelListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableControlChannelListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableControlChannelListRowChanged != null)) {
                    this.TableControlChannelListRowChanged(this, new TableControlChannelListRowChangeEvent(((TableControlChannelListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableControlChannelListRowChanging != null)) {
                    this.TableControlChannelListRowChanging(this, new TableControlChannelListRowChangeEvent(((TableControlChannelListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableControlChannelListRowDeleted != null)) {
                    this.TableControlChannelListRowDeleted(this, new TableControlChannelListRowChangeEvent(((TableControlChannelListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableControlChannelListRowDeleting != null)) {
                    this.TableControlChannelListRowDeleting(this, new TableControlChannelListRowChangeEvent(((TableControlChannelListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableControlChannelListRow(TableControlChannelListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableSiteListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnSiteNumber;
            private global::System.Data.DataColumn columnRFSSNumber;
            private global::System.Data.DataColumn columnSystemId;
            private global::System.Data.DataColumn columnOwnerId;

            public TableSiteListDataTable() {
                this.TableName = "TableSiteList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableSiteListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableSiteListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn SiteNumberColumn { get { return this.columnSiteNumber; } }
            public global::System.Data.DataColumn RFSSNumberColumn { get { return this.columnRFSSNumber; } }
            public global::System.Data.DataColumn SystemIdColumn { get { return this.columnSystemId; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableSiteListRow this[int index] { get { return ((TableSiteListRow)(this.Rows[index])); } }

            public event TableSiteListRowChangeEventHandler TableSiteListRowChanging;
            public event TableSiteListRowChangeEventHandler TableSiteListRowChanged;
            public event TableSiteListRowChangeEventHandler TableSiteListRowDeleting;
            public event TableSiteListRowChangeEventHandler TableSiteListRowDeleted;

            public void AddTableSiteListRow(TableSiteListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableSiteListDataTable cln = ((TableSiteListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableSiteListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnSiteNumber = base.Columns["SiteNumber"];
                this.columnRFSSNumber = base.Columns["RFSSNumber"];
                this.columnSystemId = base.Columns["SystemId"];
                this.columnOwnerId = base.Columns["OwnerId"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnSiteNumber = new global::System.Data.DataColumn("SiteNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiteNumber);
                this.columnRFSSNumber = new global::System.Data.DataColumn("RFSSNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRFSSNumber);
                this.columnSystemId = new global::System.Data.DataColumn("SystemId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemId);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableSiteListRow NewTableSiteListRow() {
                return ((TableSiteListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableSiteListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableSiteListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableSiteListRowChanged != null)) {
                    this.TableSiteListRowChanged(this, new TableSiteListRowChangeEvent(((TableSiteListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableSiteListRowChanging != null)) {
                    this.TableSiteListRowChanging(this, new TableSiteListRowChangeEvent(((TableSiteListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableSiteListRowDeleted != null)) {
                    this.TableSiteListRowDeleted(this, new TableSiteListRowChangeEvent(((TableSiteListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableSiteListRowDeleting != null)) {
                    this.TableSiteListRowDeleting(this, new TableSiteListRowChangeEvent(((TableSiteListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableSiteListRow(TableSiteListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class PreferredSitesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnSiteId;
            private global::System.Data.DataColumn columnPreferredLevel;
            private global::System.Data.DataColumn columnPersonalityId;

            public PreferredSitesDataTable() {
                this.TableName = "PreferredSites";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal PreferredSitesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected PreferredSitesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn SiteIdColumn { get { return this.columnSiteId; } }
            public global::System.Data.DataColumn PreferredLevelColumn { get { return this.columnPreferredLevel; } }
            public global::System.Data.DataColumn PersonalityIdColumn { get { return this.columnPersonalityId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public PreferredSitesRow this[int index] { get { return ((PreferredSitesRow)(this.Rows[index])); } }

            public event PreferredSitesRowChangeEventHandler PreferredSitesRowChanging;
            public event PreferredSitesRowChangeEventHandler PreferredSitesRowChanged;
            public event PreferredSitesRowChangeEventHandler PreferredSitesRowDeleting;
            public event PreferredSitesRowChangeEventHandler PreferredSitesRowDeleted;

            public void AddPreferredSitesRow(PreferredSitesRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                PreferredSitesDataTable cln = ((PreferredSitesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new PreferredSitesDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnSiteId = base.Columns["SiteId"];
                this.columnPreferredLevel = base.Columns["PreferredLevel"];
                this.columnPersonalityId = base.Columns["PersonalityId"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSiteId = new global::System.Data.DataColumn("SiteId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSiteId);
                this.columnPreferredLevel = new global::System.Data.DataColumn("PreferredLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreferredLevel);
                this.columnPersonalityId = new global::System.Data.DataColumn("PersonalityId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonalityId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            public PreferredSitesRow NewPreferredSitesRow() {
                return ((PreferredSitesRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PreferredSitesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PreferredSitesRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PreferredSitesRowChanged != null)) {
                    this.PreferredSitesRowChanged(this, new PreferredSitesRowChangeEvent(((PreferredSitesRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PreferredSitesRowChanging != null)) {
                    this.PreferredSitesRowChanging(this, new PreferredSitesRowChangeEvent(((PreferredSitesRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PreferredSitesRowDeleted != null)) {
                    this.PreferredSitesRowDeleted(this, new PreferredSitesRowChangeEvent(((PreferredSitesRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PreferredSitesRowDeleting != null)) {
                    this.PreferredSitesRowDeleting(this, new PreferredSitesRowChangeEvent(((PreferredSitesRow)(e.Row)), e.Action));
                }
            }

            public void RemovePreferredSitesRow(PreferredSitesRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TablePositionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnOwnerId;
            private global::System.Data.DataColumn columnIndex;
            private global::System.Data.DataColumn columnObjectId;

            public TablePositionDataTable() {
                this.TableName = "TablePosition";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TablePositionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TablePositionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }
            public global::System.Data.DataColumn IndexColumn { get { return this.columnIndex; } }
            public global::System.Data.DataColumn ObjectIdColumn { get { return this.columnObjectId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TablePositionRow this[int index] { get { return ((TablePositionRow)(this.Rows[index])); } }

            public event TablePositionRowChangeEventHandler TablePositionRowChanging;
            public event TablePositionRowChangeEventHandler TablePositionRowChanged;
            public event TablePositionRowChangeEventHandler TablePositionRowDeleting;
            public event TablePositionRowChangeEventHandler TablePositionRowDeleted;

            public void AddTablePositionRow(TablePositionRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TablePositionDataTable cln = ((TablePositionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TablePositionDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnOwnerId = base.Columns["OwnerId"];
                this.columnIndex = base.Columns["Index"];
                this.columnObjectId = base.Columns["ObjectId"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.columnIndex = new global::System.Data.DataColumn("Index", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndex);
                this.columnObjectId = new global::System.Data.DataColumn("ObjectId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObjectId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TablePositionRow NewTablePositionRow() {
                return ((TablePositionRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TablePositionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TablePositionRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TablePositionRowChanged != null)) {
                    this.TablePositionRowChanged(this, new TablePositionRowChangeEvent(((TablePositionRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TablePositionRowChanging != null)) {
                    this.TablePositionRowChanging(this, new TablePositionRowChangeEvent(((TablePositionRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TablePositionRowDeleted != null)) {
                    this.TablePositionRowDeleted(this, new TablePositionRowChangeEvent(((TablePositionRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TablePositionRowDeleting != null)) {
                    this.TablePositionRowDeleting(this, new TablePositionRowChangeEvent(((TablePositionRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTablePositionRow(TablePositionRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableEncryptionKeyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnAlgorithmType;
            private global::System.Data.DataColumn columnKeyId;
            private global::System.Data.DataColumn columnSLN;
            private global::System.Data.DataColumn columnValue;
            private global::System.Data.DataColumn columnCryptoGroup;
            private global::System.Data.DataColumn columnType;

            public TableEncryptionKeyDataTable() {
                this.TableName = "TableEncryptionKey";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableEncryptionKeyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableEncryptionKeyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn AlgorithmTypeColumn { get { return this.columnAlgorithmType; } }
            public global::System.Data.DataColumn KeyIdColumn { get { return this.columnKeyId; } }
            public global::System.Data.DataColumn SLNColumn { get { return this.columnSLN; } }
            public global::System.Data.DataColumn ValueColumn { get { return this.columnValue; } }
            public global::System.Data.DataColumn CryptoGroupColumn { get { return this.columnCryptoGroup; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableEncryptionKeyRow this[int index] { get { return ((TableEncryptionKeyRow)(this.Rows[index])); } }

            public event TableEncryptionKeyRowChangeEventHandler TableEncryptionKeyRowChanging;
            public event TableEncryptionKeyRowChangeEventHandler TableEncryptionKeyRowChanged;
            public event TableEncryptionKeyRowChangeEventHandler TableEncryptionKeyRowDeleting;
            public event TableEncryptionKeyRowChangeEventHandler TableEncryptionKeyRowDeleted;

            public void AddTableEncryptionKeyRow(TableEncryptionKeyRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableEncryptionKeyDataTable cln = ((TableEncryptionKeyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableEncryptionKeyDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnAlgorithmType = base.Columns["AlgorithmType"];
                this.columnKeyId = base.Columns["KeyId"];
                this.columnSLN = base.Columns["SLN"];
                this.columnValue = base.Columns["Value"];
                this.columnCryptoGroup = base.Columns["CryptoGroup"];
                this.columnType = base.Columns["Type"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnAlgorithmType = new global::System.Data.DataColumn("AlgorithmType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlgorithmType);
                this.columnKeyId = new global::System.Data.DataColumn("KeyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyId);
                this.columnSLN = new global::System.Data.DataColumn("SLN", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSLN);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnCryptoGroup = new global::System.Data.DataColumn("CryptoGroup", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCryptoGroup);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableEncryptionKeyRow NewTableEncryptionKeyRow() {
                return ((TableEncryptionKeyRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableEncryptionKeyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableEncryptionKeyRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableEncryptionKeyRowChanged != null)) {
                    this.TableEncryptionKeyRowChanged(this, new TableEncryptionKeyRowChangeEvent(((TableEncryptionKeyRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableEncryptionKeyRowChanging != null)) {
                    this.TableEncryptionKeyRowChanging(this, new TableEncryptionKeyRowChangeEvent(((TableEncryptionKeyRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableEncryptionKeyRowDeleted != null)) {
                    this.TableEncryptionKeyRowDeleted(this, new TableEncryptionKeyRowChangeEvent(((TableEncryptionKeyRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableEncryptionKeyRowDeleting != null)) {
                    this.TableEncryptionKeyRowDeleting(this, new TableEncryptionKeyRowChangeEvent(((TableEncryptionKeyRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableEncryptionKeyRow(TableEncryptionKeyRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TablePasswordDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnPrompt;
            private global::System.Data.DataColumn columnValue;
            private global::System.Data.DataColumn columnMinLength;
            private global::System.Data.DataColumn columnMaxLength;

            public TablePasswordDataTable() {
                this.TableName = "TablePassword";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TablePasswordDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TablePasswordDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn PromptColumn { get { return this.columnPrompt; } }
            public global::System.Data.DataColumn ValueColumn { get { return this.columnValue; } }
            public global::System.Data.DataColumn MinLengthColumn { get { return this.columnMinLength; } }
            public global::System.Data.DataColumn MaxLengthColumn { get { return this.columnMaxLength; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TablePasswordRow this[int index] { get { return ((TablePasswordRow)(this.Rows[index])); } }

            public event TablePasswordRowChangeEventHandler TablePasswordRowChanging;
            public event TablePasswordRowChangeEventHandler TablePasswordRowChanged;
            public event TablePasswordRowChangeEventHandler TablePasswordRowDeleting;
            public event TablePasswordRowChangeEventHandler TablePasswordRowDeleted;

            public void AddTablePasswordRow(TablePasswordRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TablePasswordDataTable cln = ((TablePasswordDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TablePasswordDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnVersion = base.Columns["Version"];
                this.columnType = base.Columns["Type"];
                this.columnPrompt = base.Columns["Prompt"];
                this.columnValue = base.Columns["Value"];
                this.columnMinLength = base.Columns["MinLength"];
                this.columnMaxLength = base.Columns["MaxLength"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnPrompt = new global::System.Data.DataColumn("Prompt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrompt);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnMinLength = new global::System.Data.DataColumn("MinLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLength);
                this.columnMaxLength = new global::System.Data.DataColumn("MaxLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLength);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TablePasswordRow NewTablePasswordRow() {
                return ((TablePasswordRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TablePasswordRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TablePasswordRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TablePasswordRowChanged != null)) {
                    this.TablePasswordRowChanged(this, new TablePasswordRowChangeEvent(((TablePasswordRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TablePasswordRowChanging != null)) {
                    this.TablePasswordRowChanging(this, new TablePasswordRowChangeEvent(((TablePasswordRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TablePasswordRowDeleted != null)) {
                    this.TablePasswordRowDeleted(this, new TablePasswordRowChangeEvent(((TablePasswordRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TablePasswordRowDeleting != null)) {
                    this.TablePasswordRowDeleting(this, new TablePasswordRowChangeEvent(((TablePasswordRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTablePasswordRow(TablePasswordRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableCRCDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnDatabaseCRC;
            private global::System.Data.DataColumn columnConfigXMLCRC32;

            public TableCRCDataTable() {
                this.TableName = "TableCRC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableCRCDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableCRCDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn DatabaseCRCColumn { get { return this.columnDatabaseCRC; } }
            public global::System.Data.DataColumn ConfigXMLCRC32Column { get { return this.columnConfigXMLCRC32; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableCRCRow this[int index] { get { return ((TableCRCRow)(this.Rows[index])); } }

            public event TableCRCRowChangeEventHandler TableCRCRowChanging;
            public event TableCRCRowChangeEventHandler TableCRCRowChanged;
            public event TableCRCRowChangeEventHandler TableCRCRowDeleting;
            public event TableCRCRowChangeEventHandler TableCRCRowDeleted;

            public void AddTableCRCRow(TableCRCRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableCRCDataTable cln = ((TableCRCDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableCRCDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnDatabaseCRC = base.Columns["DatabaseCRC"];
                this.columnConfigXMLCRC32 = base.Columns["ConfigXMLCRC32"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnDatabaseCRC = new global::System.Data.DataColumn("DatabaseCRC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatabaseCRC);
                this.columnConfigXMLCRC32 = new global::System.Data.DataColumn("ConfigXMLCRC32", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigXMLCRC32);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableCRCRow NewTableCRCRow() {
                return ((TableCRCRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableCRCRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableCRCRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableCRCRowChanged != null)) {
                    this.TableCRCRowChanged(this, new TableCRCRowChangeEvent(((TableCRCRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableCRCRowChanging != null)) {
                    this.TableCRCRowChanging(this, new TableCRCRowChangeEvent(((TableCRCRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableCRCRowDeleted != null)) {
                    this.TableCRCRowDeleted(this, new TableCRCRowChangeEvent(((TableCRCRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableCRCRowDeleting != null)) {
                    this.TableCRCRowDeleting(this, new TableCRCRowChangeEvent(((TableCRCRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableCRCRow(TableCRCRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableDTMFToneListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnToneSequence;

            public TableDTMFToneListDataTable() {
                this.TableName = "TableDTMFToneList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableDTMFToneListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableDTMFToneListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn ToneSequenceColumn { get { return this.columnToneSequence; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableDTMFToneListRow this[int index] { get { return ((TableDTMFToneListRow)(this.Rows[index])); } }

            public event TableDTMFToneListRowChangeEventHandler TableDTMFToneListRowChanging;
            public event TableDTMFToneListRowChangeEventHandler TableDTMFToneListRowChanged;
            public event TableDTMFToneListRowChangeEventHandler TableDTMFToneListRowDeleting;
            public event TableDTMFToneListRowChangeEventHandler TableDTMFToneListRowDeleted;

            public void AddTableDTMFToneListRow(TableDTMFToneListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableDTMFToneListDataTable cln = ((TableDTMFToneListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableDTMFToneListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnToneSequence = base.Columns["ToneSequence"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnToneSequence = new global::System.Data.DataColumn("ToneSequence", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToneSequence);
                this.columnId.AutoIncrement = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableDTMFToneListRow NewTableDTMFToneListRow() {
                return ((TableDTMFToneListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableDTMFToneListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableDTMFToneListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableDTMFToneListRowChanged != null)) {
                    this.TableDTMFToneListRowChanged(this, new TableDTMFToneListRowChangeEvent(((TableDTMFToneListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableDTMFToneListRowChanging != null)) {
                    this.TableDTMFToneListRowChanging(this, new TableDTMFToneListRowChangeEvent(((TableDTMFToneListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableDTMFToneListRowDeleted != null)) {
                    this.TableDTMFToneListRowDeleted(this, new TableDTMFToneListRowChangeEvent(((TableDTMFToneListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableDTMFToneListRowDeleting != null)) {
                    this.TableDTMFToneListRowDeleting(this, new TableDTMFToneListRowChangeEvent(((TableDTMFToneListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableDTMFToneListRow(TableDTMFToneListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableKeySetDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnKeysetNum;
            private global::System.Data.DataColumn columnKeyId;
            private global::System.Data.DataColumn columnKeyData;
            private global::System.Data.DataColumn columnOwnerId;
            private global::System.Data.DataColumn columnAttributes;

            public TableKeySetDataTable() {
                this.TableName = "TableKeySet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableKeySetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableKeySetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn KeysetNumColumn { get { return this.columnKeysetNum; } }
            public global::System.Data.DataColumn KeyIdColumn { get { return this.columnKeyId; } }
            public global::System.Data.DataColumn KeyDataColumn { get { return this.columnKeyData; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }
            public global::System.Data.DataColumn AttributesColumn { get { return this.columnAttributes; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableKeySetRow this[int index] { get { return ((TableKeySetRow)(this.Rows[index])); } }

            public event TableKeySetRowChangeEventHandler TableKeySetRowChanging;
            public event TableKeySetRowChangeEventHandler TableKeySetRowChanged;
            public event TableKeySetRowChangeEventHandler TableKeySetRowDeleting;
            public event TableKeySetRowChangeEventHandler TableKeySetRowDeleted;

            public void AddTableKeySetRow(TableKeySetRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableKeySetDataTable cln = ((TableKeySetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableKeySetDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnKeysetNum = base.Columns["KeysetNum"];
                this.columnKeyId = base.Columns["KeyId"];
                this.columnKeyData = base.Columns["KeyData"];
                this.columnOwnerId = base.Columns["OwnerId"];
                this.columnAttributes = base.Columns["Attributes"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnKeysetNum = new global::System.Data.DataColumn("KeysetNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeysetNum);
                this.columnKeyId = new global::System.Data.DataColumn("KeyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyId);
                this.columnKeyData = new global::System.Data.DataColumn("KeyData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyData);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.columnAttributes = new global::System.Data.DataColumn("Attributes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttributes);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableKeySetRow NewTableKeySetRow() {
                return ((TableKeySetRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableKeySetRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableKeySetRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableKeySetRowChanged != null)) {
                    this.TableKeySetRowChanged(this, new TableKeySetRowChangeEvent(((TableKeySetRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableKeySetRowChanging != null)) {
                    this.TableKeySetRowChanging(this, new TableKeySetRowChangeEvent(((TableKeySetRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableKeySetRowDeleted != null)) {
                    this.TableKeySetRowDeleted(this, new TableKeySetRowChangeEvent(((TableKeySetRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableKeySetRowDeleting != null)) {
                    this.TableKeySetRowDeleting(this, new TableKeySetRowChangeEvent(((TableKeySetRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableKeySetRow(TableKeySetRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableContactNetworkListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnOwnerId;
            private global::System.Data.DataColumn columnNetworkId;
            private global::System.Data.DataColumn columnConventionalId;
            private global::System.Data.DataColumn columnTrunkingId;
            private global::System.Data.DataColumn columnMDC1200Id;

            public TableContactNetworkListDataTable() {
                this.TableName = "TableContactNetworkList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableContactNetworkListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableContactNetworkListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }
            public global::System.Data.DataColumn NetworkIdColumn { get { return this.columnNetworkId; } }
            public global::System.Data.DataColumn ConventionalIdColumn { get { return this.columnConventionalId; } }
            public global::System.Data.DataColumn TrunkingIdColumn { get { return this.columnTrunkingId; } }
            public global::System.Data.DataColumn MDC1200IdColumn { get { return this.columnMDC1200Id; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableContactNetworkListRow this[int index] { get { return ((TableContactNetworkListRow)(this.Rows[index])); } }

            public event TableContactNetworkListRowChangeEventHandler TableContactNetworkListRowChanging;
            public event TableContactNetworkListRowChangeEventHandler TableContactNetworkListRowChanged;
            public event TableContactNetworkListRowChangeEventHandler TableContactNetworkListRowDeleting;
            public event TableContactNetworkListRowChangeEventHandler TableContactNetworkListRowDeleted;

            public void AddTableContactNetworkListRow(TableContactNetworkListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableContactNetworkListDataTable cln = ((TableContactNetworkListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableContactNetworkListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnOwnerId = base.Columns["OwnerId"];
                this.columnNetworkId = base.Columns["NetworkId"];
                this.columnConventionalId = base.Columns["ConventionalId"];
                this.columnTrunkingId = base.Columns["TrunkingId"];
                this.columnMDC1200Id = base.Columns["MDC1200Id"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.columnConventionalId = new global::System.Data.DataColumn("ConventionalId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalId);
                this.columnTrunkingId = new global::System.Data.DataColumn("TrunkingId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrunkingId);
                this.columnMDC1200Id = new global::System.Data.DataColumn("MDC1200Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMDC1200Id);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableContactNetworkListRow NewTableContactNetworkListRow() {
                return ((TableContactNetworkListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableContactNetworkListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableContactNetworkListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableContactNetworkListRowChanged != null)) {
                    this.TableContactNetworkListRowChanged(this, new TableContactNetworkListRowChangeEvent(((TableContactNetworkListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableContactNetworkListRowChanging != null)) {
                    this.TableContactNetworkListRowChanging(this, new TableContactNetworkListRowChangeEvent(((TableContactNetworkListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableContactNetworkListRowDeleted != null)) {
                    this.TableContactNetworkListRowDeleted(this, new TableContactNetworkListRowChangeEvent(((TableContactNetworkListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableContactNetworkListRowDeleting != null)) {
                    this.TableContactNetworkListRowDeleting(this, new TableContactNetworkListRowChangeEvent(((TableContactNetworkListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableContactNetworkListRow(TableContactNetworkListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableOTARProfileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnMessageNumberPeriod;
            private global::System.Data.DataColumn columnKMFIPAddress;
            private global::System.Data.DataColumn columnKMFUDPPort;
            private global::System.Data.DataColumn columnUnitOTARPort;
            private global::System.Data.DataColumn columnKMFRSI;
            private global::System.Data.DataColumn columnRadioRSI;

            public TableOTARProfileDataTable() {
                this.TableName = "TableOTARProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableOTARProfileDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableOTARProfileDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn MessageNumberPeriodColumn { get { return this.columnMessageNumberPeriod; } }
            public global::System.Data.DataColumn KMFIPAddressColumn { get { return this.columnKMFIPAddress; } }
            public global::System.Data.DataColumn KMFUDPPortColumn { get { return this.columnKMFUDPPort; } }
            public global::System.Data.DataColumn UnitOTARPortColumn { get { return this.columnUnitOTARPort; } }
            public global::System.Data.DataColumn KMFRSIColumn { get { return this.columnKMFRSI; } }
            public global::System.Data.DataColumn RadioRSIColumn { get { return this.columnRadioRSI; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableOTARProfileRow this[int index] { get { return ((TableOTARProfileRow)(this.Rows[index])); } }

            public event TableOTARProfileRowChangeEventHandler TableOTARProfileRowChanging;
            public event TableOTARProfileRowChangeEventHandler TableOTARProfileRowChanged;
            public event TableOTARProfileRowChangeEventHandler TableOTARProfileRowDeleting;
            public event TableOTARProfileRowChangeEventHandler TableOTARProfileRowDeleted;

            public void AddTableOTARProfileRow(TableOTARProfileRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableOTARProfileDataTable cln = ((TableOTARProfileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableOTARProfileDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnMessageNumberPeriod = base.Columns["MessageNumberPeriod"];
                this.columnKMFIPAddress = base.Columns["KMFIPAddress"];
                this.columnKMFUDPPort = base.Columns["KMFUDPPort"];
                this.columnUnitOTARPort = base.Columns["UnitOTARPort"];
                this.columnKMFRSI = base.Columns["KMFRSI"];
                this.columnRadioRSI = base.Columns["RadioRSI"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnMessageNumberPeriod = new global::System.Data.DataColumn("MessageNumberPeriod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageNumberPeriod);
                this.columnKMFIPAddress = new global::System.Data.DataColumn("KMFIPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKMFIPAddress);
                this.columnKMFUDPPort = new global::System.Data.DataColumn("KMFUDPPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKMFUDPPort);
                this.columnUnitOTARPort = new global::System.Data.DataColumn("UnitOTARPort", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitOTARPort);
                this.columnKMFRSI = new global::System.Data.DataColumn("KMFRSI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKMFRSI);
                this.columnRadioRSI = new global::System.Data.DataColumn("RadioRSI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadioRSI);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnMessageNumberPeriod.DefaultValue = ((int)(1));
                this.columnKMFIPAddress.DefaultValue = "0.0.0.0";
                this.columnKMFUDPPort.DefaultValue = ((int)(0));
                this.columnUnitOTARPort.DefaultValue = ((int)(0));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            public TableOTARProfileRow NewTableOTARProfileRow() {
                return ((TableOTARProfileRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableOTARProfileRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableOTARProfileRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableOTARProfileRowChanged != null)) {
                    this.TableOTARProfileRowChanged(this, new TableOTARProfileRowChangeEvent(((TableOTARProfileRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableOTARProfileRowChanging != null)) {
                    this.TableOTARProfileRowChanging(this, new TableOTARProfileRowChangeEvent(((TableOTARProfileRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableOTARProfileRowDeleted != null)) {
                    this.TableOTARProfileRowDeleted(this, new TableOTARProfileRowChangeEvent(((TableOTARProfileRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableOTARProfileRowDeleting != null)) {
                    this.TableOTARProfileRowDeleting(this, new TableOTARProfileRowChangeEvent(((TableOTARProfileRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableOTARProfileRow(TableOTARProfileRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableFullSpectrumScanRangeListDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnOwnerId;
            private global::System.Data.DataColumn columnStartFreq;
            private global::System.Data.DataColumn columnStopFreq;
            private global::System.Data.DataColumn columnChannelSpacing;

            public TableFullSpectrumScanRangeListDataTable() {
                this.TableName = "TableFullSpectrumScanRangeList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableFullSpectrumScanRangeListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableFullSpectrumScanRangeListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }
            public global::System.Data.DataColumn StartFreqColumn { get { return this.columnStartFreq; } }
            public global::System.Data.DataColumn StopFreqColumn { get { return this.columnStopFreq; } }
            public global::System.Data.DataColumn ChannelSpacingColumn { get { return this.columnChannelSpacing; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableFullSpectrumScanRangeListRow this[int index] { get { return ((TableFullSpectrumScanRangeListRow)(this.Rows[index])); } }

            public event TableFullSpectrumScanRangeListRowChangeEventHandler TableFullSpectrumScanRangeListRowChanging;
            public event TableFullSpectrumScanRangeListRowChangeEventHandler TableFullSpectrumScanRangeListRowChanged;
            public event TableFullSpectrumScanRangeListRowChangeEventHandler TableFullSpectrumScanRangeListRowDeleting;
            public event TableFullSpectrumScanRangeListRowChangeEventHandler TableFullSpectrumScanRangeListRowDeleted;

            public void AddTableFullSpectrumScanRangeListRow(TableFullSpectrumScanRangeListRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableFullSpectrumScanRangeListDataTable cln = ((TableFullSpectrumScanRangeListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableFullSpectrumScanRangeListDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnOwnerId = base.Columns["OwnerId"];
                this.columnStartFreq = base.Columns["StartFreq"];
                this.columnStopFreq = base.Columns["StopFreq"];
                this.columnChannelSpacing = base.Columns["ChannelSpacing"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.columnStartFreq = new global::System.Data.DataColumn("StartFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartFreq);
                this.columnStopFreq = new global::System.Data.DataColumn("StopFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStopFreq);
                this.columnChannelSpacing = new global::System.Data.DataColumn("ChannelSpacing", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelSpacing);
                this.columnId.AutoIncrement = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableFullSpectrumScanRangeListRow NewTableFullSpectrumScanRangeListRow() {
                return ((TableFullSpectrumScanRangeListRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableFullSpectrumScanRangeListRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableFullSpectrumScanRangeListRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableFullSpectrumScanRangeListRowChanged != null)) {
                    this.TableFullSpectrumScanRangeListRowChanged(this, new TableFullSpectrumScanRangeListRowChangeEvent(((TableFullSpectrumScanRangeListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableFullSpectrumScanRangeListRowChanging != null)) {
                    this.TableFullSpectrumScanRangeListRowChanging(this, new TableFullSpectrumScanRangeListRowChangeEvent(((TableFullSpectrumScanRangeListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableFullSpectrumScanRangeListRowDeleted != null)) {
                    this.TableFullSpectrumScanRangeListRowDeleted(this, new TableFullSpectrumScanRangeListRowChangeEvent(((TableFullSpectrumScanRangeListRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableFullSpectrumScanRangeListRowDeleting != null)) {
                    this.TableFullSpectrumScanRangeListRowDeleting(this, new TableFullSpectrumScanRangeListRowChangeEvent(((TableFullSpectrumScanRangeListRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableFullSpectrumScanRangeListRow(TableFullSpectrumScanRangeListRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class DataProfileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnProtocol;
            private global::System.Data.DataColumn columnAPN;
            private global::System.Data.DataColumn columnAddressType;
            private global::System.Data.DataColumn columnIpAddress;
            private global::System.Data.DataColumn columnNetworkMask;
            private global::System.Data.DataColumn columnGatewayIpAddress;

            public DataProfileDataTable() {
                this.TableName = "DataProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DataProfileDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected DataProfileDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn ProtocolColumn { get { return this.columnProtocol; } }
            public global::System.Data.DataColumn APNColumn { get { return this.columnAPN; } }
            public global::System.Data.DataColumn AddressTypeColumn { get { return this.columnAddressType; } }
            public global::System.Data.DataColumn IpAddressColumn { get { return this.columnIpAddress; } }
            public global::System.Data.DataColumn NetworkMaskColumn { get { return this.columnNetworkMask; } }
            public global::System.Data.DataColumn GatewayIpAddressColumn { get { return this.columnGatewayIpAddress; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public DataProfileRow this[int index] { get { return ((DataProfileRow)(this.Rows[index])); } }

            public event DataProfileRowChangeEventHandler DataProfileRowChanging;
            public event DataProfileRowChangeEventHandler DataProfileRowChanged;
            public event DataProfileRowChangeEventHandler DataProfileRowDeleting;
            public event DataProfileRowChangeEventHandler DataProfileRowDeleted;

            public void AddDataProfileRow(DataProfileRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                DataProfileDataTable cln = ((DataProfileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DataProfileDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnProtocol = base.Columns["Protocol"];
                this.columnAPN = base.Columns["APN"];
                this.columnAddressType = base.Columns["AddressType"];
                this.columnIpAddress = base.Columns["IpAddress"];
                this.columnNetworkMask = base.Columns["NetworkMask"];
                this.columnGatewayIpAddress = base.Columns["GatewayIpAddress"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnProtocol = new global::System.Data.DataColumn("Protocol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProtocol);
                this.columnAPN = new global::System.Data.DataColumn("APN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPN);
                this.columnAddressType = new global::System.Data.DataColumn("AddressType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddressType);
                this.columnIpAddress = new global::System.Data.DataColumn("IpAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIpAddress);
                this.columnNetworkMask = new global::System.Data.DataColumn("NetworkMask", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkMask);
                this.columnGatewayIpAddress = new global::System.Data.DataColumn("GatewayIpAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGatewayIpAddress);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnProtocol.DefaultValue = "SNDCP V1";
                this.columnAddressType.DefaultValue = "Dynamic";
                this.columnIpAddress.DefaultValue = "0.0.0.0";
                this.columnNetworkMask.DefaultValue = "255.255.255.0";
                this.columnGatewayIpAddress.DefaultValue = "0.0.0.0";
            }

            public DataProfileRow NewDataProfileRow() {
                return ((DataProfileRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DataProfileRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DataProfileRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DataProfileRowChanged != null)) {
                    this.DataProfileRowChanged(this, new DataProfileRowChangeEvent(((DataProfileRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DataProfileRowChanging != null)) {
                    this.DataProfileRowChanging(this, new DataProfileRowChangeEvent(((DataProfileRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DataProfileRowDeleted != null)) {
                    this.DataProfileRowDeleted(this, new DataProfileRowChangeEvent(((DataProfileRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DataProfileRowDeleting != null)) {
                    this.DataProfileRowDeleting(this, new DataProfileRowChangeEvent(((DataProfileRow)(e.Row)), e.Action));
                }
            }

            public void RemoveDataProfileRow(DataProfileRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableTrunkingTalkgroupDataTable {
            public TableTrunkingTalkgroupDataTable() {
                this.TableName = "TableTrunkingTalkgroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableTrunkingTalkgroupDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableTrunkingTalkgroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn TextColorColumn { get { return this.columnTextColor; } }
            public global::System.Data.DataColumn TalkgroupIdColumn { get { return this.columnTalkgroupId; } }
            public global::System.Data.DataColumn SecureColumn { get { return this.columnSecure; } }
            public global::System.Data.DataColumn KeyIdColumn { get { return this.columnKeyId; } }
            public global::System.Data.DataColumn bFailsoftColumn { get { return this.columnbFailsoft; } }
            public global::System.Data.DataColumn FailsoftTxFreqColumn { get { return this.columnFailsoftTxFreq; } }
            public global::System.Data.DataColumn FailsoftRxFreqColumn { get { return this.columnFailsoftRxFreq; } }
            public global::System.Data.DataColumn SystemIdColumn { get { return this.columnSystemId; } }
            public global::System.Data.DataColumn OwnerIdColumn { get { return this.columnOwnerId; } }
            public global::System.Data.DataColumn bIsAnnouncementTGColumn { get { return this.columnbIsAnnouncementTG; } }
            public global::System.Data.DataColumn bEncryptionLockColumn { get { return this.columnbEncryptionLock; } }
            public global::System.Data.DataColumn StateColumn { get { return this.columnState; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableTrunkingTalkgroupRow this[int index] { get { return ((TableTrunkingTalkgroupRow)(this.Rows[index])); } }

            public event TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowChanging {
                add { this.TableTrunkingTalkgroupRowChangingEvent += value; }
                remove { this.TableTrunkingTalkgroupRowChangingEvent -= value; }
            }

            public event TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowChanged {
                add { this.TableTrunkingTalkgroupRowChangedEvent += value; }
                remove { this.TableTrunkingTalkgroupRowChangedEvent -= value; }
            }

            public event TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowDeleting {
                add { this.TableTrunkingTalkgroupRowDeletingEvent += value; }
                remove { this.TableTrunkingTalkgroupRowDeletingEvent -= value; }
            }

            public event TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowDeleted {
                add { this.TableTrunkingTalkgroupRowDeletedEvent += value; }
                remove { this.TableTrunkingTalkgroupRowDeletedEvent -= value; }
            }

            public void AddTableTrunkingTalkgroupRow(TableTrunkingTalkgroupRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableTrunkingTalkgroupDataTable cln = ((TableTrunkingTalkgroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableTrunkingTalkgroupDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnTextColor = base.Columns["TextColor"];
                this.columnTalkgroupId = base.Columns["TalkgroupId"];
                this.columnSecure = base.Columns["Secure"];
                this.columnKeyId = base.Columns["KeyId"];
                this.columnbFailsoft = base.Columns["bFailsoft"];
                this.columnFailsoftTxFreq = base.Columns["FailsoftTxFreq"];
                this.columnFailsoftRxFreq = base.Columns["FailsoftRxFreq"];
                this.columnSystemId = base.Columns["SystemId"];
                this.columnOwnerId = base.Columns["OwnerId"];
                this.columnbIsAnnouncementTG = base.Columns["bIsAnnouncementTG"];
                this.columnbEncryptionLock = base.Columns["bEncryptionLock"];
                this.columnState = base.Columns["State"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnTextColor = new global::System.Data.DataColumn("TextColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextColor);
                this.columnTalkgroupId = new global::System.Data.DataColumn("TalkgroupId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTalkgroupId);
                this.columnSecure = new global::System.Data.DataColumn("Secure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecure);
                this.columnKeyId = new global::System.Data.DataColumn("KeyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyId);
                this.columnbFailsoft = new global::System.Data.DataColumn("bFailsoft", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbFailsoft);
                this.columnFailsoftTxFreq = new global::System.Data.DataColumn("FailsoftTxFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailsoftTxFreq);
                this.columnFailsoftRxFreq = new global::System.Data.DataColumn("FailsoftRxFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFailsoftRxFreq);
                this.columnSystemId = new global::System.Data.DataColumn("SystemId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemId);
                this.columnOwnerId = new global::System.Data.DataColumn("OwnerId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.columnbIsAnnouncementTG = new global::System.Data.DataColumn("bIsAnnouncementTG", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbIsAnnouncementTG);
                this.columnbEncryptionLock = new global::System.Data.DataColumn("bEncryptionLock", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbEncryptionLock);
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TableTrunkingTalkgroupRow NewTableTrunkingTalkgroupRow() {
                return ((TableTrunkingTalkgroupRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableTrunkingTalkgroupRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TableTrunkingTalkgroupRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableTrunkingTalkgroupRowChangedEvent != null)) {
                    this.TableTrunkingTalkgroupRowChangedEvent(this, new TableTrunkingTalkgroupRowChangeEvent(((TableTrunkingTalkgroupRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableTrunkingTalkgroupRowChangingEvent != null)) {
                    this.TableTrunkingTalkgroupRowChangingEvent(this, new TableTrunkingTalkgroupRowChangeEvent(((TableTrunkingTalkgroupRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableTrunkingTalkgroupRowDeletedEvent != null)) {
                    this.TableTrunkingTalkgroupRowDeletedEvent(this, new TableTrunkingTalkgroupRowChangeEvent(((TableTrunkingTalkgroupRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableTrunkingTalkgroupRowDeletingEvent != null)) {
                    this.TableTrunkingTalkgroupRowDeletingEvent(this, new TableTrunkingTalkgroupRowChangeEvent(((TableTrunkingTalkgroupRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTableTrunkingTalkgroupRow(TableTrunkingTalkgroupRow row) {
                this.Rows.Remove(row);
            }

            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return RadioDBCEDataSet.GetTypedTableSchema(xs, "TableTrunkingTalkgroupDataTable");
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableChannelDataTable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnChannelType;
            private global::System.Data.DataColumn columnRxFreq;
            private global::System.Data.DataColumn columnTxFreq;
            private global::System.Data.DataColumn columnRxSquelchMode;
            private global::System.Data.DataColumn columnTxSquelchMode;
            private global::System.Data.DataColumn columnRxSquelchValue;
            private global::System.Data.DataColumn columnTxSquelchValue;
            private global::System.Data.DataColumn columnRxNac;
            private global::System.Data.DataColumn columnTxNac;
            private global::System.Data.DataColumn columnHiPower;
            private global::System.Data.DataColumn columnLoPower;
            private global::System.Data.DataColumn columnbTalkAround;
            private global::System.Data.DataColumn columnbAutoScan;
            private global::System.Data.DataColumn columnbLocked;
            private global::System.Data.DataColumn columnbOTAR;
            private global::System.Data.DataColumn columnPhone;
            private global::System.Data.DataColumn columnbGPS;
            private global::System.Data.DataColumn columnbSquelchPicklist;
            private global::System.Data.DataColumn columnbP25StatusMessage;
            private global::System.Data.DataColumn columnParentChannelId;
            private global::System.Data.DataColumn columnKeyId;
            private global::System.Data.DataColumn columnSecureOption;
            private global::System.Data.DataColumn columnbReceiveOnly;
            private global::System.Data.DataColumn columnbEncryptionLocked;
            private global::System.Data.DataColumn columnRxTalkGroupId;
            private global::System.Data.DataColumn columnTxTalkGroupId;
            private global::System.Data.DataColumn columnNetworkId;
            private global::System.Data.DataColumn columnTextColor;
            private global::System.Data.DataColumn columnP25Talkgroup;
            private global::System.Data.DataColumn columnEmergencyMode;
            private global::System.Data.DataColumn columnEmergencyChannelId;
            private global::System.Data.DataColumn columnP25IndividualCall;
            private global::System.Data.DataColumn columnP25CallAlert;
            private global::System.Data.DataColumn columnScanlistId;
            private global::System.Data.DataColumn columnbSurveillanceStrap;
            private global::System.Data.DataColumn columnbInProtectedZone;
            private global::System.Data.DataColumn columnbMDC;

            public TableChannelDataTable() {
                this.TableName = "TableChannel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TableChannelDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected TableChannelDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn ChannelTypeColumn { get { return this.columnChannelType; } }
            public global::System.Data.DataColumn RxFreqColumn { get { return this.columnRxFreq; } }
            public global::System.Data.DataColumn TxFreqColumn { get { return this.columnTxFreq; } }
            public global::System.Data.DataColumn RxSquelchModeColumn { get { return this.columnRxSquelchMode; } }
            public global::System.Data.DataColumn TxSquelchModeColumn { get { return this.columnTxSquelchMode; } }
            public global::System.Data.DataColumn RxSquelchValueColumn { get { return this.columnRxSquelchValue; } }
            public global::System.Data.DataColumn TxSquelchValueColumn { get { return this.columnTxSquelchValue; } }
            public global::System.Data.DataColumn RxNacColumn { get { return this.columnRxNac; } }
            public global::System.Data.DataColumn TxNacColumn { get { return this.columnTxNac; } }
            public global::System.Data.DataColumn HiPowerColumn { get { return this.columnHiPower; } }
            public global::System.Data.DataColumn LoPowerColumn { get { return this.columnLoPower; } }
            public global::System.Data.DataColumn bTalkAroundColumn { get { return this.columnbTalkAround; } }
            public global::System.Data.DataColumn bAutoScanColumn { get { return this.columnbAutoScan; } }
            public global::System.Data.DataColumn bLockedColumn { get { return this.columnbLocked; } }
            public global::System.Data.DataColumn bOTARColumn { get { return this.columnbOTAR; } }
            public global::System.Data.DataColumn PhoneColumn { get { return this.columnPhone; } }
            public global::System.Data.DataColumn bGPSColumn { get { return this.columnbGPS; } }
            public global::System.Data.DataColumn bSquelchPicklistColumn { get { return this.columnbSquelchPicklist; } }
            public global::System.Data.DataColumn bP25StatusMessageColumn { get { return this.columnbP25StatusMessage; } }
            public global::System.Data.DataColumn ParentChannelIdColumn { get { return this.columnParentChannelId; } }
            public global::System.Data.DataColumn KeyIdColumn { get { return this.columnKeyId; } }
            public global::System.Data.DataColumn SecureOptionColumn { get { return this.columnSecureOption; } }
            public global::System.Data.DataColumn bReceiveOnlyColumn { get { return this.columnbReceiveOnly; } }
            public global::System.Data.DataColumn bEncryptionLockedColumn { get { return this.columnbEncryptionLocked; } }
            public global::System.Data.DataColumn RxTalkGroupIdColumn { get { return this.columnRxTalkGroupId; } }
            public global::System.Data.DataColumn TxTalkGroupIdColumn { get { return this.columnTxTalkGroupId; } }
            public global::System.Data.DataColumn NetworkIdColumn { get { return this.columnNetworkId; } }
            public global::System.Data.DataColumn TextColorColumn { get { return this.columnTextColor; } }
            public global::System.Data.DataColumn P25TalkgroupColumn { get { return this.columnP25Talkgroup; } }
            public global::System.Data.DataColumn EmergencyModeColumn { get { return this.columnEmergencyMode; } }
            public global::System.Data.DataColumn EmergencyChannelIdColumn { get { return this.columnEmergencyChannelId; } }
            public global::System.Data.DataColumn P25IndividualCallColumn { get { return this.columnP25IndividualCall; } }
            public global::System.Data.DataColumn P25CallAlertColumn { get { return this.columnP25CallAlert; } }
            public global::System.Data.DataColumn ScanlistIdColumn { get { return this.columnScanlistId; } }
            public global::System.Data.DataColumn bSurveillanceStrapColumn { get { return this.columnbSurveillanceStrap; } }
            public global::System.Data.DataColumn bInProtectedZoneColumn { get { return this.columnbInProtectedZone; } }
            public global::System.Data.DataColumn bMDCColumn { get { return this.columnbMDC; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableChannelRow this[int index] { get { return ((TableChannelRow)(this.Rows[index])); } }

            public event TableChannelRowChangeEventHandler TableChannelRowChanging;
            public event TableChannelRowChangeEventHandler TableChannelRowChanged;
            public event TableChannelRowChangeEventHandler TableChannelRowDeleting;
            public event TableChannelRowChangeEventHandler TableChannelRowDeleted;

            public void AddTableChannelRow(TableChannelRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableChannelDataTable cln = ((TableChannelDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableChannelDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnChannelType = base.Columns["ChannelType"];
                this.columnRxFreq = base.Columns["RxFreq"];
                this.columnTxFreq = base.Columns["TxFreq"];
                this.columnRxSquelchMode = base.Columns["RxSquelchMode"];
                this.columnTxSquelchMode = base.Columns["TxSquelchMode"];
                this.columnRxSquelchValue = base.Columns["RxSquelchValue"];
                this.columnTxSquelchValue = base.Columns["TxSquelchValue"];
                this.columnRxNac = base.Columns["RxNac"];
                this.columnTxNac = base.Columns["TxNac"];
                this.columnHiPower = base.Columns["HiPower"];
                this.columnLoPower = base.Columns["LoPower"];
                this.columnbTalkAround = base.Columns["bTalkAround"];
                this.columnbAutoScan = base.Columns["bAutoScan"];
                this.columnbLocked = base.Columns["bLocked"];
                this.columnbOTAR = base.Columns["bOTAR"];
                this.columnPhone = base.Columns["Phone"];
                this.columnbGPS = base.Columns["bGPS"];
                this.columnbSquelchPicklist = base.Columns["bSquelchPicklist"];
                this.columnbP25StatusMessage = base.Columns["bP25StatusMessage"];
                this.columnParentChannelId = base.Columns["ParentChannelId"];
                this.columnKeyId = base.Columns["KeyId"];
                this.columnSecureOption = base.Columns["SecureOption"];
                this.columnbReceiveOnly = base.Columns["bReceiveOnly"];
                this.columnbEncryptionLocked = base.Columns["bEncryptionLocked"];
                this.columnRxTalkGroupId = base.Columns["RxTalkGroupId"];
                this.columnTxTalkGroupId = base.Columns["TxTalkGroupId"];
                this.columnNetworkId = base.Columns["NetworkId"];
                this.columnTextColor = base.Columns["TextColor"];
                this.columnP25Talkgroup = base.Columns["P25Talkgroup"];
                this.columnEmergencyMode = base.Columns["EmergencyMode"];
                this.columnEmergencyChannelId = base.Columns["EmergencyChannelId"];
                this.columnP25IndividualCall = base.Columns["P25IndividualCall"];
                this.columnP25CallAlert = base.Columns["P25CallAlert"];
                this.columnScanlistId = base.Columns["ScanlistId"];
                this.columnbSurveillanceStrap = base.Columns["bSurveillanceStrap"];
                this.columnbInProtectedZone = base.Columns["bInProtectedZone"];
                this.columnbMDC = base.Columns["bMDC"];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableNetworkDataTable {
            public global::System.Data.DataColumn TrunkingRFSSIdColumn { get { return this.columnTrunkingRFSSId; } }
            public global::System.Data.DataColumn TrunkingHomeSystemIdColumn { get { return this.columnTrunkingHomeSystemId; } }
            public global::System.Data.DataColumn bTrunkingIntraWACNRoamingColumn { get { return this.columnbTrunkingIntraWACNRoaming; } }
            public global::System.Data.DataColumn bTrunkingInterWACNRoamingColumn { get { return this.columnbTrunkingInterWACNRoaming; } }
            public global::System.Data.DataColumn bTrunkingInterRFSSRoamingColumn { get { return this.columnbTrunkingInterRFSSRoaming; } }
            public global::System.Data.DataColumn bTrunkingDynamicRegroupingColumn { get { return this.columnbTrunkingDynamicRegrouping; } }
            public global::System.Data.DataColumn bTrunkingWUIDTimerFunctionColumn { get { return this.columnbTrunkingWUIDTimerFunction; } }
            public global::System.Data.DataColumn TrunkingSystemModulationTypeColumn { get { return this.columnTrunkingSystemModulationType; } }
            public global::System.Data.DataColumn ConventionalMDCUnitIdColumn { get { return this.columnConventionalMDCUnitId; } }
            public global::System.Data.DataColumn ConventionalMDCLocationColumn { get { return this.columnConventionalMDCLocation; } }
            public global::System.Data.DataColumn bConventionalMDCShortSideToneColumn { get { return this.columnbConventionalMDCShortSideTone; } }
            public global::System.Data.DataColumn bConventionalMDCLongSideToneColumn { get { return this.columnbConventionalMDCLongSideTone; } }
            public global::System.Data.DataColumn ConventionalMDCPreTimeColumn { get { return this.columnConventionalMDCPreTime; } }
            public global::System.Data.DataColumn bConventionalMDCInhibitColumn { get { return this.columnbConventionalMDCInhibit; } }
            public global::System.Data.DataColumn bConventionalMDCEmergencyModeColumn { get { return this.columnbConventionalMDCEmergencyMode; } }
            public global::System.Data.DataColumn ConventionalMDCImpoliteRetryCounterColumn { get { return this.columnConventionalMDCImpoliteRetryCounter; } }
            public global::System.Data.DataColumn ConventionalMDCPoliteRetryCounterColumn { get { return this.columnConventionalMDCPoliteRetryCounter; } }
            public global::System.Data.DataColumn ConventionalMDCHotMicDurationColumn { get { return this.columnConventionalMDCHotMicDuration; } }
            public global::System.Data.DataColumn bConventionalMDCEmergencySideToneColumn { get { return this.columnbConventionalMDCEmergencySideTone; } }
            public global::System.Data.DataColumn bFullSpectrumScanEnabledColumn { get { return this.columnbFullSpectrumScanEnabled; } }
            public global::System.Data.DataColumn FullSpectrumScanTimeoutColumn { get { return this.columnFullSpectrumScanTimeout; } }
            public global::System.Data.DataColumn bFullSpectrumScanFrequencyRangeEnabledColumn { get { return this.columnbFullSpectrumScanFrequencyRangeEnabled; } }
            public global::System.Data.DataColumn DynamicRegroupBankIdColumn { get { return this.columnDynamicRegroupBankId; } }
            public global::System.Data.DataColumn DynamicRegroupZoneIdColumn { get { return this.columnDynamicRegroupZoneId; } }
            public global::System.Data.DataColumn DynamicRegroupTalkgroupIdColumn { get { return this.columnDynamicRegroupTalkgroupId; } }
            public global::System.Data.DataColumn DynamicRegroupKeyIdColumn { get { return this.columnDynamicRegroupKeyId; } }
            public global::System.Data.DataColumn GroupRegroupKeyIdColumn { get { return this.columnGroupRegroupKeyId; } }
            public global::System.Data.DataColumn TrunkingFadeDurationColumn { get { return this.columnTrunkingFadeDuration; } }
            public global::System.Data.DataColumn TrunkingRfssResponseTimeColumn { get { return this.columnTrunkingRfssResponseTime; } }
            public global::System.Data.DataColumn TrunkingRadioHoldoffTimeColumn { get { return this.columnTrunkingRadioHoldoffTime; } }
            public global::System.Data.DataColumn TrunkingAdjacentRssiPeriodColumn { get { return this.columnTrunkingAdjacentRssiPeriod; } }
            public global::System.Data.DataColumn TrunkingRssiExcellentThresholdColumn { get { return this.columnTrunkingRssiExcellentThreshold; } }
            public global::System.Data.DataColumn TrunkingRssiGreatThresholdColumn { get { return this.columnTrunkingRssiGreatThreshold; } }
            public global::System.Data.DataColumn TrunkingRssiVeryGoodThresholdColumn { get { return this.columnTrunkingRssiVeryGoodThreshold; } }
            public global::System.Data.DataColumn TrunkingRssiGoodThresholdColumn { get { return this.columnTrunkingRssiGoodThreshold; } }
            public global::System.Data.DataColumn TrunkingRssiFairThresholdColumn { get { return this.columnTrunkingRssiFairThreshold; } }
            public global::System.Data.DataColumn TrunkingRssiAcceptableThresholdColumn { get { return this.columnTrunkingRssiAcceptableThreshold; } }
            public global::System.Data.DataColumn FailsoftKeyIdColumn { get { return this.columnFailsoftKeyId; } }
            public global::System.Data.DataColumn FailsoftInactivityTimerColumn { get { return this.columnFailsoftInactivityTimer; } }
            public global::System.Data.DataColumn FailsoftBlockEmergencyColumn { get { return this.columnFailsoftBlockEmergency; } }
            public global::System.Data.DataColumn ConventionalSilentAlarmColumn { get { return this.columnConventionalSilentAlarm; } }
            public global::System.Data.DataColumn ConventionalUnmuteOptionColumn { get { return this.columnConventionalUnmuteOption; } }
            public global::System.Data.DataColumn OTARProfileIdColumn { get { return this.columnOTARProfileId; } }
            public global::System.Data.DataColumn OtarRadioRsiColumn { get { return this.columnOtarRadioRsi; } }
            public global::System.Data.DataColumn DataProfileIdColumn { get { return this.columnDataProfileId; } }
            public global::System.Data.DataColumn bGpsCapableColumn { get { return this.columnbGpsCapable; } }
            public global::System.Data.DataColumn GpsChannelIdColumn { get { return this.columnGpsChannelId; } }
            public global::System.Data.DataColumn GpsDestinationUnitIdColumn { get { return this.columnGpsDestinationUnitId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TableNetworkRow this[int index] { get { return ((TableNetworkRow)(this.Rows[index])); } }

            public void AddTableNetworkRow(TableNetworkRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TableNetworkDataTable cln = ((TableNetworkDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TableNetworkDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnbConventionalCapable = base.Columns["bConventionalCapable"];
                this.columnbTrunkingCapable = base.Columns["bTrunkingCapable"];
                this.columnbMDCCapable = base.Columns["bMDCCapable"];
                this.columnbOTARCapable = base.Columns["bOTARCapable"];
                this.columnbDataCapable = base.Columns["bDataCapable"];
                this.columnbPhoneCapable = base.Columns["bPhoneCapable"];
                this.columnTxTimeOutTimer = base.Columns["TxTimeOutTimer"];
                this.columnConventionalUnitId = base.Columns["ConventionalUnitId"];
                this.columnCAIDataRegistration = base.Columns["CAIDataRegistration"];
                this.columnConventionalEmergencyMode = base.Columns["ConventionalEmergencyMode"];
                this.columnConventionalHotMicDuration = base.Columns["ConventionalHotMicDuration"];
                this.columnConventionalPoliteRetryCounter = base.Columns["ConventionalPoliteRetryCounter"];
                this.columnConventionalImpoliteRetryCounter = base.Columns["ConventionalImpoliteRetryCounter"];
                this.columnConventionalHotMicRepeatTimer = base.Columns["ConventionalHotMicRepeatTimer"];
                this.columnTrunkingUnitId = base.Columns["TrunkingUnitId"];
                this.columnTrunkingWACNId = base.Columns["TrunkingWACNId"];
                this.columnTrunkingRFSSId = base.Columns["TrunkingRFSSId"];
                this.columnTrunkingHomeSystemId = base.Columns["TrunkingHomeSystemId"];
                this.columnbTrunkingIntraWACNRoaming = base.Columns["bTrunkingIntraWACNRoaming"];
                this.columnbTrunkingInterWACNRoaming = base.Columns["bTrunkingInterWACNRoaming"];
                this.columnbTrunkingInterRFSSRoaming = base.Columns["bTrunkingInterRFSSRoaming"];
                this.columnbTrunkingDynamicRegrouping = base.Columns["bTrunkingDynamicRegrouping"];
                this.columnbTrunkingWUIDTimerFunction = base.Columns["bTrunkingWUIDTimerFunction"];
                this.columnTrunkingSystemModulationType = base.Columns["TrunkingSystemModulationType"];
                this.columnConventionalMDCUnitId = base.Columns["ConventionalMDCUnitId"];
                this.columnConventionalMDCLocation = base.Columns["ConventionalMDCLocation"];
                this.columnbConventionalMDCShortSideTone = base.Columns["bConventionalMDCShortSideTone"];
                this.columnbConventionalMDCLongSideTone = base.Columns["bConventionalMDCLongSideTone"];
                this.columnConventionalMDCPreTime = base.Columns["ConventionalMDCPreTime"];
                this.columnbConventionalMDCInhibit = base.Columns["bConventionalMDCInhibit"];
                this.columnbConventionalMDCEmergencyMode = base.Columns["bConventionalMDCEmergencyMode"];
                this.columnConventionalMDCImpoliteRetryCounter = base.Columns["ConventionalMDCImpoliteRetryCounter"];
                this.columnConventionalMDCPoliteRetryCounter = base.Columns["ConventionalMDCPoliteRetryCounter"];
                this.columnConventionalMDCHotMicDuration = base.Columns["ConventionalMDCHotMicDuration"];
                this.columnbConventionalMDCEmergencySideTone = base.Columns["bConventionalMDCEmergencySideTone"];
                this.columnbFullSpectrumScanEnabled = base.Columns["bFullSpectrumScanEnabled"];
                this.columnFullSpectrumScanTimeout = base.Columns["FullSpectrumScanTimeout"];
                this.columnbFullSpectrumScanFrequencyRangeEnabled = base.Columns["bFullSpectrumScanFrequencyRangeEnabled"];
                this.columnDynamicRegroupBankId = base.Columns["DynamicRegroupBankId"];
                this.columnDynamicRegroupZoneId = base.Columns["DynamicRegroupZoneId"];
                this.columnDynamicRegroupTalkgroupId = base.Columns["DynamicRegroupTalkgroupId"];
                this.columnDynamicRegroupKeyId = base.Columns["DynamicRegroupKeyId"];
                this.columnGroupRegroupKeyId = base.Columns["GroupRegroupKeyId"];
                this.columnTrunkingFadeDuration = base.Columns["TrunkingFadeDuration"];
                this.columnTrunkingRfssResponseTime = base.Columns["TrunkingRfssResponseTime"];
                this.columnTrunkingRadioHoldoffTime = base.Columns["TrunkingRadioHoldoffTime"];
                this.columnTrunkingAdjacentRssiPeriod = base.Columns["TrunkingAdjacentRssiPeriod"];
                this.columnTrunkingRssiExcellentThreshold = base.Columns["TrunkingRssiExcellentThreshold"];
                this.columnTrunkingRssiGreatThreshold = base.Columns["TrunkingRssiGreatThreshold"];
                this.columnTrunkingRssiVeryGoodThreshold = base.Columns["TrunkingRssiVeryGoodThreshold"];
                this.columnTrunkingRssiGoodThreshold = base.Columns["TrunkingRssiGoodThreshold"];
                this.columnTrunkingRssiFairThreshold = base.Columns["TrunkingRssiFairThreshold"];
                this.columnTrunkingRssiAcceptableThreshold = base.Columns["TrunkingRssiAcceptableThreshold"];
                this.columnFailsoftKeyId = base.Columns["FailsoftKeyId"];
                this.columnFailsoftInactivityTimer = base.Columns["FailsoftInactivityTimer"];
                this.columnFailsoftBlockEmergency = base.Columns["FailsoftBlockEmergency"];
                this.columnConventionalSilentAlarm = base.Columns["ConventionalSilentAlarm"];
                this.columnConventionalUnmuteOption = base.Columns["ConventionalUnmuteOption"];
                this.columnOTARProfileId = base.Columns["OTARProfileId"];
                this.columnOtarRadioRsi = base.Columns["OtarRadioRsi"];
                this.columnDataProfileId = base.Columns["DataProfileId"];
                this.columnbGpsCapable = base.Columns["bGpsCapable"];
                this.columnGpsChannelId = base.Columns["GpsChannelId"];
                this.columnGpsDestinationUnitId = base.Columns["GpsDestinationUnitId"];
            }

            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return RadioDBCEDataSet.GetTypedTableSchema(xs, "TableNetworkDataTable");
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TableGlobalDataTable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnSwitchTwoPosition;
            private global::System.Data.DataColumn columnSwitchThreePosition;
            private global::System.Data.DataColumn columnSwitchTopRedButton;
            private global::System.Data.DataColumn columnSwitchSideButton1;
            private global::System.Data.DataColumn columnSwitchSideButton2;
            private global::System.Data.DataColumn columnSwitchSideButton3;
            private global::System.Data.DataColumn columnSwitchSoftKey;
            private global::System.Data.DataColumn columnbAutomaticPrivateCallTalkback;
            private global::System.Data.DataColumn columnAckTimer;
            private global::System.Data.DataColumn columnCallbackTimer;
            private global::System.Data.DataColumn columnTalkbackScanTimer;
            private global::System.Data.DataColumn columnScanPriorityScanInterval;
            private global::System.Data.DataColumn columnSystemScanTimer;
            private global::System.Data.DataColumn columnSystemScanInterval;
            private global::System.Data.DataColumn columnShadowChannelRevertMode;
            private global::System.Data.DataColumn columnShadowChannelDelay;
            private global::System.Data.DataColumn columnRedButtonHoldTime;
            private global::System.Data.DataColumn columnTxInhibit;
            private global::System.Data.DataColumn columnDisplayTimer;
            private global::System.Data.DataColumn columnBacklightOnRxTimer;
            private global::System.Data.DataColumn columnBacklightOnTxTimer;
            private global::System.Data.DataColumn columnDisplayFadeTimer;
            private global::System.Data.DataColumn columnEmergencyLockOn;
            private global::System.Data.DataColumn columnTxClearAlertToneControl;
            private global::System.Data.DataColumn columnRxClearAlertToneControl;
            private global::System.Data.DataColumn columnKeyFailAlertToneControl;
            private global::System.Data.DataColumn columnInfiniteKeyRetention;
            private global::System.Data.DataColumn columnConventionalRxTEKSelection;
            private global::System.Data.DataColumn columnRadioAccessControl;
            private global::System.Data.DataColumn columnRadioAccessPassword;
            private global::System.Data.DataColumn columnbHMIProgrammingAuthorized;
            private global::System.Data.DataColumn columnHMIProgrammingControl;
            private global::System.Data.DataColumn columnHMIProgrammingPassword;
            private global::System.Data.DataColumn columnZoneAccessControl;
            private global::System.Data.DataColumn columnZoneAccessPassword;
            private global::System.Data.DataColumn columnOTARRadioRSI;
            private global::System.Data.DataColumn columnSurveillanceLights;
            private global::System.Data.DataColumn columnSurveillanceDisplay;
            private global::System.Data.DataColumn columnSurveillanceTones;
            private global::System.Data.DataColumn columnSurveillanceInternalSpeaker;
            private global::System.Data.DataColumn columnSurveillanceBacklightHotkey;
            private global::System.Data.DataColumn columnbZoneSelectLocked;
            private global::System.Data.DataColumn columnConfigurationPasswordActive;
            private global::System.Data.DataColumn columnConfigurationPassword;
            private global::System.Data.DataColumn columnConfigurationPasswordFlags;
            private global::System.Data.DataColumn columnTrafficKeyDisplay;
            private global::System.Data.DataColumn columnEnableKeysetSelection;
            private global::System.Data.DataColumn columnHideLockedChannels;
            private global::System.Data.DataColumn columnMicGainDigital;
            private global::System.Data.DataColumn columnEchoSuppress;

            private TableGlobalRowChangeEventHandler TableGlobalRowChangingEvent;
            private TableGlobalRowChangeEventHandler TableGlobalRowChangedEvent;
            private TableGlobalRowChangeEventHandler TableGlobalRowDeletingEvent;
            private TableGlobalRowChangeEventHandler TableGlobalRowDeletedEvent;
        }
    }
}
