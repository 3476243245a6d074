/*
 * Manages the OTAR profile table by creating default rows with generated tags and keys and by
 * validating all rows. AddDefault builds a row whose tag is the table's nickname plus a
 * zero-padded number, and whose Id is rebuilt through ltyObjectManager.CreatePrimaryKey. IsValid
 * walks the rows in order and rejects any row beyond MaxCount. For the other rows it flags
 * duplicate tags, optionally runs per-row validation, and copies every column error into the
 * caller's list.
 */
using System.Collections.Generic;
using System.Data;
using Liberty;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableOtarProfile : ltyTable
    {
        RadioDBCEDataSet.TableOTARProfileDataTable myTable;
        public ltyTableOtarProfile(RadioDBCEDataSet.TableOTARProfileDataTable tbl ,bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type) : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {    
            this.myTable = tbl;
        }

        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableOTARProfileRow row = (RadioDBCEDataSet.TableOTARProfileRow)myTable.NewRow();
            // The new row already holds a value in its Id column before it is added, and that
            // value feeds both the tag number and the stored key.
            int primaryKey = (int)row[myTable.IdColumn];
            string tagName; int initialLen, finalLen, difference;
            int num = ltyObjectManager.GetIdFromPrimaryKey(primaryKey) + 1; tagName = num.ToString();
            initialLen = tagName.Length;
            // Pads the number to as many digits as MaxCount has, so with MaxCount 16 the number 5
            // gives "05". A number that already has that many digits or more is left as it is.
            finalLen = MaxCount.ToString().Length;
            difference = finalLen - initialLen;
            if (difference > 0) tagName = new string('0', difference) + tagName;
            row[myTable.TagColumn] = GetNickName() + tagName;
            // The stored Id is the key rebuilt from this table's object type and the raw value,
            // and it is also what the caller receives.
            int pkey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, primaryKey);
            row[myTable.IdColumn] = pkey;
            myTable.Rows.Add(row);

            return pkey; 
        }

        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, ltyTable.E_ValidationMode_t validationMode)
        {
            bool isvalid = true;
            int numRows;
            RadioDBCEDataSet.TableOTARProfileRow myrow;
            DataRowCollection rows;
            ltyOtarProfile otarProfile = new ltyOtarProfile();

            rows = myTable.Rows;
            numRows = rows.Count;
            var tags = new Dictionary<string,string>(numRows);
            for (int cnt = 0; cnt < numRows; cnt++)
            {
                // A single ltyOtarProfile wrapper is reused and pointed at each row in turn.
                myrow = otarProfile.row = (RadioDBCEDataSet.TableOTARProfileRow) rows[cnt];
                // Clears any tag error left from an earlier pass, while other columns keep their
                // errors.
                myrow.SetColumnError(myTable.TagColumn, string.Empty);
                // Rows past MaxCount get only the count error and skip the other checks. The
                // message pluralises, so MaxCount 1 gives "can only have 1 row".
                if (cnt >= MaxCount)
                {
                    myrow.SetColumnError(myTable.TagColumn, string.Format("{0} can only have {1} row{2}", m_TableNickName, (MaxCount), ((MaxCount == 1) ? "" : "s")));
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, myrow.Id, myrow.GetColumnError(myTable.TagColumn)){columnName = myTable.TagColumn.ColumnName});
                    isvalid = false;
                }
                else
                {
                    string tagName = myrow.Tag;
                    // The first row with a tag is kept, and later rows with the same tag are
                    // flagged. Their message reaches the list through the loop below.
                    if(tags.ContainsKey(tagName)) 
                    {
                        myrow.SetColumnError(myTable.TagColumn, "Duplicate names are not allowed.");
                        isvalid = false;
                    }
                    else
                    {
                        tags[tagName] = null;
                    }
                    if ((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
                    {
                        if (!otarProfile.Validate())
                        {
                            isvalid = false;
                        }
                    }
                    // Every column the row reports in error is added to the list, including the
                    // duplicate-tag error set above.
                    foreach (DataColumn columnName in myrow.GetColumnsInError())
                    {
                        myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, myrow.Id, myrow.GetColumnError(columnName)){columnName = columnName.ColumnName});
                    }
                }
            }
            return isvalid;
        }
    }
}
