namespace Liberty.ssUI
{
    partial class FormAESKey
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
            this.groupBoxAESKeyData = new System.Windows.Forms.GroupBox();
            this.groupBoxAESKeyType = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBoxAESKeyTag = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAESKey = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBoxAESKeyType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAESKeyData
            // 
            this.groupBoxAESKeyData.Location = new System.Drawing.Point(19, 137);
            this.groupBoxAESKeyData.Name = "groupBoxAESKeyData";
            this.groupBoxAESKeyData.Size = new System.Drawing.Size(672, 230);
            this.groupBoxAESKeyData.TabIndex = 16;
            this.groupBoxAESKeyData.TabStop = false;
            this.groupBoxAESKeyData.Text = "Key Data";
            this.groupBoxAESKeyData.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // groupBoxAESKeyType
            // 
            this.groupBoxAESKeyType.Controls.Add(this.radioButton2);
            this.groupBoxAESKeyType.Controls.Add(this.radioButton1);
            this.groupBoxAESKeyType.Location = new System.Drawing.Point(19, 71);
            this.groupBoxAESKeyType.Name = "groupBoxAESKeyType";
            this.groupBoxAESKeyType.Size = new System.Drawing.Size(211, 60);
            this.groupBoxAESKeyType.TabIndex = 15;
            this.groupBoxAESKeyType.TabStop = false;
            this.groupBoxAESKeyType.Text = "Key Type";
            this.groupBoxAESKeyType.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(120, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(46, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "KEK";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(46, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "TEK";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // textBoxAESKeyTag
            // 
            this.textBoxAESKeyTag.Location = new System.Drawing.Point(128, 11);
            this.textBoxAESKeyTag.MaxLength = 16;
            this.textBoxAESKeyTag.Name = "textBoxAESKeyTag";
            this.textBoxAESKeyTag.Size = new System.Drawing.Size(134, 20);
            this.textBoxAESKeyTag.TabIndex = 14;
            this.textBoxAESKeyTag.TextChanged += new System.EventHandler(this.textBoxChannelTag_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Orange;
            this.panel1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Location = new System.Drawing.Point(16, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 10);
            this.panel1.TabIndex = 13;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // labelAESKey
            // 
            this.labelAESKey.AutoSize = true;
            this.labelAESKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAESKey.Location = new System.Drawing.Point(12, 9);
            this.labelAESKey.Name = "labelAESKey";
            this.labelAESKey.Size = new System.Drawing.Size(79, 20);
            this.labelAESKey.TabIndex = 12;
            this.labelAESKey.Text = "AES Key";
            this.labelAESKey.Click += new System.EventHandler(this.labelChannel_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(308, 399);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(159, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "Generate Random Key";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // FormAESKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 569);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBoxAESKeyData);
            this.Controls.Add(this.groupBoxAESKeyType);
            this.Controls.Add(this.textBoxAESKeyTag);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelAESKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormAESKey";
            this.Text = "FormAESKey";
            this.groupBoxAESKeyType.ResumeLayout(false);
            this.groupBoxAESKeyType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxAESKeyData;
        private System.Windows.Forms.GroupBox groupBoxAESKeyType;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox textBoxAESKeyTag;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAESKey;
        private System.Windows.Forms.Button button1;
    }
}
