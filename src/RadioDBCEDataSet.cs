/*
 * Defines the typed table behind the "TableGlobal" rows. Each row holds one set of global
 * settings: switch assignments, timers, alert tones, access passwords, surveillance options and
 * audio values. The default constructor runs BeginInit, then InitClass, then the overridden
 * EndInit. EndInit tags the table with extended properties such as the sheet name and key columns,
 * and calls export(false) on a fixed set of columns. It also attaches a pair of string coercion
 * delegates to the soft-key column. InitVars binds the cached column fields by name, so accessors
 * such as IdColumn point at this instance's columns after deserialization and cloning as well.
 * Rows are added either as ready-made rows or from a 52-argument overload that fills every non-Id
 * column in one call.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Data.SQLite;
using System.ComponentModel.Design;
using SpreadsheetGear;
using System.Management;
using Liberty.ltyClasses;


namespace Liberty {
	public partial class RadioDBCEDataSet {

		public partial class TableGlobalDataTable {

			#region EndInit
			/// <summary>
			/// Runs after InitClass in the default constructor, so every column field it reads must
			/// already be bound by then. A null field here throws NullReferenceException on the
			/// first export or ExtendedProperties access. Calling base.EndInit first lets the
			/// DataTable finish its own deferred initialization before the table-level metadata and
			/// column flags below are layered on top.
			/// </summary>
			public override void EndInit() {
				base.EndInit();

				// Extended properties are an untyped string-keyed bag, so any code reading these
				// entries must use the exact keys "SheetName", "TagPrimaryKey" and
				// "PrimaryKeyColumn". A misspelled key on either side quietly reads null instead
				// of failing.
				ExtendedProperties["SheetName"] = "Globals";

				// Stores the DataColumn objects themselves rather than their names. A reader gets
				// the live column of this table instance and can index rows with it directly.
				ExtendedProperties["TagPrimaryKey"] = this.TagColumn;
				ExtendedProperties["PrimaryKeyColumn"] = this.IdColumn;

				// Calls export(false) on identifiers, timers, the access-control and password
				// columns, and the configuration-password columns. Columns not listed here, such
				// as the Switch columns, SwitchSoftKey, ShadowChannel*, Surveillance*,
				// MicGainDigital and EchoSuppress, receive no export call at all in this method.
				this.IdColumn.export(false);
				this.VersionColumn.export(false);
				this.TagColumn.export(false);
				this.bAutomaticPrivateCallTalkbackColumn.export(false);
				this.AckTimerColumn.export(false);
				this.DisplayFadeTimerColumn.export(false);
				this.CallbackTimerColumn.export(false);
				this.TalkbackScanTimerColumn.export(false);
				this.SystemScanTimerColumn.export(false);
				this.SystemScanIntervalColumn.export(false);
				this.RedButtonHoldTimeColumn.export(false);
				this.EmergencyLockOnColumn.export(false);
				this.InfiniteKeyRetentionColumn.export(false);
				this.bHMIProgrammingAuthorizedColumn.export(false);
				this.HMIProgrammingControlColumn.export(false);
				this.HMIProgrammingPasswordColumn.export(false);
				this.RadioAccessControlColumn.export(false);
				this.RadioAccessPasswordColumn.export(false);
				this.ZoneAccessControlColumn.export(false);
				this.ZoneAccessPasswordColumn.export(false);
				this.ConfigurationPasswordActiveColumn.export(false);
				this.ConfigurationPasswordColumn.export(false);
				this.ConfigurationPasswordFlagsColumn.export(false);

				// The "coerceTo" delegate splits on carriage return and line feed, drops empty
				// pieces, and hands the pieces to ltyConversion.aggregate with a comma separator.
				// For example, "A\r\nB\n\nC" yields the pieces A, B and C, and the blank line is
				// discarded by RemoveEmptyEntries.
				this.SwitchSoftKeyColumn.ExtendedProperties["coerceTo"] =
					new CoerceToDelegate(x => {
						return ltyConversion.aggregate(",",
							x.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
					});
				// The "coerceFrom" delegate accepts a much wider set of separators: CR, LF, comma,
				// space, semicolon, colon and pipe. It passes the pieces to
				// ltyConversion.aggregate with "\r\n". For example, "A, B;C|D" yields A, B, C and
				// D, and the empty piece between ',' and ' ' is dropped. A piece that itself
				// contains a space or colon is split further, so values with embedded separators
				// do not survive this direction intact.
				this.SwitchSoftKeyColumn.ExtendedProperties["coerceFrom"] =
					new CoerceFromDelegate(x => {
						return ltyConversion.aggregate("\r\n",
							x.Split(new char[] { '\r', '\n', ',', ' ', ';', ':', '|' }, StringSplitOptions.RemoveEmptyEntries));
					});
			}
			#endregion

			#region Initialization
			/// <summary>
			/// Sets the name before BeginInit/InitClass/EndInit so the table is identifiable during
			/// initialization. EndInit, overridden above, runs on every table built this way,
			/// including the ones CreateInstance produces.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public TableGlobalDataTable() {
				this.TableName = "TableGlobal";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			/// <summary>
			/// Copies only table-level settings from an existing table and adds no columns or rows.
			/// table.DataSet must not be null, because each comparison dereferences it.
			/// CaseSensitive, Locale and Namespace are copied only when the source differs from its
			/// DataSet, so values inherited from the DataSet stay inherited. Prefix and
			/// MinimumCapacity are always copied.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal TableGlobalDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				// Compares locales by their string form, i.e. the culture name. Two CultureInfo
				// objects for the same culture therefore count as equal even if they are different
				// instances.
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			/// <summary>
			/// The base constructor restores the columns from serialized data, but the typed column
			/// fields start empty. InitVars rebinds them by name, and without it every *Column
			/// accessor would return null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected TableGlobalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			#endregion

			#region Accessors

			/// <summary>
			/// Each accessor returns the field bound by InitVars. It returns null if the table's
			/// Columns collection has no column of the matching name.
			/// </summary>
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
			public global::System.Data.DataColumn VersionColumn {
				get {
					return this.columnVersion;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SwitchTwoPositionColumn {
				get {
					return this.columnSwitchTwoPosition;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SwitchThreePositionColumn {
				get {
					return this.columnSwitchThreePosition;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SwitchTopRedButtonColumn {
				get {
					return this.columnSwitchTopRedButton;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SwitchSideButton1Column {
				get {
					return this.columnSwitchSideButton1;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SwitchSideButton2Column {
				get {
					return this.columnSwitchSideButton2;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SwitchSideButton3Column {
				get {
					return this.columnSwitchSideButton3;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SwitchSoftKeyColumn {
				get {
					return this.columnSwitchSoftKey;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn bAutomaticPrivateCallTalkbackColumn {
				get {
					return this.columnbAutomaticPrivateCallTalkback;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn AckTimerColumn {
				get {
					return this.columnAckTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn CallbackTimerColumn {
				get {
					return this.columnCallbackTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn TalkbackScanTimerColumn {
				get {
					return this.columnTalkbackScanTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ScanPriorityScanIntervalColumn {
				get {
					return this.columnScanPriorityScanInterval;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SystemScanTimerColumn {
				get {
					return this.columnSystemScanTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SystemScanIntervalColumn {
				get {
					return this.columnSystemScanInterval;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ShadowChannelRevertModeColumn {
				get {
					return this.columnShadowChannelRevertMode;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ShadowChannelDelayColumn {
				get {
					return this.columnShadowChannelDelay;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RedButtonHoldTimeColumn {
				get {
					return this.columnRedButtonHoldTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn TxInhibitColumn {
				get {
					return this.columnTxInhibit;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn DisplayTimerColumn {
				get {
					return this.columnDisplayTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BacklightOnRxTimerColumn {
				get {
					return this.columnBacklightOnRxTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn BacklightOnTxTimerColumn {
				get {
					return this.columnBacklightOnTxTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn DisplayFadeTimerColumn {
				get {
					return this.columnDisplayFadeTimer;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn EmergencyLockOnColumn {
				get {
					return this.columnEmergencyLockOn;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn TxClearAlertToneControlColumn {
				get {
					return this.columnTxClearAlertToneControl;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RxClearAlertToneControlColumn {
				get {
					return this.columnRxClearAlertToneControl;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn KeyFailAlertToneControlColumn {
				get {
					return this.columnKeyFailAlertToneControl;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn InfiniteKeyRetentionColumn {
				get {
					return this.columnInfiniteKeyRetention;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ConventionalRxTEKSelectionColumn {
				get {
					return this.columnConventionalRxTEKSelection;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RadioAccessControlColumn {
				get {
					return this.columnRadioAccessControl;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn RadioAccessPasswordColumn {
				get {
					return this.columnRadioAccessPassword;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn bHMIProgrammingAuthorizedColumn {
				get {
					return this.columnbHMIProgrammingAuthorized;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn HMIProgrammingControlColumn {
				get {
					return this.columnHMIProgrammingControl;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn HMIProgrammingPasswordColumn {
				get {
					return this.columnHMIProgrammingPassword;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ZoneAccessControlColumn {
				get {
					return this.columnZoneAccessControl;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ZoneAccessPasswordColumn {
				get {
					return this.columnZoneAccessPassword;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn OTARRadioRSIColumn {
				get {
					return this.columnOTARRadioRSI;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SurveillanceLightsColumn {
				get {
					return this.columnSurveillanceLights;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SurveillanceDisplayColumn {
				get {
					return this.columnSurveillanceDisplay;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SurveillanceTonesColumn {
				get {
					return this.columnSurveillanceTones;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SurveillanceInternalSpeakerColumn {
				get {
					return this.columnSurveillanceInternalSpeaker;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn SurveillanceBacklightHotkeyColumn {
				get {
					return this.columnSurveillanceBacklightHotkey;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn bZoneSelectLockedColumn {
				get {
					return this.columnbZoneSelectLocked;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ConfigurationPasswordActiveColumn {
				get {
					return this.columnConfigurationPasswordActive;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ConfigurationPasswordColumn {
				get {
					return this.columnConfigurationPassword;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn ConfigurationPasswordFlagsColumn {
				get {
					return this.columnConfigurationPasswordFlags;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn TrafficKeyDisplayColumn {
				get {
					return this.columnTrafficKeyDisplay;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn EnableKeysetSelectionColumn {
				get {
					return this.columnEnableKeysetSelection;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn HideLockedChannelsColumn {
				get {
					return this.columnHideLockedChannels;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn MicGainDigitalColumn {
				get {
					return this.columnMicGainDigital;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataColumn EchoSuppressColumn {
				get {
					return this.columnEchoSuppress;
				}
			}

			/// <summary>
			/// Hidden from property grids via Browsable(false). It simply forwards to Rows.Count,
			/// so it counts deleted-but-not-accepted rows too.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}

			/// <summary>
			/// Casts the row at the given position to the typed row. An index outside 0..Count-1
			/// makes Rows throw IndexOutOfRangeException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public TableGlobalRow this[int index] {
				get {
					return ((TableGlobalRow)(this.Rows[index]));
				}
			}
			#endregion

			/// <summary>
			/// Each add/remove pair is marked MethodImplOptions.Synchronized, which locks the table
			/// instance. Concurrent subscriptions from several threads therefore cannot lose a
			/// handler while the delegate is being combined.
			/// </summary>
			public event TableGlobalRowChangeEventHandler TableGlobalRowChanging {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.TableGlobalRowChangingEvent += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.TableGlobalRowChangingEvent -= value;
				}
			}

			public event TableGlobalRowChangeEventHandler TableGlobalRowChanged {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.TableGlobalRowChangedEvent += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.TableGlobalRowChangedEvent -= value;
				}
			}

			public event TableGlobalRowChangeEventHandler TableGlobalRowDeleting {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.TableGlobalRowDeletingEvent += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.TableGlobalRowDeletingEvent -= value;
				}
			}

			public event TableGlobalRowChangeEventHandler TableGlobalRowDeleted {
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add {
					this.TableGlobalRowDeletedEvent += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove {
					this.TableGlobalRowDeletedEvent -= value;
				}
			}

			/// <summary>
			/// Adds an already-created row. Rows.Add throws ArgumentException if the row already
			/// belongs to a table, including this one, or if it violates a constraint.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddTableGlobalRow(TableGlobalRow row) {
				this.Rows.Add(row);
			}

			/// <summary>
			/// Builds one complete row in a single call. The argument order is also the order in
			/// which the values are written to the row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public TableGlobalRow AddTableGlobalRow(
						string Tag, 
						string Version, 
						string SwitchTwoPosition, 
						string SwitchThreePosition, 
						string SwitchTopRedButton, 
						string SwitchSideButton1, 
						string SwitchSideButton2, 
						string SwitchSideButton3, 
						string SwitchSoftKey, 
						bool bAutomaticPrivateCallTalkback, 
						string AckTimer, 
						string CallbackTimer, 
						string TalkbackScanTimer, 
						string ScanPriorityScanInterval, 
						string SystemScanTimer, 
						string SystemScanInterval, 
						string ShadowChannelRevertMode, 
						string ShadowChannelDelay, 
						string RedButtonHoldTime, 
						string TxInhibit, 
						string DisplayTimer, 
						string BacklightOnRxTimer, 
						string BacklightOnTxTimer, 
						string DisplayFadeTimer, 
						string EmergencyLockOn, 
						string TxClearAlertToneControl, 
						string RxClearAlertToneControl, 
						string KeyFailAlertToneControl, 
						string InfiniteKeyRetention, 
						string ConventionalRxTEKSelection, 
						string RadioAccessControl, 
						string RadioAccessPassword, 
						bool bHMIProgrammingAuthorized, 
						string HMIProgrammingControl, 
						string HMIProgrammingPassword, 
						string ZoneAccessControl, 
						string ZoneAccessPassword, 
						int OTARRadioRSI, 
						string SurveillanceLights, 
						string SurveillanceDisplay, 
						string SurveillanceTones, 
						string SurveillanceInternalSpeaker, 
						string SurveillanceBacklightHotkey, 
						bool bZoneSelectLocked, 
						bool ConfigurationPasswordActive, 
						string ConfigurationPassword, 
						int ConfigurationPasswordFlags, 
						string TrafficKeyDisplay, 
						string EnableKeysetSelection, 
						bool HideLockedChannels, 
						int MicGainDigital, 
						string EchoSuppress) 
			{
				// NewRow on this typed table produces the row instance, which is cast so it can be
				// returned typed. Until Rows.Add below, the row is detached and raises no table
				// events.
				TableGlobalRow rowTableGlobalRow = ((TableGlobalRow)(this.NewRow()));
				// Position matters: ItemArray assigns element i to column i, so this array must
				// list values in the table's column order, 53 entries for the 53 columns InitVars
				// binds. The leading null stands for Id. A null in ItemArray means no value is
				// specified, so Id keeps its default or generated value instead of being
				// overwritten.
				object[] columnValuesArray = new object[] {
						null,
						Tag,
						Version,
						SwitchTwoPosition,
						SwitchThreePosition,
						SwitchTopRedButton,
						SwitchSideButton1,
						SwitchSideButton2,
						SwitchSideButton3,
						SwitchSoftKey,
						bAutomaticPrivateCallTalkback,
						AckTimer,
						CallbackTimer,
						TalkbackScanTimer,
						ScanPriorityScanInterval,
						SystemScanTimer,
						SystemScanInterval,
						ShadowChannelRevertMode,
						ShadowChannelDelay,
						RedButtonHoldTime,
						TxInhibit,
						DisplayTimer,
						BacklightOnRxTimer,
						BacklightOnTxTimer,
						DisplayFadeTimer,
						EmergencyLockOn,
						TxClearAlertToneControl,
						RxClearAlertToneControl,
						KeyFailAlertToneControl,
						InfiniteKeyRetention,
						ConventionalRxTEKSelection,
						RadioAccessControl,
						RadioAccessPassword,
						bHMIProgrammingAuthorized,
						HMIProgrammingControl,
						HMIProgrammingPassword,
						ZoneAccessControl,
						ZoneAccessPassword,
						OTARRadioRSI,
						SurveillanceLights,
						SurveillanceDisplay,
						SurveillanceTones,
						SurveillanceInternalSpeaker,
						SurveillanceBacklightHotkey,
						bZoneSelectLocked,
						ConfigurationPasswordActive,
						ConfigurationPassword,
						ConfigurationPasswordFlags,
						TrafficKeyDisplay,
						EnableKeysetSelection,
						HideLockedChannels,
						MicGainDigital,
						EchoSuppress};
				// Setting ItemArray validates each value against its column's type. An argument of
				// the wrong type for its column throws here, before the row is added.
				rowTableGlobalRow.ItemArray = columnValuesArray;
				// Adding the row fires the table's row-change events and checks constraints. A
				// duplicate key throws here, and the row is then left detached.
				this.Rows.Add(rowTableGlobalRow);
				return rowTableGlobalRow;
			}

			/// <summary>
			/// Yields the untyped DataRow objects from Rows. Callers that want TableGlobalRow must
			/// cast each item, as the indexer does.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public virtual global::System.Collections.IEnumerator GetEnumerator() {
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// base.Clone creates the new table through CreateInstance and copies the schema but no
			/// rows. InitVars is then needed so the clone's column fields point at its own columns,
			/// not at this table's.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public override global::System.Data.DataTable Clone() {
				TableGlobalDataTable cln = ((TableGlobalDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// DataTable calls this whenever it needs a fresh table of the same type, for example
			/// in Clone. Returning the typed class keeps clones as TableGlobalDataTable, and it
			/// runs the full BeginInit/InitClass/EndInit sequence.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataTable CreateInstance() {
				return new TableGlobalDataTable();
			}

			/// <summary>
			/// Looks each column up by name in the base Columns collection. DataColumnCollection's
			/// string indexer returns null for an unknown name rather than throwing, so a renamed
			/// or missing column shows up later as a null *Column property. Any column added to the
			/// table needs a matching line here and a matching position in the AddTableGlobalRow
			/// array.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
				this.columnId = base.Columns["Id"];
				this.columnTag = base.Columns["Tag"];
				this.columnVersion = base.Columns["Version"];
				this.columnSwitchTwoPosition = base.Columns["SwitchTwoPosition"];
				this.columnSwitchThreePosition = base.Columns["SwitchThreePosition"];
				this.columnSwitchTopRedButton = base.Columns["SwitchTopRedButton"];
				this.columnSwitchSideButton1 = base.Columns["SwitchSideButton1"];
				this.columnSwitchSideButton2 = base.Columns["SwitchSideButton2"];
				this.columnSwitchSideButton3 = base.Columns["SwitchSideButton3"];
				this.columnSwitchSoftKey = base.Columns["SwitchSoftKey"];
				this.columnbAutomaticPrivateCallTalkback = base.Columns["bAutomaticPrivateCallTalkback"];
				this.columnAckTimer = base.Columns["AckTimer"];
				this.columnCallbackTimer = base.Columns["CallbackTimer"];
				this.columnTalkbackScanTimer = base.Columns["TalkbackScanTimer"];
				this.columnScanPriorityScanInterval = base.Columns["ScanPriorityScanInterval"];
				this.columnSystemScanTimer = base.Columns["SystemScanTimer"];
				this.columnSystemScanInterval = base.Columns["SystemScanInterval"];
				this.columnShadowChannelRevertMode = base.Columns["ShadowChannelRevertMode"];
				this.columnShadowChannelDelay = base.Columns["ShadowChannelDelay"];
				this.columnRedButtonHoldTime = base.Columns["RedButtonHoldTime"];
				this.columnTxInhibit = base.Columns["TxInhibit"];
				this.columnDisplayTimer = base.Columns["DisplayTimer"];
				this.columnBacklightOnRxTimer = base.Columns["BacklightOnRxTimer"];
				this.columnBacklightOnTxTimer = base.Columns["BacklightOnTxTimer"];
				this.columnDisplayFadeTimer = base.Columns["DisplayFadeTimer"];
				this.columnEmergencyLockOn = base.Columns["EmergencyLockOn"];
				this.columnTxClearAlertToneControl = base.Columns["TxClearAlertToneControl"];
				this.columnRxClearAlertToneControl = base.Columns["RxClearAlertToneControl"];
				this.columnKeyFailAlertToneControl = base.Columns["KeyFailAlertToneControl"];
				this.columnInfiniteKeyRetention = base.Columns["InfiniteKeyRetention"];
				this.columnConventionalRxTEKSelection = base.Columns["ConventionalRxTEKSelection"];
				this.columnRadioAccessControl = base.Columns["RadioAccessControl"];
				this.columnRadioAccessPassword = base.Columns["RadioAccessPassword"];
				this.columnbHMIProgrammingAuthorized = base.Columns["bHMIProgrammingAuthorized"];
				this.columnHMIProgrammingControl = base.Columns["HMIProgrammingControl"];
				this.columnHMIProgrammingPassword = base.Columns["HMIProgrammingPassword"];
				this.columnZoneAccessControl = base.Columns["ZoneAccessControl"];
				this.columnZoneAccessPassword = base.Columns["ZoneAccessPassword"];
				this.columnOTARRadioRSI = base.Columns["OTARRadioRSI"];
				this.columnSurveillanceLights = base.Columns["SurveillanceLights"];
				this.columnSurveillanceDisplay = base.Columns["SurveillanceDisplay"];
				this.columnSurveillanceTones = base.Columns["SurveillanceTones"];
				this.columnSurveillanceInternalSpeaker = base.Columns["SurveillanceInternalSpeaker"];
				this.columnSurveillanceBacklightHotkey = base.Columns["SurveillanceBacklightHotkey"];
				this.columnbZoneSelectLocked = base.Columns["bZoneSelectLocked"];
				this.columnConfigurationPasswordActive = base.Columns["ConfigurationPasswordActive"];
				this.columnConfigurationPassword = base.Columns["ConfigurationPassword"];
				this.columnConfigurationPasswordFlags = base.Columns["ConfigurationPasswordFlags"];
				this.columnTrafficKeyDisplay = base.Columns["TrafficKeyDisplay"];
				this.columnEnableKeysetSelection = base.Columns["EnableKeysetSelection"];
				this.columnHideLockedChannels = base.Columns["HideLockedChannels"];
				this.columnMicGainDigital = base.Columns["MicGainDigital"];
				this.columnEchoSuppress = base.Columns["EchoSuppress"];
			}
		}
	}
}
