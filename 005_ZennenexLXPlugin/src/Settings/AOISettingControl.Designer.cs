namespace Zennenex.LX.Plugin.Settings
{
    partial class AOISettingControl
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
            this.lblXOff = new MetroFramework.Controls.MetroLabel();
            this.lblWidth = new MetroFramework.Controls.MetroLabel();
            this.lblYOff = new MetroFramework.Controls.MetroLabel();
            this.lblHeight = new MetroFramework.Controls.MetroLabel();
            this.numOffX = new System.Windows.Forms.NumericUpDown();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.numOffY = new System.Windows.Forms.NumericUpDown();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.chkEnableAOI = new MetroFramework.Controls.MetroCheckBox();
            this.numThreshold = new System.Windows.Forms.NumericUpDown();
            this.lblThreshold = new MetroFramework.Controls.MetroLabel();
            this.cmbAOIIndex = new MetroFramework.Controls.MetroComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // lblXOff
            // 
            this.lblXOff.AutoSize = true;
            this.lblXOff.Location = new System.Drawing.Point(24, 47);
            this.lblXOff.Name = "lblXOff";
            this.lblXOff.Size = new System.Drawing.Size(47, 19);
            this.lblXOff.Style = MetroFramework.MetroColorStyle.Green;
            this.lblXOff.TabIndex = 0;
            this.lblXOff.Text = "Off X :";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(24, 77);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(51, 19);
            this.lblWidth.Style = MetroFramework.MetroColorStyle.Green;
            this.lblWidth.TabIndex = 1;
            this.lblWidth.Text = "Width :";
            // 
            // lblYOff
            // 
            this.lblYOff.AutoSize = true;
            this.lblYOff.Location = new System.Drawing.Point(24, 107);
            this.lblYOff.Name = "lblYOff";
            this.lblYOff.Size = new System.Drawing.Size(47, 19);
            this.lblYOff.Style = MetroFramework.MetroColorStyle.Green;
            this.lblYOff.TabIndex = 3;
            this.lblYOff.Text = "Off Y :";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(24, 137);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(54, 19);
            this.lblHeight.Style = MetroFramework.MetroColorStyle.Green;
            this.lblHeight.TabIndex = 5;
            this.lblHeight.Text = "Height :";
            // 
            // numOffX
            // 
            this.numOffX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numOffX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffX.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numOffX.Location = new System.Drawing.Point(100, 47);
            this.numOffX.Name = "numOffX";
            this.numOffX.Size = new System.Drawing.Size(206, 21);
            this.numOffX.TabIndex = 6;
            this.numOffX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffX.Leave += new System.EventHandler(this.ROISettingControl_Leave);
            // 
            // numWidth
            // 
            this.numWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numWidth.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numWidth.Location = new System.Drawing.Point(100, 77);
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(206, 21);
            this.numWidth.TabIndex = 7;
            this.numWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numWidth.Leave += new System.EventHandler(this.ROISettingControl_Leave);
            // 
            // numOffY
            // 
            this.numOffY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numOffY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffY.Location = new System.Drawing.Point(100, 107);
            this.numOffY.Name = "numOffY";
            this.numOffY.Size = new System.Drawing.Size(206, 21);
            this.numOffY.TabIndex = 8;
            this.numOffY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffY.Leave += new System.EventHandler(this.ROISettingControl_Leave);
            // 
            // numHeight
            // 
            this.numHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numHeight.Location = new System.Drawing.Point(100, 137);
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(206, 21);
            this.numHeight.TabIndex = 9;
            this.numHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numHeight.Leave += new System.EventHandler(this.ROISettingControl_Leave);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(24, 14);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(74, 19);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel1.TabIndex = 10;
            this.metroLabel1.Text = "AOI Index :";
            // 
            // chkEnableAOI
            // 
            this.chkEnableAOI.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableAOI.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkEnableAOI.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.chkEnableAOI.Location = new System.Drawing.Point(24, 194);
            this.chkEnableAOI.Name = "chkEnableAOI";
            this.chkEnableAOI.Size = new System.Drawing.Size(119, 18);
            this.chkEnableAOI.Style = MetroFramework.MetroColorStyle.Green;
            this.chkEnableAOI.TabIndex = 17;
            this.chkEnableAOI.Text = "Enable AOI";
            this.chkEnableAOI.UseSelectable = true;
            // 
            // numThreshold
            // 
            this.numThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.numThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numThreshold.Location = new System.Drawing.Point(100, 166);
            this.numThreshold.Name = "numThreshold";
            this.numThreshold.Size = new System.Drawing.Size(206, 21);
            this.numThreshold.TabIndex = 19;
            this.numThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblThreshold
            // 
            this.lblThreshold.AutoSize = true;
            this.lblThreshold.Location = new System.Drawing.Point(24, 166);
            this.lblThreshold.Name = "lblThreshold";
            this.lblThreshold.Size = new System.Drawing.Size(73, 19);
            this.lblThreshold.Style = MetroFramework.MetroColorStyle.Green;
            this.lblThreshold.TabIndex = 18;
            this.lblThreshold.Text = "Threshold :";
            // 
            // cmbAOIIndex
            // 
            this.cmbAOIIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAOIIndex.FormattingEnabled = true;
            this.cmbAOIIndex.ItemHeight = 23;
            this.cmbAOIIndex.Location = new System.Drawing.Point(100, 12);
            this.cmbAOIIndex.Name = "cmbAOIIndex";
            this.cmbAOIIndex.Size = new System.Drawing.Size(206, 29);
            this.cmbAOIIndex.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbAOIIndex.TabIndex = 48;
            this.cmbAOIIndex.UseSelectable = true;
            // 
            // AOISettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbAOIIndex);
            this.Controls.Add(this.numThreshold);
            this.Controls.Add(this.lblThreshold);
            this.Controls.Add(this.chkEnableAOI);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.numHeight);
            this.Controls.Add(this.numOffY);
            this.Controls.Add(this.numWidth);
            this.Controls.Add(this.numOffX);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblYOff);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblXOff);
            this.Name = "AOISettingControl";
            this.Size = new System.Drawing.Size(322, 253);
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThreshold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblXOff;
        private MetroFramework.Controls.MetroLabel lblWidth;
        private MetroFramework.Controls.MetroLabel lblYOff;
        private MetroFramework.Controls.MetroLabel lblHeight;
        private System.Windows.Forms.NumericUpDown numOffX;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.NumericUpDown numOffY;
        private System.Windows.Forms.NumericUpDown numHeight;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroCheckBox chkEnableAOI;
        private System.Windows.Forms.NumericUpDown numThreshold;
        private MetroFramework.Controls.MetroLabel lblThreshold;
        private MetroFramework.Controls.MetroComboBox cmbAOIIndex;
    }
}
