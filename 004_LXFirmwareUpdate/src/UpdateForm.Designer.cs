using MetroFramework.Controls;

namespace LXFirmwareUpdate
{
    partial class UpdateForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCloseCamera = new MetroFramework.Controls.MetroButton();
            this.btnOpenCamera = new MetroFramework.Controls.MetroButton();
            this.pnlLog = new MetroFramework.Controls.MetroPanel();
            this.btnSelectFolder = new MetroFramework.Controls.MetroButton();
            this.txtFirmwareFolder = new MetroFramework.Controls.MetroTextBox();
            this.txtMac = new MetroFramework.Controls.MetroTextBox();
            this.txtSerialNumber = new MetroFramework.Controls.MetroTextBox();
            this.txtXmlUrl = new MetroFramework.Controls.MetroTextBox();
            this.lblMac = new MetroFramework.Controls.MetroLabel();
            this.lblSerialNumber = new MetroFramework.Controls.MetroLabel();
            this.lblXmlUrl = new MetroFramework.Controls.MetroLabel();
            this.btnUpdate = new MetroFramework.Controls.MetroButton();
            this.btnReadBack = new MetroFramework.Controls.MetroButton();
            this.btnReadEEPROM = new MetroFramework.Controls.MetroButton();
            this.btnUpdateEEPROM = new MetroFramework.Controls.MetroButton();
            this.btnReadAppTable = new MetroFramework.Controls.MetroButton();
            this.btnUpdateBitstream = new MetroFramework.Controls.MetroButton();
            this.btnUpdateApp = new MetroFramework.Controls.MetroButton();
            this.btnUpdateXml = new MetroFramework.Controls.MetroButton();
            this.btnExportParams = new MetroFramework.Controls.MetroButton();
            this.chkBitstream = new MetroFramework.Controls.MetroCheckBox();
            this.chkApplication = new MetroFramework.Controls.MetroCheckBox();
            this.chkXML = new MetroFramework.Controls.MetroCheckBox();
            this.btnResetLaserTime = new MetroFramework.Controls.MetroButton();
            this.btnResetFpga = new MetroFramework.Controls.MetroButton();
            this.btnSetProductInfo = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtYear = new MetroFramework.Controls.MetroTextBox();
            this.txtMonth = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtDate = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtProductIndex = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.chkEnable = new MetroFramework.Controls.MetroCheckBox();
            this.cmbLaserMode = new MetroFramework.Controls.MetroComboBox();
            this.lblLaserMode = new MetroFramework.Controls.MetroLabel();
            this.txtCMOSSerialNum = new MetroFramework.Controls.MetroTextBox();
            this.lblCMOSSerialNum = new MetroFramework.Controls.MetroLabel();
            this.txtLaserSerialNum = new MetroFramework.Controls.MetroTextBox();
            this.lblLaserSerialNum = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // btnCloseCamera
            // 
            this.btnCloseCamera.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCloseCamera.Location = new System.Drawing.Point(228, 62);
            this.btnCloseCamera.Name = "btnCloseCamera";
            this.btnCloseCamera.Size = new System.Drawing.Size(158, 36);
            this.btnCloseCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnCloseCamera.TabIndex = 23;
            this.btnCloseCamera.Text = "Close Camera";
            this.btnCloseCamera.UseSelectable = true;
            this.btnCloseCamera.Click += new System.EventHandler(this.btnCloseCamera_Click);
            // 
            // btnOpenCamera
            // 
            this.btnOpenCamera.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnOpenCamera.Location = new System.Drawing.Point(24, 62);
            this.btnOpenCamera.Name = "btnOpenCamera";
            this.btnOpenCamera.Size = new System.Drawing.Size(158, 36);
            this.btnOpenCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnOpenCamera.TabIndex = 22;
            this.btnOpenCamera.Text = "Open Camera";
            this.btnOpenCamera.UseSelectable = true;
            this.btnOpenCamera.Click += new System.EventHandler(this.btnOpenCamera_Click);
            // 
            // pnlLog
            // 
            this.pnlLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLog.HorizontalScrollbarBarColor = true;
            this.pnlLog.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlLog.HorizontalScrollbarSize = 10;
            this.pnlLog.Location = new System.Drawing.Point(20, 478);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(781, 255);
            this.pnlLog.TabIndex = 24;
            this.pnlLog.VerticalScrollbarBarColor = true;
            this.pnlLog.VerticalScrollbarHighlightOnWheel = false;
            this.pnlLog.VerticalScrollbarSize = 10;
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSelectFolder.Location = new System.Drawing.Point(24, 108);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(158, 36);
            this.btnSelectFolder.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSelectFolder.TabIndex = 25;
            this.btnSelectFolder.Text = "Select Firmware Folder";
            this.btnSelectFolder.UseSelectable = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // txtFirmwareFolder
            // 
            // 
            // 
            // 
            this.txtFirmwareFolder.CustomButton.Image = null;
            this.txtFirmwareFolder.CustomButton.Location = new System.Drawing.Point(548, 1);
            this.txtFirmwareFolder.CustomButton.Name = "";
            this.txtFirmwareFolder.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtFirmwareFolder.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFirmwareFolder.CustomButton.TabIndex = 1;
            this.txtFirmwareFolder.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFirmwareFolder.CustomButton.UseSelectable = true;
            this.txtFirmwareFolder.CustomButton.Visible = false;
            this.txtFirmwareFolder.Lines = new string[0];
            this.txtFirmwareFolder.Location = new System.Drawing.Point(228, 115);
            this.txtFirmwareFolder.MaxLength = 32767;
            this.txtFirmwareFolder.Name = "txtFirmwareFolder";
            this.txtFirmwareFolder.PasswordChar = '\0';
            this.txtFirmwareFolder.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFirmwareFolder.SelectedText = "";
            this.txtFirmwareFolder.SelectionLength = 0;
            this.txtFirmwareFolder.SelectionStart = 0;
            this.txtFirmwareFolder.ShortcutsEnabled = true;
            this.txtFirmwareFolder.Size = new System.Drawing.Size(570, 23);
            this.txtFirmwareFolder.TabIndex = 26;
            this.txtFirmwareFolder.UseSelectable = true;
            this.txtFirmwareFolder.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtFirmwareFolder.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtMac
            // 
            // 
            // 
            // 
            this.txtMac.CustomButton.Image = null;
            this.txtMac.CustomButton.Location = new System.Drawing.Point(193, 1);
            this.txtMac.CustomButton.Name = "";
            this.txtMac.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMac.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMac.CustomButton.TabIndex = 1;
            this.txtMac.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMac.CustomButton.UseSelectable = true;
            this.txtMac.CustomButton.Visible = false;
            this.txtMac.Lines = new string[0];
            this.txtMac.Location = new System.Drawing.Point(583, 246);
            this.txtMac.MaxLength = 32767;
            this.txtMac.Name = "txtMac";
            this.txtMac.PasswordChar = '\0';
            this.txtMac.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMac.SelectedText = "";
            this.txtMac.SelectionLength = 0;
            this.txtMac.SelectionStart = 0;
            this.txtMac.ShortcutsEnabled = true;
            this.txtMac.Size = new System.Drawing.Size(215, 23);
            this.txtMac.TabIndex = 27;
            this.txtMac.UseSelectable = true;
            this.txtMac.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMac.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtSerialNumber
            // 
            // 
            // 
            // 
            this.txtSerialNumber.CustomButton.Image = null;
            this.txtSerialNumber.CustomButton.Location = new System.Drawing.Point(267, 1);
            this.txtSerialNumber.CustomButton.Name = "";
            this.txtSerialNumber.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtSerialNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSerialNumber.CustomButton.TabIndex = 1;
            this.txtSerialNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSerialNumber.CustomButton.UseSelectable = true;
            this.txtSerialNumber.CustomButton.Visible = false;
            this.txtSerialNumber.Lines = new string[0];
            this.txtSerialNumber.Location = new System.Drawing.Point(181, 282);
            this.txtSerialNumber.MaxLength = 32767;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.PasswordChar = '\0';
            this.txtSerialNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSerialNumber.SelectedText = "";
            this.txtSerialNumber.SelectionLength = 0;
            this.txtSerialNumber.SelectionStart = 0;
            this.txtSerialNumber.ShortcutsEnabled = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(289, 23);
            this.txtSerialNumber.TabIndex = 28;
            this.txtSerialNumber.UseSelectable = true;
            this.txtSerialNumber.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSerialNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtXmlUrl
            // 
            this.txtXmlUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.txtXmlUrl.CustomButton.Image = null;
            this.txtXmlUrl.CustomButton.Location = new System.Drawing.Point(263, 1);
            this.txtXmlUrl.CustomButton.Name = "";
            this.txtXmlUrl.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtXmlUrl.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtXmlUrl.CustomButton.TabIndex = 1;
            this.txtXmlUrl.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtXmlUrl.CustomButton.UseSelectable = true;
            this.txtXmlUrl.CustomButton.Visible = false;
            this.txtXmlUrl.Lines = new string[0];
            this.txtXmlUrl.Location = new System.Drawing.Point(101, 381);
            this.txtXmlUrl.MaxLength = 32767;
            this.txtXmlUrl.Name = "txtXmlUrl";
            this.txtXmlUrl.PasswordChar = '\0';
            this.txtXmlUrl.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtXmlUrl.SelectedText = "";
            this.txtXmlUrl.SelectionLength = 0;
            this.txtXmlUrl.SelectionStart = 0;
            this.txtXmlUrl.ShortcutsEnabled = true;
            this.txtXmlUrl.Size = new System.Drawing.Size(285, 23);
            this.txtXmlUrl.TabIndex = 29;
            this.txtXmlUrl.UseSelectable = true;
            this.txtXmlUrl.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtXmlUrl.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMac
            // 
            this.lblMac.AutoSize = true;
            this.lblMac.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblMac.Location = new System.Drawing.Point(528, 248);
            this.lblMac.Name = "lblMac";
            this.lblMac.Size = new System.Drawing.Size(49, 19);
            this.lblMac.TabIndex = 30;
            this.lblMac.Text = "Mac：";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblSerialNumber.Location = new System.Drawing.Point(24, 283);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(109, 19);
            this.lblSerialNumber.TabIndex = 31;
            this.lblSerialNumber.Text = "Serial Number：";
            // 
            // lblXmlUrl
            // 
            this.lblXmlUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblXmlUrl.AutoSize = true;
            this.lblXmlUrl.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblXmlUrl.Location = new System.Drawing.Point(24, 383);
            this.lblXmlUrl.Name = "lblXmlUrl";
            this.lblXmlUrl.Size = new System.Drawing.Size(68, 19);
            this.lblXmlUrl.TabIndex = 32;
            this.lblXmlUrl.Text = "Xml Url：";
            // 
            // btnUpdate
            // 
            this.btnUpdate.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnUpdate.Location = new System.Drawing.Point(24, 155);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(158, 36);
            this.btnUpdate.Style = MetroFramework.MetroColorStyle.Green;
            this.btnUpdate.TabIndex = 33;
            this.btnUpdate.Text = "Update All";
            this.btnUpdate.UseSelectable = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnReadBack
            // 
            this.btnReadBack.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnReadBack.Location = new System.Drawing.Point(640, 155);
            this.btnReadBack.Name = "btnReadBack";
            this.btnReadBack.Size = new System.Drawing.Size(158, 36);
            this.btnReadBack.Style = MetroFramework.MetroColorStyle.Green;
            this.btnReadBack.TabIndex = 34;
            this.btnReadBack.Text = "Readback All";
            this.btnReadBack.UseSelectable = true;
            this.btnReadBack.Click += new System.EventHandler(this.btnReadBack_Click);
            // 
            // btnReadEEPROM
            // 
            this.btnReadEEPROM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadEEPROM.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnReadEEPROM.Location = new System.Drawing.Point(640, 426);
            this.btnReadEEPROM.Name = "btnReadEEPROM";
            this.btnReadEEPROM.Size = new System.Drawing.Size(158, 36);
            this.btnReadEEPROM.Style = MetroFramework.MetroColorStyle.Green;
            this.btnReadEEPROM.TabIndex = 35;
            this.btnReadEEPROM.Text = "Readback EEPROM";
            this.btnReadEEPROM.UseSelectable = true;
            this.btnReadEEPROM.Click += new System.EventHandler(this.btnReadEEPROM_Click);
            // 
            // btnUpdateEEPROM
            // 
            this.btnUpdateEEPROM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdateEEPROM.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnUpdateEEPROM.Location = new System.Drawing.Point(434, 426);
            this.btnUpdateEEPROM.Name = "btnUpdateEEPROM";
            this.btnUpdateEEPROM.Size = new System.Drawing.Size(158, 36);
            this.btnUpdateEEPROM.Style = MetroFramework.MetroColorStyle.Green;
            this.btnUpdateEEPROM.TabIndex = 33;
            this.btnUpdateEEPROM.Text = "Update EEPROM";
            this.btnUpdateEEPROM.UseSelectable = true;
            this.btnUpdateEEPROM.Click += new System.EventHandler(this.btnUpdateEEPROM_Click);
            // 
            // btnReadAppTable
            // 
            this.btnReadAppTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReadAppTable.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnReadAppTable.Location = new System.Drawing.Point(228, 426);
            this.btnReadAppTable.Name = "btnReadAppTable";
            this.btnReadAppTable.Size = new System.Drawing.Size(158, 36);
            this.btnReadAppTable.Style = MetroFramework.MetroColorStyle.Green;
            this.btnReadAppTable.TabIndex = 36;
            this.btnReadAppTable.Text = "Readback AppTable";
            this.btnReadAppTable.UseSelectable = true;
            this.btnReadAppTable.Click += new System.EventHandler(this.btnReadAppTable_Click);
            // 
            // btnUpdateBitstream
            // 
            this.btnUpdateBitstream.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnUpdateBitstream.Location = new System.Drawing.Point(228, 20);
            this.btnUpdateBitstream.Name = "btnUpdateBitstream";
            this.btnUpdateBitstream.Size = new System.Drawing.Size(158, 36);
            this.btnUpdateBitstream.Style = MetroFramework.MetroColorStyle.Green;
            this.btnUpdateBitstream.TabIndex = 37;
            this.btnUpdateBitstream.Text = "Update Bitstream";
            this.btnUpdateBitstream.UseSelectable = true;
            this.btnUpdateBitstream.Visible = false;
            this.btnUpdateBitstream.Click += new System.EventHandler(this.btnUpdateBitstream_Click);
            // 
            // btnUpdateApp
            // 
            this.btnUpdateApp.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnUpdateApp.Location = new System.Drawing.Point(434, 20);
            this.btnUpdateApp.Name = "btnUpdateApp";
            this.btnUpdateApp.Size = new System.Drawing.Size(158, 36);
            this.btnUpdateApp.Style = MetroFramework.MetroColorStyle.Green;
            this.btnUpdateApp.TabIndex = 38;
            this.btnUpdateApp.Text = "Update Application";
            this.btnUpdateApp.UseSelectable = true;
            this.btnUpdateApp.Visible = false;
            this.btnUpdateApp.Click += new System.EventHandler(this.btnUpdateApp_Click);
            // 
            // btnUpdateXml
            // 
            this.btnUpdateXml.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnUpdateXml.Location = new System.Drawing.Point(640, 20);
            this.btnUpdateXml.Name = "btnUpdateXml";
            this.btnUpdateXml.Size = new System.Drawing.Size(158, 36);
            this.btnUpdateXml.Style = MetroFramework.MetroColorStyle.Green;
            this.btnUpdateXml.TabIndex = 39;
            this.btnUpdateXml.Text = "Update Xml";
            this.btnUpdateXml.UseSelectable = true;
            this.btnUpdateXml.Visible = false;
            this.btnUpdateXml.Click += new System.EventHandler(this.btnUpdateXml_Click);
            // 
            // btnExportParams
            // 
            this.btnExportParams.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnExportParams.Location = new System.Drawing.Point(640, 62);
            this.btnExportParams.Name = "btnExportParams";
            this.btnExportParams.Size = new System.Drawing.Size(158, 36);
            this.btnExportParams.Style = MetroFramework.MetroColorStyle.Green;
            this.btnExportParams.TabIndex = 40;
            this.btnExportParams.Text = "Export Params(FPGA)";
            this.btnExportParams.UseSelectable = true;
            this.btnExportParams.Click += new System.EventHandler(this.btnExportParams_Click);
            // 
            // chkBitstream
            // 
            this.chkBitstream.AutoSize = true;
            this.chkBitstream.Checked = true;
            this.chkBitstream.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBitstream.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkBitstream.FontWeight = MetroFramework.MetroCheckBoxWeight.Bold;
            this.chkBitstream.Location = new System.Drawing.Point(228, 163);
            this.chkBitstream.Name = "chkBitstream";
            this.chkBitstream.Size = new System.Drawing.Size(89, 19);
            this.chkBitstream.Style = MetroFramework.MetroColorStyle.Green;
            this.chkBitstream.TabIndex = 43;
            this.chkBitstream.Text = "Bitstream";
            this.chkBitstream.UseSelectable = true;
            // 
            // chkApplication
            // 
            this.chkApplication.AutoSize = true;
            this.chkApplication.Checked = true;
            this.chkApplication.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApplication.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkApplication.FontWeight = MetroFramework.MetroCheckBoxWeight.Bold;
            this.chkApplication.Location = new System.Drawing.Point(348, 163);
            this.chkApplication.Name = "chkApplication";
            this.chkApplication.Size = new System.Drawing.Size(102, 19);
            this.chkApplication.Style = MetroFramework.MetroColorStyle.Green;
            this.chkApplication.TabIndex = 44;
            this.chkApplication.Text = "Application";
            this.chkApplication.UseSelectable = true;
            // 
            // chkXML
            // 
            this.chkXML.AutoSize = true;
            this.chkXML.Checked = true;
            this.chkXML.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkXML.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkXML.FontWeight = MetroFramework.MetroCheckBoxWeight.Bold;
            this.chkXML.Location = new System.Drawing.Point(465, 163);
            this.chkXML.Name = "chkXML";
            this.chkXML.Size = new System.Drawing.Size(51, 19);
            this.chkXML.Style = MetroFramework.MetroColorStyle.Green;
            this.chkXML.TabIndex = 45;
            this.chkXML.Text = "Xml";
            this.chkXML.UseSelectable = true;
            // 
            // btnResetLaserTime
            // 
            this.btnResetLaserTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnResetLaserTime.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnResetLaserTime.Location = new System.Drawing.Point(24, 426);
            this.btnResetLaserTime.Name = "btnResetLaserTime";
            this.btnResetLaserTime.Size = new System.Drawing.Size(158, 36);
            this.btnResetLaserTime.Style = MetroFramework.MetroColorStyle.Green;
            this.btnResetLaserTime.TabIndex = 46;
            this.btnResetLaserTime.Text = "Reset LaserTime";
            this.btnResetLaserTime.UseSelectable = true;
            this.btnResetLaserTime.Click += new System.EventHandler(this.btnResetLaserTime_Click);
            // 
            // btnResetFpga
            // 
            this.btnResetFpga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnResetFpga.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnResetFpga.Location = new System.Drawing.Point(630, 327);
            this.btnResetFpga.Name = "btnResetFpga";
            this.btnResetFpga.Size = new System.Drawing.Size(158, 36);
            this.btnResetFpga.Style = MetroFramework.MetroColorStyle.Green;
            this.btnResetFpga.TabIndex = 47;
            this.btnResetFpga.Text = "Reset FPGA";
            this.btnResetFpga.UseSelectable = true;
            this.btnResetFpga.Click += new System.EventHandler(this.btnResetFpga_Click);
            // 
            // btnSetProductInfo
            // 
            this.btnSetProductInfo.Enabled = false;
            this.btnSetProductInfo.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSetProductInfo.Location = new System.Drawing.Point(276, 246);
            this.btnSetProductInfo.Name = "btnSetProductInfo";
            this.btnSetProductInfo.Size = new System.Drawing.Size(137, 23);
            this.btnSetProductInfo.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSetProductInfo.TabIndex = 48;
            this.btnSetProductInfo.Text = "SetProductInfo";
            this.btnSetProductInfo.UseSelectable = true;
            this.btnSetProductInfo.Click += new System.EventHandler(this.btnSetProductInfo_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel1.Location = new System.Drawing.Point(24, 207);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(37, 19);
            this.metroLabel1.TabIndex = 49;
            this.metroLabel1.Text = "年：";
            // 
            // txtYear
            // 
            // 
            // 
            // 
            this.txtYear.CustomButton.Image = null;
            this.txtYear.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.txtYear.CustomButton.Name = "";
            this.txtYear.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtYear.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtYear.CustomButton.TabIndex = 1;
            this.txtYear.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtYear.CustomButton.UseSelectable = true;
            this.txtYear.CustomButton.Visible = false;
            this.txtYear.Enabled = false;
            this.txtYear.Lines = new string[0];
            this.txtYear.Location = new System.Drawing.Point(63, 205);
            this.txtYear.MaxLength = 32767;
            this.txtYear.Name = "txtYear";
            this.txtYear.PasswordChar = '\0';
            this.txtYear.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtYear.SelectedText = "";
            this.txtYear.SelectionLength = 0;
            this.txtYear.SelectionStart = 0;
            this.txtYear.ShortcutsEnabled = true;
            this.txtYear.Size = new System.Drawing.Size(75, 23);
            this.txtYear.TabIndex = 50;
            this.txtYear.UseSelectable = true;
            this.txtYear.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtYear.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYear_KeyDown);
            // 
            // txtMonth
            // 
            // 
            // 
            // 
            this.txtMonth.CustomButton.Image = null;
            this.txtMonth.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.txtMonth.CustomButton.Name = "";
            this.txtMonth.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMonth.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMonth.CustomButton.TabIndex = 1;
            this.txtMonth.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMonth.CustomButton.UseSelectable = true;
            this.txtMonth.CustomButton.Visible = false;
            this.txtMonth.Enabled = false;
            this.txtMonth.Lines = new string[0];
            this.txtMonth.Location = new System.Drawing.Point(196, 205);
            this.txtMonth.MaxLength = 32767;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.PasswordChar = '\0';
            this.txtMonth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMonth.SelectedText = "";
            this.txtMonth.SelectionLength = 0;
            this.txtMonth.SelectionStart = 0;
            this.txtMonth.ShortcutsEnabled = true;
            this.txtMonth.Size = new System.Drawing.Size(75, 23);
            this.txtMonth.TabIndex = 52;
            this.txtMonth.UseSelectable = true;
            this.txtMonth.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMonth.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMonth_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.Location = new System.Drawing.Point(158, 207);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(37, 19);
            this.metroLabel2.TabIndex = 51;
            this.metroLabel2.Text = "月：";
            // 
            // txtDate
            // 
            // 
            // 
            // 
            this.txtDate.CustomButton.Image = null;
            this.txtDate.CustomButton.Location = new System.Drawing.Point(53, 1);
            this.txtDate.CustomButton.Name = "";
            this.txtDate.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtDate.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDate.CustomButton.TabIndex = 1;
            this.txtDate.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDate.CustomButton.UseSelectable = true;
            this.txtDate.CustomButton.Visible = false;
            this.txtDate.Enabled = false;
            this.txtDate.Lines = new string[0];
            this.txtDate.Location = new System.Drawing.Point(326, 205);
            this.txtDate.MaxLength = 32767;
            this.txtDate.Name = "txtDate";
            this.txtDate.PasswordChar = '\0';
            this.txtDate.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDate.SelectedText = "";
            this.txtDate.SelectionLength = 0;
            this.txtDate.SelectionStart = 0;
            this.txtDate.ShortcutsEnabled = true;
            this.txtDate.Size = new System.Drawing.Size(75, 23);
            this.txtDate.TabIndex = 54;
            this.txtDate.UseSelectable = true;
            this.txtDate.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDate.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel3.Location = new System.Drawing.Point(288, 207);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(37, 19);
            this.metroLabel3.TabIndex = 53;
            this.metroLabel3.Text = "日：";
            // 
            // txtProductIndex
            // 
            // 
            // 
            // 
            this.txtProductIndex.CustomButton.Image = null;
            this.txtProductIndex.CustomButton.Location = new System.Drawing.Point(90, 1);
            this.txtProductIndex.CustomButton.Name = "";
            this.txtProductIndex.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtProductIndex.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProductIndex.CustomButton.TabIndex = 1;
            this.txtProductIndex.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProductIndex.CustomButton.UseSelectable = true;
            this.txtProductIndex.CustomButton.Visible = false;
            this.txtProductIndex.Enabled = false;
            this.txtProductIndex.Lines = new string[] {
        "1"};
            this.txtProductIndex.Location = new System.Drawing.Point(141, 246);
            this.txtProductIndex.MaxLength = 32767;
            this.txtProductIndex.Name = "txtProductIndex";
            this.txtProductIndex.PasswordChar = '\0';
            this.txtProductIndex.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProductIndex.SelectedText = "";
            this.txtProductIndex.SelectionLength = 0;
            this.txtProductIndex.SelectionStart = 0;
            this.txtProductIndex.ShortcutsEnabled = true;
            this.txtProductIndex.Size = new System.Drawing.Size(112, 23);
            this.txtProductIndex.TabIndex = 56;
            this.txtProductIndex.Text = "1";
            this.txtProductIndex.UseSelectable = true;
            this.txtProductIndex.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtProductIndex.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtProductIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductIndex_KeyDown);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel4.Location = new System.Drawing.Point(24, 247);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(107, 19);
            this.metroLabel4.TabIndex = 55;
            this.metroLabel4.Text = "当日生产序号：";
            // 
            // chkEnable
            // 
            this.chkEnable.BackColor = System.Drawing.SystemColors.Control;
            this.chkEnable.Enabled = false;
            this.chkEnable.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkEnable.FontWeight = MetroFramework.MetroCheckBoxWeight.Bold;
            this.chkEnable.Location = new System.Drawing.Point(419, 207);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(17, 19);
            this.chkEnable.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnable.TabIndex = 57;
            this.chkEnable.Text = "metroCheckBox1";
            this.chkEnable.UseSelectable = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // cmbLaserMode
            // 
            this.cmbLaserMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbLaserMode.FormattingEnabled = true;
            this.cmbLaserMode.ItemHeight = 23;
            this.cmbLaserMode.Location = new System.Drawing.Point(583, 381);
            this.cmbLaserMode.Name = "cmbLaserMode";
            this.cmbLaserMode.Size = new System.Drawing.Size(121, 29);
            this.cmbLaserMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbLaserMode.TabIndex = 61;
            this.cmbLaserMode.UseSelectable = true;
            this.cmbLaserMode.SelectedIndexChanged += new System.EventHandler(this.cmbLaserMode_SelectedIndexChanged);
            // 
            // lblLaserMode
            // 
            this.lblLaserMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLaserMode.AutoSize = true;
            this.lblLaserMode.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblLaserMode.Location = new System.Drawing.Point(471, 385);
            this.lblLaserMode.Name = "lblLaserMode";
            this.lblLaserMode.Size = new System.Drawing.Size(91, 19);
            this.lblLaserMode.TabIndex = 60;
            this.lblLaserMode.Text = "LaserMode：";
            // 
            // txtCMOSSerialNum
            // 
            // 
            // 
            // 
            this.txtCMOSSerialNum.CustomButton.Image = null;
            this.txtCMOSSerialNum.CustomButton.Location = new System.Drawing.Point(267, 1);
            this.txtCMOSSerialNum.CustomButton.Name = "";
            this.txtCMOSSerialNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtCMOSSerialNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCMOSSerialNum.CustomButton.TabIndex = 1;
            this.txtCMOSSerialNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCMOSSerialNum.CustomButton.UseSelectable = true;
            this.txtCMOSSerialNum.CustomButton.Visible = false;
            this.txtCMOSSerialNum.Lines = new string[0];
            this.txtCMOSSerialNum.Location = new System.Drawing.Point(181, 311);
            this.txtCMOSSerialNum.MaxLength = 32767;
            this.txtCMOSSerialNum.Name = "txtCMOSSerialNum";
            this.txtCMOSSerialNum.PasswordChar = '\0';
            this.txtCMOSSerialNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCMOSSerialNum.SelectedText = "";
            this.txtCMOSSerialNum.SelectionLength = 0;
            this.txtCMOSSerialNum.SelectionStart = 0;
            this.txtCMOSSerialNum.ShortcutsEnabled = true;
            this.txtCMOSSerialNum.Size = new System.Drawing.Size(289, 23);
            this.txtCMOSSerialNum.TabIndex = 62;
            this.txtCMOSSerialNum.UseSelectable = true;
            this.txtCMOSSerialNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCMOSSerialNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblCMOSSerialNum
            // 
            this.lblCMOSSerialNum.AutoSize = true;
            this.lblCMOSSerialNum.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblCMOSSerialNum.Location = new System.Drawing.Point(24, 312);
            this.lblCMOSSerialNum.Name = "lblCMOSSerialNum";
            this.lblCMOSSerialNum.Size = new System.Drawing.Size(153, 19);
            this.lblCMOSSerialNum.TabIndex = 63;
            this.lblCMOSSerialNum.Text = "CMOS Serial Number：";
            // 
            // txtLaserSerialNum
            // 
            // 
            // 
            // 
            this.txtLaserSerialNum.CustomButton.Image = null;
            this.txtLaserSerialNum.CustomButton.Location = new System.Drawing.Point(267, 1);
            this.txtLaserSerialNum.CustomButton.Name = "";
            this.txtLaserSerialNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtLaserSerialNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLaserSerialNum.CustomButton.TabIndex = 1;
            this.txtLaserSerialNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLaserSerialNum.CustomButton.UseSelectable = true;
            this.txtLaserSerialNum.CustomButton.Visible = false;
            this.txtLaserSerialNum.Lines = new string[0];
            this.txtLaserSerialNum.Location = new System.Drawing.Point(181, 340);
            this.txtLaserSerialNum.MaxLength = 32767;
            this.txtLaserSerialNum.Name = "txtLaserSerialNum";
            this.txtLaserSerialNum.PasswordChar = '\0';
            this.txtLaserSerialNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLaserSerialNum.SelectedText = "";
            this.txtLaserSerialNum.SelectionLength = 0;
            this.txtLaserSerialNum.SelectionStart = 0;
            this.txtLaserSerialNum.ShortcutsEnabled = true;
            this.txtLaserSerialNum.Size = new System.Drawing.Size(289, 23);
            this.txtLaserSerialNum.TabIndex = 64;
            this.txtLaserSerialNum.UseSelectable = true;
            this.txtLaserSerialNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtLaserSerialNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblLaserSerialNum
            // 
            this.lblLaserSerialNum.AutoSize = true;
            this.lblLaserSerialNum.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblLaserSerialNum.Location = new System.Drawing.Point(24, 341);
            this.lblLaserSerialNum.Name = "lblLaserSerialNum";
            this.lblLaserSerialNum.Size = new System.Drawing.Size(145, 19);
            this.lblLaserSerialNum.TabIndex = 65;
            this.lblLaserSerialNum.Text = "Laser Serial Number：";
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 753);
            this.Controls.Add(this.txtLaserSerialNum);
            this.Controls.Add(this.lblLaserSerialNum);
            this.Controls.Add(this.txtCMOSSerialNum);
            this.Controls.Add(this.lblCMOSSerialNum);
            this.Controls.Add(this.cmbLaserMode);
            this.Controls.Add(this.lblLaserMode);
            this.Controls.Add(this.chkEnable);
            this.Controls.Add(this.txtProductIndex);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.txtMonth);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.btnSetProductInfo);
            this.Controls.Add(this.btnResetFpga);
            this.Controls.Add(this.btnResetLaserTime);
            this.Controls.Add(this.chkXML);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.chkApplication);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.chkBitstream);
            this.Controls.Add(this.btnExportParams);
            this.Controls.Add(this.btnUpdateXml);
            this.Controls.Add(this.btnUpdateApp);
            this.Controls.Add(this.btnReadAppTable);
            this.Controls.Add(this.btnReadEEPROM);
            this.Controls.Add(this.btnUpdateBitstream);
            this.Controls.Add(this.btnReadBack);
            this.Controls.Add(this.btnUpdateEEPROM);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblXmlUrl);
            this.Controls.Add(this.lblMac);
            this.Controls.Add(this.txtXmlUrl);
            this.Controls.Add(this.txtMac);
            this.Controls.Add(this.txtFirmwareFolder);
            this.Controls.Add(this.btnSelectFolder);
            this.Controls.Add(this.pnlLog);
            this.Controls.Add(this.btnCloseCamera);
            this.Controls.Add(this.btnOpenCamera);
            this.Name = "UpdateForm";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Firmware Update";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroButton btnCloseCamera;
        private MetroButton btnOpenCamera;
        private MetroPanel pnlLog;
        private MetroButton btnSelectFolder;
        private MetroTextBox txtFirmwareFolder;
        private MetroTextBox txtMac;
        private MetroTextBox txtSerialNumber;
        private MetroTextBox txtXmlUrl;
        private MetroLabel lblMac;
        private MetroLabel lblSerialNumber;
        private MetroLabel lblXmlUrl;
        private MetroButton btnUpdate;
        private MetroButton btnReadBack;
        private MetroButton btnReadEEPROM;
        private MetroButton btnUpdateEEPROM;
        private MetroButton btnReadAppTable;
        private MetroButton btnUpdateBitstream;
        private MetroButton btnUpdateApp;
        private MetroButton btnUpdateXml;
        private MetroButton btnExportParams;
        private MetroCheckBox chkBitstream;
        private MetroCheckBox chkApplication;
        private MetroCheckBox chkXML;
        private MetroButton btnResetLaserTime;
        private MetroButton btnResetFpga;
        private MetroButton btnSetProductInfo;
        private MetroLabel metroLabel1;
        private MetroTextBox txtYear;
        private MetroTextBox txtMonth;
        private MetroLabel metroLabel2;
        private MetroTextBox txtDate;
        private MetroLabel metroLabel3;
        private MetroTextBox txtProductIndex;
        private MetroLabel metroLabel4;
        private MetroCheckBox chkEnable;
        private MetroComboBox cmbLaserMode;
        private MetroLabel lblLaserMode;
        private MetroTextBox txtCMOSSerialNum;
        private MetroLabel lblCMOSSerialNum;
        private MetroTextBox txtLaserSerialNum;
        private MetroLabel lblLaserSerialNum;
    }
}
