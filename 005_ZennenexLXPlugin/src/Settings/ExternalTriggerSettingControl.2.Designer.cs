namespace Zennenex.LX.Plugin.Settings
{
    partial class ExternalTriggerSettingControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numTimes = new System.Windows.Forms.NumericUpDown();
            this.numDelay = new System.Windows.Forms.NumericUpDown();
            this.lblTimes = new MetroFramework.Controls.MetroLabel();
            this.lblDelay = new MetroFramework.Controls.MetroLabel();
            this.lblSignalMode = new MetroFramework.Controls.MetroLabel();
            this.cmbSignalMode = new MetroFramework.Controls.MetroComboBox();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new MetroFramework.Controls.MetroLabel();
            this.numCycle = new System.Windows.Forms.NumericUpDown();
            this.lblFrequency = new MetroFramework.Controls.MetroLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCycle)).BeginInit();
            this.SuspendLayout();
            // 
            // numTimes
            // 
            this.numTimes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numTimes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTimes.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numTimes.Location = new System.Drawing.Point(150, 107);
            this.numTimes.Name = "numTimes";
            this.numTimes.Size = new System.Drawing.Size(110, 21);
            this.numTimes.TabIndex = 11;
            this.numTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTimes.ValueChanged += new System.EventHandler(this.numTimes_ValueChanged);
            // 
            // numDelay
            // 
            this.numDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numDelay.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numDelay.Location = new System.Drawing.Point(150, 49);
            this.numDelay.Name = "numDelay";
            this.numDelay.Size = new System.Drawing.Size(110, 21);
            this.numDelay.TabIndex = 10;
            this.numDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(14, 107);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(95, 19);
            this.lblTimes.Style = MetroFramework.MetroColorStyle.Green;
            this.lblTimes.TabIndex = 9;
            this.lblTimes.Text = "Trigger Times :";
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(14, 49);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(122, 19);
            this.lblDelay.Style = MetroFramework.MetroColorStyle.Green;
            this.lblDelay.TabIndex = 8;
            this.lblDelay.Text = "Trigger Delay (ms) :";
            // 
            // lblSignalMode
            // 
            this.lblSignalMode.AutoSize = true;
            this.lblSignalMode.Location = new System.Drawing.Point(14, 20);
            this.lblSignalMode.Name = "lblSignalMode";
            this.lblSignalMode.Size = new System.Drawing.Size(90, 19);
            this.lblSignalMode.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSignalMode.TabIndex = 14;
            this.lblSignalMode.Text = "Signal Mode :";
            // 
            // cmbSignalMode
            // 
            this.cmbSignalMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSignalMode.DisplayFocus = true;
            this.cmbSignalMode.DropDownWidth = 220;
            this.cmbSignalMode.FormattingEnabled = true;
            this.cmbSignalMode.ItemHeight = 23;
            this.cmbSignalMode.Location = new System.Drawing.Point(150, 13);
            this.cmbSignalMode.Name = "cmbSignalMode";
            this.cmbSignalMode.Size = new System.Drawing.Size(110, 29);
            this.cmbSignalMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbSignalMode.TabIndex = 13;
            this.cmbSignalMode.UseSelectable = true;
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
            this.numWidth.Location = new System.Drawing.Point(150, 78);
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(110, 21);
            this.numWidth.TabIndex = 16;
            this.numWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(14, 78);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(120, 19);
            this.lblWidth.Style = MetroFramework.MetroColorStyle.Green;
            this.lblWidth.TabIndex = 15;
            this.lblWidth.Text = "Trigger Width (us) :";
            // 
            // numCycle
            // 
            this.numCycle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numCycle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numCycle.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numCycle.Location = new System.Drawing.Point(150, 136);
            this.numCycle.Name = "numCycle";
            this.numCycle.Size = new System.Drawing.Size(110, 21);
            this.numCycle.TabIndex = 18;
            this.numCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblFrequency
            // 
            this.lblFrequency.AutoSize = true;
            this.lblFrequency.Location = new System.Drawing.Point(14, 136);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Size = new System.Drawing.Size(103, 19);
            this.lblFrequency.Style = MetroFramework.MetroColorStyle.Green;
            this.lblFrequency.TabIndex = 17;
            this.lblFrequency.Text = "Frequency (Hz) :";
            // 
            // ExternalTriggerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.numCycle);
            this.Controls.Add(this.lblFrequency);
            this.Controls.Add(this.numWidth);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblSignalMode);
            this.Controls.Add(this.cmbSignalMode);
            this.Controls.Add(this.numTimes);
            this.Controls.Add(this.numDelay);
            this.Controls.Add(this.lblTimes);
            this.Controls.Add(this.lblDelay);
            this.Name = "ExternalTriggerSettingControl";
            this.Size = new System.Drawing.Size(278, 229);
            ((System.ComponentModel.ISupportInitialize)(this.numTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCycle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numTimes;
        private System.Windows.Forms.NumericUpDown numDelay;
        private MetroFramework.Controls.MetroLabel lblTimes;
        private MetroFramework.Controls.MetroLabel lblDelay;
        private MetroFramework.Controls.MetroLabel lblSignalMode;
        private MetroFramework.Controls.MetroComboBox cmbSignalMode;
        private System.Windows.Forms.NumericUpDown numWidth;
        private MetroFramework.Controls.MetroLabel lblWidth;
        private System.Windows.Forms.NumericUpDown numCycle;
        private MetroFramework.Controls.MetroLabel lblFrequency;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
