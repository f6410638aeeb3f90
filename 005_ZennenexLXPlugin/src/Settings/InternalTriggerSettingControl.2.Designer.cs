namespace Zennenex.LX.Plugin.Settings
{
    partial class InternalTriggerSettingControl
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
            this.numNumber = new System.Windows.Forms.NumericUpDown();
            this.numCycle = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new MetroFramework.Controls.MetroLabel();
            this.lblXOff = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCycle)).BeginInit();
            this.SuspendLayout();
            // 
            // numNumber
            // 
            this.numNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numNumber.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numNumber.Location = new System.Drawing.Point(150, 41);
            this.numNumber.Name = "numNumber";
            this.numNumber.Size = new System.Drawing.Size(110, 21);
            this.numNumber.TabIndex = 11;
            this.numNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.numCycle.Location = new System.Drawing.Point(150, 12);
            this.numCycle.Name = "numCycle";
            this.numCycle.Size = new System.Drawing.Size(110, 21);
            this.numCycle.TabIndex = 10;
            this.numCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numCycle.Validating += new System.ComponentModel.CancelEventHandler(this.numCycle_Validating);
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(14, 41);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(91, 19);
            this.lblWidth.Style = MetroFramework.MetroColorStyle.Green;
            this.lblWidth.TabIndex = 9;
            this.lblWidth.Text = "Trigger Times:";
            // 
            // lblXOff
            // 
            this.lblXOff.AutoSize = true;
            this.lblXOff.Location = new System.Drawing.Point(14, 12);
            this.lblXOff.Name = "lblXOff";
            this.lblXOff.Size = new System.Drawing.Size(103, 19);
            this.lblXOff.Style = MetroFramework.MetroColorStyle.Green;
            this.lblXOff.TabIndex = 8;
            this.lblXOff.Text = "Frequency (Hz) :";
            // 
            // InternalTriggerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.numNumber);
            this.Controls.Add(this.numCycle);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.lblXOff);
            this.Name = "InternalTriggerSettingControl";
            this.Size = new System.Drawing.Size(278, 170);
            ((System.ComponentModel.ISupportInitialize)(this.numNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCycle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numNumber;
        private System.Windows.Forms.NumericUpDown numCycle;
        private MetroFramework.Controls.MetroLabel lblWidth;
        private MetroFramework.Controls.MetroLabel lblXOff;
    }
}
