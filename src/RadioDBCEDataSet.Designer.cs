namespace Liberty {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((global::System.Data.SchemaSerializationMode.IncludeSchema == this.DetermineSchemaSerializationMode(reader))) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableTableBank = ((TableBankDataTable)(base.Tables["TableBank"]));
            if ((initTable == true)) {
                if ((this.tableTableBank != null)) {
                    this.tableTableBank.InitVars();
                }
            }
            this.tableTableZone = ((TableZoneDataTable)(base.Tables["TableZone"]));
            if ((initTable == true)) {
                if ((this.tableTableZone != null)) {
                    this.tableTableZone.InitVars();
                }
            }
            this.tableTableConfig = ((TableConfigDataTable)(base.Tables["TableConfig"]));
            if ((initTable == true)) {
                if ((this.tableTableConfig != null)) {
                    this.tableTableConfig.InitVars();
                }
            }
            this.tableTablePersonality = ((TablePersonalityDataTable)(base.Tables["TablePersonality"]));
            if ((initTable == true)) {
                if ((this.tableTablePersonality != null)) {
                    this.tableTablePersonality.InitVars();
                }
            }
            this.tableTableScanlist = ((TableScanlistDataTable)(base.Tables["TableScanlist"]));
            if ((initTable == true)) {
                if ((this.tableTableScanlist != null)) {
                    this.tableTableScanlist.InitVars();
                }
            }
            this.tableTableContact = ((TableContactDataTable)(base.Tables["TableContact"]));
            if ((initTable == true)) {
                if ((this.tableTableContact != null)) {
                    this.tableTableContact.InitVars();
                }
            }
            this.tableTableSquelchToneList = ((TableSquelchToneListDataTable)(base.Tables["TableSquelchToneList"]));
            if ((initTable == true)) {
                if ((this.tableTableSquelchToneList != null)) {
                    this.tableTableSquelchToneList.InitVars();
                }
            }
            this.tableTableStatusMsgList = ((TableStatusMsgListDataTable)(base.Tables["TableStatusMsgList"]));
            if ((initTable == true)) {
                if ((this.tableTableStatusMsgList != null)) {
                    this.tableTableStatusMsgList.InitVars();
                }
            }
            this.tableTableConventionalTalkgroupList = ((TableConventionalTalkgroupListDataTable)(base.Tables["TableConventionalTalkgroupList"]));
            if ((initTable == true)) {
                if ((this.tableTableConventionalTalkgroupList != null)) {
                    this.tableTableConventionalTalkgroupList.InitVars();
                }
            }
            this.tableTableControlChannelList = ((TableControlChannelListDataTable)(base.Tables["TableControlChannelList"]));
            if ((initTable == true)) {
                if ((this.tableTableControlChannelList != null)) {
                    this.tableTableControlChannelList.InitVars();
                }
            }
            this.tableTableChannelIdList = ((TableChannelIdListDataTable)(base.Tables["TableChannelIdList"]));
            if ((initTable == true)) {
                if ((this.tableTableChannelIdList != null)) {
                    this.tableTableChannelIdList.InitVars();
                }
            }
            this.tableTableTrunkingTalkgroup = ((TableTrunkingTalkgroupDataTable)(base.Tables["TableTrunkingTalkgroup"]));
            if ((initTable == true)) {
                if ((this.tableTableTrunkingTalkgroup != null)) {
                    this.tableTableTrunkingTalkgroup.InitVars();
                }
            }
            this.tableTableSiteList = ((TableSiteListDataTable)(base.Tables["TableSiteList"]));
            if ((initTable == true)) {
                if ((this.tableTableSiteList != null)) {
                    this.tableTableSiteList.InitVars();
                }
            }
            this.tablePreferredSites = ((PreferredSitesDataTable)(base.Tables["PreferredSites"]));
            if ((initTable == true)) {
                if ((this.tablePreferredSites != null)) {
                    this.tablePreferredSites.InitVars();
                }
            }
            this.tableTablePosition = ((TablePositionDataTable)(base.Tables["TablePosition"]));
            if ((initTable == true)) {
                if ((this.tableTablePosition != null)) {
                    this.tableTablePosition.InitVars();
                }
            }
            this.tableTableGlobal = ((TableGlobalDataTable)(base.Tables["TableGlobal"]));
            if ((initTable == true)) {
                if ((this.tableTableGlobal != null)) {
                    this.tableTableGlobal.InitVars();
                }
            }
            this.tableTableEncryptionKey = ((TableEncryptionKeyDataTable)(base.Tables["TableEncryptionKey"]));
            if ((initTable == true)) {
                if ((this.tableTableEncryptionKey != null)) {
                    this.tableTableEncryptionKey.InitVars();
                }
            }
            this.tableTablePassword = ((TablePasswordDataTable)(base.Tables["TablePassword"]));
            if ((initTable == true)) {
                if ((this.tableTablePassword != null)) {
                    this.tableTablePassword.InitVars();
                }
            }
            this.tableTableCRC = ((TableCRCDataTable)(base.Tables["TableCRC"]));
            if ((initTable == true)) {
                if ((this.tableTableCRC != null)) {
                    this.tableTableCRC.InitVars();
                }
            }
            this.tableTableChannel = ((TableChannelDataTable)(base.Tables["TableChannel"]));
            if ((initTable == true)) {
                if ((this.tableTableChannel != null)) {
                    this.tableTableChannel.InitVars();
                }
            }
            this.tableTableDTMFToneList = ((TableDTMFToneListDataTable)(base.Tables["TableDTMFToneList"]));
            if ((initTable == true)) {
                if ((this.tableTableDTMFToneList != null)) {
                    this.tableTableDTMFToneList.InitVars();
                }
            }
            this.tableTableKeySet = ((TableKeySetDataTable)(base.Tables["TableKeySet"]));
            if ((initTable == true)) {
                if ((this.tableTableKeySet != null)) {
                    this.tableTableKeySet.InitVars();
                }
            }
            this.tableTableContactNetworkList = ((TableContactNetworkListDataTable)(base.Tables["TableContactNetworkList"]));
            if ((initTable == true)) {
                if ((this.tableTableContactNetworkList != null)) {
                    this.tableTableContactNetworkList.InitVars();
                }
            }
            this.tableTableOTARProfile = ((TableOTARProfileDataTable)(base.Tables["TableOTARProfile"]));
            if ((initTable == true)) {
                if ((this.tableTableOTARProfile != null)) {
                    this.tableTableOTARProfile.InitVars();
                }
            }
            this.tableTableFullSpectrumScanRangeList = ((TableFullSpectrumScanRangeListDataTable)(base.Tables["TableFullSpectrumScanRangeList"]));
            if ((initTable == true)) {
                if ((this.tableTableFullSpectrumScanRangeList != null)) {
                    this.tableTableFullSpectrumScanRangeList.InitVars();
                }
            }
            this.tableDataProfile = ((DataProfileDataTable)(base.Tables["DataProfile"]));
            if ((initTable == true)) {
                if ((this.tableDataProfile != null)) {
                    this.tableDataProfile.InitVars();
                }
            }
            this.tableTableNetwork = ((TableNetworkDataTable)(base.Tables["TableNetwork"]));
            if ((initTable == true)) {
                if ((this.tableTableNetwork != null)) {
                    this.tableTableNetwork.InitVars();
                }
            }
            this.tableGps = ((GpsDataTable)(base.Tables["Gps"]));
            if ((initTable == true)) {
                if ((this.tableGps != null)) {
                    this.tableGps.InitVars();
                }
            }
            this.relationFK_TableSiteList_PreferredSites = this.Relations["FK_TableSiteList_PreferredSites"];
            this.relationTableScanlist_TableChannel = this.Relations["TableScanlist_TableChannel"];
            this.relationTablePersonality_PreferredSites = this.Relations["TablePersonality_PreferredSites"];
            this.relationTableEncryptionKey_TableNetworkFailsoftKey = this.Relations["TableEncryptionKey_TableNetworkFailsoftKey"];
            this.relationTableEncryptionKey_TableNetworkGroupRegroup = this.Relations["TableEncryptionKey_TableNetworkGroupRegroup"];
            this.relationTableEncryptionKey_TableNetworkDynamicRegroup = this.Relations["TableEncryptionKey_TableNetworkDynamicRegroup"];
            this.relationTableTrunkingTalkgroup_TableNetwork = this.Relations["TableTrunkingTalkgroup_TableNetwork"];
            this.relationTableZone_TableNetwork = this.Relations["TableZone_TableNetwork"];
            this.relationTableBank_TableNetwork = this.Relations["TableBank_TableNetwork"];
            this.relationTableNetwork_TableChannel = this.Relations["TableNetwork_TableChannel"];
            this.relationTableNetwork_TableChannelIdList = this.Relations["TableNetwork_TableChannelIdList"];
            this.relationTableNetwork_TableSiteList = this.Relations["TableNetwork_TableSiteList"];
            this.relationTableNetwork_TableControlChannelList = this.Relations["TableNetwork_TableControlChannelList"];
            this.relationTableNetwork_TableFullSpectrumScanRangeList = this.Relations["TableNetwork_TableFullSpectrumScanRangeList"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "RadioDBCEDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/RadioDBCEDataSet.xsd";
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTableBank = new TableBankDataTable();
            base.Tables.Add(this.tableTableBank);
            this.tableTableZone = new TableZoneDataTable();
            base.Tables.Add(this.tableTableZone);
            this.tableTableConfig = new TableConfigDataTable();
            base.Tables.Add(this.tableTableConfig);
            this.tableTablePersonality = new TablePersonalityDataTable();
            base.Tables.Add(this.tableTablePersonality);
            this.tableTableScanlist = new TableScanlistDataTable();
            base.Tables.Add(this.tableTableScanlist);
            this.tableTableContact = new TableContactDataTable();
            base.Tables.Add(this.tableTableContact);
            this.tableTableSquelchToneList = new TableSquelchToneListDataTable();
            base.Tables.Add(this.tableTableSquelchToneList);
            this.tableTableStatusMsgList = new TableStatusMsgListDataTable();
            base.Tables.Add(this.tableTableStatusMsgList);
            this.tableTableConventionalTalkgroupList = new TableConventionalTalkgroupListDataTable();
            base.Tables.Add(this.tableTableConventionalTalkgroupList);
            this.tableTableControlChannelList = new TableControlChannelListDataTable();
            base.Tables.Add(this.tableTableControlChannelList);
            this.tableTableChannelIdList = new TableChannelIdListDataTable();
            base.Tables.Add(this.tableTableChannelIdList);
            this.tableTableTrunkingTalkgroup = new TableTrunkingTalkgroupDataTable();
            base.Tables.Add(this.tableTableTrunkingTalkgroup);
            this.tableTableSiteList = new TableSiteListDataTable();
            base.Tables.Add(this.tableTableSiteList);
            this.tablePreferredSites = new PreferredSitesDataTable();
            base.Tables.Add(this.tablePreferredSites);
            this.tableTablePosition = new TablePositionDataTable();
            base.Tables.Add(this.tableTablePosition);
            this.tableTableGlobal = new TableGlobalDataTable();
            base.Tables.Add(this.tableTableGlobal);
            this.tableTableEncryptionKey = new TableEncryptionKeyDataTable();
            base.Tables.Add(this.tableTableEncryptionKey);
            this.tableTablePassword = new TablePasswordDataTable();
            base.Tables.Add(this.tableTablePassword);
            this.tableTableCRC = new TableCRCDataTable();
            base.Tables.Add(this.tableTableCRC);
            this.tableTableChannel = new TableChannelDataTable();
            base.Tables.Add(this.tableTableChannel);
            this.tableTableDTMFToneList = new TableDTMFToneListDataTable();
            base.Tables.Add(this.tableTableDTMFToneList);
            this.tableTableKeySet = new TableKeySetDataTable();
            base.Tables.Add(this.tableTableKeySet);
            this.tableTableContactNetworkList = new TableContactNetworkListDataTable();
            base.Tables.Add(this.tableTableContactNetworkList);
            this.tableTableOTARProfile = new TableOTARProfileDataTable();
            base.Tables.Add(this.tableTableOTARProfile);
            this.tableTableFullSpectrumScanRangeList = new TableFullSpectrumScanRangeListDataTable();
            base.Tables.Add(this.tableTableFullSpectrumScanRangeList);
            this.tableDataProfile = new DataProfileDataTable();
            base.Tables.Add(this.tableDataProfile);
            this.tableTableNetwork = new TableNetworkDataTable();
            base.Tables.Add(this.tableTableNetwork);
            this.tableGps = new GpsDataTable();
            base.Tables.Add(this.tableGps);
            global::System.Data.ForeignKeyConstraint fkc;
            this.relationFK_TableSiteList_PreferredSites = new global::System.Data.DataRelation("FK_TableSiteList_PreferredSites", new global::System.Data.DataColumn[] {
                        this.tableTableSiteList.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePreferredSites.SiteIdColumn}, false);
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TableSiteList_PreferredSites", new global::System.Data.DataColumn[] {
                            this.tableTableSiteList.IdColumn}, new global::System.Data.DataColumn[] {
                            this.tablePreferredSites.SiteIdColumn});
            this.tablePreferredSites.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_TableSiteList_PreferredSites.Nested = true;
            base.Relations.Add(this.relationFK_TableSiteList_PreferredSites);
            this.relationTableScanlist_TableChannel = new global::System.Data.DataRelation("TableScanlist_TableChannel", new global::System.Data.DataColumn[] {
                        this.tableTableScanlist.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableChannel.ScanlistIdColumn}, false);
            base.Relations.Add(this.relationTableScanlist_TableChannel);
            this.relationTablePersonality_PreferredSites = new global::System.Data.DataRelation("TablePersonality_PreferredSites", new global::System.Data.DataColumn[] {
                        this.tableTablePersonality.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePreferredSites.PersonalityIdColumn}, false);
            base.Relations.Add(this.relationTablePersonality_PreferredSites);
            this.relationTableEncryptionKey_TableNetworkFailsoftKey = new global::System.Data.DataRelation("TableEncryptionKey_TableNetworkFailsoftKey", new global::System.Data.DataColumn[] {
                        this.tableTableEncryptionKey.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.FailsoftKeyIdColumn}, false);
            base.Relations.Add(this.relationTableEncryptionKey_TableNetworkFailsoftKey);
            this.relationTableEncryptionKey_TableNetworkGroupRegroup = new global::System.Data.DataRelation("TableEncryptionKey_TableNetworkGroupRegroup", new global::System.Data.DataColumn[] {
                        this.tableTableEncryptionKey.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.GroupRegroupKeyIdColumn}, false);
            base.Relations.Add(this.relationTableEncryptionKey_TableNetworkGroupRegroup);
            this.relationTableEncryptionKey_TableNetworkDynamicRegroup = new global::System.Data.DataRelation("TableEncryptionKey_TableNetworkDynamicRegroup", new global::System.Data.DataColumn[] {
                        this.tableTableEncryptionKey.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.DynamicRegroupKeyIdColumn}, false);
            base.Relations.Add(this.relationTableEncryptionKey_TableNetworkDynamicRegroup);
            this.relationTableTrunkingTalkgroup_TableNetwork = new global::System.Data.DataRelation("TableTrunkingTalkgroup_TableNetwork", new global::System.Data.DataColumn[] {
                        this.tableTableTrunkingTalkgroup.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.DynamicRegroupTalkgroupIdColumn}, false);
            base.Relations.Add(this.relationTableTrunkingTalkgroup_TableNetwork);
            this.relationTableZone_TableNetwork = new global::System.Data.DataRelation("TableZone_TableNetwork", new global::System.Data.DataColumn[] {
                        this.tableTableZone.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.DynamicRegroupZoneIdColumn}, false);
            base.Relations.Add(this.relationTableZone_TableNetwork);
            this.relationTableBank_TableNetwork = new global::System.Data.DataRelation("TableBank_TableNetwork", new global::System.Data.DataColumn[] {
                        this.tableTableBank.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.DynamicRegroupBankIdColumn}, false);
            base.Relations.Add(this.relationTableBank_TableNetwork);
            this.relationTableNetwork_TableChannel = new global::System.Data.DataRelation("TableNetwork_TableChannel", new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableChannel.NetworkIdColumn}, false);
            base.Relations.Add(this.relationTableNetwork_TableChannel);
            this.relationTableNetwork_TableChannelIdList = new global::System.Data.DataRelation("TableNetwork_TableChannelIdList", new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableChannelIdList.OwnerIdColumn}, false);
            base.Relations.Add(this.relationTableNetwork_TableChannelIdList);
            this.relationTableNetwork_TableSiteList = new global::System.Data.DataRelation("TableNetwork_TableSiteList", new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableSiteList.OwnerIdColumn}, false);
            base.Relations.Add(this.relationTableNetwork_TableSiteList);
            this.relationTableNetwork_TableControlChannelList = new global::System.Data.DataRelation("TableNetwork_TableControlChannelList", new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableControlChannelList.OwnerIdColumn}, false);
            base.Relations.Add(this.relationTableNetwork_TableControlChannelList);
            this.relationTableNetwork_TableFullSpectrumScanRangeList = new global::System.Data.DataRelation("TableNetwork_TableFullSpectrumScanRangeList", new global::System.Data.DataColumn[] {
                        this.tableTableNetwork.IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTableFullSpectrumScanRangeList.OwnerIdColumn}, false);
            base.Relations.Add(this.relationTableNetwork_TableFullSpectrumScanRangeList);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableBank() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableZone() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableConfig() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTablePersonality() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableScanlist() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableContact() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableSquelchToneList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableStatusMsgList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableConventionalTalkgroupList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableControlChannelList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableChannelIdList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableTrunkingTalkgroup() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableSiteList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializePreferredSites() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTablePosition() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableGlobal() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableEncryptionKey() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTablePassword() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableCRC() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableChannel() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableDTMFToneList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableKeySet() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableContactNetworkList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableOTARProfile() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTableFullSpectrumScanRangeList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeDataProfile() {
            return false;
        }
    }
}
