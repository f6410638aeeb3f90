namespace Zennenex.LX.Plugin.Settings.Camera
{
    partial class SetLaserDACForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.numLight1 = new System.Windows.Forms.NumericUpDown();
            this.tbLight1 = new MetroFramework.Controls.MetroTrackBar();
            this.lblLight1 = new MetroFramework.Controls.MetroLabel();
            this.numericUDCMin1 = new System.Windows.Forms.NumericUpDown();
            this.numericUDCMax1 = new System.Windows.Forms.NumericUpDown();
            this.radioCmos1Min = new MetroFramework.Controls.MetroRadioButton();
            this.radioCmos1Max = new MetroFramework.Controls.MetroRadioButton();
            this.btnSaveParams = new MetroFramework.Controls.MetroButton();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDCMin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDCMax1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.btnSaveParams);
            this.metroPanel1.Controls.Add(this.numLight1);
            this.metroPanel1.Controls.Add(this.tbLight1);
            this.metroPanel1.Controls.Add(this.lblLight1);
            this.metroPanel1.Controls.Add(this.numericUDCMin1);
            this.metroPanel1.Controls.Add(this.numericUDCMax1);
            this.metroPanel1.Controls.Add(this.radioCmos1Min);
            this.metroPanel1.Controls.Add(this.radioCmos1Max);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(379, 206);
            this.metroPanel1.TabIndex = 0;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // numLight1
            // 
            this.numLight1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numLight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLight1.DecimalPlaces = 1;
            this.numLight1.Location = new System.Drawing.Point(168, 51);
            this.numLight1.Name = "numLight1";
            this.numLight1.Size = new System.Drawing.Size(128, 21);
            this.numLight1.TabIndex = 68;
            this.numLight1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbLight1
            // 
            this.tbLight1.BackColor = System.Drawing.Color.Transparent;
            this.tbLight1.Location = new System.Drawing.Point(168, 20);
            this.tbLight1.Maximum = 255;
            this.tbLight1.Name = "tbLight1";
            this.tbLight1.Size = new System.Drawing.Size(128, 23);
            this.tbLight1.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLight1.TabIndex = 67;
            this.tbLight1.Text = "metroTrackBar1";
            this.tbLight1.Value = 100;
            // 
            // lblLight1
            // 
            this.lblLight1.AutoSize = true;
            this.lblLight1.BackColor = System.Drawing.SystemColors.Control;
            this.lblLight1.ForeColor = System.Drawing.Color.Maroon;
            this.lblLight1.Location = new System.Drawing.Point(30, 21);
            this.lblLight1.Name = "lblLight1";
            this.lblLight1.Size = new System.Drawing.Size(127, 19);
            this.lblLight1.Style = MetroFramework.MetroColorStyle.Green;
            this.lblLight1.TabIndex = 66;
            this.lblLight1.Text = "Brightness (100.0%) :";
            // 
            // numericUDCMin1
            // 
            this.numericUDCMin1.Location = new System.Drawing.Point(176, 109);
            this.numericUDCMin1.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericUDCMin1.Name = "numericUDCMin1";
            this.numericUDCMin1.Size = new System.Drawing.Size(120, 21);
            this.numericUDCMin1.TabIndex = 65;
            this.numericUDCMin1.ValueChanged += new System.EventHandler(this.numericUDCMin1_ValueChanged);
            // 
            // numericUDCMax1
            // 
            this.numericUDCMax1.Location = new System.Drawing.Point(176, 80);
            this.numericUDCMax1.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.numericUDCMax1.Name = "numericUDCMax1";
            this.numericUDCMax1.Size = new System.Drawing.Size(120, 21);
            this.numericUDCMax1.TabIndex = 64;
            this.numericUDCMax1.ValueChanged += new System.EventHandler(this.numericUDCMax1_ValueChanged);
            // 
            // radioCmos1Min
            // 
            this.radioCmos1Min.AutoSize = true;
            this.radioCmos1Min.Enabled = false;
            this.radioCmos1Min.Location = new System.Drawing.Point(30, 112);
            this.radioCmos1Min.Name = "radioCmos1Min";
            this.radioCmos1Min.Size = new System.Drawing.Size(68, 15);
            this.radioCmos1Min.TabIndex = 63;
            this.radioCmos1Min.Text = "DACMin";
            this.radioCmos1Min.UseSelectable = true;
            // 
            // radioCmos1Max
            // 
            this.radioCmos1Max.AutoSize = true;
            this.radioCmos1Max.Enabled = false;
            this.radioCmos1Max.Location = new System.Drawing.Point(30, 83);
            this.radioCmos1Max.Name = "radioCmos1Max";
            this.radioCmos1Max.Size = new System.Drawing.Size(70, 15);
            this.radioCmos1Max.TabIndex = 62;
            this.radioCmos1Max.Text = "DACMax";
            this.radioCmos1Max.UseSelectable = true;
            // 
            // btnSaveParams
            // 
            this.btnSaveParams.Location = new System.Drawing.Point(242, 154);
            this.btnSaveParams.Name = "btnSaveParams";
            this.btnSaveParams.Size = new System.Drawing.Size(114, 33);
            this.btnSaveParams.TabIndex = 69;
            this.btnSaveParams.Text = "保存参数";
            this.btnSaveParams.UseSelectable = true;
            this.btnSaveParams.Click += new System.EventHandler(this.btnSaveParams_Click);
            // 
            // SetLaserDACForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 286);
            this.Controls.Add(this.metroPanel1);
            this.Name = "SetLaserDACForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "SetLaserDACForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SetLaserDACForm_FormClosed);
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDCMin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUDCMax1)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroButton btnSaveParams;
        private System.Windows.Forms.NumericUpDown numLight1;
        private MetroFramework.Controls.MetroTrackBar tbLight1;
        private MetroFramework.Controls.MetroLabel lblLight1;
        private System.Windows.Forms.NumericUpDown numericUDCMin1;
        private System.Windows.Forms.NumericUpDown numericUDCMax1;
        private MetroFramework.Controls.MetroRadioButton radioCmos1Min;
        private MetroFramework.Controls.MetroRadioButton radioCmos1Max;
    }
}
