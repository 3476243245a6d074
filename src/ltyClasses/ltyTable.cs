using System;
using System.Collections.Generic;
using System.Data;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyClasses
{
    /// <summary>
    /// Base of the ltyTableX classes: one DataTable of the configuration (or of the system key
    /// data) with the rules the DB manager needs for it (limits, parent type, nickname, type).
    /// Primary keys pack the object type in the top 8 bits, see ltyObjectManager.
    /// </summary>
    public abstract class ltyTable
    {
        /// <summary>
        /// How far IsValid goes. performDetailedDatabaseValidation makes the tables run each row's
        /// own Validate; the integrity mode (used with referential integrity checks) includes it.
        /// </summary>
        [Flags]
        public enum E_ValidationMode_t
        {
            none = 0,
            performDetailedDatabaseValidation = 0x1,
            E_ValidationModeIntegrity = 0x3
        }

        public DataTable m_DataTable;
        public ltyObjectManager.E_Object_t m_ObjectType;
        public string m_TableNickName;

        private bool m_Enabled;
        private bool m_MustHaveParent;
        private ltyObjectManager.E_Object_t m_ParentObject;
        private bool m_SaveAllowed;
        private bool m_DownloadAllowed;
        private bool m_IsControl;
        private bool m_CanCRD;

        public bool IsStatic { get; private set; }
        public int MinCount { get; private set; }
        public int MaxCount { get; private set; }
        public bool exportTableToExcel { get; set; }

        protected ltyTable(DataTable tbl, bool enabled, bool mustHaveParent, ltyObjectManager.E_Object_t parentObject, bool saveAllowed, bool downloadAllowed, bool isControl, bool canCRD, bool isStatic, string tblName, int minCount, int maxCount, ltyObjectManager.E_Object_t type)
        {
            m_DataTable = tbl;
            m_Enabled = enabled;
            m_MustHaveParent = mustHaveParent;
            m_ParentObject = parentObject;
            m_SaveAllowed = saveAllowed;
            m_DownloadAllowed = downloadAllowed;
            m_IsControl = isControl;
            m_CanCRD = canCRD;
            IsStatic = isStatic;
            m_TableNickName = tblName;
            MinCount = minCount;
            MaxCount = maxCount;
            m_ObjectType = type;
            // The configuration's own tables go to Excel: not the system-key tables (static), nor
            // Config and CRC, whose rows the import makes itself.
            exportTableToExcel = !isStatic && type != ltyObjectManager.E_Object_t.E_Config && type != ltyObjectManager.E_Object_t.E_CRC;
        }

        public bool IsEnabled() { return m_Enabled; }
        public bool MustHaveParent() { return m_MustHaveParent; }
        public ltyObjectManager.E_Object_t GetParentObject() { return m_ParentObject; }
        public bool canCRD() { return m_CanCRD; }
        public string GetNickName() { return m_TableNickName; }
        public ltyObjectManager.E_Object_t GetTypeOfTable() { return m_ObjectType; }
        public DataSet GetDataSet() { return m_DataTable.DataSet; }

        /// <summary>
        /// Restarts the Id column's auto increment, as ClearAll does, once the table is empty.
        /// </summary>
        public void ResetPrimaryIndex()
        {
            DataColumn idColumn = m_DataTable.Columns[0];
            idColumn.AutoIncrementStep = -1;
            idColumn.AutoIncrementSeed = -1;
            idColumn.AutoIncrementStep = 1;
            idColumn.AutoIncrementSeed = 0;
        }

        /// <summary>
        /// Hook for a table to mark its columns; the DataSet's own EndInit already sets the
        /// export and coercion properties, so the base has nothing to add.
        /// </summary>
        public virtual void initializeColumnExtendedProperties()
        {
        }

        /// <summary>
        /// Adds one row with the table's defaults and returns its primary key.
        /// </summary>
        public abstract int AddDefault(params object[] paramlist);

        /// <summary>
        /// Adds a copy of the object's row under a new primary key of this table's type.
        /// </summary>
        public virtual int AddClone(ltyObject objToBeCloned)
        {
            DataRow newRow = m_DataTable.NewRow();
            int id = (int)newRow[0];
            int idIndex = m_DataTable.Columns.IndexOf("Id");

            for (int i = 0; i < m_DataTable.Columns.Count; i++)
            {
                if (i != idIndex)
                {
                    newRow[i] = objToBeCloned.DataRow[i];
                }
            }

            int newId = ltyObjectManager.CreatePrimaryKey(m_ObjectType, id);
            newRow[idIndex] = newId;
            m_DataTable.Rows.Add(newRow);
            return newId;
        }

        public virtual void postProcess()
        {
        }

        public virtual bool postImport(ltyDBManager dbManager, List<ltyError> errorList)
        {
            return true;
        }

        /// <summary>
        /// Checks the row count against MaxCount and reports the column errors set on the rows.
        /// </summary>
        public virtual bool IsValid(ltyDBManager dbManager, List<ltyError> myErrorList, E_ValidationMode_t validationMode)
        {
            bool isValid = true;

            if (m_DataTable.Rows.Count > MaxCount)
            {
                myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, -1, string.Format("{0} can only have {1} row{2}", m_TableNickName, MaxCount, MaxCount == 1 ? "" : "s")));
                isValid = false;
            }

            foreach (DataRow row in m_DataTable.Rows)
            {
                foreach (DataColumn col in row.GetColumnsInError())
                {
                    myErrorList.Add(new ltyError(ltyError.ERROR_TYPE.E_ERR_Error, (int)row[0], row.GetColumnError(col)) { columnName = col.ColumnName });
                    isValid = false;
                }
            }

            return isValid;
        }

        public virtual bool IsReferentialIntegrityValid(ltyDBManager dbManager, List<ltyError> errorList)
        {
            return true;
        }
    }
}
