using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyUI;
using Liberty.ssClasses;
using Xunit;

namespace Liberty.Tests
{
    /// <summary>
    /// The Networks page is hosted inside a plain form. Any message box it opens is closed by a
    /// timer, and its text is kept.
    /// </summary>
    public class FormNetworkTests : IDisposable
    {
        private readonly ltyDBManager db;
        private readonly Form host;
        private readonly FormNetwork form;
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// A WinForms Timer ticks on the UI thread, so it still runs while a modal message box
        /// pumps messages.
        /// </summary>
        private readonly Timer messageCloser = new Timer { Interval = 100 };

        /// <summary>
        /// A configuration made through ltyDBManager: the default network (conventional) and a
        /// second one made trunking-only; the Networks page built the way FormMain builds it.
        /// </summary>
        public FormNetworkTests()
        {
            db = new ltyDBManager(new ltyLogger(new ssUI.FormConsole()));
            db.ClearAll();
            db.CreateDefaultConfig();
            // This second network is Rows[1]; the default one is Rows[0].
            db.AddDefaultObject(ltyObjectManager.E_Object_t.E_Network, -1, -1);
            var trunking = new ltyNetwork((RadioDBCEDataSet.TableNetworkRow)db.myRadioDataSetGlobal.TableNetwork.Rows[1]);
            trunking.SetTrunkingCapable(true);
            trunking.SetConventionalCapable(false);
            // The app state is static and shared, so Dispose sets it back to closed.
            ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigOpened;

            form = new FormNetwork(null, db, new ltyPolicyManager(db), db.myLogger, ltyObjectManager.E_Object_t.E_Network);
            host = new Form();
            // A Form must stop being top-level before it can be added as a child control.
            form.TopLevel = false;
            host.Controls.Add(form);
            form.Show();
            host.Show();
            form.RefreshAllControls(); // as FormMain does once a configuration is open

            // Message boxes are closed as they open, and their text kept.
            messageCloser.Tick += (s, e) =>
            {
                // OpenForms is copied first, because closing a box changes the collection during
                // enumeration.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        // msgbox_text is a private field of the runtime's message box form. If it
                        // is missing, the ?. leaves only the title.
                        messages.Add(open.Text + ": " + open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(open));
                        open.Close();
                    }
            };
            messageCloser.Start();
        }

        public void Dispose()
        {
            host.Dispose(); // Close would validate the page and ask for a name
            messageCloser.Dispose();
            ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigClosed;
        }

