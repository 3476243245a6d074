namespace Liberty {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
                private TableBankDataTable tableTableBank;
        private TableZoneDataTable tableTableZone;
        private TableConfigDataTable tableTableConfig;
        private TablePersonalityDataTable tableTablePersonality;
        private TableScanlistDataTable tableTableScanlist;
        private TableContactDataTable tableTableContact;
        private TableSquelchToneListDataTable tableTableSquelchToneList;
        private TableStatusMsgListDataTable tableTableStatusMsgList;
        private TableConventionalTalkgroupListDataTable tableTableConventionalTalkgroupList;
        private TableControlChannelListDataTable tableTableControlChannelList;
        private TableChannelIdListDataTable tableTableChannelIdList;
        private TableTrunkingTalkgroupDataTable tableTableTrunkingTalkgroup;
        private TableSiteListDataTable tableTableSiteList;
        private PreferredSitesDataTable tablePreferredSites;
        private TablePositionDataTable tableTablePosition;
        private TableGlobalDataTable tableTableGlobal;
        private TableEncryptionKeyDataTable tableTableEncryptionKey;
        private TablePasswordDataTable tableTablePassword;
        private TableCRCDataTable tableTableCRC;
        private TableChannelDataTable tableTableChannel;
        private TableDTMFToneListDataTable tableTableDTMFToneList;
        private TableKeySetDataTable tableTableKeySet;
        private TableContactNetworkListDataTable tableTableContactNetworkList;
        private TableOTARProfileDataTable tableTableOTARProfile;
        private TableFullSpectrumScanRangeListDataTable tableTableFullSpectrumScanRangeList;
        private DataProfileDataTable tableDataProfile;
        private TableNetworkDataTable tableTableNetwork;
        private GpsDataTable tableGps;

        private global::System.Data.DataRelation relationFK_TableSiteList_PreferredSites;
        private global::System.Data.DataRelation relationTableScanlist_TableChannel;
        private global::System.Data.DataRelation relationTablePersonality_PreferredSites;
        private global::System.Data.DataRelation relationTableEncryptionKey_TableNetworkFailsoftKey;
        private global::System.Data.DataRelation relationTableEncryptionKey_TableNetworkGroupRegroup;
        private global::System.Data.DataRelation relationTableEncryptionKey_TableNetworkDynamicRegroup;
        private global::System.Data.DataRelation relationTableTrunkingTalkgroup_TableNetwork;
        private global::System.Data.DataRelation relationTableZone_TableNetwork;
        private global::System.Data.DataRelation relationTableBank_TableNetwork;
        private global::System.Data.DataRelation relationTableNetwork_TableChannel;
        private global::System.Data.DataRelation relationTableNetwork_TableChannelIdList;
        private global::System.Data.DataRelation relationTableNetwork_TableSiteList;
        private global::System.Data.DataRelation relationTableNetwork_TableControlChannelList;
        private global::System.Data.DataRelation relationTableNetwork_TableFullSpectrumScanRangeList;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Turns a packed primary key into the tag of the object it names; the Excel export uses
        /// it for the columns that hold the key of another object.
        /// </summary>
        public static readonly IdToTagDelegate defaultIdToTagDelegate =
            (dbManager, id) => dbManager.GetObjectTagFromId(id);

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RadioDBCEDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RadioDBCEDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TableBank"] != null)) {
                    base.Tables.Add(new TableBankDataTable(ds.Tables["TableBank"]));
                }
                if ((ds.Tables["TableZone"] != null)) {
                    base.Tables.Add(new TableZoneDataTable(ds.Tables["TableZone"]));
                }
                if ((ds.Tables["TableConfig"] != null)) {
                    base.Tables.Add(new TableConfigDataTable(ds.Tables["TableConfig"]));
                }
                if ((ds.Tables["TablePersonality"] != null)) {
                    base.Tables.Add(new TablePersonalityDataTable(ds.Tables["TablePersonality"]));
                }
                if ((ds.Tables["TableScanlist"] != null)) {
                    base.Tables.Add(new TableScanlistDataTable(ds.Tables["TableScanlist"]));
                }
                if ((ds.Tables["TableContact"] != null)) {
                    base.Tables.Add(new TableContactDataTable(ds.Tables["TableContact"]));
                }
                if ((ds.Tables["TableSquelchToneList"] != null)) {
                    base.Tables.Add(new TableSquelchToneListDataTable(ds.Tables["TableSquelchToneList"]));
                }
                if ((ds.Tables["TableStatusMsgList"] != null)) {
                    base.Tables.Add(new TableStatusMsgListDataTable(ds.Tables["TableStatusMsgList"]));
                }
                if ((ds.Tables["TableConventionalTalkgroupList"] != null)) {
                    base.Tables.Add(new TableConventionalTalkgroupListDataTable(ds.Tables["TableConventionalTalkgroupList"]));
                }
                if ((ds.Tables["TableControlChannelList"] != null)) {
                    base.Tables.Add(new TableControlChannelListDataTable(ds.Tables["TableControlChannelList"]));
                }
                if ((ds.Tables["TableChannelIdList"] != null)) {
                    base.Tables.Add(new TableChannelIdListDataTable(ds.Tables["TableChannelIdList"]));
                }
                if ((ds.Tables["TableTrunkingTalkgroup"] != null)) {
                    base.Tables.Add(new TableTrunkingTalkgroupDataTable(ds.Tables["TableTrunkingTalkgroup"]));
                }
                if ((ds.Tables["TableSiteList"] != null)) {
                    base.Tables.Add(new TableSiteListDataTable(ds.Tables["TableSiteList"]));
                }
                if ((ds.Tables["PreferredSites"] != null)) {
                    base.Tables.Add(new PreferredSitesDataTable(ds.Tables["PreferredSites"]));
                }
                if ((ds.Tables["TablePosition"] != null)) {
                    base.Tables.Add(new TablePositionDataTable(ds.Tables["TablePosition"]));
                }
                if ((ds.Tables["TableGlobal"] != null)) {
                    base.Tables.Add(new TableGlobalDataTable(ds.Tables["TableGlobal"]));
                }
                if ((ds.Tables["TableEncryptionKey"] != null)) {
                    base.Tables.Add(new TableEncryptionKeyDataTable(ds.Tables["TableEncryptionKey"]));
                }
                if ((ds.Tables["TablePassword"] != null)) {
                    base.Tables.Add(new TablePasswordDataTable(ds.Tables["TablePassword"]));
                }
                if ((ds.Tables["TableCRC"] != null)) {
                    base.Tables.Add(new TableCRCDataTable(ds.Tables["TableCRC"]));
                }
                if ((ds.Tables["TableChannel"] != null)) {
                    base.Tables.Add(new TableChannelDataTable(ds.Tables["TableChannel"]));
                }
                if ((ds.Tables["TableDTMFToneList"] != null)) {
                    base.Tables.Add(new TableDTMFToneListDataTable(ds.Tables["TableDTMFToneList"]));
                }
                if ((ds.Tables["TableKeySet"] != null)) {
                    base.Tables.Add(new TableKeySetDataTable(ds.Tables["TableKeySet"]));
                }
                if ((ds.Tables["TableContactNetworkList"] != null)) {
                    base.Tables.Add(new TableContactNetworkListDataTable(ds.Tables["TableContactNetworkList"]));
                }
                if ((ds.Tables["TableOTARProfile"] != null)) {
                    base.Tables.Add(new TableOTARProfileDataTable(ds.Tables["TableOTARProfile"]));
                }
                if ((ds.Tables["TableFullSpectrumScanRangeList"] != null)) {
                    base.Tables.Add(new TableFullSpectrumScanRangeListDataTable(ds.Tables["TableFullSpectrumScanRangeList"]));
                }
                if ((ds.Tables["DataProfile"] != null)) {
                    base.Tables.Add(new DataProfileDataTable(ds.Tables["DataProfile"]));
                }
                if ((ds.Tables["TableNetwork"] != null)) {
                    base.Tables.Add(new TableNetworkDataTable(ds.Tables["TableNetwork"]));
                }
                if ((ds.Tables["Gps"] != null)) {
                    base.Tables.Add(new GpsDataTable(ds.Tables["Gps"]));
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
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableBankDataTable TableBank { get { return this.tableTableBank; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableZoneDataTable TableZone { get { return this.tableTableZone; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableConfigDataTable TableConfig { get { return this.tableTableConfig; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TablePersonalityDataTable TablePersonality { get { return this.tableTablePersonality; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableScanlistDataTable TableScanlist { get { return this.tableTableScanlist; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableContactDataTable TableContact { get { return this.tableTableContact; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableSquelchToneListDataTable TableSquelchToneList { get { return this.tableTableSquelchToneList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableStatusMsgListDataTable TableStatusMsgList { get { return this.tableTableStatusMsgList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableConventionalTalkgroupListDataTable TableConventionalTalkgroupList { get { return this.tableTableConventionalTalkgroupList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableControlChannelListDataTable TableControlChannelList { get { return this.tableTableControlChannelList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableChannelIdListDataTable TableChannelIdList { get { return this.tableTableChannelIdList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableTrunkingTalkgroupDataTable TableTrunkingTalkgroup { get { return this.tableTableTrunkingTalkgroup; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableSiteListDataTable TableSiteList { get { return this.tableTableSiteList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PreferredSitesDataTable PreferredSites { get { return this.tablePreferredSites; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TablePositionDataTable TablePosition { get { return this.tableTablePosition; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableGlobalDataTable TableGlobal { get { return this.tableTableGlobal; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableEncryptionKeyDataTable TableEncryptionKey { get { return this.tableTableEncryptionKey; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TablePasswordDataTable TablePassword { get { return this.tableTablePassword; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableCRCDataTable TableCRC { get { return this.tableTableCRC; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableChannelDataTable TableChannel { get { return this.tableTableChannel; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableDTMFToneListDataTable TableDTMFToneList { get { return this.tableTableDTMFToneList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableKeySetDataTable TableKeySet { get { return this.tableTableKeySet; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableContactNetworkListDataTable TableContactNetworkList { get { return this.tableTableContactNetworkList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableOTARProfileDataTable TableOTARProfile { get { return this.tableTableOTARProfile; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableFullSpectrumScanRangeListDataTable TableFullSpectrumScanRangeList { get { return this.tableTableFullSpectrumScanRangeList; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DataProfileDataTable DataProfile { get { return this.tableDataProfile; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TableNetworkDataTable TableNetwork { get { return this.tableTableNetwork; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GpsDataTable Gps { get { return this.tableGps; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables { get { return base.Tables; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations { get { return base.Relations; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            RadioDBCEDataSet cln = ((RadioDBCEDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTableNetwork() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGps() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            RadioDBCEDataSet ds = new RadioDBCEDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!RadioDBCEDataSet.SchemaIsInSet(xs, dsSchema)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        /// <summary>
        /// The typed-table half of GetTypedDataSetSchema, for the tables that name
        /// GetTypedTableSchema as their schema provider.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            RadioDBCEDataSet ds = new RadioDBCEDataSet();
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = tableTypeName;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (!RadioDBCEDataSet.SchemaIsInSet(xs, dsSchema)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        /// <summary>
        /// True when xs already holds a schema for the same target namespace that writes out byte
        /// for byte the same as dsSchema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static bool SchemaIsInSet(global::System.Xml.Schema.XmlSchemaSet xs, global::System.Xml.Schema.XmlSchema dsSchema) {
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                return false;
            }
            using (global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream())
            using (global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream()) {
                dsSchema.Write(s1);
                foreach (global::System.Xml.Schema.XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace)) {
                    s2.SetLength(0);
                    schema.Write(s2);
                    if ((s1.Length == s2.Length) && global::System.Linq.Enumerable.SequenceEqual(s1.ToArray(), s2.ToArray())) {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
