using System.Windows.Forms;

namespace Liberty.ltyClasses.ltyTables
{
    public class ltyBindingSource
    {
        public BindingSource myBS = null;
        public bool m_IsSet = false;
        public ltyObjectManager.E_Object_t myType;

        /// <summary>
        /// Binds to the table named for this object kind within the global dataset held by myDB.
        /// </summary>
        public ltyBindingSource(ltyDBManager myDB, ltyObjectManager.E_Object_t type)
        {
            myBS = new BindingSource();
            myBS.DataMember = myDB.GetTableNameViaObjectType(type);
            myBS.DataSource = myDB.myRadioDataSetGlobal;
            myType = type;
            m_IsSet = false;
        }
    }
}
