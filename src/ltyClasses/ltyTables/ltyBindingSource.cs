using System.ComponentModel;
using System.Windows.Forms;

namespace Liberty.ltyClasses.ltyTables
{
    public class ltyBindingSource
    {
        public BindingSource myBS = null;
        public bool m_IsSet = false;
        public ltyObjectManager.E_Object_t myType;

        /// <summary>
        /// Binds to the table named for this object kind within the dataset that holds it (the
        /// system-key tables live in SystemKeyDataSet, the others in the radio DataSet).
        /// </summary>
        public ltyBindingSource(ltyDBManager myDB, ltyObjectManager.E_Object_t type)
        {
            myBS = new BindingSource();
            myBS.DataMember = myDB.GetTableNameViaObjectType(type);
            myBS.DataSource = myDB.GetDataSourceViaObjectType(type);
            myType = type;
            m_IsSet = false;
            RaiseCurrentChangedOnFirstRow(myBS);
        }

        /// <summary>
        /// Mono's BindingSource raises neither CurrentChanged nor CurrentItemChanged when its list gets
        /// its first row; refreshing the currency manager then raises both.
        /// </summary>
        public static void RaiseCurrentChangedOnFirstRow(BindingSource bs)
        {
            bs.ListChanged += delegate(object sender, ListChangedEventArgs e)
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && bs.Count == 1)
                    bs.CurrencyManager.Refresh();
            };
        }
    }
}
