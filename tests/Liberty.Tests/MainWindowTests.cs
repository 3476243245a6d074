using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ssClasses;
using Xunit;

namespace Liberty.Tests
{
    /// <summary>
    /// The main window as Program starts it, driven through its own menu items.
    /// </summary>
    public class MainWindowTests
    {
        internal static T Field<T>(FormMain form, string name) =>
            (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        internal static FormMain StartMainWindow()
        {
            var form = new FormMain();
            // Once faded in, the window opens its command-line argument: here the test runner's.
            Field<Timer>(form, "timerFadeIn").Enabled = false;
            form.Show();
            return form;
        }

        /// <summary>
        /// Disposes the window and the page forms whose tabs are hidden (they are outside its
        /// controls); left to the finalizer, Mono's tool strips fail once the display is gone.
        /// </summary>
        internal static void Shut(FormMain form)
        {
            foreach (ltyForm page in Field<ltyFormManager>(form, "myFormManager").myFormList)
            {
                page.Parent?.Dispose();
                page.Dispose();
            }
            form.Dispose();
        }

        internal static void Click(FormMain form, string menuItem) => Field<ToolStripItem>(form, menuItem).PerformClick();

        /// <summary>
        /// Runs the action while closing every message box it shows; returns what they said.
        /// </summary>
        internal static List<string> AnswerMessageBoxes(Action action)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return seen;
        }

        [Fact]
        public void NewConfigurationIsSavedAndOpensAgain()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".Lty");
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Assert.True(ltyGlobalConfig.gcAppState.IsOpen());
                int channels = db.GetRawObjectCount(ltyObjectManager.E_Object_t.E_Channel);
                int zones = db.GetRawObjectCount(ltyObjectManager.E_Object_t.E_Zone);

                ltyGlobalConfig.gcAppState.SetAppFileName(file);
                Click(form, "toolStripMenuItemFileSave");
                Click(form, "toolStripMenuItemFileClose");
                Assert.False(ltyGlobalConfig.gcAppState.IsOpen());

                Assert.Empty(AnswerMessageBoxes(() => form.AttemptToOpenMRUFile(file)));
                Assert.True(ltyGlobalConfig.gcAppState.IsOpen());
                Assert.Equal(file, ltyGlobalConfig.gcAppState.GetAppFileName());
                Assert.Equal(channels, db.GetRawObjectCount(ltyObjectManager.E_Object_t.E_Channel));
                Assert.Equal(zones, db.GetRawObjectCount(ltyObjectManager.E_Object_t.E_Zone));

