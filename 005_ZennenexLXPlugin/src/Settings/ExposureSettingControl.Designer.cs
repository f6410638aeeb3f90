namespace Zennenex.LX.Plugin.Settings
{
    partial class ExposureSettingControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblExposureTime = new MetroFramework.Controls.MetroLabel();
            this.numExp = new System.Windows.Forms.NumericUpDown();
            this.lblExposureLimit = new MetroFramework.Controls.MetroLabel();
            this.numExposureLimit = new System.Windows.Forms.NumericUpDown();
            this.lblSaturationLimit = new MetroFramework.Controls.MetroLabel();
            this.numSaturationLimit = new System.Windows.Forms.NumericUpDown();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.numExposureDelay = new System.Windows.Forms.NumericUpDown();
            this.lblSlopeMode = new MetroFramework.Controls.MetroLabel();
            this.cmbMultiSlopeMode = new MetroFramework.Controls.MetroComboBox();
            this.numImgIndex = new System.Windows.Forms.NumericUpDown();
            this.numOverExpLow = new System.Windows.Forms.NumericUpDown();
            this.numExp5th = new System.Windows.Forms.NumericUpDown();
            this.numOverExpHigh = new System.Windows.Forms.NumericUpDown();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.numStrengthLow = new System.Windows.Forms.NumericUpDown();
            this.numExp4th = new System.Windows.Forms.NumericUpDown();
            this.numStrengthHigh = new System.Windows.Forms.NumericUpDown();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.numExp3rd = new System.Windows.Forms.NumericUpDown();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.numExp2nd = new System.Windows.Forms.NumericUpDown();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.cmbExpTimes = new MetroFramework.Controls.MetroComboBox();
            this.pnlMultiExp = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.numExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExposureLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaturationLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExposureDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImgIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverExpLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp5th)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverExpHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStrengthLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp4th)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStrengthHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp3rd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp2nd)).BeginInit();
            this.pnlMultiExp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblExposureTime
            // 
            this.lblExposureTime.AutoSize = true;
            this.lblExposureTime.BackColor = System.Drawing.SystemColors.Control;
            this.lblExposureTime.ForeColor = System.Drawing.Color.Maroon;
            this.lblExposureTime.Location = new System.Drawing.Point(20, 57);
            this.lblExposureTime.Name = "lblExposureTime";
            this.lblExposureTime.Size = new System.Drawing.Size(127, 19);
            this.lblExposureTime.Style = MetroFramework.MetroColorStyle.Green;
            this.lblExposureTime.TabIndex = 11;
            this.lblExposureTime.Text = "Exposure Time (μs) :";
            // 
            // numExp
            // 
            this.numExp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp.Location = new System.Drawing.Point(153, 57);
            this.numExp.Name = "numExp";
            this.numExp.Size = new System.Drawing.Size(229, 21);
            this.numExp.TabIndex = 16;
            this.numExp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblExposureLimit
            // 
            this.lblExposureLimit.AutoSize = true;
            this.lblExposureLimit.BackColor = System.Drawing.SystemColors.Control;
            this.lblExposureLimit.ForeColor = System.Drawing.Color.Maroon;
            this.lblExposureLimit.Location = new System.Drawing.Point(20, 86);
            this.lblExposureLimit.Name = "lblExposureLimit";
            this.lblExposureLimit.Size = new System.Drawing.Size(120, 19);
            this.lblExposureLimit.Style = MetroFramework.MetroColorStyle.Green;
            this.lblExposureLimit.TabIndex = 51;
            this.lblExposureLimit.Text = "Exposure Limit (%):";
            this.lblExposureLimit.Visible = false;
            // 
            // numExposureLimit
            // 
            this.numExposureLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numExposureLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExposureLimit.DecimalPlaces = 2;
            this.numExposureLimit.Enabled = false;
            this.numExposureLimit.Location = new System.Drawing.Point(153, 86);
            this.numExposureLimit.Name = "numExposureLimit";
            this.numExposureLimit.Size = new System.Drawing.Size(229, 21);
            this.numExposureLimit.TabIndex = 52;
            this.numExposureLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numExposureLimit.Visible = false;
            // 
            // lblSaturationLimit
            // 
            this.lblSaturationLimit.AutoSize = true;
            this.lblSaturationLimit.BackColor = System.Drawing.SystemColors.Control;
            this.lblSaturationLimit.ForeColor = System.Drawing.Color.Maroon;
            this.lblSaturationLimit.Location = new System.Drawing.Point(20, 145);
            this.lblSaturationLimit.Name = "lblSaturationLimit";
            this.lblSaturationLimit.Size = new System.Drawing.Size(130, 19);
            this.lblSaturationLimit.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSaturationLimit.TabIndex = 53;
            this.lblSaturationLimit.Text = "Saturation Limit (%) :";
            this.lblSaturationLimit.Visible = false;
            // 
            // numSaturationLimit
            // 
            this.numSaturationLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numSaturationLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numSaturationLimit.DecimalPlaces = 2;
            this.numSaturationLimit.Enabled = false;
            this.numSaturationLimit.Location = new System.Drawing.Point(153, 145);
            this.numSaturationLimit.Name = "numSaturationLimit";
            this.numSaturationLimit.Size = new System.Drawing.Size(229, 21);
            this.numSaturationLimit.TabIndex = 54;
            this.numSaturationLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSaturationLimit.Visible = false;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel12.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel12.Location = new System.Drawing.Point(20, 114);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(130, 19);
            this.metroLabel12.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel12.TabIndex = 84;
            this.metroLabel12.Text = "Exposure Delay (μs) :";
            this.metroLabel12.Visible = false;
            // 
            // numExposureDelay
            // 
            this.numExposureDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numExposureDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExposureDelay.Location = new System.Drawing.Point(153, 114);
            this.numExposureDelay.Name = "numExposureDelay";
            this.numExposureDelay.Size = new System.Drawing.Size(229, 21);
            this.numExposureDelay.TabIndex = 85;
            this.numExposureDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numExposureDelay.Visible = false;
            // 
            // lblSlopeMode
            // 
            this.lblSlopeMode.AutoSize = true;
            this.lblSlopeMode.Location = new System.Drawing.Point(20, 24);
            this.lblSlopeMode.Name = "lblSlopeMode";
            this.lblSlopeMode.Size = new System.Drawing.Size(113, 19);
            this.lblSlopeMode.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSlopeMode.TabIndex = 49;
            this.lblSlopeMode.Text = "MultiSlope Mode:";
            this.lblSlopeMode.Visible = false;
            // 
            // cmbMultiSlopeMode
            // 
            this.cmbMultiSlopeMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMultiSlopeMode.FormattingEnabled = true;
            this.cmbMultiSlopeMode.ItemHeight = 23;
            this.cmbMultiSlopeMode.Location = new System.Drawing.Point(153, 20);
            this.cmbMultiSlopeMode.Name = "cmbMultiSlopeMode";
            this.cmbMultiSlopeMode.Size = new System.Drawing.Size(229, 29);
            this.cmbMultiSlopeMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbMultiSlopeMode.TabIndex = 50;
            this.cmbMultiSlopeMode.UseSelectable = true;
            this.cmbMultiSlopeMode.Visible = false;
            this.cmbMultiSlopeMode.SelectedIndexChanged += new System.EventHandler(this.cmbMultiSlopeMode_SelectedIndexChanged);
            // 
            // numImgIndex
            // 
            this.numImgIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numImgIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numImgIndex.Enabled = false;
            this.numImgIndex.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numImgIndex.Location = new System.Drawing.Point(153, 39);
            this.numImgIndex.Name = "numImgIndex";
            this.numImgIndex.Size = new System.Drawing.Size(229, 21);
            this.numImgIndex.TabIndex = 65;
            this.numImgIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numOverExpLow
            // 
            this.numOverExpLow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numOverExpLow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOverExpLow.Enabled = false;
            this.numOverExpLow.Location = new System.Drawing.Point(153, 66);
            this.numOverExpLow.Name = "numOverExpLow";
            this.numOverExpLow.Size = new System.Drawing.Size(229, 21);
            this.numOverExpLow.TabIndex = 66;
            this.numOverExpLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numExp5th
            // 
            this.numExp5th.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numExp5th.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp5th.Enabled = false;
            this.numExp5th.Location = new System.Drawing.Point(153, 254);
            this.numExp5th.Name = "numExp5th";
            this.numExp5th.Size = new System.Drawing.Size(229, 21);
            this.numExp5th.TabIndex = 63;
            this.numExp5th.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numOverExpHigh
            // 
            this.numOverExpHigh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numOverExpHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOverExpHigh.Enabled = false;
            this.numOverExpHigh.Location = new System.Drawing.Point(153, 93);
            this.numOverExpHigh.Name = "numOverExpHigh";
            this.numOverExpHigh.Size = new System.Drawing.Size(229, 21);
            this.numOverExpHigh.TabIndex = 67;
            this.numOverExpHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel4.Enabled = false;
            this.metroLabel4.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel4.Location = new System.Drawing.Point(20, 254);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(125, 19);
            this.metroLabel4.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel4.TabIndex = 62;
            this.metroLabel4.Text = "五次曝光时间 (μs) :";
            // 
            // numStrengthLow
            // 
            this.numStrengthLow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numStrengthLow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numStrengthLow.Enabled = false;
            this.numStrengthLow.Location = new System.Drawing.Point(153, 120);
            this.numStrengthLow.Name = "numStrengthLow";
            this.numStrengthLow.Size = new System.Drawing.Size(229, 21);
            this.numStrengthLow.TabIndex = 68;
            this.numStrengthLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numExp4th
            // 
            this.numExp4th.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numExp4th.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp4th.Enabled = false;
            this.numExp4th.Location = new System.Drawing.Point(153, 227);
            this.numExp4th.Name = "numExp4th";
            this.numExp4th.Size = new System.Drawing.Size(229, 21);
            this.numExp4th.TabIndex = 61;
            this.numExp4th.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numStrengthHigh
            // 
            this.numStrengthHigh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numStrengthHigh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numStrengthHigh.Enabled = false;
            this.numStrengthHigh.Location = new System.Drawing.Point(153, 147);
            this.numStrengthHigh.Name = "numStrengthHigh";
            this.numStrengthHigh.Size = new System.Drawing.Size(229, 21);
            this.numStrengthHigh.TabIndex = 69;
            this.numStrengthHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel3.Enabled = false;
            this.metroLabel3.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel3.Location = new System.Drawing.Point(20, 227);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(125, 19);
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel3.TabIndex = 60;
            this.metroLabel3.Text = "四次曝光时间 (μs) :";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel5.Enabled = false;
            this.metroLabel5.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel5.Location = new System.Drawing.Point(20, 11);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(72, 19);
            this.metroLabel5.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel5.TabIndex = 70;
            this.metroLabel5.Text = "曝光次数 :";
            // 
            // numExp3rd
            // 
            this.numExp3rd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numExp3rd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp3rd.Enabled = false;
            this.numExp3rd.Location = new System.Drawing.Point(153, 200);
            this.numExp3rd.Name = "numExp3rd";
            this.numExp3rd.Size = new System.Drawing.Size(229, 21);
            this.numExp3rd.TabIndex = 59;
            this.numExp3rd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel6.Enabled = false;
            this.metroLabel6.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel6.Location = new System.Drawing.Point(20, 39);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(100, 19);
            this.metroLabel6.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel6.TabIndex = 71;
            this.metroLabel6.Text = "输出图像索引 :";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel2.Enabled = false;
            this.metroLabel2.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel2.Location = new System.Drawing.Point(20, 200);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(125, 19);
            this.metroLabel2.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel2.TabIndex = 58;
            this.metroLabel2.Text = "三次曝光时间 (μs) :";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel7.Enabled = false;
            this.metroLabel7.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel7.Location = new System.Drawing.Point(20, 66);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(72, 19);
            this.metroLabel7.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel7.TabIndex = 72;
            this.metroLabel7.Text = "过曝下限 :";
            // 
            // numExp2nd
            // 
            this.numExp2nd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numExp2nd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp2nd.Enabled = false;
            this.numExp2nd.Location = new System.Drawing.Point(153, 173);
            this.numExp2nd.Name = "numExp2nd";
            this.numExp2nd.Size = new System.Drawing.Size(229, 21);
            this.numExp2nd.TabIndex = 57;
            this.numExp2nd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel8.Enabled = false;
            this.metroLabel8.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel8.Location = new System.Drawing.Point(20, 93);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(72, 19);
            this.metroLabel8.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel8.TabIndex = 73;
            this.metroLabel8.Text = "过曝上限 :";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel1.Enabled = false;
            this.metroLabel1.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel1.Location = new System.Drawing.Point(20, 173);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(125, 19);
            this.metroLabel1.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel1.TabIndex = 55;
            this.metroLabel1.Text = "二次曝光时间 (μs) :";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel10.Enabled = false;
            this.metroLabel10.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel10.Location = new System.Drawing.Point(20, 147);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(72, 19);
            this.metroLabel10.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel10.TabIndex = 75;
            this.metroLabel10.Text = "强度上限 :";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel9.Enabled = false;
            this.metroLabel9.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel9.Location = new System.Drawing.Point(20, 120);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(72, 19);
            this.metroLabel9.Style = MetroFramework.MetroColorStyle.Green;
            this.metroLabel9.TabIndex = 74;
            this.metroLabel9.Text = "强度下限 :";
            // 
            // cmbExpTimes
            // 
            this.cmbExpTimes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbExpTimes.FormattingEnabled = true;
            this.cmbExpTimes.ItemHeight = 23;
            this.cmbExpTimes.Location = new System.Drawing.Point(153, 4);
            this.cmbExpTimes.Name = "cmbExpTimes";
            this.cmbExpTimes.Size = new System.Drawing.Size(229, 29);
            this.cmbExpTimes.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbExpTimes.TabIndex = 78;
            this.cmbExpTimes.UseSelectable = true;
            // 
            // pnlMultiExp
            // 
            this.pnlMultiExp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMultiExp.Controls.Add(this.cmbExpTimes);
            this.pnlMultiExp.Controls.Add(this.metroLabel9);
            this.pnlMultiExp.Controls.Add(this.metroLabel10);
            this.pnlMultiExp.Controls.Add(this.metroLabel1);
            this.pnlMultiExp.Controls.Add(this.metroLabel8);
            this.pnlMultiExp.Controls.Add(this.numExp2nd);
            this.pnlMultiExp.Controls.Add(this.metroLabel7);
            this.pnlMultiExp.Controls.Add(this.metroLabel2);
            this.pnlMultiExp.Controls.Add(this.metroLabel6);
            this.pnlMultiExp.Controls.Add(this.numExp3rd);
            this.pnlMultiExp.Controls.Add(this.metroLabel5);
            this.pnlMultiExp.Controls.Add(this.metroLabel3);
            this.pnlMultiExp.Controls.Add(this.numStrengthHigh);
            this.pnlMultiExp.Controls.Add(this.numExp4th);
            this.pnlMultiExp.Controls.Add(this.numStrengthLow);
            this.pnlMultiExp.Controls.Add(this.metroLabel4);
            this.pnlMultiExp.Controls.Add(this.numOverExpHigh);
            this.pnlMultiExp.Controls.Add(this.numExp5th);
            this.pnlMultiExp.Controls.Add(this.numOverExpLow);
            this.pnlMultiExp.Controls.Add(this.numImgIndex);
            this.pnlMultiExp.HorizontalScrollbarBarColor = true;
            this.pnlMultiExp.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlMultiExp.HorizontalScrollbarSize = 9;
            this.pnlMultiExp.Location = new System.Drawing.Point(0, 177);
            this.pnlMultiExp.Name = "pnlMultiExp";
            this.pnlMultiExp.Size = new System.Drawing.Size(400, 285);
            this.pnlMultiExp.TabIndex = 79;
            this.pnlMultiExp.VerticalScrollbarBarColor = true;
            this.pnlMultiExp.VerticalScrollbarHighlightOnWheel = false;
            this.pnlMultiExp.VerticalScrollbarSize = 10;
            this.pnlMultiExp.Visible = false;
            // 
            // ExposureSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.numExposureDelay);
            this.Controls.Add(this.metroLabel12);
            this.Controls.Add(this.pnlMultiExp);
            this.Controls.Add(this.numSaturationLimit);
            this.Controls.Add(this.lblSaturationLimit);
            this.Controls.Add(this.numExposureLimit);
            this.Controls.Add(this.lblExposureLimit);
            this.Controls.Add(this.cmbMultiSlopeMode);
            this.Controls.Add(this.lblSlopeMode);
            this.Controls.Add(this.numExp);
            this.Controls.Add(this.lblExposureTime);
            this.Name = "ExposureSettingControl";
            this.Size = new System.Drawing.Size(400, 553);
            ((System.ComponentModel.ISupportInitialize)(this.numExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExposureLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSaturationLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExposureDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImgIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverExpLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp5th)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOverExpHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStrengthLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp4th)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStrengthHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp3rd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numExp2nd)).EndInit();
            this.pnlMultiExp.ResumeLayout(false);
            this.pnlMultiExp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblExposureTime;
        private System.Windows.Forms.NumericUpDown numExp;
        private MetroFramework.Controls.MetroLabel lblExposureLimit;
        private System.Windows.Forms.NumericUpDown numExposureLimit;
        private MetroFramework.Controls.MetroLabel lblSaturationLimit;
        private System.Windows.Forms.NumericUpDown numSaturationLimit;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private System.Windows.Forms.NumericUpDown numExposureDelay;
        private MetroFramework.Controls.MetroLabel lblSlopeMode;
        private MetroFramework.Controls.MetroComboBox cmbMultiSlopeMode;
        private System.Windows.Forms.NumericUpDown numImgIndex;
        private System.Windows.Forms.NumericUpDown numOverExpLow;
        private System.Windows.Forms.NumericUpDown numExp5th;
        private System.Windows.Forms.NumericUpDown numOverExpHigh;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.NumericUpDown numStrengthLow;
        private System.Windows.Forms.NumericUpDown numExp4th;
        private System.Windows.Forms.NumericUpDown numStrengthHigh;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private System.Windows.Forms.NumericUpDown numExp3rd;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private System.Windows.Forms.NumericUpDown numExp2nd;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroComboBox cmbExpTimes;
        private MetroFramework.Controls.MetroPanel pnlMultiExp;
    }
}
