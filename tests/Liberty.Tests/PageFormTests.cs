using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyUI;
using Liberty.ssClasses;
using PureComponents.EntrySet.Lists;
using Xunit;
using E = Liberty.ltyClasses.ltyObjectManager.E_Object_t;

namespace Liberty.Tests
{
    public class PageFormTests
    {
        // File > New, as FormMain does it.
        static ltyDBManager NewConfiguration()
        {
            var db = new ltyDBManager(new ltyLogger(null));
            db.ClearAll();
            db.AddDefaultGlobal();
            db.AddDefaultGlobalGps();
            db.CreateDefaultConfig();
            return db;
        }

        static int NetworkId(ltyDBManager db) { return db.GetListOfObjects(E.E_Network, string.Empty)[0].GetId(); }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        // An item of the form's own navigator (not of a form embedded in it).
        static ToolStripItem Item(Control form, string name)
        {
            return form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Name == name);
        }

        // Each page form as FormMain creates it (FormMain itself as parent aside), the type its
        // grid shows, and how an object of that type is put into the configuration first.
        static readonly (string name, Func<ltyDBManager, ltyForm> create, E type, Action<ltyDBManager> seed)[] Pages =
        {
            ("Banks", db => new FormBank(null, db, db.myLogger, E.E_Bank), E.E_Bank, db => db.AddDefaultBank()),
            ("Data Profiles", db => new FormDataProfile(null, db, db.myLogger, E.E_DataProfile), E.E_DataProfile, db => db.AddDefaultObject(E.E_DataProfile)),
            ("Channels", db => new FormChannel(null, db, db.myLogger, E.E_Channel), E.E_Channel, db => db.AddDefaultObject(E.E_Channel)),
            ("Zones", db => new FormZone(null, db, db.myLogger, E.E_Zone), E.E_Zone, db => db.AddDefaultZone()),
            ("Globals", db => new Liberty.ssUI.FormGlobal(null, db, db.myLogger, E.E_Global), E.E_Global, db => { }),
            ("Scanlists", db => new FormScanlist(null, db, db.myLogger, E.E_Scanlist), E.E_Scanlist, db => db.AddDefaultScanlist()),
            ("Personalities", db => new FormPersonality(null, db, db.myLogger, E.E_Personality), E.E_Personality, db => db.AddDefaultObject(E.E_Personality, NetworkId(db))),
            ("Secure Settings", db => new FormSecureSettings(null, db, db.myLogger, E.E_None), E.E_EncryptionKey, db => db.AddDefaultObject(E.E_EncryptionKey, 1)),
            ("Picklists", db => new FormPicklists(null, db, db.myLogger, E.E_None), E.E_TonePicklist, db => db.AddDefaultObject(E.E_TonePicklist)),
            ("Debug", db => new FormDebug(null, db, db.myLogger), E.E_Zone, db => db.AddDefaultZone()),
        };

        [Fact]
        public void EachPageShowsEditsAddsDeletesAndReportsABlankName()
        {
            var openState = ltyGlobalConfig.gcAppState.myUIState;
            ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigOpened;
            try
            {
                foreach (var page in Pages)
                    CheckPage(page.name, page.create, page.type, page.seed);
            }
            finally
            {
                ltyGlobalConfig.gcAppState.myUIState = openState;
            }
        }

        [Fact]
        public void AChannelAddedToAScanlistOnThePageIsAPositionOfItAndTakenOutIsNot()
        {
            var db = NewConfiguration();
            db.AddDefaultObject(E.E_Channel);
            db.AddDefaultScanlist();
            int scanlistId = db.myRadioDataSetGlobal.TableScanlist[0].Id;
            using (var main = new Form())
            {
                var tabs = new TabControl { Dock = DockStyle.Fill };
                var tabPage = new TabPage();
                tabs.TabPages.Add(tabPage);
                main.Controls.Add(tabs);
                var form = new FormScanlist(null, db, db.myLogger, E.E_Scanlist);
                new ltyFormManager(main).Add(tabPage, form, "Scanlists", Color.Azure, ltyForm.E_DisplayModes.E_NormalMode);
                main.Show();
                form.RefreshAllControls();
                var available = All(form).OfType<MultiList>().Single(l => l.Name == "multiListAvailable");
                var selected = All(form).OfType<MultiList>().Single(l => l.Name == "multiListSelected");
                Func<string, System.Data.DataRow[]> positions = filter => db.myRadioDataSetGlobal.TablePosition.Select("OwnerId = " + scanlistId + filter);

                var channel = available.Items[0];
                channel.CheckState = CheckState.Checked;
                All(form).OfType<Button>().Single(b => b.Name == "buttonAdd").PerformClick();
                Assert.Single(positions(" AND ObjectId = " + (int)channel.Tag + " AND Index = 0"));
                Assert.Equal(channel.Text, Assert.Single(selected.Items.Cast<MultiListItem>()).Text);

                selected.Items[0].CheckState = CheckState.Checked;
                All(form).OfType<Button>().Single(b => b.Name == "buttonRemove").PerformClick();
                Assert.Empty(positions(string.Empty));
                Assert.Empty(selected.Items.Cast<MultiListItem>());
                main.Close();
            }
        }

