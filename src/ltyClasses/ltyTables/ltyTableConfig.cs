/*
 * Binds the table that holds a file's configuration record, creates its default row and checks
 * that an opened file carries usable configuration data. AddDefault fills a new row with a padded
 * tag, a composed primary key, fixed version strings and the encrypted-file flag. IsValid turns a
 * missing row or an old database version into fatal errors. postProcess replaces empty Attributes
 * cells with 0 after the base processing.
 */
namespace Liberty.ltyClasses.ltyTables
{
    using System;
    using System.Collections.Generic;

    internal class ltyTableConfig : ltyTable
    {
        /// <summary>
        /// The typed table also passed to the base class, kept here so the methods can reach its
        /// typed columns.
        /// </summary>
        private RadioDBCEDataSet.TableConfigDataTable myTable;
        /// <summary>
        /// Initializes a new instance of the ltyTableConfig class bounded with the given typed table.
        /// </summary>
        /// <param myName="tbl">The typed table which this class will bound to.</param>
        public ltyTableConfig(RadioDBCEDataSet.TableConfigDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base (tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// Adds a default configuration entry
        /// </summary>
        /// <param name="paramlist"></param>
        /// <returns>primary key value of the new row</returns>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableConfigRow newRow = (RadioDBCEDataSet.TableConfigRow)myTable.NewRow();

            // The Id the new row starts with yields both the visible object number and the
            // composed primary key written back below.
            int keyValue = ((int)newRow[((RadioDBCEDataSet.TableConfigDataTable)(myTable)).IdColumn]);
            string objectTag;
            int objectTagLen;
            int neededTagLen;
            int ObjectNumberInt = ltyObjectManager.GetIdFromPrimaryKey(keyValue) + 1;
            objectTag = ObjectNumberInt.ToString();
            objectTagLen = objectTag.Length;
            // The tag is zero-padded to as many digits as MaxCount has, so all tags share one
            // width: with MaxCount 100 and object number 7, the tag becomes the nickname followed
            // by 007.
            neededTagLen = MaxCount.ToString().Length;

            if(neededTagLen > objectTagLen)
            {
                objectTag = new string('0', neededTagLen - objectTagLen) + objectTag;
            }

            newRow[myTable.TagColumn] = GetNickName() + objectTag;
            int newPrimaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, keyValue);
            newRow[myTable.IdColumn] = newPrimaryKey;
            newRow[myTable.DatabaseVersionColumn] = "1.0.0.0";
            newRow[myTable.PcPVersionColumn] = "06.30.05.0007";
            newRow[myTable.SchemaVersionColumn] = "1.0.0.1";
            // New configuration rows are flagged as encrypted files from the start.
            newRow[myTable.AttributesColumn] = ltyConfig.CONFIG_FLAGS_T.FILE_ENCRYPTED;

            myTable.Rows.Add(newRow);
            return newPrimaryKey;
        }

        public override bool IsValid(ltyDBManager dbManager, List<ltyObjects.ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool isValid = true;
            string errorText;

            // Exactly one configuration row is expected: none is fatal, one is version-checked
            // here, and only with several rows is the base validation used.
            if (myTable.Rows.Count == 0)
            {
                errorText = "The file you are attempting to open is not supported by this Version of Liberty PcProgrammer. <ERR: NO_CONFIG_INFO>";
                int errorPrimaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, 0);
                ltyObjects.ltyError currentError = new ltyObjects.ltyError(ltyObjects.ltyError.ERROR_TYPE.E_ERR_Fatal, errorPrimaryKey, errorText);
                myErrorList.Add(currentError);
                isValid = false;
            }
            else if (myTable.Rows.Count == 1)
            {
                ltyConfig myLtyConfig;
                // Check the database version is supported.
                myLtyConfig = new ltyConfig((RadioDBCEDataSet.TableConfigRow)myTable.Rows[0]);
                ltyVersion configDBVer = myLtyConfig.GetDatabaseVersion();

                // Files whose database version is below the threshold are rejected as fatal; a
                // single row that passes leaves isValid true without calling the base check.
                if (configDBVer.isLessThan("0.0.0.3")) //If the user opens an invalid file
                {
                    errorText = "The file you are attempting to open is not supported by this Version of Liberty PcProgrammer. <ERR: INVALID_DB_VERSION>";
                    ltyObjects.ltyError currentError = new ltyObjects.ltyError(ltyObjects.ltyError.ERROR_TYPE.E_ERR_Fatal, myLtyConfig.GetId(), errorText);
                    myErrorList.Add(currentError);
                    isValid = false;
                }
            }
            else
            {
                isValid = base.IsValid(dbManager, myErrorList, validationMode);
            }
            return isValid;
        }
        public override void postProcess()
        {
            base.postProcess();

            for (int ndx = 0; ndx < myTable.Rows.Count; ndx++)
            {
                RadioDBCEDataSet.TableConfigRow curRow = ((RadioDBCEDataSet.TableConfigRow)(myTable.Rows[ndx]));
                ltyConfig curLtyConfig = new ltyConfig(curRow);
                // A row with no Attributes value is set to 0, whether the missing value shows up
                // as the null string or makes the typed read throw.
                try
                {
                    if (!curRow.Attributes.ToString().Equals(System.DBNull.Value.ToString()))
                    {
                        // Do nothing.
                    }
                    else
                    {
                        curRow.Attributes = 0;
                    }
                }
                catch
                {
                    curRow.Attributes = 0;
                }
            }
        }
    }
}
