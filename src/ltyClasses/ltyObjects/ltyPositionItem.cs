using System;
using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    public class ltyPositionItem : ltyObjects.ltyObject // serve as the background link between a node and a detail table item and managing persistency
    {
        // Create the object with the position table row
        public ltyPositionItem(RadioDBCEDataSet.TablePositionRow curRow)
            : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;
        }
        public ltyPositionItem()  // Create an empty container
        {
        }
        /// <summary>
        /// Typed view of the row the base class holds; it stays null for an empty container until
        /// setRow supplies a position row.
        /// </summary>
        RadioDBCEDataSet.TablePositionRow myDBRow;

        public void SetIndex(int newIndex)
        {
            myDBRow.Index = newIndex;
        }
        public int GetObjectId()
        {
            return myDBRow.ObjectId;
        }
        public int GetOwnerId()
        {
            return myDBRow.OwnerId;
        }
        public int GetIndex()
        {
            return myDBRow.Index;
        }
        public override void setRow(DataRow row)
        {
            base.setRow(row);
            // A row that is not a position row leaves this null, so the getters and SetIndex then
            // throw.
            myDBRow = row as RadioDBCEDataSet.TablePositionRow;
        }
    }
}
