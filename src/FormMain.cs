using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Security.Cryptography;
using System.Data.SQLite;
using System.Diagnostics;

using MRUSample;

using ICSharpCode.SharpZipLib.Zip;

using PureComponents.EntrySet;

using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyUI;
using Liberty.ssClasses;
using Liberty.ssUI;
using Liberty.ltyClasses;
using Microsoft.Win32;

namespace Liberty
{
    public partial class FormMain : Form, IMRUClient, Liberty.ssClasses.ssCommonClasses.INavigate
    {
        private const string USER_MANUAL = "Liberty PcProgrammer User Manual.pdf";
        /// <summary>
        /// {0} is replaced with the manual's file name through string.Format.
        /// </summary>
        private const string USER_MANUAL_NOT_FOUND = "Unable to display user manual '{0}'.";

        private Liberty.ltyUI.FormConfigurationWarning formConfigurationWarning;
        private Liberty.ssUI.FormConsole myConsoleForm;
        private FormChannel myChannelForm;
        private FormZone myZoneForm;
        private Liberty.ssUI.FormGlobal myGlobalForm;
        private FormBank myBankForm;
        private Liberty.ltyUI.FormSecureSettings mySecureSettingsForm;
        private Liberty.ssUI.FormSummary mySummaryForm;
        private Liberty.ltyUI.FormTreeView myTreeViewForm;
        private Liberty.ltyClasses.ltyLogger myLogger;
        private Liberty.ltyUI.FormPersonality myPersonalityForm;
        private Liberty.ltyUI.FormDataProfile myDataProfileForm;
        private Liberty.ltyUI.FormNetwork myNetworkForm;
        private Liberty.ltyUI.FormScanlist myScanlistForm;
        private Liberty.ltyUI.FormPicklists myPicklistForm;
        private Liberty.ltyUI.FormDebug myDebugForm;
        private Liberty.ltyUI.FormSystemKey mySystemKeyForm;
        private Liberty.ssUI.FormWait m_myWaitForm;
        private Liberty.ltyClasses.ltyFormManager myFormManager;
        private Liberty.ltyClasses.ltyDBManager myAppDBManager;
        private MRUManager m_MRUManager;
        private Liberty.ltyClasses.ltySysKey.ltyDongleManager m_DongleManager;
        private Liberty.ltyClasses.ltyObjects.ltyPolicyManager m_PolicyManager;
        private bool m_SuspendRefresh;
        private Thread threadDetectRadio;
        private RadioDetect objRadioDetect;
        private System.ComponentModel.IContainer components;
        private StatusStrip statusStripMain;
        private Liberty.ltyUI.MenuStripEx menuStripMain;
        private ToolStripMenuItem toolStripMenuItemFile;
        private ToolStripMenuItem toolStripMenuItemExit;
        private ToolStripMenuItem toolStripMenuItemHelp;
        private ToolStripMenuItem toolStripMenuItemAbout;
        private Liberty.ltyUI.ToolStripEx toolStripMain;
        private ToolStripMenuItem toolStripMenuItemFileNew;
        private ToolStripMenuItem toolStripMenuItemFileOpen;
        private ToolStripMenuItem toolStripMenuItemFileSave;
        private ToolStripMenuItem toolStripMenuItemFileSaveAs;
        private ToolStripMenuItem toolStripMenuItemUpload;
        private ToolStripMenuItem toolStripMenuItemDownload;
        private ToolStripMenuItem toolStripMenuItemEdit;
        private ToolStripMenuItem toolStripMenuItemAddChannel;
        private ToolStripMenuItem ToolStripMenuItemAddBank;
        private ToolStripMenuItem ToolStripMenuItemAddZone;
        private ToolStripMenuItem ToolStripMenuItemEditGlobals;
        private ToolStripMenuItem toolStripMenuItemTools;
        private ToolStripMenuItem toolStripMenuItemCheckRadio;
        private ToolStripButton toolStripButtonAddBank;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonAddChannel;
        private ToolStripButton toolStripButtonUpload;
        private ToolStripButton toolStripButtonDownload;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonSaveFile;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonCreateNewFile;
        private ToolStripButton toolStripButtonOpenFile;
        private ToolStripButton toolStripButtonCloseFile;
        private ToolStripButton toolStripButtonCreateReport;
        private ToolStripMenuItem toolStripMenuItemFileClose;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButtonHelp;
        private ToolStripButton toolStripButtonAddZone;
        private SaveFileDialog saveFileDialogMain;
        private OpenFileDialog openFileDialogMain;
        private ToolStripStatusLabel toolStripStatusFileAssociated;
        private System.Windows.Forms.Timer timerFormRefresh;
        private ToolStripStatusLabel toolStripStatusLabelModified;
        private ToolStripSeparator toolStripSeparator8;
        private TabControl tabControlMain;
        private TabPage tabPageChannels;
        private TabPage tabPageZones;
        private TabPage tabPageGlobals;
        private BindingSource bindingSourceChannels;
        private ToolStripButton toolStripButtonViewGlobals;
        private TabPage tabPageEncryption;
        private ToolStripMenuItem toolStripMenuItemDebug;
        private ToolStripMenuItem postToolStripMenuItem;
        private ToolStripMenuItem isDataModifiedToolStripMenuItem;
        private TabPage tabPageSummary;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItemRefresh;
        private ToolStripStatusLabel toolStripStatusLabelFileName;
        private ToolStripMenuItem toolStripMenuItemRadioFirmwareUpdate;
        private TreeView treeViewMain;
        private ToolStripMenuItem throwExceptionToolStripMenuItem;
        private System.Windows.Forms.Timer timerFadeIn;
        private ToolStripSeparator toolStripSeparator11;
        private TabPage tabPagePersonality;
        private TabPage tabPageSystem;
        private TabPage tabPageScanlists;
        private ToolStripMenuItem toolStripMenuItemRecentFiles;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemRefreshSuspend;
        private ToolStripMenuItem toolStripMenuItemRefreshAllow;
        private TabPage tabPagePicklists;
        private ToolStripMenuItem getHashCodeToolStripMenuItem;
        private TabPage tabPageBanks;
        private TabPage tabPageDebug;
        private ToolStripButton toolStripButtonAddScanlist;
        private ToolStripMenuItem ToolStripMenuItemAddScanlist;
        private ToolStripButton toolStripButtonCreatePDFReport;
        private ToolStripButton toolStripButtonAddNetwork;
        private ToolStripMenuItem toolStripMenuItemAddNetwork;
        private ToolStripMenuItem toolStripMenuItemAddPersonality;
        private ToolStripMenuItem toolStripMenuItemAddEncryptionKey;
        private ToolStripButton toolStripButtonAddPersonality;
        private ToolStripButton toolStripButtonAddEncryptionKey;
        private ToolStripMenuItem blindUploadToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemEnableTrunkingFeatures;
        private ToolStripMenuItem ToolStripMenuItemDisableTrunkingFeatures;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripStatusLabel toolStripStatusTrunkingMode;
        private ToolStripMenuItem networkConnectionsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItemManageSystemKey;
        private ToolStripButton toolStripButtonManageSystemKeys;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem toolStripMenuItemManageUnitId;
        private ToolStripButton toolStripButtonManageUnitId;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem radioToolStripMenuItem;
        private ToolStripMenuItem downloadPlainTextToolStripMenuItem;
        private ToolStripMenuItem configurationDataToolStripMenuItem;
        private ToolStripMenuItem downToolStripMenuItem;
        private ToolStripMenuItem uploadPlainTextToolStripMenuItem;
        private ToolStripMenuItem uploadCipherTextToolStripMenuItem;
        private ToolStripMenuItem fTPDownloadFolderToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemPing;
        private ToolStripMenuItem eFTToolStripMenuItem;
        private ToolStripMenuItem eFTDownloadConfigFileToRadioToolStripMenuItem;
        private ToolStripMenuItem eFTUploadConfigFileToolStripMenuItem;
        private ToolStripMenuItem eFTUnitTestToolStripMenuItem;
        private ToolStripMenuItem eFTSoftwareDownLoadToolStripMenuItem;
        private ToolStripMenuItem saveToFileToolStripMenuItem;
        private ToolStripMenuItem clearChannelsToolStripMenuItem;
        private ToolStripMenuItem resetPrimaryIndicesToolStripMenuItem;
        private ToolStripMenuItem createToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemEveryThing;
        private ToolStripMenuItem toolStripMenuItemAllBanks;
        private ToolStripMenuItem toolStripMenuItemAllZones;
        private ToolStripMenuItem toolStripMenuItemAllChannels;
        private ToolStripMenuItem toolStripMenuItemAllScanlists;
        private ToolStripMenuItem allGlobalsToolStripMenuItem1;
        private ToolStripMenuItem allNetworksToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripMenuItem everythingToolStripMenuItem;
        private ToolStripMenuItem allChannelsToolStripMenuItem;
        private ToolStripMenuItem allZonesToolStripMenuItem;
        private ToolStripMenuItem allBanksToolStripMenuItem;
        private ToolStripMenuItem allGlobalsToolStripMenuItem;
        private ToolStripMenuItem saveSchemaToFileToolStripMenuItem;
        private ToolStripMenuItem eftSupportsEncryptedSessionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem toolStripMenuItemShowFileInWindowsExplorer;
        private ToolStripMenuItem userManualToolStripMenuItem;
        private LinkLabel linkLabelFocus;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem toolStripMenuItemUpdateRadio;
        private ToolStripMenuItem toolStripMenuItemdownloadLatestEnablerDatabase;
        private ToolStripProgressBar ProgressBarEnabler;
        private ToolStripMenuItem toolStripMenuItemShowRadioCapabilities;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem configurationPasswordToolStripMenuItem;
        private ToolStripButton toolStripButtonRescan;
        private ToolStripMenuItem toolStripMenuItemOtap;
        private ToolStripMenuItem toolStripMenuItemShowConfigurationWarnings;
        private TabPage tabPageDataProfiles;
        private Dictionary<ltyObjectManager.E_Object_t, TabPage> mapLtyObjectTypeToTabPage = new Dictionary<ltyObjectManager.E_Object_t, TabPage>();

