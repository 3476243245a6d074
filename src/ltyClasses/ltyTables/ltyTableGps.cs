/*
 * Table wrapper for GPS rows. AddDefault adds a row that receives only a system key, and IsValid
 * walks the rows with one reused ltyGps object.
 */
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableGps : ltyTable
    {
        private RadioDBCEDataSet.GpsDataTable myTable;
        public ltyTableGps(RadioDBCEDataSet.GpsDataTable tbl, bool enabled, bool mustHaveParent,
            ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl,
            bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed,
                isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }
        /// <summary>
        /// Takes the Id the table has put in the new row and replaces it with the system key built
        /// from it. Other columns keep their defaults, and paramlist is not read.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.GpsRow curRow = (RadioDBCEDataSet.GpsRow)myTable.NewRow();
            int tempPId = (int)curRow[myTable.IdColumn];
            int tempSysKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, tempPId);
            curRow[myTable.IdColumn] = tempSysKey;
            myTable.Rows.Add(curRow);
            return tempSysKey;
        }
        /// <summary>
        /// Rows past MaxCount get a tag error and are skipped. For the other rows, every column
        /// error on the row is reported, whether it came from the detailed check or was already
        /// there, and even when detailed validation is off. Only a failed check or a row past
        /// MaxCount makes the result false.
        /// </summary>
        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool retVal = true;
            ltyGps curGps = new ltyGps();
            DataRowCollection collection = myTable.Rows;
            int count = collection.Count;
            for (int i = 0; i < count; i++)
            {
                RadioDBCEDataSet.GpsRow curRow = (RadioDBCEDataSet.GpsRow)collection[i];
                curGps.setRow(curRow);
                if (i >= MaxCount)
                {
                    curRow.SetColumnError(myTable.TagColumn, string.Format("{0} can only have {1} row{2}",
                        m_TableNickName, MaxCount, MaxCount == 1 ? "" : "s"));
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, curRow.Id, curRow.GetColumnError(myTable.TagColumn)) { columnName = myTable.TagColumn.ColumnName });
                    retVal = false;
                    continue;
                }
                // if full validation requested
                if (((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation) && !curGps.Validate())
                {
                    retVal = false;
                }
                foreach (DataColumn col in curRow.GetColumnsInError())
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, curRow.Id, curRow.GetColumnError(col)) { columnName = col.ColumnName });
                }
            }
            return retVal;
        }
    }
}
