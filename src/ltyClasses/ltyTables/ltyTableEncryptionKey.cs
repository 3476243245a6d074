/*
 * Wraps the encryption key table of the dataset, adding rows with defaults and checking existing
 * rows. AddDefault builds a row whose tag ends in a zero-padded serial and whose primary key
 * encodes the object type, then fills fixed defaults. IsValid walks every row, adds each problem
 * to the caller's error list, and returns false if any row fails. Which checks a row gets depends
 * on its position against MaxCount and on the validation mode flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableEncryptionKey : ltyTable
    {
        private RadioDBCEDataSet.TableEncryptionKeyDataTable myTable;
        private const int DEFAULT_KEY_ID = -1;

        public ltyTableEncryptionKey(RadioDBCEDataSet.TableEncryptionKeyDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, String tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        public override Int32 AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableEncryptionKeyRow tagRow = (RadioDBCEDataSet.TableEncryptionKeyRow)myTable.NewRow();
            // Reads the Id the table gives a new row. It seeds both the tag serial and the real
            // primary key that later replaces it.
            int idFromWhichToCreatePrimaryKey = (int)tagRow[myTable.IdColumn];
            Int32 newPrimaryKey;
            String tagNum;

            // The serial is one above that id, padded to MaxCount's digit count: with MaxCount 100
            // and id 4, the tag ends in 005.
            int tagSerial = ltyObjectManager.GetIdFromPrimaryKey(idFromWhichToCreatePrimaryKey) + 1;
            tagNum = tagSerial.ToString();
            int numTagDigits = tagNum.Length;
            int maxSerializedTagChars = MaxCount.ToString().Length;

            if (maxSerializedTagChars > numTagDigits)
            {
                tagNum = (new String('0', maxSerializedTagChars - numTagDigits)) + tagNum;
            }

            tagRow[myTable.TagColumn] = GetNickName() + tagNum;
            newPrimaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, idFromWhichToCreatePrimaryKey);           
            tagRow[myTable.IdColumn] = newPrimaryKey;
            tagRow[myTable.VersionColumn] = ltyObjectVersionManager.GetObjectVersion(ltyObjectManager.E_Object_t.E_EncryptionKey);
            tagRow[myTable.AlgorithmTypeColumn] = ltyEncryptionKey.defaultAlgorithmType.toDisplayString();
            // The Excel import gives no paramlist: the SLN is then read from the sheet.
            tagRow[myTable.SLNColumn] = (paramlist == null || paramlist.Length == 0) ? 0 : Convert.ToInt32(paramlist[0]);
            tagRow[myTable.KeyIdColumn] = DEFAULT_KEY_ID;
            tagRow[myTable.CryptoGroupColumn] = 0;

            // The row joins the table only after every column is set.
            myTable.Rows.Add(tagRow);

            return newPrimaryKey;
        }


        /// <summary>
        /// Tests to see if table is valid
        /// </summary>
        /// <param name="dbManager"> dbManager object </param> 
        /// <returns> true or false </returns>
        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList,ltyTable.E_ValidationMode_t validationMode)
        {
            bool ret = true;
            // One ltyEncryptionKey is reused, with each row swapped in before Validate reads it.
            ltyEncryptionKey tag = new ltyEncryptionKey();
            DataRowCollection myRows = myTable.Rows;
            int numRows = myRows.Count;
            int currRow;

            RadioDBCEDataSet.TableEncryptionKeyRow tmpRow;
            for (currRow = 0; currRow < numRows; currRow++)
            {
                tmpRow = (RadioDBCEDataSet.TableEncryptionKeyRow)myRows[currRow];
                tag.row = tmpRow;
                // The type packed into the row's primary key must match this table's type.
                if (this.GetTypeOfTable() != ltyObjectManager.GetTypeFromPrimaryKey(tmpRow.Id))
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, tmpRow.Id, "Key " + tmpRow.Tag + " Invalid primary key!"));
                    ret = false;
                }

                // A missing version is recorded only as a warning, yet it still makes the result
                // false.
                if (tmpRow.Version.ToString() == System.DBNull.Value.ToString())
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Warning, tmpRow.Id, "Key " + tmpRow.Id + " Invalid Version!"));
                    ret = false;
                }

                // special validation goes here
                if (currRow >= MaxCount)
                {
                    // Rows past MaxCount get the count error on the Tag column and skip the
                    // remaining checks. For example, with MaxCount 2, the third row reads "can
                    // only have 2 rows".
                    tmpRow.SetColumnError(myTable.TagColumn, String.Format("{0} can only have {1} row{2}", m_TableNickName, MaxCount, (MaxCount == 1) ? ("") : ("s")));
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, tmpRow.Id, tmpRow.GetColumnError(myTable.TagColumn))
                    {
                        columnName = myTable.TagColumn.ColumnName
                    });
                    ret = false;
                }
                else
                {
                    // The detailed Validate runs only when that flag bit is set in the mode.
                    if ((validationMode & ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation) ==
                        ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation)
                    {
                        if (tag.Validate() == false)
                        {
                            ret = false;
                        }
                    }

                    // Every column error on the row, whether set by Validate or earlier, is copied
                    // into the list with its column name.
                    DataColumn[] errCols = tmpRow.GetColumnsInError();
                    foreach (DataColumn col in errCols)
                    {
                        myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, tmpRow.Id, tmpRow.GetColumnError(col))
                        {
                            columnName = col.ColumnName
                        });
                    }
                }
            }
            return ret;
        }
    }
}
