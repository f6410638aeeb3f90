namespace Zennenex.LX.Plugin.Settings
{
    partial class CameraSettingControlHS
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraSettingControlHS));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.numVTX2H3 = new System.Windows.Forms.NumericUpDown();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.numVTX2H2 = new System.Windows.Forms.NumericUpDown();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.numVTX2H1 = new System.Windows.Forms.NumericUpDown();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.numExp2 = new System.Windows.Forms.NumericUpDown();
            this.lblExposureTime2 = new MetroFramework.Controls.MetroLabel();
            this.numExp1 = new System.Windows.Forms.NumericUpDown();
            this.lblExposureTime1 = new MetroFramework.Controls.MetroLabel();
            this.lblExposureMode = new MetroFramework.Controls.MetroLabel();
            this.cmbExposureMode = new MetroFramework.Controls.MetroComboBox();
            this.numExp = new System.Windows.Forms.NumericUpDown();
            this.lblExposureTime = new MetroFramework.Controls.MetroLabel();
            this.lblCamExposure = new MetroFramework.Controls.MetroLabel();
            this.pnlSetROI = new MetroFramework.Controls.MetroPanel();
            this.btnBinning = new MetroFramework.Controls.MetroToggle();
            this.lblBinning = new MetroFramework.Controls.MetroLabel();
            this.btnFullResolution = new MetroFramework.Controls.MetroButton();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.numOffY = new System.Windows.Forms.NumericUpDown();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.numOffX = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new MetroFramework.Controls.MetroLabel();
            this.lblYOff = new MetroFramework.Controls.MetroLabel();
            this.lblWidth = new MetroFramework.Controls.MetroLabel();
            this.lblXOff = new MetroFramework.Controls.MetroLabel();
            this.lblImgROI = new MetroFramework.Controls.MetroLabel();
            this.lblImgGain = new MetroFramework.Controls.MetroLabel();
            this.lblCamCalib = new MetroFramework.Controls.MetroLabel();
            this.pnlCalib = new MetroFramework.Controls.MetroPanel();
            this.btnSaveToCamera = new MetroFramework.Controls.MetroButton();
            this.btnGain = new MetroFramework.Controls.MetroButton();
            this.btnColumn = new MetroFramework.Controls.MetroButton();
            this.chkEnableGain = new MetroFramework.Controls.MetroToggle();
            this.chkEnableColumn = new MetroFramework.Controls.MetroToggle();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.cmbGain = new MetroFramework.Controls.MetroComboBox();
            this.lblGain = new MetroFramework.Controls.MetroLabel();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.btnSetLaserDAC = new MetroFramework.Controls.MetroButton();
            this.numLight = new System.Windows.Forms.NumericUpDown();
            this.lblLaserMode = new MetroFramework.Controls.MetroLabel();
            this.cmbLaserMode = new MetroFramework.Controls.MetroComboBox();
            this.tbLight = new MetroFramework.Controls.MetroTrackBar();
            this.lblLight = new MetroFramework.Controls.MetroLabel();
            this.chkLaserPower = new MetroFramework.Controls.MetroToggle();
            this.lblLaser = new MetroFramework.Controls.MetroLabel();
            this.lblLaserSetting = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtFpgaDelay = new System.Windows.Forms.TextBox();
            this.btnResetCamera = new MetroFramework.Controls.MetroButton();
            this.btnResetFpgaDelay = new MetroFramework.Controls.MetroButton();
            this.btnReConnectCamera = new MetroFramework.Controls.MetroButton();
            this.txtFpgaDelayTop = new System.Windows.Forms.TextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtFpgaDelayBottom = new System.Windows.Forms.TextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.btnSetFpgaDelay = new MetroFramework.Controls.MetroButton();
            this.pnlWork = new System.Windows.Forms.Panel();
            this.lblImageMaskROISettings = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.chkArea8 = new MetroFramework.Controls.MetroCheckBox();
            this.chkArea7 = new MetroFramework.Controls.MetroCheckBox();
            this.chkArea6 = new MetroFramework.Controls.MetroCheckBox();
            this.chkArea5 = new MetroFramework.Controls.MetroCheckBox();
            this.tabImageMaskROI = new MetroFramework.Controls.MetroTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.nudEndY1 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY1 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY1 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY1 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX1 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX1 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX1 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX1 = new MetroFramework.Controls.MetroLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.nudEndY2 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY2 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY2 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY2 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX2 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX2 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX2 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX2 = new MetroFramework.Controls.MetroLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.nudEndY3 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY3 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY3 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY3 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX3 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX3 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX3 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX3 = new MetroFramework.Controls.MetroLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.nudEndY4 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY4 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY4 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY4 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX4 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX4 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX4 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX4 = new MetroFramework.Controls.MetroLabel();
            this.chkArea4 = new MetroFramework.Controls.MetroCheckBox();
            this.chkArea3 = new MetroFramework.Controls.MetroCheckBox();
            this.chkArea2 = new MetroFramework.Controls.MetroCheckBox();
            this.chkArea1 = new MetroFramework.Controls.MetroCheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.nudEndY5 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY5 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY5 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY5 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX5 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX5 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX5 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX5 = new MetroFramework.Controls.MetroLabel();
            this.nudEndY6 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY6 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY6 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY6 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX6 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX6 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX6 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX6 = new MetroFramework.Controls.MetroLabel();
            this.nudEndY7 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY7 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY7 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY7 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX7 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX7 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX7 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX7 = new MetroFramework.Controls.MetroLabel();
            this.nudEndY8 = new System.Windows.Forms.NumericUpDown();
            this.lblEndY8 = new MetroFramework.Controls.MetroLabel();
            this.nudStartY8 = new System.Windows.Forms.NumericUpDown();
            this.lblStartY8 = new MetroFramework.Controls.MetroLabel();
            this.nudEndX8 = new System.Windows.Forms.NumericUpDown();
            this.lblEndX8 = new MetroFramework.Controls.MetroLabel();
            this.nudStartX8 = new System.Windows.Forms.NumericUpDown();
            this.lblStartX8 = new MetroFramework.Controls.MetroLabel();
            this.cmbVTX2H2 = new MetroFramework.Controls.MetroComboBox();
            this.cmbVTX2H3 = new MetroFramework.Controls.MetroComboBox();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVTX2H3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVTX2H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVTX2H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp)).BeginInit();
            this.pnlSetROI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).BeginInit();
            this.pnlCalib.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLight)).BeginInit();
            this.pnlWork.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.tabImageMaskROI.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX4)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX5)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX6)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX7)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX8)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.cmbVTX2H3);
            this.metroPanel1.Controls.Add(this.cmbVTX2H2);
            this.metroPanel1.Controls.Add(this.numVTX2H3);
            this.metroPanel1.Controls.Add(this.metroLabel11);
            this.metroPanel1.Controls.Add(this.numVTX2H2);
            this.metroPanel1.Controls.Add(this.metroLabel10);
            this.metroPanel1.Controls.Add(this.numVTX2H1);
            this.metroPanel1.Controls.Add(this.metroLabel9);
            this.metroPanel1.Controls.Add(this.numExp2);
            this.metroPanel1.Controls.Add(this.lblExposureTime2);
            this.metroPanel1.Controls.Add(this.numExp1);
            this.metroPanel1.Controls.Add(this.lblExposureTime1);
            this.metroPanel1.Controls.Add(this.lblExposureMode);
            this.metroPanel1.Controls.Add(this.cmbExposureMode);
            this.metroPanel1.Controls.Add(this.numExp);
            this.metroPanel1.Controls.Add(this.lblExposureTime);
            resources.ApplyResources(this.metroPanel1, "metroPanel1");
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // numVTX2H3
            // 
            resources.ApplyResources(this.numVTX2H3, "numVTX2H3");
            this.numVTX2H3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numVTX2H3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numVTX2H3.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numVTX2H3.Name = "numVTX2H3";
            this.numVTX2H3.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // metroLabel11
            // 
            resources.ApplyResources(this.metroLabel11, "metroLabel11");
            this.metroLabel11.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel11.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // numVTX2H2
            // 
            resources.ApplyResources(this.numVTX2H2, "numVTX2H2");
            this.numVTX2H2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numVTX2H2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numVTX2H2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numVTX2H2.Name = "numVTX2H2";
            this.numVTX2H2.Value = new decimal(new int[] {
            29,
            0,
            0,
            0});
            // 
            // metroLabel10
            // 
            resources.ApplyResources(this.metroLabel10, "metroLabel10");
            this.metroLabel10.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel10.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // numVTX2H1
            // 
            resources.ApplyResources(this.numVTX2H1, "numVTX2H1");
            this.numVTX2H1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numVTX2H1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numVTX2H1.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numVTX2H1.Name = "numVTX2H1";
            this.numVTX2H1.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // metroLabel9
            // 
            resources.ApplyResources(this.metroLabel9, "metroLabel9");
            this.metroLabel9.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel9.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // numExp2
            // 
            resources.ApplyResources(this.numExp2, "numExp2");
            this.numExp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numExp2.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numExp2.Name = "numExp2";
            this.numExp2.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblExposureTime2
            // 
            resources.ApplyResources(this.lblExposureTime2, "lblExposureTime2");
            this.lblExposureTime2.BackColor = System.Drawing.SystemColors.Control;
            this.lblExposureTime2.ForeColor = System.Drawing.Color.Maroon;
            this.lblExposureTime2.Name = "lblExposureTime2";
            this.lblExposureTime2.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // numExp1
            // 
            resources.ApplyResources(this.numExp1, "numExp1");
            this.numExp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numExp1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numExp1.Name = "numExp1";
            this.numExp1.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblExposureTime1
            // 
            resources.ApplyResources(this.lblExposureTime1, "lblExposureTime1");
            this.lblExposureTime1.BackColor = System.Drawing.SystemColors.Control;
            this.lblExposureTime1.ForeColor = System.Drawing.Color.Maroon;
            this.lblExposureTime1.Name = "lblExposureTime1";
            this.lblExposureTime1.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblExposureMode
            // 
            resources.ApplyResources(this.lblExposureMode, "lblExposureMode");
            this.lblExposureMode.Name = "lblExposureMode";
            this.lblExposureMode.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // cmbExposureMode
            // 
            this.cmbExposureMode.BackColor = System.Drawing.SystemColors.WindowText;
            this.cmbExposureMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbExposureMode, "cmbExposureMode");
            this.cmbExposureMode.Name = "cmbExposureMode";
            this.cmbExposureMode.Style = MetroFramework.MetroColorStyle.Blue;
            this.cmbExposureMode.UseSelectable = true;
            this.cmbExposureMode.SelectedIndexChanged += new System.EventHandler(this.cmbExposureMode_SelectedIndexChanged);
            // 
            // numExp
            // 
            resources.ApplyResources(this.numExp, "numExp");
            this.numExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numExp.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numExp.Name = "numExp";
            this.numExp.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblExposureTime
            // 
            resources.ApplyResources(this.lblExposureTime, "lblExposureTime");
            this.lblExposureTime.BackColor = System.Drawing.SystemColors.Control;
            this.lblExposureTime.ForeColor = System.Drawing.Color.Maroon;
            this.lblExposureTime.Name = "lblExposureTime";
            this.lblExposureTime.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblCamExposure
            // 
            resources.ApplyResources(this.lblCamExposure, "lblCamExposure");
            this.lblCamExposure.Name = "lblCamExposure";
            // 
            // pnlSetROI
            // 
            this.pnlSetROI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetROI.Controls.Add(this.btnBinning);
            this.pnlSetROI.Controls.Add(this.lblBinning);
            this.pnlSetROI.Controls.Add(this.btnFullResolution);
            this.pnlSetROI.Controls.Add(this.numHeight);
            this.pnlSetROI.Controls.Add(this.numOffY);
            this.pnlSetROI.Controls.Add(this.numWidth);
            this.pnlSetROI.Controls.Add(this.numOffX);
            this.pnlSetROI.Controls.Add(this.lblHeight);
            this.pnlSetROI.Controls.Add(this.lblYOff);
            this.pnlSetROI.Controls.Add(this.lblWidth);
            this.pnlSetROI.Controls.Add(this.lblXOff);
            resources.ApplyResources(this.pnlSetROI, "pnlSetROI");
            this.pnlSetROI.HorizontalScrollbarBarColor = true;
            this.pnlSetROI.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlSetROI.HorizontalScrollbarSize = 10;
            this.pnlSetROI.Name = "pnlSetROI";
            this.pnlSetROI.VerticalScrollbarBarColor = true;
            this.pnlSetROI.VerticalScrollbarHighlightOnWheel = false;
            this.pnlSetROI.VerticalScrollbarSize = 10;
            // 
            // btnBinning
            // 
            resources.ApplyResources(this.btnBinning, "btnBinning");
            this.btnBinning.DisplayStatus = false;
            this.btnBinning.Name = "btnBinning";
            this.btnBinning.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnBinning.UseSelectable = true;
            this.btnBinning.CheckedChanged += new System.EventHandler(this.btnBinning_CheckedChanged);
            // 
            // lblBinning
            // 
            resources.ApplyResources(this.lblBinning, "lblBinning");
            this.lblBinning.BackColor = System.Drawing.SystemColors.Control;
            this.lblBinning.ForeColor = System.Drawing.Color.Maroon;
            this.lblBinning.Name = "lblBinning";
            this.lblBinning.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // btnFullResolution
            // 
            resources.ApplyResources(this.btnFullResolution, "btnFullResolution");
            this.btnFullResolution.Name = "btnFullResolution";
            this.btnFullResolution.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnFullResolution.UseSelectable = true;
            this.btnFullResolution.Click += new System.EventHandler(this.btnFullResolution_Click);
            // 
            // numHeight
            // 
            resources.ApplyResources(this.numHeight, "numHeight");
            this.numHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numHeight.Name = "numHeight";
            this.numHeight.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numHeight.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffY
            // 
            resources.ApplyResources(this.numOffY, "numOffY");
            this.numOffY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffY.Name = "numOffY";
            this.numOffY.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numOffY.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numWidth
            // 
            resources.ApplyResources(this.numWidth, "numWidth");
            this.numWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numWidth.Name = "numWidth";
            this.numWidth.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numWidth.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffX
            // 
            resources.ApplyResources(this.numOffX, "numOffX");
            this.numOffX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffX.Name = "numOffX";
            this.numOffX.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numOffX.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // lblHeight
            // 
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblYOff
            // 
            resources.ApplyResources(this.lblYOff, "lblYOff");
            this.lblYOff.Name = "lblYOff";
            this.lblYOff.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblWidth
            // 
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblXOff
            // 
            resources.ApplyResources(this.lblXOff, "lblXOff");
            this.lblXOff.Name = "lblXOff";
            this.lblXOff.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblImgROI
            // 
            resources.ApplyResources(this.lblImgROI, "lblImgROI");
            this.lblImgROI.Name = "lblImgROI";
            // 
            // lblImgGain
            // 
            resources.ApplyResources(this.lblImgGain, "lblImgGain");
            this.lblImgGain.Name = "lblImgGain";
            this.lblImgGain.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblCamCalib
            // 
            resources.ApplyResources(this.lblCamCalib, "lblCamCalib");
            this.lblCamCalib.Name = "lblCamCalib";
            this.lblCamCalib.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // pnlCalib
            // 
            this.pnlCalib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalib.Controls.Add(this.btnSaveToCamera);
            this.pnlCalib.Controls.Add(this.btnGain);
            this.pnlCalib.Controls.Add(this.btnColumn);
            this.pnlCalib.Controls.Add(this.chkEnableGain);
            this.pnlCalib.Controls.Add(this.chkEnableColumn);
            resources.ApplyResources(this.pnlCalib, "pnlCalib");
            this.pnlCalib.HorizontalScrollbarBarColor = true;
            this.pnlCalib.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlCalib.HorizontalScrollbarSize = 9;
            this.pnlCalib.Name = "pnlCalib";
            this.pnlCalib.VerticalScrollbarBarColor = true;
            this.pnlCalib.VerticalScrollbarHighlightOnWheel = false;
            this.pnlCalib.VerticalScrollbarSize = 10;
            // 
            // btnSaveToCamera
            // 
            resources.ApplyResources(this.btnSaveToCamera, "btnSaveToCamera");
            this.btnSaveToCamera.Name = "btnSaveToCamera";
            this.btnSaveToCamera.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnSaveToCamera.UseSelectable = true;
            this.btnSaveToCamera.Click += new System.EventHandler(this.btnSaveToCamera_Click);
            // 
            // btnGain
            // 
            resources.ApplyResources(this.btnGain, "btnGain");
            this.btnGain.Name = "btnGain";
            this.btnGain.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnGain.UseSelectable = true;
            this.btnGain.Click += new System.EventHandler(this.btnGain_Click);
            // 
            // btnColumn
            // 
            resources.ApplyResources(this.btnColumn, "btnColumn");
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnColumn.UseSelectable = true;
            this.btnColumn.Click += new System.EventHandler(this.btnColumn_Click);
            // 
            // chkEnableGain
            // 
            resources.ApplyResources(this.chkEnableGain, "chkEnableGain");
            this.chkEnableGain.DisplayStatus = false;
            this.chkEnableGain.Name = "chkEnableGain";
            this.chkEnableGain.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkEnableGain.UseSelectable = true;
            // 
            // chkEnableColumn
            // 
            resources.ApplyResources(this.chkEnableColumn, "chkEnableColumn");
            this.chkEnableColumn.DisplayStatus = false;
            this.chkEnableColumn.Name = "chkEnableColumn";
            this.chkEnableColumn.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkEnableColumn.UseSelectable = true;
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.cmbGain);
            this.metroPanel3.Controls.Add(this.lblGain);
            resources.ApplyResources(this.metroPanel3, "metroPanel3");
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 9;
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // cmbGain
            // 
            this.cmbGain.FormattingEnabled = true;
            resources.ApplyResources(this.cmbGain, "cmbGain");
            this.cmbGain.Name = "cmbGain";
            this.cmbGain.Style = MetroFramework.MetroColorStyle.Blue;
            this.cmbGain.UseSelectable = true;
            // 
            // lblGain
            // 
            resources.ApplyResources(this.lblGain, "lblGain");
            this.lblGain.Name = "lblGain";
            this.lblGain.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.btnSetLaserDAC);
            this.metroPanel4.Controls.Add(this.numLight);
            this.metroPanel4.Controls.Add(this.lblLaserMode);
            this.metroPanel4.Controls.Add(this.cmbLaserMode);
            this.metroPanel4.Controls.Add(this.tbLight);
            this.metroPanel4.Controls.Add(this.lblLight);
            this.metroPanel4.Controls.Add(this.chkLaserPower);
            this.metroPanel4.Controls.Add(this.lblLaser);
            resources.ApplyResources(this.metroPanel4, "metroPanel4");
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 10;
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
            // 
            // btnSetLaserDAC
            // 
            resources.ApplyResources(this.btnSetLaserDAC, "btnSetLaserDAC");
            this.btnSetLaserDAC.Name = "btnSetLaserDAC";
            this.btnSetLaserDAC.UseSelectable = true;
            this.btnSetLaserDAC.Click += new System.EventHandler(this.btnSetLaserDAC_Click);
            // 
            // numLight
            // 
            resources.ApplyResources(this.numLight, "numLight");
            this.numLight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLight.DecimalPlaces = 1;
            this.numLight.Name = "numLight";
            // 
            // lblLaserMode
            // 
            resources.ApplyResources(this.lblLaserMode, "lblLaserMode");
            this.lblLaserMode.Name = "lblLaserMode";
            this.lblLaserMode.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // cmbLaserMode
            // 
            this.cmbLaserMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLaserMode, "cmbLaserMode");
            this.cmbLaserMode.Name = "cmbLaserMode";
            this.cmbLaserMode.Style = MetroFramework.MetroColorStyle.Blue;
            this.cmbLaserMode.UseSelectable = true;
            // 
            // tbLight
            // 
            this.tbLight.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbLight, "tbLight");
            this.tbLight.Maximum = 255;
            this.tbLight.Name = "tbLight";
            this.tbLight.Style = MetroFramework.MetroColorStyle.Blue;
            this.tbLight.Value = 100;
            // 
            // lblLight
            // 
            resources.ApplyResources(this.lblLight, "lblLight");
            this.lblLight.BackColor = System.Drawing.SystemColors.Control;
            this.lblLight.ForeColor = System.Drawing.Color.Maroon;
            this.lblLight.Name = "lblLight";
            this.lblLight.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // chkLaserPower
            // 
            resources.ApplyResources(this.chkLaserPower, "chkLaserPower");
            this.chkLaserPower.DisplayStatus = false;
            this.chkLaserPower.Name = "chkLaserPower";
            this.chkLaserPower.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkLaserPower.UseSelectable = true;
            this.chkLaserPower.CheckedChanged += new System.EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser
            // 
            resources.ApplyResources(this.lblLaser, "lblLaser");
            this.lblLaser.Name = "lblLaser";
            this.lblLaser.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // lblLaserSetting
            // 
            resources.ApplyResources(this.lblLaserSetting, "lblLaserSetting");
            this.lblLaserSetting.Name = "lblLaserSetting";
            // 
            // metroLabel3
            // 
            resources.ApplyResources(this.metroLabel3, "metroLabel3");
            this.metroLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel3.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // txtFpgaDelay
            // 
            resources.ApplyResources(this.txtFpgaDelay, "txtFpgaDelay");
            this.txtFpgaDelay.Name = "txtFpgaDelay";
            // 
            // btnResetCamera
            // 
            resources.ApplyResources(this.btnResetCamera, "btnResetCamera");
            this.btnResetCamera.Name = "btnResetCamera";
            this.btnResetCamera.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnResetCamera.UseSelectable = true;
            this.btnResetCamera.Click += new System.EventHandler(this.btnResetCamera_Click);
            // 
            // btnResetFpgaDelay
            // 
            resources.ApplyResources(this.btnResetFpgaDelay, "btnResetFpgaDelay");
            this.btnResetFpgaDelay.Name = "btnResetFpgaDelay";
            this.btnResetFpgaDelay.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnResetFpgaDelay.UseSelectable = true;
            this.btnResetFpgaDelay.Click += new System.EventHandler(this.btnResetFpgaDelay_Click);
            // 
            // btnReConnectCamera
            // 
            resources.ApplyResources(this.btnReConnectCamera, "btnReConnectCamera");
            this.btnReConnectCamera.Name = "btnReConnectCamera";
            this.btnReConnectCamera.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnReConnectCamera.UseSelectable = true;
            this.btnReConnectCamera.Click += new System.EventHandler(this.btnReConnectCamera_Click);
            // 
            // txtFpgaDelayTop
            // 
            resources.ApplyResources(this.txtFpgaDelayTop, "txtFpgaDelayTop");
            this.txtFpgaDelayTop.Name = "txtFpgaDelayTop";
            // 
            // metroLabel6
            // 
            resources.ApplyResources(this.metroLabel6, "metroLabel6");
            this.metroLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel6.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // txtFpgaDelayBottom
            // 
            resources.ApplyResources(this.txtFpgaDelayBottom, "txtFpgaDelayBottom");
            this.txtFpgaDelayBottom.Name = "txtFpgaDelayBottom";
            // 
            // metroLabel8
            // 
            resources.ApplyResources(this.metroLabel8, "metroLabel8");
            this.metroLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel8.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Style = MetroFramework.MetroColorStyle.Blue;
            // 
            // btnSetFpgaDelay
            // 
            resources.ApplyResources(this.btnSetFpgaDelay, "btnSetFpgaDelay");
            this.btnSetFpgaDelay.Name = "btnSetFpgaDelay";
            this.btnSetFpgaDelay.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnSetFpgaDelay.UseSelectable = true;
            this.btnSetFpgaDelay.Click += new System.EventHandler(this.btnSetFpgaDelay_Click);
            // 
            // pnlWork
            // 
            this.pnlWork.Controls.Add(this.btnSetFpgaDelay);
            this.pnlWork.Controls.Add(this.metroLabel3);
            this.pnlWork.Controls.Add(this.txtFpgaDelayBottom);
            this.pnlWork.Controls.Add(this.txtFpgaDelay);
            this.pnlWork.Controls.Add(this.metroLabel8);
            this.pnlWork.Controls.Add(this.btnResetCamera);
            this.pnlWork.Controls.Add(this.txtFpgaDelayTop);
            this.pnlWork.Controls.Add(this.btnResetFpgaDelay);
            this.pnlWork.Controls.Add(this.metroLabel6);
            this.pnlWork.Controls.Add(this.btnReConnectCamera);
            resources.ApplyResources(this.pnlWork, "pnlWork");
            this.pnlWork.Name = "pnlWork";
            // 
            // lblImageMaskROISettings
            // 
            resources.ApplyResources(this.lblImageMaskROISettings, "lblImageMaskROISettings");
            this.lblImageMaskROISettings.Name = "lblImageMaskROISettings";
            // 
            // metroPanel2
            // 
            this.metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel2.Controls.Add(this.chkArea8);
            this.metroPanel2.Controls.Add(this.chkArea7);
            this.metroPanel2.Controls.Add(this.chkArea6);
            this.metroPanel2.Controls.Add(this.chkArea5);
            this.metroPanel2.Controls.Add(this.tabImageMaskROI);
            this.metroPanel2.Controls.Add(this.chkArea4);
            this.metroPanel2.Controls.Add(this.chkArea3);
            this.metroPanel2.Controls.Add(this.chkArea2);
            this.metroPanel2.Controls.Add(this.chkArea1);
            resources.ApplyResources(this.metroPanel2, "metroPanel2");
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // chkArea8
            // 
            resources.ApplyResources(this.chkArea8, "chkArea8");
            this.chkArea8.Name = "chkArea8";
            this.chkArea8.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea8.UseSelectable = true;
            this.chkArea8.CheckedChanged += new System.EventHandler(this.chkArea8_CheckedChanged);
            // 
            // chkArea7
            // 
            resources.ApplyResources(this.chkArea7, "chkArea7");
            this.chkArea7.Name = "chkArea7";
            this.chkArea7.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea7.UseSelectable = true;
            this.chkArea7.CheckedChanged += new System.EventHandler(this.chkArea7_CheckedChanged);
            // 
            // chkArea6
            // 
            resources.ApplyResources(this.chkArea6, "chkArea6");
            this.chkArea6.Name = "chkArea6";
            this.chkArea6.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea6.UseSelectable = true;
            this.chkArea6.CheckedChanged += new System.EventHandler(this.chkArea6_CheckedChanged);
            // 
            // chkArea5
            // 
            resources.ApplyResources(this.chkArea5, "chkArea5");
            this.chkArea5.Name = "chkArea5";
            this.chkArea5.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea5.UseSelectable = true;
            this.chkArea5.CheckedChanged += new System.EventHandler(this.chkArea5_CheckedChanged);
            // 
            // tabImageMaskROI
            // 
            this.tabImageMaskROI.Controls.Add(this.tabPage1);
            this.tabImageMaskROI.Controls.Add(this.tabPage2);
            this.tabImageMaskROI.Controls.Add(this.tabPage3);
            this.tabImageMaskROI.Controls.Add(this.tabPage4);
            this.tabImageMaskROI.Controls.Add(this.tabPage5);
            this.tabImageMaskROI.Controls.Add(this.tabPage6);
            this.tabImageMaskROI.Controls.Add(this.tabPage7);
            this.tabImageMaskROI.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabImageMaskROI, "tabImageMaskROI");
            this.tabImageMaskROI.Name = "tabImageMaskROI";
            this.tabImageMaskROI.SelectedIndex = 0;
            this.tabImageMaskROI.Style = MetroFramework.MetroColorStyle.Blue;
            this.tabImageMaskROI.UseSelectable = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.nudEndY1);
            this.tabPage1.Controls.Add(this.lblEndY1);
            this.tabPage1.Controls.Add(this.nudStartY1);
            this.tabPage1.Controls.Add(this.lblStartY1);
            this.tabPage1.Controls.Add(this.nudEndX1);
            this.tabPage1.Controls.Add(this.lblEndX1);
            this.tabPage1.Controls.Add(this.nudStartX1);
            this.tabPage1.Controls.Add(this.lblStartX1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // nudEndY1
            // 
            resources.ApplyResources(this.nudEndY1, "nudEndY1");
            this.nudEndY1.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY1.Name = "nudEndY1";
            this.nudEndY1.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY1
            // 
            resources.ApplyResources(this.lblEndY1, "lblEndY1");
            this.lblEndY1.Name = "lblEndY1";
            // 
            // nudStartY1
            // 
            resources.ApplyResources(this.nudStartY1, "nudStartY1");
            this.nudStartY1.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY1.Name = "nudStartY1";
            // 
            // lblStartY1
            // 
            resources.ApplyResources(this.lblStartY1, "lblStartY1");
            this.lblStartY1.Name = "lblStartY1";
            // 
            // nudEndX1
            // 
            resources.ApplyResources(this.nudEndX1, "nudEndX1");
            this.nudEndX1.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX1.Name = "nudEndX1";
            this.nudEndX1.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX1
            // 
            resources.ApplyResources(this.lblEndX1, "lblEndX1");
            this.lblEndX1.Name = "lblEndX1";
            // 
            // nudStartX1
            // 
            resources.ApplyResources(this.nudStartX1, "nudStartX1");
            this.nudStartX1.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX1.Name = "nudStartX1";
            // 
            // lblStartX1
            // 
            resources.ApplyResources(this.lblStartX1, "lblStartX1");
            this.lblStartX1.Name = "lblStartX1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.nudEndY2);
            this.tabPage2.Controls.Add(this.lblEndY2);
            this.tabPage2.Controls.Add(this.nudStartY2);
            this.tabPage2.Controls.Add(this.lblStartY2);
            this.tabPage2.Controls.Add(this.nudEndX2);
            this.tabPage2.Controls.Add(this.lblEndX2);
            this.tabPage2.Controls.Add(this.nudStartX2);
            this.tabPage2.Controls.Add(this.lblStartX2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // nudEndY2
            // 
            resources.ApplyResources(this.nudEndY2, "nudEndY2");
            this.nudEndY2.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY2.Name = "nudEndY2";
            this.nudEndY2.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY2
            // 
            resources.ApplyResources(this.lblEndY2, "lblEndY2");
            this.lblEndY2.Name = "lblEndY2";
            // 
            // nudStartY2
            // 
            resources.ApplyResources(this.nudStartY2, "nudStartY2");
            this.nudStartY2.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY2.Name = "nudStartY2";
            // 
            // lblStartY2
            // 
            resources.ApplyResources(this.lblStartY2, "lblStartY2");
            this.lblStartY2.Name = "lblStartY2";
            // 
            // nudEndX2
            // 
            resources.ApplyResources(this.nudEndX2, "nudEndX2");
            this.nudEndX2.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX2.Name = "nudEndX2";
            this.nudEndX2.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX2
            // 
            resources.ApplyResources(this.lblEndX2, "lblEndX2");
            this.lblEndX2.Name = "lblEndX2";
            // 
            // nudStartX2
            // 
            resources.ApplyResources(this.nudStartX2, "nudStartX2");
            this.nudStartX2.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX2.Name = "nudStartX2";
            // 
            // lblStartX2
            // 
            resources.ApplyResources(this.lblStartX2, "lblStartX2");
            this.lblStartX2.Name = "lblStartX2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.nudEndY3);
            this.tabPage3.Controls.Add(this.lblEndY3);
            this.tabPage3.Controls.Add(this.nudStartY3);
            this.tabPage3.Controls.Add(this.lblStartY3);
            this.tabPage3.Controls.Add(this.nudEndX3);
            this.tabPage3.Controls.Add(this.lblEndX3);
            this.tabPage3.Controls.Add(this.nudStartX3);
            this.tabPage3.Controls.Add(this.lblStartX3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // nudEndY3
            // 
            resources.ApplyResources(this.nudEndY3, "nudEndY3");
            this.nudEndY3.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY3.Name = "nudEndY3";
            this.nudEndY3.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY3
            // 
            resources.ApplyResources(this.lblEndY3, "lblEndY3");
            this.lblEndY3.Name = "lblEndY3";
            // 
            // nudStartY3
            // 
            resources.ApplyResources(this.nudStartY3, "nudStartY3");
            this.nudStartY3.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY3.Name = "nudStartY3";
            // 
            // lblStartY3
            // 
            resources.ApplyResources(this.lblStartY3, "lblStartY3");
            this.lblStartY3.Name = "lblStartY3";
            // 
            // nudEndX3
            // 
            resources.ApplyResources(this.nudEndX3, "nudEndX3");
            this.nudEndX3.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX3.Name = "nudEndX3";
            this.nudEndX3.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX3
            // 
            resources.ApplyResources(this.lblEndX3, "lblEndX3");
            this.lblEndX3.Name = "lblEndX3";
            // 
            // nudStartX3
            // 
            resources.ApplyResources(this.nudStartX3, "nudStartX3");
            this.nudStartX3.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX3.Name = "nudStartX3";
            // 
            // lblStartX3
            // 
            resources.ApplyResources(this.lblStartX3, "lblStartX3");
            this.lblStartX3.Name = "lblStartX3";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.nudEndY4);
            this.tabPage4.Controls.Add(this.lblEndY4);
            this.tabPage4.Controls.Add(this.nudStartY4);
            this.tabPage4.Controls.Add(this.lblStartY4);
            this.tabPage4.Controls.Add(this.nudEndX4);
            this.tabPage4.Controls.Add(this.lblEndX4);
            this.tabPage4.Controls.Add(this.nudStartX4);
            this.tabPage4.Controls.Add(this.lblStartX4);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // nudEndY4
            // 
            resources.ApplyResources(this.nudEndY4, "nudEndY4");
            this.nudEndY4.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY4.Name = "nudEndY4";
            this.nudEndY4.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY4
            // 
            resources.ApplyResources(this.lblEndY4, "lblEndY4");
            this.lblEndY4.Name = "lblEndY4";
            // 
            // nudStartY4
            // 
            resources.ApplyResources(this.nudStartY4, "nudStartY4");
            this.nudStartY4.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY4.Name = "nudStartY4";
            // 
            // lblStartY4
            // 
            resources.ApplyResources(this.lblStartY4, "lblStartY4");
            this.lblStartY4.Name = "lblStartY4";
            // 
            // nudEndX4
            // 
            resources.ApplyResources(this.nudEndX4, "nudEndX4");
            this.nudEndX4.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX4.Name = "nudEndX4";
            this.nudEndX4.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX4
            // 
            resources.ApplyResources(this.lblEndX4, "lblEndX4");
            this.lblEndX4.Name = "lblEndX4";
            // 
            // nudStartX4
            // 
            resources.ApplyResources(this.nudStartX4, "nudStartX4");
            this.nudStartX4.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX4.Name = "nudStartX4";
            // 
            // lblStartX4
            // 
            resources.ApplyResources(this.lblStartX4, "lblStartX4");
            this.lblStartX4.Name = "lblStartX4";
            // 
            // chkArea4
            // 
            resources.ApplyResources(this.chkArea4, "chkArea4");
            this.chkArea4.Name = "chkArea4";
            this.chkArea4.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea4.UseSelectable = true;
            this.chkArea4.CheckedChanged += new System.EventHandler(this.chkArea4_CheckedChanged);
            // 
            // chkArea3
            // 
            resources.ApplyResources(this.chkArea3, "chkArea3");
            this.chkArea3.Name = "chkArea3";
            this.chkArea3.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea3.UseSelectable = true;
            this.chkArea3.CheckedChanged += new System.EventHandler(this.chkArea3_CheckedChanged);
            // 
            // chkArea2
            // 
            resources.ApplyResources(this.chkArea2, "chkArea2");
            this.chkArea2.Name = "chkArea2";
            this.chkArea2.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea2.UseSelectable = true;
            this.chkArea2.CheckedChanged += new System.EventHandler(this.chkArea2_CheckedChanged);
            // 
            // chkArea1
            // 
            resources.ApplyResources(this.chkArea1, "chkArea1");
            this.chkArea1.Name = "chkArea1";
            this.chkArea1.Style = MetroFramework.MetroColorStyle.Blue;
            this.chkArea1.UseSelectable = true;
            this.chkArea1.CheckedChanged += new System.EventHandler(this.chkArea1_CheckedChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.nudEndY5);
            this.tabPage5.Controls.Add(this.lblEndY5);
            this.tabPage5.Controls.Add(this.nudStartY5);
            this.tabPage5.Controls.Add(this.lblStartY5);
            this.tabPage5.Controls.Add(this.nudEndX5);
            this.tabPage5.Controls.Add(this.lblEndX5);
            this.tabPage5.Controls.Add(this.nudStartX5);
            this.tabPage5.Controls.Add(this.lblStartX5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.nudEndY6);
            this.tabPage6.Controls.Add(this.lblEndY6);
            this.tabPage6.Controls.Add(this.nudStartY6);
            this.tabPage6.Controls.Add(this.lblStartY6);
            this.tabPage6.Controls.Add(this.nudEndX6);
            this.tabPage6.Controls.Add(this.lblEndX6);
            this.tabPage6.Controls.Add(this.nudStartX6);
            this.tabPage6.Controls.Add(this.lblStartX6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.nudEndY7);
            this.tabPage7.Controls.Add(this.lblEndY7);
            this.tabPage7.Controls.Add(this.nudStartY7);
            this.tabPage7.Controls.Add(this.lblStartY7);
            this.tabPage7.Controls.Add(this.nudEndX7);
            this.tabPage7.Controls.Add(this.lblEndX7);
            this.tabPage7.Controls.Add(this.nudStartX7);
            this.tabPage7.Controls.Add(this.lblStartX7);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.nudEndY8);
            this.tabPage8.Controls.Add(this.lblEndY8);
            this.tabPage8.Controls.Add(this.nudStartY8);
            this.tabPage8.Controls.Add(this.lblStartY8);
            this.tabPage8.Controls.Add(this.nudEndX8);
            this.tabPage8.Controls.Add(this.lblEndX8);
            this.tabPage8.Controls.Add(this.nudStartX8);
            this.tabPage8.Controls.Add(this.lblStartX8);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            // 
            // nudEndY5
            // 
            resources.ApplyResources(this.nudEndY5, "nudEndY5");
            this.nudEndY5.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY5.Name = "nudEndY5";
            this.nudEndY5.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY5
            // 
            resources.ApplyResources(this.lblEndY5, "lblEndY5");
            this.lblEndY5.Name = "lblEndY5";
            // 
            // nudStartY5
            // 
            resources.ApplyResources(this.nudStartY5, "nudStartY5");
            this.nudStartY5.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY5.Name = "nudStartY5";
            // 
            // lblStartY5
            // 
            resources.ApplyResources(this.lblStartY5, "lblStartY5");
            this.lblStartY5.Name = "lblStartY5";
            // 
            // nudEndX5
            // 
            resources.ApplyResources(this.nudEndX5, "nudEndX5");
            this.nudEndX5.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX5.Name = "nudEndX5";
            this.nudEndX5.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX5
            // 
            resources.ApplyResources(this.lblEndX5, "lblEndX5");
            this.lblEndX5.Name = "lblEndX5";
            // 
            // nudStartX5
            // 
            resources.ApplyResources(this.nudStartX5, "nudStartX5");
            this.nudStartX5.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX5.Name = "nudStartX5";
            // 
            // lblStartX5
            // 
            resources.ApplyResources(this.lblStartX5, "lblStartX5");
            this.lblStartX5.Name = "lblStartX5";
            // 
            // nudEndY6
            // 
            resources.ApplyResources(this.nudEndY6, "nudEndY6");
            this.nudEndY6.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY6.Name = "nudEndY6";
            this.nudEndY6.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY6
            // 
            resources.ApplyResources(this.lblEndY6, "lblEndY6");
            this.lblEndY6.Name = "lblEndY6";
            // 
            // nudStartY6
            // 
            resources.ApplyResources(this.nudStartY6, "nudStartY6");
            this.nudStartY6.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY6.Name = "nudStartY6";
            // 
            // lblStartY6
            // 
            resources.ApplyResources(this.lblStartY6, "lblStartY6");
            this.lblStartY6.Name = "lblStartY6";
            // 
            // nudEndX6
            // 
            resources.ApplyResources(this.nudEndX6, "nudEndX6");
            this.nudEndX6.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX6.Name = "nudEndX6";
            this.nudEndX6.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX6
            // 
            resources.ApplyResources(this.lblEndX6, "lblEndX6");
            this.lblEndX6.Name = "lblEndX6";
            // 
            // nudStartX6
            // 
            resources.ApplyResources(this.nudStartX6, "nudStartX6");
            this.nudStartX6.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX6.Name = "nudStartX6";
            // 
            // lblStartX6
            // 
            resources.ApplyResources(this.lblStartX6, "lblStartX6");
            this.lblStartX6.Name = "lblStartX6";
            // 
            // nudEndY7
            // 
            resources.ApplyResources(this.nudEndY7, "nudEndY7");
            this.nudEndY7.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY7.Name = "nudEndY7";
            this.nudEndY7.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY7
            // 
            resources.ApplyResources(this.lblEndY7, "lblEndY7");
            this.lblEndY7.Name = "lblEndY7";
            // 
            // nudStartY7
            // 
            resources.ApplyResources(this.nudStartY7, "nudStartY7");
            this.nudStartY7.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY7.Name = "nudStartY7";
            // 
            // lblStartY7
            // 
            resources.ApplyResources(this.lblStartY7, "lblStartY7");
            this.lblStartY7.Name = "lblStartY7";
            // 
            // nudEndX7
            // 
            resources.ApplyResources(this.nudEndX7, "nudEndX7");
            this.nudEndX7.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX7.Name = "nudEndX7";
            this.nudEndX7.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX7
            // 
            resources.ApplyResources(this.lblEndX7, "lblEndX7");
            this.lblEndX7.Name = "lblEndX7";
            // 
            // nudStartX7
            // 
            resources.ApplyResources(this.nudStartX7, "nudStartX7");
            this.nudStartX7.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX7.Name = "nudStartX7";
            // 
            // lblStartX7
            // 
            resources.ApplyResources(this.lblStartX7, "lblStartX7");
            this.lblStartX7.Name = "lblStartX7";
            // 
            // nudEndY8
            // 
            resources.ApplyResources(this.nudEndY8, "nudEndY8");
            this.nudEndY8.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudEndY8.Name = "nudEndY8";
            this.nudEndY8.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            // 
            // lblEndY8
            // 
            resources.ApplyResources(this.lblEndY8, "lblEndY8");
            this.lblEndY8.Name = "lblEndY8";
            // 
            // nudStartY8
            // 
            resources.ApplyResources(this.nudStartY8, "nudStartY8");
            this.nudStartY8.Maximum = new decimal(new int[] {
            1199,
            0,
            0,
            0});
            this.nudStartY8.Name = "nudStartY8";
            // 
            // lblStartY8
            // 
            resources.ApplyResources(this.lblStartY8, "lblStartY8");
            this.lblStartY8.Name = "lblStartY8";
            // 
            // nudEndX8
            // 
            resources.ApplyResources(this.nudEndX8, "nudEndX8");
            this.nudEndX8.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudEndX8.Name = "nudEndX8";
            this.nudEndX8.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            // 
            // lblEndX8
            // 
            resources.ApplyResources(this.lblEndX8, "lblEndX8");
            this.lblEndX8.Name = "lblEndX8";
            // 
            // nudStartX8
            // 
            resources.ApplyResources(this.nudStartX8, "nudStartX8");
            this.nudStartX8.Maximum = new decimal(new int[] {
            2047,
            0,
            0,
            0});
            this.nudStartX8.Name = "nudStartX8";
            // 
            // lblStartX8
            // 
            resources.ApplyResources(this.lblStartX8, "lblStartX8");
            this.lblStartX8.Name = "lblStartX8";
            // 
            // cmbVTX2H2
            // 
            this.cmbVTX2H2.BackColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbVTX2H2, "cmbVTX2H2");
            this.cmbVTX2H2.FormattingEnabled = true;
            this.cmbVTX2H2.Items.AddRange(new object[] {
            resources.GetString("cmbVTX2H2.Items"),
            resources.GetString("cmbVTX2H2.Items1"),
            resources.GetString("cmbVTX2H2.Items2")});
            this.cmbVTX2H2.Name = "cmbVTX2H2";
            this.cmbVTX2H2.Style = MetroFramework.MetroColorStyle.Blue;
            this.cmbVTX2H2.UseSelectable = true;
            this.cmbVTX2H2.SelectedIndexChanged += new System.EventHandler(this.cmbVTX2H2_SelectedIndexChanged);
            // 
            // cmbVTX2H3
            // 
            this.cmbVTX2H3.BackColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbVTX2H3, "cmbVTX2H3");
            this.cmbVTX2H3.FormattingEnabled = true;
            this.cmbVTX2H3.Items.AddRange(new object[] {
            resources.GetString("cmbVTX2H3.Items"),
            resources.GetString("cmbVTX2H3.Items1"),
            resources.GetString("cmbVTX2H3.Items2"),
            resources.GetString("cmbVTX2H3.Items3"),
            resources.GetString("cmbVTX2H3.Items4")});
            this.cmbVTX2H3.Name = "cmbVTX2H3";
            this.cmbVTX2H3.Style = MetroFramework.MetroColorStyle.Blue;
            this.cmbVTX2H3.UseSelectable = true;
            this.cmbVTX2H3.SelectedIndexChanged += new System.EventHandler(this.cmbVTX2H3_SelectedIndexChanged);
            // 
            // CameraSettingControlHS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblImageMaskROISettings);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.pnlWork);
            this.Controls.Add(this.lblLaserSetting);
            this.Controls.Add(this.metroPanel4);
            this.Controls.Add(this.lblImgGain);
            this.Controls.Add(this.lblCamCalib);
            this.Controls.Add(this.pnlCalib);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.lblImgROI);
            this.Controls.Add(this.pnlSetROI);
            this.Controls.Add(this.lblCamExposure);
            this.Controls.Add(this.metroPanel1);
            this.Name = "CameraSettingControlHS";
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVTX2H3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVTX2H2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numVTX2H1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp)).EndInit();
            this.pnlSetROI.ResumeLayout(false);
            this.pnlSetROI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).EndInit();
            this.pnlCalib.ResumeLayout(false);
            this.pnlCalib.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLight)).EndInit();
            this.pnlWork.ResumeLayout(false);
            this.pnlWork.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.tabImageMaskROI.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX5)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX6)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX7)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndY8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartY8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndX8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartX8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel lblCamExposure;
        private System.Windows.Forms.NumericUpDown numExp;
        private MetroFramework.Controls.MetroLabel lblExposureTime;
        private MetroFramework.Controls.MetroPanel pnlSetROI;
        private MetroFramework.Controls.MetroLabel lblImgROI;
        private MetroFramework.Controls.MetroButton btnFullResolution;
        private System.Windows.Forms.NumericUpDown numHeight;
        private System.Windows.Forms.NumericUpDown numOffY;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.NumericUpDown numOffX;
        private MetroFramework.Controls.MetroLabel lblHeight;
        private MetroFramework.Controls.MetroLabel lblYOff;
        private MetroFramework.Controls.MetroLabel lblWidth;
        private MetroFramework.Controls.MetroLabel lblXOff;
        private MetroFramework.Controls.MetroLabel lblImgGain;
        private MetroFramework.Controls.MetroLabel lblCamCalib;
        private MetroFramework.Controls.MetroPanel pnlCalib;
        private MetroFramework.Controls.MetroButton btnSaveToCamera;
        private MetroFramework.Controls.MetroButton btnGain;
        private MetroFramework.Controls.MetroButton btnColumn;
        private MetroFramework.Controls.MetroToggle chkEnableGain;
        private MetroFramework.Controls.MetroToggle chkEnableColumn;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroComboBox cmbGain;
        private MetroFramework.Controls.MetroLabel lblGain;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroLabel lblLaserSetting;
        private MetroFramework.Controls.MetroLabel lblLaserMode;
        private MetroFramework.Controls.MetroComboBox cmbLaserMode;
        private MetroFramework.Controls.MetroTrackBar tbLight;
        private MetroFramework.Controls.MetroLabel lblLight;
        private MetroFramework.Controls.MetroToggle chkLaserPower;
        private MetroFramework.Controls.MetroLabel lblLaser;
        private System.Windows.Forms.NumericUpDown numLight;
        private MetroFramework.Controls.MetroToggle btnBinning;
        private MetroFramework.Controls.MetroLabel lblBinning;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.TextBox txtFpgaDelay;
        private MetroFramework.Controls.MetroButton btnResetCamera;
        private MetroFramework.Controls.MetroButton btnResetFpgaDelay;
        private MetroFramework.Controls.MetroButton btnReConnectCamera;
        private System.Windows.Forms.TextBox txtFpgaDelayTop;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.TextBox txtFpgaDelayBottom;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroButton btnSetFpgaDelay;
        private MetroFramework.Controls.MetroLabel lblExposureMode;
        private MetroFramework.Controls.MetroComboBox cmbExposureMode;
        private System.Windows.Forms.NumericUpDown numExp2;
        private MetroFramework.Controls.MetroLabel lblExposureTime2;
        private System.Windows.Forms.NumericUpDown numExp1;
        private MetroFramework.Controls.MetroLabel lblExposureTime1;
        private System.Windows.Forms.NumericUpDown numVTX2H3;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.NumericUpDown numVTX2H2;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private System.Windows.Forms.NumericUpDown numVTX2H1;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private System.Windows.Forms.Panel pnlWork;
        private MetroFramework.Controls.MetroLabel lblImageMaskROISettings;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroTabControl tabImageMaskROI;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.NumericUpDown nudEndY1;
        private MetroFramework.Controls.MetroLabel lblEndY1;
        private System.Windows.Forms.NumericUpDown nudStartY1;
        private MetroFramework.Controls.MetroLabel lblStartY1;
        private System.Windows.Forms.NumericUpDown nudEndX1;
        private MetroFramework.Controls.MetroLabel lblEndX1;
        private System.Windows.Forms.NumericUpDown nudStartX1;
        private MetroFramework.Controls.MetroLabel lblStartX1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.NumericUpDown nudEndY2;
        private MetroFramework.Controls.MetroLabel lblEndY2;
        private System.Windows.Forms.NumericUpDown nudStartY2;
        private MetroFramework.Controls.MetroLabel lblStartY2;
        private System.Windows.Forms.NumericUpDown nudEndX2;
        private MetroFramework.Controls.MetroLabel lblEndX2;
        private System.Windows.Forms.NumericUpDown nudStartX2;
        private MetroFramework.Controls.MetroLabel lblStartX2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.NumericUpDown nudEndY3;
        private MetroFramework.Controls.MetroLabel lblEndY3;
        private System.Windows.Forms.NumericUpDown nudStartY3;
        private MetroFramework.Controls.MetroLabel lblStartY3;
        private System.Windows.Forms.NumericUpDown nudEndX3;
        private MetroFramework.Controls.MetroLabel lblEndX3;
        private System.Windows.Forms.NumericUpDown nudStartX3;
        private MetroFramework.Controls.MetroLabel lblStartX3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.NumericUpDown nudEndY4;
        private MetroFramework.Controls.MetroLabel lblEndY4;
        private System.Windows.Forms.NumericUpDown nudStartY4;
        private MetroFramework.Controls.MetroLabel lblStartY4;
        private System.Windows.Forms.NumericUpDown nudEndX4;
        private MetroFramework.Controls.MetroLabel lblEndX4;
        private System.Windows.Forms.NumericUpDown nudStartX4;
        private MetroFramework.Controls.MetroLabel lblStartX4;
        private MetroFramework.Controls.MetroCheckBox chkArea4;
        private MetroFramework.Controls.MetroCheckBox chkArea3;
        private MetroFramework.Controls.MetroCheckBox chkArea2;
        private MetroFramework.Controls.MetroCheckBox chkArea1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.NumericUpDown nudEndY5;
        private MetroFramework.Controls.MetroLabel lblEndY5;
        private System.Windows.Forms.NumericUpDown nudStartY5;
        private MetroFramework.Controls.MetroLabel lblStartY5;
        private System.Windows.Forms.NumericUpDown nudEndX5;
        private MetroFramework.Controls.MetroLabel lblEndX5;
        private System.Windows.Forms.NumericUpDown nudStartX5;
        private MetroFramework.Controls.MetroLabel lblStartX5;
        private System.Windows.Forms.NumericUpDown nudEndY6;
        private MetroFramework.Controls.MetroLabel lblEndY6;
        private System.Windows.Forms.NumericUpDown nudStartY6;
        private MetroFramework.Controls.MetroLabel lblStartY6;
        private System.Windows.Forms.NumericUpDown nudEndX6;
        private MetroFramework.Controls.MetroLabel lblEndX6;
        private System.Windows.Forms.NumericUpDown nudStartX6;
        private MetroFramework.Controls.MetroLabel lblStartX6;
        private System.Windows.Forms.NumericUpDown nudEndY7;
        private MetroFramework.Controls.MetroLabel lblEndY7;
        private System.Windows.Forms.NumericUpDown nudStartY7;
        private MetroFramework.Controls.MetroLabel lblStartY7;
        private System.Windows.Forms.NumericUpDown nudEndX7;
        private MetroFramework.Controls.MetroLabel lblEndX7;
        private System.Windows.Forms.NumericUpDown nudStartX7;
        private MetroFramework.Controls.MetroLabel lblStartX7;
        private System.Windows.Forms.NumericUpDown nudEndY8;
        private MetroFramework.Controls.MetroLabel lblEndY8;
        private System.Windows.Forms.NumericUpDown nudStartY8;
        private MetroFramework.Controls.MetroLabel lblStartY8;
        private System.Windows.Forms.NumericUpDown nudEndX8;
        private MetroFramework.Controls.MetroLabel lblEndX8;
        private System.Windows.Forms.NumericUpDown nudStartX8;
        private MetroFramework.Controls.MetroLabel lblStartX8;
        private MetroFramework.Controls.MetroCheckBox chkArea8;
        private MetroFramework.Controls.MetroCheckBox chkArea7;
        private MetroFramework.Controls.MetroCheckBox chkArea6;
        private MetroFramework.Controls.MetroCheckBox chkArea5;
        private MetroFramework.Controls.MetroButton btnSetLaserDAC;
        private MetroFramework.Controls.MetroComboBox cmbVTX2H3;
        private MetroFramework.Controls.MetroComboBox cmbVTX2H2;
    }
}
