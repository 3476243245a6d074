namespace Liberty {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TableChannelDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnChannelType = new global::System.Data.DataColumn("ChannelType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelType);
                this.columnRxFreq = new global::System.Data.DataColumn("RxFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxFreq);
                this.columnTxFreq = new global::System.Data.DataColumn("TxFreq", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxFreq);
                this.columnRxSquelchMode = new global::System.Data.DataColumn("RxSquelchMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxSquelchMode);
                this.columnTxSquelchMode = new global::System.Data.DataColumn("TxSquelchMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxSquelchMode);
                this.columnRxSquelchValue = new global::System.Data.DataColumn("RxSquelchValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxSquelchValue);
                this.columnTxSquelchValue = new global::System.Data.DataColumn("TxSquelchValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxSquelchValue);
                this.columnRxNac = new global::System.Data.DataColumn("RxNac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxNac);
                this.columnTxNac = new global::System.Data.DataColumn("TxNac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxNac);
                this.columnHiPower = new global::System.Data.DataColumn("HiPower", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHiPower);
                this.columnLoPower = new global::System.Data.DataColumn("LoPower", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoPower);
                this.columnbTalkAround = new global::System.Data.DataColumn("bTalkAround", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbTalkAround);
                this.columnbAutoScan = new global::System.Data.DataColumn("bAutoScan", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbAutoScan);
                this.columnbLocked = new global::System.Data.DataColumn("bLocked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbLocked);
                this.columnbOTAR = new global::System.Data.DataColumn("bOTAR", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbOTAR);
                this.columnPhone = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnbGPS = new global::System.Data.DataColumn("bGPS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbGPS);
                this.columnbSquelchPicklist = new global::System.Data.DataColumn("bSquelchPicklist", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbSquelchPicklist);
                this.columnbP25StatusMessage = new global::System.Data.DataColumn("bP25StatusMessage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbP25StatusMessage);
                this.columnParentChannelId = new global::System.Data.DataColumn("ParentChannelId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentChannelId);
                this.columnKeyId = new global::System.Data.DataColumn("KeyId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyId);
                this.columnSecureOption = new global::System.Data.DataColumn("SecureOption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecureOption);
                this.columnbReceiveOnly = new global::System.Data.DataColumn("bReceiveOnly", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbReceiveOnly);
                this.columnbEncryptionLocked = new global::System.Data.DataColumn("bEncryptionLocked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbEncryptionLocked);
                this.columnRxTalkGroupId = new global::System.Data.DataColumn("RxTalkGroupId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxTalkGroupId);
                this.columnTxTalkGroupId = new global::System.Data.DataColumn("TxTalkGroupId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxTalkGroupId);
                this.columnNetworkId = new global::System.Data.DataColumn("NetworkId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkId);
                this.columnTextColor = new global::System.Data.DataColumn("TextColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextColor);
                this.columnP25Talkgroup = new global::System.Data.DataColumn("P25Talkgroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP25Talkgroup);
                this.columnEmergencyMode = new global::System.Data.DataColumn("EmergencyMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmergencyMode);
                this.columnEmergencyChannelId = new global::System.Data.DataColumn("EmergencyChannelId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmergencyChannelId);
                this.columnP25IndividualCall = new global::System.Data.DataColumn("P25IndividualCall", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP25IndividualCall);
                this.columnP25CallAlert = new global::System.Data.DataColumn("P25CallAlert", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP25CallAlert);
                this.columnScanlistId = new global::System.Data.DataColumn("ScanlistId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanlistId);
                this.columnbSurveillanceStrap = new global::System.Data.DataColumn("bSurveillanceStrap", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbSurveillanceStrap);
                this.columnbInProtectedZone = new global::System.Data.DataColumn("bInProtectedZone", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbInProtectedZone);
                this.columnbMDC = new global::System.Data.DataColumn("bMDC", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbMDC);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint11111", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnVersion.DefaultValue = "";
                this.columnTag.MaxLength = 32;
                this.columnChannelType.Caption = "Type";
                this.columnChannelType.MaxLength = 100;
                this.columnRxFreq.AllowDBNull = false;
                this.columnRxFreq.Caption = "Rx";
                this.columnRxFreq.DefaultValue = 136000000D;
                this.columnTxFreq.AllowDBNull = false;
                this.columnTxFreq.Caption = "Tx";
                this.columnTxFreq.DefaultValue = 136000000D;
                this.columnRxSquelchMode.Caption = "Rx Sq. Mode";
                this.columnRxSquelchMode.MaxLength = 16;
                this.columnTxSquelchMode.Caption = "Tx Sq. Mode";
                this.columnTxSquelchMode.MaxLength = 16;
                this.columnRxSquelchValue.AllowDBNull = false;
                this.columnRxSquelchValue.Caption = "Rx Sq. Value";
                this.columnRxSquelchValue.DefaultValue = "0";
                this.columnRxSquelchValue.MaxLength = 16;
                this.columnTxSquelchValue.AllowDBNull = false;
                this.columnTxSquelchValue.Caption = "Tx Sq. Value";
                this.columnTxSquelchValue.DefaultValue = "0";
                this.columnTxSquelchValue.MaxLength = 16;
                this.columnRxNac.Caption = "Rx Nac";
                this.columnRxNac.MaxLength = 5;
                this.columnTxNac.Caption = "Tx Nac";
                this.columnTxNac.MaxLength = 5;
                this.columnHiPower.Caption = "Hi Power";
                this.columnHiPower.MaxLength = 16;
                this.columnLoPower.Caption = "Lo Power";
                this.columnLoPower.MaxLength = 16;
                this.columnbTalkAround.AllowDBNull = false;
                this.columnbTalkAround.Caption = "TalkAround";
                this.columnbTalkAround.DefaultValue = true;
                this.columnbAutoScan.AllowDBNull = false;
                this.columnbAutoScan.Caption = "AutoScan";
                this.columnbAutoScan.DefaultValue = false;
                this.columnbLocked.AllowDBNull = false;
                this.columnbLocked.Caption = "Channel Lock";
                this.columnbLocked.DefaultValue = false;
                this.columnbOTAR.AllowDBNull = false;
                this.columnbOTAR.Caption = "OTAR";
                this.columnbOTAR.DefaultValue = false;
                this.columnPhone.AllowDBNull = false;
                this.columnPhone.DefaultValue = "Disabled";
                this.columnbGPS.AllowDBNull = false;
                this.columnbGPS.Caption = "GPS";
                this.columnbGPS.DefaultValue = false;
                this.columnbSquelchPicklist.AllowDBNull = false;
                this.columnbSquelchPicklist.Caption = "Sq. Picklist";
                this.columnbSquelchPicklist.DefaultValue = false;
                this.columnbP25StatusMessage.AllowDBNull = false;
                this.columnbP25StatusMessage.Caption = "P25 Status Message";
                this.columnbP25StatusMessage.DefaultValue = false;
                this.columnParentChannelId.AllowDBNull = false;
                this.columnParentChannelId.Caption = "Primary Channel";
                this.columnParentChannelId.DefaultValue = -1;
                this.columnKeyId.AllowDBNull = false;
                this.columnKeyId.Caption = "Key";
                this.columnKeyId.DefaultValue = -1;
                this.columnSecureOption.AllowDBNull = false;
                this.columnSecureOption.Caption = "Secure Option";
                this.columnSecureOption.DefaultValue = "Clear";
                this.columnbReceiveOnly.AllowDBNull = false;
                this.columnbReceiveOnly.Caption = "Receive Only";
                this.columnbReceiveOnly.DefaultValue = false;
                this.columnbEncryptionLocked.Caption = "Encryption Lock";
                this.columnRxTalkGroupId.AllowDBNull = false;
                this.columnRxTalkGroupId.Caption = "Rx TalkGroup";
                this.columnRxTalkGroupId.DefaultValue = "1";
                this.columnRxTalkGroupId.MaxLength = 5;
                this.columnTxTalkGroupId.AllowDBNull = false;
                this.columnTxTalkGroupId.Caption = "Tx TalkGroup";
                this.columnTxTalkGroupId.DefaultValue = "1";
                this.columnTxTalkGroupId.MaxLength = 5;
                this.columnNetworkId.AllowDBNull = false;
                this.columnNetworkId.Caption = "Network";
                this.columnNetworkId.DefaultValue = -1;
                this.columnTextColor.AllowDBNull = false;
                this.columnTextColor.Caption = "Text Color";
                this.columnTextColor.DefaultValue = "Black";
                this.columnP25Talkgroup.Caption = "P25 TalkGroup";
                this.columnEmergencyMode.Caption = "Emergency Mode";
                this.columnEmergencyChannelId.AllowDBNull = false;
                this.columnEmergencyChannelId.Caption = "Emer. Channel";
                this.columnEmergencyChannelId.DefaultValue = -1;
                this.columnScanlistId.AllowDBNull = false;
                this.columnScanlistId.Caption = "Scanlist";
                this.columnScanlistId.DefaultValue = -1;
                this.columnbSurveillanceStrap.Caption = "Surv. Strap";
                this.columnbInProtectedZone.Caption = "Protected Zone";
                this.columnbMDC.AllowDBNull = false;
                this.columnbMDC.Caption = "MDC";
                this.columnbMDC.DefaultValue = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableChannelRow NewTableChannelRow() {
                return ((TableChannelRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableChannelRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TableChannelRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableChannelRowChanged != null)) {
                    this.TableChannelRowChanged(this, new TableChannelRowChangeEvent(((TableChannelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableChannelRowChanging != null)) {
                    this.TableChannelRowChanging(this, new TableChannelRowChangeEvent(((TableChannelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableChannelRowDeleted != null)) {
                    this.TableChannelRowDeleted(this, new TableChannelRowChangeEvent(((TableChannelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableChannelRowDeleting != null)) {
                    this.TableChannelRowDeleting(this, new TableChannelRowChangeEvent(((TableChannelRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTableChannelRow(TableChannelRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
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
                attribute2.FixedValue = "TableChannelDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [IncludeInExcelExport]
        public partial class TableNetworkDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnVersion;
            
            private global::System.Data.DataColumn columnTag;
            
            private global::System.Data.DataColumn columnbConventionalCapable;
            
            private global::System.Data.DataColumn columnbTrunkingCapable;
            
            private global::System.Data.DataColumn columnbMDCCapable;
            
            private global::System.Data.DataColumn columnbOTARCapable;
            
            private global::System.Data.DataColumn columnbDataCapable;
            
            private global::System.Data.DataColumn columnbPhoneCapable;
            
            private global::System.Data.DataColumn columnTxTimeOutTimer;
            
            private global::System.Data.DataColumn columnConventionalUnitId;
            
            private global::System.Data.DataColumn columnCAIDataRegistration;
            
            private global::System.Data.DataColumn columnConventionalEmergencyMode;
            
            private global::System.Data.DataColumn columnConventionalHotMicDuration;
            
            private global::System.Data.DataColumn columnConventionalPoliteRetryCounter;
            
            private global::System.Data.DataColumn columnConventionalImpoliteRetryCounter;
            
            private global::System.Data.DataColumn columnConventionalHotMicRepeatTimer;
            
            private global::System.Data.DataColumn columnTrunkingUnitId;
            
            private global::System.Data.DataColumn columnTrunkingWACNId;
            
            private global::System.Data.DataColumn columnTrunkingRFSSId;
            
            private global::System.Data.DataColumn columnTrunkingHomeSystemId;
            
            private global::System.Data.DataColumn columnbTrunkingIntraWACNRoaming;
            
            private global::System.Data.DataColumn columnbTrunkingInterWACNRoaming;
            
            private global::System.Data.DataColumn columnbTrunkingInterRFSSRoaming;
            
            private global::System.Data.DataColumn columnbTrunkingDynamicRegrouping;
            
            private global::System.Data.DataColumn columnbTrunkingWUIDTimerFunction;
            
            private global::System.Data.DataColumn columnTrunkingSystemModulationType;
            
            private global::System.Data.DataColumn columnConventionalMDCUnitId;
            
            private global::System.Data.DataColumn columnConventionalMDCLocation;
            
            private global::System.Data.DataColumn columnbConventionalMDCShortSideTone;
            
            private global::System.Data.DataColumn columnbConventionalMDCLongSideTone;
            
            private global::System.Data.DataColumn columnConventionalMDCPreTime;
            
            private global::System.Data.DataColumn columnbConventionalMDCInhibit;
            
            private global::System.Data.DataColumn columnbConventionalMDCEmergencyMode;
            
            private global::System.Data.DataColumn columnConventionalMDCImpoliteRetryCounter;
            
            private global::System.Data.DataColumn columnConventionalMDCPoliteRetryCounter;
            
            private global::System.Data.DataColumn columnConventionalMDCHotMicDuration;
            
            private global::System.Data.DataColumn columnbConventionalMDCEmergencySideTone;
            
            private global::System.Data.DataColumn columnbFullSpectrumScanEnabled;
            
            private global::System.Data.DataColumn columnFullSpectrumScanTimeout;
            
            private global::System.Data.DataColumn columnbFullSpectrumScanFrequencyRangeEnabled;
            
            private global::System.Data.DataColumn columnDynamicRegroupBankId;
            
            private global::System.Data.DataColumn columnDynamicRegroupZoneId;
            
            private global::System.Data.DataColumn columnDynamicRegroupTalkgroupId;
            
            private global::System.Data.DataColumn columnDynamicRegroupKeyId;
            
            private global::System.Data.DataColumn columnGroupRegroupKeyId;
            
            private global::System.Data.DataColumn columnTrunkingFadeDuration;
            
            private global::System.Data.DataColumn columnTrunkingRfssResponseTime;
            
            private global::System.Data.DataColumn columnTrunkingRadioHoldoffTime;
            
            private global::System.Data.DataColumn columnTrunkingAdjacentRssiPeriod;
            
            private global::System.Data.DataColumn columnTrunkingRssiExcellentThreshold;
            
            private global::System.Data.DataColumn columnTrunkingRssiGreatThreshold;
            
            private global::System.Data.DataColumn columnTrunkingRssiVeryGoodThreshold;
            
            private global::System.Data.DataColumn columnTrunkingRssiGoodThreshold;
            
            private global::System.Data.DataColumn columnTrunkingRssiFairThreshold;
            
            private global::System.Data.DataColumn columnTrunkingRssiAcceptableThreshold;
            
            private global::System.Data.DataColumn columnFailsoftKeyId;
            
            private global::System.Data.DataColumn columnFailsoftInactivityTimer;
            
            private global::System.Data.DataColumn columnFailsoftBlockEmergency;
            
            private global::System.Data.DataColumn columnConventionalSilentAlarm;
            
            private global::System.Data.DataColumn columnConventionalUnmuteOption;
            
            private global::System.Data.DataColumn columnOTARProfileId;
            
            private global::System.Data.DataColumn columnOtarRadioRsi;
            
            private global::System.Data.DataColumn columnDataProfileId;
            
            private global::System.Data.DataColumn columnbGpsCapable;
            
            private global::System.Data.DataColumn columnGpsChannelId;
            
            private global::System.Data.DataColumn columnGpsDestinationUnitId;
            
            private TableNetworkRowChangeEventHandler TableNetworkRowChanging;
            
            private TableNetworkRowChangeEventHandler TableNetworkRowChanged;
            
            private TableNetworkRowChangeEventHandler TableNetworkRowDeleting;
            
            private TableNetworkRowChangeEventHandler TableNetworkRowDeleted;

            public override void EndInit()
            {
                base.EndInit();
                ExtendedProperties["SheetName"] = "Networks";
                ExtendedProperties["TagPrimaryKey"] = this.TagColumn;
                ExtendedProperties["PrimaryKeyColumn"] = IdColumn;
                IdColumn.export(false);

                VersionColumn.export(false);

                // Override export for some columns
                DynamicRegroupBankIdColumn.export(false);
                DynamicRegroupZoneIdColumn.export(false);
                DynamicRegroupTalkgroupIdColumn.export(false);
                bTrunkingWUIDTimerFunctionColumn.export(false);
                ConventionalHotMicRepeatTimerColumn.export(false);
                bFullSpectrumScanFrequencyRangeEnabledColumn.export(false);
                FullSpectrumScanTimeoutColumn.export(false);
                
                // Coerce TxTimeOutTimer column
                TxTimeOutTimerColumn.ExtendedProperties["coerceFrom"] = 
                    (CoerceFromDelegate)(x => x == "0" ? "Off" : x);

                // Coerce ConventionalMDCHotMicDuration column
                ConventionalMDCHotMicDurationColumn.ExtendedProperties["coerceFrom"] =
                    (CoerceFromDelegate)(x => x == "0" ? "Off" : x);

                ConventionalSilentAlarmColumn.ExtendedProperties["coerceTo"] =
                    (CoerceToDelegate)(x => x.Equals("true", global::System.StringComparison.OrdinalIgnoreCase) ? "On" : "Off");

                ConventionalUnmuteOptionColumn.ExtendedProperties["coerceTo"] =
                    (CoerceToDelegate)(x => x.Equals("true", global::System.StringComparison.OrdinalIgnoreCase) ? "On" : "Off");

                // Coerce profile IDs to tags UID
                OTARProfileIdColumn.ExtendedProperties["idToTag"] = (IdToTagDelegate)RadioDBCEDataSet.defaultIdToTagDelegate;
                OTARProfileIdColumn.ExtendedProperties["tagObjectType"] = ltyClasses.ltyObjectManager.E_Object_t.E_OtarProfile;
                DataProfileIdColumn.ExtendedProperties["idToTag"] = (IdToTagDelegate)RadioDBCEDataSet.defaultIdToTagDelegate;
                DataProfileIdColumn.ExtendedProperties["tagObjectType"] = ltyClasses.ltyObjectManager.E_Object_t.E_DataProfile;

                // Set up column meta info
                TrunkingRFSSIdColumn.setMetaBase();
                TrunkingHomeSystemIdColumn.setMetaBase();
                TrunkingWACNIdColumn.setMetaBase();
                ConventionalMDCUnitIdColumn.setMetaBase();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkDataTable() {
                this.TableName = "TableNetwork";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableNetworkDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TableNetworkDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagColumn {
                get {
                    return this.columnTag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bConventionalCapableColumn {
                get {
                    return this.columnbConventionalCapable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bTrunkingCapableColumn {
                get {
                    return this.columnbTrunkingCapable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bMDCCapableColumn {
                get {
                    return this.columnbMDCCapable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bOTARCapableColumn {
                get {
                    return this.columnbOTARCapable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bDataCapableColumn {
                get {
                    return this.columnbDataCapable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bPhoneCapableColumn {
                get {
                    return this.columnbPhoneCapable;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TxTimeOutTimerColumn {
                get {
                    return this.columnTxTimeOutTimer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConventionalUnitIdColumn {
                get {
                    return this.columnConventionalUnitId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAIDataRegistrationColumn {
                get {
                    return this.columnCAIDataRegistration;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConventionalEmergencyModeColumn {
                get {
                    return this.columnConventionalEmergencyMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConventionalHotMicDurationColumn {
                get {
                    return this.columnConventionalHotMicDuration;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConventionalPoliteRetryCounterColumn {
                get {
                    return this.columnConventionalPoliteRetryCounter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConventionalImpoliteRetryCounterColumn {
                get {
                    return this.columnConventionalImpoliteRetryCounter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConventionalHotMicRepeatTimerColumn {
                get {
                    return this.columnConventionalHotMicRepeatTimer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrunkingUnitIdColumn {
                get {
                    return this.columnTrunkingUnitId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrunkingWACNIdColumn {
                get {
                    return this.columnTrunkingWACNId;
                }
            }
        }
    }
}
