/*
 * Wraps one row of the CRC table and reads its DatabaseCRC, ConfigXMLCRC32 and Id columns on each
 * call, without copying them.
 */
using System;
using Liberty.RadioDBCEDataSetTableAdapters;


namespace Liberty.ltyClasses.ltyObjects
{
    class ltyHash
    {
        RadioDBCEDataSet.TableCRCRow myDBRow;

        public ltyHash(RadioDBCEDataSet.TableCRCRow curRow)
        {
            this.myDBRow = curRow;
        }

        /// <summary>
        /// Returns the stored DatabaseCRC column as it is; nothing is computed here.
        /// </summary>
        public String GetDatabaseSHA256()
        {
            return myDBRow.DatabaseCRC;
        }

        public String GetDatabaseCRC32()
        {
            return myDBRow.ConfigXMLCRC32;
        }

        internal int GetId()
        {
            return myDBRow.Id;
        }
    }
}
