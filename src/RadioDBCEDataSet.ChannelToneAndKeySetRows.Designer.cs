namespace Liberty {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RadioDBCEDataSet : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TableChannelRow : global::System.Data.DataRow
        {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxNac
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableChannel.TxNacColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'TxNac\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.TxNacColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HiPower
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableChannel.HiPowerColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'HiPower\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.HiPowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LoPower
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableChannel.LoPowerColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoPower\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.LoPowerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bTalkAround
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bTalkAroundColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bTalkAroundColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bAutoScan
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bAutoScanColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bAutoScanColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bLocked
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bLockedColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bLockedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bOTAR
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bOTARColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bOTARColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone
            {
                get
                {
                    return ((string)(this[this.tableTableChannel.PhoneColumn]));
                }
                set
                {
                    this[this.tableTableChannel.PhoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bGPS
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bGPSColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bGPSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bSquelchPicklist
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bSquelchPicklistColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bSquelchPicklistColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bP25StatusMessage
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bP25StatusMessageColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bP25StatusMessageColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParentChannelId
            {
                get
                {
                    return ((int)(this[this.tableTableChannel.ParentChannelIdColumn]));
                }
                set
                {
                    this[this.tableTableChannel.ParentChannelIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KeyId
            {
                get
                {
                    return ((int)(this[this.tableTableChannel.KeyIdColumn]));
                }
                set
                {
                    this[this.tableTableChannel.KeyIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SecureOption
            {
                get
                {
                    return ((string)(this[this.tableTableChannel.SecureOptionColumn]));
                }
                set
                {
                    this[this.tableTableChannel.SecureOptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bReceiveOnly
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bReceiveOnlyColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bReceiveOnlyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bEncryptionLocked
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableTableChannel.bEncryptionLockedColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'bEncryptionLocked\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.bEncryptionLockedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxTalkGroupId
            {
                get
                {
                    return ((string)(this[this.tableTableChannel.RxTalkGroupIdColumn]));
                }
                set
                {
                    this[this.tableTableChannel.RxTalkGroupIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxTalkGroupId
            {
                get
                {
                    return ((string)(this[this.tableTableChannel.TxTalkGroupIdColumn]));
                }
                set
                {
                    this[this.tableTableChannel.TxTalkGroupIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NetworkId
            {
                get
                {
                    return ((int)(this[this.tableTableChannel.NetworkIdColumn]));
                }
                set
                {
                    this[this.tableTableChannel.NetworkIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TextColor
            {
                get
                {
                    return ((string)(this[this.tableTableChannel.TextColorColumn]));
                }
                set
                {
                    this[this.tableTableChannel.TextColorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string P25Talkgroup
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableChannel.P25TalkgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'P25Talkgroup\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.P25TalkgroupColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmergencyMode
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableChannel.EmergencyModeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmergencyMode\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.EmergencyModeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmergencyChannelId
            {
                get
                {
                    return ((int)(this[this.tableTableChannel.EmergencyChannelIdColumn]));
                }
                set
                {
                    this[this.tableTableChannel.EmergencyChannelIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string P25IndividualCall
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableChannel.P25IndividualCallColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'P25IndividualCall\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.P25IndividualCallColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string P25CallAlert
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableChannel.P25CallAlertColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'P25CallAlert\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.P25CallAlertColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScanlistId
            {
                get
                {
                    return ((int)(this[this.tableTableChannel.ScanlistIdColumn]));
                }
                set
                {
                    this[this.tableTableChannel.ScanlistIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bSurveillanceStrap
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableTableChannel.bSurveillanceStrapColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'bSurveillanceStrap\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.bSurveillanceStrapColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bInProtectedZone
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableTableChannel.bInProtectedZoneColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'bInProtectedZone\' in table \'TableChannel\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableChannel.bInProtectedZoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool bMDC
            {
                get
                {
                    return ((bool)(this[this.tableTableChannel.bMDCColumn]));
                }
                set
                {
                    this[this.tableTableChannel.bMDCColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableScanlistRow TableScanlistRow
            {
                get
                {
                    return ((TableScanlistRow)(this.GetParentRow(this.Table.ParentRelations["TableScanlist_TableChannel"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["TableScanlist_TableChannel"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow TableNetworkRow
            {
                get
                {
                    return ((TableNetworkRow)(this.GetParentRow(this.Table.ParentRelations["TableNetwork_TableChannel"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["TableNetwork_TableChannel"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull()
            {
                return this.IsNull(this.tableTableChannel.VersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull()
            {
                this[this.tableTableChannel.VersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull()
            {
                return this.IsNull(this.tableTableChannel.TagColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull()
            {
                this[this.tableTableChannel.TagColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChannelTypeNull()
            {
                return this.IsNull(this.tableTableChannel.ChannelTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChannelTypeNull()
            {
                this[this.tableTableChannel.ChannelTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxSquelchModeNull()
            {
                return this.IsNull(this.tableTableChannel.RxSquelchModeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxSquelchModeNull()
            {
                this[this.tableTableChannel.RxSquelchModeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxSquelchModeNull()
            {
                return this.IsNull(this.tableTableChannel.TxSquelchModeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxSquelchModeNull()
            {
                this[this.tableTableChannel.TxSquelchModeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxNacNull()
            {
                return this.IsNull(this.tableTableChannel.RxNacColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxNacNull()
            {
                this[this.tableTableChannel.RxNacColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxNacNull()
            {
                return this.IsNull(this.tableTableChannel.TxNacColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxNacNull()
            {
                this[this.tableTableChannel.TxNacColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHiPowerNull()
            {
                return this.IsNull(this.tableTableChannel.HiPowerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHiPowerNull()
            {
                this[this.tableTableChannel.HiPowerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLoPowerNull()
            {
                return this.IsNull(this.tableTableChannel.LoPowerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLoPowerNull()
            {
                this[this.tableTableChannel.LoPowerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbEncryptionLockedNull()
            {
                return this.IsNull(this.tableTableChannel.bEncryptionLockedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbEncryptionLockedNull()
            {
                this[this.tableTableChannel.bEncryptionLockedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsP25TalkgroupNull()
            {
                return this.IsNull(this.tableTableChannel.P25TalkgroupColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetP25TalkgroupNull()
            {
                this[this.tableTableChannel.P25TalkgroupColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmergencyModeNull()
            {
                return this.IsNull(this.tableTableChannel.EmergencyModeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmergencyModeNull()
            {
                this[this.tableTableChannel.EmergencyModeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsP25IndividualCallNull()
            {
                return this.IsNull(this.tableTableChannel.P25IndividualCallColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetP25IndividualCallNull()
            {
                this[this.tableTableChannel.P25IndividualCallColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsP25CallAlertNull()
            {
                return this.IsNull(this.tableTableChannel.P25CallAlertColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetP25CallAlertNull()
            {
                this[this.tableTableChannel.P25CallAlertColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbSurveillanceStrapNull()
            {
                return this.IsNull(this.tableTableChannel.bSurveillanceStrapColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbSurveillanceStrapNull()
            {
                this[this.tableTableChannel.bSurveillanceStrapColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbInProtectedZoneNull()
            {
                return this.IsNull(this.tableTableChannel.bInProtectedZoneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbInProtectedZoneNull()
            {
                this[this.tableTableChannel.bInProtectedZoneColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableDTMFToneListRow : global::System.Data.DataRow
        {
            private TableDTMFToneListDataTable tableTableDTMFToneList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableDTMFToneListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTableDTMFToneList = ((TableDTMFToneListDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableDTMFToneList.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'TableDTMFToneList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableDTMFToneList.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableDTMFToneList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableDTMFToneList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableDTMFToneList.VersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableDTMFToneList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableDTMFToneList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableDTMFToneList.TagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ToneSequence
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableDTMFToneList.ToneSequenceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToneSequence\' in table \'TableDTMFToneList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableDTMFToneList.ToneSequenceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull()
            {
                return this.IsNull(this.tableTableDTMFToneList.IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull()
            {
                this[this.tableTableDTMFToneList.IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull()
            {
                return this.IsNull(this.tableTableDTMFToneList.VersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull()
            {
                this[this.tableTableDTMFToneList.VersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull()
            {
                return this.IsNull(this.tableTableDTMFToneList.TagColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull()
            {
                this[this.tableTableDTMFToneList.TagColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToneSequenceNull()
            {
                return this.IsNull(this.tableTableDTMFToneList.ToneSequenceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToneSequenceNull()
            {
                this[this.tableTableDTMFToneList.ToneSequenceColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableKeySetRow : global::System.Data.DataRow
        {
            private TableKeySetDataTable tableTableKeySet;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableKeySetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTableKeySet = ((TableKeySetDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id
            {
                get
                {
                    return ((int)(this[this.tableTableKeySet.IdColumn]));
                }
                set
                {
                    this[this.tableTableKeySet.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableKeySet.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableKeySet\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableKeySet.VersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableKeySet.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableKeySet\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableKeySet.TagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KeysetNum
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableKeySet.KeysetNumColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'KeysetNum\' in table \'TableKeySet\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableKeySet.KeysetNumColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KeyId
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableKeySet.KeyIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'KeyId\' in table \'TableKeySet\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableKeySet.KeyIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KeyData
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableKeySet.KeyDataColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'KeyData\' in table \'TableKeySet\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableKeySet.KeyDataColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableKeySet.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableKeySet\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableKeySet.OwnerIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Attributes
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableKeySet.AttributesColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Attributes\' in table \'TableKeySet\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableKeySet.AttributesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull()
            {
                return this.IsNull(this.tableTableKeySet.VersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull()
            {
                this[this.tableTableKeySet.VersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull()
            {
                return this.IsNull(this.tableTableKeySet.TagColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull()
            {
                this[this.tableTableKeySet.TagColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeysetNumNull()
            {
                return this.IsNull(this.tableTableKeySet.KeysetNumColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeysetNumNull()
            {
                this[this.tableTableKeySet.KeysetNumColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeyIdNull()
            {
                return this.IsNull(this.tableTableKeySet.KeyIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeyIdNull()
            {
                this[this.tableTableKeySet.KeyIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeyDataNull()
            {
                return this.IsNull(this.tableTableKeySet.KeyDataColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeyDataNull()
            {
                this[this.tableTableKeySet.KeyDataColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull()
            {
                return this.IsNull(this.tableTableKeySet.OwnerIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull()
            {
                this[this.tableTableKeySet.OwnerIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttributesNull()
            {
                return this.IsNull(this.tableTableKeySet.AttributesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttributesNull()
            {
                this[this.tableTableKeySet.AttributesColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TableContactNetworkListRow : global::System.Data.DataRow
        {
            private TableContactNetworkListDataTable tableTableContactNetworkList;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableContactNetworkListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableTableContactNetworkList = ((TableContactNetworkListDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id
            {
                get
                {
                    return ((int)(this[this.tableTableContactNetworkList.IdColumn]));
                }
                set
                {
                    this[this.tableTableContactNetworkList.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableContactNetworkList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableContactNetworkList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableContactNetworkList.VersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableTableContactNetworkList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableContactNetworkList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableContactNetworkList.TagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableContactNetworkList.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableContactNetworkList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableContactNetworkList.OwnerIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NetworkId
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableContactNetworkList.NetworkIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'NetworkId\' in table \'TableContactNetworkList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableContactNetworkList.NetworkIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConventionalId
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableContactNetworkList.ConventionalIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConventionalId\' in table \'TableContactNetworkList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableContactNetworkList.ConventionalIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrunkingId
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableContactNetworkList.TrunkingIdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrunkingId\' in table \'TableContactNetworkList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableContactNetworkList.TrunkingIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MDC1200Id
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tableTableContactNetworkList.MDC1200IdColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'MDC1200Id\' in table \'TableContactNetworkList\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableTableContactNetworkList.MDC1200IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull()
            {
                return this.IsNull(this.tableTableContactNetworkList.VersionColumn);
            }
        }
    }
}
