using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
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
        /// its first row; refreshing the currency manager then raises both. Nor does it raise
        /// CurrentItemChanged, as .NET does, when a value of the current row changes (a row that a
        /// bound grid holds in edit raises no ListChanged then), so a change of a column of the
        /// current row in its table raises that event alone, and bound controls are not read back.
        /// </summary>
        public static void RaiseCurrentChangedOnFirstRow(BindingSource bs)
        {
            DataTable table = null;
            bool changing = false;
            // A value written again unchanged, as a page does when it refreshes, is no change.
            DataColumnChangeEventHandler columnChanging = delegate(object sender, DataColumnChangeEventArgs e)
            {
                changing = IsCurrentRow(bs, e.Row) && !Equals(e.Row[e.Column], e.ProposedValue);
            };
            DataColumnChangeEventHandler columnChanged = delegate(object sender, DataColumnChangeEventArgs e)
            {
                if (changing)
                {
                    changing = false;
                    onCurrentItemChanged.Invoke(bs, new object[] { EventArgs.Empty });
                }
            };
            bs.ListChanged += delegate(object sender, ListChangedEventArgs e)
            {
                if (e.ListChangedType == ListChangedType.ItemAdded && bs.Count == 1)
                    bs.CurrencyManager.Refresh();
                DataView view = bs.List as DataView;
                if (view != null && view.Table != table)
                {
                    if (table != null)
                    {
                        table.ColumnChanging -= columnChanging;
                        table.ColumnChanged -= columnChanged;
                    }
                    table = view.Table;
                    table.ColumnChanging += columnChanging;
                    table.ColumnChanged += columnChanged;
                }
            };
        }

        // Current would throw while a load leaves the position past the list's end.
        static bool IsCurrentRow(BindingSource bs, DataRow row)
        {
            int position = bs.Position;
            return position >= 0 && position < bs.Count && ((DataRowView)bs[position]).Row == row;
        }

        static readonly MethodInfo onCurrentItemChanged = typeof(BindingSource).GetMethod("OnCurrentItemChanged", BindingFlags.NonPublic | BindingFlags.Instance);
    }
}
