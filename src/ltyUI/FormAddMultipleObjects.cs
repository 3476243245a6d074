using System;
using System.Drawing;
using System.Windows.Forms;
using Liberty.ltyClasses;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Asks how many objects of a type to add and whether they take the factory defaults or copy
    /// the current object.
    /// </summary>
    public class FormAddMultipleObjects : Form
    {
        public enum E_Default_type
        {
            E_UseDefault,
            E_UseCurrent
        }

        private ltyObjectManager.E_Object_t m_ObjType;
        private ltyDBManager myDBManager;
        private bool m_AddRequested = false;
        private int m_MaxObjects = 100;
        private int m_MaxClones = 100;

        private NumericUpDown numericUpDownCount;
        private RadioButton radioButtonDefault;
        private RadioButton radioButtonCurrent;
        private Button buttonOk;
        private Button buttonCancel;

        public int maxObjects
        {
            get { return m_MaxObjects; }
            // The setters reapply the spinner's limit at once, so they can be set after
            // construction.
            set { m_MaxObjects = value; SetMaximum(); }
        }

        public int maxClones
        {
            get { return m_MaxClones; }
            set { m_MaxClones = value; SetMaximum(); }
        }

        public FormAddMultipleObjects(ltyObjectManager.E_Object_t objType, E_Default_type defaultType, ltyDBManager myDB)
        {
            m_ObjType = objType;
            myDBManager = myDB;
            InitializeComponent();

            string nickName = myDBManager.GetTableNickNameViaObjectType(objType);
            Text = "Add " + ltyStringUtils.ToPlural(nickName);
            radioButtonDefault.Checked = defaultType == E_Default_type.E_UseDefault;
            radioButtonCurrent.Checked = defaultType == E_Default_type.E_UseCurrent;
            // Copying needs a current object; with none only the defaults are offered.
            radioButtonCurrent.Enabled = myDBManager.GetObjectCount(objType) > 0;
            // Needed when the current settings are chosen: radioButtonDefault then stays
            // unchecked, so its handler never runs.
            SetMaximum();
        }

        private void InitializeComponent()
        {
            Label labelCount = new Label();
            numericUpDownCount = new NumericUpDown();
            radioButtonDefault = new RadioButton();
            radioButtonCurrent = new RadioButton();
            buttonOk = new Button();
            buttonCancel = new Button();
            SuspendLayout();

            labelCount.Text = "Number to add:";
            labelCount.Location = new Point(12, 14);
            labelCount.Size = new Size(100, 20);

            numericUpDownCount.Location = new Point(120, 12);
            numericUpDownCount.Size = new Size(80, 20);
            numericUpDownCount.Minimum = 1;
            numericUpDownCount.Value = 1;
            numericUpDownCount.Name = "numericUpDownCount";

            radioButtonDefault.Text = "Use factory default settings";
            radioButtonDefault.Location = new Point(12, 44);
            radioButtonDefault.Size = new Size(250, 20);
            radioButtonDefault.CheckedChanged += new EventHandler(radioButton_CheckedChanged);

            radioButtonCurrent.Text = "Copy the current settings";
            radioButtonCurrent.Location = new Point(12, 68);
            radioButtonCurrent.Size = new Size(250, 20);

            buttonOk.Text = "OK";
            buttonOk.Location = new Point(106, 100);
            buttonOk.Click += new EventHandler(buttonOk_Click);

            buttonCancel.Text = "Cancel";
            buttonCancel.Location = new Point(190, 100);
            buttonCancel.DialogResult = DialogResult.Cancel;

            ClientSize = new Size(280, 136);
            Controls.AddRange(new Control[] { labelCount, numericUpDownCount, radioButtonDefault, radioButtonCurrent, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FormAddMultipleObjects";
            ResumeLayout(false);
        }

        /// <summary>
        /// Only the default button is wired. CheckedChanged fires on both checking and unchecking,
        /// so switching either way lands here.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            SetMaximum();
        }

        private void SetMaximum()
        {
            // Clamped to 1 because Minimum is 1. Example: a maxClones of 0 gives the range 1 to 1.
            // A lower Maximum also pulls a larger Value down to it.
            numericUpDownCount.Maximum = Math.Max(1, GetDefaultType() == E_Default_type.E_UseDefault ? m_MaxObjects : m_MaxClones);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string errorMessage = string.Empty;
            if (!myDBManager.CanAdd(GetObjectCount(), m_ObjType, ref errorMessage))
            {
                MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only after CanAdd agrees. A refusal keeps the dialog open and leaves
            // IsAddRequested false.
            m_AddRequested = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        public bool IsAddRequested()
        {
            return m_AddRequested;
        }

        public int GetObjectCount()
        {
            return (int)numericUpDownCount.Value;
        }

        public E_Default_type GetDefaultType()
        {
            return radioButtonCurrent.Checked ? E_Default_type.E_UseCurrent : E_Default_type.E_UseDefault;
        }
    }
}
