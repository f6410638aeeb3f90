namespace LxViewer
{
    partial class ViewForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewForm));
            this.metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.tbLogger = new MetroFramework.Controls.MetroTabControl();
            this.tabInfoViewer = new System.Windows.Forms.TabPage();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabViewers = new MetroFramework.Controls.MetroTabControl();
            this.tabImgViewer = new System.Windows.Forms.TabPage();
            this.tabProfileViewer = new System.Windows.Forms.TabPage();
            this.tabIntensityViewer = new System.Windows.Forms.TabPage();
            this.scViewer = new System.Windows.Forms.SplitContainer();
            this.tbAnalyze = new MetroFramework.Controls.MetroTabControl();
            this.tab3DViewer = new System.Windows.Forms.TabPage();
            this.tabThumbnail = new System.Windows.Forms.TabPage();
            this.tabImageAnalyze = new System.Windows.Forms.TabPage();
            this.pnlTopStyle = new System.Windows.Forms.Panel();
            this.lblFPS = new MetroFramework.Controls.MetroLabel();
            this.lblTemp = new MetroFramework.Controls.MetroLabel();
            this.pnlState = new System.Windows.Forms.Panel();
            this.pnlTitle = new MetroFramework.Controls.MetroPanel();
            this.btnAdminLogin = new MetroFramework.Controls.MetroButton();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picFPSNumWarn = new System.Windows.Forms.PictureBox();
            this.picFPSWarn = new System.Windows.Forms.PictureBox();
            this.cmbMultiCams = new MetroFramework.Controls.MetroComboBox();
            this.picMultiCamSettings = new System.Windows.Forms.PictureBox();
            this.picTempWarn = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picLaserWarn = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.btnSaveParamPic = new System.Windows.Forms.PictureBox();
            this.btnVideoPic = new System.Windows.Forms.PictureBox();
            this.btnSnapPic = new System.Windows.Forms.PictureBox();
            this.btnConnectPic = new System.Windows.Forms.PictureBox();
            this.lblFpgaIdelayLocation = new System.Windows.Forms.Label();
            this.lblCompanyName = new MetroFramework.Controls.MetroLabel();
            this.chkVideo = new MetroFramework.Controls.MetroToggle();
            this.lblFPSNUMstate = new MetroFramework.Controls.MetroLabel();
            this.lblLaserState = new MetroFramework.Controls.MetroLabel();
            this.lblTempState = new MetroFramework.Controls.MetroLabel();
            this.lblFPSstate = new MetroFramework.Controls.MetroLabel();
            this.pnlShowPointLog = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.tbLogger.SuspendLayout();
            this.tabViewers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scViewer)).BeginInit();
            this.scViewer.Panel1.SuspendLayout();
            this.scViewer.Panel2.SuspendLayout();
            this.scViewer.SuspendLayout();
            this.tbAnalyze.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSNumWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMultiCamSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTempWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaserWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveParamPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVideoPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConnectPic)).BeginInit();
            this.pnlShowPointLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroStyleManager
            // 
            this.metroStyleManager.Owner = this;
            // 
            // tbLogger
            // 
            this.tbLogger.Controls.Add(this.tabInfoViewer);
            this.tbLogger.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbLogger.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tbLogger.Location = new System.Drawing.Point(0, 535);
            this.tbLogger.Name = "tbLogger";
            this.tbLogger.SelectedIndex = 0;
            this.tbLogger.Size = new System.Drawing.Size(871, 175);
            this.tbLogger.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLogger.TabIndex = 2;
            this.tbLogger.UseSelectable = true;
            // 
            // tabInfoViewer
            // 
            this.tabInfoViewer.Location = new System.Drawing.Point(4, 38);
            this.tabInfoViewer.Name = "tabInfoViewer";
            this.tabInfoViewer.Size = new System.Drawing.Size(863, 133);
            this.tabInfoViewer.TabIndex = 0;
            this.tabInfoViewer.Text = "InfoViewer";
            // 
            // tabViewers
            // 
            this.tabViewers.Controls.Add(this.tabImgViewer);
            this.tabViewers.Controls.Add(this.tabProfileViewer);
            this.tabViewers.Controls.Add(this.tabIntensityViewer);
            this.tabViewers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabViewers.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tabViewers.Location = new System.Drawing.Point(0, 0);
            this.tabViewers.Name = "tabViewers";
            this.tabViewers.SelectedIndex = 0;
            this.tabViewers.Size = new System.Drawing.Size(491, 533);
            this.tabViewers.Style = MetroFramework.MetroColorStyle.Green;
            this.tabViewers.TabIndex = 15;
            this.tabViewers.UseSelectable = true;
            this.tabViewers.SelectedIndexChanged += new System.EventHandler(this.tabViewers_SelectedIndexChanged);
            // 
            // tabImgViewer
            // 
            this.tabImgViewer.Location = new System.Drawing.Point(4, 38);
            this.tabImgViewer.Name = "tabImgViewer";
            this.tabImgViewer.Size = new System.Drawing.Size(483, 491);
            this.tabImgViewer.TabIndex = 0;
            this.tabImgViewer.Text = "Image";
            // 
            // tabProfileViewer
            // 
            this.tabProfileViewer.Location = new System.Drawing.Point(4, 38);
            this.tabProfileViewer.Name = "tabProfileViewer";
            this.tabProfileViewer.Size = new System.Drawing.Size(483, 491);
            this.tabProfileViewer.TabIndex = 1;
            this.tabProfileViewer.Text = "Profile";
            // 
            // tabIntensityViewer
            // 
            this.tabIntensityViewer.Location = new System.Drawing.Point(4, 38);
            this.tabIntensityViewer.Name = "tabIntensityViewer";
            this.tabIntensityViewer.Size = new System.Drawing.Size(483, 491);
            this.tabIntensityViewer.TabIndex = 2;
            this.tabIntensityViewer.Text = "Intensity";
            // 
            // scViewer
            // 
            this.scViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scViewer.Location = new System.Drawing.Point(0, 0);
            this.scViewer.Name = "scViewer";
            // 
            // scViewer.Panel1
            // 
            this.scViewer.Panel1.Controls.Add(this.tabViewers);
            // 
            // scViewer.Panel2
            // 
            this.scViewer.Panel2.Controls.Add(this.tbAnalyze);
            this.scViewer.Size = new System.Drawing.Size(871, 535);
            this.scViewer.SplitterDistance = 493;
            this.scViewer.TabIndex = 16;
            // 
            // tbAnalyze
            // 
            this.tbAnalyze.Controls.Add(this.tab3DViewer);
            this.tbAnalyze.Controls.Add(this.tabThumbnail);
            this.tbAnalyze.Controls.Add(this.tabImageAnalyze);
            this.tbAnalyze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAnalyze.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tbAnalyze.Location = new System.Drawing.Point(0, 0);
            this.tbAnalyze.Name = "tbAnalyze";
            this.tbAnalyze.SelectedIndex = 0;
            this.tbAnalyze.Size = new System.Drawing.Size(372, 533);
            this.tbAnalyze.Style = MetroFramework.MetroColorStyle.Green;
            this.tbAnalyze.TabIndex = 16;
            this.tbAnalyze.UseSelectable = true;
            // 
            // tab3DViewer
            // 
            this.tab3DViewer.Location = new System.Drawing.Point(4, 38);
            this.tab3DViewer.Name = "tab3DViewer";
            this.tab3DViewer.Size = new System.Drawing.Size(364, 491);
            this.tab3DViewer.TabIndex = 1;
            this.tab3DViewer.Text = "3D  Viewer";
            // 
            // tabThumbnail
            // 
            this.tabThumbnail.Location = new System.Drawing.Point(4, 38);
            this.tabThumbnail.Name = "tabThumbnail";
            this.tabThumbnail.Size = new System.Drawing.Size(364, 491);
            this.tabThumbnail.TabIndex = 2;
            this.tabThumbnail.Text = "Thumb Image";
            // 
            // tabImageAnalyze
            // 
            this.tabImageAnalyze.Location = new System.Drawing.Point(4, 38);
            this.tabImageAnalyze.Name = "tabImageAnalyze";
            this.tabImageAnalyze.Size = new System.Drawing.Size(364, 491);
            this.tabImageAnalyze.TabIndex = 0;
            this.tabImageAnalyze.Text = " Graphical Analyze";
            // 
            // pnlTopStyle
            // 
            this.pnlTopStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTopStyle.BackColor = System.Drawing.Color.LimeGreen;
            this.pnlTopStyle.Location = new System.Drawing.Point(0, 0);
            this.pnlTopStyle.Name = "pnlTopStyle";
            this.pnlTopStyle.Size = new System.Drawing.Size(1182, 1);
            this.pnlTopStyle.TabIndex = 28;
            // 
            // lblFPS
            // 
            this.lblFPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFPS.AutoSize = true;
            this.lblFPS.BackColor = System.Drawing.SystemColors.Control;
            this.lblFPS.ForeColor = System.Drawing.Color.Maroon;
            this.lblFPS.Location = new System.Drawing.Point(733, 4);
            this.lblFPS.Name = "lblFPS";
            this.lblFPS.Size = new System.Drawing.Size(31, 19);
            this.lblFPS.TabIndex = 26;
            this.lblFPS.Text = "FPS";
            // 
            // lblTemp
            // 
            this.lblTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTemp.AutoSize = true;
            this.lblTemp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTemp.ForeColor = System.Drawing.Color.Maroon;
            this.lblTemp.Location = new System.Drawing.Point(153, 4);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(76, 19);
            this.lblTemp.TabIndex = 25;
            this.lblTemp.Text = "Temprature";
            // 
            // pnlState
            // 
            this.pnlState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlState.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlState.Controls.Add(this.lblTemp);
            this.pnlState.Controls.Add(this.lblFPS);
            this.pnlState.Location = new System.Drawing.Point(5, 786);
            this.pnlState.Name = "pnlState";
            this.pnlState.Size = new System.Drawing.Size(1157, 28);
            this.pnlState.TabIndex = 29;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTitle.Controls.Add(this.btnAdminLogin);
            this.pnlTitle.Controls.Add(this.picMax);
            this.pnlTitle.Controls.Add(this.picFPSNumWarn);
            this.pnlTitle.Controls.Add(this.picFPSWarn);
            this.pnlTitle.Controls.Add(this.cmbMultiCams);
            this.pnlTitle.Controls.Add(this.picMultiCamSettings);
            this.pnlTitle.Controls.Add(this.picTempWarn);
            this.pnlTitle.Controls.Add(this.picClose);
            this.pnlTitle.Controls.Add(this.picLaserWarn);
            this.pnlTitle.Controls.Add(this.picMin);
            this.pnlTitle.Controls.Add(this.btnSaveParamPic);
            this.pnlTitle.Controls.Add(this.btnVideoPic);
            this.pnlTitle.Controls.Add(this.btnSnapPic);
            this.pnlTitle.Controls.Add(this.btnConnectPic);
            this.pnlTitle.Controls.Add(this.lblFpgaIdelayLocation);
            this.pnlTitle.Controls.Add(this.lblCompanyName);
            this.pnlTitle.Controls.Add(this.chkVideo);
            this.pnlTitle.Controls.Add(this.lblFPSNUMstate);
            this.pnlTitle.Controls.Add(this.lblLaserState);
            this.pnlTitle.Controls.Add(this.lblTempState);
            this.pnlTitle.Controls.Add(this.lblFPSstate);
            this.pnlTitle.HorizontalScrollbarBarColor = true;
            this.pnlTitle.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlTitle.HorizontalScrollbarSize = 10;
            this.pnlTitle.Location = new System.Drawing.Point(5, 15);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1174, 58);
            this.pnlTitle.TabIndex = 1;
            this.pnlTitle.VerticalScrollbarBarColor = true;
            this.pnlTitle.VerticalScrollbarHighlightOnWheel = false;
            this.pnlTitle.VerticalScrollbarSize = 10;
            // 
            // btnAdminLogin
            // 
            this.btnAdminLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdminLogin.BackColor = System.Drawing.Color.White;
            this.btnAdminLogin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdminLogin.Location = new System.Drawing.Point(1080, 32);
            this.btnAdminLogin.Name = "btnAdminLogin";
            this.btnAdminLogin.Size = new System.Drawing.Size(90, 18);
            this.btnAdminLogin.TabIndex = 31;
            this.btnAdminLogin.Text = "管理员登陆";
            this.btnAdminLogin.UseSelectable = true;
            this.btnAdminLogin.Visible = false;
            this.btnAdminLogin.Click += new System.EventHandler(this.btnAdminLogin_Click);
            // 
            // picMax
            // 
            this.picMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picMax.Image = global::Zennenex.LX.UI.Properties.Resources.btn_mmin_Normal;
            this.picMax.Location = new System.Drawing.Point(1109, 0);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(30, 30);
            this.picMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMax.TabIndex = 75;
            this.picMax.TabStop = false;
            this.picMax.Click += new System.EventHandler(this.picMax_Click);
            this.picMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMax_MouseDown);
            this.picMax.MouseLeave += new System.EventHandler(this.picMax_MouseLeave);
            this.picMax.MouseHover += new System.EventHandler(this.picMax_MouseHover);
            // 
            // picFPSNumWarn
            // 
            this.picFPSNumWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picFPSNumWarn.Image = global::Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picFPSNumWarn.Location = new System.Drawing.Point(715, 2);
            this.picFPSNumWarn.Name = "picFPSNumWarn";
            this.picFPSNumWarn.Size = new System.Drawing.Size(22, 22);
            this.picFPSNumWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFPSNumWarn.TabIndex = 74;
            this.picFPSNumWarn.TabStop = false;
            // 
            // picFPSWarn
            // 
            this.picFPSWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picFPSWarn.Image = global::Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picFPSWarn.Location = new System.Drawing.Point(673, 2);
            this.picFPSWarn.Name = "picFPSWarn";
            this.picFPSWarn.Size = new System.Drawing.Size(22, 22);
            this.picFPSWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFPSWarn.TabIndex = 73;
            this.picFPSWarn.TabStop = false;
            // 
            // cmbMultiCams
            // 
            this.cmbMultiCams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMultiCams.FormattingEnabled = true;
            this.cmbMultiCams.ItemHeight = 23;
            this.cmbMultiCams.Location = new System.Drawing.Point(764, 1);
            this.cmbMultiCams.Name = "cmbMultiCams";
            this.cmbMultiCams.Size = new System.Drawing.Size(281, 29);
            this.cmbMultiCams.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbMultiCams.TabIndex = 49;
            this.cmbMultiCams.UseSelectable = true;
            this.cmbMultiCams.SelectedIndexChanged += new System.EventHandler(this.cmbMultiCams_SelectedIndexChanged);
            // 
            // picMultiCamSettings
            // 
            this.picMultiCamSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMultiCamSettings.BackgroundImage = global::Zennenex.LX.UI.Properties.Resources.icon_settings;
            this.picMultiCamSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picMultiCamSettings.Location = new System.Drawing.Point(1046, 1);
            this.picMultiCamSettings.Name = "picMultiCamSettings";
            this.picMultiCamSettings.Size = new System.Drawing.Size(29, 30);
            this.picMultiCamSettings.TabIndex = 50;
            this.picMultiCamSettings.TabStop = false;
            this.picMultiCamSettings.Click += new System.EventHandler(this.picMultiCamSettings_Click);
            // 
            // picTempWarn
            // 
            this.picTempWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picTempWarn.Image = global::Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picTempWarn.Location = new System.Drawing.Point(631, 2);
            this.picTempWarn.Name = "picTempWarn";
            this.picTempWarn.Size = new System.Drawing.Size(22, 22);
            this.picTempWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTempWarn.TabIndex = 72;
            this.picTempWarn.TabStop = false;
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picClose.Image = global::Zennenex.LX.UI.Properties.Resources.btn_close_Normal;
            this.picClose.Location = new System.Drawing.Point(1140, 0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(30, 30);
            this.picClose.TabIndex = 28;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseHover += new System.EventHandler(this.picClose_MouseHover);
            // 
            // picLaserWarn
            // 
            this.picLaserWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLaserWarn.Image = global::Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picLaserWarn.Location = new System.Drawing.Point(589, 2);
            this.picLaserWarn.Name = "picLaserWarn";
            this.picLaserWarn.Size = new System.Drawing.Size(22, 22);
            this.picLaserWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLaserWarn.TabIndex = 71;
            this.picLaserWarn.TabStop = false;
            // 
            // picMin
            // 
            this.picMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picMin.Image = global::Zennenex.LX.UI.Properties.Resources.btn_min_Normal;
            this.picMin.Location = new System.Drawing.Point(1078, 0);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(30, 30);
            this.picMin.TabIndex = 29;
            this.picMin.TabStop = false;
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            this.picMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseDown);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            this.picMin.MouseHover += new System.EventHandler(this.picMin_MouseHover);
            // 
            // btnSaveParamPic
            // 
            this.btnSaveParamPic.Image = global::Zennenex.LX.UI.Properties.Resources.saveparam;
            this.btnSaveParamPic.Location = new System.Drawing.Point(523, 2);
            this.btnSaveParamPic.Name = "btnSaveParamPic";
            this.btnSaveParamPic.Size = new System.Drawing.Size(50, 38);
            this.btnSaveParamPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSaveParamPic.TabIndex = 70;
            this.btnSaveParamPic.TabStop = false;
            this.btnSaveParamPic.Click += new System.EventHandler(this.btnSaveParam_Click);
            this.btnSaveParamPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSaveParamPic_MouseDown);
            this.btnSaveParamPic.MouseLeave += new System.EventHandler(this.btnSaveParamPic_MouseLeave);
            this.btnSaveParamPic.MouseHover += new System.EventHandler(this.btnSaveParamPic_MouseHover);
            this.btnSaveParamPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSaveParamPic_MouseUp);
            // 
            // btnVideoPic
            // 
            this.btnVideoPic.Image = global::Zennenex.LX.UI.Properties.Resources.video2;
            this.btnVideoPic.Location = new System.Drawing.Point(449, 2);
            this.btnVideoPic.Name = "btnVideoPic";
            this.btnVideoPic.Size = new System.Drawing.Size(50, 38);
            this.btnVideoPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnVideoPic.TabIndex = 69;
            this.btnVideoPic.TabStop = false;
            this.btnVideoPic.Click += new System.EventHandler(this.btnVideo_Click);
            this.btnVideoPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnVideoPic_MouseDown);
            this.btnVideoPic.MouseLeave += new System.EventHandler(this.btnVideoPic_MouseLeave);
            this.btnVideoPic.MouseHover += new System.EventHandler(this.btnVideoPic_MouseHover);
            this.btnVideoPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnVideoPic_MouseUp);
            // 
            // btnSnapPic
            // 
            this.btnSnapPic.Image = global::Zennenex.LX.UI.Properties.Resources.snap;
            this.btnSnapPic.Location = new System.Drawing.Point(375, 2);
            this.btnSnapPic.Name = "btnSnapPic";
            this.btnSnapPic.Size = new System.Drawing.Size(50, 38);
            this.btnSnapPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSnapPic.TabIndex = 68;
            this.btnSnapPic.TabStop = false;
            this.btnSnapPic.Click += new System.EventHandler(this.btnSnap_Click);
            this.btnSnapPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSnapPic_MouseDown);
            this.btnSnapPic.MouseLeave += new System.EventHandler(this.btnSnapPic_MouseLeave);
            this.btnSnapPic.MouseHover += new System.EventHandler(this.btnSnapPic_MouseHover);
            this.btnSnapPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSnapPic_MouseUp);
            // 
            // btnConnectPic
            // 
            this.btnConnectPic.BackColor = System.Drawing.Color.White;
            this.btnConnectPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnConnectPic.Image = global::Zennenex.LX.UI.Properties.Resources.connect;
            this.btnConnectPic.Location = new System.Drawing.Point(301, 2);
            this.btnConnectPic.Name = "btnConnectPic";
            this.btnConnectPic.Size = new System.Drawing.Size(50, 38);
            this.btnConnectPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnConnectPic.TabIndex = 67;
            this.btnConnectPic.TabStop = false;
            this.btnConnectPic.Click += new System.EventHandler(this.btnConnect_Click);
            this.btnConnectPic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnConnectPic_MouseDown);
            this.btnConnectPic.MouseLeave += new System.EventHandler(this.btnConnectPic_MouseLeave);
            this.btnConnectPic.MouseHover += new System.EventHandler(this.btnConnectPic_MouseHover);
            this.btnConnectPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnConnectPic_MouseUp);
            // 
            // lblFpgaIdelayLocation
            // 
            this.lblFpgaIdelayLocation.AutoSize = true;
            this.lblFpgaIdelayLocation.Location = new System.Drawing.Point(1276, 37);
            this.lblFpgaIdelayLocation.Name = "lblFpgaIdelayLocation";
            this.lblFpgaIdelayLocation.Size = new System.Drawing.Size(11, 12);
            this.lblFpgaIdelayLocation.TabIndex = 60;
            this.lblFpgaIdelayLocation.Text = "0";
            this.lblFpgaIdelayLocation.Visible = false;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.BackColor = System.Drawing.SystemColors.Control;
            this.lblCompanyName.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCompanyName.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblCompanyName.ForeColor = System.Drawing.Color.Maroon;
            this.lblCompanyName.Location = new System.Drawing.Point(14, 2);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(111, 25);
            this.lblCompanyName.Style = MetroFramework.MetroColorStyle.Green;
            this.lblCompanyName.TabIndex = 27;
            this.lblCompanyName.Text = "3D Explorer";
            // 
            // chkVideo
            // 
            this.chkVideo.AutoSize = true;
            this.chkVideo.DisplayStatus = false;
            this.chkVideo.Location = new System.Drawing.Point(180, 8);
            this.chkVideo.Name = "chkVideo";
            this.chkVideo.Size = new System.Drawing.Size(50, 16);
            this.chkVideo.Style = MetroFramework.MetroColorStyle.Green;
            this.chkVideo.TabIndex = 9;
            this.chkVideo.Text = "Off";
            this.chkVideo.UseSelectable = true;
            this.chkVideo.Visible = false;
            this.chkVideo.CheckedChanged += new System.EventHandler(this.chkVideo_CheckedChanged);
            // 
            // lblFPSNUMstate
            // 
            this.lblFPSNUMstate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFPSNUMstate.AutoSize = true;
            this.lblFPSNUMstate.Location = new System.Drawing.Point(707, 27);
            this.lblFPSNUMstate.Name = "lblFPSNUMstate";
            this.lblFPSNUMstate.Size = new System.Drawing.Size(37, 19);
            this.lblFPSNUMstate.TabIndex = 3;
            this.lblFPSNUMstate.Text = "帧数";
            this.lblFPSNUMstate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLaserState
            // 
            this.lblLaserState.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblLaserState.AutoSize = true;
            this.lblLaserState.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLaserState.Location = new System.Drawing.Point(581, 27);
            this.lblLaserState.Name = "lblLaserState";
            this.lblLaserState.Size = new System.Drawing.Size(37, 19);
            this.lblLaserState.TabIndex = 0;
            this.lblLaserState.Text = "激光";
            this.lblLaserState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTempState
            // 
            this.lblTempState.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTempState.AutoSize = true;
            this.lblTempState.Location = new System.Drawing.Point(624, 27);
            this.lblTempState.Name = "lblTempState";
            this.lblTempState.Size = new System.Drawing.Size(37, 19);
            this.lblTempState.TabIndex = 1;
            this.lblTempState.Text = "温度";
            this.lblTempState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFPSstate
            // 
            this.lblFPSstate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFPSstate.AutoSize = true;
            this.lblFPSstate.Location = new System.Drawing.Point(669, 27);
            this.lblFPSstate.Name = "lblFPSstate";
            this.lblFPSstate.Size = new System.Drawing.Size(37, 19);
            this.lblFPSstate.TabIndex = 2;
            this.lblFPSstate.Text = "帧频";
            this.lblFPSstate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlShowPointLog
            // 
            this.pnlShowPointLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlShowPointLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlShowPointLog.Controls.Add(this.scViewer);
            this.pnlShowPointLog.Controls.Add(this.tbLogger);
            this.pnlShowPointLog.HorizontalScrollbarBarColor = true;
            this.pnlShowPointLog.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlShowPointLog.HorizontalScrollbarSize = 10;
            this.pnlShowPointLog.Location = new System.Drawing.Point(306, 74);
            this.pnlShowPointLog.Name = "pnlShowPointLog";
            this.pnlShowPointLog.Size = new System.Drawing.Size(873, 712);
            this.pnlShowPointLog.TabIndex = 30;
            this.pnlShowPointLog.VerticalScrollbarBarColor = true;
            this.pnlShowPointLog.VerticalScrollbarHighlightOnWheel = false;
            this.pnlShowPointLog.VerticalScrollbarSize = 10;
            // 
            // ViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1182, 816);
            this.ControlBox = false;
            this.Controls.Add(this.pnlShowPointLog);
            this.Controls.Add(this.pnlState);
            this.Controls.Add(this.pnlTopStyle);
            this.Controls.Add(this.pnlTitle);
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.tbLogger.ResumeLayout(false);
            this.tabViewers.ResumeLayout(false);
            this.scViewer.Panel1.ResumeLayout(false);
            this.scViewer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scViewer)).EndInit();
            this.scViewer.ResumeLayout(false);
            this.tbAnalyze.ResumeLayout(false);
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSNumWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMultiCamSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTempWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaserWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveParamPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVideoPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConnectPic)).EndInit();
            this.pnlShowPointLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Components.MetroStyleManager metroStyleManager;
        private MetroFramework.Controls.MetroTabControl tbLogger;
        private System.Windows.Forms.TabPage tabInfoViewer;
        private System.Windows.Forms.ToolTip toolTip;
        private MetroFramework.Controls.MetroTabControl tabViewers;
        private System.Windows.Forms.TabPage tabImgViewer;
        private System.Windows.Forms.TabPage tabProfileViewer;
        private System.Windows.Forms.TabPage tabIntensityViewer;
        private System.Windows.Forms.SplitContainer scViewer;
        private MetroFramework.Controls.MetroTabControl tbAnalyze;
        private System.Windows.Forms.TabPage tabImageAnalyze;
        private System.Windows.Forms.TabPage tab3DViewer;
        private System.Windows.Forms.TabPage tabThumbnail;
        private MetroFramework.Controls.MetroLabel lblFPS;
        private MetroFramework.Controls.MetroLabel lblTemp;
        private System.Windows.Forms.Panel pnlTopStyle;
        private System.Windows.Forms.Panel pnlState;
        private MetroFramework.Controls.MetroPanel pnlTitle;
        private System.Windows.Forms.Label lblFpgaIdelayLocation;
        private System.Windows.Forms.PictureBox picMultiCamSettings;
        private MetroFramework.Controls.MetroComboBox cmbMultiCams;
        private System.Windows.Forms.PictureBox picMin;
        private System.Windows.Forms.PictureBox picClose;
        private MetroFramework.Controls.MetroLabel lblCompanyName;
        private MetroFramework.Controls.MetroToggle chkVideo;
        private MetroFramework.Controls.MetroLabel lblFPSNUMstate;
        private MetroFramework.Controls.MetroLabel lblLaserState;
        private MetroFramework.Controls.MetroLabel lblTempState;
        private MetroFramework.Controls.MetroLabel lblFPSstate;
        private System.Windows.Forms.PictureBox btnSaveParamPic;
        private System.Windows.Forms.PictureBox btnVideoPic;
        private System.Windows.Forms.PictureBox btnSnapPic;
        private System.Windows.Forms.PictureBox btnConnectPic;
        private System.Windows.Forms.PictureBox picFPSNumWarn;
        private System.Windows.Forms.PictureBox picFPSWarn;
        private System.Windows.Forms.PictureBox picTempWarn;
        private System.Windows.Forms.PictureBox picLaserWarn;
        private MetroFramework.Controls.MetroPanel pnlShowPointLog;
        private System.Windows.Forms.PictureBox picMax;
        private MetroFramework.Controls.MetroButton btnAdminLogin;
    }
}
