namespace Liberty {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class RadioDBCEDataSet : global::System.Data.DataSet {
        
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableKeySetRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Assigned only in the constructor and never changed afterwards. A handler therefore
            /// always gets the row the args were built with. Null is not rejected.
            /// </summary>
            private TableKeySetRow eventRow;

            /// <summary>
            /// Which DataRowAction the event reports for the row, kept next to it so a handler
            /// needs only this one object.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Both arguments are stored as given, without validation. A null row or any
            /// DataRowAction value reaches handlers unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableKeySetRowChangeEvent(TableKeySetRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only, so a handler cannot point the args at another row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableKeySetRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// For a Delete action, reading the row's current values may fail, so handlers should
            /// check this before using Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableContactNetworkListRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Fixed at construction, with no setter, so every handler sees the same row.
            /// </summary>
            private TableContactNetworkListRow eventRow;

            /// <summary>
            /// Holds the DataRowAction passed in, not one worked out from the row's state.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// No checks are made, so a null row is passed on to handlers as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableContactNetworkListRowChangeEvent(TableContactNetworkListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns the stored row as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableContactNetworkListRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Lets a handler tell an added row from a changed or deleted one without looking at
            /// the row's state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableOTARProfileRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Written once in the constructor and only read afterwards.
            /// </summary>
            private TableOTARProfileRow eventRow;

            /// <summary>
            /// The action is stored separately from the row, because the row's own state alone does
            /// not say which action raised the event.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Takes both values without checking them. Null and any DataRowAction value are
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableOTARProfileRowChangeEvent(TableOTARProfileRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only view of the stored row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableOTARProfileRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// On a Delete action, the row's current version may not be readable, so check this
            /// before reading values through Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableFullSpectrumScanRangeListRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Set once by the constructor, so the args stay tied to one row for their lifetime.
            /// </summary>
            private TableFullSpectrumScanRangeListRow eventRow;

            /// <summary>
            /// Kept as the DataRowAction supplied by the caller.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// No validation. A null row is stored and later returned as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableFullSpectrumScanRangeListRowChangeEvent(TableFullSpectrumScanRangeListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only, so handlers share one unchanging reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableFullSpectrumScanRangeListRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Handlers branch on this to tell adds, changes and deletions apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DataProfileRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Only the constructor writes this field, so the args cannot be retargeted.
            /// </summary>
            private DataProfileRow eventRow;

            /// <summary>
            /// The DataRowAction being reported, stored alongside the row it applies to.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Accepts any row, including null, and any DataRowAction, without checking either.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataProfileRowChangeEvent(DataProfileRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Returns exactly the row passed to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataProfileRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// A Delete action may leave the row's current values unreadable, so test this first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TableNetworkRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Assigned once at construction and read-only from then on.
            /// </summary>
            private TableNetworkRow eventRow;

            /// <summary>
            /// The action given to the constructor, independent of the row's state.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments as they are. Null is not rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRowChangeEvent(TableNetworkRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only, so every handler observes the same row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableNetworkRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Lets handlers tell an insert or edit from a removal before touching the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GpsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Written only by the constructor, so the args describe one row for as long as they
            /// exist.
            /// </summary>
            private GpsRow eventRow;

            /// <summary>
            /// Keeps the reported DataRowAction next to its row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// No argument checks. A null row passes straight through to handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GpsRowChangeEvent(GpsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// Read-only access to the stored row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GpsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// When this is Delete, the row's current values may not be readable, so check it
            /// before reading through Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the method that will handle the  event of a DataProfileRow.
        ///</summary>
        public delegate void DataProfileRowChangeEventHandler(object sender, DataProfileRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a GpsRow.
        ///</summary>
        public delegate void GpsRowChangeEventHandler(object sender, GpsRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a PreferredSitesRow.
        ///</summary>
        public delegate void PreferredSitesRowChangeEventHandler(object sender, PreferredSitesRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableBankRow.
        ///</summary>
        public delegate void TableBankRowChangeEventHandler(object sender, TableBankRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableCRCRow.
        ///</summary>
        public delegate void TableCRCRowChangeEventHandler(object sender, TableCRCRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableChannelIdListRow.
        ///</summary>
        public delegate void TableChannelIdListRowChangeEventHandler(object sender, TableChannelIdListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableChannelRow.
        ///</summary>
        public delegate void TableChannelRowChangeEventHandler(object sender, TableChannelRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableConfigRow.
        ///</summary>
        public delegate void TableConfigRowChangeEventHandler(object sender, TableConfigRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableContactNetworkListRow.
        ///</summary>
        public delegate void TableContactNetworkListRowChangeEventHandler(object sender, TableContactNetworkListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableContactRow.
        ///</summary>
        public delegate void TableContactRowChangeEventHandler(object sender, TableContactRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableControlChannelListRow.
        ///</summary>
        public delegate void TableControlChannelListRowChangeEventHandler(object sender, TableControlChannelListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableConventionalTalkgroupListRow.
        ///</summary>
        public delegate void TableConventionalTalkgroupListRowChangeEventHandler(object sender, TableConventionalTalkgroupListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableDTMFToneListRow.
        ///</summary>
        public delegate void TableDTMFToneListRowChangeEventHandler(object sender, TableDTMFToneListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableEncryptionKeyRow.
        ///</summary>
        public delegate void TableEncryptionKeyRowChangeEventHandler(object sender, TableEncryptionKeyRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableFullSpectrumScanRangeListRow.
        ///</summary>
        public delegate void TableFullSpectrumScanRangeListRowChangeEventHandler(object sender, TableFullSpectrumScanRangeListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableGlobalRow.
        ///</summary>
        public delegate void TableGlobalRowChangeEventHandler(object sender, TableGlobalRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableKeySetRow.
        ///</summary>
        public delegate void TableKeySetRowChangeEventHandler(object sender, TableKeySetRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableNetworkRow.
        ///</summary>
        public delegate void TableNetworkRowChangeEventHandler(object sender, TableNetworkRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableOTARProfileRow.
        ///</summary>
        public delegate void TableOTARProfileRowChangeEventHandler(object sender, TableOTARProfileRowChangeEvent e);

        /// <summary>
        ///Represents the method that will handle the  event of a TablePasswordRow.
        ///</summary>
        public delegate void TablePasswordRowChangeEventHandler(object sender, TablePasswordRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TablePersonalityRow.
        ///</summary>
        public delegate void TablePersonalityRowChangeEventHandler(object sender, TablePersonalityRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TablePositionRow.
        ///</summary>
        public delegate void TablePositionRowChangeEventHandler(object sender, TablePositionRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableScanlistRow.
        ///</summary>
        public delegate void TableScanlistRowChangeEventHandler(object sender, TableScanlistRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableSiteListRow.
        ///</summary>
        public delegate void TableSiteListRowChangeEventHandler(object sender, TableSiteListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableSquelchToneListRow.
        ///</summary>
        public delegate void TableSquelchToneListRowChangeEventHandler(object sender, TableSquelchToneListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableStatusMsgListRow.
        ///</summary>
        public delegate void TableStatusMsgListRowChangeEventHandler(object sender, TableStatusMsgListRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableTrunkingTalkgroupRow.
        ///</summary>
        public delegate void TableTrunkingTalkgroupRowChangeEventHandler(object sender, TableTrunkingTalkgroupRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the  event of a TableZoneRow.
        ///</summary>
        public delegate void TableZoneRowChangeEventHandler(object sender, TableZoneRowChangeEvent e);
    }
}
