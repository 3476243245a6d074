/*
 * Table wrapper for full-spectrum scan ranges: it adds rows with default values, validates every
 * row and checks that each row's owner exists in the network table. AddDefault gives each new row
 * a tag and a system key, both derived from the identity the table hands out. IsValid reuses one
 * ltyFullSpectrumScanItem to check each row and turns the resulting column errors into ltyError
 * entries.
 */
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableFullSpectrumRange : ltyTable
    {
        /// <summary>
        /// Defaults written into every new row, all in hertz. 12500 is one of
        /// CHANNEL_SPACING_VALUES, so a new row passes the spacing check.
        /// </summary>
        public const int DEFAULT_START_FREQ_HZ = 136000000;
        public const int DEFAULT_STOP_FREQ_HZ = 869000000;
        public const int DEFAULT_CHANNEL_SPACING_HZ = 12500;

        public static readonly int[] CHANNEL_SPACING_VALUES = new int[] { 6250, 7500, 12500, 15000, 20000, 25000 };

        private RadioDBCEDataSet.TableFullSpectrumScanRangeListDataTable myTable;
        public ltyTableFullSpectrumRange(RadioDBCEDataSet.TableFullSpectrumScanRangeListDataTable tbl,
            bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject,
            bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic,
            string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed,
                isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }
        /// <summary>
        /// Reads the Id the table has already placed in the new row, builds the tag from it, then
        /// replaces the Id with the system key. The tag is the nickname plus one more than the id
        /// part, zero-padded to the number of digits in MaxCount. With MaxCount 16 and an id part
        /// of 4, the tag ends in "05".
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableFullSpectrumScanRangeListRow curRow = (RadioDBCEDataSet.TableFullSpectrumScanRangeListRow)myTable.NewRow();
            int tempPId = (int)curRow[myTable.IdColumn];
            string tempStr = (ltyObjectManager.GetIdFromPrimaryKey(tempPId) + 1).ToString();
            int tempStrLen = tempStr.Length;
            int idLen = MaxCount.ToString().Length;
            if (idLen > tempStrLen)
                tempStr = new string('0', idLen - tempStrLen) + tempStr;
            curRow[myTable.TagColumn] = GetNickName() + tempStr;
            int tempSysKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, tempPId);
            curRow[myTable.IdColumn] = tempSysKey;  // only what the controls will see

            curRow[myTable.StartFreqColumn] = DEFAULT_START_FREQ_HZ;
            curRow[myTable.StopFreqColumn] = DEFAULT_STOP_FREQ_HZ;
            curRow[myTable.ChannelSpacingColumn] = DEFAULT_CHANNEL_SPACING_HZ;

            // The first optional argument, if given, becomes the owner. Without it, OwnerId keeps
            // the column's default.
            if (paramlist != null && paramlist.Length > 0)
            {
                curRow[myTable.OwnerIdColumn] = paramlist[0].ToString();
            }
            myTable.Rows.Add(curRow);
            return tempSysKey;
        }
        /// <summary>
        /// Rows past MaxCount get only a tag error and skip the row checks. Detailed checks run
        /// only when the mode includes performDetailedDatabaseValidation, and column errors are
        /// reported only for rows whose check failed.
        /// </summary>
        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool retVal = true;
            ltyFullSpectrumScanItem curRange = new ltyFullSpectrumScanItem();
            DataRowCollection collection = myTable.Rows;
            int count = collection.Count;
            for (int i = 0; i < count; i++)
            {
                // The same item is rebound to each row in turn, so Validate works on the current
                // row.
                RadioDBCEDataSet.TableFullSpectrumScanRangeListRow curRow = curRange.row = (RadioDBCEDataSet.TableFullSpectrumScanRangeListRow)collection[i];
                if (i >= MaxCount)
                {
                    curRow.SetColumnError(myTable.TagColumn, string.Format("{0} can only have {1} row{2}",
                        m_TableNickName, MaxCount, MaxCount == 1 ? "" : "s"));
                    retVal = false;
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, curRow.Id, curRow.GetColumnError(myTable.TagColumn)) { columnName = myTable.TagColumn.ColumnName });
                    continue;
                }
                // if full validation requested
                if (((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation) && !curRange.Validate())
                {
                    retVal = false;
                    foreach (DataColumn col in curRow.GetColumnsInError())
                    {
                        myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, curRow.Id, curRow.GetColumnError(col)) { columnName = col.ColumnName });
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Every OwnerId must match an Id in the global network table.
        /// </summary>
        public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyError> errorList)
        {
            bool retVal = true;

            ReferentialIntegrityData[] pairings = new ReferentialIntegrityData[] {
                new ReferentialIntegrityData(
                    myTable.OwnerIdColumn, dbManager.myRadioDataSetGlobal.TableNetwork,
                    dbManager.myRadioDataSetGlobal.TableNetwork.IdColumn, true),
                };
            retVal = ltyTableReferentialIntegrityValidator.validateColumnValueExistsIn(myTable, pairings, errorList);
            return retVal;
        }
    }
}
