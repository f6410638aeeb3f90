namespace Zennenex.LX.Plugin.View
{
    partial class IndentationDetectionForm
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
            this.pnlForm = new MetroFramework.Controls.MetroPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pnlSetParam = new MetroFramework.Controls.MetroPanel();
            this.chkStartCaculate = new MetroFramework.Controls.MetroCheckBox();
            this.btnStop = new MetroFramework.Controls.MetroButton();
            this.btnLoadMarks = new MetroFramework.Controls.MetroButton();
            this.btnCalculate = new MetroFramework.Controls.MetroButton();
            this.btnSelectPoints = new MetroFramework.Controls.MetroButton();
            this.txtWidth_Feature = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtX_interval = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.pnlGetParam = new MetroFramework.Controls.MetroPanel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.lblStatus = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.txtValidWaveNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.pnlSetParam.SuspendLayout();
            this.pnlGetParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.metroPanel2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlForm
            // 
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.splitContainer1);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.HorizontalScrollbarBarColor = true;
            this.pnlForm.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlForm.HorizontalScrollbarSize = 10;
            this.pnlForm.Location = new System.Drawing.Point(20, 60);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(1003, 651);
            this.pnlForm.TabIndex = 0;
            this.pnlForm.VerticalScrollbarBarColor = true;
            this.pnlForm.VerticalScrollbarHighlightOnWheel = false;
            this.pnlForm.VerticalScrollbarSize = 10;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1001, 649);
            this.splitContainer1.SplitterDistance = 304;
            this.splitContainer1.TabIndex = 2;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.pnlSetParam);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.pnlGetParam);
            this.splitContainer2.Size = new System.Drawing.Size(304, 649);
            this.splitContainer2.SplitterDistance = 204;
            this.splitContainer2.TabIndex = 0;
            // 
            // pnlSetParam
            // 
            this.pnlSetParam.Controls.Add(this.chkStartCaculate);
            this.pnlSetParam.Controls.Add(this.btnStop);
            this.pnlSetParam.Controls.Add(this.btnLoadMarks);
            this.pnlSetParam.Controls.Add(this.btnCalculate);
            this.pnlSetParam.Controls.Add(this.btnSelectPoints);
            this.pnlSetParam.Controls.Add(this.txtWidth_Feature);
            this.pnlSetParam.Controls.Add(this.metroLabel4);
            this.pnlSetParam.Controls.Add(this.txtX_interval);
            this.pnlSetParam.Controls.Add(this.metroLabel3);
            this.pnlSetParam.Controls.Add(this.metroLabel1);
            this.pnlSetParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSetParam.HorizontalScrollbarBarColor = true;
            this.pnlSetParam.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlSetParam.HorizontalScrollbarSize = 10;
            this.pnlSetParam.Location = new System.Drawing.Point(0, 0);
            this.pnlSetParam.Name = "pnlSetParam";
            this.pnlSetParam.Size = new System.Drawing.Size(302, 202);
            this.pnlSetParam.Style = MetroFramework.MetroColorStyle.Green;
            this.pnlSetParam.TabIndex = 0;
            this.pnlSetParam.VerticalScrollbarBarColor = true;
            this.pnlSetParam.VerticalScrollbarHighlightOnWheel = false;
            this.pnlSetParam.VerticalScrollbarSize = 10;
            // 
            // chkStartCaculate
            // 
            this.chkStartCaculate.AutoSize = true;
            this.chkStartCaculate.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.chkStartCaculate.Location = new System.Drawing.Point(14, 124);
            this.chkStartCaculate.Name = "chkStartCaculate";
            this.chkStartCaculate.Size = new System.Drawing.Size(66, 25);
            this.chkStartCaculate.Style = MetroFramework.MetroColorStyle.Green;
            this.chkStartCaculate.TabIndex = 11;
            this.chkStartCaculate.Text = "计算";
            this.chkStartCaculate.UseSelectable = true;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnStop.FontWeight = MetroFramework.MetroButtonWeight.Light;
            this.btnStop.Location = new System.Drawing.Point(155, 131);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(106, 23);
            this.btnStop.TabIndex = 10;
            this.btnStop.Text = "停止";
            this.btnStop.UseSelectable = true;
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnLoadMarks
            // 
            this.btnLoadMarks.FontWeight = MetroFramework.MetroButtonWeight.Light;
            this.btnLoadMarks.Location = new System.Drawing.Point(125, 160);
            this.btnLoadMarks.Name = "btnLoadMarks";
            this.btnLoadMarks.Size = new System.Drawing.Size(93, 23);
            this.btnLoadMarks.TabIndex = 9;
            this.btnLoadMarks.Text = "加载标记文件";
            this.btnLoadMarks.UseSelectable = true;
            this.btnLoadMarks.Visible = false;
            this.btnLoadMarks.Click += new System.EventHandler(this.btnLoadMarks_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.FontWeight = MetroFramework.MetroButtonWeight.Light;
            this.btnCalculate.Location = new System.Drawing.Point(224, 160);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(75, 23);
            this.btnCalculate.TabIndex = 8;
            this.btnCalculate.Text = "计算";
            this.btnCalculate.UseSelectable = true;
            this.btnCalculate.Visible = false;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnSelectPoints
            // 
            this.btnSelectPoints.FontWeight = MetroFramework.MetroButtonWeight.Light;
            this.btnSelectPoints.Location = new System.Drawing.Point(11, 160);
            this.btnSelectPoints.Name = "btnSelectPoints";
            this.btnSelectPoints.Size = new System.Drawing.Size(106, 23);
            this.btnSelectPoints.TabIndex = 7;
            this.btnSelectPoints.Text = "选择点云数据";
            this.btnSelectPoints.UseSelectable = true;
            this.btnSelectPoints.Visible = false;
            this.btnSelectPoints.Click += new System.EventHandler(this.btnSelectPoints_Click);
            // 
            // txtWidth_Feature
            // 
            this.txtWidth_Feature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtWidth_Feature.CustomButton.Image = null;
            this.txtWidth_Feature.CustomButton.Location = new System.Drawing.Point(118, 1);
            this.txtWidth_Feature.CustomButton.Name = "";
            this.txtWidth_Feature.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtWidth_Feature.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtWidth_Feature.CustomButton.TabIndex = 1;
            this.txtWidth_Feature.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtWidth_Feature.CustomButton.UseSelectable = true;
            this.txtWidth_Feature.CustomButton.Visible = false;
            this.txtWidth_Feature.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtWidth_Feature.Lines = new string[] {
        "2.8"};
            this.txtWidth_Feature.Location = new System.Drawing.Point(121, 85);
            this.txtWidth_Feature.MaxLength = 32767;
            this.txtWidth_Feature.Name = "txtWidth_Feature";
            this.txtWidth_Feature.PasswordChar = '\0';
            this.txtWidth_Feature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWidth_Feature.SelectedText = "";
            this.txtWidth_Feature.SelectionLength = 0;
            this.txtWidth_Feature.SelectionStart = 0;
            this.txtWidth_Feature.ShortcutsEnabled = true;
            this.txtWidth_Feature.Size = new System.Drawing.Size(140, 23);
            this.txtWidth_Feature.Style = MetroFramework.MetroColorStyle.Green;
            this.txtWidth_Feature.TabIndex = 6;
            this.txtWidth_Feature.Text = "2.8";
            this.txtWidth_Feature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidth_Feature.UseSelectable = true;
            this.txtWidth_Feature.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtWidth_Feature.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtWidth_Feature.TextChanged += new System.EventHandler(this.txtWidth_Feature_TextChanged);
            // 
            // metroLabel4
            // 
            this.metroLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(10, 87);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(79, 19);
            this.metroLabel4.TabIndex = 5;
            this.metroLabel4.Text = "特征宽度：";
            // 
            // txtX_interval
            // 
            this.txtX_interval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtX_interval.CustomButton.Image = null;
            this.txtX_interval.CustomButton.Location = new System.Drawing.Point(118, 1);
            this.txtX_interval.CustomButton.Name = "";
            this.txtX_interval.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtX_interval.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtX_interval.CustomButton.TabIndex = 1;
            this.txtX_interval.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtX_interval.CustomButton.UseSelectable = true;
            this.txtX_interval.CustomButton.Visible = false;
            this.txtX_interval.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtX_interval.Lines = new string[] {
        "0.007"};
            this.txtX_interval.Location = new System.Drawing.Point(121, 46);
            this.txtX_interval.MaxLength = 32767;
            this.txtX_interval.Name = "txtX_interval";
            this.txtX_interval.PasswordChar = '\0';
            this.txtX_interval.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtX_interval.SelectedText = "";
            this.txtX_interval.SelectionLength = 0;
            this.txtX_interval.SelectionStart = 0;
            this.txtX_interval.ShortcutsEnabled = true;
            this.txtX_interval.Size = new System.Drawing.Size(140, 23);
            this.txtX_interval.Style = MetroFramework.MetroColorStyle.Green;
            this.txtX_interval.TabIndex = 4;
            this.txtX_interval.Text = "0.007";
            this.txtX_interval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtX_interval.UseSelectable = true;
            this.txtX_interval.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtX_interval.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtX_interval.TextChanged += new System.EventHandler(this.txtX_interval_TextChanged);
            // 
            // metroLabel3
            // 
            this.metroLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(10, 48);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(101, 19);
            this.metroLabel3.TabIndex = 3;
            this.metroLabel3.Text = "X方向点间隔：";
            // 
            // metroLabel1
            // 
            this.metroLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(14, 14);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(79, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "参数设置：";
            // 
            // pnlGetParam
            // 
            this.pnlGetParam.Controls.Add(this.dgvData);
            this.pnlGetParam.Controls.Add(this.metroPanel2);
            this.pnlGetParam.Controls.Add(this.metroPanel1);
            this.pnlGetParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGetParam.HorizontalScrollbarBarColor = true;
            this.pnlGetParam.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlGetParam.HorizontalScrollbarSize = 10;
            this.pnlGetParam.Location = new System.Drawing.Point(0, 0);
            this.pnlGetParam.Name = "pnlGetParam";
            this.pnlGetParam.Size = new System.Drawing.Size(302, 439);
            this.pnlGetParam.TabIndex = 0;
            this.pnlGetParam.VerticalScrollbarBarColor = true;
            this.pnlGetParam.VerticalScrollbarHighlightOnWheel = false;
            this.pnlGetParam.VerticalScrollbarSize = 10;
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 45);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(302, 373);
            this.dgvData.TabIndex = 9;
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.lblStatus);
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(0, 418);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(302, 21);
            this.metroPanel2.TabIndex = 10;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(2, 1);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(51, 19);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "已停止";
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.txtValidWaveNum);
            this.metroPanel1.Controls.Add(this.metroLabel6);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(302, 45);
            this.metroPanel1.TabIndex = 9;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // txtValidWaveNum
            // 
            this.txtValidWaveNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtValidWaveNum.CustomButton.Image = null;
            this.txtValidWaveNum.CustomButton.Location = new System.Drawing.Point(118, 1);
            this.txtValidWaveNum.CustomButton.Name = "";
            this.txtValidWaveNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtValidWaveNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtValidWaveNum.CustomButton.TabIndex = 1;
            this.txtValidWaveNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtValidWaveNum.CustomButton.UseSelectable = true;
            this.txtValidWaveNum.CustomButton.Visible = false;
            this.txtValidWaveNum.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtValidWaveNum.Lines = new string[] {
        "0"};
            this.txtValidWaveNum.Location = new System.Drawing.Point(121, 10);
            this.txtValidWaveNum.MaxLength = 32767;
            this.txtValidWaveNum.Name = "txtValidWaveNum";
            this.txtValidWaveNum.PasswordChar = '\0';
            this.txtValidWaveNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtValidWaveNum.SelectedText = "";
            this.txtValidWaveNum.SelectionLength = 0;
            this.txtValidWaveNum.SelectionStart = 0;
            this.txtValidWaveNum.ShortcutsEnabled = true;
            this.txtValidWaveNum.Size = new System.Drawing.Size(140, 23);
            this.txtValidWaveNum.Style = MetroFramework.MetroColorStyle.Green;
            this.txtValidWaveNum.TabIndex = 8;
            this.txtValidWaveNum.Text = "0";
            this.txtValidWaveNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValidWaveNum.UseSelectable = true;
            this.txtValidWaveNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtValidWaveNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(10, 12);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(107, 19);
            this.metroLabel6.TabIndex = 7;
            this.metroLabel6.Text = "有效压痕个数：";
            // 
            // IndentationDetectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 731);
            this.Controls.Add(this.pnlForm);
            this.Name = "IndentationDetectionForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "IndentationDetectionForm";
            this.pnlForm.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.pnlSetParam.ResumeLayout(false);
            this.pnlSetParam.PerformLayout();
            this.pnlGetParam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel pnlForm;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private MetroFramework.Controls.MetroPanel pnlSetParam;
        private MetroFramework.Controls.MetroPanel pnlGetParam;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtWidth_Feature;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtX_interval;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroButton btnCalculate;
        private MetroFramework.Controls.MetroButton btnSelectPoints;
        private System.Windows.Forms.DataGridView dgvData;
        private MetroFramework.Controls.MetroTextBox txtValidWaveNum;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroButton btnLoadMarks;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroLabel lblStatus;
        private MetroFramework.Controls.MetroButton btnStop;
        private MetroFramework.Controls.MetroCheckBox chkStartCaculate;
    }
}
