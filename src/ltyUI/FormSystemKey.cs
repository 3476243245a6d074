/*
 * Windows Forms dialog that shows the master and daughter system keys attached to the computer,
 * and runs rescans and saves of daughter-key edits. A scan reads each key's stream into the shared
 * global SystemKeyDataSet owned by the database manager, which the binding sources display;
 * RefreshAllControls then fills the summary grids and counts by hand from that dataset and the
 * policy manager. ReScanAllSystemKeys runs on a BackgroundWorker or a plain background thread, and
 * the parsing in doit is marshalled to the UI thread, or put off until completeScan when the form
 * has no window handle yet. The scanInProgress flag, mirrored into the database manager, makes a
 * second scan return at once. Unsaved daughter-key edits are tracked by the dongle manager's
 * modified list, which drives the Save button and the prompts on rescan and close.
 */
using System;
using System.Xml;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Management;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections.Generic;

using System.IO;

using PureComponents.EntrySet;


using Liberty.ssClasses;
using Liberty.ssUI;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses.ltySysKey;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Hosts the daughter-key programming form in its own tab and keeps the shared dataset in step
    /// with the plugged-in keys; later methods use myFormManager and myDaughterKeyForm without null
    /// checks, so they rely on the constructor having created both.
    /// </summary>
    public class FormSystemKey : ltyForm
    {
        /// <summary>
        /// Bit flags for license attributes; each member is a separate bit so values can be
        /// combined, and E_None means no bits are set.
        /// </summary>
        enum E_LICENCE_ATTRIBUTES
        {
            E_None = 0,
            E_SuperKey = (1 << 0),
        }
        
        #region Members

        private const int MAX_LIST_COUNT = 5;
        private const int MAX_COL_COUNT = 5;

        private const int VERTICAL_OFFSET = 32;
        private const int LEFT_HORIZONTAL_OFFSET = 30;
        private const int INTERGAP_HORIZONTAL_OFFSET = 30;
        private const int INTERGAP_VERTICAL_OFFSET = 20;
        private const int TEXT_BOX_HEIGHT = 30;

        /// <summary>
        /// True when the dongle manager reports modified daughter keys; updateSaveButton recomputes
        /// it, and saves, rescans and discarded edits clear it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Dongles found by the last ReScanAllSystemKeys call, kept so completeScan can parse them
        /// later when the scan had to be put off.
        /// </summary>
        private List<ltySentinelDongle> myDongleList;
        /// <summary>
        /// Set when a scan ran before the window handle existed, so doit could not be invoked;
        /// completeScan checks and clears it.
        /// </summary>
        private bool needToUpdateDataSet;

        #endregion

        #region Class Lib

        private System.ComponentModel.IContainer components;
        
        private Panel panelSeparator;
        private ErrorProvider errorProvider1;
        private ToolTip toolTip1;
        private BindingSource bindingSourceSysKeyPolicy;
        private SystemKeyDataSet dataSetFormSystemKey;
        private DataGridView dataGridView1;

        private Panel panelMain;
        private BindingSource bindingSourceSysKeyMKDongles;
        private BindingSource bindingSourceSysKeyLicense;

        private DataGridView dataGridViewDongleDebug;
        private DataGridView dataGridView3;
        private Label labelSystemKeys;
        private Button buttonReScan;

        private LinkLabel linkLabelRefreshAllControls;

        private DataGridView dataGridViewMasterKeys;
        private Label labelMasterKey;
        private ltyLogger m_LtyLogger;
        private TabControl tabControlSystemKeys;
        private TabPage tabPageMasterKeys;
        private TabPage tabPageDaughterKey;
        private ltyDongleManager myDongleManager;
        private TabPage tabPageDebug;
        private ltyPolicyManager mySystemKeyManager;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Version;
        private DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn SerialNum;
        private DataGridViewTextBoxColumn UserName;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn TStamp;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn DongleId;
        private DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn systemIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn wacnIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pKey;
        private DataGridViewTextBoxColumn tagDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lstSysWacnIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lstSerialNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lstHomeWACNIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lstTalkgroupDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn lstP25UnitIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn disExpirationDateTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn disRadioCountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn flagsDataGridViewTextBoxColumn;
        private ComboBox comboBox1;
        private BindingSource bindingSourceSysKeyDongleDebug;


        private PureComponents.EntrySet.Controls.GroupBox groupBoxRadioProgramCount;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxHomeSystemId;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxSerialNumberList;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxP25UnitId;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxFeatureList;

        private CheckBox checkBox4;
        private CheckBox checkBox1;
        private CheckBox checkBox7;
        private CheckBox checkBox2;
        private CheckBox checkBox6;
        private CheckBox checkBox3;
        private CheckBox checkBox5;

        private PureComponents.EntrySet.Controls.GroupBox groupBoxExpirationDate;
        private Label labelExpiration;
        private LinkLabel linkLabelAddExpirationDate;
        private LinkLabel linkLabelDeleteExpirationDate;
        private PureComponents.EntrySet.Controls.DatePicker datePickerExpirationDate;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxHomeWACN;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxTalkgroupList;
        private Button buttonSaveDaughterKeys;
        private FormDaughterKeys myDaughterKeyForm;
        private DataGridView dataGridViewDaughterKeys;
        private Label labelDaughterKeys;
        private BindingSource bindingSourceDKLicenses;
        private Label label1;
        private Label label2;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumnDKSerialNumber;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumnDKWacnId;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumnDKSystemId;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumnPolicyName;
        private DataGridViewTextBoxColumn DataGridViewTextBoxColumnStatus;
        private DataGridViewTextBoxColumn DataGridViewColumnSerialNumber;
        private DataGridViewTextBoxColumn DataGridViewColumnWacnId;
        private DataGridViewTextBoxColumn DataGridViewColumnSystemId;
        private DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn DataGridViewColumnTimeStamp;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's components container, which owns the binding sources, error
        /// provider and tool tip, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree; the binding sources read the TPol, TDongle and TLic tables, and
        /// the daughter-key grid has no data-bound columns, so RefreshAllControls writes its cells
        /// directly.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSystemKey));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle1 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle1 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle2 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle2 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle3 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle3 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle4 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle4 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle5 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle5 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle6 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle6 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Mark mark1 = new PureComponents.EntrySet.Mark();
            PureComponents.EntrySet.MarkStyle markStyle1 = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Mark mark2 = new PureComponents.EntrySet.Mark();
            PureComponents.EntrySet.MarkStyle markStyle2 = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTip1 = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabel1 = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.DatePickerStyle datePickerStyle1 = new PureComponents.EntrySet.Controls.DatePickerStyle();
            PureComponents.EntrySet.Controls.DatePickerCalendarStyle datePickerCalendarStyle1 = new PureComponents.EntrySet.Controls.DatePickerCalendarStyle();
            PureComponents.EntrySet.Controls.ControlProgressStyle controlProgressStyle1 = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle7 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle7 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle8 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle8 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            bindingSourceSysKeyPolicy = new BindingSource(components);
            dataSetFormSystemKey = new SystemKeyDataSet();
            panelSeparator = new Panel();
            errorProvider1 = new ErrorProvider(components);
            toolTip1 = new ToolTip(components);
            buttonReScan = new Button();
            buttonSaveDaughterKeys = new Button();
            linkLabelRefreshAllControls = new LinkLabel();
            dataGridView1 = new DataGridView();
            idDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            pKey = new DataGridViewTextBoxColumn();
            tagDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            lstSysWacnIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            lstSerialNumberDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            lstHomeWACNIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            lstTalkgroupDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            lstP25UnitIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            disExpirationDateTimeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            disRadioCountDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            flagsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            panelMain = new Panel();
            linkLabel2 = new LinkLabel();
            linkLabel1 = new LinkLabel();
            tabControlSystemKeys = new TabControl();
            tabPageMasterKeys = new TabPage();
            label2 = new Label();
            label1 = new Label();
            labelDaughterKeys = new Label();
            dataGridViewDaughterKeys = new DataGridView();
            dataGridViewMasterKeys = new DataGridView();
            bindingSourceSysKeyMKDongles = new BindingSource(components);
            labelMasterKey = new Label();
            tabPageDaughterKey = new TabPage();
            tabPageDebug = new TabPage();
            comboBox1 = new ComboBox();
            bindingSourceSysKeyLicense = new BindingSource(components);
            dataGridViewDongleDebug = new DataGridView();
            idDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            Version = new DataGridViewTextBoxColumn();
            tagDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            SerialNum = new DataGridViewTextBoxColumn();
            UserName = new DataGridViewTextBoxColumn();
            Type = new DataGridViewTextBoxColumn();
            TStamp = new DataGridViewTextBoxColumn();
            bindingSourceSysKeyDongleDebug = new BindingSource(components);
            dataGridView3 = new DataGridView();
            idDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            DongleId = new DataGridViewTextBoxColumn();
            tagDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            systemIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            wacnIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            labelSystemKeys = new Label();
            groupBoxRadioProgramCount = new PureComponents.EntrySet.Controls.GroupBox();
            groupBoxHomeSystemId = new PureComponents.EntrySet.Controls.GroupBox();
            groupBoxSerialNumberList = new PureComponents.EntrySet.Controls.GroupBox();
            groupBoxP25UnitId = new PureComponents.EntrySet.Controls.GroupBox();
            groupBoxFeatureList = new PureComponents.EntrySet.Controls.GroupBox();
            checkBox4 = new CheckBox();
            checkBox1 = new CheckBox();
            checkBox7 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox6 = new CheckBox();
            checkBox3 = new CheckBox();
            checkBox5 = new CheckBox();
            groupBoxExpirationDate = new PureComponents.EntrySet.Controls.GroupBox();
            labelExpiration = new Label();
            linkLabelAddExpirationDate = new LinkLabel();
            linkLabelDeleteExpirationDate = new LinkLabel();
            datePickerExpirationDate = new PureComponents.EntrySet.Controls.DatePicker();
            groupBoxHomeWACN = new PureComponents.EntrySet.Controls.GroupBox();
            groupBoxTalkgroupList = new PureComponents.EntrySet.Controls.GroupBox();
            bindingSourceDKLicenses = new BindingSource(components);
            DataGridViewTextBoxColumnDKSerialNumber = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumnDKWacnId = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumnDKSystemId = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumnPolicyName = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumnStatus = new DataGridViewTextBoxColumn();
            DataGridViewColumnSerialNumber = new DataGridViewTextBoxColumn();
            DataGridViewColumnWacnId = new DataGridViewTextBoxColumn();
            DataGridViewColumnSystemId = new DataGridViewTextBoxColumn();
            userNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            DataGridViewColumnTimeStamp = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(bindingSourceSysKeyPolicy)).BeginInit();
            ((ISupportInitialize)(dataSetFormSystemKey)).BeginInit();
            ((ISupportInitialize)(errorProvider1)).BeginInit();
            ((ISupportInitialize)(dataGridView1)).BeginInit();
            panelMain.SuspendLayout();
            tabControlSystemKeys.SuspendLayout();
            tabPageMasterKeys.SuspendLayout();
            ((ISupportInitialize)(dataGridViewDaughterKeys)).BeginInit();
            ((ISupportInitialize)(dataGridViewMasterKeys)).BeginInit();
            ((ISupportInitialize)(bindingSourceSysKeyMKDongles)).BeginInit();
            tabPageDebug.SuspendLayout();
            ((ISupportInitialize)(bindingSourceSysKeyLicense)).BeginInit();
            ((ISupportInitialize)(dataGridViewDongleDebug)).BeginInit();
            ((ISupportInitialize)(bindingSourceSysKeyDongleDebug)).BeginInit();
            ((ISupportInitialize)(dataGridView3)).BeginInit();
            groupBoxFeatureList.SuspendLayout();
            groupBoxExpirationDate.SuspendLayout();
            ((ISupportInitialize)(datePickerExpirationDate)).BeginInit();
            ((ISupportInitialize)(bindingSourceDKLicenses)).BeginInit();
            SuspendLayout();
            // 
            // bindingSourceSysKeyPolicy
            // 
            bindingSourceSysKeyPolicy.DataMember = "TPol";
            bindingSourceSysKeyPolicy.DataSource = dataSetFormSystemKey;
            // 
            // dataSetFormSystemKey
            // 
            dataSetFormSystemKey.CaseSensitive = true;
            dataSetFormSystemKey.DataSetName = "SystemKeyDataSet";
            dataSetFormSystemKey.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // panelSeparator
            // 
            panelSeparator.BackColor = Color.Orange;
            panelSeparator.BackgroundImage = ((Image)(resources.GetObject("panelSeparator.BackgroundImage")));
            panelSeparator.ForeColor = SystemColors.AppWorkspace;
            panelSeparator.Location = new Point(6, 35);
            panelSeparator.Name = "panelSeparator";
            panelSeparator.Size = new Size(891, 5);
            panelSeparator.TabIndex = 84;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // buttonReScan
            // 
            buttonReScan.Image = ((Image)(resources.GetObject("buttonReScan.Image")));
            buttonReScan.ImageAlign = ContentAlignment.TopLeft;
            buttonReScan.Location = new Point(777, 6);
            buttonReScan.Name = "buttonReScan";
            buttonReScan.Size = new Size(99, 23);
            buttonReScan.TabIndex = 119;
            buttonReScan.Text = "Rescan";
            toolTip1.SetToolTip(buttonReScan, "Click here to Rescan System Keys attached to this computer.");
            buttonReScan.UseVisualStyleBackColor = true;
            buttonReScan.Click += new EventHandler(buttonReScan_Click);
            // 
            // buttonSaveDaughterKeys
            // 
            buttonSaveDaughterKeys.Image = ((Image)(resources.GetObject("buttonSaveDaughterKeys.Image")));
            buttonSaveDaughterKeys.ImageAlign = ContentAlignment.TopLeft;
            buttonSaveDaughterKeys.Location = new Point(662, 6);
            buttonSaveDaughterKeys.Name = "buttonSaveDaughterKeys";
            buttonSaveDaughterKeys.Size = new Size(99, 23);
            buttonSaveDaughterKeys.TabIndex = 142;
            buttonSaveDaughterKeys.Text = "Save";
            toolTip1.SetToolTip(buttonSaveDaughterKeys, "Save all changes to Daughter Keys");
            buttonSaveDaughterKeys.UseVisualStyleBackColor = true;
            buttonSaveDaughterKeys.Click += new EventHandler(buttonSave_Click);
            // 
            // linkLabelRefreshAllControls
            // 
            linkLabelRefreshAllControls.AutoSize = true;
            linkLabelRefreshAllControls.Location = new Point(106, 12);
            linkLabelRefreshAllControls.Name = "linkLabelRefreshAllControls";
            linkLabelRefreshAllControls.Size = new Size(99, 13);
            linkLabelRefreshAllControls.TabIndex = 98;
            linkLabelRefreshAllControls.TabStop = true;
            linkLabelRefreshAllControls.Text = "Refresh All Controls";
            linkLabelRefreshAllControls.Visible = false;
            linkLabelRefreshAllControls.Click += new EventHandler(linkLabel2_Click);
            // 
            // dataGridView1
            // 
            dataGridView1.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                idDataGridViewTextBoxColumn,
                pKey,
                tagDataGridViewTextBoxColumn,
                lstSysWacnIdDataGridViewTextBoxColumn,
                lstSerialNumberDataGridViewTextBoxColumn,
                lstHomeWACNIdDataGridViewTextBoxColumn,
                lstTalkgroupDataGridViewTextBoxColumn,
                lstP25UnitIdDataGridViewTextBoxColumn,
                disExpirationDateTimeDataGridViewTextBoxColumn,
                disRadioCountDataGridViewTextBoxColumn,
                flagsDataGridViewTextBoxColumn});
            dataGridView1.DataSource = bindingSourceSysKeyPolicy;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.Location = new Point(6, 349);
            dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.Size = new Size(747, 164);
            dataGridView1.TabIndex = 99;
            // 
            // idDataGridViewTextBoxColumn
            // 
            idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            dataGridViewCellStyle4.Format = "X08";
            idDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            idDataGridViewTextBoxColumn.HeaderText = "Id";
            idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pKey
            // 
            pKey.DataPropertyName = "pKey";
            dataGridViewCellStyle5.Format = "X08";
            pKey.DefaultCellStyle = dataGridViewCellStyle5;
            pKey.HeaderText = "pKey";
            pKey.Name = "pKey";
            // 
            // tagDataGridViewTextBoxColumn
            // 
            tagDataGridViewTextBoxColumn.DataPropertyName = "Tag";
            tagDataGridViewTextBoxColumn.HeaderText = "Tag";
            tagDataGridViewTextBoxColumn.Name = "tagDataGridViewTextBoxColumn";
            // 
            // lstSysWacnIdDataGridViewTextBoxColumn
            // 
            lstSysWacnIdDataGridViewTextBoxColumn.DataPropertyName = "lstSysWacnId";
            lstSysWacnIdDataGridViewTextBoxColumn.HeaderText = "lstSysWacnId";
            lstSysWacnIdDataGridViewTextBoxColumn.Name = "lstSysWacnIdDataGridViewTextBoxColumn";
            // 
            // lstSerialNumberDataGridViewTextBoxColumn
            // 
            lstSerialNumberDataGridViewTextBoxColumn.DataPropertyName = "lstSerialNumber";
            lstSerialNumberDataGridViewTextBoxColumn.HeaderText = "lstSerialNumber";
            lstSerialNumberDataGridViewTextBoxColumn.Name = "lstSerialNumberDataGridViewTextBoxColumn";
            // 
            // lstHomeWACNIdDataGridViewTextBoxColumn
            // 
            lstHomeWACNIdDataGridViewTextBoxColumn.DataPropertyName = "lstHomeWACNId";
            lstHomeWACNIdDataGridViewTextBoxColumn.HeaderText = "lstHomeWACNId";
            lstHomeWACNIdDataGridViewTextBoxColumn.Name = "lstHomeWACNIdDataGridViewTextBoxColumn";
            // 
            // lstTalkgroupDataGridViewTextBoxColumn
            // 
            lstTalkgroupDataGridViewTextBoxColumn.DataPropertyName = "lstTalkgroup";
            lstTalkgroupDataGridViewTextBoxColumn.HeaderText = "lstTalkgroup";
            lstTalkgroupDataGridViewTextBoxColumn.Name = "lstTalkgroupDataGridViewTextBoxColumn";
            // 
            // lstP25UnitIdDataGridViewTextBoxColumn
            // 
            lstP25UnitIdDataGridViewTextBoxColumn.DataPropertyName = "lstP25UnitId";
            lstP25UnitIdDataGridViewTextBoxColumn.HeaderText = "lstP25UnitId";
            lstP25UnitIdDataGridViewTextBoxColumn.Name = "lstP25UnitIdDataGridViewTextBoxColumn";
            // 
            // disExpirationDateTimeDataGridViewTextBoxColumn
            // 
            disExpirationDateTimeDataGridViewTextBoxColumn.DataPropertyName = "disExpirationDateTime";
            disExpirationDateTimeDataGridViewTextBoxColumn.HeaderText = "disExpirationDateTime";
            disExpirationDateTimeDataGridViewTextBoxColumn.Name = "disExpirationDateTimeDataGridViewTextBoxColumn";
            // 
            // disRadioCountDataGridViewTextBoxColumn
            // 
            disRadioCountDataGridViewTextBoxColumn.DataPropertyName = "disRadioCount";
            disRadioCountDataGridViewTextBoxColumn.HeaderText = "disRadioCount";
            disRadioCountDataGridViewTextBoxColumn.Name = "disRadioCountDataGridViewTextBoxColumn";
            // 
            // flagsDataGridViewTextBoxColumn
            // 
            flagsDataGridViewTextBoxColumn.DataPropertyName = "Flags";
            flagsDataGridViewTextBoxColumn.HeaderText = "Flags";
            flagsDataGridViewTextBoxColumn.Name = "flagsDataGridViewTextBoxColumn";
            // 
            // panelMain
            // 
            panelMain.BackColor = SystemColors.Window;
            panelMain.Controls.Add(linkLabel2);
            panelMain.Controls.Add(linkLabel1);
            panelMain.Controls.Add(buttonSaveDaughterKeys);
            panelMain.Controls.Add(tabControlSystemKeys);
            panelMain.Controls.Add(buttonReScan);
            panelMain.Controls.Add(labelSystemKeys);
            panelMain.Controls.Add(panelSeparator);
            panelMain.Controls.Add(linkLabelRefreshAllControls);
            panelMain.Location = new Point(3, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(907, 720);
            panelMain.TabIndex = 108;
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.Location = new Point(432, 14);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(31, 13);
            linkLabel2.TabIndex = 144;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "Copy";
            linkLabel2.Visible = false;
            linkLabel2.Click += new EventHandler(linkLabel2_Click_1);
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new Point(537, 15);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(44, 13);
            linkLabel1.TabIndex = 143;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Restore";
            linkLabel1.Visible = false;
            linkLabel1.Click += new EventHandler(linkLabel1_Click);
            // 
            // tabControlSystemKeys
            // 
            tabControlSystemKeys.Controls.Add(tabPageMasterKeys);
            tabControlSystemKeys.Controls.Add(tabPageDaughterKey);
            tabControlSystemKeys.Controls.Add(tabPageDebug);
            tabControlSystemKeys.Location = new Point(6, 46);
            tabControlSystemKeys.Name = "tabControlSystemKeys";
            tabControlSystemKeys.SelectedIndex = 0;
            tabControlSystemKeys.Size = new Size(898, 660);
            tabControlSystemKeys.TabIndex = 122;
            tabControlSystemKeys.SelectedIndexChanged += new EventHandler(tabControlSystemKeys_SelectedIndexChanged);
            // 
            // tabPageMasterKeys
            // 
            tabPageMasterKeys.Controls.Add(label2);
            tabPageMasterKeys.Controls.Add(label1);
            tabPageMasterKeys.Controls.Add(labelDaughterKeys);
            tabPageMasterKeys.Controls.Add(dataGridViewDaughterKeys);
            tabPageMasterKeys.Controls.Add(dataGridViewMasterKeys);
            tabPageMasterKeys.Controls.Add(labelMasterKey);
            tabPageMasterKeys.Location = new Point(4, 22);
            tabPageMasterKeys.Name = "tabPageMasterKeys";
            tabPageMasterKeys.Padding = new Padding(3);
            tabPageMasterKeys.Size = new Size(890, 634);
            tabPageMasterKeys.TabIndex = 0;
            tabPageMasterKeys.Text = "System Key Summary";
            tabPageMasterKeys.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.RoyalBlue;
            label2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = Color.White;
            label2.Location = new Point(3, 9);
            label2.Name = "label2";
            label2.Size = new Size(102, 18);
            label2.TabIndex = 125;
            label2.Text = "Master Keys";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.RoyalBlue;
            label1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.White;
            label1.Location = new Point(3, 277);
            label1.Name = "label1";
            label1.Size = new Size(118, 18);
            label1.TabIndex = 124;
            label1.Text = "Daughter Keys";
            // 
            // labelDaughterKeys
            // 
            labelDaughterKeys.AutoSize = true;
            labelDaughterKeys.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelDaughterKeys.Location = new Point(140, 276);
            labelDaughterKeys.Name = "labelDaughterKeys";
            labelDaughterKeys.Size = new Size(102, 17);
            labelDaughterKeys.TabIndex = 123;
            labelDaughterKeys.Text = "Daughter Keys";
            // 
            // dataGridViewDaughterKeys
            // 
            dataGridViewDaughterKeys.AllowUserToAddRows = false;
            dataGridViewDaughterKeys.AllowUserToDeleteRows = false;
            dataGridViewDaughterKeys.AllowUserToResizeColumns = false;
            dataGridViewDaughterKeys.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewDaughterKeys.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewDaughterKeys.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewDaughterKeys.Columns.AddRange(new DataGridViewColumn[] {
                DataGridViewTextBoxColumnDKSerialNumber,
                DataGridViewTextBoxColumnDKWacnId,
                DataGridViewTextBoxColumnDKSystemId,
                DataGridViewTextBoxColumnPolicyName,
                DataGridViewTextBoxColumnStatus});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            dataGridViewDaughterKeys.DefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewDaughterKeys.Location = new Point(3, 300);
            dataGridViewDaughterKeys.Name = "dataGridViewDaughterKeys";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            dataGridViewDaughterKeys.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewDaughterKeys.Size = new Size(878, 317);
            dataGridViewDaughterKeys.TabIndex = 122;
            // 
            // dataGridViewMasterKeys
            // 
            dataGridViewMasterKeys.AllowUserToAddRows = false;
            dataGridViewMasterKeys.AllowUserToDeleteRows = false;
            dataGridViewMasterKeys.AllowUserToResizeColumns = false;
            dataGridViewMasterKeys.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewMasterKeys.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewMasterKeys.AutoGenerateColumns = false;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Control;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            dataGridViewMasterKeys.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewMasterKeys.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewMasterKeys.Columns.AddRange(new DataGridViewColumn[] {
                DataGridViewColumnSerialNumber,
                DataGridViewColumnWacnId,
                DataGridViewColumnSystemId,
                userNameDataGridViewTextBoxColumn,
                DataGridViewColumnTimeStamp});
            dataGridViewMasterKeys.DataSource = bindingSourceSysKeyMKDongles;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = SystemColors.Window;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            dataGridViewMasterKeys.DefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewMasterKeys.Location = new Point(3, 30);
            dataGridViewMasterKeys.Name = "dataGridViewMasterKeys";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            dataGridViewMasterKeys.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewMasterKeys.RowsDefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewMasterKeys.Size = new Size(884, 235);
            dataGridViewMasterKeys.TabIndex = 120;
            dataGridViewMasterKeys.DataError += new DataGridViewDataErrorEventHandler(dataGridViewMasterKeys_DataError);
            // 
            // bindingSourceSysKeyMKDongles
            // 
            bindingSourceSysKeyMKDongles.DataMember = "TDongle";
            bindingSourceSysKeyMKDongles.DataSource = dataSetFormSystemKey;
            // 
            // labelMasterKey
            // 
            labelMasterKey.AutoSize = true;
            labelMasterKey.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelMasterKey.Location = new Point(140, 9);
            labelMasterKey.Name = "labelMasterKey";
            labelMasterKey.Size = new Size(148, 17);
            labelMasterKey.TabIndex = 121;
            labelMasterKey.Text = "No System Key Found";
            labelMasterKey.TextAlign = ContentAlignment.TopCenter;
            // 
            // tabPageDaughterKey
            // 
            tabPageDaughterKey.Location = new Point(4, 22);
            tabPageDaughterKey.Name = "tabPageDaughterKey";
            tabPageDaughterKey.Padding = new Padding(3);
            tabPageDaughterKey.Size = new Size(890, 634);
            tabPageDaughterKey.TabIndex = 1;
            tabPageDaughterKey.Text = "Daughter Key Programming";
            tabPageDaughterKey.UseVisualStyleBackColor = true;
            // 
            // tabPageDebug
            // 
            tabPageDebug.Controls.Add(comboBox1);
            tabPageDebug.Controls.Add(dataGridViewDongleDebug);
            tabPageDebug.Controls.Add(dataGridView3);
            tabPageDebug.Controls.Add(dataGridView1);
            tabPageDebug.Location = new Point(4, 22);
            tabPageDebug.Name = "tabPageDebug";
            tabPageDebug.Padding = new Padding(3);
            tabPageDebug.Size = new Size(890, 634);
            tabPageDebug.TabIndex = 2;
            tabPageDebug.Text = "Debug";
            tabPageDebug.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            comboBox1.DataSource = bindingSourceSysKeyLicense;
            comboBox1.DisplayMember = "WacnId";
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new Point(14, 293);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(121, 21);
            comboBox1.TabIndex = 118;
            // 
            // bindingSourceSysKeyLicense
            // 
            bindingSourceSysKeyLicense.DataMember = "TLic";
            bindingSourceSysKeyLicense.DataSource = dataSetFormSystemKey;
            // 
            // dataGridViewDongleDebug
            // 
            dataGridViewDongleDebug.AutoGenerateColumns = false;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            dataGridViewDongleDebug.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewDongleDebug.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewDongleDebug.Columns.AddRange(new DataGridViewColumn[] {
                idDataGridViewTextBoxColumn1,
                Version,
                tagDataGridViewTextBoxColumn1,
                SerialNum,
                UserName,
                Type,
                TStamp});
            dataGridViewDongleDebug.DataSource = bindingSourceSysKeyDongleDebug;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = SystemColors.Window;
            dataGridViewCellStyle15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            dataGridViewDongleDebug.DefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewDongleDebug.Location = new Point(6, 6);
            dataGridViewDongleDebug.Name = "dataGridViewDongleDebug";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = SystemColors.Control;
            dataGridViewCellStyle16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            dataGridViewDongleDebug.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            dataGridViewDongleDebug.Size = new Size(760, 100);
            dataGridViewDongleDebug.TabIndex = 0;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            dataGridViewCellStyle17.Format = "X08";
            idDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle17;
            idDataGridViewTextBoxColumn1.HeaderText = "Id";
            idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            idDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Version
            // 
            Version.DataPropertyName = "Version";
            Version.HeaderText = "Version";
            Version.Name = "Version";
            // 
            // tagDataGridViewTextBoxColumn1
            // 
            tagDataGridViewTextBoxColumn1.DataPropertyName = "Tag";
            tagDataGridViewTextBoxColumn1.HeaderText = "Tag";
            tagDataGridViewTextBoxColumn1.Name = "tagDataGridViewTextBoxColumn1";
            // 
            // SerialNum
            // 
            SerialNum.DataPropertyName = "SerialNum";
            SerialNum.HeaderText = "SerialNum";
            SerialNum.Name = "SerialNum";
            // 
            // UserName
            // 
            UserName.DataPropertyName = "UserName";
            UserName.HeaderText = "UserName";
            UserName.Name = "UserName";
            // 
            // Type
            // 
            Type.DataPropertyName = "Type";
            Type.HeaderText = "Type";
            Type.Name = "Type";
            // 
            // TStamp
            // 
            TStamp.DataPropertyName = "TStamp";
            TStamp.HeaderText = "TStamp";
            TStamp.Name = "TStamp";
            // 
            // bindingSourceSysKeyDongleDebug
            // 
            bindingSourceSysKeyDongleDebug.DataMember = "TDongle";
            bindingSourceSysKeyDongleDebug.DataSource = dataSetFormSystemKey;
            // 
            // dataGridView3
            // 
            dataGridView3.AutoGenerateColumns = false;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = SystemColors.Control;
            dataGridViewCellStyle18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            dataGridView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView3.Columns.AddRange(new DataGridViewColumn[] {
                idDataGridViewTextBoxColumn2,
                DongleId,
                tagDataGridViewTextBoxColumn2,
                systemIdDataGridViewTextBoxColumn,
                wacnIdDataGridViewTextBoxColumn});
            dataGridView3.DataSource = bindingSourceSysKeyLicense;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = SystemColors.Window;
            dataGridViewCellStyle19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            dataGridView3.DefaultCellStyle = dataGridViewCellStyle19;
            dataGridView3.Location = new Point(6, 126);
            dataGridView3.Name = "dataGridView3";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = SystemColors.Control;
            dataGridViewCellStyle20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.True;
            dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            dataGridView3.Size = new Size(747, 146);
            dataGridView3.TabIndex = 117;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            dataGridViewCellStyle21.Format = "X08";
            idDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle21;
            idDataGridViewTextBoxColumn2.HeaderText = "Id";
            idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            // 
            // DongleId
            // 
            DongleId.DataPropertyName = "DongleId";
            dataGridViewCellStyle22.Format = "X08";
            DongleId.DefaultCellStyle = dataGridViewCellStyle22;
            DongleId.HeaderText = "DongleId";
            DongleId.Name = "DongleId";
            // 
            // tagDataGridViewTextBoxColumn2
            // 
            tagDataGridViewTextBoxColumn2.DataPropertyName = "Tag";
            tagDataGridViewTextBoxColumn2.HeaderText = "Tag";
            tagDataGridViewTextBoxColumn2.Name = "tagDataGridViewTextBoxColumn2";
            // 
            // systemIdDataGridViewTextBoxColumn
            // 
            systemIdDataGridViewTextBoxColumn.DataPropertyName = "SystemId";
            systemIdDataGridViewTextBoxColumn.HeaderText = "SystemId";
            systemIdDataGridViewTextBoxColumn.Name = "systemIdDataGridViewTextBoxColumn";
            // 
            // wacnIdDataGridViewTextBoxColumn
            // 
            wacnIdDataGridViewTextBoxColumn.DataPropertyName = "WacnId";
            wacnIdDataGridViewTextBoxColumn.HeaderText = "WacnId";
            wacnIdDataGridViewTextBoxColumn.Name = "wacnIdDataGridViewTextBoxColumn";
            // 
            // labelSystemKeys
            // 
            labelSystemKeys.AutoSize = true;
            labelSystemKeys.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelSystemKeys.Location = new Point(3, 9);
            labelSystemKeys.Name = "labelSystemKeys";
            labelSystemKeys.Size = new Size(97, 16);
            labelSystemKeys.TabIndex = 118;
            labelSystemKeys.Text = "System Keys";
            // 
            // groupBoxRadioProgramCount
            // 
            groupBoxRadioProgramCount.Location = new Point(6, 542);
            groupBoxRadioProgramCount.Name = "groupBoxRadioProgramCount";
            groupBoxRadioProgramCount.Size = new Size(682, 73);
            groupBoxStyle1.BorderColor = Color.SteelBlue;
            groupBoxStyle1.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle1.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle1.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle1.FadeColor = Color.SteelBlue;
            groupBoxStyle1.HeaderStyle = groupBoxHeaderStyle1;
            groupBoxRadioProgramCount.Style = groupBoxStyle1;
            groupBoxRadioProgramCount.TabIndex = 95;
            groupBoxRadioProgramCount.Tag = "";
            groupBoxRadioProgramCount.Text = "Radio Program Count";
            // 
            // groupBoxHomeSystemId
            // 
            groupBoxHomeSystemId.Location = new Point(3, 3);
            groupBoxHomeSystemId.Name = "groupBoxHomeSystemId";
            groupBoxHomeSystemId.Size = new Size(682, 73);
            groupBoxStyle2.BorderColor = Color.SteelBlue;
            groupBoxStyle2.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle2.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle2.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle2.FadeColor = Color.SteelBlue;
            groupBoxStyle2.HeaderStyle = groupBoxHeaderStyle2;
            groupBoxHomeSystemId.Style = groupBoxStyle2;
            groupBoxHomeSystemId.TabIndex = 28;
            groupBoxHomeSystemId.Tag = "5";
            groupBoxHomeSystemId.Text = "Home System Id";
            // 
            // groupBoxSerialNumberList
            // 
            groupBoxSerialNumberList.Location = new Point(3, 82);
            groupBoxSerialNumberList.Name = "groupBoxSerialNumberList";
            groupBoxSerialNumberList.Size = new Size(682, 73);
            groupBoxStyle3.BorderColor = Color.SteelBlue;
            groupBoxStyle3.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle3.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle3.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle3.FadeColor = Color.SteelBlue;
            groupBoxStyle3.HeaderStyle = groupBoxHeaderStyle3;
            groupBoxSerialNumberList.Style = groupBoxStyle3;
            groupBoxSerialNumberList.TabIndex = 27;
            groupBoxSerialNumberList.Tag = "";
            groupBoxSerialNumberList.Text = "Serial Number List";
            // 
            // groupBoxP25UnitId
            // 
            groupBoxP25UnitId.Location = new Point(3, 161);
            groupBoxP25UnitId.Name = "groupBoxP25UnitId";
            groupBoxP25UnitId.Size = new Size(682, 66);
            groupBoxStyle4.BorderColor = Color.SteelBlue;
            groupBoxStyle4.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle4.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle4.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle4.FadeColor = Color.SteelBlue;
            groupBoxStyle4.HeaderStyle = groupBoxHeaderStyle4;
            groupBoxP25UnitId.Style = groupBoxStyle4;
            groupBoxP25UnitId.TabIndex = 93;
            groupBoxP25UnitId.Tag = "";
            groupBoxP25UnitId.Text = "P25 Unit ID";
            // 
            // groupBoxFeatureList
            // 
            groupBoxFeatureList.Controls.Add(checkBox4);
            groupBoxFeatureList.Controls.Add(checkBox1);
            groupBoxFeatureList.Controls.Add(checkBox7);
            groupBoxFeatureList.Controls.Add(checkBox2);
            groupBoxFeatureList.Controls.Add(checkBox6);
            groupBoxFeatureList.Controls.Add(checkBox3);
            groupBoxFeatureList.Controls.Add(checkBox5);
            groupBoxFeatureList.Location = new Point(3, 456);
            groupBoxFeatureList.Name = "groupBoxFeatureList";
            groupBoxFeatureList.Size = new Size(682, 80);
            groupBoxStyle5.BorderColor = Color.SteelBlue;
            groupBoxStyle5.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle5.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle5.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle5.FadeColor = Color.SteelBlue;
            groupBoxStyle5.HeaderStyle = groupBoxHeaderStyle5;
            groupBoxFeatureList.Style = groupBoxStyle5;
            groupBoxFeatureList.TabIndex = 94;
            groupBoxFeatureList.Tag = "";
            groupBoxFeatureList.Text = "Feature List";
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new Point(334, 29);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(152, 17);
            checkBox4.TabIndex = 3;
            checkBox4.Text = "Add Trunking Personalities";
            checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(3, 30);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(127, 17);
            checkBox1.TabIndex = 0;
            checkBox1.Text = "Add Trunking System";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            checkBox7.AutoSize = true;
            checkBox7.Location = new Point(524, 52);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(158, 17);
            checkBox7.TabIndex = 6;
            checkBox7.Text = "Delete Trunking Talkgroups";
            checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Location = new Point(174, 29);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(123, 17);
            checkBox2.TabIndex = 1;
            checkBox2.Text = "Add Control Channel";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.Location = new Point(524, 29);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(146, 17);
            checkBox6.TabIndex = 5;
            checkBox6.Text = "Add Trunking Talkgroups";
            checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new Point(174, 52);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(135, 17);
            checkBox3.TabIndex = 2;
            checkBox3.Text = "Delete Control Channel";
            checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Location = new Point(334, 52);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(164, 17);
            checkBox5.TabIndex = 4;
            checkBox5.Text = "Delete Trunking Personalities";
            checkBox5.UseVisualStyleBackColor = true;
            // 
            // groupBoxExpirationDate
            // 
            groupBoxExpirationDate.Controls.Add(labelExpiration);
            groupBoxExpirationDate.Controls.Add(linkLabelAddExpirationDate);
            groupBoxExpirationDate.Controls.Add(linkLabelDeleteExpirationDate);
            groupBoxExpirationDate.Controls.Add(datePickerExpirationDate);
            groupBoxExpirationDate.Location = new Point(3, 233);
            groupBoxExpirationDate.Name = "groupBoxExpirationDate";
            groupBoxExpirationDate.Size = new Size(682, 59);
            groupBoxStyle6.BorderColor = Color.SteelBlue;
            groupBoxStyle6.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle6.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle6.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle6.FadeColor = Color.SteelBlue;
            groupBoxStyle6.HeaderStyle = groupBoxHeaderStyle6;
            groupBoxExpirationDate.Style = groupBoxStyle6;
            groupBoxExpirationDate.TabIndex = 91;
            groupBoxExpirationDate.Tag = "";
            groupBoxExpirationDate.Text = "Expiration Date";
            // 
            // labelExpiration
            // 
            labelExpiration.AutoSize = true;
            labelExpiration.Location = new Point(195, 26);
            labelExpiration.Name = "labelExpiration";
            labelExpiration.Size = new Size(119, 13);
            labelExpiration.TabIndex = 20;
            labelExpiration.Text = "This policy will expire in ";
            // 
            // linkLabelAddExpirationDate
            // 
            linkLabelAddExpirationDate.AutoSize = true;
            linkLabelAddExpirationDate.Location = new Point(14, 25);
            linkLabelAddExpirationDate.Name = "linkLabelAddExpirationDate";
            linkLabelAddExpirationDate.Size = new Size(26, 13);
            linkLabelAddExpirationDate.TabIndex = 18;
            linkLabelAddExpirationDate.TabStop = true;
            linkLabelAddExpirationDate.Text = "Add";
            // 
            // linkLabelDeleteExpirationDate
            // 
            linkLabelDeleteExpirationDate.AutoSize = true;
            linkLabelDeleteExpirationDate.Location = new Point(14, 39);
            linkLabelDeleteExpirationDate.Name = "linkLabelDeleteExpirationDate";
            linkLabelDeleteExpirationDate.Size = new Size(50, 13);
            linkLabelDeleteExpirationDate.TabIndex = 16;
            linkLabelDeleteExpirationDate.TabStop = true;
            linkLabelDeleteExpirationDate.Text = "Remove ";
            // 
            // datePickerExpirationDate
            // 
            datePickerExpirationDate.CustomFormat = "MM/dd/yyyy";
            datePickerExpirationDate.Description = null;
            mark1.Style = markStyle1;
            datePickerExpirationDate.LeftMark = mark1;
            datePickerExpirationDate.Location = new Point(68, 26);
            datePickerExpirationDate.Name = "datePickerExpirationDate";
            mark2.Style = markStyle2;
            datePickerExpirationDate.RightMark = mark2;
            screenTip1.BackColor = Color.WhiteSmoke;
            screenTip1.BorderColor = Color.DarkGray;
            screenTip1.FadeColor = Color.White;
            screenTip1.Font = new Font("Microsoft Sans Serif", 8.25F);
            screenTip1.ForeColor = Color.Black;
            datePickerExpirationDate.ScreenTip = screenTip1;
            datePickerExpirationDate.Size = new Size(121, 20);
            datePickerExpirationDate.StickyLabel = stickyLabel1;
            datePickerCalendarStyle1.BackColor = SystemColors.Window;
            datePickerCalendarStyle1.Font = new Font("Microsoft Sans Serif", 8.25F);
            datePickerStyle1.CalendarStyle = datePickerCalendarStyle1;
            datePickerStyle1.Font = new Font("Microsoft Sans Serif", 10F);
            controlProgressStyle1.BackColor = Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(220)))), ((int)(((byte)(187)))));
            controlProgressStyle1.FadeColor = Color.White;
            datePickerStyle1.ProgressStyle = controlProgressStyle1;
            datePickerExpirationDate.Style = datePickerStyle1;
            datePickerExpirationDate.TabIndex = 11;
            datePickerExpirationDate.Value = new DateTime(2009, 11, 6, 0, 0, 0, 0);
            // 
            // groupBoxHomeWACN
            // 
            groupBoxHomeWACN.Location = new Point(3, 298);
            groupBoxHomeWACN.Name = "groupBoxHomeWACN";
            groupBoxHomeWACN.Size = new Size(682, 73);
            groupBoxStyle7.BorderColor = Color.SteelBlue;
            groupBoxStyle7.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle7.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle7.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle7.FadeColor = Color.SteelBlue;
            groupBoxStyle7.HeaderStyle = groupBoxHeaderStyle7;
            groupBoxHomeWACN.Style = groupBoxStyle7;
            groupBoxHomeWACN.TabIndex = 92;
            groupBoxHomeWACN.Tag = "";
            groupBoxHomeWACN.Text = "Home WACN";
            // 
            // groupBoxTalkgroupList
            // 
            groupBoxTalkgroupList.Location = new Point(3, 377);
            groupBoxTalkgroupList.Name = "groupBoxTalkgroupList";
            groupBoxTalkgroupList.Size = new Size(682, 73);
            groupBoxStyle8.BorderColor = Color.SteelBlue;
            groupBoxStyle8.Font = new Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle8.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle8.BorderColor = Color.SteelBlue;
            groupBoxHeaderStyle8.FadeColor = Color.SteelBlue;
            groupBoxStyle8.HeaderStyle = groupBoxHeaderStyle8;
            groupBoxTalkgroupList.Style = groupBoxStyle8;
            groupBoxTalkgroupList.TabIndex = 26;
            groupBoxTalkgroupList.Tag = "";
            groupBoxTalkgroupList.Text = "Talkgroup List";
            // 
            // bindingSourceDKLicenses
            // 
            bindingSourceDKLicenses.DataMember = "TLic";
            bindingSourceDKLicenses.DataSource = dataSetFormSystemKey;
            // 
            // DataGridViewTextBoxColumnDKSerialNumber
            // 
            DataGridViewTextBoxColumnDKSerialNumber.HeaderText = "Serial Number";
            DataGridViewTextBoxColumnDKSerialNumber.Name = "DataGridViewTextBoxColumnDKSerialNumber";
            DataGridViewTextBoxColumnDKSerialNumber.ReadOnly = true;
            DataGridViewTextBoxColumnDKSerialNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewTextBoxColumnDKWacnId
            // 
            DataGridViewTextBoxColumnDKWacnId.HeaderText = "WACN ID (Hex)";
            DataGridViewTextBoxColumnDKWacnId.Name = "DataGridViewTextBoxColumnDKWacnId";
            DataGridViewTextBoxColumnDKWacnId.ReadOnly = true;
            DataGridViewTextBoxColumnDKWacnId.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewTextBoxColumnDKWacnId.Width = 140;
            // 
            // DataGridViewTextBoxColumnDKSystemId
            // 
            DataGridViewTextBoxColumnDKSystemId.HeaderText = "System ID (Hex)";
            DataGridViewTextBoxColumnDKSystemId.Name = "DataGridViewTextBoxColumnDKSystemId";
            DataGridViewTextBoxColumnDKSystemId.ReadOnly = true;
            DataGridViewTextBoxColumnDKSystemId.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewTextBoxColumnDKSystemId.Width = 140;
            // 
            // DataGridViewTextBoxColumnPolicyName
            // 
            DataGridViewTextBoxColumnPolicyName.HeaderText = "Name";
            DataGridViewTextBoxColumnPolicyName.Name = "DataGridViewTextBoxColumnPolicyName";
            DataGridViewTextBoxColumnPolicyName.ReadOnly = true;
            DataGridViewTextBoxColumnPolicyName.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewTextBoxColumnPolicyName.Visible = false;
            DataGridViewTextBoxColumnPolicyName.Width = 200;
            // 
            // DataGridViewTextBoxColumnStatus
            // 
            DataGridViewTextBoxColumnStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewTextBoxColumnStatus.HeaderText = "Status";
            DataGridViewTextBoxColumnStatus.Name = "DataGridViewTextBoxColumnStatus";
            DataGridViewTextBoxColumnStatus.ReadOnly = true;
            DataGridViewTextBoxColumnStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewColumnSerialNumber
            // 
            DataGridViewColumnSerialNumber.HeaderText = "Serial Number";
            DataGridViewColumnSerialNumber.Name = "DataGridViewColumnSerialNumber";
            DataGridViewColumnSerialNumber.ReadOnly = true;
            // 
            // DataGridViewColumnWacnId
            // 
            DataGridViewColumnWacnId.HeaderText = "WACN ID (Hex)";
            DataGridViewColumnWacnId.Name = "DataGridViewColumnWacnId";
            DataGridViewColumnWacnId.ReadOnly = true;
            DataGridViewColumnWacnId.Width = 140;
            // 
            // DataGridViewColumnSystemId
            // 
            DataGridViewColumnSystemId.HeaderText = "System ID (Hex)";
            DataGridViewColumnSystemId.Name = "DataGridViewColumnSystemId";
            DataGridViewColumnSystemId.ReadOnly = true;
            DataGridViewColumnSystemId.Width = 140;
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            userNameDataGridViewTextBoxColumn.DataPropertyName = "UserName";
            userNameDataGridViewTextBoxColumn.HeaderText = "Programmed By";
            userNameDataGridViewTextBoxColumn.Name = "userNameDataGridViewTextBoxColumn";
            userNameDataGridViewTextBoxColumn.ReadOnly = true;
            userNameDataGridViewTextBoxColumn.Visible = false;
            userNameDataGridViewTextBoxColumn.Width = 120;
            // 
            // DataGridViewColumnTimeStamp
            // 
            DataGridViewColumnTimeStamp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewColumnTimeStamp.HeaderText = "Programmed On";
            DataGridViewColumnTimeStamp.Name = "DataGridViewColumnTimeStamp";
            DataGridViewColumnTimeStamp.ReadOnly = true;
            // 
            // FormSystemKey
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(912, 718);
            Controls.Add(panelMain);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSystemKey";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Liberty PcProgrammer - Manage System Keys";
            Activated += new EventHandler(FormSystemKey_Activated);
            FormClosing += new FormClosingEventHandler(FormSystemKey_FormClosing);
            ((ISupportInitialize)(bindingSourceSysKeyPolicy)).EndInit();
            ((ISupportInitialize)(dataSetFormSystemKey)).EndInit();
            ((ISupportInitialize)(errorProvider1)).EndInit();
            ((ISupportInitialize)(dataGridView1)).EndInit();
            panelMain.ResumeLayout(false);
            panelMain.PerformLayout();
            tabControlSystemKeys.ResumeLayout(false);
            tabPageMasterKeys.ResumeLayout(false);
            tabPageMasterKeys.PerformLayout();
            ((ISupportInitialize)(dataGridViewDaughterKeys)).EndInit();
            ((ISupportInitialize)(dataGridViewMasterKeys)).EndInit();
            ((ISupportInitialize)(bindingSourceSysKeyMKDongles)).EndInit();
            tabPageDebug.ResumeLayout(false);
            ((ISupportInitialize)(bindingSourceSysKeyLicense)).EndInit();
            ((ISupportInitialize)(dataGridViewDongleDebug)).EndInit();
            ((ISupportInitialize)(bindingSourceSysKeyDongleDebug)).EndInit();
            ((ISupportInitialize)(dataGridView3)).EndInit();
            groupBoxFeatureList.ResumeLayout(false);
            groupBoxFeatureList.PerformLayout();
            groupBoxExpirationDate.ResumeLayout(false);
            groupBoxExpirationDate.PerformLayout();
            ((ISupportInitialize)(datePickerExpirationDate)).EndInit();
            ((ISupportInitialize)(bindingSourceDKLicenses)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// True while a scan is running; each scan entry point returns at once when it is set, and
        /// the finally blocks of ReScanAllSystemKeys and doit reset it.
        /// </summary>
        public bool scanInProgress { get; internal set; }

        /// <summary>
        /// Wires the form to the shared dataset and managers, hides daughter-key tabs when that
        /// feature is off, and embeds the daughter-key form in its tab.
        /// </summary>
        public FormSystemKey(Form parentForm, ltyDBManager pMyDb, ltyLogger objLogger, ltyDongleManager dongleManager, ltyObjectManager.E_Object_t objType) : base(parentForm)
        {
            m_LtyLogger = objLogger;
            myDBManager = pMyDb;
            ObjType = objType;

            mySystemKeyManager = new ltyPolicyManager(myDBManager);
            myDongleManager = dongleManager;

            // InitializeComponent replaces this field with a new dataset, which is why the binding
            // sources are pointed back at the global dataset right after it.
            dataSetFormSystemKey = myDBManager.mySystemKeyDataSetGlobal;
            
            InitializeComponent();

            bindingSourceSysKeyMKDongles.DataSource = myDBManager.mySystemKeyDataSetGlobal;
            bindingSourceSysKeyLicense.DataSource = myDBManager.mySystemKeyDataSetGlobal;
            bindingSourceSysKeyPolicy.DataSource = myDBManager.mySystemKeyDataSetGlobal;
            bindingSourceSysKeyDongleDebug.DataSource = myDBManager.mySystemKeyDataSetGlobal;

            // Accepting pending changes first means edits made before this form opened do not show
            // up as unsaved changes here.
            if (myDBManager.mySystemKeyDataSetGlobal.HasChanges())
            {
                myDBManager.mySystemKeyDataSetGlobal.AcceptChanges();
            } 
            
            // Any change to policy or license rows re-evaluates whether Save should be enabled.
            bindingSourceSysKeyPolicy.ListChanged += new ListChangedEventHandler(bindingSourceSysKeyPolicy_ListChanged);
            bindingSourceSysKeyLicense.ListChanged += new ListChangedEventHandler(bindingSourceSysKeyLicense_ListChanged);

            myDBManager.SetBindingSourceViaType(bindingSourceSysKeyMKDongles, ltyObjectManager.E_Object_t.E_SysKeyDongle);

            // Hex formats for numeric cell values; for example a serial number of 26 shows as
            // "001A" under X04.
            DataGridViewColumnSerialNumber.DefaultCellStyle.Format = "X04";
            DataGridViewColumnSystemId.DefaultCellStyle.Format = "X03";
            DataGridViewColumnWacnId.DefaultCellStyle.Format = "X05";

            DataGridViewTextBoxColumnDKWacnId.DefaultCellStyle.Format = "X05";
            DataGridViewTextBoxColumnDKSystemId.DefaultCellStyle.Format = "X04";

            // With the feature off both tabs are removed, but SetDebugMode adds the debug tab back
            // whenever debug mode is on.
            if (!ltyGlobalConfig.gcFEATURE_DAUGHTER_KEYS)
            {
                tabControlSystemKeys.TabPages.Remove(tabPageDebug);
                tabControlSystemKeys.TabPages.Remove(tabPageDaughterKey);
            }

            // The daughter-key form created here is used by RefreshAllControls, every rescan and
            // every save path, so it must exist before the form is shown.
            myFormManager = new ltyFormManager(this);
            myDaughterKeyForm = new FormDaughterKeys(this, myDBManager, m_LtyLogger, myDongleManager, ltyObjectManager.E_Object_t.E_SysKeyDongle);
            myFormManager.Add(tabPageDaughterKey, myDaughterKeyForm, "Daughter Key Programming", Color.Beige, E_DisplayModes.E_NormalMode);
            
            buttonSaveDaughterKeys.Visible = ltyGlobalConfig.gcFEATURE_DAUGHTER_KEYS;

            AlignControls();
        }

        void bindingSourceSysKeyLicense_ListChanged(object sender, ListChangedEventArgs e)
        {
            updateSaveButton();
        }

        void bindingSourceSysKeyPolicy_ListChanged(object sender, ListChangedEventArgs e)
        {
            updateSaveButton();
        }
        
        /// <summary>
        /// Both the flag and the button follow whether the modified daughter-key list is non-empty;
        /// an empty list disables Save.
        /// </summary>
        private void updateSaveButton()
        {
            hasChanges = myDongleManager.GetListOfModifiedDK().Count > 0;
            buttonSaveDaughterKeys.Enabled = myDongleManager.GetListOfModifiedDK().Count > 0;
        }

        #region Public Functions

        public void AlignControls()
        {
        }

        /// <summary>
        /// Applies the global debug setting before the form appears, then clears hasChanges and
        /// recomputes it so Save starts in the right state.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            SetDebugMode(ltyGlobalConfig.gcDebugModeEnabled);
            base.OnShown(e);
            hasChanges = false;
            updateSaveButton();
        }
        
        /// <summary>
        /// Rebuilds the master-key and daughter-key summaries from the global dataset and the
        /// policy manager, then refreshes the embedded daughter-key form.
        /// </summary>
        public override void RefreshAllControls()
        {
            // Goes through the cross-thread helper so the panel can be shown even when this runs
            // off the UI thread.
            ltyCrossThread.SetControlPropertyValue(panelMain, "Visible", true);

            dataGridViewMasterKeys.Visible = bindingSourceSysKeyMKDongles.Count > 0;
            string searchString = myDBManager.mySystemKeyDataSetGlobal.TDongle.TypeColumn.ToString();
            
            // Builds a filter of the form "<type column>= 'MasterKeyDongle'" so only master-key
            // rows stay in the binding source.
            string query = searchString + "= '" + ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle + "'";
            bindingSourceSysKeyMKDongles.Filter = query;

            int count = bindingSourceSysKeyMKDongles.Count;
            // A count of 1 gives "There is 1 Master Key attached."; a count of 3 gives "There are
            // 3 Master Keys attached."
            ltyCrossThread.SetControlPropertyValue(labelMasterKey, "Text", "There " + (count == 1 ? "is " : "are ") + count + " Master Key" + (count == 1 ? "" : "s") + " attached." );

            // Grid row i is written from the dongle at data-table index i; when a dongle has no
            // license its row keeps only the bound values.
            for (int i = 0; i < bindingSourceSysKeyMKDongles.Count; i++)
            {
                ltySysKeyDongle dongle = myDBManager.GetObjectFromDataTableViaIndex<ltySysKeyDongle>(ltyObjectManager.E_Object_t.E_SysKeyDongle, i);

                // Use this dongle's serial number to search for a matching dongle with a Super key Staff Policy -- there should just be 1
                List<ltySysKeyLic> list = mySystemKeyManager.GetListOfLicensesViaDongleId(dongle.GetId());
                if (list.Count > 0)
                {
                    // Only the first license found for the dongle is shown.
                    ltySysKeyLic staffLicense = list[0];

                    dataGridViewMasterKeys[DataGridViewColumnSerialNumber.Index, i].Value = (dongle.GetSerialNumber());

                    // For a super license both the WACN and System ID cells show "--" instead of
                    // numbers.
                    if (staffLicense.IsSuperLicense())
                        dataGridViewMasterKeys[DataGridViewColumnWacnId.Index, i].Value = "--";
                    else
                        dataGridViewMasterKeys[DataGridViewColumnWacnId.Index, i].Value = staffLicense.GetWacnId();

                    if (staffLicense.IsSuperLicense())
                        dataGridViewMasterKeys[DataGridViewColumnSystemId.Index, i].Value = "--";
                    else
                    {
                        int systemId = staffLicense.GetSystemId();
                        // A system id of -1 is shown as "--".
                        if (systemId == -1)
                            dataGridViewMasterKeys[DataGridViewColumnSystemId.Index, i].Value = "--";
                        else
                            dataGridViewMasterKeys[DataGridViewColumnSystemId.Index, i].Value = systemId;
                    }
                    // The stored time is converted to local time and shown as a long date without
                    // the time of day.
                    dataGridViewMasterKeys[DataGridViewColumnTimeStamp.Index, i].Value = dongle.GetDateTime().ToLocalTime().ToLongDateString();
                }
            }

            // Licenses are counted from the policy manager and keys from the attached dongles, so
            // the two numbers can differ, e.g. "There are 4 Network Licenses in 2 Daughter Keys
            // attached."
            List<ltySysKeyLic> list_of_daughterKeys = mySystemKeyManager.GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle);
            List<ltySentinelDongle> daughterKeyDongles = myDongleManager.GetListOfAttachedDongles(ltyDongleManager.ltyDongleType.E_DaughterDongle, ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL, false);
            labelDaughterKeys.Text = "There " + (list_of_daughterKeys.Count == 1 ? "is " : "are ") + list_of_daughterKeys.Count + " Network License" + (list_of_daughterKeys.Count == 1 ? "" : "s") + " in " + daughterKeyDongles.Count + " Daughter " + (daughterKeyDongles.Count == 1 ? "Key" : "Keys") + " attached.";

            // The daughter-key grid is unbound, so it is emptied and rebuilt with one row per
            // license on every refresh.
            dataGridViewDaughterKeys.Rows.Clear();
            dataGridViewDaughterKeys.Visible = list_of_daughterKeys.Count > 0;
            
            for (int i = 0; i < list_of_daughterKeys.Count; i++)
            {
                ltySysKeyLic daughterKey = list_of_daughterKeys[i];
                dataGridViewDaughterKeys.Rows.Add();
                // Takes bits 8 to 23 of the license id as the serial number: an id of 0x12ABCD34
                // masks to 0x00ABCD00, shifts to 0xABCD and shows as "ABCD".
                dataGridViewDaughterKeys[DataGridViewTextBoxColumnDKSerialNumber.Index, i].Value = ((daughterKey.GetId() & 0x00FFFF00) >> 8).ToString("X04");
                dataGridViewDaughterKeys[DataGridViewTextBoxColumnDKWacnId.Index, i].Value = daughterKey.GetWacnId();
                // 0x0FFE formats as "FFE", three characters, so the format is "X3" and a system id
                // of 0x1A shows as "01A".
                dataGridViewDaughterKeys[DataGridViewTextBoxColumnDKSystemId.Index, i].Value = (daughterKey.GetSystemId() != -1) ? ((int)daughterKey.GetSystemId()).ToString("X" + 0x0FFE.ToString("X").Length.ToString()) : "--";
                // The license tag goes into the hidden Name column.
                dataGridViewDaughterKeys[DataGridViewTextBoxColumnPolicyName.Index, i].Value = daughterKey.GetTag();

                // Status uses the key's virtual time from the dongle manager; if the policy or
                // time lookup throws, the Status cell stays empty and the row gets no error text.
                try
                {
                    ltySysKeyPolicy dkPolicy = mySystemKeyManager.GetPolicyForLicense(daughterKey.GetId());
                    DateTime dt = myDongleManager.GetVirtualTimeForDongle(mySystemKeyManager.GetSerialNumberForPolicy(dkPolicy));

                    // In debug mode a live key shows its virtual date and time instead of "OK".
                    if (ltyGlobalConfig.gcDebugModeEnabled)
                    {
                        dataGridViewDaughterKeys[DataGridViewTextBoxColumnStatus.Index, i].Value = dkPolicy.IsExpired(dt)
                            ? " ** Expired ** "
                            : (dt.ToShortDateString() + ":::" + dt.ToShortTimeString());
                    }
                    else
                    {
                        dataGridViewDaughterKeys[DataGridViewTextBoxColumnStatus.Index, i].Value =
                            dkPolicy.IsExpired(dt) ? " ** Expired ** " : "OK";
                    }
                    
                    // Sets the row error icon for expired licenses and clears it otherwise.
                    dataGridViewDaughterKeys.Rows[i].ErrorText = dkPolicy.IsExpired(dt) ? "This License has Expired!!" : "";
                }
                catch { }
            }

            myDaughterKeyForm.RefreshAllControls();
        }

        /// <summary>
        /// Callback run after a background scan finishes; it runs on the scanning thread, not the
        /// UI thread.
        /// </summary>
        public delegate void ScanComplete();

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        
        /// <summary>
        /// Starts a scan on a new background thread, which does not keep the process alive; returns
        /// at once if a scan is already running.
        /// </summary>
        public void scanSystemKeysInBackground(ScanComplete scanComplete)
        {
            if(scanInProgress)
                return;
            
            new Thread(backgroundScanThread) { IsBackground = true }.Start(scanComplete);
        }

        /// <summary>
        /// Scans without updating the child form's UI, then calls the supplied callback, if any, on
        /// this same thread.
        /// </summary>
        private void backgroundScanThread(object context)
        {
            var cSubroutine = (ScanComplete) context;
            
            ReScanAllSystemKeys(false);

            if (cSubroutine != null)
                cSubroutine();
        }

        /// <summary>
        /// Finishes a scan that ReScanAllSystemKeys put off because the window handle did not exist
        /// yet; it parses the stored dongle list without UI updates and does nothing when no scan
        /// was put off.
        /// </summary>
        public void completeScan()
        {
            if (needToUpdateDataSet)
            {
                needToUpdateDataSet = false;
                doit(myDongleList, false);
            }
        }
        /// <summary>
        /// Rebuilds the shared dataset from the scanned dongles, in order: rescan the child form,
        /// clear the dataset, suspend loading on each table, seed the dongle clocks, parse each
        /// key, fill default flags, resume loading, accept changes, then warn about unreadable
        /// keys. Any exception is swallowed and the finally block always clears both scan flags.
        /// </summary>
        private void doit(List<ltySentinelDongle> myDongleList, bool updateUi)
        {
            try
            {
                // updateUi chooses between the child form's Rescan and RescanNoUi.
                if (updateUi)
                {
                    myDaughterKeyForm.Rescan();
                }
                else
                {
                    myDaughterKeyForm.RescanNoUi();
                }

                myDBManager.mySystemKeyDataSetGlobal.Clear();

                // BeginLoadData turns off notifications, index upkeep and constraints during the
                // bulk load; the matching EndLoadData calls come after all keys are read.
                for (int i = 0; i < myDBManager.mySystemKeyDataSetGlobal.Tables.Count; i++)
                {
                    myDBManager.mySystemKeyDataSetGlobal.Tables[i].BeginLoadData();
                }

                var myDaughterDongleList2 = myDongleManager.GetListOfAttachedDongles(ltyDongleManager.ltyDongleType.E_DaughterDongle, ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL, false);
                // Each attached daughter key's serial number and time are handed to the time
                // manager before its stopwatch starts.
                for (int i = 0; i < myDaughterDongleList2.Count; i++)
                {
                    int serialNum = (int)myDaughterDongleList2[i].SerialNumber;
                    DateTime time = myDaughterDongleList2[i].time;

                    ltyDongleTimeManager.SetTime(serialNum, time);
                }
                ltyDongleTimeManager.StartStopWatch();

                // Collects keys that are not loaded into the dataset, for the warning at the end.
                var list = new List<ltySentinelDongle>();
                for (int i = 0; i < myDongleList.Count; i++)
                {
                    try
                    {
                        var stream = myDongleList[i].stream;
                        if (stream != null)
                        {
                            bool needToProcessDataset = true;

                            // When the first byte is 0xE3 the stream has a header: a 16-bit word
                            // and then the 16-bit offset where the dataset XML starts. Any other
                            // first byte means the whole stream is dataset XML, so it is rewound
                            // to 0.
                            var br = new BinaryReader(stream);
                            byte first = br.ReadByte();
                            if (first == 0xE3)
                            {
                                var encodedStuff = br.ReadUInt16();
                                // BinaryReader reads little-endian, so bytes 03 02 give 0x0203;
                                // its high byte 2 is greater than 1, so the key is listed instead
                                // of parsed.
                                bool hasNonDatasetInfo = (encodedStuff >> 8) > 1;
                                if (hasNonDatasetInfo)
                                {
                                    needToProcessDataset = false;
                                    list.Add( myDongleList[i]);
                                }
                                var datasetStart = br.ReadUInt16();
                                // Jumps to the offset from the header where the dataset XML
                                // begins.
                                stream.Position = datasetStart;
                            }
                            else
                            {
                                stream.Position = 0;
                            }

                            if (needToProcessDataset)
                            {
                                try
                                {
                                    // Merges this key's rows into the shared dataset; an
                                    // XmlException marks the key as unreadable, and any other
                                    // exception falls to the per-key catch below.
                                    myDBManager.mySystemKeyDataSetGlobal.ReadXml(stream, XmlReadMode.InferTypedSchema);
                                }
                                catch (XmlException)
                                {
                                    // New XSD (non-dataset items) format is incompatible with older dataset format
                                    list.Add(myDongleList[i]); // Report this key as incompatible
                                }
                            }
                        }
                        if (myDongleList[i].DongleType == ltyDongleManager.ltyDongleType.E_DaughterDongle)
                        {
                            // We need to check if any licenses exist as a result of this Daughter Key.
                            // If not, the user should be able to create a license
                            var serialNumber = (int) myDongleList[i].SerialNumber;
                            // When no dongle row exists for this serial number, a default daughter
                            // dongle row is added whose tag is the decimal string of the key's
                            // virtual time in DateTime.ToBinary form.
                            if (!myDBManager.myPolicyManager.DoesDongleExistForSerialNumber(serialNumber))
                            {
                                DateTime time = myDongleManager.GetVirtualTimeForDongle(serialNumber);
                                var lTime = time.ToBinary();
                                string tag = lTime.ToString();
                                myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_SysKeyDongle, ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle, tag, serialNumber);
                            }
                        }
                        
                        // Runs after each key inside the per-key try, so a failure on one key
                        // skips its copy but the other keys are still read.
                        myDBManager.CopySystemKeyDataset();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // Policy rows whose Flags is 0 get the default flag value written here; rows with
                // any nonzero Flags keep theirs.
                foreach (DataRow dr in myDBManager.mySystemKeyDataSetGlobal.TPol.Rows)
                {
                    SystemKeyDataSet.TPolRow policies = dr as SystemKeyDataSet.TPolRow;
                    if (policies.Flags == 0)
                    {
                        policies.Flags = 0x40000777;
                    }
                }
                for (int i = 0; i < myDBManager.mySystemKeyDataSetGlobal.Tables.Count; i++)
                {
                    myDBManager.mySystemKeyDataSetGlobal.Tables[i].EndLoadData();
                }
                // Accepting changes marks every loaded row unchanged, so loading a scan does not
                // leave the dataset reporting changes.
                myDBManager.mySystemKeyDataSetGlobal.AcceptChanges();

                // With two unreadable keys the text reads "2 Daughter Keys were created with a
                // newer version...".
                if (list.Count > 0)
                {
                    string keyOrKeys = "Daughter Key" + (list.Count == 1 ? "" : "s");
                    string wereOrWas = list.Count == 1 ? "was" : "were";
                    MessageBox.Show( list.Count +" "+ keyOrKeys +
                                     " " + wereOrWas + " created with a newer version of Liberty PcProgrammer." + Environment.NewLine +
                                     "Licenses from the " + keyOrKeys + " will not be available." + Environment.NewLine + Environment.NewLine +
                                     "Any license that you add to the incompatible " + keyOrKeys + " will overwrite existing licenses.", "Incompatible Daughter Key",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
            }
            finally
            {
                scanInProgress = false;
                myDBManager.safekeyScanInProgress = false;
            }
        }

        /// <summary>
        /// Runs ReScanAllSystemKeys(true) on a BackgroundWorker while a modal wait dialog blocks
        /// the caller; bgWorker_ScanComplete closes the dialog, so ShowDialog returns only after
        /// the scan. Unlike rescanDelegate it neither clears the dataset first nor refreshes the
        /// controls afterwards.
        /// </summary>
        public void yetAnotherScan()
        {
            var bgWorker = new BackgroundWorker();
            var formWait = new FormWait(this, "Scanning for System Keys..", "This may take a few minutes..");
            var args = new WorkerArgument(formWait, 0, true);

            bgWorker.DoWork += bgWorker_ReScan;
            bgWorker.RunWorkerCompleted += bgWorker_ScanComplete;

            bgWorker.RunWorkerAsync(args);
            formWait.ShowDialog();
        }

	    /// <summary>
	    /// Reads every attached master and daughter key and loads them through doit on the UI
	    /// thread: from another thread with a handle it invokes doit and returns; on the UI thread
	    /// it calls doit directly; with no handle yet it only stores the list and sets
	    /// needToUpdateDataSet for completeScan.
	    /// </summary>
	    public void ReScanAllSystemKeys(bool updateUi)
        {
            if(scanInProgress)
                return;
            
            try
            {
                // The database manager's flag is set as well, so it can also see that a scan is
                // running.
                scanInProgress = true;
                myDBManager.safekeyScanInProgress = true;

                myDongleList = myDongleManager.GetListOfAttachedDongles(ltyDongleManager.ltyDongleType.E_MasterAndDaughterDongle, ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL, true);
                if (IsHandleCreated && InvokeRequired)
                {
                    // Invoke blocks this thread until doit returns on the UI thread; when the UI
                    // thread is inside ShowDialog, the modal loop processes the call.
                    MethodInvoker a = delegate{
                       doit(myDongleList, updateUi);
                    };

                    Invoke(a);
                    return;
                }
                else if(IsHandleCreated)
                {
                    doit(myDongleList, updateUi);
                }
                else
                {
                    // The finally block still clears scanInProgress, so another scan can start
                    // before completeScan runs.
                    needToUpdateDataSet = true;
                    return;
                }

                myDBManager.mySystemKeyDataSetGlobal.Clear();

                for (int i = 0; i < myDBManager.mySystemKeyDataSetGlobal.Tables.Count; i++)
                {
                    myDBManager.mySystemKeyDataSetGlobal.Tables[i].BeginLoadData();
                }

                for (int i = 0; i < myDongleList.Count; i++)
                {
                    try
                    {
                        myDBManager.mySystemKeyDataSetGlobal.ReadXml(myDongleList[i].stream);
                        myDBManager.CopySystemKeyDataset();
                    }
                    catch (Exception ex) {}
                }

                for (int i = 0; i < myDBManager.mySystemKeyDataSetGlobal.Tables.Count; i++)
                {
                    myDBManager.mySystemKeyDataSetGlobal.Tables[i].EndLoadData();
                }

                myDBManager.mySystemKeyDataSetGlobal.AcceptChanges();

                var myDaughterDongleList = myDongleManager.GetListOfAttachedDongles(ltyDongleManager.ltyDongleType.E_DaughterDongle, ltyGlobalConfig.E_RADIX_T.E_RADIX_DECIMAL, false);
                for (int i = 0; i < myDaughterDongleList.Count; i++)
                {
                    int serialNum = (int) myDaughterDongleList[i].SerialNumber;
                    DateTime time = myDaughterDongleList[i].time;

                    ltyDongleTimeManager.SetTime(serialNum, time);
                }
                ltyDongleTimeManager.StartStopWatch();
            }
            catch
            {
            }
            finally
            {
                scanInProgress = false;
                myDBManager.safekeyScanInProgress = false;
            }
        }
        /// <summary>
        /// Shows the debug tab only in debug mode, adding or removing it only when that changes
        /// something, then passes the mode to every form held by myFormManager.
        /// </summary>
        public override void SetDebugMode(bool debugMode)
        {
            if (!debugMode &&
                tabControlSystemKeys.TabPages.Contains(tabPageDebug))
            {
                tabControlSystemKeys.TabPages.Remove(tabPageDebug);
            }

            else if (debugMode &&
                   !tabControlSystemKeys.TabPages.Contains(tabPageDebug))
            {
                tabControlSystemKeys.TabPages.Add(tabPageDebug);
            }
            for (int i = 0; i < myFormManager.myFormList.Count; i++)
            {
                myFormManager.myFormList[i].SetDebugMode(debugMode);
            }
        }

        /// <summary>
        /// Returns true when the daughter-key data is invalid, after telling the user, so callers
        /// stop on true.
        /// </summary>
        private bool promptIfInvalidData()
        {
            bool bValid = myDaughterKeyForm.IsValid();
            if (!bValid)
                MessageBox.Show("Please correct the invalid data before saving.", "Error");
            
            return !bValid;
        }

        /// <summary>
        /// Before a rescan, asks whether to save modified daughter keys; invalid data or a failed
        /// save stops the rescan.
        /// </summary>
        private void buttonReScan_Click(object sender, EventArgs e)
        {
            // bCancel is true when the rescan should go ahead; only the Cancel answer clears it,
            // so No rescans without saving.
            bool bCancel = true;
            if (myDongleManager.GetListOfModifiedDK().Count > 0)
            {
                if (promptIfInvalidData())
                    return;

                DialogResult result = MessageBox.Show("Do you wish to save the changes you have made to the Daughter Keys?", "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if(result == DialogResult.Yes)
                {
                    // On Yes the save gets rescanDelegate as its completion callback; a failed
                    // save returns without rescanning here.
                    if (!myDaughterKeyForm.SaveAllModifiedDK(true, false, rescanDelegate))
                        return;
                }
                else if (result == DialogResult.Cancel)
                    bCancel = false;
            }

            if(bCancel)
                rescanDelegate();
        }

        /// <summary>
        /// Clears the dataset and reloads every key behind a modal wait dialog, then refreshes all
        /// controls.
        /// </summary>
        private void rescanDelegate()
        {
            // If we are a different thread, use Invoke to call this method from the main thread.
            if (InvokeRequired)
            {
                MethodInvoker del = delegate
                                        {
                                            rescanDelegate();                                                                                      
                                        };

                Invoke(del);
                return;
            }

            // CopySystemKeyDataset runs before the dataset is cleared, with refresh suspended
            // around both, and DoEvents lets the emptied grids repaint before the wait dialog
            // opens.
            hasChanges = false;

            SuspendRefresh();
            myDBManager.CopySystemKeyDataset();
            myDBManager.mySystemKeyDataSetGlobal.Clear();
            ResumeRefresh();
            
            Application.DoEvents();

            var bgWorker = new BackgroundWorker();
            var formWait = new FormWait(this, "Scanning for System Keys..", "This may take a few minutes..");
            var args = new WorkerArgument(formWait, 0, true);

            bgWorker.DoWork += bgWorker_ReScan;
            bgWorker.RunWorkerCompleted += bgWorker_ScanComplete;

            // ShowDialog blocks until bgWorker_ScanComplete closes the dialog; only then are the
            // controls refreshed from the new data.
            bgWorker.RunWorkerAsync(args);
            formWait.ShowDialog();

            RefreshAllControls();
        }

        /// <summary>
        /// Passes the argument through as the result, which is how bgWorker_ScanComplete finds the
        /// wait dialog to close.
        /// </summary>
        private void bgWorker_ReScan(object sender, DoWorkEventArgs e)
        {
            e.Result = e.Argument;
            ReScanAllSystemKeys(true);
        }

        /// <summary>
        /// Runs on the thread that started the worker; a missing WorkerArgument throws. Closing the
        /// wait dialog ends the ShowDialog call that began the scan, and the child form is
        /// rescanned with UI updates.
        /// </summary>
        private void bgWorker_ScanComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            var workerArg = e.Result as WorkerArgument;
            if (workerArg == null)
                throw (new Exception(MethodBase.GetCurrentMethod() + " - Worker Argument is Null"));

            if (workerArg.FormArg != null)
                workerArg.FormArg.Close();

            myDaughterKeyForm.Rescan();
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog when a cell value does not fit its column.
        /// </summary>
        private void dataGridViewMasterKeys_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        
        #endregion

        /// <summary>
        /// Asks about unsaved daughter keys before closing; the close goes ahead only on No or when
        /// nothing is modified.
        /// </summary>
        private void FormSystemKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myDongleManager.GetListOfModifiedDK().Count > 0)
            {
                DialogResult result = MessageBox.Show("Do you wish to save the changes you have made to the Daughter Keys?", "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                
                if(result == DialogResult.Yes)
                {
                    if (promptIfInvalidData())
                    {
                        e.Cancel = true;
                        return;
                    }
                    myDaughterKeyForm.SaveAllModifiedDK(true, true, null);
                    // The close is cancelled after saving too, so the form stays open.
                    e.Cancel = true;
                }
                else if (result == DialogResult.No)
                {
                    // No calls RestoreSystemKeyDataset, empties the modified list and resets the
                    // child form, with refresh suspended, and then lets the close continue.
                    SuspendRefresh();
                    myDBManager.RestoreSystemKeyDataset();
                    myDongleManager.GetListOfModifiedDK().Clear();
                    hasChanges = false;
                    myDaughterKeyForm.reset();
                    ResumeRefresh();
                }
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Every activation reapplies the debug setting and rebuilds the summaries, so changes made
        /// elsewhere show when the form regains focus.
        /// </summary>
        private void FormSystemKey_Activated(object sender, EventArgs e)
        {
            SetDebugMode(ltyGlobalConfig.gcDebugModeEnabled);
            RefreshAllControls();
        }

        /// <summary>
        /// Invalid data leaves the form enabled; otherwise the Save button and the whole form are
        /// disabled and DoEvents repaints them before SaveAllModifiedDK runs with onSaveComplete as
        /// its callback.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (promptIfInvalidData())
                return;

            buttonSaveDaughterKeys.Enabled = false;

            Enabled = false;
            Application.DoEvents();
            
            myDaughterKeyForm.SaveAllModifiedDK(true, false, onSaveComplete);
        }

        /// <summary>
        /// After a save, clears the flag and recomputes the Save button from the modified list.
        /// </summary>
        private void onSaveComplete()
        {
            hasChanges = false;
            updateSaveButton();
        }


        /// <summary>
        /// Handler of the hidden "Refresh All Controls" link.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            RefreshAllControls();
        }

        /// <summary>
        /// Switching tabs rebuilds the summaries.
        /// </summary>
        private void tabControlSystemKeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshAllControls();
        }

        
        /// <summary>
        /// Handler of the hidden "Restore" link.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            myDBManager.RestoreSystemKeyDataset();
        }

        /// <summary>
        /// Handler of the hidden "Copy" link.
        /// </summary>
        private void linkLabel2_Click_1(object sender, EventArgs e)
        {
            myDBManager.CopySystemKeyDataset();
        }

        
    }
}
