namespace Zennenex.LX.Plugin.Settings {
    partial class EncoderTriggerSettingControl {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.numIgnore = new System.Windows.Forms.NumericUpDown();
            this.lblIgnore = new MetroFramework.Controls.MetroLabel();
            this.lblCountMode = new MetroFramework.Controls.MetroLabel();
            this.cmbCountMode = new MetroFramework.Controls.MetroComboBox();
            this.numDivider = new System.Windows.Forms.NumericUpDown();
            this.lblDivider = new MetroFramework.Controls.MetroLabel();
            this.cmbTriggerMode = new MetroFramework.Controls.MetroComboBox();
            this.lblTriggerMode = new MetroFramework.Controls.MetroLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.numAEFilter = new System.Windows.Forms.NumericUpDown();
            this.lblAEFilter = new MetroFramework.Controls.MetroLabel();
            this.numBEFilter = new System.Windows.Forms.NumericUpDown();
            this.lblBEFilter = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDivider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAEFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBEFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // numIgnore
            // 
            this.numIgnore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numIgnore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numIgnore.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numIgnore.Location = new System.Drawing.Point(150, 81);
            this.numIgnore.Name = "numIgnore";
            this.numIgnore.Size = new System.Drawing.Size(110, 21);
            this.numIgnore.TabIndex = 11;
            this.numIgnore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIgnore
            // 
            this.lblIgnore.AutoSize = true;
            this.lblIgnore.Location = new System.Drawing.Point(14, 78);
            this.lblIgnore.Name = "lblIgnore";
            this.lblIgnore.Size = new System.Drawing.Size(99, 19);
            this.lblIgnore.Style = MetroFramework.MetroColorStyle.Green;
            this.lblIgnore.TabIndex = 9;
            this.lblIgnore.Text = "Trigger Ignore :";
            // 
            // lblCountMode
            // 
            this.lblCountMode.AutoSize = true;
            this.lblCountMode.Location = new System.Drawing.Point(14, 20);
            this.lblCountMode.Name = "lblCountMode";
            this.lblCountMode.Size = new System.Drawing.Size(90, 19);
            this.lblCountMode.Style = MetroFramework.MetroColorStyle.Green;
            this.lblCountMode.TabIndex = 20;
            this.lblCountMode.Text = "Count Mode :";
            // 
            // cmbCountMode
            // 
            this.cmbCountMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCountMode.FormattingEnabled = true;
            this.cmbCountMode.ItemHeight = 23;
            this.cmbCountMode.Location = new System.Drawing.Point(150, 11);
            this.cmbCountMode.Name = "cmbCountMode";
            this.cmbCountMode.Size = new System.Drawing.Size(110, 29);
            this.cmbCountMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbCountMode.TabIndex = 19;
            this.cmbCountMode.UseSelectable = true;
            // 
            // numDivider
            // 
            this.numDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numDivider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numDivider.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numDivider.Location = new System.Drawing.Point(150, 108);
            this.numDivider.Name = "numDivider";
            this.numDivider.Size = new System.Drawing.Size(110, 21);
            this.numDivider.TabIndex = 18;
            this.numDivider.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDivider
            // 
            this.lblDivider.AutoSize = true;
            this.lblDivider.Location = new System.Drawing.Point(14, 107);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(102, 19);
            this.lblDivider.Style = MetroFramework.MetroColorStyle.Green;
            this.lblDivider.TabIndex = 17;
            this.lblDivider.Text = "Trigger Divider :";
            // 
            // cmbTriggerMode
            // 
            this.cmbTriggerMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTriggerMode.FormattingEnabled = true;
            this.cmbTriggerMode.ItemHeight = 23;
            this.cmbTriggerMode.Location = new System.Drawing.Point(150, 46);
            this.cmbTriggerMode.Name = "cmbTriggerMode";
            this.cmbTriggerMode.Size = new System.Drawing.Size(110, 29);
            this.cmbTriggerMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbTriggerMode.TabIndex = 19;
            this.cmbTriggerMode.UseSelectable = true;
            // 
            // lblTriggerMode
            // 
            this.lblTriggerMode.AutoSize = true;
            this.lblTriggerMode.Location = new System.Drawing.Point(14, 49);
            this.lblTriggerMode.Name = "lblTriggerMode";
            this.lblTriggerMode.Size = new System.Drawing.Size(96, 19);
            this.lblTriggerMode.Style = MetroFramework.MetroColorStyle.Green;
            this.lblTriggerMode.TabIndex = 20;
            this.lblTriggerMode.Text = "Trigger Mode :";
            // 
            // numAEFilter
            // 
            this.numAEFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numAEFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numAEFilter.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numAEFilter.Location = new System.Drawing.Point(150, 135);
            this.numAEFilter.Name = "numAEFilter";
            this.numAEFilter.Size = new System.Drawing.Size(110, 21);
            this.numAEFilter.TabIndex = 22;
            this.numAEFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAEFilter
            // 
            this.lblAEFilter.AutoSize = true;
            this.lblAEFilter.Location = new System.Drawing.Point(14, 134);
            this.lblAEFilter.Name = "lblAEFilter";
            this.lblAEFilter.Size = new System.Drawing.Size(110, 19);
            this.lblAEFilter.Style = MetroFramework.MetroColorStyle.Green;
            this.lblAEFilter.TabIndex = 21;
            this.lblAEFilter.Text = "A Encoder Filter :";
            // 
            // numBEFilter
            // 
            this.numBEFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numBEFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numBEFilter.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numBEFilter.Location = new System.Drawing.Point(150, 162);
            this.numBEFilter.Name = "numBEFilter";
            this.numBEFilter.Size = new System.Drawing.Size(110, 21);
            this.numBEFilter.TabIndex = 24;
            this.numBEFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblBEFilter
            // 
            this.lblBEFilter.AutoSize = true;
            this.lblBEFilter.Location = new System.Drawing.Point(14, 161);
            this.lblBEFilter.Name = "lblBEFilter";
            this.lblBEFilter.Size = new System.Drawing.Size(109, 19);
            this.lblBEFilter.Style = MetroFramework.MetroColorStyle.Green;
            this.lblBEFilter.TabIndex = 23;
            this.lblBEFilter.Text = "B Encoder Filter :";
            // 
            // EncoderTriggerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.numBEFilter);
            this.Controls.Add(this.lblBEFilter);
            this.Controls.Add(this.numAEFilter);
            this.Controls.Add(this.lblAEFilter);
            this.Controls.Add(this.lblTriggerMode);
            this.Controls.Add(this.cmbTriggerMode);
            this.Controls.Add(this.lblCountMode);
            this.Controls.Add(this.cmbCountMode);
            this.Controls.Add(this.numDivider);
            this.Controls.Add(this.lblDivider);
            this.Controls.Add(this.numIgnore);
            this.Controls.Add(this.lblIgnore);
            this.Name = "EncoderTriggerSettingControl";
            this.Size = new System.Drawing.Size(278, 257);
            ((System.ComponentModel.ISupportInitialize)(this.numIgnore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDivider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAEFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBEFilter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.NumericUpDown numIgnore;
        private MetroFramework.Controls.MetroLabel lblIgnore;
        private MetroFramework.Controls.MetroLabel lblCountMode;
        private MetroFramework.Controls.MetroComboBox cmbCountMode;
        private System.Windows.Forms.NumericUpDown numDivider;
        private MetroFramework.Controls.MetroLabel lblDivider;
        private MetroFramework.Controls.MetroComboBox cmbTriggerMode;
        private MetroFramework.Controls.MetroLabel lblTriggerMode;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.NumericUpDown numAEFilter;
        private MetroFramework.Controls.MetroLabel lblAEFilter;
        private System.Windows.Forms.NumericUpDown numBEFilter;
        private MetroFramework.Controls.MetroLabel lblBEFilter;
    }
}
