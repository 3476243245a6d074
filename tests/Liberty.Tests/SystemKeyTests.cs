using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;
using Liberty.ltyClasses.ltySysKey;
using Liberty.ltyUI;
using Liberty.ssClasses;
using Xunit;

namespace Liberty.Tests
{
    // With no system key attached (the Sentinel stand-in never finds one), the licence checks
    // must stay in force.
    public class SystemKeyTests
    {
        const ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T DownloadChecks =
            ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_LICENSES |
            ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_RSN |
            ltyPolicyManager.E_DOWNLOAD_CHECK_FLAGS_T.E_CHECK_PROGRAM_COUNT;

        // File > New, as FormMain does it.
        static ltyDBManager NewConfiguration()
        {
            var dbm = new ltyDBManager(new ltyLogger(null));
            dbm.ClearAll();
            dbm.AddDefaultGlobal();
            dbm.AddDefaultGlobalGps();
            dbm.CreateDefaultConfig();
            dbm.SetDataNotModified();
            return dbm;
        }

        static FormSystemKey NewSystemKeyForm(ltyDBManager db)
        {
            return new FormSystemKey(null, db, new ltyLogger(null), new ltyDongleManager(db), ltyObjectManager.E_Object_t.E_SysKeyPolicy);
        }

        // Start-up: FormMain creates the form hidden and scans in the background; safekeyEvent
        // reports the end of the scan and FormMain then calls completeScan.
        [Fact]
        public void BackgroundScanWithNoKeyFindsNoKeysAndReportsTheEnd()
        {
            var db = NewConfiguration();
            var reports = new List<bool>();
            db.safekeyEvent += (s, e) => { lock (reports) reports.Add(e.scanInProgress); };
            var done = new ManualResetEvent(false);
            using (var form = NewSystemKeyForm(db))
            {
                form.scanSystemKeysInBackground(() => done.Set());
                Assert.True(done.WaitOne(10000));
                form.completeScan();
            }

            Assert.Equal(new[] { true, false }, reports.GetRange(0, 2));
            Assert.Equal(0, db.mySystemKeyDataSetGlobal.TDongle.Count);
            Assert.Empty(db.myPolicyManager.GetListOfLicensesOfType(ltySysKeyDongle.E_SysKeyDongleType.MasterKeyDongle));
        }

        [Fact]
        public void ManageSystemKeysShowsNoKeyAfterRescan()
        {
            var db = NewConfiguration();
            string shown = null;
            using (var form = NewSystemKeyForm(db))
            {
                form.Shown += delegate
                {
                    ((Button)form.Controls.Find("buttonReScan", true)[0]).PerformClick();
                    shown = form.Controls.Find("labelMasterKey", true)[0].Text;
                    form.Close();
                };
                form.ShowDialog();
            }
            Assert.Equal("There are 0 Master Keys attached.", shown);
        }

        [Fact]
        public void ManageSystemKeysInNormalModeHasNoDebugTab()
        {
            var db = NewConfiguration();
            bool debugTab = true;
            using (var form = NewSystemKeyForm(db))
            {
                form.Shown += delegate
                {
                    debugTab = ((TabControl)form.Controls.Find("tabControlSystemKeys", true)[0]).TabPages.ContainsKey("tabPageDebug");
                    form.Close();
                };
                form.ShowDialog();
            }
            Assert.False(debugTab);
        }

        [Fact]
        public void ManageUnitIdsOpensOnTheConfigurationsNetworks()
        {
            var db = NewConfiguration();
            var forms = new[] {
                new FormUnitId(db, db.myPolicyManager, new ltyLogger(null), ltyObjectManager.E_Object_t.E_Network),
                new FormUnitId(db, NewConfiguration(), db.myPolicyManager, "123456", new ltyLogger(null), ltyObjectManager.E_Object_t.E_Network) };
            foreach (var form in forms)
            {
                int rows = -1;
                form.Shown += delegate { rows = ((DataGridView)form.Controls.Find("dataGridViewNetwork", true)[0]).Rows.Count; form.Close(); };
                form.ShowDialog();
                form.Dispose();
                Assert.Equal(db.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All).Count, rows);
            }
        }

