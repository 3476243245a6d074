/*
 * Wraps the contact data table for the generic table layer. It adds a default contact row with a
 * generated tag, a new primary key and black text colour, then returns that key so callers can
 * refer to the row.
 */
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    public class ltyTableContact : ltyTable
    {
        private RadioDBCEDataSet.TableContactDataTable myTable;

        // *** Constructor ***
        public ltyTableContact(RadioDBCEDataSet.TableContactDataTable tbl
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

        public override int AddDefault(params object[] paramlist)
        {
            // The new row is only added to the table at the end, so the key and tag work below
            // reads the value the row was created with.
            RadioDBCEDataSet.TableContactRow rowObj = (RadioDBCEDataSet.TableContactRow)myTable.NewRow();

            // The key the new row starts with drives both the tag number and the key that replaces
            // it.
            int primaryKey = (int)rowObj[myTable.IdColumn];

            string number;
            int numberLength;
            int maxCountLength;
            // The number in the tag is one more than the id part that ltyObjectManager takes from
            // the starting key.
            int id = ltyObjectManager.GetIdFromPrimaryKey(primaryKey) + 1;

            number = id.ToString();
            numberLength = number.Length;
            // The number is left-padded with zeros to as many digits as MaxCount has. With
            // MaxCount 100 and id 7, the width is 3 and the number becomes 007. An id already that
            // wide or wider is left as it is.
            maxCountLength = (MaxCount.ToString()).Length;
            if (maxCountLength > numberLength)
            {
                number = (new string('0', maxCountLength - numberLength)) + number;
            }

            rowObj[myTable.TagColumn] = GetNickName() + number;
            int nextKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, primaryKey);
            // The starting key is replaced with one built for this object type, and that key is
            // returned.
            rowObj[myTable.IdColumn] = nextKey;
            rowObj[myTable.TextColorColumn] = "Black";

            myTable.Rows.Add(rowObj);

            return nextKey;
        }

    }
}
