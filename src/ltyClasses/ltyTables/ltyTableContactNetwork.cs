/*
 * Creates default rows for the contact network list table, filling in a zero-padded numeric tag, a
 * generated primary key, and the owner and network references. The constructor passes all table
 * settings on to ltyTable and keeps the typed table for direct column access.
 */
namespace Liberty.ltyClasses.ltyTables
{
    using Liberty.ltyClasses;
    using Liberty.ltyClasses.ltyObjects;

    /// <summary>
    /// Class of TableContactNetwork. It implements all the actions to
    /// Do over the Table Contact Network.
    /// </summary>
    public class ltyTableContactNetwork : ltyTable
    {
        #region private variables

        //Variables used to store the data base table.
        private RadioDBCEDataSet.TableContactNetworkListDataTable myTable;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the ltyTableContactNetwork class bounded with the given typed table.
        /// </summary>
        /// <param myName="tbl">The typed table which this class will bound to.</param>
        public ltyTableContactNetwork(RadioDBCEDataSet.TableContactNetworkListDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base (tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        #endregion

        #region overrides
        /// <summary>
        /// Adds a default contact network entry.
        /// </summary>
        /// <param name="paramlist">primary key of the owner, primary key of the network</param>
        /// <returns>primary key value of the new row</returns>
        public override int AddDefault(params object[] paramlist)
        {
            // NewRow gives a detached row holding the table's column defaults; it joins the table
            // only at Rows.Add, after every column is set.
            RadioDBCEDataSet.TableContactNetworkListRow refRow = (RadioDBCEDataSet.TableContactNetworkListRow)myTable.NewRow();

            // The Excel import gives no paramlist: owner and network are then read from the sheet.
            bool noParams = paramlist == null || paramlist.Length == 0;
            // A non-empty paramlist must hold at least two boxed ints, owner first; with none,
            // both references become -1.
            int ownerPrimaryKey = noParams ? -1 : ((int)paramlist[0]);
            int networkPrimaryKey = noParams ? -1 : ((int)paramlist[1]);

            ///////////////////////////////Name and prefix construction///////////////////////////////
            int Id = ((int)refRow[((RadioDBCEDataSet.TableContactNetworkListDataTable)(myTable)).IdColumn]);
            string newContactNetworkName;
            int priNameLen;
            int newNameLen;
            int extraCount;
            // Id is the default value the new row received, read before it is overwritten by the
            // generated primary key.
            int ObjectNumberInt = ltyObjectManager.GetIdFromPrimaryKey(Id) + 1;
            newContactNetworkName = ObjectNumberInt.ToString();
            priNameLen = newContactNetworkName.Length;
            newNameLen = MaxCount.ToString().Length;

            // Pads the number to as many digits as MaxCount: with number 7 and MaxCount 100 the
            // widths are 1 and 3, so two zeros give "007"; a number already as wide or wider is
            // left unchanged.
            if (newNameLen > priNameLen)
            {
                extraCount = newNameLen - priNameLen;
                newContactNetworkName = new string('0', extraCount) + newContactNetworkName;
            }

            refRow[myTable.TagColumn] = GetNickName() + newContactNetworkName;
            // The key is built from the object type and the row's default Id and then written back
            // over IdColumn, so tag and key derive from the same Id.
            int newPrimaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, (int)(refRow[myTable.IdColumn]));
            refRow[myTable.IdColumn] = newPrimaryKey;
            refRow[myTable.OwnerIdColumn] = ownerPrimaryKey;
            refRow[myTable.NetworkIdColumn] = networkPrimaryKey;
            refRow[myTable.ConventionalIdColumn] = "1";
            refRow[myTable.TrunkingIdColumn] = "1";

            myTable.Rows.Add(refRow);
            // Returns the same key stored in IdColumn, so callers can link other rows to this
            // entry.
            return newPrimaryKey;
        }

        #endregion
    }
}
