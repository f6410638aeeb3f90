using System;
using System.Windows.Forms;
using Zennenex.LX.Components;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings.Camera
{
    /// <summary>
    /// 调节激光Dac的界面
    /// </summary>
    /// <seealso cref="MetroFramework.Forms.MetroForm" />
    public partial class SetLaserDACForm : MetroFramework.Forms.MetroForm
    {

        /// <summary>
        /// 相机
        /// </summary>
        LXCamera _hCam;
        /// <summary>
        /// The float to int scale
        /// </summary>
        private int FloatToIntScale = 10;

        /// <summary>
        /// 激光Dac关闭时触发的委托
        /// </summary>
        public event OnFormClosedHandler formClosedEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetLaserDACForm"/> class.
        /// </summary>
        /// <param name="hcam">The hcam.</param>
        public SetLaserDACForm(LXCamera hcam)
        {
            InitializeComponent();
            _hCam = hcam;
            // The camera is assigned first because both init steps read it. Brightness loads
            // before the DAC limits.
            InitFeature();
            InitLaserDAC(hcam);
        }

        /// <summary>
        /// Inits the feature.
        /// </summary>
        private void InitFeature()
        {
            if (null == _hCam)
            {
                return;
            }

            // Brightness values load before the handlers below are attached. Filling the controls
            // here therefore does not fire handlers that write back to the camera.
            GetLaserLight(_hCam, "LightBrightness", tbLight1, lblLight1, numLight1);

            this.tbLight1.ValueChanged += new System.EventHandler(this.TbLight_ValueChanged);
            this.tbLight1.Scroll += new System.Windows.Forms.ScrollEventHandler(tbLight_Scroll);

            numLight1.ValueChanged += new EventHandler(numLight_ValueChanged);
        }
        /// <summary>
        /// Numbers the light value changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void numLight_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUp = (sender) as NumericUpDown;

            if (numericUp == numLight1)
            {
                // Setting the track bar raises TbLight_ValueChanged, which sets numLight1 again.
                // The loop ends because NumericUpDown raises ValueChanged only when its value
                // actually changes.
                this.tbLight1.Value = (int)(numericUp.Value * 100);
            }
        }

        /// <summary>
        /// Gets the laser light.
        /// </summary>
        /// <param name="lxcam">The lxcam.</param>
        /// <param name="key">The key.</param>
        /// <param name="trackBar">The track bar.</param>
        /// <param name="label">The label.</param>
        /// <param name="numericUp">The numeric up.</param>
        private void GetLaserLight(LXCamera lxcam, string key, MetroFramework.Controls.MetroTrackBar trackBar, MetroFramework.Controls.MetroLabel label, NumericUpDown numericUp)
        {
            LXFeature laserLight;
            if (lxcam.GetFeatureInfo(key, out laserLight) == LX_CAMERA_STATUS.SUCCESS)
            {
                // Range is set before Value so the value fits the new bounds. Example: FloatMax
                // 25.5 gives Maximum 255, and Value 10.0 gives 100. The bounds are rounded by
                // Convert.ToInt32, while the value is truncated by the cast.
                trackBar.Minimum = Convert.ToInt32(laserLight.Parameter.FloatMin * FloatToIntScale);
                trackBar.Maximum = Convert.ToInt32(laserLight.Parameter.FloatMax * FloatToIntScale);
                trackBar.Value = (int)(Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
                // The feature is kept in Tag so UpdateLaseLight can write to it without another
                // lookup. If the lookup fails, Tag stays null and later moves are only logged.
                trackBar.Tag = laserLight;

                // The label shows Value / 10 with one decimal, e.g. 100 shows "10.0".
                float showValue = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
                string info = showValue.ToString("F1");
                label.Text = string.Format(CommonResource.Resource.GetString("Brightness"), info);

                // NumericUpDown throws if Value falls outside Minimum..Maximum, so the limits are
                // set first.
                numericUp.Minimum = (decimal)(laserLight.Parameter.FloatMin / FloatToIntScale);
                numericUp.Maximum = (decimal)(laserLight.Parameter.FloatMax / FloatToIntScale);
                // Increment is Inc / 10, e.g. Inc 1 gives 0.1, which matches the box's single
                // decimal place.
                numericUp.Increment = (decimal)(laserLight.Parameter.Inc / 10f);
                numericUp.Value = (decimal)(Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale);
            }
            else
            {
                // On failure the controls keep their designer values.
                LogManager.Instance.Log("CantFindLight" + key, LogLevel.Error);
            }
        }

        /// <summary>
        /// Ts the light_ value changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TbLight_ValueChanged(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroTrackBar metroTrackBr = (sender) as MetroFramework.Controls.MetroTrackBar;

            if (metroTrackBr == tbLight1)
            {
                numLight1.Value = (decimal)(metroTrackBr.Value / 100f);
            }

            // Changes made in code also go through the scroll path, so they reach the camera, not
            // only drags. The ScrollEventArgs is passed as null and is not read.
            tbLight_Scroll(sender, null);
        }

        /// <summary>
        /// Ts the light_ scroll.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ScrollEventArgs"/> instance containing the event data.</param>
        private void tbLight_Scroll(object sender, ScrollEventArgs e)
        {
            MetroFramework.Controls.MetroTrackBar metroTrack = (sender) as MetroFramework.Controls.MetroTrackBar;
            if (metroTrack == tbLight1)
            {
                UpdateLaseLight(metroTrack, numLight1, lblLight1, "LightBrightness1");
            }
        }

        /// <summary>
        /// Updates the lase light.
        /// </summary>
        /// <param name="metroTrack">The metro track.</param>
        /// <param name="numericUp">The numeric up.</param>
        /// <param name="label">The label.</param>
        /// <param name="key">The key.</param>
        private void UpdateLaseLight(MetroFramework.Controls.MetroTrackBar metroTrack, NumericUpDown numericUp, MetroFramework.Controls.MetroLabel label, string key)
        {
            LXFeature laserLight = metroTrack.Tag as LXFeature;
            if (null != laserLight)
            {
                // The track bar position is written as position / 10, e.g. 123 writes 12.3.
                if (laserLight.Parameter.SetParameterValue(metroTrack.Value * 1.0f / FloatToIntScale) == LX_CAMERA_STATUS.SUCCESS)
                {
                    UpdateBrightnessInfo(laserLight, label, key);
                }
                else
                {
                    // If the camera rejects a value, the track bar, box and label return to the
                    // feature's current value.
                    metroTrack.Value = (int)(Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
                    numericUp.Value = (decimal)(metroTrack.Value / 100.0f);
                    UpdateBrightnessInfo(laserLight, label, key);
                }
            }
            else
            {
                LogManager.Instance.Log("CantFindLight" + key, LogLevel.Error);
            }
        }

        /// <summary>
        /// Updates the brightness information.
        /// </summary>
        /// <param name="laserLight">The laser light.</param>
        /// <param name="label">The label.</param>
        /// <param name="key">The key.</param>
        private void UpdateBrightnessInfo(LXFeature laserLight, MetroFramework.Controls.MetroLabel label, string key)
        {
            float showValue = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
            string info = showValue.ToString("F1");
            label.Text = string.Format(CommonResource.Resource.GetString("Brightness"), info);
        }

        /// <summary>
        /// Inits the laser dac.
        /// </summary>
        /// <param name="hcam">The hcam.</param>
        private void InitLaserDAC(LXCamera hcam)
        {
            // This checks the field, not the parameter. Both refer to the same camera after the
            // constructor.
            if (null == _hCam)
            {
                LogManager.Instance.Log("There Is No Camera", LogLevel.Error);
                return;
            }
            GetLaserDAC(hcam, "MaxLaserDac1", numericUDCMax1);
            GetLaserDAC(hcam, "MinLaserDac1", numericUDCMin1);
        }

        /// <summary>
        /// Gets the laser DAC.
        /// </summary>
        /// <param name="lxcam">The lxcam.</param>
        /// <param name="key">The key.</param>
        /// <param name="numericUp">The numeric up.</param>
        private void GetLaserDAC(LXCamera lxcam, string key, NumericUpDown numericUp)
        {
            LXFeature laserDAC;
            if (lxcam.GetFeatureInfo(key, out laserDAC) == LX_CAMERA_STATUS.SUCCESS)
            {
                // The device limits are set before Value so the value fits them. The designer-wired
                // ValueChanged handlers are already attached, so a loaded value other than 0 is
                // written straight back to the camera.
                numericUp.Maximum = (decimal)laserDAC.Parameter.Max;
                numericUp.Minimum = (decimal)laserDAC.Parameter.Min;
                numericUp.Increment = (decimal)(float)laserDAC.Parameter.Inc;
                numericUp.Value = (decimal)Convert.ToSingle(laserDAC.Parameter.Value);
            }
            else
            {
                LogManager.Instance.Log("CantFindDACFeature" + key, LogLevel.Error);
            }
        }

        /// <summary>
        /// Numerics the up CMOS1 dac maximum value changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void numericUDCMax1_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is truncated to an int before it is written.
            int val = (int)numericUDCMax1.Value;
            SetLaserDacParamVal(val, "MaxLaserDac1");
        }

        /// <summary>
        /// Numerics the up CMOS1 dac minimum value changed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void numericUDCMin1_ValueChanged(object sender, EventArgs e)
        {
            int val = (int)numericUDCMin1.Value;
            SetLaserDacParamVal(val, "MinLaserDac1");
        }

        /// <summary>
        /// Sets the laser dac parameter value.
        /// </summary>
        /// <param name="val">The value.</param>
        /// <param name="featureParam">The feature parameter.</param>
        private void SetLaserDacParamVal(int val, string featureParam)
        {
            // A rejected write is only logged, and the box keeps the number that was refused.
            bool ret = Common.SetIntFeatureValue(_hCam, featureParam, val);
            if (!ret)
            {
                LogManager.Instance.Log("Failed to set the Dac value！", LogLevel.Error);
            }
        }

        /// <summary>
        /// Saves the parameters button Click event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnSaveParams_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log("There Is No Camera", LogLevel.Error);
                return;
            }

            // This persists the DAC and brightness settings on the device before the confirmation
            // is shown; a refused save is logged and the dialog stays open.
            LX_CAMERA_STATUS status = _hCam.SetCommand("SaveLaserDacCommand", 1);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("SaveLaserDacCommand Failed: " + status.ToString(), LogLevel.Error);
                return;
            }
            MessageBox.Show("Save Successfully!");
            // Closing raises FormClosed, which notifies formClosedEvent subscribers.
            this.Close();

        }

        /// <summary>
        /// Handles the Closed event of the SetLaserDACForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosedEventArgs"/> instance containing the event data.</param>
        private void SetLaserDACForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // With no subscribers, closing does nothing further.
            formClosedEvent?.Invoke();
        }

        /// <summary>
        /// 激光设置关闭时触发的委托
        /// </summary>
        public delegate void OnFormClosedHandler();
    }
}
