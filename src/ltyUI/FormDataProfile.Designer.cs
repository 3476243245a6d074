namespace Liberty.ltyUI
{
    partial class FormDataProfile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataProfile));
            this.panelMain = new System.Windows.Forms.Panel();
            this.cbIpSource = new System.Windows.Forms.ComboBox();
            this.bindingSourceDataProfile = new System.Windows.Forms.BindingSource(this.components);
            this.radioDBCEDataSet = new RadioDBCEDataSet();
            this.cbProtocol = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAPN = new AutoSelectTextBox();
            this.contextMenuStripNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBoxStaticIPSettings = new System.Windows.Forms.GroupBox();
            this.tbDataIPAddress = new AutoSelectTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbDataIpMask = new AutoSelectTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbDataIpGateway = new AutoSelectTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDataProfileName = new AutoSelectTextBox();
            this.labelDataProfileName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelNoData = new System.Windows.Forms.Panel();
            this.linkLabelAddNewData = new System.Windows.Forms.LinkLabel();
            this.labelNoData = new System.Windows.Forms.Label();
            this.bindingNavigatorDataProfile = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.panelStatusBar = new System.Windows.Forms.Panel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipDataProfile = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDataProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            this.groupBoxStaticIPSettings.SuspendLayout();
            this.panelNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorDataProfile)).BeginInit();
            this.bindingNavigatorDataProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.AliceBlue;
            this.panelMain.Controls.Add(this.cbIpSource);
            this.panelMain.Controls.Add(this.cbProtocol);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.textBoxAPN);
            this.panelMain.Controls.Add(this.groupBoxStaticIPSettings);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.textBoxDataProfileName);
            this.panelMain.Controls.Add(this.labelDataProfileName);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.panelNoData);
            this.panelMain.Controls.Add(this.bindingNavigatorDataProfile);
            this.panelMain.Controls.Add(this.panelStatusBar);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(887, 584);
            this.panelMain.TabIndex = 64;
            // 
            // cbIpSource
            // 
            this.cbIpSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDataProfile, "AddressType", true));
            this.cbIpSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIpSource.FormattingEnabled = true;
            this.cbIpSource.Items.AddRange(new object[] {
            "Dynamic",
            "Static"});
            this.cbIpSource.Location = new System.Drawing.Point(104, 128);
            this.cbIpSource.Name = "cbIpSource";
            this.cbIpSource.Size = new System.Drawing.Size(113, 21);
            this.cbIpSource.TabIndex = 89;
            this.toolTipDataProfile.SetToolTip(this.cbIpSource, "Choose whether to allow the system to give IP addresses, or specify below.");
            this.cbIpSource.SelectedIndexChanged += new System.EventHandler(this.cbIpSource_SelectedIndexChanged);
            // 
            // bindingSourceDataProfile
            // 
            this.bindingSourceDataProfile.DataMember = "DataProfile";
            this.bindingSourceDataProfile.DataSource = this.radioDBCEDataSet;
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbProtocol
            // 
            this.cbProtocol.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDataProfile, "Protocol", true));
            this.cbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProtocol.FormattingEnabled = true;
            this.cbProtocol.Items.AddRange(new object[] {
            "SNDCP V1",
            "SNDCP V2"});
            this.cbProtocol.Location = new System.Drawing.Point(104, 66);
            this.cbProtocol.Name = "cbProtocol";
            this.cbProtocol.Size = new System.Drawing.Size(156, 21);
            this.cbProtocol.TabIndex = 88;
            this.toolTipDataProfile.SetToolTip(this.cbProtocol, "Choose the protocol for data. Note: V2 is compatible with V3 systems.");
            this.cbProtocol.SelectedIndexChanged += new System.EventHandler(this.cbProtocol_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "IP Source";
            // 
            // textBoxAPN
            // 
            this.textBoxAPN.AcceptsReturn = true;
            this.textBoxAPN.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxAPN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDataProfile, "APN", true));
            this.textBoxAPN.Location = new System.Drawing.Point(104, 97);
            this.textBoxAPN.MaxLength = 255;
            this.textBoxAPN.Name = "textBoxAPN";
            this.textBoxAPN.Size = new System.Drawing.Size(259, 20);
            this.textBoxAPN.TabIndex = 6;
            this.toolTipDataProfile.SetToolTip(this.textBoxAPN, "Optionally enter an Access Point Name string.  Must be from 2 to 255 characters.");
            this.textBoxAPN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAPN_KeyPress);
            this.textBoxAPN.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // contextMenuStripNull
            // 
            this.contextMenuStripNull.Name = "contextMenuStripNull";
            this.contextMenuStripNull.Size = new System.Drawing.Size(61, 4);
            // 
            // groupBoxStaticIPSettings
            // 
            this.groupBoxStaticIPSettings.Controls.Add(this.tbDataIPAddress);
            this.groupBoxStaticIPSettings.Controls.Add(this.label5);
            this.groupBoxStaticIPSettings.Controls.Add(this.tbDataIpMask);
            this.groupBoxStaticIPSettings.Controls.Add(this.label7);
            this.groupBoxStaticIPSettings.Controls.Add(this.label6);
            this.groupBoxStaticIPSettings.Controls.Add(this.tbDataIpGateway);
            this.groupBoxStaticIPSettings.Location = new System.Drawing.Point(47, 172);
            this.groupBoxStaticIPSettings.Name = "groupBoxStaticIPSettings";
            this.groupBoxStaticIPSettings.Size = new System.Drawing.Size(291, 151);
            this.groupBoxStaticIPSettings.TabIndex = 87;
            this.groupBoxStaticIPSettings.TabStop = false;
            this.groupBoxStaticIPSettings.Text = "Static IP Settings";
            // 
            // tbDataIPAddress
            // 
            this.tbDataIPAddress.ContextMenuStrip = this.contextMenuStripNull;
            this.tbDataIPAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDataProfile, "IpAddress", true));
            this.tbDataIPAddress.Enabled = false;
            this.tbDataIPAddress.Location = new System.Drawing.Point(126, 36);
            this.tbDataIPAddress.MaxLength = MAX_IP_ADDRESS_LENGTH;
            this.tbDataIPAddress.Name = "tbDataIPAddress";
            this.tbDataIPAddress.Size = new System.Drawing.Size(94, 20);
            this.tbDataIPAddress.TabIndex = 81;
            this.tbDataIPAddress.Text = "000.000.000.000";
            this.tbDataIPAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDataIPAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPAddress_KeyPress);
            this.tbDataIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(62, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 82;
            this.label5.Text = "IP Address";
            // 
            // tbDataIpMask
            // 
            this.tbDataIpMask.ContextMenuStrip = this.contextMenuStripNull;
            this.tbDataIpMask.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDataProfile, "NetworkMask", true));
            this.tbDataIpMask.Enabled = false;
            this.tbDataIpMask.Location = new System.Drawing.Point(126, 67);
            this.tbDataIpMask.MaxLength = MAX_IP_ADDRESS_LENGTH;
            this.tbDataIpMask.Name = "tbDataIpMask";
            this.tbDataIpMask.Size = new System.Drawing.Size(94, 20);
            this.tbDataIpMask.TabIndex = 83;
            this.tbDataIpMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDataIpMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPAddress_KeyPress);
            this.tbDataIpMask.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(71, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 86;
            this.label7.Text = "Gateway";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(87, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 84;
            this.label6.Text = "Mask";
            // 
            // tbDataIpGateway
            // 
            this.tbDataIpGateway.ContextMenuStrip = this.contextMenuStripNull;
            this.tbDataIpGateway.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDataProfile, "GatewayIpAddress", true));
            this.tbDataIpGateway.Enabled = false;
            this.tbDataIpGateway.Location = new System.Drawing.Point(126, 98);
            this.tbDataIpGateway.MaxLength = MAX_IP_ADDRESS_LENGTH;
            this.tbDataIpGateway.Name = "tbDataIpGateway";
            this.tbDataIpGateway.Size = new System.Drawing.Size(94, 20);
            this.tbDataIpGateway.TabIndex = 85;
            this.tbDataIpGateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbDataIpGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IPAddress_KeyPress);
            this.tbDataIpGateway.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "APN";
            // 
            // textBoxDataProfileName
            // 
            this.textBoxDataProfileName.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxDataProfileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDataProfile, "Tag", true));
            this.textBoxDataProfileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDataProfileName.Location = new System.Drawing.Point(113, 6);
            this.textBoxDataProfileName.Name = "textBoxDataProfileName";
            this.textBoxDataProfileName.Size = new System.Drawing.Size(359, 21);
            this.textBoxDataProfileName.TabIndex = 1;
            this.textBoxDataProfileName.Text = "WWWWWWWWWWWWWWWWWWWWWWWWWWWWWWWW";
            this.textBoxDataProfileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDataProfileName_KeyPress);
            this.textBoxDataProfileName.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // labelDataProfileName
            // 
            this.labelDataProfileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(163)))), ((int)(((byte)(255)))));
            this.labelDataProfileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataProfileName.ForeColor = System.Drawing.Color.White;
            this.labelDataProfileName.Location = new System.Drawing.Point(8, 6);
            this.labelDataProfileName.Name = "labelDataProfileName";
            this.labelDataProfileName.Size = new System.Drawing.Size(106, 20);
            this.labelDataProfileName.TabIndex = 0;
            this.labelDataProfileName.Text = "Data Profile Name";
            this.labelDataProfileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(52, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Protocol";
            // 
            // panelNoData
            // 
            this.panelNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelNoData.Controls.Add(this.linkLabelAddNewData);
            this.panelNoData.Controls.Add(this.labelNoData);
            this.panelNoData.Location = new System.Drawing.Point(20, 484);
            this.panelNoData.Name = "panelNoData";
            this.panelNoData.Size = new System.Drawing.Size(370, 56);
            this.panelNoData.TabIndex = 75;
            // 
            // linkLabelAddNewData
            // 
            this.linkLabelAddNewData.AutoSize = true;
            this.linkLabelAddNewData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddNewData.Location = new System.Drawing.Point(117, 39);
            this.linkLabelAddNewData.Name = "linkLabelAddNewData";
            this.linkLabelAddNewData.Size = new System.Drawing.Size(112, 17);
            this.linkLabelAddNewData.TabIndex = 1;
            this.linkLabelAddNewData.TabStop = true;
            this.linkLabelAddNewData.Text = "Add a new _XX_";
            this.linkLabelAddNewData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddNewData_LinkClicked);
            // 
            // labelNoData
            // 
            this.labelNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoData.Location = new System.Drawing.Point(4, 0);
            this.labelNoData.Name = "labelNoData";
            this.labelNoData.Size = new System.Drawing.Size(363, 40);
            this.labelNoData.TabIndex = 0;
            this.labelNoData.Text = "This configuration contains no _XXP_";
            this.labelNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bindingNavigatorDataProfile
            // 
            this.bindingNavigatorDataProfile.AddNewItem = null;
            this.bindingNavigatorDataProfile.BindingSource = this.bindingSourceDataProfile;
            this.bindingNavigatorDataProfile.CountItem = this.bindingNavigatorCountItem1;
            this.bindingNavigatorDataProfile.DeleteItem = null;
            this.bindingNavigatorDataProfile.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorDataProfile.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorDataProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator4,
            this.toolStripButtonAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.bindingNavigatorDataProfile.Location = new System.Drawing.Point(559, 4);
            this.bindingNavigatorDataProfile.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorDataProfile.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorDataProfile.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorDataProfile.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorDataProfile.Name = "bindingNavigatorDataProfile";
            this.bindingNavigatorDataProfile.PositionItem = this.bindingNavigatorPositionItem1;
            this.bindingNavigatorDataProfile.Size = new System.Drawing.Size(246, 25);
            this.bindingNavigatorDataProfile.TabIndex = 2;
            this.bindingNavigatorDataProfile.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(35, 22);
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
            this.bindingNavigatorMoveFirstItem.ToolTipText = "Go to first _XX_";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            this.bindingNavigatorMovePreviousItem.ToolTipText = "Go to previous _XX_";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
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
            this.bindingNavigatorMoveNextItem.ToolTipText = "Go to Next _XX_";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            this.bindingNavigatorMoveLastItem.ToolTipText = "Go to last _XX_";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddNewItem
            // 
            this.toolStripButtonAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddNewItem.Image")));
            this.toolStripButtonAddNewItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddNewItem.Name = "toolStripButtonAddNewItem";
            this.toolStripButtonAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddNewItem.Text = "toolStripButton1";
            this.toolStripButtonAddNewItem.ToolTipText = "Add a new _XX_";
            this.toolStripButtonAddNewItem.Click += new System.EventHandler(this.toolStripButtonAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.ToolTipText = "Delete this _XX_";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // panelStatusBar
            // 
            this.panelStatusBar.BackColor = System.Drawing.Color.Orange;
            this.panelStatusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelStatusBar.BackgroundImage")));
            this.panelStatusBar.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelStatusBar.Location = new System.Drawing.Point(8, 32);
            this.panelStatusBar.Name = "panelStatusBar";
            this.panelStatusBar.Size = new System.Drawing.Size(800, 5);
            this.panelStatusBar.TabIndex = 18;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FormDataProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 584);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDataProfile";
            this.Text = "FormDataProfile";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDataProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            this.groupBoxStaticIPSettings.ResumeLayout(false);
            this.groupBoxStaticIPSettings.PerformLayout();
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorDataProfile)).EndInit();
            this.bindingNavigatorDataProfile.ResumeLayout(false);
            this.bindingNavigatorDataProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.LinkLabel linkLabelAddNewData;
        private System.Windows.Forms.Label labelNoData;
        private System.Windows.Forms.BindingNavigator bindingNavigatorDataProfile;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.Panel panelStatusBar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private AutoSelectTextBox tbDataIpGateway;
        private System.Windows.Forms.Label label6;
        private AutoSelectTextBox tbDataIpMask;
        private System.Windows.Forms.Label label5;
        private AutoSelectTextBox tbDataIPAddress;
        private RadioDBCEDataSet radioDBCEDataSet;
        private System.Windows.Forms.BindingSource bindingSourceDataProfile;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label labelDataProfileName;
        private AutoSelectTextBox textBoxDataProfileName;
        private System.Windows.Forms.ToolTip toolTipDataProfile;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNull;
        private System.Windows.Forms.GroupBox groupBoxStaticIPSettings;
        private AutoSelectTextBox textBoxAPN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbIpSource;
        private System.Windows.Forms.ComboBox cbProtocol;
    }
}
