/*
 * Keeps the list of ltyTable objects and finds them by object type, which Add keeps unique along
 * with the nickname. Lookups scan the list linearly and throw when no table has the requested
 * type.
 */
using System;
using System.Collections.Generic;


namespace Liberty.ltyClasses
{
    public class ltyTableManager
    {
        public List<ltyTable> Tables;

        public ltyTableManager()
        {
            Tables = new List<ltyTable>();
        }

        /// <summary>
        /// A duplicate type or nickname throws before the new table is added, leaving the list
        /// unchanged. Each table already present has initializeColumnExtendedProperties called
        /// again on every Add, but this call does not initialise the table being added.
        /// </summary>
        public void Add(ltyTable myTable)
        {
            for (int i = 0; i < Tables.Count; i++)
            {
                if (Tables[i].m_ObjectType == myTable.m_ObjectType)
                    throw new Exception("Table of Type " + myTable.m_ObjectType+ " already exists in the Liberty Table manager");

                if (Tables[i].m_TableNickName == myTable.m_TableNickName)
                    throw new Exception("Name of Table "+ myTable.m_TableNickName + " already exists in the Liberty Table manager");
                
                Tables[i].initializeColumnExtendedProperties();
            }
            Tables.Add(myTable);
        }

        public void AddDefaultRow(ltyObjectManager.E_Object_t tableId)
        {
            this.GetTableViaType(tableId).AddDefault();
        }


        public void SaveToFile(String fileName)
        { 
        }

        public void LoadFromFile(String fileName)
        {
        }

        public ltyTable GetTableViaType(ltyObjectManager.E_Object_t objType)
        {
            int index = -1;
            for (int i = 0; i < Tables.Count; i++)
            {
                if (this.Tables[i].m_ObjectType == objType)
                {
                    index = i;
                    break;
                }
            }
            if (index == -1)
                throw new Exception("Unable to find Table with Id " +objType);

            return Tables[index]; 
         }

         public String GetTableNameViaId(ltyObjectManager.E_Object_t objId)
        {
            // DataTable.ToString gives the TableName, with any DisplayExpression appended.
            return GetTableViaType(objId).m_DataTable.ToString();
        } 
        public String GetTableNickNameViaId(ltyObjectManager.E_Object_t objId)
        {
            return GetTableViaType(objId).m_TableNickName.ToString();
        }

        public int GetCount(ltyObjectManager.E_Object_t objId)
        {
            // Rows.Count includes rows marked Deleted whose changes have not yet been accepted.
            return GetTableViaType(objId).m_DataTable.Rows.Count;
        }

           /// <summary>
           /// index is a position in Tables, in the order the tables were added; an out-of-range
           /// index throws ArgumentOutOfRangeException.
           /// </summary>
           public ltyObjectManager.E_Object_t GetTypeOfTable(int index)
        {
            return this.Tables[index].GetTypeOfTable();
        }


    }
}
