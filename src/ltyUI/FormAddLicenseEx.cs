/*
 * A dialog that collects a WACN id, an optional system id and an expiry of 1 to 30 days for a new
 * license, and rejects an id pair already in the list given to the constructor. The spin boxes
 * copy their values into WacnId and SystemId when validated, and the radio buttons switch SystemId
 * between the spin box value and -1. Add scans the list for a matching pair; on success it sets
 * CanContinue and hides the form rather than closing it, so WacnId, SystemId and days stay
 * readable afterwards.
 */
using System;
using System.Collections.Generic;
using Liberty.ltyClasses.ltySysKey;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    public class FormAddLicenseEx : System.Windows.Forms.Form
    {
        const int DEFAULT_SYSTEM_ID = 1;
        const int DEFAULT_WACN_ID = 1;

        /// <summary>
        /// These lag the spin boxes: they change only when a Validated handler or a radio button
        /// click copies a value across.
        /// </summary>
        private int m_WacnId = DEFAULT_WACN_ID;
        private int m_SystemId = DEFAULT_SYSTEM_ID;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelTSK;
        private System.Windows.Forms.NumericUpDown numericUpDownSystemId;
        private System.Windows.Forms.NumericUpDown numericUpDownWacnId;
        private System.Windows.Forms.RadioButton radioButtonWacnSystem;
        private System.Windows.Forms.RadioButton radioButtonWacnOnly;
        private System.Windows.Forms.Label labelSystemId;
        private System.Windows.Forms.Label labelWacnId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelExpirationNote;
        private System.Windows.Forms.TextBox textBoxSystemId;
        private System.Windows.Forms.NumericUpDown numericUpDownDays;
        private System.Windows.Forms.Label labelDays;

        /// <summary>
        /// Assigned only by the list-taking constructor; buttonAdd_Click reads its Count and items.
        /// </summary>
        private List<ltySysKeyLic> m_LicenseList;
        private bool canContinue;

        public bool CanContinue
        {
            get { return canContinue; }
            set { canContinue = value; }
        }

        public int WacnId
        {
            get
            {
                return m_WacnId;
            }
            set
            {
                m_WacnId = value;
            }
        }
        public int SystemId
        {
            get
            {
                return m_SystemId;
            }
            set
            {
                this.m_SystemId = value;
            }
        }
        /// <summary>
        /// Read straight from the spin box, so it needs no Validated handler, unlike the two ids.
        /// </summary>
        public int days
        {
            get
            {
                return (int)numericUpDownDays.Value;
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.panelTSK = new System.Windows.Forms.Panel();
            this.textBoxSystemId = new System.Windows.Forms.TextBox();
            this.numericUpDownSystemId = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWacnId = new System.Windows.Forms.NumericUpDown();
            this.radioButtonWacnSystem = new System.Windows.Forms.RadioButton();
            this.radioButtonWacnOnly = new System.Windows.Forms.RadioButton();
            this.labelSystemId = new System.Windows.Forms.Label();
            this.labelWacnId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelExpirationNote = new System.Windows.Forms.Label();
            this.numericUpDownDays = new System.Windows.Forms.NumericUpDown();
            this.labelDays = new System.Windows.Forms.Label();
            this.panelTSK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSystemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWacnId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTSK
            // 
            this.panelTSK.Controls.Add(this.textBoxSystemId);
            this.panelTSK.Controls.Add(this.numericUpDownSystemId);
            this.panelTSK.Controls.Add(this.numericUpDownWacnId);
            this.panelTSK.Controls.Add(this.radioButtonWacnSystem);
            this.panelTSK.Controls.Add(this.radioButtonWacnOnly);
            this.panelTSK.Controls.Add(this.labelSystemId);
            this.panelTSK.Controls.Add(this.labelWacnId);
            this.panelTSK.Location = new System.Drawing.Point(74, 31);
            this.panelTSK.Name = "panelTSK";
            this.panelTSK.Size = new System.Drawing.Size(239, 106);
            this.panelTSK.TabIndex = 12;
            // 
            // textBoxSystemId
            // 
            this.textBoxSystemId.Enabled = false;
            this.textBoxSystemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSystemId.Location = new System.Drawing.Point(136, 64);
            this.textBoxSystemId.Name = "textBoxSystemId";
            this.textBoxSystemId.Size = new System.Drawing.Size(90, 22);
            this.textBoxSystemId.TabIndex = 71;
            this.textBoxSystemId.Text = "--";
            this.textBoxSystemId.Visible = false;
            // 
            // numericUpDownSystemId
            // 
            this.numericUpDownSystemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownSystemId.Hexadecimal = true;
            this.numericUpDownSystemId.Location = new System.Drawing.Point(136, 63);
            this.numericUpDownSystemId.Maximum = new decimal(new int[] {
            1048574,
            0,
            0,
            0});
            this.numericUpDownSystemId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSystemId.Name = "numericUpDownSystemId";
            this.numericUpDownSystemId.Size = new System.Drawing.Size(90, 24);
            this.numericUpDownSystemId.TabIndex = 70;
            this.numericUpDownSystemId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSystemId.Validated += new System.EventHandler(this.numericUpDownSystemId_Validated);
            // 
            // numericUpDownWacnId
            // 
            this.numericUpDownWacnId.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownWacnId.Hexadecimal = true;
            this.numericUpDownWacnId.Location = new System.Drawing.Point(6, 63);
            this.numericUpDownWacnId.Maximum = new decimal(new int[] {
            1048574,
            0,
            0,
            0});
            this.numericUpDownWacnId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownWacnId.Name = "numericUpDownWacnId";
            this.numericUpDownWacnId.Size = new System.Drawing.Size(90, 24);
            this.numericUpDownWacnId.TabIndex = 68;
            this.numericUpDownWacnId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWacnId.Validated += new System.EventHandler(this.numericUpDownWacnId_Validated);
            // 
            // radioButtonWacnSystem
            // 
            this.radioButtonWacnSystem.AutoSize = true;
            this.radioButtonWacnSystem.Checked = true;
            this.radioButtonWacnSystem.Location = new System.Drawing.Point(6, 17);
            this.radioButtonWacnSystem.Name = "radioButtonWacnSystem";
            this.radioButtonWacnSystem.Size = new System.Drawing.Size(97, 17);
            this.radioButtonWacnSystem.TabIndex = 11;
            this.radioButtonWacnSystem.TabStop = true;
            this.radioButtonWacnSystem.Text = "WACN/System";
            this.radioButtonWacnSystem.UseVisualStyleBackColor = true;
            this.radioButtonWacnSystem.Click += new System.EventHandler(this.radioButtonWacnSystem_Click);
            // 
            // radioButtonWacnOnly
            // 
            this.radioButtonWacnOnly.AutoSize = true;
            this.radioButtonWacnOnly.Location = new System.Drawing.Point(136, 17);
            this.radioButtonWacnOnly.Name = "radioButtonWacnOnly";
            this.radioButtonWacnOnly.Size = new System.Drawing.Size(82, 17);
            this.radioButtonWacnOnly.TabIndex = 10;
            this.radioButtonWacnOnly.Text = "WACN Only";
            this.radioButtonWacnOnly.UseVisualStyleBackColor = true;
            this.radioButtonWacnOnly.Click += new System.EventHandler(this.radioButtonWacnOnly_Click);
            // 
            // labelSystemId
            // 
            this.labelSystemId.AutoSize = true;
            this.labelSystemId.Location = new System.Drawing.Point(133, 47);
            this.labelSystemId.Name = "labelSystemId";
            this.labelSystemId.Size = new System.Drawing.Size(81, 13);
            this.labelSystemId.TabIndex = 9;
            this.labelSystemId.Text = "System Id (Hex)";
            // 
            // labelWacnId
            // 
            this.labelWacnId.AutoSize = true;
            this.labelWacnId.Location = new System.Drawing.Point(3, 47);
            this.labelWacnId.Name = "labelWacnId";
            this.labelWacnId.Size = new System.Drawing.Size(80, 13);
            this.labelWacnId.TabIndex = 8;
            this.labelWacnId.Text = "WACN Id (Hex)";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "Please select WACN/System Id that you wish to prgram.";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(196, 188);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(104, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(81, 188);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(104, 23);
            this.buttonAdd.TabIndex = 9;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // labelExpirationNote
            // 
            this.labelExpirationNote.AutoSize = true;
            this.labelExpirationNote.ForeColor = System.Drawing.Color.Red;
            this.labelExpirationNote.Location = new System.Drawing.Point(75, 149);
            this.labelExpirationNote.Name = "labelExpirationNote";
            this.labelExpirationNote.Size = new System.Drawing.Size(155, 13);
            this.labelExpirationNote.TabIndex = 13;
            this.labelExpirationNote.Text = "Note: This License will expire in";
            // 
            // numericUpDownDays
            // 
            this.numericUpDownDays.Location = new System.Drawing.Point(231, 146);
            this.numericUpDownDays.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDownDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDays.Name = "numericUpDownDays";
            this.numericUpDownDays.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownDays.TabIndex = 14;
            this.numericUpDownDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDays.ValueChanged += new System.EventHandler(this.numericUpDownDays_ValueChanged);
            // 
            // labelDays
            // 
            this.labelDays.AutoSize = true;
            this.labelDays.ForeColor = System.Drawing.Color.Red;
            this.labelDays.Location = new System.Drawing.Point(278, 149);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(27, 13);
            this.labelDays.TabIndex = 15;
            this.labelDays.Text = "day.";
            // 
            // FormAddLicenseEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 225);
            this.Controls.Add(this.labelDays);
            this.Controls.Add(this.numericUpDownDays);
            this.Controls.Add(this.labelExpirationNote);
            this.Controls.Add(this.panelTSK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddLicenseEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Daughter Key License";
            this.panelTSK.ResumeLayout(false);
            this.panelTSK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSystemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWacnId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public FormAddLicenseEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These limits replace the designer's: the system id is capped at 4094, and the WACN
        /// minimum becomes 1 instead of the designer's -1. Setting the days value to 30 raises
        /// ValueChanged, which switches the label to "days.".
        /// </summary>
        public FormAddLicenseEx(List<ltySysKeyLic> myLicList)
        {
            InitializeComponent();
            m_LicenseList = myLicList;
            this.numericUpDownSystemId.Value = 1;
            this.numericUpDownWacnId.Value = 1;
            this.numericUpDownSystemId.Maximum = 4094;
            this.numericUpDownSystemId.Minimum = 1;
            this.numericUpDownWacnId.Maximum = 1048574;
            this.numericUpDownWacnId.Minimum = 1;
            this.numericUpDownDays.Minimum = 1;
            this.numericUpDownDays.Maximum = 30;
            this.numericUpDownDays.Value = 30;

        }
        /// <summary>
        /// Keeps the label after the days spin box grammatical: "day." for 1 and "days." otherwise.
        /// </summary>
        private void updatePlurality()
        {
            if (numericUpDownDays.Value == 1)
            {
                labelDays.Text = "day.";
            }
            else
            {
                labelDays.Text = "days.";
            }
        }
        /// <summary>
        /// The hidden spin box keeps its value, but SystemId becomes -1 to mark a WACN-only
        /// license. The disabled "--" text box is moved to the spin box's Top so it shows in the
        /// same place.
        /// </summary>
        private void radioButtonWacnOnly_Click(object sender, EventArgs e)
        {
            this.numericUpDownWacnId.Enabled = true;
            this.numericUpDownSystemId.Visible = false;
            this.textBoxSystemId.Visible = true;
            textBoxSystemId.Top = numericUpDownSystemId.Top;
            SystemId = -1;
        }

        /// <summary>
        /// SystemId is reloaded from the spin box because a WACN-only click had overwritten it with
        /// -1.
        /// </summary>
        private void radioButtonWacnSystem_Click(object sender, EventArgs e)
        {
            this.numericUpDownWacnId.Enabled = true;
            this.numericUpDownSystemId.Visible = true;
            this.textBoxSystemId.Visible = false;
            SystemId = (int)numericUpDownSystemId.Value;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            bool validData = true;
            //Check if license is already in list;
            for (int i = 0; i < m_LicenseList.Count; i++)
            {
                ltySysKeyLic curLic = m_LicenseList[i];

                // A duplicate needs both ids to match, so in WACN-only mode only entries whose
                // system id equals -1 clash.
                if ((curLic.GetWacnId() == this.WacnId) && (curLic.GetSystemId() == this.SystemId))
                {
                    validData = false;
                    break;
                }
            }

            if (!validData)
            {
                // The pad width comes from the largest allowed id. 1048574 is "FFFFE" in hex,
                // which gives format "X5", so WACN 26 prints as "0001A".
                string message = "This Daughter Key already contains a Network License with WACN Id " + this.WacnId.ToString("X" + 1048574.ToString("X").Length) + " and System Id ";
                string SystemStr;
                if (SystemId != -1)
                {
                    // 4094 is "FFE" in hex, which gives "X3", so system id 5 prints as "005".
                    SystemStr = this.SystemId.ToString("X" + 4094.ToString("X").Length);
                }
                else
                {
                    SystemStr = "-";
                }
                MessageBox.Show(message + SystemStr, "Unable to Add", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (validData)
            {
                this.CanContinue = true;
                // Hide keeps the instance and its properties alive for whoever showed it.
                this.Hide();
            }
        }

        /// <summary>
        /// This fires when focus leaves the spin box, which is the only time WacnId follows the
        /// control.
        /// </summary>
        private void numericUpDownWacnId_Validated(object sender, EventArgs e)
        {
            WacnId = (int)numericUpDownWacnId.Value;
        }

        private void numericUpDownSystemId_Validated(object sender, EventArgs e)
        {
            SystemId = (int)numericUpDownSystemId.Value;
        }

        /// <summary>
        /// CanContinue is cleared explicitly because an earlier Add may have set it to true.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            CanContinue = false;
            this.Hide();
        }

        private void numericUpDownDays_ValueChanged(object sender, EventArgs e)
        {
            updatePlurality();
        }

    }
}
