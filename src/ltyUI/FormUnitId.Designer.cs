using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    partial class FormUnitId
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnitId));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonUnitIdScreenContinueDownload = new System.Windows.Forms.Button();
            this.labelRadioSerialNumber = new System.Windows.Forms.Label();
            this.groupBoxUnitIdTable = new System.Windows.Forms.GroupBox();
            this.bindingNavigatorNetwork = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.numericUpDownAutoValue = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewNetwork = new System.Windows.Forms.DataGridView();
            this.DataGridViewColumnNetworkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnConventionalUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnTrunkingUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnMDCUnitId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnOTARRadioRsi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnIncrementRow = new System.Windows.Forms.DataGridViewImageColumn();
            this.DataGridViewColumnDecrementRow = new System.Windows.Forms.DataGridViewImageColumn();
            this.buttonAutoIncrement = new System.Windows.Forms.Button();
            this.linkLabelResetAllUnitIdToDefault = new System.Windows.Forms.LinkLabel();
            this.radioDBCEDataSet = new RadioDBCEDataSet();
            this.dataSetFormSystemKey = new SystemKeyDataSet();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingSourceSysKeyLicense = new System.Windows.Forms.BindingSource(this.components);
            this.linkLabelUploadFromRadio = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonUnitIdScreenSave = new System.Windows.Forms.Button();
            this.buttonUnitIdScreenCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxHighlightLegend = new System.Windows.Forms.TextBox();
            this.lableDisplayOfRSN = new System.Windows.Forms.Label();
            this.groupBoxUnitIdSource = new System.Windows.Forms.GroupBox();
            this.radioButtonUnitIdAssign = new System.Windows.Forms.RadioButton();
            this.radioButtonUnitIdKeep = new System.Windows.Forms.RadioButton();
            this.groupBoxUnitIdTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorNetwork)).BeginInit();
            this.bindingNavigatorNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFormSystemKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxUnitIdSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUnitIdScreenContinueDownload
            // 
            this.buttonUnitIdScreenContinueDownload.Image = ((System.Drawing.Image)(resources.GetObject("buttonUnitIdScreenContinueDownload.Image")));
            this.buttonUnitIdScreenContinueDownload.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.buttonUnitIdScreenContinueDownload.Location = new System.Drawing.Point(326, 500);
            this.buttonUnitIdScreenContinueDownload.Name = "buttonUnitIdScreenContinueDownload";
            this.buttonUnitIdScreenContinueDownload.Size = new System.Drawing.Size(173, 40);
            this.buttonUnitIdScreenContinueDownload.TabIndex = 8;
            this.buttonUnitIdScreenContinueDownload.Text = "Continue Download";
            this.buttonUnitIdScreenContinueDownload.UseVisualStyleBackColor = true;
            this.buttonUnitIdScreenContinueDownload.Visible = false;
            this.buttonUnitIdScreenContinueDownload.Click += new System.EventHandler(this.buttonUnitIdScreenOk_Click);
            // 
            // labelRadioSerialNumber
            // 
            this.labelRadioSerialNumber.AutoSize = true;
            this.labelRadioSerialNumber.Location = new System.Drawing.Point(23, 61);
            this.labelRadioSerialNumber.Name = "labelRadioSerialNumber";
            this.labelRadioSerialNumber.Size = new System.Drawing.Size(107, 13);
            this.labelRadioSerialNumber.TabIndex = 2;
            this.labelRadioSerialNumber.Text = "Radio Serial Number:";
            // 
            // groupBoxUnitIdTable
            // 
            this.groupBoxUnitIdTable.Controls.Add(this.bindingNavigatorNetwork);
            this.groupBoxUnitIdTable.Controls.Add(this.numericUpDownAutoValue);
            this.groupBoxUnitIdTable.Controls.Add(this.dataGridViewNetwork);
            this.groupBoxUnitIdTable.Controls.Add(this.buttonAutoIncrement);
            this.groupBoxUnitIdTable.Controls.Add(this.linkLabelResetAllUnitIdToDefault);
            this.groupBoxUnitIdTable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxUnitIdTable.Location = new System.Drawing.Point(17, 87);
            this.groupBoxUnitIdTable.Name = "groupBoxUnitIdTable";
            this.groupBoxUnitIdTable.Size = new System.Drawing.Size(813, 375);
            this.groupBoxUnitIdTable.TabIndex = 4;
            this.groupBoxUnitIdTable.TabStop = false;
            this.groupBoxUnitIdTable.Text = "Radio\'s Identity Numbers on each Network";
            // 
            // bindingNavigatorNetwork
            // 
            this.bindingNavigatorNetwork.AddNewItem = null;
            this.bindingNavigatorNetwork.CountItem = null;
            this.bindingNavigatorNetwork.DeleteItem = null;
            this.bindingNavigatorNetwork.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorNetwork.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorNetwork.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1});
            this.bindingNavigatorNetwork.Location = new System.Drawing.Point(31, 28);
            this.bindingNavigatorNetwork.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bindingNavigatorNetwork.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bindingNavigatorNetwork.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bindingNavigatorNetwork.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bindingNavigatorNetwork.Name = "bindingNavigatorNetwork";
            this.bindingNavigatorNetwork.PositionItem = null;
            this.bindingNavigatorNetwork.Size = new System.Drawing.Size(95, 25);
            this.bindingNavigatorNetwork.TabIndex = 4;
            this.bindingNavigatorNetwork.Text = "bindingNavigator1";
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem1.Image")));
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            this.bindingNavigatorMoveFirstItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem1.Text = "Move first";
            this.bindingNavigatorMoveFirstItem1.ToolTipText = "Go to First _XX_";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem1.Image")));
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            this.bindingNavigatorMovePreviousItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem1.Text = "Move previous";
            this.bindingNavigatorMovePreviousItem1.ToolTipText = "Go to previous _XX_";
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem1.Image")));
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            this.bindingNavigatorMoveNextItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem1.Text = "Move next";
            this.bindingNavigatorMoveNextItem1.ToolTipText = "Go to Next _XX_";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem1.Image")));
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            this.bindingNavigatorMoveLastItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem1.Text = "Move last";
            this.bindingNavigatorMoveLastItem1.ToolTipText = "Go to last _XX_";
            // 
            // numericUpDownAutoValue
            // 
            this.numericUpDownAutoValue.Location = new System.Drawing.Point(717, 22);
            this.numericUpDownAutoValue.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericUpDownAutoValue.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.numericUpDownAutoValue.Name = "numericUpDownAutoValue";
            this.numericUpDownAutoValue.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownAutoValue.TabIndex = 3;
            this.numericUpDownAutoValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dataGridViewNetwork
            // 
            this.dataGridViewNetwork.AllowUserToAddRows = false;
            this.dataGridViewNetwork.AllowUserToDeleteRows = false;
            this.dataGridViewNetwork.AllowUserToResizeColumns = false;
            this.dataGridViewNetwork.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dataGridViewNetwork.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewNetwork.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewNetwork.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNetwork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewColumnNetworkName,
            this.DataGridViewColumnConventionalUnitId,
            this.DataGridViewColumnTrunkingUnitId,
            this.DataGridViewColumnMDCUnitId,
            this.DataGridViewColumnOTARRadioRsi,
            this.DataGridViewColumnIncrementRow,
            this.DataGridViewColumnDecrementRow});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewNetwork.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewNetwork.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewNetwork.Location = new System.Drawing.Point(18, 56);
            this.dataGridViewNetwork.Name = "dataGridViewNetwork";
            this.dataGridViewNetwork.Size = new System.Drawing.Size(776, 295);
            this.dataGridViewNetwork.TabIndex = 4;
            this.dataGridViewNetwork.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewNetwork_CellValidating);
            this.dataGridViewNetwork.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewNetwork_CellClick);
            this.dataGridViewNetwork.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewNetwork_DataBindingComplete);
            // 
            // DataGridViewColumnNetworkName
            // 
            this.DataGridViewColumnNetworkName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataGridViewColumnNetworkName.HeaderText = "Network Name";
            this.DataGridViewColumnNetworkName.MaxInputLength = 16;
            this.DataGridViewColumnNetworkName.MinimumWidth = 200;
            this.DataGridViewColumnNetworkName.Name = "DataGridViewColumnNetworkName";
            this.DataGridViewColumnNetworkName.ReadOnly = true;
            this.DataGridViewColumnNetworkName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewColumnConventionalUnitId
            // 
            this.DataGridViewColumnConventionalUnitId.HeaderText = "ConvUnitID";
            this.DataGridViewColumnConventionalUnitId.MaxInputLength = 7;
            this.DataGridViewColumnConventionalUnitId.MinimumWidth = 100;
            this.DataGridViewColumnConventionalUnitId.Name = "DataGridViewColumnConventionalUnitId";
            this.DataGridViewColumnConventionalUnitId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewColumnConventionalUnitId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewColumnTrunkingUnitId
            // 
            this.DataGridViewColumnTrunkingUnitId.HeaderText = "TrunkUnitID";
            this.DataGridViewColumnTrunkingUnitId.MaxInputLength = 7;
            this.DataGridViewColumnTrunkingUnitId.MinimumWidth = 100;
            this.DataGridViewColumnTrunkingUnitId.Name = "DataGridViewColumnTrunkingUnitId";
            this.DataGridViewColumnTrunkingUnitId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewColumnTrunkingUnitId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewColumnMDCUnitId
            // 
            dataGridViewCellStyle4.Format = "X04";
            this.DataGridViewColumnMDCUnitId.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridViewColumnMDCUnitId.HeaderText = "MDC UnitID (Hex)";
            this.DataGridViewColumnMDCUnitId.MaxInputLength = 4;
            this.DataGridViewColumnMDCUnitId.MinimumWidth = 100;
            this.DataGridViewColumnMDCUnitId.Name = "DataGridViewColumnMDCUnitId";
            this.DataGridViewColumnMDCUnitId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewColumnOTARRadioRsi
            // 
            this.DataGridViewColumnOTARRadioRsi.HeaderText = "Otar Rsi";
            this.DataGridViewColumnOTARRadioRsi.MaxInputLength = 7;
            this.DataGridViewColumnOTARRadioRsi.MinimumWidth = 80;
            this.DataGridViewColumnOTARRadioRsi.Name = "DataGridViewColumnOTARRadioRsi";
            this.DataGridViewColumnOTARRadioRsi.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewColumnOTARRadioRsi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataGridViewColumnOTARRadioRsi.Width = 80;
            // 
            // DataGridViewColumnIncrementRow
            // 
            this.DataGridViewColumnIncrementRow.HeaderText = "Inc Row";
            this.DataGridViewColumnIncrementRow.Image = global::Liberty.Properties.Resources.plusbutton;
            this.DataGridViewColumnIncrementRow.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.DataGridViewColumnIncrementRow.MinimumWidth = 65;
            this.DataGridViewColumnIncrementRow.Name = "DataGridViewColumnIncrementRow";
            this.DataGridViewColumnIncrementRow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewColumnIncrementRow.ToolTipText = " ";
            this.DataGridViewColumnIncrementRow.Width = 65;
            // 
            // DataGridViewColumnDecrementRow
            // 
            this.DataGridViewColumnDecrementRow.HeaderText = "Dec Row";
            this.DataGridViewColumnDecrementRow.Image = global::Liberty.Properties.Resources.minusbutton;
            this.DataGridViewColumnDecrementRow.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.DataGridViewColumnDecrementRow.MinimumWidth = 65;
            this.DataGridViewColumnDecrementRow.Name = "DataGridViewColumnDecrementRow";
            this.DataGridViewColumnDecrementRow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewColumnDecrementRow.Width = 65;
            // 
            // buttonAutoIncrement
            // 
            this.buttonAutoIncrement.Location = new System.Drawing.Point(622, 20);
            this.buttonAutoIncrement.Name = "buttonAutoIncrement";
            this.buttonAutoIncrement.Size = new System.Drawing.Size(90, 23);
            this.buttonAutoIncrement.TabIndex = 2;
            this.buttonAutoIncrement.Text = "Auto Increment";
            this.toolTip1.SetToolTip(this.buttonAutoIncrement, "Add to all ids this amount. Note: can use negative numbers too.");
            this.buttonAutoIncrement.UseVisualStyleBackColor = true;
            this.buttonAutoIncrement.Click += new System.EventHandler(this.buttonAutoIncrement_Click);
            // 
            // linkLabelResetAllUnitIdToDefault
            // 
            this.linkLabelResetAllUnitIdToDefault.AutoSize = true;
            this.linkLabelResetAllUnitIdToDefault.LinkColor = System.Drawing.Color.MediumBlue;
            this.linkLabelResetAllUnitIdToDefault.Location = new System.Drawing.Point(617, 354);
            this.linkLabelResetAllUnitIdToDefault.Name = "linkLabelResetAllUnitIdToDefault";
            this.linkLabelResetAllUnitIdToDefault.Size = new System.Drawing.Size(177, 13);
            this.linkLabelResetAllUnitIdToDefault.TabIndex = 5;
            this.linkLabelResetAllUnitIdToDefault.TabStop = true;
            this.linkLabelResetAllUnitIdToDefault.Text = "Reset All Unit IDs to Factory Default";
            this.linkLabelResetAllUnitIdToDefault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelResetAllUnitIdToDefault_LinkClicked);
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataSetFormSystemKey
            // 
            this.dataSetFormSystemKey.CaseSensitive = true;
            this.dataSetFormSystemKey.DataSetName = "SystemKeyDataSet";
            this.dataSetFormSystemKey.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // bindingSourceSysKeyLicense
            // 
            this.bindingSourceSysKeyLicense.DataMember = "TLic";
            this.bindingSourceSysKeyLicense.DataSource = this.dataSetFormSystemKey;
            // 
            // linkLabelUploadFromRadio
            // 
            this.linkLabelUploadFromRadio.AutoSize = true;
            this.linkLabelUploadFromRadio.LinkColor = System.Drawing.Color.Silver;
            this.linkLabelUploadFromRadio.Location = new System.Drawing.Point(675, 473);
            this.linkLabelUploadFromRadio.Name = "linkLabelUploadFromRadio";
            this.linkLabelUploadFromRadio.Size = new System.Drawing.Size(136, 13);
            this.linkLabelUploadFromRadio.TabIndex = 11;
            this.linkLabelUploadFromRadio.TabStop = true;
            this.linkLabelUploadFromRadio.Text = "Upload Unit IDs from Radio";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(794, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 30);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(322, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(236, 24);
            this.label2.TabIndex = 9;
            this.label2.Text = "Unit ID Programming Table";
            // 
            // buttonUnitIdScreenSave
            // 
            this.buttonUnitIdScreenSave.CausesValidation = false;
            this.buttonUnitIdScreenSave.Location = new System.Drawing.Point(517, 500);
            this.buttonUnitIdScreenSave.Name = "buttonUnitIdScreenSave";
            this.buttonUnitIdScreenSave.Size = new System.Drawing.Size(113, 40);
            this.buttonUnitIdScreenSave.TabIndex = 9;
            this.buttonUnitIdScreenSave.Text = "Ok";
            this.toolTip1.SetToolTip(this.buttonUnitIdScreenSave, "Save these new Ids in the configuration.");
            this.buttonUnitIdScreenSave.UseVisualStyleBackColor = true;
            this.buttonUnitIdScreenSave.Click += new System.EventHandler(this.buttonUnitIdScreenOk_Click);
            // 
            // buttonUnitIdScreenCancel
            // 
            this.buttonUnitIdScreenCancel.CausesValidation = false;
            this.buttonUnitIdScreenCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonUnitIdScreenCancel.Location = new System.Drawing.Point(655, 500);
            this.buttonUnitIdScreenCancel.Name = "buttonUnitIdScreenCancel";
            this.buttonUnitIdScreenCancel.Size = new System.Drawing.Size(113, 40);
            this.buttonUnitIdScreenCancel.TabIndex = 10;
            this.buttonUnitIdScreenCancel.Text = "Cancel";
            this.toolTip1.SetToolTip(this.buttonUnitIdScreenCancel, "Cancel the edit, making no changes to Ids in the configuration.");
            this.buttonUnitIdScreenCancel.UseVisualStyleBackColor = true;
            // 
            // textBoxHighlightLegend
            // 
            this.textBoxHighlightLegend.BackColor = System.Drawing.Color.Gold;
            this.textBoxHighlightLegend.Location = new System.Drawing.Point(19, 30);
            this.textBoxHighlightLegend.Multiline = true;
            this.textBoxHighlightLegend.Name = "textBoxHighlightLegend";
            this.textBoxHighlightLegend.Size = new System.Drawing.Size(36, 40);
            this.textBoxHighlightLegend.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBoxHighlightLegend, "Most often, you keep the radio identity as-is. To force a change, either cancel t" +
                    "his edit and use the ids already in the configuration, or edit here and then cl" +
                    "ick Ok.");
            // 
            // lableDisplayOfRSN
            // 
            this.lableDisplayOfRSN.AutoSize = true;
            this.lableDisplayOfRSN.BackColor = System.Drawing.Color.Transparent;
            this.lableDisplayOfRSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lableDisplayOfRSN.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lableDisplayOfRSN.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lableDisplayOfRSN.Location = new System.Drawing.Point(129, 59);
            this.lableDisplayOfRSN.Name = "lableDisplayOfRSN";
            this.lableDisplayOfRSN.Size = new System.Drawing.Size(91, 19);
            this.lableDisplayOfRSN.TabIndex = 12;
            this.lableDisplayOfRSN.Text = "888888888";
            this.lableDisplayOfRSN.Visible = false;
            // 
            // groupBoxUnitIdSource
            // 
            this.groupBoxUnitIdSource.Controls.Add(this.radioButtonUnitIdAssign);
            this.groupBoxUnitIdSource.Controls.Add(this.radioButtonUnitIdKeep);
            this.groupBoxUnitIdSource.Controls.Add(this.textBoxHighlightLegend);
            this.groupBoxUnitIdSource.Location = new System.Drawing.Point(17, 473);
            this.groupBoxUnitIdSource.Name = "groupBoxUnitIdSource";
            this.groupBoxUnitIdSource.Size = new System.Drawing.Size(253, 79);
            this.groupBoxUnitIdSource.TabIndex = 14;
            this.groupBoxUnitIdSource.TabStop = false;
            this.groupBoxUnitIdSource.Text = "Your Choice: IDs to populate form with";
            this.groupBoxUnitIdSource.Visible = false;
            // 
            // radioButtonUnitIdAssign
            // 
            this.radioButtonUnitIdAssign.AutoSize = true;
            this.radioButtonUnitIdAssign.Location = new System.Drawing.Point(71, 53);
            this.radioButtonUnitIdAssign.Name = "radioButtonUnitIdAssign";
            this.radioButtonUnitIdAssign.Size = new System.Drawing.Size(162, 17);
            this.radioButtonUnitIdAssign.TabIndex = 10;
            this.radioButtonUnitIdAssign.Text = "Assign IDs from configuration";
            this.radioButtonUnitIdAssign.UseVisualStyleBackColor = true;
            // 
            // radioButtonUnitIdKeep
            // 
            this.radioButtonUnitIdKeep.AutoSize = true;
            this.radioButtonUnitIdKeep.Checked = true;
            this.radioButtonUnitIdKeep.Location = new System.Drawing.Point(71, 30);
            this.radioButtonUnitIdKeep.Name = "radioButtonUnitIdKeep";
            this.radioButtonUnitIdKeep.Size = new System.Drawing.Size(157, 17);
            this.radioButtonUnitIdKeep.TabIndex = 9;
            this.radioButtonUnitIdKeep.TabStop = true;
            this.radioButtonUnitIdKeep.Text = "Keep this radio\'s current IDs";
            this.radioButtonUnitIdKeep.UseVisualStyleBackColor = true;
            this.radioButtonUnitIdKeep.CheckedChanged += new System.EventHandler(this.radioButtonUnitIdKeep_CheckedChanged);
            // 
            // FormUnitId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(851, 565);
            this.Controls.Add(this.groupBoxUnitIdSource);
            this.Controls.Add(this.lableDisplayOfRSN);
            this.Controls.Add(this.buttonUnitIdScreenCancel);
            this.Controls.Add(this.buttonUnitIdScreenSave);
            this.Controls.Add(this.labelRadioSerialNumber);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkLabelUploadFromRadio);
            this.Controls.Add(this.groupBoxUnitIdTable);
            this.Controls.Add(this.buttonUnitIdScreenContinueDownload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUnitId";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUnitId_FormClosing);
            this.groupBoxUnitIdTable.ResumeLayout(false);
            this.groupBoxUnitIdTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorNetwork)).EndInit();
            this.bindingNavigatorNetwork.ResumeLayout(false);
            this.bindingNavigatorNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFormSystemKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxUnitIdSource.ResumeLayout(false);
            this.groupBoxUnitIdSource.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button buttonUnitIdScreenContinueDownload;
        private Label labelRadioSerialNumber;
        private GroupBox groupBoxUnitIdTable;
        private SystemKeyDataSet dataSetFormSystemKey;
        private ErrorProvider errorProvider;
        private BindingSource bindingSourceSysKeyLicense;
        private BindingNavigator bindingNavigatorNetwork;
        private ToolStripButton bindingNavigatorMoveFirstItem1;
        private ToolStripButton bindingNavigatorMovePreviousItem1;
        private ToolStripButton bindingNavigatorMoveNextItem1;
        private ToolStripButton bindingNavigatorMoveLastItem1;
        private DataGridView dataGridViewNetwork;
        private Button buttonAutoIncrement;
        private NumericUpDown numericUpDownAutoValue;
        private LinkLabel linkLabelUploadFromRadio;
        private LinkLabel linkLabelResetAllUnitIdToDefault;
        private PictureBox pictureBox1;
        private Label label2;
        private RadioDBCEDataSet radioDBCEDataSet;
        private Button buttonUnitIdScreenCancel;
        private Button buttonUnitIdScreenSave;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn DataGridViewColumnNetworkName;
        private DataGridViewTextBoxColumn DataGridViewColumnConventionalUnitId;
        private DataGridViewTextBoxColumn DataGridViewColumnTrunkingUnitId;
        private DataGridViewTextBoxColumn DataGridViewColumnMDCUnitId;
        private DataGridViewTextBoxColumn DataGridViewColumnOTARRadioRsi;
        private DataGridViewImageColumn DataGridViewColumnIncrementRow;
        private DataGridViewImageColumn DataGridViewColumnDecrementRow;
        private Label lableDisplayOfRSN;
        private GroupBox groupBoxUnitIdSource;
        private RadioButton radioButtonUnitIdAssign;
        private RadioButton radioButtonUnitIdKeep;
        private TextBox textBoxHighlightLegend;
    }
}
