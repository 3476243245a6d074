namespace Liberty.ltyUI
{
    partial class FormOtarProfile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOtarProfile));
            this.panelMain = new System.Windows.Forms.Panel();
            this.textBoxMessageNumberPeriod = new AutoSelectTextBox();
            this.contextMenuStripNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bindingSourceOtarProfile = new System.Windows.Forms.BindingSource(this.components);
            this.radioDBCEDataSet = new RadioDBCEDataSet();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxKMFIPAddress = new AutoSelectTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxKMFUDPPort = new AutoSelectTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxUnitOtarPort = new AutoSelectTextBox();
            this.textBoxOtarProfileName = new AutoSelectTextBox();
            this.labelOTARProfileName = new System.Windows.Forms.Label();
            this.panelNoData = new System.Windows.Forms.Panel();
            this.linkLabelAddNewData = new System.Windows.Forms.LinkLabel();
            this.labelNoData = new System.Windows.Forms.Label();
            this.linkLabelValidate = new System.Windows.Forms.LinkLabel();
            this.linkLabelPosting = new System.Windows.Forms.LinkLabel();
            this.bindingNavigatorOtarProfile = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.toolTipOtarProfile = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOtarProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panelNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorOtarProfile)).BeginInit();
            this.bindingNavigatorOtarProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.AliceBlue;
            this.panelMain.Controls.Add(this.textBoxMessageNumberPeriod);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.groupBox1);
            this.panelMain.Controls.Add(this.textBoxOtarProfileName);
            this.panelMain.Controls.Add(this.labelOTARProfileName);
            this.panelMain.Controls.Add(this.panelNoData);
            this.panelMain.Controls.Add(this.linkLabelValidate);
            this.panelMain.Controls.Add(this.linkLabelPosting);
            this.panelMain.Controls.Add(this.bindingNavigatorOtarProfile);
            this.panelMain.Controls.Add(this.panelStatusBar);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(887, 584);
            this.panelMain.TabIndex = 64;
            // 
            // textBoxMessageNumberPeriod
            // 
            this.textBoxMessageNumberPeriod.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxMessageNumberPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceOtarProfile, "MessageNumberPeriod", true));
            this.textBoxMessageNumberPeriod.Location = new System.Drawing.Point(199, 84);
            this.textBoxMessageNumberPeriod.Name = "textBoxMessageNumberPeriod";
            this.textBoxMessageNumberPeriod.Size = new System.Drawing.Size(113, 20);
            this.textBoxMessageNumberPeriod.TabIndex = 4;
            this.textBoxMessageNumberPeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDecimal_KeyPress);
            this.textBoxMessageNumberPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // contextMenuStripNull
            // 
            this.contextMenuStripNull.Name = "contextMenuStripNull";
            this.contextMenuStripNull.Size = new System.Drawing.Size(61, 4);
            // 
            // bindingSourceOtarProfile
            // 
            this.bindingSourceOtarProfile.DataMember = "TableOTARProfile";
            this.bindingSourceOtarProfile.DataSource = this.radioDBCEDataSet;
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(70, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Message Number Period";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxKMFIPAddress);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxKMFUDPPort);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxUnitOtarPort);
            this.groupBox1.Location = new System.Drawing.Point(57, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 148);
            this.groupBox1.TabIndex = 87;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Trunking OTAR";
            // 
            // textBoxKMFIPAddress
            // 
            this.textBoxKMFIPAddress.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxKMFIPAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceOtarProfile, "KMFIPAddress", true));
            this.textBoxKMFIPAddress.Location = new System.Drawing.Point(142, 35);
            this.textBoxKMFIPAddress.Name = "textBoxKMFIPAddress";
            this.textBoxKMFIPAddress.Size = new System.Drawing.Size(94, 20);
            this.textBoxKMFIPAddress.TabIndex = 81;
            this.textBoxKMFIPAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxKMFIPAddress_KeyPress);
            this.textBoxKMFIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(53, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 82;
            this.label5.Text = "KMF IP Address";
            // 
            // textBoxKMFUDPPort
            // 
            this.textBoxKMFUDPPort.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxKMFUDPPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceOtarProfile, "KMFUDPPort", true));
            this.textBoxKMFUDPPort.Location = new System.Drawing.Point(142, 67);
            this.textBoxKMFUDPPort.Name = "textBoxKMFUDPPort";
            this.textBoxKMFUDPPort.Size = new System.Drawing.Size(40, 20);
            this.textBoxKMFUDPPort.TabIndex = 83;
            this.textBoxKMFUDPPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDecimal_KeyPress);
            this.textBoxKMFUDPPort.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 86;
            this.label7.Text = "Subscriber Port";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(85, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 84;
            this.label6.Text = "KMF Port";
            // 
            // textBoxUnitOtarPort
            // 
            this.textBoxUnitOtarPort.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxUnitOtarPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceOtarProfile, "UnitOTARPort", true));
            this.textBoxUnitOtarPort.Location = new System.Drawing.Point(142, 102);
            this.textBoxUnitOtarPort.Name = "textBoxUnitOtarPort";
            this.textBoxUnitOtarPort.Size = new System.Drawing.Size(40, 20);
            this.textBoxUnitOtarPort.TabIndex = 85;
            this.textBoxUnitOtarPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDecimal_KeyPress);
            this.textBoxUnitOtarPort.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxOtarProfileName
            // 
            this.textBoxOtarProfileName.ContextMenuStrip = this.contextMenuStripNull;
            this.textBoxOtarProfileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceOtarProfile, "Tag", true));
            this.textBoxOtarProfileName.Location = new System.Drawing.Point(113, 6);
            this.textBoxOtarProfileName.Name = "textBoxOtarProfileName";
            this.textBoxOtarProfileName.Size = new System.Drawing.Size(376, 20);
            this.textBoxOtarProfileName.TabIndex = 1;
            this.textBoxOtarProfileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOtarProfileName_KeyPress);
            this.textBoxOtarProfileName.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // labelOTARProfileName
            // 
            this.labelOTARProfileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(163)))), ((int)(((byte)(255)))));
            this.labelOTARProfileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOTARProfileName.ForeColor = System.Drawing.Color.White;
            this.labelOTARProfileName.Location = new System.Drawing.Point(8, 6);
            this.labelOTARProfileName.Name = "labelOTARProfileName";
            this.labelOTARProfileName.Size = new System.Drawing.Size(106, 20);
            this.labelOTARProfileName.TabIndex = 0;
            this.labelOTARProfileName.Text = "Otar Profile Name";
            this.labelOTARProfileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // linkLabelValidate
            // 
            this.linkLabelValidate.AutoSize = true;
            this.linkLabelValidate.Location = new System.Drawing.Point(812, 28);
            this.linkLabelValidate.Name = "linkLabelValidate";
            this.linkLabelValidate.Size = new System.Drawing.Size(45, 13);
            this.linkLabelValidate.TabIndex = 68;
            this.linkLabelValidate.TabStop = true;
            this.linkLabelValidate.Tag = "DEBUG";
            this.linkLabelValidate.Text = "Validate";
            // 
            // linkLabelPosting
            // 
            this.linkLabelPosting.AutoSize = true;
            this.linkLabelPosting.Location = new System.Drawing.Point(809, 9);
            this.linkLabelPosting.Name = "linkLabelPosting";
            this.linkLabelPosting.Size = new System.Drawing.Size(59, 13);
            this.linkLabelPosting.TabIndex = 66;
            this.linkLabelPosting.TabStop = true;
            this.linkLabelPosting.Text = "Updating...";
            this.linkLabelPosting.Visible = false;
            // 
            // bindingNavigatorOtarProfile
            // 
            this.bindingNavigatorOtarProfile.AddNewItem = null;
            this.bindingNavigatorOtarProfile.BindingSource = this.bindingSourceOtarProfile;
            this.bindingNavigatorOtarProfile.CountItem = this.bindingNavigatorCountItem1;
            this.bindingNavigatorOtarProfile.DeleteItem = null;
            this.bindingNavigatorOtarProfile.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorOtarProfile.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorOtarProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.bindingNavigatorOtarProfile.Location = new System.Drawing.Point(559, 4);
            this.bindingNavigatorOtarProfile.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigatorOtarProfile.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigatorOtarProfile.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigatorOtarProfile.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigatorOtarProfile.Name = "bindingNavigatorOtarProfile";
            this.bindingNavigatorOtarProfile.PositionItem = this.bindingNavigatorPositionItem1;
            this.bindingNavigatorOtarProfile.Size = new System.Drawing.Size(277, 25);
            this.bindingNavigatorOtarProfile.TabIndex = 2;
            this.bindingNavigatorOtarProfile.Text = "bindingNavigator1";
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
            this.bindingNavigatorDeleteItem.Text = "Delete Otar Profile";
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
            // FormOtarProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 584);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOtarProfile";
            this.Text = "FormOtarProfile";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOtarProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorOtarProfile)).EndInit();
            this.bindingNavigatorOtarProfile.ResumeLayout(false);
            this.bindingNavigatorOtarProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.LinkLabel linkLabelAddNewData;
        private System.Windows.Forms.Label labelNoData;
        private System.Windows.Forms.LinkLabel linkLabelValidate;
        private System.Windows.Forms.LinkLabel linkLabelPosting;
        private System.Windows.Forms.BindingNavigator bindingNavigatorOtarProfile;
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
        private AutoSelectTextBox textBoxMessageNumberPeriod;
        private System.Windows.Forms.Label label7;
        private AutoSelectTextBox textBoxUnitOtarPort;
        private System.Windows.Forms.Label label6;
        private AutoSelectTextBox textBoxKMFUDPPort;
        private System.Windows.Forms.Label label5;
        private AutoSelectTextBox textBoxKMFIPAddress;
        private RadioDBCEDataSet radioDBCEDataSet;
        private System.Windows.Forms.BindingSource bindingSourceOtarProfile;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label labelOTARProfileName;
        private AutoSelectTextBox textBoxOtarProfileName;
        private System.Windows.Forms.ToolTip toolTipOtarProfile;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNull;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
