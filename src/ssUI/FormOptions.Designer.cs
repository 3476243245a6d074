namespace Liberty.ssUI
{
    partial class FormOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.checkBoxShowTreeView = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxRadioIPAddress = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.linkLabelSetIPToDefault = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // checkBoxShowTreeView
            // 
            this.checkBoxShowTreeView.AutoSize = true;
            this.checkBoxShowTreeView.Enabled = false;
            this.checkBoxShowTreeView.Location = new System.Drawing.Point(35, 22);
            this.checkBoxShowTreeView.Name = "checkBoxShowTreeView";
            this.checkBoxShowTreeView.Size = new System.Drawing.Size(104, 17);
            this.checkBoxShowTreeView.TabIndex = 0;
            this.checkBoxShowTreeView.Text = "Show Tree View";
            this.checkBoxShowTreeView.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Radio IP Address";
            // 
            // textBoxRadioIPAddress
            // 
            this.textBoxRadioIPAddress.Location = new System.Drawing.Point(142, 73);
            this.textBoxRadioIPAddress.Name = "textBoxRadioIPAddress";
            this.textBoxRadioIPAddress.Size = new System.Drawing.Size(154, 20);
            this.textBoxRadioIPAddress.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBoxRadioIPAddress, "Enter the IP address of the Liberty Radio");
            this.textBoxRadioIPAddress.Leave += new System.EventHandler(this.textBoxRadioIPAddress_Validate);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(174, 154);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // linkLabelSetIPToDefault
            // 
            this.linkLabelSetIPToDefault.AutoSize = true;
            this.linkLabelSetIPToDefault.Location = new System.Drawing.Point(139, 96);
            this.linkLabelSetIPToDefault.Name = "linkLabelSetIPToDefault";
            this.linkLabelSetIPToDefault.Size = new System.Drawing.Size(157, 13);
            this.linkLabelSetIPToDefault.TabIndex = 4;
            this.linkLabelSetIPToDefault.TabStop = true;
            this.linkLabelSetIPToDefault.Text = "Set Radio IP Address to Default";
            this.linkLabelSetIPToDefault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSetIPToDefault_LinkClicked);
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 200);
            this.Controls.Add(this.linkLabelSetIPToDefault);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBoxRadioIPAddress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxShowTreeView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options..";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxShowTreeView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxRadioIPAddress;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel linkLabelSetIPToDefault;
    }
}
