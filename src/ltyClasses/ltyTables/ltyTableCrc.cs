/*
 * Manages the CRC table as an ltyTable. AddDefault creates and inserts one row with a zero-padded
 * numbered tag and a typed primary key, while validation is left entirely to the base table.
 */
using System;
using System.Collections.Generic;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableCrc : ltyTable
    {
        RadioDBCEDataSet.TableCRCDataTable myTable;
        public ltyTableCrc(RadioDBCEDataSet.TableCRCDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        public override int AddDefault(params Object[] paramlist)
        {
            int key = 0;
            string tag;

            RadioDBCEDataSet.TableCRCRow newRow = (RadioDBCEDataSet.TableCRCRow)myTable.NewRow();
            // The id the new row starts with is read back here, and it is used both to number the
            // tag and as the source of the primary key.
            key = (int)newRow[myTable.IdColumn];

            //
            // Use the maximum number of per personality. 
            //
            int num = ltyObjectManager.GetIdFromPrimaryKey(key) + 1;

            tag = num.ToString();
            int curLength = tag.Length;
            // Pads the number to the digit count of MaxCount. With MaxCount 100 and number 7, "7"
            // becomes "007".
            int maxLength = MaxCount.ToString().Length;

            if (maxLength > curLength)
            {
                tag = new string('0', maxLength - curLength) + tag;
            }


            newRow[myTable.TagColumn] = GetNickName() + tag;

            // The raw id is replaced by a key that also encodes m_ObjectType, and the method
            // returns this key rather than the original id.
            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, key);

            newRow[myTable.IdColumn] = primaryKey;

            myTable.Rows.Add(newRow);

            return primaryKey;
        }

        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool isValid = true;

            isValid = base.IsValid(dbManager, myErrorList, validationMode);

            return isValid;
        }

    }
}
