/*
 * Wraps one site list table row as an ltyObject, with setters for system ID, RFSS number and
 * owner. Static checks cover site number, name, system ID and RFSS ID. The base DataRow and the
 * typed myDBRow are set together by each constructor, the row setter and setRow. Validate marks
 * bad columns with error text on the row. The string overloads of the checks parse hexadecimal
 * text.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyDatabase;

namespace Liberty.ltyClasses.ltyObjects
{
    public class ltySite : ltyObject
    {
        private RadioDBCEDataSet.TableSiteListRow myDBRow = null;    // Radio DB Object

        public const int DEFAULT_RFSS_ID = 1;                  //Default RFSS ID
        public const int DEFAULT_SYSTEM_ID = 1;                // Default System ID

        /// <summary>
        /// Declared above the constants it uses, which is allowed because const values are fixed at
        /// compile time. The range is 1 through 254.
        /// </summary>
        public static readonly ltyRange<int> siteNumberRange = new ltyRange<int>(SITE_NUMBER_MIN, SITE_NUMBER_MAX);
        private const int SITE_NUMBER_MIN = 1;
        private const int SITE_NUMBER_MAX = 254;
        public const int DEFAULT_SITE_ID = 1;

        // NOTE: these must be consistent with the database schema
        static public readonly ltyRange<int> systemIdRange = ltyNetwork.trunkingHomeSystemIdRange;
        /// <summary>
        /// These are the same range objects ltyNetwork holds, so a change there changes these
        /// checks too.
        /// </summary>
        static public readonly ltyRange<int> rfssIdRange   = ltyNetwork.trunkingRfssIdRange;

        // NOTE: these must be consistent with the database schema
        public const uint MIN_SITE_NAME_LENGTH = 1;
        public const uint MAX_SITE_NAME_LENGTH = 16;

        /// <summary>
        /// Built from the name length constants, giving a repeat count of {1,16}. Checking is done
        /// by ltyStringUtils.isNameValid with those limits.
        /// </summary>
        private static Regex regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]{" + MIN_SITE_NAME_LENGTH + "," + MAX_SITE_NAME_LENGTH + "}");

        public ltySite(RadioDBCEDataSet.TableSiteListRow curRow)
            : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;
        }

        public ltySite(ltyObject myLtyObject)
            : base(myLtyObject.DataRow)
        {
            DataRow = myLtyObject.DataRow;
            // The other object's row must be a site list row, or the cast throws
            // InvalidCastException.
            myDBRow = (RadioDBCEDataSet.TableSiteListRow)myLtyObject.DataRow;
        }
        public ltySite()
        {
        }

        

        #region IAmyDBObject Members
        public RadioDBCEDataSet.TableSiteListRow row
        {
            set
            {
                DataRow = myDBRow = value;
            }
        }

        #endregion

        #region Public Methods

        internal string GetSystemId()
        {
            // Returns the stored value in decimal digits.
            return myDBRow.SystemId.ToString();
        }
        internal void SetSystemID(string p)
        {
            // Parses hex without a prefix: "1A" gives 26, and "0x1A" throws FormatException.
            myDBRow.SystemId = int.Parse(p, NumberStyles.AllowHexSpecifier); 
        }

        internal void SetSystemID(int p)
        {
            myDBRow.SystemId = p;
        }

        public void SetRFSSNumber(int RFSSNumber)
        {
            myDBRow.RFSSNumber = RFSSNumber;
        }

        public void SetOwnerId(int ownerId)
        {
            myDBRow.OwnerId = ownerId;
        }

        public override bool Validate(ltyObject.E_ValidationMode_t validationMode)
        {
            // Every check runs even after a failure. The result is false if the row holds any
            // column error, including earlier ones.
            RadioDBCEDataSet.TableSiteListDataTable parentTable = (RadioDBCEDataSet.TableSiteListDataTable)myDBRow.Table;
           
            // Site Number validation
            if (!isSiteNumberValid(myDBRow.SiteNumber))
            {
                myDBRow.SetColumnError(parentTable.SiteNumberColumn, "Invalid value. Must be within: " + siteNumberRange.ToString());
            }

            string error;
            if (!isNameValid(myDBRow.Tag, out error))
            {
                myDBRow.SetColumnError(parentTable.TagColumn, "Invalid Site name. " + error);
            }

            if (!ltyNetwork.isTrunkingRfssIdValid(myDBRow.RFSSNumber))
            {
                myDBRow.SetColumnError(parentTable.RFSSNumberColumn, "Invalid value. Must be within: " + ltyNetwork.trunkingRfssIdRange.ToString());
            }

            if (!ltyNetwork.isTrunkingHomeSystemIdValid(myDBRow.SystemId))
            {
                myDBRow.SetColumnError(parentTable.RFSSNumberColumn, "Invalid value. Must be within: " + ltyNetwork.trunkingHomeSystemIdRange.ToString());
            }

            // Return Validation result
            return myDBRow.HasErrors ? false : true;
        }

        public static bool isNameValid(string name, out string error)
        {
            return ltyStringUtils.isNameValid(name, regex, MIN_SITE_NAME_LENGTH, MAX_SITE_NAME_LENGTH, out error);
        }

        public static bool isSiteNumberValid(int value)
        {
            return siteNumberRange.contains(value);
        }

        public static bool isSiteNumberValid(string value)
        {
            // The text is hex: "FE" gives 254, which is valid, and "FF" gives 255, which is out of
            // range. Non-hex text throws rather than returning false.
            return isSiteNumberValid(int.Parse(value, NumberStyles.HexNumber));
        }
        public static bool isSystemIdValid(int value)
        {
            return systemIdRange.contains(value);
        }

        public static bool isSystemIdValid(string value)
        {
            // Also parsed as hex; text that isn't hex throws FormatException.
            return isSystemIdValid(int.Parse(value, NumberStyles.HexNumber));
        }
        public static bool isRfssIdValid(int value)
        {
            return rfssIdRange.contains(value);
        }

        public static bool isRfssIdValid(string value)
        {
            return isRfssIdValid(int.Parse(value, NumberStyles.HexNumber));
        }

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            // Keeps the typed row in step with the base row. A row of another table type throws
            // InvalidCastException.
            myDBRow = (RadioDBCEDataSet.TableSiteListRow)row;
        }

        #endregion
    }
}
