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
    }
}
