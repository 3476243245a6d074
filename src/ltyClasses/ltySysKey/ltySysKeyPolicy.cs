using System;
using System.Collections.Generic;
using System.Globalization;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltySysKey
{
    /// <summary>
    /// Policy row (TPol) of a daughter-key licence: expiry date, program count, permission flags
    /// and the ':'-separated restriction lists (talkgroups in hex, serial numbers and P25 unit ids
    /// in decimal; each entry a single value or a "min-max" range). pKey holds the licence id.
    /// </summary>
    public class ltySysKeyPolicy : ltyObject
    {
        /// <summary>
        /// Permission bits of TPol.Flags. The full set is 0x40000777; without the valid bit the
        /// flags are not in force and everything is permitted.
        /// </summary>
        [Flags]
        public enum Permissions : int
        {
            /// <summary>
            /// Each object kind uses one nibble for add, modify and remove. Together with valid
            /// they sum to 0x40000777.
            /// </summary>
            addTrunking = 0x001,
            modifyTrunking = 0x002,
            removeTrunking = 0x004,
            addControlChannel = 0x010,
            modifyControlChannel = 0x020,
            removeControlChannel = 0x040,
            addPersonality = 0x100,
            modifyPersonality = 0x200,
            removePersonality = 0x400,
            valid = 0x40000000,
        }

        /// <summary>
        /// Highest policy version this programmer understands (ltyTablePolicy writes "1").
        /// </summary>
        public const int POLICY_VERSION = 1;

        /// <summary>
        /// The date ExpirationDate holds when the policy never expires.
        /// </summary>
        public const string NO_EXPIRATION_DATE = "01/01/1900";

        private SystemKeyDataSet.TPolRow myDBRow = null;

        public ltySysKeyPolicy(SystemKeyDataSet.TPolRow curRow) : base(curRow)
        {
            myDBRow = curRow;
        }

        public ltySysKeyPolicy(ltyObject myLtyObject) : base(myLtyObject.DataRow)
        {
            myDBRow = (SystemKeyDataSet.TPolRow)myLtyObject.DataRow;
        }

        public ltySysKeyPolicy() { }

        public override void setRow(System.Data.DataRow row)
        {
            base.setRow(row);
            myDBRow = (SystemKeyDataSet.TPolRow)row;
        }

        public SystemKeyDataSet.TPolRow dbRow
        {
            get { return myDBRow; }
        }

        public int GetParentKey()
        {
            return myDBRow.pKey;
        }

        public bool IsExpired(DateTime currentTime)
        {
            // A policy with no expiration value never expires.
            string expiration = GetRestrictionDelimitedString(ltyRestriction.LTY_RESTRICTION_TYPE.ExpirationDate);
            if (string.IsNullOrEmpty(expiration))
            {
                return false;
            }
            // Both strings are parsed with the current culture, so the sentinel compares
            // consistently. An unparsable value throws FormatException.
            DateTime expirationDate = DateTime.Parse(expiration);
            if (expirationDate == DateTime.Parse(NO_EXPIRATION_DATE))
            {
                return false;
            }
            // A date without a time parses as midnight at its start, so the policy is expired from
            // the first moment after that day begins.
            return currentTime > expirationDate;
        }

        public bool isVersionCompatible
        {
            get
            {
                int version;
                // A null or non-numeric version is incompatible, and so is any version above
                // POLICY_VERSION. Lower versions are accepted.
                return int.TryParse(myDBRow.Version, out version) && version <= POLICY_VERSION;
            }
        }

        public Permissions permissions
        {
            // Null flags read as 0, which has no valid bit, so everything is permitted.
            get { return myDBRow.IsFlagsNull() ? 0 : (Permissions)myDBRow.Flags; }
            set { myDBRow.Flags = (int)value; }
        }

        public bool hasPermissions
        {
            get { return (permissions & Permissions.valid) == Permissions.valid; }
        }

        private bool isPermitted(Permissions permission)
        {
            // For example, 0x40000011 allows addTrunking and addControlChannel but not
            // addPersonality. 0x111 lacks the valid bit, so it permits everything.
            return !hasPermissions || (permissions & permission) == permission;
        }

        public bool canAddTrunking { get { return isPermitted(Permissions.addTrunking); } }

        public bool canAddControlChannel { get { return isPermitted(Permissions.addControlChannel); } }

        public bool canAddPersonality { get { return isPermitted(Permissions.addPersonality); } }

        /// <summary>
        /// -1 (or no value) means no limit on the number of radios programmed.
        /// </summary>
        public int programCount
        {
            get
            {
                int count;
                // A non-numeric count also reads as -1, meaning no limit.
                if (myDBRow.IsdisRadioCountNull() || !int.TryParse(myDBRow.disRadioCount, out count))
                {
                    return -1;
                }
                return count;
            }
            // Setting -1 stores "-1", which reads back as no limit.
            set { myDBRow.disRadioCount = value.ToString(); }
        }

        public bool hasTalkgroupRestrictions
        {
            get { return GetRestrictionDelimitedString(ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList).Length > 0; }
        }

        /// <summary>
        /// The talkgroup list names the talkgroups the licence allows.
        /// </summary>
        public bool treatTalkgroupListAsWhitelist
        {
            get { return true; }
        }

        public List<ltyRange<int>> getTalkgroupWhitelist()
        {
            // Entries are hexadecimal: "1A-1F:20" gives 26..31 and 32.
            return parseRanges(GetRestrictionDelimitedString(ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList), NumberStyles.HexNumber);
        }

        public bool isTalkgroupIdWhitelisted(int talkgroupId)
        {
            // Without a talkgroup list, every talkgroup is allowed.
            return !hasTalkgroupRestrictions || isInRanges(getTalkgroupWhitelist(), talkgroupId);
        }

        /// <summary>
        /// True when the policy lists radio serial numbers and this one is not among them.
        /// </summary>
        public bool IsRSNBlacklisted(string radioSerialNumber)
        {
            return isListedOut(ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber, radioSerialNumber);
        }

        /// <summary>
        /// True when the policy lists P25 unit ids and this one is not among them.
        /// </summary>
        public bool IsUnitIdBlacklisted(string unitId)
        {
            return isListedOut(ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId, unitId);
        }

        private bool isListedOut(ltyRestriction.LTY_RESTRICTION_TYPE type, string value)
        {
            // Serial numbers and unit ids are decimal. NumberStyles.Integer allows surrounding
            // whitespace and a sign.
            List<ltyRange<int>> ranges = parseRanges(GetRestrictionDelimitedString(type), NumberStyles.Integer);
            if (ranges.Count == 0)
            {
                return false;
            }
            int number;
            // Once a list exists, a value that is not an int counts as listed out.
            if (!int.TryParse(value, out number))
            {
                return true;
            }
            return !isInRanges(ranges, number);
        }

        private static bool isInRanges(List<ltyRange<int>> ranges, int value)
        {
            return ranges.Exists(x => x.contains(value));
        }

        private static List<ltyRange<int>> parseRanges(string list, NumberStyles style)
        {
            var ranges = new List<ltyRange<int>>();
            // Empty entries are dropped, so "1::2:" gives two entries.
            foreach (string entry in list.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // "10-20" gives 10..20 and "7" gives 7..7. A malformed bound throws
                // FormatException from int.Parse.
                string[] bounds = entry.Split('-');
                int min = int.Parse(bounds[0].Trim(), style);
                int max = (bounds.Length > 1) ? int.Parse(bounds[1].Trim(), style) : min;
                ranges.Add(new ltyRange<int>(min, max));
            }
            return ranges;
        }

        public string GetRestrictionDelimitedString(ltyRestriction.LTY_RESTRICTION_TYPE type)
        {
            string column = GetColumnName(type);
            // Types without a column and DBNull values both read as an empty string.
            if (column == null || myDBRow.IsNull(column))
            {
                return string.Empty;
            }
            return myDBRow[column].ToString();
        }

        public void SetRestrictionList(ltyRestriction.LTY_RESTRICTION_TYPE type, string value)
        {
            string column = GetColumnName(type);
            if (column == null)
            {
                throw new ArgumentException("The policy holds no list of type " + type);
            }
            myDBRow[column] = value;
        }

        /// <summary>
        /// Restriction types not listed here map to no column.
        /// </summary>
        private string GetColumnName(ltyRestriction.LTY_RESTRICTION_TYPE type)
        {
            SystemKeyDataSet.TPolDataTable table = (SystemKeyDataSet.TPolDataTable)myDBRow.Table;
            switch (type)
            {
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber: return table.lstSerialNumberColumn.ColumnName;
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId: return table.lstP25UnitIdColumn.ColumnName;
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList: return table.lstTalkgroupColumn.ColumnName;
                case ltyRestriction.LTY_RESTRICTION_TYPE.ExpirationDate: return table.disExpirationDateTimeColumn.ColumnName;
                case ltyRestriction.LTY_RESTRICTION_TYPE.listHomeWACNList: return table.lstHomeWACNIdColumn.ColumnName;
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstHomeSystemList: return table.lstSysWacnIdColumn.ColumnName;
                case ltyRestriction.LTY_RESTRICTION_TYPE.ProgramCount: return table.disRadioCountColumn.ColumnName;
                default: return null;
            }
        }
    }
}
