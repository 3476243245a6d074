namespace Liberty.ltyUI
{
    partial class FormKeyset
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKeyset));
            this.dataGridViewKeyset = new System.Windows.Forms.DataGridView();
            this.bindingSourceKeyset = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetForm = new RadioDBCEDataSet();
            this.panelToolbar = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.buttonDeleteKeysets = new System.Windows.Forms.Button();
            this.buttonCreateKeyset = new System.Windows.Forms.Button();
            this.labelError = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.errorTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.panelNavigator = new System.Windows.Forms.Panel();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.DataGridViewColumnKeysetNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnKeyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnKeyData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnRandomButton = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKeyset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKeyset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetForm)).BeginInit();
            this.panelToolbar.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewKeyset
            // 
            this.dataGridViewKeyset.AllowUserToResizeColumns = false;
            this.dataGridViewKeyset.AllowUserToResizeRows = false;
            this.dataGridViewKeyset.AutoGenerateColumns = false;
            this.dataGridViewKeyset.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewKeyset.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewKeyset.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKeyset.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewColumnKeysetNum,
            this.DataGridViewColumnKeyId,
            this.DataGridViewColumnKeyData,
            this.DataGridViewColumnRandomButton});
            this.dataGridViewKeyset.DataSource = this.bindingSourceKeyset;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewKeyset.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewKeyset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewKeyset.Enabled = false;
            this.dataGridViewKeyset.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewKeyset.Name = "dataGridViewKeyset";
            this.dataGridViewKeyset.Size = new System.Drawing.Size(797, 420);
            this.dataGridViewKeyset.TabIndex = 1;
            this.dataGridViewKeyset.Sorted += new System.EventHandler(this.dataGridViewKeyset_Sorted);
            this.dataGridViewKeyset.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewKeySet_CellValidating);
            this.dataGridViewKeyset.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewKeyset_CellClick);
            this.dataGridViewKeyset.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewKeySet_EditingControlShowing);
            this.dataGridViewKeyset.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewKeyset_DataError);
            // 
            // bindingSourceKeyset
            // 
            this.bindingSourceKeyset.DataMember = "TableKeySet";
            this.bindingSourceKeyset.DataSource = this.dataSetForm;
            // 
            // dataSetForm
            // 
            this.dataSetForm.DataSetName = "RadioDBCEDataSet";
            this.dataSetForm.EnforceConstraints = false;
            this.dataSetForm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panelToolbar
            // 
            this.panelToolbar.Controls.Add(this.linkLabel1);
            this.panelToolbar.Controls.Add(this.linkLabel2);
            this.panelToolbar.Controls.Add(this.buttonDeleteKeysets);
            this.panelToolbar.Controls.Add(this.buttonCreateKeyset);
            this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolbar.Location = new System.Drawing.Point(0, 0);
            this.panelToolbar.Name = "panelToolbar";
            this.panelToolbar.Size = new System.Drawing.Size(797, 35);
            this.panelToolbar.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(567, 13);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(88, 13);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Save All KeySets";
            this.linkLabel1.Visible = false;
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(678, 13);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(93, 13);
            this.linkLabel2.TabIndex = 6;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Mark last as Read";
            this.linkLabel2.Visible = false;
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // buttonDeleteKeysets
            // 
            this.buttonDeleteKeysets.Location = new System.Drawing.Point(146, 3);
            this.buttonDeleteKeysets.Name = "buttonDeleteKeysets";
            this.buttonDeleteKeysets.Size = new System.Drawing.Size(130, 23);
            this.buttonDeleteKeysets.TabIndex = 1;
            this.buttonDeleteKeysets.Text = "Remove All Keys";
            this.buttonDeleteKeysets.UseVisualStyleBackColor = true;
            this.buttonDeleteKeysets.Click += new System.EventHandler(this.buttonDeleteKeysets_Click);
            // 
            // buttonCreateKeyset
            // 
            this.buttonCreateKeyset.Location = new System.Drawing.Point(10, 3);
            this.buttonCreateKeyset.Name = "buttonCreateKeyset";
            this.buttonCreateKeyset.Size = new System.Drawing.Size(130, 23);
            this.buttonCreateKeyset.TabIndex = 0;
            this.buttonCreateKeyset.Text = "Create Key";
            this.buttonCreateKeyset.UseVisualStyleBackColor = true;
            this.buttonCreateKeyset.Click += new System.EventHandler(this.buttonCreateKeyset_Click);
            // 
            // labelError
            // 
            this.labelError.AutoSize = true;
            this.labelError.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(282, 3);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(39, 15);
            this.labelError.TabIndex = 2;
            this.labelError.Text = "Error";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.dataGridViewKeyset);
            this.panelMain.Location = new System.Drawing.Point(0, 63);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(797, 420);
            this.panelMain.TabIndex = 3;
            // 
            // errorTooltip
            // 
            this.errorTooltip.AutoPopDelay = 45000;
            this.errorTooltip.InitialDelay = 300;
            this.errorTooltip.ReshowDelay = 100;
            // 
            // panelNavigator
            // 
            this.panelNavigator.Controls.Add(this.labelError);
            this.panelNavigator.Controls.Add(this.bindingNavigator);
            this.panelNavigator.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNavigator.Location = new System.Drawing.Point(0, 35);
            this.panelNavigator.Name = "panelNavigator";
            this.panelNavigator.Size = new System.Drawing.Size(797, 26);
            this.panelNavigator.TabIndex = 4;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BindingSource = this.bindingSourceKeyset;
            this.bindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator.DeleteItem = null;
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
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator});
            this.bindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator.Size = new System.Drawing.Size(797, 25);
            this.bindingNavigator.TabIndex = 5;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 22);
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
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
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
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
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
            this.bindingNavigatorAddNewItem.Text = "Add new";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // DataGridViewColumnKeysetNum
            // 
            this.DataGridViewColumnKeysetNum.DataPropertyName = "KeysetNum";
            this.DataGridViewColumnKeysetNum.FillWeight = 75F;
            this.DataGridViewColumnKeysetNum.HeaderText = "Keyset Number";
            this.DataGridViewColumnKeysetNum.Name = "DataGridViewColumnKeysetNum";
            this.DataGridViewColumnKeysetNum.ReadOnly = true;
            this.DataGridViewColumnKeysetNum.Width = 55;
            // 
            // DataGridViewColumnKeyId
            // 
            this.DataGridViewColumnKeyId.HeaderText = "Key Id (Hex)";
            this.DataGridViewColumnKeyId.Name = "DataGridViewColumnKeyId";
            this.DataGridViewColumnKeyId.Width = 60;
            // 
            // DataGridViewColumnKeyData
            // 
            this.DataGridViewColumnKeyData.HeaderText = "KeyData (Hex)";
            this.DataGridViewColumnKeyData.Name = "DataGridViewColumnKeyData";
            this.DataGridViewColumnKeyData.ToolTipText = "Enter the Key Data associated with this Key in Hexadecimal";
            this.DataGridViewColumnKeyData.Width = 540;
            // 
            // DataGridViewColumnRandomButton
            // 
            this.DataGridViewColumnRandomButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DataGridViewColumnRandomButton.HeaderText = "Create Random KeyData";
            this.DataGridViewColumnRandomButton.Name = "DataGridViewColumnRandomButton";
            this.DataGridViewColumnRandomButton.Text = "Random";
            this.DataGridViewColumnRandomButton.ToolTipText = "Click Button to create a RandomKey";
            this.DataGridViewColumnRandomButton.UseColumnTextForButtonValue = true;
            this.DataGridViewColumnRandomButton.Width = 80;
            // 
            // FormKeyset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(797, 486);
            this.Controls.Add(this.panelNavigator);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelToolbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormKeyset";
            this.Text = "FormKeyset";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKeyset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKeyset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetForm)).EndInit();
            this.panelToolbar.ResumeLayout(false);
            this.panelToolbar.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelNavigator.ResumeLayout(false);
            this.panelNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadioDBCEDataSet dataSetForm;
        private System.Windows.Forms.BindingSource bindingSourceKeyset;
        private System.Windows.Forms.DataGridView dataGridViewKeyset;
        private System.Windows.Forms.Panel panelToolbar;
        private System.Windows.Forms.Button buttonDeleteKeysets;
        private System.Windows.Forms.Button buttonCreateKeyset;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ToolTip errorTooltip;
        private System.Windows.Forms.Panel panelNavigator;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnKeysetNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnKeyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnKeyData;
        private System.Windows.Forms.DataGridViewButtonColumn DataGridViewColumnRandomButton;
    }
}
