using System;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTablePersonality : ltyTable
    {
        private RadioDBCEDataSet.TablePersonalityDataTable myTable;

        public ltyTablePersonality(RadioDBCEDataSet.TablePersonalityDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// paramlist[0] is the id of the trunking network the personality uses. The new
        /// personality has no scanlist and no revert talkgroups (-1).
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TablePersonalityRow newRow = (RadioDBCEDataSet.TablePersonalityRow)myTable.NewRow();
            int key = (int)newRow[myTable.IdColumn];

            // Numbering starts at 1 and is zero-padded to MaxCount's digits: id 2 with MaxCount
            // 100 gives "003".
            string number = (ltyObjectManager.GetIdFromPrimaryKey(key) + 1).ToString();
            int maxLength = MaxCount.ToString().Length;
            if (maxLength > number.Length)
            {
                number = new string('0', maxLength - number.Length) + number;
            }

            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, key);
            newRow[myTable.IdColumn] = primaryKey;
            newRow[myTable.TagColumn] = GetNickName() + number;
            // With no parameter the personality has no network (-1). A first parameter that is not
            // an int throws.
            newRow[myTable.NetworkIdColumn] = (paramlist != null && paramlist.Length > 0) ? (int)paramlist[0] : -1;
            // -1 stands for "none" in every reference column here, matching the other tables'
            // unset links.
            newRow[myTable.ScanlistIdColumn] = -1;
            newRow[myTable.TGRevertTalkgroupColumn] = -1;
            newRow[myTable.ATGRevertTalkgroupColumn] = -1;

            myTable.Rows.Add(newRow);
            return primaryKey;
        }
    }
}
