using System;
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableDataProfile : ltyTable
    {
        private RadioDBCEDataSet.DataProfileDataTable myTable;

        public ltyTableDataProfile(RadioDBCEDataSet.DataProfileDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }


        /// <summary>
        /// Only Id and Tag are set; every other column keeps its schema default.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.DataProfileRow newRow = (RadioDBCEDataSet.DataProfileRow)myTable.NewRow();
            int key = (int)newRow[myTable.IdColumn];

            // Numbering starts at 1 and is zero-padded to MaxCount's digit count: id 9 with
            // MaxCount 50 gives "10", and id 0 gives "01".
            string number = (ltyObjectManager.GetIdFromPrimaryKey(key) + 1).ToString();
            int maxLength = MaxCount.ToString().Length;
            if (maxLength > number.Length)
            {
                number = new string('0', maxLength - number.Length) + number;
            }

            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, key);
            newRow[myTable.IdColumn] = primaryKey;
            newRow[myTable.TagColumn] = GetNickName() + number;

            myTable.Rows.Add(newRow);
            return primaryKey;
        }

    }
}
