using System.IO;
using System.Collections.Generic;
using System.Management;
using System.Xml;
using System.Diagnostics;

namespace Liberty
{
    public partial class RadioDBCEDataSet : System.Data.DataSet
    {
        public partial class GpsDataTable : System.Data.DataTable, System.Collections.IEnumerable
        {
            public event GpsRowChangeEventHandler GpsRowDeleting {
                add {
                    this.GpsRowDeletingEvent += value;
                }
                remove {
                    this.GpsRowDeletingEvent -= value;
                }
            }

            public event GpsRowChangeEventHandler GpsRowDeleted {
                add {
                    this.GpsRowDeletedEvent += value;
                }
                remove {
                    this.GpsRowDeletedEvent -= value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddGpsRow(GpsRow row) {
                this.Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public GpsRow AddGpsRow(string Tag, bool Enabled, string GpsrPower, string EnabledTriggers, int PeriodicRate, string EnabledNmeaDataTypes, int TcpIpPortNumber) {
                GpsRow rowGpsRow = ((GpsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Tag,
                        Enabled,
                        GpsrPower,
                        EnabledTriggers,
                        PeriodicRate,
                        EnabledNmeaDataTypes,
                        TcpIpPortNumber};
                rowGpsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGpsRow);
                return rowGpsRow;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public override System.Data.DataTable Clone() {
                GpsDataTable cln = ((GpsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance() {
                return new GpsDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnTag = base.Columns["Tag"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnGpsrPower = base.Columns["GpsrPower"];
                this.columnEnabledTriggers = base.Columns["EnabledTriggers"];
                this.columnPeriodicRate = base.Columns["PeriodicRate"];
                this.columnEnabledNmeaDataTypes = base.Columns["EnabledNmeaDataTypes"];
                this.columnTcpIpPortNumber = base.Columns["TcpIpPortNumber"];
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnId = new System.Data.DataColumn("Id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new System.Data.DataColumn("Tag", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnEnabled = new System.Data.DataColumn("Enabled", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnGpsrPower = new System.Data.DataColumn("GpsrPower", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpsrPower);
                this.columnEnabledTriggers = new System.Data.DataColumn("EnabledTriggers", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabledTriggers);
                this.columnPeriodicRate = new System.Data.DataColumn("PeriodicRate", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriodicRate);
                this.columnEnabledNmeaDataTypes = new System.Data.DataColumn("EnabledNmeaDataTypes", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabledNmeaDataTypes);
                this.columnTcpIpPortNumber = new System.Data.DataColumn("TcpIpPortNumber", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTcpIpPortNumber);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnTag.AllowDBNull = false;
                this.columnTag.DefaultValue = "";
                this.columnTag.MaxLength = 32;
                this.columnEnabled.AllowDBNull = false;
                this.columnEnabled.Caption = "GPS Enabled";
                this.columnEnabled.DefaultValue = false;
                this.columnGpsrPower.AllowDBNull = false;
                this.columnGpsrPower.Caption = "Default Power";
                this.columnGpsrPower.DefaultValue = "OFF";
                this.columnEnabledTriggers.AllowDBNull = false;
                this.columnEnabledTriggers.Caption = "Triggers";
                this.columnEnabledTriggers.DefaultValue = "PERIODIC";
                this.columnPeriodicRate.AllowDBNull = false;
                this.columnPeriodicRate.Caption = "Periodic Rate";
                this.columnPeriodicRate.DefaultValue = 60;
                this.columnEnabledNmeaDataTypes.AllowDBNull = false;
                this.columnEnabledNmeaDataTypes.Caption = "Nmea Sentences";
                this.columnEnabledNmeaDataTypes.DefaultValue = "GPGGA";
                this.columnTcpIpPortNumber.AllowDBNull = false;
                this.columnTcpIpPortNumber.DefaultValue = 5662;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public GpsRow NewGpsRow() {
                return ((GpsRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new GpsRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(GpsRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GpsRowChangedEvent != null)) {
                    this.GpsRowChangedEvent(this, new GpsRowChangeEvent(((GpsRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GpsRowChangingEvent != null)) {
                    this.GpsRowChangingEvent(this, new GpsRowChangeEvent(((GpsRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GpsRowDeletedEvent != null)) {
                    this.GpsRowDeletedEvent(this, new GpsRowChangeEvent(((GpsRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GpsRowDeletingEvent != null)) {
                    this.GpsRowDeletingEvent(this, new GpsRowChangeEvent(((GpsRow)(e.Row)), e.Action));
                }
            }
        
            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveGpsRow(GpsRow row) {
                this.Rows.Remove(row);
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                RadioDBCEDataSet ds = new RadioDBCEDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GpsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.Serializable()]
        [IncludeInExcelExport()]
        public class TableChannelIdListDataTable : System.Data.DataTable, System.Collections.IEnumerable
        {
            private System.Data.DataColumn columnId;
            private System.Data.DataColumn columnVersion;
            private System.Data.DataColumn columnTag;
            private System.Data.DataColumn columnOwnerId;
            private System.Data.DataColumn columnChannelId;
            private System.Data.DataColumn columnBaseFrequency;
            private System.Data.DataColumn columnBandwidth;
            private System.Data.DataColumn columnTxOffsetMode;
            private System.Data.DataColumn columnTxOffset;
            private System.Data.DataColumn columnChannelSpacing;
            
            public override void EndInit()
            {
                base.EndInit();
                ExtendedProperties["SheetName"] = "Ch. Id List";
                ExtendedProperties["TagPrimaryKey"] = TagColumn;
                ExtendedProperties["PrimaryKeyColumn"] = IdColumn;

                DatabaseExtensions.export(IdColumn, false); // disable export for the primary key
                DatabaseExtensions.export(VersionColumn, false); // disable export for the version field
                DatabaseExtensions.export(TagColumn, false); // disable export for the Tag field
                DatabaseExtensions.export(TxOffsetModeColumn, false); // disable export for the TxOffsetMode field

                DatabaseExtensions.setMetaFrequency(BaseFrequencyColumn);
                DatabaseExtensions.setMetaFrequency(TxOffsetColumn);
                DatabaseExtensions.setMetaFrequency(BandwidthColumn, E_FrequencyUnit.khz);
                DatabaseExtensions.setMetaFrequency(ChannelSpacingColumn, E_FrequencyUnit.khz);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public TableChannelIdListDataTable() {
                this.TableName = "TableChannelIdList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal TableChannelIdListDataTable(System.Data.DataTable table) {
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
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected TableChannelIdListDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn TagColumn {
                get {
                    return this.columnTag;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn OwnerIdColumn {
                get {
                    return this.columnOwnerId;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn ChannelIdColumn {
                get {
                    return this.columnChannelId;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn BaseFrequencyColumn {
                get {
                    return this.columnBaseFrequency;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn BandwidthColumn {
                get {
                    return this.columnBandwidth;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn TxOffsetModeColumn {
                get {
                    return this.columnTxOffsetMode;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn TxOffsetColumn {
                get {
                    return this.columnTxOffset;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public System.Data.DataColumn ChannelSpacingColumn {
                get {
                    return this.columnChannelSpacing;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public TableChannelIdListRow this[int index] {
                get {
                    return ((TableChannelIdListRow)(this.Rows[index]));
                }
            }
    
            public event TableChannelIdListRowChangeEventHandler TableChannelIdListRowChanging;
            
            public event TableChannelIdListRowChangeEventHandler TableChannelIdListRowChanged;
            
            public event TableChannelIdListRowChangeEventHandler TableChannelIdListRowDeleting;
            
            public event TableChannelIdListRowChangeEventHandler TableChannelIdListRowDeleted;
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void AddTableChannelIdListRow(TableChannelIdListRow row) {
                this.Rows.Add(row);
            }
        
            [System.Diagnostics.DebuggerNonUserCode()]
            public TableChannelIdListRow AddTableChannelIdListRow(string Version, string Tag, TableNetworkRow parentTableNetworkRowByTableNetwork_TableChannelIdList, int ChannelId, double BaseFrequency, long Bandwidth, string TxOffsetMode, long TxOffset, long ChannelSpacing) {
                TableChannelIdListRow rowTableChannelIdListRow = ((TableChannelIdListRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Version,
                        Tag,
                        null,
                        ChannelId,
                        BaseFrequency,
                        Bandwidth,
                        TxOffsetMode,
                        TxOffset,
                        ChannelSpacing};
                if ((parentTableNetworkRowByTableNetwork_TableChannelIdList != null)) {
                    columnValuesArray[3] = parentTableNetworkRowByTableNetwork_TableChannelIdList[0];
                }
                rowTableChannelIdListRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTableChannelIdListRow);
                return rowTableChannelIdListRow;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public TableChannelIdListRow FindById(int Id) {
                return ((TableChannelIdListRow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public override System.Data.DataTable Clone() {
                TableChannelIdListDataTable cln = ((TableChannelIdListDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataTable CreateInstance() {
                return new TableChannelIdListDataTable();
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnVersion = base.Columns["Version"];
                this.columnTag = base.Columns["Tag"];
                this.columnOwnerId = base.Columns["OwnerId"];
                this.columnChannelId = base.Columns["ChannelId"];
                this.columnBaseFrequency = base.Columns["BaseFrequency"];
                this.columnBandwidth = base.Columns["Bandwidth"];
                this.columnTxOffsetMode = base.Columns["TxOffsetMode"];
                this.columnTxOffset = base.Columns["TxOffset"];
                this.columnChannelSpacing = base.Columns["ChannelSpacing"];
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnId = new System.Data.DataColumn("Id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new System.Data.DataColumn("Version", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new System.Data.DataColumn("Tag", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnOwnerId = new System.Data.DataColumn("OwnerId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerId);
                this.columnChannelId = new System.Data.DataColumn("ChannelId", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelId);
                this.columnBaseFrequency = new System.Data.DataColumn("BaseFrequency", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseFrequency);
                this.columnBandwidth = new System.Data.DataColumn("Bandwidth", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBandwidth);
                this.columnTxOffsetMode = new System.Data.DataColumn("TxOffsetMode", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxOffsetMode);
                this.columnTxOffset = new System.Data.DataColumn("TxOffset", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxOffset);
                this.columnChannelSpacing = new System.Data.DataColumn("ChannelSpacing", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelSpacing);
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
                this.columnOwnerId.Caption = "Network";
                this.columnChannelId.Caption = "Channel Id";
                this.columnBaseFrequency.Caption = "Base Freq.";
                this.columnTxOffsetMode.Caption = "Tx Offset Mode";
                this.columnTxOffset.Caption = "Tx Offset";
                this.columnChannelSpacing.Caption = "Channel Spacing";
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public TableChannelIdListRow NewTableChannelIdListRow() {
                return ((TableChannelIdListRow)(this.NewRow()));
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new TableChannelIdListRow(builder);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(TableChannelIdListRow);
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableChannelIdListRowChanged != null)) {
                    this.TableChannelIdListRowChanged(this, new TableChannelIdListRowChangeEvent(((TableChannelIdListRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableChannelIdListRowChanging != null)) {
                    this.TableChannelIdListRowChanging(this, new TableChannelIdListRowChangeEvent(((TableChannelIdListRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableChannelIdListRowDeleted != null)) {
                    this.TableChannelIdListRowDeleted(this, new TableChannelIdListRowChangeEvent(((TableChannelIdListRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableChannelIdListRowDeleting != null)) {
                    this.TableChannelIdListRowDeleting(this, new TableChannelIdListRowChangeEvent(((TableChannelIdListRow)(e.Row)), e.Action));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTableChannelIdListRow(TableChannelIdListRow row) {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                RadioDBCEDataSet ds = new RadioDBCEDataSet();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TableChannelIdListDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [System.Serializable()]
        [IncludeInExcelExport()]
        public partial class TableTrunkingTalkgroupDataTable : System.Data.DataTable, System.Collections.IEnumerable
        {
            private System.Data.DataColumn columnId;
            private System.Data.DataColumn columnVersion;
            private System.Data.DataColumn columnTag;
            private System.Data.DataColumn columnTextColor;
            private System.Data.DataColumn columnTalkgroupId;
            private System.Data.DataColumn columnSecure;
            private System.Data.DataColumn columnKeyId;
            private System.Data.DataColumn columnbFailsoft;
            private System.Data.DataColumn columnFailsoftTxFreq;
            private System.Data.DataColumn columnFailsoftRxFreq;
            private System.Data.DataColumn columnSystemId;
            private System.Data.DataColumn columnOwnerId;
            private System.Data.DataColumn columnbIsAnnouncementTG;
            private System.Data.DataColumn columnbEncryptionLock;
            private System.Data.DataColumn columnState;
            private TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowChangingEvent;
            private TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowChangedEvent;
            private TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowDeletingEvent;
            private TableTrunkingTalkgroupRowChangeEventHandler TableTrunkingTalkgroupRowDeletedEvent;
        }
    }
}
