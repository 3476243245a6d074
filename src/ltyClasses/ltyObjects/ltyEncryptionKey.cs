/*
 * Wraps one encryption key table row as an ltyObject, exposing algorithm, SLN, crypto group and
 * name, and checking them against fixed rules. The row is held both in the base DataRow and in the
 * typed myRow. The constructors, the row setter and setRow update both, so every member works on
 * the same row. Setters write into the row, and the algorithm and SLN setters also call EndEdit.
 * Validate records failures as column errors on the row instead of throwing.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Liberty.ltyClasses.ltyObjects
{
    public class ltyEncryptionKey : ltyObject
    {    
        private RadioDBCEDataSet.TableEncryptionKeyRow myRow = null;    // Radio DB Object

        public enum E_KEY_ALGORTITHM_T
        {
            [DisplayName("AES")]
            E_AES,
            [DisplayName("DES")]
            E_DES,
            [DisplayName("")]
            [Default]
            E_INVALID
        };

        public static readonly E_KEY_ALGORTITHM_T defaultAlgorithmType = ltyEnumHelper.getDefaultValue<E_KEY_ALGORTITHM_T>();


        private const int AES_KEY_DATA_LENGTH = 64;
        private const int DES_KEY_DATA_LENGTH = 16;

        public const uint MIN_KEY_NAME_LENGTH = 1;
        public const uint MAX_KEY_NAME_LENGTH = 32; // NOTE: this must be consistent with the database schema

        /// <summary>
        /// Built from the name length constants, giving a repeat count of {1,32} over letters,
        /// digits, space and # / + * - _ . characters. Checking is done by
        /// ltyStringUtils.isNameValid together with those same limits.
        /// </summary>
        private static readonly Regex regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]{" + MIN_KEY_NAME_LENGTH + "," + MAX_KEY_NAME_LENGTH + "}");

        private const long SLN_MIN = 1;
        private const long SLN_MAX = 4095;

        /// <summary>
        /// Covers 1 through 4095 and is used both by the check and by its error message.
        /// </summary>
        public static readonly ltyRange<long> slnRange = new ltyRange<long>(SLN_MIN, SLN_MAX);

        public const long SLN_DEFAULT = SLN_MIN;

        public ltyEncryptionKey(RadioDBCEDataSet.TableEncryptionKeyRow curRow)
            : base(curRow)
        {
            DataRow = curRow;
            myRow = curRow;
        }

        public ltyEncryptionKey()
        { }

        #region IAmyDBObject Members

        public RadioDBCEDataSet.TableEncryptionKeyRow row
        {
            set
            {
                DataRow = myRow = value;
            }
        }

        #endregion

        #region Public Methods

        public E_KEY_ALGORTITHM_T GetKeyAlgorithm()
        {
            E_KEY_ALGORTITHM_T algType = E_KEY_ALGORTITHM_T.E_INVALID;

            // Unparsable text (ArgumentException) and a null column (StrongTypingException from
            // the typed row) both leave the result at E_INVALID.
            try
            {
                algType = ltyEnumHelper.parseCanonicalName<E_KEY_ALGORTITHM_T>(((RadioDBCEDataSet.TableEncryptionKeyRow)DataRow).AlgorithmType);
            }
            catch (ArgumentException) { }
            catch (System.Data.StrongTypingException) { }

            return algType;
        }

        public void SetKeyAlgorithm(E_KEY_ALGORTITHM_T algType)
        {
            try
            {
                // EndEdit below still runs if the conversion throws ArgumentException, leaving the
                // old value in place.
                myRow.AlgorithmType = algType.toDisplayString();
            }
            catch (ArgumentException) { }

            DataRow.EndEdit();
        }

        public override string ToString() 
        {
            return myRow.Tag;
        }

        internal int GetCryptoGroup()
        {
            try
            {
                return myRow.CryptoGroup;
            }
            catch (System.Data.StrongTypingException)
            {
                // A null column reads as crypto group 0.
                return 0;
            }
        }

        internal int GetKeyDataLength()
        {
            int rkeylen = 0;

            // AES yields 64, DES yields 16, and anything else, including an unreadable algorithm,
            // yields 0.
            switch (this.GetKeyAlgorithm())
            {
                case ltyEncryptionKey.E_KEY_ALGORTITHM_T.E_AES:
                    rkeylen = AES_KEY_DATA_LENGTH;
                    break;
                case ltyEncryptionKey.E_KEY_ALGORTITHM_T.E_DES:
                    rkeylen = DES_KEY_DATA_LENGTH;
                    break;
                default:
                    rkeylen = 0;
                    break;
            }

            return rkeylen;
        }

        internal void SetSLN(string value)
        {
            int cgNum = 0;
            // int.Parse throws on non-numeric text before anything is written.
            int slnVal = int.Parse(value);

            myRow.SLN = slnVal;
            // The crypto group is bits 12 to 15 of the SLN. For example, 0x2005 (8197) gives 2,
            // and any SLN up to 4095 gives 0.
            cgNum = (slnVal & 0xF000) >> 12;
            myRow.CryptoGroup = cgNum;

            myRow.EndEdit();
        }

        internal long GetSLN()
        {
            return myRow.SLN;
        }

        public override bool Validate(ltyObject.E_ValidationMode_t validationMode)
        {
            // All three checks run even after one fails, and each failure adds a column error. The
            // result is false if the row holds any error, including errors set before this call.
            RadioDBCEDataSet.TableEncryptionKeyDataTable parentTable = (RadioDBCEDataSet.TableEncryptionKeyDataTable)myRow.Table;

            if (!isAlgorithmTypeValid(myRow.AlgorithmType))
            {
                myRow.SetColumnError(parentTable.AlgorithmTypeColumn, "Invalid Algorithm value. Must be one of: " + ltyConversion.aggregate(", ", ltyEnumHelper.getDisplayNames<E_KEY_ALGORTITHM_T>()));
            }

            if (!isSlnValid(myRow.SLN))
            {
                myRow.SetColumnError(parentTable.SLNColumn, "Invalid SLN value. Must be within: " + slnRange.ToString());
            }

            string error;
            if (!isNameValid(myRow.Tag, out error))
            {
                myRow.SetColumnError(parentTable.TagColumn, "Invalid Key name. " + error);
            }

            return myRow.HasErrors ? false : true;
        }

        #endregion

        #region Validation

        public static bool isAlgorithmTypeValid(string value)
        {
            // Any exception from parse counts as invalid, so null or unknown text returns false.
            try
            {
                ltyEnumHelper.parse<ltyEncryptionKey.E_KEY_ALGORTITHM_T>(value);
                return true;
            }
            catch { }
            return false;
        }

        public static bool isSlnValid(long value)
        {
            return slnRange.contains(value);
        }

        public static bool isSlnValid(string value)
        {
            // long.Parse throws on null or non-numeric text instead of returning false.
            return isSlnValid(long.Parse(value));
        }

        public static bool isNameValid(string name, out string error)
        {
            return ltyStringUtils.isNameValid(name, regex, MIN_KEY_NAME_LENGTH, MAX_KEY_NAME_LENGTH, out error);
        }

        public static string coerceAlgorithmType(string value)
        {
            // Returns the display name that equals value when case is ignored, or null when none
            // does.
            return ltyEnumHelper.getDisplayNames<E_KEY_ALGORTITHM_T>().Find((string x) => { return x.Equals(value, StringComparison.OrdinalIgnoreCase); });
        }
        #endregion

        #region Overrides

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            // Keeps the typed row in step with the base row. A row of another table type throws
            // InvalidCastException.
            myRow = (RadioDBCEDataSet.TableEncryptionKeyRow)row;
        }

        #endregion
    }
}
