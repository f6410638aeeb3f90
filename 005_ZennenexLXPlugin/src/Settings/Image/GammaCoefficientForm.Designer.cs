namespace Zennenex.LX.Plugin.Settings.Image
{
    partial class GammaCoefficientForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCoefficient;
        private MetroFramework.Controls.MetroLabel lblXCoord;
        private MetroFramework.Controls.MetroLabel lblYCoord;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chartCoefficient = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblXCoord = new MetroFramework.Controls.MetroLabel();
            this.lblYCoord = new MetroFramework.Controls.MetroLabel();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.chartCoefficient)).BeginInit();
            this.SuspendLayout();
            // 
            // chartCoefficient
            // 
            this.chartCoefficient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.All;
            chartArea1.Name = "ChartArea1";
            this.chartCoefficient.ChartAreas.Add(chartArea1);
            this.chartCoefficient.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chartCoefficient.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            legend1.Name = "Legend1";
            this.chartCoefficient.Legends.Add(legend1);
            this.chartCoefficient.Location = new System.Drawing.Point(0, 63);
            this.chartCoefficient.Name = "chartCoefficient";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.Points.Add(dataPoint5);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.chartCoefficient.Series.Add(series1);
            this.chartCoefficient.Series.Add(series2);
            this.chartCoefficient.Size = new System.Drawing.Size(975, 643);
            this.chartCoefficient.TabIndex = 0;
            this.chartCoefficient.Text = "chart1";
            // 
            // lblXCoord
            // 
            this.lblXCoord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblXCoord.AutoSize = true;
            this.lblXCoord.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblXCoord.Location = new System.Drawing.Point(981, 60);
            this.lblXCoord.Name = "lblXCoord";
            this.lblXCoord.Size = new System.Drawing.Size(48, 19);
            this.lblXCoord.TabIndex = 5;
            this.lblXCoord.Text = "X坐标";
            // 
            // lblYCoord
            // 
            this.lblYCoord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblYCoord.AutoSize = true;
            this.lblYCoord.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblYCoord.Location = new System.Drawing.Point(981, 95);
            this.lblYCoord.Name = "lblYCoord";
            this.lblYCoord.Size = new System.Drawing.Size(48, 19);
            this.lblYCoord.TabIndex = 6;
            this.lblYCoord.Text = "Y坐标";
            // 
            // metroButton1
            // 
            this.metroButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton1.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton1.Location = new System.Drawing.Point(981, 137);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(134, 23);
            this.metroButton1.TabIndex = 7;
            this.metroButton1.Text = "重绘Gamma曲线";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.btnReDrawGammaCurve_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton2.Location = new System.Drawing.Point(981, 180);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(134, 23);
            this.metroButton2.TabIndex = 8;
            this.metroButton2.Text = "设置Gamma参数";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.btnSetGammaParam_Click);
            // 
            // GammaCoefficientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1132, 706);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.lblYCoord);
            this.Controls.Add(this.lblXCoord);
            this.Controls.Add(this.chartCoefficient);
            this.Name = "GammaCoefficientForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Gamma曲线绘制";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GammaCoefficientForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.chartCoefficient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
