/*
 * Adds rows to the key-set table. AddDefault builds a zero-padded number from the new row's id and
 * stores a key from ltyObjectManager.CreatePrimaryKey in the Id column. It can fill the owner,
 * keyset number and key columns from paramlist, then sets Attributes to 1, appends the row and
 * returns that key.
 */
namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableKeyset : ltyClasses.ltyTable
    {
        private RadioDBCEDataSet.TableKeySetDataTable myTable;

        public ltyTableKeyset(RadioDBCEDataSet.TableKeySetDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }
        /// <summary>
        /// When paramlist is not null it must hold at least four items, and the second must parse
        /// as an int.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            RadioDBCEDataSet.TableKeySetRow newRow;
            newRow = (RadioDBCEDataSet.TableKeySetRow)myTable.NewRow();

            int id = (int)newRow[myTable.IdColumn];
            //Get the int associated with the ID
            string name = (ltyObjectManager.GetIdFromPrimaryKey(id) + 1).ToString();

            //Now convert to a string and add leading zeros
            int intStrLen = name.Length;
            // Pads the number to as many digits as MaxCount has. Example: MaxCount 100 and a
            // computed value 7 give "007".
            int maxIdStrLen = MaxCount.ToString().Length;
            if (maxIdStrLen > intStrLen)
            {
                name = new string('0', maxIdStrLen - intStrLen) + name;

            }
            newRow[myTable.TagColumn] = GetNickName() + name;
            

            int pkId = ltyObjectManager.CreatePrimaryKey(m_ObjectType, id);
            newRow[myTable.IdColumn] = pkId;

        //Now initialize row
        
            // The Excel import gives no paramlist: these columns are then read from the sheet.
            if (paramlist != null)
            {
            newRow[myTable.OwnerIdColumn] = paramlist[0].ToString();
            newRow[myTable.KeysetNumColumn] = int.Parse(paramlist[1].ToString());
            newRow[myTable.KeyIdColumn] = paramlist[2];
            newRow[myTable.KeyDataColumn] = paramlist[3];
            }

            // This tag replaces the one written from GetNickName, so the stored tag is "Keyset"
            // plus the padded number.
            newRow[myTable.TagColumn] = "Keyset" + name;
       
                     // Set the default values
            int att = 1;
            newRow[myTable.AttributesColumn] = att;

            myTable.Rows.Add(newRow);
            return pkId;
        }
    }
}
