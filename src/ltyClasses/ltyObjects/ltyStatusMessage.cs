/*
 * Wraps one status message list row, keeping the typed row field and the base class's DataRow on
 * the same row both at construction and whenever setRow replaces it.
 */
using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    class ltyStatusMessage : ltyObject
    {
        RadioDBCEDataSet.TableStatusMsgListRow myDBRow;

        public ltyStatusMessage(RadioDBCEDataSet.TableStatusMsgListRow curRow) : base(curRow)
        {
            DataRow = curRow;
            myDBRow = curRow;
        }

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableStatusMsgListRow)row;


        }




    }
}
