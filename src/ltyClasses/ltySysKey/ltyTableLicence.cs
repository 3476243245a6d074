using System;

namespace Liberty.ltyClasses.ltySysKey
{
    /// <summary>
    /// The licences (TLic) held by the system keys: each licence names the dongle it lives on and
    /// the WACN / system it covers (-1 for "any", see ltySysKeyLic).
    /// </summary>
    class ltyTableLicence : ltyTable
    {
        private SystemKeyDataSet.TLicDataTable myTable;

        public ltyTableLicence(SystemKeyDataSet.TLicDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        /// <summary>
        /// paramlist: licence key id on the dongle, WACN id, system id, dongle id, serial number of
        /// the dongle and the space the licence takes on the key (not kept in the table). As with
        /// policies, the serial number sits above the low 8 bits that hold the licence key id.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            SystemKeyDataSet.TLicRow newRow = (SystemKeyDataSet.TLicRow)myTable.NewRow();
            int licKeyId = (int)paramlist[0];
            int wacnId = (int)paramlist[1];
            int systemId = (int)paramlist[2];
            int dongleId = (int)paramlist[3];
            int serialNumber = (int)paramlist[4];

            string number = (licKeyId + 1).ToString();
            int maxLength = MaxCount.ToString().Length;
            if (maxLength > number.Length)
            {
                number = new string('0', maxLength - number.Length) + number;
            }

            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, (serialNumber << 8) | licKeyId);
            newRow[myTable.IdColumn] = primaryKey;
            newRow[myTable.TagColumn] = GetNickName() + "-" + number;
            newRow[myTable.DongleIdColumn] = dongleId;
            newRow[myTable.WacnIdColumn] = wacnId;
            newRow[myTable.SystemIdColumn] = systemId;
            myTable.Rows.Add(newRow);
            return primaryKey;
        }
    }
}