                // From the command line, as the faded-in window opens its argument.
                Click(form, "toolStripMenuItemFileClose");
                typeof(FormMain).GetMethod("loadFromDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null).Invoke(form, new object[] { file });
                Assert.Equal(file, ltyGlobalConfig.gcAppState.GetAppFileName());
            }
            finally
            {
                Shut(form);
                File.Delete(file);
            }
        }

        [Fact]
        public void EditAddChannelAddsOneAndShowsTheChannelsPage()
        {
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                int channels = db.GetRawObjectCount(ltyObjectManager.E_Object_t.E_Channel);

                Click(form, "toolStripMenuItemAddChannel");

                Assert.Equal(channels + 1, db.GetRawObjectCount(ltyObjectManager.E_Object_t.E_Channel));
                Assert.Same(Field<TabPage>(form, "tabPageChannels"), Field<TabControl>(form, "tabControlMain").SelectedTab);
            }
            finally { Shut(form); }
        }

        [Fact]
        public void TheTreeNavigatesToTheSelectedChannelAndOnlyItsPageShows()
        {
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Click(form, "toolStripMenuItemAddChannel");
                Click(form, "toolStripMenuItemAddChannel");
                Click(form, "ToolStripMenuItemAddZone");

                // The tree form, not the Designer's placeholder tree, is what the pane shows.
                var tree = Field<SplitContainer>(form, "splitContainer2").Panel1.Controls[0];
                Assert.IsType<ltyUI.FormTreeView>(tree);
                var treeView = (TreeView)typeof(ltyUI.FormTreeView).GetField("treeViewMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                treeView.SelectedNode = treeView.Nodes.Find(db.myRadioDataSetGlobal.TableChannel[0].Id.ToString(), true).Single();

                var tabs = Field<TabControl>(form, "tabControlMain");
                Assert.Equal(new[] { Field<TabPage>(form, "tabPageChannels") }, tabs.TabPages.Cast<TabPage>().Where(page => page.Visible));
                Assert.Equal(0, db.GetBindingSourceViaType(ltyObjectManager.E_Object_t.E_Channel).Position);
            }
            finally { Shut(form); }
        }

        // A channel added on the Zones page is a Position row of the zone and is offered as the
        // Home channel of a bank holding the zone; taken out again, it leaves no Position row but
        // the bank's.
        [Fact]
        public void AChannelAddedToAZoneOnThePageIsOfferedAsHomeOfABankHoldingTheZone()
        {
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Click(form, "toolStripMenuItemAddChannel");
                Click(form, "ToolStripMenuItemAddZone");
                Click(form, "ToolStripMenuItemAddBank");
                int zoneId = db.myRadioDataSetGlobal.TableZone[0].Id;
                // Zone001 goes into Bank01, as the Banks page puts it there.
                db.SetPositionTable(db.myRadioDataSetGlobal.TableBank[0].Id, zoneId, 0);

                var tabs = Field<TabControl>(form, "tabControlMain");
                tabs.SelectedTab = Field<TabPage>(form, "tabPageZones");
                var zonePage = Field<FormZone>(form, "myZoneForm");
                var available = (PureComponents.EntrySet.Lists.MultiList)zonePage.Controls.Find("multiListAvailable", true).Single();
                var channel = available.Items[0];
                channel.CheckState = CheckState.Checked;
                ((Button)zonePage.Controls.Find("buttonAdd", true).Single()).PerformClick();
                Assert.Single(db.myRadioDataSetGlobal.TablePosition.Select("OwnerId = " + zoneId + " AND ObjectId = " + (int)channel.Tag + " AND Index = 0"));

                tabs.SelectedTab = Field<TabPage>(form, "tabPageBanks");
                var bankPage = Field<FormBank>(form, "myBankForm");
                var home = (ComboBox)bankPage.Controls.Find("comboBoxHomeChannel", true).Single();
                Assert.Equal(new[] { "None", channel.Text }, home.Items.Cast<object>().Select(item => item.ToString()));

                tabs.SelectedTab = Field<TabPage>(form, "tabPageZones");
                var selected = (PureComponents.EntrySet.Lists.MultiList)zonePage.Controls.Find("multiListSelected", true).Single();
                selected.Items[0].CheckState = CheckState.Checked;
                ((Button)zonePage.Controls.Find("buttonRemove", true).Single()).PerformClick();
                Assert.Equal(zoneId, (int)Assert.Single(db.myRadioDataSetGlobal.TablePosition.Select())["ObjectId"]);
            }
            finally { Shut(form); }
        }

        // Mono commits a cell being edited after its row is gone, into the row taking its place.
        [Fact]
        public void DeletingAChannelWhoseNameIsBeingEditedLeavesTheOtherNamesAsTheyWere()
        {
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Click(form, "toolStripMenuItemAddChannel");
                Click(form, "toolStripMenuItemAddChannel");
                Click(form, "toolStripMenuItemAddChannel");
                var channelPage = Field<FormChannel>(form, "myChannelForm");
                var grid = (DataGridView)typeof(ltyUI.FormGridPage).GetField("dataGridView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(channelPage);
                var others = grid.Rows.Cast<DataGridViewRow>().Skip(1).Select(row => row.Cells["Tag"].Value).ToList();

                grid.CurrentCell = grid["Tag", 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "EDITY";
                ((ToolStripButton)typeof(ltyUI.FormGridPage).GetField("toolStripButtonDelete", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(channelPage)).PerformClick();

                Assert.Equal(others, db.myRadioDataSetGlobal.TableChannel.Select().Select(row => row["Tag"]));
            }
            finally { Shut(form); }
        }

        // Mono draws a combo's item through its ToString each time the combo paints, and the
        // Home channel of a closed configuration has no row left to name it; here the Networks
        // tab is shown last, as the page left on screen at the close.
        [Fact]
        public void FileCloseLeavesTheBanksPageAHomeComboItCanDraw()
        {
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Click(form, "toolStripMenuItemAddChannel");
                Click(form, "ToolStripMenuItemAddZone");
                Click(form, "ToolStripMenuItemAddBank");
                var bank = db.myRadioDataSetGlobal.TableBank[0];
                int zoneId = db.myRadioDataSetGlobal.TableZone[0].Id, channelId = db.myRadioDataSetGlobal.TableChannel[0].Id;
                db.SetPositionTable(zoneId, channelId, 0);
                db.SetPositionTable(bank.Id, zoneId, 0);
                bank.homeChannelId = channelId;
                db.SetDataNotModified();

                // Edit > Add Bank left the Banks tab shown; it shows the bank as it now stands.
                form.RefreshAllControls();
                var home = (ComboBox)Field<FormBank>(form, "myBankForm").Controls.Find("comboBoxHomeChannel", true).Single();
                Assert.Equal(channelId, ((ltyClasses.ltyObjects.ltyObject)home.SelectedItem).GetId());
                Field<TabControl>(form, "tabControlMain").SelectedTab = Field<TabPage>(form, "tabPageSystem");

                Click(form, "toolStripMenuItemFileClose");

                Assert.False(ltyGlobalConfig.gcAppState.IsOpen());
                foreach (object item in home.Items)
                    home.GetItemText(item);
            }
            finally { Shut(form); }
        }

        [Fact]
        public void RenamingTheBankOfAnOpenedFileMarksTheDataModified()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".Lty");
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Click(form, "ToolStripMenuItemAddBank");
                ltyGlobalConfig.gcAppState.SetAppFileName(file);
                Click(form, "toolStripMenuItemFileSave");
                Click(form, "toolStripMenuItemFileClose");
                Assert.Empty(AnswerMessageBoxes(() => form.AttemptToOpenMRUFile(file)));
                Field<TabControl>(form, "tabControlMain").SelectedTab = Field<TabPage>(form, "tabPageBanks");
                Assert.False(db.modified);

                // The name box writes to the current bank row when it is left.
                var name = (TextBox)Field<FormBank>(form, "myBankForm").Controls.Find("textBoxBankTag", true).Single();
                name.Text = "BankX";
                name.DataBindings[0].WriteValue();

                Assert.Equal("BankX", db.myRadioDataSetGlobal.TableBank[0].Tag);
                Assert.True(db.modified);
            }
            finally
            {
                Shut(form);
                File.Delete(file);
            }
        }

        [Fact]
        public void CtrlCAndCtrlXNeitherCloseTheConfigurationNorExit()
        {
            var form = StartMainWindow();
            try
            {
                Click(form, "toolStripMenuItemFileNew");
                // The keys as a text box in the window gets them.
                var processCmdKey = typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
                var box = new TextBox();
                form.Controls.Add(box);
                box.Focus();
                foreach (var keys in new[] { Keys.Control | Keys.C, Keys.Control | Keys.X })
                {
                    processCmdKey.Invoke(box, new object[] { Message.Create(box.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero), keys });
                    Assert.True(ltyGlobalConfig.gcAppState.IsOpen(), keys.ToString());
                }
            }
            finally { Shut(form); }
        }

        [Fact]
        public void AfterFileNewTheTreeCountsTheNewNetwork()
        {
            var form = StartMainWindow();
            try
            {
                Click(form, "toolStripMenuItemFileNew");

                var tree = Field<SplitContainer>(form, "splitContainer2").Panel1.Controls[0];
                var treeView = (TreeView)typeof(ltyUI.FormTreeView).GetField("treeViewMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                Assert.Equal("Network (1)", treeView.Nodes[0].Nodes["NodeNetwork"].Text);
            }
            finally { Shut(form); }
        }

        [Fact]
        public void FirstBankAddedFromTheEditMenuMarksTheDataModifiedAndShowsInTheTree()
        {
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Click(form, "ToolStripMenuItemAddBank");

                Assert.True(db.modified);
                var tree = Field<SplitContainer>(form, "splitContainer2").Panel1.Controls[0];
                var treeView = (TreeView)typeof(ltyUI.FormTreeView).GetField("treeViewMain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                Assert.Equal("Bank (1)", treeView.Nodes[0].Nodes["NodeBank"].Text);
            }
            finally { Shut(form); }
        }

        [Fact]
        public void StatusMessageAddedOnTheNetworksPageMarksTheDataModified()
        {
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Assert.False(db.modified);
                var networkPage = Field<ltyUI.FormNetwork>(form, "myNetworkForm");
                var statusMessages = typeof(ltyUI.FormNetwork).GetField("m_FormConventionalStatusMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(networkPage);
                ((ToolStripButton)typeof(ltyUI.FormGridPage).GetField("toolStripButtonAdd", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(statusMessages)).PerformClick();

                Assert.Equal(1, db.GetRawObjectCount(ltyObjectManager.E_Object_t.E_StatusMessage));
                Assert.True(db.modified);
            }
            finally { Shut(form); }
        }

        [Fact]
        public void RecentFileThatDoesNotExistIsReportedAndNothingOpens()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".Lty");
            var form = StartMainWindow();
            try
            {
                Click(form, "toolStripMenuItemFileClose");
                var messages = AnswerMessageBoxes(() => form.AttemptToOpenMRUFile(missing));

                Assert.Contains("does not exist", Assert.Single(messages));
                Assert.False(ltyGlobalConfig.gcAppState.IsOpen());
                Assert.False(form.IsDisposed);
            }
            finally { Shut(form); }
        }

        [Fact]
        public void AFileThatFailsToOpenFromTheCommandLineLeavesNoFileName()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".Lty");
            var form = StartMainWindow();
            try
            {
                var open = typeof(FormMain).GetMethod("loadFromDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(string) }, null);
                var messages = AnswerMessageBoxes(() => open.Invoke(form, new object[] { missing }));

                Assert.Contains("unable to open", Assert.Single(messages));
                Assert.Equal(string.Empty, ltyGlobalConfig.gcAppState.GetAppFileName());
            }
            finally { Shut(form); }
        }

        [Fact]
        public void AnExportedWorkbookWithKeysAndContactsOpensWhenDroppedOnTheWindow()
        {
            string workbook = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            var form = StartMainWindow();
            try
            {
                var db = Field<ltyDBManager>(form, "myAppDBManager");
                Click(form, "toolStripMenuItemFileNew");
                Click(form, "toolStripMenuItemAddEncryptionKey");
                // A keyset of the key and a contact on the network, as their page forms add them.
                db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Keyset, db.myRadioDataSetGlobal.TableEncryptionKey[0].Id, 1, 1, "0123456789ABCDEF0123456789ABCDEF");
                db.AddDefaultObject(ltyObjectManager.E_Object_t.E_ContactNetworkList, db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Contact), db.myRadioDataSetGlobal.TableNetwork[0].Id);
                // File > Export, as its handler writes the workbook.
                db.SaveToFile(workbook, ltyConfigFileValidater.CONFIG_FILE_FORMAT.E_ExcelXls);
                db.SetDataNotModified();

                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { workbook }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
                var messages = AnswerMessageBoxes(() => typeof(FormMain).GetMethod("FormMain_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, drop }));

                Assert.Empty(messages);
                Assert.True(ltyGlobalConfig.gcAppState.IsOpen());
                foreach (var type in new[] { ltyObjectManager.E_Object_t.E_EncryptionKey, ltyObjectManager.E_Object_t.E_Keyset, ltyObjectManager.E_Object_t.E_ContactNetworkList })
                    Assert.Equal(1, db.GetRawObjectCount(type));
            }
            finally
            {
                Shut(form);
                File.Delete(workbook);
            }
        }
    }
}
