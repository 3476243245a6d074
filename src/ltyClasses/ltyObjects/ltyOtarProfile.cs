/*
 * Wraps one OTAR profile row of the typed dataset, giving typed access to it and validating its
 * message number period and tag. The constructors, the row setter and setRow keep the base DataRow
 * and the typed myDBRow pointing at the same row. Validate writes per-column errors onto that row,
 * and the static checks can test raw input before any row exists.
 */
namespace Liberty.ltyClasses.ltyObjects
{
    using System;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Class of Otar Profile.
    /// </summary>
    public class ltyOtarProfile : ltyObject
    {
        public const uint MIN_OTAR_NAME_LENGTH = 1;
        public const uint MAX_OTAR_NAME_LENGTH = 32;
        /// <summary>
        /// Built from the length constants, so the quantifier reads {1,32}; it is passed to
        /// ltyStringUtils.isNameValid together with the same bounds.
        /// </summary>
        private static Regex regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]" + "{" + MIN_OTAR_NAME_LENGTH + "," + MAX_OTAR_NAME_LENGTH + "}");

        private const int MESSAGE_NUMBER_PERIOD_MIN = 1;
        private const int MESSAGE_NUMBER_PERIOD_MAX = 65535;
        public const int MESSAGE_NUMBER_PERIOD_DEFAULT = 1;
        /// <summary>
        /// Range quoted in the validation error text, so the message always follows the min and max
        /// constants.
        /// </summary>
        public readonly static ltyRange<int> messageNumberPeriodRange = new ltyRange<int>(MESSAGE_NUMBER_PERIOD_MIN, MESSAGE_NUMBER_PERIOD_MAX);

        private RadioDBCEDataSet.TableOTARProfileRow myDBRow;

        /// <summary>
        /// Constructor with RadioDBCEDataSet.TableOTARProfileRow
        /// </summary>
        /// <param name="curRow">Row in table.</param>
        public ltyOtarProfile(RadioDBCEDataSet.TableOTARProfileRow curRow)
            : base(curRow)
        {
            myDBRow = curRow;
        }

        /// <summary>
        /// Constructor with ltyObject
        /// </summary>
        /// <param name="myLtyObject">LibertyObject</param>
        public ltyOtarProfile(ltyObject myLtyObject)
            : base(myLtyObject.DataRow)
        {
            DataRow = myLtyObject.DataRow;
            // The cast throws InvalidCastException if the wrapped row belongs to another table.
            myDBRow = (RadioDBCEDataSet.TableOTARProfileRow)myLtyObject.DataRow;
        }

        /// <summary>
        /// Constructor by default
        /// </summary>
        public ltyOtarProfile() { }

        /// <summary>
        /// Row in <see cref="RadioDBCEDataSet.TableOTARProfileDataTable"/>.
        /// </summary>
        public RadioDBCEDataSet.TableOTARProfileRow row
        {
            set { DataRow = myDBRow = value; }
        }

        /// <summary>
        /// Reads straight from the row, so an instance made by the default constructor needs row or
        /// setRow first, or myDBRow is null.
        /// </summary>
        public int GetMessageNumberPeriod()
        {
            return myDBRow.MessageNumberPeriod;
        }

        public override bool Validate(E_ValidationMode_t validationMode)
        {
            RadioDBCEDataSet.TableOTARProfileDataTable myTable = (RadioDBCEDataSet.TableOTARProfileDataTable)myDBRow.Table;
            // Clears any earlier period error first so a corrected value loses its stale message;
            // HasErrors below then counts every column error on the row.
            myDBRow.SetColumnError(myTable.MessageNumberPeriodColumn, string.Empty);
            if (!isMessageNumberPeriodValid(myDBRow.MessageNumberPeriod))
            {
                myDBRow.SetColumnError(myTable.MessageNumberPeriodColumn, "Invalid value. Must be within: " + messageNumberPeriodRange.ToString());
            }

            string message;
            if (!isNameValid(myDBRow.Tag, out message))
            {
                myDBRow.SetColumnError(myTable.TagColumn, "Invalid value. " + message);
            }

            return !myDBRow.HasErrors;
        }

        public static bool isNameValid(string name, out string error)
        {
            return ltyStringUtils.isNameValid(name, regex, MIN_OTAR_NAME_LENGTH, MAX_OTAR_NAME_LENGTH, out error);
        }

        public static bool isMessageNumberPeriodValid(int value)
        {
            return messageNumberPeriodRange.contains(value);
        }

        public static bool isMessageNumberPeriodValid(string value)
        {
            int parsed;
            // TryParse fails on null, empty, non-numeric or out-of-Int32 text; "70000" parses but
            // is rejected by the range, whose maximum is 65535.
            return Int32.TryParse(value, out parsed) && isMessageNumberPeriodValid(parsed);
        }

        public override void setRow(System.Data.DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableOTARProfileRow)row;
        }
    } // End of class ltyOtarProfile
} // End of Namespace ltyClasses.ltyObject
