/*
 * Wraps one PreferredSites row and checks that its PreferredLevel is one of the four
 * PreferenceLevel values, recording any violation as a column error on the row itself. The row
 * constructor, the row setter and setRow set the typed row field and the base DataRow together. A
 * row must be attached in one of these ways before Validate is called.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Liberty.ltyClasses.ltyObjects
{
    public class ltyPreferredSite : ltyObject
    {
        private RadioDBCEDataSet.PreferredSitesRow myDBRow;

        public ltyPreferredSite(RadioDBCEDataSet.PreferredSitesRow curRow)
            : base(curRow)
        {
            DataRow = myDBRow = curRow;
        }

        public ltyPreferredSite()
        { }

        public RadioDBCEDataSet.PreferredSitesRow row
        {
            get
            {
                return myDBRow;
            }
            set { DataRow = myDBRow = value; }
        }

        public override bool Validate(E_ValidationMode_t validationMode)
        {
            RadioDBCEDataSet.PreferredSitesDataTable scanlistTable = (RadioDBCEDataSet.PreferredSitesDataTable)myDBRow.Table;

            // Enum.IsDefined accepts only 0 to 3 here. A level of 4 puts all display names, joined
            // with ", ", into the PreferredLevel column error.
            if(!isPreferenceLevelValid(myDBRow.PreferredLevel))
            {
                myDBRow.SetColumnError(scanlistTable.PreferredLevelColumn, "Invalid value. Must be one of " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<PreferenceLevel>()));
            }

            return !myDBRow.HasErrors;
        }

        public static bool isPreferenceLevelValid(int value)
        {
            return Enum.IsDefined(typeof(PreferenceLevel), value);
        }

        /// <summary>
        /// Matches display text such as "Least Preferred" rather than the numeric value.
        /// </summary>
        public static bool isPreferenceLevelValid(string value)
        {
            return ltyEnumHelper.hasDisplayName<PreferenceLevel>(value);
        }

        public override void setRow(System.Data.DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.PreferredSitesRow)row;
        }

        public enum PreferenceLevel
        {
            [DisplayName("Always Preferred")]
            alwaysPreferred = 0,

            [DisplayName("Preferred")]
            preferred = 1,

            [DisplayName("Least Preferred")]
            leastPreferred = 2,

            [Default]
            [DisplayName("Non-Preferred")]
            nonPreferred = 3,
        }
    }
}
