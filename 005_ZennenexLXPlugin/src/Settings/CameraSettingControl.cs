/*
 * A settings panel that binds WinForms controls to features of an LXCamera taken from a camera
 * carrier, so each user edit is written straight to the device. At construction InitFeature reads
 * each feature's current value and range into its control and keeps the feature object in the
 * control's Tag; the change handlers are attached only after that, and they read the Tag back to
 * write values. Width, height and offsets are kept on a 16-pixel grid where needed and are
 * mirrored into LXCalibHelper's peak region. Exposure is capped to one trigger period. Camera
 * connection events enable or disable the calibration and ROI panels, and every time the panel is
 * shown InitParams re-reads the controls from the camera.
 */
using LXCamera;
using System;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class CameraSettingControl : MetroFramework.Controls.MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Null when the carrier is not a camera or after OnPropertyRemoved; every handler that
        /// talks to the camera directly checks it first.
        /// </summary>
        private LXCamera.LXCamera _hCam;
        /// <summary>
        /// Last exposure value the camera accepted, restored when a new value is rejected as out of
        /// range.
        /// </summary>
        decimal exTime;

        /// <summary>
        /// Brightness is a float feature but the track bar takes integers, so the value is
        /// multiplied by this factor for the bar and divided by it on write, e.g. 12.5 becomes bar
        /// position 125.
        /// </summary>
        private int FloatToIntScale = 10;
        private const int CalibGain = 0x02;
        private const int CalibColumn = 0x03;
        private const int SaveUserset = 11;

        /// <summary>
        /// Sensor size used by the full-resolution button; these defaults are passed by ref to
        /// SensorWidth and SensorHeight reads in InitFeature.
        /// </summary>
        private ulong _fullWidth = 2048;
        private ulong _fullHeight = 1200;

        /// <summary>
        /// Height the camera last accepted, restored when a new height comes back out of range.
        /// </summary>
        private decimal LastHeightPara;
        /// <summary>
        /// Shows the panel holding the FPGA delay, camera reset and reconnect controls only when
        /// true.
        /// </summary>
        public bool IsCustomer { get { return _isCustomer; } set { _isCustomer = value; if (_isCustomer){ pnlWork.Visible = true;} else{pnlWork.Visible = false;} } }
        private bool _isCustomer = true;

        public CameraSettingControl(CarrierBase carrier)
        {
            InitializeComponent();
            bool isCamEnable = false;
            if (carrier != null)
            {
                // Only a camera carrier gets a camera handle and listeners; any other carrier, or
                // null, leaves the whole control disabled and InitFeature returns at once.
                isCamEnable = carrier.CarrierType == LXCarrierType.Carrier_Camera;
                if (isCamEnable)
                {
                    _hCam = (carrier as ICamera).Cam;
                    _hCam.CameraEventChanged += CameraEventChanged;

                    // Mouse-wheel events on these value controls are swallowed, so scrolling the
                    // page past them does not change a camera setting by accident.
                    numExp.MouseWheel += NumMouseWheel;
                    numLight.MouseWheel += NumMouseWheel;
                    numOffX.MouseWheel += NumMouseWheel;
                    numOffY.MouseWheel += NumMouseWheel;
                    numWidth.MouseWheel += NumMouseWheel;
                    numHeight.MouseWheel += NumMouseWheel;
                    cmbGain.MouseWheel += NumMouseWheel;
                    cmbLaserMode.MouseWheel += NumMouseWheel;
                }
            }
            this.Enabled = isCamEnable;

            //初始化控件，将控件和feature绑定
            InitFeature();

            this.ChangeLanguage();
        }
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            var ex = e as HandledMouseEventArgs;
            if (ex != null)
            {
                // Marking the event handled asks the control to skip its own wheel handling, which
                // would otherwise step the value.
                ex.Handled = true;
            }
        }
        private void ChangeLanguage()
        {
            lblLaserSetting.Text = CommonResource.Resource.GetString("LaserSetting");
            lblLaser.Text = CommonResource.Resource.GetString("LaserOn");
            // Shows a fixed 100 until InitFeature replaces it with the camera's brightness.
            lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"),100);
            lblLaserMode.Text = CommonResource.Resource.GetString("LaserMode");

            lblCamExposure.Text = CommonResource.Resource.GetString("CamExposure");
            lblExposureTime.Text= CommonResource.Resource.GetString("ExposureTime");

            lblCamCalib.Text = CommonResource.Resource.GetString("CamCalib");
            btnColumn.Text = CommonResource.Resource.GetString("Column");
            btnGain.Text = CommonResource.Resource.GetString("Gain");
            lblGain.Text = string.Format("{0}", CommonResource.Resource.GetString("Gain"));
            btnSaveToCamera.Text = CommonResource.Resource.GetString("SaveToCamera");

            lblImgGain.Text = CommonResource.Resource.GetString("ImgGain");

            lblImgROI.Text = CommonResource.Resource.GetString("ImgROISet");
            lblHeight.Text = CommonResource.Resource.GetString("Height");
            lblWidth.Text = CommonResource.Resource.GetString("Width");
            btnFullResolution.Text = CommonResource.Resource.GetString("FullResolution");
            lblBinning.Text = CommonResource.Resource.GetString("Binning");
            lblXOff.Text = CommonResource.Resource.GetString("XOff");
            lblYOff.Text = CommonResource.Resource.GetString("YOff");
        }
        /// <summary>
        /// Camera events can arrive off the UI thread, so the call is sent to the UI thread with
        /// Invoke and the same checks run there. A lost connection disables the calibration and ROI
        /// panels, and connected, opened or reconnected enables them again; other event types
        /// change nothing.
        /// </summary>
        private void CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((d,f)=> 
                {
                    if (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_LOST)
                    {
                        pnlCalib.Enabled = false;
                        pnlSetROI.Enabled = false;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_CONNECTED)
                    {
                        pnlCalib.Enabled = true;
                        pnlSetROI.Enabled = true;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_DEV_OPENED || e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_RECONNECT)
                    {
                        pnlCalib.Enabled = true;
                        pnlSetROI.Enabled = true;
                    }
                }));
                return;
            }

            if (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_LOST)
            {
                pnlCalib.Enabled = false;
                pnlSetROI.Enabled = false;
            }
            if (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_CONNECTED)
            {
                pnlCalib.Enabled = true;
                pnlSetROI.Enabled = true;
            }
            if (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_DEV_OPENED || e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_RECONNECT)
            {
                pnlCalib.Enabled = true;
                pnlSetROI.Enabled = true;
            }
        }
        /// <summary>
        /// Order matters: each control is filled from its feature before its change handler is
        /// attached, so loading the initial values writes nothing back to the camera.
        /// </summary>
        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }

            //开关灯
            if (_hCam.GetFeatureInfo("LaserOn", out var laserOn) == LX_CAMERA_STATUS.LX_OK)
            {
                // The feature goes into Tag so chkLaserPower_CheckedChanged can find it later.
                chkLaserPower.Tag = laserOn;
                chkLaserPower.Checked = (bool)laserOn.Parameter.Value;
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }

            //亮度
            if (_hCam.GetFeatureInfo("LightBrightness", out var laserLight) == LX_CAMERA_STATUS.LX_OK)
            {
                // Bar range and position are the feature's float range and value times
                // FloatToIntScale.
                tbLight.Minimum = Convert.ToInt32(laserLight.Parameter.FloatMin * FloatToIntScale);
                tbLight.Maximum = Convert.ToInt32(laserLight.Parameter.FloatMax * FloatToIntScale);
                tbLight.Value = Convert.ToInt32(Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
                tbLight.Tag = laserLight;

                var value = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
                lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), Convert.ToSingle(value).ToString("F1"));

                numLight.Minimum = (decimal)(laserLight.Parameter.FloatMin / FloatToIntScale);
                numLight.Maximum = (decimal)(laserLight.Parameter.FloatMax / FloatToIntScale);
                numLight.Increment = (decimal)(laserLight.Parameter.Inc / 10.0f);
                numLight.Value = (decimal)(Convert.ToSingle(laserLight.Parameter.Value) / 10.0f);
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Error);
            }

            // 模式选择
            Common.InitControl(_hCam, "LightMode", cmbLaserMode);
            cmbLaserMode.SelectedIndexChanged += CmbLaserMode_SelectedIndexChanged;

            //发光强度条
            tbLight.ValueChanged += TbLight_ValueChanged;
            tbLight.Scroll += tbLight_Scroll;

            numLight.ValueChanged += numLight_ValueChanged;

            //曝光时间
            Common.InitFloatControl(_hCam, "ExposureTime1", numExp);
            //记录上一次正确的exTime
            exTime = numExp.Value;
            // Attached after exTime is set, so the first change has a valid value to fall back on.
            numExp.ValueChanged += NumExp_ValueChanged;

            //Gain
            Common.InitControl(_hCam, "CalibGainOn", chkEnableGain);
            Common.InitControl(_hCam, "CalibColumnOn", chkEnableColumn);
            //sensor gain
            Common.InitControl(_hCam, "SensorGain", cmbGain);
            // ROI controls go through the local InitControl, which also hooks them to
            // ROIParams_ValueChanged.
            Common.UpdateComboBoxValue(cmbGain);

            //set Img roi
            InitControl("Width", numWidth);
            InitControl("Height", numHeight);
            InitControl("OffsetX", numOffX);
            InitControl("OffsetY", numOffY);

            //Binning
            Common.InitControl(_hCam, "BinningMode", btnBinning);
            Common.GetIntFeatureValue(_hCam, "SensorWidth", ref _fullWidth);
            Common.GetIntFeatureValue(_hCam, "SensorHeight", ref _fullHeight);

            // Taken after the ROI controls are loaded, so the first rejected height falls back to
            // the camera's own value.
            LastHeightPara = numHeight.Value;
        }
        /// <summary>
        /// Binds a ROI box to the named feature through Common.InitControl and then attaches the
        /// shared ROI handler.
        /// </summary>
        private void InitControl(string featureName, NumericUpDown numControl)
        {
            Common.InitControl(_hCam, featureName, numControl);
            numControl.ValueChanged += ROIParams_ValueChanged;
        }
        /// <summary>
        /// Shared by all four ROI boxes. Width and X offset are rounded down to a multiple of 16,
        /// e.g. 1000 becomes 62*16 = 992; setting Value inside its own ValueChanged handler runs
        /// this method again with 992, which is already aligned, so the nesting stops after one
        /// level.
        /// </summary>
        private void ROIParams_ValueChanged(object sender, EventArgs e)
        {
            var n = sender as NumericUpDown;
            if (n == numWidth || n == numOffX)
            {
                n.Value = (Convert.ToInt32(n.Value) / 16) * 16;
            }
            // The feature comes from the Tag set by Common.InitControl; a box without one is only
            // logged.
            var laserLight = n.Tag as LXFeature;
            if (laserLight != null)
            {
                var ret = laserLight.Parameter.SetParameterValue(n.Value);
                // An out-of-range reply is still followed by the refresh below, so the box shows
                // what the camera holds; for height the last accepted value is also put back
                // first.
                if (ret == LX_CAMERA_STATUS.LX_OK || ret == LX_CAMERA_STATUS.LX_E_GC_OUT_OF_RANGE)
                {
                    if (ret == LX_CAMERA_STATUS.LX_E_GC_OUT_OF_RANGE && n == numHeight)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        n.Value = LastHeightPara;
                    }
                    // After a change in an offset the matching size is re-read too, since the
                    // camera may have changed its value.
                    Common.UpdateControlValue(n);
                    if (n == numOffX) Common.UpdateControlValue(numWidth);
                    else if (n == numOffY) Common.UpdateControlValue(numHeight);
                    // Keeps the peak calculation region the same as the camera's image region
                    // after each accepted change.
                    LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);//设置峰值计算区域
                }
                else
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), laserLight.DisplayName, ret.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), n.Name), LogLevel.Error);
            }
            // Runs on every path, so a height that failed with a status other than out of range
            // also becomes the fallback value.
            LastHeightPara = numHeight.Value;
        }
        /// <summary>
        /// Shared Leave handler of the four ROI boxes: writes the committed Value back into the
        /// text, so the box shows the number that is in effect.
        /// </summary>
        private void numOffX_Leave(object sender, EventArgs e)
        {
            var control = sender as NumericUpDown;
            control.Text = control.Value.ToString();
        }
        private void btnFullResolution_Click(object sender, EventArgs e)
        {
            // Binning is switched off first because its handler raises the maxima back to 2048 and
            // 1200; setting a full-size value while the binned 1024 or 600 limits are in place
            // would throw an out-of-range exception.
            if (btnBinning.Checked)
            {
                btnBinning.Checked = false;
            }
            // Offsets are zeroed before the size is set; each assignment fires
            // ROIParams_ValueChanged and writes to the camera.
            numOffX.Value = 0;
            numOffY.Value = 0;

            numWidth.Value = _fullWidth;
            // Whatever height the sensor reports, the value used is at most 1200, matching the
            // box's unbinned maximum.
            if (_fullHeight > 1200)
            {
                _fullHeight = 1200;
            }
            numHeight.Value = _fullHeight;

            LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);//设置峰值计算区域
        }
        /// <summary>
        /// Runs the gain calibration command and then re-reads the gain-correction toggle from the
        /// camera.
        /// </summary>
        private void btnGain_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            _hCam.SetCommand("CalibGain", CalibGain);
            Common.UpdateControlValue(chkEnableGain);
        }
        /// <summary>
        /// Runs the column calibration command and then re-reads the column-correction toggle.
        /// </summary>
        private void btnColumn_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            _hCam.SetCommand("CalibColumn", CalibColumn);
            Common.UpdateControlValue(chkEnableColumn);
        }
        /// <summary>
        /// Writes the current settings into each entry of the user-set selector in turn, stopping
        /// at the first failed select or save; reading the camera version is only a check that must
        /// succeed before saving starts.
        /// </summary>
        private void btnSaveToCamera_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log("There Is No Camera", LogLevel.Error);
                return;
            }
            if (_hCam.GetFeatureInfo("UserSetSelector", out var hUserSetSelector) != LX_CAMERA_STATUS.LX_OK)
            {
                LogManager.Instance.Log("Can't Find Feature UserSetSelector", LogLevel.Error);
                return;
            }
            var version = "";
            if (_hCam.GetCameraVersion(out version) != LX_CAMERA_STATUS.LX_OK)
            {
                LogManager.Instance.Log("Can't Get CameraVersion", LogLevel.Error);
                return;
            }
            for (var i = 0; i < hUserSetSelector.Parameter.EnumerationCount; i++)
            {
                if (hUserSetSelector.Parameter.SetParameterValue(i) != LX_CAMERA_STATUS.LX_OK
                    || _hCam.SetCommand("UserSetSave", SaveUserset) != LX_CAMERA_STATUS.LX_OK)
                {
                    LogManager.Instance.Log("Save UserSet Failed", LogLevel.Error);
                    return;
                }
            }
            LogManager.Instance.Log("CMOS标定完成", LogLevel.Info);
        }
        /// <summary>
        /// Caps the exposure at one trigger period. The value read from the trigger feature picked
        /// by TriggerModeSelector is used as frames per second, e.g. 100 with 20000 µs gives
        /// 0.02*100 = 2 &gt; 1, so exposure is set to 1/100 s = 10000 µs.
        /// </summary>
        private void NumExp_ValueChanged(object sender, EventArgs e)
        {
            var numControl = sender as NumericUpDown;
            var laserLight = numControl.Tag as LXFeature;
            if (laserLight != null)
            {
                double framRate1 = 0.0;
                double framRate2 = 0.0;

                if (_hCam.GetFeatureInfo("InternalTriggerCycle", out var frame1) == LX_CAMERA_STATUS.LX_OK)
                {
                    framRate1 = Convert.ToDouble(frame1.Parameter.Value);
                }
                if (_hCam.GetFeatureInfo("TriggerCycle", out var frame2) == LX_CAMERA_STATUS.LX_OK)
                {
                    framRate2 = Convert.ToDouble(frame2.Parameter.Value);
                }
                if (_hCam.GetFeatureInfo("TriggerModeSelector", out var mode) == LX_CAMERA_STATUS.LX_OK)
                {
                    // Index 0 reads InternalTriggerCycle and index 1 TriggerCycle; any other mode,
                    // or a zero or unread value, applies no cap.
                    if (mode.Parameter.SelectedIndex == 0)
                    {
                        if ((double)(numExp.Value / 1000000) * framRate1 > 1 && framRate1 > 0)
                        {
                            // Setting Value here fires this handler again with the capped value
                            // before the write below runs.
                            numControl.Value = (decimal)((1 / framRate1) * 1000000);
                        }
                    }
                    if (mode.Parameter.SelectedIndex == 1)
                    {
                        if ((double)(numExp.Value / 1000000) * framRate2 > 1 && framRate2 > 0)
                        {
                            numControl.Value = (decimal)((1 / framRate2) * 1000000);
                        }
                    }
                }
                // On failure the box is re-read from the camera; an out-of-range value is first
                // reset to the last accepted exTime.
                var ret = laserLight.Parameter.SetParameterValue(numControl.Value);
                if (ret != LX_CAMERA_STATUS.LX_OK)
                {
                    if (ret == LX_CAMERA_STATUS.LX_E_GC_OUT_OF_RANGE)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        numControl.Value = exTime;
                    }
                    Common.UpdateFloatControlValue(numControl);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }
            // Records whatever the box now shows as the fallback for the next change.
            exTime = numExp.Value;
        }
        /// <summary>
        /// Writes the toggle state to the LaserOn feature held in its Tag; a failed write is logged
        /// but the toggle stays as the user set it.
        /// </summary>
        private void chkLaserPower_CheckedChanged(object sender, EventArgs e)
        {
            var lightLaser = chkLaserPower.Tag as LXFeature;
            if (lightLaser != null)
            {
                LX_CAMERA_STATUS ret = lightLaser.Parameter.SetParameterValue(chkLaserPower.Checked);
                if (ret != LX_CAMERA_STATUS.LX_OK)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), lightLaser.DisplayName, ret.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }
        }
        /// <summary>
        /// The track bar and the number box each set the other whenever one changes, then the bar's
        /// value is sent to the camera through the scroll handler, which is given no event data.
        /// </summary>
        private void TbLight_ValueChanged(object sender, EventArgs e)
        {
            numLight.Value = (decimal)(tbLight.Value / 100.0f);
            tbLight_Scroll(sender, null);
        }
        /// <summary>
        /// Writes bar position divided by FloatToIntScale to the brightness feature. If the camera
        /// rejects it, the bar and the number box are put back to the camera's current value and
        /// the label is refreshed in both cases.
        /// </summary>
        private void tbLight_Scroll(object sender, ScrollEventArgs e)
        {
            var light = tbLight.Tag as LXFeature;
            if (light != null)
            {
                if (light.Parameter.SetParameterValue((tbLight.Value * 1.0f) / FloatToIntScale) == LX_CAMERA_STATUS.LX_OK)
                {
                    UpdateBrightnessInfo(light);
                }
                else
                {
                    tbLight.Value = (int)(Convert.ToSingle(light.Parameter.Value) * FloatToIntScale);
                    numLight.Value = (decimal)(tbLight.Value / 100.0f);
                    UpdateBrightnessInfo(light);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Error);
            }
        }
        private void numLight_ValueChanged(object sender, EventArgs e)
        {
            // Setting the bar from here fires TbLight_ValueChanged, which sets this box again and
            // writes to the camera.
            tbLight.Value = (int)(numLight.Value * 100);
        }
        /// <summary>
        /// The label shows the camera's value divided by FloatToIntScale with one decimal place.
        /// </summary>
        private void UpdateBrightnessInfo(LXFeature laserLight)
        {
            var value = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
            lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), Convert.ToSingle(value).ToString("F1"));
        }
        /// <summary>
        /// Writes the selected index to the LightMode feature; when the write fails the combo box
        /// is re-read so it matches the camera again.
        /// </summary>
        private void CmbLaserMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = sender as ComboBox;
            var laserMode = cmb.Tag as LXFeature;
            if (laserMode != null)
            {
                LX_CAMERA_STATUS ret = laserMode.Parameter.SetParameterValue(cmb.SelectedIndex);
                if (ret != LX_CAMERA_STATUS.LX_OK)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), laserMode.DisplayName, ret.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(cmb);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), cmb.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Each time the panel becomes visible the controls are re-read, so they show the camera's
        /// current values rather than those read at construction.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                InitParams();
            }
        }
        /// <summary>
        /// Refreshes every bound control from the camera; does nothing when there is no camera.
        /// </summary>
        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }
            //laser
            Common.UpdateControlValue(chkLaserPower);
            //laser mode
            Common.UpdateControlValue(cmbLaserMode);
            //exposure
            Common.UpdateFloatControlValue(numExp);
            //light
            if (_hCam.GetFeatureInfo("LightBrightness", out var laserLight) == LX_CAMERA_STATUS.LX_OK)
            {
                // The bar is set from the raw feature value; this goes through
                // TbLight_ValueChanged, which also updates the number box and writes to the
                // camera.
                tbLight.Value = (int)(Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
            }
            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numHeight);
            Common.UpdateControlValue(numOffX);
            Common.UpdateControlValue(numOffY);
            Common.UpdateControlValue(btnBinning);
            Common.UpdateControlValue(chkEnableGain);
            Common.UpdateControlValue(chkEnableColumn);
        }
        /// <summary>
        /// Detaches the ROI and exposure handlers and drops the camera handle, after which the
        /// buttons that check _hCam only log that there is no camera.
        /// </summary>
        public void OnPropertyRemoved()
        {
            numWidth.ValueChanged -= ROIParams_ValueChanged;
            numHeight.ValueChanged -= ROIParams_ValueChanged;
            numOffX.ValueChanged -= ROIParams_ValueChanged;
            numOffY.ValueChanged -= ROIParams_ValueChanged;
            numExp.ValueChanged -= NumExp_ValueChanged;
            _hCam = null;
        }

        /// <summary>
        /// Binning limits offsets and sizes to 1024 by 600 and clearing it restores 2048 by 1200.
        /// Lowering a maximum below the current value makes NumericUpDown clamp it, which fires
        /// ROIParams_ValueChanged and writes the clamped value to the camera.
        /// </summary>
        private void btnBinning_CheckedChanged(object sender, EventArgs e)
        {
            var metroToggle = sender as MetroFramework.Controls.MetroToggle;
            var isChecked = (sender as MetroFramework.Controls.MetroToggle).Checked;
            if (isChecked)
            {
                numOffX.Maximum = 1024;
                numWidth.Maximum = 1024;
                numOffY.Maximum = 600;
                numHeight.Maximum = 600;
            }
            if (!metroToggle.Checked)
            {
                numOffX.Maximum = new decimal(2048);
                numWidth.Maximum = new decimal(2048);
                numOffY.Maximum = new decimal(1200);
                numHeight.Maximum = new decimal(1200);
            }
        }
        /// <summary>
        /// Only a whole number from 0 to 31 is written to FpgaIdelayLocationReg; empty, non-numeric
        /// and out-of-range text is ignored without a message, so partial typing does not trigger a
        /// write.
        /// </summary>
        private void txtFpgaDelay_TextChanged(object sender, EventArgs e)
        {
            if (txtFpgaDelay.Text == "")
            {
                return;
            }
            int intFpgaDelay;
            if (!int.TryParse(txtFpgaDelay.Text, out intFpgaDelay))
            {
                return;
            }
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            if (intFpgaDelay >= 0 && intFpgaDelay <= 31)
            {
                if (!Common.SetIntFeatureValue(_hCam, "FpgaIdelayLocationReg", intFpgaDelay))
                {
                    MessageBox.Show("设置FPGA延时失败！");
                }
            }
        }
        /// <summary>
        /// Sends ResetCmosCmd with argument 0 and shows a message box only if the command fails.
        /// </summary>
        private void btnResetCamera_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            if (_hCam.SetCommand("ResetCmosCmd", 0) != LX_CAMERA_STATUS.LX_OK)
            {
                MessageBox.Show("相机重置失败！");
            }
        }
        /// <summary>
        /// Sends ReCalcFpgaIdelay with the fixed argument 0x50 and shows a message box only if the
        /// command fails.
        /// </summary>
        private void btnResetFpgaDelay_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            if (_hCam.SetCommand("ReCalcFpgaIdelay", 0x50) != LX_CAMERA_STATUS.LX_OK)
            {
                MessageBox.Show("延时重置失败！");
            }
        }

        /// <summary>
        /// Calls CloseWatchDog on the camera; without a camera the click does nothing and logs
        /// nothing.
        /// </summary>
        private void btnReConnectCamera_Click(object sender, EventArgs e)
        {
            if (_hCam!=null)
            {
                _hCam.CloseWatchDog();
            }
        }
    }
}
