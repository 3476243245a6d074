/*
 * Wraps one scan list row and exposes its network, two priority slots, their 'current' flags and
 * lock flags, converting the ScanType text to and from E_Scanlist_Type. Validate checks the name,
 * both timers, the type and the rules that tie the priority ids to the 'current' flags, leaving
 * each failure as a column error on the row. The static checks and range constants are public, so
 * raw values can be tested against the same rules without a row. A row must be attached through
 * the constructor, the row setter or setRow before any accessor is used.
 */
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Liberty.ltyClasses.ltyObjects
{
    /// <summary>
    /// A scan list is a collection of packet data channels to provide continuous monitoring of the selected channels.
    /// </summary>
    public class ltyScanlist : ltyObject
    {
        private RadioDBCEDataSet.TableScanlistRow myDBRow;

        public ltyScanlist(RadioDBCEDataSet.TableScanlistRow curRow)
            : base(curRow)
        {
            myDBRow = curRow;
        }

        public ltyScanlist()
        { }

        //===========================================
        //
        // Setters and Getters
        //
        //============================================
        public RadioDBCEDataSet.TableScanlistRow row { set { DataRow = myDBRow = value; } }

        /// <summary>
        /// Gets the network id that this scanlist is member of.
        /// </summary>
        /// <returns>Lib ID</returns>
        public int GetNetworkId()
        {
            return myDBRow.NetworkId;
        }

        public int GetPriority1Id()
        {
            return myDBRow.Priority1;
        }

        public int GetPriority2Id()
        {
            return myDBRow.Priority2;
        }

        public void SetPriority1Id(int id)
        {
            myDBRow.Priority1 = id;
            // EndEdit ends any edit in progress on the row, committing the Priority1 change.
            myDBRow.EndEdit();
        }

        public void SetPriority2Id(int id)
        {
            myDBRow.Priority2 = id;
        }

        public bool priority1Current
        {
            get
            {
                return myDBRow.bP1Current;
            }
            set
            {
                // Assigns only when the value differs, so writing an equal value does not touch
                // the row.
                if (myDBRow.bP1Current != value)
                {
                    myDBRow.bP1Current = value;
                }
            }
        }

        public bool priority2Current
        {
            get
            {
                return myDBRow.bP2Current;
            }
            set
            {
                if (myDBRow.bP2Current != value)
                {
                    myDBRow.bP2Current = value;
                }
            }
        }

        public bool IsP1Locked()
        {
            return myDBRow.bP1Locked;
        }

        public bool IsP2Locked()
        {
            return myDBRow.bP2Locked;
        }

        public bool IsScanlistLocked()
        {
            return myDBRow.bScanlistLocked;
        }

        public override string ToString()
        {
            return myDBRow.Tag;
        }

        public E_Scanlist_Type GetScanlistType()
        {
            E_Scanlist_Type type;

            // ScanType holds the enum member name that SetScanlistType writes, and the ==
            // comparison is case-sensitive. For example, "Trunking" yields Trunking, but
            // "trunking" or any unknown text throws with the current method's signature in the
            // message.
            if (myDBRow.ScanType == E_Scanlist_Type.Conventional.ToString())
            {
                type = E_Scanlist_Type.Conventional;
            }
            else if (myDBRow.ScanType == E_Scanlist_Type.Trunking.ToString())
            {
                type = E_Scanlist_Type.Trunking;
            }
            else if (myDBRow.ScanType == E_Scanlist_Type.Mixed.ToString())
            {
                type = E_Scanlist_Type.Mixed;
            }
            else throw new System.Exception("" + System.Reflection.MethodBase.GetCurrentMethod().ToString() + " - Unknown Scan Type");

            return type;
        }

        internal void SetNetworkId(int p)
        {
            myDBRow.NetworkId = p;
        }

        /// <summary>
        /// Writes the member name, which is the form GetScanlistType reads back.
        /// </summary>
        internal void SetScanlistType(E_Scanlist_Type type)
        {
            myDBRow.ScanType = type.ToString();
        }


        public override bool Validate(E_ValidationMode_t validationMode)
        {
            RadioDBCEDataSet.TableScanlistDataTable scanlistTable = (RadioDBCEDataSet.TableScanlistDataTable)myDBRow.Table;

            string error;
            // Each check below adds its own column error without stopping, so one call can flag
            // several columns.
            if (!isNameValid(myDBRow.Tag, out error))
            {
                myDBRow.SetColumnError(scanlistTable.TagColumn, error);
            }

            if (!isScanHoldTimerValid(myDBRow.ScanHoldTimer))
            {
                myDBRow.SetColumnError(scanlistTable.ScanHoldTimerColumn, "Invalid Scan Hold Timer. Must be within: " + scanHoldTimerRange.ToString());
            }

            if (!isScanMonitorTimerValid(myDBRow.ScanMonitorTimer))
            {
                myDBRow.SetColumnError(scanlistTable.ScanMonitorTimerColumn, "Invalid Scan Monitor Timer. Must be within: " + scanMonitorTimerRange.ToString());
            }

            if (!isScanlistTypeValid(myDBRow.ScanType))
            {
                myDBRow.SetColumnError(scanlistTable.ScanTypeColumn, "Invalid Scanlist Type. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_Scanlist_Type>()));
            }

            // && binds tighter than ||, so Priority2 counts as assigned when it holds an id above
            // -1, or when it is -1 with its 'current' flag set; -1 with the flag clear means
            // empty. Priority1 must then be assigned in the same way. Example: Priority1 = -1,
            // bP1Current false and Priority2 = 5 flags Priority1.
            if (myDBRow.Priority2 > -1 || myDBRow.Priority2 == -1 && myDBRow.bP2Current)
            {
                if (myDBRow.Priority1 == -1 && !myDBRow.bP1Current)
                {
                    myDBRow.SetColumnError(scanlistTable.Priority1Column, "Priority1 must be assigned when Priority2 is assigned");
                }
            }

            if(myDBRow.bP1Current && myDBRow.bP2Current)
            {
                myDBRow.SetColumnError(scanlistTable.bP2CurrentColumn, "'Current' can be assigned to Priority1 or Priority2 but not both");
            }

            // A slot holds either a fixed id or 'current', not both. Priority1 = 3 with bP1Current
            // true marks both columns.
            if (myDBRow.Priority1 != -1 && myDBRow.bP1Current)
            {
                myDBRow.SetColumnError(scanlistTable.Priority1Column, "Must be empty when '" + scanlistTable.bP1CurrentColumn.Caption + "' is set to TRUE");
                myDBRow.SetColumnError(scanlistTable.bP1CurrentColumn, "Must be FALSE when '" + scanlistTable.Priority1Column.Caption + "' is not empty");
            }

            if (myDBRow.Priority2 != -1 && myDBRow.bP2Current)
            {
                myDBRow.SetColumnError(scanlistTable.Priority2Column, "Must be empty when '" + scanlistTable.bP2CurrentColumn.Caption + "' is set to TRUE");
                myDBRow.SetColumnError(scanlistTable.bP2CurrentColumn, "Must be FALSE when '" + scanlistTable.Priority2Column.Caption + "' is not empty");
            }

            // HasErrors also reflects column or row errors set before this call, so any earlier
            // errors still on the row make the result false.
            return !myDBRow.HasErrors;
        }

        public static bool isNameValid(string name, out string error)
        {
            return ltyStringUtils.isNameValid(name, regex, MIN_SCANLIST_NAME_LENGTH, MAX_SCANLIST_NAME_LENGTH, out error);
        }

        /// <summary>
        /// The literal "Off" is accepted before any parsing. Any other text must parse as an
        /// integer and fall within scanHoldTimerRange, so "abc" returns false.
        /// </summary>
        public static bool isScanHoldTimerValid(string value)
        {
            if (value == SCAN_HOLD_TIMER_DEFAULT)
            {
                return true;
            }

            int time;

            if(!int.TryParse(value, out time))
            {
                return false;
            }

            return scanHoldTimerRange.contains(time);
        }

        /// <summary>
        /// Follows the same steps as the hold timer check, but tests against the stepped range
        /// built from 10, 120 and 10.
        /// </summary>
        public static bool isScanMonitorTimerValid(string value)
        {
            if (value == SCAN_MONITOR_TIMER_DEFAULT)
            {
                return true;
            }

            int time;

            if (!int.TryParse(value, out time))
            {
                return false;
            }

            return scanMonitorTimerRange.contains(time);
        }

        /// <summary>
        /// Any exception thrown by ltyEnumHelper.parse, whatever its type, makes the value count as
        /// invalid.
        /// </summary>
        public static bool isScanlistTypeValid(string value)
        {
            try
            {
                ltyEnumHelper.parse<E_Scanlist_Type>(value);
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Keeps the typed field in step with the row handed to the base class, so later accessors
        /// and Validate read that same row.
        /// </summary>
        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableScanlistRow)row;
        }


        public enum E_Scanlist_Type
        {
            [Default]
            [DisplayName("Conventional")]
            Conventional = 0,

            [DisplayName("Trunking")]
            Trunking = 1,

            [DisplayName("Mixed")]
            Mixed = 2,
        }

        public const bool TALKBACK_ENABLED_DEFAULT = false;

        public const bool SCANLIST_LOCKED_DEFAULT = true;
        public const bool P1_LOCKED_DEFAULT = true;
        public const bool P2_LOCKED_DEFAULT = true;

        public const uint MIN_SCANLIST_NAME_LENGTH = 1;
        public const uint MAX_SCANLIST_NAME_LENGTH = 32;


        /// <summary>
        /// Built from the length constants, the quantifier reads {1,32}. The allowed characters are
        /// letters, digits, space and # / + * - _ .
        /// </summary>
        private static Regex regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]{" + MIN_SCANLIST_NAME_LENGTH + "," + MAX_SCANLIST_NAME_LENGTH + "}");

        /// <summary>
        /// Conventional is the E_Scanlist_Type member that carries the [Default] attribute.
        /// </summary>
        public static readonly E_Scanlist_Type defaultScanlistType = ltyEnumHelper.getDefaultValue<E_Scanlist_Type>();

        private const int SCAN_HOLD_TIMER_MIN = 1;
        private const int SCAN_HOLD_TIMER_MAX = 15;
        /// <summary>
        /// The default is text rather than a number, which is why both timer columns are validated
        /// as strings.
        /// </summary>
        public const string SCAN_HOLD_TIMER_DEFAULT = "Off";

        public static readonly ltyRange<int> scanHoldTimerRange = new ltyRange<int>(SCAN_HOLD_TIMER_MIN, SCAN_HOLD_TIMER_MAX);

        private const int SCAN_MONITOR_TIMER_MIN = 10;
        private const int SCAN_MONITOR_TIMER_MAX = 120;
        private const int SCAN_MONITOR_TIMER_STEP = 10;
        public const string SCAN_MONITOR_TIMER_DEFAULT = "Off";

        public static readonly ltySteppedRange scanMonitorTimerRange = new ltySteppedRange(SCAN_MONITOR_TIMER_MIN, SCAN_MONITOR_TIMER_MAX, SCAN_MONITOR_TIMER_STEP);
    }
}
