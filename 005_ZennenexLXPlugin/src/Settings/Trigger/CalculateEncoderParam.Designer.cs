namespace Zennenex.LX.Plugin.Settings.Trigger
{
    partial class CalculateEncoderParam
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
            this.lblPulsesPerRev = new MetroFramework.Controls.MetroLabel();
            this.numPulsesPerRev = new System.Windows.Forms.NumericUpDown();
            this.lblTravelPerRev = new MetroFramework.Controls.MetroLabel();
            this.numTravelPerRev = new System.Windows.Forms.NumericUpDown();
            this.lblSpeed = new MetroFramework.Controls.MetroLabel();
            this.numSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblPitch = new MetroFramework.Controls.MetroLabel();
            this.numPitch = new System.Windows.Forms.NumericUpDown();
            this.lblStartDistance = new MetroFramework.Controls.MetroLabel();
            this.numStartDistance = new System.Windows.Forms.NumericUpDown();
            this.lblResult = new MetroFramework.Controls.MetroLabel();
            this.btnWrite = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.numPulsesPerRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTravelPerRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartDistance)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPulsesPerRev
            // 
            this.lblPulsesPerRev.AutoSize = true;
            this.lblPulsesPerRev.Location = new System.Drawing.Point(23, 75);
            this.lblPulsesPerRev.Name = "lblPulsesPerRev";
            this.lblPulsesPerRev.Size = new System.Drawing.Size(150, 19);
            this.lblPulsesPerRev.Style = MetroFramework.MetroColorStyle.Green;
            this.lblPulsesPerRev.TabIndex = 0;
            this.lblPulsesPerRev.Text = "编码器分辨率(脉冲/转):";
            // 
            // numPulsesPerRev
            // 
            this.numPulsesPerRev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPulsesPerRev.DecimalPlaces = 0;
            this.numPulsesPerRev.Location = new System.Drawing.Point(200, 75);
            this.numPulsesPerRev.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            this.numPulsesPerRev.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPulsesPerRev.Name = "numPulsesPerRev";
            this.numPulsesPerRev.Size = new System.Drawing.Size(150, 21);
            this.numPulsesPerRev.TabIndex = 1;
            this.numPulsesPerRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPulsesPerRev.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numPulsesPerRev.ValueChanged += new System.EventHandler(this.Inputs_ValueChanged);
            // 
            // lblTravelPerRev
            // 
            this.lblTravelPerRev.AutoSize = true;
            this.lblTravelPerRev.Location = new System.Drawing.Point(23, 107);
            this.lblTravelPerRev.Name = "lblTravelPerRev";
            this.lblTravelPerRev.Size = new System.Drawing.Size(150, 19);
            this.lblTravelPerRev.Style = MetroFramework.MetroColorStyle.Green;
            this.lblTravelPerRev.TabIndex = 2;
            this.lblTravelPerRev.Text = "每转位移(mm):";
            // 
            // numTravelPerRev
            // 
            this.numTravelPerRev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numTravelPerRev.DecimalPlaces = 3;
            this.numTravelPerRev.Location = new System.Drawing.Point(200, 107);
            this.numTravelPerRev.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numTravelPerRev.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numTravelPerRev.Name = "numTravelPerRev";
            this.numTravelPerRev.Size = new System.Drawing.Size(150, 21);
            this.numTravelPerRev.TabIndex = 3;
            this.numTravelPerRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTravelPerRev.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numTravelPerRev.ValueChanged += new System.EventHandler(this.Inputs_ValueChanged);
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Location = new System.Drawing.Point(23, 139);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(150, 19);
            this.lblSpeed.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSpeed.TabIndex = 4;
            this.lblSpeed.Text = "运动速度(mm/s):";
            // 
            // numSpeed
            // 
            this.numSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numSpeed.DecimalPlaces = 3;
            this.numSpeed.Location = new System.Drawing.Point(200, 139);
            this.numSpeed.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numSpeed.Name = "numSpeed";
            this.numSpeed.Size = new System.Drawing.Size(150, 21);
            this.numSpeed.TabIndex = 5;
            this.numSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSpeed.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numSpeed.ValueChanged += new System.EventHandler(this.Inputs_ValueChanged);
            // 
            // lblPitch
            // 
            this.lblPitch.AutoSize = true;
            this.lblPitch.Location = new System.Drawing.Point(23, 171);
            this.lblPitch.Name = "lblPitch";
            this.lblPitch.Size = new System.Drawing.Size(150, 19);
            this.lblPitch.Style = MetroFramework.MetroColorStyle.Green;
            this.lblPitch.TabIndex = 6;
            this.lblPitch.Text = "采样间距(mm):";
            // 
            // numPitch
            // 
            this.numPitch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numPitch.DecimalPlaces = 3;
            this.numPitch.Location = new System.Drawing.Point(200, 171);
            this.numPitch.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numPitch.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.numPitch.Name = "numPitch";
            this.numPitch.Size = new System.Drawing.Size(150, 21);
            this.numPitch.TabIndex = 7;
            this.numPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPitch.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numPitch.ValueChanged += new System.EventHandler(this.Inputs_ValueChanged);
            // 
            // lblStartDistance
            // 
            this.lblStartDistance.AutoSize = true;
            this.lblStartDistance.Location = new System.Drawing.Point(23, 203);
            this.lblStartDistance.Name = "lblStartDistance";
            this.lblStartDistance.Size = new System.Drawing.Size(150, 19);
            this.lblStartDistance.Style = MetroFramework.MetroColorStyle.Green;
            this.lblStartDistance.TabIndex = 8;
            this.lblStartDistance.Text = "起始忽略距离(mm):";
            // 
            // numStartDistance
            // 
            this.numStartDistance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numStartDistance.DecimalPlaces = 3;
            this.numStartDistance.Location = new System.Drawing.Point(200, 203);
            this.numStartDistance.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numStartDistance.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numStartDistance.Name = "numStartDistance";
            this.numStartDistance.Size = new System.Drawing.Size(150, 21);
            this.numStartDistance.TabIndex = 9;
            this.numStartDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numStartDistance.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numStartDistance.ValueChanged += new System.EventHandler(this.Inputs_ValueChanged);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(23, 240);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(327, 140);
            this.lblResult.TabIndex = 10;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(200, 390);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(150, 23);
            this.btnWrite.Style = MetroFramework.MetroColorStyle.Green;
            this.btnWrite.TabIndex = 11;
            this.btnWrite.Text = "写入相机";
            this.btnWrite.UseSelectable = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // CalculateEncoderParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(380, 435);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblPulsesPerRev);
            this.Controls.Add(this.numPulsesPerRev);
            this.Controls.Add(this.lblTravelPerRev);
            this.Controls.Add(this.numTravelPerRev);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.numSpeed);
            this.Controls.Add(this.lblPitch);
            this.Controls.Add(this.numPitch);
            this.Controls.Add(this.lblStartDistance);
            this.Controls.Add(this.numStartDistance);
            this.MaximizeBox = false;
            this.Name = "CalculateEncoderParam";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "编码器和采样速度转换";
            ((System.ComponentModel.ISupportInitialize)(this.numPulsesPerRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTravelPerRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartDistance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblPulsesPerRev;
        private System.Windows.Forms.NumericUpDown numPulsesPerRev;
        private MetroFramework.Controls.MetroLabel lblTravelPerRev;
        private System.Windows.Forms.NumericUpDown numTravelPerRev;
        private MetroFramework.Controls.MetroLabel lblSpeed;
        private System.Windows.Forms.NumericUpDown numSpeed;
        private MetroFramework.Controls.MetroLabel lblPitch;
        private System.Windows.Forms.NumericUpDown numPitch;
        private MetroFramework.Controls.MetroLabel lblStartDistance;
        private System.Windows.Forms.NumericUpDown numStartDistance;
        private MetroFramework.Controls.MetroLabel lblResult;
        private MetroFramework.Controls.MetroButton btnWrite;
    }
}
