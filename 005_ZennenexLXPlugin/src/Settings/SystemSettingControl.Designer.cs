namespace Zennenex.LX.Plugin.Settings
{
    partial class SystemSettingControl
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
            this.btnSaveToCamera = new MetroFramework.Controls.MetroButton();
            this.btnSaveImageInBatch = new MetroFramework.Controls.MetroButton();
            this.btnSensorInfo = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.pnlConfig = new MetroFramework.Controls.MetroPanel();
            this.cmbDefault = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.btnLoadFromFile = new MetroFramework.Controls.MetroButton();
            this.lblUsersetType = new MetroFramework.Controls.MetroLabel();
            this.btnExportToFile = new MetroFramework.Controls.MetroButton();
            this.btnLoadFromCamera = new MetroFramework.Controls.MetroButton();
            this.cmbUsersetType = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.pnlTest = new MetroFramework.Controls.MetroPanel();
            this.btnSaveTmpCombatch = new MetroFramework.Controls.MetroButton();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.btnSetting = new MetroFramework.Controls.MetroButton();
            this.btnExportParams = new MetroFramework.Controls.MetroButton();
            this.btnWriteParams = new MetroFramework.Controls.MetroButton();
            this.txtParams = new System.Windows.Forms.RichTextBox();
            this.chkTestSystemState = new MetroFramework.Controls.MetroCheckBox();
            this.pnlText = new MetroFramework.Controls.MetroPanel();
            this.picFPGAOverTemp = new System.Windows.Forms.PictureBox();
            this.lblFPGAOverTemp = new MetroFramework.Controls.MetroLabel();
            this.picLostFPSwarning = new System.Windows.Forms.PictureBox();
            this.picTriggerLostSpeedwarning = new System.Windows.Forms.PictureBox();
            this.picDDROVERwarning = new System.Windows.Forms.PictureBox();
            this.picDDROver1024warning = new System.Windows.Forms.PictureBox();
            this.picCMOSWRwarning = new System.Windows.Forms.PictureBox();
            this.picLaserWarning = new System.Windows.Forms.PictureBox();
            this.lblLostFPSwarning = new MetroFramework.Controls.MetroLabel();
            this.lblTriggerLostSpeedwarning = new MetroFramework.Controls.MetroLabel();
            this.lblDDROVERwarning = new MetroFramework.Controls.MetroLabel();
            this.lblDDROver1024warning = new MetroFramework.Controls.MetroLabel();
            this.lblCMOSWRwarning = new MetroFramework.Controls.MetroLabel();
            this.lblLaserWarning = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.lblSoftLanguage = new MetroFramework.Controls.MetroLabel();
            this.cmbSoftLanguage = new MetroFramework.Controls.MetroComboBox();
            this.lblLanguage = new MetroFramework.Controls.MetroLabel();
            this.pnlConfig.SuspendLayout();
            this.pnlTest.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.pnlText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFPGAOverTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLostFPSwarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTriggerLostSpeedwarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDDROVERwarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDDROver1024warning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCMOSWRwarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaserWarning)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveToCamera
            // 
            this.btnSaveToCamera.Location = new System.Drawing.Point(138, 83);
            this.btnSaveToCamera.Name = "btnSaveToCamera";
            this.btnSaveToCamera.Size = new System.Drawing.Size(127, 22);
            this.btnSaveToCamera.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnSaveToCamera.TabIndex = 25;
            this.btnSaveToCamera.Text = "Save To Camera";
            this.btnSaveToCamera.UseSelectable = true;
            this.btnSaveToCamera.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnSaveImageInBatch
            // 
            this.btnSaveImageInBatch.Location = new System.Drawing.Point(5, 14);
            this.btnSaveImageInBatch.Name = "btnSaveImageInBatch";
            this.btnSaveImageInBatch.Size = new System.Drawing.Size(127, 22);
            this.btnSaveImageInBatch.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnSaveImageInBatch.TabIndex = 27;
            this.btnSaveImageInBatch.Text = "Save Images In Batch";
            this.btnSaveImageInBatch.UseSelectable = true;
            this.btnSaveImageInBatch.Click += new System.EventHandler(this.btnSaveImageInBatch_Click);
            // 
            // btnSensorInfo
            // 
            this.btnSensorInfo.Location = new System.Drawing.Point(5, 12);
            this.btnSensorInfo.Name = "btnSensorInfo";
            this.btnSensorInfo.Size = new System.Drawing.Size(127, 22);
            this.btnSensorInfo.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnSensorInfo.TabIndex = 34;
            this.btnSensorInfo.Text = "Sensor Info";
            this.btnSensorInfo.UseSelectable = true;
            this.btnSensorInfo.Click += new System.EventHandler(this.btnCameraInfo_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(15, 15);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(89, 19);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel1.TabIndex = 38;
            this.metroLabel1.Text = "Configuration";
            // 
            // pnlConfig
            // 
            this.pnlConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConfig.Controls.Add(this.cmbDefault);
            this.pnlConfig.Controls.Add(this.metroLabel4);
            this.pnlConfig.Controls.Add(this.btnLoadFromFile);
            this.pnlConfig.Controls.Add(this.lblUsersetType);
            this.pnlConfig.Controls.Add(this.btnExportToFile);
            this.pnlConfig.Controls.Add(this.btnLoadFromCamera);
            this.pnlConfig.Controls.Add(this.cmbUsersetType);
            this.pnlConfig.Controls.Add(this.btnSaveToCamera);
            this.pnlConfig.HorizontalScrollbarBarColor = true;
            this.pnlConfig.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlConfig.HorizontalScrollbarSize = 9;
            this.pnlConfig.Location = new System.Drawing.Point(5, 27);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(278, 147);
            this.pnlConfig.TabIndex = 37;
            this.pnlConfig.VerticalScrollbarBarColor = true;
            this.pnlConfig.VerticalScrollbarHighlightOnWheel = false;
            this.pnlConfig.VerticalScrollbarSize = 10;
            // 
            // cmbDefault
            // 
            this.cmbDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDefault.FormattingEnabled = true;
            this.cmbDefault.ItemHeight = 23;
            this.cmbDefault.Location = new System.Drawing.Point(138, 9);
            this.cmbDefault.Name = "cmbDefault";
            this.cmbDefault.Size = new System.Drawing.Size(127, 29);
            this.cmbDefault.Style = MetroFramework.MetroColorStyle.Teal;
            this.cmbDefault.TabIndex = 33;
            this.cmbDefault.UseSelectable = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(9, 14);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(81, 19);
            this.metroLabel4.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel4.TabIndex = 32;
            this.metroLabel4.Text = "Default Type";
            // 
            // btnLoadFromFile
            // 
            this.btnLoadFromFile.Location = new System.Drawing.Point(4, 116);
            this.btnLoadFromFile.Name = "btnLoadFromFile";
            this.btnLoadFromFile.Size = new System.Drawing.Size(127, 22);
            this.btnLoadFromFile.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnLoadFromFile.TabIndex = 31;
            this.btnLoadFromFile.Text = "Load From File";
            this.btnLoadFromFile.UseSelectable = true;
            this.btnLoadFromFile.Click += new System.EventHandler(this.btnLoadFromFile_Click);
            // 
            // lblUsersetType
            // 
            this.lblUsersetType.AutoSize = true;
            this.lblUsersetType.Location = new System.Drawing.Point(8, 48);
            this.lblUsersetType.Name = "lblUsersetType";
            this.lblUsersetType.Size = new System.Drawing.Size(82, 19);
            this.lblUsersetType.Style = MetroFramework.MetroColorStyle.Teal;
            this.lblUsersetType.TabIndex = 30;
            this.lblUsersetType.Text = "Userset Type";
            // 
            // btnExportToFile
            // 
            this.btnExportToFile.Location = new System.Drawing.Point(138, 116);
            this.btnExportToFile.Name = "btnExportToFile";
            this.btnExportToFile.Size = new System.Drawing.Size(127, 22);
            this.btnExportToFile.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnExportToFile.TabIndex = 28;
            this.btnExportToFile.Text = "Export To File";
            this.btnExportToFile.UseSelectable = true;
            this.btnExportToFile.Click += new System.EventHandler(this.btnExportToFile_Click);
            // 
            // btnLoadFromCamera
            // 
            this.btnLoadFromCamera.Location = new System.Drawing.Point(5, 83);
            this.btnLoadFromCamera.Name = "btnLoadFromCamera";
            this.btnLoadFromCamera.Size = new System.Drawing.Size(127, 22);
            this.btnLoadFromCamera.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnLoadFromCamera.TabIndex = 27;
            this.btnLoadFromCamera.Text = "Load From Camera";
            this.btnLoadFromCamera.UseSelectable = true;
            this.btnLoadFromCamera.Click += new System.EventHandler(this.btnLoadFromCamera_Click);
            // 
            // cmbUsersetType
            // 
            this.cmbUsersetType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUsersetType.FormattingEnabled = true;
            this.cmbUsersetType.ItemHeight = 23;
            this.cmbUsersetType.Location = new System.Drawing.Point(138, 44);
            this.cmbUsersetType.Name = "cmbUsersetType";
            this.cmbUsersetType.Size = new System.Drawing.Size(127, 29);
            this.cmbUsersetType.Style = MetroFramework.MetroColorStyle.Teal;
            this.cmbUsersetType.TabIndex = 29;
            this.cmbUsersetType.UseSelectable = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(11, 175);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(30, 19);
            this.metroLabel2.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel2.TabIndex = 40;
            this.metroLabel2.Text = "Test";
            // 
            // pnlTest
            // 
            this.pnlTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTest.Controls.Add(this.btnSaveTmpCombatch);
            this.pnlTest.Controls.Add(this.btnSaveImageInBatch);
            this.pnlTest.HorizontalScrollbarBarColor = true;
            this.pnlTest.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlTest.HorizontalScrollbarSize = 9;
            this.pnlTest.Location = new System.Drawing.Point(5, 187);
            this.pnlTest.Name = "pnlTest";
            this.pnlTest.Size = new System.Drawing.Size(278, 52);
            this.pnlTest.TabIndex = 39;
            this.pnlTest.VerticalScrollbarBarColor = true;
            this.pnlTest.VerticalScrollbarHighlightOnWheel = false;
            this.pnlTest.VerticalScrollbarSize = 10;
            // 
            // btnSaveTmpCombatch
            // 
            this.btnSaveTmpCombatch.Location = new System.Drawing.Point(138, 14);
            this.btnSaveTmpCombatch.Name = "btnSaveTmpCombatch";
            this.btnSaveTmpCombatch.Size = new System.Drawing.Size(127, 22);
            this.btnSaveTmpCombatch.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnSaveTmpCombatch.TabIndex = 28;
            this.btnSaveTmpCombatch.Text = "Save Profile(TempComp) In Batch";
            this.btnSaveTmpCombatch.UseSelectable = true;
            this.btnSaveTmpCombatch.Click += new System.EventHandler(this.btnSaveTmpCombatch_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(11, 240);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(31, 19);
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Teal;
            this.metroLabel3.TabIndex = 42;
            this.metroLabel3.Text = "Info";
            // 
            // pnlInfo
            // 
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.btnSetting);
            this.pnlInfo.Controls.Add(this.btnSensorInfo);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 9;
            this.pnlInfo.Location = new System.Drawing.Point(5, 252);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(278, 44);
            this.pnlInfo.TabIndex = 41;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(138, 12);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(127, 22);
            this.btnSetting.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnSetting.TabIndex = 35;
            this.btnSetting.Text = "Setting";
            this.btnSetting.UseSelectable = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnExportParams
            // 
            this.btnExportParams.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnExportParams.Location = new System.Drawing.Point(10, 586);
            this.btnExportParams.Name = "btnExportParams";
            this.btnExportParams.Size = new System.Drawing.Size(128, 36);
            this.btnExportParams.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnExportParams.TabIndex = 43;
            this.btnExportParams.Text = "Export Params";
            this.btnExportParams.UseSelectable = true;
            this.btnExportParams.Visible = false;
            this.btnExportParams.Click += new System.EventHandler(this.btnExportParams_Click);
            // 
            // btnWriteParams
            // 
            this.btnWriteParams.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnWriteParams.Location = new System.Drawing.Point(144, 586);
            this.btnWriteParams.Name = "btnWriteParams";
            this.btnWriteParams.Size = new System.Drawing.Size(127, 36);
            this.btnWriteParams.Style = MetroFramework.MetroColorStyle.Teal;
            this.btnWriteParams.TabIndex = 44;
            this.btnWriteParams.Text = "Write Params";
            this.btnWriteParams.UseSelectable = true;
            this.btnWriteParams.Visible = false;
            this.btnWriteParams.Click += new System.EventHandler(this.btnWriteParams_Click);
            // 
            // txtParams
            // 
            this.txtParams.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtParams.Location = new System.Drawing.Point(10, 628);
            this.txtParams.Name = "txtParams";
            this.txtParams.Size = new System.Drawing.Size(261, 128);
            this.txtParams.TabIndex = 45;
            this.txtParams.Text = "";
            this.txtParams.Visible = false;
            // 
            // chkTestSystemState
            // 
            this.chkTestSystemState.AutoSize = true;
            this.chkTestSystemState.Location = new System.Drawing.Point(12, 359);
            this.chkTestSystemState.Name = "chkTestSystemState";
            this.chkTestSystemState.Size = new System.Drawing.Size(107, 15);
            this.chkTestSystemState.Style = MetroFramework.MetroColorStyle.Teal;
            this.chkTestSystemState.TabIndex = 47;
            this.chkTestSystemState.Text = "TestSystemState";
            this.chkTestSystemState.UseSelectable = true;
            this.chkTestSystemState.Visible = false;
            this.chkTestSystemState.CheckedChanged += new System.EventHandler(this.chkTestSystemState_CheckedChanged);
            // 
            // pnlText
            // 
            this.pnlText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlText.Controls.Add(this.picFPGAOverTemp);
            this.pnlText.Controls.Add(this.lblFPGAOverTemp);
            this.pnlText.Controls.Add(this.picLostFPSwarning);
            this.pnlText.Controls.Add(this.picTriggerLostSpeedwarning);
            this.pnlText.Controls.Add(this.picDDROVERwarning);
            this.pnlText.Controls.Add(this.picDDROver1024warning);
            this.pnlText.Controls.Add(this.picCMOSWRwarning);
            this.pnlText.Controls.Add(this.picLaserWarning);
            this.pnlText.Controls.Add(this.lblLostFPSwarning);
            this.pnlText.Controls.Add(this.lblTriggerLostSpeedwarning);
            this.pnlText.Controls.Add(this.lblDDROVERwarning);
            this.pnlText.Controls.Add(this.lblDDROver1024warning);
            this.pnlText.Controls.Add(this.lblCMOSWRwarning);
            this.pnlText.Controls.Add(this.lblLaserWarning);
            this.pnlText.HorizontalScrollbarBarColor = true;
            this.pnlText.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlText.HorizontalScrollbarSize = 10;
            this.pnlText.Location = new System.Drawing.Point(2, 377);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(280, 207);
            this.pnlText.TabIndex = 46;
            this.pnlText.VerticalScrollbarBarColor = true;
            this.pnlText.VerticalScrollbarHighlightOnWheel = false;
            this.pnlText.VerticalScrollbarSize = 10;
            this.pnlText.Visible = false;
            // 
            // picFPGAOverTemp
            // 
            this.picFPGAOverTemp.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.picFPGAOverTemp.Location = new System.Drawing.Point(190, 161);
            this.picFPGAOverTemp.Name = "picFPGAOverTemp";
            this.picFPGAOverTemp.Size = new System.Drawing.Size(21, 19);
            this.picFPGAOverTemp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFPGAOverTemp.TabIndex = 15;
            this.picFPGAOverTemp.TabStop = false;
            // 
            // lblFPGAOverTemp
            // 
            this.lblFPGAOverTemp.AutoSize = true;
            this.lblFPGAOverTemp.Location = new System.Drawing.Point(14, 161);
            this.lblFPGAOverTemp.Name = "lblFPGAOverTemp";
            this.lblFPGAOverTemp.Size = new System.Drawing.Size(112, 19);
            this.lblFPGAOverTemp.TabIndex = 14;
            this.lblFPGAOverTemp.Text = "FPGA超温报警：";
            // 
            // picLostFPSwarning
            // 
            this.picLostFPSwarning.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.picLostFPSwarning.Location = new System.Drawing.Point(190, 136);
            this.picLostFPSwarning.Name = "picLostFPSwarning";
            this.picLostFPSwarning.Size = new System.Drawing.Size(21, 19);
            this.picLostFPSwarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLostFPSwarning.TabIndex = 13;
            this.picLostFPSwarning.TabStop = false;
            // 
            // picTriggerLostSpeedwarning
            // 
            this.picTriggerLostSpeedwarning.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.picTriggerLostSpeedwarning.Location = new System.Drawing.Point(190, 112);
            this.picTriggerLostSpeedwarning.Name = "picTriggerLostSpeedwarning";
            this.picTriggerLostSpeedwarning.Size = new System.Drawing.Size(21, 19);
            this.picTriggerLostSpeedwarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTriggerLostSpeedwarning.TabIndex = 12;
            this.picTriggerLostSpeedwarning.TabStop = false;
            // 
            // picDDROVERwarning
            // 
            this.picDDROVERwarning.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.picDDROVERwarning.Location = new System.Drawing.Point(190, 88);
            this.picDDROVERwarning.Name = "picDDROVERwarning";
            this.picDDROVERwarning.Size = new System.Drawing.Size(21, 19);
            this.picDDROVERwarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDDROVERwarning.TabIndex = 11;
            this.picDDROVERwarning.TabStop = false;
            // 
            // picDDROver1024warning
            // 
            this.picDDROver1024warning.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.picDDROver1024warning.Location = new System.Drawing.Point(190, 64);
            this.picDDROver1024warning.Name = "picDDROver1024warning";
            this.picDDROver1024warning.Size = new System.Drawing.Size(21, 19);
            this.picDDROver1024warning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDDROver1024warning.TabIndex = 10;
            this.picDDROver1024warning.TabStop = false;
            // 
            // picCMOSWRwarning
            // 
            this.picCMOSWRwarning.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.picCMOSWRwarning.Location = new System.Drawing.Point(190, 40);
            this.picCMOSWRwarning.Name = "picCMOSWRwarning";
            this.picCMOSWRwarning.Size = new System.Drawing.Size(21, 19);
            this.picCMOSWRwarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCMOSWRwarning.TabIndex = 9;
            this.picCMOSWRwarning.TabStop = false;
            // 
            // picLaserWarning
            // 
            this.picLaserWarning.Image = global::Zennenex.LX.Plugin.Properties.Resources.green_circle;
            this.picLaserWarning.Location = new System.Drawing.Point(190, 16);
            this.picLaserWarning.Name = "picLaserWarning";
            this.picLaserWarning.Size = new System.Drawing.Size(21, 19);
            this.picLaserWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLaserWarning.TabIndex = 8;
            this.picLaserWarning.TabStop = false;
            // 
            // lblLostFPSwarning
            // 
            this.lblLostFPSwarning.AutoSize = true;
            this.lblLostFPSwarning.Location = new System.Drawing.Point(14, 136);
            this.lblLostFPSwarning.Name = "lblLostFPSwarning";
            this.lblLostFPSwarning.Size = new System.Drawing.Size(79, 19);
            this.lblLostFPSwarning.TabIndex = 7;
            this.lblLostFPSwarning.Text = "丢帧报警：";
            // 
            // lblTriggerLostSpeedwarning
            // 
            this.lblTriggerLostSpeedwarning.AutoSize = true;
            this.lblTriggerLostSpeedwarning.Location = new System.Drawing.Point(14, 112);
            this.lblTriggerLostSpeedwarning.Name = "lblTriggerLostSpeedwarning";
            this.lblTriggerLostSpeedwarning.Size = new System.Drawing.Size(107, 19);
            this.lblTriggerLostSpeedwarning.TabIndex = 6;
            this.lblTriggerLostSpeedwarning.Text = "触发失速报警：";
            // 
            // lblDDROVERwarning
            // 
            this.lblDDROVERwarning.AutoSize = true;
            this.lblDDROVERwarning.Location = new System.Drawing.Point(14, 88);
            this.lblDDROVERwarning.Name = "lblDDROVERwarning";
            this.lblDDROVERwarning.Size = new System.Drawing.Size(105, 19);
            this.lblDDROVERwarning.TabIndex = 5;
            this.lblDDROVERwarning.Text = "DDR溢出报警：";
            // 
            // lblDDROver1024warning
            // 
            this.lblDDROver1024warning.AutoSize = true;
            this.lblDDROver1024warning.Location = new System.Drawing.Point(14, 64);
            this.lblDDROver1024warning.Name = "lblDDROver1024warning";
            this.lblDDROver1024warning.Size = new System.Drawing.Size(159, 19);
            this.lblDDROver1024warning.TabIndex = 4;
            this.lblDDROver1024warning.Text = "DDR超出1024范围报警：";
            // 
            // lblCMOSWRwarning
            // 
            this.lblCMOSWRwarning.AutoSize = true;
            this.lblCMOSWRwarning.Location = new System.Drawing.Point(14, 40);
            this.lblCMOSWRwarning.Name = "lblCMOSWRwarning";
            this.lblCMOSWRwarning.Size = new System.Drawing.Size(118, 19);
            this.lblCMOSWRwarning.TabIndex = 3;
            this.lblCMOSWRwarning.Text = "CMOS读写异常：";
            // 
            // lblLaserWarning
            // 
            this.lblLaserWarning.AutoSize = true;
            this.lblLaserWarning.Location = new System.Drawing.Point(14, 16);
            this.lblLaserWarning.Name = "lblLaserWarning";
            this.lblLaserWarning.Size = new System.Drawing.Size(107, 19);
            this.lblLaserWarning.TabIndex = 2;
            this.lblLaserWarning.Text = "激光异常报警：";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.lblSoftLanguage);
            this.metroPanel1.Controls.Add(this.cmbSoftLanguage);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(5, 307);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(278, 51);
            this.metroPanel1.TabIndex = 48;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // lblSoftLanguage
            // 
            this.lblSoftLanguage.AutoSize = true;
            this.lblSoftLanguage.Location = new System.Drawing.Point(9, 13);
            this.lblSoftLanguage.Name = "lblSoftLanguage";
            this.lblSoftLanguage.Size = new System.Drawing.Size(89, 19);
            this.lblSoftLanguage.Style = MetroFramework.MetroColorStyle.Teal;
            this.lblSoftLanguage.TabIndex = 32;
            this.lblSoftLanguage.Text = "SoftLanguage";
            // 
            // cmbSoftLanguage
            // 
            this.cmbSoftLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSoftLanguage.FormattingEnabled = true;
            this.cmbSoftLanguage.ItemHeight = 23;
            this.cmbSoftLanguage.Location = new System.Drawing.Point(139, 9);
            this.cmbSoftLanguage.Name = "cmbSoftLanguage";
            this.cmbSoftLanguage.Size = new System.Drawing.Size(125, 29);
            this.cmbSoftLanguage.Style = MetroFramework.MetroColorStyle.Teal;
            this.cmbSoftLanguage.TabIndex = 31;
            this.cmbSoftLanguage.UseSelectable = true;
            this.cmbSoftLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbSoftLanguage_SelectedIndexChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(11, 297);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(66, 19);
            this.lblLanguage.TabIndex = 49;
            this.lblLanguage.Text = "Language";
            // 
            // SystemSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.chkTestSystemState);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.txtParams);
            this.Controls.Add(this.btnWriteParams);
            this.Controls.Add(this.btnExportParams);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.pnlTest);
            this.Controls.Add(this.pnlConfig);
            this.Name = "SystemSettingControl";
            this.Size = new System.Drawing.Size(290, 844);
            this.pnlConfig.ResumeLayout(false);
            this.pnlConfig.PerformLayout();
            this.pnlTest.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFPGAOverTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLostFPSwarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTriggerLostSpeedwarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDDROVERwarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDDROver1024warning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCMOSWRwarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaserWarning)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion    
        

        private MetroFramework.Controls.MetroButton btnSaveToCamera;
        private MetroFramework.Controls.MetroButton btnSaveImageInBatch;
        private MetroFramework.Controls.MetroButton btnSensorInfo;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroPanel pnlConfig;
        private MetroFramework.Controls.MetroButton btnExportToFile;
        private MetroFramework.Controls.MetroButton btnLoadFromCamera;
        private MetroFramework.Controls.MetroLabel lblUsersetType;
        private MetroFramework.Controls.MetroComboBox cmbUsersetType;
        private MetroFramework.Controls.MetroButton btnLoadFromFile;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroPanel pnlTest;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroComboBox cmbDefault;
        private MetroFramework.Controls.MetroButton btnSetting;
        private MetroFramework.Controls.MetroButton btnSaveTmpCombatch;
        private MetroFramework.Controls.MetroButton btnExportParams;
        private MetroFramework.Controls.MetroButton btnWriteParams;
        private System.Windows.Forms.RichTextBox txtParams;
        private MetroFramework.Controls.MetroCheckBox chkTestSystemState;
        private MetroFramework.Controls.MetroPanel pnlText;
        private System.Windows.Forms.PictureBox picLostFPSwarning;
        private System.Windows.Forms.PictureBox picTriggerLostSpeedwarning;
        private System.Windows.Forms.PictureBox picDDROVERwarning;
        private System.Windows.Forms.PictureBox picDDROver1024warning;
        private System.Windows.Forms.PictureBox picCMOSWRwarning;
        private System.Windows.Forms.PictureBox picLaserWarning;
        private MetroFramework.Controls.MetroLabel lblLostFPSwarning;
        private MetroFramework.Controls.MetroLabel lblTriggerLostSpeedwarning;
        private MetroFramework.Controls.MetroLabel lblDDROVERwarning;
        private MetroFramework.Controls.MetroLabel lblDDROver1024warning;
        private MetroFramework.Controls.MetroLabel lblCMOSWRwarning;
        private MetroFramework.Controls.MetroLabel lblLaserWarning;
        private System.Windows.Forms.PictureBox picFPGAOverTemp;
        private MetroFramework.Controls.MetroLabel lblFPGAOverTemp;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel lblSoftLanguage;
        private MetroFramework.Controls.MetroComboBox cmbSoftLanguage;
        private MetroFramework.Controls.MetroLabel lblLanguage;
    }
}
