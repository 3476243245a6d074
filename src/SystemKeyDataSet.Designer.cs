namespace Liberty {
    
    
    /// <summary>
    /// The licences read from the system keys (dongles): one TDongle row per key, its licences in
    /// TLic (DongleId) and each licence's policies in TPol (pKey). A key holds this DataSet's XML.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("SystemKeyDataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class SystemKeyDataSet : global::System.Data.DataSet {
        private TDongleDataTable tableTDongle;
        private TLicDataTable tableTLic;
        private TPolDataTable tableTPol;

        public SystemKeyDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TDongleDataTable TDongle { get { return this.tableTDongle; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TLicDataTable TLic { get { return this.tableTLic; } }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TPolDataTable TPol { get { return this.tableTPol; } }

        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public override global::System.Data.DataSet Clone() {
            SystemKeyDataSet cln = ((SystemKeyDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            if ((ds.Tables["TDongle"] != null)) {
                base.Tables.Add(new TDongleDataTable(ds.Tables["TDongle"]));
            }
            if ((ds.Tables["TLic"] != null)) {
                base.Tables.Add(new TLicDataTable(ds.Tables["TLic"]));
            }
            if ((ds.Tables["TPol"] != null)) {
                base.Tables.Add(new TPolDataTable(ds.Tables["TPol"]));
            }
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            this.InitVars();
        }

        internal void InitVars() {
            this.tableTDongle = ((TDongleDataTable)(base.Tables["TDongle"]));
            if ((this.tableTDongle != null)) {
                this.tableTDongle.InitVars();
            }
            this.tableTLic = ((TLicDataTable)(base.Tables["TLic"]));
            if ((this.tableTLic != null)) {
                this.tableTLic.InitVars();
            }
            this.tableTPol = ((TPolDataTable)(base.Tables["TPol"]));
            if ((this.tableTPol != null)) {
                this.tableTPol.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "SystemKeyDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SystemKeyDataSet.xsd";
            this.EnforceConstraints = false;
            this.tableTDongle = new TDongleDataTable();
            base.Tables.Add(this.tableTDongle);
            this.tableTLic = new TLicDataTable();
            base.Tables.Add(this.tableTLic);
            this.tableTPol = new TPolDataTable();
            base.Tables.Add(this.tableTPol);
        }

        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TDongleDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnSerialNum;
            private global::System.Data.DataColumn columnUserName;
            private global::System.Data.DataColumn columnType;
            private global::System.Data.DataColumn columnTStamp;

            public TDongleDataTable() {
                this.TableName = "TDongle";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TDongleDataTable(global::System.Data.DataTable table) {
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

            protected TDongleDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn SerialNumColumn { get { return this.columnSerialNum; } }
            public global::System.Data.DataColumn UserNameColumn { get { return this.columnUserName; } }
            public global::System.Data.DataColumn TypeColumn { get { return this.columnType; } }
            public global::System.Data.DataColumn TStampColumn { get { return this.columnTStamp; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TDongleRow this[int index] { get { return ((TDongleRow)(this.Rows[index])); } }

            public event TDongleRowChangeEventHandler TDongleRowChanging;
            public event TDongleRowChangeEventHandler TDongleRowChanged;
            public event TDongleRowChangeEventHandler TDongleRowDeleting;
            public event TDongleRowChangeEventHandler TDongleRowDeleted;

            public void AddTDongleRow(TDongleRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TDongleDataTable cln = ((TDongleDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TDongleDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnVersion = base.Columns["Version"];
                this.columnSerialNum = base.Columns["SerialNum"];
                this.columnUserName = base.Columns["UserName"];
                this.columnType = base.Columns["Type"];
                this.columnTStamp = base.Columns["TStamp"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnSerialNum = new global::System.Data.DataColumn("SerialNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNum);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTStamp = new global::System.Data.DataColumn("TStamp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTStamp);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TDongleRow NewTDongleRow() {
                return ((TDongleRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TDongleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TDongleRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TDongleRowChanged != null)) {
                    this.TDongleRowChanged(this, new TDongleRowChangeEvent(((TDongleRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TDongleRowChanging != null)) {
                    this.TDongleRowChanging(this, new TDongleRowChangeEvent(((TDongleRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TDongleRowDeleted != null)) {
                    this.TDongleRowDeleted(this, new TDongleRowChangeEvent(((TDongleRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TDongleRowDeleting != null)) {
                    this.TDongleRowDeleting(this, new TDongleRowChangeEvent(((TDongleRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTDongleRow(TDongleRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TLicDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnDongleId;
            private global::System.Data.DataColumn columnWacnId;
            private global::System.Data.DataColumn columnSystemId;

            public TLicDataTable() {
                this.TableName = "TLic";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TLicDataTable(global::System.Data.DataTable table) {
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

            protected TLicDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn DongleIdColumn { get { return this.columnDongleId; } }
            public global::System.Data.DataColumn WacnIdColumn { get { return this.columnWacnId; } }
            public global::System.Data.DataColumn SystemIdColumn { get { return this.columnSystemId; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TLicRow this[int index] { get { return ((TLicRow)(this.Rows[index])); } }

            public event TLicRowChangeEventHandler TLicRowChanging;
            public event TLicRowChangeEventHandler TLicRowChanged;
            public event TLicRowChangeEventHandler TLicRowDeleting;
            public event TLicRowChangeEventHandler TLicRowDeleted;

            public void AddTLicRow(TLicRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TLicDataTable cln = ((TLicDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TLicDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnDongleId = base.Columns["DongleId"];
                this.columnWacnId = base.Columns["WacnId"];
                this.columnSystemId = base.Columns["SystemId"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnDongleId = new global::System.Data.DataColumn("DongleId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDongleId);
                this.columnWacnId = new global::System.Data.DataColumn("WacnId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWacnId);
                this.columnSystemId = new global::System.Data.DataColumn("SystemId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            public TLicRow NewTLicRow() {
                return ((TLicRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TLicRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TLicRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TLicRowChanged != null)) {
                    this.TLicRowChanged(this, new TLicRowChangeEvent(((TLicRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TLicRowChanging != null)) {
                    this.TLicRowChanging(this, new TLicRowChangeEvent(((TLicRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TLicRowDeleted != null)) {
                    this.TLicRowDeleted(this, new TLicRowChangeEvent(((TLicRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TLicRowDeleting != null)) {
                    this.TLicRowDeleting(this, new TLicRowChangeEvent(((TLicRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTLicRow(TLicRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TPolDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnId;
            private global::System.Data.DataColumn columnTag;
            private global::System.Data.DataColumn columnVersion;
            private global::System.Data.DataColumn columnpKey;
            private global::System.Data.DataColumn columnlstSysWacnId;
            private global::System.Data.DataColumn columnlstSerialNumber;
            private global::System.Data.DataColumn columnlstHomeWACNId;
            private global::System.Data.DataColumn columnlstTalkgroup;
            private global::System.Data.DataColumn columnlstP25UnitId;
            private global::System.Data.DataColumn columndisExpirationDateTime;
            private global::System.Data.DataColumn columndisRadioCount;
            private global::System.Data.DataColumn columnFlags;

            public TPolDataTable() {
                this.TableName = "TPol";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal TPolDataTable(global::System.Data.DataTable table) {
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

            protected TPolDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            public global::System.Data.DataColumn IdColumn { get { return this.columnId; } }
            public global::System.Data.DataColumn TagColumn { get { return this.columnTag; } }
            public global::System.Data.DataColumn VersionColumn { get { return this.columnVersion; } }
            public global::System.Data.DataColumn pKeyColumn { get { return this.columnpKey; } }
            public global::System.Data.DataColumn lstSysWacnIdColumn { get { return this.columnlstSysWacnId; } }
            public global::System.Data.DataColumn lstSerialNumberColumn { get { return this.columnlstSerialNumber; } }
            public global::System.Data.DataColumn lstHomeWACNIdColumn { get { return this.columnlstHomeWACNId; } }
            public global::System.Data.DataColumn lstTalkgroupColumn { get { return this.columnlstTalkgroup; } }
            public global::System.Data.DataColumn lstP25UnitIdColumn { get { return this.columnlstP25UnitId; } }
            public global::System.Data.DataColumn disExpirationDateTimeColumn { get { return this.columndisExpirationDateTime; } }
            public global::System.Data.DataColumn disRadioCountColumn { get { return this.columndisRadioCount; } }
            public global::System.Data.DataColumn FlagsColumn { get { return this.columnFlags; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public TPolRow this[int index] { get { return ((TPolRow)(this.Rows[index])); } }

            public event TPolRowChangeEventHandler TPolRowChanging;
            public event TPolRowChangeEventHandler TPolRowChanged;
            public event TPolRowChangeEventHandler TPolRowDeleting;
            public event TPolRowChangeEventHandler TPolRowDeleted;

            public void AddTPolRow(TPolRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                TPolDataTable cln = ((TPolDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TPolDataTable();
            }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnVersion = base.Columns["Version"];
                this.columnpKey = base.Columns["pKey"];
                this.columnlstSysWacnId = base.Columns["lstSysWacnId"];
                this.columnlstSerialNumber = base.Columns["lstSerialNumber"];
                this.columnlstHomeWACNId = base.Columns["lstHomeWACNId"];
                this.columnlstTalkgroup = base.Columns["lstTalkgroup"];
                this.columnlstP25UnitId = base.Columns["lstP25UnitId"];
                this.columndisExpirationDateTime = base.Columns["disExpirationDateTime"];
                this.columndisRadioCount = base.Columns["disRadioCount"];
                this.columnFlags = base.Columns["Flags"];
            }

            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnpKey = new global::System.Data.DataColumn("pKey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpKey);
                this.columnlstSysWacnId = new global::System.Data.DataColumn("lstSysWacnId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlstSysWacnId);
                this.columnlstSerialNumber = new global::System.Data.DataColumn("lstSerialNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlstSerialNumber);
                this.columnlstHomeWACNId = new global::System.Data.DataColumn("lstHomeWACNId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlstHomeWACNId);
                this.columnlstTalkgroup = new global::System.Data.DataColumn("lstTalkgroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlstTalkgroup);
                this.columnlstP25UnitId = new global::System.Data.DataColumn("lstP25UnitId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlstP25UnitId);
                this.columndisExpirationDateTime = new global::System.Data.DataColumn("disExpirationDateTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndisExpirationDateTime);
                this.columndisRadioCount = new global::System.Data.DataColumn("disRadioCount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndisRadioCount);
                this.columnFlags = new global::System.Data.DataColumn("Flags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlags);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
            }

            public TPolRow NewTPolRow() {
                return ((TPolRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TPolRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TPolRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TPolRowChanged != null)) {
                    this.TPolRowChanged(this, new TPolRowChangeEvent(((TPolRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TPolRowChanging != null)) {
                    this.TPolRowChanging(this, new TPolRowChangeEvent(((TPolRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TPolRowDeleted != null)) {
                    this.TPolRowDeleted(this, new TPolRowChangeEvent(((TPolRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TPolRowDeleting != null)) {
                    this.TPolRowDeleting(this, new TPolRowChangeEvent(((TPolRow)(e.Row)), e.Action));
                }
            }

            public void RemoveTPolRow(TPolRow row) {
                this.Rows.Remove(row);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TDongleRow : global::System.Data.DataRow {
            private TDongleDataTable tableTDongle;

            internal TDongleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTDongle = ((TDongleDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTDongle.IdColumn])); }
                set { this[this.tableTDongle.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTDongle.TagColumn])); }
                set { this[this.tableTDongle.TagColumn] = value; }
            }

            public string Version {
                get { return ((string)(this[this.tableTDongle.VersionColumn])); }
                set { this[this.tableTDongle.VersionColumn] = value; }
            }

            public int SerialNum {
                get { return ((int)(this[this.tableTDongle.SerialNumColumn])); }
                set { this[this.tableTDongle.SerialNumColumn] = value; }
            }

            public string UserName {
                get { return ((string)(this[this.tableTDongle.UserNameColumn])); }
                set { this[this.tableTDongle.UserNameColumn] = value; }
            }

            public string Type {
                get { return ((string)(this[this.tableTDongle.TypeColumn])); }
                set { this[this.tableTDongle.TypeColumn] = value; }
            }

            public string TStamp {
                get { return ((string)(this[this.tableTDongle.TStampColumn])); }
                set { this[this.tableTDongle.TStampColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TLicRow : global::System.Data.DataRow {
            private TLicDataTable tableTLic;

            internal TLicRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTLic = ((TLicDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTLic.IdColumn])); }
                set { this[this.tableTLic.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTLic.TagColumn])); }
                set { this[this.tableTLic.TagColumn] = value; }
            }

            public int DongleId {
                get { return ((int)(this[this.tableTLic.DongleIdColumn])); }
                set { this[this.tableTLic.DongleIdColumn] = value; }
            }

            public int WacnId {
                get { return ((int)(this[this.tableTLic.WacnIdColumn])); }
                set { this[this.tableTLic.WacnIdColumn] = value; }
            }

            public int SystemId {
                get { return ((int)(this[this.tableTLic.SystemIdColumn])); }
                set { this[this.tableTLic.SystemIdColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public partial class TPolRow : global::System.Data.DataRow {
            private TPolDataTable tableTPol;

            internal TPolRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTPol = ((TPolDataTable)(this.Table));
            }

            public int Id {
                get { return ((int)(this[this.tableTPol.IdColumn])); }
                set { this[this.tableTPol.IdColumn] = value; }
            }

            public string Tag {
                get { return ((string)(this[this.tableTPol.TagColumn])); }
                set { this[this.tableTPol.TagColumn] = value; }
            }

            public string Version {
                get { return ((string)(this[this.tableTPol.VersionColumn])); }
                set { this[this.tableTPol.VersionColumn] = value; }
            }

            public int pKey {
                get { return ((int)(this[this.tableTPol.pKeyColumn])); }
                set { this[this.tableTPol.pKeyColumn] = value; }
            }

            public string lstSysWacnId {
                get { return ((string)(this[this.tableTPol.lstSysWacnIdColumn])); }
                set { this[this.tableTPol.lstSysWacnIdColumn] = value; }
            }

            public string lstSerialNumber {
                get { return ((string)(this[this.tableTPol.lstSerialNumberColumn])); }
                set { this[this.tableTPol.lstSerialNumberColumn] = value; }
            }

            public string lstHomeWACNId {
                get { return ((string)(this[this.tableTPol.lstHomeWACNIdColumn])); }
                set { this[this.tableTPol.lstHomeWACNIdColumn] = value; }
            }

            public string lstTalkgroup {
                get { return ((string)(this[this.tableTPol.lstTalkgroupColumn])); }
                set { this[this.tableTPol.lstTalkgroupColumn] = value; }
            }

            public string lstP25UnitId {
                get { return ((string)(this[this.tableTPol.lstP25UnitIdColumn])); }
                set { this[this.tableTPol.lstP25UnitIdColumn] = value; }
            }

            public string disExpirationDateTime {
                get { return ((string)(this[this.tableTPol.disExpirationDateTimeColumn])); }
                set { this[this.tableTPol.disExpirationDateTimeColumn] = value; }
            }

            public string disRadioCount {
                get { return ((string)(this[this.tableTPol.disRadioCountColumn])); }
                set { this[this.tableTPol.disRadioCountColumn] = value; }
            }

            public int Flags {
                get { return ((int)(this[this.tableTPol.FlagsColumn])); }
                set { this[this.tableTPol.FlagsColumn] = value; }
            }

            public bool IsdisRadioCountNull() {
                return this.IsNull(this.tableTPol.disRadioCountColumn);
            }

            public void SetdisRadioCountNull() {
                this[this.tableTPol.disRadioCountColumn] = global::System.Convert.DBNull;
            }

            public bool IsFlagsNull() {
                return this.IsNull(this.tableTPol.FlagsColumn);
            }

            public void SetFlagsNull() {
                this[this.tableTPol.FlagsColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TDongleRowChangeEvent : global::System.EventArgs {
            private TDongleRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TDongleRowChangeEvent(TDongleRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TDongleRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TLicRowChangeEvent : global::System.EventArgs {
            private TLicRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TLicRowChangeEvent(TLicRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TLicRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public class TPolRowChangeEvent : global::System.EventArgs {
            private TPolRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public TPolRowChangeEvent(TPolRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public TPolRow Row { get { return this.eventRow; } }

            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }
        }

        public delegate void TDongleRowChangeEventHandler(object sender, TDongleRowChangeEvent e);

        public delegate void TLicRowChangeEventHandler(object sender, TLicRowChangeEvent e);

        public delegate void TPolRowChangeEventHandler(object sender, TPolRowChangeEvent e);
    }
}
