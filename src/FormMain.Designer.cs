namespace Liberty
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Banks");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Zones");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Channels");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Globals");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("ltyConfig", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusFileAssociated = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelModified = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusTrunkingMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBarEnabler = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStripMain = new Liberty.ltyUI.MenuStripEx();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRecentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemShowFileInWindowsExplorer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.postToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.isDataModifiedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.throwExceptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRefreshSuspend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRefreshAllow = new System.Windows.Forms.ToolStripMenuItem();
            this.getHashCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blindUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.networkConnectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadPlainTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadPlainTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadCipherTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fTPDownloadFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemPing = new System.Windows.Forms.ToolStripMenuItem();
            this.eFTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eFTDownloadConfigFileToRadioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eFTUploadConfigFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eFTUnitTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eFTSoftwareDownLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eftSupportsEncryptedSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetPrimaryIndicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEveryThing = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAllBanks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAllZones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAllChannels = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAllScanlists = new System.Windows.Forms.ToolStripMenuItem();
            this.allGlobalsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.allNetworksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.everythingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allChannelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allZonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allBanksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allGlobalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSchemaToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRadioFirmwareUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddNetwork = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAddBank = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAddZone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemAddScanlist = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddPersonality = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddEncryptionKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemEditGlobals = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTools = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCheckRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemEnableTrunkingFeatures = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDisableTrunkingFeatures = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemManageSystemKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemManageUnitId = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemUpdateRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemdownloadLatestEnablerDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemShowRadioCapabilities = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOtap = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemShowConfigurationWarnings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new Liberty.ltyUI.ToolStripEx();
            this.toolStripButtonCreateNewFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOpenFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCloseFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCreatePDFReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCreateReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddNetwork = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddBank = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddZone = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddChannel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddScanlist = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddPersonality = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddEncryptionKey = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonViewGlobals = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonUpload = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDownload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonManageSystemKeys = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRescan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonManageUnitId = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.treeViewMain = new System.Windows.Forms.TreeView();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageChannels = new System.Windows.Forms.TabPage();
            this.tabPageZones = new System.Windows.Forms.TabPage();
            this.tabPageGlobals = new System.Windows.Forms.TabPage();
            this.tabPageEncryption = new System.Windows.Forms.TabPage();
            this.tabPageSummary = new System.Windows.Forms.TabPage();
            this.tabPagePersonality = new System.Windows.Forms.TabPage();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.tabPageDataProfiles = new System.Windows.Forms.TabPage();
            this.tabPageScanlists = new System.Windows.Forms.TabPage();
            this.tabPagePicklists = new System.Windows.Forms.TabPage();
            this.tabPageBanks = new System.Windows.Forms.TabPage();
            this.tabPageDebug = new System.Windows.Forms.TabPage();
            this.saveFileDialogMain = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogMain = new System.Windows.Forms.OpenFileDialog();
            this.timerFormRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerFadeIn = new System.Windows.Forms.Timer(this.components);
            this.bindingSourceChannels = new System.Windows.Forms.BindingSource(this.components);
            this.linkLabelFocus = new System.Windows.Forms.LinkLabel();
            this.statusStripMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannels)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusFileAssociated,
            this.toolStripStatusLabelModified,
            this.toolStripStatusTrunkingMode,
            this.toolStripStatusLabelFileName,
            this.ProgressBarEnabler});
            this.statusStripMain.Location = new System.Drawing.Point(0, 712);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1016, 22);
            this.statusStripMain.TabIndex = 0;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // toolStripStatusFileAssociated
            // 
            this.toolStripStatusFileAssociated.AutoSize = false;
            this.toolStripStatusFileAssociated.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusFileAssociated.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusFileAssociated.Name = "toolStripStatusFileAssociated";
            this.toolStripStatusFileAssociated.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripStatusFileAssociated.Padding = new System.Windows.Forms.Padding(100, 0, 20, 0);
            this.toolStripStatusFileAssociated.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusFileAssociated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelModified
            // 
            this.toolStripStatusLabelModified.AutoSize = false;
            this.toolStripStatusLabelModified.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabelModified.Image")));
            this.toolStripStatusLabelModified.Name = "toolStripStatusLabelModified";
            this.toolStripStatusLabelModified.Padding = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.toolStripStatusLabelModified.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusLabelModified.Text = "toolStripStatusLabelModified";
            // 
            // toolStripStatusTrunkingMode
            // 
            this.toolStripStatusTrunkingMode.Name = "toolStripStatusTrunkingMode";
            this.toolStripStatusTrunkingMode.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabelFileName
            // 
            this.toolStripStatusLabelFileName.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabelFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelFileName.Name = "toolStripStatusLabelFileName";
            this.toolStripStatusLabelFileName.Padding = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.toolStripStatusLabelFileName.Size = new System.Drawing.Size(129, 17);
            this.toolStripStatusLabelFileName.Text = "File:";
            // 
            // ProgressBarEnabler
            // 
            this.ProgressBarEnabler.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ProgressBarEnabler.AutoSize = false;
            this.ProgressBarEnabler.Name = "ProgressBarEnabler";
            this.ProgressBarEnabler.Size = new System.Drawing.Size(125, 16);
            this.ProgressBarEnabler.Visible = false;
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemTools,
            this.toolStripMenuItemHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1016, 24);
            this.menuStripMain.TabIndex = 1;
            this.menuStripMain.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileNew,
            this.toolStripMenuItemFileOpen,
            this.toolStripMenuItemRecentFiles,
            this.toolStripMenuItemFileSave,
            this.toolStripMenuItemFileSaveAs,
            this.toolStripMenuItemFileClose,
            this.toolStripSeparator18,
            this.toolStripMenuItemShowFileInWindowsExplorer,
            this.toolStripSeparator16,
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolStripMenuItemDownload,
            this.toolStripMenuItemUpload,
            this.toolStripSeparator5,
            this.toolStripMenuItemDebug,
            this.toolStripMenuItemRadioFirmwareUpdate,
            this.toolStripSeparator8,
            this.toolStripMenuItemExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItemFile.Text = "&File";
            this.toolStripMenuItemFile.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
            this.toolStripMenuItemFile.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // toolStripMenuItemFileNew
            // 
            this.toolStripMenuItemFileNew.Name = "toolStripMenuItemFileNew";
            this.toolStripMenuItemFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolStripMenuItemFileNew.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemFileNew.Text = "New";
            this.toolStripMenuItemFileNew.Click += new System.EventHandler(this.ToolStripMenuItemFileNew_Click);
            // 
            // toolStripMenuItemFileOpen
            // 
            this.toolStripMenuItemFileOpen.Name = "toolStripMenuItemFileOpen";
            this.toolStripMenuItemFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.toolStripMenuItemFileOpen.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemFileOpen.Text = "Open";
            this.toolStripMenuItemFileOpen.Click += new System.EventHandler(this.ToolStripMenuItemFileOpen_Click);
            // 
            // toolStripMenuItemRecentFiles
            // 
            this.toolStripMenuItemRecentFiles.Name = "toolStripMenuItemRecentFiles";
            this.toolStripMenuItemRecentFiles.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.toolStripMenuItemRecentFiles.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemRecentFiles.Text = "Recent";
            // 
            // toolStripMenuItemFileSave
            // 
            this.toolStripMenuItemFileSave.Name = "toolStripMenuItemFileSave";
            this.toolStripMenuItemFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.toolStripMenuItemFileSave.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemFileSave.Text = "Save";
            this.toolStripMenuItemFileSave.Click += new System.EventHandler(this.ToolStripMenuItemSave_Click);
            // 
            // toolStripMenuItemFileSaveAs
            // 
            this.toolStripMenuItemFileSaveAs.Name = "toolStripMenuItemFileSaveAs";
            this.toolStripMenuItemFileSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItemFileSaveAs.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemFileSaveAs.Text = "Save As...";
            this.toolStripMenuItemFileSaveAs.Click += new System.EventHandler(this.ToolStripMenuItemFileSaveAs_Click);
            // 
            // toolStripMenuItemFileClose
            // 
            this.toolStripMenuItemFileClose.Name = "toolStripMenuItemFileClose";
            this.toolStripMenuItemFileClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.toolStripMenuItemFileClose.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemFileClose.Text = "Close";
            this.toolStripMenuItemFileClose.Click += new System.EventHandler(this.ToolStripMenuItemFileClose_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(330, 6);
            // 
            // toolStripMenuItemShowFileInWindowsExplorer
            // 
            this.toolStripMenuItemShowFileInWindowsExplorer.Name = "toolStripMenuItemShowFileInWindowsExplorer";
            this.toolStripMenuItemShowFileInWindowsExplorer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItemShowFileInWindowsExplorer.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemShowFileInWindowsExplorer.Text = "Show File in Windows Explorer";
            this.toolStripMenuItemShowFileInWindowsExplorer.Click += new System.EventHandler(this.toolStripMenuItemShowFileInWindowsExplorer_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(330, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.exportToolStripMenuItem.Text = "Export...";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.importToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.importToolStripMenuItem.Text = "Import...";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(330, 6);
            // 
            // toolStripMenuItemDownload
            // 
            this.toolStripMenuItemDownload.Name = "toolStripMenuItemDownload";
            this.toolStripMenuItemDownload.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItemDownload.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemDownload.Text = "Download Configuration to Liberty Radio";
            this.toolStripMenuItemDownload.Click += new System.EventHandler(this.toolStripButtonDownload_Click);
            // 
            // toolStripMenuItemUpload
            // 
            this.toolStripMenuItemUpload.Name = "toolStripMenuItemUpload";
            this.toolStripMenuItemUpload.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.toolStripMenuItemUpload.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemUpload.Text = "Upload Configuration from Liberty Radio";
            this.toolStripMenuItemUpload.Click += new System.EventHandler(this.toolStripButtonUpload_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(330, 6);
            // 
            // toolStripMenuItemDebug
            // 
            this.toolStripMenuItemDebug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.postToolStripMenuItem,
            this.isDataModifiedToolStripMenuItem,
            this.toolStripMenuItemRefresh,
            this.throwExceptionToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.getHashCodeToolStripMenuItem,
            this.blindUploadToolStripMenuItem,
            this.networkConnectionsToolStripMenuItem,
            this.radioToolStripMenuItem,
            this.configurationDataToolStripMenuItem});
            this.toolStripMenuItemDebug.Name = "toolStripMenuItemDebug";
            this.toolStripMenuItemDebug.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemDebug.Text = "Debug";
            // 
            // postToolStripMenuItem
            // 
            this.postToolStripMenuItem.Name = "postToolStripMenuItem";
            this.postToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.postToolStripMenuItem.Text = "Post ";
            // 
            // isDataModifiedToolStripMenuItem
            // 
            this.isDataModifiedToolStripMenuItem.Name = "isDataModifiedToolStripMenuItem";
            this.isDataModifiedToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.isDataModifiedToolStripMenuItem.Text = "IsDataModified";
            this.isDataModifiedToolStripMenuItem.Click += new System.EventHandler(this.isDataModifiedToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(186, 22);
            this.toolStripMenuItemRefresh.Text = "Refresh";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripMenuItemRefresh_Click);
            // 
            // throwExceptionToolStripMenuItem
            // 
            this.throwExceptionToolStripMenuItem.Name = "throwExceptionToolStripMenuItem";
            this.throwExceptionToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.throwExceptionToolStripMenuItem.Text = "Throw Exception";
            this.throwExceptionToolStripMenuItem.Click += new System.EventHandler(this.throwExceptionToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRefreshSuspend,
            this.toolStripMenuItemRefreshAllow});
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // toolStripMenuItemRefreshSuspend
            // 
            this.toolStripMenuItemRefreshSuspend.Name = "toolStripMenuItemRefreshSuspend";
            this.toolStripMenuItemRefreshSuspend.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItemRefreshSuspend.Text = "Suspend";
            this.toolStripMenuItemRefreshSuspend.Click += new System.EventHandler(this.toolStripMenuItemRefreshSuspend_Click);
            // 
            // toolStripMenuItemRefreshAllow
            // 
            this.toolStripMenuItemRefreshAllow.Name = "toolStripMenuItemRefreshAllow";
            this.toolStripMenuItemRefreshAllow.Size = new System.Drawing.Size(119, 22);
            this.toolStripMenuItemRefreshAllow.Text = "Allow";
            this.toolStripMenuItemRefreshAllow.Click += new System.EventHandler(this.toolStripMenuItemRefreshAllow_Click);
            // 
            // getHashCodeToolStripMenuItem
            // 
            this.getHashCodeToolStripMenuItem.Name = "getHashCodeToolStripMenuItem";
            this.getHashCodeToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.getHashCodeToolStripMenuItem.Text = "GetHashCode";
            this.getHashCodeToolStripMenuItem.Click += new System.EventHandler(this.getHashCodeToolStripMenuItem_Click);
            // 
            // blindUploadToolStripMenuItem
            // 
            this.blindUploadToolStripMenuItem.Name = "blindUploadToolStripMenuItem";
            this.blindUploadToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.blindUploadToolStripMenuItem.Text = "Blind Upload";
            // 
            // networkConnectionsToolStripMenuItem
            // 
            this.networkConnectionsToolStripMenuItem.Name = "networkConnectionsToolStripMenuItem";
            this.networkConnectionsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.networkConnectionsToolStripMenuItem.Text = "NetworkConnections";
            this.networkConnectionsToolStripMenuItem.Click += new System.EventHandler(this.networkConnectionsToolStripMenuItem_Click);
            // 
            // radioToolStripMenuItem
            // 
            this.radioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadPlainTextToolStripMenuItem,
            this.downToolStripMenuItem,
            this.uploadPlainTextToolStripMenuItem,
            this.uploadCipherTextToolStripMenuItem,
            this.fTPDownloadFolderToolStripMenuItem,
            this.ToolStripMenuItemPing,
            this.eFTToolStripMenuItem});
            this.radioToolStripMenuItem.Name = "radioToolStripMenuItem";
            this.radioToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.radioToolStripMenuItem.Text = "Radio";
            // 
            // downloadPlainTextToolStripMenuItem
            // 
            this.downloadPlainTextToolStripMenuItem.Name = "downloadPlainTextToolStripMenuItem";
            this.downloadPlainTextToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.downloadPlainTextToolStripMenuItem.Text = "Download PlainText";
            this.downloadPlainTextToolStripMenuItem.Click += new System.EventHandler(this.downloadPlainTextToolStripMenuItem_Click);
            // 
            // downToolStripMenuItem
            // 
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            this.downToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.downToolStripMenuItem.Text = "Download CipherText";
            this.downToolStripMenuItem.Click += new System.EventHandler(this.downToolStripMenuItem_Click);
            // 
            // uploadPlainTextToolStripMenuItem
            // 
            this.uploadPlainTextToolStripMenuItem.Name = "uploadPlainTextToolStripMenuItem";
            this.uploadPlainTextToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.uploadPlainTextToolStripMenuItem.Text = "Upload PlainText";
            this.uploadPlainTextToolStripMenuItem.Click += new System.EventHandler(this.uploadPlainTextToolStripMenuItem_Click);
            // 
            // uploadCipherTextToolStripMenuItem
            // 
            this.uploadCipherTextToolStripMenuItem.Name = "uploadCipherTextToolStripMenuItem";
            this.uploadCipherTextToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.uploadCipherTextToolStripMenuItem.Text = "Upload CipherText";
            this.uploadCipherTextToolStripMenuItem.Click += new System.EventHandler(this.uploadCipherTextToolStripMenuItem_Click);
            // 
            // fTPDownloadFolderToolStripMenuItem
            // 
            this.fTPDownloadFolderToolStripMenuItem.Name = "fTPDownloadFolderToolStripMenuItem";
            this.fTPDownloadFolderToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.fTPDownloadFolderToolStripMenuItem.Text = "FTP Download Folder";
            // 
            // ToolStripMenuItemPing
            // 
            this.ToolStripMenuItemPing.Name = "ToolStripMenuItemPing";
            this.ToolStripMenuItemPing.Size = new System.Drawing.Size(188, 22);
            this.ToolStripMenuItemPing.Text = "Ping";
            // 
            // eFTToolStripMenuItem
            // 
            this.eFTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eFTDownloadConfigFileToRadioToolStripMenuItem,
            this.eFTUploadConfigFileToolStripMenuItem,
            this.eFTUnitTestToolStripMenuItem,
            this.eFTSoftwareDownLoadToolStripMenuItem,
            this.eftSupportsEncryptedSessionToolStripMenuItem});
            this.eFTToolStripMenuItem.Name = "eFTToolStripMenuItem";
            this.eFTToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.eFTToolStripMenuItem.Text = "EFT";
            // 
            // eFTDownloadConfigFileToRadioToolStripMenuItem
            // 
            this.eFTDownloadConfigFileToRadioToolStripMenuItem.Name = "eFTDownloadConfigFileToRadioToolStripMenuItem";
            this.eFTDownloadConfigFileToRadioToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.eFTDownloadConfigFileToRadioToolStripMenuItem.Text = "eFTDownLoadConfigFileToRadio";
            // 
            // eFTUploadConfigFileToolStripMenuItem
            // 
            this.eFTUploadConfigFileToolStripMenuItem.Name = "eFTUploadConfigFileToolStripMenuItem";
            this.eFTUploadConfigFileToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.eFTUploadConfigFileToolStripMenuItem.Text = "eFTUploadConfigFileFromRadio";
            // 
            // eFTUnitTestToolStripMenuItem
            // 
            this.eFTUnitTestToolStripMenuItem.Name = "eFTUnitTestToolStripMenuItem";
            this.eFTUnitTestToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.eFTUnitTestToolStripMenuItem.Text = "eFTUnitTest";
            // 
            // eFTSoftwareDownLoadToolStripMenuItem
            // 
            this.eFTSoftwareDownLoadToolStripMenuItem.Name = "eFTSoftwareDownLoadToolStripMenuItem";
            this.eFTSoftwareDownLoadToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.eFTSoftwareDownLoadToolStripMenuItem.Text = "eFTSoftwareDownLoad";
            // 
            // eftSupportsEncryptedSessionToolStripMenuItem
            // 
            this.eftSupportsEncryptedSessionToolStripMenuItem.Name = "eftSupportsEncryptedSessionToolStripMenuItem";
            this.eftSupportsEncryptedSessionToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.eftSupportsEncryptedSessionToolStripMenuItem.Text = "eftSupportsEncryptedSession";
            this.eftSupportsEncryptedSessionToolStripMenuItem.Click += new System.EventHandler(this.eftSupportsEncryptedSessionToolStripMenuItem_Click);
            // 
            // configurationDataToolStripMenuItem
            // 
            this.configurationDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToFileToolStripMenuItem,
            this.clearChannelsToolStripMenuItem,
            this.resetPrimaryIndicesToolStripMenuItem,
            this.createToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.saveSchemaToFileToolStripMenuItem});
            this.configurationDataToolStripMenuItem.Name = "configurationDataToolStripMenuItem";
            this.configurationDataToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.configurationDataToolStripMenuItem.Text = "ConfigurationData";
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveToFileToolStripMenuItem.Text = "SaveToFile";
            this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
            // 
            // clearChannelsToolStripMenuItem
            // 
            this.clearChannelsToolStripMenuItem.Name = "clearChannelsToolStripMenuItem";
            this.clearChannelsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.clearChannelsToolStripMenuItem.Text = "Clear All Fast";
            this.clearChannelsToolStripMenuItem.Click += new System.EventHandler(this.clearChannelsToolStripMenuItem_Click);
            // 
            // resetPrimaryIndicesToolStripMenuItem
            // 
            this.resetPrimaryIndicesToolStripMenuItem.Name = "resetPrimaryIndicesToolStripMenuItem";
            this.resetPrimaryIndicesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.resetPrimaryIndicesToolStripMenuItem.Text = "Reset Primary Indices";
            this.resetPrimaryIndicesToolStripMenuItem.Click += new System.EventHandler(this.resetPrimaryIndicesToolStripMenuItem_Click);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEveryThing,
            this.toolStripMenuItemAllBanks,
            this.toolStripMenuItemAllZones,
            this.toolStripMenuItemAllChannels,
            this.toolStripMenuItemAllScanlists,
            this.allGlobalsToolStripMenuItem1,
            this.allNetworksToolStripMenuItem});
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.createToolStripMenuItem.Text = "Create";
            // 
            // toolStripMenuItemEveryThing
            // 
            this.toolStripMenuItemEveryThing.Name = "toolStripMenuItemEveryThing";
            this.toolStripMenuItemEveryThing.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemEveryThing.Text = "Everything";
            // 
            // toolStripMenuItemAllBanks
            // 
            this.toolStripMenuItemAllBanks.Name = "toolStripMenuItemAllBanks";
            this.toolStripMenuItemAllBanks.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemAllBanks.Text = "All Banks";
            // 
            // toolStripMenuItemAllZones
            // 
            this.toolStripMenuItemAllZones.Name = "toolStripMenuItemAllZones";
            this.toolStripMenuItemAllZones.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemAllZones.Text = "All Zones";
            // 
            // toolStripMenuItemAllChannels
            // 
            this.toolStripMenuItemAllChannels.Name = "toolStripMenuItemAllChannels";
            this.toolStripMenuItemAllChannels.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemAllChannels.Text = "All Channels";
            // 
            // toolStripMenuItemAllScanlists
            // 
            this.toolStripMenuItemAllScanlists.Name = "toolStripMenuItemAllScanlists";
            this.toolStripMenuItemAllScanlists.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItemAllScanlists.Text = "All Scanlists";
            // 
            // allGlobalsToolStripMenuItem1
            // 
            this.allGlobalsToolStripMenuItem1.Name = "allGlobalsToolStripMenuItem1";
            this.allGlobalsToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.allGlobalsToolStripMenuItem1.Text = "All Globals";
            // 
            // allNetworksToolStripMenuItem
            // 
            this.allNetworksToolStripMenuItem.Name = "allNetworksToolStripMenuItem";
            this.allNetworksToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.allNetworksToolStripMenuItem.Text = "All Networks";
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.everythingToolStripMenuItem,
            this.allChannelsToolStripMenuItem,
            this.allZonesToolStripMenuItem,
            this.allBanksToolStripMenuItem,
            this.allGlobalsToolStripMenuItem});
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.clearToolStripMenuItem.Text = "Delete";
            // 
            // everythingToolStripMenuItem
            // 
            this.everythingToolStripMenuItem.Name = "everythingToolStripMenuItem";
            this.everythingToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.everythingToolStripMenuItem.Text = "Everything";
            // 
            // allChannelsToolStripMenuItem
            // 
            this.allChannelsToolStripMenuItem.Name = "allChannelsToolStripMenuItem";
            this.allChannelsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.allChannelsToolStripMenuItem.Text = "All Channels";
            // 
            // allZonesToolStripMenuItem
            // 
            this.allZonesToolStripMenuItem.Name = "allZonesToolStripMenuItem";
            this.allZonesToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.allZonesToolStripMenuItem.Text = "All Zones";
            this.allZonesToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItemClearAllZones_Click);
            // 
            // allBanksToolStripMenuItem
            // 
            this.allBanksToolStripMenuItem.Name = "allBanksToolStripMenuItem";
            this.allBanksToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.allBanksToolStripMenuItem.Text = "All Banks";
            // 
            // allGlobalsToolStripMenuItem
            // 
            this.allGlobalsToolStripMenuItem.Name = "allGlobalsToolStripMenuItem";
            this.allGlobalsToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.allGlobalsToolStripMenuItem.Text = "All Globals";
            // 
            // saveSchemaToFileToolStripMenuItem
            // 
            this.saveSchemaToFileToolStripMenuItem.Name = "saveSchemaToFileToolStripMenuItem";
            this.saveSchemaToFileToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveSchemaToFileToolStripMenuItem.Text = "SaveSchemaToFile";
            this.saveSchemaToFileToolStripMenuItem.Click += new System.EventHandler(this.saveSchemaToFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRadioFirmwareUpdate
            // 
            this.toolStripMenuItemRadioFirmwareUpdate.Name = "toolStripMenuItemRadioFirmwareUpdate";
            this.toolStripMenuItemRadioFirmwareUpdate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.toolStripMenuItemRadioFirmwareUpdate.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemRadioFirmwareUpdate.Text = "Update Liberty Radio Firmware";
            this.toolStripMenuItemRadioFirmwareUpdate.Click += new System.EventHandler(this.radioFirmwareUpdateToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(330, 6);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(333, 22);
            this.toolStripMenuItemExit.Text = "Exit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.ToolStripMenuItemExit_Click);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddNetwork,
            this.ToolStripMenuItemAddBank,
            this.ToolStripMenuItemAddZone,
            this.toolStripMenuItemAddChannel,
            this.ToolStripMenuItemAddScanlist,
            this.toolStripMenuItemAddPersonality,
            this.toolStripMenuItemAddEncryptionKey,
            this.toolStripSeparator10,
            this.ToolStripMenuItemEditGlobals});
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new System.Drawing.Size(39, 20);
            this.toolStripMenuItemEdit.Text = "&Edit";
            // 
            // toolStripMenuItemAddNetwork
            // 
            this.toolStripMenuItemAddNetwork.Name = "toolStripMenuItemAddNetwork";
            this.toolStripMenuItemAddNetwork.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemAddNetwork.Tag = "E_Network";
            this.toolStripMenuItemAddNetwork.Text = "Add Network";
            this.toolStripMenuItemAddNetwork.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // ToolStripMenuItemAddBank
            // 
            this.ToolStripMenuItemAddBank.Name = "ToolStripMenuItemAddBank";
            this.ToolStripMenuItemAddBank.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItemAddBank.Tag = "E_Bank";
            this.ToolStripMenuItemAddBank.Text = "Add Bank";
            this.ToolStripMenuItemAddBank.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // ToolStripMenuItemAddZone
            // 
            this.ToolStripMenuItemAddZone.Name = "ToolStripMenuItemAddZone";
            this.ToolStripMenuItemAddZone.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItemAddZone.Tag = "E_Zone";
            this.ToolStripMenuItemAddZone.Text = "Add Zone";
            this.ToolStripMenuItemAddZone.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripMenuItemAddChannel
            // 
            this.toolStripMenuItemAddChannel.Name = "toolStripMenuItemAddChannel";
            this.toolStripMenuItemAddChannel.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemAddChannel.Tag = "E_Channel";
            this.toolStripMenuItemAddChannel.Text = "Add Channel";
            this.toolStripMenuItemAddChannel.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // ToolStripMenuItemAddScanlist
            // 
            this.ToolStripMenuItemAddScanlist.Name = "ToolStripMenuItemAddScanlist";
            this.ToolStripMenuItemAddScanlist.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItemAddScanlist.Tag = "E_Scanlist";
            this.ToolStripMenuItemAddScanlist.Text = "Add Scanlist";
            this.ToolStripMenuItemAddScanlist.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripMenuItemAddPersonality
            // 
            this.toolStripMenuItemAddPersonality.Name = "toolStripMenuItemAddPersonality";
            this.toolStripMenuItemAddPersonality.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemAddPersonality.Tag = "E_Personality";
            this.toolStripMenuItemAddPersonality.Text = "Add Personality";
            this.toolStripMenuItemAddPersonality.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripMenuItemAddEncryptionKey
            // 
            this.toolStripMenuItemAddEncryptionKey.Name = "toolStripMenuItemAddEncryptionKey";
            this.toolStripMenuItemAddEncryptionKey.Size = new System.Drawing.Size(166, 22);
            this.toolStripMenuItemAddEncryptionKey.Tag = "E_EncryptionKey";
            this.toolStripMenuItemAddEncryptionKey.Text = "Add Key";
            this.toolStripMenuItemAddEncryptionKey.Click += new System.EventHandler(this.toolStripButtonAddEncryptionKey_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(163, 6);
            // 
            // ToolStripMenuItemEditGlobals
            // 
            this.ToolStripMenuItemEditGlobals.Name = "ToolStripMenuItemEditGlobals";
            this.ToolStripMenuItemEditGlobals.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItemEditGlobals.Text = "View/Edit Globals";
            this.ToolStripMenuItemEditGlobals.Click += new System.EventHandler(this.ToolStripMenuItemEditGlobals_Click);
            // 
            // toolStripMenuItemTools
            // 
            this.toolStripMenuItemTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCheckRadio,
            this.toolStripSeparator12,
            this.ToolStripMenuItemEnableTrunkingFeatures,
            this.ToolStripMenuItemDisableTrunkingFeatures,
            this.toolStripSeparator9,
            this.toolStripMenuItemManageSystemKey,
            this.toolStripSeparator14,
            this.toolStripMenuItemManageUnitId,
            this.toolStripSeparator19,
            this.toolStripMenuItemUpdateRadio,
            this.toolStripMenuItemdownloadLatestEnablerDatabase,
            this.toolStripMenuItemShowRadioCapabilities,
            this.configurationPasswordToolStripMenuItem,
            this.toolStripMenuItemOtap,
            this.toolStripMenuItemShowConfigurationWarnings});
            this.toolStripMenuItemTools.Name = "toolStripMenuItemTools";
            this.toolStripMenuItemTools.Size = new System.Drawing.Size(48, 20);
            this.toolStripMenuItemTools.Text = "&Tools";
            this.toolStripMenuItemTools.DropDownOpened += new System.EventHandler(this.toolsToolStripMenuItemTools_DropDownOpened);
            this.toolStripMenuItemTools.Click += new System.EventHandler(this.toolsToolStripMenuItemTools_Click);
            // 
            // toolStripMenuItemCheckRadio
            // 
            this.toolStripMenuItemCheckRadio.Name = "toolStripMenuItemCheckRadio";
            this.toolStripMenuItemCheckRadio.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemCheckRadio.Text = "Check Radio";
            this.toolStripMenuItemCheckRadio.Click += new System.EventHandler(this.checkRadioToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(300, 6);
            this.toolStripSeparator12.Visible = false;
            // 
            // ToolStripMenuItemEnableTrunkingFeatures
            // 
            this.ToolStripMenuItemEnableTrunkingFeatures.Name = "ToolStripMenuItemEnableTrunkingFeatures";
            this.ToolStripMenuItemEnableTrunkingFeatures.Size = new System.Drawing.Size(303, 22);
            this.ToolStripMenuItemEnableTrunkingFeatures.Text = "Enable Trunking Features";
            this.ToolStripMenuItemEnableTrunkingFeatures.Visible = false;
            // 
            // ToolStripMenuItemDisableTrunkingFeatures
            // 
            this.ToolStripMenuItemDisableTrunkingFeatures.Name = "ToolStripMenuItemDisableTrunkingFeatures";
            this.ToolStripMenuItemDisableTrunkingFeatures.Size = new System.Drawing.Size(303, 22);
            this.ToolStripMenuItemDisableTrunkingFeatures.Text = "Disable Trunking Features";
            this.ToolStripMenuItemDisableTrunkingFeatures.Visible = false;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItemManageSystemKey
            // 
            this.toolStripMenuItemManageSystemKey.Image = global::Liberty.Properties.Resources.SystemKey;
            this.toolStripMenuItemManageSystemKey.Name = "toolStripMenuItemManageSystemKey";
            this.toolStripMenuItemManageSystemKey.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemManageSystemKey.Tag = "";
            this.toolStripMenuItemManageSystemKey.Text = "Manage System Keys";
            this.toolStripMenuItemManageSystemKey.Click += new System.EventHandler(this.toolStripMenuItemManageSystemKey_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItemManageUnitId
            // 
            this.toolStripMenuItemManageUnitId.Name = "toolStripMenuItemManageUnitId";
            this.toolStripMenuItemManageUnitId.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemManageUnitId.Text = "Manage Unit Id\'s";
            this.toolStripMenuItemManageUnitId.Click += new System.EventHandler(this.toolStripMenuItemManageUnitId_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(300, 6);
            // 
            // toolStripMenuItemUpdateRadio
            // 
            this.toolStripMenuItemUpdateRadio.Name = "toolStripMenuItemUpdateRadio";
            this.toolStripMenuItemUpdateRadio.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemUpdateRadio.Text = "Update Radio with Factory Enabled Options";
            this.toolStripMenuItemUpdateRadio.Click += new System.EventHandler(this.toolStripMenuItemUpdateRadio_Click);
            // 
            // toolStripMenuItemdownloadLatestEnablerDatabase
            // 
            this.toolStripMenuItemdownloadLatestEnablerDatabase.Name = "toolStripMenuItemdownloadLatestEnablerDatabase";
            this.toolStripMenuItemdownloadLatestEnablerDatabase.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemdownloadLatestEnablerDatabase.Text = "Download Latest Feature Database";
            this.toolStripMenuItemdownloadLatestEnablerDatabase.Click += new System.EventHandler(this.toolStripMenuItemdownloadLatestEnablerDatabase_Click);
            // 
            // toolStripMenuItemShowRadioCapabilities
            // 
            this.toolStripMenuItemShowRadioCapabilities.Name = "toolStripMenuItemShowRadioCapabilities";
            this.toolStripMenuItemShowRadioCapabilities.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemShowRadioCapabilities.Text = "Show Radio Features && Capabilities";
            this.toolStripMenuItemShowRadioCapabilities.Visible = false;
            this.toolStripMenuItemShowRadioCapabilities.Click += new System.EventHandler(this.toolStripMenuItemShowRadioCapabilities_Click);
            // 
            // configurationPasswordToolStripMenuItem
            // 
            this.configurationPasswordToolStripMenuItem.Name = "configurationPasswordToolStripMenuItem";
            this.configurationPasswordToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.configurationPasswordToolStripMenuItem.Text = "Configuration Password...";
            this.configurationPasswordToolStripMenuItem.Click += new System.EventHandler(this.configurationPasswordToolStripMenuItem_Click);
            // 
            // toolStripMenuItemOtap
            // 
            this.toolStripMenuItemOtap.Name = "toolStripMenuItemOtap";
            this.toolStripMenuItemOtap.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemOtap.Text = "OTAP Database...";
            this.toolStripMenuItemOtap.Click += new System.EventHandler(this.toolStripMenuItemOtap_Click);
            // 
            // toolStripMenuItemShowConfigurationWarnings
            // 
            this.toolStripMenuItemShowConfigurationWarnings.Name = "toolStripMenuItemShowConfigurationWarnings";
            this.toolStripMenuItemShowConfigurationWarnings.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItemShowConfigurationWarnings.Text = "Show Configuration Warnings...";
            this.toolStripMenuItemShowConfigurationWarnings.Click += new System.EventHandler(this.showConfigurationWarningsToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAbout,
            this.userManualToolStripMenuItem});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItemHelp.Text = "&Help";
            // 
            // toolStripMenuItemAbout
            // 
            this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            this.toolStripMenuItemAbout.Size = new System.Drawing.Size(140, 22);
            this.toolStripMenuItemAbout.Text = "About";
            this.toolStripMenuItemAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCreateNewFile,
            this.toolStripButtonOpenFile,
            this.toolStripButtonSaveFile,
            this.toolStripButtonCloseFile,
            this.toolStripSeparator11,
            this.toolStripButtonCreatePDFReport,
            this.toolStripButtonCreateReport,
            this.toolStripSeparator3,
            this.toolStripButtonAddNetwork,
            this.toolStripButtonAddBank,
            this.toolStripButtonAddZone,
            this.toolStripButtonAddChannel,
            this.toolStripButtonAddScanlist,
            this.toolStripButtonAddPersonality,
            this.toolStripButtonAddEncryptionKey,
            this.toolStripButtonViewGlobals,
            this.toolStripSeparator1,
            this.toolStripButtonUpload,
            this.toolStripButtonDownload,
            this.toolStripSeparator2,
            this.toolStripButtonManageSystemKeys,
            this.toolStripButtonRescan,
            this.toolStripSeparator13,
            this.toolStripButtonManageUnitId,
            this.toolStripSeparator15,
            this.toolStripButtonHelp});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1016, 39);
            this.toolStripMain.TabIndex = 2;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonCreateNewFile
            // 
            this.toolStripButtonCreateNewFile.AccessibleName = "config_new";
            this.toolStripButtonCreateNewFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCreateNewFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateNewFile.Image")));
            this.toolStripButtonCreateNewFile.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButtonCreateNewFile.Name = "toolStripButtonCreateNewFile";
            this.toolStripButtonCreateNewFile.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonCreateNewFile.ToolTipText = "Create a new configuration file";
            this.toolStripButtonCreateNewFile.Click += new System.EventHandler(this.ToolStripMenuItemFileNew_Click);
            // 
            // toolStripButtonOpenFile
            // 
            this.toolStripButtonOpenFile.AccessibleName = "config_open";
            this.toolStripButtonOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpenFile.Image")));
            this.toolStripButtonOpenFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonOpenFile.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButtonOpenFile.Name = "toolStripButtonOpenFile";
            this.toolStripButtonOpenFile.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonOpenFile.ToolTipText = "Open an existing configuration file";
            this.toolStripButtonOpenFile.Click += new System.EventHandler(this.ToolStripMenuItemFileOpen_Click);
            // 
            // toolStripButtonSaveFile
            // 
            this.toolStripButtonSaveFile.AccessibleName = "config_save";
            this.toolStripButtonSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSaveFile.Image")));
            this.toolStripButtonSaveFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonSaveFile.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButtonSaveFile.Name = "toolStripButtonSaveFile";
            this.toolStripButtonSaveFile.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonSaveFile.ToolTipText = "Save the current configuration file";
            this.toolStripButtonSaveFile.Click += new System.EventHandler(this.ToolStripMenuItemSave_Click);
            // 
            // toolStripButtonCloseFile
            // 
            this.toolStripButtonCloseFile.AccessibleName = "config_close";
            this.toolStripButtonCloseFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCloseFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCloseFile.Image")));
            this.toolStripButtonCloseFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCloseFile.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButtonCloseFile.Name = "toolStripButtonCloseFile";
            this.toolStripButtonCloseFile.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonCloseFile.ToolTipText = "Close the current configuration file";
            this.toolStripButtonCloseFile.Click += new System.EventHandler(this.ToolStripMenuItemFileClose_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator11.Visible = false;
            // 
            // toolStripButtonCreatePDFReport
            // 
            this.toolStripButtonCreatePDFReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCreatePDFReport.Enabled = false;
            this.toolStripButtonCreatePDFReport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreatePDFReport.Image")));
            this.toolStripButtonCreatePDFReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCreatePDFReport.Name = "toolStripButtonCreatePDFReport";
            this.toolStripButtonCreatePDFReport.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonCreatePDFReport.ToolTipText = "Create Configuration report as PDF";
            this.toolStripButtonCreatePDFReport.Visible = false;
            this.toolStripButtonCreatePDFReport.Click += new System.EventHandler(this.toolStripMenuItemGeneratePDFReport_Click);
            // 
            // toolStripButtonCreateReport
            // 
            this.toolStripButtonCreateReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCreateReport.Enabled = false;
            this.toolStripButtonCreateReport.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCreateReport.Image")));
            this.toolStripButtonCreateReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCreateReport.Name = "toolStripButtonCreateReport";
            this.toolStripButtonCreateReport.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonCreateReport.ToolTipText = "Create configuration report";
            this.toolStripButtonCreateReport.Visible = false;
            this.toolStripButtonCreateReport.Click += new System.EventHandler(this.toolStripButtonCreateReport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonAddNetwork
            // 
            this.toolStripButtonAddNetwork.AccessibleName = "add_nwork";
            this.toolStripButtonAddNetwork.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddNetwork.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddNetwork.Image")));
            this.toolStripButtonAddNetwork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddNetwork.Name = "toolStripButtonAddNetwork";
            this.toolStripButtonAddNetwork.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonAddNetwork.Tag = "E_Network";
            this.toolStripButtonAddNetwork.ToolTipText = "Add a new Network";
            this.toolStripButtonAddNetwork.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripButtonAddBank
            // 
            this.toolStripButtonAddBank.AccessibleName = "add_bank";
            this.toolStripButtonAddBank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddBank.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddBank.Image")));
            this.toolStripButtonAddBank.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddBank.Name = "toolStripButtonAddBank";
            this.toolStripButtonAddBank.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonAddBank.Tag = "E_Bank";
            this.toolStripButtonAddBank.ToolTipText = "Add a new Bank";
            this.toolStripButtonAddBank.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripButtonAddZone
            // 
            this.toolStripButtonAddZone.AccessibleName = "add_zone";
            this.toolStripButtonAddZone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddZone.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddZone.Image")));
            this.toolStripButtonAddZone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddZone.Name = "toolStripButtonAddZone";
            this.toolStripButtonAddZone.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonAddZone.Tag = "E_Zone";
            this.toolStripButtonAddZone.ToolTipText = "Add a new Zone";
            this.toolStripButtonAddZone.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripButtonAddChannel
            // 
            this.toolStripButtonAddChannel.AccessibleName = "add_chan";
            this.toolStripButtonAddChannel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddChannel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddChannel.Image")));
            this.toolStripButtonAddChannel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddChannel.Name = "toolStripButtonAddChannel";
            this.toolStripButtonAddChannel.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonAddChannel.Tag = "E_Channel";
            this.toolStripButtonAddChannel.ToolTipText = "Add a new Channel using factory default settings";
            this.toolStripButtonAddChannel.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripButtonAddScanlist
            // 
            this.toolStripButtonAddScanlist.AccessibleName = "add_scan";
            this.toolStripButtonAddScanlist.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddScanlist.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddScanlist.Image")));
            this.toolStripButtonAddScanlist.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddScanlist.Name = "toolStripButtonAddScanlist";
            this.toolStripButtonAddScanlist.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonAddScanlist.Tag = "E_Scanlist";
            this.toolStripButtonAddScanlist.ToolTipText = "Add a new Scanlist";
            this.toolStripButtonAddScanlist.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripButtonAddPersonality
            // 
            this.toolStripButtonAddPersonality.AccessibleName = "add_Pers";
            this.toolStripButtonAddPersonality.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddPersonality.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddPersonality.Image")));
            this.toolStripButtonAddPersonality.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddPersonality.Name = "toolStripButtonAddPersonality";
            this.toolStripButtonAddPersonality.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonAddPersonality.Tag = "E_Personality";
            this.toolStripButtonAddPersonality.ToolTipText = "Add a new Personality";
            this.toolStripButtonAddPersonality.Click += new System.EventHandler(this.toolStripButtonAddNewObject_Click);
            // 
            // toolStripButtonAddEncryptionKey
            // 
            this.toolStripButtonAddEncryptionKey.AccessibleName = "add_key";
            this.toolStripButtonAddEncryptionKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddEncryptionKey.Enabled = false;
            this.toolStripButtonAddEncryptionKey.Image = global::Liberty.Properties.Resources.AddKey;
            this.toolStripButtonAddEncryptionKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddEncryptionKey.Name = "toolStripButtonAddEncryptionKey";
            this.toolStripButtonAddEncryptionKey.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonAddEncryptionKey.Tag = "E_EncryptionKey";
            this.toolStripButtonAddEncryptionKey.ToolTipText = "Add a new Encryption Key";
            this.toolStripButtonAddEncryptionKey.Click += new System.EventHandler(this.toolStripButtonAddEncryptionKey_Click);
            // 
            // toolStripButtonViewGlobals
            // 
            this.toolStripButtonViewGlobals.AccessibleName = "view_global";
            this.toolStripButtonViewGlobals.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonViewGlobals.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonViewGlobals.Image")));
            this.toolStripButtonViewGlobals.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonViewGlobals.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonViewGlobals.Name = "toolStripButtonViewGlobals";
            this.toolStripButtonViewGlobals.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonViewGlobals.Tag = "E_Global";
            this.toolStripButtonViewGlobals.ToolTipText = "View Global parameters";
            this.toolStripButtonViewGlobals.Click += new System.EventHandler(this.toolStripButtonGlobals_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonUpload
            // 
            this.toolStripButtonUpload.AccessibleName = "config_up";
            this.toolStripButtonUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUpload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUpload.Image")));
            this.toolStripButtonUpload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUpload.Name = "toolStripButtonUpload";
            this.toolStripButtonUpload.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonUpload.ToolTipText = "Upload data from Radio to the PcProgrammer";
            this.toolStripButtonUpload.Click += new System.EventHandler(this.toolStripButtonUpload_Click);
            // 
            // toolStripButtonDownload
            // 
            this.toolStripButtonDownload.AccessibleName = "config_down";
            this.toolStripButtonDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDownload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDownload.Image")));
            this.toolStripButtonDownload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDownload.Name = "toolStripButtonDownload";
            this.toolStripButtonDownload.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonDownload.ToolTipText = "Download data from the PcProgrammer to Radio";
            this.toolStripButtonDownload.Click += new System.EventHandler(this.toolStripButtonDownload_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonManageSystemKeys
            // 
            this.toolStripButtonManageSystemKeys.AccessibleName = "scan";
            this.toolStripButtonManageSystemKeys.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonManageSystemKeys.Image = global::Liberty.Properties.Resources.SystemKey;
            this.toolStripButtonManageSystemKeys.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonManageSystemKeys.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonManageSystemKeys.Name = "toolStripButtonManageSystemKeys";
            this.toolStripButtonManageSystemKeys.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonManageSystemKeys.ToolTipText = "Manage System Keys...";
            this.toolStripButtonManageSystemKeys.Click += new System.EventHandler(this.toolStripMenuItemManageSystemKey_Click);
            // 
            // toolStripButtonRescan
            // 
            this.toolStripButtonRescan.AccessibleName = "rescan";
            this.toolStripButtonRescan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRescan.Image = global::Liberty.Properties.Resources.SystemKeyRefresh1;
            this.toolStripButtonRescan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRescan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRescan.Name = "toolStripButtonRescan";
            this.toolStripButtonRescan.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonRescan.Click += new System.EventHandler(this.toolStripButtonRescan_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonManageUnitId
            // 
            this.toolStripButtonManageUnitId.AccessibleName = "unitId";
            this.toolStripButtonManageUnitId.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonManageUnitId.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonManageUnitId.Image")));
            this.toolStripButtonManageUnitId.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonManageUnitId.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonManageUnitId.Name = "toolStripButtonManageUnitId";
            this.toolStripButtonManageUnitId.Size = new System.Drawing.Size(36, 36);
            this.toolStripButtonManageUnitId.ToolTipText = "Manage Unit ID\'s...";
            this.toolStripButtonManageUnitId.Click += new System.EventHandler(this.toolStripButtonUnitId_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.AccessibleName = "help";
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHelp.Image")));
            this.toolStripButtonHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Black;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(28, 36);
            this.toolStripButtonHelp.ToolTipText = "About Liberty PcProgrammer";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelpAbout_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AllowDrop = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.LightCoral;
            this.splitContainer1.Size = new System.Drawing.Size(1016, 649);
            this.splitContainer1.SplitterDistance = 579;
            this.splitContainer1.TabIndex = 5;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Gold;
            this.splitContainer2.Panel1.Controls.Add(this.treeViewMain);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer2.Panel2.Controls.Add(this.tabControlMain);
            this.splitContainer2.Size = new System.Drawing.Size(1016, 579);
            this.splitContainer2.SplitterDistance = 174;
            this.splitContainer2.TabIndex = 0;
            // 
            // treeViewMain
            // 
            this.treeViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMain.Location = new System.Drawing.Point(0, 0);
            this.treeViewMain.Name = "treeViewMain";
            treeNode1.Name = "NodeBanks";
            treeNode1.Text = "Banks";
            treeNode2.Name = "NodeZones";
            treeNode2.Text = "Zones";
            treeNode3.Name = "NodeChannels";
            treeNode3.Text = "Channels";
            treeNode4.Name = "NodeGlobals";
            treeNode4.Text = "Globals";
            treeNode5.Name = "NodeRoot";
            treeNode5.Text = "ltyConfig";
            this.treeViewMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeViewMain.Size = new System.Drawing.Size(174, 579);
            this.treeViewMain.TabIndex = 0;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageChannels);
            this.tabControlMain.Controls.Add(this.tabPageZones);
            this.tabControlMain.Controls.Add(this.tabPageGlobals);
            this.tabControlMain.Controls.Add(this.tabPageEncryption);
            this.tabControlMain.Controls.Add(this.tabPageSummary);
            this.tabControlMain.Controls.Add(this.tabPagePersonality);
            this.tabControlMain.Controls.Add(this.tabPageSystem);
            this.tabControlMain.Controls.Add(this.tabPageDataProfiles);
            this.tabControlMain.Controls.Add(this.tabPageScanlists);
            this.tabControlMain.Controls.Add(this.tabPagePicklists);
            this.tabControlMain.Controls.Add(this.tabPageBanks);
            this.tabControlMain.Controls.Add(this.tabPageDebug);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Multiline = true;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(838, 579);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
            this.tabControlMain.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Deselecting);
            // 
            // tabPageChannels
            // 
            this.tabPageChannels.Location = new System.Drawing.Point(4, 22);
            this.tabPageChannels.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageChannels.Name = "tabPageChannels";
            this.tabPageChannels.Size = new System.Drawing.Size(830, 553);
            this.tabPageChannels.TabIndex = 0;
            this.tabPageChannels.Text = "Conventional Channels";
            this.tabPageChannels.UseVisualStyleBackColor = true;
            // 
            // tabPageZones
            // 
            this.tabPageZones.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.tabPageZones.Location = new System.Drawing.Point(4, 22);
            this.tabPageZones.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageZones.Name = "tabPageZones";
            this.tabPageZones.Size = new System.Drawing.Size(830, 553);
            this.tabPageZones.TabIndex = 1;
            this.tabPageZones.Text = "Zones";
            this.tabPageZones.UseVisualStyleBackColor = true;
            // 
            // tabPageGlobals
            // 
            this.tabPageGlobals.Location = new System.Drawing.Point(4, 22);
            this.tabPageGlobals.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageGlobals.Name = "tabPageGlobals";
            this.tabPageGlobals.Size = new System.Drawing.Size(830, 553);
            this.tabPageGlobals.TabIndex = 3;
            this.tabPageGlobals.Text = "Globals";
            this.tabPageGlobals.UseVisualStyleBackColor = true;
            // 
            // tabPageEncryption
            // 
            this.tabPageEncryption.Location = new System.Drawing.Point(4, 22);
            this.tabPageEncryption.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageEncryption.Name = "tabPageEncryption";
            this.tabPageEncryption.Size = new System.Drawing.Size(830, 553);
            this.tabPageEncryption.TabIndex = 8;
            this.tabPageEncryption.Text = "Encryption";
            this.tabPageEncryption.UseVisualStyleBackColor = true;
            // 
            // tabPageSummary
            // 
            this.tabPageSummary.Location = new System.Drawing.Point(4, 22);
            this.tabPageSummary.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSummary.Name = "tabPageSummary";
            this.tabPageSummary.Size = new System.Drawing.Size(830, 553);
            this.tabPageSummary.TabIndex = 9;
            this.tabPageSummary.Text = "Summary";
            this.tabPageSummary.UseVisualStyleBackColor = true;
            // 
            // tabPagePersonality
            // 
            this.tabPagePersonality.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tabPagePersonality.Location = new System.Drawing.Point(4, 22);
            this.tabPagePersonality.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePersonality.Name = "tabPagePersonality";
            this.tabPagePersonality.Size = new System.Drawing.Size(830, 553);
            this.tabPagePersonality.TabIndex = 10;
            this.tabPagePersonality.Text = "Trunking Personalities";
            this.tabPagePersonality.UseVisualStyleBackColor = true;
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.BackColor = System.Drawing.Color.LightSalmon;
            this.tabPageSystem.Location = new System.Drawing.Point(4, 22);
            this.tabPageSystem.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Size = new System.Drawing.Size(830, 553);
            this.tabPageSystem.TabIndex = 11;
            this.tabPageSystem.Text = "Systems";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            // 
            // tabPageDataProfiles
            // 
            this.tabPageDataProfiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataProfiles.Name = "tabPageDataProfiles";
            this.tabPageDataProfiles.Size = new System.Drawing.Size(830, 553);
            this.tabPageDataProfiles.TabIndex = 18;
            this.tabPageDataProfiles.Text = "Data Profiles";
            this.tabPageDataProfiles.UseVisualStyleBackColor = true;
            // 
            // tabPageScanlists
            // 
            this.tabPageScanlists.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tabPageScanlists.Location = new System.Drawing.Point(4, 22);
            this.tabPageScanlists.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageScanlists.Name = "tabPageScanlists";
            this.tabPageScanlists.Size = new System.Drawing.Size(830, 553);
            this.tabPageScanlists.TabIndex = 13;
            this.tabPageScanlists.Text = "Scanlists";
            this.tabPageScanlists.UseVisualStyleBackColor = true;
            // 
            // tabPagePicklists
            // 
            this.tabPagePicklists.Location = new System.Drawing.Point(4, 22);
            this.tabPagePicklists.Margin = new System.Windows.Forms.Padding(0);
            this.tabPagePicklists.Name = "tabPagePicklists";
            this.tabPagePicklists.Size = new System.Drawing.Size(830, 553);
            this.tabPagePicklists.TabIndex = 15;
            this.tabPagePicklists.Text = "Picklists";
            this.tabPagePicklists.UseVisualStyleBackColor = true;
            // 
            // tabPageBanks
            // 
            this.tabPageBanks.BackColor = System.Drawing.Color.Transparent;
            this.tabPageBanks.Location = new System.Drawing.Point(4, 22);
            this.tabPageBanks.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageBanks.Name = "tabPageBanks";
            this.tabPageBanks.Size = new System.Drawing.Size(830, 553);
            this.tabPageBanks.TabIndex = 16;
            this.tabPageBanks.Text = "Banks";
            this.tabPageBanks.UseVisualStyleBackColor = true;
            // 
            // tabPageDebug
            // 
            this.tabPageDebug.Location = new System.Drawing.Point(4, 22);
            this.tabPageDebug.Name = "tabPageDebug";
            this.tabPageDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDebug.Size = new System.Drawing.Size(830, 553);
            this.tabPageDebug.TabIndex = 17;
            this.tabPageDebug.Text = "Debug";
            this.tabPageDebug.UseVisualStyleBackColor = true;
            // 
            // saveFileDialogMain
            // 
            this.saveFileDialogMain.DefaultExt = "xml";
            this.saveFileDialogMain.Title = "Save the Configuration in a File";
            // 
            // openFileDialogMain
            // 
            this.openFileDialogMain.DefaultExt = "Lty";
            this.openFileDialogMain.Filter = "Liberty Configuration Files | *.Lty";
            this.openFileDialogMain.Title = "Open a Configuration File";
            // 
            // timerFormRefresh
            // 
            this.timerFormRefresh.Enabled = true;
            this.timerFormRefresh.Interval = 1000;
            this.timerFormRefresh.Tick += new System.EventHandler(this.timerFormRefresh_Tick);
            // 
            // timerFadeIn
            // 
            this.timerFadeIn.Interval = 10;
            this.timerFadeIn.Tick += new System.EventHandler(this.timerFadeIn_Tick);
            // 
            // linkLabelFocus
            // 
            this.linkLabelFocus.AutoSize = true;
            this.linkLabelFocus.Location = new System.Drawing.Point(702, 40);
            this.linkLabelFocus.Name = "linkLabelFocus";
            this.linkLabelFocus.Size = new System.Drawing.Size(36, 13);
            this.linkLabelFocus.TabIndex = 10;
            this.linkLabelFocus.TabStop = true;
            this.linkLabelFocus.Text = "Focus";
            this.linkLabelFocus.Visible = false;
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.linkLabelFocus);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.menuStripMain);
            this.DoubleBuffered = true;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(1024, 726);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liberty PcProgrammer";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
