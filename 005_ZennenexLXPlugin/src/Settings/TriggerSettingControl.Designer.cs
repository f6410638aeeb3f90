namespace Zennenex.LX.Plugin.Settings
{
    partial class TriggerSettingControl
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
            this.lblTriggerSource = new MetroFramework.Controls.MetroLabel();
            this.cmbTriggerMode = new MetroFramework.Controls.MetroComboBox();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new MetroFramework.Controls.MetroLabel();
            this.lblSignalMode = new MetroFramework.Controls.MetroLabel();
            this.cmbSignalMode = new MetroFramework.Controls.MetroComboBox();
            this.numTimes = new System.Windows.Forms.NumericUpDown();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.lblTimes = new MetroFramework.Controls.MetroLabel();
            this.lblDelay = new MetroFramework.Controls.MetroLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTriggerSetting = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.btnSpeedLevel = new MetroFramework.Controls.MetroToggle();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblTriggerControlSetting = new MetroFramework.Controls.MetroLabel();
            this.pnlText = new MetroFramework.Controls.MetroPanel();
            this.pbLaserSafety = new System.Windows.Forms.PictureBox();
            this.pbEncoderZ = new System.Windows.Forms.PictureBox();
            this.pbEncoderB = new System.Windows.Forms.PictureBox();
            this.pbEncoderA = new System.Windows.Forms.PictureBox();
            this.pbTrigger1 = new System.Windows.Forms.PictureBox();
            this.pbTrigger0 = new System.Windows.Forms.PictureBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.chkTest = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.lblSoftTriggerTimes = new MetroFramework.Controls.MetroLabel();
            this.numSoftTriggerTimes = new System.Windows.Forms.NumericUpDown();
            this.lblSoftTriggerDelay = new MetroFramework.Controls.MetroLabel();
            this.numSoftTriggerDelay = new System.Windows.Forms.NumericUpDown();
            this.btnOnceSoftTrigger = new MetroFramework.Controls.MetroButton();
            this.chkSoftTrigger = new MetroFramework.Controls.MetroCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.pnlText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLaserSafety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEncoderZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEncoderB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEncoderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTrigger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTrigger0)).BeginInit();
            this.metroPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoftTriggerTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoftTriggerDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTriggerSource
            // 
            this.lblTriggerSource.AutoSize = true;
            this.lblTriggerSource.Location = new System.Drawing.Point(14, 20);
            this.lblTriggerSource.Name = "lblTriggerSource";
            this.lblTriggerSource.Size = new System.Drawing.Size(104, 19);
            this.lblTriggerSource.Style = MetroFramework.MetroColorStyle.Green;
            this.lblTriggerSource.TabIndex = 10;
            this.lblTriggerSource.Text = "TriggerSource：";
            // 
            // cmbTriggerMode
            // 
            this.cmbTriggerMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTriggerMode.FormattingEnabled = true;
            this.cmbTriggerMode.ItemHeight = 23;
            this.cmbTriggerMode.Location = new System.Drawing.Point(150, 15);
            this.cmbTriggerMode.Name = "cmbTriggerMode";
            this.cmbTriggerMode.Size = new System.Drawing.Size(108, 29);
            this.cmbTriggerMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbTriggerMode.TabIndex = 9;
            this.cmbTriggerMode.UseSelectable = true;
            // 
            // numWidth
            // 
            this.numWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numWidth.Location = new System.Drawing.Point(150, 84);
            this.numWidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(108, 21);
            this.numWidth.TabIndex = 26;
            this.numWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(11, 85);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(120, 19);
            this.lblWidth.Style = MetroFramework.MetroColorStyle.Green;
            this.lblWidth.TabIndex = 25;
            this.lblWidth.Text = "Trigger Width (us) :";
            // 
            // lblSignalMode
            // 
            this.lblSignalMode.AutoSize = true;
            this.lblSignalMode.Location = new System.Drawing.Point(11, 27);
            this.lblSignalMode.Name = "lblSignalMode";
            this.lblSignalMode.Size = new System.Drawing.Size(101, 19);
            this.lblSignalMode.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSignalMode.TabIndex = 24;
            this.lblSignalMode.Text = "TriggerControl :";
            // 
            // cmbSignalMode
            // 
            this.cmbSignalMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSignalMode.DisplayFocus = true;
            this.cmbSignalMode.DropDownWidth = 220;
            this.cmbSignalMode.FormattingEnabled = true;
            this.cmbSignalMode.ItemHeight = 23;
            this.cmbSignalMode.Items.AddRange(new object[] {
            "FreeRun",
            "Input 1 Fix",
            "Input 2 Fix",
            "Input 1 Continue",
            "Input 2 Continue",
            "Input 1 Start, Input 2 End",
            "Input 2 Start, Input 1 End"});
            this.cmbSignalMode.Location = new System.Drawing.Point(150, 22);
            this.cmbSignalMode.Name = "cmbSignalMode";
            this.cmbSignalMode.Size = new System.Drawing.Size(108, 29);
            this.cmbSignalMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbSignalMode.TabIndex = 23;
            this.cmbSignalMode.UseSelectable = true;
            this.cmbSignalMode.SelectedIndexChanged += new System.EventHandler(this.cmbSignalMode_SelectedIndexChanged);
            // 
            // numTimes
            // 
            this.numTimes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numTimes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTimes.Location = new System.Drawing.Point(150, 111);
            this.numTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTimes.Name = "numTimes";
            this.numTimes.Size = new System.Drawing.Size(108, 21);
            this.numTimes.TabIndex = 22;
            this.numTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTimes.ValueChanged += new System.EventHandler(this.numTimes_ValueChanged);
            // 
            // numDelay
            // 
            this.numDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numDelay.Location = new System.Drawing.Point(150, 57);
            this.numDelay.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(108, 21);
            this.numDelay.TabIndex = 21;
            this.numDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(11, 114);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(95, 19);
            this.lblTimes.Style = MetroFramework.MetroColorStyle.Green;
            this.lblTimes.TabIndex = 20;
            this.lblTimes.Text = "Trigger Times :";
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(11, 56);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(122, 19);
            this.lblDelay.Style = MetroFramework.MetroColorStyle.Green;
            this.lblDelay.TabIndex = 19;
            this.lblDelay.Text = "Trigger Delay (ms) :";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.panel1);
            this.metroPanel1.Controls.Add(this.cmbTriggerMode);
            this.metroPanel1.Controls.Add(this.lblTriggerSource);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(3, 173);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(280, 317);
            this.metroPanel1.TabIndex = 27;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 265);
            this.panel1.TabIndex = 12;
            // 
            // lblTriggerSetting
            // 
            this.lblTriggerSetting.AutoSize = true;
            this.lblTriggerSetting.Location = new System.Drawing.Point(18, 164);
            this.lblTriggerSetting.Name = "lblTriggerSetting";
            this.lblTriggerSetting.Size = new System.Drawing.Size(65, 19);
            this.lblTriggerSetting.TabIndex = 28;
            this.lblTriggerSetting.Text = "触发设置";
            // 
            // metroPanel2
            // 
            this.metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel2.Controls.Add(this.btnSpeedLevel);
            this.metroPanel2.Controls.Add(this.metroLabel3);
            this.metroPanel2.Controls.Add(this.cmbSignalMode);
            this.metroPanel2.Controls.Add(this.lblDelay);
            this.metroPanel2.Controls.Add(this.lblTimes);
            this.metroPanel2.Controls.Add(this.numWidth);
            this.metroPanel2.Controls.Add(this.numTimes);
            this.metroPanel2.Controls.Add(this.lblWidth);
            this.metroPanel2.Controls.Add(this.lblSignalMode);
            this.metroPanel2.Controls.Add(this.numDelay);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(3, 17);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(280, 146);
            this.metroPanel2.TabIndex = 29;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // btnSpeedLevel
            // 
            this.btnSpeedLevel.AutoSize = true;
            this.btnSpeedLevel.DisplayStatus = false;
            this.btnSpeedLevel.Location = new System.Drawing.Point(150, 150);
            this.btnSpeedLevel.Name = "btnSpeedLevel";
            this.btnSpeedLevel.Size = new System.Drawing.Size(50, 16);
            this.btnSpeedLevel.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSpeedLevel.TabIndex = 28;
            this.btnSpeedLevel.Text = "Off";
            this.btnSpeedLevel.UseSelectable = true;
            this.btnSpeedLevel.Visible = false;
            this.btnSpeedLevel.CheckedChanged += new System.EventHandler(this.btnSpeedLevel_CheckedChanged);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(11, 147);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(68, 19);
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel3.TabIndex = 27;
            this.metroLabel3.Text = "触发速度:";
            this.metroLabel3.Visible = false;
            // 
            // lblTriggerControlSetting
            // 
            this.lblTriggerControlSetting.AutoSize = true;
            this.lblTriggerControlSetting.Location = new System.Drawing.Point(18, 8);
            this.lblTriggerControlSetting.Name = "lblTriggerControlSetting";
            this.lblTriggerControlSetting.Size = new System.Drawing.Size(93, 19);
            this.lblTriggerControlSetting.TabIndex = 30;
            this.lblTriggerControlSetting.Text = "触发控制设置";
            // 
            // pnlText
            // 
            this.pnlText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlText.Controls.Add(this.pbLaserSafety);
            this.pnlText.Controls.Add(this.pbEncoderZ);
            this.pnlText.Controls.Add(this.pbEncoderB);
            this.pnlText.Controls.Add(this.pbEncoderA);
            this.pnlText.Controls.Add(this.pbTrigger1);
            this.pnlText.Controls.Add(this.pbTrigger0);
            this.pnlText.Controls.Add(this.metroLabel9);
            this.pnlText.Controls.Add(this.metroLabel8);
            this.pnlText.Controls.Add(this.metroLabel7);
            this.pnlText.Controls.Add(this.metroLabel6);
            this.pnlText.Controls.Add(this.metroLabel5);
            this.pnlText.Controls.Add(this.metroLabel4);
            this.pnlText.HorizontalScrollbarBarColor = true;
            this.pnlText.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlText.HorizontalScrollbarSize = 10;
            this.pnlText.Location = new System.Drawing.Point(3, 646);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(280, 168);
            this.pnlText.TabIndex = 31;
            this.pnlText.VerticalScrollbarBarColor = true;
            this.pnlText.VerticalScrollbarHighlightOnWheel = false;
            this.pnlText.VerticalScrollbarSize = 10;
            this.pnlText.Visible = false;
            // 
            // pbLaserSafety
            // 
            this.pbLaserSafety.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.pbLaserSafety.Location = new System.Drawing.Point(141, 136);
            this.pbLaserSafety.Name = "pbLaserSafety";
            this.pbLaserSafety.Size = new System.Drawing.Size(21, 19);
            this.pbLaserSafety.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLaserSafety.TabIndex = 13;
            this.pbLaserSafety.TabStop = false;
            // 
            // pbEncoderZ
            // 
            this.pbEncoderZ.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.pbEncoderZ.Location = new System.Drawing.Point(141, 112);
            this.pbEncoderZ.Name = "pbEncoderZ";
            this.pbEncoderZ.Size = new System.Drawing.Size(21, 19);
            this.pbEncoderZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEncoderZ.TabIndex = 12;
            this.pbEncoderZ.TabStop = false;
            // 
            // pbEncoderB
            // 
            this.pbEncoderB.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.pbEncoderB.Location = new System.Drawing.Point(141, 88);
            this.pbEncoderB.Name = "pbEncoderB";
            this.pbEncoderB.Size = new System.Drawing.Size(21, 19);
            this.pbEncoderB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEncoderB.TabIndex = 11;
            this.pbEncoderB.TabStop = false;
            // 
            // pbEncoderA
            // 
            this.pbEncoderA.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.pbEncoderA.Location = new System.Drawing.Point(141, 64);
            this.pbEncoderA.Name = "pbEncoderA";
            this.pbEncoderA.Size = new System.Drawing.Size(21, 19);
            this.pbEncoderA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEncoderA.TabIndex = 10;
            this.pbEncoderA.TabStop = false;
            // 
            // pbTrigger1
            // 
            this.pbTrigger1.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.pbTrigger1.Location = new System.Drawing.Point(141, 40);
            this.pbTrigger1.Name = "pbTrigger1";
            this.pbTrigger1.Size = new System.Drawing.Size(21, 19);
            this.pbTrigger1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTrigger1.TabIndex = 9;
            this.pbTrigger1.TabStop = false;
            // 
            // pbTrigger0
            // 
            this.pbTrigger0.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.pbTrigger0.Location = new System.Drawing.Point(141, 16);
            this.pbTrigger0.Name = "pbTrigger0";
            this.pbTrigger0.Size = new System.Drawing.Size(21, 19);
            this.pbTrigger0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTrigger0.TabIndex = 8;
            this.pbTrigger0.TabStop = false;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(14, 136);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(77, 19);
            this.metroLabel9.TabIndex = 7;
            this.metroLabel9.Text = "LaserSafety:";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(14, 112);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(73, 19);
            this.metroLabel8.TabIndex = 6;
            this.metroLabel8.Text = "编码器Z：";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(14, 88);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(73, 19);
            this.metroLabel7.TabIndex = 5;
            this.metroLabel7.Text = "编码器B：";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(14, 64);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(74, 19);
            this.metroLabel6.TabIndex = 4;
            this.metroLabel6.Text = "编码器A：";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(14, 40);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(43, 19);
            this.metroLabel5.TabIndex = 3;
            this.metroLabel5.Text = "IN2：";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(14, 16);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(41, 19);
            this.metroLabel4.TabIndex = 2;
            this.metroLabel4.Text = "IN1：";
            // 
            // chkTest
            // 
            this.chkTest.AutoSize = true;
            this.chkTest.Location = new System.Drawing.Point(13, 638);
            this.chkTest.Name = "chkTest";
            this.chkTest.Size = new System.Drawing.Size(96, 15);
            this.chkTest.Style = MetroFramework.MetroColorStyle.Green;
            this.chkTest.TabIndex = 32;
            this.chkTest.Text = "TestHardWare";
            this.chkTest.UseSelectable = true;
            this.chkTest.Visible = false;
            this.chkTest.CheckedChanged += new System.EventHandler(this.chkTest_CheckedChanged);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(16, 490);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(79, 19);
            this.metroLabel1.TabIndex = 36;
            this.metroLabel1.Text = "软触发设置";
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.lblSoftTriggerTimes);
            this.metroPanel3.Controls.Add(this.numSoftTriggerTimes);
            this.metroPanel3.Controls.Add(this.lblSoftTriggerDelay);
            this.metroPanel3.Controls.Add(this.numSoftTriggerDelay);
            this.metroPanel3.Controls.Add(this.btnOnceSoftTrigger);
            this.metroPanel3.Controls.Add(this.chkSoftTrigger);
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(2, 497);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(279, 143);
            this.metroPanel3.TabIndex = 35;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // lblSoftTriggerTimes
            // 
            this.lblSoftTriggerTimes.AutoSize = true;
            this.lblSoftTriggerTimes.Location = new System.Drawing.Point(10, 90);
            this.lblSoftTriggerTimes.Name = "lblSoftTriggerTimes";
            this.lblSoftTriggerTimes.Size = new System.Drawing.Size(95, 19);
            this.lblSoftTriggerTimes.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSoftTriggerTimes.TabIndex = 24;
            this.lblSoftTriggerTimes.Text = "Trigger Times :";
            // 
            // numSoftTriggerTimes
            // 
            this.numSoftTriggerTimes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numSoftTriggerTimes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numSoftTriggerTimes.Location = new System.Drawing.Point(150, 89);
            this.numSoftTriggerTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSoftTriggerTimes.Name = "numSoftTriggerTimes";
            this.numSoftTriggerTimes.Size = new System.Drawing.Size(108, 21);
            this.numSoftTriggerTimes.TabIndex = 25;
            this.numSoftTriggerTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSoftTriggerTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSoftTriggerDelay
            // 
            this.lblSoftTriggerDelay.AutoSize = true;
            this.lblSoftTriggerDelay.Location = new System.Drawing.Point(10, 61);
            this.lblSoftTriggerDelay.Name = "lblSoftTriggerDelay";
            this.lblSoftTriggerDelay.Size = new System.Drawing.Size(122, 19);
            this.lblSoftTriggerDelay.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSoftTriggerDelay.TabIndex = 22;
            this.lblSoftTriggerDelay.Text = "Trigger Delay (ms) :";
            // 
            // numSoftTriggerDelay
            // 
            this.numSoftTriggerDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numSoftTriggerDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numSoftTriggerDelay.Location = new System.Drawing.Point(150, 60);
            this.numSoftTriggerDelay.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numSoftTriggerDelay.Name = "numSoftTriggerDelay";
            this.numSoftTriggerDelay.Size = new System.Drawing.Size(108, 21);
            this.numSoftTriggerDelay.TabIndex = 23;
            this.numSoftTriggerDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnOnceSoftTrigger
            // 
            this.btnOnceSoftTrigger.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnOnceSoftTrigger.FontWeight = MetroFramework.MetroButtonWeight.Light;
            this.btnOnceSoftTrigger.Location = new System.Drawing.Point(150, 26);
            this.btnOnceSoftTrigger.Name = "btnOnceSoftTrigger";
            this.btnOnceSoftTrigger.Size = new System.Drawing.Size(107, 23);
            this.btnOnceSoftTrigger.Style = MetroFramework.MetroColorStyle.Green;
            this.btnOnceSoftTrigger.TabIndex = 3;
            this.btnOnceSoftTrigger.Text = "软触发一次";
            this.btnOnceSoftTrigger.UseSelectable = true;
            this.btnOnceSoftTrigger.Click += new System.EventHandler(this.btnOnceSoftTrigger_Click);
            // 
            // chkSoftTrigger
            // 
            this.chkSoftTrigger.AutoSize = true;
            this.chkSoftTrigger.Location = new System.Drawing.Point(13, 30);
            this.chkSoftTrigger.Name = "chkSoftTrigger";
            this.chkSoftTrigger.Size = new System.Drawing.Size(62, 15);
            this.chkSoftTrigger.Style = MetroFramework.MetroColorStyle.Green;
            this.chkSoftTrigger.TabIndex = 2;
            this.chkSoftTrigger.Text = "软触发";
            this.chkSoftTrigger.UseSelectable = true;
            this.chkSoftTrigger.CheckedChanged += new System.EventHandler(this.chkSoftTrigger_CheckedChanged);
            // 
            // TriggerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.chkTest);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.lblTriggerSetting);
            this.Controls.Add(this.lblTriggerControlSetting);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.metroPanel1);
            this.Name = "TriggerSettingControl";
            this.Size = new System.Drawing.Size(294, 817);
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLaserSafety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEncoderZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEncoderB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEncoderA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTrigger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTrigger0)).EndInit();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSoftTriggerTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoftTriggerDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroLabel lblTriggerSource;
        private MetroFramework.Controls.MetroComboBox cmbTriggerMode;
        private System.Windows.Forms.NumericUpDown numWidth;
        private MetroFramework.Controls.MetroLabel lblWidth;
        private MetroFramework.Controls.MetroLabel lblSignalMode;
        private MetroFramework.Controls.MetroComboBox cmbSignalMode;
        private System.Windows.Forms.NumericUpDown numTimes;
        private System.Windows.Forms.NumericUpDown numDelay;
        private MetroFramework.Controls.MetroLabel lblTimes;
        private MetroFramework.Controls.MetroLabel lblDelay;
        private System.Windows.Forms.ToolTip toolTip;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel lblTriggerSetting;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroLabel lblTriggerControlSetting;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroToggle btnSpeedLevel;
        private MetroFramework.Controls.MetroPanel pnlText;
        private MetroFramework.Controls.MetroCheckBox chkTest;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.PictureBox pbLaserSafety;
        private System.Windows.Forms.PictureBox pbEncoderZ;
        private System.Windows.Forms.PictureBox pbEncoderB;
        private System.Windows.Forms.PictureBox pbEncoderA;
        private System.Windows.Forms.PictureBox pbTrigger1;
        private System.Windows.Forms.PictureBox pbTrigger0;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroLabel lblSoftTriggerTimes;
        private System.Windows.Forms.NumericUpDown numSoftTriggerTimes;
        private MetroFramework.Controls.MetroLabel lblSoftTriggerDelay;
        private System.Windows.Forms.NumericUpDown numSoftTriggerDelay;
        private MetroFramework.Controls.MetroButton btnOnceSoftTrigger;
        private MetroFramework.Controls.MetroCheckBox chkSoftTrigger;
    }
}
