namespace Liberty.ltyUI
{
    public partial class FormTalkgroup : ltyClasses.ltyForm
    {
        private System.ComponentModel.IContainer components = null;
        private PureComponents.EntrySet.Controls.ControlHighlight controlHighlight1;
        private System.Windows.Forms.BindingSource bindingSourceTalkgroup;
        private RadioDBCEDataSet radioDBCEDataSet;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.DataGridView dataGridViewTalkgroup;
        private System.Windows.Forms.BindingNavigator bindingNavigatorGridView;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveFirst;
        private System.Windows.Forms.ToolStripButton toolStripButtonMovePrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveNext;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.LinkLabel linkLabelRefresh;
        private System.Windows.Forms.LinkLabel linkLabelPosting;
        private System.Windows.Forms.ToolTip errorTooltip;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNull;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnTalkgroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnSystemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnTalkgroupId;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewTextBoxColumnTextColor;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewTextBoxColumnSecure;
        private System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewTextBoxColumnKeyIdName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DataGridViewCheckBoxColumnFailSoft;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnFailSoftRxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumnFailSoftTxFreq;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTalkgroup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.controlHighlight1 = new PureComponents.EntrySet.Controls.ControlHighlight();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingNavigatorGridView = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingSourceTalkgroup = new System.Windows.Forms.BindingSource(this.components);
            this.radioDBCEDataSet = new Liberty.RadioDBCEDataSet();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMoveNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTalkgroup = new System.Windows.Forms.DataGridView();
            this.linkLabelRefresh = new System.Windows.Forms.LinkLabel();
            this.linkLabelPosting = new System.Windows.Forms.LinkLabel();
            this.errorTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.contextMenuStripNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DataGridViewTextBoxColumnTalkgroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnSystemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnTalkgroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnTextColor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataGridViewTextBoxColumnSecure = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataGridViewTextBoxColumnKeyIdName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataGridViewCheckBoxColumnFailSoft = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DataGridViewTextBoxColumnFailSoftRxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnFailSoftTxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.controlHighlight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGridView)).BeginInit();
            this.bindingNavigatorGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTalkgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTalkgroup)).BeginInit();
            this.SuspendLayout();
            // 
            // controlHighlight1
            // 
            this.controlHighlight1.DescriptionControl = null;
            this.controlHighlight1.HostingForm = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bindingNavigatorGridView
            // 
            this.bindingNavigatorGridView.AddNewItem = null;
            this.bindingNavigatorGridView.BindingSource = this.bindingSourceTalkgroup;
            this.bindingNavigatorGridView.CountItem = this.toolStripLabel1;
            this.bindingNavigatorGridView.DeleteItem = null;
            this.bindingNavigatorGridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonMoveFirst,
            this.toolStripButtonMovePrevious,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButtonMoveNext,
            this.toolStripButtonMoveLast,
            this.toolStripSeparator3,
            this.toolStripButtonAdd,
            this.toolStripButtonDelete});
            this.bindingNavigatorGridView.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigatorGridView.MoveFirstItem = this.toolStripButtonMoveFirst;
            this.bindingNavigatorGridView.MoveLastItem = this.toolStripButtonMoveLast;
            this.bindingNavigatorGridView.MoveNextItem = this.toolStripButtonMoveNext;
            this.bindingNavigatorGridView.MovePreviousItem = this.toolStripButtonMovePrevious;
            this.bindingNavigatorGridView.Name = "bindingNavigatorGridView";
            this.bindingNavigatorGridView.PositionItem = this.toolStripTextBox1;
            this.bindingNavigatorGridView.Size = new System.Drawing.Size(818, 25);
            this.bindingNavigatorGridView.TabIndex = 5;
            this.bindingNavigatorGridView.Text = "bindingNavigator1";
            // 
            // bindingSourceTalkgroup
            // 
            this.bindingSourceTalkgroup.DataMember = "TableTrunkingTalkgroup";
            this.bindingSourceTalkgroup.DataSource = this.radioDBCEDataSet;
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Total number of _XX_";
            // 
            // toolStripButtonMoveFirst
            // 
            this.toolStripButtonMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveFirst.Image")));
            this.toolStripButtonMoveFirst.Name = "toolStripButtonMoveFirst";
            this.toolStripButtonMoveFirst.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMoveFirst.Text = "Move to first _XX_";
            // 
            // toolStripButtonMovePrevious
            // 
            this.toolStripButtonMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMovePrevious.Image")));
            this.toolStripButtonMovePrevious.Name = "toolStripButtonMovePrevious";
            this.toolStripButtonMovePrevious.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMovePrevious.Text = "Move to previous _XX_";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(50, 21);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Current position";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonMoveNext
            // 
            this.toolStripButtonMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveNext.Image")));
            this.toolStripButtonMoveNext.Name = "toolStripButtonMoveNext";
            this.toolStripButtonMoveNext.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonMoveNext.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMoveNext.Text = "Move to next _XX_";
            // 
            // toolStripButtonMoveLast
            // 
            this.toolStripButtonMoveLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveLast.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveLast.Image")));
            this.toolStripButtonMoveLast.Name = "toolStripButtonMoveLast";
            this.toolStripButtonMoveLast.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonMoveLast.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMoveLast.Text = "Move to last _XX_";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAdd.Image")));
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonAdd.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAdd.Text = "Add a new _XX_";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelete.Image")));
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "Delete this _XX_";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // dataGridViewTalkgroup
            // 
            this.dataGridViewTalkgroup.AllowUserToAddRows = false;
            this.dataGridViewTalkgroup.AllowUserToResizeColumns = false;
            this.dataGridViewTalkgroup.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dataGridViewTalkgroup.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTalkgroup.AutoGenerateColumns = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTalkgroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTalkgroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTalkgroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumnTalkgroupName,
            this.DataGridViewTextBoxColumnSystemId,
            this.DataGridViewTextBoxColumnTalkgroupId,
            this.DataGridViewTextBoxColumnTextColor,
            this.DataGridViewTextBoxColumnSecure,
            this.DataGridViewTextBoxColumnKeyIdName,
            this.DataGridViewCheckBoxColumnFailSoft,
            this.DataGridViewTextBoxColumnFailSoftRxFreq,
            this.DataGridViewTextBoxColumnFailSoftTxFreq});
            this.dataGridViewTalkgroup.DataSource = this.bindingSourceTalkgroup;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTalkgroup.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTalkgroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTalkgroup.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewTalkgroup.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewTalkgroup.Name = "dataGridViewTalkgroup";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTalkgroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTalkgroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewTalkgroup.ShowCellToolTips = false;
            this.dataGridViewTalkgroup.Size = new System.Drawing.Size(818, 203);
            this.dataGridViewTalkgroup.TabIndex = 6;
            this.dataGridViewTalkgroup.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewTalkgroup_CellBeginEdit);
            this.dataGridViewTalkgroup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewTalkgroup_CellParsing);
            this.dataGridViewTalkgroup.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewTalkgroup_CellValidating);
            this.dataGridViewTalkgroup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTalkgroup_EditingControlShowing);
            this.dataGridViewTalkgroup.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewTalkgroup_DataError);
            // 
            // linkLabelRefresh
            // 
            this.linkLabelRefresh.AutoSize = true;
            this.linkLabelRefresh.Location = new System.Drawing.Point(268, 9);
            this.linkLabelRefresh.Name = "linkLabelRefresh";
            this.linkLabelRefresh.Size = new System.Drawing.Size(71, 13);
            this.linkLabelRefresh.TabIndex = 8;
            this.linkLabelRefresh.TabStop = true;
            this.linkLabelRefresh.Tag = "DEBUG";
            this.linkLabelRefresh.Text = "linkLabelFilter";
            this.linkLabelRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFilter_LinkClicked);
            // 
            // linkLabelPosting
            // 
            this.linkLabelPosting.AutoSize = true;
            this.linkLabelPosting.Location = new System.Drawing.Point(663, 0);
            this.linkLabelPosting.Name = "linkLabelPosting";
            this.linkLabelPosting.Size = new System.Drawing.Size(42, 13);
            this.linkLabelPosting.TabIndex = 9;
            this.linkLabelPosting.TabStop = true;
            this.linkLabelPosting.Tag = "DEBUG";
            this.linkLabelPosting.Text = "Posting";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(403, 9);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(56, 13);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "DEBUG";
            this.linkLabel1.Text = "Clear Filter";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // contextMenuStripNull
            // 
            this.contextMenuStripNull.Name = "contextMenuStripNull";
            this.contextMenuStripNull.Size = new System.Drawing.Size(61, 4);
            // 
            // DataGridViewTextBoxColumnTalkgroupName
            // 
            this.DataGridViewTextBoxColumnTalkgroupName.DataPropertyName = "Tag";
            this.DataGridViewTextBoxColumnTalkgroupName.HeaderText = "Name";
            this.DataGridViewTextBoxColumnTalkgroupName.MaxInputLength = 32;
            this.DataGridViewTextBoxColumnTalkgroupName.Name = "DataGridViewTextBoxColumnTalkgroupName";
            this.DataGridViewTextBoxColumnTalkgroupName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewTextBoxColumnTalkgroupName.Width = 170;
            // 
            // DataGridViewTextBoxColumnSystemId
            // 
            this.DataGridViewTextBoxColumnSystemId.DataPropertyName = "SystemId";
            this.DataGridViewTextBoxColumnSystemId.HeaderText = "SysId";
            this.DataGridViewTextBoxColumnSystemId.MaxInputLength = 5;
            this.DataGridViewTextBoxColumnSystemId.Name = "DataGridViewTextBoxColumnSystemId";
            this.DataGridViewTextBoxColumnSystemId.ReadOnly = true;
            this.DataGridViewTextBoxColumnSystemId.Visible = false;
            this.DataGridViewTextBoxColumnSystemId.Width = 80;
            // 
            // DataGridViewTextBoxColumnTalkgroupId
            // 
            this.DataGridViewTextBoxColumnTalkgroupId.DataPropertyName = "TalkgroupId";
            dataGridViewCellStyle5.NullValue = null;
            this.DataGridViewTextBoxColumnTalkgroupId.DefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridViewTextBoxColumnTalkgroupId.HeaderText = "TG-Id";
            this.DataGridViewTextBoxColumnTalkgroupId.MaxInputLength = 5;
            this.DataGridViewTextBoxColumnTalkgroupId.Name = "DataGridViewTextBoxColumnTalkgroupId";
            this.DataGridViewTextBoxColumnTalkgroupId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewTextBoxColumnTalkgroupId.Width = 45;
            // 
            // DataGridViewTextBoxColumnTextColor
            // 
            this.DataGridViewTextBoxColumnTextColor.DataPropertyName = "TextColor";
            this.DataGridViewTextBoxColumnTextColor.HeaderText = "Color";
            this.DataGridViewTextBoxColumnTextColor.Items.AddRange(new object[] {
            "Red",
            "Orange",
            "Brown",
            "Green",
            "Blue",
            "Indigo",
            "Violet",
            "Black"});
            this.DataGridViewTextBoxColumnTextColor.Name = "DataGridViewTextBoxColumnTextColor";
            this.DataGridViewTextBoxColumnTextColor.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewTextBoxColumnTextColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DataGridViewTextBoxColumnTextColor.Width = 70;
            // 
            // DataGridViewTextBoxColumnSecure
            // 
            this.DataGridViewTextBoxColumnSecure.DataPropertyName = "Secure";
            this.DataGridViewTextBoxColumnSecure.HeaderText = "Secure";
            this.DataGridViewTextBoxColumnSecure.Items.AddRange(new object[] {
            "Clear",
            "Encrypted",
            "Select"});
            this.DataGridViewTextBoxColumnSecure.Name = "DataGridViewTextBoxColumnSecure";
            this.DataGridViewTextBoxColumnSecure.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewTextBoxColumnSecure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DataGridViewTextBoxColumnSecure.Width = 80;
            // 
            // DataGridViewTextBoxColumnKeyIdName
            // 
            this.DataGridViewTextBoxColumnKeyIdName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewTextBoxColumnKeyIdName.DataPropertyName = "KeyId";
            this.DataGridViewTextBoxColumnKeyIdName.HeaderText = "Key";
            this.DataGridViewTextBoxColumnKeyIdName.Name = "DataGridViewTextBoxColumnKeyIdName";
            this.DataGridViewTextBoxColumnKeyIdName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewTextBoxColumnKeyIdName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DataGridViewCheckBoxColumnFailSoft
            // 
            this.DataGridViewCheckBoxColumnFailSoft.DataPropertyName = "bFailsoft";
            this.DataGridViewCheckBoxColumnFailSoft.HeaderText = "Failsoft";
            this.DataGridViewCheckBoxColumnFailSoft.Name = "DataGridViewCheckBoxColumnFailSoft";
            this.DataGridViewCheckBoxColumnFailSoft.Width = 45;
            // 
            // DataGridViewTextBoxColumnFailSoftRxFreq
            // 
            this.DataGridViewTextBoxColumnFailSoftRxFreq.DataPropertyName = "FailsoftRxFreq";
            this.DataGridViewTextBoxColumnFailSoftRxFreq.HeaderText = "Failsoft Rx (MHz)";
            this.DataGridViewTextBoxColumnFailSoftRxFreq.MaxInputLength = 10;
            this.DataGridViewTextBoxColumnFailSoftRxFreq.Name = "DataGridViewTextBoxColumnFailSoftRxFreq";
            this.DataGridViewTextBoxColumnFailSoftRxFreq.Width = 110;
            // 
            // DataGridViewTextBoxColumnFailSoftTxFreq
            // 
            this.DataGridViewTextBoxColumnFailSoftTxFreq.DataPropertyName = "FailsoftTxFreq";
            this.DataGridViewTextBoxColumnFailSoftTxFreq.HeaderText = "Failsoft Tx (MHz)";
            this.DataGridViewTextBoxColumnFailSoftTxFreq.MaxInputLength = 10;
            this.DataGridViewTextBoxColumnFailSoftTxFreq.Name = "DataGridViewTextBoxColumnFailSoftTxFreq";
            this.DataGridViewTextBoxColumnFailSoftTxFreq.Width = 110;
            // 
            // FormTalkgroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 228);
            this.ContextMenuStrip = this.contextMenuStripNull;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.dataGridViewTalkgroup);
            this.Controls.Add(this.linkLabelPosting);
            this.Controls.Add(this.linkLabelRefresh);
            this.Controls.Add(this.bindingNavigatorGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormTalkgroup";
            this.Text = "FormTalkgroup";
            ((System.ComponentModel.ISupportInitialize)(this.controlHighlight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorGridView)).EndInit();
            this.bindingNavigatorGridView.ResumeLayout(false);
            this.bindingNavigatorGridView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTalkgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTalkgroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
