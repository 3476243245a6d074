/*
 * Edits the network licenses and restriction policies held for daughter-key dongles, working on
 * the shared system-key dataset through three chained binding sources. Selecting a dongle filters
 * licenses by dongle Id, and moving to a license filters policies by that license's Id. Position
 * and list events on those sources rebuild currentLicense and currentPolicy and then call
 * updateLicense or updatePolicy, which show, hide, enable or fill the controls; a license is
 * treated as read-only when DoesLicenseHaveMasterKeyLicense is false for it. List-type
 * restrictions are edited in generated grids of ten text boxes whose Tag packs the restriction
 * type and slot, and their text is written back into the policy as a colon-delimited string
 * through updatePolicy, which calls SetModified first. SaveAllModifiedDK then writes each modified
 * dongle on a BackgroundWorker behind a wait form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltySysKey;
using Liberty.ltyClasses.ltyObjects;
using System.Globalization;
using System.Reflection;
using Liberty.ssClasses;
using Liberty.ssUI;
using System.ComponentModel;
using Liberty.Properties;
using System.Drawing;
using System.Data;
using System.IO;
using GroupBox = PureComponents.EntrySet.Controls.GroupBox;
using TaskPanelItem = PureComponents.EntrySet.Controls.TaskPanelItem;

namespace Liberty.ltyUI
{
    /// <summary>
    /// All controls come from the designer except the restriction text-box grids, which
    /// CreateTextGroupBoxes adds at run time. Most handlers assume two things: that the constructor
    /// has finished tagging the group boxes with restriction-type enums, and that currentPolicy is
    /// non-null once a policy row is selected.
    /// </summary>
    public class FormDaughterKeys : ltyForm
    {
        private ltyLogger m_LtyLogger = null;

        /// <summary>
        /// Grid layout for the generated restriction text boxes, read by CreateTextGroupBoxes.
        /// Boxes wrap after MAX_COL_COUNT columns, and the first row sits VERTICAL_OFFSET pixels
        /// down. With 100-pixel boxes and 30-pixel gaps, slot 7 lands in column 2 of row 1, at Left
        /// 2*100 + 30 + 2*30 = 290 and Top 30 + 32 = 62.
        /// </summary>
        private const int MAX_COL_COUNT = 5;
        private const int VERTICAL_OFFSET = 32;
        private const int LEFT_HORIZONTAL_OFFSET = 30;
        private const int INTERGAP_HORIZONTAL_OFFSET = 30;
        private const int INTERGAP_VERTICAL_OFFSET = 0;

        private const int TEXT_BOX_HEIGHT = 30;

        /// <summary>
        /// Inclusive range that isRadioProgramCountValid accepts for the program count.
        /// PROGRAM_COUNTER_MAX has three further uses: it is the upper bound for radio serial
        /// numbers in myTextBox_Validating, its six digits cap serial-number keystrokes in
        /// myTextBox_KeyPress, and it is the count stored when a program-count limit is first
        /// turned on.
        /// </summary>
        private const int PROGRAM_COUNTER_MIN = 1;
        private const int PROGRAM_COUNTER_MAX = 999999;

        /// <summary>
        /// Wrappers built from the current TPol and TLic rows by GetCurrentPolicy and
        /// GetCurrentLicense. Each is null when no row is selected or the wrapper cannot be built.
        /// They are replaced only on position and list changes, so edits made through them go to
        /// whichever row was current at the last refresh.
        /// </summary>
        private ltySysKeyPolicy currentPolicy = null;
        private ltySysKeyLic currentLicense = null;

        /// <summary>
        /// myDongleManager reads, writes and tracks the attached keys. mySystemKeyManager is built
        /// over the same database manager and answers the license, policy and dongle lookups.
        /// </summary>
        private ltyDongleManager myDongleManager = null;
        private ltyPolicyManager mySystemKeyManager = null;

        /// <summary>
        /// Serial number of the dongle row last selected in bindingSourceDongle, -1 until one is
        /// selected; linkLabelAddExpirationDate_Click uses it to ask for that key's virtual time.
        /// </summary>
        private int m_CurrentDKSerialNumber = -1;

        /// <summary>
        /// Hex serial-number strings of the attached daughter keys, replaced by Rescan and
        /// RescanNoUi.
        /// </summary>
        private List<string> m_ListOfDKSerialNumbers = new List<string>();

        /// <summary>
        /// Ordered registry of per-restriction UI metadata, filled once in the constructor.
        /// ReLayoutTextGroupBoxes walks it in insertion order, so that order is also the stacking
        /// order of the group boxes in the All Restrictions view.
        /// </summary>
        private class ltyUIPolicyItemList
        {
            private List<ltyUIPolicyItem> m_ItemList = null;

           public void  AddItem(ltyUIPolicyItem myItem)
            {
                m_ItemList.Add(myItem);
            }


            public ltyUIPolicyItemList()
            {
                m_ItemList = new List<ltyUIPolicyItem>();
            }

            /// <summary>
            /// Linear search that returns the first item whose RestrictionType equals type. A type
            /// that is not registered throws instead of returning null, so callers such as
            /// CreateTextGroupBoxes and HelpIcon_MouseHover need every type they ask for to be
            /// registered beforehand.
            /// </summary>
            public ltyUIPolicyItem GetPolicyItemOfType(ltyRestriction.LTY_RESTRICTION_TYPE type)
            {
                int index = -1;

                for (int loopCnt = 0; loopCnt < m_ItemList.Count; loopCnt++)
                {
                    ltyUIPolicyItem myItem = m_ItemList[loopCnt];

                    if (myItem.RestrictionType == type)
                    {
                        index = loopCnt;
                        break;
                    }

                }

                if (index == -1)
                {
                    throw new Exception("Unable to find policyItem Of Type" + type.ToString());
                }

                return m_ItemList[index];
            }

            public int Count()
            {
                return this.m_ItemList.Count;
            }

            /// <summary>
            /// Unchecked index into the list; index must lie in [0, Count()).
            /// </summary>
            public ltyUIPolicyItem GetItemAtIndex(int index)
            {
                return this.m_ItemList[index];
            }


        }

        /// <summary>
        /// Ties a restriction type to its task-panel entry, the group box that edits it, and the
        /// strings used for the tooltip, the help balloon and the empty-list description. Enabled
        /// decides whether the task-panel entry is kept and whether the group is shown in the All
        /// Restrictions view.
        /// </summary>
        private class ltyUIPolicyItem
        {


            private ltyRestriction.LTY_RESTRICTION_TYPE m_Type;
            private Boolean m_Enabled;
            private TaskPanelItem m_TaskPanelItem = null;
            private int m_ItemCount = 0;
            private int m_RowCount = 0;
            private Control m_ParentControl;
            private string m_HelpText = null;
            private string m_ToolTip = null;
            private string m_Description = null;

            public ltyRestriction.LTY_RESTRICTION_TYPE RestrictionType
            {
                get { return m_Type; }
                set { m_Type = value; }
            }

            public TaskPanelItem TaskPanelItem
            {
                get { return m_TaskPanelItem; }
                set { m_TaskPanelItem = value; }
            }

            public int ItemCount
            {
                get { return m_ItemCount; }
                set { m_ItemCount = value; }

            }

            public int RowCount
            {
                get { return m_RowCount; }
                set { m_RowCount = value; }

            }

            public Control ParentControl
            {
                get { return m_ParentControl; }
                set { m_ParentControl = value; }

            }


            public string HelpText
            {
                get { return m_HelpText; }
                set { m_HelpText = value; }

            }

            public string ToolTip
            {
                get { return m_ToolTip; }
                set { m_ToolTip = value; }

            }

            public Boolean Enabled
            {
                get { return m_Enabled; }
                set { m_Enabled = value; }


            }

            public string Description
            {
                get { return m_Description; }
                set { m_Description = value; }

            }

            /// <summary>
            /// Writes type into panelItem.Tag, replacing the designer's string tag, because
            /// ReLayoutTextGroupBoxes casts the clicked item's Tag straight to the enum. A null
            /// panelItem throws at that Tag assignment.
            /// </summary>
            public ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE type, Boolean enabled, TaskPanelItem panelItem, Control parentControl, int itemCount, int rowCount, string description, string toolTip,  string helpText)
            {

                m_Type = type;
                m_Enabled = enabled;
                m_Description = description;
                m_ToolTip = toolTip;
                m_TaskPanelItem = panelItem;
                m_TaskPanelItem.Tag = type;
                m_ParentControl = parentControl;
                m_ItemCount = itemCount;
                m_RowCount = rowCount;
                m_HelpText = helpText;
            }

        }

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        private ltyUIPolicyItemList m_ListOfUIPolicyItems;


        /// <summary>
        /// Re-reads the wrapper for the current policy row without touching any control; call
        /// updatePolicy afterwards to redisplay it.
        /// </summary>
        public void reset()
        {
            this.currentPolicy = this.GetCurrentPolicy();
        }


        /// <summary>
        /// The order of steps matters. InitializeComponent must create the designer controls before
        /// the policy items reference them. The items must be registered before
        /// CreateTextGroupBoxes, which looks up their tooltip and description and throws on an
        /// unregistered type. The DataBindings[0] hooks further down rely on each bound control
        /// holding the binding the designer added.
        /// </summary>
        public FormDaughterKeys(Form parentForm , ltyDBManager pMyDb, ltyLogger objLogger, ltyDongleManager dongleManager, ltyObjectManager.E_Object_t objType)
        {
            m_LtyLogger = objLogger;
         
            myDBManager = pMyDb;
            ObjType = objType;
            // Built over the manager passed in, so license and policy lookups go through the same
            // database manager the binding sources are given.
            this.mySystemKeyManager = new ltyPolicyManager(this.myDBManager);
            this.m_ListOfUIPolicyItems = new ltyUIPolicyItemList();
            

            myDongleManager = dongleManager;
            InitializeComponent();


            // Points the designer's dataset field at the manager's global dataset; the filter
            // strings built later take their column names from this field.
            this.dataSetFormDaughterKey = myDBManager.mySystemKeyDataSetGlobal;
            // Registration order fixes the All Restrictions layout: expiration first, then
            // talkgroups, serial numbers, unit IDs, permissions and program count. The last three
            // items are registered disabled, so their task-panel entries are removed below and
            // their groups stay hidden.
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.AllPolicies, true, this.TaskPanelItemAllPolicies, null, -1, -1, "All Restrictions", string.Empty, string.Empty));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.ExpirationDate, true, this.TaskPanelItemExpirationDate, this.groupBoxExpirationDate, -1, -1, "Expiration Date", string.Empty, "Allows the user to create/set an expiration date for this Network License.\r\nThe Network License is ineffective after it has expired.  The expiration date if specified expires on midnight GMT."));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList, true, this.TaskPanelItemTalkgroupList, groupBoxTalkgroupList, 10, 5, "Talkgroup ID", "Please enter a Talkgroup Id", "Add Talkgroup Id restrictions.  PcProgrammer will only allow creation/modification of Talkgroup configuration data for the Talkgroup Ids specified in this list.  Talkgroup Ids can be entered as a single value (Example 100) or as a range (Example 100-200)"));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber, true, this.TaskPanelItemSerialNumber, this.groupBoxSerialNumberList, 10, 5, "Radio Serial Number (RSN)", "Please enter a Radio Serial Number", "Allows the user to create a list of Radio Serial Numbers (RSN).\r\nPcProgrammer will only download configuration data to radios whose RSN are in this list.  RSN can be entered as a single value (Example 1000) or a range (Example 1000-2000).  Valid Radio Serial Number (RSN) range is 1-999999.")); 
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId, true, this.TaskPanelItemUnitId, this.groupBoxP25UnitId, 10, 5, "P25 Unit ID", "Please enter a P25 Trunking Unit Id", "Add Radio P25 Unit ID restrictions.  PcProgrammer will only download configuration data to radios whose P25 Unit IDs are specified in this list.  P25 Unit IDs can be entered as a single value (Example 100) or as a range (Example 100-200)"));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.lstFeatureList, true, this.TaskPanelItemFeatureList, groupBoxPermissions, -1, -1, "Permissions", string.Empty, "Allows or prohibits a user from adding Trunking capability or Personalities to a Network."));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.ProgramCount, true, this.TaskPanelItemMaxRadioProgramAllowed, groupBoxRadioProgramCount, -1, -1, "Program Count ", string.Empty, "Allows the number of downloads by this license to be limited to a value in the range [ 1, 999,999 ]."));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.HomeSystem, false, this.TaskPanelItemHomeSystemId, groupBoxHomeSystemId, 10, 5, "Home System", string.Empty, string.Empty));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.lstHomeSystemList, false, this.TaskPanelItemHomeSystemList, groupBoxHomeSystemId, -1, -1, "Home System List", string.Empty, string.Empty));
            this.m_ListOfUIPolicyItems.AddItem(new ltyUIPolicyItem(ltyRestriction.LTY_RESTRICTION_TYPE.listHomeWACNList, false, this.TaskPanelItemHomeWACNList, groupBoxHomeWACN, 10, 5, "Home WACN List", string.Empty, string.Empty));  


            // All three sources are pointed at the dataset held by myDBManager rather than at the
            // designer's own instance, so edits made on this form land in that shared dataset.
            this.bindingSourceSysKeyLicense.DataSource = myDBManager.mySystemKeyDataSetGlobal;
            this.bindingSourceSysKeyPolicy.DataSource = myDBManager.mySystemKeyDataSetGlobal;
            this.bindingSourceDongle.DataSource = myDBManager.mySystemKeyDataSetGlobal;

            myDBManager.SetBindingSourceViaType(bindingSourceSysKeyLicense, ltyObjectManager.E_Object_t.E_SysKeyLicense);
            myDBManager.SetBindingSourceViaType(bindingSourceSysKeyPolicy, ltyObjectManager.E_Object_t.E_SysKeyPolicy);

            // Remove all policies that are not enabled.
            for (int loopCnt = 0; loopCnt < this.m_ListOfUIPolicyItems.Count(); loopCnt++)
            {
                ltyUIPolicyItem uiItem = this.m_ListOfUIPolicyItems.GetItemAtIndex(loopCnt);

                Control ctl = uiItem.ParentControl;

    
                if (!uiItem.Enabled)
                {
                    // Only the task-panel entry is removed; the item stays registered, so
                    // ReLayoutTextGroupBoxes still sees it and keeps its group box hidden.
                    this.taskPanelPolicies.Items.Remove(uiItem.TaskPanelItem);
                }
            }


            // Each call builds ten boxes in five columns (two rows) for one list restriction and
            // tags its group with the enum. After these calls and the three Tag assignments below,
            // every group box directly inside panelPolicyContainer carries an enum Tag, which
            // GetGroupBoxViaType casts without checking. groupBoxHomeWACN sits in panelNoData, so
            // GetGroupBoxViaType finds no group for listHomeWACNList.
            this.CreateTextGroupBoxes(this.groupBoxHomeSystemId, 10, 5, ltyRestriction.LTY_RESTRICTION_TYPE.HomeSystem);
            this.CreateTextGroupBoxes(this.groupBoxSerialNumberList, 10, 5, ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber);
            this.CreateTextGroupBoxes(this.groupBoxP25UnitId, 10, 5,  ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId);
            this.CreateTextGroupBoxes(this.groupBoxHomeWACN, 10, 5, ltyRestriction.LTY_RESTRICTION_TYPE.listHomeWACNList);
            this.CreateTextGroupBoxes(this.groupBoxTalkgroupList, 10, 5, ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList);    


            this.groupBoxPermissions.Tag = ltyRestriction.LTY_RESTRICTION_TYPE.lstFeatureList;
            this.groupBoxExpirationDate.Tag = ltyRestriction.LTY_RESTRICTION_TYPE.ExpirationDate;
            // The add-expiration link shares the expiration group's tag.
            this.linkLabelAddExpirationDate.Tag = this.groupBoxExpirationDate.Tag;

            this.groupBoxRadioProgramCount.Tag = ltyRestriction.LTY_RESTRICTION_TYPE.ProgramCount;

            // The form opens on the All Restrictions view.
            this.ReLayoutTextGroupBoxes(this.TaskPanelItemAllPolicies);

            // The main panel appears only while a master dongle is attached; panelNoData takes its
            // place otherwise.
            this.panelMain.Visible = myDongleManager.IsAnyDonglePresent(ltyDongleManager.ltyDongleType.E_MasterDongle);
            this.panelNoData.Visible = !this.panelMain.Visible;

            // AlignControls centers the no-data and no-license panels against the form's current
            // size.
            this.NameControls(this.bindingNavigatorNetworkLicense, "_XX_", "Network License");
            this.AlignControls();

            // Any edit of the count text calls SetModified. The Format and Parse hooks map a
            // stored -1 to an empty box and an empty box back to -1.
            textBoxRadioProgramCount.ModifiedChanged += new EventHandler(textBoxRadioProgramCount_ModifiedChanged);
            this.textBoxRadioProgramCount.DataBindings[0].Format += new ConvertEventHandler(FormDaughterKeys_Format);
            this.textBoxRadioProgramCount.DataBindings[0].Parse += new ConvertEventHandler(FormDaughterKeys_Parse);

            // WACN and system IDs are shown as fixed-width hexadecimal and parsed back from hex.
            this.textBoxWACNId.DataBindings[0].Format += new ConvertEventHandler(textBoxWacnId_Format);
            this.textBoxWACNId.DataBindings[0].Parse += new ConvertEventHandler(textBoxWacnId_Parse);

            this.textBoxSystemId.DataBindings[0].Format += new ConvertEventHandler(textBoxSystemId_Format);
            this.textBoxSystemId.DataBindings[0].Parse += new ConvertEventHandler(textBoxSystemId_Parse);


            // Only dongle rows whose type is DaughterKeyDongle are listed in the serial-number
            // combo box.
            this.bindingSourceDongle.Filter = (myDBManager.mySystemKeyDataSetGlobal.TDongle.TypeColumn.ColumnName +
                " = 'DaughterKeyDongle'");

            // These handlers are subscribed only after the filter is set, so the reset that the
            // filter assignment raises is not handled here.
            this.bindingSourceDongle.ListChanged += new ListChangedEventHandler(bindingSourceDongle_ListChanged);
            this.bindingSourceDongle.PositionChanged += new EventHandler(bindingSourceDongle_PositionChanged);


            this.bindingSourceSysKeyLicense.ListChanged += new ListChangedEventHandler(bindingSourceSysKeyLicense_ListChanged);
            this.bindingSourceSysKeyLicense.PositionChanged += new EventHandler(bindingSourceSysKeyLicense_PositionChanged);

            this.bindingSourceSysKeyPolicy.ListChanged += new ListChangedEventHandler(bindingSourceSysKeyPolicy_ListChanged);
            this.bindingSourceSysKeyPolicy.PositionChanged += new EventHandler(bindingSourceSysKeyPolicy_PositionChanged);
            this.bindingSourceSysKeyPolicy.BindingComplete += new BindingCompleteEventHandler(bindingSourceSysKeyPolicy_BindingComplete);

            // Every permission checkbox binds to the same Flags column, and each is given its own
            // Format/Parse pair that reads or writes one bit.
            formatParse(checkBoxAddControlChannel, ltySysKeyPolicy.Permissions.addControlChannel);
            formatParse(checkBoxAddTrunkingPersonality, ltySysKeyPolicy.Permissions.addPersonality);
            formatParse(checkBoxAddTrunkingSystem, ltySysKeyPolicy.Permissions.addTrunking);
            formatParse(checkBoxDeleteControlChannel, ltySysKeyPolicy.Permissions.removeControlChannel);
            formatParse(checkBoxDeletePersonality, ltySysKeyPolicy.Permissions.removePersonality);
            formatParse(checkBoxDeleteTrunkingSystem, ltySysKeyPolicy.Permissions.removeTrunking);

            // Program count is edited through the add and remove links rather than the radio
            // buttons. The radio buttons and the text box stay hidden until
            // RefreshRadioProgramCount shows what applies.
            this.linkLabelAddProgramCountRestriction.Visible = this.linkLabelRemoveProgramCountRestriction.Visible = true;
            this.radioButtonProgramCountUnlimited.Visible = this.radioButtonProgramCountLimited.Visible =  this.textBoxRadioProgramCount.Visible = false;

            // The chained assignment evaluates its right side once: the remove link's Top drops by
            // 10 and that same value goes to the other two controls. With the designer's 48, all
            // three end at 38.
            labelProgramCountNoRestriction.Top = linkLabelAddProgramCountRestriction.Top = this.linkLabelRemoveProgramCountRestriction.Top =
                                     this.linkLabelRemoveProgramCountRestriction.Top - 10;

            // Keeps the count box level with the links after they move up.
            this.textBoxRadioProgramCount.Top = this.textBoxRadioProgramCount.Top - 10;
            // The talkgroup allow/deny choice is not offered, so both radio buttons stay hidden.
            this.radioButtonAllowTalkgroupList.Visible = this.radioButtonDenyTalkgroupList.Visible = false;
         

        }

        /// <summary>
        /// The anonymous delegates capture restriction, so each checkbox maps its checked state to
        /// its own flag even though all the checkboxes share one binding column. Click commits the
        /// edit and re-evaluates the permissions warning.
        /// </summary>
        private void formatParse(CheckBox checkBox, ltySysKeyPolicy.Permissions restriction)
        {
            checkBox.DataBindings[0].Format += new ConvertEventHandler(delegate (object s, ConvertEventArgs e) { FormDaughterKeys_FormatRestrictions(s, e, restriction); });
            checkBox.DataBindings[0].Parse += new ConvertEventHandler(delegate (object s, ConvertEventArgs e) { FormDaughterKeys_ParseRestrictions(s, e, restriction); });

            checkBox.Click += new EventHandler(checkBox_Click);
        }



        /// <summary>
        /// A null policy leaves the label as it was.
        /// </summary>
        private void updateTalkgroupIncompatibleWarning(ltySysKeyPolicy policy)
        {
            if (policy != null)
            {
                labelTalkgroupListIncompatible.Visible = policy.hasTalkgroupRestrictions;
            }
        }

        /// <summary>
        /// A non-negative programCount means a download limit is set and -1 means there is none, so
        /// this warning shows only while a limit exists.
        /// </summary>
        private void updateProgramCountIncompatibleWarning(ltySysKeyPolicy policy)
        {
            if (policy != null)
            {
                labelProgramCountIncompatible.Visible = policy.programCount >= 0;
            }
        }

        /// <summary>
        /// EndEdit commits the checkbox value to the policy row before the warning is recomputed
        /// from currentPolicy.
        /// </summary>
        void checkBox_Click(object sender, EventArgs e)
        {
            bindingSourceSysKeyPolicy.EndEdit();
            updatePermissionsIncompatibleWarning(currentPolicy);
         
           
        }

        /// <summary>
        /// The warning shows whenever the stored permissions differ from the combination of all
        /// nine add, modify and remove flags plus valid. That covers both a withheld permission and
        /// any extra bit that is set.
        /// </summary>
        private void updatePermissionsIncompatibleWarning(ltySysKeyPolicy policy)
        {
            if (policy != null)
            {

                labelPermissionsIncompatible.Visible = (ltySysKeyPolicy.Permissions)policy.permissions != (
                    ltySysKeyPolicy.Permissions.addTrunking |
                    ltySysKeyPolicy.Permissions.modifyTrunking |
                    ltySysKeyPolicy.Permissions.removeTrunking |
                    ltySysKeyPolicy.Permissions.addControlChannel |
                    ltySysKeyPolicy.Permissions.modifyControlChannel |
                    ltySysKeyPolicy.Permissions.removeControlChannel |
                    ltySysKeyPolicy.Permissions.addPersonality |
                    ltySysKeyPolicy.Permissions.modifyPersonality |
                    ltySysKeyPolicy.Permissions.removePersonality |
                    ltySysKeyPolicy.Permissions.valid);
            }
        }

        /// <summary>
        /// For pushes from a control into the row, this ends the row edit at once, so each change
        /// is committed before the next control is touched.
        /// </summary>
        void bindingSourceSysKeyPolicy_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                e.Binding.BindingManagerBase.EndCurrentEdit();
            }

        }


        /// <summary>
        /// Position -1 means the filter leaves no policy row; currentPolicy then keeps its previous
        /// value.
        /// </summary>
        void bindingSourceSysKeyPolicy_PositionChanged(object sender, EventArgs e)
        {
            if (bindingSourceSysKeyPolicy.Position >= 0)
            {
                this.currentPolicy = GetCurrentPolicy();
                this.updatePolicy();
              
            }

        }

        /// <summary>
        /// A Reset, such as the one raised when updateLicense changes the filter, reloads
        /// currentPolicy and refreshes the editors, and any exception from that is swallowed.
        /// ItemChanged means a field of a row was edited, so SetModified is called.
        /// </summary>
        void bindingSourceSysKeyPolicy_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                try
                {
                    this.currentPolicy = GetCurrentPolicy();

                    if (this.currentPolicy != null)
                    {
                        this.updatePolicy();
                    }
                }
                catch
                { 

                }
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                this.SetModified();
            }

      
        }

        /// <summary>
        /// When the user moves to another license, this rebuilds the license wrapper and refreshes
        /// the license panels.
        /// </summary>
        void bindingSourceSysKeyLicense_PositionChanged(object sender, EventArgs e)
        {
            
            if (bindingSourceSysKeyLicense.Position >= 0)
            {

                this.currentLicense = this.GetCurrentLicense();
                this.updateLicense();


           }
          
        }

        /// <summary>
        /// Every list change rebuilds the license view, but only a deletion calls SetModified here;
        /// the add paths in toolStripButtonAddNewLicense_Click call it themselves.
        /// </summary>
        void bindingSourceSysKeyLicense_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                this.SetModified();
            }
    
            this.currentLicense = this.GetCurrentLicense();
            this.updateLicense();
        }

        /// <summary>
        /// Narrows the license list to the selected dongle: a row with Id 3, for example, gives the
        /// filter "&lt;DongleId column&gt; = 3". The filter is reassigned only when it differs,
        /// because assigning it resets the license list and sets off the whole license and policy
        /// refresh.
        /// </summary>
        void bindingSourceDongle_PositionChanged(object sender, EventArgs e)
        {
            BindingSource dongleBindingSource = sender as BindingSource;

            if (dongleBindingSource.Position >= 0)
            {
                DataRowView drv = dongleBindingSource.Current as DataRowView;
                DataRow dr = drv.Row;
                SystemKeyDataSet.TDongleRow dongleRow = dr as SystemKeyDataSet.TDongleRow;

                int currentDongleId = dongleRow.Id;
                // Remembered for linkLabelAddExpirationDate_Click.
                m_CurrentDKSerialNumber = dongleRow.SerialNum;

                string filter = (dataSetFormDaughterKey.TLic.DongleIdColumn.ColumnName +
                    " = " + currentDongleId);

                if (this.bindingSourceSysKeyLicense.Filter != filter)
                {
                    this.bindingSourceSysKeyLicense.Filter = filter;
                }

            }
        }

        /// <summary>
        /// After a reset, an empty dongle list shows panelNoData and hides panelMain: the inner
        /// assignment sets panelNoData, and its negated result goes to panelMain. AlignControls
        /// reparents panelNoData to the form, so hiding panelMain does not hide it.
        /// </summary>
        void bindingSourceDongle_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset)
            {
                this.panelMain.Visible = !(this.panelNoData.Visible = (this.bindingSourceDongle.Count == 0));
            }  
        }

        /// <summary>
        /// Refreshes every policy editor from currentPolicy. The null check comes before the thread
        /// check, so a missing policy is never marshalled. A call from another thread re-enters
        /// through Invoke and returns. Without a current license everything is shown read-only;
        /// otherwise readOnly is the negation of DoesLicenseHaveMasterKeyLicense.
        /// </summary>
        private void updatePolicy()
        {
            if (this.currentPolicy == null)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                MethodInvoker inv = delegate
                {
                    this.updatePolicy();
                };
                this.Invoke(inv);
                return; //Thread safe version
            }

            Boolean readOnly = true;

            if (this.currentLicense != null)
            {
                readOnly = !mySystemKeyManager.DoesLicenseHaveMasterKeyLicense(currentLicense);
            }

            // No group in panelPolicyContainer carries listHomeWACNList, so the first call changes
            // nothing. isTalkgroupListValid runs last, so its error icons judge the text just
            // filled into the boxes.
            this.RefreshTextGroupBox(ltyRestriction.LTY_RESTRICTION_TYPE.listHomeWACNList, readOnly);
            this.RefreshTextGroupBox(ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId, readOnly);
            this.RefreshTextGroupBox(ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber, readOnly);
            this.RefreshTextGroupBox(ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList, readOnly);
            this.RefreshExpirationDate(readOnly);
            this.RefreshRadioProgramCount(readOnly);
            this.isTalkgroupListValid();
        }

        /// <summary>
        /// The policy stores 01/01/1900 to mean "no expiration date", and any other value is the
        /// expiry instant. Both parses run before the try, so a string that DateTime.Parse cannot
        /// read escapes to the caller.
        /// </summary>
        private void RefreshExpirationDate(Boolean readOnly)
        {
            string expDate = this.currentPolicy.GetRestrictionDelimitedString(ltyRestriction.LTY_RESTRICTION_TYPE.ExpirationDate);
            DateTime expirationDateTime = DateTime.Parse(expDate);

            DateTime DefaultDateTime = DateTime.Parse("01/01/1900");

            Boolean noExpDate = ((expirationDateTime == DefaultDateTime));

            try
            {

                datePickerExpirationDate.Visible = !noExpDate;
                
                datePickerExpirationDate.Enabled = !readOnly;
                 
               

                // In read-only mode neither link shows. Otherwise exactly one of them shows: add
                // when no date is set, remove when one is.
                linkLabelAddExpirationDate.Visible = (readOnly == true) ? false : noExpDate;
                linkLabelDeleteExpirationDate.Visible = (!readOnly && !noExpDate);
                linkLabelDeleteExpirationDate.Top = linkLabelAddExpirationDate.Top;

                // With a date set, the status label moves to 10 pixels right of the picker;
                // without one it takes the picker's place.
                labelExpiration.Left = (noExpDate == true) ? datePickerExpirationDate.Left :
    (datePickerExpirationDate.Left + datePickerExpirationDate.Width + 10);
  
                DateTime ExpDate = DateTime.Parse(expDate);
                // The current time comes from the object returned for this license's serial number
                // rather than the PC clock, and every day count below is measured against it.
                DateTime CurrentDate = mySystemKeyManager.GetSerialNumberForLicense(this.currentLicense).GetCurrentTime();

                TimeSpan ts = ExpDate - CurrentDate;

                double TotalDays = ts.TotalDays;
                double TotalHours = (ExpDate - CurrentDate).TotalHours;
                // Whole years of 365 days each, truncated, so 400.2 days gives 1.
                double TotalYears = (int)(TotalDays / 365.0F);

                // Cases are checked in order: no date, already past, under 24 hours left, under
                // 365 days left, then years plus leftover days.
                if (noExpDate)
                {
                    labelExpiration.Text = "This License has no expiration date.";
                }
                else if (CurrentDate > ExpDate)
                {
                    labelExpiration.Text = "This License has expired!";
                }
                else if (TotalHours < 24)
                {
                    labelExpiration.Text = "This License will expire at " + ExpDate.ToShortTimeString() + " (GMT) Today";
                }
                else if (TotalDays < 365)
                {
                    // Truncates, so 45.9 days reads "45 Days".
                    int intDays = (int)TotalDays;

                    labelExpiration.Text = "This License will expire in " + intDays + ((intDays == 1) ? " Day " : " Days");
                }
                else
                {
                    // Worked example: 400 days and 5 hours left gives TotalYears 1 and
                    // TotalDaysOffset 400 - 365 = 35, which reads "1 Year and 35 Days". Exactly
                    // 730 days gives an offset of 0 and reads "2 Years".
                    TimeSpan timeSpan = ExpDate - CurrentDate;
                    int TotalDaysOffset = timeSpan.Days - ((int)TotalYears * 365);


                    labelExpiration.Text = "This License will expire in ";
                    if (TotalYears > 0)
                    {
                        labelExpiration.Text += ((int)TotalYears).ToString() + (((int)TotalYears == 1) ? " Year" : " Years")
                            + ((TotalDaysOffset == 0) ? "" : " and " + (TotalDaysOffset).ToString() + ((TotalDaysOffset == 1) ? " Day " : " Days"));

                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// When programCount is non-negative, shows the count box; when it is negative, shows the
        /// add link and the no-restriction label instead. The permission checkboxes are enabled or
        /// disabled here as well to match readOnly. Both try blocks swallow exceptions, including
        /// one from a null currentPolicy.
        /// </summary>
        private void RefreshRadioProgramCount(Boolean readOnly)
        {
            try
            {
                try
                {

                    if (currentPolicy.programCount < 0)
                    {
                        this.linkLabelRemoveProgramCountRestriction.Visible = false;
                        this.linkLabelAddProgramCountRestriction.Visible = (readOnly == false);
                        this.labelProgramCountNoRestriction.Visible = true;
                        this.textBoxRadioProgramCount.Visible = false;
                    }
                    else
                    {
                        this.linkLabelRemoveProgramCountRestriction.Visible = (readOnly == false);
                        this.linkLabelAddProgramCountRestriction.Visible = false;
                        this.labelProgramCountNoRestriction.Visible = false;
                        this.textBoxRadioProgramCount.Visible = true;

                        this.textBoxRadioProgramCount.Enabled = (readOnly == false);
                    }

                    this.updateProgramCountIncompatibleWarning(currentPolicy);

                    this.linkLabelAddProgramCountRestriction.Enabled = this.linkLabelRemoveProgramCountRestriction.Enabled = (readOnly == false);

                    foreach (Control ctl in groupBoxPermissions.Controls)
                    {
                        if (ctl is CheckBox)
                        {
                            // Enabled is written only when it differs from the wanted value,
                            // !readOnly.
                            if (ctl.Enabled == readOnly)
                            {
                                ctl.Enabled = !readOnly;
                            }
                        }
                    }
                }
                catch
                {
                }

                // Runs after the visibility changes so the error icon follows the box's new
                // Enabled state; a disabled box always counts as valid.
                this.isRadioProgramCountValid(this.textBoxRadioProgramCount.Text, true);
            }
            catch
            {
            }
        }




        /// <summary>
        /// Shows or hides the license, policy and empty-license panels according to whether the
        /// filtered license list has rows. It then decides read-only and delete rights for the
        /// current license and points the policy source at that license. As with updatePolicy, a
        /// call from another thread is re-run through Invoke.
        /// </summary>
        private void updateLicense()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker inv = delegate { this.updateLicense(); };
                this.Invoke(inv);
                return; //Thread safe version
            }
            {
                // The picker's ValueChanged handler is detached for the whole refresh and
                // re-attached at the end, so picker changes caused by moving the policy filter do
                // not run datePickerExpirationDate_ValueChanged. Removing it first also keeps the
                // subscription single.
                this.datePickerExpirationDate.ValueChanged -= new EventHandler(datePickerExpirationDate_ValueChanged);

                // Judged on the license list as already filtered to the selected dongle.
                Boolean hasLicense = (this.bindingSourceSysKeyLicense.Count > 0);

                bindingNavigatorNetworkLicense.Visible = hasLicense;
                this.panelLicense.Visible = hasLicense;
                this.panelPolicyContainer.Visible = (hasLicense);
                this.panelNoLicense.Visible = !hasLicense;
                this.taskPanelPolicies.Visible = (hasLicense);
                this.panelIncompatibleLicense.Visible = false;

                if (this.bindingSourceSysKeyLicense.Current != null)
                {
                    DataRowView currentDrv = this.bindingSourceSysKeyLicense.Current as DataRowView;

                    DataRow currentRow = currentDrv.Row;
                    SystemKeyDataSet.TLicRow currentLicenseRow = currentRow as SystemKeyDataSet.TLicRow;



                    // Read-only is decided here from the row's WACN and system IDs, not through
                    // currentLicense.
                    Boolean readOnly = !mySystemKeyManager.DoesLicenseHaveMasterKeyLicense(currentLicenseRow.WacnId, currentLicenseRow.SystemId);
                    this.panelReadOnly.Visible = readOnly;

                    // Once any super license exists, any license may be deleted; otherwise only
                    // licenses that are not read-only can be.
                    Boolean deleteEnabled = (this.myDBManager.myPolicyManager.ContainsSuperLicense() == true) ? true : !readOnly;

                    this.toolStripButtonDeleteLicense.Enabled = deleteEnabled;


                    // Keeps the policy rows whose pKey equals this license's Id. Changing the
                    // filter resets the policy list, which runs the policy refresh.
                    string filter = (dataSetFormDaughterKey.TPol.pKeyColumn.ColumnName +
                                         " = " + currentLicenseRow.Id);

                    if (this.bindingSourceSysKeyPolicy.Filter != filter)
                    {
                        this.bindingSourceSysKeyPolicy.Filter = filter;
                    }


                    // A policy whose version is not compatible replaces the editors with
                    // panelIncompatibleLicense, and only the three warning labels are updated.
                    ltySysKeyPolicy debugPolicy = mySystemKeyManager.GetPolicyForLicense(currentLicenseRow.Id);

                    if (debugPolicy != null && !debugPolicy.isVersionCompatible)
                    {
                       
                        this.panelIncompatibleLicense.Visible = true;
                        this.panelReadOnly.Visible = false;
                        this.panelPolicyContainer.Visible = false;
                        this.taskPanelPolicies.Visible = false;

                        this.updateProgramCountIncompatibleWarning(debugPolicy);
                        this.updateTalkgroupIncompatibleWarning(debugPolicy);
                        this.updatePermissionsIncompatibleWarning(debugPolicy);
                    }
                }
                else
                {
                    this.panelReadOnly.Visible = false;
                }

                this.datePickerExpirationDate.ValueChanged += new EventHandler(datePickerExpirationDate_ValueChanged);

            }
        }

        /// <summary>
        /// Any edit to the count box calls SetModified for the selected key.
        /// </summary>
        private void textBoxRadioProgramCount_ModifiedChanged(object sender, EventArgs e)
        {
            this.SetModified();
        }


        /// <summary>
        /// Same as Rescan, but runs on the caller's thread without marshalling.
        /// </summary>
        public void RescanNoUi()
        {
            this.m_ListOfDKSerialNumbers = myDongleManager.GetListOfSerialNumbersOfTypeAsHexStrings(
                ltyDongleManager.ltyDongleType.E_DaughterDongle);
        }

        /// <summary>
        /// Marshals to the UI thread through Invoke before reading the serials of the attached
        /// daughter keys.
        /// </summary>
        public void Rescan()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker inv = delegate
                {
                    this.Rescan();
                };
                this.Invoke(inv);
                return; //Thread safe version
            }

            this.m_ListOfDKSerialNumbers = myDongleManager.GetListOfSerialNumbersOfTypeAsHexStrings(
                ltyDongleManager.ltyDongleType.E_DaughterDongle);
        }

        /// <summary>
        /// Centers the two message panels horizontally and places them a tenth of the form's height
        /// down. For example, a form 900 wide and panelNoData 495 wide give Left = 450 - 247 = 203.
        /// </summary>
        public void AlignControls()
        {
            panelNoData.Parent = this; //workaround for transparent labels
            panelNoData.Top = this.Height / 10;
            panelNoData.Left = this.Width / 2 - panelNoData.Width / 2;
            panelNoData.BackColor = Color.Transparent;


            panelNoLicense.Top = this.Height / 10;
            panelNoLicense.Left = this.Width / 2 - panelNoLicense.Width / 2;
            panelNoLicense.BackColor = Color.Transparent;
        
        }

        /// <summary>
        /// Collects the modified daughter keys, lists any that are no longer attached, and asks
        /// again for as long as the user picks Retry. Abort returns true with nothing saved.
        /// Otherwise the parent form is disabled, a wait form is shown, the save runs on a
        /// BackgroundWorker, and the method returns false at once.
        /// myWorker_SaveModifiedDKDataCompleted finishes the job and runs the argument's action
        /// when one is set.
        /// </summary>
        public Boolean SaveAllModifiedDK(Boolean blockTillDone, Boolean closeFormWhenDone, WorkerArgument.SaveComplete saveCompleteDelegate)
        {
            List<int> ourList = myDongleManager.GetListOfModifiedDK();

            List<int> removedSerialList = new List<int>();

            DialogResult DResult;


            do
            {
                // Ignore is the starting value, so a pass that finds no missing keys leaves the
                // loop and goes on to save.
                DResult = DialogResult.Ignore;
                string removedSerialString = string.Empty;

                for (int loopCnt = 0; loopCnt < ourList.Count; loopCnt++)
                {
                    if (!myDongleManager.IsDonglePresent(ltyDongleManager.ltyDongleType.E_DaughterDongle, ourList[loopCnt]))
                    {
                        // Serials are listed as at least four hex digits, so 6699 becomes "1A2B".
                        removedSerialString += ourList[loopCnt].ToString("X04");
                        removedSerialString += " ";
                        removedSerialList.Add(ourList[loopCnt]);
                    }
                }

                if (removedSerialString != string.Empty)
                {
                    ltyCenteredStringList myString = new ltyCenteredStringList();
                    myString.Add("PcP cannot save data to the following Daughter Keys as they are no longer attached to the PC!");
                    myString.Add("Missing Daughter Keys: " + removedSerialString);
                    myString.Add("");
                    myString.Add("Please re-attach the missing keys and then...");
                    myString.Add("Press ABORT to abort the entire save operation - No Daughter Keys will be saved.");
                    myString.Add("Press RETRY after inserting the missing keys  - Entire Save will be Retried.");
                    myString.Add("Press Ignore to skip over the missing keys - Only Daughter Keys that are attached will be saved.");
                   

                    DResult = MessageBox.Show(myString.ToString(), "Keys Removed?", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
                }
            } while (DResult == DialogResult.Retry);



            if (DResult != DialogResult.Abort)
            {
                this.ParentForm.Enabled = false;
                BackgroundWorker bw = new BackgroundWorker();

                FormWait wf = new FormWait(this.ParentForm, "Saving All Daughter Key Data...");
                wf.Show();

                bw.DoWork += new DoWorkEventHandler(myWorker_SaveDaughterKeyData);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_SaveModifiedDKDataCompleted);

                // The worker receives ourList exactly as GetListOfModifiedDK returned it.
                WorkerArgument myArg = new WorkerArgument(wf,
                                                          ourList,
                                                          false,
                                                          closeFormWhenDone,
                                                          saveCompleteDelegate);

                bw.RunWorkerAsync(myArg);
                // false tells the caller that the save is still running.
                return (false);
            }

            return (true);
        }

        public override void SetDebugMode(Boolean debugMode)
        {
            this.labelDebugSize.Visible = debugMode;
        }

        /// <summary>
        /// Reads the selected daughter key on a worker and merges its XML into the shared dataset;
        /// myWorker_ReadDataCompleted closes the wait form.
        /// </summary>
        private void linkLabelReadData_Click(object sender, EventArgs e)
        {
            BackgroundWorker bw = new BackgroundWorker();

            FormWait wf = new FormWait(this, "Reading Data");
            wf.Show();

            bw.DoWork += new DoWorkEventHandler(myWorker_ReadDaughterKey);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_ReadDataCompleted);

            WorkerArgument myArg = new WorkerArgument(wf, this.GetSerialNumber(), false);
            bw.RunWorkerAsync(myArg);
        }

        /// <summary>
        /// Saves only the selected daughter key. Completion goes to myWorker_ReadDataCompleted,
        /// which only closes the wait form and does not call ClearDongleAsModified.
        /// </summary>
        private void linkLabelSave_Click(object sender, EventArgs e)
        {
            BackgroundWorker bw = new BackgroundWorker();

            FormWait wf = new FormWait(this, "Writing Data...");
            wf.Show();

            bw.DoWork += new DoWorkEventHandler(myWorker_SaveDaughterKeyData);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_ReadDataCompleted);

            WorkerArgument myArg = new WorkerArgument(wf, new List<int>()
                                                          {                                                             
                                                              this.GetSerialNumber()
                                                          }, false);

            bw.RunWorkerAsync(myArg);
        }



        /// <summary>
        /// Concatenates the Text of every TextBox in the group, in control order and with no
        /// separator, and writes each control it visits to the console. A type with no group gives
        /// an empty string.
        /// </summary>
        private string GetStringFromRadioGroupBox(ltyRestriction.LTY_RESTRICTION_TYPE type)
        {
            GroupBox grp = GetGroupBoxViaType(type);

            string strConstructionString = string.Empty;


            if (grp != null)
            {

                for (int loopCnt = 0; loopCnt < grp.Controls.Count; loopCnt++)
                {
                    Control ctl = grp.Controls[loopCnt];
                    System.Console.WriteLine(ctl.ToString());

                    if (ctl is TextBox)
                    {
                        strConstructionString += ctl.Text;
                    }
                }
            }

            return (strConstructionString);
        }

        /// <summary>
        /// Runs on the worker thread. e.Result is set first so the completion handler gets the
        /// argument back. Each listed serial is written in turn. On failure the wait form is hidden
        /// through ltyCrossThread and the exception is rethrown, so RunWorkerCompleted receives it
        /// in e.Error.
        /// </summary>
        void myWorker_SaveDaughterKeyData(object sender, DoWorkEventArgs e)
        {
            e.Result = e.Argument;
            WorkerArgument myArgument = (WorkerArgument)e.Argument;
            List<int> myList = myArgument.GenericIntList;

            try
            {
                for (int loopCnt = 0; loopCnt < myList.Count; loopCnt++)
                {
                    myDongleManager.SaveSystemKeyInfoToDongle(ltyDongleManager.ltyDongleType.E_DaughterDongle, myList[loopCnt], true, true, ltyGlobalConfig.gcFEATURE_DAUGHTER_KEYS_COMPRESSED);
                }
            }
            catch
            {
                WorkerArgument myArg = e.Result as WorkerArgument;

                if (myArg.FormArg != null)
                {
                    ltyCrossThread.SetControlPropertyValue(myArg.FormArg, "Visible", false);
                }

                e.Cancel = true;

                throw;

            }
        }

        /// <summary>
        /// Loads the dongle's stream into the shared dataset and calls AcceptChanges so the loaded
        /// rows count as unmodified. Any failure is shown in a message box and swallowed.
        /// </summary>
        void myWorker_ReadDaughterKey(object sender, DoWorkEventArgs e)
        {
            try
            {

                e.Result = e.Argument;
                WorkerArgument myArgument = (WorkerArgument)e.Argument;
                int serialNumber = myArgument.GenericInt1;
                MemoryStream objectStream = myDongleManager.ReadSystemKeyInfoFromDongle(ltyDongleManager.ltyDongleType.E_DaughterDongle, serialNumber, ltyGlobalConfig.gcFEATURE_DAUGHTER_KEYS_COMPRESSED);
                myDBManager.mySystemKeyDataSetGlobal.ReadXml(objectStream);
                myDBManager.mySystemKeyDataSetGlobal.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Dongle contains no Data!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Closes the wait form passed in the argument; an argument that is not a WorkerArgument
        /// throws.
        /// </summary>
        void myWorker_ReadDataCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WorkerArgument myArg = e.Result as WorkerArgument;
            if (myArg == null)
            {
                throw new Exception(MethodInfo.GetCurrentMethod() + " - Worker Argument is Null");
            }

            if (myArg.FormArg != null)
            {
                myArg.FormArg.Close();
            }
        }

        /// <summary>
        /// After an error, only a message is shown before returning, and e.Result is never read. On
        /// success the parent form is re-enabled and CopySystemKeyDataset runs. When a wait form
        /// was passed, the modified flags are cleared and the form is closed, given DoEvents to
        /// process the close, then disposed. Finally the parent form closes if GenericBool1 is set,
        /// and the argument's action runs.
        /// </summary>
        void myWorker_SaveModifiedDKDataCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("An error occurred when attempting to save information to the System Key.",
                    "Error While Saving Information!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.ParentForm.Enabled = true;

            WorkerArgument myArg = e.Result as WorkerArgument;
            if (myArg == null)
            {
                throw new Exception(MethodInfo.GetCurrentMethod() + " - Worker Argument is Null");
            }
    
            myDBManager.CopySystemKeyDataset();

            if (myArg.FormArg != null)
            {
                // Success so clear modified flags in dongle
                myDongleManager.ClearDongleAsModified();   
                myArg.FormArg.Close();
                Application.DoEvents();
                myArg.FormArg.Dispose();
            }

            if (myArg.GenericBool1 == true)
            {
                this.ParentForm.Close();
            }

            if (myArg.action != null)
            {
                myArg.action();
            }
        }

        /// <summary>
        /// Switches the policy pane to the clicked restriction, or to the stacked view for All
        /// Restrictions.
        /// </summary>
        private void taskPanelItem_Click(object sender, EventArgs e)
        {
            TaskPanelItem item = (TaskPanelItem)sender;

            if (item != null)
            {
                this.ReLayoutTextGroupBoxes(item);
            }
        }


        /// <summary>
        /// Wraps the current filtered policy row. Returns null when there is no current row or when
        /// the cast or the constructor throws.
        /// </summary>
        private ltySysKeyPolicy GetCurrentPolicy()
        {
            SystemKeyDataSet.TPolRow currentRow = null;
            
            try
            {
                DataRowView currentDrv = (DataRowView)bindingSourceSysKeyPolicy.Current;

                if (currentDrv != null)
                {
                    currentRow = (SystemKeyDataSet.TPolRow)currentDrv.Row;
                    return new ltySysKeyPolicy(currentRow);
                }
            }
            catch
            {
                
            }

            return (null);

        }

        /// <summary>
        /// Any exception raised while building the wrapper yields null.
        /// </summary>
        private ltySysKeyLic GetCurrentLicense()
        {
            try
            {
                return new ltySysKeyLic((GetCurrentLicenseRow()));
            }
            catch
            {
                
            }

            return null; 
        }

        /// <summary>
        /// Parses the combo box's displayed text as hex, matching its X4 format string, and passes
        /// the result to SetDongleAsModified: "1A2B" gives 6699. Empty or non-hex text throws
        /// FormatException.
        /// </summary>
        private void SetModified()
        {
         
            myDongleManager.SetDongleAsModified(Int32.Parse(comboBoxDKSerialNumber.Text, NumberStyles.AllowHexSpecifier));
        }

        /// <summary>
        /// Adds count text boxes to the group, each with a delete link and a hidden "no
        /// restrictions" label. Every box and link gets Tag = CreatePrimaryKey(type, slot), which
        /// GetTextBox and GetDeleteLink match and which the edit handlers decode back into a type
        /// and a slot. The group's height is then VERTICAL_OFFSET plus 30 per row: count 10 with
        /// numCol 5 gives 2 rows and a height of 32 + 60 = 92.
        /// </summary>
        private void CreateTextGroupBoxes(Control pCtl, int count, int numCol, ltyRestriction.LTY_RESTRICTION_TYPE restrictionType)
        {
            pCtl.Tag = restrictionType;

            for (int tkL = 0; tkL < count; tkL++)
            {
          
           
                TextBox objText = new TextBox();
                int primaryKey = ltyObjectManager.CreatePrimaryKey(restrictionType, tkL);
                objText.Tag = primaryKey;

                objText.Width = 100;
                // The empty menu replaces the text box's default context menu.
                objText.ContextMenuStrip = this.contextMenuStripNull;
                // The column is the slot modulo MAX_COL_COUNT. Each column is 100 wide plus a
                // 30-pixel gap, after a 30-pixel left margin.
                objText.Left = (tkL % MAX_COL_COUNT) * objText.Width + 30 + ((tkL % MAX_COL_COUNT) * 30);
          
                    objText.Top = ((tkL / MAX_COL_COUNT) * 30) + VERTICAL_OFFSET;
                                                             

                objText.Parent = pCtl;
                // The name is the type's name plus the slot, e.g. lstTalkgroupList_3.
                objText.Name = restrictionType.ToString() + "_" + (tkL).ToString();

                objText.Validating += new CancelEventHandler(myTextBox_Validating);
                objText.Validated += new EventHandler(myTextBox_Validated);
                objText.KeyPress += new KeyPressEventHandler(myTextBox_KeyPress);
                objText.Enter += new EventHandler(myTextBox_Enter);
                objText.Leave += new EventHandler(myTextBox_Leave);


                // The tooltip text comes from the registered item, so the type must be registered
                // before this call.
                this.toolTipForm.SetToolTip(objText, m_ListOfUIPolicyItems.GetPolicyItemOfType(restrictionType).ToolTip);

                LinkLabel linkLabelDelete = new LinkLabel();
                linkLabelDelete.Text = "Delete";
                linkLabelDelete.TabStop = false;
                linkLabelDelete.Top = objText.Top + objText.Height;
                linkLabelDelete.Left = objText.Left;
                linkLabelDelete.Parent = pCtl;
                linkLabelDelete.Tag = primaryKey;
                linkLabelDelete.Click += new EventHandler(myLinkLabelDelete_Click);
                linkLabelDelete.Image = global::Liberty.Properties.Resources.delete_12x12;
                // These assignments override the earlier Top and Left, placing the image-only link
                // 3 pixels to the right of the box on the same line.
                linkLabelDelete.Top = objText.Top;
                linkLabelDelete.Left = objText.Right + 3;
                linkLabelDelete.Text = null;
                linkLabelDelete.Width = linkLabelDelete.Image.Width;
                linkLabelDelete.Cursor = Cursors.Hand;

                // One such label is created per slot, all tagged with the type. GetDescription
                // returns the first one it matches, and the others stay hidden.
                Label description = new Label();

                string restrictionDescription = m_ListOfUIPolicyItems.GetPolicyItemOfType(restrictionType).Description;

                description.Text = "This License does not have any " + restrictionDescription + " restrictions.";
                description.Parent = pCtl;
                description.Top = pCtl.Height / 2;
                description.Tag = restrictionType;
                description.Width = 400;
                description.Left = (pCtl.Width - description.Width) / 2;
                description.Visible = false;
            }

            int numRows = count / numCol;

            pCtl.Height = VERTICAL_OFFSET + (30 * numRows);
            pCtl.Left = 0;

        }

        /// <summary>
        /// Lays out the group boxes for the chosen task-panel item. For All Restrictions, every
        /// enabled group is stacked from top 0 in registration order with 10 pixels between groups.
        /// With the constructor's sizes, expiration (51 high) sits at 0, talkgroups (92) at 61,
        /// serial numbers at 163, unit IDs at 265, permissions (60) at 367 and program count at
        /// 437. Any other item shows only the group whose Tag matches and hides the rest.
        /// </summary>
        private void ReLayoutTextGroupBoxes(TaskPanelItem myPanelItem)
        {
            int top = 0;

            if (myPanelItem != null)
            {

                for (int policyItemCnt = 0; policyItemCnt < this.m_ListOfUIPolicyItems.Count(); policyItemCnt++)
                {
                    ltyUIPolicyItem policyItem = this.m_ListOfUIPolicyItems.GetItemAtIndex(policyItemCnt);
                    Control ctl = policyItem.ParentControl;

                    if (ctl is GroupBox)
                    {
                        GroupBox grp = (GroupBox)ctl;

                        // After the constructor every registered group carries an enum Tag, so
                        // this string test passes for all of them.
                        if (grp.Tag.ToString() != string.Empty)
                        {
                            if (((ltyRestriction.LTY_RESTRICTION_TYPE)myPanelItem.Tag) == ltyRestriction.LTY_RESTRICTION_TYPE.AllPolicies)
                            {
                                grp.Visible = policyItem.Enabled;

                                if (policyItem.Enabled == true)
                                {
                                    grp.Top = top;
                                    grp.Left = 0;
                                    top = top + grp.Height + 10;
                                }
                            }
                            else if ((ltyRestriction.LTY_RESTRICTION_TYPE)grp.Tag == (ltyRestriction.LTY_RESTRICTION_TYPE)myPanelItem.Tag)
                            {
                                grp.Visible = true;
                                grp.Top = 0;
                                grp.Left = 0;
                            }
                            else
                            {
                                grp.Visible = false;
                            }
                        }
                        else
                        {
                            grp.Visible = false;
                        }

                    }

                }
            }

        }

        /// <summary>
        /// Fills a list group from the policy's colon-delimited string, skipping empty entries: a
        /// string of "100:200-300" puts "100" and "200-300" in slots 0 and 1 and clears slots 2 to
        /// 9. Filled boxes are always shown. Empty boxes, and the delete links of filled ones, are
        /// shown only when the group is editable. In read-only mode an empty policy shows the "no
        /// restrictions" label instead.
        /// </summary>
        private void RefreshTextGroupBox(ltyRestriction.LTY_RESTRICTION_TYPE type, Boolean readOnly)
        {
            GroupBox grp = GetGroupBoxViaType(type);

            if (grp != null)
            {
                string strCurrentPolicy = currentPolicy.GetRestrictionDelimitedString(type);
                Boolean empty = strCurrentPolicy == string.Empty;


                string[] strArray = strCurrentPolicy.Split(new string[] {":"}, StringSplitOptions.RemoveEmptyEntries);

                int strCnt = 0;
                for (strCnt = 0; strCnt < strArray.Length; strCnt++)
                {
                    TextBox tbox = this.GetTextBox(type, strCnt);
                    LinkLabel linkLabel = this.GetDeleteLink(type, strCnt);
                    linkLabel.Visible = !readOnly;

                    tbox.Visible = true;
                    tbox.Text = strArray[strCnt];
                    tbox.Enabled = !readOnly;
                }

                // Ten slots, matching the count passed to CreateTextGroupBoxes.
                for (int tCnt = strCnt; tCnt < 10; tCnt++)
                {

                    TextBox tbox = this.GetTextBox(type, tCnt);
                    tbox.Text = string.Empty;
                    LinkLabel linkLabel = this.GetDeleteLink(type, tCnt);
                    linkLabel.Visible = false;

                    tbox.Enabled = !readOnly;
                    tbox.Visible = !readOnly;
                }

                // Index -1 is ignored, since the label is found by type alone.
                Label label = this.GetDescription(type, -1);
                Label text = new Label();

                // noData needs read-only mode and an empty string together, so an editable empty
                // list shows its blank boxes instead of the label.
                Boolean noData = (readOnly && (strCurrentPolicy == string.Empty));

                label.Visible = noData;

                // Of the current callers, only lstTalkgroupList reaches a case here.
                switch (type)
                {
                    case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:
                        updateTalkgroupIncompatibleWarning(currentPolicy);
                        break;
                    case ltyRestriction.LTY_RESTRICTION_TYPE.ProgramCount:
                        updateProgramCountIncompatibleWarning(currentPolicy);
                        break;
                    case ltyRestriction.LTY_RESTRICTION_TYPE.lstFeatureList:
                        updatePermissionsIncompatibleWarning(currentPolicy);
                        break;
                }
            }
        }

        /// <summary>
        /// Scans the group's text boxes for the one tagged CreatePrimaryKey(type, index), skipping
        /// any box whose Tag is not an int. When none matches, the last TextBox examined is
        /// returned. The result is null only when there is no group or the group has no text box.
        /// </summary>
        private TextBox GetTextBox(ltyRestriction.LTY_RESTRICTION_TYPE type, int index)
        {
            GroupBox grp = GetGroupBoxViaType(type);
            TextBox tbox = null;

            if (grp != null)
            {
                for (int controlCnt = 0; controlCnt < grp.Controls.Count; controlCnt++)
                {
                    if (grp.Controls[controlCnt] is TextBox)
                    {
                        tbox = (TextBox)grp.Controls[controlCnt];

                        try
                        {
                            int tag = (int)tbox.Tag;

                            if (tag == ltyObjectManager.CreatePrimaryKey(type, index))
                            {
                                break;
                            }
                        }
                        catch
                        { 
                        
                        }
                    }
                }
            }

            return (tbox);
        }

        /// <summary>
        /// Same search over LinkLabels, but with no try, so a LinkLabel whose Tag is not an int
        /// throws.
        /// </summary>
        private LinkLabel GetDeleteLink(ltyRestriction.LTY_RESTRICTION_TYPE type, int index)
        {
            GroupBox grp = GetGroupBoxViaType(type);
            LinkLabel linkLabel = null;

            if (grp != null)
            {
                for (int controlCnt = 0; controlCnt < grp.Controls.Count; controlCnt++)
                {
                    if (grp.Controls[controlCnt] is LinkLabel)
                    {
                        linkLabel = (LinkLabel)grp.Controls[controlCnt];

                        int tag = (int)linkLabel.Tag;

                        if (tag == ltyObjectManager.CreatePrimaryKey(type, index))
                        {
                            break;
                        }

                    }
                }
            }

            return (linkLabel);
        }

        /// <summary>
        /// Looks for a Label whose Tag equals the type itself. LinkLabel derives from Label, so the
        /// delete links are examined too, and labels with no Tag fail the unboxing and are skipped.
        /// As in GetTextBox, the last Label examined is returned when none matches.
        /// </summary>
        private Label GetDescription(ltyRestriction.LTY_RESTRICTION_TYPE type, int index)
        {
            GroupBox grp = GetGroupBoxViaType(type);
            Label label = null;

            if (grp != null)
            {
                for (int controlCnt = 0; controlCnt < grp.Controls.Count; controlCnt++)
                {
                    if (grp.Controls[controlCnt] is Label)
                    {
                        label = (Label)grp.Controls[controlCnt];

                        try
                        {
                            int tag = (int)label.Tag;

                            if (tag == (int)type)
                            {
                                break;
                            }
                        }
                        catch
                        { 
                        
                        }
                    }
                }
            }

            return (label);
        }

        /// <summary>
        /// Returns the group box in panelPolicyContainer whose Tag equals type, or null. The cast
        /// is unchecked, so every GroupBox placed directly in that panel must carry an enum Tag.
        /// </summary>
        private GroupBox GetGroupBoxViaType(ltyRestriction.LTY_RESTRICTION_TYPE type)
        {
             GroupBox gp = null;

            for (int chlCnt = 0; chlCnt < this.panelPolicyContainer.Controls.Count; chlCnt++)
            {
                Control ctl = this.panelPolicyContainer.Controls[chlCnt];

                if (ctl is GroupBox)
                {
                    gp = (GroupBox)ctl;

                    if ((ltyRestriction.LTY_RESTRICTION_TYPE)gp.Tag == type)
                    {
                        break;
                    }
                    else
                    {
                        gp = null;
                    }
                }
            }

            return (gp);
        }


        /// <summary>
        /// Restores the normal background and validates the whole form; if any control fails, focus
        /// goes back to this box.
        /// </summary>
        void myTextBox_Leave(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            txtBox.BackColor = SystemColors.Window;

            if (!this.Validate())
            {
                txtBox.Focus();
            }
        }

        /// <summary>
        /// Yellow marks the box being edited until myTextBox_Leave restores it.
        /// </summary>
        void myTextBox_Enter(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            txtBox.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// Applies a committed box edit to the policy. The slot index and the type come from the
        /// box's Tag. Text that differs from the stored entry, or belongs to a slot past the stored
        /// entries, goes to ReplaceValueAtIndexOrInsert. Empty text goes to DeleteValueAtIndex, but
        /// only when the slot holds an entry. The three list groups are then redrawn from the
        /// policy string.
        /// </summary>
        void myTextBox_Validated(object sender, EventArgs e)
        {          
            if (this.currentPolicy == null)
            {
                return;
            }
                     
            TextBox txtBox = (TextBox)sender;
            int uniqueId = (int)txtBox.Tag;
            int rowIdx = ltyObjectManager.GetIdFromPrimaryKey(uniqueId);
            string strInText = txtBox.Text;

            ltyRestriction.LTY_RESTRICTION_TYPE type = ltyObjectManager.GetRestrictionTypeFromPrimaryKey(uniqueId);

            ltyRestriction lstCurrentPolicy = new ltyRestriction(type,
                                          this.currentPolicy.GetRestrictionDelimitedString(type));


            if (strInText != string.Empty)
            {     
                // IndexOf finds the first dash, so only text whose first dash is its last
                // character is trimmed: "100-" becomes "100", while "100-200" is left alone.
                if (strInText.IndexOf('-') == strInText.Length - 1)
                {
                    strInText = strInText.Substring(0, strInText.Length - 1);
                }
            }


            if (strInText != string.Empty)
            {
                // Count() <= rowIdx covers a slot beyond the entries stored so far.
                if (lstCurrentPolicy.Count() <= rowIdx || lstCurrentPolicy.GetValueAtIndex(rowIdx) != strInText)
                {
                    lstCurrentPolicy.ReplaceValueAtIndexOrInsert(rowIdx, strInText);
                    this.updatePolicy(this.currentPolicy, type, lstCurrentPolicy.ToString());
                }
            }
            else
            {
                // Clearing a slot beyond the stored entries changes nothing.
                if (rowIdx < lstCurrentPolicy.Count())
                {
                    lstCurrentPolicy.DeleteValueAtIndex(rowIdx);
                    this.updatePolicy(this.currentPolicy, type, lstCurrentPolicy.ToString());

                }
            }

            Boolean readOnly = true;

            if (currentLicense != null)
            {
                readOnly = !mySystemKeyManager.DoesLicenseHaveMasterKeyLicense(currentLicense);
            }


            switch (type)
            {
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber:
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId:
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:
                    this.RefreshTextGroupBox(type, readOnly);
                    break;
            }
        }

        /// <summary>
        /// Checks serial-number, unit-ID and talkgroup entries before an edit is accepted. minValue
        /// holds the upper limit and minVal the lower one. Serials run from 0 to 999999 and unit
        /// IDs from 0 to 9999999, both decimal; talkgroups run from 1 to 65534 in hexadecimal. A
        /// range must also have its first value below its second. On failure the box gets an error
        /// icon and a message box, and e.Cancel keeps focus in it.
        /// </summary>
        void myTextBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            int uniqueId = (int)txtBox.Tag;
            int tkRecIndex = ltyObjectManager.GetIdFromPrimaryKey(uniqueId);
            ltyRestriction.LTY_RESTRICTION_TYPE type = ltyObjectManager.GetRestrictionTypeFromPrimaryKey(uniqueId);
            string trimmedText = txtBox.Text.Trim(new char[] { '-' });

            string strError = string.Empty;



            switch (type)
            {
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber:
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId:
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:

                    // The dash-trimmed text is written back, so it is what myTextBox_Validated
                    // later stores.
                    if (trimmedText != txtBox.Text)
                    {
                        txtBox.Text = trimmedText;
                    }

                    // A range entry. For a talkgroup, "A-1F" parses as 10 and 31 and passes,
                    // "64-64" is rejected as equal, and "1F-A" is rejected as reversed.
                    if (txtBox.Text.Contains('-'.ToString()))
                    {
                        string strSplit1 = trimmedText.Split(new char[] { '-' })[0];
                        string strSplit2 = trimmedText.Split(new char[] { '-' })[1];

                        int minValue = 0;
                        int minVal = 0;
                        NumberStyles currentNumberStyles = NumberStyles.Integer;

                        switch (type)
                        {
                            case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber:
                                minValue = PROGRAM_COUNTER_MAX;
                                break;
                            case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId:
                                minValue = 9999999;
                                break;
                            case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:
                                minValue = 65534;
                                minVal = 1;
                                currentNumberStyles = NumberStyles.AllowHexSpecifier;
                                break;

                        }

                        int val1 = Int32.Parse(strSplit1, currentNumberStyles);
                        int val2 = Int32.Parse(strSplit2, currentNumberStyles);

                        if (val1 > minValue)
                        {
                            strError = "Value can not be greater than Maximum Value of " + minValue.ToString();
                            e.Cancel = true;
                        }
                        else if (val1 < minVal)
                        {
                            strError = "Value can not be less than " + minVal.ToString();
                            e.Cancel = true;
                        }
                        else if (val2 > minValue)
                        {
                            strError = "Value can not be greater than Maximum Value of " + minValue.ToString();
                            e.Cancel = true;
                        }

                        // The order checks run only after the bound checks have passed.
                        if (e.Cancel == false && strSplit1 != string.Empty && strSplit2 != string.Empty)
                        {
                            if (val1 > val2)
                            {
                                strError = "Minimum Value can not be greater than Maximum Value";
                                e.Cancel = true;
                            }
                            else if (val1 == val2)
                            {
                                strError = "Minimum Value can not be the same as Maximum Value";
                                e.Cancel = true;
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(trimmedText))
                    {
                        int minValue = 0;
                        int minVal = 0;

                        NumberStyles currentNumberStyles = NumberStyles.Integer;

                        switch (type)
                        {
                            case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber:
                                minValue = PROGRAM_COUNTER_MAX;
                                break;
                            case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId:
                                minValue = 9999999;
                                break;
                            case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:
                                minValue = 65534;
                                minVal = 1;
                                currentNumberStyles = NumberStyles.AllowHexSpecifier;
                                break;
                        }

                        int intText = Int32.Parse(trimmedText, currentNumberStyles);

                        if (intText > minValue)
                        {
                            strError = "Value can not be greater than " + minValue.ToString();
                            e.Cancel = true;
                        }
                        else if (intText < minVal)
                        {
                            strError = "Value can not be less than " + minVal.ToString();
                            e.Cancel = true;
                        }
                    }

                    if (e.Cancel && !string.IsNullOrEmpty(strError))
                    {
                        // Negative padding draws the icon inside the box's right edge.
                        this.errorProvider1.SetIconPadding(txtBox, -30);
                        this.errorProvider1.SetError(txtBox, strError);
                        MessageBox.Show(strError, "Invalid Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        this.errorProvider1.SetError(txtBox, null);
                    }


                    break;
            }


        }

        /// <summary>
        /// Filters keystrokes in the list boxes. A single value is capped at the digit count of the
        /// largest allowed value: 7 for unit IDs, 6 for serial numbers and 4 hex digits for
        /// talkgroups. A range is capped at twice that plus the dash, e.g. 9 characters for a
        /// talkgroup range. A dash is refused as the first character or as a second dash; other
        /// characters go to the ltyUtils decimal or hexadecimal checks.
        /// </summary>
        void myTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            int uniqueId = (int)txtBox.Tag;
            int tkRecIndex = ltyObjectManager.GetIdFromPrimaryKey(uniqueId);
            ltyRestriction.LTY_RESTRICTION_TYPE type = ltyObjectManager.GetRestrictionTypeFromPrimaryKey(uniqueId);


            Boolean checkHex = false;

            switch (type)
            {
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber:
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId:
                case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:

                    int maxLen = 0;

                    switch (type)
                    {
                        case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId:
                            int p25MaxDig = 9999999;
                            maxLen = p25MaxDig.ToString().Length;
                            break;
                        case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber:
                            int sndigits = PROGRAM_COUNTER_MAX;
                            maxLen = sndigits.ToString().Length;
                            break;
                        case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:
                            int rgIdx = 65534;
                            maxLen = rgIdx.ToString("x").Length;
                            checkHex = true;
                            break;
                    }

                    // Backspace is ok
                    if (e.KeyChar == (char)8)
                    {
                        return;
                    }

                    if (txtBox.Text.Length == 0 && (e.KeyChar == '-'))
                    {
                        e.Handled = true;
                        return;
                    }

                    if (txtBox.Text.Contains(@"-") == true && (e.KeyChar == '-'))
                    {
                        e.Handled = true;
                        return;
                    }

                    if ((!checkHex && !ltyUtils.IsValidCharForDecimalRange(e)) || (checkHex && !ltyUtils.IsValidCharForHexadecimalRange(e)))
                    {
                        e.Handled = true;
                        return;
                    }

                    // Length is checked before the key is added, and a dash is exempt, so a full
                    // single value can still start a range: "123456" refuses another digit but
                    // accepts "-".
                    if (!txtBox.Text.Contains(@"-") && e.KeyChar != '-')
                    {
                        if (txtBox.Text.Length == maxLen)
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                    else if (txtBox.Text.Contains(@"-") && e.KeyChar != '-')
                    {
                        if (txtBox.Text.Length == maxLen * 2 + 1)
                        {
                            e.Handled = true;
                        }
                    }

                    break;
            }


        }

        /// <summary>
        /// Removes the clicked slot's entry from the policy string, sorts what is left as strings
        /// and rejoins it with ':'. For example, "300:100-200:50" with slot 0 deleted becomes
        /// "100-200:50". Only the three list groups are redrawn afterwards.
        /// </summary>
        void myLinkLabelDelete_Click(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;

            if (label != null && label.Tag.ToString() != string.Empty)
            {
                int uniqueId = (int)label.Tag;
                ltyRestriction.LTY_RESTRICTION_TYPE type = ltyObjectManager.GetRestrictionTypeFromPrimaryKey(uniqueId);

                // uniqueId now holds the slot index decoded from the key.
                uniqueId = ltyObjectManager.GetIdFromPrimaryKey(uniqueId);


                // Split keeps empty parts, so an empty policy yields a single empty entry.
                string[] strPolicy = this.currentPolicy.GetRestrictionDelimitedString(type).Split(new char[] { ':' });

                System.Collections.ArrayList myArrayList = new System.Collections.ArrayList();
                myArrayList.AddRange(strPolicy);

                if (myArrayList.Count > uniqueId)
                {
                    myArrayList.RemoveAt(uniqueId);

                    myArrayList.Sort();

                    string strConstruct = string.Empty;

                    for (int loopCnt = 0; loopCnt < myArrayList.Count; loopCnt++)
                    {
                        strConstruct = strConstruct + myArrayList[loopCnt].ToString() + ':';
                    }

                    strConstruct = strConstruct.TrimEnd(new char[] { ':' });

                    this.updatePolicy(this.currentPolicy, type, strConstruct);

                    Boolean readOnly = true;

                    if (currentLicense != null)
                    {
                        readOnly = !mySystemKeyManager.DoesLicenseHaveMasterKeyLicense(currentLicense);
                    }


                    switch (type)
                    {
                        case ltyRestriction.LTY_RESTRICTION_TYPE.lstSerialNumber:
                        case ltyRestriction.LTY_RESTRICTION_TYPE.lstP25UnitId:
                        case ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList:
                            this.RefreshTextGroupBox(type, readOnly);
                            break;
                    }
                }
            }

     }

        /// <summary>
        /// Calls SetModified before writing the new restriction string, so every restriction edit
        /// on this form marks the selected key for saving.
        /// </summary>
        private void updatePolicy(ltySysKeyPolicy policy, ltyRestriction.LTY_RESTRICTION_TYPE type, string strUpdate)
        {
            SetModified();
            policy.SetRestrictionList(type, strUpdate);
        }

        /// <summary>
        /// Predicate form used with List.RemoveAll.
        /// </summary>
        private Boolean IsSuperLicense(ltySysKeyLic myLic)
        {
            return (myLic.IsSuperLicense());
        }

        private enum E_LICENCE_ATTRIBUTES
        {
            E_None = 0,
            E_SuperKey
        }

        /// <summary>
        /// Validates the form, then refuses when the key has no free space or already holds 50
        /// licenses: licCnt 50 gives 51 &gt; 50. When a super license is present, one license is
        /// created from the WACN, system and day count chosen in FormAddLicenseEx. Otherwise
        /// licenses are copied from the unused master-key licenses picked in FormAddLicense. Each
        /// new license gets a dongle row if the serial has none, plus a license row and a policy
        /// row.
        /// </summary>
        private void toolStripButtonAddNewLicense_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
            {
                return;
            }

            string strError = string.Empty;

            // The key whose licenses are counted and added to is the one shown in the
            // serial-number combo box.
            int serialNumber = Int32.Parse(this.comboBoxDKSerialNumber.Text, NumberStyles.AllowHexSpecifier);

            if (!myDongleManager.IsFreeSpaceAvailable(serialNumber))
            {
                ltyCenteredStringList myStringList = new ltyCenteredStringList();

                myStringList.Add("Sorry - Unable to add another Network License");
                myStringList.Add("There is insufficient space available on the key to store another Network License.");

                MessageBox.Show(myStringList.ToString(), "Unable to add Network License", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }


            int licCnt = myDBManager.myPolicyManager.GetListOfLicensesViaSerialNumber(serialNumber).Count;

            if (licCnt + 1 > 50)
            {
                ltyCenteredStringList myString = new ltyCenteredStringList("Sorry - Unable to add License");
                myString.Add("A Daughter Key cannot contain more than " + 50 + " Licenses.");

                MessageBox.Show(myString.ToString(), "Unable to add License", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if (mySystemKeyManager.ContainsSuperLicense())
            {
                List<ltySysKeyLic> objList = this.mySystemKeyManager.GetListOfLicensesViaSerialNumber(serialNumber);
                FormAddLicenseEx frmAdd = new FormAddLicenseEx(objList);
                frmAdd.ShowDialog(this);

                if (frmAdd.CanContinue == true)
                {
                    this.SuspendRefresh();

                    int dongleId;

                    // The dongle row is created on first use and stamped with the key's virtual
                    // time in DateTime.ToBinary form.
                    if (!this.mySystemKeyManager.DoesDongleExistForSerialNumber(serialNumber))
                    {
                        string strCurrentDate = this.myDongleManager.GetVirtualTimeForDongle(serialNumber).ToBinary().ToString();
                        dongleId = myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_SysKeyDongle, new object[] { ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle, strCurrentDate, serialNumber });
                    }
                    else
                    {
                        dongleId = this.mySystemKeyManager.GetDongleIdForSerialNumber(serialNumber);
                    }


                    int parentWacnId = frmAdd.WacnId;
                    int parentSystemId = frmAdd.SystemId;
                    // An existing license with the same WACN, and either the same system ID or -1
                    // as its system, blocks the new one.
                    ltySysKeyLic parentLic = mySystemKeyManager.GetListOfLicensesViaSerialNumber(serialNumber).Find(delegate(ltySysKeyLic x) { return x.GetWacnId() == parentWacnId && (x.GetSystemId() == parentSystemId || x.GetSystemId() == -1); });


                    if (parentLic != null)
                    {
                        ltyCenteredStringList myString = new ltyCenteredStringList();
                        myString.Add("Sorry - Unable to add another Network License");
                        myString.Add("You have already used all availiable Network Licenses!");

                        MessageBox.Show(myString.ToString(), "Unable to add Network License!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    // Licenses created here get an allowedSpaceOnKey of 1; those copied from
                    // master-key licenses below get 0.
                    int allowedSpaceOnKey = 1;

                    int licKeyId = myDBManager.myPolicyManager.GetNextPrimaryKey(ltyObjectManager.E_Object_t.E_SysKeyLicense, serialNumber);

                    int licRecordId = myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_SysKeyLicense,
                        new object[] { licKeyId, parentWacnId, parentSystemId, dongleId, serialNumber, allowedSpaceOnKey });

                    this.SetModified();

                    int polKeyId = myDBManager.myPolicyManager.GetNextPrimaryKey(ltyObjectManager.E_Object_t.E_SysKeyPolicy, serialNumber);
                    // Expiry is the chosen number of days plus one after the key's virtual time,
                    // so 30 days gives virtual time + 31 days.
                    DateTime expDate = this.myDongleManager.GetVirtualTimeForDongle(serialNumber).AddDays(frmAdd.days + 1);

                    myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_SysKeyPolicy, new object[] { polKeyId, licRecordId, serialNumber, expDate });

                    //Always assign the new row to tpol

                    bindingSourceSysKeyPolicy.MoveLast();

                    // Selects the last license row; if the position moves,
                    // bindingSourceSysKeyLicense_PositionChanged refreshes the view.
                    bindingSourceSysKeyLicense.MoveLast();

                    this.ResumeRefresh();

                }

            }
            else
            {
                // Get list of System Keys that are not a Super Key (Daughter Keys can't be super keys)
                List<ltySysKeyLic> objList = this.mySystemKeyManager.GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle);
                // IsSuperLicense strips super licenses from both candidate lists.
                objList.RemoveAll(this.IsSuperLicense);

                if (!this.mySystemKeyManager.ContainsSuperLicense() && objList.Count == 0)
                {
                    ltyCenteredStringList myString = new ltyCenteredStringList();
                    myString.Add("You do not have any Master Keys with valid Network Licenses.");
                    myString.Add("Please insert a Master Key and then Rescan before attempting to create a Network License");

                    MessageBox.Show(myString.ToString(), "Unable to create Network License");
                    return;

                }

                // Candidates are narrowed to the licenses GetListOfUnusedLicensesForDK returns for
                // this key, again without super licenses.
                objList = this.mySystemKeyManager.GetListOfUnusedLicensesForDK(serialNumber);

                objList.RemoveAll(this.IsSuperLicense);

                if (objList.Count == 0)
                {
                    ltyCenteredStringList myString = new ltyCenteredStringList();
                    myString.Add("Sorry - Unable to add another Network License");
                    myString.Add("You have already used all availiable Network Licenses!");
                    
                    MessageBox.Show(myString.ToString(), "Unable to add Network License!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                FormAddLicense frmAdd = new FormAddLicense(objList);

                // Shown modally with no owner; this form is shown again afterwards.
                frmAdd.ShowDialog();
                this.Show();

                if (frmAdd.LicenseListSelected.Count != 0)
                {
                this.SuspendRefresh();

                for (int loopCnt = 0; loopCnt < frmAdd.LicenseListSelected.Count; loopCnt++)
                {
                    // CanAdd is checked for each selection, so a refusal reports strError and the
                    // loop moves on to the next license.
                    if (myDBManager.CanAdd(1, ltyObjectManager.E_Object_t.E_SysKeyLicense, ref strError))
                    {
                        int dongleId;

                        if (!this.mySystemKeyManager.DoesDongleExistForSerialNumber(serialNumber))
                        {
                            string strCurrentDate = this.myDongleManager.GetVirtualTimeForDongle(serialNumber).ToBinary().ToString();
                            dongleId = myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_SysKeyDongle, new object[] { ltySysKeyDongle.E_SysKeyDongleType.DaughterKeyDongle, strCurrentDate, serialNumber });
                        }
                        else
                        {
                            dongleId = this.mySystemKeyManager.GetDongleIdForSerialNumber(serialNumber);
                        }

                        ltySysKeyLic parentLic = frmAdd.LicenseListSelected[loopCnt]; 

                        int parentWacnId = parentLic.GetWacnId();
                        int parentSystemId = parentLic.GetSystemId();
                        int allowedSpaceOnKey = 0;

                        int licKeyId = myDBManager.myPolicyManager.GetNextPrimaryKey(ltyObjectManager.E_Object_t.E_SysKeyLicense, serialNumber);

                        this.SetModified();
                        int licRecordId = myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_SysKeyLicense,
                            new object[] { licKeyId, parentWacnId, parentSystemId, dongleId, serialNumber, allowedSpaceOnKey });

                        int polKeyId = myDBManager.myPolicyManager.GetNextPrimaryKey(ltyObjectManager.E_Object_t.E_SysKeyPolicy, serialNumber);
                        // Copied licenses start with the sentinel date that means no expiration.
                        DateTime expDate = DateTime.Parse("01/01/1900");
                        myDBManager.AddDefaultObject(ltyObjectManager.E_Object_t.E_SysKeyPolicy, new object[] { polKeyId, licRecordId, serialNumber, expDate });
                        //Always assign the new row to tpol
                        bindingSourceSysKeyPolicy.MoveLast();

                        bindingSourceSysKeyLicense.MoveLast();
                    }
                    else
                    {
                        MessageBox.Show(strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                }
                


                this.ResumeRefresh();
                }
            }

            this.BringToFront();
        }

        /// <summary>
        /// Parses the ToString text of the selected combo item as hexadecimal.
        /// </summary>
        private int GetSerialNumber()
        {
            string text = comboBoxDKSerialNumber.Items[comboBoxDKSerialNumber.SelectedIndex].ToString();
            int serialNumber = Int32.Parse(text, NumberStyles.AllowHexSpecifier);

            return (serialNumber);
        }

        /// <summary>
        /// After the user confirms, calls SetModified and deletes the current license's object by
        /// Id, with refresh suspended in between.
        /// </summary>
        private void toolStripButtonDeleteLicense_Click(object sender, EventArgs e)
        {
            DialogResult iResult = MessageBox.Show("Are you sure you want to delete this Network License?", "Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (iResult == DialogResult.Yes)
            {

                this.SuspendRefresh();
                this.SetModified();
                this.myDBManager.DeleteObject(currentLicense.GetId());
                this.ResumeRefresh();
            }


        }

        /// <summary>
        /// Casts the current license view row; returns null when there is no current row or the
        /// cast fails.
        /// </summary>
        private SystemKeyDataSet.TLicRow GetCurrentLicenseRow()
        {
            SystemKeyDataSet.TLicRow currentRow = null;

            try
            {
                DataRowView currentDrv = (DataRowView)bindingSourceSysKeyLicense.Current;

                if (currentDrv != null)
                {
                    currentRow = (SystemKeyDataSet.TLicRow)currentDrv.Row;
                }
            }
            catch
            { 
            
            }

            return (currentRow);
        }

        /// <summary>
        /// Sets the expiration to one year after the selected key's virtual time, stored with
        /// DateTime.ToString, and redraws the section as editable.
        /// </summary>
        private void linkLabelAddExpirationDate_Click(object sender, EventArgs e)
        {
            int serialNumber = m_CurrentDKSerialNumber;
            DateTime today = this.myDongleManager.GetVirtualTimeForDongle(serialNumber);


            DateTime nextYear = today.AddYears(1);

            updatePolicy(currentPolicy, ltyRestriction.LTY_RESTRICTION_TYPE.ExpirationDate, nextYear.ToString());

            RefreshExpirationDate(false);

        }

        /// <summary>
        /// Writes the sentinel that RefreshExpirationDate reads as no expiration.
        /// </summary>
        private void linkLabelDeleteExpirationDate_Click(object sender, EventArgs e)
        {
            updatePolicy(currentPolicy, ltyRestriction.LTY_RESTRICTION_TYPE.ExpirationDate, "01/01/1900");
            RefreshExpirationDate(false);
        }

        /// <summary>
        /// Commits the picker's bound value to the policy row, then redraws the expiration label
        /// using the license's read-only state.
        /// </summary>
        private void datePickerExpirationDate_ValueChanged(object sender, EventArgs e)
        {
            this.bindingSourceSysKeyPolicy.EndEdit();

            if (this.currentLicense != null)
            {
                Boolean readOnly = !mySystemKeyManager.DoesLicenseHaveMasterKeyLicense(currentLicense);
                RefreshExpirationDate(readOnly);
            }
        }


        /// <summary>
        /// Shows the help balloon for a restriction icon. The icon's numeric string Tag is parsed
        /// into the restriction type, and the registered item supplies the headline and the help
        /// text; an unregistered type throws in GetPolicyItemOfType. The panel moves into the
        /// icon's grandparent and is sized to the measured text: a measured height of 40.3 gives a
        /// box of 48 and a panel of 103.
        /// </summary>
        private void HelpIcon_MouseHover(object sender, EventArgs e)
        {

            PictureBox pb = (PictureBox)sender;
            ltyRestriction.LTY_RESTRICTION_TYPE p = (ltyRestriction.LTY_RESTRICTION_TYPE)Enum.Parse(typeof(ltyRestriction.LTY_RESTRICTION_TYPE), (string)pb.Tag);

            ltyUIPolicyItem policyItem = m_ListOfUIPolicyItems.GetPolicyItemOfType(p);


            this.panelHelp.Visible = false;
            this.panelHelp.Parent = pb.Parent.Parent;
            this.labelHelpHeadline.Text = policyItem.Description;
            this.richTextBoxDescription.Multiline = true;
            this.richTextBoxDescription.AutoSize = false;
            this.richTextBoxDescription.Text = policyItem.HelpText;
            this.richTextBoxDescription.Width = this.panelHelp.Width - this.richTextBoxDescription.Left - 10;
            System.Drawing.Graphics g = this.richTextBoxDescription.CreateGraphics();
            System.Drawing.SizeF size = g.MeasureString(this.richTextBoxDescription.Text, this.richTextBoxDescription.Font, this.richTextBoxDescription.ClientSize.Width);
            this.richTextBoxDescription.Height = Convert.ToInt32(size.Height + 8);

            this.richTextBoxDescription.Parent.Height = this.richTextBoxDescription.Height + 55;

            this.panelHelp.Top = pb.Parent.Top + 20;


            this.panelHelp.Left = pb.Left - this.panelHelp.Width - 5;

            this.panelHelp.BringToFront();
            this.panelHelp.Visible = true;

        }

        /// <summary>
        /// Hides the balloon as soon as the pointer leaves the icon.
        /// </summary>
        private void HelpIcon_MouseLeave(object sender, EventArgs e)
        {
            this.panelHelp.Hide();

        }

        /// <summary>
        /// Cancelling keeps focus in the count box until its text is valid.
        /// </summary>
        private void textBoxRadioProgramCount_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !this.isRadioProgramCountValid(this.textBoxRadioProgramCount.Text, true);
        }

        /// <summary>
        /// A disabled box counts as valid without any check. Otherwise empty text passes, as does
        /// an integer from 1 to 999999: "" and "250" pass, while "0" and "1000000" fail. A pass
        /// clears the error icon; a failure sets it only when showErrorProvider is true.
        /// </summary>
        private Boolean isRadioProgramCountValid(string text, Boolean showErrorProvider)
        {
            if (!this.textBoxRadioProgramCount.Enabled)
            {
                // Only validate when enabled.
                return (true);
            }

            int out1 = int.MaxValue;
            Boolean isValid = ((string.IsNullOrEmpty(text) == true) || (int.TryParse(text, out out1) &&
                (out1 >= PROGRAM_COUNTER_MIN) && (out1 <= PROGRAM_COUNTER_MAX)));

            if (!isValid)
            {
                if (showErrorProvider)
                {
                    this.errorProvider1.SetError(this.textBoxRadioProgramCount, string.Format("Must be empty or a number in the range [{0},{1}].", PROGRAM_COUNTER_MIN, PROGRAM_COUNTER_MAX));

                }
            }
            else
            {
                this.errorProvider1.SetError(this.textBoxRadioProgramCount, null);


            }

            return (isValid);
        }

        /// <summary>
        /// Digits pass, as do characters whose code equals Keys.Back or Keys.Delete; every other
        /// character is discarded.
        /// </summary>
        private void textBoxRadioProgramCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ((Keys)e.KeyChar)
            {
                case Keys.Back:
                case Keys.Delete:
                    break;
                default:
                    if (!Char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// The non-short-circuit &amp; makes both checks run, so both sets of error icons are
        /// updated even when the first check fails.
        /// </summary>
        public override bool IsValid()
        {
            Boolean retVal = true;

            Boolean retVal1 = this.isRadioProgramCountValid(this.textBoxRadioProgramCount.Text, true);

            retVal = retVal & retVal1;

            retVal = retVal & this.isTalkgroupListValid();

            return (retVal);
        }

        /// <summary>
        /// Checks the ten talkgroup boxes. Each invalid box gets an error icon, and valid or empty
        /// boxes have theirs cleared. Returns false if any box fails.
        /// </summary>
        private Boolean isTalkgroupListValid()
        {
            Boolean retVal = true;

            for (int loopCnt = 0; loopCnt < 10; loopCnt++)
            {
                TextBox tkBox = this.GetTextBox(ltyRestriction.LTY_RESTRICTION_TYPE.lstTalkgroupList, loopCnt);

                if (!string.IsNullOrEmpty(tkBox.Text))
                {
                    Boolean isValid = this.isTalkgroupRangeValid(tkBox.Text);
                
                    if(!isValid)
                    {
                        errorProvider1.SetError(tkBox, "Invalid value");
                        retVal = false;
                    }
                    else if (!string.IsNullOrEmpty(errorProvider1.GetError(tkBox)))
                    {
                        errorProvider1.SetError(tkBox, null);
                    }
                }
                else
                {
                    errorProvider1.SetError(tkBox, null);
                }
            }

            return (retVal);
        }

        /// <summary>
        /// Splits on '-' (the separator array holds the same character twice) and requires each
        /// part to be hex from 1 to 65534. A two-part range must not descend, so "A-5" fails while
        /// "5-5" passes here.
        /// </summary>
        private Boolean isTalkgroupRangeValid(string range)
        {
            string[] strSplit = range.Split(new char[2] { '-', '-' });

            foreach (string str in strSplit)
            {
                int val = Int32.Parse(str, NumberStyles.AllowHexSpecifier);

                if (val < 1 || val > 65534)
                {
                    return (false);
                }
            }

            if (strSplit.Length == 2)
            {
                int low = Int32.Parse(strSplit[0], NumberStyles.AllowHexSpecifier);
                int upper = Int32.Parse(strSplit[1], NumberStyles.AllowHexSpecifier);

                if (low > upper)
                {
                    return false;
                }
            }

            return (true);
        }




        /// <summary>
        /// Shared by both hidden radio buttons. Unlimited stores -1 and Limited stores
        /// PROGRAM_COUNTER_MAX, each only when the stored value is on the other side; either branch
        /// then ends the row edit and calls SetModified.
        /// </summary>
        private void radioButtonProgramCount_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonProgramCountUnlimited.Checked == true)
            {
                this.textBoxRadioProgramCount.Enabled = false;

                if (this.currentPolicy.programCount >= 0)
                {
                    this.currentPolicy.programCount = -1;
                    this.currentPolicy.dbRow.EndEdit();
                    this.SetModified();
                }
            }
            else
            {
                this.textBoxRadioProgramCount.Enabled = true;

                if (this.currentPolicy.programCount < 0)
                {
                    this.SetModified();
                    this.currentPolicy.programCount = PROGRAM_COUNTER_MAX;
                    this.currentPolicy.dbRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// Turns the shared Flags value into this checkbox's state, which is true only when every
        /// bit of restriction is set.
        /// </summary>
        void FormDaughterKeys_FormatRestrictions(object sender, ConvertEventArgs e, ltySysKeyPolicy.Permissions restriction)
        {
            e.Value = (Boolean)(((ltySysKeyPolicy.Permissions)e.Value & restriction) == restriction);
        }

        /// <summary>
        /// Builds the new Flags value from currentPolicy.permissions, setting or clearing only this
        /// checkbox's bit, so the bits of the other checkboxes are kept.
        /// </summary>
        void FormDaughterKeys_ParseRestrictions(object sender, ConvertEventArgs e, ltySysKeyPolicy.Permissions restriction)
        {
            if ((Boolean)e.Value == true)
            {
                e.Value = (ltySysKeyPolicy.Permissions)(this.currentPolicy.permissions | restriction);
            }
            else
            {
                e.Value = (ltySysKeyPolicy.Permissions)(this.currentPolicy.permissions & ~restriction);
            }
        }

        /// <summary>
        /// Shows DBNull or any negative count, such as the -1 that means no limit, as an empty box.
        /// </summary>
        void FormDaughterKeys_Format(object sender, ConvertEventArgs e)
        {
            if ((e.Value is DBNull) || (Int32.Parse((string)e.Value) < 0))
            {
                e.Value = "";
            }
        }


        /// <summary>
        /// An empty box is written back as -1, meaning no program-count limit.
        /// </summary>
        void FormDaughterKeys_Parse(object sender, ConvertEventArgs e)
        {
            if ((String)e.Value == "")
            {
                e.Value = "-1";
            }

        }

        /// <summary>
        /// Negative system IDs show as "-"; others show as at least three upper-case hex digits, so
        /// 26 becomes "01A".
        /// </summary>
        void textBoxSystemId_Format(object sender, ConvertEventArgs e)
        {
            int m_systemIdInt = (int)e.Value;
            if (m_systemIdInt < 0)
            {
                e.Value = "-";
            }
            else
            {
                e.Value = m_systemIdInt.ToString("X3");
            }
        }

        /// <summary>
        /// WACN IDs show as at least five hex digits, so 26 becomes "0001A".
        /// </summary>
        void textBoxWacnId_Format(object sender, ConvertEventArgs e)
        {
            int m_wacnIdInt = (int)e.Value;

            e.Value = m_wacnIdInt.ToString("X5");
        }

        /// <summary>
        /// Reads the displayed text back as hexadecimal.
        /// </summary>
        void textBoxWacnId_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = Int32.Parse((string)e.Value, NumberStyles.AllowHexSpecifier);
        }

        /// <summary>
        /// "-" maps back to -1, reversing textBoxSystemId_Format.
        /// </summary>
        void textBoxSystemId_Parse(object sender, ConvertEventArgs e)
        {
            if ((String)e.Value == "-")
            {
                e.Value = -1;
            }
            else
            {
                e.Value = Int32.Parse((string)e.Value, NumberStyles.AllowHexSpecifier);
            }

        }

        /// <summary>
        /// If no limit was set, turns it on at PROGRAM_COUNTER_MAX, redraws the section as editable
        /// and moves focus into the count box.
        /// </summary>
        private void linkLabelAddProgramCountRestriction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            textBoxRadioProgramCount.Enabled = true;

            if (this.currentPolicy.programCount < 0)
            {
                this.SetModified();
                this.currentPolicy.programCount = PROGRAM_COUNTER_MAX;
                this.currentPolicy.dbRow.EndEdit();
                this.RefreshRadioProgramCount(false);
                this.textBoxRadioProgramCount.Focus();
            }
        }

        /// <summary>
        /// If a limit was set, turns it off by storing -1 and redraws the section.
        /// </summary>
        private void linkLabelRemoveProgramCountRestriction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            textBoxRadioProgramCount.Enabled = false;

            if (this.currentPolicy.programCount >= 0)
            {
                this.SetModified();
                this.currentPolicy.programCount = -1;
                this.currentPolicy.dbRow.EndEdit();
                this.RefreshRadioProgramCount(false);
            }
        }

        /// <summary>
        /// Disposes the designer components container together with the form.
        /// </summary>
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
        /// Designer-generated: builds the controls, their styles, data bindings and event hookups.
        /// The constructor replaces several of the string Tags set here with enum values, and
        /// HelpIcon_MouseHover parses the help icons' numeric string Tags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDaughterKeys));
            PureComponents.EntrySet.Controls.ScreenTip screenTip1 = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle1 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle1 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle2 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle2 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle3 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle3 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle4 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle4 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.DividerStyle dividerStyle1 = new PureComponents.EntrySet.Controls.DividerStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle5 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle5 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle6 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle6 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle7 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle7 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.GroupBoxStyle groupBoxStyle8 = new PureComponents.EntrySet.Controls.GroupBoxStyle();
            PureComponents.EntrySet.Controls.GroupBoxHeaderStyle groupBoxHeaderStyle8 = new PureComponents.EntrySet.Controls.GroupBoxHeaderStyle();
            PureComponents.EntrySet.Controls.TaskPanelStyle taskPanelStyle1 = new PureComponents.EntrySet.Controls.TaskPanelStyle();
            PureComponents.EntrySet.Controls.TaskPanelHeaderStyle taskPanelHeaderStyle1 = new PureComponents.EntrySet.Controls.TaskPanelHeaderStyle();
            PureComponents.EntrySet.Controls.TaskPanelPanelStyle taskPanelPanelStyle1 = new PureComponents.EntrySet.Controls.TaskPanelPanelStyle();
            PureComponents.EntrySet.Controls.DividerStyle dividerStyle2 = new PureComponents.EntrySet.Controls.DividerStyle();
            this.bindingNavigatorCountItem1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddNewLicense = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDelete = new System.Windows.Forms.ToolStripButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTipForm = new System.Windows.Forms.ToolTip(this.components);
            this.screenTipControlPolicy = new PureComponents.EntrySet.Controls.ScreenTipControl();
            this.comboBoxDKSerialNumber = new System.Windows.Forms.ComboBox();
            this.bindingSourceDongle = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetFormDaughterKey = new SystemKeyDataSet();
            this.label2 = new System.Windows.Forms.Label();
            this.panelPolicyContainer = new System.Windows.Forms.Panel();
            this.groupBoxHomeSystemId = new PureComponents.EntrySet.Controls.GroupBox();
            this.groupBoxTalkgroupList = new PureComponents.EntrySet.Controls.GroupBox();
            this.labelTalkgroupListIncompatible = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.radioButtonDenyTalkgroupList = new System.Windows.Forms.RadioButton();
            this.radioButtonAllowTalkgroupList = new System.Windows.Forms.RadioButton();
            this.groupBoxRadioProgramCount = new PureComponents.EntrySet.Controls.GroupBox();
            this.labelProgramCountIncompatible = new System.Windows.Forms.Label();
            this.labelProgramCountNoRestriction = new System.Windows.Forms.Label();
            this.linkLabelAddProgramCountRestriction = new System.Windows.Forms.LinkLabel();
            this.radioButtonProgramCountLimited = new System.Windows.Forms.RadioButton();
            this.radioButtonProgramCountUnlimited = new System.Windows.Forms.RadioButton();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.textBoxRadioProgramCount = new System.Windows.Forms.TextBox();
            this.bindingSourceSysKeyPolicy = new System.Windows.Forms.BindingSource(this.components);
            this.linkLabelRemoveProgramCountRestriction = new System.Windows.Forms.LinkLabel();
            this.groupBoxSerialNumberList = new PureComponents.EntrySet.Controls.GroupBox();
            this.panelHelp = new System.Windows.Forms.Panel();
            this.richTextBoxDescription = new System.Windows.Forms.RichTextBox();
            this.divider1 = new PureComponents.EntrySet.Controls.Divider();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.labelHelpHeadline = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBoxP25UnitId = new PureComponents.EntrySet.Controls.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBoxExpirationDate = new PureComponents.EntrySet.Controls.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.datePickerExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.labelExpiration = new System.Windows.Forms.Label();
            this.linkLabelAddExpirationDate = new System.Windows.Forms.LinkLabel();
            this.linkLabelDeleteExpirationDate = new System.Windows.Forms.LinkLabel();
            this.groupBoxPermissions = new PureComponents.EntrySet.Controls.GroupBox();
            this.labelPermissionsIncompatible = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.checkBoxAddTrunkingPersonality = new System.Windows.Forms.CheckBox();
            this.checkBoxAddTrunkingSystem = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteTrunkingSystem = new System.Windows.Forms.CheckBox();
            this.checkBoxAddControlChannel = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteControlChannel = new System.Windows.Forms.CheckBox();
            this.checkBoxDeletePersonality = new System.Windows.Forms.CheckBox();
            this.groupBoxHomeWACN = new PureComponents.EntrySet.Controls.GroupBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.panelNoData = new System.Windows.Forms.Panel();
            this.linkLabelAddNewData = new System.Windows.Forms.LinkLabel();
            this.labelNoData = new System.Windows.Forms.Label();
            this.taskPanelPolicies = new PureComponents.EntrySet.Controls.TaskPanel();
            this.TaskPanelItemAllPolicies = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemSeparatorTop = new PureComponents.EntrySet.Controls.TaskPanelItemSeparator();
            this.TaskPanelItemExpirationDate = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemTalkgroupList = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemSerialNumber = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemUnitId = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemFeatureList = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemMaxRadioProgramAllowed = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemHomeSystemId = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemHomeWACNList = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.TaskPanelItemHomeSystemList = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.panelLicense = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxWACNId = new System.Windows.Forms.TextBox();
            this.bindingSourceSysKeyLicense = new System.Windows.Forms.BindingSource(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSystemId = new System.Windows.Forms.TextBox();
            this.labelNoLicense2 = new System.Windows.Forms.Label();
            this.panelNoLicense = new System.Windows.Forms.Panel();
            this.linkLabelAddNetworkLicense = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.labelNoLicense1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabelAddDongle = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddNewPolicy = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddLicense = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabelSaveToDongle = new System.Windows.Forms.LinkLabel();
            this.linkLabelReadFromDongle = new System.Windows.Forms.LinkLabel();
            this.panelReadOnly = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panelProgressBar = new System.Windows.Forms.Panel();
            this.labelDebugSize = new System.Windows.Forms.Label();
            this.progressBarSpace = new System.Windows.Forms.ProgressBar();
            this.labelSpaceAvailable = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.divider2 = new PureComponents.EntrySet.Controls.Divider();
            this.bindingNavigatorNetworkLicense = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddLicense = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteLicense = new System.Windows.Forms.ToolStripButton();
            this.panelIncompatibleLicense = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.contextMenuStripNull = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDongle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFormDaughterKey)).BeginInit();
            this.panelPolicyContainer.SuspendLayout();
            this.groupBoxTalkgroupList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBoxRadioProgramCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyPolicy)).BeginInit();
            this.groupBoxSerialNumberList.SuspendLayout();
            this.panelHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBoxP25UnitId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBoxExpirationDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxPermissions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panelNoData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanelPolicies)).BeginInit();
            this.panelLicense.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyLicense)).BeginInit();
            this.panelNoLicense.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelReadOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelProgressBar.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorNetworkLicense)).BeginInit();
            this.bindingNavigatorNetworkLicense.SuspendLayout();
            this.panelIncompatibleLicense.SuspendLayout();
            this.SuspendLayout();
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
            this.bindingNavigatorMoveFirstItem.ToolTipText = "Go to First _XX_";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            this.bindingNavigatorMovePreviousItem.ToolTipText = "Go to previous  _XX_";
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
            this.bindingNavigatorMoveNextItem.ToolTipText = "Go to Next  _XX_";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            this.bindingNavigatorMoveLastItem.ToolTipText = "Go to last  _XX_";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddNewLicense
            // 
            this.toolStripButtonAddNewLicense.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddNewLicense.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddNewLicense.Image")));
            this.toolStripButtonAddNewLicense.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddNewLicense.Name = "toolStripButtonAddNewLicense";
            this.toolStripButtonAddNewLicense.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddNewLicense.Text = "toolStripButton1";
            this.toolStripButtonAddNewLicense.ToolTipText = "Add a new  _XX_";
            // 
            // bindingNavigatorDelete
            // 
            this.bindingNavigatorDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDelete.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDelete.Image")));
            this.bindingNavigatorDelete.Name = "bindingNavigatorDelete";
            this.bindingNavigatorDelete.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDelete.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDelete.Text = "Delete this Zone";
            this.bindingNavigatorDelete.ToolTipText = "Delete this  _XX_";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // screenTipControlPolicy
            // 
            screenTip1.Active = true;
            screenTip1.BackColor = System.Drawing.Color.LightYellow;
            screenTip1.BorderColor = System.Drawing.Color.DarkGray;
            screenTip1.Description = "Some ScreenTip description, further informing about the action.";
            screenTip1.FadeColor = System.Drawing.Color.Azure;
            screenTip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            screenTip1.ForeColor = System.Drawing.Color.Black;
            screenTip1.Image = ((System.Drawing.Image)(resources.GetObject("screenTip1.Image")));
            screenTip1.Text = "Yo!";
            screenTip1.Width = 500;
            this.screenTipControlPolicy.ScreenTip = screenTip1;
            // 
            // comboBoxDKSerialNumber
            // 
            this.comboBoxDKSerialNumber.DataSource = this.bindingSourceDongle;
            this.comboBoxDKSerialNumber.DisplayMember = "SerialNum";
            this.comboBoxDKSerialNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDKSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDKSerialNumber.FormatString = "X4";
            this.comboBoxDKSerialNumber.FormattingEnabled = true;
            this.comboBoxDKSerialNumber.Location = new System.Drawing.Point(97, 4);
            this.comboBoxDKSerialNumber.Name = "comboBoxDKSerialNumber";
            this.comboBoxDKSerialNumber.Size = new System.Drawing.Size(96, 23);
            this.comboBoxDKSerialNumber.TabIndex = 123;
            this.comboBoxDKSerialNumber.ValueMember = "Id";
            // 
            // bindingSourceDongle
            // 
            this.bindingSourceDongle.DataMember = "TDongle";
            this.bindingSourceDongle.DataSource = this.dataSetFormDaughterKey;
            // 
            // dataSetFormDaughterKey
            // 
            this.dataSetFormDaughterKey.DataSetName = "SystemKeyDataSet";
            this.dataSetFormDaughterKey.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 15);
            this.label2.TabIndex = 124;
            this.label2.Text = "Serial Number";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelPolicyContainer
            // 
            this.panelPolicyContainer.AutoScroll = true;
            this.panelPolicyContainer.Controls.Add(this.groupBoxHomeSystemId);
            this.panelPolicyContainer.Controls.Add(this.groupBoxTalkgroupList);
            this.panelPolicyContainer.Controls.Add(this.groupBoxRadioProgramCount);
            this.panelPolicyContainer.Controls.Add(this.groupBoxSerialNumberList);
            this.panelPolicyContainer.Controls.Add(this.groupBoxP25UnitId);
            this.panelPolicyContainer.Controls.Add(this.groupBoxExpirationDate);
            this.panelPolicyContainer.Controls.Add(this.groupBoxPermissions);
            this.panelPolicyContainer.Location = new System.Drawing.Point(167, 63);
            this.panelPolicyContainer.Name = "panelPolicyContainer";
            this.panelPolicyContainer.Size = new System.Drawing.Size(714, 542);
            this.panelPolicyContainer.TabIndex = 0;
            // 
            // groupBoxHomeSystemId
            // 
            this.groupBoxHomeSystemId.Location = new System.Drawing.Point(4, 434);
            this.groupBoxHomeSystemId.Name = "groupBoxHomeSystemId";
            this.groupBoxHomeSystemId.Size = new System.Drawing.Size(682, 73);
            groupBoxStyle1.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle1.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle1.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle1.HeaderStyle = groupBoxHeaderStyle1;
            this.groupBoxHomeSystemId.Style = groupBoxStyle1;
            this.groupBoxHomeSystemId.TabIndex = 0;
            this.groupBoxHomeSystemId.Tag = "1";
            this.groupBoxHomeSystemId.Text = "Home System ID";
            // 
            // groupBoxTalkgroupList
            // 
            this.groupBoxTalkgroupList.Controls.Add(this.labelTalkgroupListIncompatible);
            this.groupBoxTalkgroupList.Controls.Add(this.pictureBox6);
            this.groupBoxTalkgroupList.Controls.Add(this.radioButtonDenyTalkgroupList);
            this.groupBoxTalkgroupList.Controls.Add(this.radioButtonAllowTalkgroupList);
            this.groupBoxTalkgroupList.Location = new System.Drawing.Point(4, 57);
            this.groupBoxTalkgroupList.Name = "groupBoxTalkgroupList";
            this.groupBoxTalkgroupList.Size = new System.Drawing.Size(682, 73);
            groupBoxStyle2.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle2.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle2.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle2.HeaderStyle = groupBoxHeaderStyle2;
            this.groupBoxTalkgroupList.Style = groupBoxStyle2;
            this.groupBoxTalkgroupList.TabIndex = 2;
            this.groupBoxTalkgroupList.Tag = "";
            this.groupBoxTalkgroupList.Text = "Talkgroup IDs (Hex)";
            // 
            // labelTalkgroupListIncompatible
            // 
            this.labelTalkgroupListIncompatible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTalkgroupListIncompatible.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelTalkgroupListIncompatible.Location = new System.Drawing.Point(289, 12);
            this.labelTalkgroupListIncompatible.Name = "labelTalkgroupListIncompatible";
            this.labelTalkgroupListIncompatible.Size = new System.Drawing.Size(373, 13);
            this.labelTalkgroupListIncompatible.TabIndex = 34;
            this.labelTalkgroupListIncompatible.Text = "Warning: Keys with this restriction will not work with Liberty PcProgrammer 6.0";
            this.labelTalkgroupListIncompatible.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.Image = global::Liberty.Properties.Resources.Help_16x16;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new System.Drawing.Point(664, 11);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 25;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Tag = "7";
            this.pictureBox6.MouseLeave += new System.EventHandler(this.HelpIcon_MouseLeave);
            this.pictureBox6.MouseHover += new System.EventHandler(this.HelpIcon_MouseHover);
            // 
            // radioButtonDenyTalkgroupList
            // 
            this.radioButtonDenyTalkgroupList.AutoSize = true;
            this.radioButtonDenyTalkgroupList.Location = new System.Drawing.Point(355, 11);
            this.radioButtonDenyTalkgroupList.Name = "radioButtonDenyTalkgroupList";
            this.radioButtonDenyTalkgroupList.Size = new System.Drawing.Size(207, 17);
            this.radioButtonDenyTalkgroupList.TabIndex = 29;
            this.radioButtonDenyTalkgroupList.TabStop = true;
            this.radioButtonDenyTalkgroupList.Text = "Deny all or the following Talkgroup IDs";
            this.radioButtonDenyTalkgroupList.UseVisualStyleBackColor = true;
            this.radioButtonDenyTalkgroupList.Visible = false;
            // 
            // radioButtonAllowTalkgroupList
            // 
            this.radioButtonAllowTalkgroupList.AutoSize = true;
            this.radioButtonAllowTalkgroupList.Location = new System.Drawing.Point(134, 11);
            this.radioButtonAllowTalkgroupList.Name = "radioButtonAllowTalkgroupList";
            this.radioButtonAllowTalkgroupList.Size = new System.Drawing.Size(207, 17);
            this.radioButtonAllowTalkgroupList.TabIndex = 27;
            this.radioButtonAllowTalkgroupList.TabStop = true;
            this.radioButtonAllowTalkgroupList.Text = "Allow all or the following Talkgroup IDs";
            this.radioButtonAllowTalkgroupList.UseVisualStyleBackColor = true;
            this.radioButtonAllowTalkgroupList.Visible = false;
            // 
            // groupBoxRadioProgramCount
            // 
            this.groupBoxRadioProgramCount.Controls.Add(this.labelProgramCountIncompatible);
            this.groupBoxRadioProgramCount.Controls.Add(this.labelProgramCountNoRestriction);
            this.groupBoxRadioProgramCount.Controls.Add(this.linkLabelAddProgramCountRestriction);
            this.groupBoxRadioProgramCount.Controls.Add(this.radioButtonProgramCountLimited);
            this.groupBoxRadioProgramCount.Controls.Add(this.radioButtonProgramCountUnlimited);
            this.groupBoxRadioProgramCount.Controls.Add(this.pictureBox8);
            this.groupBoxRadioProgramCount.Controls.Add(this.textBoxRadioProgramCount);
            this.groupBoxRadioProgramCount.Controls.Add(this.linkLabelRemoveProgramCountRestriction);
            this.groupBoxRadioProgramCount.Location = new System.Drawing.Point(4, 353);
            this.groupBoxRadioProgramCount.Name = "groupBoxRadioProgramCount";
            this.groupBoxRadioProgramCount.Size = new System.Drawing.Size(682, 80);
            groupBoxStyle3.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle3.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle3.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle3.HeaderStyle = groupBoxHeaderStyle3;
            this.groupBoxRadioProgramCount.Style = groupBoxStyle3;
            this.groupBoxRadioProgramCount.TabIndex = 6;
            this.groupBoxRadioProgramCount.Tag = "";
            this.groupBoxRadioProgramCount.Text = "Radio Program Count";
            // 
            // labelProgramCountIncompatible
            // 
            this.labelProgramCountIncompatible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProgramCountIncompatible.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelProgramCountIncompatible.Location = new System.Drawing.Point(289, 12);
            this.labelProgramCountIncompatible.Name = "labelProgramCountIncompatible";
            this.labelProgramCountIncompatible.Size = new System.Drawing.Size(373, 13);
            this.labelProgramCountIncompatible.TabIndex = 32;
            this.labelProgramCountIncompatible.Text = "Warning: Keys with this restriction will not work with Liberty PcProgrammer 6.0";
            this.labelProgramCountIncompatible.Visible = false;
            // 
            // labelProgramCountNoRestriction
            // 
            this.labelProgramCountNoRestriction.AutoSize = true;
            this.labelProgramCountNoRestriction.Location = new System.Drawing.Point(141, 48);
            this.labelProgramCountNoRestriction.Name = "labelProgramCountNoRestriction";
            this.labelProgramCountNoRestriction.Size = new System.Drawing.Size(176, 13);
            this.labelProgramCountNoRestriction.TabIndex = 30;
            this.labelProgramCountNoRestriction.Text = "This License has no program count.";
            // 
            // linkLabelAddProgramCountRestriction
            // 
            this.linkLabelAddProgramCountRestriction.AutoSize = true;
            this.linkLabelAddProgramCountRestriction.Location = new System.Drawing.Point(24, 48);
            this.linkLabelAddProgramCountRestriction.Name = "linkLabelAddProgramCountRestriction";
            this.linkLabelAddProgramCountRestriction.Size = new System.Drawing.Size(79, 13);
            this.linkLabelAddProgramCountRestriction.TabIndex = 4;
            this.linkLabelAddProgramCountRestriction.TabStop = true;
            this.linkLabelAddProgramCountRestriction.Text = "Add Restriction";
            this.linkLabelAddProgramCountRestriction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddProgramCountRestriction_LinkClicked);
            // 
            // radioButtonProgramCountLimited
            // 
            this.radioButtonProgramCountLimited.AutoSize = true;
            this.radioButtonProgramCountLimited.Location = new System.Drawing.Point(31, 46);
            this.radioButtonProgramCountLimited.Name = "radioButtonProgramCountLimited";
            this.radioButtonProgramCountLimited.Size = new System.Drawing.Size(70, 17);
            this.radioButtonProgramCountLimited.TabIndex = 1;
            this.radioButtonProgramCountLimited.TabStop = true;
            this.radioButtonProgramCountLimited.Text = "Limited to";
            this.radioButtonProgramCountLimited.UseVisualStyleBackColor = true;
            this.radioButtonProgramCountLimited.CheckedChanged += new System.EventHandler(this.radioButtonProgramCount_CheckedChanged);
            // 
            // radioButtonProgramCountUnlimited
            // 
            this.radioButtonProgramCountUnlimited.AutoSize = true;
            this.radioButtonProgramCountUnlimited.Location = new System.Drawing.Point(31, 23);
            this.radioButtonProgramCountUnlimited.Name = "radioButtonProgramCountUnlimited";
            this.radioButtonProgramCountUnlimited.Size = new System.Drawing.Size(68, 17);
            this.radioButtonProgramCountUnlimited.TabIndex = 0;
            this.radioButtonProgramCountUnlimited.TabStop = true;
            this.radioButtonProgramCountUnlimited.Text = "Unlimited";
            this.radioButtonProgramCountUnlimited.UseVisualStyleBackColor = true;
            this.radioButtonProgramCountUnlimited.CheckedChanged += new System.EventHandler(this.radioButtonProgramCount_CheckedChanged);
            // 
            // pictureBox8
            // 
            this.pictureBox8.ErrorImage = null;
            this.pictureBox8.Image = global::Liberty.Properties.Resources.Help_16x16;
            this.pictureBox8.InitialImage = null;
            this.pictureBox8.Location = new System.Drawing.Point(664, 11);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(26, 25);
            this.pictureBox8.TabIndex = 28;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Tag = "9";
            this.pictureBox8.MouseLeave += new System.EventHandler(this.HelpIcon_MouseLeave);
            this.pictureBox8.MouseHover += new System.EventHandler(this.HelpIcon_MouseHover);
            // 
            // textBoxRadioProgramCount
            // 
            this.textBoxRadioProgramCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceSysKeyPolicy, "disRadioCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxRadioProgramCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRadioProgramCount.Location = new System.Drawing.Point(129, 43);
            this.textBoxRadioProgramCount.Name = "textBoxRadioProgramCount";
            this.textBoxRadioProgramCount.Size = new System.Drawing.Size(100, 22);
            this.textBoxRadioProgramCount.TabIndex = 2;
            this.textBoxRadioProgramCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRadioProgramCount_KeyPress);
            this.textBoxRadioProgramCount.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRadioProgramCount_Validating);
            // 
            // bindingSourceSysKeyPolicy
            // 
            this.bindingSourceSysKeyPolicy.DataMember = "TPol";
            this.bindingSourceSysKeyPolicy.DataSource = this.dataSetFormDaughterKey;
            // 
            // linkLabelRemoveProgramCountRestriction
            // 
            this.linkLabelRemoveProgramCountRestriction.AutoSize = true;
            this.linkLabelRemoveProgramCountRestriction.Location = new System.Drawing.Point(24, 48);
            this.linkLabelRemoveProgramCountRestriction.Name = "linkLabelRemoveProgramCountRestriction";
            this.linkLabelRemoveProgramCountRestriction.Size = new System.Drawing.Size(100, 13);
            this.linkLabelRemoveProgramCountRestriction.TabIndex = 3;
            this.linkLabelRemoveProgramCountRestriction.TabStop = true;
            this.linkLabelRemoveProgramCountRestriction.Text = "Remove Restriction";
            this.linkLabelRemoveProgramCountRestriction.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemoveProgramCountRestriction_LinkClicked);
            // 
            // groupBoxSerialNumberList
            // 
            this.groupBoxSerialNumberList.Controls.Add(this.panelHelp);
            this.groupBoxSerialNumberList.Controls.Add(this.pictureBox2);
            this.groupBoxSerialNumberList.Location = new System.Drawing.Point(4, 131);
            this.groupBoxSerialNumberList.Name = "groupBoxSerialNumberList";
            this.groupBoxSerialNumberList.Size = new System.Drawing.Size(682, 73);
            groupBoxStyle4.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle4.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle4.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle4.HeaderStyle = groupBoxHeaderStyle4;
            this.groupBoxSerialNumberList.Style = groupBoxStyle4;
            this.groupBoxSerialNumberList.TabIndex = 3;
            this.groupBoxSerialNumberList.Tag = "";
            this.groupBoxSerialNumberList.Text = "Radio Serial Numbers (Decimal)";
            // 
            // panelHelp
            // 
            this.panelHelp.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelHelp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelHelp.Controls.Add(this.richTextBoxDescription);
            this.panelHelp.Controls.Add(this.divider1);
            this.panelHelp.Controls.Add(this.pictureBox5);
            this.panelHelp.Controls.Add(this.labelHelpHeadline);
            this.panelHelp.Location = new System.Drawing.Point(278, 0);
            this.panelHelp.Name = "panelHelp";
            this.panelHelp.Size = new System.Drawing.Size(352, 134);
            this.panelHelp.TabIndex = 1;
            this.panelHelp.Visible = false;
            // 
            // richTextBoxDescription
            // 
            this.richTextBoxDescription.BackColor = System.Drawing.Color.LemonChiffon;
            this.richTextBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxDescription.Location = new System.Drawing.Point(36, 29);
            this.richTextBoxDescription.Multiline = false;
            this.richTextBoxDescription.Name = "richTextBoxDescription";
            this.richTextBoxDescription.ReadOnly = true;
            this.richTextBoxDescription.Size = new System.Drawing.Size(308, 29);
            this.richTextBoxDescription.TabIndex = 5;
            this.richTextBoxDescription.Text = "";
            // 
            // divider1
            // 
            this.divider1.Location = new System.Drawing.Point(36, 20);
            this.divider1.Name = "divider1";
            this.divider1.Size = new System.Drawing.Size(308, 10);
            this.divider1.Style = dividerStyle1;
            this.divider1.TabIndex = 4;
            this.divider1.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.ErrorImage")));
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.InitialImage")));
            this.pictureBox5.Location = new System.Drawing.Point(3, 1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(27, 29);
            this.pictureBox5.TabIndex = 2;
            this.pictureBox5.TabStop = false;
            // 
            // labelHelpHeadline
            // 
            this.labelHelpHeadline.AutoSize = true;
            this.labelHelpHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelpHeadline.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelHelpHeadline.Location = new System.Drawing.Point(36, 2);
            this.labelHelpHeadline.Name = "labelHelpHeadline";
            this.labelHelpHeadline.Size = new System.Drawing.Size(52, 18);
            this.labelHelpHeadline.TabIndex = 0;
            this.labelHelpHeadline.Text = "label6";
            // 
            // pictureBox2
            // 
            this.pictureBox2.ErrorImage = null;
            this.pictureBox2.Image = global::Liberty.Properties.Resources.Help_16x16;
            this.pictureBox2.InitialImage = null;
            this.pictureBox2.Location = new System.Drawing.Point(664, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 25);
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "2";
            this.pictureBox2.MouseLeave += new System.EventHandler(this.HelpIcon_MouseLeave);
            this.pictureBox2.MouseHover += new System.EventHandler(this.HelpIcon_MouseHover);
            // 
            // groupBoxP25UnitId
            // 
            this.groupBoxP25UnitId.Controls.Add(this.pictureBox3);
            this.groupBoxP25UnitId.Location = new System.Drawing.Point(4, 205);
            this.groupBoxP25UnitId.Name = "groupBoxP25UnitId";
            this.groupBoxP25UnitId.Size = new System.Drawing.Size(682, 66);
            groupBoxStyle5.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle5.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle5.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle5.HeaderStyle = groupBoxHeaderStyle5;
            this.groupBoxP25UnitId.Style = groupBoxStyle5;
            this.groupBoxP25UnitId.TabIndex = 4;
            this.groupBoxP25UnitId.Tag = "";
            this.groupBoxP25UnitId.Text = "P25 Unit IDs (Decimal)";
            // 
            // pictureBox3
            // 
            this.pictureBox3.ErrorImage = null;
            this.pictureBox3.Image = global::Liberty.Properties.Resources.Help_16x16;
            this.pictureBox3.InitialImage = null;
            this.pictureBox3.Location = new System.Drawing.Point(664, 11);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(26, 25);
            this.pictureBox3.TabIndex = 26;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "3";
            this.pictureBox3.MouseLeave += new System.EventHandler(this.HelpIcon_MouseLeave);
            this.pictureBox3.MouseHover += new System.EventHandler(this.HelpIcon_MouseHover);
            // 
            // groupBoxExpirationDate
            // 
            this.groupBoxExpirationDate.Controls.Add(this.pictureBox1);
            this.groupBoxExpirationDate.Controls.Add(this.datePickerExpirationDate);
            this.groupBoxExpirationDate.Controls.Add(this.labelExpiration);
            this.groupBoxExpirationDate.Controls.Add(this.linkLabelAddExpirationDate);
            this.groupBoxExpirationDate.Controls.Add(this.linkLabelDeleteExpirationDate);
            this.groupBoxExpirationDate.Location = new System.Drawing.Point(4, 5);
            this.groupBoxExpirationDate.Name = "groupBoxExpirationDate";
            this.groupBoxExpirationDate.Size = new System.Drawing.Size(682, 51);
            groupBoxStyle6.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle6.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle6.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle6.HeaderStyle = groupBoxHeaderStyle6;
            this.groupBoxExpirationDate.Style = groupBoxStyle6;
            this.groupBoxExpirationDate.TabIndex = 1;
            this.groupBoxExpirationDate.Tag = "";
            this.groupBoxExpirationDate.Text = "Expiration Date";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = global::Liberty.Properties.Resources.Help_16x16;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(664, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "4";
            this.pictureBox1.MouseLeave += new System.EventHandler(this.HelpIcon_MouseLeave);
            this.pictureBox1.MouseHover += new System.EventHandler(this.HelpIcon_MouseHover);
            // 
            // datePickerExpirationDate
            // 
            this.datePickerExpirationDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceSysKeyPolicy, "disExpirationDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.datePickerExpirationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datePickerExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePickerExpirationDate.Location = new System.Drawing.Point(142, 19);
            this.datePickerExpirationDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePickerExpirationDate.Name = "datePickerExpirationDate";
            this.datePickerExpirationDate.Size = new System.Drawing.Size(116, 22);
            this.datePickerExpirationDate.TabIndex = 23;
            // 
            // labelExpiration
            // 
            this.labelExpiration.AutoSize = true;
            this.labelExpiration.Location = new System.Drawing.Point(142, 24);
            this.labelExpiration.Name = "labelExpiration";
            this.labelExpiration.Size = new System.Drawing.Size(119, 13);
            this.labelExpiration.TabIndex = 20;
            this.labelExpiration.Text = "This policy will expire in ";
            // 
            // linkLabelAddExpirationDate
            // 
            this.linkLabelAddExpirationDate.AutoSize = true;
            this.linkLabelAddExpirationDate.Location = new System.Drawing.Point(27, 24);
            this.linkLabelAddExpirationDate.Name = "linkLabelAddExpirationDate";
            this.linkLabelAddExpirationDate.Size = new System.Drawing.Size(79, 13);
            this.linkLabelAddExpirationDate.TabIndex = 18;
            this.linkLabelAddExpirationDate.TabStop = true;
            this.linkLabelAddExpirationDate.Text = "Add Restriction";
            this.linkLabelAddExpirationDate.Click += new System.EventHandler(this.linkLabelAddExpirationDate_Click);
            // 
            // linkLabelDeleteExpirationDate
            // 
            this.linkLabelDeleteExpirationDate.AutoSize = true;
            this.linkLabelDeleteExpirationDate.Location = new System.Drawing.Point(27, 24);
            this.linkLabelDeleteExpirationDate.Name = "linkLabelDeleteExpirationDate";
            this.linkLabelDeleteExpirationDate.Size = new System.Drawing.Size(100, 13);
            this.linkLabelDeleteExpirationDate.TabIndex = 16;
            this.linkLabelDeleteExpirationDate.TabStop = true;
            this.linkLabelDeleteExpirationDate.Text = "Remove Restriction";
            this.linkLabelDeleteExpirationDate.Click += new System.EventHandler(this.linkLabelDeleteExpirationDate_Click);
            // 
            // groupBoxPermissions
            // 
            this.groupBoxPermissions.Controls.Add(this.labelPermissionsIncompatible);
            this.groupBoxPermissions.Controls.Add(this.pictureBox7);
            this.groupBoxPermissions.Controls.Add(this.checkBoxAddTrunkingPersonality);
            this.groupBoxPermissions.Controls.Add(this.checkBoxAddTrunkingSystem);
            this.groupBoxPermissions.Controls.Add(this.checkBoxDeleteTrunkingSystem);
            this.groupBoxPermissions.Controls.Add(this.checkBoxAddControlChannel);
            this.groupBoxPermissions.Controls.Add(this.checkBoxDeleteControlChannel);
            this.groupBoxPermissions.Controls.Add(this.checkBoxDeletePersonality);
            this.groupBoxPermissions.Location = new System.Drawing.Point(4, 272);
            this.groupBoxPermissions.Name = "groupBoxPermissions";
            this.groupBoxPermissions.Size = new System.Drawing.Size(682, 60);
            groupBoxStyle7.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle7.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle7.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle7.HeaderStyle = groupBoxHeaderStyle7;
            this.groupBoxPermissions.Style = groupBoxStyle7;
            this.groupBoxPermissions.TabIndex = 5;
            this.groupBoxPermissions.Tag = "";
            this.groupBoxPermissions.Text = "Permissions";
            // 
            // labelPermissionsIncompatible
            // 
            this.labelPermissionsIncompatible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPermissionsIncompatible.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelPermissionsIncompatible.Location = new System.Drawing.Point(289, 12);
            this.labelPermissionsIncompatible.Name = "labelPermissionsIncompatible";
            this.labelPermissionsIncompatible.Size = new System.Drawing.Size(373, 13);
            this.labelPermissionsIncompatible.TabIndex = 33;
            this.labelPermissionsIncompatible.Text = "Warning: Keys with this restriction will not work with Liberty PcProgrammer 6.0";
            this.labelPermissionsIncompatible.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.ErrorImage = null;
            this.pictureBox7.Image = global::Liberty.Properties.Resources.Help_16x16;
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(664, 11);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(26, 25);
            this.pictureBox7.TabIndex = 27;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Tag = "8";
            this.pictureBox7.MouseLeave += new System.EventHandler(this.HelpIcon_MouseLeave);
            this.pictureBox7.MouseHover += new System.EventHandler(this.HelpIcon_MouseHover);
            // 
            // checkBoxAddTrunkingPersonality
            // 
            this.checkBoxAddTrunkingPersonality.AutoSize = true;
            this.checkBoxAddTrunkingPersonality.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceSysKeyPolicy, "Flags", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxAddTrunkingPersonality.Location = new System.Drawing.Point(173, 29);
            this.checkBoxAddTrunkingPersonality.Name = "checkBoxAddTrunkingPersonality";
            this.checkBoxAddTrunkingPersonality.Size = new System.Drawing.Size(144, 17);
            this.checkBoxAddTrunkingPersonality.TabIndex = 2;
            this.checkBoxAddTrunkingPersonality.Text = "Add Trunking Personality";
            this.checkBoxAddTrunkingPersonality.UseVisualStyleBackColor = true;
            // 
            // checkBoxAddTrunkingSystem
            // 
            this.checkBoxAddTrunkingSystem.AutoSize = true;
            this.checkBoxAddTrunkingSystem.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceSysKeyPolicy, "Flags", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxAddTrunkingSystem.Location = new System.Drawing.Point(29, 29);
            this.checkBoxAddTrunkingSystem.Name = "checkBoxAddTrunkingSystem";
            this.checkBoxAddTrunkingSystem.Size = new System.Drawing.Size(127, 17);
            this.checkBoxAddTrunkingSystem.TabIndex = 0;
            this.checkBoxAddTrunkingSystem.Tag = "";
            this.checkBoxAddTrunkingSystem.Text = "Add Trunking System";
            this.checkBoxAddTrunkingSystem.UseVisualStyleBackColor = true;
            // 
            // checkBoxDeleteTrunkingSystem
            // 
            this.checkBoxDeleteTrunkingSystem.AutoSize = true;
            this.checkBoxDeleteTrunkingSystem.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceSysKeyPolicy, "Flags", true));
            this.checkBoxDeleteTrunkingSystem.Enabled = false;
            this.checkBoxDeleteTrunkingSystem.Location = new System.Drawing.Point(29, 50);
            this.checkBoxDeleteTrunkingSystem.Name = "checkBoxDeleteTrunkingSystem";
            this.checkBoxDeleteTrunkingSystem.Size = new System.Drawing.Size(139, 17);
            this.checkBoxDeleteTrunkingSystem.TabIndex = 6;
            this.checkBoxDeleteTrunkingSystem.Text = "Delete Trunking System";
            this.checkBoxDeleteTrunkingSystem.UseVisualStyleBackColor = true;
            this.checkBoxDeleteTrunkingSystem.Visible = false;
            // 
            // checkBoxAddControlChannel
            // 
            this.checkBoxAddControlChannel.AutoSize = true;
            this.checkBoxAddControlChannel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceSysKeyPolicy, "Flags", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxAddControlChannel.Location = new System.Drawing.Point(313, 29);
            this.checkBoxAddControlChannel.Name = "checkBoxAddControlChannel";
            this.checkBoxAddControlChannel.Size = new System.Drawing.Size(123, 17);
            this.checkBoxAddControlChannel.TabIndex = 1;
            this.checkBoxAddControlChannel.Text = "Add Control Channel";
            this.checkBoxAddControlChannel.UseVisualStyleBackColor = true;
            this.checkBoxAddControlChannel.Visible = false;
            // 
            // checkBoxDeleteControlChannel
            // 
            this.checkBoxDeleteControlChannel.AutoSize = true;
            this.checkBoxDeleteControlChannel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceSysKeyPolicy, "Flags", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDeleteControlChannel.Location = new System.Drawing.Point(474, 29);
            this.checkBoxDeleteControlChannel.Name = "checkBoxDeleteControlChannel";
            this.checkBoxDeleteControlChannel.Size = new System.Drawing.Size(135, 17);
            this.checkBoxDeleteControlChannel.TabIndex = 3;
            this.checkBoxDeleteControlChannel.Text = "Delete Control Channel";
            this.checkBoxDeleteControlChannel.UseVisualStyleBackColor = true;
            this.checkBoxDeleteControlChannel.Visible = false;
            // 
            // checkBoxDeletePersonality
            // 
            this.checkBoxDeletePersonality.AutoSize = true;
            this.checkBoxDeletePersonality.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceSysKeyPolicy, "Flags", true));
            this.checkBoxDeletePersonality.Enabled = false;
            this.checkBoxDeletePersonality.Location = new System.Drawing.Point(316, 50);
            this.checkBoxDeletePersonality.Name = "checkBoxDeletePersonality";
            this.checkBoxDeletePersonality.Size = new System.Drawing.Size(156, 17);
            this.checkBoxDeletePersonality.TabIndex = 4;
            this.checkBoxDeletePersonality.Text = "Delete Trunking Personality";
            this.checkBoxDeletePersonality.UseVisualStyleBackColor = true;
            this.checkBoxDeletePersonality.Visible = false;
            // 
            // groupBoxHomeWACN
            // 
            this.groupBoxHomeWACN.Location = new System.Drawing.Point(161, 4);
            this.groupBoxHomeWACN.Name = "groupBoxHomeWACN";
            this.groupBoxHomeWACN.Size = new System.Drawing.Size(682, 73);
            groupBoxStyle8.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            groupBoxHeaderStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(171)))), ((int)(((byte)(255)))));
            groupBoxHeaderStyle8.BorderColor = System.Drawing.Color.SteelBlue;
            groupBoxHeaderStyle8.FadeColor = System.Drawing.Color.SteelBlue;
            groupBoxStyle8.HeaderStyle = groupBoxHeaderStyle8;
            this.groupBoxHomeWACN.Style = groupBoxStyle8;
            this.groupBoxHomeWACN.TabIndex = 92;
            this.groupBoxHomeWACN.Tag = "5";
            this.groupBoxHomeWACN.Text = "Home WACN";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(22, 702);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(32, 13);
            this.linkLabel3.TabIndex = 134;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Save";
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(23, 736);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(75, 13);
            this.linkLabel4.TabIndex = 135;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Check Dongle";
            // 
            // panelNoData
            // 
            this.panelNoData.BackColor = System.Drawing.SystemColors.Control;
            this.panelNoData.Controls.Add(this.linkLabelAddNewData);
            this.panelNoData.Controls.Add(this.labelNoData);
            this.panelNoData.Controls.Add(this.groupBoxHomeWACN);
            this.panelNoData.Location = new System.Drawing.Point(6, 572);
            this.panelNoData.Name = "panelNoData";
            this.panelNoData.Size = new System.Drawing.Size(495, 53);
            this.panelNoData.TabIndex = 139;
            // 
            // linkLabelAddNewData
            // 
            this.linkLabelAddNewData.AutoSize = true;
            this.linkLabelAddNewData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddNewData.Location = new System.Drawing.Point(182, 21);
            this.linkLabelAddNewData.Name = "linkLabelAddNewData";
            this.linkLabelAddNewData.Size = new System.Drawing.Size(145, 17);
            this.linkLabelAddNewData.TabIndex = 60;
            this.linkLabelAddNewData.TabStop = true;
            this.linkLabelAddNewData.Text = "Click Here To Rescan";
            this.linkLabelAddNewData.Visible = false;
            // 
            // labelNoData
            // 
            this.labelNoData.AutoSize = true;
            this.labelNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoData.Location = new System.Drawing.Point(8, 4);
            this.labelNoData.Name = "labelNoData";
            this.labelNoData.Size = new System.Drawing.Size(467, 17);
            this.labelNoData.TabIndex = 58;
            this.labelNoData.Text = "No Daughter Keys Found.  Please insert Daughter Keys and then rescan";
            this.labelNoData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // taskPanelPolicies
            // 
            this.taskPanelPolicies.HeaderImage = ((System.Drawing.Image)(resources.GetObject("taskPanelPolicies.HeaderImage")));
            this.taskPanelPolicies.Items.AddRange(new PureComponents.EntrySet.Controls.TaskPanelItem[] {
            this.TaskPanelItemAllPolicies,
            this.TaskPanelItemSeparatorTop,
            this.TaskPanelItemExpirationDate,
            this.TaskPanelItemTalkgroupList,
            this.TaskPanelItemSerialNumber,
            this.TaskPanelItemUnitId,
            this.TaskPanelItemFeatureList,
            this.TaskPanelItemMaxRadioProgramAllowed,
            this.TaskPanelItemHomeSystemId,
            this.TaskPanelItemHomeWACNList,
            this.TaskPanelItemHomeSystemList});
            this.taskPanelPolicies.Location = new System.Drawing.Point(6, 60);
            this.taskPanelPolicies.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.taskPanelPolicies.Name = "taskPanelPolicies";
            this.taskPanelPolicies.Size = new System.Drawing.Size(155, 426);
            taskPanelHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(248)))));
            taskPanelHeaderStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(224)))));
            taskPanelHeaderStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelHeaderStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(134)))));
            taskPanelHeaderStyle1.HighlightColor = System.Drawing.Color.RoyalBlue;
            taskPanelHeaderStyle1.TextIndent = 36;
            taskPanelStyle1.HeaderStyle = taskPanelHeaderStyle1;
            taskPanelPanelStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            taskPanelPanelStyle1.BorderColor = System.Drawing.Color.White;
            taskPanelPanelStyle1.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            taskPanelPanelStyle1.DescriptonColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(98)))), ((int)(((byte)(217)))));
            taskPanelPanelStyle1.FadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(208)))), ((int)(((byte)(241)))));
            taskPanelPanelStyle1.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            taskPanelPanelStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelPanelStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(61)))), ((int)(((byte)(178)))));
            taskPanelPanelStyle1.HighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(54)))), ((int)(((byte)(17)))));
            taskPanelPanelStyle1.TextIndent = 28;
            taskPanelStyle1.PanelStyle = taskPanelPanelStyle1;
            this.taskPanelPolicies.Style = taskPanelStyle1;
            this.taskPanelPolicies.TabIndex = 129;
            this.taskPanelPolicies.Text = "Restrictions";
            // 
            // TaskPanelItemAllPolicies
            // 
            this.TaskPanelItemAllPolicies.Description = "See All Restrictions";
            this.TaskPanelItemAllPolicies.Tag = "0";
            this.TaskPanelItemAllPolicies.Text = "All Restrictions";
            this.TaskPanelItemAllPolicies.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemSeparatorTop
            // 
            this.TaskPanelItemSeparatorTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(74)))), ((int)(((byte)(49)))));
            // 
            // TaskPanelItemExpirationDate
            // 
            this.TaskPanelItemExpirationDate.Description = "Allows you to set an expiration date";
            this.TaskPanelItemExpirationDate.Tag = "4";
            this.TaskPanelItemExpirationDate.Text = "Expiration Date";
            this.TaskPanelItemExpirationDate.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemTalkgroupList
            // 
            this.TaskPanelItemTalkgroupList.Description = "Limit Talkgroup IDs to one or more ranges";
            this.TaskPanelItemTalkgroupList.Tag = "7";
            this.TaskPanelItemTalkgroupList.Text = "Talkgroup IDs";
            this.TaskPanelItemTalkgroupList.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemSerialNumber
            // 
            this.TaskPanelItemSerialNumber.Description = "Allows you to enter a list of Radio Serial Numbers.";
            this.TaskPanelItemSerialNumber.Tag = "2";
            this.TaskPanelItemSerialNumber.Text = "Radio Serial Number";
            this.TaskPanelItemSerialNumber.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemUnitId
            // 
            this.TaskPanelItemUnitId.Description = "Limit P25 Unit IDs to one or more ranges";
            this.TaskPanelItemUnitId.Tag = "3";
            this.TaskPanelItemUnitId.Text = "P25 Unit IDs";
            this.TaskPanelItemUnitId.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemFeatureList
            // 
            this.TaskPanelItemFeatureList.Description = "Grant or deny additions";
            this.TaskPanelItemFeatureList.Tag = "8";
            this.TaskPanelItemFeatureList.Text = "Permissions";
            this.TaskPanelItemFeatureList.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemMaxRadioProgramAllowed
            // 
            this.TaskPanelItemMaxRadioProgramAllowed.Description = "Limit number of downloads";
            this.TaskPanelItemMaxRadioProgramAllowed.Tag = "9";
            this.TaskPanelItemMaxRadioProgramAllowed.Text = "Radio Program Count";
            this.TaskPanelItemMaxRadioProgramAllowed.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemHomeSystemId
            // 
            this.TaskPanelItemHomeSystemId.Description = "";
            this.TaskPanelItemHomeSystemId.Tag = "1";
            this.TaskPanelItemHomeSystemId.Text = "Home System ID";
            this.TaskPanelItemHomeSystemId.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemHomeWACNList
            // 
            this.TaskPanelItemHomeWACNList.Description = "";
            this.TaskPanelItemHomeWACNList.Tag = "5";
            this.TaskPanelItemHomeWACNList.Text = "Home WACN List";
            this.TaskPanelItemHomeWACNList.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // TaskPanelItemHomeSystemList
            // 
            this.TaskPanelItemHomeSystemList.Tag = "6";
            this.TaskPanelItemHomeSystemList.Text = "Home System List";
            this.TaskPanelItemHomeSystemList.Click += new System.EventHandler(this.taskPanelItem_Click);
            // 
            // panelLicense
            // 
            this.panelLicense.Controls.Add(this.label8);
            this.panelLicense.Controls.Add(this.label7);
            this.panelLicense.Controls.Add(this.textBoxWACNId);
            this.panelLicense.Controls.Add(this.label3);
            this.panelLicense.Controls.Add(this.label1);
            this.panelLicense.Controls.Add(this.textBoxSystemId);
            this.panelLicense.Location = new System.Drawing.Point(213, 3);
            this.panelLicense.Name = "panelLicense";
            this.panelLicense.Size = new System.Drawing.Size(386, 31);
            this.panelLicense.TabIndex = 145;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(201, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 130;
            this.label8.Text = "(Hex)";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 129;
            this.label7.Text = "(Hex)";
            this.label7.Visible = false;
            // 
            // textBoxWACNId
            // 
            this.textBoxWACNId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceSysKeyLicense, "WacnId", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "X"));
            this.textBoxWACNId.Enabled = false;
            this.textBoxWACNId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxWACNId.Location = new System.Drawing.Point(93, 1);
            this.textBoxWACNId.Name = "textBoxWACNId";
            this.textBoxWACNId.Size = new System.Drawing.Size(69, 22);
            this.textBoxWACNId.TabIndex = 126;
            // 
            // bindingSourceSysKeyLicense
            // 
            this.bindingSourceSysKeyLicense.DataMember = "TLic";
            this.bindingSourceSysKeyLicense.DataSource = this.dataSetFormDaughterKey;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 15);
            this.label3.TabIndex = 128;
            this.label3.Text = "WACN ID (Hex)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 15);
            this.label1.TabIndex = 127;
            this.label1.Text = "System ID (Hex)";
            // 
            // textBoxSystemId
            // 
            this.textBoxSystemId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceSysKeyLicense, "SystemId", true));
            this.textBoxSystemId.Enabled = false;
            this.textBoxSystemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSystemId.Location = new System.Drawing.Point(272, 1);
            this.textBoxSystemId.Name = "textBoxSystemId";
            this.textBoxSystemId.Size = new System.Drawing.Size(64, 22);
            this.textBoxSystemId.TabIndex = 125;
            // 
            // labelNoLicense2
            // 
            this.labelNoLicense2.AutoSize = true;
            this.labelNoLicense2.Location = new System.Drawing.Point(221, 105);
            this.labelNoLicense2.Name = "labelNoLicense2";
            this.labelNoLicense2.Size = new System.Drawing.Size(0, 13);
            this.labelNoLicense2.TabIndex = 147;
            // 
            // panelNoLicense
            // 
            this.panelNoLicense.Controls.Add(this.linkLabelAddNetworkLicense);
            this.panelNoLicense.Controls.Add(this.label4);
            this.panelNoLicense.Controls.Add(this.labelNoLicense1);
            this.panelNoLicense.Location = new System.Drawing.Point(6, 516);
            this.panelNoLicense.Name = "panelNoLicense";
            this.panelNoLicense.Size = new System.Drawing.Size(346, 50);
            this.panelNoLicense.TabIndex = 148;
            // 
            // linkLabelAddNetworkLicense
            // 
            this.linkLabelAddNetworkLicense.AutoSize = true;
            this.linkLabelAddNetworkLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelAddNetworkLicense.Location = new System.Drawing.Point(59, 30);
            this.linkLabelAddNetworkLicense.Name = "linkLabelAddNetworkLicense";
            this.linkLabelAddNetworkLicense.Size = new System.Drawing.Size(225, 16);
            this.linkLabelAddNetworkLicense.TabIndex = 148;
            this.linkLabelAddNetworkLicense.TabStop = true;
            this.linkLabelAddNetworkLicense.Text = "Click Here to Add a Network License";
            this.linkLabelAddNetworkLicense.Click += new System.EventHandler(this.toolStripButtonAddNewLicense_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 147;
            // 
            // labelNoLicense1
            // 
            this.labelNoLicense1.AutoSize = true;
            this.labelNoLicense1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNoLicense1.Location = new System.Drawing.Point(26, 1);
            this.labelNoLicense1.Name = "labelNoLicense1";
            this.labelNoLicense1.Size = new System.Drawing.Size(303, 16);
            this.labelNoLicense1.TabIndex = 146;
            this.labelNoLicense1.Text = "This Daughter Key Contains No Network Licenses";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabelAddDongle);
            this.panel1.Controls.Add(this.linkLabelAddNewPolicy);
            this.panel1.Controls.Add(this.linkLabelAddLicense);
            this.panel1.Controls.Add(this.linkLabel5);
            this.panel1.Controls.Add(this.linkLabelSaveToDongle);
            this.panel1.Controls.Add(this.linkLabelReadFromDongle);
            this.panel1.Location = new System.Drawing.Point(6, 406);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 108);
            this.panel1.TabIndex = 150;
            // 
            // linkLabelAddDongle
            // 
            this.linkLabelAddDongle.AutoSize = true;
            this.linkLabelAddDongle.Location = new System.Drawing.Point(8, 11);
            this.linkLabelAddDongle.Name = "linkLabelAddDongle";
            this.linkLabelAddDongle.Size = new System.Drawing.Size(88, 13);
            this.linkLabelAddDongle.TabIndex = 143;
            this.linkLabelAddDongle.TabStop = true;
            this.linkLabelAddDongle.Tag = "DEBUG";
            this.linkLabelAddDongle.Text = "Add New Dongle";
            this.linkLabelAddDongle.Visible = false;
            // 
            // linkLabelAddNewPolicy
            // 
            this.linkLabelAddNewPolicy.AutoSize = true;
            this.linkLabelAddNewPolicy.Location = new System.Drawing.Point(8, 30);
            this.linkLabelAddNewPolicy.Name = "linkLabelAddNewPolicy";
            this.linkLabelAddNewPolicy.Size = new System.Drawing.Size(82, 13);
            this.linkLabelAddNewPolicy.TabIndex = 142;
            this.linkLabelAddNewPolicy.TabStop = true;
            this.linkLabelAddNewPolicy.Tag = "DEBUG";
            this.linkLabelAddNewPolicy.Text = "Add New Policy";
            this.linkLabelAddNewPolicy.Visible = false;
            // 
            // linkLabelAddLicense
            // 
            this.linkLabelAddLicense.AutoSize = true;
            this.linkLabelAddLicense.Location = new System.Drawing.Point(9, 48);
            this.linkLabelAddLicense.Name = "linkLabelAddLicense";
            this.linkLabelAddLicense.Size = new System.Drawing.Size(91, 13);
            this.linkLabelAddLicense.TabIndex = 141;
            this.linkLabelAddLicense.TabStop = true;
            this.linkLabelAddLicense.Tag = "DEBUG";
            this.linkLabelAddLicense.Text = "Add New License";
            this.linkLabelAddLicense.Visible = false;
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(9, 61);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(57, 13);
            this.linkLabel5.TabIndex = 136;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "DEBUG";
            this.linkLabel5.Text = "Save Raw";
            this.linkLabel5.Visible = false;
            // 
            // linkLabelSaveToDongle
            // 
            this.linkLabelSaveToDongle.AutoSize = true;
            this.linkLabelSaveToDongle.Location = new System.Drawing.Point(11, 88);
            this.linkLabelSaveToDongle.Name = "linkLabelSaveToDongle";
            this.linkLabelSaveToDongle.Size = new System.Drawing.Size(85, 13);
            this.linkLabelSaveToDongle.TabIndex = 138;
            this.linkLabelSaveToDongle.TabStop = true;
            this.linkLabelSaveToDongle.Tag = "DEBUG";
            this.linkLabelSaveToDongle.Text = "Save To Dongle";
            this.linkLabelSaveToDongle.Visible = false;
            this.linkLabelSaveToDongle.Click += new System.EventHandler(this.linkLabelSave_Click);
            // 
            // linkLabelReadFromDongle
            // 
            this.linkLabelReadFromDongle.AutoSize = true;
            this.linkLabelReadFromDongle.Location = new System.Drawing.Point(9, 74);
            this.linkLabelReadFromDongle.Name = "linkLabelReadFromDongle";
            this.linkLabelReadFromDongle.Size = new System.Drawing.Size(96, 13);
            this.linkLabelReadFromDongle.TabIndex = 137;
            this.linkLabelReadFromDongle.TabStop = true;
            this.linkLabelReadFromDongle.Text = "Read From Dongle";
            this.linkLabelReadFromDongle.Visible = false;
            this.linkLabelReadFromDongle.Click += new System.EventHandler(this.linkLabelReadData_Click);
            // 
            // panelReadOnly
            // 
            this.panelReadOnly.Controls.Add(this.label5);
            this.panelReadOnly.Controls.Add(this.pictureBox4);
            this.panelReadOnly.Location = new System.Drawing.Point(309, 35);
            this.panelReadOnly.Name = "panelReadOnly";
            this.panelReadOnly.Size = new System.Drawing.Size(262, 26);
            this.panelReadOnly.TabIndex = 151;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(54, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "This Network License is read-only.";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(12, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(36, 23);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // panelProgressBar
            // 
            this.panelProgressBar.Controls.Add(this.labelDebugSize);
            this.panelProgressBar.Controls.Add(this.progressBarSpace);
            this.panelProgressBar.Controls.Add(this.labelSpaceAvailable);
            this.panelProgressBar.Location = new System.Drawing.Point(1, 26);
            this.panelProgressBar.Name = "panelProgressBar";
            this.panelProgressBar.Size = new System.Drawing.Size(226, 33);
            this.panelProgressBar.TabIndex = 155;
            this.panelProgressBar.Visible = false;
            // 
            // labelDebugSize
            // 
            this.labelDebugSize.AutoSize = true;
            this.labelDebugSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDebugSize.Location = new System.Drawing.Point(94, 17);
            this.labelDebugSize.Name = "labelDebugSize";
            this.labelDebugSize.Size = new System.Drawing.Size(29, 12);
            this.labelDebugSize.TabIndex = 155;
            this.labelDebugSize.Text = "label6";
            // 
            // progressBarSpace
            // 
            this.progressBarSpace.Location = new System.Drawing.Point(96, 3);
            this.progressBarSpace.Name = "progressBarSpace";
            this.progressBarSpace.Size = new System.Drawing.Size(121, 12);
            this.progressBarSpace.TabIndex = 152;
            // 
            // labelSpaceAvailable
            // 
            this.labelSpaceAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSpaceAvailable.Location = new System.Drawing.Point(6, 3);
            this.labelSpaceAvailable.Name = "labelSpaceAvailable";
            this.labelSpaceAvailable.Size = new System.Drawing.Size(81, 13);
            this.labelSpaceAvailable.TabIndex = 154;
            this.labelSpaceAvailable.Text = "SpaceAvailable";
            this.labelSpaceAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelMain.Controls.Add(this.divider2);
            this.panelMain.Controls.Add(this.panelProgressBar);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.comboBoxDKSerialNumber);
            this.panelMain.Controls.Add(this.taskPanelPolicies);
            this.panelMain.Controls.Add(this.bindingNavigatorNetworkLicense);
            this.panelMain.Controls.Add(this.panelReadOnly);
            this.panelMain.Controls.Add(this.panelNoData);
            this.panelMain.Controls.Add(this.panelPolicyContainer);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Controls.Add(this.panelNoLicense);
            this.panelMain.Controls.Add(this.labelNoLicense2);
            this.panelMain.Controls.Add(this.panelLicense);
            this.panelMain.Controls.Add(this.linkLabel4);
            this.panelMain.Controls.Add(this.linkLabel3);
            this.panelMain.Controls.Add(this.panelIncompatibleLicense);
            this.panelMain.Location = new System.Drawing.Point(3, 1);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(884, 720);
            this.panelMain.TabIndex = 0;
            // 
            // divider2
            // 
            this.divider2.Location = new System.Drawing.Point(1, 60);
            this.divider2.Name = "divider2";
            this.divider2.Size = new System.Drawing.Size(226, 8);
            this.divider2.Style = dividerStyle2;
            this.divider2.TabIndex = 158;
            this.divider2.TabStop = false;
            this.divider2.Visible = false;
            // 
            // bindingNavigatorNetworkLicense
            // 
            this.bindingNavigatorNetworkLicense.AddNewItem = null;
            this.bindingNavigatorNetworkLicense.BindingSource = this.bindingSourceSysKeyLicense;
            this.bindingNavigatorNetworkLicense.CountItem = this.toolStripLabel1;
            this.bindingNavigatorNetworkLicense.DeleteItem = null;
            this.bindingNavigatorNetworkLicense.Dock = System.Windows.Forms.DockStyle.None;
            this.bindingNavigatorNetworkLicense.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigatorNetworkLicense.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.toolStripSeparator3,
            this.toolStripButtonAddLicense,
            this.toolStripButtonDeleteLicense});
            this.bindingNavigatorNetworkLicense.Location = new System.Drawing.Point(602, 3);
            this.bindingNavigatorNetworkLicense.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bindingNavigatorNetworkLicense.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bindingNavigatorNetworkLicense.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bindingNavigatorNetworkLicense.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bindingNavigatorNetworkLicense.Name = "bindingNavigatorNetworkLicense";
            this.bindingNavigatorNetworkLicense.PositionItem = this.toolStripTextBox1;
            this.bindingNavigatorNetworkLicense.Size = new System.Drawing.Size(247, 25);
            this.bindingNavigatorNetworkLicense.TabIndex = 156;
            this.bindingNavigatorNetworkLicense.Text = "bindingNavigator1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(36, 22);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Total number of items";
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
            this.toolStripTextBox1.Tag = "`";
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Current position";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddLicense
            // 
            this.toolStripButtonAddLicense.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddLicense.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddLicense.Image")));
            this.toolStripButtonAddLicense.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddLicense.Name = "toolStripButtonAddLicense";
            this.toolStripButtonAddLicense.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddLicense.Text = "toolStripButton1";
            this.toolStripButtonAddLicense.ToolTipText = "Add a new _XX_";
            this.toolStripButtonAddLicense.Click += new System.EventHandler(this.toolStripButtonAddNewLicense_Click);
            // 
            // toolStripButtonDeleteLicense
            // 
            this.toolStripButtonDeleteLicense.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDeleteLicense.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDeleteLicense.Image")));
            this.toolStripButtonDeleteLicense.Name = "toolStripButtonDeleteLicense";
            this.toolStripButtonDeleteLicense.RightToLeftAutoMirrorImage = true;
            this.toolStripButtonDeleteLicense.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDeleteLicense.Text = "Delete this Bank";
            this.toolStripButtonDeleteLicense.ToolTipText = "Delete this _XX_";
            this.toolStripButtonDeleteLicense.Click += new System.EventHandler(this.toolStripButtonDeleteLicense_Click);
            // 
            // panelIncompatibleLicense
            // 
            this.panelIncompatibleLicense.Controls.Add(this.label6);
            this.panelIncompatibleLicense.Location = new System.Drawing.Point(157, 46);
            this.panelIncompatibleLicense.Name = "panelIncompatibleLicense";
            this.panelIncompatibleLicense.Size = new System.Drawing.Size(566, 102);
            this.panelIncompatibleLicense.TabIndex = 159;
            this.panelIncompatibleLicense.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(525, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "This License was created with a newer version of Liberty PcProgrammer and cannot be used with this version.";
            // 
            // contextMenuStripNull
            // 
            this.contextMenuStripNull.Name = "contextMenuStripNull";
            this.contextMenuStripNull.Size = new System.Drawing.Size(61, 4);
            // 
            // FormDaughterKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(893, 602);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDaughterKeys";
            this.Text = "FormDaughterKeys";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDongle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetFormDaughterKey)).EndInit();
            this.panelPolicyContainer.ResumeLayout(false);
            this.groupBoxTalkgroupList.ResumeLayout(false);
            this.groupBoxTalkgroupList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupBoxRadioProgramCount.ResumeLayout(false);
            this.groupBoxRadioProgramCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyPolicy)).EndInit();
            this.groupBoxSerialNumberList.ResumeLayout(false);
            this.panelHelp.ResumeLayout(false);
            this.panelHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBoxP25UnitId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBoxExpirationDate.ResumeLayout(false);
            this.groupBoxExpirationDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxPermissions.ResumeLayout(false);
            this.groupBoxPermissions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panelNoData.ResumeLayout(false);
            this.panelNoData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanelPolicies)).EndInit();
            this.panelLicense.ResumeLayout(false);
            this.panelLicense.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSysKeyLicense)).EndInit();
            this.panelNoLicense.ResumeLayout(false);
            this.panelNoLicense.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelReadOnly.ResumeLayout(false);
            this.panelReadOnly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelProgressBar.ResumeLayout(false);
            this.panelProgressBar.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigatorNetworkLicense)).EndInit();
            this.bindingNavigatorNetworkLicense.ResumeLayout(false);
            this.bindingNavigatorNetworkLicense.PerformLayout();
            this.panelIncompatibleLicense.ResumeLayout(false);
            this.panelIncompatibleLicense.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container for the designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator3;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddNewLicense;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDelete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Designer instance; the constructor replaces it with the shared global dataset.
        /// </summary>
        private SystemKeyDataSet dataSetFormDaughterKey;
        /// <summary>
        /// License source. bindingSourceDongle_PositionChanged filters it to the selected dongle,
        /// and updateLicense builds the policy filter from its current row.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceSysKeyLicense;
        /// <summary>
        /// Policy source, filtered to the current license in updateLicense.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceSysKeyPolicy;
        /// <summary>
        /// Dongle source, filtered to daughter-key rows in the constructor and shown in
        /// comboBoxDKSerialNumber.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceDongle;
        private System.Windows.Forms.ToolTip toolTipForm;
        private PureComponents.EntrySet.Controls.ScreenTipControl screenTipControlPolicy;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelProgressBar;
        private System.Windows.Forms.ProgressBar progressBarSpace;
        private System.Windows.Forms.Label labelSpaceAvailable;
        private System.Windows.Forms.Panel panelReadOnly;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabelAddDongle;
        private System.Windows.Forms.LinkLabel linkLabelAddNewPolicy;
        private System.Windows.Forms.LinkLabel linkLabelAddLicense;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabelSaveToDongle;
        private System.Windows.Forms.LinkLabel linkLabelReadFromDongle;
        private System.Windows.Forms.Panel panelNoLicense;
        private System.Windows.Forms.LinkLabel linkLabelAddNetworkLicense;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelNoLicense1;
        private System.Windows.Forms.Label labelNoLicense2;
        private System.Windows.Forms.Panel panelLicense;
        private System.Windows.Forms.TextBox textBoxWACNId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSystemId;
        private PureComponents.EntrySet.Controls.TaskPanel taskPanelPolicies;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemAllPolicies;
        private PureComponents.EntrySet.Controls.TaskPanelItemSeparator TaskPanelItemSeparatorTop;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemExpirationDate;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemSerialNumber;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemUnitId;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemHomeSystemId;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemHomeWACNList;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemHomeSystemList;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemTalkgroupList;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemFeatureList;
        private PureComponents.EntrySet.Controls.TaskPanelItem TaskPanelItemMaxRadioProgramAllowed;
        private System.Windows.Forms.Panel panelNoData;
        private System.Windows.Forms.LinkLabel linkLabelAddNewData;
        private System.Windows.Forms.Label labelNoData;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel3;
        /// <summary>
        /// Holds the restriction group boxes; GetGroupBoxViaType searches only its direct children.
        /// </summary>
        private System.Windows.Forms.Panel panelPolicyContainer;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxHomeSystemId;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxRadioProgramCount;
        private System.Windows.Forms.TextBox textBoxRadioProgramCount;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxSerialNumberList;
        private System.Windows.Forms.Panel panelHelp;
        private System.Windows.Forms.RichTextBox richTextBoxDescription;
        private PureComponents.EntrySet.Controls.Divider divider1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label labelHelpHeadline;
        private System.Windows.Forms.PictureBox pictureBox2;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxP25UnitId;
        private System.Windows.Forms.PictureBox pictureBox3;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxExpirationDate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DateTimePicker datePickerExpirationDate;
        private System.Windows.Forms.Label labelExpiration;
        private System.Windows.Forms.LinkLabel linkLabelAddExpirationDate;
        private System.Windows.Forms.LinkLabel linkLabelDeleteExpirationDate;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxPermissions;
        private System.Windows.Forms.CheckBox checkBoxAddTrunkingPersonality;
        private System.Windows.Forms.CheckBox checkBoxAddTrunkingSystem;
        private System.Windows.Forms.CheckBox checkBoxDeleteTrunkingSystem;
        private System.Windows.Forms.CheckBox checkBoxAddControlChannel;
        private System.Windows.Forms.CheckBox checkBoxDeleteControlChannel;
        private System.Windows.Forms.CheckBox checkBoxDeletePersonality;
        /// <summary>
        /// The designer places this group in panelNoData, outside panelPolicyContainer.
        /// </summary>
        private PureComponents.EntrySet.Controls.GroupBox groupBoxHomeWACN;
        private PureComponents.EntrySet.Controls.GroupBox groupBoxTalkgroupList;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its displayed text is the hex serial that SetModified and
        /// toolStripButtonAddNewLicense_Click parse.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDKSerialNumber;
        private System.Windows.Forms.BindingNavigator bindingNavigatorNetworkLicense;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddLicense;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteLicense;
        private System.Windows.Forms.Label labelDebugSize;
        private PureComponents.EntrySet.Controls.Divider divider2;
        /// <summary>
        /// Empty menu assigned to the generated text boxes.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNull;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.RadioButton radioButtonAllowTalkgroupList;
        private System.Windows.Forms.RadioButton radioButtonDenyTalkgroupList;
        /// <summary>
        /// Hidden by the constructor; the program count is edited through the add and remove links
        /// instead.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonProgramCountLimited;
        private System.Windows.Forms.RadioButton radioButtonProgramCountUnlimited;
        private System.Windows.Forms.LinkLabel linkLabelRemoveProgramCountRestriction;
        private System.Windows.Forms.LinkLabel linkLabelAddProgramCountRestriction;
        private System.Windows.Forms.Label labelProgramCountNoRestriction;
        /// <summary>
        /// Shown by updateLicense in place of the editors when the policy's version is not
        /// compatible.
        /// </summary>
        private System.Windows.Forms.Panel panelIncompatibleLicense;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelProgramCountIncompatible;
        private System.Windows.Forms.Label labelPermissionsIncompatible;
        private System.Windows.Forms.Label labelTalkgroupListIncompatible;
    }
}
