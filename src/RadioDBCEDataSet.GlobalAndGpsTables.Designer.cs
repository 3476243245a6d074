#pragma warning disable 1591

namespace Liberty {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {

        #region Custom Table Classes

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TableGlobalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnTag = new global::System.Data.DataColumn("Tag", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTag);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnSwitchTwoPosition = new global::System.Data.DataColumn("SwitchTwoPosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchTwoPosition);
                this.columnSwitchThreePosition = new global::System.Data.DataColumn("SwitchThreePosition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchThreePosition);
                this.columnSwitchTopRedButton = new global::System.Data.DataColumn("SwitchTopRedButton", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchTopRedButton);
                this.columnSwitchSideButton1 = new global::System.Data.DataColumn("SwitchSideButton1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchSideButton1);
                this.columnSwitchSideButton2 = new global::System.Data.DataColumn("SwitchSideButton2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchSideButton2);
                this.columnSwitchSideButton3 = new global::System.Data.DataColumn("SwitchSideButton3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchSideButton3);
                this.columnSwitchSoftKey = new global::System.Data.DataColumn("SwitchSoftKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwitchSoftKey);
                this.columnbAutomaticPrivateCallTalkback = new global::System.Data.DataColumn("bAutomaticPrivateCallTalkback", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbAutomaticPrivateCallTalkback);
                this.columnAckTimer = new global::System.Data.DataColumn("AckTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAckTimer);
                this.columnCallbackTimer = new global::System.Data.DataColumn("CallbackTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallbackTimer);
                this.columnTalkbackScanTimer = new global::System.Data.DataColumn("TalkbackScanTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTalkbackScanTimer);
                this.columnScanPriorityScanInterval = new global::System.Data.DataColumn("ScanPriorityScanInterval", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScanPriorityScanInterval);
                this.columnSystemScanTimer = new global::System.Data.DataColumn("SystemScanTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemScanTimer);
                this.columnSystemScanInterval = new global::System.Data.DataColumn("SystemScanInterval", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemScanInterval);
                this.columnShadowChannelRevertMode = new global::System.Data.DataColumn("ShadowChannelRevertMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShadowChannelRevertMode);
                this.columnShadowChannelDelay = new global::System.Data.DataColumn("ShadowChannelDelay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShadowChannelDelay);
                this.columnRedButtonHoldTime = new global::System.Data.DataColumn("RedButtonHoldTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRedButtonHoldTime);
                this.columnTxInhibit = new global::System.Data.DataColumn("TxInhibit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxInhibit);
                this.columnDisplayTimer = new global::System.Data.DataColumn("DisplayTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayTimer);
                this.columnBacklightOnRxTimer = new global::System.Data.DataColumn("BacklightOnRxTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBacklightOnRxTimer);
                this.columnBacklightOnTxTimer = new global::System.Data.DataColumn("BacklightOnTxTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBacklightOnTxTimer);
                this.columnDisplayFadeTimer = new global::System.Data.DataColumn("DisplayFadeTimer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayFadeTimer);
                this.columnEmergencyLockOn = new global::System.Data.DataColumn("EmergencyLockOn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmergencyLockOn);
                this.columnTxClearAlertToneControl = new global::System.Data.DataColumn("TxClearAlertToneControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTxClearAlertToneControl);
                this.columnRxClearAlertToneControl = new global::System.Data.DataColumn("RxClearAlertToneControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRxClearAlertToneControl);
                this.columnKeyFailAlertToneControl = new global::System.Data.DataColumn("KeyFailAlertToneControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyFailAlertToneControl);
                this.columnInfiniteKeyRetention = new global::System.Data.DataColumn("InfiniteKeyRetention", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfiniteKeyRetention);
                this.columnConventionalRxTEKSelection = new global::System.Data.DataColumn("ConventionalRxTEKSelection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConventionalRxTEKSelection);
                this.columnRadioAccessControl = new global::System.Data.DataColumn("RadioAccessControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadioAccessControl);
                this.columnRadioAccessPassword = new global::System.Data.DataColumn("RadioAccessPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadioAccessPassword);
                this.columnbHMIProgrammingAuthorized = new global::System.Data.DataColumn("bHMIProgrammingAuthorized", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbHMIProgrammingAuthorized);
                this.columnHMIProgrammingControl = new global::System.Data.DataColumn("HMIProgrammingControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHMIProgrammingControl);
                this.columnHMIProgrammingPassword = new global::System.Data.DataColumn("HMIProgrammingPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHMIProgrammingPassword);
                this.columnZoneAccessControl = new global::System.Data.DataColumn("ZoneAccessControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZoneAccessControl);
                this.columnZoneAccessPassword = new global::System.Data.DataColumn("ZoneAccessPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZoneAccessPassword);
                this.columnOTARRadioRSI = new global::System.Data.DataColumn("OTARRadioRSI", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTARRadioRSI);
                this.columnSurveillanceLights = new global::System.Data.DataColumn("SurveillanceLights", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveillanceLights);
                this.columnSurveillanceDisplay = new global::System.Data.DataColumn("SurveillanceDisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveillanceDisplay);
                this.columnSurveillanceTones = new global::System.Data.DataColumn("SurveillanceTones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveillanceTones);
                this.columnSurveillanceInternalSpeaker = new global::System.Data.DataColumn("SurveillanceInternalSpeaker", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveillanceInternalSpeaker);
                this.columnSurveillanceBacklightHotkey = new global::System.Data.DataColumn("SurveillanceBacklightHotkey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveillanceBacklightHotkey);
                this.columnbZoneSelectLocked = new global::System.Data.DataColumn("bZoneSelectLocked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbZoneSelectLocked);
                this.columnConfigurationPasswordActive = new global::System.Data.DataColumn("ConfigurationPasswordActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigurationPasswordActive);
                this.columnConfigurationPassword = new global::System.Data.DataColumn("ConfigurationPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigurationPassword);
                this.columnConfigurationPasswordFlags = new global::System.Data.DataColumn("ConfigurationPasswordFlags", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigurationPasswordFlags);
                this.columnTrafficKeyDisplay = new global::System.Data.DataColumn("TrafficKeyDisplay", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrafficKeyDisplay);
                this.columnEnableKeysetSelection = new global::System.Data.DataColumn("EnableKeysetSelection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnableKeysetSelection);
                this.columnHideLockedChannels = new global::System.Data.DataColumn("HideLockedChannels", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHideLockedChannels);
                this.columnMicGainDigital = new global::System.Data.DataColumn("MicGainDigital", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMicGainDigital);
                this.columnEchoSuppress = new global::System.Data.DataColumn("EchoSuppress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEchoSuppress);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, false));
                this.columnId.AutoIncrement = true;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnTag.AllowDBNull = false;
                this.columnTag.DefaultValue = "";
                this.columnTag.MaxLength = 32;
                this.columnVersion.DefaultValue = "";
                this.columnSwitchTwoPosition.AllowDBNull = false;
                this.columnSwitchTwoPosition.DefaultValue = "Disabled";
                this.columnSwitchThreePosition.AllowDBNull = false;
                this.columnSwitchThreePosition.DefaultValue = "Disabled";
                this.columnSwitchTopRedButton.AllowDBNull = false;
                this.columnSwitchTopRedButton.DefaultValue = "Disabled";
                this.columnSwitchSideButton1.AllowDBNull = false;
                this.columnSwitchSideButton1.DefaultValue = "Disabled";
                this.columnSwitchSideButton2.AllowDBNull = false;
                this.columnSwitchSideButton2.DefaultValue = "Disabled";
                this.columnSwitchSideButton3.AllowDBNull = false;
                this.columnSwitchSideButton3.DefaultValue = "Disabled";
                this.columnSwitchSoftKey.AllowDBNull = false;
                this.columnSwitchSoftKey.DefaultValue = "MENU";
                this.columnbAutomaticPrivateCallTalkback.AllowDBNull = false;
                this.columnbAutomaticPrivateCallTalkback.DefaultValue = false;
                this.columnAckTimer.AllowDBNull = false;
                this.columnAckTimer.DefaultValue = "10";
                this.columnCallbackTimer.AllowDBNull = false;
                this.columnCallbackTimer.DefaultValue = "10";
                this.columnTalkbackScanTimer.AllowDBNull = false;
                this.columnTalkbackScanTimer.DefaultValue = "5";
                this.columnScanPriorityScanInterval.AllowDBNull = false;
                this.columnScanPriorityScanInterval.DefaultValue = "2.0";
                this.columnSystemScanTimer.AllowDBNull = false;
                this.columnSystemScanTimer.DefaultValue = "5.0";
                this.columnSystemScanInterval.AllowDBNull = false;
                this.columnSystemScanInterval.DefaultValue = "2.0";
                this.columnShadowChannelRevertMode.AllowDBNull = false;
                this.columnShadowChannelRevertMode.Caption = "Multi Mode Revert Mode";
                this.columnShadowChannelRevertMode.DefaultValue = "Received";
                this.columnShadowChannelDelay.AllowDBNull = false;
                this.columnShadowChannelDelay.Caption = "Multi Mode Delay";
                this.columnShadowChannelDelay.DefaultValue = "5";
                this.columnRedButtonHoldTime.AllowDBNull = false;
                this.columnRedButtonHoldTime.DefaultValue = "1.0";
                this.columnTxInhibit.AllowDBNull = false;
                this.columnTxInhibit.DefaultValue = "Off";
                this.columnDisplayTimer.AllowDBNull = false;
                this.columnDisplayTimer.DefaultValue = "10";
                this.columnBacklightOnRxTimer.AllowDBNull = false;
                this.columnBacklightOnRxTimer.DefaultValue = "5";
                this.columnBacklightOnTxTimer.AllowDBNull = false;
                this.columnBacklightOnTxTimer.DefaultValue = "5";
                this.columnDisplayFadeTimer.AllowDBNull = false;
                this.columnDisplayFadeTimer.DefaultValue = "Off";
                this.columnEmergencyLockOn.AllowDBNull = false;
                this.columnEmergencyLockOn.DefaultValue = "False";
                this.columnTxClearAlertToneControl.DefaultValue = "Off";
                this.columnRxClearAlertToneControl.DefaultValue = "Off";
                this.columnKeyFailAlertToneControl.DefaultValue = "On";
                this.columnInfiniteKeyRetention.AllowDBNull = false;
                this.columnInfiniteKeyRetention.DefaultValue = "Off";
                this.columnConventionalRxTEKSelection.DefaultValue = "Any TEK";
                this.columnRadioAccessControl.AllowDBNull = false;
                this.columnRadioAccessControl.DefaultValue = "Off";
                this.columnRadioAccessPassword.AllowDBNull = false;
                this.columnRadioAccessPassword.DefaultValue = "";
                this.columnbHMIProgrammingAuthorized.AllowDBNull = false;
                this.columnbHMIProgrammingAuthorized.Caption = "HMI Programming Authorized";
                this.columnbHMIProgrammingAuthorized.DefaultValue = false;
                this.columnHMIProgrammingControl.AllowDBNull = false;
                this.columnHMIProgrammingControl.Caption = "HMI Programming Control";
                this.columnHMIProgrammingControl.DefaultValue = "Off";
                this.columnHMIProgrammingPassword.AllowDBNull = false;
                this.columnHMIProgrammingPassword.Caption = "HMI Programming Password";
                this.columnHMIProgrammingPassword.DefaultValue = "";
                this.columnZoneAccessControl.AllowDBNull = false;
                this.columnZoneAccessControl.Caption = "Zone Access Control";
                this.columnZoneAccessControl.DefaultValue = "Off";
                this.columnZoneAccessPassword.AllowDBNull = false;
                this.columnZoneAccessPassword.Caption = "Zone Access Password";
                this.columnZoneAccessPassword.DefaultValue = "";
                this.columnOTARRadioRSI.AllowDBNull = false;
                this.columnOTARRadioRSI.DefaultValue = 1;
                this.columnSurveillanceLights.AllowDBNull = false;
                this.columnSurveillanceLights.DefaultValue = "Off";
                this.columnSurveillanceDisplay.AllowDBNull = false;
                this.columnSurveillanceDisplay.DefaultValue = "Off";
                this.columnSurveillanceTones.AllowDBNull = false;
                this.columnSurveillanceTones.DefaultValue = "Off";
                this.columnSurveillanceInternalSpeaker.AllowDBNull = false;
                this.columnSurveillanceInternalSpeaker.DefaultValue = "Off";
                this.columnSurveillanceBacklightHotkey.AllowDBNull = false;
                this.columnSurveillanceBacklightHotkey.DefaultValue = "On";
                this.columnbZoneSelectLocked.AllowDBNull = false;
                this.columnbZoneSelectLocked.Caption = "Zone Select Locked";
                this.columnbZoneSelectLocked.DefaultValue = false;
                this.columnConfigurationPasswordActive.AllowDBNull = false;
                this.columnConfigurationPasswordActive.DefaultValue = false;
                this.columnConfigurationPassword.AllowDBNull = false;
                this.columnConfigurationPassword.DefaultValue = "";
                this.columnConfigurationPasswordFlags.AllowDBNull = false;
                this.columnConfigurationPasswordFlags.DefaultValue = 7;
                this.columnTrafficKeyDisplay.AllowDBNull = false;
                this.columnTrafficKeyDisplay.Caption = "Traffic Key Display";
                this.columnTrafficKeyDisplay.DefaultValue = "On";
                this.columnEnableKeysetSelection.AllowDBNull = false;
                this.columnEnableKeysetSelection.Caption = "Enable Keyset Selection";
                this.columnEnableKeysetSelection.DefaultValue = "Off";
                this.columnHideLockedChannels.AllowDBNull = false;
                this.columnHideLockedChannels.Caption = "Hide Locked Channels";
                this.columnHideLockedChannels.DefaultValue = false;
                this.columnMicGainDigital.AllowDBNull = false;
                this.columnMicGainDigital.Caption = "Mic Gain";
                this.columnMicGainDigital.DefaultValue = 1;
                this.columnEchoSuppress.AllowDBNull = false;
                this.columnEchoSuppress.Caption = "Acoustic Echo Suppression";
                this.columnEchoSuppress.DefaultValue = "Off";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableGlobalRow NewTableGlobalRow() {
                return ((TableGlobalRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TableGlobalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TableGlobalRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TableGlobalRowChangedEvent != null)) {
                    this.TableGlobalRowChangedEvent(this, new TableGlobalRowChangeEvent(((TableGlobalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TableGlobalRowChangingEvent != null)) {
                    this.TableGlobalRowChangingEvent(this, new TableGlobalRowChangeEvent(((TableGlobalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TableGlobalRowDeletedEvent != null)) {
                    this.TableGlobalRowDeletedEvent(this, new TableGlobalRowChangeEvent(((TableGlobalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TableGlobalRowDeletingEvent != null)) {
                    this.TableGlobalRowDeletingEvent(this, new TableGlobalRowChangeEvent(((TableGlobalRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTableGlobalRow(TableGlobalRow row) {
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
                attribute2.FixedValue = "TableGlobalDataTable";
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
        [IncludeInExcelExport]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GpsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnTag;

            private global::System.Data.DataColumn columnEnabled;

            private global::System.Data.DataColumn columnGpsrPower;

            private global::System.Data.DataColumn columnEnabledTriggers;

            private global::System.Data.DataColumn columnPeriodicRate;

            private global::System.Data.DataColumn columnEnabledNmeaDataTypes;

            private global::System.Data.DataColumn columnTcpIpPortNumber;

            public override void EndInit() {
                base.EndInit();

                ExtendedProperties["SheetName"] = "Globals Gps";
                ExtendedProperties["TagPrimaryKey"] = TagColumn;
                ExtendedProperties["PrimaryKeyColumn"] = IdColumn;

                DatabaseExtensions.export(IdColumn, false);
                DatabaseExtensions.export(TagColumn, false);

                EnabledTriggersColumn.ExtendedProperties["coerceTo"] = new CoerceToDelegate(x => global::Liberty.ltyClasses.ltyConversion.aggregate(",", ((string)x).Split(new char[] { ' ' }, global::System.StringSplitOptions.RemoveEmptyEntries)));
                EnabledTriggersColumn.ExtendedProperties["coerceFrom"] = new CoerceFromDelegate(x => global::Liberty.ltyClasses.ltyConversion.aggregate(" ", ((string)x).Split(new char[] { '\r', '\n', ',', ' ', ';', ':', '|' }, global::System.StringSplitOptions.RemoveEmptyEntries)));

                EnabledNmeaDataTypesColumn.ExtendedProperties["coerceTo"] = new CoerceToDelegate(x => global::Liberty.ltyClasses.ltyConversion.aggregate(",", ((string)x).Split(new char[] { ' ' }, global::System.StringSplitOptions.RemoveEmptyEntries)));
                EnabledNmeaDataTypesColumn.ExtendedProperties["coerceFrom"] = new CoerceFromDelegate(x => global::Liberty.ltyClasses.ltyConversion.aggregate(" ", ((string)x).Split(new char[] { '\r', '\n', ',', ' ', ';', ':', '|' }, global::System.StringSplitOptions.RemoveEmptyEntries)));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GpsDataTable() {
                this.TableName = "Gps";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GpsDataTable(global::System.Data.DataTable table) {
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
            protected GpsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn TagColumn {
                get {
                    return this.columnTag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnabledColumn {
                get {
                    return this.columnEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GpsrPowerColumn {
                get {
                    return this.columnGpsrPower;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnabledTriggersColumn {
                get {
                    return this.columnEnabledTriggers;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodicRateColumn {
                get {
                    return this.columnPeriodicRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnabledNmeaDataTypesColumn {
                get {
                    return this.columnEnabledNmeaDataTypes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TcpIpPortNumberColumn {
                get {
                    return this.columnTcpIpPortNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GpsRow this[int index] {
                get {
                    return ((GpsRow)(this.Rows[index]));
                }
            }

            private GpsRowChangeEventHandler GpsRowChangingEvent;

            private GpsRowChangeEventHandler GpsRowChangedEvent;

            private GpsRowChangeEventHandler GpsRowDeletingEvent;

            private GpsRowChangeEventHandler GpsRowDeletedEvent;

            public event GpsRowChangeEventHandler GpsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.GpsRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.GpsRowChangingEvent -= value;
                }
            }
            
            public event GpsRowChangeEventHandler GpsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.GpsRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.GpsRowChangedEvent -= value;
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
