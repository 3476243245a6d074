/*
 * Manages the dongle table of the system key data. Its AddDefault builds the row from a type,
 * timestamp and serial number supplied by the caller rather than from a generated id.
 */
using System;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTableDongle : ltyTable
    {
        SystemKeyDataSet.TDongleDataTable myTable;

        public ltyTableDongle(SystemKeyDataSet.TDongleDataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed, isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }

        public override int AddDefault(params Object[] paramlist)
        {
            //
            // Required parameter - Type of Dongle -- parameter 0
            // Required parameter - TimeStamp of creation -- parameter 1
            // Required parameter - Serial number of dongle -- parameter 2
            // 
            SystemKeyDataSet.TDongleRow newRow = (SystemKeyDataSet.TDongleRow)myTable.NewRow();

            // The casts require paramlist[1] to be a string and paramlist[2] a boxed int. Other
            // types throw InvalidCastException, and fewer than three arguments throw
            // IndexOutOfRangeException.
            string timeStamp = (String)paramlist[1];
            int serialNumber = (int)paramlist[2];

            // Formats the serial as upper-case hex of at least four digits, so 255 gives "00FF".
            // The same serial also becomes the id part of the primary key.
            newRow[myTable.TagColumn] = GetNickName() + serialNumber.ToString("X04");
            int primaryKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, serialNumber);

            newRow[myTable.IdColumn] = primaryKey;
            // Records the user name of the current Windows session, as reported by
            // Environment.UserName.
            newRow[myTable.UserNameColumn] = Environment.UserName;
            newRow[myTable.VersionColumn] = "1";
            newRow[myTable.TypeColumn] = (Liberty.ltyClasses.ltySysKey.ltySysKeyDongle.E_SysKeyDongleType)paramlist[0];
            newRow[myTable.TStampColumn] = timeStamp;
            newRow[myTable.SerialNumColumn] = serialNumber;
            myTable.Rows.Add(newRow);
            return primaryKey;
        }
    }
}
