using System;
using System.Collections.Generic;
using Liberty.ltyClasses.ltySysKey;
using System.Windows.Forms;

namespace Liberty.ltyUI
{
    /// <summary>
    /// Picks the master key licenses to copy onto a daughter key. The caller passes the licenses
    /// still unused on that key and reads LicenseListSelected after the dialog returns; Cancel
    /// leaves it empty.
    /// </summary>
    public class FormAddLicense : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox checkedListBoxLicenses;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonAdd;

        /// <summary>
        /// This is the caller's list itself, not a copy, and its order is the order shown.
        /// </summary>
        private List<ltySysKeyLic> m_LicenseList;
        /// <summary>
        /// One instance for the dialog's life. Each button clears and refills it, so a reference
        /// taken earlier sees the latest choice.
        /// </summary>
        private List<ltySysKeyLic> m_LicenseListSelected = new List<ltySysKeyLic>();

        public List<ltySysKeyLic> LicenseListSelected
        {
            get { return m_LicenseListSelected; }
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
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListBoxLicenses = new System.Windows.Forms.CheckedListBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "Please select the Network Licenses that you wish to add.";
            // 
            // checkedListBoxLicenses
            // 
            this.checkedListBoxLicenses.CheckOnClick = true;
            this.checkedListBoxLicenses.Location = new System.Drawing.Point(24, 31);
            this.checkedListBoxLicenses.Name = "checkedListBoxLicenses";
            this.checkedListBoxLicenses.Size = new System.Drawing.Size(333, 139);
            this.checkedListBoxLicenses.TabIndex = 12;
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
            // FormAddLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 225);
            this.Controls.Add(this.checkedListBoxLicenses);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Daughter Key License";
            this.ResumeLayout(false);

        }
        #endregion

        public FormAddLicense(List<ltySysKeyLic> myLicList)
        {
            InitializeComponent();
            m_LicenseList = myLicList;
            // Each item shows as "WACN: xxxxx / Sys: xxx" through ltySysKeyLic.ToString.
            for (int i = 0; i < m_LicenseList.Count; i++)
            {
                checkedListBoxLicenses.Items.Add(m_LicenseList[i]);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Cleared first so a second Add click does not list a license twice.
            m_LicenseListSelected.Clear();
            foreach (object item in checkedListBoxLicenses.CheckedItems)
            {
                // The items are the caller's own license objects, returned as they were passed in.
                m_LicenseListSelected.Add((ltySysKeyLic)item);
            }
            // Hiding instead of closing, as FormAddLicenseEx does, keeps the selection readable
            // after the dialog returns.
            this.Hide();
        }

        /// <summary>
        /// Closing with the window's close box skips both handlers and leaves the last selection.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_LicenseListSelected.Clear();
            this.Hide();
        }
    }
}
