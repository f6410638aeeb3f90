/*
 * A settings panel that binds encoder trigger controls (count mode, trigger mode, trigger ignore,
 * divider and two input filters) to camera features through Common.InitControl. It then re-reads
 * their values with Common.UpdateControlValue each time the panel becomes visible. Two combo
 * handlers keep count mode and trigger mode consistent. OnPropertyRemoved clears the camera, after
 * which refreshes are skipped. A static field lets all panels share one calculator window.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using Zennenex.LX.View.Utility;
using Zennenex.LX.Plugin.Settings.Trigger;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin.Settings
{
    public class EncoderTriggerSettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Camera handle. While it is null, binding, refreshing and opening the calculator are all
        /// skipped.
        /// </summary>
        private LXCamera _hCam;

        #region 设计器
        private System.ComponentModel.IContainer components;
        private NumericUpDown numIgnore;
        private MetroLabel lblIgnore;
        private MetroLabel lblCountMode;
        private MetroComboBox cmbCountMode;
        private NumericUpDown numDivider;
        private MetroLabel lblDivider;
        private MetroComboBox cmbTriggerMode;
        private MetroLabel lblTriggerMode;
        private ToolTip toolTip;
        private NumericUpDown numAEFilter;
        private MetroLabel lblAEFilter;
        private NumericUpDown numBEFilter;
        private MetroLabel lblBEFilter;
        private MetroButton btnCalculateEncoder;
        #endregion

        /// <summary>
        /// Controls must exist before InitFeature binds them. ChangeLanguage runs last, so its
        /// localized text replaces the designer label text.
        /// </summary>
        public EncoderTriggerSettingControl(LXCamera hCam)
        {
            InitializeComponent();
            this._hCam = hCam;
            InitFeature();
            ChangeLanguage();
        }

        /// <summary>
        /// Only these four labels are localized; the two filter labels and the calculator button
        /// keep their designer text.
        /// </summary>
        private void ChangeLanguage()
        {
            this.lblCountMode.Text = CommonResource.Resource.GetString("CountMode");
            this.lblDivider.Text = CommonResource.Resource.GetString("TriggerDivider");
            this.lblIgnore.Text = CommonResource.Resource.GetString("TriggerIgnore");
            this.lblTriggerMode.Text = CommonResource.Resource.GetString("TriggerMode");
        }

        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }
            Common.InitControl(_hCam, "EncoderCNTMode", this.cmbCountMode, true); // 编码器计数方式
            Common.InitControl(_hCam, "EncoderDisMode", this.cmbTriggerMode, true); // 编码器触发方式
            Common.InitControl(_hCam, "EncoderIgnore", this.numIgnore, true); // 编码器触发忽略
            Common.InitControl(_hCam, "EncoderDiv", this.numDivider, true); // 编码器触发分频系数
            Common.InitControl(_hCam, "EncoderFilterA", this.numAEFilter, true); // AEncoder输入滤波
            Common.InitControl(_hCam, "EncoderFilterB", this.numBEFilter, true); // BEncoder输入滤波

            // Handlers are attached after binding, so selections made while InitControl fills the
            // combos do not run the mode rule.
            this.cmbCountMode.SelectedIndexChanged += CmbCountMode_SelectedIndexChanged; 
            this.cmbTriggerMode.SelectedIndexChanged += CmbTriggerMode_SelectedIndexChanged;
            // All six inputs share one wheel handler, including the two combos.
            this.numDivider.MouseWheel += NumMouseWheel;
            this.numIgnore.MouseWheel += NumMouseWheel;
            this.numAEFilter.MouseWheel += NumMouseWheel;
            this.numBEFilter.MouseWheel += NumMouseWheel;
            this.cmbCountMode.MouseWheel += NumMouseWheel;
            this.cmbTriggerMode.MouseWheel += NumMouseWheel;
        }

        /// <summary>
        /// Setting Handled on HandledMouseEventArgs stops a NumericUpDown from stepping its value,
        /// so scrolling the panel cannot change a setting. Arguments of any other type are left
        /// alone.
        /// </summary>
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            if (e is HandledMouseEventArgs hme)
            {
                hme.Handled = true;
            }
        }

        /// <summary>
        /// Pulls current camera values into the already bound controls.
        /// </summary>
        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }

            Common.UpdateControlValue(cmbCountMode);
            Common.UpdateControlValue(cmbTriggerMode);
            Common.UpdateControlValue(numIgnore);
            Common.UpdateControlValue(numDivider);
            Common.UpdateControlValue(numAEFilter);
            Common.UpdateControlValue(numBEFilter);
        }

        /// <summary>
        /// Refreshes on every show, so values changed while the panel was hidden are displayed.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                InitParams();
            }
        }

        /// <summary>
        /// Rule: count mode index 0 forces trigger mode index 0; any other count mode moves trigger
        /// index 0 to 1. For example, with count mode 2 and trigger 0 chosen, trigger becomes 1.
        /// The handler then runs again on that change and finds the rule already met.
        /// </summary>
        private void CmbTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTip.SetToolTip(cmbTriggerMode, cmbTriggerMode.SelectedItem.ToString());
            //如果编码器计数方式选择自由计数，那么触发方式不允许为分频脉冲
            if (this.cmbCountMode.SelectedIndex == 0)
            {
                this.cmbTriggerMode.SelectedIndex = 0;
                return;
            }
            if (this.cmbTriggerMode.SelectedIndex == 0)
            {
                this.cmbTriggerMode.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Same rule, applied when the count mode changes. For example, switching count mode to 1
        /// while trigger is 0 sets trigger to 1.
        /// </summary>
        private void CmbCountMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            toolTip.SetToolTip(cmbCountMode, cmbCountMode.SelectedItem.ToString());
            //如果编码器计数方式选择自由计数，那么触发方式不允许为分频脉冲
            if (this.cmbCountMode.SelectedIndex == 0)
            {
                this.cmbTriggerMode.SelectedIndex = 0;
                return;
            }
            if (this.cmbTriggerMode.SelectedIndex == 0)
            {
                this.cmbTriggerMode.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Only the reference is dropped; bindings made by InitControl stay on the controls.
        /// </summary>
        public void OnPropertyRemoved()
        {
            _hCam = null;
        }

        /// <summary>
        /// Static, so every panel reuses a single calculator window.
        /// </summary>
        private static CalculateEncoderParam calculateEncoderParamForm;
        private void btnCalculateEncoder_Click(object sender, System.EventArgs e)
        {
            if (calculateEncoderParamForm == null || calculateEncoderParamForm.IsDisposed)
            {
                if (_hCam == null)
                {
                    LogManager.Instance.Log("未找到相机对象", LogLevel.Error);
                    return;
                }
                calculateEncoderParamForm = new CalculateEncoderParam(_hCam);
                // Clearing the field on close makes the next click create a fresh window.
                calculateEncoderParamForm.FormClosed += ((s, args) => calculateEncoderParamForm = null);
                calculateEncoderParamForm.Show();
            }
            else
            {
                // A minimized window is restored first; otherwise Activate would leave it
                // minimized.
                if (calculateEncoderParamForm.WindowState == FormWindowState.Minimized)
                {
                    calculateEncoderParamForm.WindowState = FormWindowState.Normal;
                }
                calculateEncoderParamForm.Activate();
                calculateEncoderParamForm.BringToFront();
            }
        }

        /// <summary>
        /// The components container owns the tooltip, so disposing it releases the tooltip too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each NumericUpDown steps by 16 per click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.numIgnore = new NumericUpDown();
            this.lblIgnore = new MetroLabel();
            this.lblCountMode = new MetroLabel();
            this.cmbCountMode = new MetroComboBox();
            this.numDivider = new NumericUpDown();
            this.lblDivider = new MetroLabel();
            this.cmbTriggerMode = new MetroComboBox();
            this.lblTriggerMode = new MetroLabel();
            this.toolTip = new ToolTip(this.components);
            this.numAEFilter = new NumericUpDown();
            this.lblAEFilter = new MetroLabel();
            this.numBEFilter = new NumericUpDown();
            this.lblBEFilter = new MetroLabel();
            this.btnCalculateEncoder = new MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.numIgnore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDivider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAEFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBEFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // numIgnore
            // 
            this.numIgnore.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numIgnore.BorderStyle = BorderStyle.FixedSingle;
            this.numIgnore.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            this.numIgnore.Location = new System.Drawing.Point(150, 81);
            this.numIgnore.Name = "numIgnore";
            this.numIgnore.Size = new System.Drawing.Size(110, 21);
            this.numIgnore.TabIndex = 11;
            this.numIgnore.TextAlign = HorizontalAlignment.Center;
            // 
            // lblIgnore
            // 
            this.lblIgnore.AutoSize = true;
            this.lblIgnore.Location = new System.Drawing.Point(14, 78);
            this.lblIgnore.Name = "lblIgnore";
            this.lblIgnore.Size = new System.Drawing.Size(99, 19);
            this.lblIgnore.Style = MetroColorStyle.Green;
            this.lblIgnore.TabIndex = 9;
            this.lblIgnore.Text = "Trigger Ignore :";
            // 
            // lblCountMode
            // 
            this.lblCountMode.AutoSize = true;
            this.lblCountMode.Location = new System.Drawing.Point(14, 20);
            this.lblCountMode.Name = "lblCountMode";
            this.lblCountMode.Size = new System.Drawing.Size(90, 19);
            this.lblCountMode.Style = MetroColorStyle.Green;
            this.lblCountMode.TabIndex = 20;
            this.lblCountMode.Text = "Count Mode :";
            // 
            // cmbCountMode
            // 
            this.cmbCountMode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCountMode.FormattingEnabled = true;
            this.cmbCountMode.ItemHeight = 23;
            this.cmbCountMode.Location = new System.Drawing.Point(150, 11);
            this.cmbCountMode.Name = "cmbCountMode";
            this.cmbCountMode.Size = new System.Drawing.Size(110, 29);
            this.cmbCountMode.Style = MetroColorStyle.Green;
            this.cmbCountMode.TabIndex = 19;
            this.cmbCountMode.UseSelectable = true;
            // 
            // numDivider
            // 
            this.numDivider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numDivider.BorderStyle = BorderStyle.FixedSingle;
            this.numDivider.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            this.numDivider.Location = new System.Drawing.Point(150, 108);
            this.numDivider.Name = "numDivider";
            this.numDivider.Size = new System.Drawing.Size(110, 21);
            this.numDivider.TabIndex = 18;
            this.numDivider.TextAlign = HorizontalAlignment.Center;
            // 
            // lblDivider
            // 
            this.lblDivider.AutoSize = true;
            this.lblDivider.Location = new System.Drawing.Point(14, 107);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(102, 19);
            this.lblDivider.Style = MetroColorStyle.Green;
            this.lblDivider.TabIndex = 17;
            this.lblDivider.Text = "Trigger Divider :";
            // 
            // cmbTriggerMode
            // 
            this.cmbTriggerMode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbTriggerMode.FormattingEnabled = true;
            this.cmbTriggerMode.ItemHeight = 23;
            this.cmbTriggerMode.Location = new System.Drawing.Point(150, 46);
            this.cmbTriggerMode.Name = "cmbTriggerMode";
            this.cmbTriggerMode.Size = new System.Drawing.Size(110, 29);
            this.cmbTriggerMode.Style = MetroColorStyle.Green;
            this.cmbTriggerMode.TabIndex = 19;
            this.cmbTriggerMode.UseSelectable = true;
            // 
            // lblTriggerMode
            // 
            this.lblTriggerMode.AutoSize = true;
            this.lblTriggerMode.Location = new System.Drawing.Point(14, 49);
            this.lblTriggerMode.Name = "lblTriggerMode";
            this.lblTriggerMode.Size = new System.Drawing.Size(96, 19);
            this.lblTriggerMode.Style = MetroColorStyle.Green;
            this.lblTriggerMode.TabIndex = 20;
            this.lblTriggerMode.Text = "Trigger Mode :";
            // 
            // numAEFilter
            // 
            this.numAEFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numAEFilter.BorderStyle = BorderStyle.FixedSingle;
            this.numAEFilter.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            this.numAEFilter.Location = new System.Drawing.Point(150, 135);
            this.numAEFilter.Name = "numAEFilter";
            this.numAEFilter.Size = new System.Drawing.Size(110, 21);
            this.numAEFilter.TabIndex = 22;
            this.numAEFilter.TextAlign = HorizontalAlignment.Center;
            // 
            // lblAEFilter
            // 
            this.lblAEFilter.AutoSize = true;
            this.lblAEFilter.Location = new System.Drawing.Point(14, 134);
            this.lblAEFilter.Name = "lblAEFilter";
            this.lblAEFilter.Size = new System.Drawing.Size(110, 19);
            this.lblAEFilter.Style = MetroColorStyle.Green;
            this.lblAEFilter.TabIndex = 21;
            this.lblAEFilter.Text = "A Encoder Filter :";
            // 
            // numBEFilter
            // 
            this.numBEFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.numBEFilter.BorderStyle = BorderStyle.FixedSingle;
            this.numBEFilter.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            this.numBEFilter.Location = new System.Drawing.Point(150, 162);
            this.numBEFilter.Name = "numBEFilter";
            this.numBEFilter.Size = new System.Drawing.Size(110, 21);
            this.numBEFilter.TabIndex = 24;
            this.numBEFilter.TextAlign = HorizontalAlignment.Center;
            // 
            // lblBEFilter
            // 
            this.lblBEFilter.AutoSize = true;
            this.lblBEFilter.Location = new System.Drawing.Point(14, 161);
            this.lblBEFilter.Name = "lblBEFilter";
            this.lblBEFilter.Size = new System.Drawing.Size(109, 19);
            this.lblBEFilter.Style = MetroColorStyle.Green;
            this.lblBEFilter.TabIndex = 23;
            this.lblBEFilter.Text = "B Encoder Filter :";
            // 
            // btnCalculateEncoder
            // 
            this.btnCalculateEncoder.Location = new System.Drawing.Point(94, 208);
            this.btnCalculateEncoder.Name = "btnCalculateEncoder";
            this.btnCalculateEncoder.Size = new System.Drawing.Size(166, 23);
            this.btnCalculateEncoder.TabIndex = 25;
            this.btnCalculateEncoder.Text = "编码器和采样速度转换";
            this.btnCalculateEncoder.UseSelectable = true;
            this.btnCalculateEncoder.Click += new System.EventHandler(this.btnCalculateEncoder_Click);
            // 
            // EncoderTriggerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.btnCalculateEncoder);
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
    }
}
