namespace Zennenex.LX.Plugin.Settings
{
    partial class CalibSettingControl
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
            this.btnLoadFormCamera = new MetroFramework.Controls.MetroButton();
            this.btnLoadFormFile = new MetroFramework.Controls.MetroButton();
            this.chkEnableCalib = new MetroFramework.Controls.MetroToggle();
            this.lblEnableCalib = new MetroFramework.Controls.MetroLabel();
            this.lblEnableResample = new MetroFramework.Controls.MetroLabel();
            this.chkEnableResample = new MetroFramework.Controls.MetroToggle();
            this.btnSaveCalib = new MetroFramework.Controls.MetroButton();
            this.pnlCalib = new MetroFramework.Controls.MetroPanel();
            this.numUniformStepX = new System.Windows.Forms.NumericUpDown();
            this.btnSaveToFile = new MetroFramework.Controls.MetroButton();
            this.lblUniformStep = new MetroFramework.Controls.MetroLabel();
            this.numericUpDownTempRatio = new System.Windows.Forms.NumericUpDown();
            this.chkEnableTemperature = new MetroFramework.Controls.MetroToggle();
            this.lblTempComAlg = new MetroFramework.Controls.MetroLabel();
            this.lblTempCompensatEnable = new MetroFramework.Controls.MetroLabel();
            this.lblYResolution = new MetroFramework.Controls.MetroLabel();
            this.lblCalibration = new MetroFramework.Controls.MetroLabel();
            this.lblPointCloud = new MetroFramework.Controls.MetroLabel();
            this.pnlPointCloud = new MetroFramework.Controls.MetroPanel();
            this.numStartY = new System.Windows.Forms.NumericUpDown();
            this.lblStartY = new MetroFramework.Controls.MetroLabel();
            this.numOffsetX = new System.Windows.Forms.NumericUpDown();
            this.lblOffsetX = new MetroFramework.Controls.MetroLabel();
            this.numYInternal = new System.Windows.Forms.NumericUpDown();
            this.btnSaveZValues = new MetroFramework.Controls.MetroButton();
            this.btnSavePointCloud = new MetroFramework.Controls.MetroButton();
            this.pnlTempCompsation = new MetroFramework.Controls.MetroPanel();
            this.lblTempChoice = new MetroFramework.Controls.MetroLabel();
            this.nudBasicTemp = new System.Windows.Forms.NumericUpDown();
            this.lblBasicTemp = new MetroFramework.Controls.MetroLabel();
            this.mpTempChoice = new MetroFramework.Controls.MetroPanel();
            this.rbIsShellTemp = new MetroFramework.Controls.MetroRadioButton();
            this.rbIsPHYTemp = new MetroFramework.Controls.MetroRadioButton();
            this.rbIsSensorTemp = new MetroFramework.Controls.MetroRadioButton();
            this.rbIsFpgaTemp = new MetroFramework.Controls.MetroRadioButton();
            this.lblTempCompensation = new MetroFramework.Controls.MetroLabel();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.pnlCalib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUniformStepX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempRatio)).BeginInit();
            this.pnlPointCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYInternal)).BeginInit();
            this.pnlTempCompsation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBasicTemp)).BeginInit();
            this.mpTempChoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLoadFormCamera
            // 
            this.btnLoadFormCamera.Location = new System.Drawing.Point(12, 40);
            this.btnLoadFormCamera.Name = "btnLoadFormCamera";
            this.btnLoadFormCamera.Size = new System.Drawing.Size(120, 22);
            this.btnLoadFormCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnLoadFormCamera.TabIndex = 28;
            this.btnLoadFormCamera.Text = "Load From Camera";
            this.btnLoadFormCamera.UseSelectable = true;
            this.btnLoadFormCamera.Click += new System.EventHandler(this.btnCalibFromCamera_Click);
            // 
            // btnLoadFormFile
            // 
            this.btnLoadFormFile.Location = new System.Drawing.Point(12, 12);
            this.btnLoadFormFile.Name = "btnLoadFormFile";
            this.btnLoadFormFile.Size = new System.Drawing.Size(120, 22);
            this.btnLoadFormFile.Style = MetroFramework.MetroColorStyle.Green;
            this.btnLoadFormFile.TabIndex = 29;
            this.btnLoadFormFile.Text = "Load From File";
            this.btnLoadFormFile.UseSelectable = true;
            this.btnLoadFormFile.Click += new System.EventHandler(this.btnCameraFromFile_Click);
            // 
            // chkEnableCalib
            // 
            this.chkEnableCalib.AutoSize = true;
            this.chkEnableCalib.DisplayStatus = false;
            this.chkEnableCalib.Location = new System.Drawing.Point(190, 71);
            this.chkEnableCalib.Name = "chkEnableCalib";
            this.chkEnableCalib.Size = new System.Drawing.Size(50, 16);
            this.chkEnableCalib.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableCalib.TabIndex = 30;
            this.chkEnableCalib.Text = "Off";
            this.chkEnableCalib.UseSelectable = true;
            this.chkEnableCalib.CheckedChanged += new System.EventHandler(this.chkEnableCalib_CheckedChanged);
            // 
            // lblEnableCalib
            // 
            this.lblEnableCalib.AutoSize = true;
            this.lblEnableCalib.Location = new System.Drawing.Point(9, 71);
            this.lblEnableCalib.Name = "lblEnableCalib";
            this.lblEnableCalib.Size = new System.Drawing.Size(82, 19);
            this.lblEnableCalib.Style = MetroFramework.MetroColorStyle.Green;
            this.lblEnableCalib.TabIndex = 31;
            this.lblEnableCalib.Text = "Enable Calib";
            // 
            // lblEnableResample
            // 
            this.lblEnableResample.AutoSize = true;
            this.lblEnableResample.Location = new System.Drawing.Point(9, 95);
            this.lblEnableResample.Name = "lblEnableResample";
            this.lblEnableResample.Size = new System.Drawing.Size(109, 19);
            this.lblEnableResample.Style = MetroFramework.MetroColorStyle.Green;
            this.lblEnableResample.TabIndex = 32;
            this.lblEnableResample.Text = "Enable Resample";
            // 
            // chkEnableResample
            // 
            this.chkEnableResample.AutoSize = true;
            this.chkEnableResample.DisplayStatus = false;
            this.chkEnableResample.Location = new System.Drawing.Point(190, 96);
            this.chkEnableResample.Name = "chkEnableResample";
            this.chkEnableResample.Size = new System.Drawing.Size(50, 16);
            this.chkEnableResample.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableResample.TabIndex = 33;
            this.chkEnableResample.Text = "Off";
            this.chkEnableResample.UseSelectable = true;
            this.chkEnableResample.CheckedChanged += new System.EventHandler(this.chkEnableResample_CheckedChanged);
            // 
            // btnSaveCalib
            // 
            this.btnSaveCalib.Location = new System.Drawing.Point(144, 40);
            this.btnSaveCalib.Name = "btnSaveCalib";
            this.btnSaveCalib.Size = new System.Drawing.Size(120, 22);
            this.btnSaveCalib.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSaveCalib.TabIndex = 34;
            this.btnSaveCalib.Text = "Save To Camera";
            this.btnSaveCalib.UseSelectable = true;
            this.btnSaveCalib.Click += new System.EventHandler(this.btnSaveCalib_Click);
            // 
            // pnlCalib
            // 
            this.pnlCalib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalib.Controls.Add(this.numUniformStepX);
            this.pnlCalib.Controls.Add(this.btnSaveToFile);
            this.pnlCalib.Controls.Add(this.btnSaveCalib);
            this.pnlCalib.Controls.Add(this.chkEnableResample);
            this.pnlCalib.Controls.Add(this.lblEnableCalib);
            this.pnlCalib.Controls.Add(this.lblUniformStep);
            this.pnlCalib.Controls.Add(this.lblEnableResample);
            this.pnlCalib.Controls.Add(this.chkEnableCalib);
            this.pnlCalib.Controls.Add(this.btnLoadFormFile);
            this.pnlCalib.Controls.Add(this.btnLoadFormCamera);
            this.pnlCalib.HorizontalScrollbarBarColor = true;
            this.pnlCalib.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlCalib.HorizontalScrollbarSize = 9;
            this.pnlCalib.Location = new System.Drawing.Point(6, 21);
            this.pnlCalib.Name = "pnlCalib";
            this.pnlCalib.Size = new System.Drawing.Size(278, 159);
            this.pnlCalib.TabIndex = 35;
            this.pnlCalib.VerticalScrollbarBarColor = true;
            this.pnlCalib.VerticalScrollbarHighlightOnWheel = false;
            this.pnlCalib.VerticalScrollbarSize = 10;
            // 
            // numUniformStepX
            // 
            this.numUniformStepX.DecimalPlaces = 3;
            this.numUniformStepX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUniformStepX.Location = new System.Drawing.Point(144, 122);
            this.numUniformStepX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numUniformStepX.Name = "numUniformStepX";
            this.numUniformStepX.Size = new System.Drawing.Size(120, 21);
            this.numUniformStepX.TabIndex = 35;
            this.numUniformStepX.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.numUniformStepX.ValueChanged += new System.EventHandler(this.numUniformStep_ValueChanged);
            this.numUniformStepX.Validating += new System.ComponentModel.CancelEventHandler(this.numValue_Validating);
            // 
            // btnSaveToFile
            // 
            this.btnSaveToFile.Location = new System.Drawing.Point(144, 12);
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.Size = new System.Drawing.Size(120, 22);
            this.btnSaveToFile.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSaveToFile.TabIndex = 34;
            this.btnSaveToFile.Text = "Save To File";
            this.btnSaveToFile.UseSelectable = true;
            this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
            // 
            // lblUniformStep
            // 
            this.lblUniformStep.AutoSize = true;
            this.lblUniformStep.Location = new System.Drawing.Point(9, 122);
            this.lblUniformStep.Name = "lblUniformStep";
            this.lblUniformStep.Size = new System.Drawing.Size(137, 19);
            this.lblUniformStep.Style = MetroFramework.MetroColorStyle.Green;
            this.lblUniformStep.TabIndex = 32;
            this.lblUniformStep.Text = "XDircSampleStep(um)";
            // 
            // numericUpDownTempRatio
            // 
            this.numericUpDownTempRatio.DecimalPlaces = 4;
            this.numericUpDownTempRatio.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownTempRatio.Location = new System.Drawing.Point(141, 37);
            this.numericUpDownTempRatio.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownTempRatio.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numericUpDownTempRatio.Name = "numericUpDownTempRatio";
            this.numericUpDownTempRatio.Size = new System.Drawing.Size(120, 21);
            this.numericUpDownTempRatio.TabIndex = 35;
            this.numericUpDownTempRatio.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownTempRatio.ValueChanged += new System.EventHandler(this.numericUpDownTempRatio_ValueChanged);
            this.numericUpDownTempRatio.Validating += new System.ComponentModel.CancelEventHandler(this.numValue_Validating);
            // 
            // chkEnableTemperature
            // 
            this.chkEnableTemperature.AutoSize = true;
            this.chkEnableTemperature.DisplayStatus = false;
            this.chkEnableTemperature.Location = new System.Drawing.Point(189, 11);
            this.chkEnableTemperature.Name = "chkEnableTemperature";
            this.chkEnableTemperature.Size = new System.Drawing.Size(50, 16);
            this.chkEnableTemperature.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableTemperature.TabIndex = 33;
            this.chkEnableTemperature.Text = "Off";
            this.chkEnableTemperature.UseSelectable = true;
            this.chkEnableTemperature.CheckedChanged += new System.EventHandler(this.chkEnableTemperature_CheckedChanged);
            // 
            // lblTempComAlg
            // 
            this.lblTempComAlg.AutoSize = true;
            this.lblTempComAlg.Location = new System.Drawing.Point(9, 36);
            this.lblTempComAlg.Name = "lblTempComAlg";
            this.lblTempComAlg.Size = new System.Drawing.Size(117, 19);
            this.lblTempComAlg.Style = MetroFramework.MetroColorStyle.Green;
            this.lblTempComAlg.TabIndex = 32;
            this.lblTempComAlg.Text = "TempComAlg(um)";
            // 
            // lblTempCompensatEnable
            // 
            this.lblTempCompensatEnable.AutoSize = true;
            this.lblTempCompensatEnable.Location = new System.Drawing.Point(9, 8);
            this.lblTempCompensatEnable.Name = "lblTempCompensatEnable";
            this.lblTempCompensatEnable.Size = new System.Drawing.Size(165, 19);
            this.lblTempCompensatEnable.Style = MetroFramework.MetroColorStyle.Green;
            this.lblTempCompensatEnable.TabIndex = 32;
            this.lblTempCompensatEnable.Text = "TempCompensationEnable";
            // 
            // lblYResolution
            // 
            this.lblYResolution.AutoSize = true;
            this.lblYResolution.Location = new System.Drawing.Point(9, 13);
            this.lblYResolution.Name = "lblYResolution";
            this.lblYResolution.Size = new System.Drawing.Size(117, 19);
            this.lblYResolution.Style = MetroFramework.MetroColorStyle.Green;
            this.lblYResolution.TabIndex = 36;
            this.lblYResolution.Text = "Y Resolution (mm)";
            // 
            // lblCalibration
            // 
            this.lblCalibration.AutoSize = true;
            this.lblCalibration.Location = new System.Drawing.Point(12, 9);
            this.lblCalibration.Name = "lblCalibration";
            this.lblCalibration.Size = new System.Drawing.Size(73, 19);
            this.lblCalibration.Style = MetroFramework.MetroColorStyle.Green;
            this.lblCalibration.TabIndex = 36;
            this.lblCalibration.Text = "Calibration";
            // 
            // lblPointCloud
            // 
            this.lblPointCloud.AutoSize = true;
            this.lblPointCloud.Location = new System.Drawing.Point(15, 183);
            this.lblPointCloud.Name = "lblPointCloud";
            this.lblPointCloud.Size = new System.Drawing.Size(77, 19);
            this.lblPointCloud.Style = MetroFramework.MetroColorStyle.Green;
            this.lblPointCloud.TabIndex = 38;
            this.lblPointCloud.Text = "Point Cloud";
            // 
            // pnlPointCloud
            // 
            this.pnlPointCloud.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPointCloud.Controls.Add(this.numStartY);
            this.pnlPointCloud.Controls.Add(this.lblStartY);
            this.pnlPointCloud.Controls.Add(this.numOffsetX);
            this.pnlPointCloud.Controls.Add(this.lblOffsetX);
            this.pnlPointCloud.Controls.Add(this.numYInternal);
            this.pnlPointCloud.Controls.Add(this.btnSaveZValues);
            this.pnlPointCloud.Controls.Add(this.lblYResolution);
            this.pnlPointCloud.Controls.Add(this.btnSavePointCloud);
            this.pnlPointCloud.HorizontalScrollbarBarColor = true;
            this.pnlPointCloud.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlPointCloud.HorizontalScrollbarSize = 9;
            this.pnlPointCloud.Location = new System.Drawing.Point(6, 193);
            this.pnlPointCloud.Name = "pnlPointCloud";
            this.pnlPointCloud.Size = new System.Drawing.Size(278, 162);
            this.pnlPointCloud.TabIndex = 37;
            this.pnlPointCloud.VerticalScrollbarBarColor = true;
            this.pnlPointCloud.VerticalScrollbarHighlightOnWheel = false;
            this.pnlPointCloud.VerticalScrollbarSize = 10;
            // 
            // numStartY
            // 
            this.numStartY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numStartY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numStartY.DecimalPlaces = 3;
            this.numStartY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numStartY.Location = new System.Drawing.Point(144, 67);
            this.numStartY.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numStartY.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numStartY.Name = "numStartY";
            this.numStartY.Size = new System.Drawing.Size(120, 21);
            this.numStartY.TabIndex = 41;
            this.numStartY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numStartY.ValueChanged += new System.EventHandler(this.numStartY_ValueChanged);
            this.numStartY.Validating += new System.ComponentModel.CancelEventHandler(this.numValue_Validating);
            // 
            // lblStartY
            // 
            this.lblStartY.AutoSize = true;
            this.lblStartY.Location = new System.Drawing.Point(9, 67);
            this.lblStartY.Name = "lblStartY";
            this.lblStartY.Size = new System.Drawing.Size(85, 19);
            this.lblStartY.Style = MetroFramework.MetroColorStyle.Green;
            this.lblStartY.TabIndex = 40;
            this.lblStartY.Text = "Start Y (mm)";
            // 
            // numOffsetX
            // 
            this.numOffsetX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numOffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffsetX.DecimalPlaces = 3;
            this.numOffsetX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numOffsetX.Location = new System.Drawing.Point(144, 40);
            this.numOffsetX.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numOffsetX.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numOffsetX.Name = "numOffsetX";
            this.numOffsetX.Size = new System.Drawing.Size(120, 21);
            this.numOffsetX.TabIndex = 39;
            this.numOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffsetX.ValueChanged += new System.EventHandler(this.numStartX_ValueChanged);
            this.numOffsetX.Validating += new System.ComponentModel.CancelEventHandler(this.numValue_Validating);
            // 
            // lblOffsetX
            // 
            this.lblOffsetX.AutoSize = true;
            this.lblOffsetX.Location = new System.Drawing.Point(9, 40);
            this.lblOffsetX.Name = "lblOffsetX";
            this.lblOffsetX.Size = new System.Drawing.Size(92, 19);
            this.lblOffsetX.Style = MetroFramework.MetroColorStyle.Green;
            this.lblOffsetX.TabIndex = 38;
            this.lblOffsetX.Text = "Offset X (mm)";
            // 
            // numYInternal
            // 
            this.numYInternal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numYInternal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numYInternal.DecimalPlaces = 3;
            this.numYInternal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numYInternal.Location = new System.Drawing.Point(144, 13);
            this.numYInternal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numYInternal.Name = "numYInternal";
            this.numYInternal.Size = new System.Drawing.Size(120, 21);
            this.numYInternal.TabIndex = 37;
            this.numYInternal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numYInternal.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numYInternal.ValueChanged += new System.EventHandler(this.numYInternal_ValueChanged);
            this.numYInternal.Validating += new System.ComponentModel.CancelEventHandler(this.numValue_Validating);
            // 
            // btnSaveZValues
            // 
            this.btnSaveZValues.Location = new System.Drawing.Point(12, 128);
            this.btnSaveZValues.Name = "btnSaveZValues";
            this.btnSaveZValues.Size = new System.Drawing.Size(252, 22);
            this.btnSaveZValues.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSaveZValues.TabIndex = 34;
            this.btnSaveZValues.Text = "Save To File (Z)";
            this.btnSaveZValues.UseSelectable = true;
            this.btnSaveZValues.Click += new System.EventHandler(this.btnSaveZValues_Click);
            // 
            // btnSavePointCloud
            // 
            this.btnSavePointCloud.Location = new System.Drawing.Point(12, 100);
            this.btnSavePointCloud.Name = "btnSavePointCloud";
            this.btnSavePointCloud.Size = new System.Drawing.Size(252, 22);
            this.btnSavePointCloud.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSavePointCloud.TabIndex = 29;
            this.btnSavePointCloud.Text = "Save To File (As Point)";
            this.btnSavePointCloud.UseSelectable = true;
            this.btnSavePointCloud.Click += new System.EventHandler(this.btnSavePointCloud_Click);
            // 
            // pnlTempCompsation
            // 
            this.pnlTempCompsation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTempCompsation.Controls.Add(this.lblTempChoice);
            this.pnlTempCompsation.Controls.Add(this.numericUpDownTempRatio);
            this.pnlTempCompsation.Controls.Add(this.nudBasicTemp);
            this.pnlTempCompsation.Controls.Add(this.lblBasicTemp);
            this.pnlTempCompsation.Controls.Add(this.chkEnableTemperature);
            this.pnlTempCompsation.Controls.Add(this.lblTempComAlg);
            this.pnlTempCompsation.Controls.Add(this.lblTempCompensatEnable);
            this.pnlTempCompsation.Controls.Add(this.mpTempChoice);
            this.pnlTempCompsation.HorizontalScrollbarBarColor = true;
            this.pnlTempCompsation.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlTempCompsation.HorizontalScrollbarSize = 10;
            this.pnlTempCompsation.Location = new System.Drawing.Point(7, 369);
            this.pnlTempCompsation.Name = "pnlTempCompsation";
            this.pnlTempCompsation.Size = new System.Drawing.Size(277, 198);
            this.pnlTempCompsation.TabIndex = 39;
            this.pnlTempCompsation.VerticalScrollbarBarColor = true;
            this.pnlTempCompsation.VerticalScrollbarHighlightOnWheel = false;
            this.pnlTempCompsation.VerticalScrollbarSize = 10;
            // 
            // lblTempChoice
            // 
            this.lblTempChoice.AutoSize = true;
            this.lblTempChoice.Location = new System.Drawing.Point(18, 93);
            this.lblTempChoice.Name = "lblTempChoice";
            this.lblTempChoice.Size = new System.Drawing.Size(85, 19);
            this.lblTempChoice.TabIndex = 40;
            this.lblTempChoice.Text = "Temp Choice";
            // 
            // nudBasicTemp
            // 
            this.nudBasicTemp.DecimalPlaces = 2;
            this.nudBasicTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudBasicTemp.Location = new System.Drawing.Point(141, 66);
            this.nudBasicTemp.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudBasicTemp.Name = "nudBasicTemp";
            this.nudBasicTemp.Size = new System.Drawing.Size(120, 21);
            this.nudBasicTemp.TabIndex = 35;
            this.nudBasicTemp.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudBasicTemp.ValueChanged += new System.EventHandler(this.nudBasicTemp_ValueChanged);
            this.nudBasicTemp.Validating += new System.ComponentModel.CancelEventHandler(this.numValue_Validating);
            // 
            // lblBasicTemp
            // 
            this.lblBasicTemp.AutoSize = true;
            this.lblBasicTemp.Location = new System.Drawing.Point(9, 65);
            this.lblBasicTemp.Name = "lblBasicTemp";
            this.lblBasicTemp.Size = new System.Drawing.Size(69, 19);
            this.lblBasicTemp.Style = MetroFramework.MetroColorStyle.Green;
            this.lblBasicTemp.TabIndex = 32;
            this.lblBasicTemp.Text = "BasicTemp";
            // 
            // mpTempChoice
            // 
            this.mpTempChoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mpTempChoice.Controls.Add(this.rbIsShellTemp);
            this.mpTempChoice.Controls.Add(this.rbIsPHYTemp);
            this.mpTempChoice.Controls.Add(this.rbIsSensorTemp);
            this.mpTempChoice.Controls.Add(this.rbIsFpgaTemp);
            this.mpTempChoice.HorizontalScrollbarBarColor = true;
            this.mpTempChoice.HorizontalScrollbarHighlightOnWheel = false;
            this.mpTempChoice.HorizontalScrollbarSize = 10;
            this.mpTempChoice.Location = new System.Drawing.Point(13, 99);
            this.mpTempChoice.Name = "mpTempChoice";
            this.mpTempChoice.Size = new System.Drawing.Size(252, 86);
            this.mpTempChoice.TabIndex = 41;
            this.mpTempChoice.VerticalScrollbarBarColor = true;
            this.mpTempChoice.VerticalScrollbarHighlightOnWheel = false;
            this.mpTempChoice.VerticalScrollbarSize = 10;
            // 
            // rbIsShellTemp
            // 
            this.rbIsShellTemp.AutoSize = true;
            this.rbIsShellTemp.Location = new System.Drawing.Point(149, 57);
            this.rbIsShellTemp.Name = "rbIsShellTemp";
            this.rbIsShellTemp.Size = new System.Drawing.Size(77, 15);
            this.rbIsShellTemp.Style = MetroFramework.MetroColorStyle.Green;
            this.rbIsShellTemp.TabIndex = 41;
            this.rbIsShellTemp.Text = "ShellTemp";
            this.rbIsShellTemp.UseSelectable = true;
            this.rbIsShellTemp.CheckedChanged += new System.EventHandler(this.rbIsShellTemp_CheckedChanged);
            // 
            // rbIsPHYTemp
            // 
            this.rbIsPHYTemp.AutoSize = true;
            this.rbIsPHYTemp.Location = new System.Drawing.Point(12, 57);
            this.rbIsPHYTemp.Name = "rbIsPHYTemp";
            this.rbIsPHYTemp.Size = new System.Drawing.Size(75, 15);
            this.rbIsPHYTemp.Style = MetroFramework.MetroColorStyle.Green;
            this.rbIsPHYTemp.TabIndex = 41;
            this.rbIsPHYTemp.Text = "PHYTemp";
            this.rbIsPHYTemp.UseSelectable = true;
            this.rbIsPHYTemp.CheckedChanged += new System.EventHandler(this.rbIsPHYTemp_CheckedChanged);
            // 
            // rbIsSensorTemp
            // 
            this.rbIsSensorTemp.AutoSize = true;
            this.rbIsSensorTemp.Location = new System.Drawing.Point(149, 25);
            this.rbIsSensorTemp.Name = "rbIsSensorTemp";
            this.rbIsSensorTemp.Size = new System.Drawing.Size(87, 15);
            this.rbIsSensorTemp.Style = MetroFramework.MetroColorStyle.Green;
            this.rbIsSensorTemp.TabIndex = 41;
            this.rbIsSensorTemp.Text = "SensorTemp";
            this.rbIsSensorTemp.UseSelectable = true;
            this.rbIsSensorTemp.CheckedChanged += new System.EventHandler(this.rbIsSensorTemp_CheckedChanged);
            // 
            // rbIsFpgaTemp
            // 
            this.rbIsFpgaTemp.AutoSize = true;
            this.rbIsFpgaTemp.Location = new System.Drawing.Point(12, 25);
            this.rbIsFpgaTemp.Name = "rbIsFpgaTemp";
            this.rbIsFpgaTemp.Size = new System.Drawing.Size(80, 15);
            this.rbIsFpgaTemp.Style = MetroFramework.MetroColorStyle.Green;
            this.rbIsFpgaTemp.TabIndex = 41;
            this.rbIsFpgaTemp.Text = "FPGATemp";
            this.rbIsFpgaTemp.UseSelectable = true;
            this.rbIsFpgaTemp.CheckedChanged += new System.EventHandler(this.rdIsFpgaTemp_CheckedChanged);
            // 
            // lblTempCompensation
            // 
            this.lblTempCompensation.AutoSize = true;
            this.lblTempCompensation.Location = new System.Drawing.Point(15, 356);
            this.lblTempCompensation.Name = "lblTempCompensation";
            this.lblTempCompensation.Size = new System.Drawing.Size(82, 19);
            this.lblTempCompensation.TabIndex = 40;
            this.lblTempCompensation.Text = "Temp Comp";
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(12, 11);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(252, 22);
            this.metroButton1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroButton1.TabIndex = 34;
            this.metroButton1.Text = "Save To File (Z)";
            this.metroButton1.UseSelectable = true;
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(12, 90);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(252, 22);
            this.metroButton2.Style = MetroFramework.MetroColorStyle.Green;
            this.metroButton2.TabIndex = 29;
            this.metroButton2.Text = "Save To File (As Point)";
            this.metroButton2.UseSelectable = true;
            // 
            // CalibSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblTempCompensation);
            this.Controls.Add(this.pnlTempCompsation);
            this.Controls.Add(this.lblPointCloud);
            this.Controls.Add(this.pnlPointCloud);
            this.Controls.Add(this.lblCalibration);
            this.Controls.Add(this.pnlCalib);
            this.Name = "CalibSettingControl";
            this.Size = new System.Drawing.Size(291, 659);
            this.pnlCalib.ResumeLayout(false);
            this.pnlCalib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUniformStepX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTempRatio)).EndInit();
            this.pnlPointCloud.ResumeLayout(false);
            this.pnlPointCloud.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numYInternal)).EndInit();
            this.pnlTempCompsation.ResumeLayout(false);
            this.pnlTempCompsation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBasicTemp)).EndInit();
            this.mpTempChoice.ResumeLayout(false);
            this.mpTempChoice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroButton btnLoadFormCamera;
        private MetroFramework.Controls.MetroButton btnLoadFormFile;
        private MetroFramework.Controls.MetroToggle chkEnableCalib;
        private MetroFramework.Controls.MetroLabel lblEnableCalib;
        private MetroFramework.Controls.MetroLabel lblEnableResample;
        private MetroFramework.Controls.MetroToggle chkEnableResample;
        private MetroFramework.Controls.MetroButton btnSaveCalib;
        private MetroFramework.Controls.MetroPanel pnlCalib;
        private MetroFramework.Controls.MetroLabel lblCalibration;
        private MetroFramework.Controls.MetroLabel lblPointCloud;
        private MetroFramework.Controls.MetroPanel pnlPointCloud;
        private MetroFramework.Controls.MetroButton btnSaveZValues;
        private MetroFramework.Controls.MetroButton btnSavePointCloud;
        private MetroFramework.Controls.MetroLabel lblYResolution;
        private System.Windows.Forms.NumericUpDown numYInternal;
        private System.Windows.Forms.NumericUpDown numStartY;
        private MetroFramework.Controls.MetroLabel lblStartY;
        private System.Windows.Forms.NumericUpDown numOffsetX;
        private MetroFramework.Controls.MetroLabel lblOffsetX;
        private System.Windows.Forms.NumericUpDown numUniformStepX;
        private MetroFramework.Controls.MetroLabel lblUniformStep;
        private System.Windows.Forms.NumericUpDown numericUpDownTempRatio;
        private MetroFramework.Controls.MetroToggle chkEnableTemperature;
        private MetroFramework.Controls.MetroLabel lblTempComAlg;
        private MetroFramework.Controls.MetroLabel lblTempCompensatEnable;
        private MetroFramework.Controls.MetroButton btnSaveToFile;
        private MetroFramework.Controls.MetroPanel pnlTempCompsation;
        private System.Windows.Forms.NumericUpDown nudBasicTemp;
        private MetroFramework.Controls.MetroLabel lblBasicTemp;
        private MetroFramework.Controls.MetroLabel lblTempCompensation;
        private MetroFramework.Controls.MetroPanel mpTempChoice;
        private MetroFramework.Controls.MetroLabel lblTempChoice;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroRadioButton rbIsFpgaTemp;
        private MetroFramework.Controls.MetroRadioButton rbIsSensorTemp;
        private MetroFramework.Controls.MetroRadioButton rbIsPHYTemp;
        private MetroFramework.Controls.MetroRadioButton rbIsShellTemp;
    }
}
