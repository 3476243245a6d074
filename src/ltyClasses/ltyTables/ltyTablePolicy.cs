/*
 * Table wrapper for policy rows in the system key data set. AddDefault builds a policy row from
 * values the caller passes in.
 */
using System;

namespace Liberty.ltyClasses.ltyTables
{
    class ltyTablePolicy : ltyTable
    {
        private SystemKeyDataSet.TPolDataTable myTable;
        public ltyTablePolicy(SystemKeyDataSet.TPolDataTable tbl, bool enabled, bool mustHaveParent,
            ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl,
            bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
            : base(tbl, enabled, mustHaveParent, parentObject, saveAllowed, downloadAllowed,
                isControl, canCRD, isStatic, tblName, minCount, maxCount, type)
        {
            myTable = tbl;
        }
        /// <summary>
        /// Joins count pairs of generated number strings as "a-b", separated by colons, and removes
        /// the trailing colon. A count of 0 gives an empty string.
        /// </summary>
        private string CreateRandomListString(RandomStringGenerator myRNG, int count)
        {
            string keyListStr = String.Empty;
            for (int i = 0; i < count; i++)
            {
                keyListStr += myRNG.NextNumberString(6) + "-" + myRNG.NextNumberString(6) + ':';
            }
            keyListStr = keyListStr.TrimEnd(':');
            return keyListStr;
        }
        /// <summary>
        /// paramlist must hold, in this order, an int mask, an int key, an int version and a
        /// DateTime, or the casts throw. The system key is built from the version shifted 8 bits
        /// left, ORed with the mask: version 2 and mask 5 give 517. The two parts stay apart only
        /// while the mask is below 256.
        /// </summary>
        public override int AddDefault(params object[] paramlist)
        {
            SystemKeyDataSet.TPolRow curRow = (SystemKeyDataSet.TPolRow)myTable.NewRow();
            int tempMask = (int)paramlist[0];
            int tempPolKey = (int)paramlist[1];
            int tempPolVer = (int)paramlist[2];
            DateTime tempExpirationDate = (DateTime)paramlist[3];

            // create a polId
            int tempPId = tempMask;
            string tempStr = (ltyObjectManager.GetIdFromPrimaryKey(tempPId) + 1).ToString();
            int tempStrLen = tempStr.Length;
            int idLen = MaxCount.ToString().Length;
            if (idLen > tempStrLen)
                tempStr = new string('0', idLen - tempStrLen) + tempStr;
            curRow[myTable.TagColumn] = GetNickName() + tempStr;
            int tempSysKey = ltyObjectManager.CreatePrimaryKey(m_ObjectType, ((tempPolVer << 8) | tempMask));
            curRow[myTable.IdColumn] = tempSysKey;  // only what the controls will see
            // Overwrites the tag set above, so the final tag is "Policy-" plus the padded number.
            curRow[myTable.TagColumn] = "Policy-" + tempStr;
            // Policy specific information
            curRow[myTable.pKeyColumn] = tempPolKey;
            // Version is written as the literal "1"; the version passed in is used only in the
            // key.
            curRow[myTable.VersionColumn] = "1";

            // The expiration date is stored as short-date text, whose format depends on the
            // current culture.
            curRow[myTable.disExpirationDateTimeColumn] = tempExpirationDate.ToShortDateString();
            myTable.Rows.Add(curRow);
            return tempSysKey;
        }
    }
}
