/*
 * Typed row classes over ADO.NET DataRow for several tables of RadioDBCEDataSet. Each row keeps a
 * typed reference to its owning table, and its properties read and write cells through the DataRow
 * indexer using that table's DataColumn objects. Getters cast or unbox the stored object to the
 * property's CLR type. For some columns, a DBNull cell turns the resulting InvalidCastException
 * into a StrongTypingException that names the column and table; other columns let the
 * InvalidCastException escape. Paired IsXNull and SetXNull methods test for DBNull or store it, so
 * callers should check IsXNull before reading a guarded column. Control channel and channel id
 * rows also reach their parent TableNetworkRow through named relations.
 */
namespace Liberty {
    
    
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        public partial class TableContactRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Returns true when the PhonePager cell of this contact row holds DBNull, using
            /// DataRow.IsNull with the column object taken from the row's table field; test this
            /// before reading the typed PhonePager value, because casting DBNull to the column's
            /// type fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhonePagerNull() {
                return this.IsNull(this.tableTableContact.PhonePagerColumn);
            }
            
            /// <summary>
            /// Stores DBNull (Convert.DBNull is DBNull.Value) in the PhonePager cell through the
            /// DataRow indexer; if the column does not allow DBNull, ADO.NET rejects the value, and
            /// an attached row that accepts it is marked Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhonePagerNull() {
                this[this.tableTableContact.PhonePagerColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableSquelchToneListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table cast once to its typed class, so every property below can reach
            /// IdColumn, VersionColumn and the other column objects directly, with no lookup of a
            /// column by name on each access.
            /// </summary>
            private TableSquelchToneListDataTable tableTableSquelchToneList;
            
            /// <summary>
            /// The constructor is internal, so rows come only from a DataRowBuilder handed over by
            /// the table; base(rb) has to run first because it is what attaches the row to
            /// this.Table, which the cast below then reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableSquelchToneListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // If the builder belonged to a table of any other type, this cast would throw
                // InvalidCastException, so a TableSquelchToneListRow can exist only inside a
                // TableSquelchToneListDataTable.
                this.tableTableSquelchToneList = ((TableSquelchToneListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Id has no DBNull guard. Unboxing needs the stored object to be exactly an int, so a
            /// DBNull cell, or a value boxed as another type such as long, raises a bare
            /// InvalidCastException and not a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableSquelchToneList.IdColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// When Version holds DBNull, the string cast fails. The catch wraps that
            /// InvalidCastException in a StrongTypingException and keeps the original as its inner
            /// exception, so callers avoid it by checking IsVersionNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableSquelchToneList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableSquelchToneList\' is DBNull.", e);
                    }
                }
                // The setter goes through the DataRow indexer, which checks the value against the
                // column's DataType and constraints before storing it as the row's current value;
                // an exception from that check leaves the cell unchanged.
                set {
                    this[this.tableTableSquelchToneList.VersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Tag follows the same pattern as Version: a DBNull cell becomes a
            /// StrongTypingException naming Tag and TableSquelchToneList, and IsTagNull/SetTagNull
            /// below are its matching null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableSquelchToneList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableSquelchToneList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableSquelchToneList.TagColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike Version and Tag, this getter has no try/catch, so a DBNull cell throws
            /// InvalidCastException straight to the caller; this class has no IsRxAnalogTypeNull,
            /// so a null test needs IsNull on RxAnalogTypeColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxAnalogType {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.RxAnalogTypeColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.RxAnalogTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// RxAnalogValue is read and written on its own; nothing in this row ties it to
            /// RxAnalogType, so a caller changing one must update the other if the pair has to stay
            /// consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxAnalogValue {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.RxAnalogValueColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.RxAnalogValueColumn] = value;
                }
            }
            
            /// <summary>
            /// TxAnalogType mirrors RxAnalogType for the transmit side, with the same unguarded
            /// cast: DBNull here escapes as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxAnalogType {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.TxAnalogTypeColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.TxAnalogTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// TxAnalogValue pairs with TxAnalogType in the same way RxAnalogValue pairs with
            /// RxAnalogType; each column is stored separately, with no cross-check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxAnalogValue {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.TxAnalogValueColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.TxAnalogValueColumn] = value;
                }
            }
            
            /// <summary>
            /// RxP25Type is another unguarded string column: the getter returns the stored string,
            /// or throws InvalidCastException when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxP25Type {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.RxP25TypeColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.RxP25TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// RxNAC is held as a string, not a number, so any formatting or parsing of the value
            /// is left to callers; the getter only casts the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxNAC {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.RxNACColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.RxNACColumn] = value;
                }
            }
            
            /// <summary>
            /// TxNAC is the transmit counterpart of RxNAC, also stored as a string and read without
            /// a DBNull guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxNAC {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.TxNACColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.TxNACColumn] = value;
                }
            }
            
            /// <summary>
            /// RxTalkGroup is a string cell; reading it when the cell is DBNull throws
            /// InvalidCastException, because this property has no catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RxTalkGroup {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.RxTalkGroupColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.RxTalkGroupColumn] = value;
                }
            }
            
            /// <summary>
            /// TxTalkGroup completes the receive/transmit pairs of this row; as with the others
            /// after Tag, no Is/Set null helper exists for it here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxTalkGroup {
                get {
                    return ((string)(this[this.tableTableSquelchToneList.TxTalkGroupColumn]));
                }
                set {
                    this[this.tableTableSquelchToneList.TxTalkGroupColumn] = value;
                }
            }
            
            /// <summary>
            /// Checks Version for DBNull without casting, so it never throws for a null cell; a
            /// true result means the Version getter would throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableSquelchToneList.VersionColumn);
            }
            
            /// <summary>
            /// After this call, IsVersionNull returns true and reading Version throws until a
            /// string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableSquelchToneList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for Tag, the second of the two columns in this row that have both a
            /// guarded getter and null helpers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableSquelchToneList.TagColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Tag; whether the write is accepted depends on the column's
            /// AllowDBNull setting in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableSquelchToneList.TagColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableStatusMsgListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning status-message table, set once in the constructor and
            /// used by every accessor to select its column.
            /// </summary>
            private TableStatusMsgListDataTable tableTableStatusMsgList;
            
            /// <summary>
            /// Built only through the table's DataRowBuilder; base(rb) attaches the row before the
            /// cast reads this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableStatusMsgListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableStatusMsgList = ((TableStatusMsgListDataTable)(this.Table));
            }
            
            /// <summary>
            /// As in the other row classes, Id is read with a plain unbox, so DBNull or a non-int
            /// stored value throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableStatusMsgList.IdColumn]));
                }
                set {
                    this[this.tableTableStatusMsgList.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded string getter: a DBNull Version is reported as StrongTypingException, with
            /// the cast failure kept as the inner exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableStatusMsgList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableStatusMsgList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableStatusMsgList.VersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Tag uses the same guard; callers test IsTagNull before reading to avoid the
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableStatusMsgList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableStatusMsgList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableStatusMsgList.TagColumn] = value;
                }
            }
            
            /// <summary>
            /// OwnerId is an int column that can hold DBNull: the unbox fails on DBNull and the
            /// catch turns that into StrongTypingException. For example, a row whose OwnerId was
            /// cleared with SetOwnerIdNull throws here, while IsOwnerIdNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTableStatusMsgList.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableStatusMsgList\' is DBNull.", e);
                    }
                }
                // The int argument is boxed on assignment; the indexer then checks it against the
                // column's type and constraints.
                set {
                    this[this.tableTableStatusMsgList.OwnerIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Message is a guarded string: DBNull becomes StrongTypingException rather than a null
            /// return, so an absent message and an empty string stay distinct.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Message {
                get {
                    try {
                        return ((string)(this[this.tableTableStatusMsgList.MessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Message\' in table \'TableStatusMsgList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableStatusMsgList.MessageColumn] = value;
                }
            }
            
            /// <summary>
            /// Type is the last guarded column of this row; every column here except Id has a
            /// matching IsXNull/SetXNull pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableTableStatusMsgList.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'TableStatusMsgList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableStatusMsgList.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// IsVersionNull is true when the cell is DBNull; reading Version is safe to attempt
            /// only when this returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableStatusMsgList.VersionColumn);
            }
            
            /// <summary>
            /// Clears Version to DBNull through the indexer; an attached row is then marked
            /// Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableStatusMsgList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Tag using the cached column object, without casting the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableStatusMsgList.TagColumn);
            }
            
            /// <summary>
            /// Stores DBNull in Tag; the Tag getter throws StrongTypingException until a value is
            /// set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableStatusMsgList.TagColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets callers learn whether OwnerId is DBNull before reading it, since the int getter
            /// cannot return a null value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableStatusMsgList.OwnerIdColumn);
            }
            
            /// <summary>
            /// Clears OwnerId; an int property has no null of its own, so this method is how the
            /// cell is set to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableStatusMsgList.OwnerIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageNull() {
                return this.IsNull(this.tableTableStatusMsgList.MessageColumn);
            }
            
            /// <summary>
            /// Sets Message to DBNull, which differs from assigning an empty string: after this,
            /// IsMessageNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageNull() {
                this[this.tableTableStatusMsgList.MessageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableTableStatusMsgList.TypeColumn);
            }
            
            /// <summary>
            /// Sets Type to DBNull; any later read of Type throws StrongTypingException until it is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableTableStatusMsgList.TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableConventionalTalkgroupListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the conventional talkgroup table, cast once when the row is
            /// built.
            /// </summary>
            private TableConventionalTalkgroupListDataTable tableTableConventionalTalkgroupList;
            
            /// <summary>
            /// Internal constructor fed by the table's DataRowBuilder; base(rb) sets this.Table
            /// before it is cast to the typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableConventionalTalkgroupListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableConventionalTalkgroupList = ((TableConventionalTalkgroupListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded Id: unboxing succeeds only for a stored int and throws
            /// InvalidCastException otherwise, including for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableConventionalTalkgroupList.IdColumn]));
                }
                set {
                    this[this.tableTableConventionalTalkgroupList.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Version getter: the DBNull cast failure becomes StrongTypingException, with
            /// the message text split over two literals.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableConventionalTalkgroupList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableConventionalTalkgroupList\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTableConventionalTalkgroupList.VersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Tag getter; pair it with IsTagNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableConventionalTalkgroupList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableConventionalTalkgroupList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableConventionalTalkgroupList.TagColumn] = value;
                }
            }
            
            /// <summary>
            /// TalkGroupId is a string column, not an int, and reads through the same DBNull guard,
            /// so a missing value is reported as StrongTypingException and not as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TalkGroupId {
                get {
                    try {
                        return ((string)(this[this.tableTableConventionalTalkgroupList.TalkGroupIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TalkGroupId\' in table \'TableConventionalTalkgroupList\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableConventionalTalkgroupList.TalkGroupIdColumn] = value;
                }
            }
            
            /// <summary>
            /// OwnerId unboxes an int and reports a DBNull cell as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTableConventionalTalkgroupList.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableConventionalTalkgroupList\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTableConventionalTalkgroupList.OwnerIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test for Version on this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableConventionalTalkgroupList.VersionColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableConventionalTalkgroupList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableConventionalTalkgroupList.TagColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableConventionalTalkgroupList.TagColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when TalkGroupId is DBNull; check this before reading the guarded getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTalkGroupIdNull() {
                return this.IsNull(this.tableTableConventionalTalkgroupList.TalkGroupIdColumn);
            }
            
            /// <summary>
            /// Clears TalkGroupId to DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTalkGroupIdNull() {
                this[this.tableTableConventionalTalkgroupList.TalkGroupIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when OwnerId is DBNull, the only way to detect a missing owner, since the int
            /// getter throws in that case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableConventionalTalkgroupList.OwnerIdColumn);
            }
            
            /// <summary>
            /// Clears OwnerId to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableConventionalTalkgroupList.OwnerIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableControlChannelListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the control channel table, used to reach each column, including
            /// the frequency columns.
            /// </summary>
            private TableControlChannelListDataTable tableTableControlChannelList;
            
            /// <summary>
            /// Internal constructor; base(rb) attaches the row before the cast reads this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableControlChannelListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableControlChannelList = ((TableControlChannelListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded Id, read by exact unbox to int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableControlChannelList.IdColumn]));
                }
                set {
                    this[this.tableTableControlChannelList.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Version; DBNull becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableControlChannelList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableControlChannelList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableControlChannelList.VersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Tag; DBNull becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableControlChannelList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableControlChannelList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableControlChannelList.TagColumn] = value;
                }
            }
            
            /// <summary>
            /// RxFreq unboxes a double, so the stored object must be boxed as exactly double; a
            /// DBNull cell is reported as StrongTypingException. For example, a cell holding
            /// 851.0125 as double returns that value unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RxFreq {
                get {
                    try {
                        return ((double)(this[this.tableTableControlChannelList.RxFreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RxFreq\' in table \'TableControlChannelList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableControlChannelList.RxFreqColumn] = value;
                }
            }
            
            /// <summary>
            /// TxFreq is independent of RxFreq; the row stores both and performs no offset or range
            /// check between them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TxFreq {
                get {
                    try {
                        return ((double)(this[this.tableTableControlChannelList.TxFreqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TxFreq\' in table \'TableControlChannelList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableControlChannelList.TxFreqColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded OwnerId, unboxed as int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTableControlChannelList.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableControlChannelList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableControlChannelList.OwnerIdColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates the relation named TableNetwork_TableControlChannelList from this child
            /// row to its TableNetwork parent. GetParentRow matches this row's foreign-key values
            /// against the parent's key and returns null when no parent row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow TableNetworkRow {
                get {
                    return ((TableNetworkRow)(this.GetParentRow(this.Table.ParentRelations["TableNetwork_TableControlChannelList"])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's
                    // foreign-key columns for that relation, so assigning the property changes
                    // those columns rather than storing a reference.
                    this.SetParentRow(value, this.Table.ParentRelations["TableNetwork_TableControlChannelList"]);
                }
            }
            
            /// <summary>
            /// Null test for Version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableControlChannelList.VersionColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableControlChannelList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableControlChannelList.TagColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableControlChannelList.TagColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when RxFreq is DBNull; the double getter cannot express a missing frequency, so
            /// check this first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRxFreqNull() {
                return this.IsNull(this.tableTableControlChannelList.RxFreqColumn);
            }
            
            /// <summary>
            /// Clears RxFreq to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxFreqNull() {
                this[this.tableTableControlChannelList.RxFreqColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when TxFreq is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxFreqNull() {
                return this.IsNull(this.tableTableControlChannelList.TxFreqColumn);
            }
            
            /// <summary>
            /// Clears TxFreq to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxFreqNull() {
                this[this.tableTableControlChannelList.TxFreqColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when OwnerId is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableControlChannelList.OwnerIdColumn);
            }
            
            /// <summary>
            /// Clears OwnerId to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableControlChannelList.OwnerIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableChannelIdListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the channel id table, cast once at construction.
            /// </summary>
            private TableChannelIdListDataTable tableTableChannelIdList;
            
            /// <summary>
            /// Internal constructor driven by the table's DataRowBuilder; base(rb) runs before the
            /// cast of this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableChannelIdListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableChannelIdList = ((TableChannelIdListDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded Id; any stored value that is not a boxed int throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableChannelIdList.IdColumn]));
                }
                set {
                    this[this.tableTableChannelIdList.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Version getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableChannelIdList.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.VersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Tag getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableChannelIdList.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.TagColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded OwnerId, unboxed as int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OwnerId {
                get {
                    try {
                        return ((int)(this[this.tableTableChannelIdList.OwnerIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OwnerId\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.OwnerIdColumn] = value;
                }
            }
            
            /// <summary>
            /// ChannelId is an int column, separate from the row's Id key; DBNull is reported as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ChannelId {
                get {
                    try {
                        return ((int)(this[this.tableTableChannelIdList.ChannelIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChannelId\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.ChannelIdColumn] = value;
                }
            }
            
            /// <summary>
            /// BaseFrequency unboxes a double; a DBNull cell throws StrongTypingException, so test
            /// IsBaseFrequencyNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BaseFrequency {
                get {
                    try {
                        return ((double)(this[this.tableTableChannelIdList.BaseFrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseFrequency\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.BaseFrequencyColumn] = value;
                }
            }
            
            /// <summary>
            /// Bandwidth is a long, so the stored object must be boxed as exactly long; a boxed int
            /// in the cell would fail the unbox and surface as StrongTypingException with the
            /// misleading DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Bandwidth {
                get {
                    try {
                        return ((long)(this[this.tableTableChannelIdList.BandwidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Bandwidth\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.BandwidthColumn] = value;
                }
            }
            
            /// <summary>
            /// TxOffsetMode is a string, read with the DBNull guard; this row does not interpret it
            /// or link it to TxOffset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TxOffsetMode {
                get {
                    try {
                        return ((string)(this[this.tableTableChannelIdList.TxOffsetModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TxOffsetMode\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.TxOffsetModeColumn] = value;
                }
            }
            
            /// <summary>
            /// TxOffset is a long, unboxed like Bandwidth, and is stored apart from TxOffsetMode;
            /// any combination of the two is left to callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TxOffset {
                get {
                    try {
                        return ((long)(this[this.tableTableChannelIdList.TxOffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TxOffset\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.TxOffsetColumn] = value;
                }
            }
            
            /// <summary>
            /// ChannelSpacing is a long with the same guarded unbox; reading a cleared cell throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ChannelSpacing {
                get {
                    try {
                        return ((long)(this[this.tableTableChannelIdList.ChannelSpacingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChannelSpacing\' in table \'TableChannelIdList\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableChannelIdList.ChannelSpacingColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the relation named TableNetwork_TableChannelIdList to the parent
            /// TableNetwork row; GetParentRow returns null when no parent has a matching key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow TableNetworkRow {
                get {
                    return ((TableNetworkRow)(this.GetParentRow(this.Table.ParentRelations["TableNetwork_TableChannelIdList"])));
                }
                set {
                    // Copies the parent's key values into this row's foreign-key columns for that
                    // relation.
                    this.SetParentRow(value, this.Table.ParentRelations["TableNetwork_TableChannelIdList"]);
                }
            }
            
            /// <summary>
            /// Null test for Version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableTableChannelIdList.VersionColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableTableChannelIdList.VersionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for Tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagNull() {
                return this.IsNull(this.tableTableChannelIdList.TagColumn);
            }
            
            /// <summary>
            /// Writes DBNull into Tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagNull() {
                this[this.tableTableChannelIdList.TagColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for OwnerId.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwnerIdNull() {
                return this.IsNull(this.tableTableChannelIdList.OwnerIdColumn);
            }
            
            /// <summary>
            /// Writes DBNull into OwnerId.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOwnerIdNull() {
                this[this.tableTableChannelIdList.OwnerIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ChannelId is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChannelIdNull() {
                return this.IsNull(this.tableTableChannelIdList.ChannelIdColumn);
            }
            
            /// <summary>
            /// Clears ChannelId to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChannelIdNull() {
                this[this.tableTableChannelIdList.ChannelIdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when BaseFrequency is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseFrequencyNull() {
                return this.IsNull(this.tableTableChannelIdList.BaseFrequencyColumn);
            }
            
            /// <summary>
            /// Clears BaseFrequency to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseFrequencyNull() {
                this[this.tableTableChannelIdList.BaseFrequencyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Bandwidth is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBandwidthNull() {
                return this.IsNull(this.tableTableChannelIdList.BandwidthColumn);
            }
            
            /// <summary>
            /// Clears Bandwidth to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBandwidthNull() {
                this[this.tableTableChannelIdList.BandwidthColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when TxOffsetMode is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxOffsetModeNull() {
                return this.IsNull(this.tableTableChannelIdList.TxOffsetModeColumn);
            }
            
            /// <summary>
            /// Clears TxOffsetMode to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxOffsetModeNull() {
                this[this.tableTableChannelIdList.TxOffsetModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when TxOffset is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTxOffsetNull() {
                return this.IsNull(this.tableTableChannelIdList.TxOffsetColumn);
            }
            
            /// <summary>
            /// Clears TxOffset to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxOffsetNull() {
                this[this.tableTableChannelIdList.TxOffsetColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ChannelSpacing is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChannelSpacingNull() {
                return this.IsNull(this.tableTableChannelIdList.ChannelSpacingColumn);
            }
            
            /// <summary>
            /// Clears ChannelSpacing to DBNull; the long getter then throws StrongTypingException
            /// until a value is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChannelSpacingNull() {
                this[this.tableTableChannelIdList.ChannelSpacingColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TableTrunkingTalkgroupRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the trunking talkgroup table, set in the constructor and used by
            /// the accessors below.
            /// </summary>
            private TableTrunkingTalkgroupDataTable tableTableTrunkingTalkgroup;
            
            /// <summary>
            /// Internal constructor; base(rb) attaches the row to its table before the typed cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TableTrunkingTalkgroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTableTrunkingTalkgroup = ((TableTrunkingTalkgroupDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded Id, read by exact unbox to int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTableTrunkingTalkgroup.IdColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Version; DBNull becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    try {
                        return ((string)(this[this.tableTableTrunkingTalkgroup.VersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Version\' in table \'TableTrunkingTalkgroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.VersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Guarded Tag; DBNull becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tag {
                get {
                    try {
                        return ((string)(this[this.tableTableTrunkingTalkgroup.TagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tag\' in table \'TableTrunkingTalkgroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.TagColumn] = value;
                }
            }
            
            /// <summary>
            /// TextColor has no DBNull guard, so a null cell throws InvalidCastException directly;
            /// this class defines no null helper for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TextColor {
                get {
                    return ((string)(this[this.tableTableTrunkingTalkgroup.TextColorColumn]));
                }
                set {
                    this[this.tableTableTrunkingTalkgroup.TextColorColumn] = value;
                }
            }
        }
    }
}
