namespace Zennenex.LX.Plugin.Settings
{
    partial class CameraSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraSettingControl));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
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
            this.pnlWork = new System.Windows.Forms.Panel();
            this.metroPanel1.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.numExp);
            this.metroPanel1.Controls.Add(this.lblExposureTime);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.metroPanel1, "metroPanel1");
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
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
            this.lblExposureTime.Style = MetroFramework.MetroColorStyle.Green;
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
            this.pnlSetROI.HorizontalScrollbarBarColor = true;
            this.pnlSetROI.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlSetROI.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.pnlSetROI, "pnlSetROI");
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
            this.btnBinning.Style = MetroFramework.MetroColorStyle.Green;
            this.btnBinning.UseSelectable = true;
            this.btnBinning.CheckedChanged += new System.EventHandler(this.btnBinning_CheckedChanged);
            // 
            // lblBinning
            // 
            resources.ApplyResources(this.lblBinning, "lblBinning");
            this.lblBinning.BackColor = System.Drawing.SystemColors.Control;
            this.lblBinning.ForeColor = System.Drawing.Color.Maroon;
            this.lblBinning.Name = "lblBinning";
            this.lblBinning.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // btnFullResolution
            // 
            resources.ApplyResources(this.btnFullResolution, "btnFullResolution");
            this.btnFullResolution.Name = "btnFullResolution";
            this.btnFullResolution.Style = MetroFramework.MetroColorStyle.Green;
            this.btnFullResolution.UseSelectable = true;
            this.btnFullResolution.Click += new System.EventHandler(this.btnFullResolution_Click);
            // 
            // numHeight
            // 
            resources.ApplyResources(this.numHeight, "numHeight");
            this.numHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numHeight.Name = "numHeight";
            this.numHeight.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffY
            // 
            resources.ApplyResources(this.numOffY, "numOffY");
            this.numOffY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffY.Name = "numOffY";
            this.numOffY.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numWidth
            // 
            resources.ApplyResources(this.numWidth, "numWidth");
            this.numWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numWidth.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffX
            // 
            resources.ApplyResources(this.numOffX, "numOffX");
            this.numOffX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffX.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numOffX.Name = "numOffX";
            this.numOffX.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // lblHeight
            // 
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblYOff
            // 
            resources.ApplyResources(this.lblYOff, "lblYOff");
            this.lblYOff.Name = "lblYOff";
            this.lblYOff.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblWidth
            // 
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblXOff
            // 
            resources.ApplyResources(this.lblXOff, "lblXOff");
            this.lblXOff.Name = "lblXOff";
            this.lblXOff.Style = MetroFramework.MetroColorStyle.Green;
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
            this.lblImgGain.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblCamCalib
            // 
            resources.ApplyResources(this.lblCamCalib, "lblCamCalib");
            this.lblCamCalib.Name = "lblCamCalib";
            this.lblCamCalib.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // pnlCalib
            // 
            this.pnlCalib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCalib.Controls.Add(this.btnSaveToCamera);
            this.pnlCalib.Controls.Add(this.btnGain);
            this.pnlCalib.Controls.Add(this.btnColumn);
            this.pnlCalib.Controls.Add(this.chkEnableGain);
            this.pnlCalib.Controls.Add(this.chkEnableColumn);
            this.pnlCalib.HorizontalScrollbarBarColor = true;
            this.pnlCalib.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlCalib.HorizontalScrollbarSize = 9;
            resources.ApplyResources(this.pnlCalib, "pnlCalib");
            this.pnlCalib.Name = "pnlCalib";
            this.pnlCalib.VerticalScrollbarBarColor = true;
            this.pnlCalib.VerticalScrollbarHighlightOnWheel = false;
            this.pnlCalib.VerticalScrollbarSize = 10;
            // 
            // btnSaveToCamera
            // 
            resources.ApplyResources(this.btnSaveToCamera, "btnSaveToCamera");
            this.btnSaveToCamera.Name = "btnSaveToCamera";
            this.btnSaveToCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSaveToCamera.UseSelectable = true;
            this.btnSaveToCamera.Click += new System.EventHandler(this.btnSaveToCamera_Click);
            // 
            // btnGain
            // 
            resources.ApplyResources(this.btnGain, "btnGain");
            this.btnGain.Name = "btnGain";
            this.btnGain.Style = MetroFramework.MetroColorStyle.Green;
            this.btnGain.UseSelectable = true;
            this.btnGain.Click += new System.EventHandler(this.btnGain_Click);
            // 
            // btnColumn
            // 
            resources.ApplyResources(this.btnColumn, "btnColumn");
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Style = MetroFramework.MetroColorStyle.Green;
            this.btnColumn.UseSelectable = true;
            this.btnColumn.Click += new System.EventHandler(this.btnColumn_Click);
            // 
            // chkEnableGain
            // 
            resources.ApplyResources(this.chkEnableGain, "chkEnableGain");
            this.chkEnableGain.DisplayStatus = false;
            this.chkEnableGain.Name = "chkEnableGain";
            this.chkEnableGain.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableGain.UseSelectable = true;
            // 
            // chkEnableColumn
            // 
            resources.ApplyResources(this.chkEnableColumn, "chkEnableColumn");
            this.chkEnableColumn.DisplayStatus = false;
            this.chkEnableColumn.Name = "chkEnableColumn";
            this.chkEnableColumn.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableColumn.UseSelectable = true;
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.cmbGain);
            this.metroPanel3.Controls.Add(this.lblGain);
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 9;
            resources.ApplyResources(this.metroPanel3, "metroPanel3");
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
            this.cmbGain.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbGain.UseSelectable = true;
            // 
            // lblGain
            // 
            resources.ApplyResources(this.lblGain, "lblGain");
            this.lblGain.Name = "lblGain";
            this.lblGain.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.numLight);
            this.metroPanel4.Controls.Add(this.lblLaserMode);
            this.metroPanel4.Controls.Add(this.cmbLaserMode);
            this.metroPanel4.Controls.Add(this.tbLight);
            this.metroPanel4.Controls.Add(this.lblLight);
            this.metroPanel4.Controls.Add(this.chkLaserPower);
            this.metroPanel4.Controls.Add(this.lblLaser);
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.metroPanel4, "metroPanel4");
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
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
            this.lblLaserMode.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // cmbLaserMode
            // 
            this.cmbLaserMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLaserMode, "cmbLaserMode");
            this.cmbLaserMode.Name = "cmbLaserMode";
            this.cmbLaserMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbLaserMode.UseSelectable = true;
            // 
            // tbLight
            // 
            this.tbLight.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbLight, "tbLight");
            this.tbLight.Maximum = 255;
            this.tbLight.Name = "tbLight";
            this.tbLight.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLight.Value = 100;
            // 
            // lblLight
            // 
            resources.ApplyResources(this.lblLight, "lblLight");
            this.lblLight.BackColor = System.Drawing.SystemColors.Control;
            this.lblLight.ForeColor = System.Drawing.Color.Maroon;
            this.lblLight.Name = "lblLight";
            this.lblLight.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkLaserPower
            // 
            resources.ApplyResources(this.chkLaserPower, "chkLaserPower");
            this.chkLaserPower.DisplayStatus = false;
            this.chkLaserPower.Name = "chkLaserPower";
            this.chkLaserPower.Style = MetroFramework.MetroColorStyle.Green;
            this.chkLaserPower.UseSelectable = true;
            this.chkLaserPower.CheckedChanged += new System.EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser
            // 
            resources.ApplyResources(this.lblLaser, "lblLaser");
            this.lblLaser.Name = "lblLaser";
            this.lblLaser.Style = MetroFramework.MetroColorStyle.Green;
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
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // txtFpgaDelay
            // 
            resources.ApplyResources(this.txtFpgaDelay, "txtFpgaDelay");
            this.txtFpgaDelay.Name = "txtFpgaDelay";
            this.txtFpgaDelay.TextChanged += new System.EventHandler(this.txtFpgaDelay_TextChanged);
            // 
            // btnResetCamera
            // 
            resources.ApplyResources(this.btnResetCamera, "btnResetCamera");
            this.btnResetCamera.Name = "btnResetCamera";
            this.btnResetCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnResetCamera.UseSelectable = true;
            this.btnResetCamera.Click += new System.EventHandler(this.btnResetCamera_Click);
            // 
            // btnResetFpgaDelay
            // 
            resources.ApplyResources(this.btnResetFpgaDelay, "btnResetFpgaDelay");
            this.btnResetFpgaDelay.Name = "btnResetFpgaDelay";
            this.btnResetFpgaDelay.Style = MetroFramework.MetroColorStyle.Green;
            this.btnResetFpgaDelay.UseSelectable = true;
            this.btnResetFpgaDelay.Click += new System.EventHandler(this.btnResetFpgaDelay_Click);
            // 
            // btnReConnectCamera
            // 
            resources.ApplyResources(this.btnReConnectCamera, "btnReConnectCamera");
            this.btnReConnectCamera.Name = "btnReConnectCamera";
            this.btnReConnectCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnReConnectCamera.UseSelectable = true;
            this.btnReConnectCamera.Click += new System.EventHandler(this.btnReConnectCamera_Click);
            // 
            // pnlWork
            // 
            this.pnlWork.Controls.Add(this.btnResetFpgaDelay);
            this.pnlWork.Controls.Add(this.btnReConnectCamera);
            this.pnlWork.Controls.Add(this.metroLabel3);
            this.pnlWork.Controls.Add(this.txtFpgaDelay);
            this.pnlWork.Controls.Add(this.btnResetCamera);
            resources.ApplyResources(this.pnlWork, "pnlWork");
            this.pnlWork.Name = "pnlWork";
            // 
            // CameraSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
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
            this.Name = "CameraSettingControl";
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.Panel pnlWork;
    }
}
