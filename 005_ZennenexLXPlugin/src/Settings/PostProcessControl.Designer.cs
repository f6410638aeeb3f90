namespace Zennenex.LX.Plugin.Settings
{
    partial class PostProcessControl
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
            this.lblPreProcess = new MetroFramework.Controls.MetroLabel();
            this.pnlPreProcess = new MetroFramework.Controls.MetroPanel();
            this.lblApplyFilter = new MetroFramework.Controls.MetroLabel();
            this.chkPreProcess = new MetroFramework.Controls.MetroToggle();
            this.lblResample = new MetroFramework.Controls.MetroLabel();
            this.chkResample = new MetroFramework.Controls.MetroToggle();
            this.lblIgnoreInvalid = new MetroFramework.Controls.MetroLabel();
            this.chkIgnoreInvalid = new MetroFramework.Controls.MetroToggle();
            this.lblInvalidCount = new MetroFramework.Controls.MetroLabel();
            this.numInvalidPointCount = new System.Windows.Forms.NumericUpDown();
            this.lblMedianFilter = new MetroFramework.Controls.MetroLabel();
            this.chkMedian = new MetroFramework.Controls.MetroToggle();
            this.lblMedianWidth = new MetroFramework.Controls.MetroLabel();
            this.numMedianWindowWidth = new System.Windows.Forms.NumericUpDown();
            this.lblMedianHeight = new MetroFramework.Controls.MetroLabel();
            this.numMedianWindowHeight = new System.Windows.Forms.NumericUpDown();
            this.lblMeanFilter = new MetroFramework.Controls.MetroLabel();
            this.chkMean = new MetroFramework.Controls.MetroToggle();
            this.lblMeanWidth = new MetroFramework.Controls.MetroLabel();
            this.numMeanWindowWidth = new System.Windows.Forms.NumericUpDown();
            this.lblMeanHeight = new MetroFramework.Controls.MetroLabel();
            this.numMeanWindowHeight = new System.Windows.Forms.NumericUpDown();
            this.lblSmoothFilter = new MetroFramework.Controls.MetroLabel();
            this.chkSmooth = new MetroFramework.Controls.MetroToggle();
            this.lblSmoothLevel = new MetroFramework.Controls.MetroLabel();
            this.numSmoothLevel = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numInvalidPointCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMedianWindowWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMedianWindowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMeanWindowWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMeanWindowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSmoothLevel)).BeginInit();
            this.pnlPreProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPreProcess
            // 
            this.lblPreProcess.AutoSize = true;
            this.lblPreProcess.Location = new System.Drawing.Point(18, 8);
            this.lblPreProcess.Name = "lblPreProcess";
            this.lblPreProcess.Size = new System.Drawing.Size(65, 19);
            this.lblPreProcess.TabIndex = 0;
            // 
            // pnlPreProcess
            // 
            this.pnlPreProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPreProcess.Controls.Add(this.lblApplyFilter);
            this.pnlPreProcess.Controls.Add(this.chkPreProcess);
            this.pnlPreProcess.Controls.Add(this.lblResample);
            this.pnlPreProcess.Controls.Add(this.chkResample);
            this.pnlPreProcess.Controls.Add(this.lblIgnoreInvalid);
            this.pnlPreProcess.Controls.Add(this.chkIgnoreInvalid);
            this.pnlPreProcess.Controls.Add(this.lblInvalidCount);
            this.pnlPreProcess.Controls.Add(this.numInvalidPointCount);
            this.pnlPreProcess.Controls.Add(this.lblMedianFilter);
            this.pnlPreProcess.Controls.Add(this.chkMedian);
            this.pnlPreProcess.Controls.Add(this.lblMedianWidth);
            this.pnlPreProcess.Controls.Add(this.numMedianWindowWidth);
            this.pnlPreProcess.Controls.Add(this.lblMedianHeight);
            this.pnlPreProcess.Controls.Add(this.numMedianWindowHeight);
            this.pnlPreProcess.Controls.Add(this.lblMeanFilter);
            this.pnlPreProcess.Controls.Add(this.chkMean);
            this.pnlPreProcess.Controls.Add(this.lblMeanWidth);
            this.pnlPreProcess.Controls.Add(this.numMeanWindowWidth);
            this.pnlPreProcess.Controls.Add(this.lblMeanHeight);
            this.pnlPreProcess.Controls.Add(this.numMeanWindowHeight);
            this.pnlPreProcess.Controls.Add(this.lblSmoothFilter);
            this.pnlPreProcess.Controls.Add(this.chkSmooth);
            this.pnlPreProcess.Controls.Add(this.lblSmoothLevel);
            this.pnlPreProcess.Controls.Add(this.numSmoothLevel);
            this.pnlPreProcess.HorizontalScrollbarBarColor = true;
            this.pnlPreProcess.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlPreProcess.HorizontalScrollbarSize = 10;
            this.pnlPreProcess.Location = new System.Drawing.Point(3, 27);
            this.pnlPreProcess.Name = "pnlPreProcess";
            this.pnlPreProcess.Size = new System.Drawing.Size(280, 412);
            this.pnlPreProcess.TabIndex = 1;
            this.pnlPreProcess.VerticalScrollbarBarColor = true;
            this.pnlPreProcess.VerticalScrollbarHighlightOnWheel = false;
            this.pnlPreProcess.VerticalScrollbarSize = 10;
            // 
            // lblApplyFilter
            // 
            this.lblApplyFilter.AutoSize = true;
            this.lblApplyFilter.Location = new System.Drawing.Point(10, 10);
            this.lblApplyFilter.Name = "lblApplyFilter";
            this.lblApplyFilter.Size = new System.Drawing.Size(100, 19);
            this.lblApplyFilter.Style = MetroFramework.MetroColorStyle.Green;
            this.lblApplyFilter.TabIndex = 1;
            // 
            // chkPreProcess
            // 
            this.chkPreProcess.AutoSize = true;
            this.chkPreProcess.DisplayStatus = false;
            this.chkPreProcess.Location = new System.Drawing.Point(150, 11);
            this.chkPreProcess.Name = "chkPreProcess";
            this.chkPreProcess.Size = new System.Drawing.Size(50, 17);
            this.chkPreProcess.Style = MetroFramework.MetroColorStyle.Green;
            this.chkPreProcess.TabIndex = 2;
            this.chkPreProcess.UseSelectable = true;
            // 
            // lblResample
            // 
            this.lblResample.AutoSize = true;
            this.lblResample.Location = new System.Drawing.Point(10, 48);
            this.lblResample.Name = "lblResample";
            this.lblResample.Size = new System.Drawing.Size(100, 19);
            this.lblResample.Style = MetroFramework.MetroColorStyle.Green;
            this.lblResample.TabIndex = 3;
            // 
            // chkResample
            // 
            this.chkResample.AutoSize = true;
            this.chkResample.DisplayStatus = false;
            this.chkResample.Location = new System.Drawing.Point(150, 49);
            this.chkResample.Name = "chkResample";
            this.chkResample.Size = new System.Drawing.Size(50, 17);
            this.chkResample.Style = MetroFramework.MetroColorStyle.Green;
            this.chkResample.TabIndex = 4;
            this.chkResample.UseSelectable = true;
            // 
            // lblIgnoreInvalid
            // 
            this.lblIgnoreInvalid.AutoSize = true;
            this.lblIgnoreInvalid.Location = new System.Drawing.Point(10, 86);
            this.lblIgnoreInvalid.Name = "lblIgnoreInvalid";
            this.lblIgnoreInvalid.Size = new System.Drawing.Size(100, 19);
            this.lblIgnoreInvalid.Style = MetroFramework.MetroColorStyle.Green;
            this.lblIgnoreInvalid.TabIndex = 5;
            // 
            // chkIgnoreInvalid
            // 
            this.chkIgnoreInvalid.AutoSize = true;
            this.chkIgnoreInvalid.DisplayStatus = false;
            this.chkIgnoreInvalid.Location = new System.Drawing.Point(150, 87);
            this.chkIgnoreInvalid.Name = "chkIgnoreInvalid";
            this.chkIgnoreInvalid.Size = new System.Drawing.Size(50, 17);
            this.chkIgnoreInvalid.Style = MetroFramework.MetroColorStyle.Green;
            this.chkIgnoreInvalid.TabIndex = 6;
            this.chkIgnoreInvalid.UseSelectable = true;
            // 
            // lblInvalidCount
            // 
            this.lblInvalidCount.AutoSize = true;
            this.lblInvalidCount.Location = new System.Drawing.Point(30, 116);
            this.lblInvalidCount.Name = "lblInvalidCount";
            this.lblInvalidCount.Size = new System.Drawing.Size(100, 19);
            this.lblInvalidCount.Style = MetroFramework.MetroColorStyle.Green;
            this.lblInvalidCount.TabIndex = 7;
            // 
            // numInvalidPointCount
            // 
            this.numInvalidPointCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numInvalidPointCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numInvalidPointCount.Location = new System.Drawing.Point(150, 115);
            this.numInvalidPointCount.Name = "numInvalidPointCount";
            this.numInvalidPointCount.Size = new System.Drawing.Size(110, 21);
            this.numInvalidPointCount.TabIndex = 8;
            this.numInvalidPointCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMedianFilter
            // 
            this.lblMedianFilter.AutoSize = true;
            this.lblMedianFilter.Location = new System.Drawing.Point(10, 154);
            this.lblMedianFilter.Name = "lblMedianFilter";
            this.lblMedianFilter.Size = new System.Drawing.Size(100, 19);
            this.lblMedianFilter.Style = MetroFramework.MetroColorStyle.Green;
            this.lblMedianFilter.TabIndex = 9;
            // 
            // chkMedian
            // 
            this.chkMedian.AutoSize = true;
            this.chkMedian.DisplayStatus = false;
            this.chkMedian.Location = new System.Drawing.Point(150, 155);
            this.chkMedian.Name = "chkMedian";
            this.chkMedian.Size = new System.Drawing.Size(50, 17);
            this.chkMedian.Style = MetroFramework.MetroColorStyle.Green;
            this.chkMedian.TabIndex = 10;
            this.chkMedian.UseSelectable = true;
            // 
            // lblMedianWidth
            // 
            this.lblMedianWidth.AutoSize = true;
            this.lblMedianWidth.Location = new System.Drawing.Point(30, 184);
            this.lblMedianWidth.Name = "lblMedianWidth";
            this.lblMedianWidth.Size = new System.Drawing.Size(100, 19);
            this.lblMedianWidth.Style = MetroFramework.MetroColorStyle.Green;
            this.lblMedianWidth.TabIndex = 11;
            // 
            // numMedianWindowWidth
            // 
            this.numMedianWindowWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numMedianWindowWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMedianWindowWidth.Location = new System.Drawing.Point(150, 183);
            this.numMedianWindowWidth.Name = "numMedianWindowWidth";
            this.numMedianWindowWidth.Size = new System.Drawing.Size(110, 21);
            this.numMedianWindowWidth.TabIndex = 12;
            this.numMedianWindowWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMedianHeight
            // 
            this.lblMedianHeight.AutoSize = true;
            this.lblMedianHeight.Location = new System.Drawing.Point(30, 214);
            this.lblMedianHeight.Name = "lblMedianHeight";
            this.lblMedianHeight.Size = new System.Drawing.Size(100, 19);
            this.lblMedianHeight.Style = MetroFramework.MetroColorStyle.Green;
            this.lblMedianHeight.TabIndex = 13;
            // 
            // numMedianWindowHeight
            // 
            this.numMedianWindowHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numMedianWindowHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMedianWindowHeight.Location = new System.Drawing.Point(150, 213);
            this.numMedianWindowHeight.Name = "numMedianWindowHeight";
            this.numMedianWindowHeight.Size = new System.Drawing.Size(110, 21);
            this.numMedianWindowHeight.TabIndex = 14;
            this.numMedianWindowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMeanFilter
            // 
            this.lblMeanFilter.AutoSize = true;
            this.lblMeanFilter.Location = new System.Drawing.Point(10, 252);
            this.lblMeanFilter.Name = "lblMeanFilter";
            this.lblMeanFilter.Size = new System.Drawing.Size(100, 19);
            this.lblMeanFilter.Style = MetroFramework.MetroColorStyle.Green;
            this.lblMeanFilter.TabIndex = 15;
            // 
            // chkMean
            // 
            this.chkMean.AutoSize = true;
            this.chkMean.DisplayStatus = false;
            this.chkMean.Location = new System.Drawing.Point(150, 253);
            this.chkMean.Name = "chkMean";
            this.chkMean.Size = new System.Drawing.Size(50, 17);
            this.chkMean.Style = MetroFramework.MetroColorStyle.Green;
            this.chkMean.TabIndex = 16;
            this.chkMean.UseSelectable = true;
            // 
            // lblMeanWidth
            // 
            this.lblMeanWidth.AutoSize = true;
            this.lblMeanWidth.Location = new System.Drawing.Point(30, 282);
            this.lblMeanWidth.Name = "lblMeanWidth";
            this.lblMeanWidth.Size = new System.Drawing.Size(100, 19);
            this.lblMeanWidth.Style = MetroFramework.MetroColorStyle.Green;
            this.lblMeanWidth.TabIndex = 17;
            // 
            // numMeanWindowWidth
            // 
            this.numMeanWindowWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numMeanWindowWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMeanWindowWidth.Location = new System.Drawing.Point(150, 281);
            this.numMeanWindowWidth.Name = "numMeanWindowWidth";
            this.numMeanWindowWidth.Size = new System.Drawing.Size(110, 21);
            this.numMeanWindowWidth.TabIndex = 18;
            this.numMeanWindowWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMeanHeight
            // 
            this.lblMeanHeight.AutoSize = true;
            this.lblMeanHeight.Location = new System.Drawing.Point(30, 312);
            this.lblMeanHeight.Name = "lblMeanHeight";
            this.lblMeanHeight.Size = new System.Drawing.Size(100, 19);
            this.lblMeanHeight.Style = MetroFramework.MetroColorStyle.Green;
            this.lblMeanHeight.TabIndex = 19;
            // 
            // numMeanWindowHeight
            // 
            this.numMeanWindowHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numMeanWindowHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMeanWindowHeight.Location = new System.Drawing.Point(150, 311);
            this.numMeanWindowHeight.Name = "numMeanWindowHeight";
            this.numMeanWindowHeight.Size = new System.Drawing.Size(110, 21);
            this.numMeanWindowHeight.TabIndex = 20;
            this.numMeanWindowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSmoothFilter
            // 
            this.lblSmoothFilter.AutoSize = true;
            this.lblSmoothFilter.Location = new System.Drawing.Point(10, 350);
            this.lblSmoothFilter.Name = "lblSmoothFilter";
            this.lblSmoothFilter.Size = new System.Drawing.Size(100, 19);
            this.lblSmoothFilter.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSmoothFilter.TabIndex = 21;
            // 
            // chkSmooth
            // 
            this.chkSmooth.AutoSize = true;
            this.chkSmooth.DisplayStatus = false;
            this.chkSmooth.Location = new System.Drawing.Point(150, 351);
            this.chkSmooth.Name = "chkSmooth";
            this.chkSmooth.Size = new System.Drawing.Size(50, 17);
            this.chkSmooth.Style = MetroFramework.MetroColorStyle.Green;
            this.chkSmooth.TabIndex = 22;
            this.chkSmooth.UseSelectable = true;
            // 
            // lblSmoothLevel
            // 
            this.lblSmoothLevel.AutoSize = true;
            this.lblSmoothLevel.Location = new System.Drawing.Point(30, 380);
            this.lblSmoothLevel.Name = "lblSmoothLevel";
            this.lblSmoothLevel.Size = new System.Drawing.Size(100, 19);
            this.lblSmoothLevel.Style = MetroFramework.MetroColorStyle.Green;
            this.lblSmoothLevel.TabIndex = 23;
            // 
            // numSmoothLevel
            // 
            this.numSmoothLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numSmoothLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numSmoothLevel.Location = new System.Drawing.Point(150, 379);
            this.numSmoothLevel.Name = "numSmoothLevel";
            this.numSmoothLevel.Size = new System.Drawing.Size(110, 21);
            this.numSmoothLevel.TabIndex = 24;
            this.numSmoothLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PostProcessControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.pnlPreProcess);
            this.Controls.Add(this.lblPreProcess);
            this.Name = "PostProcessControl";
            this.Size = new System.Drawing.Size(294, 452);
            ((System.ComponentModel.ISupportInitialize)(this.numInvalidPointCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMedianWindowWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMedianWindowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMeanWindowWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMeanWindowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSmoothLevel)).EndInit();
            this.pnlPreProcess.ResumeLayout(false);
            this.pnlPreProcess.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblPreProcess;
        private MetroFramework.Controls.MetroPanel pnlPreProcess;
        private MetroFramework.Controls.MetroLabel lblApplyFilter;
        private MetroFramework.Controls.MetroToggle chkPreProcess;
        private MetroFramework.Controls.MetroLabel lblResample;
        private MetroFramework.Controls.MetroToggle chkResample;
        private MetroFramework.Controls.MetroLabel lblIgnoreInvalid;
        private MetroFramework.Controls.MetroToggle chkIgnoreInvalid;
        private MetroFramework.Controls.MetroLabel lblInvalidCount;
        private System.Windows.Forms.NumericUpDown numInvalidPointCount;
        private MetroFramework.Controls.MetroLabel lblMedianFilter;
        private MetroFramework.Controls.MetroToggle chkMedian;
        private MetroFramework.Controls.MetroLabel lblMedianWidth;
        private System.Windows.Forms.NumericUpDown numMedianWindowWidth;
        private MetroFramework.Controls.MetroLabel lblMedianHeight;
        private System.Windows.Forms.NumericUpDown numMedianWindowHeight;
        private MetroFramework.Controls.MetroLabel lblMeanFilter;
        private MetroFramework.Controls.MetroToggle chkMean;
        private MetroFramework.Controls.MetroLabel lblMeanWidth;
        private System.Windows.Forms.NumericUpDown numMeanWindowWidth;
        private MetroFramework.Controls.MetroLabel lblMeanHeight;
        private System.Windows.Forms.NumericUpDown numMeanWindowHeight;
        private MetroFramework.Controls.MetroLabel lblSmoothFilter;
        private MetroFramework.Controls.MetroToggle chkSmooth;
        private MetroFramework.Controls.MetroLabel lblSmoothLevel;
        private System.Windows.Forms.NumericUpDown numSmoothLevel;
    }
}
