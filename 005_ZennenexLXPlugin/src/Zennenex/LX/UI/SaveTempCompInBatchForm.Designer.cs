namespace Zennenex.LX.UI
{
    partial class SaveTempCompInBatchForm
    {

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtInfo = new System.Windows.Forms.RichTextBox();
            this.btnStopSave = new MetroFramework.Controls.MetroButton();
            this.numTempInterval = new System.Windows.Forms.NumericUpDown();
            this.numProfileInterval = new System.Windows.Forms.NumericUpDown();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numTempInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProfileInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(25, 72);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(117, 23);
            this.btnSave.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "开始采集";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(22, 33);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(106, 19);
            this.metroLabel2.TabIndex = 7;
            this.metroLabel2.Text = "温度保存间隔(s)";
            // 
            // txtInfo
            // 
            this.txtInfo.Location = new System.Drawing.Point(23, 101);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(693, 318);
            this.txtInfo.TabIndex = 21;
            this.txtInfo.Text = "";
            // 
            // btnStopSave
            // 
            this.btnStopSave.Location = new System.Drawing.Point(148, 72);
            this.btnStopSave.Name = "btnStopSave";
            this.btnStopSave.Size = new System.Drawing.Size(117, 23);
            this.btnStopSave.Style = MetroFramework.MetroColorStyle.Green;
            this.btnStopSave.TabIndex = 23;
            this.btnStopSave.Text = "停止采集";
            this.btnStopSave.UseSelectable = true;
            this.btnStopSave.Click += new System.EventHandler(this.btnStopSave_Click);
            // 
            // numTempInterval
            // 
            this.numTempInterval.Location = new System.Drawing.Point(134, 33);
            this.numTempInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTempInterval.Name = "numTempInterval";
            this.numTempInterval.Size = new System.Drawing.Size(83, 21);
            this.numTempInterval.TabIndex = 26;
            this.numTempInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numTempInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numProfileInterval
            // 
            this.numProfileInterval.Location = new System.Drawing.Point(384, 33);
            this.numProfileInterval.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numProfileInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numProfileInterval.Name = "numProfileInterval";
            this.numProfileInterval.Size = new System.Drawing.Size(83, 21);
            this.numProfileInterval.TabIndex = 28;
            this.numProfileInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numProfileInterval.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(272, 33);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(106, 19);
            this.metroLabel1.TabIndex = 27;
            this.metroLabel1.Text = "轮廓保存间隔(s)";
            // 
            // SaveTempCompInBatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 432);
            this.Controls.Add(this.numProfileInterval);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.numTempInterval);
            this.Controls.Add(this.btnStopSave);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.btnSave);
            this.DisplayHeader = false;
            this.MaximizeBox = false;
            this.Name = "SaveTempCompInBatchForm";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "WelcomForm";
            ((System.ComponentModel.ISupportInitialize)(this.numTempInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numProfileInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.RichTextBox txtInfo;
        private MetroFramework.Controls.MetroButton btnStopSave;
        private System.Windows.Forms.NumericUpDown numTempInterval;
        private System.Windows.Forms.NumericUpDown numProfileInterval;
        private MetroFramework.Controls.MetroLabel metroLabel1;
    }
}
