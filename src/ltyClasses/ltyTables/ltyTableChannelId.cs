/*
 * Backs the channel ID list table: AddDefault appends a row of fixed defaults with a numbered tag,
 * IsValid checks a per-owner row limit, owner and channel ID uniqueness and optionally each row
 * object's own validation, and IsReferentialIntegrityValid checks that each owner is an existing,
 * trunking-capable network. Both validators set column errors on the rows and append a matching
 * ltyError to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableChannelId : ltyTable
    {
        /// <summary>
        /// Typed view of the same table passed to the base constructor, kept so its rows and
        /// columns can be reached without casts.
        /// </summary>
        private RadioDBCEDataSet.TableChannelIdListDataTable myTable;

        public ltyTableChannelId(RadioDBCEDataSet.TableChannelIdListDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            :
            base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableChannelIdListRow newRow = (RadioDBCEDataSet.TableChannelIdListRow)myTable.NewRow();

            // A null or empty paramlist means owner -1 and channel ID 1. Index 0 becomes OwnerId and index
            // 1 becomes ChannelId.
            if (paramlist == null || paramlist.Length == 0)
            {
                paramlist = new Object[2];
                paramlist[0] = -1;
                paramlist[1] = 1;
            }                


            // The Id column is read before this method assigns it, so parentId is whatever value
            // NewRow gives that column by default; it seeds both the tag suffix and the new
            // primary key.
            int parentId = (int)newRow[myTable.IdColumn];
            string nNameExt = (ltyObjectManager.GetIdFromPrimaryKey(parentId) + 1).ToString();
            // The suffix is padded with zeros to the digit count of MaxCount: with MaxCount 16 and
            // a suffix of 3, the tag ends in 03.
            int numdigits = MaxCount.ToString().Length;
            if (numdigits > nNameExt.Length)
                nNameExt = new string('0', numdigits - nNameExt.Length) + nNameExt;
            newRow[myTable.TagColumn] = GetNickName() + nNameExt;

            int id = ltyObjectManager.CreatePrimaryKey(m_ObjectType, parentId);
            newRow[myTable.IdColumn] = id;
            newRow[myTable.BaseFrequencyColumn] = (851006250).ToString();
            newRow[myTable.BandwidthColumn] = ltyEnumHelper.getDefaultCanonicalValue<ltyChannelId.E_Bandwidth_t>();
            newRow[myTable.TxOffsetColumn] = (-45000000).ToString();
            newRow[myTable.ChannelSpacingColumn] = (6250).ToString();
            // OwnerId is stored from the parameter's string form, while ChannelId is parsed as an
            // int, so a non-numeric second parameter throws FormatException and a one-element
            // paramlist throws IndexOutOfRangeException, in both cases before the row is added.
            newRow[myTable.OwnerIdColumn] = paramlist[0].ToString();
            newRow[myTable.ChannelIdColumn] = Int32.Parse(paramlist[1].ToString());
            newRow[myTable.TxOffsetModeColumn] = "Enabled";
            myTable.Rows.Add(newRow);

            return id;
        }

        public override bool IsValid(ltyDBManager dbManager, List<ltyClasses.ltyObjects.ltyError> myErrorList, ltyTable.E_ValidationMode_t validationMode)
        {
            bool retVal = true;
            // One ltyChannelId is reused for every row by swapping its row reference, so its
            // checks always see the current row.
            ltyChannelId channelId = new ltyChannelId();
            DataRowCollection rowCollection = myTable.Rows;
            int rowsCount = rowCollection.Count;
            Dictionary<long, int> uniqueChannelIdListCOW = new Dictionary<long, int>();

            //maps parentIds to the number of children they have.
            Dictionary<int, int> parentIdToChildCount = new Dictionary<int, int>();

            for (int idx = 0; idx < rowsCount;idx++)
            {
                channelId.row  = (RadioDBCEDataSet.TableChannelIdListRow) rowCollection[idx];

                //count parent id
                if (!parentIdToChildCount.ContainsKey(channelId.row.OwnerId))
                {
                    parentIdToChildCount[channelId.row.OwnerId] = 1;
                }
                else
                {
                    parentIdToChildCount[channelId.row.OwnerId] = parentIdToChildCount[channelId.row.OwnerId] + 1;
                }
                // Rows are counted in table order, so only rows past the limit are flagged: with
                // MaxCount 2 and three rows owned by 4, just the third fails. Such a row gets the
                // message on every column but only one list entry, and continue skips its
                // remaining checks.
                if (parentIdToChildCount[channelId.row.OwnerId] > MaxCount)
                {
                    foreach (DataColumn column in channelId.row.Table.Columns)
                    {
                        channelId.row.SetColumnError(column, String.Format("{0} can only have {1} row{2}", m_TableNickName, MaxCount, MaxCount == 1 ? "" : "s"));
                    }
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, channelId.row.Id, channelId.row.GetColumnError(myTable.TagColumn)) { columnName = myTable.TagColumn.ColumnName });
                    retVal = false;
                    continue;
                }

                // Channel ID and owner are packed into one key, the channel ID above the low eight
                // bits: channel ID 3 with owner 5 gives (3 << 8) | 5 = 773.
                long fusedChannelIdCOW = ((long)channelId.ChannelId << 8) | (uint)channelId.GetOwnerId();
                if (uniqueChannelIdListCOW.ContainsKey(fusedChannelIdCOW))
                {
                    // The first row with a given pair passes; each later duplicate is flagged
                    // here.
                    channelId.row.SetColumnError(myTable.ChannelIdColumn, "Channel Ids must be unique.");
                    retVal = false;
                }
                else
                {
                    uniqueChannelIdListCOW[fusedChannelIdCOW] = 0;
                }

                //Call the TableObject IsValid only if detailed ValidationMode is required
                if ((validationMode & ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation) == ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation && !channelId.Validate())
                {
                    retVal = false;
                }

                //If there are row errors add them to myErrorList
                if (channelId.row.HasErrors)
                {
                    // This also reports column errors already on the row before this call, since
                    // nothing here clears them; one list entry is added per column in error.
                    foreach (DataColumn column in channelId.row.GetColumnsInError())
                    {
                        myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, channelId.row.Id, channelId.row.GetColumnError(column)) { columnName = column.ColumnName });
                    }
                }
            }

            return retVal;//true if all valid    
        }

        public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyError> errorList)
        {
            bool retVal = true;
            //Make sure that each OwnerId in the ChannelId list refers to a valid 
            //entry in the Networks Table

            ReferentialIntegrityData[] riDataArry = { new ReferentialIntegrityData(myTable.OwnerIdColumn,
                                                                                    dbManager.myRadioDataSetGlobal.TableNetwork,
                                                                                    dbManager.myRadioDataSetGlobal.TableNetwork.IdColumn, true) };

            // The validator's result is the starting value; the trunking loop below can only turn
            // it false.
            retVal = ltyTableReferentialIntegrityValidator.validateColumnValueExistsIn(myTable, riDataArry, errorList);

            //If a channel has a non trunking network selected for its owner there is do not save.
            foreach (RadioDBCEDataSet.TableChannelIdListRow myRow in myTable.Rows)
            {
                // Finds the network whose Id equals this row's OwnerId; a missing network is left
                // to the existence check above, and only the first match is examined.
                DataRow[] networkRow = dbManager.myRadioDataSetGlobal.TableNetwork.Select(dbManager.myRadioDataSetGlobal.TableNetwork.IdColumn.ColumnName + " = " + myRow.OwnerId);
                if (networkRow.Length > 0 && !((RadioDBCEDataSet.TableNetworkRow)networkRow[0]).bTrunkingCapable)
                {
                    myRow.SetColumnError(myTable.OwnerIdColumn, "Network does not support Trunking.");
                    errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, myRow.Id, myRow.GetColumnError(myTable.OwnerIdColumn)) { columnName = myTable.OwnerIdColumn.ColumnName });
                    retVal = false;
                }
            }

            //return true if no errors are found.  
            return retVal;
        }
    }//ltyTableChannelId
}//end namespace
