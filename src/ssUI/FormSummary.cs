/*
 * Shows the start page for the radio configuration. With no configuration open it shows links that
 * click the main tool strip's Create, Open and Upload buttons. With one open it rebuilds the
 * summary panel as rows of count, type name and an optional "Add a new" link. The rows are drawn
 * from the parent form manager's forms, then encryption keys, talkgroups and a combined total,
 * with the radio serial number last. The rebuild runs at construction and on every configuration
 * event from the database manager. A row's link adds one default object of that row's type.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using Liberty.ltyClasses;

using Liberty.ssClasses;
using System.Drawing;

namespace Liberty.ssUI
{
    public partial class FormSummary : ltyForm
    {
        /// <summary>
        /// Rows in the summary panel start 25 pixels down, below the title at Top 5, and each row
        /// is LABEL_COUNT_HEIGHT pixels lower than the one before; for example the third row
        /// (itemAddedCount 2) sits at 25 + 2 * 30 = 85.
        /// </summary>
        const int topOffset = 25;
        /// <summary>
        /// The count label covers x 5 to 50, right aligned, and the type label starts at its right
        /// edge.
        /// </summary>
        const int LABEL_COUNT_LEFT = 5;
        const int LABEL_COUNT_WIDTH = 45;
        const int LABEL_COUNT_HEIGHT = 30;
        /// <summary>
        /// A type label at 50 with width 120 ends at 170, just before the link column at 175.
        /// </summary>
        const int LABEL_TYPE_WIDTH = 120;

        private ltyLogger myLogger;
        /// <summary>
        /// Results of ToolStrip.Items.Find; the next step link handlers click the first element of
        /// each, so each array needs at least one match by then.
        /// </summary>
        private ToolStripItem[] myItemCreate;
        private ToolStripItem[] myItemOpen;
        private ToolStripItem[] myItemUpload;
        /// <summary>
        /// Read by RefreshAllControls to walk the form list, so it must be set before the first
        /// refresh.
        /// </summary>
        private ltyFormManager myParentFormManager;
//****************************************************************************
//  constructor
//****************************************************************************
        public FormSummary(System.Windows.Forms.Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objId, ToolStrip myToolStrip, ltyFormManager formManager) : base(parentForm)
        {
            // Paired with the ResumeDrawing call at the end of the constructor, around the layout
            // and the first summary build.
            ControlHelper.SuspendDrawing(this);
            InitializeComponent();

            //this stops the back color from being the device's default
            this.BackgroundImage = base.BackgroundImage;

            //Set up shared members of ltyForm that tell this form how to act
            myDBManager = myDB;
            myLogger = objLogger;
            ObjType = objId;



            //Hook up controls to the node manager
            //I am not sure why if I change the datasource back to Radio (not tied to a specific configuration)
            //I get an error.
            this.bindingSourceChannels.DataSource = this.myDBManager.myRadioDataSetGlobal;
            // All four binding sources point at the same global dataset.
            this.bindingSourceZones.DataSource = this.myDBManager.myRadioDataSetGlobal;
            this.bindingSourceBanks.DataSource = this.myDBManager.myRadioDataSetGlobal;
            this.bindingSourceGlobals.DataSource = this.myDBManager.myRadioDataSetGlobal;

            // The true argument searches nested items too; a name with no match gives an empty
            // array.
            myItemCreate = myToolStrip.Items.Find("toolStripButtonCreateNewFile", true);
            myItemOpen = myToolStrip.Items.Find("toolStripButtonOpenFile", true);
            myItemUpload = myToolStrip.Items.Find("toolStripButtonUpload", true);

            // Assigned before RefreshAllControls below, which reads its form list.
            myParentFormManager = formManager;

            //Line up controls and set their alignment here
            AlignControls();
            ////Handle Events
            myDBManager.configurationEvent += myDBManager_configurationEvent;

            // Initial build; later rebuilds come from the configuration event hooked above.
            this.RefreshAllControls();

            ControlHelper.ResumeDrawing(this);
        }

//=========Event Handles from the DBManager==========
        private void myDBManager_configurationEvent(object sender, ConfigurationEventArgs e)
        {
            // Any configuration change rebuilds the whole summary, so the counts follow the
            // current data.
            this.RefreshAllControls();
        }

        /// <summary>
        /// One font object shared by every count, type and link label in the summary rows.
        /// </summary>
        Font font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        private void AlignControls()
        {
            this.panelNextSteps.Parent = this;
            // Centres a panel by putting its left edge at half the form width minus half its own
            // width; with the 800 pixel form and the 330 pixel summary box this gives 400 - 165 =
            // 235.
            this.panelNextSteps.Left = this.Width / 2 - this.panelNextSteps.Width / 2;
            this.panelSummaryBox.Left = this.Width / 2 - this.panelSummaryBox.Width / 2;
            // The link box sits 30 pixels right of the summary box: 235 + 330 + 30 = 595 in the
            // example above.
            this.panelLinkBox.Left = this.panelSummaryBox.Left + this.panelSummaryBox.Width + 30;

            this.BackColor = m_BackColor;
        }

        /// <summary>
        /// Trick the form into reloading all it's internal tables
        /// </summary>
        public override void RefreshAllControls()
        {
            // An exception at any step ends the rebuild where it is, leaving whatever rows were
            // already added.
            try
            {
                // With no configuration open, only the next steps links are shown and the summary
                // box is hidden.
                if (ltyGlobalConfig.gcAppState.IsOpen() == false)
                {
                    this.panelNextSteps.Visible = true;
                    this.panelNextSteps.Enabled = true;
                    this.panelSummaryBox.Visible = false;
                }
                else
                {
                    this.panelNextSteps.Visible = false;
                    this.panelSummaryBox.Visible = true;
                    
                    // Removing the old rows first keeps each rebuild from stacking new labels over
                    // earlier ones.
                    this.panelSummaryBox.Controls.Clear();

                    // Row index shared by every add call below; each one places its row with it
                    // and then advances it.
                    int itemAddedCount = 0;
                    
                    //Add the title
                    Label summaryTitle = new Label();
                    summaryTitle.Text = "                         This configuration contains...";
                    summaryTitle.Parent = this.panelSummaryBox;
                    summaryTitle.Top = 5;
                    summaryTitle.Left = 0;
                    summaryTitle.Width = 300;
                    
                    
                    // Row order follows the form list order; only forms bound to a table that can
                    // display are counted.
                    for (int i = 0; i < myParentFormManager.myFormList.Count; i++)
                    {
                       
                        ltyForm currForm = myParentFormManager.myFormList[i];
                        if (currForm.IsTableBound() && currForm.CanDisplay())
                        {
                            ltyTable currTable = myDBManager.GetTableViaType(currForm.GetObjectType());
                            // The second check is for the Bank case.  There is a Bank in the Zone tree, but it should not be
                            // part of the this summary.
                            if (currTable.MustHaveParent() == false && currTable.canCRD())
                            {
                                addSummary(currTable, ref itemAddedCount, true);
                            }
                        }
                    }

                    // Encryption keys get a row with a link, talkgroups a row without one, and the
                    // combined total always follows them.
                    addSummary(ltyObjectManager.E_Object_t.E_EncryptionKey, ref itemAddedCount, true);
                    addSummary(ltyObjectManager.E_Object_t.E_Talkgroup, ref itemAddedCount, false);
                    addTotalChannelsAndTalkgroups(ref itemAddedCount);

                    // The serial number row is added only when there is at least one config object
                    // and a non-empty serial, and it takes the next free row without advancing the
                    // count.
                    if(myDBManager.GetObjectCount(ltyObjectManager.E_Object_t.E_Config)>0)
                    {
                        Label serialNumberLabel = new Label();
                        string serialNumber = myDBManager.GetSerialNumber();
                        if (serialNumber != "")
                        {
                            serialNumberLabel.Text = "    This file is associated with Radio Serial# " + myDBManager.GetSerialNumber();
							serialNumberLabel.Left = 5;
							serialNumberLabel.Width = 300;
                            serialNumberLabel.Top = topOffset + (itemAddedCount * LABEL_COUNT_HEIGHT);
                            serialNumberLabel.Parent = this.panelSummaryBox;
                        }
                    }

                    Graphics g = this.panelSummaryBox.CreateGraphics();
                    Font arialFont = new Font("Times New Roman", 12, FontStyle.Regular);
                    SolidBrush blueBrush = new SolidBrush(Color.BlueViolet);
                    g.DrawString("This is a test", arialFont, blueBrush, 5f, 5f);
                    this.panelSummaryBox.Invalidate();
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Looks up the table for the type and hands off to the table overload.
        /// </summary>
        private void addSummary(ltyObjectManager.E_Object_t type, ref int itemAddedCount, bool addLink)
        {
            ltyTable currTable = myDBManager.GetTableViaType(type);
            addSummary(currTable, ref itemAddedCount, addLink);
        }
        private void addSummary(ltyTable table, ref int itemAddedCount, bool addLink)
        {
            Label typesLabel = new Label();
            int count = 0;
            // Talkgroups are counted by filtering the table's rows, not by the object count used
            // for every other type.
            if (table.GetTypeOfTable() == ltyObjectManager.E_Object_t.E_Talkgroup)
            {
                // The filter drops rows whose State column contains {dynamic}, so only stored
                // talkgroups are counted.
                count = table.m_DataTable.Select(myDBManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.StateColumn.ColumnName + " NOT LIKE '%{dynamic}%'").Length;
            }
            else
            {
                count = myDBManager.GetObjectCount(table.GetTypeOfTable());
            }
            {
                
                string tableName = table.GetNickName();
                int lastChar = tableName.Length;
                string lastS = tableName.Substring(lastChar - 1, 1);
                // The label shows the singular only for a count of exactly 1, so 0 and 2 both use
                // this plural.
                string tableNamePlural = ltyStringUtils.ToPlural(tableName);

                Label numberLabel = new Label();
                numberLabel.Width = LABEL_COUNT_WIDTH;
                numberLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
                // Count, type and link labels of one row all share this Top value.
                numberLabel.Top = topOffset + (itemAddedCount * LABEL_COUNT_HEIGHT);
                numberLabel.Font = this.font;
                numberLabel.Text = count.ToString();
                numberLabel.Parent = panelSummaryBox;
                numberLabel.Left = LABEL_COUNT_LEFT;

                typesLabel.Text = (count == 1 ? tableName : tableNamePlural);
                typesLabel.Parent = panelSummaryBox;
                typesLabel.Top = topOffset + (itemAddedCount * LABEL_COUNT_HEIGHT);
                typesLabel.Left = numberLabel.Right;
                typesLabel.Width = LABEL_TYPE_WIDTH;
                typesLabel.Font = this.font;

                // Add the LinkLabel here
                if (addLink)
                {

                    LinkLabel myLinkLabel = new LinkLabel();
                    myLinkLabel.Text = "Add a new " + tableName;
                    myLinkLabel.Top = topOffset + (itemAddedCount * LABEL_COUNT_HEIGHT);
                    myLinkLabel.Left = 175;
                    // The object type is kept in the Tag so myLinkLabel_LinkClicked knows what to
                    // add.
                    myLinkLabel.Tag = table.GetTypeOfTable();
                    myLinkLabel.Width = 250;
                    myLinkLabel.LinkClicked += myLinkLabel_LinkClicked;
                    myLinkLabel.Font = this.font;
                    myLinkLabel.Parent = this.panelSummaryBox;
                }
                
                // Moves the next row down by LABEL_COUNT_HEIGHT pixels.
                itemAddedCount++;
            }
        }

        private void addTotalChannelsAndTalkgroups(ref int itemAddedCount)
        {
            //get rid of dynamic talkgroups
            Label typesLabel = new Label();
            // Same dynamic filter as in addSummary, plus the channel count; for example 12
            // non-dynamic talkgroups and 40 channels show 52.
            int count = myDBManager.GetTableViaType(ltyObjectManager.E_Object_t.E_Talkgroup).m_DataTable.Select(myDBManager.myRadioDataSetGlobal.TableTrunkingTalkgroup.StateColumn.ColumnName + " NOT LIKE '%{dynamic}%'").Length + myDBManager.GetChannelCount();

            Label numberLabel = new Label();
            numberLabel.Width = LABEL_COUNT_WIDTH;
            numberLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            numberLabel.Top = topOffset + (itemAddedCount * LABEL_COUNT_HEIGHT);
            numberLabel.Font = this.font;
            numberLabel.Text = count.ToString();
            numberLabel.Parent = panelSummaryBox;
            numberLabel.Left = LABEL_COUNT_LEFT;

            typesLabel.Text = "Total count of Channels and Talkgroups";
            typesLabel.Parent = panelSummaryBox;
            typesLabel.Top = topOffset + (itemAddedCount * LABEL_COUNT_HEIGHT);
            typesLabel.Left = numberLabel.Right;
            // AutoSize lets the long fixed text extend past the usual type label width.
            typesLabel.AutoSize = true;
            typesLabel.Font = this.font;
            itemAddedCount++;
        }
        private void FormBlank_Enter(object sender, EventArgs e)
        {
            
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.RefreshAllControls();
        }
        
        private void myLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            
            if (sender is LinkLabel)
            {
                LinkLabel myLabel = (LinkLabel) sender;
                // Tag was set by addSummary, so it holds an E_Object_t for every row link.
                ltyObjectManager.E_Object_t objId = (ltyObjectManager.E_Object_t) myLabel.Tag;
                string GetReason = "";
                // Asks whether one more object of this type may be added; on refusal GetReason
                // holds the text shown in the error box below.
                if (this.myDBManager.CanAdd(1, objId, ref GetReason) == true)
                {
                    if (objId == ltyObjectManager.E_Object_t.E_Personality)
                    {
                        // A personality needs a network; a null result means none was chosen, and
                        // nothing is added.
                        ltyClasses.ltyObjects.ltyNetwork network = myDBManager.getNetworkForPersonalityCreation(ltyUI.FormPersonality.promptToSelectNetwork);
                        if (network == null)
                        {
                            return;
                        }

                        this.myDBManager.AddDefaultObject(objId, network.GetId());
                    }
                    else
                    {
                        this.myDBManager.AddDefaultObject(objId);
                    }

                    //Trick tree view into acting
                    this.myDBManager.GetBindingSourceViaType(objId).Position += 1;
                    // Moving back restores the original position after the forward step.
                    this.myDBManager.GetBindingSourceViaType(objId).Position -= 1;
                }
                else
                {
                    MessageBox.Show(GetReason, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void linkLabelCreateNewFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clicking the tool strip button keeps the link and the button on one code path.
            myItemCreate[0].PerformClick();
        }

        private void linkLabelOpenFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myItemOpen[0].PerformClick();
        }

        private void linkLabelUpload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            myItemUpload[0].PerformClick();
        }

        /// <summary>
        /// Resize and ResizeEnd both recentre the panels, so the layout follows the form width
        /// during and after a resize.
        /// </summary>
        private void FormSummary_ResizeEnd(object sender, EventArgs e)
        {
            AlignControls();
        }

        private void FormSummary_Resize(object sender, EventArgs e)
        {
            AlignControls();
        }
    }
}
