/*
 * Backs the trunking talkgroup table: it adds rows filled with default values and checks the
 * table's rows against count limits and row rules. AddDefault builds each new row's tag and key
 * from the id NewRow gives the row, and fills the owner, the announcement flag and the talkgroup
 * id from optional parameters. IsValid walks the rows in order, binds one reused ltyTalkgroup to
 * each row and turns every column error on a row into an ltyError. IsReferentialIntegrityValid
 * ties the key id and owner columns to the encryption key and personality tables.
 */
using System;
using System.Collections.Generic;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableTalkgroup : ltyTable
    {
        RadioDBCEDataSet.TableTrunkingTalkgroupDataTable myTable;

        public ltyTableTalkgroup(RadioDBCEDataSet.TableTrunkingTalkgroupDataTable tbl,
            bool enabled,
            bool mustHaveParent,
            ltyObjectManager.E_Object_t parentObject,
            bool saveAllowed,
            bool downloadAllowed,
            bool isControl,
            bool canCRD,
            bool isStatic,
            string tblName,
            int minCount,
            int maxCount,
            ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableTrunkingTalkgroupRow newTalkgroupRow = (RadioDBCEDataSet.TableTrunkingTalkgroupRow)myTable.NewRow();
            // The id that NewRow places in the key column is unpacked to a plain id, and the tag
            // number is that id plus one.
            int personalityKey = (int)newTalkgroupRow[myTable.IdColumn];
            int thisId = ltyObjectManager.GetIdFromPrimaryKey(personalityKey) + 1;
            
            string strId = thisId.ToString();
            int strIdLength = strId.Length;
            // Tag numbers are zero-padded to as many digits as MaxCount has. For example, MaxCount
            // 512 and thisId 7 give the suffix 007, so the tag is the nickname followed by 007.
            int maxTalkGroupLength = MaxCount.ToString().Length;

            if ((maxTalkGroupLength - strIdLength) > 0)
            {
                strId = new string('0', (maxTalkGroupLength - strIdLength)) + strId;
            }

            newTalkgroupRow[myTable.TagColumn] = GetNickName() + strId;
            int key = ltyObjectManager.CreatePrimaryKey(m_ObjectType, personalityKey);
            newTalkgroupRow[myTable.IdColumn] = key;


            // The parameters are owner id, announcement flag and talkgroup id, and any missing
            // trailing ones take the defaults -1, false and 1. For example, { 5 } becomes { 5,
            // false, 1 }, and a null list becomes the defaults.
            if ((paramlist == null) || (paramlist.Length < 3))
            {
                object[] defaultParamList = new object[] { -1, false, 1 };
                if (paramlist != null)
                {
                    Array.Copy(paramlist, defaultParamList, paramlist.Length);
                }
                paramlist = defaultParamList;
            }

            newTalkgroupRow[myTable.IdColumn] = ltyObjectManager.CreatePrimaryKey(ltyObjectManager.E_Object_t.E_Talkgroup, personalityKey);
            newTalkgroupRow[myTable.TalkgroupIdColumn] = paramlist[2];
            newTalkgroupRow[myTable.TextColorColumn] = "Black";

            // The remaining columns get fixed starting values; the owner id and the announcement
            // flag are written in their string form.
            newTalkgroupRow[myTable.SecureColumn] = "Clear";
            newTalkgroupRow[myTable.bFailsoftColumn] = "false";
            newTalkgroupRow[myTable.KeyIdColumn] = -1;
            newTalkgroupRow[myTable.FailsoftRxFreqColumn] = 136000000;
            newTalkgroupRow[myTable.FailsoftTxFreqColumn] = 136000000;
            newTalkgroupRow[myTable.SystemIdColumn] = "001";
            newTalkgroupRow[myTable.OwnerIdColumn] = paramlist[0].ToString();
            newTalkgroupRow[myTable.bIsAnnouncementTGColumn] = paramlist[1].ToString();

            myTable.Rows.Add(newTalkgroupRow);

            return key;
        }

        public override bool IsValid(ltyDBManager dbManager, List<ltyObjects.ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool result = true;
            ltyTalkgroup currentTalkgroup = new ltyTalkgroup();
  
            System.Data.DataRowCollection rows = myTable.Rows;
            int mtSize = rows.Count;
            // Conventional channels, counted as channel rows whose network id is above zero, share
            // the 2608 limit with talkgroups.
            int conChannelCount = dbManager.myRadioDataSetGlobal.TableChannel.Select(dbManager.myRadioDataSetGlobal.TableChannel.NetworkIdColumn.ColumnName + " > 0").Length;

            System.Collections.Generic.Dictionary<int, int> myPersonalityId = new Dictionary<int, int>();

            for (int i = 0; i < mtSize; i++)
            {
                // One ltyTalkgroup is rebound to each row through its row setter instead of being
                // created per row.
                RadioDBCEDataSet.TableTrunkingTalkgroupRow myCurrentRow = currentTalkgroup.row = (RadioDBCEDataSet.TableTrunkingTalkgroupRow)rows[i];
                
                // The checks are exclusive: a row past MaxCount gets only that error and is
                // neither validated nor counted per personality. For example, with 2600
                // conventional channels, rows from index 8 onward exceed the combined limit.
                if (i >= MaxCount)
                {
                    myCurrentRow.SetColumnError(myTable.TagColumn, string.Format("{0} can only have {1} row{2}",
				        m_TableNickName, MaxCount, MaxCount == 1 ? "" : "s"));
			        result = false;
                }
                else if ((i + conChannelCount) >= 2608)
                {
                    myCurrentRow.SetColumnError(myTable.TagColumn, string.Format("Can only have a combined total of {0} Talkgroups and Conventional Channels",
                        2608));
			        result = false;
                }
                else
                {
                    if ((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
                    {
                        if (!currentTalkgroup.Validate())
                        {
                            result = false; // errors in Talkgroup row
                        }
                    }


                    // Counts rows per owner id; the 257th row of one personality, and each row
                    // after it, gets the error.
                    int count = 1;
                    if (myPersonalityId.ContainsKey(myCurrentRow.OwnerId))
                    {
                        count = myPersonalityId[myCurrentRow.OwnerId] + 1;
                    }
                    myPersonalityId[myCurrentRow.OwnerId] = count;


                    if (count > 256)
                    {
                        myCurrentRow.SetColumnError(myTable.TagColumn.Ordinal, string.Format("Can only have {0} talkgroup{1} per Personality", 256, "s"));
                        result = false;
                    }
                }


                //check for column errors
                foreach (System.Data.DataColumn errorDataColumn in myCurrentRow.GetColumnsInError())
                {
                    myErrorList.Add(new ltyObjects.ltyError(ltyObjects.ltyError.ERROR_TYPE.E_ERR_Error,
                        myCurrentRow.Id,
                        myCurrentRow.GetColumnError(errorDataColumn))
                        { columnName = errorDataColumn.ColumnName });
                }
            }

            return result;
        }

        public override bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyObjects.ltyError> errorList)
        {
            // Each entry pairs a column here with the table and column its values must be found
            // in: key ids with encryption key ids, and owner ids with personality ids.
            ReferentialIntegrityData[] referentialIntergittyData = new ReferentialIntegrityData[] { 
                new ReferentialIntegrityData(myTable.KeyIdColumn, dbManager.myRadioDataSetGlobal.TableEncryptionKey, dbManager.myRadioDataSetGlobal.TableEncryptionKey.IdColumn),
                new ReferentialIntegrityData(myTable.OwnerIdColumn, dbManager.myRadioDataSetGlobal.TablePersonality, dbManager.myRadioDataSetGlobal.TablePersonality.IdColumn)
            };

            return ltyTableReferentialIntegrityValidator.validateColumnValueExistsIn(myTable, referentialIntergittyData, errorList);
        }
    }
}
