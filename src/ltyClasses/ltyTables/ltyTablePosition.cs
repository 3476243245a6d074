using System;
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTablePosition : ltyTable
    {
        private RadioDBCEDataSet.TablePositionDataTable myTable;

        public ltyTablePosition(RadioDBCEDataSet.TablePositionDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// paramlist holds the owner (bank, zone or scanlist), the index within it and the object
        /// placed there (zone, channel or talkgroup).
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TablePositionRow newRow = (RadioDBCEDataSet.TablePositionRow)myTable.NewRow();
            int key = (int)newRow[myTable.IdColumn];

            string number = (ltyObjectManager.GetIdFromPrimaryKey(key) + 1).ToString();
            int maxLength = MaxCount.ToString().Length;
            if (maxLength > number.Length)
            {
                number = new string('0', maxLength - number.Length) + number;
            }

            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, key);
            newRow[myTable.IdColumn] = primaryKey;
            newRow[myTable.TagColumn] = GetNickName() + number;
            // The Excel import adds each row with no parameters and then fills it from the sheet.
            bool noParams = paramlist == null || paramlist.Length == 0;
            newRow[myTable.OwnerIdColumn] = noParams ? -1 : (int)paramlist[0];
            newRow[myTable.IndexColumn] = noParams ? 0 : (int)paramlist[1];
            newRow[myTable.ObjectIdColumn] = noParams ? -1 : (int)paramlist[2];
            myTable.Rows.Add(newRow);
            return primaryKey;
        }

    }
}
