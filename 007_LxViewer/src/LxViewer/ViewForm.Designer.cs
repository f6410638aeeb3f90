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
            this.scViewer = new System.Windows.Forms.SplitContainer();
            this.tbAnalyze = new MetroFramework.Controls.MetroTabControl();
            this.tab3DViewer = new System.Windows.Forms.TabPage();
            this.tabThumbnail = new System.Windows.Forms.TabPage();
            this.tabImageAnalyze = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFPS = new MetroFramework.Controls.MetroLabel();
            this.lblTemp = new MetroFramework.Controls.MetroLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.btnAdminLogin = new MetroFramework.Controls.MetroButton();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picFPSNumWarn = new System.Windows.Forms.PictureBox();
            this.picFPSWarn = new System.Windows.Forms.PictureBox();
            this.picTempWarn = new System.Windows.Forms.PictureBox();
            this.picLaserWarn = new System.Windows.Forms.PictureBox();
            this.btnSaveParamPic = new System.Windows.Forms.PictureBox();
            this.btnVideoPic = new System.Windows.Forms.PictureBox();
            this.btnSnapPic = new System.Windows.Forms.PictureBox();
            this.btnConnectPic = new System.Windows.Forms.PictureBox();
            this.txtFpgaIdelay = new MetroFramework.Controls.MetroTextBox();
            this.lblFpgaIdelayLocation = new System.Windows.Forms.Label();
            this.picMultiCamSettings = new System.Windows.Forms.PictureBox();
            this.cmbMultiCams = new MetroFramework.Controls.MetroComboBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.chkVideo = new MetroFramework.Controls.MetroToggle();
            this.lblFPSNUMstate = new MetroFramework.Controls.MetroLabel();
            this.lblLaserState = new MetroFramework.Controls.MetroLabel();
            this.lblTempState = new MetroFramework.Controls.MetroLabel();
            this.lblFPSstate = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.tbLogger.SuspendLayout();
            this.tabViewers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scViewer)).BeginInit();
            this.scViewer.Panel1.SuspendLayout();
            this.scViewer.Panel2.SuspendLayout();
            this.scViewer.SuspendLayout();
            this.tbAnalyze.SuspendLayout();
            this.panel2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSNumWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTempWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaserWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveParamPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVideoPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConnectPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMultiCamSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // metroStyleManager
            // 
            this.metroStyleManager.Owner = this;
            // 
            // tbLogger
            // 
            this.tbLogger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLogger.Controls.Add(this.tabInfoViewer);
            this.tbLogger.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tbLogger.Location = new System.Drawing.Point(305, 620);
            this.tbLogger.Name = "tbLogger";
            this.tbLogger.SelectedIndex = 0;
            this.tbLogger.Size = new System.Drawing.Size(925, 174);
            this.tbLogger.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLogger.TabIndex = 2;
            this.tbLogger.UseSelectable = true;
            // 
            // tabInfoViewer
            // 
            this.tabInfoViewer.Location = new System.Drawing.Point(4, 38);
            this.tabInfoViewer.Name = "tabInfoViewer";
            this.tabInfoViewer.Size = new System.Drawing.Size(917, 132);
            this.tabInfoViewer.TabIndex = 0;
            this.tabInfoViewer.Text = "InfoViewer";
            // 
            // tabViewers
            // 
            this.tabViewers.Controls.Add(this.tabImgViewer);
            this.tabViewers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabViewers.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tabViewers.Location = new System.Drawing.Point(0, 0);
            this.tabViewers.Name = "tabViewers";
            this.tabViewers.SelectedIndex = 0;
            this.tabViewers.Size = new System.Drawing.Size(543, 535);
            this.tabViewers.Style = MetroFramework.MetroColorStyle.Green;
            this.tabViewers.TabIndex = 15;
            this.tabViewers.UseSelectable = true;
            this.tabViewers.SelectedIndexChanged += new System.EventHandler(this.tabViewers_SelectedIndexChanged);
            // 
            // tabImgViewer
            // 
            this.tabImgViewer.Location = new System.Drawing.Point(4, 38);
            this.tabImgViewer.Name = "tabImgViewer";
            this.tabImgViewer.Size = new System.Drawing.Size(535, 493);
            this.tabImgViewer.TabIndex = 0;
            this.tabImgViewer.Text = "Image";
            // 
            // scViewer
            // 
            this.scViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scViewer.Location = new System.Drawing.Point(304, 82);
            this.scViewer.Name = "scViewer";
            // 
            // scViewer.Panel1
            // 
            this.scViewer.Panel1.Controls.Add(this.tabViewers);
            // 
            // scViewer.Panel2
            // 
            this.scViewer.Panel2.Controls.Add(this.tbAnalyze);
            this.scViewer.Size = new System.Drawing.Size(927, 537);
            this.scViewer.SplitterDistance = 545;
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
            this.tbAnalyze.Size = new System.Drawing.Size(376, 535);
            this.tbAnalyze.Style = MetroFramework.MetroColorStyle.Green;
            this.tbAnalyze.TabIndex = 16;
            this.tbAnalyze.UseSelectable = true;
            // 
            // tab3DViewer
            // 
            this.tab3DViewer.Location = new System.Drawing.Point(4, 38);
            this.tab3DViewer.Name = "tab3DViewer";
            this.tab3DViewer.Size = new System.Drawing.Size(368, 493);
            this.tab3DViewer.TabIndex = 1;
            this.tab3DViewer.Text = "3D  Viewer";
            // 
            // tabThumbnail
            // 
            this.tabThumbnail.Location = new System.Drawing.Point(4, 38);
            this.tabThumbnail.Name = "tabThumbnail";
            this.tabThumbnail.Size = new System.Drawing.Size(368, 493);
            this.tabThumbnail.TabIndex = 2;
            this.tabThumbnail.Text = "Thumb Image";
            // 
            // tabImageAnalyze
            // 
            this.tabImageAnalyze.Location = new System.Drawing.Point(4, 38);
            this.tabImageAnalyze.Name = "tabImageAnalyze";
            this.tabImageAnalyze.Size = new System.Drawing.Size(368, 493);
            this.tabImageAnalyze.TabIndex = 0;
            this.tabImageAnalyze.Text = " Graphical Analyze";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LimeGreen;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1232, 1);
            this.panel1.TabIndex = 28;
            // 
            // lblFPS
            // 
            this.lblFPS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFPS.AutoSize = true;
            this.lblFPS.BackColor = System.Drawing.SystemColors.Control;
            this.lblFPS.ForeColor = System.Drawing.Color.Maroon;
            this.lblFPS.Location = new System.Drawing.Point(824, 6);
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
            this.lblTemp.Location = new System.Drawing.Point(153, 6);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(76, 19);
            this.lblTemp.TabIndex = 25;
            this.lblTemp.Text = "Temprature";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.lblTemp);
            this.panel2.Controls.Add(this.lblFPS);
            this.panel2.Location = new System.Drawing.Point(0, 792);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1209, 30);
            this.panel2.TabIndex = 29;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.Controls.Add(this.btnAdminLogin);
            this.metroPanel1.Controls.Add(this.picMax);
            this.metroPanel1.Controls.Add(this.picFPSNumWarn);
            this.metroPanel1.Controls.Add(this.picFPSWarn);
            this.metroPanel1.Controls.Add(this.picTempWarn);
            this.metroPanel1.Controls.Add(this.picLaserWarn);
            this.metroPanel1.Controls.Add(this.btnSaveParamPic);
            this.metroPanel1.Controls.Add(this.btnVideoPic);
            this.metroPanel1.Controls.Add(this.btnSnapPic);
            this.metroPanel1.Controls.Add(this.btnConnectPic);
            this.metroPanel1.Controls.Add(this.txtFpgaIdelay);
            this.metroPanel1.Controls.Add(this.lblFpgaIdelayLocation);
            this.metroPanel1.Controls.Add(this.picMultiCamSettings);
            this.metroPanel1.Controls.Add(this.cmbMultiCams);
            this.metroPanel1.Controls.Add(this.picMin);
            this.metroPanel1.Controls.Add(this.picClose);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Controls.Add(this.chkVideo);
            this.metroPanel1.Controls.Add(this.lblFPSNUMstate);
            this.metroPanel1.Controls.Add(this.lblLaserState);
            this.metroPanel1.Controls.Add(this.lblTempState);
            this.metroPanel1.Controls.Add(this.lblFPSstate);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 22);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(1227, 61);
            this.metroPanel1.TabIndex = 1;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // btnAdminLogin
            // 
            this.btnAdminLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdminLogin.BackColor = System.Drawing.Color.White;
            this.btnAdminLogin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdminLogin.Location = new System.Drawing.Point(1134, 35);
            this.btnAdminLogin.Name = "btnAdminLogin";
            this.btnAdminLogin.Size = new System.Drawing.Size(90, 18);
            this.btnAdminLogin.TabIndex = 80;
            this.btnAdminLogin.Text = "管理员登陆";
            this.btnAdminLogin.UseSelectable = true;
            this.btnAdminLogin.Visible = false;
            this.btnAdminLogin.Click += new System.EventHandler(this.btnAdminLogin_Click);
            // 
            // picMax
            // 
            this.picMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picMax.Image = Zennenex.LX.UI.Properties.Resources.btn_mmin_Normal;
            this.picMax.Location = new System.Drawing.Point(1163, 1);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(30, 30);
            this.picMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMax.TabIndex = 79;
            this.picMax.TabStop = false;
            this.picMax.Click += new System.EventHandler(this.picMax_Click);
            this.picMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMax_MouseDown);
            this.picMax.MouseLeave += new System.EventHandler(this.picMax_MouseLeave);
            this.picMax.MouseHover += new System.EventHandler(this.picMax_MouseHover);
            // 
            // picFPSNumWarn
            // 
            this.picFPSNumWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picFPSNumWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picFPSNumWarn.Location = new System.Drawing.Point(750, 1);
            this.picFPSNumWarn.Name = "picFPSNumWarn";
            this.picFPSNumWarn.Size = new System.Drawing.Size(22, 22);
            this.picFPSNumWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFPSNumWarn.TabIndex = 78;
            this.picFPSNumWarn.TabStop = false;
            // 
            // picFPSWarn
            // 
            this.picFPSWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picFPSWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picFPSWarn.Location = new System.Drawing.Point(700, 1);
            this.picFPSWarn.Name = "picFPSWarn";
            this.picFPSWarn.Size = new System.Drawing.Size(22, 22);
            this.picFPSWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFPSWarn.TabIndex = 77;
            this.picFPSWarn.TabStop = false;
            // 
            // picTempWarn
            // 
            this.picTempWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picTempWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picTempWarn.Location = new System.Drawing.Point(652, 1);
            this.picTempWarn.Name = "picTempWarn";
            this.picTempWarn.Size = new System.Drawing.Size(22, 22);
            this.picTempWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTempWarn.TabIndex = 76;
            this.picTempWarn.TabStop = false;
            // 
            // picLaserWarn
            // 
            this.picLaserWarn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLaserWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
            this.picLaserWarn.Location = new System.Drawing.Point(602, 1);
            this.picLaserWarn.Name = "picLaserWarn";
            this.picLaserWarn.Size = new System.Drawing.Size(22, 22);
            this.picLaserWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLaserWarn.TabIndex = 75;
            this.picLaserWarn.TabStop = false;
            // 
            // btnSaveParamPic
            // 
            this.btnSaveParamPic.Image = Zennenex.LX.UI.Properties.Resources.saveparam;
            this.btnSaveParamPic.Location = new System.Drawing.Point(539, 2);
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
            this.btnVideoPic.Image = Zennenex.LX.UI.Properties.Resources.video2;
            this.btnVideoPic.Location = new System.Drawing.Point(461, 2);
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
            this.btnSnapPic.Image = Zennenex.LX.UI.Properties.Resources.snap;
            this.btnSnapPic.Location = new System.Drawing.Point(383, 2);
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
            this.btnConnectPic.Image = Zennenex.LX.UI.Properties.Resources.connect;
            this.btnConnectPic.Location = new System.Drawing.Point(304, 2);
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
            // txtFpgaIdelay
            // 
            this.txtFpgaIdelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtFpgaIdelay.CustomButton.Image = null;
            this.txtFpgaIdelay.CustomButton.Location = new System.Drawing.Point(113, 1);
            this.txtFpgaIdelay.CustomButton.Name = "";
            this.txtFpgaIdelay.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtFpgaIdelay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFpgaIdelay.CustomButton.TabIndex = 1;
            this.txtFpgaIdelay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFpgaIdelay.CustomButton.UseSelectable = true;
            this.txtFpgaIdelay.CustomButton.Visible = false;
            this.txtFpgaIdelay.Lines = new string[] {
        "0"};
            this.txtFpgaIdelay.Location = new System.Drawing.Point(887, 31);
            this.txtFpgaIdelay.MaxLength = 32767;
            this.txtFpgaIdelay.Multiline = true;
            this.txtFpgaIdelay.Name = "txtFpgaIdelay";
            this.txtFpgaIdelay.PasswordChar = '\0';
            this.txtFpgaIdelay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFpgaIdelay.SelectedText = "";
            this.txtFpgaIdelay.SelectionLength = 0;
            this.txtFpgaIdelay.SelectionStart = 0;
            this.txtFpgaIdelay.ShortcutsEnabled = true;
            this.txtFpgaIdelay.Size = new System.Drawing.Size(135, 23);
            this.txtFpgaIdelay.TabIndex = 61;
            this.txtFpgaIdelay.Text = "0";
            this.txtFpgaIdelay.UseSelectable = true;
            this.txtFpgaIdelay.Visible = false;
            this.txtFpgaIdelay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtFpgaIdelay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblFpgaIdelayLocation
            // 
            this.lblFpgaIdelayLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFpgaIdelayLocation.AutoSize = true;
            this.lblFpgaIdelayLocation.Location = new System.Drawing.Point(1089, 37);
            this.lblFpgaIdelayLocation.Name = "lblFpgaIdelayLocation";
            this.lblFpgaIdelayLocation.Size = new System.Drawing.Size(11, 12);
            this.lblFpgaIdelayLocation.TabIndex = 60;
            this.lblFpgaIdelayLocation.Text = "0";
            this.lblFpgaIdelayLocation.Visible = false;
            // 
            // picMultiCamSettings
            // 
            this.picMultiCamSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMultiCamSettings.BackgroundImage = Zennenex.LX.UI.Properties.Resources.icon_settings;
            this.picMultiCamSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picMultiCamSettings.Location = new System.Drawing.Point(1102, 1);
            this.picMultiCamSettings.Name = "picMultiCamSettings";
            this.picMultiCamSettings.Size = new System.Drawing.Size(29, 30);
            this.picMultiCamSettings.TabIndex = 50;
            this.picMultiCamSettings.TabStop = false;
            this.picMultiCamSettings.Click += new System.EventHandler(this.picMultiCamSettings_Click);
            // 
            // cmbMultiCams
            // 
            this.cmbMultiCams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMultiCams.FormattingEnabled = true;
            this.cmbMultiCams.ItemHeight = 23;
            this.cmbMultiCams.Location = new System.Drawing.Point(803, 1);
            this.cmbMultiCams.Name = "cmbMultiCams";
            this.cmbMultiCams.Size = new System.Drawing.Size(298, 29);
            this.cmbMultiCams.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbMultiCams.TabIndex = 49;
            this.cmbMultiCams.UseSelectable = true;
            this.cmbMultiCams.SelectedIndexChanged += new System.EventHandler(this.cmbMultiCams_SelectedIndexChanged);
            // 
            // picMin
            // 
            this.picMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picMin.Image = Zennenex.LX.UI.Properties.Resources.btn_min_Normal;
            this.picMin.Location = new System.Drawing.Point(1132, 1);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(30, 30);
            this.picMin.TabIndex = 29;
            this.picMin.TabStop = false;
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            this.picMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseDown);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            this.picMin.MouseHover += new System.EventHandler(this.picMin_MouseHover);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picClose.Image = Zennenex.LX.UI.Properties.Resources.btn_close_Normal;
            this.picClose.Location = new System.Drawing.Point(1194, 1);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(30, 30);
            this.picClose.TabIndex = 28;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseHover += new System.EventHandler(this.picClose_MouseHover);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel1.Location = new System.Drawing.Point(14, 9);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(151, 25);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel1.TabIndex = 27;
            this.metroLabel1.Text = "ZTV 3D Explorer";
            // 
            // chkVideo
            // 
            this.chkVideo.AutoSize = true;
            this.chkVideo.DisplayStatus = false;
            this.chkVideo.Location = new System.Drawing.Point(180, 15);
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
            this.lblFPSNUMstate.Location = new System.Drawing.Point(743, 28);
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
            this.lblLaserState.Location = new System.Drawing.Point(594, 28);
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
            this.lblTempState.Location = new System.Drawing.Point(644, 28);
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
            this.lblFPSstate.Location = new System.Drawing.Point(697, 28);
            this.lblFPSstate.Name = "lblFPSstate";
            this.lblFPSstate.Size = new System.Drawing.Size(37, 19);
            this.lblFPSstate.TabIndex = 2;
            this.lblFPSstate.Text = "帧频";
            this.lblFPSstate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1232, 822);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.scViewer);
            this.Controls.Add(this.tbLogger);
            this.Controls.Add(this.metroPanel1);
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
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSNumWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPSWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTempWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLaserWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveParamPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVideoPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSnapPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConnectPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMultiCamSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Components.MetroStyleManager metroStyleManager;
        private MetroFramework.Controls.MetroTabControl tbLogger;
        private System.Windows.Forms.TabPage tabInfoViewer;
        private System.Windows.Forms.ToolTip toolTip;
        private MetroFramework.Controls.MetroTabControl tabViewers;
        private System.Windows.Forms.TabPage tabImgViewer;
        private System.Windows.Forms.SplitContainer scViewer;
        private MetroFramework.Controls.MetroTabControl tbAnalyze;
        private System.Windows.Forms.TabPage tabImageAnalyze;
        private System.Windows.Forms.TabPage tab3DViewer;
        private System.Windows.Forms.TabPage tabThumbnail;
        private MetroFramework.Controls.MetroLabel lblFPS;
        private MetroFramework.Controls.MetroLabel lblTemp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroTextBox txtFpgaIdelay;
        private System.Windows.Forms.Label lblFpgaIdelayLocation;
        private System.Windows.Forms.PictureBox picMultiCamSettings;
        private MetroFramework.Controls.MetroComboBox cmbMultiCams;
        private System.Windows.Forms.PictureBox picMin;
        private System.Windows.Forms.PictureBox picClose;
        private MetroFramework.Controls.MetroLabel metroLabel1;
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
        private System.Windows.Forms.PictureBox picMax;
        private MetroFramework.Controls.MetroButton btnAdminLogin;
    }
}
