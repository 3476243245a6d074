using System;
using System.Drawing;
using System.Windows.Forms;

using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyDatabase;
using Liberty.ssClasses.ssCommonClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Tools > Show Configuration Warnings: a modeless list of the warnings the DB manager
    /// collected while loading or checking the configuration. The list is bound to the manager's
    /// own warning list, so it follows changes; a double-click on a row brings up the page of the
    /// object the warning is about.
    /// </summary>
    public class FormConfigurationWarning : Form
    {
        private INavigate m_Navigator;
        private DataGridView dataGridViewWarnings;

        public FormConfigurationWarning(INavigate navigator, ltyDBManager dbManager)
        {
            m_Navigator = navigator;

            this.dataGridViewWarnings = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWarnings)).BeginInit();
            this.SuspendLayout();

            this.dataGridViewWarnings.Dock = DockStyle.Fill;
            this.dataGridViewWarnings.ReadOnly = true;
            this.dataGridViewWarnings.AllowUserToAddRows = false;
            this.dataGridViewWarnings.AllowUserToDeleteRows = false;
            this.dataGridViewWarnings.RowHeadersVisible = false;
            this.dataGridViewWarnings.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWarnings.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewWarnings.Name = "dataGridViewWarnings";
            this.dataGridViewWarnings.DataSource = dbManager.configurationWarnings;
            this.dataGridViewWarnings.CellDoubleClick += new DataGridViewCellEventHandler(dataGridViewWarnings_CellDoubleClick);

            this.ClientSize = new Size(560, 300);
            this.Controls.Add(this.dataGridViewWarnings);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configuration Warnings";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWarnings)).EndInit();
            this.ResumeLayout(false);
        }

        void dataGridViewWarnings_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            ConfigurationWarning warning = this.dataGridViewWarnings.Rows[e.RowIndex].DataBoundItem as ConfigurationWarning;
            if (warning != null)
                m_Navigator.navigateToFormForObjectId(warning.primaryKey);
        }
    }
}
