using System;
using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Debug page: any table of the configuration, chosen in the navigator, in the grid with
    /// every column, the ids and versions included.
    /// </summary>
    public class FormDebug : FormGridPage
    {
        private ToolStripComboBox toolStripComboBoxTable;

        public FormDebug(Form parentForm, ltyDBManager myDB, ltyLogger objLogger)
            : base(parentForm, myDB, objLogger, ltyObjectManager.E_Object_t.E_None)
        {
            Name = "FormDebug";
            toolStripComboBoxTable = new ToolStripComboBox();
            toolStripComboBoxTable.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxTable.ToolTipText = "Table to show";
            toolStripComboBoxTable.Name = "toolStripComboBoxTable";
            // Only the tables of the radio configuration; the system key tables live in a
            // DataSet of their own.
            foreach (ltyTable table in myDBManager.myTableManager.Tables)
            {
                if (myDBManager.GetDataSourceViaObjectType(table.GetTypeOfTable()) == myDBManager.myRadioDataSetGlobal)
                    toolStripComboBoxTable.Items.Add(table.GetTypeOfTable());
            }
            toolStripComboBoxTable.SelectedIndexChanged += new EventHandler(toolStripComboBoxTable_SelectedIndexChanged);
            bindingNavigator.Items.Insert(0, toolStripComboBoxTable);
        }

        private void toolStripComboBoxTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetGridObjectType((ltyObjectManager.E_Object_t)toolStripComboBoxTable.SelectedItem);
            foreach (DataGridViewColumn column in dataGridView.Columns)
                column.Visible = true;
        }
    }
}
