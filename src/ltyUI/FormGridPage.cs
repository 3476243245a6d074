using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ssClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// A page form that lists the objects of one type in a grid bound to the binding source the DB
    /// manager keeps for that type. Every column of the type's table can be edited in the grid;
    /// objects are added and deleted through the DB manager. Blank or repeated names and values the
    /// table refuses are reported through the form's ErrorProvider.
    /// </summary>
    public class FormGridPage : ltyForm
    {
        protected ltyLogger myLtyLogger;
        /// <summary>
        /// The type shown in the grid. It is ObjType for a page of one type; FormDebug switches it
        /// while its own ObjType stays E_None.
        /// </summary>
        protected ltyObjectManager.E_Object_t m_GridObjType = ltyObjectManager.E_Object_t.E_None;
        protected BindingSource bindingSource;
        protected DataGridView dataGridView;
        protected BindingNavigator bindingNavigator;
        protected ToolStripButton toolStripButtonAdd;
        protected ToolStripButton toolStripButtonDelete;
        protected ErrorProvider errorProvider;
        private IContainer components = null;

        public FormGridPage(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm)
        {
            myLtyLogger = objLogger;
            myDBManager = myDB;
            ObjType = objType;
            InitializeComponent();
            ErrorProvider = errorProvider;
            BackColor = m_BackColor;
            if (objType != ltyObjectManager.E_Object_t.E_None)
                SetGridObjectType(objType);
        }

        private void InitializeComponent()
        {
            components = new Container();
            bindingNavigator = new BindingNavigatorEx(components);
            toolStripButtonAdd = new ToolStripButton();
            toolStripButtonDelete = new ToolStripButton();
            dataGridView = new DataGridView();
            errorProvider = new ErrorProvider(components);
            ((ISupportInitialize)bindingNavigator).BeginInit();
            ((ISupportInitialize)dataGridView).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();

            // The navigator's own add and delete items would act on the binding source directly,
            // past the DB manager, so they are replaced by buttons that go through it.
            bindingNavigator.AddStandardItems();
            bindingNavigator.Items.Remove(bindingNavigator.AddNewItem);
            bindingNavigator.Items.Remove(bindingNavigator.DeleteItem);
            bindingNavigator.AddNewItem = null;
            bindingNavigator.DeleteItem = null;
            bindingNavigator.Dock = DockStyle.Top;
            bindingNavigator.Name = "bindingNavigator";

            toolStripButtonAdd.Text = "Add";
            toolStripButtonAdd.ToolTipText = "Add a new _XX_";
            toolStripButtonAdd.Name = "toolStripButtonAdd";
            toolStripButtonAdd.Enabled = false;
            toolStripButtonAdd.Click += new EventHandler(toolStripButtonAdd_Click);
            toolStripButtonDelete.Text = "Delete";
            toolStripButtonDelete.ToolTipText = "Delete the current _XX_";
            toolStripButtonDelete.Name = "toolStripButtonDelete";
            toolStripButtonDelete.Enabled = false;
            toolStripButtonDelete.Click += new EventHandler(toolStripButtonDelete_Click);
            bindingNavigator.Items.Add(new ToolStripSeparator());
            bindingNavigator.Items.Add(toolStripButtonAdd);
            bindingNavigator.Items.Add(toolStripButtonDelete);

            dataGridView.Dock = DockStyle.Fill;
            dataGridView.Name = "dataGridView";
            dataGridView.AutoGenerateColumns = false;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.BackgroundColor = Color.AliceBlue;
            dataGridView.DataError += new DataGridViewDataErrorEventHandler(dataGridView_DataError);
            dataGridView.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_CellEndEdit);
            dataGridView.MouseClick += new MouseEventHandler(dataGridView_MouseClick);

            errorProvider.ContainerControl = this;
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            ClientSize = new Size(887, 584);
            Controls.Add(dataGridView);
            Controls.Add(bindingNavigator);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormGridPage";
            ((ISupportInitialize)bindingNavigator).EndInit();
            ((ISupportInitialize)dataGridView).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && bindingSource != null)
                bindingSource.CurrentChanged -= new EventHandler(bindingSource_CurrentChanged);
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the objects of the given type: one grid column per column of its table.
        /// </summary>
        protected void SetGridObjectType(ltyObjectManager.E_Object_t objType)
        {
            if (bindingSource != null)
                bindingSource.CurrentChanged -= new EventHandler(bindingSource_CurrentChanged);
            errorProvider.SetError(dataGridView, string.Empty);

            m_GridObjType = objType;
            bindingSource = myDBManager.GetBindingSourceViaType(objType);
            DataTable table = myDBManager.GetTableViaType(objType).m_DataTable;

            dataGridView.DataSource = null;
            dataGridView.Columns.Clear();
            foreach (DataColumn dataColumn in table.Columns)
            {
                DataGridViewColumn column = (dataColumn.DataType == typeof(bool))
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn();
                column.Name = dataColumn.ColumnName;
                column.DataPropertyName = dataColumn.ColumnName;
                column.HeaderText = dataColumn.Caption;
                // The packed primary key and the object version are shown in debug mode only.
                if (dataColumn.ColumnName == "Id" || dataColumn.ColumnName == "Version")
                {
                    column.Tag = "debug";
                    column.ReadOnly = true;
                    column.Visible = ltyGlobalConfig.gcDebugModeEnabled;
                }
                dataGridView.Columns.Add(column);
            }
            dataGridView.DataSource = bindingSource;
            bindingNavigator.BindingSource = bindingSource;

            string nickName = myDBManager.GetTableNickNameViaObjectType(objType);
            NameControls(bindingNavigator, "_XX_", nickName);
            toolStripButtonAdd.ToolTipText = "Add a new " + nickName;
            toolStripButtonDelete.ToolTipText = "Delete the current " + nickName;

            bindingSource.CurrentChanged += new EventHandler(bindingSource_CurrentChanged);
            RefreshAllControls();
        }

        /// <summary>
        /// Puts a form for the children of the current object below the grid.
        /// </summary>
        protected void EmbedSubForm(ltyForm subForm, string title)
        {
            SplitContainer splitContainer = new SplitContainer();
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Orientation = Orientation.Horizontal;
            splitContainer.Name = "splitContainer";
            Controls.Add(splitContainer);
            splitContainer.BringToFront();
            splitContainer.Panel1.Controls.Add(dataGridView);
            splitContainer.SplitterDistance = splitContainer.Height / 2;

            myFormManager = new ltyFormManager(this);
            myFormManager.Add(splitContainer.Panel2, subForm, title, m_BackColor, E_DisplayModes.E_NormalMode);
        }

        public override void SetDebugMode(bool debugMode)
        {
            base.SetDebugMode(debugMode);
            if (myFormManager != null)
                foreach (ltyForm subForm in myFormManager.myFormList)
                    subForm.SetDebugMode(debugMode);
        }

        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (!m_SuspendRefresh)
                RefreshAllControls();
        }

        public override void RefreshAllControls()
        {
            if (InvokeRequired)
            {
                MethodInvoker invoker = delegate { RefreshAllControls(); };
                Invoke(invoker);
                return;
            }
            if (bindingSource == null)
                return;

            // Tables whose rows are fixed (Globals) offer no add or delete.
            bool canCRD = myDBManager.GetTableViaType(m_GridObjType).canCRD();
            toolStripButtonAdd.Enabled = canCRD;
            toolStripButtonDelete.Enabled = canCRD && bindingSource.Count > 0;
        }

        /// <summary>
        /// Primary key of the current object, or NULL_ID when there is none.
        /// </summary>
        public int GetCurrentKey()
        {
            DataRowView current = (bindingSource == null) ? null : bindingSource.Current as DataRowView;
            if (current == null || current.Row.RowState == DataRowState.Deleted || current.Row.RowState == DataRowState.Detached)
                return ltyObjectManager.NULL_ID;
            return Convert.ToInt32(current.Row["Id"]);
        }

        /// <summary>
        /// Parameters for ltyDBManager.AddDefaultObject; null cancels the add.
        /// </summary>
        protected virtual object[] GetAddParameters()
        {
            return new object[0];
        }

        public virtual void AddObject()
        {
            if (!IsValid())
            {
                ShowErrorMessages();
                return;
            }

            string errorMessage = string.Empty;
            if (!myDBManager.CanAdd(1, m_GridObjType, ref errorMessage))
            {
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            object[] parameters = GetAddParameters();
            if (parameters == null)
                return;
            myDBManager.AddDefaultObject(m_GridObjType, parameters);
            bindingSource.MoveLast();
        }

        public virtual void DeleteObject()
        {
            EndEdit();
            int key = GetCurrentKey();
            if (key == ltyObjectManager.NULL_ID)
                return;

            string errorMessage = string.Empty;
            if (!myDBManager.CanDelete(key, ref errorMessage))
            {
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SuspendRefresh();
            myDBManager.DeleteObject(key);
            ResumeRefresh();
            IsValid();
        }

        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            AddObject();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            DeleteObject();
        }

        /// <summary>
        /// A value the table refuses (text in a number column, a value out of its constraints) is
        /// kept in the cell until corrected or the edit is cancelled with Esc.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            string message = dataGridView.Columns[e.ColumnIndex].HeaderText + ": " + (e.Exception != null ? e.Exception.Message : "invalid value");
            dataGridView[e.ColumnIndex, e.RowIndex].ErrorText = message;
            errorProvider.SetError(dataGridView, message);
            e.ThrowException = false;
            e.Cancel = true;
        }

        /// <summary>
        /// A click on a row's header makes that row current, as a click on one of its cells does
        /// (Mono raises no RowHeaderMouseClick and only selects the row).
        /// </summary>
        private void dataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dataGridView.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                bindingSource.Position = hit.RowIndex;
        }

        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView[e.ColumnIndex, e.RowIndex].ErrorText = string.Empty;
            bindingSource.EndEdit();
            IsValid();
        }

        /// <summary>
        /// Commits the cell being edited, if any, to its own row, before that row is deleted or the
        /// list changes; Mono would commit it later, into the row then in its place.
        /// </summary>
        public void EndEdit()
        {
            dataGridView.EndEdit();
        }

        /// <summary>
        /// Every object needs a name; names must differ except for channels, whose shadow channels
        /// share the name of their primary channel.
        /// </summary>
        public override bool IsValid()
        {
            string errorText = string.Empty;

            if (bindingSource != null && myDBManager.GetTableViaType(m_GridObjType).m_DataTable.Columns.Contains("Tag"))
            {
                string nickName = myDBManager.GetTableNickNameViaObjectType(m_GridObjType);
                HashSet<string> tags = new HashSet<string>();
                for (int i = 0; i < bindingSource.Count; i++)
                {
                    DataRowView rowView = bindingSource[i] as DataRowView;
                    if (rowView == null || rowView.Row.RowState == DataRowState.Deleted || rowView.Row.RowState == DataRowState.Detached)
                        continue;

                    string tag = rowView["Tag"] as string ?? string.Empty;
                    string rowError = string.Empty;
                    if (tag.Length == 0)
                        rowError = nickName + " Name may not be blank!";
                    else if (!tags.Add(tag) && m_GridObjType != ltyObjectManager.E_Object_t.E_Channel)
                        rowError = nickName + " Name " + tag + " already exists!";

                    if (i < dataGridView.Rows.Count)
                        dataGridView.Rows[i].ErrorText = rowError;
                    if (rowError.Length > 0)
                        errorText += (errorText.Length > 0 ? "\n" : string.Empty) + rowError;
                }
            }

            errorProvider.SetError(dataGridView, errorText);
            return errorText.Length == 0;
        }

        public override string GetAllErrors()
        {
            return GetListOfErrors();
        }
    }
}
