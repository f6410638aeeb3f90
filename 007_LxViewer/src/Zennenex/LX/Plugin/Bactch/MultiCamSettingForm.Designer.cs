namespace Zennenex.LX.Plugin.Bactch
{
    partial class MultiCamSettingForm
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
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnSyncParams = new MetroFramework.Controls.MetroButton();
            this.btnAngleCorrect = new MetroFramework.Controls.MetroButton();
            this.lblParams = new MetroFramework.Controls.MetroLabel();
            this.pnlConfig = new MetroFramework.Controls.MetroPanel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.lblCorrection = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.btnReset = new MetroFramework.Controls.MetroButton();
            this.btnApplyCorrect = new MetroFramework.Controls.MetroButton();
            this.numOffX = new System.Windows.Forms.NumericUpDown();
            this.lbl = new MetroFramework.Controls.MetroLabel();
            this.cmbCorrecCam = new MetroFramework.Controls.MetroComboBox();
            this.cmbBaseCam = new MetroFramework.Controls.MetroComboBox();
            this.btnXAlign = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.pnlConfig.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancel.Location = new System.Drawing.Point(344, 405);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(127, 36);
            this.btnCancel.Style = MetroFramework.MetroColorStyle.Green;
            this.btnCancel.TabIndex = 46;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSyncParams
            // 
            this.btnSyncParams.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSyncParams.Location = new System.Drawing.Point(15, 20);
            this.btnSyncParams.Name = "btnSyncParams";
            this.btnSyncParams.Size = new System.Drawing.Size(128, 36);
            this.btnSyncParams.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSyncParams.TabIndex = 45;
            this.btnSyncParams.Text = "参数同步";
            this.btnSyncParams.UseSelectable = true;
            this.btnSyncParams.Click += new System.EventHandler(this.btnSyncParams_Click);
            // 
            // btnAngleCorrect
            // 
            this.btnAngleCorrect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAngleCorrect.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAngleCorrect.Location = new System.Drawing.Point(15, 126);
            this.btnAngleCorrect.Name = "btnAngleCorrect";
            this.btnAngleCorrect.Size = new System.Drawing.Size(128, 36);
            this.btnAngleCorrect.Style = MetroFramework.MetroColorStyle.Green;
            this.btnAngleCorrect.TabIndex = 47;
            this.btnAngleCorrect.Text = "角度矫正";
            this.btnAngleCorrect.UseSelectable = true;
            this.btnAngleCorrect.Click += new System.EventHandler(this.btnAngleCorrect_Click);
            // 
            // lblParams
            // 
            this.lblParams.AutoSize = true;
            this.lblParams.Location = new System.Drawing.Point(29, 61);
            this.lblParams.Name = "lblParams";
            this.lblParams.Size = new System.Drawing.Size(37, 19);
            this.lblParams.Style = MetroFramework.MetroColorStyle.Green;
            this.lblParams.TabIndex = 49;
            this.lblParams.Text = "参数";
            // 
            // pnlConfig
            // 
            this.pnlConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConfig.Controls.Add(this.btnSyncParams);
            this.pnlConfig.HorizontalScrollbarBarColor = true;
            this.pnlConfig.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlConfig.HorizontalScrollbarSize = 9;
            this.pnlConfig.Location = new System.Drawing.Point(23, 73);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(464, 69);
            this.pnlConfig.TabIndex = 48;
            this.pnlConfig.VerticalScrollbarBarColor = true;
            this.pnlConfig.VerticalScrollbarHighlightOnWheel = false;
            this.pnlConfig.VerticalScrollbarSize = 10;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.metroButton2);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 9;
            this.metroPanel1.Location = new System.Drawing.Point(23, 73);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(464, 69);
            this.metroPanel1.TabIndex = 48;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroButton2
            // 
            this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton2.Location = new System.Drawing.Point(15, 20);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(128, 36);
            this.metroButton2.Style = MetroFramework.MetroColorStyle.Green;
            this.metroButton2.TabIndex = 45;
            this.metroButton2.Text = "参数同步";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.btnSyncParams_Click);
            // 
            // lblCorrection
            // 
            this.lblCorrection.AutoSize = true;
            this.lblCorrection.Location = new System.Drawing.Point(29, 151);
            this.lblCorrection.Name = "lblCorrection";
            this.lblCorrection.Size = new System.Drawing.Size(37, 19);
            this.lblCorrection.Style = MetroFramework.MetroColorStyle.Green;
            this.lblCorrection.TabIndex = 51;
            this.lblCorrection.Text = "矫正";
            // 
            // metroPanel2
            // 
            this.metroPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel2.Controls.Add(this.btnReset);
            this.metroPanel2.Controls.Add(this.btnApplyCorrect);
            this.metroPanel2.Controls.Add(this.numOffX);
            this.metroPanel2.Controls.Add(this.lbl);
            this.metroPanel2.Controls.Add(this.cmbCorrecCam);
            this.metroPanel2.Controls.Add(this.cmbBaseCam);
            this.metroPanel2.Controls.Add(this.btnXAlign);
            this.metroPanel2.Controls.Add(this.metroLabel2);
            this.metroPanel2.Controls.Add(this.metroLabel1);
            this.metroPanel2.Controls.Add(this.btnAngleCorrect);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 9;
            this.metroPanel2.Location = new System.Drawing.Point(23, 163);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(464, 226);
            this.metroPanel2.TabIndex = 50;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnReset.Location = new System.Drawing.Point(167, 173);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(128, 36);
            this.btnReset.Style = MetroFramework.MetroColorStyle.Green;
            this.btnReset.TabIndex = 60;
            this.btnReset.Text = "重置对齐参数";
            this.btnReset.UseSelectable = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnApplyCorrect
            // 
            this.btnApplyCorrect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApplyCorrect.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnApplyCorrect.Location = new System.Drawing.Point(319, 173);
            this.btnApplyCorrect.Name = "btnApplyCorrect";
            this.btnApplyCorrect.Size = new System.Drawing.Size(128, 36);
            this.btnApplyCorrect.Style = MetroFramework.MetroColorStyle.Green;
            this.btnApplyCorrect.TabIndex = 59;
            this.btnApplyCorrect.Text = "应用对齐参数";
            this.btnApplyCorrect.UseSelectable = true;
            this.btnApplyCorrect.Click += new System.EventHandler(this.btnApplyCorrect_Click);
            // 
            // numOffX
            // 
            this.numOffX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffX.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numOffX.Location = new System.Drawing.Point(114, 99);
            this.numOffX.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numOffX.Name = "numOffX";
            this.numOffX.Size = new System.Drawing.Size(83, 21);
            this.numOffX.TabIndex = 58;
            this.numOffX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffX.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(15, 99);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(107, 19);
            this.lbl.Style = MetroFramework.MetroColorStyle.Green;
            this.lbl.TabIndex = 57;
            this.lbl.Text = "偏差像素阈值：";
            // 
            // cmbCorrecCam
            // 
            this.cmbCorrecCam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCorrecCam.FormattingEnabled = true;
            this.cmbCorrecCam.ItemHeight = 23;
            this.cmbCorrecCam.Location = new System.Drawing.Point(114, 56);
            this.cmbCorrecCam.Name = "cmbCorrecCam";
            this.cmbCorrecCam.Size = new System.Drawing.Size(333, 29);
            this.cmbCorrecCam.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbCorrecCam.TabIndex = 56;
            this.cmbCorrecCam.UseSelectable = true;
            this.cmbCorrecCam.Validating += new System.ComponentModel.CancelEventHandler(this.cmbCorrecCam_Validating);
            // 
            // cmbBaseCam
            // 
            this.cmbBaseCam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBaseCam.FormattingEnabled = true;
            this.cmbBaseCam.ItemHeight = 23;
            this.cmbBaseCam.Location = new System.Drawing.Point(114, 15);
            this.cmbBaseCam.Name = "cmbBaseCam";
            this.cmbBaseCam.Size = new System.Drawing.Size(333, 29);
            this.cmbBaseCam.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbBaseCam.TabIndex = 55;
            this.cmbBaseCam.UseSelectable = true;
            this.cmbBaseCam.Validating += new System.ComponentModel.CancelEventHandler(this.cmbBaseCam_Validating);
            // 
            // btnXAlign
            // 
            this.btnXAlign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXAlign.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnXAlign.Location = new System.Drawing.Point(15, 173);
            this.btnXAlign.Name = "btnXAlign";
            this.btnXAlign.Size = new System.Drawing.Size(128, 36);
            this.btnXAlign.Style = MetroFramework.MetroColorStyle.Green;
            this.btnXAlign.TabIndex = 54;
            this.btnXAlign.Text = "X 方向对齐";
            this.btnXAlign.UseSelectable = true;
            this.btnXAlign.Click += new System.EventHandler(this.btnXAlign_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(15, 60);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(79, 19);
            this.metroLabel2.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel2.TabIndex = 53;
            this.metroLabel2.Text = "对齐激光：";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(15, 20);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(79, 19);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel1.TabIndex = 52;
            this.metroLabel1.Text = "基准激光：";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSave.Location = new System.Drawing.Point(39, 405);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(128, 36);
            this.btnSave.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "保存到相机";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // MultiCamSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(510, 454);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblCorrection);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.lblParams);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.pnlConfig);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MultiCamSettingForm";
            this.Resizable = false;
            this.Text = "多激光设置";
            this.pnlConfig.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnSyncParams;
        private MetroFramework.Controls.MetroButton btnAngleCorrect;
        private MetroFramework.Controls.MetroLabel lblParams;
        private MetroFramework.Controls.MetroPanel pnlConfig;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroLabel lblCorrection;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroButton btnXAlign;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox cmbCorrecCam;
        private MetroFramework.Controls.MetroComboBox cmbBaseCam;
        private MetroFramework.Controls.MetroLabel lbl;
        private System.Windows.Forms.NumericUpDown numOffX;
        private MetroFramework.Controls.MetroButton btnApplyCorrect;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnReset;
    }
}