        // A contact, data profile and OTAR profile added through its page's Add button can be left
        // as it is: the page and the table accept it (the Contacts page reads its phone numbers).
        // A bad address typed on the Data Profiles page is still refused.
        [Fact]
        public void NewContactDataProfileAndOtarProfileAreValidAsAdded()
        {
            var openState = ltyGlobalConfig.gcAppState.myUIState;
            ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigOpened;
            var db = NewConfiguration();
            var dataPage = new FormDataProfile(null, db, db.myLogger, E.E_DataProfile);
            var pages = new (ltyForm form, E type, string add)[]
            {
                (new FormContactList(db, db.myLogger, E.E_Contact), E.E_Contact, "toolStripButtonAddContactItem"),
                (dataPage, E.E_DataProfile, "toolStripButtonAddNewItem"),
                (new FormOtarProfile(null, db, db.myLogger, E.E_OtarProfile), E.E_OtarProfile, "toolStripButtonAddNewItem"),
            };
            try
            {
                using (var main = new Form())
                {
                    var tabs = new TabControl { Dock = DockStyle.Fill };
                    main.Controls.Add(tabs);
                    var formManager = new ltyFormManager(main);
                    foreach (var page in pages)
                    {
                        var tabPage = new TabPage();
                        tabs.TabPages.Add(tabPage);
                        formManager.Add(tabPage, page.form, page.type.ToString(), Color.Azure, ltyForm.E_DisplayModes.E_NormalMode);
                        // As FormMain sets the display mode of each form (which drops the grids' new-row line).
                        page.form.SetDebugMode(false);
                    }
                    main.Show();
                    for (int p = 0; p < pages.Length; p++)
                    {
                        var page = pages[p];
                        // The user is on the page.
                        tabs.SelectedIndex = p;
                        int count = db.GetObjectCount(page.type);
                        // A new configuration has one OTAR profile already; the page adds only after its check.
                        Assert.True(page.form.IsValid(), page.type + ": " + page.form.GetAllErrors());
                        All(page.form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == page.add).PerformClick();
                        Assert.True(db.GetObjectCount(page.type) == count + 1, page.type + ": add");
                        // As FormMain refreshes the form of the selected tab.
                        page.form.RefreshAllControls();
                        Application.DoEvents();
                        Assert.True(page.form.IsValid(), page.type + ": " + page.form.GetAllErrors());
                        var errors = new List<ltyError>();
                        Assert.True(db.GetTableViaType(page.type).IsValid(db, errors, ltyTable.E_ValidationMode_t.performDetailedDatabaseValidation), string.Join("\n", errors));
                    }

                    tabs.SelectedIndex = 1;
                    // SNDCP V2 lets the IP source be Static, which opens the address boxes.
                    All(dataPage).OfType<ComboBox>().First(c => c.Name == "cbProtocol").SelectedIndex = 1;
                    All(dataPage).OfType<ComboBox>().First(c => c.Name == "cbIpSource").SelectedIndex = 1;
                    TextBox address = All(dataPage).OfType<TextBox>().First(t => t.Name == "tbDataIPAddress");
                    address.Text = "10.0.0.256";
                    Assert.False(dataPage.IsValid());
                    Assert.Contains("Please enter a valid IP address", dataPage.GetAllErrors());
                    address.Text = "10.0.0.1";    // so that closing the window is not held by the check
                    main.Close();
                }
            }
            finally
            {
                ltyGlobalConfig.gcAppState.myUIState = openState;
            }
        }

