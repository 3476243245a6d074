/*
 * Wraps the cells of five tables in the RadioDBCEDataSet (global settings, encryption keys,
 * passwords, CRC values and channels) in typed row classes, so callers read and write columns as
 * string, int, long, double or bool instead of object. Each row reaches its columns through a
 * reference to its owning typed table, and every accessor goes through the DataRow indexer with
 * that table's column objects. Reads follow one of three null policies: a bare cast that fails on
 * DBNull, a guarded cast that rethrows as StrongTypingException, or an empty-string substitute.
 * Paired Is…Null and Set…Null methods test or store DBNull, and the encryption key row also finds
 * network rows linked to it through named relations.
 */
using System.Data;

namespace Liberty {
/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public partial class RadioDBCEDataSet : DataSet {
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    public partial class TableGlobalRow : DataRow {
        /// <summary>
        /// Every getter in this row uses a bare cast with no DBNull guard. If a cell holds DBNull,
        /// reading it throws the raw InvalidCastException from the cast rather than returning a
        /// default. For example, a DBNull HMIProgrammingControl fails here instead of reading as an
        /// empty string, so callers that cannot rule out null must check the cell before reading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string HMIProgrammingControl {
            get {
                return ((string)(this[this.tableTableGlobal.HMIProgrammingControlColumn]));
            }
            set {
                // The indexer setter writes to the row's current values, or to its proposed values
                // while an edit is open, and lets the column convert or reject the value. It does
                // not accept changes, so an attached unchanged row becomes Modified until
                // AcceptChanges or RejectChanges is called.
                this[this.tableTableGlobal.HMIProgrammingControlColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string HMIProgrammingPassword {
            get {
                // The password text is returned exactly as stored; this row applies no length,
                // format or comparison rule to it.
                return ((string)(this[this.tableTableGlobal.HMIProgrammingPasswordColumn]));
            }
            set {
                this[this.tableTableGlobal.HMIProgrammingPasswordColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string ZoneAccessControl {
            get {
                return ((string)(this[this.tableTableGlobal.ZoneAccessControlColumn]));
            }
            set {
                this[this.tableTableGlobal.ZoneAccessControlColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string ZoneAccessPassword {
            get {
                return ((string)(this[this.tableTableGlobal.ZoneAccessPasswordColumn]));
            }
            set {
                this[this.tableTableGlobal.ZoneAccessPasswordColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int OTARRadioRSI {
            get {
                // Unboxing to int requires the stored object to be exactly an Int32. A DBNull cell
                // throws InvalidCastException here, with no StrongTypingException wrapper.
                return ((int)(this[this.tableTableGlobal.OTARRadioRSIColumn]));
            }
            set {
                this[this.tableTableGlobal.OTARRadioRSIColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string SurveillanceLights {
            get {
                return ((string)(this[this.tableTableGlobal.SurveillanceLightsColumn]));
            }
            set {
                this[this.tableTableGlobal.SurveillanceLightsColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string SurveillanceDisplay {
            get {
                return ((string)(this[this.tableTableGlobal.SurveillanceDisplayColumn]));
            }
            set {
                this[this.tableTableGlobal.SurveillanceDisplayColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string SurveillanceTones {
            get {
                return ((string)(this[this.tableTableGlobal.SurveillanceTonesColumn]));
            }
            set {
                this[this.tableTableGlobal.SurveillanceTonesColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string SurveillanceInternalSpeaker {
            get {
                return ((string)(this[this.tableTableGlobal.SurveillanceInternalSpeakerColumn]));
            }
            set {
                this[this.tableTableGlobal.SurveillanceInternalSpeakerColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string SurveillanceBacklightHotkey {
            get {
                return ((string)(this[this.tableTableGlobal.SurveillanceBacklightHotkeyColumn]));
            }
            set {
                this[this.tableTableGlobal.SurveillanceBacklightHotkeyColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool bZoneSelectLocked {
            get {
                // The bool cell is unboxed with no default, so a DBNull bZoneSelectLocked throws
                // rather than reading as false.
                return ((bool)(this[this.tableTableGlobal.bZoneSelectLockedColumn]));
            }
            set {
                this[this.tableTableGlobal.bZoneSelectLockedColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool ConfigurationPasswordActive {
            get {
                // ConfigurationPasswordActive, ConfigurationPassword and
                // ConfigurationPasswordFlags are three separate cells, and nothing in this row
                // keeps them consistent. A caller that turns the flag on must set the password and
                // flags itself.
                return ((bool)(this[this.tableTableGlobal.ConfigurationPasswordActiveColumn]));
            }
            set {
                this[this.tableTableGlobal.ConfigurationPasswordActiveColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string ConfigurationPassword {
            get {
                return ((string)(this[this.tableTableGlobal.ConfigurationPasswordColumn]));
            }
            set {
                this[this.tableTableGlobal.ConfigurationPasswordColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int ConfigurationPasswordFlags {
            get {
                // The flags are returned as the raw stored int; no bit within it is interpreted or
                // checked in this class.
                return ((int)(this[this.tableTableGlobal.ConfigurationPasswordFlagsColumn]));
            }
            set {
                this[this.tableTableGlobal.ConfigurationPasswordFlagsColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string TrafficKeyDisplay {
            get {
                return ((string)(this[this.tableTableGlobal.TrafficKeyDisplayColumn]));
            }
            set {
                this[this.tableTableGlobal.TrafficKeyDisplayColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string EnableKeysetSelection {
            get {
                return ((string)(this[this.tableTableGlobal.EnableKeysetSelectionColumn]));
            }
            set {
                this[this.tableTableGlobal.EnableKeysetSelectionColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool HideLockedChannels {
            get {
                return ((bool)(this[this.tableTableGlobal.HideLockedChannelsColumn]));
            }
            set {
                this[this.tableTableGlobal.HideLockedChannelsColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int MicGainDigital {
            get {
                // MicGainDigital is returned as stored, and no range check happens on get or set
                // beyond whatever the column itself enforces.
                return ((int)(this[this.tableTableGlobal.MicGainDigitalColumn]));
            }
            set {
                this[this.tableTableGlobal.MicGainDigitalColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string EchoSuppress {
            get {
                return ((string)(this[this.tableTableGlobal.EchoSuppressColumn]));
            }
            set {
                this[this.tableTableGlobal.EchoSuppressColumn] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsVersionNull() {
            return this.IsNull(this.tableTableGlobal.VersionColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetVersionNull() {
            // Convert.DBNull is DBNull.Value, so after SetVersionNull a call to IsVersionNull
            // returns true. Like the other setters, this marks an unchanged row as Modified.
            this[this.tableTableGlobal.VersionColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsTxClearAlertToneControlNull() {
            return this.IsNull(this.tableTableGlobal.TxClearAlertToneControlColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetTxClearAlertToneControlNull() {
            // Each Set…Null here stores DBNull in one column only; clearing
            // TxClearAlertToneControl leaves RxClearAlertToneControl and KeyFailAlertToneControl
            // untouched.
            this[this.tableTableGlobal.TxClearAlertToneControlColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsRxClearAlertToneControlNull() {
            return this.IsNull(this.tableTableGlobal.RxClearAlertToneControlColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetRxClearAlertToneControlNull() {
            this[this.tableTableGlobal.RxClearAlertToneControlColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsKeyFailAlertToneControlNull() {
            return this.IsNull(this.tableTableGlobal.KeyFailAlertToneControlColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetKeyFailAlertToneControlNull() {
            this[this.tableTableGlobal.KeyFailAlertToneControlColumn] = global::System.Convert.DBNull;
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsConventionalRxTEKSelectionNull() {
            return this.IsNull(this.tableTableGlobal.ConventionalRxTEKSelectionColumn);
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetConventionalRxTEKSelectionNull() {
            this[this.tableTableGlobal.ConventionalRxTEKSelectionColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TableEncryptionKeyRow : DataRow {
        /// <summary>
        /// The typed table reference is captured once in the constructor, so each accessor reaches
        /// column objects directly instead of looking columns up by name.
        /// </summary>
        private TableEncryptionKeyDataTable tableTableEncryptionKey;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal TableEncryptionKeyRow(DataRowBuilder rb) : 
                base(rb) {
            // The cast ties this row type to TableEncryptionKeyDataTable; a builder from any other
            // table type makes it throw InvalidCastException. Because the constructor is internal,
            // code outside this assembly cannot construct rows directly and must get them from the
            // table.
            this.tableTableEncryptionKey = ((TableEncryptionKeyDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int Id {
            get {
                // Id uses a bare cast with no null handling, so it assumes the cell never holds
                // DBNull; no IsIdNull or SetIdNull helper exists in this class.
                return ((int)(this[this.tableTableEncryptionKey.IdColumn]));
            }
            set {
                this[this.tableTableEncryptionKey.IdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Version {
            get {
                // DBNull is folded into the empty string: a null cell reads as "" and a stored "3"
                // reads as "3". Version alone therefore cannot tell an unset version from an empty
                // one; use IsVersionNull for that.
                if ((this.IsVersionNull() == true)) {
                    return "";
                }
                else {
                    return ((string)(this[this.tableTableEncryptionKey.VersionColumn]));
                }
            }
            set {
                // Writing "" stores an empty string, not DBNull; clearing the cell takes
                // SetVersionNull.
                this[this.tableTableEncryptionKey.VersionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Tag {
            get {
                try {
                    // This is a guarded read. An InvalidCastException from the cast is caught and
                    // rethrown as StrongTypingException, with the original exception as the inner
                    // one. For example, a DBNull Tag raises "The value for column 'Tag' in table
                    // 'TableEncryptionKey' is DBNull."
                    return ((string)(this[this.tableTableEncryptionKey.TagColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableEncryptionKey\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableEncryptionKey.TagColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string AlgorithmType {
            get {
                try {
                    return ((string)(this[this.tableTableEncryptionKey.AlgorithmTypeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    // The message joins two literals with +, the second one empty, so the
                    // resulting text has the same form as the single-literal messages of the other
                    // columns.
                    throw new global::System.Data.StrongTypingException("The value for column \'AlgorithmType\' in table \'TableEncryptionKey\' is DBNull." +
                                "", e);
                }
            }
            set {
                this[this.tableTableEncryptionKey.AlgorithmTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int KeyId {
            get {
                try {
                    // KeyId unboxes to int while SLN below unboxes to long. Each getter needs the
                    // exact stored type, so a non-null cell of another numeric type still fails
                    // and surfaces as StrongTypingException.
                    return ((int)(this[this.tableTableEncryptionKey.KeyIdColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'KeyId\' in table \'TableEncryptionKey\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableEncryptionKey.KeyIdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public long SLN {
            get {
                try {
                    // When a key may have no SLN, test IsSLNNull first; otherwise a DBNull cell
                    // raises StrongTypingException instead of returning zero.
                    return ((long)(this[this.tableTableEncryptionKey.SLNColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'SLN\' in table \'TableEncryptionKey\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableEncryptionKey.SLNColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Value {
            get {
                try {
                    // The key value is returned as stored text. This class applies no length,
                    // format or character check to it on read or write.
                    return ((string)(this[this.tableTableEncryptionKey.ValueColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'TableEncryptionKey\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableEncryptionKey.ValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int CryptoGroup {
            get {
                try {
                    // CryptoGroup is a plain int read with the same guarded pattern; a DBNull
                    // group raises StrongTypingException naming 'CryptoGroup'.
                    return ((int)(this[this.tableTableEncryptionKey.CryptoGroupColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'CryptoGroup\' in table \'TableEncryptionKey\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableEncryptionKey.CryptoGroupColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Type {
            get {
                try {
                    return ((string)(this[this.tableTableEncryptionKey.TypeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'TableEncryptionKey\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableEncryptionKey.TypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsVersionNull() {
            return this.IsNull(this.tableTableEncryptionKey.VersionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetVersionNull() {
            this[this.tableTableEncryptionKey.VersionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsTagNull() {
            return this.IsNull(this.tableTableEncryptionKey.TagColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetTagNull() {
            this[this.tableTableEncryptionKey.TagColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsAlgorithmTypeNull() {
            return this.IsNull(this.tableTableEncryptionKey.AlgorithmTypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetAlgorithmTypeNull() {
            this[this.tableTableEncryptionKey.AlgorithmTypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsKeyIdNull() {
            return this.IsNull(this.tableTableEncryptionKey.KeyIdColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetKeyIdNull() {
            this[this.tableTableEncryptionKey.KeyIdColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsSLNNull() {
            return this.IsNull(this.tableTableEncryptionKey.SLNColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetSLNNull() {
            this[this.tableTableEncryptionKey.SLNColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsValueNull() {
            return this.IsNull(this.tableTableEncryptionKey.ValueColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetValueNull() {
            this[this.tableTableEncryptionKey.ValueColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsCryptoGroupNull() {
            return this.IsNull(this.tableTableEncryptionKey.CryptoGroupColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetCryptoGroupNull() {
            this[this.tableTableEncryptionKey.CryptoGroupColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsTypeNull() {
            return this.IsNull(this.tableTableEncryptionKey.TypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetTypeNull() {
            this[this.tableTableEncryptionKey.TypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public TableNetworkRow[] GetTableNetworkRowsByTableEncryptionKey_TableNetworkFailsoftKey() {
            // The relation is looked up by name on each call, once for the null test and again for
            // the fetch. When the dataset has no relation of that name, the method returns an
            // empty array rather than null, so callers can loop over the result without a null
            // check.
            if ((this.Table.ChildRelations["TableEncryptionKey_TableNetworkFailsoftKey"] == null)) {
                return new TableNetworkRow[0];
            }
            else {
                // GetChildRows returns the network rows whose related column matches this key
                // row's parent column; for example, two referencing rows give an array of length 2
                // and none gives length 0. The cast to TableNetworkRow[] relies on the child table
                // producing its row arrays with that element type.
                return ((TableNetworkRow[])(base.GetChildRows(this.Table.ChildRelations["TableEncryptionKey_TableNetworkFailsoftKey"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public TableNetworkRow[] GetTableNetworkRowsByTableEncryptionKey_TableNetworkGroupRegroup() {
            // The code is the same as the failsoft lookup but goes through the group regroup
            // relation name. The three methods differ only in the relation they name.
            if ((this.Table.ChildRelations["TableEncryptionKey_TableNetworkGroupRegroup"] == null)) {
                return new TableNetworkRow[0];
            }
            else {
                return ((TableNetworkRow[])(base.GetChildRows(this.Table.ChildRelations["TableEncryptionKey_TableNetworkGroupRegroup"])));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public TableNetworkRow[] GetTableNetworkRowsByTableEncryptionKey_TableNetworkDynamicRegroup() {
            // The dynamic regroup variant; a missing relation again yields an empty array, not
            // null.
            if ((this.Table.ChildRelations["TableEncryptionKey_TableNetworkDynamicRegroup"] == null)) {
                return new TableNetworkRow[0];
            }
            else {
                return ((TableNetworkRow[])(base.GetChildRows(this.Table.ChildRelations["TableEncryptionKey_TableNetworkDynamicRegroup"])));
            }
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TablePasswordRow : DataRow {
        /// <summary>
        /// This holds the owning password table, cast once in the constructor and used by every
        /// accessor in this row.
        /// </summary>
        private TablePasswordDataTable tableTablePassword;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal TablePasswordRow(DataRowBuilder rb) : 
                base(rb) {
            // The same cast rule applies as for the key row: a builder from a table that is not a
            // TablePasswordDataTable makes the constructor throw InvalidCastException.
            this.tableTablePassword = ((TablePasswordDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int Id {
            get {
                // Id is unguarded here too, and a DBNull Id surfaces as a plain
                // InvalidCastException.
                return ((int)(this[this.tableTablePassword.IdColumn]));
            }
            set {
                this[this.tableTablePassword.IdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Tag {
            get {
                try {
                    // The password row guards Tag and every other non-Id column with
                    // StrongTypingException, so each nullable column needs its Is…Null check
                    // before reading.
                    return ((string)(this[this.tableTablePassword.TagColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TablePassword\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTablePassword.TagColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Version {
            get {
                try {
                    // Unlike the encryption key and channel rows, Version here has no empty-string
                    // default: a DBNull version raises StrongTypingException naming 'Version' and
                    // 'TablePassword'.
                    return ((string)(this[this.tableTablePassword.VersionColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TablePassword\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTablePassword.VersionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Type {
            get {
                try {
                    return ((string)(this[this.tableTablePassword.TypeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'TablePassword\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTablePassword.TypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Prompt {
            get {
                try {
                    // The prompt text is returned as stored, and a DBNull prompt raises
                    // StrongTypingException rather than reading as empty.
                    return ((string)(this[this.tableTablePassword.PromptColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Prompt\' in table \'TablePassword\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTablePassword.PromptColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Value {
            get {
                try {
                    // Value is returned as stored with no check against MinLength or MaxLength.
                    // For example, a stored "abc" with MinLength 4 is still returned unchanged, so
                    // callers that enforce the limits must compare lengths themselves.
                    return ((string)(this[this.tableTablePassword.ValueColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'TablePassword\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTablePassword.ValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int MinLength {
            get {
                try {
                    // MinLength and MaxLength are read independently, and nothing here ensures
                    // that MinLength does not exceed MaxLength.
                    return ((int)(this[this.tableTablePassword.MinLengthColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MinLength\' in table \'TablePassword\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTablePassword.MinLengthColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int MaxLength {
            get {
                try {
                    // A DBNull MaxLength raises StrongTypingException; callers that treat a
                    // missing limit as unlimited must test IsMaxLengthNull first.
                    return ((int)(this[this.tableTablePassword.MaxLengthColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'MaxLength\' in table \'TablePassword\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTablePassword.MaxLengthColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsTagNull() {
            // The password helpers follow the same pairing as the key row: each tests or clears
            // exactly one column, and Id has no pair.
            return this.IsNull(this.tableTablePassword.TagColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetTagNull() {
            this[this.tableTablePassword.TagColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsVersionNull() {
            return this.IsNull(this.tableTablePassword.VersionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetVersionNull() {
            this[this.tableTablePassword.VersionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsTypeNull() {
            return this.IsNull(this.tableTablePassword.TypeColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetTypeNull() {
            this[this.tableTablePassword.TypeColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsPromptNull() {
            return this.IsNull(this.tableTablePassword.PromptColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetPromptNull() {
            this[this.tableTablePassword.PromptColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsValueNull() {
            return this.IsNull(this.tableTablePassword.ValueColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetValueNull() {
            this[this.tableTablePassword.ValueColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsMinLengthNull() {
            // Check IsMinLengthNull before reading MinLength when a lower limit may be unset;
            // reading a DBNull MinLength throws rather than giving 0.
            return this.IsNull(this.tableTablePassword.MinLengthColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetMinLengthNull() {
            this[this.tableTablePassword.MinLengthColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsMaxLengthNull() {
            return this.IsNull(this.tableTablePassword.MaxLengthColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetMaxLengthNull() {
            this[this.tableTablePassword.MaxLengthColumn] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class TableCRCRow : DataRow {
        /// <summary>
        /// This holds the owning CRC table, cast once in the constructor and used by every accessor
        /// in this row.
        /// </summary>
        private TableCRCDataTable tableTableCRC;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal TableCRCRow(DataRowBuilder rb) : 
                base(rb) {
            // The constructor throws InvalidCastException if the builder belongs to a table that
            // is not a TableCRCDataTable.
            this.tableTableCRC = ((TableCRCDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int Id {
            get {
                return ((int)(this[this.tableTableCRC.IdColumn]));
            }
            set {
                this[this.tableTableCRC.IdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Version {
            get {
                try {
                    // Version in this row is guarded like the password row and has no empty-string
                    // default.
                    return ((string)(this[this.tableTableCRC.VersionColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableCRC\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableCRC.VersionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Tag {
            get {
                try {
                    return ((string)(this[this.tableTableCRC.TagColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableCRC\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableCRC.TagColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string DatabaseCRC {
            get {
                try {
                    // DatabaseCRC and ConfigXMLCRC32 are stored and returned as strings, and no
                    // checksum is computed in this class. Comparing them with ordinary string
                    // equality is case sensitive, so "0A1B" and "0a1b" count as different.
                    return ((string)(this[this.tableTableCRC.DatabaseCRCColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'DatabaseCRC\' in table \'TableCRC\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableCRC.DatabaseCRCColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string ConfigXMLCRC32 {
            get {
                try {
                    // A DBNull ConfigXMLCRC32 raises StrongTypingException; test
                    // IsConfigXMLCRC32Null when a row may lack it.
                    return ((string)(this[this.tableTableCRC.ConfigXMLCRC32Column]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ConfigXMLCRC32\' in table \'TableCRC\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableCRC.ConfigXMLCRC32Column] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsVersionNull() {
            // Each Is…Null and Set…Null pair in the CRC row affects one column and leaves the
            // others unchanged.
            return this.IsNull(this.tableTableCRC.VersionColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetVersionNull() {
            this[this.tableTableCRC.VersionColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsTagNull() {
            return this.IsNull(this.tableTableCRC.TagColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetTagNull() {
            this[this.tableTableCRC.TagColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsDatabaseCRCNull() {
            return this.IsNull(this.tableTableCRC.DatabaseCRCColumn);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetDatabaseCRCNull() {
            this[this.tableTableCRC.DatabaseCRCColumn] = global::System.Convert.DBNull;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public bool IsConfigXMLCRC32Null() {
            return this.IsNull(this.tableTableCRC.ConfigXMLCRC32Column);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void SetConfigXMLCRC32Null() {
            this[this.tableTableCRC.ConfigXMLCRC32Column] = global::System.Convert.DBNull;
        }
    }
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class TableChannelRow : DataRow {
        /// <summary>
        /// This holds the owning channel table, cast once in the constructor and used by every
        /// accessor in this row.
        /// </summary>
        private TableChannelDataTable tableTableChannel;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal TableChannelRow(DataRowBuilder rb) : 
                base(rb) {
            // The constructor throws InvalidCastException if the builder belongs to a table that
            // is not a TableChannelDataTable.
            this.tableTableChannel = ((TableChannelDataTable)(this.Table));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public int Id {
            get {
                // Id is unguarded, and a DBNull Id throws a plain InvalidCastException.
                return ((int)(this[this.tableTableChannel.IdColumn]));
            }
            set {
                this[this.tableTableChannel.IdColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Version {
            get {
                // A DBNull version reads as "", matching the encryption key row, so only
                // IsVersionNull separates a null version from an empty one.
                if ((this.IsVersionNull() == true)) {
                    return "";
                }
                else {
                    return ((string)(this[this.tableTableChannel.VersionColumn]));
                }
            }
            set {
                this[this.tableTableChannel.VersionColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string Tag {
            get {
                try {
                    return ((string)(this[this.tableTableChannel.TagColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableChannel\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableChannel.TagColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string ChannelType {
            get {
                try {
                    // ChannelType is guarded, and a DBNull value raises StrongTypingException
                    // naming 'ChannelType' and 'TableChannel'.
                    return ((string)(this[this.tableTableChannel.ChannelTypeColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'ChannelType\' in table \'TableChannel\' is DBNull.", e);
                }
            }
            set {
                this[this.tableTableChannel.ChannelTypeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public double RxFreq {
            get {
                // RxFreq is unboxed as double with no guard, so a DBNull cell throws a raw
                // InvalidCastException. No unit conversion or range check is applied on get or
                // set.
                return ((double)(this[this.tableTableChannel.RxFreqColumn]));
            }
            set {
                this[this.tableTableChannel.RxFreqColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public double TxFreq {
            get {
                // TxFreq is stored separately from RxFreq, and setting one never changes the
                // other.
                return ((double)(this[this.tableTableChannel.TxFreqColumn]));
            }
            set {
                this[this.tableTableChannel.TxFreqColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string RxSquelchMode {
            get {
                // A DBNull squelch mode reads as "", and a stored mode is returned as is. Writing
                // "" stores an empty string rather than DBNull.
                if ((this.IsRxSquelchModeNull() == true)) {
                    return "";
                }
                else {
                    return ((string)(this[this.tableTableChannel.RxSquelchModeColumn]));
                }
            }
            set {
                this[this.tableTableChannel.RxSquelchModeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string TxSquelchMode {
            get {
                // The Tx squelch mode has the same empty-string default as the Rx mode and is
                // checked through IsTxSquelchModeNull.
                if ((this.IsTxSquelchModeNull() == true)) {
                    return "";
                }
                else {
                    return ((string)(this[this.tableTableChannel.TxSquelchModeColumn]));
                }
            }
            set {
                this[this.tableTableChannel.TxSquelchModeColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string RxSquelchValue {
            get {
                // Unlike the squelch modes, the squelch values have no default. A DBNull
                // RxSquelchValue throws InvalidCastException from the bare cast even when the
                // matching mode reads as "".
                return ((string)(this[this.tableTableChannel.RxSquelchValueColumn]));
            }
            set {
                this[this.tableTableChannel.RxSquelchValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string TxSquelchValue {
            get {
                // TxSquelchValue uses the same bare cast, so the mode and value columns react
                // differently to DBNull.
                return ((string)(this[this.tableTableChannel.TxSquelchValueColumn]));
            }
            set {
                this[this.tableTableChannel.TxSquelchValueColumn] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public string RxNac {
            get {
                try {
                    // RxNac is guarded, and a DBNull value raises StrongTypingException naming
                    // 'RxNac' and 'TableChannel', with the original cast failure as the inner
                    // exception.
                    return ((string)(this[this.tableTableChannel.RxNacColumn]));
                }
                catch (global::System.InvalidCastException e) {
                    throw new global::System.Data.StrongTypingException("The value for column \'RxNac\' in table \'TableChannel\' is DBNull.", e);
                }
            }
            set {
                // This stores the NAC text as given, and no format or range check is made in this
                // class.
                this[this.tableTableChannel.RxNacColumn] = value;
            }
        }
    }
}
}
