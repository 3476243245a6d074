using System.Data;

namespace Liberty.ltyClasses.ltyObjects
{
    /// <summary>
    /// One control channel (TableControlChannelList) of the trunking network that owns it.
    /// </summary>
    public class ltyControlChannel : ltyObject
    {
        private RadioDBCEDataSet.TableControlChannelListRow myDBRow;

        public ltyControlChannel(RadioDBCEDataSet.TableControlChannelListRow curRow) : base(curRow)
        {
            myDBRow = curRow;
        }

        /// <summary>
        /// The object's row must be a TableControlChannelListRow, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public ltyControlChannel(ltyObject myLtyObject) : base(myLtyObject.DataRow)
        {
            myDBRow = (RadioDBCEDataSet.TableControlChannelListRow)myLtyObject.DataRow;
        }

        /// <summary>
        /// myDBRow stays null until setRow is called, so GetOwnerId before that throws.
        /// </summary>
        public ltyControlChannel() { }

        public override void setRow(DataRow row)
        {
            base.setRow(row);
            myDBRow = (RadioDBCEDataSet.TableControlChannelListRow)row;
        }

        public int GetOwnerId() { return myDBRow.OwnerId; }

        public void SetOwnerId(int ownerId) { myDBRow.OwnerId = ownerId; }
    }
}
