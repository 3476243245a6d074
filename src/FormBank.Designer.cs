namespace Liberty
{
    partial class FormBank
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
            PureComponents.EntrySet.Lists.MultiListItem multiListItem1 = new PureComponents.EntrySet.Lists.MultiListItem();
            PureComponents.EntrySet.Lists.MultiListFlag multiListFlag1 = new PureComponents.EntrySet.Lists.MultiListFlag();
            PureComponents.EntrySet.Lists.MultiListItemStyle multiListItemStyle1 = new PureComponents.EntrySet.Lists.MultiListItemStyle();
            PureComponents.EntrySet.Lists.MultiListItem multiListItem2 = new PureComponents.EntrySet.Lists.MultiListItem();
            PureComponents.EntrySet.Lists.MultiListFlag multiListFlag2 = new PureComponents.EntrySet.Lists.MultiListFlag();
            PureComponents.EntrySet.Lists.MultiListItemStyle multiListItemStyle2 = new PureComponents.EntrySet.Lists.MultiListItemStyle();
            PureComponents.EntrySet.Lists.MultiListStyle multiListStyle1 = new PureComponents.EntrySet.Lists.MultiListStyle();
            PureComponents.EntrySet.Lists.MultiListActionItemStyle multiListActionItemStyle1 = new PureComponents.EntrySet.Lists.MultiListActionItemStyle();
            PureComponents.EntrySet.Lists.MultiListBackgroundStyle multiListBackgroundStyle1 = new PureComponents.EntrySet.Lists.MultiListBackgroundStyle();
            PureComponents.EntrySet.Lists.MultiListListStyle multiListListStyle1 = new PureComponents.EntrySet.Lists.MultiListListStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBank));
            PureComponents.EntrySet.Lists.MultiListItem multiListItem3 = new PureComponents.EntrySet.Lists.MultiListItem();
            PureComponents.EntrySet.Lists.MultiListFlag multiListFlag3 = new PureComponents.EntrySet.Lists.MultiListFlag();
            PureComponents.EntrySet.Lists.MultiListItemStyle multiListItemStyle3 = new PureComponents.EntrySet.Lists.MultiListItemStyle();
            PureComponents.EntrySet.Lists.MultiListStyle multiListStyle2 = new PureComponents.EntrySet.Lists.MultiListStyle();
            PureComponents.EntrySet.Lists.MultiListActionItemStyle multiListActionItemStyle2 = new PureComponents.EntrySet.Lists.MultiListActionItemStyle();
            PureComponents.EntrySet.Lists.MultiListBackgroundStyle multiListBackgroundStyle2 = new PureComponents.EntrySet.Lists.MultiListBackgroundStyle();
            PureComponents.EntrySet.Lists.MultiListListStyle multiListListStyle2 = new PureComponents.EntrySet.Lists.MultiListListStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.radioDBCEDataSet = new Liberty.RadioDBCEDataSet();
            this.bindingSourceBanks = new System.Windows.Forms.BindingSource(this.components);
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageFormView = new System.Windows.Forms.TabPage();
            this.contextMenuStripBanks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemFirstBank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNextBank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrevBank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLastBank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAddNewBank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeleteThisBank = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.postToDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteThisChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thisChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allChannelsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.validateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.linkLabelDragOver = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabelClearZones = new System.Windows.Forms.LinkLabel();
            this.groupBoxZones = new System.Windows.Forms.GroupBox();
            this.multiListSelected = new PureComponents.EntrySet.Lists.MultiList();
            this.contextMenuStripBlank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.panelNoData = new System.Windows.Forms.Panel();
            this.linkLabelAddNewData = new System.Windows.Forms.LinkLabel();
            this.labelNoData = new System.Windows.Forms.Label();
            this.dataGridViewPosition = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.indexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.objectIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePosition = new System.Windows.Forms.BindingSource(this.components);
            this.linkLabelDebug = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.labelDragDropText = new System.Windows.Forms.Label();
            this.bindingNavigatorBanks = new Liberty.ltyUI.BindingNavigatorEx(this.components);
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddBank = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddMultipleBanks = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxDefault = new System.Windows.Forms.ToolStripComboBox();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBoxAvailableZones = new System.Windows.Forms.GroupBox();
            this.multiListAvailable = new PureComponents.EntrySet.Lists.MultiList();
            this.checkBoxDefaultBank = new System.Windows.Forms.CheckBox();
            this.textBoxBankTag = new Liberty.ltyUI.AutoSelectTextBox();
            this.contextMenuStripNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBoxSpecialChannels = new System.Windows.Forms.GroupBox();
            this.comboBoxHomeChannel = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.labelChannel = new System.Windows.Forms.Label();
            this.tabPageGridView = new System.Windows.Forms.TabPage();
            this.gridViewBanks = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bDefaultBank = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceChannels = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceZones = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStripZonePosition = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemClearZone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipBanks = new System.Windows.Forms.ToolTip(this.components);
            this.imageListBankPositions = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBanks)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageFormView.SuspendLayout();
            this.contextMenuStripBanks.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.groupBoxZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiListSelected)).BeginInit();
            this.panelNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorBanks)).BeginInit();
            this.bindingNavigatorBanks.SuspendLayout();
            this.groupBoxAvailableZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiListAvailable)).BeginInit();
            this.groupBoxSpecialChannels.SuspendLayout();
            this.tabPageGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZones)).BeginInit();
            this.contextMenuStripZonePosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSourceBanks
            // 
            this.bindingSourceBanks.DataMember = "TableBank";
            this.bindingSourceBanks.DataSource = this.radioDBCEDataSet;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageFormView);
            this.tabControlMain.Controls.Add(this.tabPageGridView);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(840, 620);
            this.tabControlMain.TabIndex = 1;
            this.tabControlMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControlMain_KeyUp);
            this.tabControlMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControlMain_KeyDown);
            // 
            // tabPageFormView
            // 
            this.tabPageFormView.ContextMenuStrip = this.contextMenuStripBanks;
            this.tabPageFormView.Controls.Add(this.panelMain);
            this.tabPageFormView.Location = new System.Drawing.Point(4, 22);
            this.tabPageFormView.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageFormView.Name = "tabPageFormView";
            this.tabPageFormView.Size = new System.Drawing.Size(832, 594);
            this.tabPageFormView.TabIndex = 0;
            this.tabPageFormView.Text = "Form View";
            this.tabPageFormView.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripBanks
            // 
            this.contextMenuStripBanks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFirstBank,
            this.toolStripMenuItemNextBank,
            this.toolStripMenuItemPrevBank,
            this.toolStripMenuItemLastBank,
            this.toolStripSeparator2,
            this.toolStripMenuItemAddNewBank,
            this.toolStripMenuItemDeleteThisBank,
            this.toolStripSeparator1,
            this.toolStripMenuItemDebug});
            this.contextMenuStripBanks.Name = "contextMenuStripChannels";
            this.contextMenuStripBanks.Size = new System.Drawing.Size(165, 170);
            this.contextMenuStripBanks.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripBanks_Opening);
            // 
            // toolStripMenuItemFirstBank
            // 
            this.toolStripMenuItemFirstBank.Name = "toolStripMenuItemFirstBank";
            this.toolStripMenuItemFirstBank.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemFirstBank.Text = "First Bank";
            // 
            // toolStripMenuItemNextBank
            // 
            this.toolStripMenuItemNextBank.Name = "toolStripMenuItemNextBank";
            this.toolStripMenuItemNextBank.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemNextBank.Text = "Next Bank";
            // 
            // toolStripMenuItemPrevBank
            // 
            this.toolStripMenuItemPrevBank.Name = "toolStripMenuItemPrevBank";
            this.toolStripMenuItemPrevBank.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemPrevBank.Text = "Prev Bank";
            // 
            // toolStripMenuItemLastBank
            // 
            this.toolStripMenuItemLastBank.Name = "toolStripMenuItemLastBank";
            this.toolStripMenuItemLastBank.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemLastBank.Text = "Last Bank";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(161, 6);
            // 
            // toolStripMenuItemAddNewBank
            // 
            this.toolStripMenuItemAddNewBank.Name = "toolStripMenuItemAddNewBank";
            this.toolStripMenuItemAddNewBank.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemAddNewBank.Text = "Add New Bank";
            this.toolStripMenuItemAddNewBank.Click += new System.EventHandler(this.toolStripMenuItemAddNewBank_Click);
            // 
            // toolStripMenuItemDeleteThisBank
            // 
            this.toolStripMenuItemDeleteThisBank.Name = "toolStripMenuItemDeleteThisBank";
            this.toolStripMenuItemDeleteThisBank.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemDeleteThisBank.Text = "Delete This Bank";
            this.toolStripMenuItemDeleteThisBank.Click += new System.EventHandler(this.toolStripMenuItemDeleteThisBank_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(161, 6);
            // 
            // toolStripMenuItemDebug
            // 
            this.toolStripMenuItemDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToFileToolStripMenuItem,
            this.readFromFileToolStripMenuItem,
            this.postToDBToolStripMenuItem,
            this.deleteThisChannelToolStripMenuItem,
            this.createToolStripMenuItem,
            this.validateToolStripMenuItem,
            this.reloadToolStripMenuItem});
            this.toolStripMenuItemDebug.Name = "toolStripMenuItemDebug";
            this.toolStripMenuItemDebug.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemDebug.Text = "Debug";
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.saveToFileToolStripMenuItem.Text = "Save To File";
            // 
            // readFromFileToolStripMenuItem
            // 
            this.readFromFileToolStripMenuItem.Name = "readFromFileToolStripMenuItem";
            this.readFromFileToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.readFromFileToolStripMenuItem.Text = "Read From File";
            // 
            // postToDBToolStripMenuItem
            // 
            this.postToDBToolStripMenuItem.Name = "postToDBToolStripMenuItem";
            this.postToDBToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.postToDBToolStripMenuItem.Text = "Post To DB";
            this.postToDBToolStripMenuItem.Click += new System.EventHandler(this.postToDBToolStripMenuItem_Click);
            // 
            // deleteThisChannelToolStripMenuItem
            // 
            this.deleteThisChannelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thisChannelToolStripMenuItem,
            this.allChannelsToolStripMenuItem});
            this.deleteThisChannelToolStripMenuItem.Name = "deleteThisChannelToolStripMenuItem";
            this.deleteThisChannelToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.deleteThisChannelToolStripMenuItem.Text = "Delete ";
            // 
            // thisChannelToolStripMenuItem
            // 
            this.thisChannelToolStripMenuItem.Name = "thisChannelToolStripMenuItem";
            this.thisChannelToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.thisChannelToolStripMenuItem.Text = "This Bank";
            // 
            // allChannelsToolStripMenuItem
            // 
            this.allChannelsToolStripMenuItem.Name = "allChannelsToolStripMenuItem";
            this.allChannelsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.allChannelsToolStripMenuItem.Text = "All Banks";
            this.allChannelsToolStripMenuItem.Click += new System.EventHandler(this.allChannelsToolStripMenuItem_Click);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newChannelToolStripMenuItem,
            this.allChannelsToolStripMenuItem1});
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.createToolStripMenuItem.Text = "Create";
            // 
            // newChannelToolStripMenuItem
            // 
            this.newChannelToolStripMenuItem.Name = "newChannelToolStripMenuItem";
            this.newChannelToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.newChannelToolStripMenuItem.Text = "New Bank";
            this.newChannelToolStripMenuItem.Click += new System.EventHandler(this.newChannelToolStripMenuItem_Click);
            // 
            // allChannelsToolStripMenuItem1
            // 
            this.allChannelsToolStripMenuItem1.Name = "allChannelsToolStripMenuItem1";
            this.allChannelsToolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.allChannelsToolStripMenuItem1.Text = "All Banks";
            this.allChannelsToolStripMenuItem1.Click += new System.EventHandler(this.allChannelsToolStripMenuItem1_Click);
            // 
            // validateToolStripMenuItem
            // 
            this.validateToolStripMenuItem.Name = "validateToolStripMenuItem";
            this.validateToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.validateToolStripMenuItem.Text = "Validate";
            // 
            // reloadToolStripMenuItem
            // 
            this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
            this.reloadToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.reloadToolStripMenuItem.Text = "Fill";
            // 
            // panelMain
            // 
            this.panelMain.AllowDrop = true;
            this.panelMain.BackColor = System.Drawing.Color.AliceBlue;
            this.panelMain.Controls.Add(this.linkLabelDragOver);
            this.panelMain.Controls.Add(this.linkLabel3);
            this.panelMain.Controls.Add(this.linkLabelClearZones);
            this.panelMain.Controls.Add(this.groupBoxZones);
            this.panelMain.Controls.Add(this.linkLabel2);
            this.panelMain.Controls.Add(this.panelNoData);
            this.panelMain.Controls.Add(this.dataGridViewPosition);
            this.panelMain.Controls.Add(this.linkLabelDebug);
            this.panelMain.Controls.Add(this.linkLabel1);
            this.panelMain.Controls.Add(this.labelDragDropText);
            this.panelMain.Controls.Add(this.bindingNavigatorBanks);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Controls.Add(this.button2);
            this.panelMain.Controls.Add(this.buttonAdd);
            this.panelMain.Controls.Add(this.groupBoxAvailableZones);
            this.panelMain.Controls.Add(this.checkBoxDefaultBank);
            this.panelMain.Controls.Add(this.textBoxBankTag);
            this.panelMain.Controls.Add(this.groupBoxSpecialChannels);
            this.panelMain.Controls.Add(this.labelChannel);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(832, 594);
            this.panelMain.TabIndex = 0;
            // 
            // linkLabelDragOver
            // 
            this.linkLabelDragOver.AutoSize = true;
            this.linkLabelDragOver.Location = new System.Drawing.Point(327, 50);
            this.linkLabelDragOver.Name = "linkLabelDragOver";
            this.linkLabelDragOver.Size = new System.Drawing.Size(55, 13);
            this.linkLabelDragOver.TabIndex = 96;
            this.linkLabelDragOver.TabStop = true;
            this.linkLabelDragOver.Text = "linkLabel4";
            this.linkLabelDragOver.Visible = false;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(24, 269);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(55, 13);
            this.linkLabel3.TabIndex = 94;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "linkLabel3";
            this.linkLabel3.Visible = false;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // linkLabelClearZones
            // 
            this.linkLabelClearZones.AutoSize = true;
            this.linkLabelClearZones.Location = new System.Drawing.Point(242, 426);
            this.linkLabelClearZones.Name = "linkLabelClearZones";
            this.linkLabelClearZones.Size = new System.Drawing.Size(78, 13);
            this.linkLabelClearZones.TabIndex = 93;
            this.linkLabelClearZones.TabStop = true;
            this.linkLabelClearZones.Tag = "Debug";
            this.linkLabelClearZones.Text = "Clear All Zones";
            this.linkLabelClearZones.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelClearZones_LinkClicked);
            // 
            // groupBoxZones
            // 
            this.groupBoxZones.Controls.Add(this.multiListSelected);
            this.groupBoxZones.Location = new System.Drawing.Point(245, 89);
            this.groupBoxZones.Name = "groupBoxZones";
            this.groupBoxZones.Size = new System.Drawing.Size(182, 334);
            this.groupBoxZones.TabIndex = 5;
            this.groupBoxZones.TabStop = false;
            this.groupBoxZones.Text = "Zones";
            // 
            // multiListSelected
            // 
            multiListItem1.AllowSelect = false;
            multiListItem1.Description = null;
            multiListItem1.DividerColor = System.Drawing.Color.DarkGray;
            multiListItem1.Flag = multiListFlag1;
            multiListItem1.Image = null;
            multiListItem1.ShowDivider = true;
            multiListItem1.Style = multiListItemStyle1;
            multiListItem1.Text = "Action Item";
            this.multiListSelected.ActionItem = multiListItem1;
            this.multiListSelected.AllowDrop = true;
            this.multiListSelected.ContextMenuStrip = this.contextMenuStripBlank;
            this.multiListSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiListSelected.ImageAlign = PureComponents.EntrySet.Lists.MultiListImageAlign.Image;
            multiListItem2.Description = null;
            multiListItem2.Flag = multiListFlag2;
            multiListItem2.Image = null;
            multiListItem2.Style = multiListItemStyle2;
            multiListItem2.Text = "MultiListItem";
            this.multiListSelected.Items.AddRange(new PureComponents.EntrySet.Lists.MultiListItem[] {
            multiListItem2});
            this.multiListSelected.Location = new System.Drawing.Point(3, 16);
            this.multiListSelected.Name = "multiListSelected";
            this.multiListSelected.SelectedValue = null;
            this.multiListSelected.ShowAlternateItems = true;
            this.multiListSelected.ShowCheck = false;
            this.multiListSelected.ShowFlag = false;
            this.multiListSelected.Size = new System.Drawing.Size(176, 315);
            multiListActionItemStyle1.SelectionFillStyle = PureComponents.EntrySet.FillStyle.Solid;
            multiListActionItemStyle1.SelectionShape = PureComponents.EntrySet.Shape.RoundedRectangle;
            multiListStyle1.ActionItemStyle = multiListActionItemStyle1;
            multiListStyle1.BackgroundStyle = multiListBackgroundStyle1;
            multiListListStyle1.SelectionBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(31)))), ((int)(((byte)(36)))));
            multiListStyle1.ListStyle = multiListListStyle1;
            this.multiListSelected.Style = multiListStyle1;
            this.multiListSelected.TabIndex = 0;
            this.multiListSelected.MouseUp += new System.Windows.Forms.MouseEventHandler(this.multiListGeneric_MouseUp);
            this.multiListSelected.DragLeave += new System.EventHandler(this.multiListSelected_DragLeave);
            this.multiListSelected.DragOver += new System.Windows.Forms.DragEventHandler(this.multiListSelected_DragOver);
            this.multiListSelected.DragDrop += new System.Windows.Forms.DragEventHandler(this.multiListSelected_DragDrop);
            this.multiListSelected.DragEnter += new System.Windows.Forms.DragEventHandler(this.multiListSelected_DragEnter);
            this.multiListSelected.MouseMove += new System.Windows.Forms.MouseEventHandler(this.multiListSelected_MouseMove);
            this.multiListSelected.KeyDown += new System.Windows.Forms.KeyEventHandler(this.multiListSelected_KeyDown);
            this.multiListSelected.MouseDown += new System.Windows.Forms.MouseEventHandler(this.multiListSelected_MouseDown);
            // 
            // contextMenuStripBlank
            // 
            this.contextMenuStripBlank.Name = "contextMenuStripAvailableZones";
            this.contextMenuStripBlank.Size = new System.Drawing.Size(61, 4);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(534, 69);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(55, 13);
            this.linkLabel2.TabIndex = 91;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "Debug";
            this.linkLabel2.Text = "linkLabel2";
            this.linkLabel2.Visible = false;
            // 
            // panelNoData
            // 
            this.panelNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelNoData.BackColor = System.Drawing.Color.AliceBlue;
            this.panelNoData.Controls.Add(this.linkLabelAddNewData);
            this.panelNoData.Controls.Add(this.labelNoData);
            this.panelNoData.Location = new System.Drawing.Point(39, 458);
            this.panelNoData.Name = "panelNoData";
            this.panelNoData.Size = new System.Drawing.Size(265, 56);
            this.panelNoData.TabIndex = 61;
            // 
            // linkLabelAddNewData
            // 
            this.linkLabelAddNewData.AutoSize = true;
            this.linkLabelAddNewData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddNewData.Location = new System.Drawing.Point(77, 30);
            this.linkLabelAddNewData.Name = "linkLabelAddNewData";
            this.linkLabelAddNewData.Size = new System.Drawing.Size(110, 17);
            this.linkLabelAddNewData.TabIndex = 60;
            this.linkLabelAddNewData.TabStop = true;
            this.linkLabelAddNewData.Text = "Add a new Bank";
            this.linkLabelAddNewData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddNewData_LinkClicked);
            // 
            // labelNoData
            // 
            this.labelNoData.AutoSize = true;
            this.labelNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoData.Location = new System.Drawing.Point(9, 10);
            this.labelNoData.Name = "labelNoData";
            this.labelNoData.Size = new System.Drawing.Size(241, 17);
            this.labelNoData.TabIndex = 58;
            this.labelNoData.Text = "This configuration contains no Banks";
            this.labelNoData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dataGridViewPosition
            // 
            this.dataGridViewPosition.AllowUserToAddRows = false;
            this.dataGridViewPosition.AutoGenerateColumns = false;
            this.dataGridViewPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.versionDataGridViewTextBoxColumn,
            this.tagDataGridViewTextBoxColumn,
            this.ownerIdDataGridViewTextBoxColumn,
            this.indexDataGridViewTextBoxColumn,
            this.objectIdDataGridViewTextBoxColumn});
            this.dataGridViewPosition.DataSource = this.bindingSourcePosition;
            this.dataGridViewPosition.Location = new System.Drawing.Point(23, 455);
            this.dataGridViewPosition.Name = "dataGridViewPosition";
            this.dataGridViewPosition.Size = new System.Drawing.Size(744, 83);
            this.dataGridViewPosition.TabIndex = 90;
            this.dataGridViewPosition.Tag = "";
            this.dataGridViewPosition.Visible = false;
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
            // indexDataGridViewTextBoxColumn
            // 
            this.indexDataGridViewTextBoxColumn.DataPropertyName = "Index";
            this.indexDataGridViewTextBoxColumn.HeaderText = "Index";
            this.indexDataGridViewTextBoxColumn.Name = "indexDataGridViewTextBoxColumn";
            // 
            // objectIdDataGridViewTextBoxColumn
            // 
            this.objectIdDataGridViewTextBoxColumn.DataPropertyName = "ObjectId";
            dataGridViewCellStyle1.Format = "X06";
            this.objectIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.objectIdDataGridViewTextBoxColumn.HeaderText = "ObjectId";
            this.objectIdDataGridViewTextBoxColumn.Name = "objectIdDataGridViewTextBoxColumn";
            // 
            // bindingSourcePosition
            // 
            this.bindingSourcePosition.DataMember = "TablePosition";
            this.bindingSourcePosition.DataSource = this.radioDBCEDataSet;
            // 
            // linkLabelDebug
            // 
            this.linkLabelDebug.AutoSize = true;
            this.linkLabelDebug.Location = new System.Drawing.Point(574, 426);
            this.linkLabelDebug.Name = "linkLabelDebug";
            this.linkLabelDebug.Size = new System.Drawing.Size(81, 13);
            this.linkLabelDebug.TabIndex = 62;
            this.linkLabelDebug.TabStop = true;
            this.linkLabelDebug.Tag = "";
            this.linkLabelDebug.Text = "linkLabelDebug";
            this.linkLabelDebug.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(266, 50);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(55, 13);
            this.linkLabel1.TabIndex = 33;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "linkLabel1";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // labelDragDropText
            // 
            this.labelDragDropText.AutoSize = true;
            this.labelDragDropText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDragDropText.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelDragDropText.Location = new System.Drawing.Point(436, 203);
            this.labelDragDropText.MaximumSize = new System.Drawing.Size(125, 0);
            this.labelDragDropText.Name = "labelDragDropText";
            this.labelDragDropText.Size = new System.Drawing.Size(115, 52);
            this.labelDragDropText.TabIndex = 23;
            this.labelDragDropText.Text = "Drag && Drop Zones from the list on the right to the list on the left";
            this.labelDragDropText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bindingNavigatorBanks
            // 
            this.bindingNavigatorBanks.AddNewItem = null;
            this.bindingNavigatorBanks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bindingNavigatorBanks.BindingSource = this.bindingSourceBanks;
            this.bindingNavigatorBanks.CountItem = this.bindingNavigatorCountItem1;
            this.bindingNavigatorBanks.DeleteItem = null;
            this.bindingNavigatorBanks.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorBanks.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorBanks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.toolStripSeparator4,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator4,
            this.toolStripButtonAddBank,
            this.toolStripButtonAddMultipleBanks,
            this.toolStripComboBoxDefault,
            this.bindingNavigatorDeleteItem});
            this.bindingNavigatorBanks.Location = new System.Drawing.Point(464, 4);
            this.bindingNavigatorBanks.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorBanks.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorBanks.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorBanks.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorBanks.Name = "bindingNavigatorBanks";
            this.bindingNavigatorBanks.PositionItem = this.bindingNavigatorPositionItem1;
            this.bindingNavigatorBanks.Size = new System.Drawing.Size(383, 25);
            this.bindingNavigatorBanks.TabIndex = 2;
            this.bindingNavigatorBanks.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem1.Text = "of {0}";
            this.bindingNavigatorCountItem1.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            this.bindingNavigatorMoveFirstItem.ToolTipText = "Go to First Bank";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            this.bindingNavigatorMovePreviousItem.ToolTipText = "Go to previous Bank";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem1
            // 
            this.bindingNavigatorPositionItem1.AccessibleName = "Position";
            this.bindingNavigatorPositionItem1.AutoSize = false;
            this.bindingNavigatorPositionItem1.Name = "bindingNavigatorPositionItem1";
            this.bindingNavigatorPositionItem1.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem1.Text = "0";
            this.bindingNavigatorPositionItem1.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            this.bindingNavigatorMoveNextItem.ToolTipText = "Go to Next Bank";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            this.bindingNavigatorMoveLastItem.ToolTipText = "Go to last Bank";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddBank
            // 
            this.toolStripButtonAddBank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddBank.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddBank.Image")));
            this.toolStripButtonAddBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddBank.Name = "toolStripButtonAddBank";
            this.toolStripButtonAddBank.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddBank.Text = "toolStripButton1";
            this.toolStripButtonAddBank.ToolTipText = "Add a new Bank";
            this.toolStripButtonAddBank.Click += new System.EventHandler(this.toolStripMenuItemAddNewBank_Click);
            // 
            // toolStripButtonAddMultipleBanks
            // 
            this.toolStripButtonAddMultipleBanks.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddMultipleBanks.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddMultipleBanks.Image")));
            this.toolStripButtonAddMultipleBanks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddMultipleBanks.Name = "toolStripButtonAddMultipleBanks";
            this.toolStripButtonAddMultipleBanks.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddMultipleBanks.Text = "toolStripButton1";
            this.toolStripButtonAddMultipleBanks.ToolTipText = "Add multiple new _XX_s...";
            this.toolStripButtonAddMultipleBanks.Click += new System.EventHandler(this.toolStripButtonAddMultipleObjects_Click);
            // 
            // toolStripComboBoxDefault
            // 
            this.toolStripComboBoxDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxDefault.Items.AddRange(new object[] {
            "Use Default",
            "Use Current"});
            this.toolStripComboBoxDefault.Name = "toolStripComboBoxDefault";
            this.toolStripComboBoxDefault.Size = new System.Drawing.Size(80, 25);
            this.toolStripComboBoxDefault.ToolTipText = "Select whether to use the factory Default settings or Current _XX_  when adding n" +
    "ew _XX_s.";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete this Bank";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Orange;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Location = new System.Drawing.Point(8, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 5);
            this.panel1.TabIndex = 19;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(473, 156);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(35, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = ">";
            this.toolTipBanks.SetToolTip(this.button2, "Remove Selected Zones from This Bank");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAdd.Location = new System.Drawing.Point(473, 118);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(35, 23);
            this.buttonAdd.TabIndex = 6;
            this.buttonAdd.Text = "<";
            this.toolTipBanks.SetToolTip(this.buttonAdd, "Add Selected Zones to this Bank");
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBoxAvailableZones
            // 
            this.groupBoxAvailableZones.Controls.Add(this.multiListAvailable);
            this.groupBoxAvailableZones.Location = new System.Drawing.Point(574, 89);
            this.groupBoxAvailableZones.Name = "groupBoxAvailableZones";
            this.groupBoxAvailableZones.Size = new System.Drawing.Size(193, 335);
            this.groupBoxAvailableZones.TabIndex = 8;
            this.groupBoxAvailableZones.TabStop = false;
            this.groupBoxAvailableZones.Text = "Available Zones";
            // 
            // multiListAvailable
            // 
            multiListItem3.AllowSelect = false;
            multiListItem3.Description = null;
            multiListItem3.DividerColor = System.Drawing.Color.DarkGray;
            multiListItem3.Flag = multiListFlag3;
            multiListItem3.Image = null;
            multiListItem3.ShowDivider = true;
            multiListItem3.Style = multiListItemStyle3;
            multiListItem3.Text = "Action Item";
            this.multiListAvailable.ActionItem = multiListItem3;
            this.multiListAvailable.ContextMenuStrip = this.contextMenuStripBlank;
            this.multiListAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiListAvailable.ImageAlign = PureComponents.EntrySet.Lists.MultiListImageAlign.Image;
            this.multiListAvailable.Location = new System.Drawing.Point(3, 16);
            this.multiListAvailable.Name = "multiListAvailable";
            this.multiListAvailable.SelectedValue = null;
            this.multiListAvailable.ShowAlternateItems = true;
            this.multiListAvailable.ShowCheck = false;
            this.multiListAvailable.Size = new System.Drawing.Size(187, 316);
            multiListActionItemStyle2.SelectionFillStyle = PureComponents.EntrySet.FillStyle.Solid;
            multiListActionItemStyle2.SelectionShape = PureComponents.EntrySet.Shape.RoundedRectangle;
            multiListStyle2.ActionItemStyle = multiListActionItemStyle2;
            multiListStyle2.BackgroundStyle = multiListBackgroundStyle2;
            multiListStyle2.ListStyle = multiListListStyle2;
            this.multiListAvailable.Style = multiListStyle2;
            this.multiListAvailable.TabIndex = 0;
            this.multiListAvailable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.multiListGeneric_MouseUp);
            this.multiListAvailable.Enter += new System.EventHandler(this.multiListAvailable_Enter);
            this.multiListAvailable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.multiListAvailableZones_KeyUp);
            this.multiListAvailable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.multiListAvailableZones_MouseMove);
            this.multiListAvailable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.multiListAvailableZones_KeyDown);
            this.multiListAvailable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.multiListAvailableZones_MouseDown);
            // 
            // checkBoxDefaultBank
            // 
            this.checkBoxDefaultBank.AutoSize = true;
            this.checkBoxDefaultBank.Location = new System.Drawing.Point(20, 54);
            this.checkBoxDefaultBank.Name = "checkBoxDefaultBank";
            this.checkBoxDefaultBank.Size = new System.Drawing.Size(88, 17);
            this.checkBoxDefaultBank.TabIndex = 3;
            this.checkBoxDefaultBank.Text = "Default Bank";
            this.toolTipBanks.SetToolTip(this.checkBoxDefaultBank, "Check to set this bank as the Default bank.");
            this.checkBoxDefaultBank.UseVisualStyleBackColor = true;
            this.checkBoxDefaultBank.Click += new System.EventHandler(this.checkBoxDefaultBank_Click);
            // 
            // textBoxBankTag
            // 
            this.textBoxBankTag.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxBankTag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBanks, "Tag", true));
            this.textBoxBankTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBankTag.Location = new System.Drawing.Point(93, 6);
            this.textBoxBankTag.MaxLength = 32;
            this.textBoxBankTag.Name = "textBoxBankTag";
            this.textBoxBankTag.Size = new System.Drawing.Size(355, 21);
            this.textBoxBankTag.TabIndex = 1;
            this.textBoxBankTag.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
            this.toolTipBanks.SetToolTip(this.textBoxBankTag, "Enter the Tag associated with this Bank");
            this.textBoxBankTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxChannelTag_KeyPress);
            this.textBoxBankTag.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBankTag_Validating);
            // 
            // contextMenuStripNull
            // 
            this.contextMenuStripNull.Name = "contextMenuStripNull";
            this.contextMenuStripNull.Size = new System.Drawing.Size(61, 4);
            // 
            // groupBoxSpecialChannels
            // 
            this.groupBoxSpecialChannels.Controls.Add(this.comboBoxHomeChannel);
            this.groupBoxSpecialChannels.Controls.Add(this.label10);
            this.groupBoxSpecialChannels.Location = new System.Drawing.Point(16, 89);
            this.groupBoxSpecialChannels.Name = "groupBoxSpecialChannels";
            this.groupBoxSpecialChannels.Size = new System.Drawing.Size(202, 69);
            this.groupBoxSpecialChannels.TabIndex = 4;
            this.groupBoxSpecialChannels.TabStop = false;
            this.groupBoxSpecialChannels.Text = "Special Channels";
            // 
            // comboBoxHomeChannel
            // 
            this.comboBoxHomeChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHomeChannel.FormattingEnabled = true;
            this.comboBoxHomeChannel.Location = new System.Drawing.Point(57, 24);
            this.comboBoxHomeChannel.Name = "comboBoxHomeChannel";
            this.comboBoxHomeChannel.Size = new System.Drawing.Size(139, 21);
            this.comboBoxHomeChannel.TabIndex = 1;
            this.comboBoxHomeChannel.SelectionChangeCommitted += new System.EventHandler(this.comboBoxHomeChannel_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Home";
            // 
            // labelChannel
            // 
            this.labelChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(163)))), ((int)(((byte)(255)))));
            this.labelChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannel.ForeColor = System.Drawing.Color.White;
            this.labelChannel.Location = new System.Drawing.Point(3, 6);
            this.labelChannel.Margin = new System.Windows.Forms.Padding(0);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(90, 21);
            this.labelChannel.TabIndex = 0;
            this.labelChannel.Text = "Bank Name";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageGridView
            // 
            this.tabPageGridView.Controls.Add(this.gridViewBanks);
            this.tabPageGridView.Location = new System.Drawing.Point(4, 22);
            this.tabPageGridView.Name = "tabPageGridView";
            this.tabPageGridView.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGridView.Size = new System.Drawing.Size(832, 594);
            this.tabPageGridView.TabIndex = 1;
            this.tabPageGridView.Text = "Grid View";
            this.tabPageGridView.UseVisualStyleBackColor = true;
            // 
            // gridViewBanks
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridViewBanks.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewBanks.AllowUserToAddRows = false;
            this.gridViewBanks.AutoGenerateColumns = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewBanks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewBanks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn25,
            this.bDefaultBank,
            this.dataGridViewTextBoxColumn1});
            this.gridViewBanks.ContextMenuStrip = this.contextMenuStripBanks;
            this.gridViewBanks.DataSource = this.bindingSourceBanks;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewBanks.DefaultCellStyle = dataGridViewCellStyle4;
            this.gridViewBanks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewBanks.Location = new System.Drawing.Point(3, 3);
            this.gridViewBanks.Name = "gridViewBanks";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewBanks.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridViewBanks.Size = new System.Drawing.Size(826, 588);
            this.gridViewBanks.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn25.HeaderText = "Id";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 40;
            // 
            // bDefaultBank
            // 
            this.bDefaultBank.DataPropertyName = "bDefaultBank";
            this.bDefaultBank.HeaderText = "bDefaultBank";
            this.bDefaultBank.Name = "bDefaultBank";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Tag";
            this.dataGridViewTextBoxColumn1.HeaderText = "Tag";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // bindingSourceChannels
            // 
            this.bindingSourceChannels.DataMember = "TableChannel";
            this.bindingSourceChannels.DataSource = this.radioDBCEDataSet;
            // 
            // bindingSourceZones
            // 
            this.bindingSourceZones.DataMember = "TableZone";
            this.bindingSourceZones.DataSource = this.radioDBCEDataSet;
            // 
            // contextMenuStripZonePosition
            // 
            this.contextMenuStripZonePosition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemClearZone});
            this.contextMenuStripZonePosition.Name = "contextMenuStripChannelPosition";
            this.contextMenuStripZonePosition.Size = new System.Drawing.Size(125, 26);
            this.contextMenuStripZonePosition.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripZonePosition_Opening);
            // 
            // toolStripMenuItemClearZone
            // 
            this.toolStripMenuItemClearZone.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemClearZone.Image")));
            this.toolStripMenuItemClearZone.Name = "toolStripMenuItemClearZone";
            this.toolStripMenuItemClearZone.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemClearZone.Text = "Remove";
            this.toolStripMenuItemClearZone.Click += new System.EventHandler(this.toolStripMenuItemClearZone_Click);
            // 
            // imageListBankPositions
            // 
            this.imageListBankPositions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBankPositions.ImageStream")));
            this.imageListBankPositions.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListBankPositions.Images.SetKeyName(0, "BankPositionA.png");
            this.imageListBankPositions.Images.SetKeyName(1, "BankPositionB.png");
            this.imageListBankPositions.Images.SetKeyName(2, "BankPositionC.png");
            // 
            // FormBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(840, 620);
            this.Controls.Add(this.tabControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormBank";
            this.Text = "FormBank";
            this.Load += new System.EventHandler(this.FormBank_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormBank_KeyUp);
            this.Resize += new System.EventHandler(this.FormBank_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBank_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBanks)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageFormView.ResumeLayout(false);
            this.contextMenuStripBanks.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.groupBoxZones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.multiListSelected)).EndInit();
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorBanks)).EndInit();
            this.bindingNavigatorBanks.ResumeLayout(false);
            this.bindingNavigatorBanks.PerformLayout();
            this.groupBoxAvailableZones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.multiListAvailable)).EndInit();
            this.groupBoxSpecialChannels.ResumeLayout(false);
            this.groupBoxSpecialChannels.PerformLayout();
            this.tabPageGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZones)).EndInit();
            this.contextMenuStripZonePosition.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.BindingSource bindingSourceBanks;

        private RadioDBCEDataSet radioDBCEDataSet;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageFormView;
        private System.Windows.Forms.TabPage tabPageGridView;
        private System.Windows.Forms.DataGridView gridViewBanks;
        private System.Windows.Forms.Panel panelMain;        
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBoxAvailableZones;                        
        private System.Windows.Forms.CheckBox checkBoxDefaultBank;        
        private Liberty.ltyUI.AutoSelectTextBox textBoxBankTag;        
        private System.Windows.Forms.GroupBox groupBoxSpecialChannels;        
        private System.Windows.Forms.ComboBox comboBoxHomeChannel;
        private System.Windows.Forms.Label label10;                
        private System.Windows.Forms.Label labelChannel;
        private System.Windows.Forms.BindingSource bindingSourceZones;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBanks;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFirstBank;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNextBank;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrevBank;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLastBank;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDebug;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readFromFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem postToDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteThisChannelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thisChannelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allChannelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newChannelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allChannelsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem validateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddNewBank;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteThisBank;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ltyUI.BindingNavigatorEx bindingNavigatorBanks;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddBank;
        private System.Windows.Forms.Label labelDragDropText;
        private System.Windows.Forms.BindingSource bindingSourceChannels;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripZonePosition;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClearZone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bDefaultBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ToolTip toolTipBanks;
        private System.Windows.Forms.ToolStripMenuItem reloadToolStripMenuItem;
        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.LinkLabel linkLabelAddNewData;
        private System.Windows.Forms.Label labelNoData;
        private PureComponents.EntrySet.Lists.MultiList multiListAvailable;        
        private PureComponents.EntrySet.Lists.MultiList multiListSelected;
        private System.Windows.Forms.LinkLabel linkLabelDebug;
        private System.Windows.Forms.DataGridView dataGridViewPosition;
        private System.Windows.Forms.BindingSource bindingSourcePosition;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.GroupBox groupBoxZones;
        private System.Windows.Forms.ImageList imageListBankPositions;
        private System.Windows.Forms.LinkLabel linkLabelClearZones;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripBlank;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn indexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn objectIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.LinkLabel linkLabelDragOver;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddMultipleBanks;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxDefault;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNull;
    }
}
