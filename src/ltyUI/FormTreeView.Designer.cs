namespace Liberty.ltyUI
{
    partial class FormTreeView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeViewMain;
        private System.Windows.Forms.ImageList imageListTreeNodes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExpandAll;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCollapseAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRefresh;
        private ltyClasses.ltyLogger myLogger;
        
        private CallBackFnType m_CallBackFn;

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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Banks");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Zones");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Channels");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Globals");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("ltyConfig", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTreeView));
            this.treeViewMain = new System.Windows.Forms.TreeView();
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTreeNodes = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewMain
            // 
            this.treeViewMain.BackColor = System.Drawing.SystemColors.Info;
            this.treeViewMain.ContextMenuStrip = this.contextMenuStripMain;
            this.treeViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMain.FullRowSelect = true;
            this.treeViewMain.HideSelection = false;
            this.treeViewMain.HotTracking = true;
            this.treeViewMain.ImageIndex = 3;
            this.treeViewMain.ImageList = this.imageListTreeNodes;
            this.treeViewMain.Location = new System.Drawing.Point(0, 0);
            this.treeViewMain.Name = "treeViewMain";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "NodeBanks";
            treeNode1.Text = "Banks";
            treeNode2.ImageIndex = 2;
            treeNode2.Name = "NodeZones";
            treeNode2.Text = "Zones";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = "NodeChannels";
            treeNode3.Text = "Channels";
            treeNode4.ImageIndex = 4;
            treeNode4.Name = "NodeGlobals";
            treeNode4.Text = "Globals";
            treeNode5.ImageIndex = 0;
            treeNode5.Name = "NodeRoot";
            treeNode5.Text = "ltyConfig";
            this.treeViewMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeViewMain.SelectedImageIndex = 0;
            this.treeViewMain.Size = new System.Drawing.Size(232, 539);
            this.treeViewMain.TabIndex = 1;
            this.treeViewMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewMain_AfterSelect);
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExpandAll,
            this.ToolStripMenuItemCollapseAll,
            this.toolStripMenuItemRefresh});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            this.contextMenuStripMain.Size = new System.Drawing.Size(174, 70);
            // 
            // toolStripMenuItemExpandAll
            // 
            this.toolStripMenuItemExpandAll.Name = "toolStripMenuItemExpandAll";
            this.toolStripMenuItemExpandAll.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItemExpandAll.Text = "Expand All Nodes";
            this.toolStripMenuItemExpandAll.Click += new System.EventHandler(this.toolStripMenuItemExpandAll_Click);
            // 
            // ToolStripMenuItemCollapseAll
            // 
            this.ToolStripMenuItemCollapseAll.Name = "ToolStripMenuItemCollapseAll";
            this.ToolStripMenuItemCollapseAll.Size = new System.Drawing.Size(173, 22);
            this.ToolStripMenuItemCollapseAll.Text = "Collapse All Nodes";
            this.ToolStripMenuItemCollapseAll.Click += new System.EventHandler(this.ToolStripMenuItemCollapseAll_Click);
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(173, 22);
            this.toolStripMenuItemRefresh.Text = "Refresh";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripMenuItemRefresh_Click);
            // 
            // imageListTreeNodes
            // 
            this.imageListTreeNodes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeNodes.ImageStream")));
            this.imageListTreeNodes.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeNodes.Images.SetKeyName(0, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(1, "BankNode.ico");
            this.imageListTreeNodes.Images.SetKeyName(2, "ZoneNode.ico");
            this.imageListTreeNodes.Images.SetKeyName(3, "ChannelNode.ico");
            this.imageListTreeNodes.Images.SetKeyName(4, "GlobalNode.ico");
            this.imageListTreeNodes.Images.SetKeyName(5, "KeyNode.ico");
            this.imageListTreeNodes.Images.SetKeyName(6, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(7, "PersonalityNode.png");
            this.imageListTreeNodes.Images.SetKeyName(8, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(9, "NetworkNode.ico");
            this.imageListTreeNodes.Images.SetKeyName(10, "ScanlistNode.ico");
            this.imageListTreeNodes.Images.SetKeyName(11, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(12, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(13, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(14, "ChannelMultiMode.ico");
            this.imageListTreeNodes.Images.SetKeyName(15, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(16, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(17, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(18, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(19, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(20, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(21, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(22, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(23, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(24, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(25, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(26, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(27, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(28, "RootNode.Png");
            this.imageListTreeNodes.Images.SetKeyName(29, "DataNode.png");
            // 
            // FormTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 539);
            this.Controls.Add(this.treeViewMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormTreeView";
            this.Text = "FormTreeView";
            this.contextMenuStripMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
