/*
 * Manages the zone table: it creates default and cloned zone rows with new primary keys, fills in
 * a default text color after load, and validates rows and the positions each zone owns. Row
 * creation takes the Id that NewRow supplies, turns it into a typed key through ltyObjectManager
 * and returns that key. Validation writes column errors onto the rows and appends ltyError entries
 * to the caller's list, returning false if any check fails. The referential check reads positions,
 * channels and talkgroups from the dbManager's global dataset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableZone : ltyTable
    {
        /// <summary>
        /// Typed reference to the table handed to the base constructor, kept so typed columns such
        /// as IdColumn and TagColumn can be reached.
        /// </summary>
        private RadioDBCEDataSet.TableZoneDataTable myTable;

        public ltyTableZone(RadioDBCEDataSet.TableZoneDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableZoneRow z = (RadioDBCEDataSet.TableZoneRow)myTable.NewRow();

            int Id = (int)z[myTable.IdColumn];

            //add tag
            string number = (ltyObjectManager.GetIdFromPrimaryKey(Id) + 1).ToString();
            int numCount = number.Length;
            int maxCount = MaxCount.ToString().Length;

            // Left-pads the number with zeros to the digit count of MaxCount: with MaxCount 250
            // and an Id index of 4, number is "5" and becomes "005". A number that is already as
            // wide or wider is left alone.
            if (maxCount > numCount)
                number = new string('0', maxCount - numCount) + number;
            
            z[myTable.TagColumn] = (object)(GetNickName() + number);
            int newId = ltyObjectManager.CreatePrimaryKey(m_ObjectType, Id);
            z[myTable.IdColumn] = newId;
            z[myTable.bProtectedZoneColumn] = 0;
            z[myTable.TextColorColumn] = "Black";
            myTable.Rows.Add(z);
            return newId;
        }

        public override int AddClone(ltyObject objToBeCloned)
        {
            ltyZone z = new ltyZone((RadioDBCEDataSet.TableZoneRow)objToBeCloned.DataRow);
            DataRow r = m_DataTable.NewRow();

            int Id = (int)r[myTable.IdColumn];
            // Looked up by name. If no column is named Id, IndexOf gives -1 and every column is
            // copied, tag and text color included. The Id is overwritten below in either case.
            int IdIndex = m_DataTable.Columns.IndexOf("Id");
            
            for (int i = 0; i < m_DataTable.Columns.Count; i++)
            {
                if (i != IdIndex)
                {
                    r[i] = z.DataRow[i];
                }
            }
            
            int newId = ltyObjectManager.CreatePrimaryKey(m_ObjectType, Id);
            r[myTable.IdColumn] = newId;
            m_DataTable.Rows.Add(r);
            return newId;   
        }

        //only difference is the set default color after load
        public override void postProcess()
        {
            base.postProcess();
            RadioDBCEDataSet.TableZoneRow baseRow;
            ltyZone z;
            // Rows whose TextColor reads as DBNull get the default color from ltyTextIconColor,
            // and other rows keep theirs. The loop counts myTable's rows but reads from
            // m_DataTable, so both must hold the same rows.
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                baseRow = (RadioDBCEDataSet.TableZoneRow)m_DataTable.DefaultView.Table.Rows[i];
                z = new ltyZone(baseRow);
                if (baseRow.TextColor.ToString() == DBNull.Value.ToString())
                {
                    z.SetTextColor(ltyTextIconColor.GetDefaultColor());
                }
            }

        }

        public override bool IsValid(ltyDBManager dbManager, List<ltyObjects.ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool isValid = true;
            ltyObjects.ltyZone z = new ltyObjects.ltyZone();
            DataRowCollection rowCollection = myTable.Rows;
            int count = rowCollection.Count;

            // tag collection to check for duplicates
            Dictionary<string, string> tagCollection = new Dictionary<string, string>(count);

            // go through rows
            for (int i = 0; i < count; i++)
            {
                // The single ltyZone is pointed at each row in turn, so z.Validate checks the
                // current row.
                RadioDBCEDataSet.TableZoneRow row = z.row = (RadioDBCEDataSet.TableZoneRow)myTable.Rows[i];

                //rows beyond maxcount are not allowed
                if (i >= MaxCount)
                {
                    // Rows at index MaxCount and beyond get only this error. The continue skips
                    // the other checks and the HasErrors pick-up, so the error is listed once.
                    // With MaxCount 1 the message says "1 row", and with 3 it says "3 rows".
                    row.SetColumnError(myTable.TagColumn, string.Format("{0} can only have {1} row{2}", m_TableNickName, MaxCount, MaxCount == 1 ? "" : "s"));
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, row.GetColumnError(myTable.TagColumn)) { columnName = myTable.TagColumn.ColumnName });
                    isValid = false;
                    continue;
                }

                // set tag to empty string if null for proper validation
                if (row.IsTagNull()) { row.Tag = ""; }
                // The bitwise test lets other flags be set alongside
                // performDetailedDatabaseValidation.
                if ((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
                    if (!z.Validate()) { isValid = false; }

                // check for duplicate tags
                if (tagCollection.ContainsKey(row.Tag))
                {
                    // The first row with a given tag passes, and each later row with the same tag
                    // is flagged. This error reaches myErrorList through the HasErrors pass below.
                    row.SetColumnError(myTable.TagColumn, "Duplicate names are not allowed.");
                    isValid = false;
                }
                else
                {
                    // Only the key matters here; the dictionary serves as a set of tags already
                    // seen.
                    tagCollection[row.Tag] = null;
                }

                // pick up .Validate errors
                if (row.HasErrors)
                {
                    // Adds one ltyError per column in error, covering both the Validate errors and
                    // the duplicate-tag error.
                    foreach (DataColumn c in row.GetColumnsInError())
                    {
                        myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, row.GetColumnError(c)) { columnName = c.ColumnName });
                    }
                }
            }
            return isValid;
        }

        //only different is the check to see if position indexes greater than 16
        public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyObjects.ltyError> errorList)
        {
            bool isValid = true;
            ltyObjects.ltyZone z = new ltyObjects.ltyZone();
            RadioDBCEDataSet.TablePositionRow posRow;
            DataRow[] posRows;
            ltyObjectManager.E_Object_t type;
            string errorMsg;
            DataRow[] objRows;
            DataRow[] objRows2;

            foreach (RadioDBCEDataSet.TableZoneRow row in myTable.Rows)
            {
                z.row = row;

                //positions owned by this zone
                posRows = dbManager.myRadioDataSetGlobal.TablePosition.Select(dbManager.myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ColumnName + " = " + row.Id);

                // A position whose channel or talkgroup target is missing makes the result false
                // but adds nothing to errorList and sets no column error.
                foreach (DataRow r in posRows)
                {
                    posRow = (RadioDBCEDataSet.TablePositionRow)r;
                    // The type comes from the position's ObjectId key. Only channel and talkgroup
                    // references are checked for existence; other types go straight to the index
                    // check.
                    type = ltyObjectManager.GetTypeFromPrimaryKey(posRow.ObjectId);
                    if (type == ltyObjectManager.E_Object_t.E_Channel)
                    {
                        //test for invalid channels
                        objRows = dbManager.myRadioDataSetGlobal.TableChannel.Select(dbManager.myRadioDataSetGlobal.TableChannel.IdColumn.ColumnName + " = " + r[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn]);
                        if (objRows.Length == 0)
                            isValid = false;
                    }
                    else if (type == ltyObjectManager.E_Object_t.E_Talkgroup)
                    {
                        //test for invalid talkgroup 
                        objRows2 = dbManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.Select(dbManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.IdColumn.ColumnName + " = " + r[dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn]);
                        if (objRows2.Length == 0)
                            isValid = false;
                    }

                    //only 16 positions allowed
                    if (posRow.Index >= 16)
                    {
                        // Indices 0 through 15 are allowed, so a zone can have at most 16
                        // positions. The error is set on the position's ObjectId column, but the
                        // list entry carries the zone's Id.
                        errorMsg = "A maximum of " + 16 + " channels are allowed per zone.";
                        r.SetColumnError(dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn, errorMsg);
                        errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, errorMsg) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName });
                        isValid = false;
                    }
                }
            }
            return isValid;
        }
    }
}
