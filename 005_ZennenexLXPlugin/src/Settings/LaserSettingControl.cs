/*
 * Binds a camera's laser features to a toggle, a brightness trackbar and a mode combo box, and
 * sends each user change to the camera through the feature's parameter. The constructor enables
 * the control only for a camera carrier. InitFeature then reads the LaserOn and LightBrightness
 * features, stores each in its control's Tag, seeds the control values and attaches the trackbar
 * and combo handlers. Those handlers read the feature back from the Tag. Each time the control
 * becomes visible, InitParams reloads the values from the camera.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zennenex.LX.View.Utility;
using Zennenex.LX.Core;
using MetroFramework;
using MetroFramework.Controls;

namespace Zennenex.LX.Plugin.Settings
{
    /// <summary>
    /// Plain pair of integer coordinates with public, mutable fields.
    /// </summary>
    public struct iPoint
    {
        public iPoint(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X;
        public int Y;
    }

    public class LaserSettingControl : MetroUserControl, IPropertyRemoved
    {
        private LXCamera _hCam;
        /// <summary>
        /// Factor between the float feature range and the integer trackbar; at 1, a float value of
        /// 75.4 becomes trackbar position 75.
        /// </summary>
        private int FloatToIntScale = 1;
        /// <summary>
        /// A null carrier or a non-camera carrier leaves _hCam null and the control disabled, so
        /// InitFeature returns at once and only the captions are set.
        /// </summary>
        public LaserSettingControl(CarrierBase carrier)
        {
            InitializeComponent();
            bool enable = false;
            if (carrier != null)
            {
                enable = carrier.CarrierType == LXCarrierType.LXCameraCarrier;
                if (enable)
                {
                    _hCam = (carrier as ICamera).Cam;
                }
            }
            Enabled = enable;
            InitFeature();
            ChangeLanguage();
        }

        /// <summary>
        /// Loads the three label captions from the shared resource table.
        /// </summary>
        private void ChangeLanguage()
        {
            this.lblLaser.Text = CommonResource.Resource.GetString("LaserOn");
            this.lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), 100);
            lblLaserMode.Text = CommonResource.Resource.GetString("LaserMode");
        }

        /// <summary>
        /// 初始化feature
        /// </summary>
        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }

            if (_hCam.GetFeatureInfo("LaserOn", out LXFeature laserPower) == LX_CAMERA_STATUS.SUCCESS)
            {
                // Tag is assigned before Checked because CheckedChanged, attached in
                // InitializeComponent, fires on that assignment and reads the feature from Tag.
                this.chkLaserPower.Tag = laserPower;
                this.chkLaserPower.Checked = (bool)laserPower.Parameter.Value;
            }
            else
            {
                // A missing feature is only logged; the toggle then has no Tag, so toggling it
                // later logs again instead of writing.
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Warning);
            }

            //激光灯
            if (_hCam.GetFeatureInfo("LightBrightness", out LXFeature laserLight) == LX_CAMERA_STATUS.SUCCESS)
            {
                // Minimum and Maximum are rounded by Convert.ToInt32, while Value below is
                // truncated by the cast. The bounds are set first so the new value falls inside
                // them.
                this.tbLight.Minimum = System.Convert.ToInt32(laserLight.Parameter.FloatMin * FloatToIntScale);
                this.tbLight.Maximum = System.Convert.ToInt32(laserLight.Parameter.FloatMax * FloatToIntScale);
                this.tbLight.Value = (int)(System.Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
                this.tbLight.Tag = laserLight;
                // The label shows the raw value divided by 100 with one decimal; a value of 40
                // displays as 0.4.
                float persent = System.Convert.ToSingle(laserLight.Parameter.Value) / 100;
                this.lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), persent.ToString("F1"));
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Warning);
            }

            Common.InitControl(_hCam, "LightMode", cmbLaserMode, true);
            // These handlers are attached only after seeding, so the trackbar value set above is
            // not written back to the camera.
            this.cmbLaserMode.SelectedIndexChanged += CmbLaserMode_SelectedIndexChanged;
            this.tbLight.ValueChanged += tbLight_ValueChanged;
            this.tbLight.Scroll += tbLight_Scroll;
        }

        /// <summary>
        /// Writes the selected index as the mode value. On a failed write it logs and calls
        /// Common.UpdateControlValue on the combo. An empty Tag is only logged.
        /// </summary>
        private void CmbLaserMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;

            LXFeature laserLight = cmb.Tag as LXFeature;
            if (laserLight != null)
            {
                var result = laserLight.Parameter.SetParameterValue(cmb.SelectedIndex);
                if (result != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), laserLight.DisplayName, result.ToString()), LogLevel.Warning);
                    Common.UpdateControlValue(cmb);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), cmb.Name), LogLevel.Warning);
            }
        }

        /// <summary>
        /// Refreshes the controls from the camera. The handlers are already attached, so a changed
        /// tbLight.Value here raises ValueChanged and writes that value straight back.
        /// </summary>
        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }

            Common.UpdateControlValue(this.chkLaserPower);
            Common.UpdateControlValue(cmbLaserMode);
            if (_hCam.GetFeatureInfo("LightBrightness", out LXFeature laserLight) == LX_CAMERA_STATUS.SUCCESS)
            {
                this.tbLight.Value = (int)(System.Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
            }
        }

        /// <summary>
        /// Reloads only on becoming visible, so values changed elsewhere while hidden are picked up
        /// when shown again.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                InitParams();
            }
        }

        private void UpdateBrightnessInfo(LXFeature laserLight)
        {
            float persent = System.Convert.ToSingle(laserLight.Parameter.Value) / 100;
            this.lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), persent.ToString("F1"));
        }

        /// <summary>
        /// Writes the toggle state to LaserOn; a failed write is logged and the toggle is left as
        /// the user set it.
        /// </summary>
        private void chkLaserPower_CheckedChanged(object sender, EventArgs e)
        {
            LXFeature laserPower = this.chkLaserPower.Tag as LXFeature;
            if (laserPower != null)
            {
                var result = laserPower.Parameter.SetParameterValue(this.chkLaserPower.Checked);
                if (result != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), laserPower.DisplayName, result.ToString()), LogLevel.Warning);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Warning);
            }
        }

        /// <summary>
        /// Sends the position divided by FloatToIntScale. On failure it moves the trackbar back to
        /// the camera's current value, which raises ValueChanged and runs this handler once more
        /// with the restored value.
        /// </summary>
        private void tbLight_Scroll(object sender, ScrollEventArgs e)
        {
            LXFeature laserLight = this.tbLight.Tag as LXFeature;
            if (laserLight != null)
            {
                if (laserLight.Parameter.SetParameterValue(this.tbLight.Value * 1f / FloatToIntScale) == LX_CAMERA_STATUS.SUCCESS)
                {
                    UpdateBrightnessInfo(laserLight);
                }
                else
                {
                    this.tbLight.Value = (int)(System.Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
                    UpdateBrightnessInfo(laserLight);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Warning);
            }
        }

        private void tbLight_ValueChanged(object sender, System.EventArgs e)
        {
            // Passing null for the ScrollEventArgs works because the Scroll handler never reads
            // its arguments.
            this.tbLight_Scroll(sender, null);
        }

        /// <summary>
        /// After this, InitParams does nothing on later visibility changes, while the features kept
        /// in the control Tags stay usable by the handlers.
        /// </summary>
        public void OnPropertyRemoved()
        {
            _hCam = null;
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LaserSettingControl));
            this.tbLight = new MetroTrackBar();
            this.lblLight = new MetroLabel();
            this.chkLaserPower = new MetroToggle();
            this.lblLaser = new MetroLabel();
            this.cmbLaserMode = new MetroComboBox();
            this.lblLaserMode = new MetroLabel();
            this.SuspendLayout();
            // 
            // tbLight
            // 
            resources.ApplyResources(this.tbLight, "tbLight");
            this.tbLight.BackColor = Color.Transparent;
            this.tbLight.Name = "tbLight";
            this.tbLight.Style = MetroColorStyle.Green;
            this.tbLight.Value = 100;
            // 
            // lblLight
            // 
            resources.ApplyResources(this.lblLight, "lblLight");
            this.lblLight.BackColor = SystemColors.Control;
            this.lblLight.ForeColor = Color.Maroon;
            this.lblLight.Name = "lblLight";
            this.lblLight.Style = MetroColorStyle.Green;
            // 
            // chkLaserPower
            // 
            resources.ApplyResources(this.chkLaserPower, "chkLaserPower");
            this.chkLaserPower.DisplayStatus = false;
            this.chkLaserPower.Name = "chkLaserPower";
            this.chkLaserPower.Style = MetroColorStyle.Green;
            this.chkLaserPower.UseSelectable = true;
            this.chkLaserPower.CheckedChanged += new EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser
            // 
            resources.ApplyResources(this.lblLaser, "lblLaser");
            this.lblLaser.Name = "lblLaser";
            this.lblLaser.Style = MetroColorStyle.Green;
            // 
            // cmbLaserMode
            // 
            resources.ApplyResources(this.cmbLaserMode, "cmbLaserMode");
            this.cmbLaserMode.FormattingEnabled = true;
            this.cmbLaserMode.Name = "cmbLaserMode";
            this.cmbLaserMode.Style = MetroColorStyle.Green;
            this.cmbLaserMode.UseSelectable = true;
            // 
            // lblLaserMode
            // 
            resources.ApplyResources(this.lblLaserMode, "lblLaserMode");
            this.lblLaserMode.Name = "lblLaserMode";
            this.lblLaserMode.Style = MetroColorStyle.Green;
            // 
            // LaserSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblLaserMode);
            this.Controls.Add(this.cmbLaserMode);
            this.Controls.Add(this.tbLight);
            this.Controls.Add(this.lblLight);
            this.Controls.Add(this.chkLaserPower);
            this.Controls.Add(this.lblLaser);
            this.Name = "LaserSettingControl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroTrackBar tbLight;
        private MetroLabel lblLight;
        private MetroToggle chkLaserPower;
        private MetroLabel lblLaser;
        private MetroComboBox cmbLaserMode;
        private MetroLabel lblLaserMode;
    }
}