        /// <summary>
        /// The order of construction matters. The console form comes before the logger, and the
        /// logger before the DB manager. The manager clears its data before any form binds to it.
        /// All forms must exist before the form manager lays out tabs, and the size and alignment
        /// follow the form manager.
        /// </summary>
        public FormMain()
        {
            // Show the Splash Screen.
            Liberty.ltyUI.FormSplash.show();

			// Suspend drawing because it takes time and we don't want to see it draw.
			ControlHelper.SuspendDrawing(this);

			InitializeComponent();

            PureComponents.EntrySet.Licensing.RunTimeLicenseKey = "YOUR-ENTRYSET-RUNTIME-LICENSE-KEY";

			// read global config once at startup
			Liberty.ssClasses.ltyGlobalConfig.Initialize();

            this.Text = this.Text + "-06.30.05.0007";

            // Create Console Form BEFORE App DB Manager; since it handles Network events.
            myConsoleForm = new Liberty.ssUI.FormConsole();
            // A Form can only be placed inside another control's Controls collection once TopLevel
            // is false; adding it while still top-level throws, so this must precede the Add
            // below.
            myConsoleForm.TopLevel = false;

            splitContainer1.Panel2.Controls.Clear();
            splitContainer1.Panel2.Controls.Add(myConsoleForm);

            myConsoleForm.Show();
            myConsoleForm.Dock = DockStyle.Fill;


            // Log output is written into the console form, so the logger cannot be created until
            // that form is docked.
            myLogger = new Liberty.ltyClasses.ltyLogger(myConsoleForm);

            myAppDBManager = new ltyClasses.ltyDBManager(myLogger);

            // Reset out DB to clean state... on the off change we are debugging and it persts
            myAppDBManager.ClearAll();

            // Attach callback functions:
            myAppDBManager.safekeyEvent += myAppDBManager_safekeyEvent;

            // The dongle and policy managers share the single DB manager instance with every page
            // form.
            m_DongleManager = new ltyClasses.ltySysKey.ltyDongleManager(myAppDBManager);
            
            m_PolicyManager = new ltyClasses.ltyObjects.ltyPolicyManager(myAppDBManager);

            this.myFormManager = new ltyClasses.ltyFormManager(this);

            mySystemKeyForm = new ltyUI.FormSystemKey(this, myAppDBManager, myLogger, m_DongleManager, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_SysKeyPolicy);
            // The scan reports back through safekeyEvent, which is hooked a few lines above, so
            // the subscription has to stay ahead of this call or the first scan result can be
            // missed. The handler may be raised off the UI thread and marshals itself.
            mySystemKeyForm.scanSystemKeysInBackground(null);

            myChannelForm = new FormChannel(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_Channel);
            myZoneForm = new FormZone(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_Zone);
            myBankForm = new FormBank(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_Bank);
            myGlobalForm = new Liberty.ssUI.FormGlobal(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_Global);
			mySummaryForm = new Liberty.ssUI.FormSummary(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_None, this.toolStripMain, myFormManager);
            myPersonalityForm = new ltyUI.FormPersonality(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_Personality);
            myScanlistForm = new ltyUI.FormScanlist(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_Scanlist);
            myNetworkForm = new ltyUI.FormNetwork(this, myAppDBManager, m_PolicyManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_Network);
            myPicklistForm = new ltyUI.FormPicklists(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_None);
            mySecureSettingsForm = new ltyUI.FormSecureSettings(this, myAppDBManager, myLogger, Liberty.ltyClasses.ltyObjectManager.E_Object_t.E_None);
            myDataProfileForm = new ltyUI.FormDataProfile(this, myAppDBManager, myLogger, ltyObjectManager.E_Object_t.E_DataProfile);

			// debug form gets no embedded object because it is a managment form
            myDebugForm = new ltyUI.FormDebug(this, myAppDBManager, myLogger);

			// Each call hosts a form inside its tab page and gives it a title, a colour and a
			// display mode. The Selected and Deselected handlers later read the form back from the
			// page's Tag.
			this.myFormManager.Add(this.tabPageSummary, this.mySummaryForm, "Summary", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_AlwaysMode);
			this.myFormManager.Add(this.tabPageSystem, this.myNetworkForm, "Networks", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
            this.myFormManager.Add(this.tabPageBanks, this.myBankForm, "Banks", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
			this.myFormManager.Add(this.tabPageZones, this.myZoneForm, "Zones", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
			this.myFormManager.Add(this.tabPageChannels, this.myChannelForm, "Conventional Channels", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
            this.myFormManager.Add(this.tabPageScanlists, this.myScanlistForm, "Scanlists", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
            // Personalities are registered with the trunking display mode, while the other data
            // pages use the normal mode.
            this.myFormManager.Add(this.tabPagePersonality, this.myPersonalityForm, "Personalities", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_TrunkingMode);
            this.myFormManager.Add(this.tabPageDataProfiles, this.myDataProfileForm, "Data Profiles", Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
            this.myFormManager.Add(this.tabPageEncryption, this.mySecureSettingsForm, "Secure Settings", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
			this.myFormManager.Add(this.tabPageGlobals, this.myGlobalForm, "Globals", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
            this.myFormManager.Add(this.tabPagePicklists, this.myPicklistForm, "Picklists", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);
			// Only the debug page is registered with the debug display mode.
			this.myFormManager.Add(this.tabPageDebug, this.myDebugForm, "Debug", System.Drawing.Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_DebugMode);

            // Only forms registered before this loop get navigateEvent wired up. The tree form is
            // added to the manager later, so it is not subscribed here.
            foreach (Liberty.ltyClasses.ltyForm form in this.myFormManager.myFormList)
            {
                form.navigateEvent += form_navigateEvent;
            }
	
            // This map decides which object types navigation can jump to. Types absent here, such
            // as banks and globals, leave the selected tab unchanged. Each key may be added only
            // once, because Dictionary.Add throws on a duplicate.
            this.mapLtyObjectTypeToTabPage.Add(ltyObjectManager.E_Object_t.E_Network, tabPageSystem);
            this.mapLtyObjectTypeToTabPage.Add(ltyObjectManager.E_Object_t.E_Scanlist, tabPageScanlists);
            this.mapLtyObjectTypeToTabPage.Add(ltyObjectManager.E_Object_t.E_Personality, tabPagePersonality);
            this.mapLtyObjectTypeToTabPage.Add(ltyObjectManager.E_Object_t.E_Channel, tabPageChannels);
            this.mapLtyObjectTypeToTabPage.Add(ltyObjectManager.E_Object_t.E_Zone, tabPageZones);
            // Talkgroups have no page of their own and are listed on the personality page, so
            // navigation to one is redirected to its owning personality.
            this.mapLtyObjectTypeToTabPage.Add(ltyObjectManager.E_Object_t.E_Talkgroup, tabPagePersonality);
            this.mapLtyObjectTypeToTabPage.Add(ltyObjectManager.E_Object_t.E_DataProfile, tabPageDataProfiles);
            

            // Create Tree Form
            this.myTreeViewForm = new ltyUI.FormTreeView(myAppDBManager, myLogger, myFormManager);
            // Tree selection changes are passed back to this form through the callback, not
            // through navigateEvent.
            this.myTreeViewForm.CallBackFn = new ltyUI.CallBackFnType(this.TreeView_SelectedItemChanged);
            this.myFormManager.Add(splitContainer2.Panel1, this.myTreeViewForm, "Tree", Color.Azure, ltyClasses.ltyForm.E_DisplayModes.E_NormalMode);

            // This forces debug mode off after the global config has been read, whatever the
            // config held. Future mode keeps its configured value.
            ltyGlobalConfig.gcDebugModeEnabled = false;
            SetAllChildFormsToDebugMode(ltyGlobalConfig.gcDebugModeEnabled);
            SetAllChildFormsToFutureMode(ltyGlobalConfig.gcFutureModeEnabled);
			
            // Set the size of the form AFTER Form Manager; since it enables the appropriate controls.
			this.Width = 1024;
			this.Height = 768;
			
			// Controls are aligned once here after sizing and again at the end of the constructor,
			// after the opacity has been set.
			AlignControls();

            // set initial app state
            SetAppUIState(ltyClasses.ltyAppState.E_LtyAppStates.E_ConfigClosed);
           
           
            // now that all forms are created with their controls all bound to DB, 
            // attach to the CurrentItemChanged event of all primary forms.
            // Any time an item is added/removed, we want to refresh our what form should 
            // be visible.
            //
            BindingSource bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel);
            // The same handler is attached to every primary object type. Adding or removing an
            // item of any of these types therefore re-evaluates which form should be visible.
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);
            
            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Zone);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Bank);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Global);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Gps);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Personality);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Talkgroup);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Network);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Scanlist);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Position);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);
           
            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_EncryptionKey);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_TonePicklist);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Config);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Contact);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_OtarProfile);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_DataProfile);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_StatusMessage);
            bs.CurrentItemChanged += new EventHandler(bs_CurrentItemChanged);

            bs = myAppDBManager.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_SysKeyLicense);
            // The licence list gets its own handler, which only toggles export and does not take
            // part in the form refresh.
            bs.CurrentItemChanged += FormMain_CurrentItemChanged;

			// OK, now turn the forms back on.
			ControlHelper.ResumeDrawing(this);

            //
            // set up MRU Manager
            //
            m_MRUManager = new MRUManager();
            m_MRUManager.Initialize(this, toolStripMenuItemRecentFiles, "Software\\Norvevo Communications\\Liberty PcProgrammer\\Options");
            
            // Recent-file entries longer than 75 characters are shortened for display in the menu.
            m_MRUManager.MaxDisplayNameLength = 75;

            //
            // end MRU Manager Setup
            //

            ltyUI.FormSplash.updateStatus("Scanning System Keys");

            // The fade-in starts the window fully transparent and lets the timer raise it. In a
            // terminal server session the form is shown fully opaque at once, with no animation.
            if (System.Windows.Forms.SystemInformation.TerminalServerSession == false)
            {
                this.Opacity = 0;
                this.timerFadeIn.Enabled = true;
            }
            else
                this.Opacity = 1;

            AlignControls();

            // must be done after everything is realized (e.g. used timer), since we're using the tabpages as parent/dumb containers
            this.tabControlMain.Selected += new TabControlEventHandler(tabControlMain_Selected);
            this.tabControlMain.Deselected += new TabControlEventHandler(tabControlMain_Deselected);
        }

        /// <summary>
        /// Jumps to the tab and row for the object carried in the event. The type comes from the
        /// object's primary key. The row is found by its position in GetListOfObjects, which
        /// assumes that list is in the same order as the type's binding source. If the id is not
        /// found, neither the position nor the tab changes.
        /// </summary>
        void form_navigateEvent(object sender, ltyForm.NavigateEventArgs e)
        {          
            try {
                // The object type is read from the primary key itself, so the id must belong to a
                // type the object manager can resolve.
                ltyObjectManager.E_Object_t type = ltyObjectManager.GetTypeFromPrimaryKey(e.ltyObject.GetId());
                TabPage targetTab;

                if (this.mapLtyObjectTypeToTabPage.TryGetValue(type, out targetTab))
                {
                    // A talkgroup is shown through its owner, so both the list type and the id to
                    // find are switched to the owning personality. A missing owner ends in the
                    // catch below.
                    int secondaryGoToId = e.ltyObject.GetId(); // assume e.ltyObject is our target, otherwise correct below

                    // we need to special case talkgroup, since its display on the personality form uses
                    // parent id
                    if (e.ltyObject is ltyTalkgroup)
                    {
                        ltyPersonality p = this.myAppDBManager.GetPersonalityViaKey(((ltyTalkgroup)e.ltyObject).ownerId);
                      
                        type = ltyObjectManager.GetTypeFromPrimaryKey(p.GetId());
                        secondaryGoToId = p.GetId();
                    }

                    // navigate to proper list type; for 2ndary navigation we need to search
                    List<ltyObject> objectList = this.myAppDBManager.GetListOfObjects(type, null);
                    BindingSource bs = this.myAppDBManager.GetBindingSourceViaType(type);

                    // The index counts entries in list order and is used directly as the binding
                    // source position.
                    int idx = 0;
                    foreach (ltyObject o in objectList)
                    {
                        if (o.GetId() == secondaryGoToId)
                        {
                            // Setting the position before selecting the tab means the page already
                            // shows the target row when it becomes visible.
                            bs.Position = idx;
                            this.tabControlMain.SelectTab(targetTab);
                            break; // found it!
                        }
                        ++idx;
                    }
                } // end if we found our target tab
            }
            catch {
                // intentionally swallowed; we are here
                // because we're in the path of deleating a
                // row. There is no guarentee the row still
                // exists.
            }
        }

        /// <summary>
        /// Only the personality and networks pages are told when they lose focus; the other pages
        /// get no tabSelected calls. The page's Tag is expected to hold its ltyForm or null.
        /// </summary>
        void tabControlMain_Deselected(object sender, TabControlEventArgs e)
        {
            Liberty.ltyClasses.ltyForm form;

            if (e.TabPage == this.tabPagePersonality || e.TabPage == this.tabPageSystem)
            {
                form = (ltyClasses.ltyForm)e.TabPage.Tag;
                if (form != null) {
                    form.tabSelected(false);
                }
            }
        }

        void tabControlMain_Selected(object sender, TabControlEventArgs e)
        {
            Liberty.ltyClasses.ltyForm form;

            // Selected also carries other actions in its arguments, so only a true selection is
            // passed on to the form.
            if (e.Action == TabControlAction.Selected)
            {
                if (e.TabPage == this.tabPagePersonality || e.TabPage == this.tabPageSystem)
                {
                    form = (ltyClasses.ltyForm)e.TabPage.Tag;
                    if (form != null)
                    {
                        form.tabSelected(true);
                    }                   
                }
            }
        }

        /// <summary>
        /// Raised by the DB manager when a system key scan starts or finishes, possibly from a
        /// worker thread. Invoke blocks the raising thread until the UI update has run. The
        /// re-entrant call then takes the else branch on the UI thread.
        /// </summary>
        void myAppDBManager_safekeyEvent(object sender, Liberty.ltyClasses.SafekeyEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate
                {
                    this.myAppDBManager_safekeyEvent(sender, e);
                };


                this.Invoke(m);
            }
            else
            {
                // Key management and rescan stay disabled for the whole scan, so a second scan
                // cannot be started while one is running.
                toolStripButtonManageSystemKeys.Enabled = !e.scanInProgress;
                toolStripButtonRescan.Enabled = !e.scanInProgress;
				mySystemKeyForm.completeScan(); // if there are any changes
 
                try {
                    // If the policy check throws, the OTAP menu item keeps whatever visibility it
                    // had before.
                    toolStripMenuItemOtap.Visible = m_PolicyManager.PolicyMgr_ContainsSuperLicense();
                }
                catch {
                    // intentionally swallowed
                }
            }
        }
        /// <summary>
        /// Hooked only to the system key licence binding source. Export is enabled only while a
        /// configuration is open; every other state disables it.
        /// </summary>
        void FormMain_CurrentItemChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate
                {
                    this.FormMain_CurrentItemChanged(sender, e);
                };

                // Invoke is synchronous, so the binding source change waits until the menu state
                // has been updated on the UI thread.
                this.Invoke(m);
            }
            else
            {
                this.exportToolStripMenuItem.Enabled = ltyGlobalConfig.gcAppState.myUIState == ltyAppState.E_LtyAppStates.E_ConfigOpened;
            }
        }
    }
}