        private T Get<T>(object owner, string name)
        {
            // Only fields declared on the owner's runtime type are found, since private fields of
            // base classes are not returned. An unknown name fails with a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private void Call(object owner, string handler)
        {
            // Handlers are looked up by the (object, EventArgs) signature and invoked with the
            // owner as sender.
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(EventArgs) }, null)
                .Invoke(owner, new object[] { owner, EventArgs.Empty });
            // DoEvents lets posted messages and binding updates run before the asserts.
            Application.DoEvents();
        }

        private void MoveTo(int position)
        {
            // Moving the binding position makes that network the current row for every bound
            // control.
            Get<BindingSource>(form, "bindingSourceNetwork").Position = position;
            Application.DoEvents();
        }

        [Fact]
        public void ShowsAConventionalAndATrunkingNetwork()
        {
            var pages = Get<TabControl>(form, "tabControlNetworkParameters").TabPages;

            MoveTo(0);
            Assert.True(Get<CheckBox>(form, "checkBoxConventionalSystem").Checked);
            Assert.False(Get<CheckBox>(form, "checkBoxTrunkingSystem").Checked);
            // Only the tab of the network's capability is left in the control.
            Assert.Equal(new[] { "tabPageConventional" }, pages.Cast<TabPage>().Select(p => p.Name));

            MoveTo(1);
            Assert.False(Get<CheckBox>(form, "checkBoxConventionalSystem").Checked);
            Assert.True(Get<CheckBox>(form, "checkBoxTrunkingSystem").Checked);
            Assert.Equal(new[] { "tabPageTrunking" }, pages.Cast<TabPage>().Select(p => p.Name));
            Assert.Equal(db.myRadioDataSetGlobal.TableNetwork.Rows[1]["Tag"], Get<TextBox>(form, "textBoxNetworkTag").Text);

            // Leaving the page writes back what its controls show: the values of the network.
            form.ValidateChildren();
            // The value written back is the default, since nothing on the page changed it.
            Assert.Equal(ltyNetwork.DEFAULT_FULL_SPECTRUM_SCAN_TIMEOUT_SECONDS, db.myRadioDataSetGlobal.TableNetwork.Rows[1]["FullSpectrumScanTimeout"]);
        }

        [Fact]
        public void MovingOnFromTheNameKeepsEachNetworksName()
        {
            var names = db.myRadioDataSetGlobal.TableNetwork.Rows.Cast<DataRow>().Select(r => r["Tag"]).ToList();
            Get<TextBox>(form, "textBoxNetworkTag").Focus();
            // The name box is left by the navigator while it has focus. No name may be copied onto
            // the next row, and no message box may show.
            Get<ToolStripItem>(form, "bindingNavNetworkMoveNextItem").PerformClick();
            Application.DoEvents();

            Assert.Equal(names, db.myRadioDataSetGlobal.TableNetwork.Rows.Cast<DataRow>().Select(r => r["Tag"]));
            Assert.Empty(messages);
        }

        [Fact]
        public void SiteAndTalkgroupAddedThroughTheHostedListsReachTheDataSet()
        {
            var data = db.myRadioDataSetGlobal;

            MoveTo(1);
            int trunkingId = (int)data.TableNetwork.Rows[1]["Id"];
            Call(Get<FormSite>(form, "m_FormSite"), "bindingNavigatorAddNewItem_Click");
            // Row filter on OwnerId: exactly one site belongs to the trunking network.
            Assert.Single(data.TableSiteList.Select("OwnerId = " + trunkingId));

            MoveTo(0);
            int conventionalId = (int)data.TableNetwork.Rows[0]["Id"];
            Call(Get<FormTalkgroup>(form, "m_FormTalkgroup"), "toolStripButtonAdd_Click");
            // The talkgroup belongs to the network that is current when it is added.
            Assert.Single(data.TableTrunkingTalkgroup.Select("OwnerId = " + conventionalId));
        }

        [Fact]
        public void StatusMessageAddedOnANetworksTabIsListedOnlyThere()
        {
            var data = db.myRadioDataSetGlobal;
            var conventionalList = Get<FormStatusMessage>(form, "m_FormConventionalStatusMessage");
            var trunkingList = Get<FormStatusMessage>(form, "m_FormTrunkingStatusMessage");

            MoveTo(0);
            Get<ToolStripButton>(conventionalList, "toolStripButtonAdd").PerformClick();
            Application.DoEvents();
            var added = data.TableStatusMsgList.Rows.Cast<RadioDBCEDataSet.TableStatusMsgListRow>().Single();
            Assert.Equal((int)data.TableNetwork.Rows[0]["Id"], added.OwnerId);
            // Each list shows only the rows of its own network, so the other network's list stays
            // empty.
            Assert.Single(Get<DataGridView>(conventionalList, "dataGridView").Rows.Cast<DataGridViewRow>());

            MoveTo(1);
            Assert.Empty(Get<DataGridView>(trunkingList, "dataGridView").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void TrunkingIsRefusedWithoutASystemKey()
        {
            MoveTo(0);
            var trunking = Get<CheckBox>(form, "checkBoxTrunkingSystem");
            // Setting Checked does not raise Click, so the handler is called afterwards.
            trunking.Checked = true;
            Call(form, "checkBoxTrunkingSystem_Click");

            // Without a system key the row keeps false and the box is unchecked again.
            Assert.False((bool)db.myRadioDataSetGlobal.TableNetwork.Rows[0]["bTrunkingCapable"]);
            Assert.False(trunking.Checked);
            Assert.Contains(messages, m => m.Contains("System Key"));
        }

        [Fact]
        public void EmptyNetworkNameIsInvalid()
        {
            MoveTo(0);
            Get<TextBox>(form, "textBoxNetworkTag").Text = string.Empty;
            // The page checks the name as the box now shows it, without the box having been left.
            Assert.False(form.IsValid());
            Assert.NotEqual(string.Empty, form.GetAllErrors());
        }
    }
}
