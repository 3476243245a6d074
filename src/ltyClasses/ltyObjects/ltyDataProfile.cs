using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    /// <summary>
    /// One data profile (DataProfile table): the packet data settings a network refers to.
    /// </summary>
    public class ltyDataProfile : ltyObject
    {
        private RadioDBCEDataSet.DataProfileRow myDBRow;

        public ltyDataProfile(RadioDBCEDataSet.DataProfileRow curRow) : base(curRow)
        {
            myDBRow = curRow;
        }

        public ltyDataProfile() { }

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.DataProfileRow)row;
        }
    }
}
