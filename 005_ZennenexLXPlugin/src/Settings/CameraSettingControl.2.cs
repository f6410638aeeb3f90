/*
 * Binds the features of one LXCamera to a panel of WinForms and Metro controls: four laser
 * toggles, four brightness sliders each paired with a numeric box, laser mode, exposure time,
 * sensor gain, the image ROI, and a panel of FPGA delay, reset and reconnect actions. The
 * constructor takes the camera from a camera carrier. InitFeature then reads each feature once,
 * stores its LXFeature in the matching control's Tag, and only after that attaches the change
 * handlers, so each handler writes the edited value back through the Tag. Camera connection events
 * enable or disable the ROI panel, and whenever the control becomes visible InitParams reads the
 * values again. ROI edits are also passed on to LXCalibHelper.SetPeakROI, and OnPropertyRemoved
 * and Dispose detach the camera event so the camera no longer calls into this control.
 */
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;
using Zennenex.LX.Plugin.Settings.Camera;

namespace Zennenex.LX.Plugin.Settings
{
    /// <summary>
    /// Implements IPropertyRemoved through OnPropertyRemoved, which detaches the handlers bound to
    /// the camera and drops the camera reference.
    /// </summary>
    public class CameraSettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Null when the carrier is not a camera carrier, and again after OnPropertyRemoved.
        /// InitFeature, InitParams and the button handlers return early or log when it is null.
        /// </summary>
        private LXCamera _hCam;
        /// <summary>
        /// Last exposure value the handler accepted. NumExp_ValueChanged puts it back when the
        /// camera answers INVALID_PARAMETER.
        /// </summary>
        private decimal exTime;
        /// <summary>
        /// Factor between a float brightness value and an integer trackbar position. For example, a
        /// feature value of 12.5 becomes trackbar position 125.
        /// </summary>
        const int FloatToIntScale = 10;
        /// <summary>
        /// Keep 2048 and 1200 until InitFeature passes them by ref to Common.GetIntFeatureValue for
        /// SensorWidth and SensorHeight. btnFullResolution uses them.
        /// </summary>
        ulong _fullWidth = 2048;
        ulong _fullHeight = 1200;
        /// <summary>
        /// Shows pnlWork (FPGA delay, camera reset and reconnect) when true and hides it when
        /// false. The field starts true, but pnlWork keeps its designer visibility until this
        /// setter is actually called.
        /// </summary>
        public bool IsCustomer
        {
            get
            {
                return _isCustomer;
            }
            set
            {
                _isCustomer = value;
                if (_isCustomer)
                {
                    pnlWork.Visible = true;
                }
                else
                {
                    pnlWork.Visible = false;
                }
            }
        }
        private bool _isCustomer = true;
        /// <summary>
        /// Anything other than a camera carrier leaves _hCam null and the whole control disabled.
        /// InitFeature still runs but returns at once.
        /// </summary>
        public CameraSettingControl(CarrierBase carrier)
        {
            InitializeComponent();

            bool result = false;
            if (carrier != null)
            {
                // The carrier is cast to ICamera only after this type check, so a camera carrier
                // must also implement ICamera.
                result = carrier.CarrierType == LXCarrierType.LXCameraCarrier;
                if (result)
                {
                    this._hCam = (carrier as ICamera).Cam;
                    this._hCam.CameraEventChanged += CameraEventChanged;

                    // Wheel events over the numeric boxes and combo boxes are swallowed, so
                    // scrolling over the panel does not step values that their change handlers
                    // would write straight to the camera.
                    numExp.MouseWheel += NumMouseWheel;
                    numLight1.MouseWheel += NumMouseWheel;
                    numOffX.MouseWheel += NumMouseWheel;
                    numOffY.MouseWheel += NumMouseWheel;
                    numWidth.MouseWheel += NumMouseWheel;
                    numHeight.MouseWheel += NumMouseWheel;
                    cmbGain.MouseWheel += NumMouseWheel;
                    cmbLaserMode.MouseWheel += NumMouseWheel;
                }
            }

            // Enabled follows the carrier check, so with a null or non-camera carrier no control
            // can be edited.
            this.Enabled = result;

            this.InitFeature();

            // Runs after InitFeature, so the label texts set here replace the brightness texts
            // that GetLaserLight wrote, until a brightness change rewrites them.
            ChangeLanguage();
        }
        /// <summary>
        /// Setting Handled on the HandledMouseEventArgs stops the control's own wheel handling from
        /// changing its value. Other MouseEventArgs are left alone.
        /// </summary>
        void NumMouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
            {
                hme.Handled = true;
            }
        }
        /// <summary>
        /// Applies localized texts from CommonResource. The keys are passed exactly as written,
        /// including those with spaces such as "X starting point".
        /// </summary>
        private void ChangeLanguage()
        {
            metroLabel7.Text = CommonResource.Resource.GetString("LaserSetting");
            lblLaser1.Text = CommonResource.Resource.GetString("LaserOn1");
            lblLaser2.Text = CommonResource.Resource.GetString("LaserOn2");
            lblLaser3.Text = CommonResource.Resource.GetString("LaserOn3");
            lblLaser4.Text = CommonResource.Resource.GetString("LaserOn4");

            // The brightness formats get 100 as their argument, so each light label starts with
            // that number until UpdateBrightnessInfo formats the real value.
            lblLight1.Text = string.Format(CommonResource.Resource.GetString("Brightness1"), 100);
            lblLight2.Text = string.Format(CommonResource.Resource.GetString("Brightness2"), 100);
            lblLight3.Text = string.Format(CommonResource.Resource.GetString("Brightness3"), 100);
            lblLight4.Text = string.Format(CommonResource.Resource.GetString("Brightness4"), 100);

            lblLaserMode.Text = CommonResource.Resource.GetString("LaserMode");

            metroLabel1.Text = CommonResource.Resource.GetString("CameraExposureTime");
            lblExposureTime.Text = CommonResource.Resource.GetString("Exposure");
            lblGain.Text = string.Format("{0}", CommonResource.Resource.GetString("Gain"));
            metroLabel4.Text = CommonResource.Resource.GetString("CameraGain");
            metroLabel2.Text = CommonResource.Resource.GetString("Image ROI settings");
            lblXOff.Text = CommonResource.Resource.GetString("X starting point");
            lblYOff.Text = CommonResource.Resource.GetString("Y starting point");
            lblHeight.Text = CommonResource.Resource.GetString("Height");
            lblWidth.Text = CommonResource.Resource.GetString("Width");
            btnFullResolution.Text = CommonResource.Resource.GetString("FullResolution");
        }

        #region Init features of camera.
        /// <summary>
        /// When InvokeRequired is true, the checks are marshalled to the UI thread with Invoke,
        /// which blocks the raising thread until they finish. Otherwise they run directly. The two
        /// copies must be changed together.
        /// </summary>
        private void CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((s, args) =>
                {
                    #region
                    // ROI editing is disabled when the connection is lost and enabled again on
                    // reconnection or a parameter change.
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                    {
                        pnlSetROI.Enabled = false;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                    {
                        pnlSetROI.Enabled = true;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                    {
                        pnlSetROI.Enabled = true;
                    }
                    #endregion
                }));
            }
            else
            {
                #region
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                {
                    pnlSetROI.Enabled = false;
                }
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                {
                    pnlSetROI.Enabled = true;
                }
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                {
                    pnlSetROI.Enabled = true;
                }
                #endregion
            }
        }
        /// <summary>
        /// Tag is set before Checked because the designer already wired
        /// chkLaserPower_CheckedChanged. The change fires that handler, which reads the feature
        /// from Tag and writes the same value back. Without the Tag, the handler would only log
        /// CantFindLaserOn.
        /// </summary>
        private void GetLaserOn(LXCamera hcam, string str, MetroFramework.Controls.MetroToggle metroToggle)
        {
            LXFeature laserOn;
            if (hcam.GetFeatureInfo(str, out laserOn) == LX_CAMERA_STATUS.SUCCESS)
            {
                metroToggle.Tag = laserOn;
                // Requires the feature's Parameter.Value to hold a boxed bool. Any other type
                // makes this cast throw.
                metroToggle.Checked = (bool)(laserOn.Parameter.Value);
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }
        }
        /// <summary>
        /// Order matters. Each feature is read and tagged first, and the ValueChanged/Scroll
        /// handlers are attached afterwards, so filling in initial values does not write anything
        /// back to the camera. The laser toggles are the exception, because their handler is wired
        /// by the designer.
        /// </summary>
        private void InitFeature()
        {
            #region 相机特征初始化
            if (this._hCam == null)
            {
                return;
            }
            this.GetLaserOn(_hCam, "LaserOn1", chkLaserPower1);
            this.GetLaserOn(_hCam, "LaserOn2", chkLaserPower2);
            this.GetLaserOn(_hCam, "LaserOn3", chkLaserPower3);
            this.GetLaserOn(_hCam, "LaserOn4", chkLaserPower4);

            this.GetLaserLight(_hCam, "LightBrightness1", tbLight1, lblLight1, numLight1);
            this.GetLaserLight(_hCam, "LightBrightness2", tbLight2, lblLight2, numLight2);
            this.GetLaserLight(_hCam, "LightBrightness3", tbLight3, lblLight3, numLight3);
            this.GetLaserLight(_hCam, "LightBrightness4", tbLight4, lblLight4, numLight4);
            // The laser mode combo is filled and tagged by Common.InitControl before its
            // SelectedIndexChanged handler is attached below.
            Common.InitControl(_hCam, "LightMode", cmbLaserMode, true);
            cmbLaserMode.SelectedIndexChanged += CmbLaserMode_SelectedIndexChanged;
            tbLight1.ValueChanged += TbLight_ValueChanged;
            tbLight2.ValueChanged += TbLight_ValueChanged;
            tbLight3.ValueChanged += TbLight_ValueChanged;
            tbLight4.ValueChanged += TbLight_ValueChanged;
            // Scroll and ValueChanged both end in UpdateLaseLight. ValueChanged also covers
            // changes made in code, such as those in InitParams and numLight_ValueChanged.
            tbLight1.Scroll += tbLight_Scroll;
            tbLight2.Scroll += tbLight_Scroll;
            tbLight3.Scroll += tbLight_Scroll;
            tbLight4.Scroll += tbLight_Scroll;
            numLight1.ValueChanged += numLight_ValueChanged;
            numLight2.ValueChanged += numLight_ValueChanged;
            numLight3.ValueChanged += numLight_ValueChanged;
            numLight4.ValueChanged += numLight_ValueChanged;

            // Init Exptime
            Common.InitFloatControl(_hCam, "ExposureTime1", numExp, false);
            // Seeds the fallback value for the first exposure edit, which NumExp_ValueChanged
            // restores when the camera rejects a value.
            exTime = numExp.Value;
            numExp.ValueChanged += NumExp_ValueChanged;

            // Init sensor gain
            Common.InitControl(_hCam, "SensorGain", cmbGain, true);
            // Sensor gain is only read here. This file attaches no handler of its own to cmbGain.
            Common.UpdateComboBoxValue(cmbGain);
            // Init width, height
            this.InitControl("Width", numWidth);
            this.InitControl("Height", numHeight);
            this.InitControl("OffsetX", numOffX);
            this.InitControl("OffsetY", numOffY);
            // The sensor size is read after the ROI controls are bound, and is used only by
            // btnFullResolution.
            Common.GetIntFeatureValue(_hCam, "SensorWidth", ref _fullWidth);
            Common.GetIntFeatureValue(_hCam, "SensorHeight", ref _fullHeight);

            // Seeds the height that ROIParams_ValueChanged restores after the first rejected
            // height.
            LastHeightPara = this.numHeight.Value;
            #endregion
        }
        /// <summary>
        /// Sets up one slider, numeric box and label from a float feature. Example: FloatMin 0,
        /// FloatMax 25.5, Value 10 gives a trackbar range of 0..255 at position 100, label text
        /// "1.0", and a numeric box of 0..2.55 holding 1.0. On lookup failure the controls keep
        /// their designer values and the Tag stays empty.
        /// </summary>
        void GetLaserLight(LXCamera lxcam, string key, MetroTrackBar trackBar, MetroLabel label, NumericUpDown numericUp)
        {
            LXFeature laserLight;
            if (lxcam.GetFeatureInfo(key, out laserLight) == LX_CAMERA_STATUS.SUCCESS)
            {
                // Convert.ToInt32 rounds the scaled bounds, while the position below is truncated
                // by the int cast.
                trackBar.Minimum = Convert.ToInt32((laserLight.Parameter.FloatMin) * FloatToIntScale);
                trackBar.Maximum = Convert.ToInt32((laserLight.Parameter.FloatMax) * FloatToIntScale);
                trackBar.Value = (int)(Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
                trackBar.Tag = laserLight;

                //update text
                float curvalue = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
                label.Text = string.Format(CommonResource.Resource.GetString(key.Replace("LightBrightness", "Brightness")), curvalue.ToString("F1"));

                // The numeric bounds are set before Value, because assigning a Value outside
                // Minimum..Maximum throws ArgumentOutOfRangeException.
                numericUp.Minimum = (decimal)(laserLight.Parameter.FloatMin / FloatToIntScale);
                numericUp.Maximum = (decimal)(laserLight.Parameter.FloatMax / FloatToIntScale);
                // The feature's step is divided by 10 to get the numeric box's step.
                numericUp.Increment = (decimal)(laserLight.Parameter.Inc / 10f);
                numericUp.Value = (decimal)(Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale);
            }
            else
            {
                LogManager.Instance.Log("CantFindLight" + key, LogLevel.Error);
            }
        }
        /// <summary>
        /// Binds a ROI box to its feature through Common.InitControl and only then attaches the
        /// shared ROI handler, so the initial value is not written back.
        /// </summary>
        private void InitControl(string featureName, NumericUpDown numControl)
        {
            Common.InitControl(this._hCam, featureName, numControl, false);
            numControl.ValueChanged += ROIParams_ValueChanged;
        }
        /// <summary>
        /// Height value after the last ROI edit, restored when the camera rejects a new height.
        /// </summary>
        private decimal LastHeightPara;
        /// <summary>
        /// Writes one ROI value to the camera. The value is aligned first, a height is limited by
        /// the trigger period, the result is refreshed, and the whole ROI is forwarded to
        /// LXCalibHelper. Setting num.Value inside this handler raises ValueChanged again, so the
        /// handler re-enters with the corrected value.
        /// </summary>
        private void ROIParams_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = sender as NumericUpDown;
            if (num == this.numWidth || num == this.numOffX)
            {
                // Width and X offset are cut down to a multiple of 16. Example: 1000 becomes 62 *
                // 16 = 992. The designer's Increment of 16 keeps arrow steps aligned.
                num.Value = Convert.ToInt32(num.Value) / 16 * 16;
            }
            LXFeature feature = num.Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(num.Value);
                // INVALID_PARAMETER is handled here, not logged as a failure, so the rejected
                // value can be reverted and the follow-up steps still run.
                if (status == LX_CAMERA_STATUS.SUCCESS || status == LX_CAMERA_STATUS.INVALID_PARAMETER)
                {
                    // Only a rejected height is reverted. A rejected width or offset goes on to
                    // the refresh below.
                    if (status == LX_CAMERA_STATUS.INVALID_PARAMETER && num == this.numHeight)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        num.Value = LastHeightPara;
                    }
                    if (num == this.numHeight)
                    {
                        LXFeature triggerMode;
                        if (_hCam.GetFeatureInfo("TriggerModeSelector", out triggerMode) == LX_CAMERA_STATUS.SUCCESS)
                        {
                            // Selector index 0 takes its rate from InternalTriggerCycle, and index
                            // 1 below from TriggerCycle. Other indices skip the height limit.
                            if (triggerMode.Parameter.SelectedIndex == 0)
                            {
                                LXFeature internalTrigger;
                                if (_hCam.GetFeatureInfo("InternalTriggerCycle", out internalTrigger) == LX_CAMERA_STATUS.SUCCESS)
                                {
                                    var internalFreq = Convert.ToDouble(internalTrigger.Parameter.Value);
                                    if (internalFreq != 0)
                                    {
                                        // One trigger period in microseconds, from a rate in
                                        // hertz. Example: 1000 Hz gives 1000 us, then 1000 / 3.5 -
                                        // 45 = 240.7, truncated to a limit of 240. A rate of zero
                                        // is skipped to avoid dividing by zero.
                                        var time = 1 / internalFreq * 1000000; // us
                                        int maxHeight = (int)(time / 3.5 - 45);
                                        // The limit is never above 1200, the sensor height this
                                        // control assumes elsewhere.
                                        if (maxHeight > 1200)
                                        {
                                            maxHeight = 1200;
                                        }
                                        if (Convert.ToInt32(numHeight.Value) > maxHeight)
                                        {
                                            string sTip = "The Height of the current ROI cannot be greater than：";
                                            MessageBox.Show(sTip + maxHeight.ToString());
                                            num.Value = maxHeight;
                                        }
                                    }
                                }
                            }

                            // Same limit as the index 0 branch, computed from the TriggerCycle
                            // feature.
                            if (triggerMode.Parameter.SelectedIndex == 1)
                            {
                                LXFeature TriggerCycleFeature;
                                if (_hCam.GetFeatureInfo("TriggerCycle", out TriggerCycleFeature) == LX_CAMERA_STATUS.SUCCESS)
                                {
                                    var internalFreq = Convert.ToDouble(TriggerCycleFeature.Parameter.Value);
                                    if (internalFreq != 0)
                                    {
                                        var time = 1 / internalFreq * 1000000; // us
                                        int maxHeight = (int)(time / 3.5 - 45);
                                        if (maxHeight > 1200)
                                        {
                                            maxHeight = 1200;
                                        }
                                        if (Convert.ToInt32(numHeight.Value) > maxHeight)
                                        {
                                            string sTip = "The Height of the current ROI cannot be greater than：";
                                            MessageBox.Show(sTip + maxHeight.ToString());
                                            num.Value = maxHeight;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The control is passed to Common.UpdateControlValue after every accepted or
                    // reverted write.
                    Common.UpdateControlValue(num);

                    // An X offset change also passes numWidth through the same update, and a Y
                    // offset change passes numHeight.
                    if (num == this.numOffX)
                    {
                        Common.UpdateControlValue(numWidth);
                    }
                    else if (num == this.numOffY)
                    {
                        Common.UpdateControlValue(numHeight);
                    }

                    // Sends the four current box values, not just the edited one, so LXCalibHelper
                    // always receives a complete ROI.
                    LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);
                }
                else
                {
                    LogManager.Instance.Log(
                        string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, status.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), num.Name), LogLevel.Error);
            }
            // Updated on every path, including failed writes and the empty-Tag case.
            LastHeightPara = this.numHeight.Value;
        }
        /// <summary>
        /// Shared Leave handler of all four ROI boxes. Writing Value back into Text replaces
        /// whatever unparsed text was typed with the committed number.
        /// </summary>
        private void numOffX_Leave(object sender, EventArgs e)
        {
            NumericUpDown numeric = sender as NumericUpDown;
            numeric.Text = numeric.Value.ToString();
        }
        /// <summary>
        /// The offsets are zeroed before the size is set, so each width and height change is
        /// handled with the offsets already at zero. Each assignment that changes a value runs
        /// ROIParams_ValueChanged, and the final SetPeakROI call covers the case where nothing
        /// changed.
        /// </summary>
        private void btnFullResolution_Click(object sender, EventArgs e)
        {
            numOffX.Value = 0;
            numOffY.Value = 0;
            numWidth.Value = (int)this._fullWidth;
            // Limits the stored sensor height itself to 1200, so later clicks use the limited
            // value too.
            if (_fullHeight > 1200)
                _fullHeight = 1200;
            numHeight.Value = (int)this._fullHeight;
            LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);
        }
        /// <summary>
        /// Limits the exposure to one trigger period of the active trigger mode, writes it to the
        /// camera, and reverts to exTime when the camera rejects the value.
        /// </summary>
        private void NumExp_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = sender as NumericUpDown;
            LXFeature feature = num.Tag as LXFeature;
            if (feature != null)
            {
                double dInternalFreq = 0;
                double dTriggerCycle = 0;
                LXFeature fInternalFreq;
                if (_hCam.GetFeatureInfo("InternalTriggerCycle", out fInternalFreq) == LX_CAMERA_STATUS.SUCCESS)
                {
                    dInternalFreq = Convert.ToDouble(fInternalFreq.Parameter.Value);
                }

                LXFeature fTriggerCycle;
                if (_hCam.GetFeatureInfo("TriggerCycle", out fTriggerCycle) == LX_CAMERA_STATUS.SUCCESS)
                {
                    dTriggerCycle = Convert.ToDouble(fTriggerCycle.Parameter.Value);
                }
                LXFeature triggerMode;
                if (_hCam.GetFeatureInfo("TriggerModeSelector", out triggerMode) == LX_CAMERA_STATUS.SUCCESS)
                {
                    // numExp.Value is in microseconds. Example: a rate of 1000 Hz and 1500 us
                    // gives 0.0015 * 1000 = 1.5 > 1, so the value becomes 1 / 1000 * 1000000 =
                    // 1000 us. A rate of 0, or a failed lookup that leaves it at 0, disables the
                    // limit.
                    if (triggerMode.Parameter.SelectedIndex == 0 && Convert.ToDouble(numExp.Value / 1000000) * dInternalFreq > 1 && dInternalFreq > 0)
                    {
                        num.Value = (decimal)(1 / dInternalFreq * 1000000);
                    }
                    if (triggerMode.Parameter.SelectedIndex == 1 && Convert.ToDouble(numExp.Value / 1000000) * dTriggerCycle > 1 && dTriggerCycle > 0)
                    {
                        num.Value = (decimal)(1 / dTriggerCycle * 1000000);
                    }
                }

                // Writes num.Value, which may already be the limited value. Changing num.Value
                // above re-raises ValueChanged, and that nested call writes first.
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(num.Value);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    if (status == LX_CAMERA_STATUS.INVALID_PARAMETER)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        // Only INVALID_PARAMETER reverts the box. Any other failure just refreshes
                        // the box through Common.UpdateFloatControlValue.
                        num.Value = exTime;
                    }
                    Common.UpdateFloatControlValue(num);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), num.Name), LogLevel.Error);
            }

            // Records the value now shown, after any limit or revert, as the next fallback.
            exTime = numExp.Value;
        }
        /// <summary>
        /// Shared by all four toggles. It writes the Checked state through the feature stored in
        /// Tag. A failed write is only logged, and the toggle keeps its new state.
        /// </summary>
        private void chkLaserPower_CheckedChanged(object sender, EventArgs e)
        {
            LXFeature feature = (sender as MetroToggle).Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue((sender as MetroToggle).Checked);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, status.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }
        }
        /// <summary>
        /// Copies a slider position into its paired numeric box, then writes the brightness through
        /// tbLight_Scroll. Example: position 150 gives 1.5. The numeric box must accept that value
        /// within its Minimum and Maximum.
        /// </summary>
        private void TbLight_ValueChanged(object sender, EventArgs e)
        {
            MetroTrackBar mcb = sender as MetroTrackBar;
            if (mcb == this.tbLight1)
            {
                numLight1.Value = (decimal)(mcb.Value / 100f);
            }
            else if (mcb == this.tbLight2)
            {
                numLight2.Value = (decimal)(mcb.Value / 100f);
            }
            else if (mcb == this.tbLight3)
            {
                numLight3.Value = (decimal)(mcb.Value / 100f);
            }
            else if (mcb == this.tbLight4)
            {
                numLight4.Value = (decimal)(mcb.Value / 100f);
            }
            // Passes null event args. tbLight_Scroll does not read them.
            tbLight_Scroll(sender, null);
        }
        /// <summary>
        /// Maps a slider to its numeric box, label and feature key. A sender that is none of the
        /// four sliders is ignored.
        /// </summary>
        private void tbLight_Scroll(object sender, ScrollEventArgs e)
        {
            MetroTrackBar metroTrac = sender as MetroTrackBar;
            if (metroTrac == this.tbLight1)
            {
                UpdateLaseLight(metroTrac, numLight1, lblLight1, "LightBrightness1");
            }
            else if (metroTrac == this.tbLight2)
            {
                UpdateLaseLight(metroTrac, numLight2, lblLight2, "LightBrightness2");
            }
            else if (metroTrac == this.tbLight3)
            {
                UpdateLaseLight(metroTrac, numLight3, lblLight3, "LightBrightness3");
            }
            else if (metroTrac == this.tbLight4)
            {
                UpdateLaseLight(metroTrac, numLight4, lblLight4, "LightBrightness4");
            }
        }
        /// <summary>
        /// Writes a slider's position to its feature. On success only the label is refreshed. On
        /// failure the slider and numeric box are reset from the feature's current value.
        /// </summary>
        void UpdateLaseLight(MetroTrackBar metroTrack, NumericUpDown numericUp, MetroLabel label, string key)
        {
            LXFeature laserLight = metroTrack.Tag as LXFeature;
            if (laserLight != null)
            {
                // Position divided by the scale. Example: 125 becomes 12.5f.
                LX_CAMERA_STATUS status = laserLight.Parameter.SetParameterValue(metroTrack.Value * 1.0f / FloatToIntScale);
                if (status == LX_CAMERA_STATUS.SUCCESS)
                {
                    //update 
                    UpdateBrightnessInfo(laserLight, label, key);
                }
                else
                {
                    //recover
                    metroTrack.Value = (int)(Convert.ToSingle(laserLight.Parameter.Value) * FloatToIntScale);
                    // Setting the slider above raises TbLight_ValueChanged, which already updates
                    // this box and writes again. This line sets the box once more from the
                    // restored position.
                    numericUp.Value = (decimal)(metroTrack.Value / 100f);
                    UpdateBrightnessInfo(laserLight, label, key);
                }

            }
            else
            {
                LogManager.Instance.Log("CantFindLight" + key, LogLevel.Error);
            }
        }
        /// <summary>
        /// Reads the feature's current value back instead of using the slider position. The label
        /// shows it divided by the scale with one decimal. Example: 25 becomes "2.5".
        /// </summary>
        private void UpdateBrightnessInfo(LXFeature laserLight, MetroLabel label, string key)
        {
            var curvalue = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
            label.Text = string.Format(CommonResource.Resource.GetString(key.Replace("LightBrightness", "Brightness")), curvalue.ToString("F1"));
        }
        /// <summary>
        /// Opposite direction to TbLight_ValueChanged. Example: 1.5 becomes position 150. When that
        /// equals the current position, the slider raises no change, so the pair does not loop.
        /// </summary>
        private void numLight_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown mcb = sender as NumericUpDown;
            if (mcb == this.numLight1)
            {
                tbLight1.Value = (int)(mcb.Value * 100);
            }
            else if (mcb == this.numLight2)
            {
                tbLight2.Value = (int)(mcb.Value * 100);
            }
            else if (mcb == this.numLight3)
            {
                tbLight3.Value = (int)(mcb.Value * 100);
            }
            else if (mcb == this.numLight4)
            {
                tbLight4.Value = (int)(mcb.Value * 100);
            }
        }
        /// <summary>
        /// Writes the selected index as the mode value. On failure the combo is refreshed through
        /// Common.UpdateControlValue, so the selection can return to the camera's value.
        /// </summary>
        private void CmbLaserMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            LXFeature feature = cmb.Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(cmb.SelectedIndex);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, status.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(cmb);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), cmb.Name), LogLevel.Error);
            }
        }
        #endregion
        /// <summary>
        /// 当UserControl从不可见变为可见后触发此方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Only a change to visible triggers a refresh. Hiding the control does nothing.
            if (base.Visible)
            {
                InitParams();
            }
        }
        const int CalibGain = 2;
        const int CalibColumn = 3;
        const int SaveUserset = 11;
        /// <summary>
        /// 当用户控件在可见状态下设置了相关参数，此方法并不会自动刷新数值，因此当点击别的页面再切回来的时候
        /// 应该调一下接口刷新页面相关参数
        /// </summary>
        private void InitParams()
        {
            // Without a camera there are no features to read, and the controls keep what they
            // show.
            if (_hCam == null)
            {
                return;
            }
            Common.UpdateControlValue(chkLaserPower1);
            Common.UpdateControlValue(chkLaserPower2);
            Common.UpdateControlValue(chkLaserPower3);
            Common.UpdateControlValue(chkLaserPower4);
            Common.UpdateControlValue(cmbLaserMode);
            Common.UpdateFloatControlValue(numExp);
            LXFeature lightFeature;
            // Setting a slider position raises TbLight_ValueChanged, which updates the paired box
            // and writes that brightness back to the camera.
            if (_hCam.GetFeatureInfo("LightBrightness1", out lightFeature) == LX_CAMERA_STATUS.SUCCESS)
            {
                tbLight1.Value = (int)(Convert.ToSingle(lightFeature.Parameter.Value) * FloatToIntScale);
            }
            if (_hCam.GetFeatureInfo("LightBrightness2", out lightFeature) == LX_CAMERA_STATUS.SUCCESS)
            {
                tbLight2.Value = (int)(Convert.ToSingle(lightFeature.Parameter.Value) * FloatToIntScale);
            }
            if (_hCam.GetFeatureInfo("LightBrightness3", out lightFeature) == LX_CAMERA_STATUS.SUCCESS)
            {
                tbLight3.Value = (int)(Convert.ToSingle(lightFeature.Parameter.Value) * FloatToIntScale);
            }
            if (_hCam.GetFeatureInfo("LightBrightness4", out lightFeature) == LX_CAMERA_STATUS.SUCCESS)
            {
                tbLight4.Value = (int)(Convert.ToSingle(lightFeature.Parameter.Value) * FloatToIntScale);
            }

            // The ROI boxes go through Common.UpdateControlValue. Any value change fires
            // ROIParams_ValueChanged, which is still attached at this point.
            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numHeight);
            Common.UpdateControlValue(numOffX);
            Common.UpdateControlValue(numOffY);
        }
        /// <summary>
        /// Detaches the ROI and exposure handlers and the camera event, then drops the camera.
        /// Later visibility changes and button clicks then hit the null checks. The laser, light
        /// and mode handlers stay attached.
        /// </summary>
        public void OnPropertyRemoved()
        {
            //解除事件绑定
            numWidth.ValueChanged -= ROIParams_ValueChanged;
            numHeight.ValueChanged -= ROIParams_ValueChanged;
            numOffX.ValueChanged -= ROIParams_ValueChanged;
            numOffY.ValueChanged -= ROIParams_ValueChanged;
            numExp.ValueChanged -= NumExp_ValueChanged;
            if (this._hCam != null)
            {
                this._hCam.CameraEventChanged -= CameraEventChanged;
            }
            this._hCam = null;
        }
        /// <summary>
        /// A checked toggle sets the ROI limits to 1024 x 600, and an unchecked one to 2048 x 1200.
        /// The ROI values themselves are not changed here.
        /// </summary>
        private void btnBinning_CheckedChanged(object sender, EventArgs e)
        {
            MetroToggle metroToggle = sender as MetroToggle;
            if ((sender as MetroToggle).Checked)//Bin
            {
                numOffX.Maximum = 1024;
                numWidth.Maximum = 1024;
                numOffY.Maximum = 600;
                numHeight.Maximum = 600;
            }
            if (!metroToggle.Checked)//Full
            {
                numOffX.Maximum = 2048;
                numWidth.Maximum = 2048;
                numOffY.Maximum = 1200;
                numHeight.Maximum = 1200;
            }
        }
        /// <summary>
        /// Writes the first delay box straight to FpgaIdelayLocationReg as the user types. Empty or
        /// non-numeric text is ignored, and only 0..31 is written.
        /// </summary>
        private void txtFpgaDelay_TextChanged(object sender, EventArgs e)
        {
            if (txtFpgaDelay1.Text == "")
            {
                return;
            }
            int value;
            if (!int.TryParse(txtFpgaDelay1.Text, out value))
            {
                return;
            }
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            if (value >= 0 && value <= 31)
            {
                if (!Common.SetIntFeatureValue(_hCam, "FpgaIdelayLocationReg", value))
                {
                    MessageBox.Show("设置FPGA延时失败！");
                }
            }
        }
        /// <summary>
        /// All four delay boxes must parse and each must be within 0..31. The first failure shows a
        /// message and stops, before anything is written.
        /// </summary>
        private void btnSetFpgaDelay_Click(object sender, EventArgs e)
        {
            int value, value2, value3, value4;
            if (!int.TryParse(txtFpgaDelay1.Text, out value) || !int.TryParse(txtFpgaDelay2.Text, out value2)
                || !int.TryParse(txtFpgaDelay3.Text, out value3) || !int.TryParse(txtFpgaDelay4.Text, out value4))
            {
                MessageBox.Show("INVALID PARAMETER!");
                return;
            }
            if (value < 0 || value > 31)
            {
                MessageBox.Show("Fpga延时1的值设置超过限制。");
                return;
            }
            if (value2 < 0 || value2 > 31)
            {
                MessageBox.Show("Fpga延时2的值设置超过限制。");
                return;
            }
            if (value3 < 0 || value3 > 31)
            {
                MessageBox.Show("Fpga延时3的值设置超过限制。");
                return;
            }
            if (value4 < 0 || value4 > 31)
            {
                MessageBox.Show("Fpga延时4的值设置超过限制。");
                return;
            }
            // Packs the four values into one byte each, first value highest. Example: 1, 2, 3, 4
            // gives 0x01020304.
            var result = (value << 24 | value2 << 16 | value3 << 8 | value4);
            // X4 pads to at least four hex digits. 0x01020304 shows as "1020304", and 0, 0, 0, 5
            // shows as "0005".
            txtFpgaDelay.Text = result.ToString("X4");
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            if (!Common.SetIntFeatureValue(_hCam, "FpgaIdelayLocationReg", result))
            {
                MessageBox.Show("设置FPGA延时失败！");
            }
        }
        /// <summary>
        /// Sends the ResetCmosCmd command with argument 0. A failure shows a message box and
        /// nothing is logged.
        /// </summary>
        private void btnResetCamera_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            if (_hCam.SetCommand("ResetCmosCmd", 0) != LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("相机重置失败！");
            }
        }
        /// <summary>
        /// Sends ReCalcFpgaIdelay with the argument shown, and shows a message box when the status
        /// is not SUCCESS.
        /// </summary>
        private void btnResetFpgaDelay_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            if (_hCam.SetCommand("ReCalcFpgaIdelay", 0x50) != LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("延时重置失败！");
            }
        }
        /// <summary>
        /// Calls CloseWatchDog on the camera. Without a camera the click does nothing and logs
        /// nothing.
        /// </summary>
        private void btnReConnectCamera_Click(object sender, EventArgs e)
        {
            if (this._hCam != null)
            {
                this._hCam.CloseWatchDog();
            }
        }
        /// <summary>
        /// At most one DAC form is kept. A new form is created only when none exists or the last
        /// one was disposed.
        /// </summary>
        private SetLaserDACForm _setLaserDACForm = null;
        /// <summary>
        /// A second click while the form is open activates it and brings it to the front, instead
        /// of opening another.
        /// </summary>
        private void btnSetLaserDAC_Click(object sender, EventArgs e)
        {
            if (_setLaserDACForm == null || _setLaserDACForm.IsDisposed)
            {
                _setLaserDACForm = new SetLaserDACForm(_hCam);
                _setLaserDACForm.formClosedEvent += _setLaserDACForm_formClosedEvent;
                _setLaserDACForm.Show();
            }
            else
            {
                _setLaserDACForm.Activate();
                _setLaserDACForm.BringToFront();
            }
        }

        /// <summary>
        /// After the DAC form closes, the values are read again through OnVisibleChanged, which
        /// calls InitParams only while this control is visible.
        /// </summary>
        private void _setLaserDACForm_formClosedEvent()
        {
            this.OnVisibleChanged(null);
            this.Invalidate();
        }

        /// <summary>
        /// Designer container. It stays null unless components are added to it, and Dispose checks
        /// for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribing here stops the camera from raising events into a disposed control.
            // Only an explicit dispose reaches this, not finalization.
            if (disposing && this._hCam != null)
            {
                this._hCam.CameraEventChanged -= CameraEventChanged;
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. numExp spans 25..1000000 starting at 25, numWidth and numOffX step by
        /// 16 to match the ROI alignment, and the slider maximum of 255 is replaced by
        /// GetLaserLight.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraSettingControl));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.numExp = new System.Windows.Forms.NumericUpDown();
            this.lblExposureTime = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.pnlSetROI = new MetroFramework.Controls.MetroPanel();
            this.btnFullResolution = new MetroFramework.Controls.MetroButton();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.numOffY = new System.Windows.Forms.NumericUpDown();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.numOffX = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new MetroFramework.Controls.MetroLabel();
            this.lblYOff = new MetroFramework.Controls.MetroLabel();
            this.lblWidth = new MetroFramework.Controls.MetroLabel();
            this.lblXOff = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.cmbGain = new MetroFramework.Controls.MetroComboBox();
            this.lblGain = new MetroFramework.Controls.MetroLabel();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.chkLaserPower4 = new MetroFramework.Controls.MetroToggle();
            this.lblLaser4 = new MetroFramework.Controls.MetroLabel();
            this.chkLaserPower3 = new MetroFramework.Controls.MetroToggle();
            this.lblLaser3 = new MetroFramework.Controls.MetroLabel();
            this.chkLaserPower2 = new MetroFramework.Controls.MetroToggle();
            this.lblLaser2 = new MetroFramework.Controls.MetroLabel();
            this.btnSetLaserDAC = new MetroFramework.Controls.MetroButton();
            this.numLight4 = new System.Windows.Forms.NumericUpDown();
            this.tbLight4 = new MetroFramework.Controls.MetroTrackBar();
            this.lblLight4 = new MetroFramework.Controls.MetroLabel();
            this.numLight3 = new System.Windows.Forms.NumericUpDown();
            this.tbLight3 = new MetroFramework.Controls.MetroTrackBar();
            this.lblLight3 = new MetroFramework.Controls.MetroLabel();
            this.numLight2 = new System.Windows.Forms.NumericUpDown();
            this.tbLight2 = new MetroFramework.Controls.MetroTrackBar();
            this.lblLight2 = new MetroFramework.Controls.MetroLabel();
            this.numLight1 = new System.Windows.Forms.NumericUpDown();
            this.lblLaserMode = new MetroFramework.Controls.MetroLabel();
            this.cmbLaserMode = new MetroFramework.Controls.MetroComboBox();
            this.tbLight1 = new MetroFramework.Controls.MetroTrackBar();
            this.lblLight1 = new MetroFramework.Controls.MetroLabel();
            this.chkLaserPower1 = new MetroFramework.Controls.MetroToggle();
            this.lblLaser1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtFpgaDelay1 = new System.Windows.Forms.TextBox();
            this.btnResetCamera = new MetroFramework.Controls.MetroButton();
            this.btnResetFpgaDelay = new MetroFramework.Controls.MetroButton();
            this.btnReConnectCamera = new MetroFramework.Controls.MetroButton();
            this.txtFpgaDelay2 = new System.Windows.Forms.TextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtFpgaDelay4 = new System.Windows.Forms.TextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtFpgaDelay3 = new System.Windows.Forms.TextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.btnSetFpgaDelay = new MetroFramework.Controls.MetroButton();
            this.txtFpgaDelay = new System.Windows.Forms.TextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.pnlWork = new System.Windows.Forms.Panel();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numExp)).BeginInit();
            this.pnlSetROI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).BeginInit();
            this.metroPanel3.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLight4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLight3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLight2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLight1)).BeginInit();
            this.pnlWork.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.numExp);
            this.metroPanel1.Controls.Add(this.lblExposureTime);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.metroPanel1, "metroPanel1");
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // numExp
            // 
            resources.ApplyResources(this.numExp, "numExp");
            this.numExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numExp.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numExp.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numExp.Name = "numExp";
            this.numExp.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // lblExposureTime
            // 
            resources.ApplyResources(this.lblExposureTime, "lblExposureTime");
            this.lblExposureTime.BackColor = System.Drawing.SystemColors.Control;
            this.lblExposureTime.ForeColor = System.Drawing.Color.Maroon;
            this.lblExposureTime.Name = "lblExposureTime";
            this.lblExposureTime.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroLabel1
            // 
            resources.ApplyResources(this.metroLabel1, "metroLabel1");
            this.metroLabel1.Name = "metroLabel1";
            // 
            // pnlSetROI
            // 
            this.pnlSetROI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetROI.Controls.Add(this.btnFullResolution);
            this.pnlSetROI.Controls.Add(this.numHeight);
            this.pnlSetROI.Controls.Add(this.numOffY);
            this.pnlSetROI.Controls.Add(this.numWidth);
            this.pnlSetROI.Controls.Add(this.numOffX);
            this.pnlSetROI.Controls.Add(this.lblHeight);
            this.pnlSetROI.Controls.Add(this.lblYOff);
            this.pnlSetROI.Controls.Add(this.lblWidth);
            this.pnlSetROI.Controls.Add(this.lblXOff);
            this.pnlSetROI.HorizontalScrollbarBarColor = true;
            this.pnlSetROI.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlSetROI.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.pnlSetROI, "pnlSetROI");
            this.pnlSetROI.Name = "pnlSetROI";
            this.pnlSetROI.VerticalScrollbarBarColor = true;
            this.pnlSetROI.VerticalScrollbarHighlightOnWheel = false;
            this.pnlSetROI.VerticalScrollbarSize = 10;
            // 
            // btnFullResolution
            // 
            resources.ApplyResources(this.btnFullResolution, "btnFullResolution");
            this.btnFullResolution.Name = "btnFullResolution";
            this.btnFullResolution.Style = MetroFramework.MetroColorStyle.Green;
            this.btnFullResolution.UseSelectable = true;
            this.btnFullResolution.Click += new System.EventHandler(this.btnFullResolution_Click);
            // 
            // numHeight
            // 
            resources.ApplyResources(this.numHeight, "numHeight");
            this.numHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numHeight.Name = "numHeight";
            this.numHeight.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffY
            // 
            resources.ApplyResources(this.numOffY, "numOffY");
            this.numOffY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffY.Name = "numOffY";
            this.numOffY.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numWidth
            // 
            resources.ApplyResources(this.numWidth, "numWidth");
            this.numWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numWidth.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffX
            // 
            resources.ApplyResources(this.numOffX, "numOffX");
            this.numOffX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numOffX.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numOffX.Name = "numOffX";
            this.numOffX.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // lblHeight
            // 
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblYOff
            // 
            resources.ApplyResources(this.lblYOff, "lblYOff");
            this.lblYOff.Name = "lblYOff";
            this.lblYOff.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblWidth
            // 
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblXOff
            // 
            resources.ApplyResources(this.lblXOff, "lblXOff");
            this.lblXOff.Name = "lblXOff";
            this.lblXOff.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroLabel2
            // 
            resources.ApplyResources(this.metroLabel2, "metroLabel2");
            this.metroLabel2.Name = "metroLabel2";
            // 
            // metroLabel4
            // 
            resources.ApplyResources(this.metroLabel4, "metroLabel4");
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.cmbGain);
            this.metroPanel3.Controls.Add(this.lblGain);
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 9;
            resources.ApplyResources(this.metroPanel3, "metroPanel3");
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // cmbGain
            // 
            this.cmbGain.FormattingEnabled = true;
            resources.ApplyResources(this.cmbGain, "cmbGain");
            this.cmbGain.Name = "cmbGain";
            this.cmbGain.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbGain.UseSelectable = true;
            // 
            // lblGain
            // 
            resources.ApplyResources(this.lblGain, "lblGain");
            this.lblGain.Name = "lblGain";
            this.lblGain.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.chkLaserPower4);
            this.metroPanel4.Controls.Add(this.lblLaser4);
            this.metroPanel4.Controls.Add(this.chkLaserPower3);
            this.metroPanel4.Controls.Add(this.lblLaser3);
            this.metroPanel4.Controls.Add(this.chkLaserPower2);
            this.metroPanel4.Controls.Add(this.lblLaser2);
            this.metroPanel4.Controls.Add(this.btnSetLaserDAC);
            this.metroPanel4.Controls.Add(this.numLight4);
            this.metroPanel4.Controls.Add(this.tbLight4);
            this.metroPanel4.Controls.Add(this.lblLight4);
            this.metroPanel4.Controls.Add(this.numLight3);
            this.metroPanel4.Controls.Add(this.tbLight3);
            this.metroPanel4.Controls.Add(this.lblLight3);
            this.metroPanel4.Controls.Add(this.numLight2);
            this.metroPanel4.Controls.Add(this.tbLight2);
            this.metroPanel4.Controls.Add(this.lblLight2);
            this.metroPanel4.Controls.Add(this.numLight1);
            this.metroPanel4.Controls.Add(this.lblLaserMode);
            this.metroPanel4.Controls.Add(this.cmbLaserMode);
            this.metroPanel4.Controls.Add(this.tbLight1);
            this.metroPanel4.Controls.Add(this.lblLight1);
            this.metroPanel4.Controls.Add(this.chkLaserPower1);
            this.metroPanel4.Controls.Add(this.lblLaser1);
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.metroPanel4, "metroPanel4");
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
            // 
            // chkLaserPower4
            // 
            this.chkLaserPower4.DisplayStatus = false;
            resources.ApplyResources(this.chkLaserPower4, "chkLaserPower4");
            this.chkLaserPower4.Name = "chkLaserPower4";
            this.chkLaserPower4.Style = MetroFramework.MetroColorStyle.Green;
            this.chkLaserPower4.UseSelectable = true;
            this.chkLaserPower4.CheckedChanged += new System.EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser4
            // 
            resources.ApplyResources(this.lblLaser4, "lblLaser4");
            this.lblLaser4.Name = "lblLaser4";
            this.lblLaser4.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkLaserPower3
            // 
            this.chkLaserPower3.DisplayStatus = false;
            resources.ApplyResources(this.chkLaserPower3, "chkLaserPower3");
            this.chkLaserPower3.Name = "chkLaserPower3";
            this.chkLaserPower3.Style = MetroFramework.MetroColorStyle.Green;
            this.chkLaserPower3.UseSelectable = true;
            this.chkLaserPower3.CheckedChanged += new System.EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser3
            // 
            resources.ApplyResources(this.lblLaser3, "lblLaser3");
            this.lblLaser3.Name = "lblLaser3";
            this.lblLaser3.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkLaserPower2
            // 
            this.chkLaserPower2.DisplayStatus = false;
            resources.ApplyResources(this.chkLaserPower2, "chkLaserPower2");
            this.chkLaserPower2.Name = "chkLaserPower2";
            this.chkLaserPower2.Style = MetroFramework.MetroColorStyle.Green;
            this.chkLaserPower2.UseSelectable = true;
            this.chkLaserPower2.CheckedChanged += new System.EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser2
            // 
            resources.ApplyResources(this.lblLaser2, "lblLaser2");
            this.lblLaser2.Name = "lblLaser2";
            this.lblLaser2.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // btnSetLaserDAC
            // 
            resources.ApplyResources(this.btnSetLaserDAC, "btnSetLaserDAC");
            this.btnSetLaserDAC.Name = "btnSetLaserDAC";
            this.btnSetLaserDAC.UseSelectable = true;
            this.btnSetLaserDAC.Click += new System.EventHandler(this.btnSetLaserDAC_Click);
            // 
            // numLight4
            // 
            resources.ApplyResources(this.numLight4, "numLight4");
            this.numLight4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLight4.DecimalPlaces = 1;
            this.numLight4.Name = "numLight4";
            // 
            // tbLight4
            // 
            this.tbLight4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbLight4, "tbLight4");
            this.tbLight4.Maximum = 255;
            this.tbLight4.Name = "tbLight4";
            this.tbLight4.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLight4.Value = 100;
            // 
            // lblLight4
            // 
            resources.ApplyResources(this.lblLight4, "lblLight4");
            this.lblLight4.BackColor = System.Drawing.SystemColors.Control;
            this.lblLight4.ForeColor = System.Drawing.Color.Maroon;
            this.lblLight4.Name = "lblLight4";
            this.lblLight4.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numLight3
            // 
            resources.ApplyResources(this.numLight3, "numLight3");
            this.numLight3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLight3.DecimalPlaces = 1;
            this.numLight3.Name = "numLight3";
            // 
            // tbLight3
            // 
            this.tbLight3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbLight3, "tbLight3");
            this.tbLight3.Maximum = 255;
            this.tbLight3.Name = "tbLight3";
            this.tbLight3.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLight3.Value = 100;
            // 
            // lblLight3
            // 
            resources.ApplyResources(this.lblLight3, "lblLight3");
            this.lblLight3.BackColor = System.Drawing.SystemColors.Control;
            this.lblLight3.ForeColor = System.Drawing.Color.Maroon;
            this.lblLight3.Name = "lblLight3";
            this.lblLight3.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numLight2
            // 
            resources.ApplyResources(this.numLight2, "numLight2");
            this.numLight2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLight2.DecimalPlaces = 1;
            this.numLight2.Name = "numLight2";
            // 
            // tbLight2
            // 
            this.tbLight2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbLight2, "tbLight2");
            this.tbLight2.Maximum = 255;
            this.tbLight2.Name = "tbLight2";
            this.tbLight2.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLight2.Value = 100;
            // 
            // lblLight2
            // 
            resources.ApplyResources(this.lblLight2, "lblLight2");
            this.lblLight2.BackColor = System.Drawing.SystemColors.Control;
            this.lblLight2.ForeColor = System.Drawing.Color.Maroon;
            this.lblLight2.Name = "lblLight2";
            this.lblLight2.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numLight1
            // 
            resources.ApplyResources(this.numLight1, "numLight1");
            this.numLight1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numLight1.DecimalPlaces = 1;
            this.numLight1.Name = "numLight1";
            // 
            // lblLaserMode
            // 
            resources.ApplyResources(this.lblLaserMode, "lblLaserMode");
            this.lblLaserMode.Name = "lblLaserMode";
            this.lblLaserMode.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // cmbLaserMode
            // 
            this.cmbLaserMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLaserMode, "cmbLaserMode");
            this.cmbLaserMode.Name = "cmbLaserMode";
            this.cmbLaserMode.Style = MetroFramework.MetroColorStyle.Green;
            this.cmbLaserMode.UseSelectable = true;
            // 
            // tbLight1
            // 
            this.tbLight1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tbLight1, "tbLight1");
            this.tbLight1.Maximum = 255;
            this.tbLight1.Name = "tbLight1";
            this.tbLight1.Style = MetroFramework.MetroColorStyle.Green;
            this.tbLight1.Value = 100;
            // 
            // lblLight1
            // 
            resources.ApplyResources(this.lblLight1, "lblLight1");
            this.lblLight1.BackColor = System.Drawing.SystemColors.Control;
            this.lblLight1.ForeColor = System.Drawing.Color.Maroon;
            this.lblLight1.Name = "lblLight1";
            this.lblLight1.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkLaserPower1
            // 
            this.chkLaserPower1.DisplayStatus = false;
            resources.ApplyResources(this.chkLaserPower1, "chkLaserPower1");
            this.chkLaserPower1.Name = "chkLaserPower1";
            this.chkLaserPower1.Style = MetroFramework.MetroColorStyle.Green;
            this.chkLaserPower1.UseSelectable = true;
            this.chkLaserPower1.CheckedChanged += new System.EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser1
            // 
            resources.ApplyResources(this.lblLaser1, "lblLaser1");
            this.lblLaser1.Name = "lblLaser1";
            this.lblLaser1.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroLabel7
            // 
            resources.ApplyResources(this.metroLabel7, "metroLabel7");
            this.metroLabel7.Name = "metroLabel7";
            // 
            // metroLabel3
            // 
            resources.ApplyResources(this.metroLabel3, "metroLabel3");
            this.metroLabel3.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel3.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // txtFpgaDelay1
            // 
            resources.ApplyResources(this.txtFpgaDelay1, "txtFpgaDelay1");
            this.txtFpgaDelay1.Name = "txtFpgaDelay1";
            // 
            // btnResetCamera
            // 
            resources.ApplyResources(this.btnResetCamera, "btnResetCamera");
            this.btnResetCamera.Name = "btnResetCamera";
            this.btnResetCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnResetCamera.UseSelectable = true;
            this.btnResetCamera.Click += new System.EventHandler(this.btnResetCamera_Click);
            // 
            // btnResetFpgaDelay
            // 
            resources.ApplyResources(this.btnResetFpgaDelay, "btnResetFpgaDelay");
            this.btnResetFpgaDelay.Name = "btnResetFpgaDelay";
            this.btnResetFpgaDelay.Style = MetroFramework.MetroColorStyle.Green;
            this.btnResetFpgaDelay.UseSelectable = true;
            this.btnResetFpgaDelay.Click += new System.EventHandler(this.btnResetFpgaDelay_Click);
            // 
            // btnReConnectCamera
            // 
            resources.ApplyResources(this.btnReConnectCamera, "btnReConnectCamera");
            this.btnReConnectCamera.Name = "btnReConnectCamera";
            this.btnReConnectCamera.Style = MetroFramework.MetroColorStyle.Green;
            this.btnReConnectCamera.UseSelectable = true;
            this.btnReConnectCamera.Click += new System.EventHandler(this.btnReConnectCamera_Click);
            // 
            // txtFpgaDelay2
            // 
            resources.ApplyResources(this.txtFpgaDelay2, "txtFpgaDelay2");
            this.txtFpgaDelay2.Name = "txtFpgaDelay2";
            // 
            // metroLabel6
            // 
            resources.ApplyResources(this.metroLabel6, "metroLabel6");
            this.metroLabel6.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel6.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // txtFpgaDelay4
            // 
            resources.ApplyResources(this.txtFpgaDelay4, "txtFpgaDelay4");
            this.txtFpgaDelay4.Name = "txtFpgaDelay4";
            // 
            // metroLabel8
            // 
            resources.ApplyResources(this.metroLabel8, "metroLabel8");
            this.metroLabel8.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel8.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // txtFpgaDelay3
            // 
            resources.ApplyResources(this.txtFpgaDelay3, "txtFpgaDelay3");
            this.txtFpgaDelay3.Name = "txtFpgaDelay3";
            // 
            // metroLabel9
            // 
            resources.ApplyResources(this.metroLabel9, "metroLabel9");
            this.metroLabel9.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel9.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // btnSetFpgaDelay
            // 
            resources.ApplyResources(this.btnSetFpgaDelay, "btnSetFpgaDelay");
            this.btnSetFpgaDelay.Name = "btnSetFpgaDelay";
            this.btnSetFpgaDelay.Style = MetroFramework.MetroColorStyle.Green;
            this.btnSetFpgaDelay.UseSelectable = true;
            this.btnSetFpgaDelay.Click += new System.EventHandler(this.btnSetFpgaDelay_Click);
            // 
            // txtFpgaDelay
            // 
            resources.ApplyResources(this.txtFpgaDelay, "txtFpgaDelay");
            this.txtFpgaDelay.Name = "txtFpgaDelay";
            // 
            // metroLabel10
            // 
            resources.ApplyResources(this.metroLabel10, "metroLabel10");
            this.metroLabel10.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabel10.ForeColor = System.Drawing.Color.Maroon;
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // pnlWork
            // 
            this.pnlWork.Controls.Add(this.metroLabel8);
            this.pnlWork.Controls.Add(this.metroLabel10);
            this.pnlWork.Controls.Add(this.metroLabel3);
            this.pnlWork.Controls.Add(this.txtFpgaDelay);
            this.pnlWork.Controls.Add(this.txtFpgaDelay1);
            this.pnlWork.Controls.Add(this.btnSetFpgaDelay);
            this.pnlWork.Controls.Add(this.btnResetCamera);
            this.pnlWork.Controls.Add(this.txtFpgaDelay4);
            this.pnlWork.Controls.Add(this.btnResetFpgaDelay);
            this.pnlWork.Controls.Add(this.btnReConnectCamera);
            this.pnlWork.Controls.Add(this.txtFpgaDelay3);
            this.pnlWork.Controls.Add(this.metroLabel6);
            this.pnlWork.Controls.Add(this.metroLabel9);
            this.pnlWork.Controls.Add(this.txtFpgaDelay2);
            resources.ApplyResources(this.pnlWork, "pnlWork");
            this.pnlWork.Name = "pnlWork";
            // 
            // CameraSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlWork);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroPanel4);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.pnlSetROI);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroPanel1);
            this.Name = "CameraSettingControl";
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numExp)).EndInit();
            this.pnlSetROI.ResumeLayout(false);
            this.pnlSetROI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOffX)).EndInit();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLight4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLight3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLight2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLight1)).EndInit();
            this.pnlWork.ResumeLayout(false);
            this.pnlWork.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.NumericUpDown numExp;
        private MetroFramework.Controls.MetroLabel lblExposureTime;
        /// <summary>
        /// Enabled and disabled as a whole by CameraEventChanged.
        /// </summary>
        private MetroFramework.Controls.MetroPanel pnlSetROI;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton btnFullResolution;
        private System.Windows.Forms.NumericUpDown numHeight;
        private System.Windows.Forms.NumericUpDown numOffY;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.NumericUpDown numOffX;
        private MetroFramework.Controls.MetroLabel lblHeight;
        private MetroFramework.Controls.MetroLabel lblYOff;
        private MetroFramework.Controls.MetroLabel lblWidth;
        private MetroFramework.Controls.MetroLabel lblXOff;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private MetroFramework.Controls.MetroComboBox cmbGain;
        private MetroFramework.Controls.MetroLabel lblGain;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel lblLaserMode;
        private MetroFramework.Controls.MetroComboBox cmbLaserMode;
        private MetroFramework.Controls.MetroTrackBar tbLight1;
        private MetroFramework.Controls.MetroLabel lblLight1;
        private MetroFramework.Controls.MetroToggle chkLaserPower1;
        private MetroFramework.Controls.MetroLabel lblLaser1;
        private System.Windows.Forms.NumericUpDown numLight1;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.TextBox txtFpgaDelay1;
        private MetroFramework.Controls.MetroButton btnResetCamera;
        private MetroFramework.Controls.MetroButton btnResetFpgaDelay;
        private MetroFramework.Controls.MetroButton btnReConnectCamera;
        private System.Windows.Forms.NumericUpDown numLight4;
        private MetroFramework.Controls.MetroTrackBar tbLight4;
        private MetroFramework.Controls.MetroLabel lblLight4;
        private System.Windows.Forms.NumericUpDown numLight3;
        private MetroFramework.Controls.MetroTrackBar tbLight3;
        private MetroFramework.Controls.MetroLabel lblLight3;
        private System.Windows.Forms.NumericUpDown numLight2;
        private MetroFramework.Controls.MetroTrackBar tbLight2;
        private MetroFramework.Controls.MetroLabel lblLight2;
        private System.Windows.Forms.TextBox txtFpgaDelay2;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.TextBox txtFpgaDelay4;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private System.Windows.Forms.TextBox txtFpgaDelay3;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroButton btnSetFpgaDelay;
        private System.Windows.Forms.TextBox txtFpgaDelay;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroButton btnSetLaserDAC;
        private MetroFramework.Controls.MetroToggle chkLaserPower4;
        private MetroFramework.Controls.MetroLabel lblLaser4;
        private MetroFramework.Controls.MetroToggle chkLaserPower3;
        private MetroFramework.Controls.MetroLabel lblLaser3;
        private MetroFramework.Controls.MetroToggle chkLaserPower2;
        private MetroFramework.Controls.MetroLabel lblLaser2;
        /// <summary>
        /// Holds the FPGA delay, reset and reconnect controls. Its visibility follows IsCustomer.
        /// </summary>
        private System.Windows.Forms.Panel pnlWork;
    }
}
