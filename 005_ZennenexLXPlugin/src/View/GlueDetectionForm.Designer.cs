namespace Zennenex.LX.Plugin.View
{
    partial class GlueDetectionForm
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
            this.pnlForm = new MetroFramework.Controls.MetroPanel();
            this.pnl3DFolder = new MetroFramework.Controls.MetroPanel();
            this.panelXZ = new Zennenex.LX.Plugin.View.GlueDetection.Controls.PointCloudPanel();
            this.pnl2DParam = new MetroFramework.Controls.MetroPanel();
            this.pnl2DArea = new MetroFramework.Controls.MetroPanel();
            this.panelXY = new Zennenex.LX.Plugin.View.GlueDetection.Controls.PointCloudPanel();
            this.pnlParam = new MetroFramework.Controls.MetroPanel();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.txtValidProfileNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtVolumn = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtYAxisSteps = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtPerCalProfileNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.chkCalculate = new MetroFramework.Controls.MetroCheckBox();
            this.btnStop = new MetroFramework.Controls.MetroButton();
            this.btnShowInflection = new MetroFramework.Controls.MetroButton();
            this.chkShowMetrics = new MetroFramework.Controls.MetroCheckBox();
            this.cmbContourSelect = new MetroFramework.Controls.MetroComboBox();
            this.lblSelectContour = new MetroFramework.Controls.MetroLabel();
            this.btnCalculateGlueParam = new MetroFramework.Controls.MetroButton();
            this.btnLoadPoint = new MetroFramework.Controls.MetroButton();
            this.pnlForm.SuspendLayout();
            this.pnl3DFolder.SuspendLayout();
            this.pnl2DParam.SuspendLayout();
            this.pnl2DArea.SuspendLayout();
            this.pnlParam.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.metroPanel2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlForm
            // 
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.pnl3DFolder);
            this.pnlForm.Controls.Add(this.pnl2DParam);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.HorizontalScrollbarBarColor = true;
            this.pnlForm.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlForm.HorizontalScrollbarSize = 10;
            this.pnlForm.Location = new System.Drawing.Point(20, 60);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(975, 799);
            this.pnlForm.TabIndex = 0;
            this.pnlForm.VerticalScrollbarBarColor = true;
            this.pnlForm.VerticalScrollbarHighlightOnWheel = false;
            this.pnlForm.VerticalScrollbarSize = 10;
            // 
            // pnl3DFolder
            // 
            this.pnl3DFolder.Controls.Add(this.panelXZ);
            this.pnl3DFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl3DFolder.HorizontalScrollbarBarColor = true;
            this.pnl3DFolder.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl3DFolder.HorizontalScrollbarSize = 10;
            this.pnl3DFolder.Location = new System.Drawing.Point(0, 554);
            this.pnl3DFolder.Name = "pnl3DFolder";
            this.pnl3DFolder.Size = new System.Drawing.Size(973, 243);
            this.pnl3DFolder.TabIndex = 3;
            this.pnl3DFolder.VerticalScrollbarBarColor = true;
            this.pnl3DFolder.VerticalScrollbarHighlightOnWheel = false;
            this.pnl3DFolder.VerticalScrollbarSize = 10;
            // 
            // panelXZ
            // 
            this.panelXZ.BackColor = System.Drawing.Color.Black;
            this.panelXZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelXZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelXZ.Location = new System.Drawing.Point(0, 0);
            this.panelXZ.Name = "panelXZ";
            this.panelXZ.SelectedContourIndex = -1;
            this.panelXZ.ShowInflectionPoints = false;
            this.panelXZ.ShowMetrics = false;
            this.panelXZ.Size = new System.Drawing.Size(973, 243);
            this.panelXZ.TabIndex = 2;
            this.panelXZ.ViewMode = Zennenex.LX.Plugin.View.GlueDetection.Controls.ViewMode.XZ;
            // 
            // pnl2DParam
            // 
            this.pnl2DParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl2DParam.Controls.Add(this.pnl2DArea);
            this.pnl2DParam.Controls.Add(this.pnlParam);
            this.pnl2DParam.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl2DParam.HorizontalScrollbarBarColor = true;
            this.pnl2DParam.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl2DParam.HorizontalScrollbarSize = 10;
            this.pnl2DParam.Location = new System.Drawing.Point(0, 0);
            this.pnl2DParam.Name = "pnl2DParam";
            this.pnl2DParam.Size = new System.Drawing.Size(973, 554);
            this.pnl2DParam.TabIndex = 2;
            this.pnl2DParam.VerticalScrollbarBarColor = true;
            this.pnl2DParam.VerticalScrollbarHighlightOnWheel = false;
            this.pnl2DParam.VerticalScrollbarSize = 10;
            // 
            // pnl2DArea
            // 
            this.pnl2DArea.Controls.Add(this.panelXY);
            this.pnl2DArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl2DArea.HorizontalScrollbarBarColor = true;
            this.pnl2DArea.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl2DArea.HorizontalScrollbarSize = 10;
            this.pnl2DArea.Location = new System.Drawing.Point(410, 0);
            this.pnl2DArea.Name = "pnl2DArea";
            this.pnl2DArea.Size = new System.Drawing.Size(561, 552);
            this.pnl2DArea.TabIndex = 3;
            this.pnl2DArea.VerticalScrollbarBarColor = true;
            this.pnl2DArea.VerticalScrollbarHighlightOnWheel = false;
            this.pnl2DArea.VerticalScrollbarSize = 10;
            // 
            // panelXY
            // 
            this.panelXY.BackColor = System.Drawing.Color.Black;
            this.panelXY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelXY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelXY.Location = new System.Drawing.Point(0, 0);
            this.panelXY.Name = "panelXY";
            this.panelXY.SelectedContourIndex = -1;
            this.panelXY.ShowInflectionPoints = false;
            this.panelXY.ShowMetrics = false;
            this.panelXY.Size = new System.Drawing.Size(561, 552);
            this.panelXY.TabIndex = 2;
            this.panelXY.ViewMode = Zennenex.LX.Plugin.View.GlueDetection.Controls.ViewMode.XY;
            // 
            // pnlParam
            // 
            this.pnlParam.Controls.Add(this.metroPanel3);
            this.pnlParam.Controls.Add(this.metroLabel1);
            this.pnlParam.Controls.Add(this.metroPanel2);
            this.pnlParam.Controls.Add(this.metroPanel1);
            this.pnlParam.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlParam.HorizontalScrollbarBarColor = true;
            this.pnlParam.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlParam.HorizontalScrollbarSize = 10;
            this.pnlParam.Location = new System.Drawing.Point(0, 0);
            this.pnlParam.Name = "pnlParam";
            this.pnlParam.Size = new System.Drawing.Size(410, 552);
            this.pnlParam.TabIndex = 2;
            this.pnlParam.VerticalScrollbarBarColor = true;
            this.pnlParam.VerticalScrollbarHighlightOnWheel = false;
            this.pnlParam.VerticalScrollbarSize = 10;
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.dgvData);
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(0, 200);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(410, 352);
            this.metroPanel3.TabIndex = 7;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(408, 350);
            this.dgvData.TabIndex = 2;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(9, 89);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(107, 19);
            this.metroLabel1.TabIndex = 6;
            this.metroLabel1.Text = "参数设置和显示";
            // 
            // metroPanel2
            // 
            this.metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel2.Controls.Add(this.txtValidProfileNum);
            this.metroPanel2.Controls.Add(this.metroLabel4);
            this.metroPanel2.Controls.Add(this.txtVolumn);
            this.metroPanel2.Controls.Add(this.metroLabel5);
            this.metroPanel2.Controls.Add(this.txtYAxisSteps);
            this.metroPanel2.Controls.Add(this.metroLabel3);
            this.metroPanel2.Controls.Add(this.txtPerCalProfileNum);
            this.metroPanel2.Controls.Add(this.metroLabel2);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(0, 99);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(410, 100);
            this.metroPanel2.TabIndex = 5;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // txtValidProfileNum
            // 
            this.txtValidProfileNum.CustomButton.Image = null;
            this.txtValidProfileNum.CustomButton.Location = new System.Drawing.Point(48, 1);
            this.txtValidProfileNum.CustomButton.Name = "";
            this.txtValidProfileNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtValidProfileNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtValidProfileNum.CustomButton.TabIndex = 1;
            this.txtValidProfileNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtValidProfileNum.CustomButton.UseSelectable = true;
            this.txtValidProfileNum.CustomButton.Visible = false;
            this.txtValidProfileNum.Enabled = false;
            this.txtValidProfileNum.Lines = new string[] {
        "0"};
            this.txtValidProfileNum.Location = new System.Drawing.Point(334, 58);
            this.txtValidProfileNum.MaxLength = 32767;
            this.txtValidProfileNum.Name = "txtValidProfileNum";
            this.txtValidProfileNum.PasswordChar = '\0';
            this.txtValidProfileNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtValidProfileNum.SelectedText = "";
            this.txtValidProfileNum.SelectionLength = 0;
            this.txtValidProfileNum.SelectionStart = 0;
            this.txtValidProfileNum.ShortcutsEnabled = true;
            this.txtValidProfileNum.Size = new System.Drawing.Size(70, 23);
            this.txtValidProfileNum.TabIndex = 9;
            this.txtValidProfileNum.Text = "0";
            this.txtValidProfileNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValidProfileNum.UseSelectable = true;
            this.txtValidProfileNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtValidProfileNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(238, 58);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(93, 19);
            this.metroLabel4.TabIndex = 8;
            this.metroLabel4.Text = "有效轮廓数：";
            // 
            // txtVolumn
            // 
            this.txtVolumn.CustomButton.Image = null;
            this.txtVolumn.CustomButton.Location = new System.Drawing.Point(48, 1);
            this.txtVolumn.CustomButton.Name = "";
            this.txtVolumn.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtVolumn.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtVolumn.CustomButton.TabIndex = 1;
            this.txtVolumn.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtVolumn.CustomButton.UseSelectable = true;
            this.txtVolumn.CustomButton.Visible = false;
            this.txtVolumn.Enabled = false;
            this.txtVolumn.Lines = new string[] {
        "0"};
            this.txtVolumn.Location = new System.Drawing.Point(334, 20);
            this.txtVolumn.MaxLength = 32767;
            this.txtVolumn.Name = "txtVolumn";
            this.txtVolumn.PasswordChar = '\0';
            this.txtVolumn.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolumn.SelectedText = "";
            this.txtVolumn.SelectionLength = 0;
            this.txtVolumn.SelectionStart = 0;
            this.txtVolumn.ShortcutsEnabled = true;
            this.txtVolumn.Size = new System.Drawing.Size(70, 23);
            this.txtVolumn.TabIndex = 7;
            this.txtVolumn.Text = "0";
            this.txtVolumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVolumn.UseSelectable = true;
            this.txtVolumn.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtVolumn.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(238, 22);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(65, 19);
            this.metroLabel5.TabIndex = 6;
            this.metroLabel5.Text = "总体积：";
            // 
            // txtYAxisSteps
            // 
            this.txtYAxisSteps.CustomButton.Image = null;
            this.txtYAxisSteps.CustomButton.Location = new System.Drawing.Point(51, 1);
            this.txtYAxisSteps.CustomButton.Name = "";
            this.txtYAxisSteps.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtYAxisSteps.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtYAxisSteps.CustomButton.TabIndex = 1;
            this.txtYAxisSteps.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtYAxisSteps.CustomButton.UseSelectable = true;
            this.txtYAxisSteps.CustomButton.Visible = false;
            this.txtYAxisSteps.Lines = new string[] {
        "0.025"};
            this.txtYAxisSteps.Location = new System.Drawing.Point(116, 58);
            this.txtYAxisSteps.MaxLength = 32767;
            this.txtYAxisSteps.Name = "txtYAxisSteps";
            this.txtYAxisSteps.PasswordChar = '\0';
            this.txtYAxisSteps.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtYAxisSteps.SelectedText = "";
            this.txtYAxisSteps.SelectionLength = 0;
            this.txtYAxisSteps.SelectionStart = 0;
            this.txtYAxisSteps.ShortcutsEnabled = true;
            this.txtYAxisSteps.Size = new System.Drawing.Size(73, 23);
            this.txtYAxisSteps.Style = MetroFramework.MetroColorStyle.Green;
            this.txtYAxisSteps.TabIndex = 5;
            this.txtYAxisSteps.Text = "0.025";
            this.txtYAxisSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtYAxisSteps.UseSelectable = true;
            this.txtYAxisSteps.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtYAxisSteps.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(1, 58);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(101, 19);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Y轴移动间隔：";
            // 
            // txtPerCalProfileNum
            // 
            this.txtPerCalProfileNum.CustomButton.Image = null;
            this.txtPerCalProfileNum.CustomButton.Location = new System.Drawing.Point(51, 1);
            this.txtPerCalProfileNum.CustomButton.Name = "";
            this.txtPerCalProfileNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtPerCalProfileNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPerCalProfileNum.CustomButton.TabIndex = 1;
            this.txtPerCalProfileNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPerCalProfileNum.CustomButton.UseSelectable = true;
            this.txtPerCalProfileNum.CustomButton.Visible = false;
            this.txtPerCalProfileNum.Lines = new string[] {
        "10"};
            this.txtPerCalProfileNum.Location = new System.Drawing.Point(116, 20);
            this.txtPerCalProfileNum.MaxLength = 32767;
            this.txtPerCalProfileNum.Name = "txtPerCalProfileNum";
            this.txtPerCalProfileNum.PasswordChar = '\0';
            this.txtPerCalProfileNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPerCalProfileNum.SelectedText = "";
            this.txtPerCalProfileNum.SelectionLength = 0;
            this.txtPerCalProfileNum.SelectionStart = 0;
            this.txtPerCalProfileNum.ShortcutsEnabled = true;
            this.txtPerCalProfileNum.Size = new System.Drawing.Size(73, 23);
            this.txtPerCalProfileNum.Style = MetroFramework.MetroColorStyle.Green;
            this.txtPerCalProfileNum.TabIndex = 3;
            this.txtPerCalProfileNum.Text = "10";
            this.txtPerCalProfileNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPerCalProfileNum.UseSelectable = true;
            this.txtPerCalProfileNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPerCalProfileNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPerCalProfileNum.TextChanged += new System.EventHandler(this.txtPerCalProfileNum_TextChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(1, 22);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(121, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "单次计算轮廓数：";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.chkCalculate);
            this.metroPanel1.Controls.Add(this.btnStop);
            this.metroPanel1.Controls.Add(this.btnShowInflection);
            this.metroPanel1.Controls.Add(this.chkShowMetrics);
            this.metroPanel1.Controls.Add(this.cmbContourSelect);
            this.metroPanel1.Controls.Add(this.lblSelectContour);
            this.metroPanel1.Controls.Add(this.btnCalculateGlueParam);
            this.metroPanel1.Controls.Add(this.btnLoadPoint);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(410, 88);
            this.metroPanel1.TabIndex = 4;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // chkCalculate
            // 
            this.chkCalculate.AutoSize = true;
            this.chkCalculate.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.chkCalculate.FontWeight = MetroFramework.MetroCheckBoxWeight.Bold;
            this.chkCalculate.Location = new System.Drawing.Point(115, 2);
            this.chkCalculate.Name = "chkCalculate";
            this.chkCalculate.Size = new System.Drawing.Size(68, 25);
            this.chkCalculate.Style = MetroFramework.MetroColorStyle.Green;
            this.chkCalculate.TabIndex = 9;
            this.chkCalculate.Text = "计算";
            this.chkCalculate.UseSelectable = true;
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(285, 55);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(110, 23);
            this.btnStop.Style = MetroFramework.MetroColorStyle.Green;
            this.btnStop.TabIndex = 8;
            this.btnStop.Text = "停止";
            this.btnStop.UseSelectable = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnShowInflection
            // 
            this.btnShowInflection.Location = new System.Drawing.Point(8, 59);
            this.btnShowInflection.Name = "btnShowInflection";
            this.btnShowInflection.Size = new System.Drawing.Size(110, 23);
            this.btnShowInflection.Style = MetroFramework.MetroColorStyle.Green;
            this.btnShowInflection.TabIndex = 7;
            this.btnShowInflection.Text = "显示拐点";
            this.btnShowInflection.UseSelectable = true;
            this.btnShowInflection.Click += new System.EventHandler(this.btnShowInflection_Click);
            // 
            // chkShowMetrics
            // 
            this.chkShowMetrics.AutoSize = true;
            this.chkShowMetrics.Location = new System.Drawing.Point(168, 58);
            this.chkShowMetrics.Name = "chkShowMetrics";
            this.chkShowMetrics.Size = new System.Drawing.Size(101, 15);
            this.chkShowMetrics.Style = MetroFramework.MetroColorStyle.Green;
            this.chkShowMetrics.TabIndex = 6;
            this.chkShowMetrics.Text = "显示轮廓参数";
            this.chkShowMetrics.UseSelectable = true;
            this.chkShowMetrics.CheckedChanged += new System.EventHandler(this.chkShowMetrics_CheckedChanged);
            // 
            // cmbContourSelect
            // 
            this.cmbContourSelect.FormattingEnabled = true;
            this.cmbContourSelect.ItemHeight = 23;
            this.cmbContourSelect.Items.AddRange(new object[] {
            "全部轮廓"});
            this.cmbContourSelect.Location = new System.Drawing.Point(274, 20);
            this.cmbContourSelect.Name = "cmbContourSelect";
            this.cmbContourSelect.Size = new System.Drawing.Size(121, 29);
            this.cmbContourSelect.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbContourSelect.TabIndex = 5;
            this.cmbContourSelect.UseSelectable = true;
            this.cmbContourSelect.SelectedIndexChanged += new System.EventHandler(this.cmbContourSelect_SelectedIndexChanged);
            // 
            // lblSelectContour
            // 
            this.lblSelectContour.AutoSize = true;
            this.lblSelectContour.Location = new System.Drawing.Point(192, 25);
            this.lblSelectContour.Name = "lblSelectContour";
            this.lblSelectContour.Size = new System.Drawing.Size(79, 19);
            this.lblSelectContour.TabIndex = 4;
            this.lblSelectContour.Text = "选择轮廓：";
            // 
            // btnCalculateGlueParam
            // 
            this.btnCalculateGlueParam.Enabled = false;
            this.btnCalculateGlueParam.Location = new System.Drawing.Point(7, 32);
            this.btnCalculateGlueParam.Name = "btnCalculateGlueParam";
            this.btnCalculateGlueParam.Size = new System.Drawing.Size(111, 23);
            this.btnCalculateGlueParam.Style = MetroFramework.MetroColorStyle.Green;
            this.btnCalculateGlueParam.TabIndex = 3;
            this.btnCalculateGlueParam.Text = "计算胶体数据";
            this.btnCalculateGlueParam.UseSelectable = true;
            this.btnCalculateGlueParam.Click += new System.EventHandler(this.btnCalculateGlueParam_Click);
            // 
            // btnLoadPoint
            // 
            this.btnLoadPoint.Enabled = false;
            this.btnLoadPoint.Location = new System.Drawing.Point(7, 5);
            this.btnLoadPoint.Name = "btnLoadPoint";
            this.btnLoadPoint.Size = new System.Drawing.Size(95, 23);
            this.btnLoadPoint.TabIndex = 2;
            this.btnLoadPoint.Text = "加载点云文件";
            this.btnLoadPoint.UseSelectable = true;
            this.btnLoadPoint.Click += new System.EventHandler(this.btnLoadPoint_Click);
            // 
            // GlueDetectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1015, 879);
            this.Controls.Add(this.pnlForm);
            this.Name = "GlueDetectionForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "GlueDetectionForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GlueDetectionForm_FormClosing);
            this.pnlForm.ResumeLayout(false);
            this.pnl3DFolder.ResumeLayout(false);
            this.pnl2DParam.ResumeLayout(false);
            this.pnl2DArea.ResumeLayout(false);
            this.pnlParam.ResumeLayout(false);
            this.pnlParam.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel pnlForm;
        private MetroFramework.Controls.MetroPanel pnl3DFolder;
        private MetroFramework.Controls.MetroPanel pnl2DParam;
        private MetroFramework.Controls.MetroPanel pnl2DArea;
        private MetroFramework.Controls.MetroPanel pnlParam;
        private MetroFramework.Controls.MetroButton btnLoadPoint;
        private MetroFramework.Controls.MetroButton btnCalculateGlueParam;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroTextBox txtYAxisSteps;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtPerCalProfileNum;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private System.Windows.Forms.DataGridView dgvData;
        private MetroFramework.Controls.MetroButton btnShowInflection;
        private MetroFramework.Controls.MetroCheckBox chkShowMetrics;
        private MetroFramework.Controls.MetroComboBox cmbContourSelect;
        private MetroFramework.Controls.MetroLabel lblSelectContour;
        private Zennenex.LX.Plugin.View.GlueDetection.Controls.PointCloudPanel panelXZ;
        private Zennenex.LX.Plugin.View.GlueDetection.Controls.PointCloudPanel panelXY;
        private MetroFramework.Controls.MetroTextBox txtValidProfileNum;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtVolumn;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroButton btnStop;
        private MetroFramework.Controls.MetroCheckBox chkCalculate;
    }
}
