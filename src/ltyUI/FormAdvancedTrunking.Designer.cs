namespace Liberty.ltyUI
{
    partial class FormAdvancedTrunking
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvancedTrunking));
            this.groupBoxAdvSystem = new System.Windows.Forms.GroupBox();
            this.labelRadioHoldoffTimeUnits = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelRadioHoldoffTime = new System.Windows.Forms.Label();
            this.numericUpDownRadioHoldoff = new System.Windows.Forms.NumericUpDown();
            this.bindingSourceNetwork = new System.Windows.Forms.BindingSource(this.components);
            this.radioDBCEDataSet = new RadioDBCEDataSet();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownRfssResponseTime = new System.Windows.Forms.NumericUpDown();
            this.labelFadeDuration = new System.Windows.Forms.Label();
            this.numericUpDownFadeDuration = new System.Windows.Forms.NumericUpDown();
            this.groupBoxAdvRoaming = new System.Windows.Forms.GroupBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownAcceptableThreshold = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownFairThreshold = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDownGoodThreshold = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownVeryGoodThreshold = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownGreatThreshold = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownExcellentThreshold = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownAdjacentRSSIPeriod = new System.Windows.Forms.NumericUpDown();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxAdvSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRadioHoldoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRfssResponseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadeDuration)).BeginInit();
            this.groupBoxAdvRoaming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcceptableThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFairThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGoodThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeryGoodThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGreatThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExcellentThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjacentRSSIPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAdvSystem
            // 
            this.groupBoxAdvSystem.Controls.Add(this.labelRadioHoldoffTimeUnits);
            this.groupBoxAdvSystem.Controls.Add(this.label4);
            this.groupBoxAdvSystem.Controls.Add(this.label5);
            this.groupBoxAdvSystem.Controls.Add(this.labelRadioHoldoffTime);
            this.groupBoxAdvSystem.Controls.Add(this.numericUpDownRadioHoldoff);
            this.groupBoxAdvSystem.Controls.Add(this.label1);
            this.groupBoxAdvSystem.Controls.Add(this.numericUpDownRfssResponseTime);
            this.groupBoxAdvSystem.Controls.Add(this.labelFadeDuration);
            this.groupBoxAdvSystem.Controls.Add(this.numericUpDownFadeDuration);
            this.groupBoxAdvSystem.Location = new System.Drawing.Point(6, 0);
            this.groupBoxAdvSystem.Name = "groupBoxAdvSystem";
            this.groupBoxAdvSystem.Size = new System.Drawing.Size(264, 111);
            this.groupBoxAdvSystem.TabIndex = 0;
            this.groupBoxAdvSystem.TabStop = false;
            this.groupBoxAdvSystem.Text = "System";
            // 
            // labelRadioHoldoffTimeUnits
            // 
            this.labelRadioHoldoffTimeUnits.AutoSize = true;
            this.labelRadioHoldoffTimeUnits.Location = new System.Drawing.Point(209, 80);
            this.labelRadioHoldoffTimeUnits.Name = "labelRadioHoldoffTimeUnits";
            this.labelRadioHoldoffTimeUnits.Size = new System.Drawing.Size(43, 13);
            this.labelRadioHoldoffTimeUnits.TabIndex = 101;
            this.labelRadioHoldoffTimeUnits.Tag = "";
            this.labelRadioHoldoffTimeUnits.Text = "minutes";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(209, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 100;
            this.label4.Text = "ms";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 13);
            this.label5.TabIndex = 99;
            this.label5.Text = "ms";
            // 
            // labelRadioHoldoffTime
            // 
            this.labelRadioHoldoffTime.AutoSize = true;
            this.labelRadioHoldoffTime.Location = new System.Drawing.Point(31, 80);
            this.labelRadioHoldoffTime.Name = "labelRadioHoldoffTime";
            this.labelRadioHoldoffTime.Size = new System.Drawing.Size(98, 13);
            this.labelRadioHoldoffTime.TabIndex = 98;
            this.labelRadioHoldoffTime.Tag = "";
            this.labelRadioHoldoffTime.Text = "Radio Holdoff Time";
            // 
            // numericUpDownRadioHoldoff
            // 
            this.numericUpDownRadioHoldoff.AccessibleName = "RadioHoldoff";
            this.numericUpDownRadioHoldoff.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRadioHoldoffTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownRadioHoldoff.Location = new System.Drawing.Point(135, 77);
            this.numericUpDownRadioHoldoff.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDownRadioHoldoff.Name = "numericUpDownRadioHoldoff";
            this.numericUpDownRadioHoldoff.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownRadioHoldoff.TabIndex = 97;
            this.numericUpDownRadioHoldoff.Tag = "";
            this.numericUpDownRadioHoldoff.Validated += new System.EventHandler(this.numericUpDownRadioHoldoff_Validated);
            // 
            // bindingSourceNetwork
            // 
            this.bindingSourceNetwork.DataMember = "TableNetwork";
            this.bindingSourceNetwork.DataSource = this.radioDBCEDataSet;
            // 
            // radioDBCEDataSet
            // 
            this.radioDBCEDataSet.DataSetName = "RadioDBCEDataSet";
            this.radioDBCEDataSet.EnforceConstraints = false;
            this.radioDBCEDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 96;
            this.label1.Text = "RFSS Response Time";
            // 
            // numericUpDownRfssResponseTime
            // 
            this.numericUpDownRfssResponseTime.AccessibleName = "RfssResponseTime";
            this.numericUpDownRfssResponseTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRFSSResponseTime", true));
            this.numericUpDownRfssResponseTime.Location = new System.Drawing.Point(135, 51);
            this.numericUpDownRfssResponseTime.Maximum = new decimal(new int[] { 6375, 0, 0, 0 });
            this.numericUpDownRfssResponseTime.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            this.numericUpDownRfssResponseTime.Name = "numericUpDownRfssResponseTime";
            this.numericUpDownRfssResponseTime.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownRfssResponseTime.TabIndex = 95;
            this.numericUpDownRfssResponseTime.Value = new decimal(new int[] { 750, 0, 0, 0 });
            this.numericUpDownRfssResponseTime.Validated += new System.EventHandler(this.numericUpDownRfssResponseTime_Validated);
            // 
            // labelFadeDuration
            // 
            this.labelFadeDuration.AutoSize = true;
            this.labelFadeDuration.Location = new System.Drawing.Point(55, 28);
            this.labelFadeDuration.Name = "labelFadeDuration";
            this.labelFadeDuration.Size = new System.Drawing.Size(74, 13);
            this.labelFadeDuration.TabIndex = 94;
            this.labelFadeDuration.Text = "Fade Duration";
            // 
            // numericUpDownFadeDuration
            // 
            this.numericUpDownFadeDuration.AccessibleName = "FadeDuration";
            this.numericUpDownFadeDuration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingFadeDuration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.numericUpDownFadeDuration.Location = new System.Drawing.Point(135, 25);
            this.numericUpDownFadeDuration.Maximum = new decimal(new int[] { 6375, 0, 0, 0 });
            this.numericUpDownFadeDuration.Minimum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDownFadeDuration.Name = "numericUpDownFadeDuration";
            this.numericUpDownFadeDuration.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownFadeDuration.TabIndex = 93;
            this.numericUpDownFadeDuration.Value = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericUpDownFadeDuration.Validated += new System.EventHandler(this.numericUpDownFadeDuration_Validated);
            // 
            // groupBoxAdvRoaming
            // 
            this.groupBoxAdvRoaming.Controls.Add(this.pictureBox6);
            this.groupBoxAdvRoaming.Controls.Add(this.pictureBox5);
            this.groupBoxAdvRoaming.Controls.Add(this.pictureBox4);
            this.groupBoxAdvRoaming.Controls.Add(this.pictureBox3);
            this.groupBoxAdvRoaming.Controls.Add(this.pictureBox2);
            this.groupBoxAdvRoaming.Controls.Add(this.pictureBox1);
            this.groupBoxAdvRoaming.Controls.Add(this.label14);
            this.groupBoxAdvRoaming.Controls.Add(this.numericUpDownAcceptableThreshold);
            this.groupBoxAdvRoaming.Controls.Add(this.label13);
            this.groupBoxAdvRoaming.Controls.Add(this.numericUpDownFairThreshold);
            this.groupBoxAdvRoaming.Controls.Add(this.label12);
            this.groupBoxAdvRoaming.Controls.Add(this.numericUpDownGoodThreshold);
            this.groupBoxAdvRoaming.Controls.Add(this.label11);
            this.groupBoxAdvRoaming.Controls.Add(this.numericUpDownVeryGoodThreshold);
            this.groupBoxAdvRoaming.Controls.Add(this.label10);
            this.groupBoxAdvRoaming.Controls.Add(this.numericUpDownGreatThreshold);
            this.groupBoxAdvRoaming.Controls.Add(this.label9);
            this.groupBoxAdvRoaming.Controls.Add(this.numericUpDownExcellentThreshold);
            this.groupBoxAdvRoaming.Controls.Add(this.label8);
            this.groupBoxAdvRoaming.Controls.Add(this.label6);
            this.groupBoxAdvRoaming.Controls.Add(this.label7);
            this.groupBoxAdvRoaming.Controls.Add(this.numericUpDownAdjacentRSSIPeriod);
            this.groupBoxAdvRoaming.Location = new System.Drawing.Point(277, 0);
            this.groupBoxAdvRoaming.Name = "groupBoxAdvRoaming";
            this.groupBoxAdvRoaming.Size = new System.Drawing.Size(329, 238);
            this.groupBoxAdvRoaming.TabIndex = 1;
            this.groupBoxAdvRoaming.TabStop = false;
            this.groupBoxAdvRoaming.Text = "Roaming";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(215, 206);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 18);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 121;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(215, 180);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 18);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 120;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(215, 153);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 18);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 119;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(215, 126);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 18);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 118;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(215, 99);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 18);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 117;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(215, 72);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 116;
            this.pictureBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(69, 208);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(61, 13);
            this.label14.TabIndex = 115;
            this.label14.Text = "Acceptable";
            // 
            // numericUpDownAcceptableThreshold
            // 
            this.numericUpDownAcceptableThreshold.AccessibleName = "AcceptableRssi";
            this.numericUpDownAcceptableThreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRssiAcceptableThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownAcceptableThreshold.Location = new System.Drawing.Point(136, 205);
            this.numericUpDownAcceptableThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownAcceptableThreshold.Name = "numericUpDownAcceptableThreshold";
            this.numericUpDownAcceptableThreshold.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownAcceptableThreshold.TabIndex = 114;
            this.numericUpDownAcceptableThreshold.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownAcceptableThreshold.Validated += new System.EventHandler(this.numericUpDownAcceptableThreshold_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(106, 182);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 113;
            this.label13.Text = "Fair";
            // 
            // numericUpDownFairThreshold
            // 
            this.numericUpDownFairThreshold.AccessibleName = "FairRssi";
            this.numericUpDownFairThreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRssiFairThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownFairThreshold.Location = new System.Drawing.Point(136, 179);
            this.numericUpDownFairThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownFairThreshold.Name = "numericUpDownFairThreshold";
            this.numericUpDownFairThreshold.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownFairThreshold.TabIndex = 112;
            this.numericUpDownFairThreshold.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownFairThreshold.Validated += new System.EventHandler(this.numericUpDownFairThreshold_Validated);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(97, 155);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 111;
            this.label12.Text = "Good";
            // 
            // numericUpDownGoodThreshold
            // 
            this.numericUpDownGoodThreshold.AccessibleName = "GoodRssi";
            this.numericUpDownGoodThreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRssiGoodThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownGoodThreshold.Location = new System.Drawing.Point(136, 152);
            this.numericUpDownGoodThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownGoodThreshold.Name = "numericUpDownGoodThreshold";
            this.numericUpDownGoodThreshold.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownGoodThreshold.TabIndex = 110;
            this.numericUpDownGoodThreshold.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownGoodThreshold.Validated += new System.EventHandler(this.numericUpDownGoodThreshold_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(73, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 109;
            this.label11.Text = "Very Good";
            // 
            // numericUpDownVeryGoodThreshold
            // 
            this.numericUpDownVeryGoodThreshold.AccessibleName = "VeryGoodRssi";
            this.numericUpDownVeryGoodThreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRssiVeryGoodThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownVeryGoodThreshold.Location = new System.Drawing.Point(136, 125);
            this.numericUpDownVeryGoodThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownVeryGoodThreshold.Name = "numericUpDownVeryGoodThreshold";
            this.numericUpDownVeryGoodThreshold.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownVeryGoodThreshold.TabIndex = 108;
            this.numericUpDownVeryGoodThreshold.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownVeryGoodThreshold.Validated += new System.EventHandler(this.numericUpDownVeryGoodThreshold_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(97, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 107;
            this.label10.Text = "Great";
            // 
            // numericUpDownGreatThreshold
            // 
            this.numericUpDownGreatThreshold.AccessibleName = "GreatRssi";
            this.numericUpDownGreatThreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRssiGreatThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownGreatThreshold.Location = new System.Drawing.Point(136, 98);
            this.numericUpDownGreatThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownGreatThreshold.Name = "numericUpDownGreatThreshold";
            this.numericUpDownGreatThreshold.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownGreatThreshold.TabIndex = 106;
            this.numericUpDownGreatThreshold.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownGreatThreshold.Validated += new System.EventHandler(this.numericUpDownGreatThreshold_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(80, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 105;
            this.label9.Text = "Excellent";
            // 
            // numericUpDownExcellentThreshold
            // 
            this.numericUpDownExcellentThreshold.AccessibleName = "ExcellentRssi";
            this.numericUpDownExcellentThreshold.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingRssiExcellentThreshold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownExcellentThreshold.Location = new System.Drawing.Point(136, 71);
            this.numericUpDownExcellentThreshold.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownExcellentThreshold.Name = "numericUpDownExcellentThreshold";
            this.numericUpDownExcellentThreshold.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownExcellentThreshold.TabIndex = 104;
            this.numericUpDownExcellentThreshold.Validated += new System.EventHandler(this.numericUpDownExcellentThreshold_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label8.Location = new System.Drawing.Point(20, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 103;
            this.label8.Text = "RSSI Thresholds";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 102;
            this.label6.Text = "seconds";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 101;
            this.label7.Text = "Adjacent RSSI Period";
            // 
            // numericUpDownAdjacentRSSIPeriod
            // 
            this.numericUpDownAdjacentRSSIPeriod.AccessibleName = "AdjacentRSSIPeriod";
            this.numericUpDownAdjacentRSSIPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceNetwork, "TrunkingAdjacentRssiPeriod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownAdjacentRSSIPeriod.Location = new System.Drawing.Point(136, 19);
            this.numericUpDownAdjacentRSSIPeriod.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownAdjacentRSSIPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownAdjacentRSSIPeriod.Name = "numericUpDownAdjacentRSSIPeriod";
            this.numericUpDownAdjacentRSSIPeriod.Size = new System.Drawing.Size(73, 20);
            this.numericUpDownAdjacentRSSIPeriod.TabIndex = 100;
            this.numericUpDownAdjacentRSSIPeriod.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownAdjacentRSSIPeriod.Validated += new System.EventHandler(this.numericUpDownAdjacentRSSIPeriod_Validated);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FormAdvancedTrunking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(637, 250);
            this.Controls.Add(this.groupBoxAdvRoaming);
            this.Controls.Add(this.groupBoxAdvSystem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormAdvancedTrunking";
            this.Text = "FormAdvancedTrunking";
            this.groupBoxAdvSystem.ResumeLayout(false);
            this.groupBoxAdvSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRadioHoldoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDBCEDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRfssResponseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFadeDuration)).EndInit();
            this.groupBoxAdvRoaming.ResumeLayout(false);
            this.groupBoxAdvRoaming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcceptableThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFairThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGoodThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeryGoodThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGreatThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExcellentThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAdjacentRSSIPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAdvSystem;
        private System.Windows.Forms.GroupBox groupBoxAdvRoaming;
        private RadioDBCEDataSet radioDBCEDataSet;
        private System.Windows.Forms.BindingSource bindingSourceNetwork;
        private System.Windows.Forms.Label labelFadeDuration;
        private System.Windows.Forms.NumericUpDown numericUpDownFadeDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownRfssResponseTime;
        private System.Windows.Forms.Label labelRadioHoldoffTime;
        private System.Windows.Forms.NumericUpDown numericUpDownRadioHoldoff;
        private System.Windows.Forms.Label labelRadioHoldoffTimeUnits;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownAdjacentRSSIPeriod;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownFairThreshold;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDownGoodThreshold;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownVeryGoodThreshold;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDownGreatThreshold;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDownExcellentThreshold;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDownAcceptableThreshold;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
