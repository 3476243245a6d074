using Liberty.ssClasses;
using System.Windows.Forms;
namespace Liberty.ltyUI
{
    partial class FormFullSpectrumScan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFullSpectrumScan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingSourceFullSpectrumScan = new System.Windows.Forms.BindingSource(this.components);
            this.radioDBCEDataSet = new Liberty.RadioDBCEDataSet();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataGridViewFullSpectrumScan = new System.Windows.Forms.DataGridView();
            this.DataGridViewTextBoxColumnStartFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumnStopFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewComboBoxColumnChannelSpacing = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startFreqDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopFreqDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channelSpacingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDebug = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startFreqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopFreqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channelSpacingDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkLabelFilter = new System.Windows.Forms.LinkLabel();
            this.LinkLabelPosting = new System.Windows.Forms.LinkLabel();
            this.groupBoxFullSpectrumScan = new System.Windows.Forms.GroupBox();
            this.numericUpDownFullSpectrumScanInterruptTimer = new System.Windows.Forms.NumericUpDown();
            this.radioButtonFullSpectrumUseChannelIdList = new System.Windows.Forms.RadioButton();
            this.labelFullSpectrumScanInterruptTimer = new System.Windows.Forms.Label();
            this.radioButtonFullSpectrumUseFullSpectrumCCList = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFullSpectrumScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFullSpectrumScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDebug)).BeginInit();
            this.groupBoxFullSpectrumScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullSpectrumScanInterruptTimer)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AccessibleName = "BindingNavFullSpectrumCCList";
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bindingNavigator.BindingSource = this.bindingSourceFullSpectrumScan;
            this.bindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.bindingNavigator.Location = new System.Drawing.Point(9, 83);
            this.bindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator.Size = new System.Drawing.Size(255, 25);
            this.bindingNavigator.TabIndex = 1;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingSourceFullSpectrumScan
            // 
            this.bindingSourceFullSpectrumScan.DataMember = "TableFullSpectrumScanRangeList";
            this.bindingSourceFullSpectrumScan.DataSource = this.radioDBCEDataSet;
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move to first _XX_";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move to previous _XX_";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move to next _XX_";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move to last _XX_";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add a new _XX_ ";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete this _XX_";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // dataGridViewFullSpectrumScan
            // 
            this.dataGridViewFullSpectrumScan.AutoGenerateColumns = false;
            this.dataGridViewFullSpectrumScan.BackgroundColor = System.Drawing.Color.Silver;
            this.dataGridViewFullSpectrumScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFullSpectrumScan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumnStartFrequency,
            this.DataGridViewTextBoxColumnStopFrequency,
            this.DataGridViewComboBoxColumnChannelSpacing,
            this.idDataGridViewTextBoxColumn1,
            this.versionDataGridViewTextBoxColumn1,
            this.tagDataGridViewTextBoxColumn1,
            this.ownerIdDataGridViewTextBoxColumn1,
            this.startFreqDataGridViewTextBoxColumn1,
            this.stopFreqDataGridViewTextBoxColumn1,
            this.channelSpacingDataGridViewTextBoxColumn});
            this.dataGridViewFullSpectrumScan.DataSource = this.bindingSourceFullSpectrumScan;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFullSpectrumScan.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewFullSpectrumScan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewFullSpectrumScan.Location = new System.Drawing.Point(9, 111);
            this.dataGridViewFullSpectrumScan.Name = "dataGridViewFullSpectrumScan";
            this.dataGridViewFullSpectrumScan.Size = new System.Drawing.Size(762, 134);
            this.dataGridViewFullSpectrumScan.TabIndex = 2;
            this.dataGridViewFullSpectrumScan.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dataGridViewFullSpectrumScan_CellParsing);
            this.dataGridViewFullSpectrumScan.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewControlChannels_CellValidating);
            this.dataGridViewFullSpectrumScan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewFullSpectrumScan_EditingControlShowing);
            this.dataGridViewFullSpectrumScan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewControlChannels_DataError);
            // 
            // DataGridViewTextBoxColumnStartFrequency
            // 
            this.DataGridViewTextBoxColumnStartFrequency.DataPropertyName = "StartFreq";
            dataGridViewCellStyle2.Format = "F6";
            this.DataGridViewTextBoxColumnStartFrequency.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridViewTextBoxColumnStartFrequency.HeaderText = "Start Frequency (Mhz)";
            this.DataGridViewTextBoxColumnStartFrequency.Name = "DataGridViewTextBoxColumnStartFrequency";
            this.DataGridViewTextBoxColumnStartFrequency.Width = 200;
            // 
            // DataGridViewTextBoxColumnStopFrequency
            // 
            this.DataGridViewTextBoxColumnStopFrequency.DataPropertyName = "StopFreq";
            dataGridViewCellStyle3.Format = "F6";
            this.DataGridViewTextBoxColumnStopFrequency.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridViewTextBoxColumnStopFrequency.HeaderText = "Stop Frequency (Mhz)";
            this.DataGridViewTextBoxColumnStopFrequency.Name = "DataGridViewTextBoxColumnStopFrequency";
            this.DataGridViewTextBoxColumnStopFrequency.Width = 200;
            // 
            // DataGridViewComboBoxColumnChannelSpacing
            // 
            this.DataGridViewComboBoxColumnChannelSpacing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Format = "F2";
            this.DataGridViewComboBoxColumnChannelSpacing.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridViewComboBoxColumnChannelSpacing.HeaderText = "Channel Spacing (KHz)";
            this.DataGridViewComboBoxColumnChannelSpacing.Items.AddRange(new object[] {
            "6.25",
            "7.50",
            "12.50",
            "15.00",
            "20.00",
            "25.00"});
            this.DataGridViewComboBoxColumnChannelSpacing.Name = "DataGridViewComboBoxColumnChannelSpacing";
            this.DataGridViewComboBoxColumnChannelSpacing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewComboBoxColumnChannelSpacing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // versionDataGridViewTextBoxColumn1
            // 
            this.versionDataGridViewTextBoxColumn1.DataPropertyName = "Version";
            this.versionDataGridViewTextBoxColumn1.HeaderText = "Version";
            this.versionDataGridViewTextBoxColumn1.Name = "versionDataGridViewTextBoxColumn1";
            this.versionDataGridViewTextBoxColumn1.Visible = false;
            // 
            // tagDataGridViewTextBoxColumn1
            // 
            this.tagDataGridViewTextBoxColumn1.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn1.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn1.Name = "tagDataGridViewTextBoxColumn1";
            this.tagDataGridViewTextBoxColumn1.Visible = false;
            // 
            // ownerIdDataGridViewTextBoxColumn1
            // 
            this.ownerIdDataGridViewTextBoxColumn1.DataPropertyName = "OwnerId";
            this.ownerIdDataGridViewTextBoxColumn1.HeaderText = "OwnerId";
            this.ownerIdDataGridViewTextBoxColumn1.Name = "ownerIdDataGridViewTextBoxColumn1";
            this.ownerIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // startFreqDataGridViewTextBoxColumn1
            // 
            this.startFreqDataGridViewTextBoxColumn1.DataPropertyName = "StartFreq";
            this.startFreqDataGridViewTextBoxColumn1.HeaderText = "StartFreq";
            this.startFreqDataGridViewTextBoxColumn1.Name = "startFreqDataGridViewTextBoxColumn1";
            this.startFreqDataGridViewTextBoxColumn1.Visible = false;
            // 
            // stopFreqDataGridViewTextBoxColumn1
            // 
            this.stopFreqDataGridViewTextBoxColumn1.DataPropertyName = "StopFreq";
            this.stopFreqDataGridViewTextBoxColumn1.HeaderText = "StopFreq";
            this.stopFreqDataGridViewTextBoxColumn1.Name = "stopFreqDataGridViewTextBoxColumn1";
            this.stopFreqDataGridViewTextBoxColumn1.Visible = false;
            // 
            // channelSpacingDataGridViewTextBoxColumn
            // 
            this.channelSpacingDataGridViewTextBoxColumn.DataPropertyName = "ChannelSpacing";
            this.channelSpacingDataGridViewTextBoxColumn.HeaderText = "ChannelSpacing";
            this.channelSpacingDataGridViewTextBoxColumn.Name = "channelSpacingDataGridViewTextBoxColumn";
            this.channelSpacingDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewDebug
            // 
            this.dataGridViewDebug.AutoGenerateColumns = false;
            this.dataGridViewDebug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDebug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.versionDataGridViewTextBoxColumn,
            this.tagDataGridViewTextBoxColumn,
            this.ownerIdDataGridViewTextBoxColumn,
            this.startFreqDataGridViewTextBoxColumn,
            this.stopFreqDataGridViewTextBoxColumn,
            this.channelSpacingDataGridViewTextBoxColumn1});
            this.dataGridViewDebug.DataSource = this.bindingSourceFullSpectrumScan;
            this.dataGridViewDebug.Location = new System.Drawing.Point(15, 200);
            this.dataGridViewDebug.Name = "dataGridViewDebug";
            this.dataGridViewDebug.Size = new System.Drawing.Size(751, 48);
            this.dataGridViewDebug.TabIndex = 3;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            // 
            // versionDataGridViewTextBoxColumn
            // 
            this.versionDataGridViewTextBoxColumn.DataPropertyName = "Version";
            this.versionDataGridViewTextBoxColumn.HeaderText = "Version";
            this.versionDataGridViewTextBoxColumn.Name = "versionDataGridViewTextBoxColumn";
            // 
            // tagDataGridViewTextBoxColumn
            // 
            this.tagDataGridViewTextBoxColumn.DataPropertyName = "Tag";
            this.tagDataGridViewTextBoxColumn.HeaderText = "Tag";
            this.tagDataGridViewTextBoxColumn.Name = "tagDataGridViewTextBoxColumn";
            // 
            // ownerIdDataGridViewTextBoxColumn
            // 
            this.ownerIdDataGridViewTextBoxColumn.DataPropertyName = "OwnerId";
            this.ownerIdDataGridViewTextBoxColumn.HeaderText = "OwnerId";
            this.ownerIdDataGridViewTextBoxColumn.Name = "ownerIdDataGridViewTextBoxColumn";
            // 
            // startFreqDataGridViewTextBoxColumn
            // 
            this.startFreqDataGridViewTextBoxColumn.DataPropertyName = "StartFreq";
            this.startFreqDataGridViewTextBoxColumn.HeaderText = "StartFreq";
            this.startFreqDataGridViewTextBoxColumn.Name = "startFreqDataGridViewTextBoxColumn";
            // 
            // stopFreqDataGridViewTextBoxColumn
            // 
            this.stopFreqDataGridViewTextBoxColumn.DataPropertyName = "StopFreq";
            this.stopFreqDataGridViewTextBoxColumn.HeaderText = "StopFreq";
            this.stopFreqDataGridViewTextBoxColumn.Name = "stopFreqDataGridViewTextBoxColumn";
            // 
            // channelSpacingDataGridViewTextBoxColumn1
            // 
            this.channelSpacingDataGridViewTextBoxColumn1.DataPropertyName = "ChannelSpacing";
            this.channelSpacingDataGridViewTextBoxColumn1.HeaderText = "ChannelSpacing";
            this.channelSpacingDataGridViewTextBoxColumn1.Name = "channelSpacingDataGridViewTextBoxColumn1";
            // 
            // linkLabelFilter
            // 
            this.linkLabelFilter.AutoSize = true;
            this.linkLabelFilter.Location = new System.Drawing.Point(591, 95);
            this.linkLabelFilter.Name = "linkLabelFilter";
            this.linkLabelFilter.Size = new System.Drawing.Size(29, 13);
            this.linkLabelFilter.TabIndex = 4;
            this.linkLabelFilter.TabStop = true;
            this.linkLabelFilter.Tag = "Debug";
            this.linkLabelFilter.Text = "Filter";
            this.linkLabelFilter.Visible = false;
            // 
            // LinkLabelPosting
            // 
            this.LinkLabelPosting.AutoSize = true;
            this.LinkLabelPosting.Location = new System.Drawing.Point(439, 95);
            this.LinkLabelPosting.Name = "LinkLabelPosting";
            this.LinkLabelPosting.Size = new System.Drawing.Size(42, 13);
            this.LinkLabelPosting.TabIndex = 5;
            this.LinkLabelPosting.TabStop = true;
            this.LinkLabelPosting.Text = "Posting";
            this.LinkLabelPosting.Visible = false;
            // 
            // groupBoxFullSpectrumScan
            // 
            this.groupBoxFullSpectrumScan.Controls.Add(this.numericUpDownFullSpectrumScanInterruptTimer);
            this.groupBoxFullSpectrumScan.Controls.Add(this.radioButtonFullSpectrumUseChannelIdList);
            this.groupBoxFullSpectrumScan.Controls.Add(this.labelFullSpectrumScanInterruptTimer);
            this.groupBoxFullSpectrumScan.Controls.Add(this.radioButtonFullSpectrumUseFullSpectrumCCList);
            this.groupBoxFullSpectrumScan.Location = new System.Drawing.Point(7, 6);
            this.groupBoxFullSpectrumScan.Name = "groupBoxFullSpectrumScan";
            this.groupBoxFullSpectrumScan.Size = new System.Drawing.Size(764, 68);
            this.groupBoxFullSpectrumScan.TabIndex = 6;
            this.groupBoxFullSpectrumScan.TabStop = false;
            this.groupBoxFullSpectrumScan.Text = "Full Spectrum Scan Parameters";
            // 
            // numericUpDownFullSpectrumScanInterruptTimer
            // 
            this.numericUpDownFullSpectrumScanInterruptTimer.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownFullSpectrumScanInterruptTimer.Location = new System.Drawing.Point(611, 21);
            this.numericUpDownFullSpectrumScanInterruptTimer.Name = "numericUpDownFullSpectrumScanInterruptTimer";
            this.numericUpDownFullSpectrumScanInterruptTimer.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownFullSpectrumScanInterruptTimer.TabIndex = 5;
            this.numericUpDownFullSpectrumScanInterruptTimer.Validated += new System.EventHandler(this.numericUpDownFullSpectrumScanInterruptTimer_Validated);
            // 
            // radioButtonFullSpectrumUseChannelIdList
            // 
            this.radioButtonFullSpectrumUseChannelIdList.AutoSize = true;
            this.radioButtonFullSpectrumUseChannelIdList.Location = new System.Drawing.Point(30, 19);
            this.radioButtonFullSpectrumUseChannelIdList.Name = "radioButtonFullSpectrumUseChannelIdList";
            this.radioButtonFullSpectrumUseChannelIdList.Size = new System.Drawing.Size(148, 17);
            this.radioButtonFullSpectrumUseChannelIdList.TabIndex = 0;
            this.radioButtonFullSpectrumUseChannelIdList.TabStop = true;
            this.radioButtonFullSpectrumUseChannelIdList.Text = "Use Channel Identifier List";
            this.radioButtonFullSpectrumUseChannelIdList.UseVisualStyleBackColor = true;
            this.radioButtonFullSpectrumUseChannelIdList.Click += new System.EventHandler(this.radioButtonFullSpectrumUseChannelIdList_Click);
            // 
            // labelFullSpectrumScanInterruptTimer
            // 
            this.labelFullSpectrumScanInterruptTimer.AutoSize = true;
            this.labelFullSpectrumScanInterruptTimer.Location = new System.Drawing.Point(497, 23);
            this.labelFullSpectrumScanInterruptTimer.Name = "labelFullSpectrumScanInterruptTimer";
            this.labelFullSpectrumScanInterruptTimer.Size = new System.Drawing.Size(108, 13);
            this.labelFullSpectrumScanInterruptTimer.TabIndex = 4;
            this.labelFullSpectrumScanInterruptTimer.Text = "Interrupt Timer (Secs)";
            // 
            // radioButtonFullSpectrumUseFullSpectrumCCList
            // 
            this.radioButtonFullSpectrumUseFullSpectrumCCList.AutoSize = true;
            this.radioButtonFullSpectrumUseFullSpectrumCCList.Location = new System.Drawing.Point(30, 42);
            this.radioButtonFullSpectrumUseFullSpectrumCCList.Name = "radioButtonFullSpectrumUseFullSpectrumCCList";
            this.radioButtonFullSpectrumUseFullSpectrumCCList.Size = new System.Drawing.Size(147, 17);
            this.radioButtonFullSpectrumUseFullSpectrumCCList.TabIndex = 1;
            this.radioButtonFullSpectrumUseFullSpectrumCCList.TabStop = true;
            this.radioButtonFullSpectrumUseFullSpectrumCCList.Text = "Use Full Spectrum CC List";
            this.radioButtonFullSpectrumUseFullSpectrumCCList.UseVisualStyleBackColor = true;
            this.radioButtonFullSpectrumUseFullSpectrumCCList.Click += new System.EventHandler(this.radioButtonFullSpectrumUseFullSpectrumCCList_Click);
            // 
            // FormFullSpectrumScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(778, 332);
            this.Controls.Add(this.dataGridViewDebug);
            this.Controls.Add(this.dataGridViewFullSpectrumScan);
            this.Controls.Add(this.bindingNavigator);
            this.Controls.Add(this.groupBoxFullSpectrumScan);
            this.Controls.Add(this.LinkLabelPosting);
            this.Controls.Add(this.linkLabelFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormFullSpectrumScan";
            this.Text = "FormFullSpectrumScan";
            this.Activated += new System.EventHandler(this.FormFullSpectrumScan_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFullSpectrumScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFullSpectrumScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDebug)).EndInit();
            this.groupBoxFullSpectrumScan.ResumeLayout(false);
            this.groupBoxFullSpectrumScan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullSpectrumScanInterruptTimer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RadioDBCEDataSet radioDBCEDataSet;
        private System.Windows.Forms.BindingSource bindingSourceFullSpectrumScan;
        private System.Windows.Forms.ToolTip errorTooltip;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridView dataGridViewFullSpectrumScan;
        private System.Windows.Forms.DataGridView dataGridViewDebug;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startFreqDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stopFreqDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelSpacingDataGridViewTextBoxColumn1;
        private LinkLabel linkLabelFilter;
        private LinkLabel LinkLabelPosting;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumnStartFrequency;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumnStopFrequency;
        private DataGridViewComboBoxColumn DataGridViewComboBoxColumnChannelSpacing;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn startFreqDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn stopFreqDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn channelSpacingDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox groupBoxFullSpectrumScan;
        private NumericUpDown numericUpDownFullSpectrumScanInterruptTimer;
        private RadioButton radioButtonFullSpectrumUseChannelIdList;
        private Label labelFullSpectrumScanInterruptTimer;
        private RadioButton radioButtonFullSpectrumUseFullSpectrumCCList;
    }
}
