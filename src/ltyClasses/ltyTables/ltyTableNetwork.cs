using System;
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableNetwork : ltyTable
    {
        private RadioDBCEDataSet.TableNetworkDataTable myTable;

        public ltyTableNetwork(RadioDBCEDataSet.TableNetworkDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// A new network takes the schema defaults: conventional capable, not trunking. The values
        /// the callers pass (-1, -1) leave those defaults as they are.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableNetworkRow newRow = (RadioDBCEDataSet.TableNetworkRow)myTable.NewRow();
            int key = (int)newRow[myTable.IdColumn];

            string number = (ltyObjectManager.GetIdFromPrimaryKey(key) + 1).ToString();
            int maxLength = MaxCount.ToString().Length;
            if (maxLength > number.Length)
            {
                number = new string('0', maxLength - number.Length) + number;
            }

            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, key);
            newRow[myTable.IdColumn] = primaryKey;
            newRow[myTable.TagColumn] = GetNickName() + number;

            myTable.Rows.Add(newRow);
            return primaryKey;
        }

        /// <summary>
        /// This does not call the base method, so the MaxCount limit is not checked for networks.
        /// </summary>
        public override bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool isValid = true;
            // One ltyNetwork is reused for every row through setRow.
            ltyNetwork network = new ltyNetwork();

            foreach (RadioDBCEDataSet.TableNetworkRow row in myTable.Rows)
            {
                network.setRow(row);

                // The bit test lets the integrity mode run Validate too. A false result fails the
                // table without adding an entry here.
                if ((validationMode & E_ValidationMode_t.performDetailedDatabaseValidation) == E_ValidationMode_t.performDetailedDatabaseValidation)
                {
                    if (network.Validate() == false)
                    {
                        isValid = false;
                    }
                }

                // Column errors are read after Validate, so any it leaves on the row are reported
                // in the same pass.
                foreach (DataColumn col in row.GetColumnsInError())
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, row.Id, row.GetColumnError(col)) { columnName = col.ColumnName });
                    isValid = false;
                }
            }
            return isValid;
        }
    }
}
