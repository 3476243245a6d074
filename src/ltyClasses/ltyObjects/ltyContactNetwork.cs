/*
 * Wraps one contact network list row, keeping a typed reference beside the base DataRow so its
 * NetworkId can be read and written.
 */
using System.Data;

namespace Liberty.ltyClasses.ltyObjects {
    public class ltyContactNetwork : ltyObject {
        private RadioDBCEDataSet.TableContactNetworkListRow myDBRow;
        
        public ltyContactNetwork(RadioDBCEDataSet.TableContactNetworkListRow curRow)
            : base(curRow) {
            this.DataRow = curRow;
            this.myDBRow = curRow;
        }
        /// <summary>
        /// Leaves the typed row null until setRow supplies one.
        /// </summary>
        public ltyContactNetwork() : base() {}
        public void SetNetworkId(int p)
        {
            this.myDBRow.NetworkId = p;
            // Ends the row's edit so the NetworkId assignment is committed.
            myDBRow.EndEdit();
        }
        public int GetNetworkId()
        {
            return this.myDBRow.NetworkId;
        }

        public override void setRow(DataRow row) {
            base.setRow(row);
            this.myDBRow = (RadioDBCEDataSet.TableContactNetworkListRow)row;
        }
    }
}
