/*
 * Wraps one bank row of the radio dataset. A typed reference to the row sits beside the untyped
 * one held by ltyObject, so bank columns such as the default flag, home channel and Tag can be
 * read and written directly. Validate checks the Tag through isNameValid and stores the outcome as
 * a column error on the row, so the row's HasErrors state carries the result.
 */
using System;
using System.Data;
using Liberty.ssClasses;
using System.Text.RegularExpressions;

namespace Liberty.ltyClasses.ltyObjects {
    public class ltyBank : ltyObject {
        public const uint MIN_BANK_NAME_LENGTH = 1;
        public const uint MAX_BANK_NAME_LENGTH = 32; 
        public const int HOME_CHANNEL_DEFAULT = -1;

        private RadioDBCEDataSet.TableBankRow myDataRow;

        #region Constructors 
        public ltyBank(RadioDBCEDataSet.TableBankRow curRow) : base(curRow) {
            myDataRow = curRow;
        }
        /// <summary>
        /// Leaves the typed row null, so row or setRow must be called before any accessor or
        /// Validate, since all of them dereference it.
        /// </summary>
        public ltyBank() : base() { }
        #endregion
        #region Setters
        public RadioDBCEDataSet.TableBankRow row {
            // Sets the base DataRow and the typed row together so both refer to the same row
            // object.
            set { this.DataRow = myDataRow = value; }
        }

        public override void setRow(DataRow row) {
            base.setRow(row);
            this.myDataRow = (RadioDBCEDataSet.TableBankRow)row;
        }
        #endregion

        #region Getter
        internal bool IsDefaultBank() {
            return this.myDataRow.bDefaultBank;
        }

        internal void SetAsDefaultBank() {
            this.myDataRow.bDefaultBank = true;
        }

        public void SetHomeChannelId(int id) {
            this.myDataRow.homeChannelId = id;
        }

       public int GetHomeChannelId() {
            return myDataRow.homeChannelId;
        }

        public override bool Validate(E_ValidationMode_t validationMode) {
            RadioDBCEDataSet.TableBankDataTable table = (RadioDBCEDataSet.TableBankDataTable)myDataRow.Table;
            
            String error;
            if (!isNameValid(myDataRow.Tag, out error)) {
                this.myDataRow.SetColumnError(table.TagColumn, error);
            } else {
                this.myDataRow.SetColumnError(table.TagColumn, String.Empty);
            }
            return !myDataRow.HasErrors;
        }

        public static bool isNameValid(string name, out string error) {
            return ltyStringUtils.isNameValid(name, regex, MIN_BANK_NAME_LENGTH, MAX_BANK_NAME_LENGTH, out error);
        }
        
        #endregion

        /// <summary>
        /// The length quantifier is built from the two constants, giving {1,32}, so changing either
        /// constant changes the accepted name length.
        /// </summary>
        private static Regex regex = new Regex("[a-zA-Z0-9#/\\+\\*\\-_\\. ]" + "{" + MIN_BANK_NAME_LENGTH +
                                               "," + MAX_BANK_NAME_LENGTH + "}");
    }
}
