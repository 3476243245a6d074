/*
 * Holds the whole radio configuration in memory as a typed dataset, with a separate system-key
 * dataset, and routes every create, clone, query, delete, validate and save operation through one
 * object. Each object type has an ltyTable wrapper registered in myTableManager and a managed
 * binding source in myBSManager, and ltyObjectManager recovers an object's type from its primary
 * key, so most methods need only a key. Queries build DataView filter strings on throwaway binding
 * sources copied from the managed ones, while the current-object methods read the positions that
 * bound controls move on the managed sources. Deletes and clones cascade by hand across owner,
 * position and reference columns, and saving stores SHA-256 and CRC-32 values in the CRC table
 * before writing plain XML, encrypted XML, SQLite or a spreadsheet. A SHA-256 baseline taken after
 * loading, clearing, validating or saving drives the modified flag.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using System.IO;
using System.Security.Cryptography;


using System.Data.SQLite;


using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses.ltySysKey;
using Liberty.ssClasses;
using Liberty.ltyClasses.ltyDatabase;
using Liberty.ltyClasses.ltyDatabase.ltyExcel;
using Liberty.ltyClasses.ltyTables;
using Liberty.Properties;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// Single owner of both datasets. Construct it once, then fill it through
    /// LoadDataTablesFromStream followed by ValidateTables, or through the create methods. The
    /// constructor wires the table wrappers, binding sources, policy manager and channel event
    /// handlers to these dataset instances, so the datasets themselves must never be replaced.
    /// </summary>
    public class ltyDBManager
    {
        /// <summary>
        /// Named booleans used only to make the long table-constructor argument lists below
        /// readable.
        /// </summary>
        private const System.Boolean MODE_ENABLED = true;
        private const System.Boolean MODE_DISABLED = false;
        /// <summary>
        /// The radio configuration dataset. Every table wrapper except the three system-key ones
        /// wraps a table of this instance, and all hashing, XML writing and XML reading act on it.
        /// </summary>
        public RadioDBCEDataSet                      myRadioDataSetGlobal;
        /// <summary>
        /// Holds the dongle, licence and policy rows. GetDataSourceViaObjectType points binding
        /// sources for those three types here instead of at the radio dataset.
        /// </summary>
        public SystemKeyDataSet                      mySystemKeyDataSetGlobal;
        /// <summary>
        /// Snapshot buffer for the system-key dataset. CopySystemKeyDataset overwrites it with XML
        /// and RestoreSystemKeyDataset reads it back, so a restore returns the data as it was at
        /// the last copy.
        /// </summary>
        public MemoryStream                               mySystemKeyDataSetGlobalBackupStream = new MemoryStream();
        public ltyObjectManager.E_Object_t           m_CurrentObject;
        /// <summary>
        /// Set by UpdateDatasetModifiedStatus when the current SHA-256 of the radio dataset differs
        /// from m_OldSHA256, and cleared by SetDataNotModified. Nothing else in this class tracks
        /// edits.
        /// </summary>
        public bool modified { get; set; }
        public ltyPolicyManager                      myPolicyManager;
        private ltyBindingSourceManager              myBSManager;
        /// <summary>
        /// Baseline hash taken by SetDataNotModified with the version-2 algorithm.
        /// UpdateDatasetModifiedStatus must use the same algorithm, or every comparison would
        /// report a change.
        /// </summary>
        private string                               m_OldSHA256;
        public  ltyTableManager                      myTableManager;

        private ltyTableChannel                      myChannelTable;
        private ltyTablePersonality                  myPersonalityTable; 
        private ltyTableTalkgroup                    myTalkGroupTable; 
        private ltyTableZone                         myZoneTable; 
        private ltyTableNetwork                      myNetworkTable; 
        private ltyTableBank                         myBankTable; 
        private ltyTableSite                         mySiteTable; 
        private ltyTableControlChannel               myControlChannelTable; 
        private ltyTableStatusMessage                myStatusMessageTable; 
        private ltyTableChannelId                    myChannelIdTable; 
        private ltyTablePreferredSite                myPreferredSiteTable; 
        private ltyTableGlobal                       myGlobalTable; 
        private ltyTableGps                          myGpsTable; 
        private ltyTableConfig                       myConfigTable; 
        private ltyTableCrc                          myCRCTable; 
        private ltyTableScanlist                     myScanlistTable; 
        private ltyTablePosition                     myPositionTable; 
        private ltyTableEncryptionKey                myEncryptionKeyTable;
        private ltyTableTonePickList                 myTonePicklistTable;
        private ltyTableDongle                       mySysKeyDongleTable; 
        private ltyTablePolicy                       mySysKeyPolicyTable; 
        private ltySysKey.ltyTableLicence                  mySysKeyLicenseTable; 
        private ltyTableKeyset                       myKeysetTable;
        private ltyTableContact                      myContactTable;
        private ltyTableContactNetwork               myContactNetworkTable;
		private ltyTableOtarProfile                  myOtarProfileTable;
        private ltyTableFullSpectrumRange            myFullSpectrumScanTable;
        private ltyTableDataProfile                  myDataProfileTable;
        /// <summary>
        /// Wideband-to-narrowband rule set, created with defaults in the constructor.
        /// willRadioConvertWideband and GetUsedFeatureList ask it whether a channel's transmit
        /// frequency may stay wideband.
        /// </summary>
        private WideToNarrow m_wideToNarrow;
        public WideToNarrow wideToNarrow
        {
            get { return m_wideToNarrow; }
            set { m_wideToNarrow = value; }
        }

        public  ltyLogger                    myLogger;
        /// <summary>
        /// Filled by ValidateTables from the warnings in the error list. The channel event handlers
        /// wired in the constructor keep the stored tag of a channel's warning current and drop the
        /// warning when the channel row is deleted.
        /// </summary>
        internal SortableBindingList<ConfigurationWarning> configurationWarnings = new SortableBindingList<ConfigurationWarning>();
        /// <summary>
        /// Backing field for safekeyScanInProgress. Every assignment through the property raises
        /// safekeyEvent, even when the value does not change.
        /// </summary>
        private bool m_safekeyScanInProgress = false;
        /// <summary>
        /// Builds the capability mask a saved file needs from two global-table settings. For
        /// example, a configuration password with locked channels shown gives configurationPassword
        /// only, value 1, while both settings on give 3. SaveToFile writes the extended header only
        /// when this mask is non-zero or the file is password protected.
        /// </summary>
        public Capabilities getUsedCapabilities() {
            var result = Capabilities.none;
            result |= myGlobalTable.isConfigurationPasswordEnabled ? Capabilities.configurationPassword : Capabilities.none;
            result |= myGlobalTable.hideLockedChannels ? Capabilities.hideLockedChannels : Capabilities.none;
            return result;
        }
        /// <summary>
        /// ORs every declared Capabilities value together, so with the current enum the result is 0
        /// | 1 | 2 = 3. Adding a member to the enum widens this result automatically, unlike
        /// ImportExportFlags.Supported, which is a fixed constant.
        /// </summary>
        public Capabilities getSupportedCapabilities() {
            Capabilities result = Capabilities.none;
            foreach (var v in Enum.GetValues(typeof(Capabilities))) {
                result |= (Capabilities)v;
            }
            return result;
        }
         ///<summary>
        /// Construcutor for ltyDBManager Class
        ///</summary>
        /// <param name="objLogger">Logger used for status messages</param>
        public ltyDBManager(ltyLogger objLogger)
        {
            // The datasets are created first because every table wrapper below is handed one of
            // their tables. The logger and the default wide-to-narrow rules are stored before
            // anything can log or query them.
            myRadioDataSetGlobal = new RadioDBCEDataSet();
            mySystemKeyDataSetGlobal = new SystemKeyDataSet();
            myLogger             = objLogger;
            wideToNarrow = WideToNarrow.createDefault();

            myTableManager = new ltyTableManager();
            // Each wrapper is bound to one table of the two shared datasets. It is tagged with the
            // object type that GetTableViaType later uses to find it, and with the nickname that
            // user messages read back through m_TableNickName and GetNickName.
            myChannelTable               = new ltyTableChannel(                myRadioDataSetGlobal.TableChannel,                   MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Channel",              0,  5216,    ltyObjectManager.E_Object_t.E_Channel);
            myPersonalityTable           = new ltyTablePersonality(            myRadioDataSetGlobal.TablePersonality,               MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Personality",          0,  600 ,    ltyObjectManager.E_Object_t.E_Personality);
            myTalkGroupTable             = new ltyTableTalkgroup(              myRadioDataSetGlobal.TableTrunkingTalkgroup,         MODE_ENABLED,  MODE_ENABLED,  ltyObjectManager.E_Object_t.E_Personality,          MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Talkgroup",            1,  5216,    ltyObjectManager.E_Object_t.E_Talkgroup);
            myZoneTable                  = new ltyTableZone(                   myRadioDataSetGlobal.TableZone,                      MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Zone",                 0,  175,     ltyObjectManager.E_Object_t.E_Zone);
            myNetworkTable               = new ltyTableNetwork(                myRadioDataSetGlobal.TableNetwork,                   MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Network",              1,  30,      ltyObjectManager.E_Object_t.E_Network);
            myBankTable                  = new ltyTableBank(                   myRadioDataSetGlobal.TableBank,                      MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Bank",                 0,  10,      ltyObjectManager.E_Object_t.E_Bank);
            myControlChannelTable        = new ltyTableControlChannel(         myRadioDataSetGlobal.TableControlChannelList,        MODE_ENABLED,  MODE_ENABLED,  ltyObjectManager.E_Object_t.E_Network,              MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Control Channel",       1,  256,     ltyObjectManager.E_Object_t.E_ControlChannel);
            mySiteTable                  = new ltyTableSite(                   myRadioDataSetGlobal.TableSiteList,                  MODE_ENABLED,  MODE_ENABLED,  ltyObjectManager.E_Object_t.E_Network,              MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Site",                 1,  200,     ltyObjectManager.E_Object_t.E_Site);
            myStatusMessageTable         = new ltyTableStatusMessage(          myRadioDataSetGlobal.TableStatusMsgList,             MODE_ENABLED,  MODE_ENABLED,  ltyObjectManager.E_Object_t.E_Network,              MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Status Message",        1,  200,     ltyObjectManager.E_Object_t.E_StatusMessage);
            myChannelIdTable             = new ltyTableChannelId(              myRadioDataSetGlobal.TableChannelIdList,             MODE_ENABLED,  MODE_ENABLED,  ltyObjectManager.E_Object_t.E_Network,              MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Channel Identifier",     1,  16,      ltyObjectManager.E_Object_t.E_ChannelId);
            myPreferredSiteTable         = new ltyTablePreferredSite(          myRadioDataSetGlobal.PreferredSites,                 MODE_ENABLED,  MODE_ENABLED,  ltyObjectManager.E_Object_t.E_PreferredSite,       MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Preferred Site",         0,  200,     ltyObjectManager.E_Object_t.E_PreferredSite);
            myGlobalTable                = new ltyTableGlobal(                 myRadioDataSetGlobal.TableGlobal,                    MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_DISABLED, MODE_DISABLED, "Global",                 1,  1,       ltyObjectManager.E_Object_t.E_Global);
            myGpsTable                   = new ltyTableGps(                    myRadioDataSetGlobal.Gps,                            MODE_ENABLED, MODE_DISABLED,  ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED , MODE_DISABLED, MODE_DISABLED, MODE_DISABLED, "GPS",                    1,  1,       ltyObjectManager.E_Object_t.E_Gps);
            myConfigTable                = new ltyTableConfig(                 myRadioDataSetGlobal.TableConfig,                    MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Config",                 1,  1,       ltyObjectManager.E_Object_t.E_Config);
            myCRCTable                   = new ltyTableCrc(                    myRadioDataSetGlobal.TableCRC,                       MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "CRC",                    1,  1,       ltyObjectManager.E_Object_t.E_CRC);
            myScanlistTable              = new ltyTableScanlist(               myRadioDataSetGlobal.TableScanlist,                  MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Scanlist",               0,  200,     ltyObjectManager.E_Object_t.E_Scanlist);
            myPositionTable              = new ltyTablePosition(               myRadioDataSetGlobal.TablePosition,                  MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Position",               0,  7750,    ltyObjectManager.E_Object_t.E_Position);
            myEncryptionKeyTable         = new ltyTableEncryptionKey(          myRadioDataSetGlobal.TableEncryptionKey,             MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Key",                    0,  64,      ltyObjectManager.E_Object_t.E_EncryptionKey);
            myTonePicklistTable          = new ltyTableTonePickList(           myRadioDataSetGlobal.TableSquelchToneList,           MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "TonePicklist",           0,  32,      ltyObjectManager.E_Object_t.E_TonePicklist);
            // The three system-key wrappers use mySystemKeyDataSetGlobal tables rather than radio
            // tables, so the radio hashes and radio XML files never include their rows. ClearAll,
            // PostProcessTables and the validation loops still reach them through myTableManager.
            mySysKeyDongleTable          = new ltyTableDongle(                 mySystemKeyDataSetGlobal.TDongle,                    MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,   MODE_ENABLED, "Dongle",                 0,  8,       ltyObjectManager.E_Object_t.E_SysKeyDongle);
            mySysKeyLicenseTable         = new ltyTableLicence(                mySystemKeyDataSetGlobal.TLic,                       MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,   MODE_ENABLED, "License",                1,  6400,    ltyObjectManager.E_Object_t.E_SysKeyLicense);
            mySysKeyPolicyTable          = new ltyTablePolicy(                 mySystemKeyDataSetGlobal.TPol,                       MODE_ENABLED,  MODE_DISABLED, ltyObjectManager.E_Object_t.E_None,                 MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,   MODE_ENABLED, "Policy",                 1,  50,      ltyObjectManager.E_Object_t.E_SysKeyPolicy);
            myKeysetTable                = new ltyTableKeyset(                 myRadioDataSetGlobal.TableKeySet,                    MODE_ENABLED,  MODE_ENABLED,  ltyObjectManager.E_Object_t.E_EncryptionKey,       MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Keyset",                 0,  16,      ltyObjectManager.E_Object_t.E_Keyset);
            myContactTable               = new ltyTableContact(myRadioDataSetGlobal.TableContact, MODE_ENABLED, MODE_DISABLED, ltyObjectManager.E_Object_t.E_None, MODE_ENABLED, MODE_ENABLED, MODE_DISABLED, MODE_ENABLED, MODE_DISABLED, "Contact", 0, 100, ltyObjectManager.E_Object_t.E_Contact);
            myContactNetworkTable        = new ltyTableContactNetwork(myRadioDataSetGlobal.TableContactNetworkList, MODE_ENABLED, MODE_DISABLED, ltyObjectManager.E_Object_t.E_None, MODE_ENABLED, MODE_ENABLED, MODE_DISABLED, MODE_ENABLED, MODE_DISABLED, "ContactNetwork", 0, 30, ltyObjectManager.E_Object_t.E_ContactNetworkList);
			myOtarProfileTable           = new ltyTableOtarProfile(myRadioDataSetGlobal.TableOTARProfile, MODE_ENABLED, MODE_DISABLED, ltyObjectManager.E_Object_t.E_None, MODE_ENABLED, MODE_ENABLED, MODE_DISABLED, MODE_ENABLED, MODE_DISABLED, "OTAR Profile", 0, 30, ltyObjectManager.E_Object_t.E_OtarProfile);
            myFullSpectrumScanTable      = new ltyTableFullSpectrumRange(      myRadioDataSetGlobal.TableFullSpectrumScanRangeList, MODE_ENABLED, MODE_ENABLED, ltyObjectManager.E_Object_t.E_Network,             MODE_ENABLED,  MODE_ENABLED,  MODE_DISABLED, MODE_ENABLED,  MODE_DISABLED, "Full Spectrum Scan",      1,  150,     ltyObjectManager.E_Object_t.E_FullSpectrumScan);   
            myDataProfileTable           = new ltyTableDataProfile(myRadioDataSetGlobal.DataProfile, MODE_ENABLED, MODE_DISABLED, ltyObjectManager.E_Object_t.E_None, MODE_ENABLED, MODE_ENABLED, MODE_DISABLED, MODE_ENABLED, MODE_DISABLED, "Data Profile", 0, 30, ltyObjectManager.E_Object_t.E_DataProfile);


            /////////////////////////////////////////////////////////////////////////////////////////
            myTableManager.Add(myBankTable);
            // Registration order is the order in which ClearAll, PostProcessTables and
            // ValidateTablesForIntegrity visit the tables, so validation errors are reported in
            // this sequence.
            myTableManager.Add(myNetworkTable);
            myTableManager.Add(myZoneTable);
            myTableManager.Add(myChannelTable);
            myTableManager.Add(myPersonalityTable);
            myTableManager.Add(myTalkGroupTable);
            myTableManager.Add(myControlChannelTable);
            myTableManager.Add(mySiteTable);
            myTableManager.Add(myStatusMessageTable);
            myTableManager.Add(myChannelIdTable);
            myTableManager.Add(myPreferredSiteTable);
            myTableManager.Add(myGlobalTable);
            myTableManager.Add(myGpsTable);
            myTableManager.Add(myConfigTable);
            myTableManager.Add(myScanlistTable);
            myTableManager.Add(myPositionTable);
            myTableManager.Add(myEncryptionKeyTable);
            myTableManager.Add(myCRCTable);
            myTableManager.Add(mySysKeyDongleTable);
            myTableManager.Add(mySysKeyLicenseTable);
            myTableManager.Add(mySysKeyPolicyTable);
            myTableManager.Add(myTonePicklistTable);
            myTableManager.Add(myKeysetTable);
            myTableManager.Add(myContactTable);
            myTableManager.Add(myContactNetworkTable);
			myTableManager.Add(myOtarProfileTable);
            myTableManager.Add(myFullSpectrumScanTable);
            myTableManager.Add(myDataProfileTable);

            /////////////////////////////////////////////////////////////////////////////////////////
            myBSManager                 = new ltyBindingSourceManager(this);
            // One managed binding source is registered per object type. The list, count and
            // current-object helpers all read DataMember, DataSource or position from these
            // sources, so every type those helpers query needs an entry here.
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Channel);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Zone);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Bank);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Personality);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Talkgroup);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Network);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Global);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Gps);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Config);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Site);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_ControlChannel);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_StatusMessage);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_ChannelId);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_PreferredSite);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Scanlist);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Position);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_EncryptionKey);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_CRC);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_TonePicklist);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_SysKeyDongle);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_SysKeyLicense);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_SysKeyPolicy);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Contact);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_ContactNetworkList);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_Keyset);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_OtarProfile);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_FullSpectrumScan);
            myBSManager.Add(ltyObjectManager.E_Object_t.E_DataProfile);

            /////////////////////////////////////////////////////////////////////////////////////////
            myPolicyManager             = new ltyPolicyManager(this);


			/////////////////////////////////////////////////////////////////////////////////////////
            myRadioDataSetGlobal.TableChannel.TableChannelRowDeleting += new RadioDBCEDataSet.TableChannelRowChangeEventHandler(TableChannel_TableChannelRowDeleting);
            myRadioDataSetGlobal.TableChannel.ColumnChanged += TableChannel_ColumnChanged;

		}

        /// <summary>
        /// Runs on every column change of the channel table but acts only on the Tag column. It
        /// updates the first warning whose primaryKey equals the row's Id and then stops, so a
        /// second warning for the same channel keeps the old tag.
        /// </summary>
        void TableChannel_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column==myRadioDataSetGlobal.TableChannel.TagColumn) {
                var channelRow = (e.Row as RadioDBCEDataSet.TableChannelRow);
                int primaryKey = channelRow.Id;
                for (int c=0; c<configurationWarnings.Count; ++c) {
                    if (configurationWarnings[c].primaryKey==primaryKey) {
                        configurationWarnings[c].tag = channelRow.Tag;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fires before a channel row is deleted, while its Id can still be read, and removes the
        /// first warning for that channel. The loop stops at the first match, so removing the item
        /// at index c cannot upset the iteration.
        /// </summary>
        void TableChannel_TableChannelRowDeleting(object sender, RadioDBCEDataSet.TableChannelRowChangeEvent e)
        {
            var channelRow = e.Row;
            int primaryKey = channelRow.Id;
            for (int c = 0; c < configurationWarnings.Count; ++c) {
                if (configurationWarnings[c].primaryKey == primaryKey) {
                    configurationWarnings.RemoveAt(c);
                    break;
                }
            }
        }
        /// <summary>
        /// Initializes the Database
        /// </summary>
        /// <returns>True if successful. False if unsuccessful</returns>
        public bool Initialize()
        {
            bool bRetVal = true;

            return (bRetVal);
        }
        /// <summary>
        /// Returns the dataset that owns the wrapper's table. This is how callers reach the
        /// system-key dataset for the dongle, licence and policy types.
        /// </summary>
        public DataSet GetDataSetViaType(ltyObjectManager.E_Object_t objType)
        {
            return (myTableManager.GetTableViaType(objType).GetDataSet());
        }
        /// <summary>
        /// Clears All non Static Tables in the database
        /// </summary>
        public void ClearAll()
        {
            // Empties only tables that are enabled and not static, so static tables keep their
            // rows across a clear. Afterwards the hash baseline is retaken so the empty state
            // counts as unmodified, and every warning is dropped because its row is gone.
            int currTableCount = myTableManager.Tables.Count;
            for (int ltyTableIndex = 0; (ltyTableIndex < currTableCount); ltyTableIndex++)
            {
                ltyTable tmpObj = myTableManager.Tables[ltyTableIndex];
                if ((tmpObj.IsEnabled()) && (tmpObj.IsStatic == false)){
                // DataTable.Clear removes rows outright without raising per-row deleting events,
                // which is why configurationWarnings is emptied separately below.
                tmpObj.m_DataTable.Clear();
                // Work Around by Resetting the Primary Index
                tmpObj.m_DataTable.Columns[0].AutoIncrementStep = -1;
                // Stepping the step and seed to -1 and back resets column 0's auto-increment
                // counter, so keys for rows added after the clear are numbered from seed 0 again
                // rather than continuing after the last key used.
                tmpObj.m_DataTable.Columns[0].AutoIncrementSeed = -1;
                tmpObj.m_DataTable.Columns[0].AutoIncrementStep = 1;
                tmpObj.m_DataTable.Columns[0].AutoIncrementSeed =  0;
                }
            }

            // Retaken after the clear so that UpdateDatasetModifiedStatus compares against the
            // emptied dataset.
            SetDataNotModified();

            configurationWarnings.Clear();
        }
        /// <summary>
        /// Deletes all objects of the give type. The data binding source manager is invalid
        /// after this call and a new data binding source must be created to access the 
        /// table
        /// </summary>
        /// <param name="objType"></param>
        public void ClearAllObject(ltyObjectManager.E_Object_t objType)
        {
            // Deleting scanlists also deletes every row of the Position table, including positions
            // owned by zones and banks, because that whole table is cleared. Every other type
            // deletes only its own table's rows.
            switch (objType)
            {
                case ltyObjectManager.E_Object_t.E_Scanlist:
                    ClearAllObjectPrimitive(ltyObjectManager.E_Object_t.E_Scanlist);
                    ClearAllObjectPrimitive(ltyObjectManager.E_Object_t.E_Position);
                    break;

                default:
                    ClearAllObjectPrimitive(objType);
                    break;
            }
        }
        /// <summary>
        /// Marks every row of the type's table deleted, from the last row to the first. Delete
        /// removes rows added since the last AcceptChanges from the collection outright, and going
        /// backwards keeps the remaining lower indices valid when that happens. No AcceptChanges is
        /// called, so committed rows stay in the table in the Deleted state.
        /// </summary>
        public void ClearAllObjectPrimitive(ltyObjectManager.E_Object_t objType)
        {

            ltyTable tmpObj = GetTableViaType(objType);

            int numberOfRows = tmpObj.m_DataTable.Rows.Count;
            for (int rowIndex = 0; (rowIndex < numberOfRows); rowIndex++)
            {
                // DoEvents keeps the window painting during long deletes, but it also lets user
                // input run other handlers partway through this loop.
                Application.DoEvents();
                // Logs at deletions 0, 100, 200 and so on. The number counts deletions made, not
                // the index of the row being deleted.
                if ((rowIndex % 100) == 0)
                {
                    myLogger.logMessage("Deleting record: " + rowIndex.ToString() + "from Table: " + tmpObj.m_TableNickName);
                }

                tmpObj.m_DataTable.Rows[numberOfRows - 1 - rowIndex].Delete();
            }
        }
        public void ClearAllChannels()
        {
            ClearAllObject(ltyObjectManager.E_Object_t.E_Channel);
        }
        public void ClearAllZones()
        {
            ClearAllObject(ltyObjectManager.E_Object_t.E_Zone);
        }
        public void ClearAllBanks()
        {

            ClearAllObject(ltyObjectManager.E_Object_t.E_Bank);

        }
        /// <summary>
        /// Calls AddDefaultObject as many times as the table's maximum. On a table that already has
        /// rows the later calls hit the limit: with a maximum of 10 and 3 existing rows, seven adds
        /// succeed and the eighth throws. The exception text is then shown in a message box and the
        /// loop stops.
        /// </summary>
        public void CreateAllPrimitive(ltyObjectManager.E_Object_t objType)
        {
            int maxAllowed = GetMaxAllowedCount(objType);
            myLogger.logMessage("Creating Object " + objType.ToString());
            for (int index = 0; (index <  maxAllowed); index++)
            {
                Application.DoEvents();


                try
                {

                    AddDefaultObject(objType);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    break;
                }
            }

        }
        /// <summary>
        /// For scanlists, after the scanlist table is filled every scanlist gets 16 positions
        /// numbered 1 to 16, holding channels taken in table order and wrapping round at the end.
        /// For any other type this just fills the table.
        /// </summary>
        public void CreateAll(ltyObjectManager.E_Object_t objType)
        {

            switch (objType)
            {
                case ltyObjectManager.E_Object_t.E_Scanlist:
                    CreateAllPrimitive(ltyObjectManager.E_Object_t.E_Scanlist);
                
                    // Now assign all positions

                    int channelCount = GetObjectCount(ltyObjectManager.E_Object_t.E_Channel);
                // The scanlist count is re-read on each pass from the binding source, so it
                // reflects the table after CreateAllPrimitive has filled it.
                for (int scanlistIndex = 0; (scanlistIndex < GetObjectCount(ltyObjectManager.E_Object_t.E_Scanlist)); scanlistIndex++)
                {
                    Application.DoEvents();
                    ltyObject myObject = GetObjectFromDataTableViaIndex(ltyObjectManager.E_Object_t.E_Scanlist, scanlistIndex);
                    int scanlistKey = myObject.GetPrimaryKey();

                    for (int index = 0; (index < 16); index++)
                    {
                        // The channel index cycles through the channel table. With 40 channels,
                        // scanlist 2 slot 5 takes channel (32+5)%40 = 37, and scanlist 3 slot 0
                        // takes 48%40 = 8. With no channels the modulo throws
                        // DivideByZeroException.
                        int cIndex = (16 * scanlistIndex + index) % channelCount;

                        ltyObject channelObject = GetObjectFromDataTableViaIndex(ltyObjectManager.E_Object_t.E_Channel, cIndex);

                        int channelKey = channelObject.GetPrimaryKey();

                        // Position indices are written 1-based here. SetPositionTable updates the
                        // existing row when the scanlist already has one at that index, and adds a
                        // row otherwise.
                        SetPositionTable(scanlistKey, channelKey, index + 1);
                    }
                }
                    break;

                default:
                    CreateAllPrimitive(objType);
                    break;
            }

        }
        public void CreateAllChannels()
        {

            
            CreateAll(ltyObjectManager.E_Object_t.E_Channel);
        }
        public void CreateAllZones()
        {

            CreateAll(ltyObjectManager.E_Object_t.E_Zone);

        }
        public void CreateAllBanks()
        {
            CreateAll(ltyObjectManager.E_Object_t.E_Bank);
        }
        /// <summary>
        ///  Deteremins if the give type of object may be added or one or more objects.
        ///  if  the return type is false then textString holds a string that explains why 
        /// </summary>
        /// <param name="numberOfObjectsToAdd"></param>
        /// <param name="objectType"></param>
        /// <param name="errorString"></param>
        /// <returns></returns>
        public bool CanAdd(int numberOfObjectsToAdd, ltyObjectManager.E_Object_t objectType, ref string errorString)
        {
            // Convenience overload that discards the available and clone counts.
            int availableObjects = 0, availableClones = 0;

            return CanAdd(numberOfObjectsToAdd, objectType, ref errorString, out availableObjects, out availableClones);
        }
        /// <summary>
        /// Decides whether numberOfObjectsToAdd objects of the type still fit, and puts the user
        /// message in errorString when they do not. available is how many ordinary adds fit and
        /// clonesAvailable how many clones of the current object fit. Both stay 0 for types whose
        /// case does not set them, such as contact networks and preferred sites.
        /// </summary>
        public bool CanAdd(int numberOfObjectsToAdd, ltyObjectManager.E_Object_t objectType, ref string errorString, out int available, out int clonesAvailable)
        {
            bool bRetVal = true;
            available = clonesAvailable = 0;

            ltyTable objTable = GetTableViaType(objectType);
            int maxObjectsAllowed = objTable.MaxCount;
            string objectNickName = GetTableNickNameViaObjectType(objectType);

            switch (objectType)
            {
                case ltyObjectManager.E_Object_t.E_Channel:
                    {

                        // Can't Add a channel if there aren't any conventional networks
                        int conventionalNetworkCount = GetNetworkCount(ltyNetwork.E_NetworkCapabilityFlags.Conventional);
                        // A channel needs a conventional-capable network because AddDefaultObject
                        // places a new default channel on the first such network.
                        if (conventionalNetworkCount <= 0)
                        {
                            errorString = "You must have at least one Network that is Conventional capable in order to add a Conventional Channel.\r\n";
                            errorString += "          Please add a Network that is Conventional Capable before adding a Conventional Channel.          ";
                            bRetVal = false;
                        }
                        else
                        {
                            // Figure out how many channels that  can be added
                            int talkgroupCount = GetRawObjectCount(ltyObjectManager.E_Object_t.E_Talkgroup);
                            int channelCount = GetPrimaryChannelCount();
                            // Channels and talkgroups share one cap of 2608 entries. With 2000
                            // talkgroup rows and 600 primary channels, 8 more fit, so asking for
                            // 10 fails. GetPrimaryChannelCount leaves shadow channels out, while
                            // talkgroups are counted as raw rows, which include rows marked
                            // deleted but not yet accepted.
                            available = Math.Max(2608 - (talkgroupCount + channelCount), 0);
                            clonesAvailable = available;
                            if ((available <= 0) || (available < numberOfObjectsToAdd))
                            {
                                errorString = "Sorry - The total number of Conventional Channels \r\n  and Trunking Talkgroups cannot exceed " + 2608;
                                bRetVal = false;
                            }
                        }
                    }
                    break;
                case ltyObjectManager.E_Object_t.E_Talkgroup:
                    {
                        // Uses the same shared cap, computed the same way as for channels, so
                        // adding talkgroups and adding channels draw from one pool.
                        int talkgroupCount = GetRawObjectCount(ltyObjectManager.E_Object_t.E_Talkgroup);
                        int channelCount = GetPrimaryChannelCount();

                        // Figure out how many channels and talkgroup that can be added
                        available = Math.Max(2608 - (talkgroupCount + channelCount), 0);
                        clonesAvailable = available;
                        if ((available <= 0) || (available < numberOfObjectsToAdd))
                        {
                            errorString = "Sorry - The total number of Conventional Channels \r\n  and Trunking Talkgroups cannot exceed " + 2608;
                            bRetVal = false;
                        }
                    }
                    break;
                case ltyObjectManager.E_Object_t.E_Personality:
                    {

                        // Cloning a personality copies all its talkgroups, so the number of clones
                        // that fit is the free shared capacity divided by the current
                        // personality's talkgroup count, capped at 600. For example, 100 free
                        // entries with a 30-talkgroup personality allow 3 clones. With no current
                        // personality, or one without talkgroups, clonesAvailable stays 0.
                        var talkgroupCountForCurrentPersonality = GetTalkgroupCountForCurrentPersonality();
                        int talkgroupCount = GetRawObjectCount(ltyObjectManager.E_Object_t.E_Talkgroup);
                        int channelCount = GetPrimaryChannelCount();

                        //  Determine how many channels and talkgroups that can be added
                        var channelsWouldBeLeft = 2608 - (talkgroupCount + channelCount);
                        if (talkgroupCountForCurrentPersonality > 0) {
                            clonesAvailable = Math.Min((channelsWouldBeLeft/talkgroupCountForCurrentPersonality), 600);
                        }
                        // Ordinary adds are limited here only by the personality count; the shared
                        // channel pool is checked separately below.
                        available = Math.Max(600 - GetObjectCount(ltyObjectManager.E_Object_t.E_Personality), 0);

                        // Can't add personality if there aren't any networks
                        var listOfTrunkingNetworks = GetListOfAvailableNetworksForPersonality();
                        // The checks run in order and the first failure wins: no usable trunking
                        // network, then the personality count, then the shared pool. The network
                        // message tells apart having no licensed trunking network at all from
                        // having networks that the system-key policy does not let this user add
                        // to.
                        if (listOfTrunkingNetworks.Count == 0)
                        {
                            bRetVal = false;
                            if (GetListOfTrunkingNetworks(true).Count == 0) {
                                errorString = "You must have at least one Licensed Network that is Trunking capable in order to add a Personality.";
                            } else {
                                errorString = "You do not have permission to add a new Personality.\r\nPlease insert an authorized System Key.";
                            }
                        }
                        else if ((available <= 0) || (available < numberOfObjectsToAdd))
                        {
                            errorString = "Sorry - The total number of Personalities may not exceed " + 600;
                            bRetVal     = false;
                        }
                        else if ((channelsWouldBeLeft <= 0) || (available < numberOfObjectsToAdd))
                        {
                            errorString = "Sorry - You cannot add a Personality as you have already used up the total number of Conventional Channels and Trunking Talkgroups.\r\n              The total number of Conventional Channels and Trunking Talkgroups cannot exceed " + 2608;
                            bRetVal = false;
                        }
                    }
                    break;

                // Networks use the table maximum directly and always report the configuration-wide
                // message, whatever the table's parent settings.
                case ltyObjectManager.E_Object_t.E_Network:
                    {
                        available        = Math.Max(0, maxObjectsAllowed - GetObjectCount(objectType));
                        clonesAvailable = available;
                        if ((available <= 0) || (available < numberOfObjectsToAdd))
                        {
                            errorString = "Sorry - Cannot Add another " + objectNickName + ".\r\nA Liberty radio configuration can contain a maximum of " + maxObjectsAllowed.ToString() + " " + ltyStringUtils.ToPlural(objectNickName) + ".";
                            bRetVal     = false;
                        }
                    }
                    break;
                case ltyObjectManager.E_Object_t.E_ContactNetworkList:
                    {
                        // Counts contact-network rows through the managed binding source, so any
                        // filter set on that source applies. It refuses once that count reaches
                        // the number of networks, and it always refuses while no network exists.
                        int myContactNetworkCount = GetObjectCount(objectType);
                        int myNetworkCount = GetObjectCount(ltyObjectManager.E_Object_t.E_Network);

                        if (GetObjectCount(ltyObjectManager.E_Object_t.E_Network) == 0)
                        {
                            errorString = "You must have a Network before assigning it to a Contact.\r\nPlease create a Network first and then assign it to a contact";
                            bRetVal = false;
                        }
                        else if (myContactNetworkCount >= myNetworkCount)
                        {
                            errorString = "There are no more networks that can be assigned to this contact";
                            bRetVal = false;
                        }
                    }
                    break;
                case ltyObjectManager.E_Object_t.E_PreferredSite:
                    {
                        // Preferred sites are limited to the number of sites in the current
                        // personality's network; with 5 sites and 5 preferred rows the add is
                        // refused. With no current personality the check passes. Any exception,
                        // for example from a missing network row, becomes the internal-error
                        // message.
                        try
                        {
                            var myPersonality = GetCurrentPersonality();
                            if (myPersonality != null)
                            {
                                var myNetwork = GetNetworkViaKey(myPersonality.GetNetworkId());
                                var mySiteList = GetListOfSitesForNetwork(myNetwork.GetId());
                                // Selects directly on the DataTable rather than through a binding
                                // source, so DataTable.Select's default state filter leaves out
                                // rows marked deleted and no UI filter applies.
                                var myPreferredSites = myPreferredSiteTable.m_DataTable.Select(myRadioDataSetGlobal.PreferredSites.PersonalityIdColumn.ColumnName + " = " + myPersonality.GetId());
                                if (mySiteList.Count > myPreferredSites.Length)
                                {
                                    bRetVal = true;
                                }
                                else
                                {
                                    errorString = "The number of Preferred Sites cannot exceed the number of Sites defined in the Network.";
                                    bRetVal = false;
                                }
                            }
                        }
                        catch
                        {
                            errorString = "Internal error. Unable to add a Preferred Site.";
                            bRetVal = false;
                        }
                    }
                    break;
                default:
                    {
                        // Default rule: the table maximum minus the count visible through the
                        // managed binding source. Child tables word the message against their
                        // parent type, and a table whose maximum is 1 uses the singular nickname.
                        available = Math.Max(0, maxObjectsAllowed - GetObjectCount(objectType));
                        clonesAvailable = available;
                        if ((available <= 0) || (available < numberOfObjectsToAdd))
                        {
                            if (myTableManager.GetTableViaType(objectType).MustHaveParent())
                            {
                                var parentType = myTableManager.GetTableViaType(objectType).GetParentObject();
                                var parentTableNickName = myTableManager.GetTableViaType(parentType).GetNickName();
                                errorString = "Sorry - Cannot Add another " + objectNickName + ".\r\nA " + parentTableNickName + " can contain a maximum of " + maxObjectsAllowed.ToString() + " " + ltyStringUtils.ToPlural(objectNickName) + ".";
                                bRetVal = false;
                            }
                            else
                            {
                                errorString = "Sorry - Cannot Add another " + objectNickName + ".\r\nA Liberty radio configuration can contain a maximum of " + maxObjectsAllowed.ToString() + " " + (maxObjectsAllowed == 1 ? objectNickName : ltyStringUtils.ToPlural(objectNickName)) + ".";
                                bRetVal = false;
                            }
                        }
                    }
                    break;
            }

            return (bRetVal);
        }
        /// <summary>
        /// Low-level add used by every create path. It checks the count against MaxCount, lets the
        /// table wrapper build a default row from paramlist, and returns the new primary key. It
        /// throws with a user-ready message when the table is full, which CreateAllPrimitive relies
        /// on to stop.
        /// </summary>
        public int AddDefaultPrimitiveObject(ltyObjectManager.E_Object_t ltyObjType, params object[] paramlist)
        {
            int                   primaryKey          = -1;
            ltyTable              objectTable         = GetTableViaType(ltyObjType);
            BindingSource         objectBindingSource = myBSManager.GetBindingSourceViaType(ltyObjType);
            // The count comes from the managed binding source. If that source is filtered, as
            // SetFilterForStatusMessage does for status messages, the limit is checked against the
            // filtered count only.
            int                   currentObjectCount  = GetObjectCount(ltyObjType);
            int                   maxObjectsAllowed   = objectTable.MaxCount;
            string                objectNickName      = GetTableNickNameViaObjectType(ltyObjType);

            if (currentObjectCount < maxObjectsAllowed)
            {
                // Commits any pending edit on the managed binding source before the row is added,
                // so a half-finished edit in a bound control is applied first.
                objectBindingSource.EndEdit();

                primaryKey = myTableManager.GetTableViaType(ltyObjType).AddDefault(paramlist);
    
                switch (ltyObjType) {
                    case (ltyObjectManager.E_Object_t.E_Channel):
                    case (ltyObjectManager.E_Object_t.E_PreferredSite):
                        break;

                    default:
                        // Every type except channels and preferred sites has a new object's tag
                        // checked against others of the same type. A clash appends one '#'. The
                        // check runs only once, so if 'Zone#' also exists, the duplicate remains.
                        ltyObject address = GetObjectViaKey(primaryKey);
                        if (TagExists(address.GetTag(), ltyObjType, address.GetId())) {
                            address.SetTag(address.GetTag() + "#");
                        }
                        break;
                }
            }
            else
            {
                string errorString;
                // Uses the same wording as CanAdd's default branch, except that the plural
                // nickname is always used, even for a table whose maximum is 1.
                if (objectTable.MustHaveParent())
                {
                    var parentType = objectTable.GetParentObject();
                    var parentTableNickName = myTableManager.GetTableViaType(parentType).GetNickName();
                    errorString = "Sorry - Cannot Add another " + objectNickName + ".\r\nA " + parentTableNickName + " can contain a maximum of " + maxObjectsAllowed.ToString() + " " + ltyStringUtils.ToPlural(objectNickName) + ".";
                }
                else
                {
                    errorString = "Sorry - Cannot Add another " + objectNickName + ".\r\nA Liberty radio configuration can contain a maximum of " + maxObjectsAllowed.ToString() + " " + ltyStringUtils.ToPlural(objectNickName) + ".";
                }
                throw new System.Exception(errorString);
            }

            return (primaryKey);
        }
        /// <summary>
        /// Type-specific front end to AddDefaultPrimitiveObject. A personality gets a network
        /// chosen and a first talkgroup created, and a channel gets a default conventional network.
        /// Networks and all other types pass paramlist straight through.
        /// </summary>
        public int AddDefaultObject(ltyObjectManager.E_Object_t ltyObjType, params object[] paramlist)
        {
            int retVal = -1;

            switch (ltyObjType)
            {
                case ltyObjectManager.E_Object_t.E_Network:
                {
                        retVal = AddDefaultPrimitiveObject(ltyObjType, paramlist);
                        break;
                }
                case ltyObjectManager.E_Object_t.E_Personality:
                {
                    int networkId;
                    // When a caller supplies parameters, the first one must be the network id as
                    // an int; the cast below throws otherwise.
                    if (paramlist.Length>0) {
                        retVal = AddDefaultPrimitiveObject(ltyObjType, paramlist);
                        networkId = (int)paramlist[0];
                    } else {
                        // With no network given, the loop picks the first licensed trunking
                        // network that qualifies. A network qualifies when no daughter-key licence
                        // is in effect for it, or when it has a valid licence for its own WACN and
                        // system id whose policy either grants addPersonality or carries no
                        // permissions at all.
                        var trunkingNetworks = GetListOfTrunkingNetworks(true);
                        ltyNetwork trunkingNetwork = null;
                        foreach (var network in trunkingNetworks) {
                            if (myPolicyManager.isDaughterKeyLicenseInEffect(network)) {
                                var validLicenses = myPolicyManager.GetListOfValidLicensesForNetwork(network);
                                foreach (var license in validLicenses) {
                                    if (license.GetWacnId()==network.GetTrunkingWACNId() && license.GetSystemId()==network.GetTrunkingSystemId()) {
                                        var policyForLicense = myPolicyManager.GetPolicyForLicense(license.GetId());
                                        if (policyForLicense!=null) {
                                            if ((policyForLicense.hasPermissions && (policyForLicense.permissions&ltySysKeyPolicy.Permissions.addPersonality)==ltySysKeyPolicy.Permissions.addPersonality) || !policyForLicense.hasPermissions) {
                                                trunkingNetwork = network; 
                                                break;
                                            }
                                        }
                                    }
                                }
                                // A daughter-key network with no qualifying licence is skipped and
                                // the search goes on; a found network ends the outer loop.
                                if (trunkingNetwork==null) continue; else break;
                            } else {
                                trunkingNetwork = network;
                                break;
                            }
                        }

                        if (trunkingNetwork != null)
                        {
                            networkId = trunkingNetwork.GetId();
                        }
                        else
                        {
                            // No network qualified, so the first licensed trunking network is used
                            // anyway. If there is none, indexing the empty list throws
                            // ArgumentOutOfRangeException, which is why CanAdd checks networks
                            // first.
                            networkId = trunkingNetworks[0].GetId();
                        }

                        retVal = AddDefaultPrimitiveObject(ltyObjType, new object[]{networkId });
                    }

                    // A new personality always gets one talkgroup. Its id is 1 by default, or the
                    // lowest id of the first licensed talkgroup range when a daughter-key licence
                    // is in effect for the network.
                    int randomTalkgroupId = 1;
                    ltyNetwork personalityNetwork = GetNetworkViaKey(networkId);

                    if (myPolicyManager.isDaughterKeyLicenseInEffect(personalityNetwork.GetTrunkingWACNId(), personalityNetwork.GetTrunkingSystemId())) {
                        var tgRangesForNetwork = myPolicyManager.GetListOfLicensedTalkgroups(personalityNetwork);
                        if (tgRangesForNetwork!=null) {
                            randomTalkgroupId = tgRangesForNetwork[0].min;
                        }
                    }

                    // The talkgroup is created after the personality row so retVal can be its
                    // owner. Both revert settings are then set to -1, the value these methods use
                    // to mean no reference.
                    AddDefaultTalkgroup(retVal, false, randomTalkgroupId);
                    ltyPersonality myPersonality = GetObjectViaKey<ltyPersonality>(retVal);
                    myPersonality.SetTGRevertTG(-1);
                    myPersonality.SetATGRevertTG(-1);
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Channel:
                    // Channel parameters are passed on as given, which is the path
                    // AddShadowChannel uses.
                    if (paramlist.Length>0) {
                        retVal = AddDefaultPrimitiveObject(ltyObjType, paramlist);
                    } else {
                        var objChannelTableParameters = new ltyTableParameters();

                        // A default channel goes on the first conventional network in view order
                        // and gets ParentId -1, the marker the channel queries here use for a
                        // primary, non-shadow channel. An empty network list makes the indexing
                        // throw.
                        var networkList = (GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Conventional));
                        int networkId = networkList[0].GetId();
            
                        objChannelTableParameters.NetworkId = networkId;
                        objChannelTableParameters.ParentId = -1;
                        objChannelTableParameters.ReceiveOnly = false;

                        retVal = AddDefaultPrimitiveObject(ltyObjectManager.E_Object_t.E_Channel, objChannelTableParameters);
                    }
                    break;

                default:
                        retVal = AddDefaultPrimitiveObject(ltyObjType, paramlist);
                    break;
            }

            return (retVal);
        }
        /// <summary>
        /// Adds a channel, then moves the managed channel source to its last row so bound controls
        /// select the new channel.
        /// </summary>
        public void AddDefaultChannel()
        {
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Channel);

            BindingSource myChannelBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel);
            myChannelBindingSource.MoveLast();
        }
        /// <summary>
        /// Deep-copies an object and returns the new key. The type comes from the key and the table
        /// wrapper's AddClone copies the row. Each case then copies or re-parents the rows that
        /// belong to the object, so the clone does not share children with the original.
        /// </summary>
        public int CloneObject(ltyObject objToBeCloned)
        {

            ltyObjectManager.E_Object_t objType = ltyObjectManager.GetTypeFromPrimaryKey(objToBeCloned.GetId());
            int                         clonedObjectId = -1;

            switch (objType)
            {
                case ltyObjectManager.E_Object_t.E_Channel:
                {
                    // Get the visible channel row
                    clonedObjectId = myTableManager.GetTableViaType(objType).AddClone(objToBeCloned);
                    // Only a primary channel with exactly one shadow gets its shadow cloned; a
                    // primary with none or with several leaves the clone without a shadow.
                    int shadowChannelCount = GetShadowChannelCount(objToBeCloned.GetId());
                    if (shadowChannelCount == 1)
                    {
                        // Get the Shadow channel row
                        List<int> shadowChannelList = GetShadowChannelList(objToBeCloned.GetId());
                        int shadowChannelId         = shadowChannelList[0];
                        ltyObject sourceObject      = GetObjectViaKey(shadowChannelId);

                        // Clones should only have one
                        int clonedShadowChannelId   = myTableManager.GetTableViaType(objType).AddClone(sourceObject);
      
                        ltyChannel shadow           = GetObjectViaKey<ltyChannel>(clonedShadowChannelId);
                        // The cloned shadow still points at the source channel until its parent id
                        // is set to the new primary.
                        shadow.SetParentChannelId(clonedObjectId);
                    }
                     break;
                }
                case ltyObjectManager.E_Object_t.E_Zone:
                {
                    // Position rows for zones, banks and scanlists are copied with the same object
                    // id and index, so the clone lists the same members in the same order.
                    clonedObjectId = myTableManager.GetTableViaType(objType).AddClone(objToBeCloned);
                    var list = GetListOfPositionItemsForOwner(objToBeCloned.GetId());
                    foreach (var v in list) {
                        SetPositionTable(clonedObjectId, v.GetObjectId(), v.GetIndex());
                    }
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Bank:
                {
                    clonedObjectId = myTableManager.GetTableViaType(objType).AddClone(objToBeCloned);
                    var rows       = myTableManager.GetTableViaType(objType).m_DataTable.Select("Id = " + clonedObjectId);
                    // A cloned bank is forced non-default so the configuration keeps a single
                    // default bank for GetDefaultBankViaId to find.
                    foreach (var tmpRow in rows)
                    {
                        (tmpRow as RadioDBCEDataSet.TableBankRow).bDefaultBank = false;
                    }
                    var list = GetListOfPositionItemsForOwner(objToBeCloned.GetId());
                    foreach (var v in list) {
                        SetPositionTable(clonedObjectId, v.GetObjectId(), v.GetIndex());
                    }
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Scanlist: 
                {
                    clonedObjectId = myTableManager.GetTableViaType(objType).AddClone(objToBeCloned);
                    var list = GetListOfPositionItemsForOwner(objToBeCloned.GetId());
                    foreach (var v in list) {
                        SetPositionTable(clonedObjectId, v.GetObjectId(), v.GetIndex());
                    }
                    break;
                }

                case ltyObjectManager.E_Object_t.E_Network:
                {
                        // A network clone recurses through CloneObject for control channels,
                        // channel identifiers, sites, full-spectrum ranges and dynamic
                        // personalities, then points each copy's owner or network id at the new
                        // network. Each cloned personality in turn clones its own talkgroups.
                        clonedObjectId = myTableManager.GetTableViaType(objType).AddClone(objToBeCloned);

                        // clone control channels owned by the network
                        // in fact, loop through all the tables to do a complete deep copy
                        var myControlChannelList = GetListOfControlChannelsForNetwork(objToBeCloned.GetId());
                        
                        foreach (var myControlChannel in myControlChannelList)
                        {
                            int clonedControlChannelId            = CloneObject(myControlChannel);
                            ltyControlChannel clonedControlChannel = GetObjectViaKey<ltyControlChannel>(clonedControlChannelId);

                            //now update the reference to the owner, i.e, the  network
                            clonedControlChannel.SetOwnerId(clonedObjectId);
                        }

                        ////////////////////////////////

                        var myChannelIdList = GetListOfChannelIdentifiersForNetwork(objToBeCloned.GetId());
                        
                        foreach (var myChannelId in myChannelIdList)
                        {
                            int clonedChannelId            = CloneObject(myChannelId);
                            GetObjectViaKey<ltyChannelId>(clonedChannelId).SetOwnerId(clonedObjectId);
                        }

                        /////////////////////////////
                        var mySiteList = GetListOfSiteListsForNetwork(objToBeCloned.GetId());
                        
                        foreach (var mySite in mySiteList)
                        {
                            int clonedSiteId            = CloneObject(mySite);
                            GetObjectViaKey<ltySite>(clonedSiteId).SetOwnerId(clonedObjectId);
                        }

                        /////////////////////////////

                        var myfullSpectrumScanItemList = GetListOfFullSpectrumChannelsUsingNetwork(objToBeCloned.GetId());

                        foreach (var tmp in myfullSpectrumScanItemList)
                        {
                            int clonedFullSpectrumId = CloneObject(tmp);
                            GetObjectViaKey<ltyFullSpectrumScanItem>(clonedFullSpectrumId).SetOwnerId(clonedObjectId);
                        }

                        ////////////////////////////

                        var personalityList = GetListOfPersonalitiesUsingNetwork(objToBeCloned.GetId());

                        // Only dynamic personalities follow the network into the clone; other
                        // personalities stay with the original network only.
                        foreach (var tmp in personalityList)
                        {
                            if (tmp.isDynamic) {
                                int clonedPersonalityId = CloneObject(tmp);
                                GetObjectViaKey<ltyPersonality>(clonedPersonalityId).SetNetworkId(clonedObjectId);
                            }
                        }
                        
                        break;
                }
                case ltyObjectManager.E_Object_t.E_Personality:
                {
                        clonedObjectId = myTableManager.GetTableViaType(objType).AddClone(objToBeCloned);

                        // clone the talkgroups owned by the personality
                        var talkgroupList = GetListOfTalkgroupsForPersonality(objToBeCloned.GetId());

                        // Each talkgroup is cloned under the original personality and then
                        // re-owned by the new one.
                        foreach (var talkgroup in talkgroupList)
                        {
                            int clonedTalkgroupId              = CloneObject(talkgroup);
                            ltyTalkgroup clonedTalkgroupObject = GetObjectViaKey<ltyTalkgroup>(clonedTalkgroupId);

                            //now update the reference to the owner, i.e, the personality
                            clonedTalkgroupObject.ownerId = clonedObjectId;
                        }
                        break;
                }
                default:
                    clonedObjectId = myTableManager.GetTableViaType(objType).AddClone(objToBeCloned);
                    break;
            }

            return clonedObjectId;
        }
        // Shadow Channel is only used for Project 25 channels
        public void AddShadowChannel(params object[] paramlist)
        {
            // Shadow channels are channel rows added through the parameter path of
            // AddDefaultObject. GetShadowChannelList later finds them by ParentChannelId.
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Channel, paramlist);
        }
        public void AddDefaultZone()
        {
            // Adds a zone, then moves the managed zone source to its last row so bound controls
            // select it.
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Zone);

            BindingSource myBankBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Zone);
            myBankBindingSource.MoveLast();
        }
        public void AddDefaultBank()
        {
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Bank);

            BindingSource myBankBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Bank);
            myBankBindingSource.MoveLast();
        }
        public void AddDefaultGlobal()
        {
            // Global and GPS are single-row tables; these methods add the row and select it.
            // LoadDataTablesFromStream calls the GPS one when a loaded file has no GPS row.
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Global);

            BindingSource myBankBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Global);
            myBankBindingSource.MoveLast();
        }
        public void AddDefaultGlobalGps()
        {
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Gps);

            BindingSource myBankBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Gps);
            myBankBindingSource.MoveLast();
        }

        public void AddDefaultNetwork()
        {
            // The two -1 values are passed unchanged to the network table's default-row builder.
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Network, -1, -1);

            BindingSource myBankBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network);
            myBankBindingSource.MoveLast();
        }
        public int AddDefaultTalkgroup(int OwnerId, Boolean isAnnouncement)
        {
            // Defaults the talkgroup id to 1.
            return AddDefaultTalkgroup(OwnerId, isAnnouncement, 1);
        }
        public int AddDefaultTalkgroup(int OwnerId, Boolean isAnnouncement, int talkgroupId)
        {
            // The owner, announcement flag and id are passed as the three parameters. The new
            // talkgroup is selected in the managed source and its key returned, which
            // AddDefaultObject uses right after creating a personality.
            int id = AddDefaultObject(ltyObjectManager.E_Object_t.E_Talkgroup, new object[]{OwnerId, isAnnouncement,talkgroupId});

            BindingSource myTalkgroupBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup);
            myTalkgroupBindingSource.MoveLast();

            return id;
        }
        /// <summary>
        /// Adds a scanlist with default values and selects it in the managed scanlist source.
        /// </summary>
        public void AddDefaultScanlist()
        {
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Scanlist);

            BindingSource myScanlistBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Scanlist);
            myScanlistBindingSource.MoveLast();
        }
        public void CreateDefaultConfig()
        {
            // Seeds a new configuration with the config row, one default network and one OTAR
            // profile, in that order, selecting the config row in its managed source.
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Config);

            BindingSource myBSConfig = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Config);
            myBSConfig.MoveLast();

            AddDefaultObject(ltyObjectManager.E_Object_t.E_Network, -1, -1);
            
            AddDefaultObject(ltyObjectManager.E_Object_t.E_OtarProfile);
        }
        public void AddDefaultPosition(params object[] paramlist)
        {
            // The parameters are owner id, index and object id, in that order, as SetPositionTable
            // passes them.
            AddDefaultObject(ltyObjectManager.E_Object_t.E_Position, paramlist);

            BindingSource myPositionBindingSource = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Position);
            myPositionBindingSource.MoveLast();
        }
        /// <summary>
        /// Runs the filter on a new binding source that shares the managed source's DataSource and
        /// DataMember, so bound controls keep their own filter and position. Filter text uses
        /// DataView RowFilter syntax; an empty string returns every row in view order.
        /// </summary>
        public List<ltyObject> GetListOfObjects(ltyObjectManager.E_Object_t objType, string filterString)
        {

            List<ltyObject> myList = new List<ltyObject>();

            BindingSource myBS = new BindingSource()    {
                                                        DataMember   = myBSManager.GetBindingSourceViaType(objType).DataMember,
                                                        DataSource   = myBSManager.GetBindingSourceViaType(objType).DataSource,
                                                        Filter       = filterString};


            // The cast holds because the data source is a dataset table, whose binding list is a
            // DataView. Each result wraps the live DataRow, so setters on the returned objects
            // edit the dataset directly.
            DataView currView = (DataView)myBS.List;
            for (int index = 0; (index < currView.Count); index++)
            {
                myList.Add(new ltyObject(currView[index].Row));
            }


            return (myList);
        }
        /// <summary>
        /// Same filtering as GetListOfObjects but only counts the rows, without building wrapper
        /// objects.
        /// </summary>
        public int GetCountOfObjects(ltyObjectManager.E_Object_t objType, string filterString)
        {

            BindingSource myBS = new BindingSource()    {
                                                        DataMember   = myBSManager.GetBindingSourceViaType(objType).DataMember,
                                                        DataSource   = myBSManager.GetBindingSourceViaType(objType).DataSource,
                                                        Filter       = filterString};


            return myBS.List.Count;
        }
        /// <summary>
        /// Typed variant: each T is made with its parameterless constructor and then given its row
        /// through setRow, so T must be fully usable after setRow alone.
        /// </summary>
        public List<T> GetListOfObjects<T>(ltyObjectManager.E_Object_t objType, string filterString)
            where T : ltyObject, new()
        {
            var myList = new List<T>();

            BindingSource myBS = new BindingSource();
            myBS.DataMember    = myBSManager.GetBindingSourceViaType(objType).DataMember;
            myBS.DataSource    = myBSManager.GetBindingSourceViaType(objType).DataSource;
            myBS.Filter        = filterString;

            DataView currView = (DataView)myBS.List;
            for (int index = 0; (index < currView.Count); index++)
            {
                var obj = new T();
                obj.setRow(currView[index].Row);
                myList.Add(obj);
            }

            return (myList);
        }
        /// <summary>
        /// Behaves the same as the non-generic GetListOfObjects; the bank lookup below calls it.
        /// </summary>
        public List<ltyObject> GetGenericListOfObjects(ltyObjectManager.E_Object_t objType, string filter)
        {
            List<ltyObject> myList = new List<ltyObject>();

            BindingSource myBS = new BindingSource()
                                    { 
                                        DataMember = myBSManager.GetBindingSourceViaType(objType).DataMember,
                                        DataSource = myBSManager.GetBindingSourceViaType(objType).DataSource,
                                        Filter = filter  
                                    };


            DataView currView = (DataView)myBS.List;
            for (int index = 0; (index < currView.Count); index++)
            {
                myList.Add(new ltyObject(currView[index].Row));
            }

            return (myList);
        }
        /// <summary>
        /// Collects the Id of each matching row, in view order.
        /// </summary>
        public List<int> GetListOfObjectId(ltyObjectManager.E_Object_t objType, string filterString)
        {

            List<int> listOfId = new List<int>();
            List<ltyObject> myList = GetListOfObjects(objType, filterString);

            myList.ForEach(x => 
            {
                listOfId.Add(x.GetId());
            });

            return (listOfId);
        }
        /// <summary>
        /// Maps each id to its tag through GetObjectTagFromId, so an id with no row yields an empty
        /// string at that position.
        /// </summary>
        public List<string> GetListOfTagsFromListOfId(List<int> listOfId)
        {
            List<string> retVal = new List<string>();
            for (int c = 0; c < listOfId.Count; c++)
            {
                retVal.Add(GetObjectTagFromId(listOfId[c]));
            }

            return retVal;
        }
        /// <summary>
        /// Returns each WACN id used by a trunking network once, in first-seen order; networks
        /// using 5, 7, 5 give [5, 7].
        /// </summary>
        public List<int> GetListOfUsedWacnIds()
        {
            List<int> listOfUsedWacnIds = new List<int>();
            // Get the list of trunking  networks

            List<ltyNetwork> myTrunkingNetworks = GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
            for (int index = 0; (index < myTrunkingNetworks.Count); index++)
            {
                ltyNetwork currNetwork = myTrunkingNetworks[index];
                if (listOfUsedWacnIds.IndexOf(currNetwork.GetTrunkingWACNId()) == -1)
                {
                    listOfUsedWacnIds.Add(currNetwork.GetTrunkingWACNId());
                }
            }


            return listOfUsedWacnIds;
        }
        public List<int> GetListOfUsedSystemIdForWacn(int wacnId, ltyGlobalConfig.E_RADIX_T radix)
        {

            // The id is quoted in the filter, and the DataView converts the text to the column's
            // type before comparing. The result lists the system id of every matching network,
            // duplicates included.
            string filter = myRadioDataSetGlobal.TableNetwork.TrunkingWACNIdColumn.ToString() + " = " + "\'" + wacnId.ToString() + "\'";
          
            var myListOfUsedSystemId = new List<int>();


            var listOfTrunkingNetworks =  this.GetListOfObjects<ltyNetwork>(ltyObjectManager.E_Object_t.E_Network, filter);
            listOfTrunkingNetworks.ForEach(x=>
                {
                   myListOfUsedSystemId.Add(x.GetTrunkingSystemId());
                });


            return (myListOfUsedSystemId);
        }

        // Accessors for odd object types such as scanlist first
        public List<ltyScanlist> GetScanListOfType(ltyScanlist.E_Scanlist_Type scanListType)
        {
            // Filters on the enum name of the scanlist type, so the ScanType column must hold
            // names exactly as ToString writes them.
            string filter = myRadioDataSetGlobal.TableScanlist.ScanTypeColumn.ToString() + " = " + "\'" + scanListType.ToString() + "\'";

            return this.GetListOfObjects<ltyScanlist>(ltyObjectManager.E_Object_t.E_Scanlist, filter);
        }
        
        /// <summary>
        /// ParentChannelId -1 marks a primary channel, so shadow channels on the network are left
        /// out.
        /// </summary>
        public List<ltyChannel> GetListOfConventionalChannelsUsingNetwork(int networkId)
        {

            string colName     = myRadioDataSetGlobal.TableChannel.NetworkIdColumn.ToString();
            string childColName = myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();

            string filter = childColName + " = -1 AND " + colName + " = " + networkId.ToString();

            return this.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, filter);
        }
        /// <summary>
        /// Adds a match on the channel-type display text 'Project 25'; channel types stored any
        /// other way are not matched.
        /// </summary>
        public List<ltyChannel> GetListOfP25ChanelsOnNetwork(int networkId)
        {

            string colName      = myRadioDataSetGlobal.TableChannel.NetworkIdColumn.ToString();
            string childColName = myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
            string typeColumn   = myRadioDataSetGlobal.TableChannel.ChannelTypeColumn.ToString();

            string filter = childColName + " = -1 AND " + typeColumn + " = 'Project 25' AND " + colName + " = " + networkId.ToString();

            return this.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, filter);
        }
        /// <summary>
        /// Full-spectrum ranges are owned by a network through OwnerId. CloneObject and
        /// DeleteAllFullSpectrumChannelsForNetwork both use this list.
        /// </summary>
        public List<ltyFullSpectrumScanItem> GetListOfFullSpectrumChannelsUsingNetwork(int networkId)
        {

            string colName    = myRadioDataSetGlobal.TableFullSpectrumScanRangeList.OwnerIdColumn.ToString();

            string filter     = colName + " = " + "\'" + networkId + "\'";

            return    this.GetListOfObjects<ltyFullSpectrumScanItem>(ltyObjectManager.E_Object_t.E_FullSpectrumScan, filter);
        }
        /// <summary>
        /// Matches channels of any kind, shadows included, whose scanlist id equals the scanlist's
        /// key.
        /// </summary>
        public List<ltyChannel> GetListOfConventionalChannelsUsingScanList(ltyScanlist scanList)
        {

            string colName = myRadioDataSetGlobal.TableChannel.ScanlistIdColumn.ToString();
            string filter = colName + " = " + "\'" + scanList.GetId().ToString() + "\'";


            return this.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, filter);
        }
        public List<ltyPersonality> GetListOfPersonalitiesUsingScanList(ltyScanlist scanList)
        {
            return GetListOfPersonalitiesUsingScanList(scanList.GetId());
        }
        /// <summary>
        /// Personalities whose scanlist column holds the id; resetPersonalityScanlistsMatching uses
        /// this list to clear them.
        /// </summary>
        public List<ltyPersonality> GetListOfPersonalitiesUsingScanList(int scanlistId)
        {

            string colName = myRadioDataSetGlobal.TablePersonality.ScanlistIdColumn.ToString();
            string filter = colName + " = " + "\'" + scanlistId.ToString() + "\'";

            return this.GetListOfObjects<ltyPersonality>(ltyObjectManager.E_Object_t.E_Personality, filter);


        }
        /// <summary>
        /// Keysets belong to an encryption key through OwnerId; this matches the given key's id.
        /// </summary>
        public List<ltyKeyset> GetListOfKeysetsUsedByTek(ltyEncryptionKey myKey)
        {

            string colName = myRadioDataSetGlobal.TableKeySet.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + myKey.GetId().ToString() + "\'";

            return this.GetListOfObjects<ltyKeyset>(ltyObjectManager.E_Object_t.E_Keyset, filter);
        }
        /// <summary>
        /// Loads every keyset, looks up its owning encryption key, and keeps the keyset's KeyId
        /// (not its row Id) when the key's algorithm matches.
        /// </summary>
        public List<int> GetListOfKeysetIdByAlgorithmType(ltyEncryptionKey.E_KEY_ALGORTITHM_T keyType)
        {
            var filter = "";

            var    listOfAllKeysets = this.GetListOfObjects<ltyKeyset>(ltyObjectManager.E_Object_t.E_Keyset, filter);
            var    listOfKeysetId   = new List<int>();
            ltyEncryptionKey myEncryptionKey;

            foreach (var item in listOfAllKeysets) {
                myEncryptionKey =  GetObjectViaKey<ltyEncryptionKey>(item.GetOwnerId());
                if(myEncryptionKey.GetKeyAlgorithm() == keyType) 
                {
                    listOfKeysetId.Add(item.GetKeyId());
                }
            } 
            return    listOfKeysetId;
        }
        /// <summary>
        /// Sites are owned by their network through OwnerId.
        /// </summary>
        public List<ltySite> GetListOfSitesForNetwork(int networkId)
        {
            string colName = myRadioDataSetGlobal.TableSiteList.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + networkId.ToString() + "\'";


            var siteList = this.GetListOfObjects<ltySite>(ltyObjectManager.E_Object_t.E_Site, filter);
            return siteList;

        }
        /// <summary>
        /// Reads preferred-site rows straight from the DataTable for the personality's id,
        /// bypassing binding sources. Select leaves out rows marked deleted.
        /// </summary>
        public List<ltyPreferredSite> GetListOfPreferredSitesForPersonality(ltyPersonality personality)
        {
            var myNetwork = GetNetworkViaKey(personality.GetNetworkId());
            var myPreferredSites = myPreferredSiteTable.m_DataTable.Select(myRadioDataSetGlobal.PreferredSites.PersonalityIdColumn.ColumnName + " = " + personality.GetId());
            
            var myList = new List<ltyPreferredSite>();
            foreach (var row in myPreferredSites)
            {
                myList.Add(new ltyPreferredSite(row as RadioDBCEDataSet.PreferredSitesRow));
            }

            return myList;
        }
       
        /// <summary>
        /// Control channels are owned by their network through OwnerId; CloneObject and CanDelete
        /// use them per network.
        /// </summary>
        public List<ltyControlChannel> GetListOfControlChannelsForNetwork(int networkId)
        {
            string colName = myRadioDataSetGlobal.TableControlChannelList.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + networkId.ToString() + "\'";


            return this.GetListOfObjects<ltyControlChannel>(ltyObjectManager.E_Object_t.E_ControlChannel, filter);
            
        }
        /// <summary>
        /// Channel identifiers are owned by their network through OwnerId.
        /// </summary>
        public List<ltyChannelId> GetListOfChannelIdentifiersForNetwork(int networkId)
        {
            string colName = myRadioDataSetGlobal.TableChannelIdList.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + networkId.ToString() + "\'";

            var chidList = this.GetListOfObjects<ltyChannelId>(ltyObjectManager.E_Object_t.E_ChannelId, filter);
            return chidList;
        }

        public List<ltySite> GetListOfSiteListsForNetwork(int networkId)
        {
            string colName = myRadioDataSetGlobal.TableSiteList.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + networkId.ToString() + "\'";


            return this.GetListOfObjects<ltySite>(ltyObjectManager.E_Object_t.E_Site, filter);

        }

        /// <summary>
        /// Resolves a bank to the objects it reaches through two levels of positions: the bank's
        /// positions name zones, and each zone's positions name channels or talkgroups. Ids are
        /// de-duplicated in first-seen order, and ids without a row are dropped.
        /// </summary>
        public List<ltyObject> GetListOfChannelAndTalkgroupForBank(int bankId)
        {

            List<ltyObject> listOfIndividualChannels = new List<ltyObject>();
            List<int> listOfIndividualChannelsInt    = new List<int>();
            List<ltyObject> ListOfPositions          = new List<ltyObject>();
            List<int> positionsInt                   = new List<int>();
        
            string colName   = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
            string filter    = colName + " = " + "\'" + bankId.ToString() + "\'";

            ListOfPositions = GetGenericListOfObjects(ltyObjectManager.E_Object_t.E_Position, filter);

            for (int posIndex = 0; (posIndex < ListOfPositions.Count); posIndex++)
            {
                ltyObject temp = ListOfPositions[posIndex];
                ltyPositionItem myPositionItem = new ltyPositionItem(temp.DataRow as RadioDBCEDataSet.TablePositionRow);

                int zoneId = myPositionItem.GetObjectId();

                colName = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
                filter = colName + " = " + "\'" + zoneId.ToString() + "\'";

                // Second level: the object ids placed in this zone, each added only if not already
                // collected.
                positionsInt = GetListOfPositionObjectIdForOwner(zoneId);

                for (int posInc = 0; (posInc < positionsInt.Count); posInc++)
                {
                    int id = positionsInt[posInc];
                    if (listOfIndividualChannelsInt.IndexOf(id) == -1)
                    {
                        listOfIndividualChannelsInt.Add(id);
                    }

                }

            }

            for (int indInc = 0; (indInc < listOfIndividualChannelsInt.Count); indInc++)
            {
                ltyObject tempObject = GetObjectViaKey(listOfIndividualChannelsInt[indInc]);

                // GetObjectViaKey wraps whatever GetRowViaKey returns, so a missing row shows up
                // here as a null DataRow rather than a null object.
                if (tempObject != null)
                {
                   if (tempObject.DataRow != null)
                    {
                        listOfIndividualChannels.Add(tempObject);
                    }
                }
            }


            return listOfIndividualChannels;
        }
        /// <summary>
        /// Talkgroups belong to a personality through OwnerId.
        /// </summary>
        public List<ltyTalkgroup> GetListOfTalkgroupsForPersonality(int personalityId)
        {

            string colName = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + personalityId.ToString() + "\'";

            return this.GetListOfObjects<ltyTalkgroup>(ltyObjectManager.E_Object_t.E_Talkgroup, filter);


        }
        public List<ltyPersonality> GetListOfPersonalitiesUsingNetwork(int networkId)
        {

            string colName = myRadioDataSetGlobal.TablePersonality.NetworkIdColumn.ToString();
            string filter = colName + " = " + "\'" + networkId.ToString() + "\'";

            return this.GetListOfObjects<ltyPersonality>(ltyObjectManager.E_Object_t.E_Personality, filter);

        }
        /// <summary>
        /// Announcement talkgroups are those with bIsAnnouncementTG set; the filter compares with
        /// the text 'True', which the DataView converts to the column's type.
        /// </summary>
        public List<ltyTalkgroup> GetListOfAnnouncementTalkgroupsForPersonality(int personalityId)
        {

            string ownerColName                 = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
            string announcementTalkgroupColName = myRadioDataSetGlobal.TableTrunkingTalkgroup.bIsAnnouncementTGColumn.ToString();

            string filter = ownerColName + " = " + "\'" + personalityId.ToString() + "\'" + " AND "
                           + announcementTalkgroupColName + " = " + "'True'";


            return this.GetListOfObjects<ltyTalkgroup>(ltyObjectManager.E_Object_t.E_Talkgroup, filter);


        }
        /// <summary>
        /// The candidates are all talkgroups owned by personalities with emergency mode enabled;
        /// other personalities contribute none.
        /// </summary>
        public List<ltyTalkgroup> GetListOfPossibleRevertTalkgroups() {
            List<ltyTalkgroup> myListOfTalkgroups = new List<ltyTalkgroup>();

            var listOfPersonalities = this.GetListOfObjects<ltyPersonality>(ltyObjectManager.E_Object_t.E_Personality, string.Empty);
            foreach(var p in listOfPersonalities) {
                if (p.IsEmergencyModeEnabled()) {
                    string ownerColName                 = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
                    string filter = ownerColName + " = " + "\'" + p.GetId().ToString() + "\'";
                    var tgListForPersonality = this.GetListOfObjects<ltyTalkgroup>(ltyObjectManager.E_Object_t.E_Talkgroup, filter);
                    tgListForPersonality.ForEach(x =>
                    {
                        myListOfTalkgroups.Add(x);
                    }
                );

                }
            }

            return myListOfTalkgroups;
        }
        /// <summary>
        /// Personalities whose TG revert column holds this talkgroup's key. DeleteObject moves them
        /// to another talkgroup when this one is deleted.
        /// </summary>
        public List<ltyPersonality> GetListOfPersonalitiesUsingTalkgroupAsRevertTG(int talkgroupId)
        {

            string personalityRevertTalkgroupColName = myRadioDataSetGlobal.TablePersonality.TGRevertTalkgroupColumn.ToString();
            string filter = personalityRevertTalkgroupColName + " = " + "\'" + talkgroupId.ToString() + "\'";


            List<ltyPersonality> myPersonalityList = this.GetListOfObjects<ltyPersonality>(ltyObjectManager.E_Object_t.E_Personality, filter);

            return myPersonalityList;


        }
        /// <summary>
        /// Same lookup for the ATG revert column.
        /// </summary>
        public List<ltyPersonality> GetListOfPersonalitiesUsingTalkgroupAsRevertATG(int talkgroupId)
        {

            string personalityRevertTalkgroupColName = myRadioDataSetGlobal.TablePersonality.ATGRevertTalkgroupColumn.ToString();
            string filter = personalityRevertTalkgroupColName + " = " + "\'" + talkgroupId.ToString() + "\'";


            return this.GetListOfObjects<ltyPersonality>(ltyObjectManager.E_Object_t.E_Personality, filter);


        }
        /// <summary>
        /// Ids of the contact-network rows owned by a contact; each row links the contact to one
        /// network.
        /// </summary>
        public List<int> GetListOfContactNetworkIdsForContact(int contactId)
        {

            string colName = myRadioDataSetGlobal.TableContactNetworkList.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + contactId.ToString() + "\'";


            return GetListOfObjectId(ltyObjectManager.E_Object_t.E_ContactNetworkList, filter);


        }
        /// <summary>
        /// Follows each contact-network row to the network id it stores, keeping order and
        /// duplicates.
        /// </summary>
        public List<int> GetListOfNetworkIdsForContact(int contactId)
        {

            List<int> networkIdList = new List<int>();

            List<int> contactNetworkIdlist = GetListOfContactNetworkIdsForContact(contactId);
            for (int index = 0; (index < contactNetworkIdlist.Count); index++)
            {
                networkIdList.Add(GetObjectViaKey<ltyContactNetwork>(contactNetworkIdlist[index]).GetNetworkId());
            }

            return networkIdList;


        }
        /// <summary>
        /// Position rows for one owner (zone, bank or scanlist) in table order; the Index column
        /// plays no part in the ordering.
        /// </summary>
        public List<ltyPositionItem> GetListOfPositionItemsForOwner(int ownerId)
        {
            string colName = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + ownerId.ToString() + "\'";

            return this.GetListOfObjects<ltyPositionItem>(ltyObjectManager.E_Object_t.E_Position, filter);

        }
        public List<ltyOtarProfile> GetListOfOtarProfiles()
        {
            var listOfProfiles = this.GetListOfObjects<ltyOtarProfile>(ltyObjectManager.E_Object_t.E_OtarProfile, String.Empty);
            return listOfProfiles;
        }

        public List<ltyDataProfile> GetListOfTrunkDataProfiles()
        {
            var listOfProfiles = this.GetListOfObjects<ltyDataProfile>(ltyObjectManager.E_Object_t.E_DataProfile, string.Empty);
            return listOfProfiles;
        }

        /// <summary>
        /// Networks referring to the OTAR profile; DeleteObject resets them before removing the
        /// profile.
        /// </summary>
        public List<ltyNetwork> GetListOfNetworksUsingOtarProfile(int otarProfileId)
        {
            string colName = myRadioDataSetGlobal.TableNetwork.OTARProfileIdColumn.ToString();
            string filter = colName + " = " + "\'" + otarProfileId.ToString() + "\'";

            return this.GetListOfObjects<ltyNetwork>(ltyObjectManager.E_Object_t.E_Network, filter);
        }

        /// <summary>
        /// Networks referring to the data profile; DeleteObject resets them before removing the
        /// profile.
        /// </summary>
        public List<ltyNetwork> GetListOfNetworksUsingDataProfile(int dataProfileId) {
            string colName = myRadioDataSetGlobal.TableNetwork.DataProfileIdColumn.ToString();
            string filter = colName + " = " + "\'" + dataProfileId.ToString() + "\'";

            return this.GetListOfObjects<ltyNetwork>(ltyObjectManager.E_Object_t.E_Network, filter);
        }
        /// <summary>
        /// The ObjectId of each position owned by ownerId, in the same order as
        /// GetListOfPositionItemsForOwner.
        /// </summary>
        public List<int> GetListOfPositionObjectIdForOwner(int ownerId)
        {

            List<int> myListOfPositionObjectIdsForOwner = new List<int>();

            this.GetListOfPositionItemsForOwner(ownerId).ForEach(x =>
                {
                    myListOfPositionObjectIdsForOwner.Add(x.GetObjectId());
                }
            );

            return myListOfPositionObjectIdsForOwner;

        }

        /// <summary>
        /// Shadows are the channel rows whose ParentChannelId holds the primary's key. A key that
        /// ltyObjectManager does not map to the channel type is rejected before any query runs.
        /// </summary>
        public List<int> GetShadowChannelList(int primaryChannelId)
        {
            if (ltyObjectManager.GetTypeFromPrimaryKey(primaryChannelId) != ltyObjectManager.E_Object_t.E_Channel)
            {
                throw new System.Exception(MethodBase.GetCurrentMethod() + " - Cannot Create a Shadow Channel from ParentKey-" + primaryChannelId.ToString());
            }

            string colName = myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
            string filter = colName + " = " + "\'" + primaryChannelId.ToString() + "\'";

            return GetListOfObjectId(ltyObjectManager.E_Object_t.E_Channel, filter);
 
        }
        /// <summary>
        /// Returns the first shadow, or null when the primary has none.
        /// </summary>
        public ltyChannel getShadowChannelForPrimaryChannel(int primaryChannelId) {
            List<int> listOfShadowChannels = GetShadowChannelList(primaryChannelId);
            if (listOfShadowChannels.Count>0) {
                return GetChannelViaKey(listOfShadowChannels[0]);
            }
            return null;
        }
        /// <summary>
        /// Returns the parent id of every shadow channel, so a primary with two shadows appears
        /// twice. The filter compares with the text '-1', which the DataView converts to the
        /// column's type.
        /// </summary>
        public List<int> GetListOfChannelsWithChildren()
        {
            List<int> myChannelList = new List<int>();

            string colName = myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
            string filter = colName + " <> " + "\'" + (-1).ToString() + "\'";

            List<int> childChannelList = GetListOfObjectId(ltyObjectManager.E_Object_t.E_Channel, filter);
            int parentChannelId;


            for (int index = 0; (index < childChannelList.Count); index++)
            {
                parentChannelId = GetObjectViaKey<ltyChannel>(childChannelList[index]).GetParentChannelId();
                    myChannelList.Add(parentChannelId);
            
            }

            return myChannelList;
        }
        /// <summary>
        /// Talkgroups of every personality on the network, grouped by personality.
        /// </summary>
        public List<ltyTalkgroup> GetTalkgroupListForNetwork(int networkId)
        {
            var listOfPersonalities = GetListOfPersonalitiesUsingNetwork(networkId);
            var result = new List<ltyTalkgroup>();

            foreach (var personality in listOfPersonalities) {
                result.AddRange(GetListOfTalkgroupsForPersonality(personality.GetId()));
            }
   
            return (result);
        }
        /// <summary>
        /// For each personality on the network, adds its talkgroups whose Tag contains like. Single
        /// quotes are doubled so the text stays one RowFilter literal, null matches every tag, and
        /// % or * inside like still act as wildcards.
        /// </summary>
        public List<ltyTalkgroup> GetTalkgroupListForNetworkLike(int networkId, string  like)
        {
            List<ltyTalkgroup> list = new List<ltyTalkgroup>();
            for (int index = 0; (index < GetObjectCount(ltyObjectManager.E_Object_t.E_Personality)); index++)
            {
                var personality =  GetObjectFromDataTableViaIndex<ltyPersonality>(ltyObjectManager.E_Object_t.E_Personality, index);

                if (personality.GetNetworkId() == networkId)
                {
                    BindingSource tgBS = new BindingSource();
                    tgBS.DataMember      = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup).DataMember;
                    tgBS.DataSource      = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup).DataSource;
                    tgBS.Filter          = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString() + "='" + personality.GetId().ToString() + "'" + " AND Tag LIKE '%"+(like ?? string.Empty).Replace("'", "''")+"%'";

                    DataView tgDataView  = (DataView)tgBS.List;
                    for (int tgIndex = 0; (tgIndex < tgDataView.Count); tgIndex++)
                    {
                        ltyTalkgroup myTalkgroup = new ltyTalkgroup(tgDataView[tgIndex].Row as RadioDBCEDataSet.TableTrunkingTalkgroupRow);
                        list.Add(myTalkgroup);
                    }
                }

            }

            return (list);
        }
        /// <summary>
        /// Capability filter: Trunking and Conventional test their flag column against 'true',
        /// while All or any other value applies no filter.
        /// </summary>
        public List<ltyNetwork> GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags networkCapability)
        {
            List<ltyNetwork> list = new List<ltyNetwork>();
            BindingSource networkBS = new BindingSource();
            networkBS.DataMember      = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).DataMember;
            networkBS.DataSource      = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).DataSource;

            string valString;
            string trunkingColumnName    = myRadioDataSetGlobal.TableNetwork.bTrunkingCapableColumn.ToString();
            string conventionalColumnName= myRadioDataSetGlobal.TableNetwork.bConventionalCapableColumn.ToString();
            switch(networkCapability) {
                case ltyNetwork.E_NetworkCapabilityFlags.Trunking:
                    valString     = trunkingColumnName + " = \'" + "true" + "\'";
                    break;
                case ltyNetwork.E_NetworkCapabilityFlags.Conventional:
                    valString     =  conventionalColumnName + " = \'" + "true" + "\'";
                    break;
                case ltyNetwork.E_NetworkCapabilityFlags.All:
                    valString = string.Empty;
                    break;
                default:
                    valString = String.Empty;
                    break;
            }

            networkBS.Filter          = valString;


            DataView networkDataView  = (DataView)networkBS.List;
            // The loop bound is networkBS.Count, which equals the view count because both read the
            // same filtered list.
            for (int index = 0; (index < networkBS.Count); index++)
            {
                DataRow temp = networkDataView[index].Row;
                ltyNetwork myNetwork = new ltyNetwork(temp as RadioDBCEDataSet.TableNetworkRow);

                list.Add(myNetwork);
            }


            return (list);
        }
		/// <summary>
		/// Chooses the network for a new personality. It drops trunking networks the policy manager
		/// does not allow, defaults to the first one left, and asks the delegate only when there is
		/// a real choice. Returns null when no network is allowed.
		/// </summary>
		public ltyNetwork getNetworkForPersonalityCreation(GetNetworkDelegate @delegate) {
            // Get the list of trunking  networks that could be referenced by a personality
            var listOfTrunkingNetworks = GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
  
            for (int index = listOfTrunkingNetworks.Count-1; (index>= 0); index--){
                if (myPolicyManager.canAddPersonality(listOfTrunkingNetworks[index])==false) {
                    listOfTrunkingNetworks.RemoveAt(index);
                }
            }

            ltyNetwork trunkingNetwork = listOfTrunkingNetworks.Count==0 ? null : listOfTrunkingNetworks[0];

			// With one allowed network, or no delegate, the first allowed network is returned
			// without asking.
			if (listOfTrunkingNetworks.Count>1 && @delegate != null) {
                // if there's more than one network, see if we need to ask the customer to pick one
                var listOfDynamicNetworks = new List<ltyNetwork>();
                foreach (var trunkingNetwork1 in listOfTrunkingNetworks) {
                    if (myPolicyManager.isDaughterKeyLicenseInEffect(trunkingNetwork1)) {
                        // Dynamic networks are de-duplicated by WACN and system id, so two network
                        // rows for the same system count once.
                        if (!listOfDynamicNetworks.Exists(x => x.GetTrunkingWACNId() == trunkingNetwork1.GetTrunkingWACNId() && x.GetTrunkingSystemId()==trunkingNetwork1.GetTrunkingSystemId())) {
                            listOfDynamicNetworks.Add(trunkingNetwork1);
                        }
                    }
                }

                bool promptForSelection = false;
				// If none of the allowed networks has a daughter-key licence in effect, no prompt
				// is made and the first network is used.
				if (listOfDynamicNetworks.Count>0) {
                    List<int> listOfTalkgroupIdsWithRestrictions = new List<int>();
                    int countOfNetworksWithTalkgroupRestrictions = 0;
					foreach (var trunkingNetwork1 in listOfDynamicNetworks) {
						var listOfLicensesForNetwork = myPolicyManager.GetListOfValidLicensesForNetwork(trunkingNetwork1);
						var hasTalkgroupsRestrictions = false;
						foreach(var license in listOfLicensesForNetwork) {
							var policyForLicense = myPolicyManager.GetPolicyForLicense(license.GetId());
							if (policyForLicense!=null && policyForLicense.hasTalkgroupRestrictions) {
                                // One whitelist minimum is recorded per restricted licence, while
                                // the network counter goes up only once per network.
                                listOfTalkgroupIdsWithRestrictions.Add(policyForLicense.getTalkgroupWhitelist()[0].min);
								if (!hasTalkgroupsRestrictions) {
									countOfNetworksWithTalkgroupRestrictions += 1;
                                    hasTalkgroupsRestrictions = true;
								}
							}
						}
					}
					// if not all of the networks have talkgroup restrictions then prompt for selection
					if (listOfTrunkingNetworks.Count-countOfNetworksWithTalkgroupRestrictions > 0) {
						promptForSelection = true;
 			        // check for first talkgroup not equal to last - this will probably never happen in the field as customers
                    // will only be given licenses to their own networks
					} else {
                        // sort and check first and last
                        listOfTalkgroupIdsWithRestrictions.Sort();
						// After sorting, the first and last entries differ exactly when the
						// recorded minimums are not all equal.
						if (listOfTalkgroupIdsWithRestrictions[0]!=listOfTalkgroupIdsWithRestrictions[listOfTalkgroupIdsWithRestrictions.Count-1]) {
							promptForSelection = true;
						}
					}
				}

				// Worked cases: with three allowed networks of which two are restricted, 3-2 = 1 >
				// 0 and the user is asked. When every network is restricted, the user is asked
				// only if the recorded minimums differ, for example 100 and 200, but not 100 and
				// 100.
				if (promptForSelection) {
				    trunkingNetwork = @delegate(listOfTrunkingNetworks);
				}
			}
            return trunkingNetwork;
		}
        /// <summary>
        /// Returns every trunking network when a super licence is present, otherwise only those the
        /// policy manager lets a personality be added to.
        /// </summary>
        public List<ltyNetwork> GetListOfAvailableNetworksForPersonality()
        {
            bool hasSupportLicense = myPolicyManager.PolicyMgr_ContainsSuperLicense();

            // Get the list of trunking  networks that could be referenced by this personality
            var listOfTrunkingNetworks = GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
  
            for (var index = listOfTrunkingNetworks.Count-1; (index>= 0); index--)
            {
                var currNetwork    =  listOfTrunkingNetworks[index];

                if ((hasSupportLicense==false)&&(myPolicyManager.canAddPersonality(currNetwork)==false)) {
                       
                    listOfTrunkingNetworks.RemoveAt(index);
                 }
            }

            return listOfTrunkingNetworks;
        }

        /// <summary>
        /// Networks the personality may be moved to. Without a super licence, a network the policy
        /// refuses is still kept when it shares the current network's WACN and system id, so the
        /// current network and any network for the same system stay in the list.
        /// </summary>
        public List<ltyNetwork> GetListOfAvailableNetworksForPersonality(ltyPersonality personality)
        {
            bool hasSupportLicense = myPolicyManager.PolicyMgr_ContainsSuperLicense();

            var currentNetwork = GetNetworkViaKey(personality.GetNetworkId());
            // Get the list of trunking  networks that could be referenced by this personality
            var listOfTrunkingNetworks = GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
  
            for (int index = listOfTrunkingNetworks.Count-1; (index>= 0); index--)
            {
                var currNetwork    =  listOfTrunkingNetworks[index];

                if ((hasSupportLicense == false) && (myPolicyManager.canSwitchPersonalityToNetwork(personality, currNetwork) == false))
                {
                    if ((currentNetwork.GetTrunkingWACNId() != currNetwork.GetTrunkingWACNId())||(currentNetwork.GetTrunkingSystemId() != currNetwork.GetTrunkingSystemId()))                    
                    {
                        listOfTrunkingNetworks.RemoveAt(index);
                    }
                }
            }

            return listOfTrunkingNetworks;

        }
        /// <summary>
        /// With checkForLicense set, keeps only the trunking networks the policy manager reports as
        /// licensed; otherwise returns the full trunking list itself.
        /// </summary>
        public List<ltyNetwork> GetListOfTrunkingNetworks(bool checkForLicense)
        {
            // Get the list of trunking LMR networks
            var listOfTrunkingNetworks = GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking);
            var myList = new List<ltyNetwork>();
  
            if (checkForLicense)
            {
                // Can't add a personality if there is a license on the 
                // radio that is not currently licensed
                foreach (var network in listOfTrunkingNetworks)
                {
                    if (myPolicyManager.PolicyMgr_IsNetworkLicensed(network))
                    {
                        myList.Add(network);
                    }
                }
            }
            else
            {
                myList = listOfTrunkingNetworks;
            }

            return myList;
        }
        /// <summary>
        /// Zones hold both channels and talkgroups as positions; only keys that map to the channel
        /// type are returned.
        /// </summary>
        public List<ltyChannel> GetListOfConventionalChannelsForZone(int zoneId)
        {
            List<ltyChannel> list = new List<ltyChannel>();
            string colName = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + zoneId.ToString() + "\'";

            List<ltyPositionItem> listOfIndividualChannels = GetListOfObjects<ltyPositionItem>(ltyObjectManager.E_Object_t.E_Position, filter);

            foreach(var item in listOfIndividualChannels) {
                int objectId = item.GetObjectId();
                if (ltyObjectManager.GetTypeFromPrimaryKey(objectId) == ltyObjectManager.E_Object_t.E_Channel)
                    list.Add(GetObjectViaKey<ltyChannel>(objectId));

            }
            return (list);
        }

        /// <summary>
        /// Licences point at their dongle through DongleId.
        /// </summary>
        public List<ltySysKeyLic> GetListOfLicensesForDongle(int dongleId)
        {
            string colName    = mySystemKeyDataSetGlobal.TLic.DongleIdColumn.ToString();
            string filter     = colName + " = " + "\'" + dongleId.ToString() + "\'";

            return this.GetListOfObjects<ltySysKeyLic>(ltyObjectManager.E_Object_t.E_SysKeyLicense, filter);

        }

        /// <summary>
        /// Policies point at their licence through the pKey column.
        /// </summary>
        public List<ltySysKeyPolicy> GetListOfPoliciesForLicense(int licenseId)
        {
            string colName     = mySystemKeyDataSetGlobal.TPol.pKeyColumn.ToString();
            string filter      = colName + " = " + "\'" + licenseId.ToString() + "\'";

            return this.GetListOfObjects<ltySysKeyPolicy>(ltyObjectManager.E_Object_t.E_SysKeyPolicy, filter);
        }
        /// <summary>
        /// Counts rows visible through the managed binding source. Any filter set on that source
        /// applies, including one set by the UI or by SetFilterForStatusMessage, and rows marked
        /// deleted are not counted.
        /// </summary>
        public int GetObjectCount(ltyObjectManager.E_Object_t type)
        {
            return (GetBindingSourceCountViaType(type));
        }
        /// <summary>
        /// Counts every row in the DataTable, including rows marked deleted but not yet accepted,
        /// and ignores binding-source filters.
        /// </summary>
        public int GetRawObjectCount(ltyObjectManager.E_Object_t type)
        {
            return (GetTableViaType(type).m_DataTable.Rows.Count);
        }
        /// <summary>
        /// Returns the MaxCount held by the table wrapper.
        /// </summary>
        public int GetMaxAllowedCount(ltyObjectManager.E_Object_t type)
        {
            return (myTableManager.GetTableViaType(type).MaxCount);
        }
        public int GetChannelCount()
        {
            return (GetObjectCount(ltyObjectManager.E_Object_t.E_Channel));
        }
        /// <summary>
        /// Counts the shadows of a primary without building objects; CloneObject clones the shadow
        /// only when this count is exactly 1.
        /// </summary>
        public int GetShadowChannelCount(int primaryChannelId)
        {
            if (ltyObjectManager.GetTypeFromPrimaryKey(primaryChannelId) != ltyObjectManager.E_Object_t.E_Channel)
            {
                throw new System.Exception(MethodBase.GetCurrentMethod() + " - Cannot Create a Shadow Channel from ParentKey-" + primaryChannelId.ToString());
            }

            BindingSource shadowChannelBS = new BindingSource();
            shadowChannelBS.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataMember;
            shadowChannelBS.DataSource    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataSource;

            string colName                = myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
            string filter                 = colName + " = " + "\'" + primaryChannelId.ToString() + "\'";
            shadowChannelBS.Filter        = filter;


            return (shadowChannelBS.Count);
        }
        /// <summary>
        /// Channel count with ltyFilter's primary-only filter applied to a private binding source.
        /// CanAdd and ValidateTablesForIntegrity use it so shadows do not count against limits.
        /// </summary>
        public int GetPrimaryChannelCount()
        {
            BindingSource channelBS = new BindingSource();
            channelBS.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataMember;
            channelBS.DataSource    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataSource;

            ltyFilter.SetFilter(ref channelBS, ltyFilter.E_ltyFilter.E_ChannelPrimaryAll, this);
            return (channelBS.Count);
        }
        public int GetZoneCount()
        {
            return (GetObjectCount(ltyObjectManager.E_Object_t.E_Zone));
        }
        public int GetBankCount()
        {
            return (GetObjectCount(ltyObjectManager.E_Object_t.E_Bank));
        }
        public int GetTalkgroupCount()
        {
            return (GetObjectCount(ltyObjectManager.E_Object_t.E_Talkgroup));
        }
        public int GetPersonalityCount()
        {
            return (GetObjectCount(ltyObjectManager.E_Object_t.E_Personality));
        }
        public int GetOtarProfileCount()
        {
            return (GetObjectCount(ltyObjectManager.E_Object_t.E_OtarProfile));
        }
        public int GetDataProfileCount() {
            return GetObjectCount(ltyObjectManager.E_Object_t.E_DataProfile);
        }
        public int GetScanlistCount()
        {
            return (GetObjectCount(ltyObjectManager.E_Object_t.E_Scanlist));
        }
        /// <summary>
        /// Counts announcement talkgroups of the personality currently selected in the managed
        /// personality source. With no selection the owner filter uses -1.
        /// </summary>
        public int GetAnnouncementTalkGroupCount(int personalityId)
        {

            BindingSource tgBS = new BindingSource();
            tgBS.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup).DataMember;
            tgBS.DataSource    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup).DataSource;

            string ownerColName                 = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
            string announcementTalkgroupColName = myRadioDataSetGlobal.TableTrunkingTalkgroup.bIsAnnouncementTGColumn.ToString();

            string filter = ownerColName + " = " + "\'" + GetCurrentPersonalityViaId().ToString() + "\'" + " AND "
                           + announcementTalkgroupColName + " = " + "'True'" ;

            tgBS.Filter          =  filter;
            return tgBS.Count;


        }
        /// <summary>
        /// Binds straight to the radio dataset by table name. DataTable.ToString returns the table
        /// name, which the binding source resolves as its data member.
        /// </summary>
        public int GetTalkgroupCountForPersonality(int personalityId)
        {


            BindingSource talkgroupBS    = new BindingSource();
            talkgroupBS.DataSource       = myRadioDataSetGlobal;
            talkgroupBS.DataMember       = myRadioDataSetGlobal.TableTrunkingTalkgroup.ToString();
            string colName               = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
            talkgroupBS.Filter            =  colName + " = " + "\'" + personalityId.ToString() + "\'";

            return (talkgroupBS.Count);
        }
        /// <summary>
        /// Counts the status messages owned by the network.
        /// </summary>
        public int GetStatusMessageCountForNetwork(int networkId)
        {
        
            BindingSource talkgroupBS = new BindingSource();
            talkgroupBS.DataSource    = myRadioDataSetGlobal;
            talkgroupBS.DataMember    = myRadioDataSetGlobal.TableStatusMsgList.ToString();
            string colName            = myRadioDataSetGlobal.TableStatusMsgList.OwnerIdColumn.ToString();
            talkgroupBS.Filter         = colName + " = " + "\'" + networkId.ToString() + "\'";

            return (talkgroupBS.Count);
        }
        /// <summary>
        /// With no selected personality the id is -1, so this counts talkgroups owned by -1.
        /// </summary>
        public int GetTalkgroupCountForCurrentPersonality()
        {
            return (GetTalkgroupCountForPersonality(GetCurrentPersonalityViaId()));
        }
        /// <summary>
        /// Counts the positions of an owner; DeletePositionViaId uses it after a delete to learn
        /// how many remain.
        /// </summary>
        public int GetPositionCountForOwnerId(int ownerId)
        {

            BindingSource positionBS     = new BindingSource();
            positionBS.DataSource        = myRadioDataSetGlobal;
            positionBS.DataMember        = GetTableNameViaObjectType(ltyObjectManager.E_Object_t.E_Position);

            string colName               = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
            string filter                = colName + " = " + "\'" + ownerId + "\'";
            positionBS.Filter            = filter;
 
            return (positionBS.Count);
        }
        /// <summary>
        /// Generic reference counter: the number of rows in the type's table whose colName equals
        /// id. CanDelete uses it to find channels and personalities that still refer to a network.
        /// </summary>
        public int GetForeignKeyCountForTable(ltyObjectManager.E_Object_t tableType, string colName, int id)
        {

            BindingSource bs      = new BindingSource();
            bs.DataSource         = myRadioDataSetGlobal;
            bs.DataMember         = GetTableNameViaObjectType(tableType);


            string filter         = colName + " = " + "\'" + id.ToString() + "\'";
            bs.Filter             = filter;

            return (bs.Count);
        }
        /// <summary>
        /// Same capability filter as GetListOfNetworks, returning only the count.
        /// </summary>
        public int GetNetworkCount(ltyNetwork.E_NetworkCapabilityFlags networkCapability)
        {
            BindingSource networkBS = new BindingSource();
            networkBS.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).DataMember;
            networkBS.DataSource    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).DataSource;

            string trunkingColumnName    = myRadioDataSetGlobal.TableNetwork.bTrunkingCapableColumn.ToString();
            string conventionalColumnName= myRadioDataSetGlobal.TableNetwork.bConventionalCapableColumn.ToString();

            string valString;
            switch(networkCapability) {
                case ltyNetwork.E_NetworkCapabilityFlags.Trunking:
                    valString     = trunkingColumnName + " = \'" + "true" + "\'";
                    break;
                case ltyNetwork.E_NetworkCapabilityFlags.Conventional:
                    valString     = conventionalColumnName + " = \'" + "true" + "\'";
                    break;
                case ltyNetwork.E_NetworkCapabilityFlags.All:
                    valString = string.Empty;
                    break;
                default:
                    valString = string.Empty;
                    break;
            }

            networkBS.Filter          = valString;


            return (networkBS.Count);
        }
        /// <summary>
        /// The index is into the raw DataTable, so it can land on a row marked deleted; that case
        /// returns null instead of an object.
        /// </summary>
        public ltyObject GetObjectFromDataTableViaIndex(ltyObjectManager.E_Object_t objType, int index)
        {
            ltyObject retVal = null;
            DataRow   tmpRow = GetTableViaType(objType).m_DataTable.Rows[index];

            if ((tmpRow.RowState != DataRowState.Deleted) && (tmpRow.RowState != DataRowState.Detached)) {
                retVal = new ltyObject(tmpRow);
            }

            return (retVal);

        }
        /// <summary>
        /// Typed form of the raw-index lookup; a deleted or detached row again gives null.
        /// </summary>
        public T GetObjectFromDataTableViaIndex<T>(ltyObjectManager.E_Object_t objType, int index)
            where T : ltyObject, new()
        {
            T retVal;

            retVal = null;
            var tmpRow = GetTableViaType(objType).m_DataTable.Rows[index];

            if ((tmpRow.RowState != DataRowState.Deleted) && (tmpRow.RowState != DataRowState.Detached)) {
                retVal = new T();
                retVal.setRow(tmpRow);
            }

            return (retVal);
        }
        /// <summary>
        /// The index is into the given binding source's view, so that source's filter and sort
        /// apply.
        /// </summary>
        public ltyObject GetObjectFromBindingSourceViaIndex(BindingSource myBS, int index)
        {
            ltyObject retVal = null;

            DataView currView  = (DataView)myBS.List;
            DataRow tmpRow     = currView[index].Row;

            if ((tmpRow.RowState != DataRowState.Deleted) && (tmpRow.RowState != DataRowState.Detached)) {
                retVal = new ltyObject(tmpRow);
            }


            return (retVal);

        }
        /// <summary>
        /// The index is into the managed source's view. GetGlobal and GetGps use index 0 and catch
        /// the exception thrown when the view is empty.
        /// </summary>
        public T GetObjectFromManagedBindingSourceViaIndex<T>(ltyObjectManager.E_Object_t objType, int index)
            where T : ltyObject, new()
        {
            T retVal;

            retVal = null;
            var currView  = (DataView)GetBindingSourceViaType(objType).List;     // get the binding source associated with the object type
            var tmpRow     = currView[index].Row;

            if ((tmpRow.RowState != DataRowState.Deleted) && (tmpRow.RowState != DataRowState.Detached)) {
                retVal = new T();
                retVal.setRow(tmpRow);
            }


            return (retVal);
        }
        /// <summary>
        /// Reads the Tag column of the raw row at index; the cast throws if that column holds
        /// DBNull.
        /// </summary>
        public string GetTagViaIndex(ltyObjectManager.E_Object_t objType, int index)
        {

            DataRow tmpRow = GetTableViaType(objType).m_DataTable.Rows[index];

            string retVal = (string)tmpRow["Tag"];

            return (retVal);
        }
        /// <summary>
        /// Looks up a row by primary key in the table chosen from the key's type. Column 0 is set
        /// as the table's primary key on every call so Rows.Find can use it; that assignment throws
        /// if column 0 holds duplicate values, and Find returns null when no row has the key.
        /// </summary>
        public DataRow GetRowViaKey(int primaryKey)
        {
            DataRow retVal = null;
            DataTable table = GetTableViaType(ltyObjectManager.GetTypeFromPrimaryKey(primaryKey)).m_DataTable;

            table.PrimaryKey = new DataColumn[1] { table.Columns[0] } ;
            if (table.PrimaryKey != null)
            {
                retVal = table.Rows.Find(primaryKey);
            }
            else
            {
                BindingSource primaryKeyBS = new BindingSource();
                ltyObjectManager.E_Object_t type = ltyObjectManager.GetTypeFromPrimaryKey(primaryKey);
                primaryKeyBS.DataMember     = myBSManager.GetBindingSourceViaType(type).DataMember;
                primaryKeyBS.DataSource     = myBSManager.GetBindingSourceViaType(type).DataSource;

                primaryKeyBS.Filter         = "Id " + "=" + "\'" + primaryKey + "\'";

                DataView currView            = (DataView)primaryKeyBS.List;
                for (int index = 0; (index < currView.Count); index++)
                {
                    try
                    {
                        retVal = currView[0].Row;
                    }
                    catch
                    {
                        throw (new Exception(MethodBase.GetCurrentMethod().ToString()));
                    }
                }
            }

            return (retVal);
        }
        /// <summary>
        /// Raw-table access to a bank row; an index at or past the row count returns null.
        /// </summary>
        public RadioDBCEDataSet.TableBankRow GetBankRow(int index)
        {
            RadioDBCEDataSet.TableBankRow retVal = null;

            if (index < myRadioDataSetGlobal.TableBank.Rows.Count)
            {
                retVal = myRadioDataSetGlobal.TableBank.Rows[index] as RadioDBCEDataSet.TableBankRow;
            }

            return (retVal);

        }
        /// <summary>
        /// These wrap the row found by key, so a missing key gives a wrapper around null rather
        /// than null.
        /// </summary>
        public ltyChannel GetChannelViaKey(int primaryKey)
        {
            return (new ltyChannel(GetRowViaKey(primaryKey) as RadioDBCEDataSet.TableChannelRow));
        }
        public ltyNetwork GetNetworkViaKey(int primaryKey)
        {
            return (new ltyNetwork(GetRowViaKey(primaryKey) as RadioDBCEDataSet.TableNetworkRow));
        }
        public ltyPersonality GetPersonalityViaKey(int primaryKey)
        {

            return (new ltyPersonality(GetRowViaKey(primaryKey) as RadioDBCEDataSet.TablePersonalityRow));
        }
        internal ltySite GetSiteViaKey(int primaryKey)
        {

            return (new ltySite(GetRowViaKey(primaryKey) as RadioDBCEDataSet.TableSiteListRow));
        }
        /// <summary>
        /// Gets a reference to the current ltyGlobal object
        /// </summary>
        /// <returns>A reference to the current ltyGlobal object</returns>
        public ltyGlobal GetGlobal()
        {
            // Any exception, such as an empty global view, is turned into a null result.
            ltyGlobal retVal;

            try
            {
                retVal = GetObjectFromManagedBindingSourceViaIndex<ltyGlobal>(ltyObjectManager.E_Object_t.E_Global, 0);
            }
            catch
            {
                retVal          = null;
            }

            return (retVal);
        }
        public ltyGps GetGps()
        {
            ltyGps retVal;

            try
            {
                // Same pattern as GetGlobal: the first GPS row in the managed view, or null on any
                // failure.
                retVal = GetObjectFromManagedBindingSourceViaIndex<ltyGps>(ltyObjectManager.E_Object_t.E_Gps, 0);
            }
            catch
            {
                retVal = null;
            }

            return (retVal);
        }
        /// <summary>
        /// Walks banks by index and returns the first one whose default flag is set; throws when
        /// none is. setRow reuses one ltyBank wrapper for each row in turn.
        /// </summary>
        public int GetDefaultBankViaId()
        {
            int retVal = -1;

            ltyBank tmpBank = new ltyBank();
            for (int index = 0; (index < GetObjectCount(ltyObjectManager.E_Object_t.E_Bank)); index++)
            {
                tmpBank.setRow(GetBankRow(index));
                if (tmpBank.IsDefaultBank())
                {
                    retVal = tmpBank.GetId();
                    break;
                }
            }
            if (retVal == -1)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().ToString() + " - No Default bank found"));
            }

            return (retVal);


        }
        /// <summary>
        /// Uses the managed source's currency position as an index into the raw table, so it
        /// returns the selected row only while the view lists the table's rows in table order. A
        /// position of -1 throws.
        /// </summary>
        public DataRow GetCurrentRow(ltyObjectManager.E_Object_t objType)
        {
            DataRow     retVal      = null;
            BindingSource bs        = GetBindingSourceViaType(objType);
            ltyTable tmpTable     = GetTableViaType(objType);
            int      position     = bs.CurrencyManager.Position;

            retVal                = tmpTable.m_DataTable.Rows[position];


            return (retVal);

        }
        /// <summary>
        /// Reads the selected channel through the binding source's Current; any failure, including
        /// no selection, returns null.
        /// </summary>
        public RadioDBCEDataSet.TableChannelRow GetCurrentChannelRow()
        {
            RadioDBCEDataSet.TableChannelRow retVal = null;
            try
            {
                DataRowView tmpRowView = (DataRowView)myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).Current;
                retVal                 = tmpRowView.Row as RadioDBCEDataSet.TableChannelRow;
            }
            catch {}
            return retVal;
        }
        /// <summary>
        /// Same position-as-table-index lookup as GetCurrentRow, applied to banks.
        /// </summary>
        public RadioDBCEDataSet.TableBankRow GetCurrentBankRow()
        {
            int position                   = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Bank).CurrencyManager.Position;
            RadioDBCEDataSet.TableBankRow retVal = myRadioDataSetGlobal.TableBank.Rows[position] as RadioDBCEDataSet.TableBankRow;


            return retVal;
        }
        /// <summary>
        /// Same position-as-table-index lookup, applied to zones.
        /// </summary>
        public RadioDBCEDataSet.TableZoneRow GetCurrentZoneRow()
        {
            int position                   = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Zone).CurrencyManager.Position;

            RadioDBCEDataSet.TableZoneRow retVal = myTableManager.GetTableViaType(ltyObjectManager.E_Object_t.E_Zone).m_DataTable.Rows[position] as RadioDBCEDataSet.TableZoneRow;

            return retVal;
        }
        /// <summary>
        /// Unlike the bank and zone versions, this reads the view's Current row, so it returns the
        /// selected personality even when the view is sorted or filtered. A position of -1 means
        /// nothing is selected and yields null.
        /// </summary>
        public RadioDBCEDataSet.TablePersonalityRow GetCurrentPersonalityRow()
        {
            RadioDBCEDataSet.TablePersonalityRow retVal;

            BindingSource tmpBindingSource = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Personality);
            int positon = tmpBindingSource.CurrencyManager.Position;
            if (positon == -1)
            {
                retVal = null;
            }
            else
            {
                retVal = ((tmpBindingSource.Current as DataRowView).Row as RadioDBCEDataSet.TablePersonalityRow);

            }


            return retVal;
        }
        /// <summary>
        /// Returns null when no network is selected; otherwise the position is used as a raw table
        /// index.
        /// </summary>
        public RadioDBCEDataSet.TableNetworkRow GetCurrentNetworkRow()
        {
            // Get the current objectBindingSource
            int position                   = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).CurrencyManager.Position;
            if (position < 0)
                return (null);

            RadioDBCEDataSet.TableNetworkRow retVal = myRadioDataSetGlobal.TableNetwork.Rows[position] as RadioDBCEDataSet.TableNetworkRow;

            return retVal;
        }
        /// <summary>
        /// Position used as a raw row index; with no selection the -1 index throws.
        /// </summary>
        public RadioDBCEDataSet.TableOTARProfileRow GetCurrentOtarProfileRow()
        {
            int position = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_OtarProfile).CurrencyManager.Position;
            var row = myRadioDataSetGlobal.TableOTARProfile.Rows[position] as RadioDBCEDataSet.TableOTARProfileRow;
            return row;
        }
        public RadioDBCEDataSet.DataProfileRow GetCurrentDataProfileRow() {
            int position = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_DataProfile).CurrencyManager.Position;
            var row = myRadioDataSetGlobal.DataProfile.Rows[position] as RadioDBCEDataSet.DataProfileRow;
            return row;
        }
        public RadioDBCEDataSet.TableScanlistRow GetCurrentScanlistRow()
        {
            // Get the current objectBindingSource
            ltyObjectManager.E_Object_t tmpObject = ltyObjectManager.E_Object_t.E_Scanlist;
            int position                   = myBSManager.GetBindingSourceViaType(tmpObject).CurrencyManager.Position;

            RadioDBCEDataSet.TableScanlistRow retVal = myTableManager.GetTableViaType(tmpObject).m_DataTable.Rows[position] as RadioDBCEDataSet.TableScanlistRow;

            return retVal;
        }
        /// <summary>
        /// Wraps the row found by key; see GetRowViaKey for what happens with a missing key.
        /// </summary>
        public ltyObject GetObjectViaKey(int primaryKey)
        {

            DataRow tmpRow =GetRowViaKey(primaryKey);

            return (new ltyObject(tmpRow));
        }
        /// <summary>
        /// Typed form: a fresh T is given the row through setRow.
        /// </summary>
        public T GetObjectViaKey<T>(int primaryKey)
            where T: ltyObject, new()
        {

            var tmpRow = GetRowViaKey(primaryKey);
            T retVal = new T();
            retVal.setRow(tmpRow);

            return retVal;
        }
        /// <summary>
        /// Primary key of the selected object, found by using its position as a raw table index.
        /// </summary>
        public int GetCurrentObjectViaType(ltyObjectManager.E_Object_t objType)
        {
            BindingSource bs    = GetBindingSourceViaType(objType);
            int      position = bs.CurrencyManager.Position;
            DataRow  row      = GetTableViaType(objType).m_DataTable.Rows[position];

            ltyObject ltyRow = new ltyObject(row);

            return (ltyRow.GetPrimaryKey());
        }
        public ltyObject GetCurrentObjectOfType(ltyObjectManager.E_Object_t objType)
        {
            return (GetObjectViaKey(GetCurrentObjectViaType(objType)));

        }
        /// <summary>
        /// Casts the current view row; with no selection Current is null and this throws.
        /// </summary>
        public ltyChannel GetCurrentChannel()
        {

            DataRowView  tmpRowView  = (DataRowView)myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).Current;
            RadioDBCEDataSet.TableChannelRow tmp      = (RadioDBCEDataSet.TableChannelRow)tmpRowView.Row;

            return (new ltyChannel(tmp));
        }
        public ltyConfig GetCurrentConfig()
        {

            DataRowView tmpRowView = (DataRowView)myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Config).Current;
            RadioDBCEDataSet.TableConfigRow tmp = (RadioDBCEDataSet.TableConfigRow)tmpRowView.Row;

            return (new ltyConfig(tmp));
        }
        public ltyPersonality GetCurrentPersonality()
        {
            RadioDBCEDataSet.TablePersonalityRow row = GetCurrentPersonalityRow();
            if (row != null)
            {
                return new ltyPersonality(row);
            }
            return null;
        }
        /// <summary>
        /// These wrap whatever row the matching Get…Row method returns, so a null row becomes a
        /// wrapper around null.
        /// </summary>
        public ltyOtarProfile GetCurrentOtarProfile()
        {
            return new ltyOtarProfile(GetCurrentOtarProfileRow());
        }
        public ltyDataProfile GetCurrentDataProfile() {
            return new ltyDataProfile(GetCurrentDataProfileRow());
        }
        public ltyNetwork GetCurrentNetwork()
        {
            return new ltyNetwork(GetCurrentNetworkRow());
        }
        public ltyScanlist GetCurrentScanlist()
        {
            return new ltyScanlist(GetCurrentScanlistRow());
        }
        /// <summary>
        /// Returns the first announcement talkgroup of the selected personality. At least one must
        /// exist, because a null Current makes the Row access after the cast throw.
        /// </summary>
        public ltyTalkgroup GetCurrentAnnouncementTalkgroup()
        {

            BindingSource tgBS = new BindingSource();
            tgBS.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup).DataMember;
            tgBS.DataSource    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup).DataSource;


            string ownerColName                 = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
            string announcementTalkgroupColName = myRadioDataSetGlobal.TableTrunkingTalkgroup.bIsAnnouncementTGColumn.ToString();
            string filter                       = ownerColName + " = " + "\'" + GetCurrentPersonalityViaId().ToString() + "\'" + " AND "
                                                 + announcementTalkgroupColName + " = " + "'True'";

            tgBS.Filter                         = filter;
            DataRowView tmpRowView              = (DataRowView)tgBS.Current;
            RadioDBCEDataSet.TableTrunkingTalkgroupRow tmp  = (RadioDBCEDataSet.TableTrunkingTalkgroupRow)tmpRowView.Row;

            return (new ltyTalkgroup(tmp));

        }
        /// <summary>
        /// The serial number comes from the first config row of the raw table.
        /// </summary>
        public string GetSerialNumber()
        {
            string retVal = GetObjectFromDataTableViaIndex<ltyConfig>(ltyObjectManager.E_Object_t.E_Config, 0).GetCFSN();



            return retVal;

        }
        /// <summary>
        /// Returns -1 when no personality is selected.
        /// </summary>
        public int GetCurrentPersonalityViaId()
        {
            int personalityId = -1;
            if (GetCurrentPersonalityRow() != null)
            {
                personalityId = GetCurrentPersonalityRow().Id;
            }

            return personalityId;
        }
      
        /// <summary>
        /// Throws when no scanlist is selected, because the -1 position is used as a row index.
        /// </summary>
        public int GetCurrentScanlistViaId()
        {
            return ( GetCurrentScanlistRow().Id);
        }
        public int GetCurrentNetworkViaId()
        {
            return ( GetCurrentNetworkRow().Id);
        }
        /// <summary>
        /// Swallows any failure and returns -1 when no channel is selected.
        /// </summary>
        public int GetCurrentChannelViaId()
        {
            int retVal = -1;

            try
            {
                retVal = GetCurrentChannelRow().Id; 
            }
            catch {}

            return retVal;
        }
        public int GetCurrentBankViaId()
        {
            return ( GetCurrentBankRow().Id);
        }
        /// <summary>
        /// Finds the position row of an owner whose Index equals rowPosition; returns null when no
        /// such row exists.
        /// </summary>
        public ltyPositionItem GetPositionItemForOwnerViaIndex(int ownerId, int rowPosition)
        {
            ltyPositionItem retVal = null;

            BindingSource bs       = new BindingSource();
            bs.DataSource          = myRadioDataSetGlobal;
            bs.DataMember          = GetTableNameViaObjectType(ltyObjectManager.E_Object_t.E_Position);

            string colName         = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
            string rowIndex        = myRadioDataSetGlobal.TablePosition.IndexColumn.ToString();

            bs.Filter              = colName + " = " + "\'" + ownerId + "\'" + " AND " + rowIndex + " = " + "\'" + rowPosition + "\'";

            if (bs.Count > 0)
            {
                bs.Position          = rowPosition;
                DataRowView rowView  = (DataRowView)bs.Current;
                RadioDBCEDataSet.TablePositionRow row   = (RadioDBCEDataSet.TablePositionRow)rowView.Row;
                retVal                = new ltyPositionItem(row);
            }


            return (retVal);



        }
        /// <summary>
        /// Callers must make sure a position exists at that index, because the lookup result is
        /// dereferenced without a null check.
        /// </summary>
        public int GetPositionObjectIdForOwnerViaIndex(int ownerId, int rowPosition)
        {

            int retVal                     =  -1;
            ltyPositionItem tmpRow         =   GetPositionItemForOwnerViaIndex(ownerId, rowPosition);
          
            retVal                         =   tmpRow.GetObjectId();

            return retVal;

        }

        // Enforce a single point of access.  This is a cleaner way to handle different operating
        // modes

        // Get then type of table associated with the giveObjectType
        public ltyTable GetTableViaType(ltyObjectManager.E_Object_t type)
        {
            // Single lookup point for table wrappers; the other accessors here also go through
            // myTableManager.
            return (myTableManager.GetTableViaType(type));
        }

        public ltyTable GetTableViaPrimaryKey(int primaryKey)
        {
            return (myTableManager.GetTableViaType(ltyObjectManager.GetTypeFromPrimaryKey(primaryKey)));
        }

        /// <summary>
        /// Nickname text used in user-facing messages.
        /// </summary>
        public string GetTableNickNameViaObjectType(ltyObjectManager.E_Object_t objId)
        {
            return (myTableManager.GetTableViaType(objId).m_TableNickName.ToString());
        }
        /// <summary>
        /// Returns an empty string for an unknown key, and a placeholder with the id in hex when
        /// the table has no Tag column. ItemArray builds a copy of all the row's values just to
        /// read one of them.
        /// </summary>
        public string GetObjectTagFromId(int objectId)
        {

            string tag = string.Empty;

            DataRow dataRow     = GetRowViaKey(objectId);  // get the row

            // Do not change the test as SF tags do not equal the Name column
            const String tagString = "Tag";
            if (dataRow != null)
            {
                int colIndex    = dataRow.Table.Columns.IndexOf(tagString);
                if (colIndex != -1)
                {
                    tag                            = (string)dataRow.ItemArray[colIndex];
                }
                else
                {
                    tag = "Unable to locate Tag for ObjectId" + objectId.ToString("X");
                }
            }

            return (tag);

        }

        public void SetSerialNumber(string sn)
        {
            // Writes to the first config row of the raw table; counterpart of GetSerialNumber.
            ltyConfig myConfig                  = GetObjectFromDataTableViaIndex<ltyConfig>(ltyObjectManager.E_Object_t.E_Config, 0);
            myConfig.SetCFSN(sn);
        }

        // Sets the binding source for an object to proper tag in the binding source
        public void SetBindingSourcePosition(int pKey)
        {
            //get the primary key table for sorting purposes
            DataView primaryKeyTable        = this.GetTableViaType((ltyObjectManager.GetTypeFromPrimaryKey(pKey))).m_DataTable.DefaultView;
            // Sorting the table's DefaultView by Id prepares it for lookups by Id. The managed
            // binding source's Find then gives the row's position, and setting Position selects it
            // in bound controls.
            primaryKeyTable.Sort            = "Id";

            BindingSource bs                = myBSManager.GetBindingSourceViaType((ltyObjectManager.GetTypeFromPrimaryKey(pKey)));
            int position                    = bs.Find("Id", pKey);
            bs.Position                     = position;
        }

        // Row Operations that are operator visible

        public void SetPositionTable(int ownerId, int ObjectId, int index)
        {

            // Upserts the position row for an owner and index. With no row it adds one holding the
            // object, with one row it updates the ObjectId, and with more than one it throws,
            // since owner and index are meant to be unique together.
            BindingSource bs = new BindingSource();
            bs.DataSource   = myRadioDataSetGlobal;
            bs.DataMember   = GetTableNameViaObjectType(ltyObjectManager.E_Object_t.E_Position);
            string colName  = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
            string rowIndex = myRadioDataSetGlobal.TablePosition.IndexColumn.ToString();

            bs.Filter       = colName + " = " + "\'" + ownerId + "\'" + " AND " + rowIndex + " = " + "\'" + index + "\'";

            if (bs.Count == 0)
            {


                AddDefaultPosition(ownerId, index,ObjectId);

            }
            else if (bs.Count == 1)
            {

                DataRowView rowView  = (DataRowView)bs.Current;
                RadioDBCEDataSet.TablePositionRow row     = (RadioDBCEDataSet.TablePositionRow)rowView.Row;
                row.ObjectId = ObjectId;

            }
            else
            {
                throw (new System.Exception("Unable to Add scanlist position"));
            }
            // Commits the edit made through the temporary binding source.
            bs.EndEdit();
        }
        /// <summary>
        /// Deletes one object after clearing or re-pointing everything that refers to it. The
        /// cleanup runs before DeletePrimitiveObject because several helpers look up the object's
        /// own row or its children.
        /// </summary>
        public bool DeleteObject(int primaryKey)
        {
            bool retVal = false;

            ltyObjectManager.E_Object_t objectType = ltyObjectManager.GetTypeFromPrimaryKey(primaryKey);
            switch(objectType) {
                case ltyObjectManager.E_Object_t.E_Channel:
                {
                    // Deleted channels must should be removed from all other object types that 
                    // referenece them

                    DeleteAllPositionsForObjectId(primaryKey);
                    // A deleted channel leaves every zone and scanlist, stops being a scanlist
                    // priority, stops being another channel's emergency channel (those channels
                    // point at themselves instead) and stops being a bank's home channel.
                    SetAllScanlistsUsingChannelToNull(primaryKey);
                    SetAllChannelsUsingSpecifiedChannelAsEmergencyToCurrent(primaryKey);
                    SetAllBanksUsingSpecifiedChannelAsHomeToNone(primaryKey);

                    // Shadow Channel
                    List<int> myShadowChannelList = GetShadowChannelList(primaryKey);
                    // Shadows are removed before their primary, so no shadow is left pointing at a
                    // missing parent.
                    for (int index = 0; (index < myShadowChannelList.Count); index++)
                    {
                        DeletePrimitiveObject(myShadowChannelList[index]);
                    }

                    DeletePrimitiveObject(primaryKey);
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Bank:
                {
                    SetAllNetworksUsingBankIdToNull(primaryKey);
                    // Each zone positioned in the bank is passed to
                    // SetAllNetworksUsingZoneIdToNull before the bank is deleted.
                    var positions = GetListOfPositionItemsForOwner(primaryKey);
                    foreach (var v in positions) {
                        int objecId = v.GetObjectId();
                        if (ltyObjectManager.GetTypeFromPrimaryKey(objecId)==ltyObjectManager.E_Object_t.E_Zone) {
                            this.SetAllNetworksUsingZoneIdToNull(objecId);
                        }
                    }

                    // If the default bank is deleted while other banks remain, the first row left
                    // in the raw table becomes the default, so GetDefaultBankViaId keeps finding
                    // one.
                    if ((GetDefaultBankViaId() == primaryKey) && (GetObjectCount(objectType) > 1))
                    {
                        DeleteAllPositionsForOwner(primaryKey);
                        DeletePrimitiveObject(primaryKey);
                        GetObjectFromDataTableViaIndex<ltyBank>(objectType, 0).SetAsDefaultBank();

                    }
                    else
                    {
                        DeleteAllPositionsForOwner(primaryKey);
                        DeletePrimitiveObject(primaryKey);
                    }
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Zone:
                {
                    // Zone deletion: its channels lose protected state unless another protected
                    // zone still holds them. Positions naming the zone (in banks) and positions
                    // owned by the zone are then removed before the zone row itself.
                    SetAllConventionalChannelsProtectedState(primaryKey, false);
                    SetAllNetworksUsingZoneIdToNull(primaryKey);
                    DeleteAllPositionsForObjectId(primaryKey);
                    DeleteAllPositionsForOwner(primaryKey);
                    DeleteAllPositionsForObject(primaryKey);
                    DeletePrimitiveObject(primaryKey);
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Personality:
                {
                    // Network dynamic-regroup references to this personality's talkgroups are
                    // cleared first, because the talkgroups are deleted next through DeleteObject,
                    // each with its own cleanup.
                    resetAllDynamicRegroupTalkgroupsBelongingToPersonality(primaryKey);
                    DeleteAllObjectsForOwner(ltyObjectManager.E_Object_t.E_Talkgroup, primaryKey);
                    DeleteAllPreferredSitesForPersonality(primaryKey);
                    DeletePrimitiveObject(primaryKey);
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Scanlist:
                {
                    // Scanlist deletion removes its positions, then clears the channel and
                    // personality references to it.
                    DeleteAllPositionsForOwner(primaryKey);
                    SetAllChannelsUsingScanlistToNull(primaryKey);
                    resetPersonalityScanlistsMatching(primaryKey);
                    DeletePrimitiveObject(primaryKey);
                    break;
                }
                case ltyObjectManager.E_Object_t.E_EncryptionKey:
                {
                    // Key deletion clears key references on channels, talkgroups and networks, and
                    // deletes the keysets it owns.
                    SetAllChannelsUsingKeyIdToNull(primaryKey);
                    SetAllTalkgroupsUsingKeyIdToNull(primaryKey);
                    SetAllNetworksUsingKeyIdToNull(primaryKey);
                    DeleteAllObjectsForOwner(ltyObjectManager.E_Object_t.E_Keyset, primaryKey);
                    DeletePrimitiveObject(primaryKey);
                    break;
                }
                case ltyObjectManager.E_Object_t.E_Talkgroup:
                {
                    // Talkgroup deletion: network regroup references and zone or scanlist
                    // positions go first. Any personality using the talkgroup as its TG or ATG
                    // revert is then moved to another of its talkgroups.
                    SetAllNetworksUsingTalkgroupIdToNull(primaryKey);
                    DeleteAllPositionsForObjectId(primaryKey);
                        // Fix Personalities 
                    var personalitityListForWhichTGIsTGRevert  = GetListOfPersonalitiesUsingTalkgroupAsRevertTG(primaryKey);
                    var personalitityListForWhichTGIsATGRevert = GetListOfPersonalitiesUsingTalkgroupAsRevertATG(primaryKey);
                    if (personalitityListForWhichTGIsTGRevert.Count > 0 || personalitityListForWhichTGIsATGRevert.Count > 0)
                    {
                        foreach(var personality in personalitityListForWhichTGIsTGRevert) {
                            if (personality.GetTGRevertTG() == primaryKey) {
                                SetTGRevertForPersonalityToDefault(personality, primaryKey);
                            }
                        }
                        foreach(var personality in personalitityListForWhichTGIsATGRevert) {
                            if (personality.GetATGRevertTG() == primaryKey) {
                                SetATGRevertForPersonalityToDefault(personality, primaryKey);
                            }
                        }
                    }
                    DeletePrimitiveObject(primaryKey);
                    break;
                    }
                case ltyObjectManager.E_Object_t.E_Contact:
                    {
                    // Contact deletion removes the contact's network links first.
                    DeleteAllObjectsForOwner(ltyObjectManager.E_Object_t.E_ContactNetworkList, primaryKey);
                    DeletePrimitiveObject(primaryKey);
                    break;
                    }
                    case ltyObjectManager.E_Object_t.E_OtarProfile: {
                        // Networks using the OTAR profile get no profile (-1) and lose OTAR
                        // capability before the profile is removed.
                        var listOfNetworks = GetListOfNetworksUsingOtarProfile(primaryKey);
                        foreach (var network in listOfNetworks) {
                            network.SetOtarProfileId(-1);
                            network.SetOTARCapable(false);
                        }
                        DeletePrimitiveObject(primaryKey);
                        break;
                    }
                    case ltyObjectManager.E_Object_t.E_DataProfile: {
                        // Networks using the data profile are set to no profile (-1) before it is
                        // removed.
                        var listOfNetworks = GetListOfNetworksUsingDataProfile(primaryKey);
                        foreach (var network in listOfNetworks) {
                            network.SetDataProfileId(-1);
                        }
                        DeletePrimitiveObject(primaryKey);
                        break;
                    }
                case ltyObjectManager.E_Object_t.E_SysKeyDongle:
                    {
                        // System-key cascade: a dongle deletes its licences, and each licence,
                        // deleted through DeleteObject, deletes its policies.
                        DeleteAllLicensesForDongle(primaryKey);
                        DeletePrimitiveObject(primaryKey);
                        break;
                    }
                case ltyObjectManager.E_Object_t.E_SysKeyLicense:
                    {
                        DeleteAllPoliciesForLicense(primaryKey);
                        DeletePrimitiveObject(primaryKey);
                        break;
                    }
                case ltyObjectManager.E_Object_t.E_SysKeyPolicy:
                    {
                        DeletePrimitiveObject(primaryKey);
                        break;
                    }
                // Position keys are ignored here; positions are removed with DeletePositionViaId
                // or the DeleteAllPositions helpers.
                case ltyObjectManager.E_Object_t.E_Position:
                    break;

                default:
                    DeletePrimitiveObject(primaryKey);
                    break;
            }

            return (retVal);
        }
        // primitive that deletes one object. Calls should be made to this call after cleaning up
        // the attached components
        private void DeletePrimitiveObject(int  primaryKey)
        {
                // Removes the single row with the key through a temporary binding source. More
                // than one match throws, and no match makes RemoveAt(0) throw.
                BindingSource bs = new BindingSource();
                bs.DataMember    = GetBindingSourceViaPrimaryKey(primaryKey).DataMember;
                bs.DataSource    = GetBindingSourceViaPrimaryKey(primaryKey).DataSource;


                 ltyTable objTable = GetTableViaPrimaryKey(primaryKey);

                string colName   = "Id";
                string filter    = colName + " = " + "\'" + primaryKey + "\'";
                bs.Filter        = filter;
                int Count         = bs.Count;
                if (Count > 1)
                {
                    throw new System.Exception(MethodBase.GetCurrentMethod() + " - Multiple Primary Keys encountered while Deleteing " + primaryKey.ToString("X"));
                }

                // AcceptChanges commits every pending change in this table, not just this removal,
                // so other rows marked deleted there also leave the collection, and added rows
                // become unchanged.
                bs.RemoveAt(0);

                // Make it reflect in the table
                objTable.m_DataTable.AcceptChanges();
                bs.Dispose();

                // Once the table is empty, the wrapper's ResetPrimaryIndex is called.
                if (objTable.m_DataTable.Rows.Count == 0)
                {
                    objTable.ResetPrimaryIndex();
                }
                

        }

        /// <summary>
        /// Returns false, with errorString filled, when deleting pKey would break a rule; it never
        /// deletes anything. Networks need to stay above the minimum count and have no referring
        /// channels or non-dynamic personalities. Control channels need a sibling unless
        /// full-spectrum scan is on, and every other type checks only the minimum count.
        /// </summary>
        public bool CanDelete(int pKey, ref string errorString)
        {
            bool retVal = true;

            ltyObjectManager.E_Object_t objType    = ltyObjectManager.GetTypeFromPrimaryKey(pKey);
            ltyTable                    objTable   = GetTableViaType(objType);
            int                         minObjects = objTable.MinCount;
            string                      objectNickName = GetTableNickNameViaObjectType(objType);

            switch (objType)
            {
                case ltyObjectManager.E_Object_t.E_Network:
                    {
                        // The network minimum is checked against the managed-source count.
                        if ( GetObjectCount(objType) <= minObjects)
                        {
                            errorString = "Sorry - Cannot Delete " + objectNickName + ".\r\nA Liberty radio configuration must contain at least " + minObjects.ToString() + " " + objectNickName + ".";
                            retVal = false;
                        }
                        else
                        {


                            objTable = GetTableViaType(ltyObjectManager.E_Object_t.E_Channel);
 

                            int foreignKeyCount = this.GetForeignKeyCountForTable(ltyObjectManager.E_Object_t.E_Channel, "NetworkId", pKey);

                            if (foreignKeyCount > 0)
                            {
                                errorString = "'" + GetObjectTagFromId(pKey) + "' cannot be deleted as one or more Channels are referencing it.";
                                retVal      = false;
                            }
                            else
                            {
                                // Dynamic personalities do not block deletion. With three
                                // personalities on the network, two of them dynamic, the count
                                // drops to 1 and deletion is refused; with all three dynamic it
                                // reaches 0 and deletion is allowed.
                                foreignKeyCount = this.GetForeignKeyCountForTable(ltyObjectManager.E_Object_t.E_Personality, "NetworkId", pKey);

                                if (foreignKeyCount > 0)
                                {

                                    // Personalities can be created by the system if it's a dynamic trunking network
                                    // trap that first
                                    foreach (var personality in GetListOfPersonalitiesUsingNetwork(pKey))
                                    {
                                        if (personality.isDynamic)
                                        {
                                            foreignKeyCount--;
                                        }
                                    }

                                    if (foreignKeyCount > 0)
                                    {
                                        errorString = "'" + GetObjectTagFromId(pKey) + "' cannot be deleted as one or more Personalities are referencing it.";
                                        retVal = false;
                                    }
                                }
                            }

                        }
                        break;
                    }

                case ltyObjectManager.E_Object_t.E_ControlChannel:
                    {
                        var controlChannel = new ltyControlChannel(GetObjectViaKey(pKey));
                        var network = new ltyNetwork(GetObjectViaKey(controlChannel.GetOwnerId()));
                        // With full-spectrum scan off, a network's last control channel (a count
                        // of 1 under that owner) cannot be deleted.
                        if (!network.IsFullSpectrumScanEnabled()) {
                            int foreignKeyCount = this.GetForeignKeyCountForTable(ltyObjectManager.E_Object_t.E_ControlChannel, myRadioDataSetGlobal.TableControlChannelList.OwnerIdColumn.ToString(), network.GetId());
                            if (foreignKeyCount == 1) {
                                errorString = "This Control Channel may not be deleted\r\nA network must contain at least one Control Channel.";
                                retVal = false;                            
                            }
                        }
                        break;
                    }
                default:
                    if (GetObjectCount(objType) <= minObjects)
                    {
                        errorString = "Sorry - Cannot Delete " + objectNickName + ".\r\nA Liberty radio configuration must contain at least " + minObjects.ToString() + " " + objectNickName + ".";
                        retVal = false;
                    }
                    break;
            }

            return (retVal);

        }
        /// <summary>
        /// Removes every shadow of a primary through a filtered binding source. Each RemoveCurrent
        /// removes the row at the current position and the next row moves into it, so calling it
        /// count times empties the view. AcceptChanges then commits the whole channel table.
        /// </summary>
        public void DeleteAllShadowChannels(int primaryChannelId)
        {
            if (ltyObjectManager.GetTypeFromPrimaryKey(primaryChannelId) != ltyObjectManager.E_Object_t.E_Channel)
            {
                throw new System.Exception(MethodBase.GetCurrentMethod() + " - Cannot Delete a Shadow Channel from ParentKey-" + primaryChannelId.ToString());
            }
            BindingSource shadowChannelBS = new BindingSource();
            shadowChannelBS.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataMember;
            shadowChannelBS.DataSource    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataSource;

            string colName                = myRadioDataSetGlobal.TableChannel.ParentChannelIdColumn.ToString();
            string filter                 = colName + " = " + "\'" + primaryChannelId.ToString() + "\'";
            shadowChannelBS.Filter        = filter;

            int count                     = shadowChannelBS.Count;
            for (int index = 0; (index < count); index++)
            {
                shadowChannelBS.RemoveCurrent();
                shadowChannelBS.EndEdit();
            }

            myRadioDataSetGlobal.TableChannel.AcceptChanges();
        }
        /// <summary>
        /// Deletes each talkgroup before its personality, so the personality's own DeleteObject
        /// cleanup finds none left.
        /// </summary>
        public void DeleteAllPersonalitiesForNetwork(int networkId)
        {

            var personalityList = GetListOfPersonalitiesUsingNetwork(networkId);
            foreach (var personality in personalityList) {
                var talkgroupList = GetListOfTalkgroupsForPersonality(personality.GetId());
                foreach (var talkgroup in talkgroupList) {
                    DeleteObject(talkgroup.GetId());
                }
                DeleteObject(personality.GetId());
            }
        }
        public void DeleteAllPreferredSitesForPersonality(int personalityId)
        {
            // The column object is concatenated directly, which uses its ToString, the column
            // name; the id is compared unquoted as a number.
            string colName = myRadioDataSetGlobal.PreferredSites.PersonalityIdColumn + " = " + personalityId;
            var preferredSiteList = this.GetListOfObjects<ltyPreferredSite>(ltyObjectManager.E_Object_t.E_PreferredSite, colName);
            foreach (var preferredSite in preferredSiteList)
            {
                this.DeleteObject(preferredSite.GetId());
            }
        }

        /////////////////////////////////
        public void DeleteAllControlChannelsForNetwork(int networkId)
        {
            // Removes the network's control channels with RemoveCurrent in a loop, as
            // DeleteAllShadowChannels does, and then accepts changes on that table; no reference
            // cleanup is done for them.
            BindingSource bs       = new BindingSource();
            bs.DataSource          = myRadioDataSetGlobal;
            bs.DataMember          = myRadioDataSetGlobal.TableControlChannelList.ToString();
            string colName         = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
            
            bs.Filter              = colName + " = " + "\'" + networkId + "\'";

            int Count              = bs.Count;
            for (int index = 0; (index < Count); index++)
            {
                bs.RemoveCurrent();
            }

            myRadioDataSetGlobal.TableControlChannelList.AcceptChanges();
        }

        public void DeleteAllFullSpectrumChannelsForNetwork(int networkId)
        {
            // The list is taken first and each deletion goes through DeleteObject, so every delete
            // runs its cascade and the list is unaffected by the rows removed; DoEvents keeps the
            // window responsive.
            var listOfFullSpectrumItemsForNetwork = GetListOfFullSpectrumChannelsUsingNetwork(networkId);
            for (int index = 0; (index < listOfFullSpectrumItemsForNetwork.Count); index++)
            {
                Application.DoEvents();
                DeleteObject(listOfFullSpectrumItemsForNetwork[index].GetId());
            }
        }

        public void DeleteAllConventionalChannelsUsingNetwork(int networkId)
        {
            // Same snapshot-then-delete pattern for primary conventional channels, whose
            // DeleteObject cascade also removes their shadows.
            List<ltyChannel> list = GetListOfConventionalChannelsUsingNetwork(networkId);
            for (int index = 0; (index < list.Count); index++)
            {
                Application.DoEvents();
                DeleteObject(list[index].GetId());
            }
        }
        public void DeleteAllContactNetworksForSpecifiedNetwork(int networkId)
        {
            // Removes every contact-network link that names the network, then accepts changes on
            // that table.
            BindingSource bs = new BindingSource();
            bs.DataSource = myRadioDataSetGlobal;
            bs.DataMember = myRadioDataSetGlobal.TableContactNetworkList.ToString();
            string colName = myRadioDataSetGlobal.TableContactNetworkList.NetworkIdColumn.ToString();

            bs.Filter = colName + " = " + "\'" + networkId.ToString() + "\'";

            int Count = bs.Count;
            for (int index = 0; (index < Count); index++)
            {
                bs.RemoveCurrent();
            }

            myRadioDataSetGlobal.TableContactNetworkList.AcceptChanges();

        }
        // Generic Deletecommands for all tables which belongs to owner

        public void DeleteAllObjectsForOwner(ltyObjectManager.E_Object_t objType, int ownerId)
        {

            // The owner column name is taken from the talkgroup table, so objType's table must
            // name its owner column the same way. Each match is deleted through DeleteObject with
            // its cascade.
            string colName = myRadioDataSetGlobal.TableTrunkingTalkgroup.OwnerIdColumn.ToString();
            string filter = colName + " = " + "\'" + ownerId.ToString() + "\'";
            List<ltyObject> paramsToDelete = GetListOfObjects(objType, filter);
            for (int index = 0; (index < paramsToDelete.Count); index++)
            {
                DeleteObject(paramsToDelete[index].GetId());
            }
        }
        /// <summary>
        /// Deletes one position row and, when burp is true, closes the gap by moving each later
        /// index of the same owner down by one. For example, with five positions at indices 0 to 4,
        /// deleting index 2 leaves four, and the loop moves 3 to 2 and then 4 to 3.
        /// </summary>
        public void DeletePositionViaId(int primaryKey, bool burp)
        {

            if (ltyObjectManager.GetTypeFromPrimaryKey(primaryKey) != ltyObjectManager.E_Object_t.E_Position)
            {
                throw new System.Exception(MethodBase.GetCurrentMethod().ToString() + "- Invalid primary key passed.");
            }

            BindingSource positionBS = new BindingSource();
            positionBS.DataMember = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Position).DataMember;
            positionBS.DataSource = myRadioDataSetGlobal;

            String colname = myRadioDataSetGlobal.TablePosition.IdColumn.ToString();
            positionBS.Filter = colname + " = " + "\'" + primaryKey + "\'";

            if (positionBS.Count != 0)
            {
                DataRowView positionRowView = (DataRowView)positionBS.Current;
                ltyPositionItem tmp = new ltyPositionItem((RadioDBCEDataSet.TablePositionRow)(positionRowView.Row));

                int ownerId = tmp.GetOwnerId();
                int rowPositionToBeDeleted = tmp.GetIndex();
                int objectId = tmp.GetObjectId();

                // Delete marks the row. The count below reads a binding-source view, which leaves
                // out deleted rows, so it is the number remaining.
                positionRowView.Row.Delete();

                positionRowView.EndEdit();

                // Obtain the current count actual scanlist count
                int leftOverCount = GetPositionCountForOwnerId(ownerId);

                // Burp will only work on a scanlist. 
                // Positions may be deleted as part of the burp process
                // We need to  bring all of the positions down by one
                if (burp == true)
                {
                    // Each pass moves the item at the next index down into the slot just freed.
                    for (int rowIncr = rowPositionToBeDeleted; (rowIncr < leftOverCount); rowIncr++)
                    {
                        ltyPositionItem posItem = GetPositionItemForOwnerViaIndex(ownerId, (rowIncr + 1));

                        //Lower the scanlist by one
                        posItem.SetIndex(rowIncr);
                    }
                }


            }


            positionBS.EndEdit();
            // Commits the position table so the deleted row leaves the collection.
            GetTableViaPrimaryKey(primaryKey).m_DataTable.AcceptChanges();
        }
        
        /// <summary>
        /// Removes every position owned by ownerId by repeatedly removing the first row of the
        /// filtered view, then accepts changes on the position table. The console line traces the
        /// owner key in hex and its type.
        /// </summary>
        public void DeleteAllPositionsForOwner(int ownerId)
        {

            BindingSource positionBS = new BindingSource();
            Console.WriteLine(" Removing all Positions for Owner " + ownerId.ToString("X") + "    " +
            ltyObjectManager.GetTypeFromPrimaryKey(ownerId).ToString());

            positionBS.DataMember       = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Position).DataMember;
            positionBS.DataSource       = myRadioDataSetGlobal;

            string ownerIdColname       = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
            string IndexCol             = myRadioDataSetGlobal.TablePosition.IndexColumn.ToString();

            positionBS.Filter           = ownerIdColname + " = " + "\'" + ownerId + "\'";

            int Count                   = positionBS.Count;
            for (int index = 0; (index < Count); index++)
            {

                positionBS.RemoveAt(0);
                positionBS.EndEdit();

            }

            positionBS.EndEdit();

            GetTableViaType(ltyObjectManager.E_Object_t.E_Position).m_DataTable.AcceptChanges();
        }


        /// <summary>
        /// Removes every position that names objectId, whoever owns it. Positions in zones are
        /// deleted without renumbering, while those in banks or scanlists are compacted by
        /// DeletePositionViaId.
        /// </summary>
        public void DeleteAllPositionsForObjectId(int objectId)
        {
            string objIdColumnName = myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ToString();
            string filter = objIdColumnName + "= " + "'" + objectId.ToString() + "'";

            List<ltyPositionItem> listOfPositions = GetListOfObjects<ltyPositionItem>(ltyObjectManager.E_Object_t.E_Position, filter);
            for (int index = 0; (index < listOfPositions.Count); index++)
            {
                int positionPrimaryKey = listOfPositions[index].GetId();
                int ownerId = listOfPositions[index].GetOwnerId();
                ltyObjectManager.E_Object_t ownerType = ltyObjectManager.GetTypeFromPrimaryKey(ownerId);

                bool burp = ownerType == ltyObjectManager.E_Object_t.E_Zone ? false : true;
                DeletePositionViaId(positionPrimaryKey, burp);
            }


        }
        /// <summary>
        /// Personalities using the scanlist get -1, meaning no scanlist.
        /// </summary>
        private void resetPersonalityScanlistsMatching(int primaryKey)
        {
            this.GetListOfPersonalitiesUsingScanList(primaryKey).ForEach(p => 
            {
                p.scanlistId = -1;
            });
        }
        /// <summary>
        /// Sets each matching channel's scanlist reference to -1 by walking the filtered view with
        /// MoveNext, then commits with EndEdit.
        /// </summary>
        public void SetAllChannelsUsingScanlistToNull(int scanlistId)
        {
            BindingSource bs = new BindingSource();
            bs.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataMember;
            bs.DataSource    = myRadioDataSetGlobal;

            string colName   = myRadioDataSetGlobal.TableChannel.ScanlistIdColumn.ToString();
            string filter    = colName + " = " + "\'" + scanlistId + "\'";

            bs.Filter        = filter;

            int Count        = bs.Count;

            for (int index = 0; (index < Count); index++)
            {
                // We want to change all the channels proprieties 
                DataRowView rowView  = (DataRowView)bs.Current;
                RadioDBCEDataSet.TableChannelRow   row     = (RadioDBCEDataSet.TableChannelRow)rowView.Row;
                ltyChannel channel   = new ltyChannel(row);

                channel.SetScanlistId(-1);
                bs.MoveNext();

            }

            bs.EndEdit();

        }
        /// <summary>
        /// Same walk for channels using the key, setting their key id to -1.
        /// </summary>
        public void SetAllChannelsUsingKeyIdToNull(int id)
        {
            BindingSource bs    = new BindingSource();
            bs.DataMember       = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).DataMember;
            bs.DataSource       = myRadioDataSetGlobal;

            string colName      = myRadioDataSetGlobal.TableChannel.KeyIdColumn.ToString();
            string filter       = colName + " = " + "\'" + id + "\'";

            bs.Filter           = filter;

            int                 count    = bs.Count;

            for (int index = 0; (index < count); index++)
            {
                // We want to change all the channels proprieties 
                DataRowView        rowView  = (DataRowView)bs.Current;
                RadioDBCEDataSet.TableChannelRow row      = (RadioDBCEDataSet.TableChannelRow)rowView.Row;
                ltyChannel         channel  = new ltyChannel(row);

                channel.SetKeyId(-1);
                bs.MoveNext();
            }

            bs.EndEdit();
        }
        /// <summary>
        /// The filter selects networks that use the key in any of three columns, so each column is
        /// checked and cleared separately. One ltyNetwork wrapper is reused by reassigning its row.
        /// </summary>
        public void SetAllNetworksUsingKeyIdToNull(int id)
        {
            BindingSource bs    = new BindingSource();
            bs.DataMember       = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).DataMember;
            bs.DataSource       = myRadioDataSetGlobal;

            string colName      = myRadioDataSetGlobal.TableNetwork.GroupRegroupKeyIdColumn + " = " + "\'" + id + "\'"
                                 + " OR " + myRadioDataSetGlobal.TableNetwork.DynamicRegroupKeyIdColumn + " = " + "\'" + id + "\'"
                                 + " OR " + myRadioDataSetGlobal.TableNetwork.FailsoftKeyIdColumn + " = " + id;

            bs.Filter           = colName;

            int                 count    = bs.Count;
            ltyNetwork          network  = new ltyNetwork();

            for (int index = 0; (index < count); index++)
            {
                DataRowView        rowView  = (DataRowView)bs.Current;
                network.row = ((RadioDBCEDataSet.TableNetworkRow)rowView.Row);
                
                if(network.groupRegroupKeyId == id)
                    network.groupRegroupKeyId = -1;

                if (network.dynamicRegroupKeyId == id)
                    network.dynamicRegroupKeyId = -1;

                if (network.failsoftKeyId == id)
                    network.failsoftKeyId = -1;

                bs.MoveNext();
            }

            bs.EndEdit();
        }
        public void SetAllNetworksUsingBankIdToNull(int id)
        {
        }
        public void SetAllNetworksUsingZoneIdToNull(int id)
        {
        }
        /// <summary>
        /// Clears the dynamic-regroup talkgroup reference of every network that uses the talkgroup.
        /// </summary>
        public void SetAllNetworksUsingTalkgroupIdToNull(int id)
        {
            BindingSource bs = new BindingSource();
            bs.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network).DataMember;
            bs.DataSource    = myRadioDataSetGlobal;

            string colName   = myRadioDataSetGlobal.TableNetwork.DynamicRegroupTalkgroupIdColumn + " = " + "\'" + id + "\'";

            bs.Filter        = colName;

            int Count        = bs.Count;
            ltyNetwork network = new ltyNetwork();
            for (int index = 0; (index < Count); index++)
            {
                DataRowView rowView  = (DataRowView)bs.Current;
                network.row          =  ((RadioDBCEDataSet.TableNetworkRow)rowView.Row);
                
                network.dynamicRegroupTalkgroupId = -1;

                bs.MoveNext();

            }

            bs.EndEdit();
        }
        /// <summary>
        /// Same walk for talkgroups using the key, setting their key id to -1.
        /// </summary>
        public void SetAllTalkgroupsUsingKeyIdToNull(int id)
        {
            BindingSource bs = new BindingSource();
            bs.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup).DataMember;
            bs.DataSource    = myRadioDataSetGlobal;

            string colName   = myRadioDataSetGlobal.TableTrunkingTalkgroup.KeyIdColumn.ToString();
            string filter    = colName + " = " + "\'" + id + "\'";

            bs.Filter        = filter;

            int Count        = bs.Count;

            for (int index = 0; (index < Count); index++)
            {
                DataRowView rowView    = (DataRowView)bs.Current;
                RadioDBCEDataSet.TableTrunkingTalkgroupRow tmpRow = (RadioDBCEDataSet.TableTrunkingTalkgroupRow)rowView.Row;
                ltyTalkgroup talkgroup = new ltyTalkgroup(tmpRow);

                talkgroup.SetKeyId(-1);
                bs.MoveNext();

            }

            bs.EndEdit();
        }
        /// <summary>
        /// Two passes, one per priority column, reusing the same binding source with a new filter.
        /// </summary>
        public void SetAllScanlistsUsingChannelToNull(int channelId)
        {
            BindingSource bs = new BindingSource();
            bs.DataMember    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Scanlist).DataMember;
            bs.DataSource    = myRadioDataSetGlobal;

            string filter = myRadioDataSetGlobal.TableScanlist.Priority1Column.ToString() + " = " + "\'" + channelId + "\'";
            bs.Filter        = filter;

            int Count        = bs.Count;

            for (int index = 0; (index < Count); index++)
            {
                DataRowView rowView  = (DataRowView)bs.Current;
                RadioDBCEDataSet.TableScanlistRow tmpRow = (RadioDBCEDataSet.TableScanlistRow)rowView.Row;
                ltyScanlist scanList = new ltyScanlist(tmpRow);

                scanList.SetPriority1Id(-1);
                bs.MoveNext();

            }

            bs.EndEdit();

            filter = myRadioDataSetGlobal.TableScanlist.Priority2Column.ToString() + " = " + "\'" + channelId + "\'";
            bs.Filter = filter;

            Count = bs.Count;

            for (int index = 0; (index < Count); index++)
            {
                DataRowView rowView  = (DataRowView)bs.Current;
                RadioDBCEDataSet.TableScanlistRow tmpRow = (RadioDBCEDataSet.TableScanlistRow)rowView.Row;
                ltyScanlist scanList = new ltyScanlist(tmpRow);

                scanList.SetPriority2Id(-1);
                bs.MoveNext();
            }

            bs.EndEdit();
        }
        /// <summary>
        /// Every trunking scanlist on the network becomes conventional and loses all its positions.
        /// </summary>
        public void SetAllScanlistUsingNetworkToConventionalType(ltyScanlist.E_Scanlist_Type scanType, int networkId)
        {
            string networkColName  = myRadioDataSetGlobal.TableScanlist.NetworkIdColumn.ToString();
            string scanTypeColName = myRadioDataSetGlobal.TableScanlist.ScanTypeColumn.ToString();
            string filter          = scanTypeColName + " = " + "\'" + ltyScanlist.E_Scanlist_Type.Trunking.ToString() + "\'" + " AND " + networkColName  + " = " + "\'" +networkId.ToString() + "\'";


            scanTypeColName        = filter;
            string valString       = filter;

            var myScanlistList          = this.GetListOfObjects<ltyScanlist>((ltyObjectManager.E_Object_t.E_Scanlist),valString);
            foreach (var myScanlist in myScanlistList)
            {
               myScanlist.SetScanlistType(ltyScanlist.E_Scanlist_Type.Conventional);
               DeleteAllPositionsForOwner(myScanlist.GetId());
            }
        }

        /// <summary>
        /// Channels whose emergency channel is the given one are pointed at themselves, which the
        /// queries here treat as having no separate emergency channel.
        /// </summary>
        public void SetAllChannelsUsingSpecifiedChannelAsEmergencyToCurrent(int primaryKey)
        {

            string colName = myRadioDataSetGlobal.TableChannel.EmergencyChannelIdColumn.ToString();
            string filter = colName + " = " + "\'" + primaryKey.ToString() + "\'";
            var listOfChannels = this.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, filter);
            listOfChannels.ForEach(x =>
                {
                    x.SetEmergencyChannelId(x.GetId());
                }
            );
        }

        /// <summary>
        /// Lists channels whose emergency channel is another channel (the filter compares the Id
        /// and EmergencyChannelId columns directly), and keeps those whose emergency channel lies
        /// on network primaryKey.
        /// </summary>
        public List<ltyChannel> GetChannelsWithEmergencyChannelsBelongingToNetwork(int primaryKey)
        {
            var list = new List<ltyChannel>();
           
            string idColumn              = myRadioDataSetGlobal.TableChannel.IdColumn.ColumnName;

            string colName               = myRadioDataSetGlobal.TableChannel.EmergencyChannelIdColumn.ColumnName;

            string filter                = idColumn + " <> " + colName;
            var       listOfChannels     = this.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, filter);

            foreach(var channel in listOfChannels) {
                var emergencyChannel = GetChannelViaKey(channel.GetEmergencyChannelId());
                if (emergencyChannel.GetNetworkId()==primaryKey) {
                    list.Add(channel);
                }
            }
            return list;
        }

        /// <summary>
        /// Points each given channel's emergency channel back at itself.
        /// </summary>
        public void SetEmergencyChannelsToCurrent(List<ltyChannel> channels)
        {
            foreach(var channel in channels) {
                channel.SetEmergencyChannelId(channel.GetId());
            }
        }
        /// <summary>
        /// For every primary conventional channel on the network, other channels using it as their
        /// emergency channel are reset to themselves.
        /// </summary>
        public void SetAllEmergencyChannelsFromNetworkToCurrent(int primaryKey)
        {
            var listOfChannels = GetListOfConventionalChannelsUsingNetwork(primaryKey);
            foreach(var channel in listOfChannels) {
                SetAllChannelsUsingSpecifiedChannelAsEmergencyToCurrent(channel.GetId());
            }
        }
        /// <summary>
        /// True when some other channel uses id as its emergency channel; a channel pointing at
        /// itself does not count.
        /// </summary>
        public bool isChannelAssignedAsEmergencyChannel(int id)
        {
            string idColumn              = myRadioDataSetGlobal.TableChannel.IdColumn.ColumnName;
            string colName               = myRadioDataSetGlobal.TableChannel.EmergencyChannelIdColumn.ColumnName;
            string filter                = colName + " = " + "\'" + id + "\'" + " and " + colName + " <> " + idColumn;
            return GetCountOfObjects(ltyObjectManager.E_Object_t.E_Channel, filter)>0;
        }
        /// <summary>
        /// Applies the mode to every primary conventional channel on the network. Disabling also
        /// releases any channel that used one of them as its emergency channel.
        /// </summary>
        public void SetAllConventionalChannelsUsingNetworkEmergencyState(int networkId, ltyTblEmergencyMode.E_EmergencyMode_t emergencyMode)
        {
            var listOfConventionalChannels = GetListOfConventionalChannelsUsingNetwork(networkId);
            foreach (var v in listOfConventionalChannels) {
                v.SetEmergencyMode(emergencyMode);
                if (emergencyMode == ltyTblEmergencyMode.E_EmergencyMode_t.disabled) {
                    SetAllChannelsUsingSpecifiedChannelAsEmergencyToCurrent(v.GetId());
                }
            }
        }
        /// <summary>
        /// Banks whose home channel is this channel get -1.
        /// </summary>
        public void SetAllBanksUsingSpecifiedChannelAsHomeToNone(int primaryKey)
        {
            string columnName  = myRadioDataSetGlobal.TableBank.homeChannelIdColumn.ToString();
            string filter    = columnName + " = " + "\'" + primaryKey.ToString() + "\'";
            var listOfBanks    = this.GetListOfObjects<ltyBank>(ltyObjectManager.E_Object_t.E_Bank, filter);
            foreach (var bank in listOfBanks)
            {
                bank.SetHomeChannelId(-1);
            }
        }

        // Position Tabled
        public void DeleteAllPositionsForObject(int objectId)
        {
            // Removes positions naming objectId without renumbering and without AcceptChanges, so
            // committed rows removed here stay marked deleted until the position table is next
            // accepted.
            BindingSource bs        = new BindingSource();
            bs.DataMember           = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Position).DataMember;
            bs.DataSource           = myRadioDataSetGlobal;

            string colName          = myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ToString();
            string filter           = colName + " = " + "\'" + objectId + "\'";
            bs.Filter               = filter;

            int Count               = bs.Count;

            for (int index = 0; (index < Count); index++)
            {
                bs.RemoveAt(0);
            }
 
            bs.EndEdit();
        }
        public void DeleteAllLicensesForDongle(int dongleId)
        {
            // Each licence goes through DeleteObject, which also deletes its policies.
            List<ltySysKeyLic> licList  = GetListOfLicensesForDongle(dongleId);

            for (int index = 0; (index < licList.Count); index++)
            {
                this.DeleteObject(licList[index].GetId());
            }
        }
        public void DeleteAllPoliciesForLicense(int licenseId)
        {
            // Each policy goes through DeleteObject.
            List<ltySysKeyPolicy> polList  = GetListOfPoliciesForLicense(licenseId);

            for (int index = 0; (index < polList.Count); index++)
            {
                this.DeleteObject(polList[index].GetId());
            }
        }
        /// <summary>
        /// Moves the personality's TG revert to its first talkgroup other than talkgroupId, in view
        /// order: talkgroups [A, B, C] with B deleted give A. When talkgroupId is the only
        /// talkgroup it stays in the list and is assigned again, and with no talkgroups the
        /// indexing throws.
        /// </summary>
        public void SetTGRevertForPersonalityToDefault(ltyPersonality myPersonality, int talkgroupId)
        {
            List<ltyTalkgroup> myTalkgroupList = GetListOfTalkgroupsForPersonality(myPersonality.GetId());

            List<int> myTalkgroupIdList = new List<int>();

            for (int index = 0; (index < myTalkgroupList.Count); index++)
            {
                myTalkgroupIdList.Add(myTalkgroupList[index].GetId());
            }

            if (myTalkgroupIdList.Count > 1)
            {
                // Remove the reference talkgroup
                myTalkgroupIdList.Remove(talkgroupId);
            }
            // Set the personality TG Revert to the first non-reference talkgroup
            myPersonality.SetTGRevertTG(myTalkgroupIdList[0]);


        }
        /// <summary>
        /// Same rule for the ATG revert.
        /// </summary>
        public void SetATGRevertForPersonalityToDefault(ltyPersonality myPersonality, int talkgroupId)
        {
            List<ltyTalkgroup> myTalkgroupList = GetListOfTalkgroupsForPersonality(myPersonality.GetId());

            List<int> myTalkgroupIdList = new List<int>();

            for (int index = 0; (index < myTalkgroupList.Count); index++)
            {
                myTalkgroupIdList.Add(myTalkgroupList[index].GetId());
            }

            if (myTalkgroupIdList.Count > 1)
            {
                // Remove the reference talkgroup
                myTalkgroupIdList.Remove(talkgroupId);
            }
            // Set the personality ATG Revert to the first non-reference talkgroup
            myPersonality.SetATGRevertTG(myTalkgroupIdList[0]);


        }

        //BindingSource management
        public void SetBindingSourceViaType(BindingSource bs, ltyObjectManager.E_Object_t objType)
        {
            // Replaces the managed binding source for a type. Every query helper reads DataMember
            // and DataSource from whatever source is registered.
            myBSManager.SetBindingSourceViaId(bs, objType);
            return;
        }
        public BindingSource GetBindingSourceViaType(ltyObjectManager.E_Object_t type)
        {

            return (myBSManager.GetBindingSourceViaType(type));
        }

        public BindingSource GetBindingSourceViaPrimaryKey(int primaryKey)
        {
            return (GetBindingSourceViaType(ltyObjectManager.GetTypeFromPrimaryKey(primaryKey)));
        }

       
        public int GetBindingSourceCountViaType(ltyObjectManager.E_Object_t type)
        {
            // Count of the managed source, which GetObjectCount returns.
            return (  GetBindingSourceViaType(type).Count);

        }
       
        //======================================================
        // databoase handling

  
        public void MarkAllKeysetsAsSaved() {
            // Flags every keyset as saved and commits the keyset source. SaveToFile calls this
            // first, so the written file records the keysets as saved.
            var keysets = this.GetListOfObjects<ltyKeyset>(ltyObjectManager.E_Object_t.E_Keyset, string.Empty);
            keysets.ForEach(x => {
                x.SaveKeySet(true);
            });
            GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Keyset).EndEdit();
        }

        public string configurationFileSerialNumber
        {
            get {
                // Reads the serial number from the first config row on every access.
                return GetObjectFromDataTableViaIndex<ltyConfig>(ltyObjectManager.E_Object_t.E_Config, 0).GetCFSN();
            }
        }

        //=======================
        public void StampConfigurationWithSerialNumber(string serialNumber, bool stampOnlyIfTrunkingDataPresent) {
            // With stampOnlyIfTrunkingDataPresent, the serial number is written only when at least
            // one trunking network exists; otherwise it is always written.
            var myConfig = GetObjectFromDataTableViaIndex<ltyConfig>(ltyObjectManager.E_Object_t.E_Config, 0);
            if (stampOnlyIfTrunkingDataPresent) {
                if (GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.Trunking).Count>0) {
                    myConfig.SetCFSN(serialNumber);
                }
            } else {
                myConfig.SetCFSN(serialNumber);
            }
        }
        /// <summary>
        /// True if any protected zone other than zoneId has a position naming channelId. The
        /// protected flag is compared with the text form of true.
        /// </summary>
        public bool IsChannelInAnyOtherProtectedZone(int zoneId, int channelId)
        {
            bool retVal = false;
            // Get a list of all the zones that are protected
            string columnName          = myRadioDataSetGlobal.TableZone.bProtectedZoneColumn.ToString();
            string ownerColumnName     = myRadioDataSetGlobal.TableZone.IdColumn.ToString();
            string zoneFilter          = columnName + " = " + "\'" + true + "\'" + " AND " + ownerColumnName + " <> " + "\'" + zoneId + "\'";
            List<ltyZone> protectedZoneList = this.GetListOfObjects<ltyZone>(ltyObjectManager.E_Object_t.E_Zone, zoneFilter);

            foreach(var currZone in protectedZoneList) {
                string positionColumnName  = myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ToString();
                string positionOwnerColumnName = myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ToString();
                string positionFilter      = positionOwnerColumnName + " = " + "\'" + currZone.GetId() + "\'" + " AND " + positionColumnName + " = " + "\'" + channelId.ToString() + "\'";         

                List<ltyObject>  tmpList    =  GetListOfObjects(ltyObjectManager.E_Object_t.E_Position, positionFilter);

                if (tmpList.Count > 0)
                {
                    retVal = true;
                    break;
                }

            }

            return (retVal);

        }
        /// <summary>
        /// Protecting a zone marks all its conventional channels protected. Unprotecting clears a
        /// channel only when no other protected zone still holds it, so a channel in protected
        /// zones 1 and 2 stays protected when zone 1 is unprotected.
        /// </summary>
        public void SetAllConventionalChannelsProtectedState(int zoneId, bool zoneIsProtected)
        {
            List<ltyChannel> channelList = new List<ltyChannel>();

            channelList =         GetListOfConventionalChannelsForZone(zoneId);

            for (int index = 0; (index < channelList.Count); index++)
            {
                ltyChannel tmpChannel = channelList[index];
    
                if (zoneIsProtected)
                {
                    tmpChannel.SetProtectedZoneState(true);
                }
                else
                {
                    if (!IsChannelInAnyOtherProtectedZone(zoneId, tmpChannel.GetId()))
                    {
                            tmpChannel.SetProtectedZoneState(false);

                    }
     
                }
               
            }
        }
        public void SaveToFile(string fileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT configFileFormat) {
            // Saves without applying a configuration password.
            this.SaveToFile(fileName, configFileFormat, false);
        }
        public void SaveToFile(string fileName, ltyConfigFileValidater.CONFIG_FILE_FORMAT configFileFormat, bool useConfigurationPasswordIfPresent)
        {
            // Marks keysets saved, stamps version strings into the config row, stores the SHA-256
            // (and the CRC-32 for the XML formats) in the CRC table, serialises the dataset to XML
            // in memory, deletes any existing file, and writes the chosen format. The hashes are
            // stored before serialising, so the written XML carries them.
            MarkAllKeysetsAsSaved();

            ltyTable Table         = GetTableViaType(ltyObjectManager.E_Object_t.E_Config);
            // The version strings in the first config row are overwritten on every save;
            // ValidateTables later checks the schema version and the blacklist check reads the
            // other version.
            ltyConfig myConfig      = new ltyConfig(Table.m_DataTable.Rows[0] as RadioDBCEDataSet.TableConfigRow);
            myConfig.SetSchemaVersion("1.0.0.1");
            myConfig.SetPcPVersion("06.30.05.0007");
            myConfig.SetDatabaseVersion("1.0.0.0");

            // Commits config edits made through the managed source before hashing.
            GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Config).EndEdit();
 
            // SHA-256 comes first. It skips the CRC table, so storing both values there does not
            // change it, while the CRC-32 is taken over the full XML that already holds the new
            // SHA-256.
            CalcDatabaseHash_SHA256(myRadioDataSetGlobal, true, E_SHA256_ALGORITHM_VERSION.E_VERSION_2);
            if ((configFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML) ||
                (configFileFormat == ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML)) {
                CalcDatabaseHash_CRC32(true);
            }
      

            MemoryStream fileStream = new MemoryStream();

            // A copy of the dataset is written first. If copying or writing fails, the partial
            // output is discarded and the live dataset is written between BeginLoadData and
            // EndLoadData instead.
            bool copyWorks = true;
            if (copyWorks) {
                try {
                    var tmpClone =  (RadioDBCEDataSet)(myRadioDataSetGlobal.Copy());
                    tmpClone.WriteXml(fileStream);
                    fileStream.Flush();
                } catch {
                    copyWorks       = false;
                    fileStream.Position = 0;
                    fileStream.SetLength(0);
                }
            }

            if (!copyWorks) {
                foreach (DataTable currTable in myRadioDataSetGlobal.Tables) {
                    currTable.BeginLoadData();     
                }
                myRadioDataSetGlobal.WriteXml(fileStream);
                fileStream.Flush();
                foreach (DataTable currTable in myRadioDataSetGlobal.Tables) {
                    currTable.EndLoadData();
                }
            }

            // Delete the file if it existed
            if (File.Exists(fileName))
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (Exception ex)
                {
                    // If the old file cannot be deleted, the user is told and nothing is written.
                    MessageBox.Show("Unable to delete '" + fileName + "':" + Environment.NewLine + Environment.NewLine + ex.Message);
                    return;
                }
            }

            switch (configFileFormat)
            {
                case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_PlainTextXML:
                    {
                        // Plain XML is the in-memory XML bytes written as they are; ToArray copies
                        // the buffer each time it is called.
                        FileStream xmlFile1 = new FileStream(fileName,FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        xmlFile1.Write(fileStream.ToArray(),0,fileStream.ToArray().Length);
                        xmlFile1.Flush();
                        xmlFile1.Close();
                        break;
                    }
                case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_EncryptedXML:
                    {

                        // Encrypt with Liberty LBCM Product Key(Pk) & Initial Vector (IV)
                        using (FileStream xmlFile = new FileStream(fileName,FileMode.OpenOrCreate,FileAccess.ReadWrite)) {
                        // Both streams are rewound, because WriteXml left the XML buffer
                        // positioned at its end.
                        fileStream.Position = 0;
                        xmlFile.Position = 0;
                        bool encryptWithBuiltinKeyAndIv = true;
                        // The header path runs only when requested and when the file needs
                        // capabilities or is password protected; otherwise the built-in-key
                        // encryption below runs.
                        if (useConfigurationPasswordIfPresent) {
                            var used = getUsedCapabilities();
                            if (used != Capabilities.none || myGlobalTable.isConfigurationFilePasswordProtected) {
                                // we'll enter the block if the file needs a password or if it has a header with stuff in it                           
                                using (var fileWithHeader = new MemoryStream()) {
                                using (var dataStream = new MemoryStream()) {
                                    using (var dataWriter = new BinaryWriter(dataStream)) {
                                        // An 8-byte random salt feeds Rfc2898DeriveBytes with the
                                        // configuration password. The key and IV are drawn one
                                        // after the other from the same derivation, sized like the
                                        // built-in key and IV arrays, so they differ. The salt is
                                        // stored in base64 in the header so a reader can derive
                                        // them again.
                                        var buffer = new byte[8];
                                        var provider = RandomNumberGenerator.Create();
                                        provider.GetBytes(buffer);
                                        var passwordKeyGenerator = new Rfc2898DeriveBytes(myGlobalTable.configurationPassword, buffer);
                                        byte[] key = passwordKeyGenerator.GetBytes(ltyGlobalConfig.gcPkArray.Length); // don't hard code lengths
                                        byte[] iv = passwordKeyGenerator.GetBytes(ltyGlobalConfig.gcIVArray.Length);

                                        // The XML header records the format, whether a password is
                                        // used, the salt, and the required features from
                                        // featuresXml.
                                        var xmlHeader = "<header>" +
                                            "<content " +
                                                "type='" + (configFileFormat).ToString() + "' " +
                                                "usesConfigurationPassword='" + myGlobalTable.isConfigurationFilePasswordProtected + "' " +
                                                "salt='" + Convert.ToBase64String(buffer) + "'>" +
                                            "</content>" +
                                        featuresXml(used) +
                                        "</header>";

                                        // Binary layout: four single-byte characters (BinaryWriter
                                        // encodes them as UTF-8), a two-byte value, a four-byte
                                        // placeholder at offset 6, then the header string with its
                                        // 7-bit length prefix from offset 10. The placeholder is
                                        // then overwritten with the position after the string; a
                                        // 200-byte header takes a 2-byte prefix, giving 10 + 2 +
                                        // 200 = 212.
                                        dataWriter.Write('T');
                                        dataWriter.Write('C');
                                        dataWriter.Write('I');
                                        dataWriter.Write(' ');
                                        dataWriter.Write((ushort)0x100);
                                        var offset = dataStream.Position;
                                        dataWriter.Write(0);
                                        dataWriter.Write(xmlHeader);
                                        var endOfXml = dataStream.Position;
                                        dataStream.Position = offset;
                                        dataWriter.Write((int)endOfXml);
                                        dataStream.Position = endOfXml;

                                        // The configuration payload is encrypted with the
                                        // password-derived key when the file is password
                                        // protected, and with the built-in key otherwise, using
                                        // PKCS7 padding either way.
                                        if (myGlobalTable.isConfigurationFilePasswordProtected) {
                                            ltyEncryption.ltyEncrypt.EncryptStream(fileStream, fileWithHeader, key, iv, ltyGlobalConfig.gcCipherMode, PaddingMode.PKCS7);
                                        } else {
                                            ltyEncryption.ltyEncrypt.EncryptStream(fileStream, fileWithHeader, ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, ltyGlobalConfig.gcCipherMode, PaddingMode.PKCS7);
                                        }
                                        // The inner ciphertext is appended after the header,
                                        // limited to Length bytes because GetBuffer can return a
                                        // larger array. The whole stream, header included, is then
                                        // encrypted again with the built-in key into the file.
                                        dataStream.Write(fileWithHeader.GetBuffer(), 0, (int)fileWithHeader.Length);
                                        dataStream.Position = 0;
                                        ltyEncryption.ltyEncrypt.EncryptStream(dataStream, xmlFile, ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, ltyGlobalConfig.gcCipherMode, PaddingMode.PKCS7);
                                    }
                                }
                                }
                                // Stops the fallback below from writing a second copy into the
                                // file.
                                encryptWithBuiltinKeyAndIv = false;
                            }
                        }
                        // Fallback: the XML is encrypted once with the built-in key and the
                        // configured padding mode.
                        if (encryptWithBuiltinKeyAndIv) {
                            ltyEncryption.ltyEncrypt.EncryptStream(fileStream, xmlFile, ltyGlobalConfig.gcPkArray, ltyGlobalConfig.gcIVArray, ltyGlobalConfig.gcCipherMode, ltyGlobalConfig.gcPaddingMode);
                        }
                        }
                        break;
                    }
                case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_SQLiteDatabase:
                    {
                        // The wide-to-narrow resource is written to a temporary file for the
                        // SQLite manager and deleted afterwards whether or not saving succeeds;
                        // any error is shown in a message box.
                        var tempFile = System.IO.Path.GetTempFileName();
                        try {
                            File.WriteAllBytes(tempFile, Resources.WideToNarrow);
                            Liberty.ltyClasses.ltyDatabase.ltySQLiteManager mySQLiteMgr = new Liberty.ltyClasses.ltyDatabase.ltySQLiteManager(fileName, myRadioDataSetGlobal, tempFile);
                            mySQLiteMgr.SaveDatasetToSQLiteDB(true);
                        }
                         catch(Exception ex) {
                            MessageBox.Show(ex.Message);
                        } finally {
                            try {
                                File.Delete(tempFile);
                            } catch {}
                        }
                        break;
                    }
                case ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls:
                    {
                        try
                        {
                            // The spreadsheet export reads this manager directly; only IOException
                            // is caught and shown.
                            ltyExcelImportExport.export(this, fileName);
                        }
                        catch (IOException e)
                        {
                            MessageBox.Show("Unable to export file:" + Environment.NewLine + Environment.NewLine + e.Message);
                        }
                        break;
                    }
                default:
                    {
                        throw new Exception(MethodBase.GetCurrentMethod() + " Unknown Save Mode - " + configFileFormat.ToString());
                    }
            }

        }
        public void SaveSchemaToFile(string fileName)
        {
            // Writes only the schema, but still resets the modified baseline.
            myRadioDataSetGlobal.WriteXmlSchema(fileName);
            SetDataNotModified();
        }

        /// <summary>
        /// Bit flags callers combine to skip checks when a file is loaded; every value,
        /// E_IGNORE_NOTHING included, is a separate bit.
        /// </summary>
        [Flags]
        public enum E_FILE_CHECK_FLAGS
        {
            E_IGNORE_NOTHING                     = 0x1,
            E_IGNORE_HASH_CHECK_SHA256            = 0x2,
            E_IGNORE_VERSION                     = 0x4,
            E_IGNORE_HASH_CHECK_CRC32             = 0x8,
            E_IGNORE_SQLITE                      = 0x10,
            E_IGNORE_PASSWORD_UPLOAD             = 0x20,
            E_IGNORE_PASSWORD_DOWNLOAD           = 0x40,
            E_IGNORE_PRIVATE_CHANNELS            = 0x80

        }
        public bool LoadDataTablesFromStream(Stream myStream, List<ltyError> myErrorList, E_FILE_CHECK_FLAGS fileCheckFlags)
        {
            // Replaces the radio data with the XML in myStream. Constraints are switched off and
            // tables put into load mode so rows can load in any order, and the typed schema is
            // kept rather than the file's. A default GPS row is added when the file has none. On
            // any exception the data is cleared again, the error logged and shown, and false
            // returned; ValidateTables is the separate next step.
            bool result = false;
            // Load the master schema, the current radio configuration and the CRC file
            try
            {
                ClearAll();
                myRadioDataSetGlobal.EnforceConstraints = false;

                foreach (DataTable currTable in myRadioDataSetGlobal.Tables) {
                    currTable.BeginLoadData();     
                }
                myRadioDataSetGlobal.ReadXml(myStream, XmlReadMode.IgnoreSchema);
                foreach (DataTable currTable in myRadioDataSetGlobal.Tables) {
                    currTable.EndLoadData();
                }

                // Files created with older versions of the PcProgrammer cannot be guaranteed to have a valid GPS table
                // since there is no version check performed in the PcProgrammer, the absence of a GPS table is common place
                // in this file format
                if (myRadioDataSetGlobal.Gps.Rows.Count == 0)
                {
                    AddDefaultGlobalGps();
                }

                
                result = true;
            }
            catch (Exception ex)
            {
                ClearAll();
                myLogger.logMessage(ex.Message);
                MessageBox.Show("Liberty PcProgrammer is unable to open the configuration file.\r\n" + ex.Message, "Error");
                result = false;
            }

            return result;
        }
        public bool ValidateTables(List<ltyError> myErrorList, E_FILE_CHECK_FLAGS fileCheckFlags)
        {
            bool  retVal        = false;

            // Check the schema version number
            // Version numbers are <Major>.<Minor>.<Build>.<Revision>
            //If the version does not match exactly, immediately reject


            if (myRadioDataSetGlobal.TableConfig.Rows.Count == 0)
            {
                throw new Exception(@"Unrecognized configuration file format.");
            }

            ltyConfig   fileVersion = new ltyConfig(GetTableViaType(ltyObjectManager.E_Object_t.E_Config).m_DataTable.Rows[0] as RadioDBCEDataSet.TableConfigRow);
            ltyVersion  schemaVersion        = fileVersion.GetSchemaVersion();
            System.Version gcCurrentSchemaVersion   = new Version("1.0.0.1");
            String      nextMajorSchemaVersion      = String.Format("{0}.{1}.0.0", gcCurrentSchemaVersion.Major, gcCurrentSchemaVersion.Minor+1);

            if (!schemaVersion.isLessThan(nextMajorSchemaVersion))
            {
                ltyError tmpErrorObject = new ltyError(ltyError.ERROR_TYPE.E_ERR_Fatal, -1, @"File was created with a newer version of the Liberty PcProgrammer. Please use version " + fileVersion.GetPcPVersion() + ".");
                throw new Exception(Environment.NewLine + tmpErrorObject.ToString());
            }

            //Create an error list as we spill through the data sets
            PostProcessTables();

            retVal = ValidateTablesForIntegrity(myErrorList, fileCheckFlags);

            if (retVal == false)
            {
                ltyErrorManager objStdErrorManager = new ltyErrorManager(myErrorList);

                if (objStdErrorManager.ErrorCount > 0)
                {
                    ltyError errorTmp = myErrorList.Find(x => (x.ErrorType == ltyError.ERROR_TYPE.E_ERR_Error) || (x.ErrorType == ltyError.ERROR_TYPE.E_ERR_Fatal));
                    throw new System.Data.DataException(errorTmp.ToString());
                }
            }
            else {
                foreach (var error in myErrorList) {
                    if (error.ErrorType == ltyError.ERROR_TYPE.E_ERR_Warning) {
                        // Each warning keeps its object's tag as it was at load time, plus a
                        // callback to look the tag up again; the channel event handlers keep the
                        // stored tag current.
                        configurationWarnings.Add(new ConfigurationWarning() {
                            primaryKey = error.ObjectId, 
                            tag = GetObjectTagFromId(error.ObjectId),
                            warning = error.message, 
                            propertyName = error.columnName,
                            getTagFromPrimaryKey = GetObjectTagFromId
                        });
                    }
                }
            }

            SetDataNotModified();

            return (retVal);
        }
        public void PostProcessTables()
        {
            // When the config file is opened checks
            // that get triggered only by events must be run to alter the global 
            // based upon property changes
            var listOfZones = this.GetListOfObjects<ltyZone>(ltyObjectManager.E_Object_t.E_Zone, String.Empty);

            foreach (var zone in listOfZones) {
                SetAllConventionalChannelsProtectedState(zone.GetId(), zone.IsProtected());
            }
            for (int index = 0; (index < myTableManager.Tables.Count); index++)
            {
                ltyTable table = myTableManager.Tables[index];
                if (table.IsEnabled())
                {
                    table.postProcess();
                }
            }

        }
        public bool ValidateTablesForIntegrity(List<ltyError> myErrorList, E_FILE_CHECK_FLAGS fileCheckFlags)
        {
            // Order matters: the config table is validated first, and a failure there returns at
            // once because later checks read the config row. Object limits come next (outside
            // debug mode), then every enabled table, and finally the file's version against the
            // open blacklist.
            bool retVal         = true;
            ltyTable objTable;

            // Run the config check because it doesn't pick up integrity problems earlier
            ltyTable configTable    = myTableManager.GetTableViaType(ltyObjectManager.E_Object_t.E_Config);

            if (!configTable.IsValid(this, myErrorList, ltyTable.E_ValidationMode_t.none))
            {
                return (false);
            }

            // Now that the config table is verfied , the schemaVersion number has been confirmed

            // Let's actually count the number of objects in each table and see that the dataset does not
            // contain too many objects
            if (!(ltyGlobalConfig.gcDebugModeEnabled) && (ltyGlobalConfig.gcFEATURE_ENFORCE_OBJECT_LIMITS))
            {
                for (int index = 0; (index < myTableManager.Tables.Count); index++)
                {
                    objTable = myTableManager.Tables[index];

                    // Channels are checked separately by primary count below, and child tables are
                    // skipped because their limits apply per parent rather than to the whole
                    // table.
                    if ((objTable.m_ObjectType != ltyObjectManager.E_Object_t.E_Channel) && (objTable.IsEnabled()) && (objTable.MustHaveParent() == false))
                    {
                        if (objTable.m_DataTable.Rows.Count > objTable.MaxCount)
                        {
                            myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, -1, "Configuration file contains an invalid number of " + objTable.m_TableNickName.ToPlural()));
                            retVal = false;
                        }
                    }


                }
            }

            if (!(ltyGlobalConfig.gcDebugModeEnabled))
            {
                // Shadow channels do not count. Too many primary channels returns immediately,
                // without validating the tables.
                if (GetPrimaryChannelCount() > GetMaxAllowedCount(ltyObjectManager.E_Object_t.E_Channel))
                {
                    string tmpString = @"The configuration file you are attempting to open contains an Invalid number of Channels. ";
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, -1, tmpString));
                    retVal = false;

                    return (retVal);

                }
            }


            for (int index = 0; (index < myTableManager.Tables.Count); index++)
            {
                objTable = myTableManager.Tables[index];

                if (objTable.IsEnabled())
                {
                    // Every enabled table is validated even after an earlier failure, so all
                    // errors are collected. Referential checks run only when
                    // performReferentialIntegrityValidation is set.
                    if (objTable.IsValid(this, myErrorList, performReferentialIntegrityValidation?ltyTable.E_ValidationMode_t.E_ValidationModeIntegrity:ltyTable.E_ValidationMode_t.none)==false)
                    {
                         retVal = false;
                    }

                    if ((performReferentialIntegrityValidation)&&(objTable.IsReferentialIntegrityValid(this, myErrorList)==false))
                    {
                        retVal = false;
                    }
                }
            }
            ltyConfig myConfig = GetCurrentConfig();
            // A file whose recorded version is on the open blacklist is refused.
            if (ltyBlacklist.IsAllowed(ltyBlacklist.E_Blacklist_Type.Open, myConfig.GetPcPVersion()) == false) {
                string errorText = "The file you are attempting to open is not compatible with this version of the PcProgrammer.\r\n";
                errorText += "File Version " + myConfig.GetPcPVersion(); 
                errorText += " and Liberty PcProgrammer Version 06.30.05.0007 are not compatible.";
                errorText = new ltyCenteredStringList(errorText).ToString();
                myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, -1, errorText));
                retVal = false;

                return (retVal);
            }

            return (retVal);

        }
        public void UpdateDatasetModifiedStatus() {
            // Recomputes the version-2 SHA-256 and compares it with the baseline. This hashes
            // every non-empty table, which costs one XML write per table on each call.
            string currDataSetHash              = CalcDatabaseHash_SHA256(myRadioDataSetGlobal, false, E_SHA256_ALGORITHM_VERSION.E_VERSION_2);
            this.modified = (currDataSetHash != m_OldSHA256);
        }
        public void ResetPrimaryIndices()
        {
        }
        /// <summary>
        /// Hashes one table's XML without schema; the result is the string ltyUtils returns for the
        /// stream.
        /// </summary>
        private string CalcDataTableSHA256(DataTable table)
        {
            // Convert the table into an XML file
            MemoryStream fileStream = new MemoryStream();

            // Write the entire table into a byte array
            // Excluding the schemaVersion
            table.WriteXml(fileStream, XmlWriteMode.IgnoreSchema);
            fileStream.Position = 0;
            string retVal = ltyUtils.GetSHA256FromStream(fileStream);

            return (retVal);

        }
        /// <summary>
        /// Version 2 differs from version 1 only by a '*' appended to the concatenated text before
        /// the final hash.
        /// </summary>
        public enum E_SHA256_ALGORITHM_VERSION
        {
            E_VERSION_1 = 0,
            E_VERSION_2
        }

        public string CalcDatabaseHash_SHA256(RadioDBCEDataSet dataSet, bool saveToDB, E_SHA256_ALGORITHM_VERSION shaAlgVersion)
        {
            // Hashes each non-empty table except TableCRC, joins the per-table hash strings in
            // dataset table order, appends '*' for version 2, and hashes the ASCII bytes of that
            // text. With two non-empty tables hashing to h1 and h2, version 2 returns the hash of
            // "h1h2*". The table order therefore affects the result.
            string all = string.Empty;

            // On version 1 of PcPrommer CRC was done on all of the tables even if they coudl contain 
            // 0 rows.  The customer desired to not re-flash a radio if the file was saved again in a newer 
            // version that did not have anything in it.


            for (int tableIndex = 0; (tableIndex < dataSet.Tables.Count); tableIndex++)
            {
                DataTable currTable = dataSet.Tables[tableIndex];

                if (currTable != dataSet.TableCRC)
                {
                    // Do not consider the CRC table.  We may have a CRC file in there
                    if (currTable.Rows.Count > 0)
                    {
                        string tmpString = CalcDataTableSHA256(currTable);
                        all = all + tmpString;
                    }
                }
            }

            // Hash the concatenation of all of the table hashes
            // Must be placed in UTF8 format

            if (shaAlgVersion == E_SHA256_ALGORITHM_VERSION.E_VERSION_2) {
                all += "*";
            }

            MemoryStream crcArray = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(all));
            string retVal = ltyUtils.GetSHA256FromStream(crcArray);

            if (saveToDB==true)
            {
                // When saving, a CRC row is created if the CRC view is empty, and the hash is
                // written to the row at the CRC source's position, used as a raw table index. The
                // global source is then moved to its last row.
                BindingSource crcBS = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_CRC);

                crcBS.MoveFirst();
                // Make sure that there's at least one row in there, mate
                if (GetObjectCount(ltyObjectManager.E_Object_t.E_CRC) == 0)
                {
                    AddDefaultObject(ltyObjectManager.E_Object_t.E_CRC);
                    GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_CRC).MoveLast();
                }
                int position                    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_CRC).CurrencyManager.Position;
                RadioDBCEDataSet.TableCRCRow tmpRow = (RadioDBCEDataSet.TableCRCRow)myRadioDataSetGlobal.TableCRC.Rows[position];
                tmpRow.DatabaseCRC              = retVal;

                GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Global).MoveLast();
            }

            return (retVal);
        }
        /// <summary>
        /// CRC-32 over the whole dataset's XML as WriteXml writes it by default, without schema,
        /// including the CRC table's current values. The value is stored as text in the CRC row the
        /// same way the SHA-256 is when saveToDB is set.
        /// </summary>
        public uint CalcDatabaseHash_CRC32(bool saveToDB)
        {
            
            // Write the entire table into a byte array
            MemoryStream fileStream = new MemoryStream();

            myRadioDataSetGlobal.WriteXml(fileStream);
            fileStream.Position     = 0;
            uint                   CRC32Val       = ltyXMLCRC.CalculateCRC32forXml(fileStream);

            if (saveToDB == true)
            {
                BindingSource crcBS     = GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_CRC);

                crcBS.MoveFirst();
                // Make sure that there's at least one row in there, mate
                if (GetObjectCount(ltyObjectManager.E_Object_t.E_CRC) == 0)
                {
                    AddDefaultObject(ltyObjectManager.E_Object_t.E_CRC);
                    GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_CRC).MoveLast();
                }
                int position                    = myBSManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_CRC).CurrencyManager.Position;
                RadioDBCEDataSet.TableCRCRow tmpRow = (RadioDBCEDataSet.TableCRCRow)myRadioDataSetGlobal.TableCRC.Rows[position];
                tmpRow.ConfigXMLCRC32           = CRC32Val.ToString();

                GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Global).MoveLast();
            }

            return (CRC32Val);
        }
      
        public void SetDataNotModified()
        {
            // Records the current hash as the clean state and clears modified; called after a
            // load, a clear, a schema save and a validation.
            m_OldSHA256 = CalcDatabaseHash_SHA256(myRadioDataSetGlobal, false, E_SHA256_ALGORITHM_VERSION.E_VERSION_2);

            this.modified = false;
         

        }
        /// <summary>
        /// Overwrites the backup stream with the system-key dataset's XML. The stream is rewound
        /// and truncated first so no bytes from a longer earlier snapshot remain after the new XML.
        /// </summary>
        public void CopySystemKeyDataset()
        {
            // Make sure that the MemoryStream has been saved to
            mySystemKeyDataSetGlobalBackupStream.Flush();

            mySystemKeyDataSetGlobalBackupStream.Seek(0, SeekOrigin.Begin);
            mySystemKeyDataSetGlobalBackupStream.SetLength(0);
            mySystemKeyDataSetGlobal.WriteXml(mySystemKeyDataSetGlobalBackupStream);

        }
        /// <summary>
        /// Replaces the system-key data with the last snapshot. The stream is rewound first, load
        /// mode suspends constraints during ReadXml, and AcceptChanges leaves the restored rows
        /// unchanged so they do not appear as edits.
        /// </summary>
        public void RestoreSystemKeyDataset()
        {

            mySystemKeyDataSetGlobalBackupStream.Seek(0, SeekOrigin.Begin);
            mySystemKeyDataSetGlobal.Clear();

    
            foreach (DataTable table in mySystemKeyDataSetGlobal.Tables) {
                table.BeginLoadData();
            }
            Console.WriteLine(ltyStringUtils.GetStringFromMemoryStream(mySystemKeyDataSetGlobalBackupStream));
            mySystemKeyDataSetGlobal.ReadXml(mySystemKeyDataSetGlobalBackupStream);
            foreach (DataTable table in mySystemKeyDataSetGlobal.Tables) {
                table.EndLoadData();
            }

            mySystemKeyDataSetGlobal.AcceptChanges();

        }
    
        public string GetTableNameViaObjectType(ltyObjectManager.E_Object_t objType)
        {
            // Table name used as DataMember for binding sources bound to the whole radio dataset.
            return (myTableManager.GetTableNameViaId(objType));
        }
        public object GetDataSourceViaObjectType(ltyObjectManager.E_Object_t objType)
        {
            // Dongle, licence and policy live in the system-key dataset; every other type lives in
            // the radio dataset.
            switch(objType) {
                case ltyObjectManager.E_Object_t.E_SysKeyDongle:
                case ltyObjectManager.E_Object_t.E_SysKeyLicense:
                case ltyObjectManager.E_Object_t.E_SysKeyPolicy: {
                    return (mySystemKeyDataSetGlobal);
                }
                
                default: {
                    return (myRadioDataSetGlobal);
                }
            }
        }


        public int SetFilterForStatusMessage()
        {
            // Filters the managed status-message source itself to the selected network and returns
            // its count. From then on GetObjectCount and AddDefaultPrimitiveObject's limit see
            // only that network's messages. A network must be selected, since the id lookup throws
            // otherwise.
            BindingSource bs  =   GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_StatusMessage);

            string colName    = myRadioDataSetGlobal.TableStatusMsgList.OwnerIdColumn.ToString();

            int networkId            = GetCurrentNetworkViaId();
            bs.Filter         = colName + " = " + "\'" + networkId + "\'";

            return bs.Count;

        }
        public bool TagExists(string tag, ltyObjectManager.E_Object_t objType, int currentObjectId)
        {
            // True when another row of the same type, with any Id but currentObjectId, has this
            // tag. Single quotes are doubled so the tag stays one RowFilter literal, and null is
            // treated as an empty tag.
            bool retVal = false;

            BindingSource typeBS  =   new BindingSource();
            typeBS.DataSource     = GetDataSourceViaObjectType(objType);
            typeBS.DataMember     = GetTableNameViaObjectType(objType).ToString();

            string valString      = "Tag = " + "\'" + (tag ?? string.Empty).Replace("'", "''") + "\'" + " and " + "Id <> " + "\'" + currentObjectId.ToString() + "\'";

            typeBS.Filter         = valString;
            int count             = typeBS.Count;

            retVal                = (count == 0) ? false : true;

            return (retVal);
        }

         public bool willRadioConvertWideband(ltyFDOF.ltyFeatureList knownRadioFeatures) {
            // True when the radio lacks the wideband feature and some transmitting channel of the
            // wideband type has a transmit frequency the wide-to-narrow rules do not allow. A
            // radio that has the feature always gives false.
            var widebandFeatureOfRadio = knownRadioFeatures.GetFeatureOfType(ltyFDOF.ltyFeatureList.E_FeatureType.WIDEBAND);

            if (widebandFeatureOfRadio != null) {
                // will never convert
            } else {
                // check to see if we have a wideband channel that won't translate properly
                String filter = myRadioDataSetGlobal.TableChannel.ChannelTypeColumn.ColumnName + " = '" + ltyChannel.E_Channel_t.awb.toDisplayString() + "' and " + myRadioDataSetGlobal.TableChannel.bReceiveOnlyColumn.ColumnName + " = '" + bool.FalseString + "'";
                var listOfUsedWidebandChannels = this.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, filter);
                foreach (var channel in listOfUsedWidebandChannels) {
                    if (!wideToNarrow.isWidebandAllowed((uint)channel.txFrequency)) {
                        return true;
                    }
                }
            }

            return false;
        }
        public void GetUsedFeatureList(ref ltyFDOF.ltyFeatureList myFeatureList, System.Version radioVersion)
        {
            // Marks each feature in the list as used or unused by querying the configuration;
            // features without a case keep their current flag.
            string filter = String.Empty;

            for (int featureIndex = 0; (featureIndex < myFeatureList.myFeatureList.Count); featureIndex++)
            {
                ltyFDOF.ltyFeatureItem featureItem = myFeatureList.myFeatureList[featureIndex];
                switch (featureItem.GetType())
                {
                    // Encryption features count as used when any channel's secure option differs
                    // from the clear display value.
                    case ltyFDOF.ltyFeatureList.E_FeatureType.AES:
                    case ltyFDOF.ltyFeatureList.E_FeatureType.DES:
                        {
                            // Look all channels to see if the secure option is something other than clear
                            filter = myRadioDataSetGlobal.TableChannel.SecureOptionColumn.ToString() + " <> " + @"'" + ltyChannel.E_SecureSwitch_t.clear.toDisplayString() + @"'";
                            List<ltyObject> tmpList = this.GetListOfObjects(ltyObjectManager.E_Object_t.E_Channel, filter);

                            featureItem.UsedInConfiguration = (tmpList.Count > 0) ? true : false;

                            break;
                        }
                    case ltyFDOF.ltyFeatureList.E_FeatureType.OTAR:
                        {
                           filter = myRadioDataSetGlobal.TableNetwork.bOTARCapableColumn + " = " + "\'" + bool.TrueString + "\'";
                            List<ltyObject> tmpList = this.GetListOfObjects(ltyObjectManager.E_Object_t.E_Network, filter);
                            featureItem.UsedInConfiguration = tmpList.Count > 0;

                            break;
                        }
                    case ltyFDOF.ltyFeatureList.E_FeatureType.TRUNK:
                        {

                            filter = myRadioDataSetGlobal.TableNetwork.bTrunkingCapableColumn + " = " + "\'" + bool.TrueString + "\'";
                            List<ltyObject> tmpList = this.GetListOfObjects(ltyObjectManager.E_Object_t.E_Network, filter);

                            featureItem.UsedInConfiguration = (tmpList.Count > 0) ? true : false;

                            break;
                        }
                    case ltyFDOF.ltyFeatureList.E_FeatureType.PHONE:
                        {
                            filter = myRadioDataSetGlobal.TableNetwork.bPhoneCapableColumn + " = " + "\'" + bool.TrueString + "\'";
                            List<ltyObject> tmpList = this.GetListOfObjects(ltyObjectManager.E_Object_t.E_Network, filter);

                            featureItem.UsedInConfiguration = (tmpList.Count > 0) ? true : false;

                            break;
                        }
                    case ltyFDOF.ltyFeatureList.E_FeatureType.MDC:
                        {
                            filter = myRadioDataSetGlobal.TableNetwork.bMDCCapableColumn + " = " + "\'" + bool.TrueString + "\'";
                            List<ltyObject> tmpList = this.GetListOfObjects(ltyObjectManager.E_Object_t.E_Network, filter);

                            featureItem.UsedInConfiguration = (tmpList.Count > 0) ? true : false;

                            break;
                        }
                    case ltyFDOF.ltyFeatureList.E_FeatureType.DATA:
                        {
                            filter = myRadioDataSetGlobal.TableNetwork.bDataCapableColumn + " = " + "\'" + bool.TrueString + "\'";
                            List<ltyObject> tmpList = this.GetListOfObjects(ltyObjectManager.E_Object_t.E_Network, filter);

                            featureItem.UsedInConfiguration = tmpList.Count > 0;
                            featureItem.UsedInConfiguration = false;

                            break;

                        }
                    // Wideband is checked only for radio versions 6.20 and later: 6.19 stops at
                    // false, while 6.20 and 7.0 go on to test transmitting wideband channels
                    // against the wide-to-narrow rules.
                    case ltyFDOF.ltyFeatureList.E_FeatureType.WIDEBAND: {

                        featureItem.UsedInConfiguration = false;

                        if (radioVersion.Major<6 || (radioVersion.Major == 6 && radioVersion.Minor < 20)) {
                            break;
                        } else  {
                            // check to see if we have a wideband channel that won't translate properly
                             filter = myRadioDataSetGlobal.TableChannel.ChannelTypeColumn.ColumnName + " = '" + ltyChannel.E_Channel_t.awb.toDisplayString() + "' and " + myRadioDataSetGlobal.TableChannel.bReceiveOnlyColumn.ColumnName + " = '" + bool.FalseString + "'";
                             var list = this.GetListOfObjects<ltyChannel>(ltyObjectManager.E_Object_t.E_Channel, filter);
                            foreach (ltyChannel channel in list)
                            {
                                if(!wideToNarrow.isWidebandAllowed((uint)channel.txFrequency)) {
                                     featureItem.UsedInConfiguration = true;
                                    break;
                                }
                             }
                             break;
                        }
                    }
                    // GPS counts only for 6.30 or later, or any major version above 6, and only
                    // when an enabled GPS row exists.
                    case ltyFDOF.ltyFeatureList.E_FeatureType.GPS:
                        {
                            featureItem.UsedInConfiguration = false;
                            if ((radioVersion.Major > 6) || (radioVersion.Major == 6 && radioVersion.Minor >= 30)) {
                                filter = myRadioDataSetGlobal.Gps.EnabledColumn + " = " + "\'" + bool.TrueString + "\'";
                                List<ltyObject> gpsList = this.GetListOfObjects(ltyObjectManager.E_Object_t.E_Gps, filter);
                                featureItem.UsedInConfiguration = gpsList.Count>0;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            return;
        }

        /// <summary>
        /// Clears the dynamic-regroup talkgroup of every network that points at one of the
        /// personality's talkgroups. Select reads the network table directly, and the inner loop
        /// stops at the first match because a network holds only one such id.
        /// </summary>
        private void resetAllDynamicRegroupTalkgroupsBelongingToPersonality(int primaryKey) {
            var listOfTalkgroups = GetListOfTalkgroupsForPersonality(primaryKey);

            string filter = myRadioDataSetGlobal.TableNetwork.DynamicRegroupTalkgroupIdColumn.ColumnName + "<> -1";
            var     list   = this.myNetworkTable.m_DataTable.Select(filter);

            foreach(var dataRow in list) {
                var networkRow = dataRow as RadioDBCEDataSet.TableNetworkRow;
                foreach(var talkgroup in listOfTalkgroups) {
                    if (talkgroup.GetId()==networkRow.DynamicRegroupTalkgroupId) {
                        networkRow.DynamicRegroupTalkgroupId = -1;
                        break;
                    }
                }
            
            }
   
        }

        /// <summary>
        /// Flag bits written to saved files. Each member's DisplayName is the text featuresXml puts
        /// in the header, and getSupportedCapabilities picks up new members automatically.
        /// </summary>
        [Flags]
        public enum Capabilities {
            [DisplayName("None")] none = 0,

            [Release("6.10"), DisplayName("CONFIGPW")] configurationPassword = (1 << 0),
            [Release("6.10"), DisplayName("HIDELOCK")] hideLockedChannels = (1 << 1),
        }

        /// <summary>
        /// Capabilities this programmer can read from and write to a file, as a bitmask.
        /// </summary>
        public static class ImportExportFlags {
            /// <summary>
            /// Fixed at 3 for the two current flags, so it must be widened by hand whenever a flag
            /// is added.
            /// </summary>
            public const int Supported = (int)(Capabilities.configurationPassword | Capabilities.hideLockedChannels);
        }

        /// <summary>
        /// Defaults to false, in which case ValidateTablesForIntegrity validates tables in mode
        /// none and skips the referential checks.
        /// </summary>
        public bool performReferentialIntegrityValidation { get; set; }

        /// <summary>
        /// Setting the property raises safekeyEvent with the new value, even when the value does
        /// not change.
        /// </summary>
        public bool safekeyScanInProgress {
            get { return m_safekeyScanInProgress; }
            set { m_safekeyScanInProgress = value; raiseSafekeyScanEvent(); }
        }
        public event EventHandler<SafekeyEventArgs> safekeyEvent;
        private void raiseSafekeyScanEvent() {
            // The handler is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null invocation.
            var h = safekeyEvent;
            if (h!=null) {
                h(this, new SafekeyEventArgs() {
                    scanInProgress = safekeyScanInProgress
                });
            }
        }
        /// <summary>
        /// Open and close notifications share one event and are told apart by the type field.
        /// </summary>
        public void raiseConfigurationOpenEvent() {
            raiseConfigurationEvent(new ConfigurationEventArgs() {
                type = ConfigurationEventArgs.ConfigurationEventType.open
            });
        }
        public void raiseConfigurationCloseEvent() {
            raiseConfigurationEvent(new ConfigurationEventArgs() {
                type = ConfigurationEventArgs.ConfigurationEventType.close
            });
        }
        public event EventHandler<ConfigurationEventArgs> configurationEvent;
        private void raiseConfigurationEvent(ConfigurationEventArgs eventArgs) {
            var h = configurationEvent;
            if (h!=null) {
                h(this, eventArgs);
            }
        }
        /// <summary>
        /// Handlers are always removed first, so enabling twice still attaches each handler only
        /// once, and passing false just leaves them removed. Removing a handler that was never
        /// attached has no effect.
        /// </summary>
        public void enableTrunkingConfigurationChangedEvents(bool enable) {
            myRadioDataSetGlobal.TablePersonality.RowChanged -= this.trunking_rowChanged;
            myRadioDataSetGlobal.TableTrunkingTalkgroup.RowChanged -= this.trunking_rowChanged;
            myRadioDataSetGlobal.TableControlChannelList.RowChanged -= this.trunking_rowChanged;
            myRadioDataSetGlobal.TableSiteList.RowChanged -= this.trunking_rowChanged;
            myRadioDataSetGlobal.TableChannelIdList.RowChanged -= this.trunking_rowChanged;

            myRadioDataSetGlobal.TableNetwork.ColumnChanged -= this.trunking_colChanged;
            if (enable) {
                myRadioDataSetGlobal.TablePersonality.RowChanged += this.trunking_rowChanged;
                myRadioDataSetGlobal.TableTrunkingTalkgroup.RowChanged += this.trunking_rowChanged;
                myRadioDataSetGlobal.TableControlChannelList.RowChanged += this.trunking_rowChanged;
                myRadioDataSetGlobal.TableSiteList.RowChanged += this.trunking_rowChanged;
                myRadioDataSetGlobal.TableChannelIdList.RowChanged += this.trunking_rowChanged;

                myRadioDataSetGlobal.TableNetwork.ColumnChanged += this.trunking_colChanged;
            }
        }
        /// <summary>
        /// Any row change in personalities, talkgroups, control channels, sites or channel
        /// identifiers counts as a trunking change.
        /// </summary>
        private void trunking_rowChanged(object sender, DataRowChangeEventArgs eventArgs) {
            raiseTrunkingConfigurationChangedEvent();
        }
        private void trunking_colChanged(object sender, DataColumnChangeEventArgs eventArgs) {
            // Network edits count only for the RFSS id, WACN id, unit id and modulation-type
            // columns, compared by ordinal.
            var networkTable = myRadioDataSetGlobal.TableNetwork;
            var ordinal = eventArgs.Column.Ordinal;
            if (ordinal == networkTable.TrunkingRFSSIdColumn.Ordinal ||
                ordinal == networkTable.TrunkingWACNIdColumn.Ordinal ||
                ordinal == networkTable.TrunkingUnitIdColumn.Ordinal ||
                ordinal == networkTable.TrunkingSystemModulationTypeColumn.Ordinal) {
                raiseTrunkingConfigurationChangedEvent();
            }
        }
        public event EventHandler trunkingConfigurationChangedEvent;
        private void raiseTrunkingConfigurationChangedEvent() {
            var h = trunkingConfigurationChangedEvent;
            if (h!=null) {
                h(this, new EventArgs());
            }
        }
        private string featuresXml(Capabilities requiredCapabilities) {
            // Writes a self-closing features element whose required attribute lists, space
            // separated, the display names ltyEnumHelper returns for the set bits.
            var result = "<features required='" + string.Join(" ", ltyEnumHelper.getDisplayNames<Capabilities>((int)requiredCapabilities).ToArray()) + "'/>";
            return result;
        }
        /// <summary>
        /// Lets getNetworkForPersonalityCreation hand the candidate networks to the caller and use
        /// the network the callback returns.
        /// </summary>
        public delegate ltyNetwork GetNetworkDelegate(List<ltyNetwork> collection);
    }
}
