using System;
using System.Collections.Generic;
using Liberty.ltyClasses.ltyObjects;
using System.Data;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableBank : ltyTable
    {
        RadioDBCEDataSet.TableBankDataTable myTable;

        public ltyTableBank(RadioDBCEDataSet.TableBankDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// Adds one bank row and returns its primary key. The display number is the id part of the
        /// new row's key plus one, zero-padded to the digit count of MaxCount. For example,
        /// MaxCount 100 and id 6 give "007".
        /// </summary>
        public override int AddDefault(params Object[] paramlist)
        {
            int key = 0;
            string tag;

            RadioDBCEDataSet.TableBankRow newRow = (RadioDBCEDataSet.TableBankRow)myTable.NewRow();
            key = (int)newRow[myTable.IdColumn];

            //
            // Use the maximum number of per personality. 
            //
            int num = ltyObjectManager.GetIdFromPrimaryKey(key) + 1;

            tag = num.ToString();
            int curLength = tag.Length;
            int maxLength = MaxCount.ToString().Length;

            if (maxLength > curLength)
            {
                tag = new string('0', maxLength - curLength) + tag;
            }

                
            newRow[myTable.TagColumn] = GetNickName() + tag;

            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, key);

            newRow[myTable.IdColumn] = primaryKey;
            newRow[myTable.TagColumn] = "Bank" + tag;
           

            // Only the first bank added to an empty table becomes the default bank. Every later
            // one starts as not default.
            if (myTable.Rows.Count == 0)
            {
                newRow[myTable.bDefaultBankColumn] = true;
            }
            else
            {
                newRow[myTable.bDefaultBankColumn] = false;
            }
            // -1 means no home channel. The zone membership check skips that value.
            newRow[myTable.homeChannelIdColumn] = "-1";
            
            myTable.Rows.Add(newRow);
            
            return primaryKey;
        }

        /// <summary>
        /// Any exception while reading a row's home channel resets it to -1, so later reads of that
        /// row return "no home channel".
        /// </summary>
        public override void postProcess()
        {
            base.postProcess();

            for (int tblIndex = 0; tblIndex < myTable.Rows.Count; tblIndex++)
            {
                ltyBank myRow = new ltyBank((RadioDBCEDataSet.TableBankRow)myTable.Rows[tblIndex]);

                try
                {
                    myRow.GetHomeChannelId();
                }
                catch
                {
                    myRow.SetHomeChannelId(-1);
                }
            }


        }

        
        //
        // This function is called after all the data in the tables have been inserted during a CPS import from a file. 
        // This provides a hook, that allows the table object to do extra processing in a consistent method and all data is guaranteed to be loaded. 
        // 
        // PARAMETERS: Reference to a ltyDBManager for database reading/saving/etc of the radio database. A reference to a list of ltyErrors where error found can be reported. 
        // RETURNS: TRUE - post process was successful. All rows are valid. FALSE - there is a misalingnment of data, the data is corrupt. 
        // 
        public override bool postImport(ltyDBManager dbManager, List<ltyError> errorList)
        {
            //
            // IsDefault bank must be set, if it is not set, then set it. Use the first bank as a default. 
            //
            DataRow[] defaultBankRow = myTable.Select(myTable.bDefaultBankColumn.ColumnName + " = " + true);

            // An empty table is left alone. postImport never returns false.
            if (defaultBankRow.Length == 0 && myTable.Rows.Count > 0)
            {
                myTable.Rows[0][myTable.bDefaultBankColumn] = true;
            }

            return true;
        }

        /// <summary>
        /// Errors are kept as column errors on each row and copied to myErrorList in the row loop.
        /// Rows at or past MaxCount get only the count error and skip every other check.
        /// </summary>
        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool isValid = true;
            ltyBank myBank = new ltyBank();
            DataRowCollection rows = myTable.Rows;
            int iRowCount = rows.Count;
            Dictionary<string, string> bankNames = new Dictionary<string, string>(iRowCount);

            // check to see if there is a default bank set.
            DataRow[] allDefaultBanks = myTable.Select("bDefaultBank = " + true);

            bool defaultBankNotSet = allDefaultBanks.Length == 0;
            bool multipleDefaultBanks = allDefaultBanks.Length > 1;

            //there should only be one default bank.
            if (multipleDefaultBanks == true)
            {
                isValid = false;
                foreach (DataRow row in allDefaultBanks)
                {
                    row.SetColumnError(myTable.bDefaultBankColumn, "Only one default bank is allowed.");
                }
            }

            //
            // Check each bank
            //
            for (int index = 0; index < iRowCount; index++)
            {
                // Assigning myBank.row points the helper at the current row, so Validate below
                // checks this row.
                RadioDBCEDataSet.TableBankRow row = myBank.row = (RadioDBCEDataSet.TableBankRow)rows[index];

                //
                // Are there too many banks in the bank table. 
                //
                if (index >= MaxCount)
                {
                    row.SetColumnError(myTable.TagColumn, string.Format("{0} can only have {1} row{2}", m_TableNickName, MaxCount, MaxCount == 1 ? "" : "s"));
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, row.GetColumnError(myTable.TagColumn)) { columnName = myTable.TagColumn.ColumnName });
                    isValid = false;
                }
                else
                {
                    if (GetTypeOfTable() != ltyObjectManager.GetTypeFromPrimaryKey(row.Id))
                    {
                        myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, "Bank " + row.Tag + " Invalid primary key!"));
                        isValid = false;
                    }

                    if (defaultBankNotSet == true)
                    {
                        row.SetColumnError(myTable.bDefaultBankColumn, "Must select one bank as the default bank.");
                        isValid = false;
                    }

                    // Row-level Validate runs only when the detailed validation flag is set in
                    // validationMode.
                    if ((validationMode & ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation) == ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation)
                    {
                        if (myBank.Validate() == false)
                        {
                            isValid = false;
                        }
                    }

                    //
                    // Check for duplicate Bank names, they are not allowed.. And Display error.
                    //
                    if (bankNames.ContainsKey(row.Tag))
                    {
                        row.SetColumnError(myTable.TagColumn, "Duplicate names are not allowed.");
                        isValid = false;
                    }
                    else
                    {
                        bankNames[row.Tag] = null;
                    }

                    //
                    // Check for other errors.
                    //
                    foreach (DataColumn col in row.GetColumnsInError())
                    {
                        myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, row.GetColumnError(col)) { columnName = col.ColumnName });
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// For each bank, this counts the positions it owns that are zones, and checks that the
        /// home channel is a position owned by one of those zones.
        /// </summary>
        public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyError> errorList)
        {
            bool isValid = true;
            const uint MAX_NUMBER_OF_ZONES_PER_BANK = 175;

            // Check each bank, that the homechannel is a member of a zone and that there not to many zones per bank.
            foreach (RadioDBCEDataSet.TableBankRow bank in myTable.Rows)
            {
                int homeChannel = bank.homeChannelId;
                bool homeChannelInZone = homeChannel == -1;

                DataRow[] rows = dbManager.myRadioDataSetGlobal.TablePosition.Select(dbManager.myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ColumnName + " = " + bank.Id);

                uint zone_count = 0;
                foreach (var row in rows)
                {
                    var position = (RadioDBCEDataSet.TablePositionRow)row;
                    if (ltyObjectManager.GetTypeFromPrimaryKey(position.ObjectId) == ltyObjectManager.E_Object_t.E_Zone)
                    {
                        //
                        // Make sure the bank has a zone channel member.
                        //
                        if (homeChannel != -1)
                        {
                            DataRow[] rows2 = dbManager.myRadioDataSetGlobal.TablePosition.Select(dbManager.myRadioDataSetGlobal.TablePosition.OwnerIdColumn.ColumnName + " = " + position.ObjectId);

                            foreach (var row2 in rows2)
                            {
                                var position2 = (RadioDBCEDataSet.TablePositionRow)row2;

                                if (position2.ObjectId == homeChannel)
                                {
                                    homeChannelInZone = true;
                                    break;
                                }
                            }
                        }
                        //
                        // Make sure the amount of zone channel in the bank is below max.
                        //
                        if (zone_count >= MAX_NUMBER_OF_ZONES_PER_BANK)
                        {
                            string errorTxt = "A maximum of " + MAX_NUMBER_OF_ZONES_PER_BANK + " zones are allowed per bank.";

                            position.SetColumnError(dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn, errorTxt);
                            errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, bank.Id, errorTxt) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName });
                            isValid = false;
                        }

                        zone_count++;
                    }
                }

                if (homeChannelInZone == false)
                {
                    string errorStr = "Home channel must be a member of a Zone assigned to this bank.";
                    bank.SetColumnError(myTable.homeChannelIdColumn, errorStr);
                    errorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, bank.Id, errorStr) { columnName = dbManager.myRadioDataSetGlobal.TablePosition.ObjectIdColumn.ColumnName }); 
                    isValid = false;
                }

                isValid &= homeChannelInZone;
            }


            return isValid;
        }


    }
}
