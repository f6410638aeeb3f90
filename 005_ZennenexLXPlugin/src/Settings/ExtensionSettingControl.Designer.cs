namespace Zennenex.LX.Plugin.Settings
{
    partial class ExtensionSettingControl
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
            this.lblAngleCorrection = new MetroFramework.Controls.MetroLabel();
            this.pnlConfig = new MetroFramework.Controls.MetroPanel();
            this.lblEnableCorrectionX = new MetroFramework.Controls.MetroLabel();
            this.chkEnableCorrectionX = new MetroFramework.Controls.MetroToggle();
            this.txtOffsetX = new MetroFramework.Controls.MetroTextBox();
            this.txtAngleX = new MetroFramework.Controls.MetroTextBox();
            this.lblAngleX = new MetroFramework.Controls.MetroLabel();
            this.lblOffsetX = new MetroFramework.Controls.MetroLabel();
            this.btnValidate = new MetroFramework.Controls.MetroButton();
            this.lblEnableCorrection = new MetroFramework.Controls.MetroLabel();
            this.chkEnableCorrection = new MetroFramework.Controls.MetroToggle();
            this.btnDoCorrection = new MetroFramework.Controls.MetroButton();
            this.txtOffset = new MetroFramework.Controls.MetroTextBox();
            this.txtAngle = new MetroFramework.Controls.MetroTextBox();
            this.btnApply = new MetroFramework.Controls.MetroButton();
            this.lblAngle = new MetroFramework.Controls.MetroLabel();
            this.lblOffset = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroTextBox1 = new MetroFramework.Controls.MetroTextBox();
            this.btnApplyAlignOffset = new MetroFramework.Controls.MetroButton();
            this.lblAlignOffset = new MetroFramework.Controls.MetroLabel();
            this.pnlConfig.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAngleCorrection
            // 
            this.lblAngleCorrection.AutoSize = true;
            this.lblAngleCorrection.Location = new System.Drawing.Point(11, 15);
            this.lblAngleCorrection.Name = "lblAngleCorrection";
            this.lblAngleCorrection.Size = new System.Drawing.Size(109, 19);
            this.lblAngleCorrection.Style = MetroFramework.MetroColorStyle.Green;
            this.lblAngleCorrection.TabIndex = 38;
            this.lblAngleCorrection.Text = "Angle Correction";
            // 
            // pnlConfig
            // 
            this.pnlConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConfig.Controls.Add(this.lblEnableCorrectionX);
            this.pnlConfig.Controls.Add(this.chkEnableCorrectionX);
            this.pnlConfig.Controls.Add(this.txtOffsetX);
            this.pnlConfig.Controls.Add(this.txtAngleX);
            this.pnlConfig.Controls.Add(this.lblAngleX);
            this.pnlConfig.Controls.Add(this.lblOffsetX);
            this.pnlConfig.Controls.Add(this.btnValidate);
            this.pnlConfig.Controls.Add(this.lblEnableCorrection);
            this.pnlConfig.Controls.Add(this.chkEnableCorrection);
            this.pnlConfig.Controls.Add(this.btnDoCorrection);
            this.pnlConfig.Controls.Add(this.txtOffset);
            this.pnlConfig.Controls.Add(this.txtAngle);
            this.pnlConfig.Controls.Add(this.btnApply);
            this.pnlConfig.Controls.Add(this.lblAngle);
            this.pnlConfig.Controls.Add(this.lblOffset);
            this.pnlConfig.HorizontalScrollbarBarColor = true;
            this.pnlConfig.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlConfig.HorizontalScrollbarSize = 9;
            this.pnlConfig.Location = new System.Drawing.Point(5, 27);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Size = new System.Drawing.Size(278, 282);
            this.pnlConfig.TabIndex = 37;
            this.pnlConfig.VerticalScrollbarBarColor = true;
            this.pnlConfig.VerticalScrollbarHighlightOnWheel = false;
            this.pnlConfig.VerticalScrollbarSize = 10;
            // 
            // lblEnableCorrectionX
            // 
            this.lblEnableCorrectionX.AutoSize = true;
            this.lblEnableCorrectionX.Location = new System.Drawing.Point(14, 145);
            this.lblEnableCorrectionX.Name = "lblEnableCorrectionX";
            this.lblEnableCorrectionX.Size = new System.Drawing.Size(125, 19);
            this.lblEnableCorrectionX.Style = MetroFramework.MetroColorStyle.Green;
            this.lblEnableCorrectionX.TabIndex = 52;
            this.lblEnableCorrectionX.Text = "Enable CorrectionX:";
            // 
            // chkEnableCorrectionX
            // 
            this.chkEnableCorrectionX.AutoSize = true;
            this.chkEnableCorrectionX.DisplayStatus = false;
            this.chkEnableCorrectionX.Location = new System.Drawing.Point(169, 146);
            this.chkEnableCorrectionX.Name = "chkEnableCorrectionX";
            this.chkEnableCorrectionX.Size = new System.Drawing.Size(50, 16);
            this.chkEnableCorrectionX.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableCorrectionX.TabIndex = 51;
            this.chkEnableCorrectionX.Text = "Off";
            this.chkEnableCorrectionX.UseSelectable = true;
            // 
            // txtOffsetX
            // 
            this.txtOffsetX.CustomButton.Image = null;
            this.txtOffsetX.CustomButton.Location = new System.Drawing.Point(101, 1);
            this.txtOffsetX.CustomButton.Name = "";
            this.txtOffsetX.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOffsetX.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOffsetX.CustomButton.TabIndex = 1;
            this.txtOffsetX.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOffsetX.CustomButton.UseSelectable = true;
            this.txtOffsetX.CustomButton.Visible = false;
            this.txtOffsetX.Lines = new string[] {
        "0.0"};
            this.txtOffsetX.Location = new System.Drawing.Point(145, 41);
            this.txtOffsetX.MaxLength = 32767;
            this.txtOffsetX.Name = "txtOffsetX";
            this.txtOffsetX.PasswordChar = '\0';
            this.txtOffsetX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOffsetX.SelectedText = "";
            this.txtOffsetX.SelectionLength = 0;
            this.txtOffsetX.SelectionStart = 0;
            this.txtOffsetX.ShortcutsEnabled = true;
            this.txtOffsetX.Size = new System.Drawing.Size(123, 23);
            this.txtOffsetX.Style = MetroFramework.MetroColorStyle.Green;
            this.txtOffsetX.TabIndex = 50;
            this.txtOffsetX.Text = "0.0";
            this.txtOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOffsetX.UseSelectable = true;
            this.txtOffsetX.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOffsetX.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtAngleX
            // 
            this.txtAngleX.CustomButton.Image = null;
            this.txtAngleX.CustomButton.Location = new System.Drawing.Point(101, 1);
            this.txtAngleX.CustomButton.Name = "";
            this.txtAngleX.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtAngleX.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAngleX.CustomButton.TabIndex = 1;
            this.txtAngleX.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAngleX.CustomButton.UseSelectable = true;
            this.txtAngleX.CustomButton.Visible = false;
            this.txtAngleX.Lines = new string[] {
        "0.0"};
            this.txtAngleX.Location = new System.Drawing.Point(145, 10);
            this.txtAngleX.MaxLength = 32767;
            this.txtAngleX.Name = "txtAngleX";
            this.txtAngleX.PasswordChar = '\0';
            this.txtAngleX.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngleX.SelectedText = "";
            this.txtAngleX.SelectionLength = 0;
            this.txtAngleX.SelectionStart = 0;
            this.txtAngleX.ShortcutsEnabled = true;
            this.txtAngleX.Size = new System.Drawing.Size(123, 23);
            this.txtAngleX.Style = MetroFramework.MetroColorStyle.Green;
            this.txtAngleX.TabIndex = 49;
            this.txtAngleX.Text = "0.0";
            this.txtAngleX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAngleX.UseSelectable = true;
            this.txtAngleX.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAngleX.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblAngleX
            // 
            this.lblAngleX.AutoSize = true;
            this.lblAngleX.Location = new System.Drawing.Point(14, 12);
            this.lblAngleX.Name = "lblAngleX";
            this.lblAngleX.Size = new System.Drawing.Size(62, 19);
            this.lblAngleX.Style = MetroFramework.MetroColorStyle.Green;
            this.lblAngleX.TabIndex = 48;
            this.lblAngleX.Text = "AngleX : ";
            // 
            // lblOffsetX
            // 
            this.lblOffsetX.AutoSize = true;
            this.lblOffsetX.Location = new System.Drawing.Point(14, 43);
            this.lblOffsetX.Name = "lblOffsetX";
            this.lblOffsetX.Size = new System.Drawing.Size(59, 19);
            this.lblOffsetX.Style = MetroFramework.MetroColorStyle.Green;
            this.lblOffsetX.TabIndex = 47;
            this.lblOffsetX.Text = "OffsetX :";
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new System.Drawing.Point(14, 237);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(123, 26);
            this.btnValidate.Style = MetroFramework.MetroColorStyle.Green;
            this.btnValidate.TabIndex = 46;
            this.btnValidate.Text = "Validate";
            this.btnValidate.UseSelectable = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // lblEnableCorrection
            // 
            this.lblEnableCorrection.AutoSize = true;
            this.lblEnableCorrection.Location = new System.Drawing.Point(14, 175);
            this.lblEnableCorrection.Name = "lblEnableCorrection";
            this.lblEnableCorrection.Size = new System.Drawing.Size(125, 19);
            this.lblEnableCorrection.Style = MetroFramework.MetroColorStyle.Green;
            this.lblEnableCorrection.TabIndex = 40;
            this.lblEnableCorrection.Text = "Enable CorrectionY:";
            // 
            // chkEnableCorrection
            // 
            this.chkEnableCorrection.AutoSize = true;
            this.chkEnableCorrection.DisplayStatus = false;
            this.chkEnableCorrection.Location = new System.Drawing.Point(169, 176);
            this.chkEnableCorrection.Name = "chkEnableCorrection";
            this.chkEnableCorrection.Size = new System.Drawing.Size(50, 16);
            this.chkEnableCorrection.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableCorrection.TabIndex = 39;
            this.chkEnableCorrection.Text = "Off";
            this.chkEnableCorrection.UseSelectable = true;
            this.chkEnableCorrection.CheckedChanged += new System.EventHandler(this.chkEnableCorrection_CheckedChanged);
            // 
            // btnDoCorrection
            // 
            this.btnDoCorrection.Location = new System.Drawing.Point(14, 205);
            this.btnDoCorrection.Name = "btnDoCorrection";
            this.btnDoCorrection.Size = new System.Drawing.Size(123, 26);
            this.btnDoCorrection.Style = MetroFramework.MetroColorStyle.Green;
            this.btnDoCorrection.TabIndex = 41;
            this.btnDoCorrection.Text = "Do Correction";
            this.btnDoCorrection.UseSelectable = true;
            this.btnDoCorrection.Click += new System.EventHandler(this.btnDoCorrection_Click);
            // 
            // txtOffset
            // 
            this.txtOffset.CustomButton.Image = null;
            this.txtOffset.CustomButton.Location = new System.Drawing.Point(101, 1);
            this.txtOffset.CustomButton.Name = "";
            this.txtOffset.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtOffset.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOffset.CustomButton.TabIndex = 1;
            this.txtOffset.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOffset.CustomButton.UseSelectable = true;
            this.txtOffset.CustomButton.Visible = false;
            this.txtOffset.Lines = new string[] {
        "0.0"};
            this.txtOffset.Location = new System.Drawing.Point(145, 102);
            this.txtOffset.MaxLength = 32767;
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.PasswordChar = '\0';
            this.txtOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOffset.SelectedText = "";
            this.txtOffset.SelectionLength = 0;
            this.txtOffset.SelectionStart = 0;
            this.txtOffset.ShortcutsEnabled = true;
            this.txtOffset.Size = new System.Drawing.Size(123, 23);
            this.txtOffset.Style = MetroFramework.MetroColorStyle.Green;
            this.txtOffset.TabIndex = 45;
            this.txtOffset.Text = "0.0";
            this.txtOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOffset.UseSelectable = true;
            this.txtOffset.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOffset.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtAngle
            // 
            this.txtAngle.CustomButton.Image = null;
            this.txtAngle.CustomButton.Location = new System.Drawing.Point(101, 1);
            this.txtAngle.CustomButton.Name = "";
            this.txtAngle.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtAngle.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAngle.CustomButton.TabIndex = 1;
            this.txtAngle.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAngle.CustomButton.UseSelectable = true;
            this.txtAngle.CustomButton.Visible = false;
            this.txtAngle.Lines = new string[] {
        "0.0"};
            this.txtAngle.Location = new System.Drawing.Point(145, 71);
            this.txtAngle.MaxLength = 32767;
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.PasswordChar = '\0';
            this.txtAngle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngle.SelectedText = "";
            this.txtAngle.SelectionLength = 0;
            this.txtAngle.SelectionStart = 0;
            this.txtAngle.ShortcutsEnabled = true;
            this.txtAngle.Size = new System.Drawing.Size(123, 23);
            this.txtAngle.Style = MetroFramework.MetroColorStyle.Green;
            this.txtAngle.TabIndex = 44;
            this.txtAngle.Text = "0.0";
            this.txtAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAngle.UseSelectable = true;
            this.txtAngle.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAngle.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(145, 205);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(123, 26);
            this.btnApply.Style = MetroFramework.MetroColorStyle.Green;
            this.btnApply.TabIndex = 39;
            this.btnApply.Text = "Apply";
            this.btnApply.UseSelectable = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new System.Drawing.Point(14, 73);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(62, 19);
            this.lblAngle.Style = MetroFramework.MetroColorStyle.Green;
            this.lblAngle.TabIndex = 43;
            this.lblAngle.Text = "AngleY : ";
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Location = new System.Drawing.Point(14, 104);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(59, 19);
            this.lblOffset.Style = MetroFramework.MetroColorStyle.Green;
            this.lblOffset.TabIndex = 41;
            this.lblOffset.Text = "OffsetY :";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(11, 312);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(65, 19);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel1.TabIndex = 48;
            this.metroLabel1.Text = "轮廓对齐";
            this.metroLabel1.Visible = false;
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.metroTextBox1);
            this.metroPanel1.Controls.Add(this.btnApplyAlignOffset);
            this.metroPanel1.Controls.Add(this.lblAlignOffset);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 9;
            this.metroPanel1.Location = new System.Drawing.Point(5, 324);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(278, 81);
            this.metroPanel1.TabIndex = 47;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            this.metroPanel1.Visible = false;
            // 
            // metroTextBox1
            // 
            this.metroTextBox1.CustomButton.Image = null;
            this.metroTextBox1.CustomButton.Location = new System.Drawing.Point(101, 1);
            this.metroTextBox1.CustomButton.Name = "";
            this.metroTextBox1.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox1.CustomButton.TabIndex = 1;
            this.metroTextBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox1.CustomButton.UseSelectable = true;
            this.metroTextBox1.CustomButton.Visible = false;
            this.metroTextBox1.Lines = new string[] {
        "0.0"};
            this.metroTextBox1.Location = new System.Drawing.Point(145, 11);
            this.metroTextBox1.MaxLength = 32767;
            this.metroTextBox1.Name = "metroTextBox1";
            this.metroTextBox1.PasswordChar = '\0';
            this.metroTextBox1.ReadOnly = true;
            this.metroTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox1.SelectedText = "";
            this.metroTextBox1.SelectionLength = 0;
            this.metroTextBox1.SelectionStart = 0;
            this.metroTextBox1.ShortcutsEnabled = true;
            this.metroTextBox1.Size = new System.Drawing.Size(123, 23);
            this.metroTextBox1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroTextBox1.TabIndex = 45;
            this.metroTextBox1.Text = "0.0";
            this.metroTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBox1.UseSelectable = true;
            this.metroTextBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnApplyAlignOffset
            // 
            this.btnApplyAlignOffset.Location = new System.Drawing.Point(145, 40);
            this.btnApplyAlignOffset.Name = "btnApplyAlignOffset";
            this.btnApplyAlignOffset.Size = new System.Drawing.Size(123, 26);
            this.btnApplyAlignOffset.Style = MetroFramework.MetroColorStyle.Green;
            this.btnApplyAlignOffset.TabIndex = 39;
            this.btnApplyAlignOffset.Text = "Apply";
            this.btnApplyAlignOffset.UseSelectable = true;
            // 
            // lblAlignOffset
            // 
            this.lblAlignOffset.AutoSize = true;
            this.lblAlignOffset.Location = new System.Drawing.Point(14, 13);
            this.lblAlignOffset.Name = "lblAlignOffset";
            this.lblAlignOffset.Size = new System.Drawing.Size(51, 19);
            this.lblAlignOffset.Style = MetroFramework.MetroColorStyle.Green;
            this.lblAlignOffset.TabIndex = 41;
            this.lblAlignOffset.Text = "Offset :";
            // 
            // ExtensionSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.lblAngleCorrection);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.pnlConfig);
            this.Name = "ExtensionSettingControl";
            this.Size = new System.Drawing.Size(290, 483);
            this.pnlConfig.ResumeLayout(false);
            this.pnlConfig.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblAngleCorrection;
        private MetroFramework.Controls.MetroPanel pnlConfig;
        private MetroFramework.Controls.MetroButton btnApply;
        private MetroFramework.Controls.MetroLabel lblAngle;
        private MetroFramework.Controls.MetroLabel lblOffset;
        private MetroFramework.Controls.MetroTextBox txtOffset;
        private MetroFramework.Controls.MetroTextBox txtAngle;
        private MetroFramework.Controls.MetroButton btnDoCorrection;
        private MetroFramework.Controls.MetroLabel lblEnableCorrection;
        private MetroFramework.Controls.MetroToggle chkEnableCorrection;
        private MetroFramework.Controls.MetroButton btnValidate;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroTextBox metroTextBox1;
        private MetroFramework.Controls.MetroButton btnApplyAlignOffset;
        private MetroFramework.Controls.MetroLabel lblAlignOffset;
        private MetroFramework.Controls.MetroTextBox txtOffsetX;
        private MetroFramework.Controls.MetroTextBox txtAngleX;
        private MetroFramework.Controls.MetroLabel lblAngleX;
        private MetroFramework.Controls.MetroLabel lblOffsetX;
        private MetroFramework.Controls.MetroLabel lblEnableCorrectionX;
        private MetroFramework.Controls.MetroToggle chkEnableCorrectionX;
    }
}
