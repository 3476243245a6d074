using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;
using Liberty.ltyClasses.ltyObjects;

namespace Liberty.ltyUI
{
    /// <summary>
    /// The Personalities page: the personalities in the grid and, below, the talkgroups of the
    /// current one.
    /// </summary>
    public class FormPersonality : FormGridPage
    {
        private FormTalkgroup myTalkgroupForm;

        public FormPersonality(Form parentForm, ltyDBManager myDB, ltyLogger objLogger, ltyObjectManager.E_Object_t objType)
            : base(parentForm, myDB, objLogger, objType)
        {
            Name = "FormPersonality";
            // The sub form lists talkgroups under a personality parent, the two object types given
            // here.
            myTalkgroupForm = new FormTalkgroup(myDB, objLogger, ltyObjectManager.E_Object_t.E_Personality, ltyObjectManager.E_Object_t.E_Talkgroup);
            EmbedSubForm(myTalkgroupForm, "Talkgroups");
            // Runs after EmbedSubForm so the talkgroup form is placed before both grids are
            // filled.
            RefreshAllControls();
        }

        public override void RefreshAllControls()
        {
            base.RefreshAllControls();
            // RefreshAllControls can run before this constructor assigns myTalkgroupForm, since a
            // virtual call made during base construction reaches this override. The check skips
            // the sub form then.
            if (myTalkgroupForm != null)
                myTalkgroupForm.RefreshAllControls();
        }

        public override bool IsValid()
        {
            // Uses & rather than && so the talkgroup form is still validated when the base check
            // fails.
            return base.IsValid() & myTalkgroupForm.IsValid();
        }

        /// <summary>
        /// A personality is made on a trunking network; the DB manager picks it or asks here.
        /// </summary>
        protected override object[] GetAddParameters()
        {
            ltyNetwork network = myDBManager.getNetworkForPersonalityCreation(promptToSelectNetwork);
            // No network chosen, including a cancelled prompt, gives null parameters.
            if (network == null)
                return null;
            return new object[] { network.GetId() };
        }

        /// <summary>
        /// Asks which of the networks a new personality belongs to; null when cancelled.
        /// </summary>
        public static ltyNetwork promptToSelectNetwork(List<ltyNetwork> networks)
        {
            using (Form prompt = new Form())
            {
                ComboBox comboBoxNetwork = new ComboBox();
                Button buttonOk = new Button();
                Button buttonCancel = new Button();
                Label labelNetwork = new Label();

                labelNetwork.Text = "Network for the new Personality:";
                labelNetwork.Location = new Point(12, 12);
                labelNetwork.Size = new Size(260, 20);
                comboBoxNetwork.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBoxNetwork.Location = new Point(12, 36);
                comboBoxNetwork.Size = new Size(260, 21);
                // Items are added in list order, so a combo index is also an index into networks.
                foreach (ltyNetwork network in networks)
                    comboBoxNetwork.Items.Add(network.GetTag());
                // With an empty list nothing is selected, SelectedIndex stays -1 and OK returns
                // null.
                if (comboBoxNetwork.Items.Count > 0)
                    comboBoxNetwork.SelectedIndex = 0;
                buttonOk.Text = "OK";
                buttonOk.DialogResult = DialogResult.OK;
                buttonOk.Location = new Point(116, 70);
                buttonCancel.Text = "Cancel";
                buttonCancel.DialogResult = DialogResult.Cancel;
                buttonCancel.Location = new Point(197, 70);

                prompt.Text = "Select Network";
                prompt.ClientSize = new Size(284, 106);
                prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
                prompt.MaximizeBox = false;
                prompt.MinimizeBox = false;
                prompt.ShowInTaskbar = false;
                prompt.StartPosition = FormStartPosition.CenterParent;
                prompt.AcceptButton = buttonOk;
                prompt.CancelButton = buttonCancel;
                prompt.Controls.AddRange(new Control[] { labelNetwork, comboBoxNetwork, buttonOk, buttonCancel });

                if (prompt.ShowDialog() != DialogResult.OK || comboBoxNetwork.SelectedIndex < 0)
                    return null;
                // Relies on the combo items matching networks one for one.
                return networks[comboBoxNetwork.SelectedIndex];
            }
        }
    }
}
