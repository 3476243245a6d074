/*
 * Wraps the site list table. It adds default site rows, checks each system's site count and
 * site-name uniqueness, and checks that every site's OwnerId exists in the global network table.
 * AddDefault builds the tag and key the same way as the other tables and fills the owner, site,
 * system and RFSS columns. IsValid walks the rows in table order, so the first rows of an owner
 * pass and later ones are flagged. It adds its errors both to the rows' column errors and to the
 * caller's list.
 */
using System;
using System.Collections.Generic;

using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableSite : ltyTable
    {
        private RadioDBCEDataSet.TableSiteListDataTable myTable;

        // *** Constructor ***
        public ltyTableSite(RadioDBCEDataSet.TableSiteListDataTable tbl
            , bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject
            , bool saveAllowed, bool downloadAllowed, bool isControl
            , bool canCRD, bool isStatic, string tblName
            , int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject
                , saveAllowed, downloadAllowed, isControl, canCRD, isStatic
                , tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// Adds one default site row and returns its new primary key. A non-empty paramlist must
        /// hold at least four boxed ints: owner ID, site number, system ID, RFSS number. Any other
        /// type throws on the casts below.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableSiteListRow rowObj = (RadioDBCEDataSet.TableSiteListRow)myTable.NewRow();
            // With no arguments, all four ids default to -1.
            if (paramlist == null || paramlist.Length == 0)
            {
                paramlist = new object[4];
                paramlist[0] = -1;      // Owner ID
                paramlist[1] = -1;      // Site Number
                paramlist[2] = -1;      // System ID
                paramlist[3] = -1;      // RFSS Number
            }
            int ownerID = (int)paramlist[0];
            int siteNumber = (int)paramlist[1];
            int systemID = (int)paramlist[2];
            int rfssNumber = (int)paramlist[3];
            int primaryKey = (int)rowObj[myTable.IdColumn];

            string number;
            int numberLength;
            int maxCountLength;
            int id = ltyObjectManager.GetIdFromPrimaryKey(primaryKey) + 1;

            number = id.ToString();
            numberLength = number.Length;
            // The tag number is zero-padded to the digit width of MaxCount. For example, with
            // MaxCount 20 and id 3 it becomes 03.
            maxCountLength = (MaxCount.ToString()).Length;
            if (maxCountLength > numberLength)
            {
                number = (new string('0', maxCountLength - numberLength)) + number;
            }

            rowObj[myTable.TagColumn] = GetNickName() + number;
            // The new key takes the place of the row's starting key and is returned to the caller.
            int nextKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, primaryKey);
            rowObj[myTable.IdColumn] = nextKey;
            rowObj[myTable.OwnerIdColumn] = ownerID;
            rowObj[myTable.SiteNumberColumn] = siteNumber;
            rowObj[myTable.SystemIdColumn] = systemID;
            rowObj[myTable.RFSSNumberColumn] = rfssNumber;

            myTable.Rows.Add(rowObj);

            return nextKey;
        }

        public override bool IsValid(ltyDBManager dbManager, List<Liberty.ltyClasses.ltyObjects.ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool tableValid = true;
            // A single ltySite is reused for all rows. Its row field is pointed at each row in
            // turn before Validate runs on it.
            ltySite siteObj = new ltySite();
            System.Data.DataRowCollection collection = myTable.Rows;
            int collectionCount = collection.Count;
            // Keys are "tag|owner" strings. Only the presence of a key matters, so the values stay
            // null.
            Dictionary<String,String> siteNameDict = new Dictionary<String,String>(collectionCount);
            // Maps each OwnerId to how many of its rows have been seen so far in this pass.
            Dictionary<Int32, Int32> siteCountDict = new Dictionary<Int32, Int32>();

            for (int loop = 0; loop < collectionCount; loop++)
            {
                RadioDBCEDataSet.TableSiteListRow siteRow = siteObj.row = (RadioDBCEDataSet.TableSiteListRow)collection[loop];

                // Track number of sites owned by a system
                if (!siteCountDict.ContainsKey(siteRow.OwnerId))
                {
                    siteCountDict[siteRow.OwnerId] = 1;
                }
                else
                {
                    siteCountDict[siteRow.OwnerId] = siteCountDict[siteRow.OwnerId] + 1;
                }

                // Here MaxCount is a limit per owner, not for the whole table. With MaxCount 2,
                // the third row owned by system 5 fails. So does every later row of that owner.
                // Those rows skip the name check and detailed validation, and their names are not
                // recorded.
                if (siteCountDict[siteRow.OwnerId] > MaxCount)
                {
                    siteRow.SetColumnError(myTable.TagColumn
                        , String.Format("{0} can only have {1} row{2}"
                        , m_TableNickName
                        , MaxCount.ToString()
                        , MaxCount == 1 ? "" : "s"));
                    // The list entry carries the row Id and the Tag column name, and uses the
                    // message just set on the row.
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, siteRow.Id, siteRow.GetColumnError(myTable.TagColumn)) { columnName = myTable.TagColumn.ColumnName });
                    tableValid = false;
                }
                else
                {
                    // Site Names must be unique for each system.  Enforce that rule here.
                    string lookupString = siteRow.Tag + "|" + siteRow.OwnerId.ToString();
                    if (siteNameDict.ContainsKey(lookupString))
                    {
                        // The first row with a given name and owner is recorded, and each later
                        // one is marked. This error goes only onto the row's Tag column.
                        siteRow.SetColumnError(myTable.TagColumn
                            , "Duplicate site names are not allowed.");
                        tableValid = false;
                    }
                    else
                    {
                        siteNameDict[lookupString] = null;
                    }

                    // Detailed validation runs only when the performDetailedDatabaseValidation bit
                    // is set in the mode flags.
                    if ((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
                    {
                        if (!siteObj.Validate())
                        {
                            tableValid = false;
                            // Every column in error on the row is reported here. That includes a
                            // duplicate-name Tag error set above on the same row.
                            foreach (System.Data.DataColumn aColumn in siteRow.GetColumnsInError())
                            {
                                // Append row info to error message.
                                myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, siteRow.Id, siteRow.GetColumnError(aColumn)) { columnName = aColumn.ColumnName });
                            }
                        }
                    }
                }
            }

            return tableValid;
        }

        public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<Liberty.ltyClasses.ltyObjects.ltyError> errorList)
        {
            // Each site's OwnerId must match an Id in the global TableNetwork.
            ReferentialIntegrityData[] integrityColumns = new ReferentialIntegrityData[]
            {
                new ReferentialIntegrityData(myTable.OwnerIdColumn, dbManager.myRadioDataSetGlobal.TableNetwork, dbManager.myRadioDataSetGlobal.TableNetwork.IdColumn)
            };

            // The shared validator performs the lookup and adds any failures to errorList.
            return ltyTableReferentialIntegrityValidator.validateColumnValueExistsIn(myTable, integrityColumns, errorList);
        }
    }
}
