namespace Zennenex.LX.UI
{
    partial class SaveImageInBatchForm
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
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.lblAcquisitionInterval = new MetroFramework.Controls.MetroLabel();
            this.tbInterval = new MetroFramework.Controls.MetroTrackBar();
            this.txtInfo = new System.Windows.Forms.RichTextBox();
            this.btnStopSave = new MetroFramework.Controls.MetroButton();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.chkOutputProfile = new System.Windows.Forms.CheckBox();
            this.rbSaveAsTime = new MetroFramework.Controls.MetroRadioButton();
            this.rbSaveAsTrigger = new MetroFramework.Controls.MetroRadioButton();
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
            // lblAcquisitionInterval
            // 
            this.lblAcquisitionInterval.AutoSize = true;
            this.lblAcquisitionInterval.Location = new System.Drawing.Point(22, 33);
            this.lblAcquisitionInterval.Name = "metroLabel2";
            this.lblAcquisitionInterval.Size = new System.Drawing.Size(94, 19);
            this.lblAcquisitionInterval.TabIndex = 7;
            this.lblAcquisitionInterval.Text = "采集间隔 (ms)";
            // 
            // tbInterval
            // 
            this.tbInterval.BackColor = System.Drawing.Color.Transparent;
            this.tbInterval.Location = new System.Drawing.Point(211, 33);
            this.tbInterval.Maximum = 60000;
            this.tbInterval.Minimum = 25;
            this.tbInterval.Name = "tbInterval";
            this.tbInterval.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbInterval.Size = new System.Drawing.Size(122, 21);
            this.tbInterval.Style = MetroFramework.MetroColorStyle.Green;
            this.tbInterval.TabIndex = 19;
            this.tbInterval.Text = "metroTrackBar1";
            this.tbInterval.Value = 100;
            this.tbInterval.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tbInterval_Scroll);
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
            // txtInterval
            // 
            this.txtInterval.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInterval.Location = new System.Drawing.Point(120, 33);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(85, 21);
            this.txtInterval.TabIndex = 24;
            this.txtInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInterval_KeyDown);
            this.txtInterval.Validated += new System.EventHandler(this.txtInterval_Validated);
            // 
            // chkOutputProfile
            // 
            this.chkOutputProfile.AutoSize = true;
            this.chkOutputProfile.Checked = true;
            this.chkOutputProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutputProfile.Location = new System.Drawing.Point(279, 77);
            this.chkOutputProfile.Name = "chkOutputProfile";
            this.chkOutputProfile.Size = new System.Drawing.Size(72, 16);
            this.chkOutputProfile.TabIndex = 25;
            this.chkOutputProfile.Text = "保存轮廓";
            this.chkOutputProfile.UseVisualStyleBackColor = true;
            // 
            // rbSaveAsTime
            // 
            this.rbSaveAsTime.AutoSize = true;
            this.rbSaveAsTime.Checked = true;
            this.rbSaveAsTime.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rbSaveAsTime.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.rbSaveAsTime.Location = new System.Drawing.Point(362, 35);
            this.rbSaveAsTime.Name = "rbSaveAsTime";
            this.rbSaveAsTime.Size = new System.Drawing.Size(95, 19);
            this.rbSaveAsTime.TabIndex = 31;
            this.rbSaveAsTime.TabStop = true;
            this.rbSaveAsTime.Text = "按时间存图";
            this.rbSaveAsTime.UseSelectable = true;
            // 
            // rbSaveAsTrigger
            // 
            this.rbSaveAsTrigger.AutoSize = true;
            this.rbSaveAsTrigger.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.rbSaveAsTrigger.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.rbSaveAsTrigger.Location = new System.Drawing.Point(475, 33);
            this.rbSaveAsTrigger.Name = "rbSaveAsTrigger";
            this.rbSaveAsTrigger.Size = new System.Drawing.Size(95, 19);
            this.rbSaveAsTrigger.TabIndex = 32;
            this.rbSaveAsTrigger.Text = "按触发存图";
            this.rbSaveAsTrigger.UseSelectable = true;
            // 
            // SaveImageInBatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 432);
            this.Controls.Add(this.rbSaveAsTrigger);
            this.Controls.Add(this.rbSaveAsTime);
            this.Controls.Add(this.chkOutputProfile);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.btnStopSave);
            this.Controls.Add(this.txtInfo);
            this.Controls.Add(this.tbInterval);
            this.Controls.Add(this.lblAcquisitionInterval);
            this.Controls.Add(this.btnSave);
            this.DisplayHeader = false;
            this.MaximizeBox = false;
            this.Name = "SaveImageInBatchForm";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "WelcomForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroLabel lblAcquisitionInterval;
        private MetroFramework.Controls.MetroTrackBar tbInterval;
        private System.Windows.Forms.RichTextBox txtInfo;
        private MetroFramework.Controls.MetroButton btnStopSave;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.CheckBox chkOutputProfile;
        private MetroFramework.Controls.MetroRadioButton rbSaveAsTime;
        private MetroFramework.Controls.MetroRadioButton rbSaveAsTrigger;
    }
}