        [Fact]
        public void TheNetworkPickedForAContactsRowIsStoredInThatRow()
        {
            var openState = ltyGlobalConfig.gcAppState.myUIState;
            ltyGlobalConfig.gcAppState.myUIState = ltyAppState.E_LtyAppStates.E_ConfigOpened;
            var db = NewConfiguration();
            db.AddDefaultObject(E.E_Network, -1, -1);
            var networks = db.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All);
            db.AddDefaultObject(E.E_Contact);
            db.AddDefaultObject(E.E_Contact);
            var contacts = db.GetListOfObjects(E.E_Contact, string.Empty);
            var rows = db.myRadioDataSetGlobal.TableContactNetworkList;
            foreach (var contact in contacts)
                if (rows.Select("OwnerId = " + contact.GetId()).Length == 0)
                    db.AddDefaultObject(E.E_ContactNetworkList, new object[] { contact.GetId(), networks[0].GetId() });
            var page = new FormContactList(db, db.myLogger, E.E_Contact);
            try
            {
                using (var main = new Form())
                {
                    page.TopLevel = false;
                    main.Controls.Add(page);
                    page.Show();
                    main.Show();
                    // The second contact is chosen and Network02 picked in its row's combo.
                    Field<BindingSource>(page, "bindingSourceContactList").Position = 1;
                    page.RefreshAllControls();
                    Application.DoEvents();
                    typeof(FormContactList).GetField("m_iActiveCellCol", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, Field<DataGridViewComboBoxColumn>(page, "DataGridViewColumnNetworkName").Index);
                    var combo = new ComboBox();
                    combo.Items.AddRange(networks.ToArray());
                    combo.SelectedItem = networks[1];
                    var boxes = MainWindowTests.AnswerMessageBoxes(() => typeof(FormContactList).GetMethod("myCB_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { combo, EventArgs.Empty }));
                    Assert.Empty(boxes);
                    Assert.Equal(networks[1].GetId(), (int)rows.Select("OwnerId = " + contacts[1].GetId())[0]["NetworkId"]);
                    Assert.Equal(networks[0].GetId(), (int)rows.Select("OwnerId = " + contacts[0].GetId())[0]["NetworkId"]);
                }
            }
            finally
            {
                page.Dispose();
                ltyGlobalConfig.gcAppState.myUIState = openState;
            }
        }

        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void CheckPage(string name, Func<ltyDBManager, ltyForm> create, E type, Action<ltyDBManager> seed)
        {
            var db = NewConfiguration();
            seed(db);
            using (var main = new Form())
            {
                var tabs = new TabControl { Dock = DockStyle.Fill };
                var tabPage = new TabPage();
                tabs.TabPages.Add(tabPage);
                main.Controls.Add(tabs);
                ltyForm form = create(db);
                new ltyFormManager(main).Add(tabPage, form, name, Color.Azure, ltyForm.E_DisplayModes.E_NormalMode);
                main.Show();
                if (form is FormDebug)
                    ((ToolStripComboBox)Item(form, "toolStripComboBoxTable")).SelectedItem = type;
                // As FormMain refreshes the form of the selected tab.
                form.RefreshAllControls();
                Application.DoEvents();

                BindingSource bs = db.GetBindingSourceViaType(type);
                int count = db.GetObjectCount(type);
                Assert.True(count > 0 && bs.Count == count, name + ": the configuration's objects");

                // The name is edited in the grid of the type, or in the text box bound to it.
                TextBox nameBox = All(form).OfType<TextBox>().FirstOrDefault(t => t.DataBindings["Text"] != null && t.DataBindings["Text"].DataSource == bs && t.DataBindings["Text"].BindingMemberInfo.BindingField == "Tag");
                DataGridView grid = nameBox != null ? null : All(form).OfType<DataGridView>().First(g => g.DataSource == bs);
                Control page = grid != null ? grid.FindForm() : nameBox.FindForm();
                Action<string> setName = text =>
                {
                    if (grid != null)
                        grid.Rows[grid.Rows.Count - 1].Cells["Tag"].Value = text;
                    else
                    {
                        nameBox.Text = text;
                        nameBox.DataBindings["Text"].WriteValue();
                    }
                    bs.EndEdit();
                };
                if (grid != null)
                    Assert.True(grid.Rows.Count == count, name + ": shows them");
                else
                    Assert.True(nameBox.Text == ((System.Data.DataRowView)bs.Current)["Tag"].ToString(), name + ": shows the current one");

                // Add and delete through the navigator's buttons, where the type and the licences
                // allow them (a personality needs a licensed trunking network).
                var add = Item(page, "toolStripButtonAdd");
                string refusal = string.Empty;
                if (add != null && add.Enabled && db.CanAdd(1, type, ref refusal))
                {
                    add.PerformClick();
                    Assert.True(db.GetObjectCount(type) == count + 1, name + ": add");
                    Item(page, "toolStripButtonDelete").PerformClick();
                    Assert.True(db.GetObjectCount(type) == count, name + ": delete");
                }

                setName("Edited");
                Assert.True(db.GetTableViaType(type).m_DataTable.Select("Tag = 'Edited'").Length == 1, name + ": an edit reaches the DataSet");
                Assert.True(form.IsValid(), name + ": valid");

                setName("");
                Assert.False(form.IsValid(), name + ": a blank name is invalid");
                Assert.True(form.GetAllErrors().Contains("may not be"), name + ": the blank name is reported");
                setName("Edited");
                main.Close();
            }
        }
    }
}