        [Fact]
        public void ManageUnitIdsRefusesFFFFTypedInTheMdcCellAndLettersInTheConventionalCell()
        {
            var db = NewConfiguration();
            var network = db.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All)[0];
            network.SetMDCCapable(true);
            bool committed = true;
            List<string> messages;
            using (var form = new FormUnitId(db, db.myPolicyManager, new ltyLogger(null), ltyObjectManager.E_Object_t.E_Network))
            {
                form.Shown += delegate
                {
                    var grid = (DataGridView)form.Controls.Find("dataGridViewNetwork", true)[0];
                    grid.CurrentCell = grid.Rows[0].Cells["DataGridViewColumnMDCUnitId"];
                    grid.EditingControl.Text = "FFFF";
                    committed = grid.EndEdit();
                    grid.CancelEdit();
                    grid.CurrentCell = grid.Rows[0].Cells["DataGridViewColumnConventionalUnitId"];
                    grid.EditingControl.Text = "abc";
                    committed |= grid.EndEdit();
                    grid.CancelEdit();
                    form.Close();
                };
                messages = MainWindowTests.AnswerMessageBoxes(() => form.ShowDialog());
            }
            Assert.False(committed);
            Assert.Equal(new[] { "Invalid Value !: MDC UnitID must be between 0001 and DEEE No F's allowed.",
                "Invalid Value !: ConvUnitID must be a whole number." }, messages);
            Assert.Equal(1, network.mdcUnitId);
            Assert.Equal(1, network.conventionalUnitId);
        }

        [Fact]
        public void WithoutAKeyTrunkingDownloadIsRefusedConventionalAllowedNoSuperLicence()
        {
            var db = NewConfiguration();
            string error = string.Empty;
            Assert.True(db.myPolicyManager.PolicyMgr_CanDownloadConfigurationToRadio("123456", ref error, DownloadChecks));

            var network = db.GetListOfNetworks(ltyNetwork.E_NetworkCapabilityFlags.All)[0];
            network.SetTrunkingCapable(true);
            network.SetTrunkingWACNId(0xBEE00);
            network.SetTrunkingSystemId(0x123);
            Assert.False(db.myPolicyManager.PolicyMgr_CanDownloadConfigurationToRadio("123456", ref error, DownloadChecks));
            Assert.Contains("BEE00", error);
            Assert.False(db.myPolicyManager.PolicyMgr_IsNetworkLicensed(network));

            Assert.False(db.myPolicyManager.ContainsSuperLicense());
            Assert.False(db.myPolicyManager.PolicyMgr_ContainsSuperLicense());
        }

        // Tools > Configuration Password: choose Yes/No, type the password twice, press OK.
        static string RunPasswordDialog(ltyDBManager db, string active, string typed)
        {
            using (var form = new FormConfigurationPassword(db))
            {
                form.Shown += delegate
                {
                    var combo = (ComboBox)form.Controls.Find("comboBoxConfigurationPasswordActive", true)[0];
                    combo.SelectedItem = active;
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
                    if (typed != null)
                    {
                        form.Controls.Find("textBoxConfigurationPassword", true)[0].Text = typed;
                        form.Controls.Find("textBoxConfigurationPasswordConfirmation", true)[0].Text = typed;
                    }
                    ((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();
                };
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                return form.password;
            }
        }

        [Fact]
        public void ConfigurationPasswordIsStoredAsTheHashTheOpenPathChecksAndCanBeCleared()
        {
            var db = NewConfiguration();
            Func<ltyGlobal> global = () => new ltyGlobal((RadioDBCEDataSet.TableGlobalRow)db.GetCurrentObjectOfType(ltyObjectManager.E_Object_t.E_Global).DataRow);
            string hash = Convert.ToBase64String(new Rfc2898DeriveBytes("secret12", ltyGlobalConfig.gcCpSaltArray).GetBytes(32));

            Assert.Equal(hash, RunPasswordDialog(db, "Yes", "secret12"));
            Assert.True(global().configurationPasswordActive);
            Assert.Equal(hash, global().configurationPassword);

            Assert.Null(RunPasswordDialog(db, "No", null));
            Assert.False(global().configurationPasswordActive);
            Assert.Equal(string.Empty, global().configurationPassword);
        }
    }
}
