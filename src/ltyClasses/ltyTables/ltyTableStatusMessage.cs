using System;

namespace Liberty.ltyClasses.ltyTables
{
    /// <summary>
    /// This is the status message list table. Tags are nickname plus a zero-padded number.
    /// </summary>
    class ltyTableStatusMessage : ltyTable
    {
        private RadioDBCEDataSet.TableStatusMsgListDataTable myTable;

        public ltyTableStatusMessage(RadioDBCEDataSet.TableStatusMsgListDataTable tbl,
                                bool enabled,
                                bool mustHaveParent,
                                ltyObjectManager.E_Object_t parentObject,
                              bool saveAllowed,
                                bool downloadAllowed,
                                bool isControl,
                                bool canCRD,
                                bool isStatic,
                                String tblName,
                                int minCount,
                              int maxCount,
                              ltyObjectManager.E_Object_t type)
            : base( tbl,
                    enabled,
                    mustHaveParent,
                    parentObject,
                    saveAllowed,
                    downloadAllowed,
                    isControl,
                    canCRD,
                    isStatic,
                    tblName,
                    minCount,
                    maxCount,
                    type
        ) { myTable = tbl; }

        /// <summary>
        /// paramlist[0] is the owner id and is required, so a null or empty list throws.
        /// paramlist[1] is the optional type.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableStatusMsgListRow newRow = (RadioDBCEDataSet.TableStatusMsgListRow)myTable.NewRow();

            // create new primary key and tag name based on prior row entry in the same table
            int oldPrimaryKey = (int)newRow[myTable.IdColumn];
            String tagNumber = (ltyObjectManager.GetIdFromPrimaryKey(oldPrimaryKey) + 1).ToString();

            // based on max number of rows expected to be inserted in the 
            // given table fill in  required zeros to generate a unique key
            int numDigitsInString = tagNumber.Length;
            // The number is padded to MaxCount's digit count. With MaxCount 100 and a next id of
            // 7, tagNumber is "007". Ids with more digits than that are left as they are.
            int numDigitsReqd = (this.MaxCount).ToString().Length;
            if (numDigitsReqd > numDigitsInString)
                tagNumber = new String('0', numDigitsReqd - numDigitsInString) + tagNumber;

            newRow[myTable.TagColumn] = this.GetNickName() + tagNumber;
            int newPrimaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, oldPrimaryKey);
            newRow[myTable.IdColumn] = newPrimaryKey;
            newRow[myTable.OwnerIdColumn] = paramlist[0].ToString(); 
            if (paramlist.Length > 1)
                newRow[myTable.TypeColumn] =  paramlist[1].ToString(); 

            myTable.Rows.Add(newRow);
            return newPrimaryKey;
        }

    }
   
}
