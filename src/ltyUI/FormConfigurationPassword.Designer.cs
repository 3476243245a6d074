namespace Liberty.ltyUI
{
	partial class FormConfigurationPassword
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposing resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelRetypePassword = new System.Windows.Forms.Label();
			this.textBoxConfigurationPasswordConfirmation = new System.Windows.Forms.TextBox();
			this.comboBoxConfigurationPasswordActive = new System.Windows.Forms.ComboBox();
			this.labelAppliesTo = new System.Windows.Forms.Label();
			this.checkBoxConfigurationPasswordDownload = new System.Windows.Forms.CheckBox();
			this.checkBoxConfigurationPasswordUpload = new System.Windows.Forms.CheckBox();
			this.checkBoxConfigurationPasswordOpen = new System.Windows.Forms.CheckBox();
			this.textBoxConfigurationPassword = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.linkLabelChangeConfigurationPassword = new System.Windows.Forms.LinkLabel();
			this.labelPasswordLength = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// labelRetypePassword
			// 
			this.labelRetypePassword.AutoSize = true;
			this.labelRetypePassword.Location = new System.Drawing.Point(26, 71);
			this.labelRetypePassword.Name = "labelRetypePassword";
			this.labelRetypePassword.Size = new System.Drawing.Size(90, 13);
			this.labelRetypePassword.TabIndex = 20;
			this.labelRetypePassword.Text = "Retype Password";
			// 
			// textBoxConfigurationPasswordConfirmation
			// 
			this.textBoxConfigurationPasswordConfirmation.Location = new System.Drawing.Point(119, 68);
			this.textBoxConfigurationPasswordConfirmation.MaxLength = 16;
			this.textBoxConfigurationPasswordConfirmation.Name = "textBoxConfigurationPasswordConfirmation";
			this.textBoxConfigurationPasswordConfirmation.Size = new System.Drawing.Size(151, 20);
			this.textBoxConfigurationPasswordConfirmation.TabIndex = 15;
			// 
			// comboBoxConfigurationPasswordActive
			// 
			this.comboBoxConfigurationPasswordActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConfigurationPasswordActive.FormattingEnabled = true;
			this.comboBoxConfigurationPasswordActive.Items.AddRange(new object[] {
			"Yes",
			"No"});
			this.comboBoxConfigurationPasswordActive.Location = new System.Drawing.Point(119, 13);
			this.comboBoxConfigurationPasswordActive.Name = "comboBoxConfigurationPasswordActive";
			this.comboBoxConfigurationPasswordActive.Size = new System.Drawing.Size(100, 21);
			this.comboBoxConfigurationPasswordActive.TabIndex = 12;
			this.comboBoxConfigurationPasswordActive.SelectionChangeCommitted += new System.EventHandler(this.comboBoxConfigurationPasswordActive_SelectionChangeCommitted);
			// 
			// labelAppliesTo
			// 
			this.labelAppliesTo.AutoSize = true;
			this.labelAppliesTo.Location = new System.Drawing.Point(56, 122);
			this.labelAppliesTo.Name = "labelAppliesTo";
			this.labelAppliesTo.Size = new System.Drawing.Size(60, 13);
			this.labelAppliesTo.TabIndex = 19;
			this.labelAppliesTo.Text = "Applies To:";
			// 
			// checkBoxConfigurationPasswordDownload
			// 
			this.checkBoxConfigurationPasswordDownload.AutoSize = true;
			this.checkBoxConfigurationPasswordDownload.Location = new System.Drawing.Point(177, 121);
			this.checkBoxConfigurationPasswordDownload.Name = "checkBoxConfigurationPasswordDownload";
			this.checkBoxConfigurationPasswordDownload.Size = new System.Drawing.Size(74, 17);
			this.checkBoxConfigurationPasswordDownload.TabIndex = 17;
			this.checkBoxConfigurationPasswordDownload.Text = "Download";
			this.checkBoxConfigurationPasswordDownload.UseVisualStyleBackColor = true;
			this.checkBoxConfigurationPasswordDownload.CheckedChanged += new System.EventHandler(this.checkBoxConfigurationPasswordDownload_CheckedChanged);
			// 
			// checkBoxConfigurationPasswordUpload
			// 
			this.checkBoxConfigurationPasswordUpload.AutoSize = true;
			this.checkBoxConfigurationPasswordUpload.Location = new System.Drawing.Point(257, 121);
			this.checkBoxConfigurationPasswordUpload.Name = "checkBoxConfigurationPasswordUpload";
			this.checkBoxConfigurationPasswordUpload.Size = new System.Drawing.Size(60, 17);
			this.checkBoxConfigurationPasswordUpload.TabIndex = 18;
			this.checkBoxConfigurationPasswordUpload.Text = "Upload";
			this.checkBoxConfigurationPasswordUpload.UseVisualStyleBackColor = true;
			this.checkBoxConfigurationPasswordUpload.CheckedChanged += new System.EventHandler(this.checkBoxConfigurationPasswordUpload_CheckedChanged);
			// 
			// checkBoxConfigurationPasswordOpen
			// 
			this.checkBoxConfigurationPasswordOpen.AutoSize = true;
			this.checkBoxConfigurationPasswordOpen.Location = new System.Drawing.Point(119, 121);
			this.checkBoxConfigurationPasswordOpen.Name = "checkBoxConfigurationPasswordOpen";
			this.checkBoxConfigurationPasswordOpen.Size = new System.Drawing.Size(52, 17);
			this.checkBoxConfigurationPasswordOpen.TabIndex = 16;
			this.checkBoxConfigurationPasswordOpen.Text = "Open";
			this.checkBoxConfigurationPasswordOpen.UseVisualStyleBackColor = true;
			this.checkBoxConfigurationPasswordOpen.CheckedChanged += new System.EventHandler(this.checkBoxConfigurationPasswordOpen_CheckedChanged);
			// 
			// textBoxConfigurationPassword
			// 
			this.textBoxConfigurationPassword.Location = new System.Drawing.Point(119, 41);
			this.textBoxConfigurationPassword.MaxLength = 16;
			this.textBoxConfigurationPassword.Name = "textBoxConfigurationPassword";
			this.textBoxConfigurationPassword.Size = new System.Drawing.Size(151, 20);
			this.textBoxConfigurationPassword.TabIndex = 13;
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(63, 44);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(53, 13);
			this.labelPassword.TabIndex = 14;
			this.labelPassword.Text = "Password";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(86, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "Password Active";
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(83, 155);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 21;
			this.buttonOk.Text = "&Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(182, 155);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 22;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// linkLabelChangeConfigurationPassword
			// 
			this.linkLabelChangeConfigurationPassword.AutoSize = true;
			this.linkLabelChangeConfigurationPassword.Location = new System.Drawing.Point(116, 44);
			this.linkLabelChangeConfigurationPassword.Name = "linkLabelChangeConfigurationPassword";
			this.linkLabelChangeConfigurationPassword.Size = new System.Drawing.Size(93, 13);
			this.linkLabelChangeConfigurationPassword.TabIndex = 23;
			this.linkLabelChangeConfigurationPassword.TabStop = true;
			this.linkLabelChangeConfigurationPassword.Text = "Change Password";
			// 
			// labelPasswordLength
			// 
			this.labelPasswordLength.AutoSize = true;
			this.labelPasswordLength.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelPasswordLength.Location = new System.Drawing.Point(117, 93);
			this.labelPasswordLength.Name = "labelPasswordLength";
			this.labelPasswordLength.Size = new System.Drawing.Size(138, 13);
			this.labelPasswordLength.TabIndex = 24;
			this.labelPasswordLength.Text = "Requires 8 to 16 characters";
			// 
			// FormConfigurationPassword
			// 
			this.AcceptButton = this.buttonOk;
			this.AccessibleName = "configurationPasswordSettings";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(340, 190);
			this.Controls.Add(this.labelPasswordLength);
			this.Controls.Add(this.linkLabelChangeConfigurationPassword);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelRetypePassword);
			this.Controls.Add(this.textBoxConfigurationPasswordConfirmation);
			this.Controls.Add(this.comboBoxConfigurationPasswordActive);
			this.Controls.Add(this.labelAppliesTo);
			this.Controls.Add(this.checkBoxConfigurationPasswordDownload);
			this.Controls.Add(this.checkBoxConfigurationPasswordUpload);
			this.Controls.Add(this.checkBoxConfigurationPasswordOpen);
			this.Controls.Add(this.textBoxConfigurationPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.label4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormConfigurationPassword";
			this.Text = "Configuration Password";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelRetypePassword;
		private System.Windows.Forms.TextBox textBoxConfigurationPasswordConfirmation;
		private System.Windows.Forms.ComboBox comboBoxConfigurationPasswordActive;
		private System.Windows.Forms.Label labelAppliesTo;
		private System.Windows.Forms.CheckBox checkBoxConfigurationPasswordDownload;
		private System.Windows.Forms.CheckBox checkBoxConfigurationPasswordUpload;
		private System.Windows.Forms.CheckBox checkBoxConfigurationPasswordOpen;
		private System.Windows.Forms.TextBox textBoxConfigurationPassword;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.LinkLabel linkLabelChangeConfigurationPassword;
		private System.Windows.Forms.Label labelPasswordLength;
	}
}
