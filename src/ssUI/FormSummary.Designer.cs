namespace Liberty.ssUI
{
    partial class FormSummary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceChannels = new System.Windows.Forms.BindingSource(this.components);
            this.panelNextSteps = new System.Windows.Forms.Panel();
            this.labelNextSteps = new System.Windows.Forms.Label();
            this.linkLabelUpload = new System.Windows.Forms.LinkLabel();
            this.linkLabelCreateNewFile = new System.Windows.Forms.LinkLabel();
            this.linkLabelOpenFile = new System.Windows.Forms.LinkLabel();
            this.bindingSourceZones = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceBanks = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceGlobals = new System.Windows.Forms.BindingSource(this.components);
            this.panelSummaryBox = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelLinkBox = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannels)).BeginInit();
            this.panelNextSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlobals)).BeginInit();
            this.panelSummaryBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNextSteps
            // 
            this.panelNextSteps.Controls.Add(this.labelNextSteps);
            this.panelNextSteps.Controls.Add(this.linkLabelUpload);
            this.panelNextSteps.Controls.Add(this.linkLabelCreateNewFile);
            this.panelNextSteps.Controls.Add(this.linkLabelOpenFile);
            this.panelNextSteps.Location = new System.Drawing.Point(152, 26);
            this.panelNextSteps.Name = "panelNextSteps";
            this.panelNextSteps.Size = new System.Drawing.Size(407, 119);
            this.panelNextSteps.TabIndex = 63;
            this.panelNextSteps.Visible = false;
            // 
            // labelNextSteps
            // 
            this.labelNextSteps.AutoSize = true;
            this.labelNextSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNextSteps.Location = new System.Drawing.Point(158, 5);
            this.labelNextSteps.Name = "labelNextSteps";
            this.labelNextSteps.Size = new System.Drawing.Size(82, 16);
            this.labelNextSteps.TabIndex = 63;
            this.labelNextSteps.Text = "Next Steps...";
            // 
            // linkLabelUpload
            // 
            this.linkLabelUpload.AutoSize = true;
            this.linkLabelUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelUpload.Location = new System.Drawing.Point(48, 88);
            this.linkLabelUpload.Name = "linkLabelUpload";
            this.linkLabelUpload.Size = new System.Drawing.Size(286, 17);
            this.linkLabelUpload.TabIndex = 62;
            this.linkLabelUpload.TabStop = true;
            this.linkLabelUpload.Text = "Upload configuration data from Liberty radio";
            this.linkLabelUpload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpload_LinkClicked);
            // 
            // linkLabelCreateNewFile
            // 
            this.linkLabelCreateNewFile.AutoSize = true;
            this.linkLabelCreateNewFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCreateNewFile.Location = new System.Drawing.Point(94, 34);
            this.linkLabelCreateNewFile.Name = "linkLabelCreateNewFile";
            this.linkLabelCreateNewFile.Size = new System.Drawing.Size(201, 17);
            this.linkLabelCreateNewFile.TabIndex = 61;
            this.linkLabelCreateNewFile.TabStop = true;
            this.linkLabelCreateNewFile.Text = "Create a new Configuration file";
            this.linkLabelCreateNewFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCreateNewFile_LinkClicked);
            // 
            // linkLabelOpenFile
            // 
            this.linkLabelOpenFile.AutoSize = true;
            this.linkLabelOpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelOpenFile.Location = new System.Drawing.Point(74, 61);
            this.linkLabelOpenFile.Name = "linkLabelOpenFile";
            this.linkLabelOpenFile.Size = new System.Drawing.Size(228, 17);
            this.linkLabelOpenFile.TabIndex = 60;
            this.linkLabelOpenFile.TabStop = true;
            this.linkLabelOpenFile.Text = "Open an existing Configuration file ";
            this.linkLabelOpenFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelOpenFile_LinkClicked);
            // 
            // panelSummaryBox
            // 
            this.panelSummaryBox.BackColor = System.Drawing.Color.Transparent;
            this.panelSummaryBox.Controls.Add(this.label1);
            this.panelSummaryBox.Location = new System.Drawing.Point(229, 151);
            this.panelSummaryBox.Name = "panelSummaryBox";
            this.panelSummaryBox.Size = new System.Drawing.Size(330, 346);
            this.panelSummaryBox.TabIndex = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(66, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 16);
            this.label1.TabIndex = 64;
            this.label1.Text = "This panel is filled programatically...";
            // 
            // panelLinkBox
            // 
            this.panelLinkBox.BackColor = System.Drawing.Color.Transparent;
            this.panelLinkBox.Location = new System.Drawing.Point(565, 151);
            this.panelLinkBox.Name = "panelLinkBox";
            this.panelLinkBox.Size = new System.Drawing.Size(223, 286);
            this.panelLinkBox.TabIndex = 66;
            // 
            // FormSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panelLinkBox);
            this.Controls.Add(this.panelSummaryBox);
            this.Controls.Add(this.panelNextSteps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSummary";
            this.Text = "FormBlank";
            this.Enter += new System.EventHandler(this.FormBlank_Enter);
            this.Resize += new System.EventHandler(this.FormSummary_Resize);
            this.ResizeEnd += new System.EventHandler(this.FormSummary_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceChannels)).EndInit();
            this.panelNextSteps.ResumeLayout(false);
            this.panelNextSteps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGlobals)).EndInit();
            this.panelSummaryBox.ResumeLayout(false);
            this.panelSummaryBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSourceChannels;
        private System.Windows.Forms.Panel panelNextSteps;
        private System.Windows.Forms.LinkLabel linkLabelOpenFile;
        private System.Windows.Forms.LinkLabel linkLabelCreateNewFile;
        private System.Windows.Forms.LinkLabel linkLabelUpload;
        private System.Windows.Forms.BindingSource bindingSourceZones;
        private System.Windows.Forms.BindingSource bindingSourceBanks;
        private System.Windows.Forms.BindingSource bindingSourceGlobals;
        private System.Windows.Forms.Label labelNextSteps;
        private System.Windows.Forms.Panel panelSummaryBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelLinkBox;
    }
}
