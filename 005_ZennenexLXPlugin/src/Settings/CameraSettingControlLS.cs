/*
 * Builds a settings panel that ties WinForms controls to features of one LXCamera: laser power,
 * brightness and mode, exposure, sensor gain, calibration commands, image ROI and binning, and
 * eight mask areas. The constructor takes the camera only from a camera carrier, and InitFeature
 * then reads each feature once and fills the controls. Handlers find each feature in the control's
 * Tag, write the edited value to the camera, correct or roll back the control when the camera
 * rejects it, and re-read what the camera stored. ROI and mask edits are also sent to
 * LXCalibHelper.SetPeakROI. InitParams re-reads everything whenever the control becomes visible,
 * and OnPropertyRemoved and Dispose detach the camera event.
 */
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;
using System.ComponentModel;
using System.Collections.Generic;
using Zennenex.LX.Plugin.Settings.Camera;
using System.Drawing;

namespace Zennenex.LX.Plugin.Settings
{
    /// <summary>
    /// Holds a camera reference and a camera event subscription from construction until
    /// OnPropertyRemoved or Dispose releases them.
    /// </summary>
    public class CameraSettingControlLS : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Defaults to true. Setting it to false hides pnlWork (FPGA delay, camera reset and
        /// reconnect) and the laser DAC button. The getter returns the last value set, not the
        /// current visibility.
        /// </summary>
        public bool IsCustomer
        {
            set
            {
                _isCustomer = value;
                if (_isCustomer)
                {
                    pnlWork.Visible = true;
                    btnSetLaserDAC.Visible = true;
                }
                else
                {
                    pnlWork.Visible = false;
                    btnSetLaserDAC.Visible = false;
                }
            }
            get
            {
                return _isCustomer;
            }
        }

        /// <summary>
        /// Ratio between float camera values and integer trackbar positions: a brightness of 12.5
        /// sits at position 125. The same constant divides the values shown in numLight and
        /// lblLight.
        /// </summary>
        private const Int32 FloatToIntScale = 10;
        private LXCamera _hCam;
        /// <summary>
        /// Defaults for Full Resolution. InitFeature replaces them with the SensorWidth and
        /// SensorHeight values read from the camera.
        /// </summary>
        private UInt64 _fullWidth = 2048;
        private UInt64 _fullHeight = 1200;
        /// <summary>
        /// Last exposure the control accepted. NumExp_ValueChanged restores it when the camera
        /// answers INVALID_PARAMETER.
        /// </summary>
        private decimal exTime;
        /// <summary>
        /// Arguments passed with the CalibGain and CalibColumn commands and to
        /// Common.SaveToAllUserSets.
        /// </summary>
        private const int CalibGain = 2;
        private const int CalibColumn = 3;
        private const int SaveUserset = 11;
        /// <summary>
        /// Height before the current ROI edit. It is set at the end of every ROIParams_ValueChanged
        /// and restored when the camera rejects a height.
        /// </summary>
        decimal LastHeightPara;
        private bool _isCustomer = true;
        /// <summary>
        /// At most one laser DAC form exists at a time. A disposed one is replaced on the next
        /// click.
        /// </summary>
        private SetLaserDACForm _setLaserDACForm;
        /// <summary>
        /// The carrier decides everything. A null or non-camera carrier leaves _hCam null and the
        /// control disabled, and InitFeature then returns at once. ChangeLanguage still runs, so
        /// the labels always get text. Build the end-to-start maps before InitFeature: loading the
        /// mask bounds can raise the end-value handlers, and those handlers read the maps.
        /// </summary>
        public CameraSettingControlLS(CarrierBase carrier)
        {
            InitializeComponent();
            bool isEnabled = false;
            if (carrier != null)
            {
                isEnabled = (carrier.CarrierType == LXCarrierType.LXCameraCarrier);
                if (isEnabled)
                {
                    _hCam = (carrier as ICamera).Cam;
                    // Detached again in OnPropertyRemoved and in Dispose.
                    _hCam.CameraEventChanged += new CameraEventHandle(CameraEventChanged);
                    _endToStartMapX = new Dictionary<string, NumericUpDown>
                    {
                        { "nudEndX1", nudStartX1 },
                        { "nudEndX2", nudStartX2 },
                        { "nudEndX3", nudStartX3 },
                        { "nudEndX4", nudStartX4 },
                        { "nudEndX5", nudStartX5 },
                        { "nudEndX6", nudStartX6 },
                        { "nudEndX7", nudStartX7 },
                        { "nudEndX8", nudStartX8 },
                    };
                    _endToStartMapY = new Dictionary<string, NumericUpDown>
                    {
                        { "nudEndY1", nudStartY1 },
                        { "nudEndY2", nudStartY2 },
                        { "nudEndY3", nudStartY3 },
                        { "nudEndY4", nudStartY4 },
                        { "nudEndY5", nudStartY5 },
                        { "nudEndY6", nudStartY6 },
                        { "nudEndY7", nudStartY7 },
                        { "nudEndY8", nudStartY8 },
                    };
                    // Wheel events on these inputs go to NumMouseWheel, which swallows them, so
                    // scrolling the page does not step exposure, brightness, ROI, gain or laser
                    // mode.
                    numExp.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    numLight.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    numOffX.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    numOffY.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    numWidth.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    numHeight.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    cmbGain.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    cmbLaserMode.MouseWheel += new MouseEventHandler(NumMouseWheel);
                }
            }
            this.Enabled = isEnabled;
            InitFeature();
            ChangeLanguage();
        }

        /// <summary>
        /// WinForms passes HandledMouseEventArgs for wheel messages. Setting Handled stops the
        /// control's own wheel step after this event runs. Other argument types are left untouched.
        /// </summary>
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            var mouse = e as HandledMouseEventArgs;
            if (mouse != null)
            {
                mouse.Handled = true;
            }
        }

        /// <summary>
        /// Fills the captions from CommonResource. The brightness caption is formatted with the
        /// number 100 until a brightness value is shown.
        /// </summary>
        private void ChangeLanguage()
        {
            this.lblLaserSetting.Text = CommonResource.Resource.GetString("LaserSetting");
            this.lblLaser.Text = CommonResource.Resource.GetString("LaserOn");
            this.lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), 100);
            this.lblLaserMode.Text = CommonResource.Resource.GetString("LaserMode");
            this.lblCamExposure.Text = CommonResource.Resource.GetString("CamExposure");
            this.lblExposureTime.Text = CommonResource.Resource.GetString("ExposureTime");
            this.lblCamCalib.Text = CommonResource.Resource.GetString("CamCalib");
            this.btnColumn.Text = CommonResource.Resource.GetString("Column");
            this.btnGain.Text = CommonResource.Resource.GetString("Gain");
            this.lblGain.Text = string.Format("{0}", CommonResource.Resource.GetString("Gain"));
            this.btnSaveToCamera.Text = CommonResource.Resource.GetString("SaveToCamera");
            this.lblImgGain.Text = CommonResource.Resource.GetString("ImgGain");
            this.lblImgROI.Text = CommonResource.Resource.GetString("ImgROISet");
            this.lblHeight.Text = CommonResource.Resource.GetString("Height");
            this.lblWidth.Text = CommonResource.Resource.GetString("Width");
            this.btnFullResolution.Text = CommonResource.Resource.GetString("FullResolution");
            this.lblBinning.Text = CommonResource.Resource.GetString("Binning");
            this.lblXOff.Text = CommonResource.Resource.GetString("XOff");
            this.lblYOff.Text = CommonResource.Resource.GetString("YOff");
            this.lblImageMaskROISettings.Text = CommonResource.Resource.GetString("ImageMaskROISet");
            chkArea1.Text = CommonResource.Resource.GetString("Area1");
            chkArea2.Text = CommonResource.Resource.GetString("Area2");
            chkArea3.Text = CommonResource.Resource.GetString("Area3");
            chkArea4.Text = CommonResource.Resource.GetString("Area4");
            chkArea5.Text = CommonResource.Resource.GetString("Area5");
            chkArea6.Text = CommonResource.Resource.GetString("Area6");
            chkArea7.Text = CommonResource.Resource.GetString("Area7");
            chkArea8.Text = CommonResource.Resource.GetString("Area8");
        }

        /// <summary>
        /// Camera events can arrive off the UI thread. Invoke runs the same logic on the UI thread
        /// and blocks the caller until it is done. A lost connection disables the calibration and
        /// ROI panels. Reconnection or a parameter change re-enables them. Other events leave them
        /// as they are.
        /// </summary>
        private void CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((s, e1) =>
                {
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                    {
                        pnlCalib.Enabled = false;
                        pnlSetROI.Enabled = false;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                    {
                        pnlCalib.Enabled = true;
                        pnlSetROI.Enabled = true;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                    {
                        pnlCalib.Enabled = true;
                        pnlSetROI.Enabled = true;
                    }
                }));
                // Returning here means the event is handled once, on the UI thread, and the direct
                // branch below is skipped.
                return;
            }

            // Already on the UI thread: these are the same rules as the invoked copy above, so
            // keep the two copies in step when adding event types.
            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
            {
                pnlCalib.Enabled = false;
                pnlSetROI.Enabled = false;
            }
            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
            {
                pnlCalib.Enabled = true;
                pnlSetROI.Enabled = true;
            }
            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
            {
                pnlCalib.Enabled = true;
                pnlSetROI.Enabled = true;
            }
        }

        /// <summary>
        /// Runs once, from the constructor. Most change handlers are attached after their control
        /// is filled with the camera value, so loading does not send values back. A missing LaserOn
        /// or LightBrightness feature is logged, and its control keeps its designer default.
        /// </summary>
        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }
            LXFeature laserPower;
            if (_hCam.GetFeatureInfo("LaserOn", out laserPower) == LX_CAMERA_STATUS.SUCCESS)
            {
                chkLaserPower.Tag = laserPower;
                chkLaserPower.Checked = (Boolean)laserPower.Parameter.Value;
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }
            LXFeature laserlight;
            if (_hCam.GetFeatureInfo("LightBrightness", out laserlight) == LX_CAMERA_STATUS.SUCCESS)
            {
                // Trackbar range and position are the float values times 10: FloatMin 0 and
                // FloatMax 25.5 give 0 to 255. The numeric box uses the same values divided by 10.
                this.tbLight.Minimum = Convert.ToInt32(laserlight.Parameter.FloatMin * FloatToIntScale);
                this.tbLight.Maximum = Convert.ToInt32(laserlight.Parameter.FloatMax * FloatToIntScale);
                this.tbLight.Value = (Int32)(Convert.ToSingle(laserlight.Parameter.Value) * FloatToIntScale);
                this.tbLight.Tag = laserlight;

                // Example: a camera value of 12 gives label text 1.2 and numLight 1.2, while the
                // trackbar sits at 120.
                float value = Convert.ToSingle(laserlight.Parameter.Value) / FloatToIntScale;
                lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), value.ToString("F1"));

                numLight.Minimum = (decimal)(laserlight.Parameter.FloatMin / FloatToIntScale);
                numLight.Maximum = (decimal)(laserlight.Parameter.FloatMax / FloatToIntScale);
                numLight.Increment = (decimal)(laserlight.Parameter.Inc / FloatToIntScale);
                numLight.Value = (decimal)(Convert.ToSingle(laserlight.Parameter.Value) / FloatToIntScale);
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Error);
            }

            // The handler is attached after the initial selection is loaded, so loading does not
            // write LightMode back.
            Common.InitControl(_hCam, "LightMode", cmbLaserMode, true);
            cmbLaserMode.SelectedIndexChanged += new EventHandler(CmbLaserMode_SelectedIndexChanged);
            tbLight.ValueChanged += new EventHandler(TbLight_ValueChanged);
            tbLight.Scroll += new ScrollEventHandler(tbLight_Scroll);
            numLight.ValueChanged += new EventHandler(numLight_ValueChanged);
            Common.InitFloatControl(_hCam, "ExposureTime1", numExp);
            // Snapshot of the loaded exposure. It is the restore value if the first edit is
            // rejected.
            this.exTime = numExp.Value;
            numExp.ValueChanged += new EventHandler(NumExp_ValueChanged);
            Common.InitControl(_hCam, "CalibGainOn", chkEnableGain, true);
            Common.InitControl(_hCam, "CalibColumnOn", chkEnableColumn, true);
            Common.InitControl(_hCam, "SensorGain", cmbGain, true);
            Common.UpdateComboBoxValue(cmbGain);
            // The ROI controls also carry the designer-wired numHeight_ValueChanged, which zeroes
            // every mask bound on any change. Loading the mask areas after them keeps that reset
            // from wiping the mask values just loaded.
            InitControl("Width", numWidth);
            InitControl("Height", numHeight);
            InitControl("OffsetX", numOffX);
            InitControl("OffsetY", numOffY);
            Common.InitControl(_hCam, "BinningMode", btnBinning, true);

            Common.InitControl(_hCam, "FpgaZeroEnableArea1", chkArea1, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea2", chkArea2, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea3", chkArea3, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea4", chkArea4, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea5", chkArea5, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea6", chkArea6, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea7", chkArea7, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea8", chkArea8, true);

            // Each of the 32 mask bounds shares ROIParams_ValueChanged with the ROI controls. A
            // mask edit is therefore written by the same path and also re-sends SetPeakROI.
            InitControl("Area1StartX", nudStartX1);
            InitControl("Area1EndX", nudEndX1);
            InitControl("Area1StartY", nudStartY1);
            InitControl("Area1EndY", nudEndY1);
            InitControl("Area2StartX", nudStartX2);
            InitControl("Area2EndX", nudEndX2);
            InitControl("Area2StartY", nudStartY2);
            InitControl("Area2EndY", nudEndY2);
            InitControl("Area3StartX", nudStartX3);
            InitControl("Area3EndX", nudEndX3);
            InitControl("Area3StartY", nudStartY3);
            InitControl("Area3EndY", nudEndY3);
            InitControl("Area4StartX", nudStartX4);
            InitControl("Area4EndX", nudEndX4);
            InitControl("Area4StartY", nudStartY4);
            InitControl("Area4EndY", nudEndY4);
            InitControl("Area5StartX", nudStartX5);
            InitControl("Area5EndX", nudEndX5);
            InitControl("Area5StartY", nudStartY5);
            InitControl("Area5EndY", nudEndY5);
            InitControl("Area6StartX", nudStartX6);
            InitControl("Area6EndX", nudEndX6);
            InitControl("Area6StartY", nudStartY6);
            InitControl("Area6EndY", nudEndY6);
            InitControl("Area7StartX", nudStartX7);
            InitControl("Area7EndX", nudEndX7);
            InitControl("Area7StartY", nudStartY7);
            InitControl("Area7EndY", nudEndY7);
            InitControl("Area8StartX", nudStartX8);
            InitControl("Area8EndX", nudEndX8);
            InitControl("Area8StartY", nudStartY8);
            InitControl("Area8EndY", nudEndY8);

            // Overrides the 2048 x 1200 defaults when the features can be read. Only Full
            // Resolution uses these values.
            Common.GetIntFeatureValue(_hCam, "SensorWidth", ref _fullWidth);
            Common.GetIntFeatureValue(_hCam, "SensorHeight", ref _fullHeight);
            // Sets the rollback value for the first height edit.
            LastHeightPara = numHeight.Value;
        }

        /// <summary>
        /// Binds one numeric control to a feature and sends its edits through
        /// ROIParams_ValueChanged. It is used for the ROI size and offsets and for every mask
        /// bound.
        /// </summary>
        private void InitControl(string featureName, NumericUpDown numControl)
        {
            Common.InitControl(_hCam, featureName, numControl);
            numControl.ValueChanged += new EventHandler(ROIParams_ValueChanged);
        }

        /// <summary>
        /// Writes one ROI or mask value to the camera, then fixes up the control. SUCCESS and
        /// INVALID_PARAMETER both continue to the checks below. Any other status is logged and the
        /// control is not re-read. Assigning numControl.Value inside this method raises
        /// ValueChanged again, so the handler can run nested for the corrected value before the
        /// outer call finishes.
        /// </summary>
        private void ROIParams_ValueChanged(object sender, EventArgs e)
        {
            var numControl = sender as NumericUpDown;
            if (numControl == numWidth || numControl == numOffX)
            {
                // Example: 1000 gives 1000 / 16 = 62, times 16 = 992. Convert.ToInt32 rounds the
                // decimal first, so 1007.6 becomes 1008, which stays 1008.
                numControl.Value = Convert.ToInt32(numControl.Value) / 16 * 16;
            }
            LXFeature feature = numControl.Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(numControl.Value);
                if (status == LX_CAMERA_STATUS.SUCCESS || status == LX_CAMERA_STATUS.INVALID_PARAMETER)
                {
                    // Only height is rolled back on rejection, to its value before this edit.
                    // Other rejected values fall through to the re-read below.
                    if ((status == LX_CAMERA_STATUS.INVALID_PARAMETER) && (numControl == numHeight))
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        numControl.Value = LastHeightPara;
                    }

                    LXFeature modeFeature;
                    // Height is capped by the trigger period. Selector index 0 reads
                    // InternalTriggerCycle, index 1 reads TriggerCycle, and any other index skips
                    // the cap.
                    if ((numControl == numHeight)
                        && (_hCam.GetFeatureInfo("TriggerModeSelector", out modeFeature) == LX_CAMERA_STATUS.SUCCESS))
                    {
                        if (modeFeature.Parameter.SelectedIndex == 0)
                        {
                            LXFeature cycleFeature;
                            double valueFromCamera;
                            if (_hCam.GetFeatureInfo("InternalTriggerCycle", out cycleFeature) == LX_CAMERA_STATUS.SUCCESS)
                            {
                                valueFromCamera = Convert.ToDouble(cycleFeature.Parameter.Value);
                                if (valueFromCamera != 0)
                                {
                                    // Example: a cycle of 1000 gives 1000000 / 1000 / 3.5 - 45 =
                                    // 240.7, truncated to 240. A cycle of 200 gives 1383, which is
                                    // capped to 1200. A cycle of zero skips the check.
                                    int nLine = (int)(1 / valueFromCamera * 1000000 / 3.5 - 45);
                                    if (nLine > 1200) { nLine = 1200; }

                                    if (Convert.ToInt32(numHeight.Value) > nLine)
                                    {
                                        MessageBox.Show("当前ROI的Height值不能大于：" + string.Format("{0}", nLine));
                                        // The message shows the limit. Assigning the limit
                                        // re-enters this handler, which writes the capped height.
                                        numControl.Value = nLine;
                                    }
                                }
                            }
                        }
                        if (modeFeature.Parameter.SelectedIndex == 1)
                        {
                            LXFeature cycleFeature;
                            double valueFromCamera;
                            if (_hCam.GetFeatureInfo("TriggerCycle", out cycleFeature) == LX_CAMERA_STATUS.SUCCESS)
                            {
                                valueFromCamera = Convert.ToDouble(cycleFeature.Parameter.Value);
                                if (valueFromCamera != 0)
                                {
                                    int nLine = (int)(1 / valueFromCamera * 1000000 / 3.5 - 45);
                                    if (nLine > 1200) { nLine = 1200; }
                                    if (Convert.ToInt32(numHeight.Value) > nLine)
                                    {
                                        MessageBox.Show("当前ROI的Height值不能大于：" + string.Format("{0}", nLine));
                                        numControl.Value = nLine;
                                    }
                                }
                            }
                        }
                    }

                    // Re-reads the camera so the control shows what was stored. An offset change
                    // also re-reads the matching size.
                    Common.UpdateControlValue(numControl);
                    if (numControl == numOffX)
                    {
                        Common.UpdateControlValue(numWidth);
                    }
                    else if (numControl == numOffY)
                    {
                        Common.UpdateControlValue(numHeight);
                    }

                    // Sent after every write that gets this far, including mask edits and the
                    // INVALID_PARAMETER path.
                    LXCalibHelper.Instance.SetPeakROI(Convert.ToInt32(numOffX.Value), Convert.ToInt32(numOffY.Value), Convert.ToInt32(numWidth.Value), Convert.ToInt32(numHeight.Value));

                }
                else
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, status.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }
            // Runs on every path, logged failures included, so the next rejected height rolls back
            // to this value.
            LastHeightPara = numHeight.Value;
        }

        /// <summary>
        /// Wired in the designer to Leave on all four ROI controls. It rewrites the shown text from
        /// Value when focus moves away.
        /// </summary>
        private void numOffX_Leave(object sender, EventArgs e)
        {
            var numControl = sender as NumericUpDown;
            numControl.Text = numControl.Value.ToString();
        }

        /// <summary>
        /// Sets the ROI to the whole sensor. Binning is switched off first, and its handler raises
        /// the maxima to 2048 x 1200 so the full values fit. Each assignment below goes through
        /// ROIParams_ValueChanged, writing to the camera, and resets the mask areas. Offsets are
        /// zeroed before the size grows. SetPeakROI is then sent once more with the final values.
        /// </summary>
        private void btnFullResolution_Click(object sender, EventArgs e)
        {
            if (btnBinning.Checked)
            {
                btnBinning.Checked = false;
            }
            numOffX.Value = 0;
            numOffY.Value = 0;
            numWidth.Value = _fullWidth;

            // Height is held to 1200, and the field keeps the capped value for later clicks.
            // Example: a sensor height of 1536 becomes 1200.
            if (_fullHeight > 1200)
            {
                _fullHeight = 1200;
            }

            numHeight.Value = _fullHeight;

            LXCalibHelper.Instance.SetPeakROI(Convert.ToInt32(numOffX.Value), Convert.ToInt32(numOffY.Value), Convert.ToInt32(numWidth.Value), Convert.ToInt32(numHeight.Value));
        }

        /// <summary>
        /// Sends CalibGain with argument 2, then re-reads the gain-enable toggle from the camera.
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
        /// Same pattern as btnGain_Click, for column calibration with argument 3.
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
        /// Saves the camera's current settings through Common.SaveToAllUserSets. It stops with a
        /// log entry if there is no camera, no UserSetSelector feature, or no readable camera
        /// version. The version string serves only as that check. The final information log is
        /// written only when the helper returns true.
        /// </summary>
        private void btnSaveToCamera_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log("There Is No Camera", LogLevel.Error);
                return;
            }

            LXFeature userSetSelector;
            if (_hCam.GetFeatureInfo("UserSetSelector", out userSetSelector) != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("Can't Find Feature UserSetSelector", LogLevel.Error);
                return;
            }

            string versionInfo;
            if (_hCam.GetCameraVersion(out versionInfo) != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("Can't Get CameraVersion", LogLevel.Error);
                return;
            }

            if (!Common.SaveToAllUserSets(_hCam, userSetSelector, SaveUserset))
            {
                return;
            }
            LogManager.Instance.Log("CMOS标定完成", LogLevel.Information);
        }

        /// <summary>
        /// Keeps exposure within one trigger period of the active trigger mode before writing it. A
        /// missing cycle feature leaves its cycle at 0, which skips the clamp.
        /// </summary>
        private void NumExp_ValueChanged(object sender, EventArgs e)
        {
            var numControl = sender as NumericUpDown;
            var feature = numControl.Tag as LXFeature;
            if (feature != null)
            {
                double internalTriggerCycle = 0;
                double triggerCycle = 0;
                LXFeature cycleFeature;
                if (_hCam.GetFeatureInfo("InternalTriggerCycle", out cycleFeature) == LX_CAMERA_STATUS.SUCCESS)
                {
                    internalTriggerCycle = Convert.ToDouble(cycleFeature.Parameter.Value);
                }
                if (_hCam.GetFeatureInfo("TriggerCycle", out cycleFeature) == LX_CAMERA_STATUS.SUCCESS)
                {
                    triggerCycle = Convert.ToDouble(cycleFeature.Parameter.Value);
                }
                LXFeature modeFeature;
                if (_hCam.GetFeatureInfo("TriggerModeSelector", out modeFeature) == LX_CAMERA_STATUS.SUCCESS)
                {
                    if (modeFeature.Parameter.SelectedIndex == 0)
                    {
                        // Example: exposure 5000 with a cycle of 250 gives 0.005 x 250 = 1.25,
                        // which is more than 1, so exposure becomes 1000000 / 250 = 4000. The
                        // nested ValueChanged then sees exactly 1.0, which passes.
                        if ((double)((numExp.Value) / 1000000) * internalTriggerCycle > 1 && internalTriggerCycle > 0)
                        {
                            numControl.Value = (decimal)(1 / internalTriggerCycle * 1000000);
                        }
                    }
                    if (modeFeature.Parameter.SelectedIndex == 1)
                    {
                        if ((double)((numExp.Value) / 1000000) * triggerCycle > 1 && triggerCycle > 0)
                        {
                            numControl.Value = (decimal)(1 / triggerCycle * 1000000);
                        }
                    }
                }

                // For INVALID_PARAMETER, the last accepted exposure is restored. Every failure
                // then re-reads the camera value into the box.
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(numControl.Value);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    if (status == LX_CAMERA_STATUS.INVALID_PARAMETER)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        numControl.Value = this.exTime;
                    }

                    Common.UpdateFloatControlValue(numControl);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }

            // Recorded on every path, so after a rejection the restore point is whatever the box
            // now shows.
            this.exTime = numExp.Value;
        }

        /// <summary>
        /// Wired in the designer. InitFeature sets Tag before Checked, so the initial load also
        /// writes the loaded state back to the camera. A failed write is logged.
        /// </summary>
        private void chkLaserPower_CheckedChanged(object sender, EventArgs e)
        {
            var feature = chkLaserPower.Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(chkLaserPower.Checked);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, status.ToString()), LogLevel.Error);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }
        }

        /// <summary>
        /// Copies the trackbar into numLight (position / 100, so 50 becomes 0.5). It then writes
        /// through the scroll path with null arguments, so assignments made in code also reach the
        /// camera.
        /// </summary>
        private void TbLight_ValueChanged(object sender, EventArgs e)
        {
            numLight.Value = (decimal)tbLight.Value / 100.0m;
            tbLight_Scroll(sender, null);
        }

        private void tbLight_Scroll(object sender, ScrollEventArgs e)
        {
            LXFeature feature = tbLight.Tag as LXFeature;
            if (feature != null)
            {
                // Example: position 125 writes 12.5. On failure, both the trackbar and numLight
                // are re-read from the camera value.
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(tbLight.Value * 1.0f / FloatToIntScale);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    tbLight.Value = (Int32)(Convert.ToSingle(feature.Parameter.Value) * FloatToIntScale);
                    numLight.Value = (decimal)tbLight.Value / 100.0m;
                }
                UpdateBrightnessInfo(feature);
            }

            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Error);
            }
        }

        /// <summary>
        /// Inverse of TbLight_ValueChanged: 0.5 sets position 50. That assignment raises the
        /// trackbar handler, which writes to the camera.
        /// </summary>
        private void numLight_ValueChanged(object sender, EventArgs e)
        {
            tbLight.Value = (int)(numLight.Value * 100);
        }

        /// <summary>
        /// The label shows the camera value divided by 10, to one decimal: 12 shows as 1.2.
        /// </summary>
        private void UpdateBrightnessInfo(LXFeature laserLight)
        {
            float value = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
            lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), value.ToString("F1"));
        }

        /// <summary>
        /// Writes the selected index. On failure it logs and re-reads the camera's selection, which
        /// can re-enter this handler with the stored index.
        /// </summary>
        private void CmbLaserMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;

            LXFeature feature = comboBox.Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(comboBox.SelectedIndex);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, status.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(comboBox);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), comboBox.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Each time the control becomes visible, camera values are re-read so changes made
        /// elsewhere show up. The DAC form's close handler also calls this, with null.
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
        /// Refreshes laser, exposure, ROI, binning, calibration toggles and all mask controls from
        /// the camera, without re-binding features or ranges.
        /// </summary>
        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }

            Common.UpdateControlValue(chkLaserPower);
            Common.UpdateControlValue(cmbLaserMode);
            Common.UpdateFloatControlValue(numExp);
            LXFeature laserlight;
            if (_hCam.GetFeatureInfo("LightBrightness", out laserlight) == LX_CAMERA_STATUS.SUCCESS)
            {
                // When the position changes, TbLight_ValueChanged fires, writes the value back,
                // and updates numLight and the label.
                this.tbLight.Value = (Int32)(Convert.ToSingle(laserlight.Parameter.Value) * FloatToIntScale);
            }

            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numHeight);
            Common.UpdateControlValue(numOffX);
            Common.UpdateControlValue(numOffY);
            Common.UpdateControlValue(btnBinning);
            Common.UpdateControlValue(chkEnableGain);
            Common.UpdateControlValue(chkEnableColumn);

            Common.UpdateControlValue(chkArea1);
            Common.UpdateControlValue(chkArea2);
            Common.UpdateControlValue(chkArea3);
            Common.UpdateControlValue(chkArea4);
            Common.UpdateControlValue(chkArea5);
            Common.UpdateControlValue(chkArea6);
            Common.UpdateControlValue(chkArea7);
            Common.UpdateControlValue(chkArea8);

            Common.UpdateControlValue(nudStartX1);
            Common.UpdateControlValue(nudStartX2);
            Common.UpdateControlValue(nudStartX3);
            Common.UpdateControlValue(nudStartX4);
            Common.UpdateControlValue(nudStartX5);
            Common.UpdateControlValue(nudStartX6);
            Common.UpdateControlValue(nudStartX7);
            Common.UpdateControlValue(nudStartX8);
            Common.UpdateControlValue(nudStartY1);
            Common.UpdateControlValue(nudStartY2);
            Common.UpdateControlValue(nudStartY3);
            Common.UpdateControlValue(nudStartY4);
            Common.UpdateControlValue(nudStartY5);
            Common.UpdateControlValue(nudStartY6);
            Common.UpdateControlValue(nudStartY7);
            Common.UpdateControlValue(nudStartY8);
            Common.UpdateControlValue(nudEndX1);
            Common.UpdateControlValue(nudEndX2);
            Common.UpdateControlValue(nudEndX3);
            Common.UpdateControlValue(nudEndX4);
            Common.UpdateControlValue(nudEndX5);
            Common.UpdateControlValue(nudEndX6);
            Common.UpdateControlValue(nudEndX7);
            Common.UpdateControlValue(nudEndX8);
            Common.UpdateControlValue(nudEndY1);
            Common.UpdateControlValue(nudEndY2);
            Common.UpdateControlValue(nudEndY3);
            Common.UpdateControlValue(nudEndY4);
            Common.UpdateControlValue(nudEndY5);
            Common.UpdateControlValue(nudEndY6);
            Common.UpdateControlValue(nudEndY7);
            Common.UpdateControlValue(nudEndY8);
        }

        /// <summary>
        /// Detaches the ROI size and offset handlers, the exposure handler and the camera event,
        /// then drops the camera. After this, button clicks log that there is no camera and
        /// InitParams does nothing. Removing with a new delegate works because delegates compare by
        /// target and method.
        /// </summary>
        public void OnPropertyRemoved()
        {
            numWidth.ValueChanged -= new System.EventHandler(this.ROIParams_ValueChanged);
            numHeight.ValueChanged -= new System.EventHandler(this.ROIParams_ValueChanged);
            numOffX.ValueChanged -= new System.EventHandler(this.ROIParams_ValueChanged);
            numOffY.ValueChanged -= new System.EventHandler(this.ROIParams_ValueChanged);
            numExp.ValueChanged -= new System.EventHandler(this.NumExp_ValueChanged);
            if (_hCam != null)
            {
                _hCam.CameraEventChanged -= new CameraEventHandle(CameraEventChanged);
            }
            // With _hCam null, Dispose skips its own unsubscribe.
            _hCam = null;
        }

        /// <summary>
        /// Binning on halves the limits to 1024 x 600; binning off restores 2048 x 1200. Lowering a
        /// Maximum below the current Value clamps the value, which raises ValueChanged and writes
        /// it through ROIParams_ValueChanged.
        /// </summary>
        private void btnBinning_CheckedChanged(object sender, EventArgs e)
        {
            var btn = sender as MetroToggle;
            if ((sender as MetroToggle).Checked)
            {
                numOffX.Maximum = 1024;
                numWidth.Maximum = 1024;
                numOffY.Maximum = 600;
                numHeight.Maximum = 600;
            }
            if (!btn.Checked)
            {
                numOffX.Maximum = 2048;
                numWidth.Maximum = 2048;
                numOffY.Maximum = 1200;
                numHeight.Maximum = 1200;
            }
        }

        /// <summary>
        /// Writes on every text change, so typing 12 sends 1 and then 12. Empty or non-numeric text
        /// is ignored without notice, and so is any number outside 0 to 31. Only a failed write
        /// shows a message.
        /// </summary>
        private void txtFpgaDelay_TextChanged(object sender, EventArgs e)
        {
            if (txtFpgaDelay.Text == "")
            {
                return;
            }
            int fpgaValue;
            if (!int.TryParse(txtFpgaDelay.Text, out fpgaValue))
            {
                return;
            }

            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            if (fpgaValue >= 0 && fpgaValue <= 31)
            {
                if(!Common.SetIntFeatureValue(_hCam, "FpgaIdelayLocationReg", fpgaValue))
                {
                    MessageBox.Show("设置FPGA延时失败！");
                }
            }
        }

        private void btnResetCamera_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            
            // Sends ResetCmosCmd with argument 0. A message box appears only when the status is
            // not SUCCESS.
            if(_hCam.SetCommand("ResetCmosCmd",0) != LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("相机重置失败！");
            }
        }

        private void btnResetFpgaDelay_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            // Sends ReCalcFpgaIdelay with argument 80. A message box appears only when the status
            // is not SUCCESS.
            if (_hCam.SetCommand("ReCalcFpgaIdelay", 80) != LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("延时重置失败！");
            }
        }

        /// <summary>
        /// Only calls CloseWatchDog on the camera. Without a camera the click does nothing and
        /// writes no log.
        /// </summary>
        private void btnReConnectCamera_Click(object sender, EventArgs e)
        {
            if(_hCam != null)
            {
                _hCam.CloseWatchDog();
            }
        }

        /// <summary>
        /// Both branches select the area's tab first, so the page being enabled or disabled is the
        /// one on screen. Areas 2 to 8 use tabs 1 to 7 in the same way.
        /// </summary>
        private void chkArea1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea1.Checked)
            {
                tabImageMaskROI.SelectedIndex = 0;
                EnableTabPage(tabPage1);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 0;
                DisableTabPage(tabPage1);
            }
        }
        private void chkArea2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea2.Checked)
            {
                tabImageMaskROI.SelectedIndex = 1;
                EnableTabPage(tabPage2);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 1;
                DisableTabPage(tabPage2);
            }
        }

        /// <summary>
        /// Changes only the page's direct children. The page itself stays enabled, so its tab can
        /// still be selected.
        /// </summary>
        private void DisableTabPage(TabPage tabPage)
        {
            foreach (Control control in tabPage.Controls)
            {
                control.Enabled = false;
            }
        }
        private void EnableTabPage(TabPage tabPage)
        {
            foreach (Control control in tabPage.Controls)
            {
                control.Enabled = true;
            }
        }

        private void chkArea3_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea3.Checked)
            {
                tabImageMaskROI.SelectedIndex = 2;
                EnableTabPage(tabPage3);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 2;
                DisableTabPage(tabPage3);
            }
        }

        private void chkArea4_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea4.Checked)
            {
                tabImageMaskROI.SelectedIndex = 3;
                EnableTabPage(tabPage4);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 3;
                DisableTabPage(tabPage4);
            }
        }

        /// <summary>
        /// Built in the constructor only for a camera carrier. Keys are end-control names, and each
        /// value is the start control on the same tab.
        /// </summary>
        private Dictionary<string, NumericUpDown> _endToStartMapX;
        private Dictionary<string, NumericUpDown> _endToStartMapY;
        /// <summary>
        /// Shared by all eight end-X controls through the designer, it keeps each end at or above
        /// its start: an end of 100 with a start of 150 becomes 150. It is wired before
        /// ROIParams_ValueChanged, so the clamp's nested write runs first. Changing a start does
        /// not adjust its end.
        /// </summary>
        private void nudEndX1_ValueChanged(object sender, EventArgs e)
        {
            var nudEnd = sender as NumericUpDown;
            NumericUpDown nudStart;
            if (_endToStartMapX.TryGetValue(nudEnd.Name, out nudStart))
            {
                if (nudEnd.Value <= nudStart.Value)
                {
                    nudEnd.Value = nudStart.Value;
                }
            }
        }

        /// <summary>
        /// Same rule for the eight end-Y controls, using _endToStartMapY.
        /// </summary>
        private void nudEndY1_ValueChanged(object sender, EventArgs e)
        {
            var nudEnd = sender as NumericUpDown;
            NumericUpDown nudStart;
            if (_endToStartMapY.TryGetValue(nudEnd.Name, out nudStart))
            {
                if (nudEnd.Value <= nudStart.Value)
                {
                    nudEnd.Value = nudStart.Value;
                }
            }
        }

        private void chkArea5_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea5.Checked)
            {
                tabImageMaskROI.SelectedIndex = 4;
                EnableTabPage(tabPage5);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 4;
                DisableTabPage(tabPage5);
            }
        }

        private void chkArea6_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea6.Checked)
            {
                tabImageMaskROI.SelectedIndex = 5;
                EnableTabPage(tabPage6);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 5;
                DisableTabPage(tabPage6);
            }
        }

        private void chkArea7_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea7.Checked)
            {
                tabImageMaskROI.SelectedIndex = 6;
                EnableTabPage(tabPage7);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 6;
                DisableTabPage(tabPage7);
            }
        }

        private void chkArea8_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArea8.Checked)
            {
                tabImageMaskROI.SelectedIndex = 7;
                EnableTabPage(tabPage8);
            }
            else
            {
                tabImageMaskROI.SelectedIndex = 7;
                DisableTabPage(tabPage8);
            }
        }

        /// <summary>
        /// Zeroes all 32 mask bounds. Each area sets start before end, so the end clamp compares
        /// against 0. Each value that actually changes goes through ROIParams_ValueChanged and is
        /// written to the camera.
        /// </summary>
        private void ResetMaskFilter()
        {
            nudStartX1.Value = 0; nudEndX1.Value = 0; nudStartY1.Value = 0; nudEndY1.Value = 0;
            nudStartX2.Value = 0; nudEndX2.Value = 0; nudStartY2.Value = 0; nudEndY2.Value = 0;
            nudStartX3.Value = 0; nudEndX3.Value = 0; nudStartY3.Value = 0; nudEndY3.Value = 0;
            nudStartX4.Value = 0; nudEndX4.Value = 0; nudStartY4.Value = 0; nudEndY4.Value = 0;
            nudStartX5.Value = 0; nudEndX5.Value = 0; nudStartY5.Value = 0; nudEndY5.Value = 0;
            nudStartX6.Value = 0; nudEndX6.Value = 0; nudStartY6.Value = 0; nudEndY6.Value = 0;
            nudStartX7.Value = 0; nudEndX7.Value = 0; nudStartY7.Value = 0; nudEndY7.Value = 0;
            nudStartX8.Value = 0; nudEndX8.Value = 0; nudStartY8.Value = 0; nudEndY8.Value = 0;
        }
        /// <summary>
        /// Wired in the designer to height, width and both offsets, so any ROI change clears every
        /// mask area.
        /// </summary>
        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            ResetMaskFilter();
        }
        /// <summary>
        /// Opens the form non-modally with the current camera, or brings the open one to the front.
        /// A closed non-modal form is disposed and is replaced on the next click.
        /// </summary>
        private void btnSetLaserDAC_Click(object sender, EventArgs e)
        {
            if(_setLaserDACForm == null || _setLaserDACForm.IsDisposed)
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
        /// After the DAC form closes, re-reads camera values as if the control had been shown
        /// again, then repaints.
        /// </summary>
        private void _setLaserDACForm_formClosedEvent()
        {
            OnVisibleChanged(null);
            this.Invalidate();
        }

        /// <summary>
        /// Disposes the designer container if there is one, and unsubscribes from camera events
        /// while the camera is still held.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_hCam != null))
            {
                _hCam.CameraEventChanged -= new CameraEventHandle(CameraEventChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The event wiring matters: numHeight_ValueChanged is attached to height,
        /// width and both offsets; all end-X and end-Y controls share two clamp handlers; and the
        /// chkArea boxes each get their own handler. The ranges set here are exposure 25 to
        /// 1000000, mask X up to 2047 and mask Y up to 1199, with width and offset X stepping by
        /// 16. The trackbar maximum of 255 is replaced in InitFeature.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraSettingControlLS));
            this.metroPanel1 = new MetroPanel();
            this.numExp = new NumericUpDown();
            this.lblExposureTime = new MetroLabel();
            this.lblCamExposure = new MetroLabel();
            this.pnlSetROI = new MetroPanel();
            this.btnBinning = new MetroToggle();
            this.lblBinning = new MetroLabel();
            this.btnFullResolution = new MetroButton();
            this.numHeight = new NumericUpDown();
            this.numOffY = new NumericUpDown();
            this.numWidth = new NumericUpDown();
            this.numOffX = new NumericUpDown();
            this.lblHeight = new MetroLabel();
            this.lblYOff = new MetroLabel();
            this.lblWidth = new MetroLabel();
            this.lblXOff = new MetroLabel();
            this.lblImgROI = new MetroLabel();
            this.lblImgGain = new MetroLabel();
            this.lblCamCalib = new MetroLabel();
            this.pnlCalib = new MetroPanel();
            this.btnSaveToCamera = new MetroButton();
            this.btnGain = new MetroButton();
            this.btnColumn = new MetroButton();
            this.chkEnableGain = new MetroToggle();
            this.chkEnableColumn = new MetroToggle();
            this.metroPanel3 = new MetroPanel();
            this.cmbGain = new MetroComboBox();
            this.lblGain = new MetroLabel();
            this.metroPanel4 = new MetroPanel();
            this.btnSetLaserDAC = new MetroButton();
            this.numLight = new NumericUpDown();
            this.lblLaserMode = new MetroLabel();
            this.cmbLaserMode = new MetroComboBox();
            this.tbLight = new MetroTrackBar();
            this.lblLight = new MetroLabel();
            this.chkLaserPower = new MetroToggle();
            this.lblLaser = new MetroLabel();
            this.lblLaserSetting = new MetroLabel();
            this.metroLabel3 = new MetroLabel();
            this.txtFpgaDelay = new TextBox();
            this.btnResetCamera = new MetroButton();
            this.btnResetFpgaDelay = new MetroButton();
            this.btnReConnectCamera = new MetroButton();
            this.pnlWork = new Panel();
            this.lblImageMaskROISettings = new MetroLabel();
            this.metroPanel2 = new MetroPanel();
            this.chkArea8 = new MetroCheckBox();
            this.chkArea7 = new MetroCheckBox();
            this.chkArea6 = new MetroCheckBox();
            this.chkArea5 = new MetroCheckBox();
            this.tabImageMaskROI = new MetroTabControl();
            this.tabPage1 = new TabPage();
            this.nudEndY1 = new NumericUpDown();
            this.lblEndY1 = new MetroLabel();
            this.nudStartY1 = new NumericUpDown();
            this.lblStartY1 = new MetroLabel();
            this.nudEndX1 = new NumericUpDown();
            this.lblEndX1 = new MetroLabel();
            this.nudStartX1 = new NumericUpDown();
            this.lblStartX1 = new MetroLabel();
            this.tabPage2 = new TabPage();
            this.nudEndY2 = new NumericUpDown();
            this.lblEndY2 = new MetroLabel();
            this.nudStartY2 = new NumericUpDown();
            this.lblStartY2 = new MetroLabel();
            this.nudEndX2 = new NumericUpDown();
            this.lblEndX2 = new MetroLabel();
            this.nudStartX2 = new NumericUpDown();
            this.lblStartX2 = new MetroLabel();
            this.tabPage3 = new TabPage();
            this.nudEndY3 = new NumericUpDown();
            this.lblEndY3 = new MetroLabel();
            this.nudStartY3 = new NumericUpDown();
            this.lblStartY3 = new MetroLabel();
            this.nudEndX3 = new NumericUpDown();
            this.lblEndX3 = new MetroLabel();
            this.nudStartX3 = new NumericUpDown();
            this.lblStartX3 = new MetroLabel();
            this.tabPage4 = new TabPage();
            this.nudEndY4 = new NumericUpDown();
            this.lblEndY4 = new MetroLabel();
            this.nudStartY4 = new NumericUpDown();
            this.lblStartY4 = new MetroLabel();
            this.nudEndX4 = new NumericUpDown();
            this.lblEndX4 = new MetroLabel();
            this.nudStartX4 = new NumericUpDown();
            this.lblStartX4 = new MetroLabel();
            this.tabPage5 = new TabPage();
            this.nudEndY5 = new NumericUpDown();
            this.lblEndY5 = new MetroLabel();
            this.nudStartY5 = new NumericUpDown();
            this.lblStartY5 = new MetroLabel();
            this.nudEndX5 = new NumericUpDown();
            this.lblEndX5 = new MetroLabel();
            this.nudStartX5 = new NumericUpDown();
            this.lblStartX5 = new MetroLabel();
            this.tabPage6 = new TabPage();
            this.nudEndY6 = new NumericUpDown();
            this.lblEndY6 = new MetroLabel();
            this.nudStartY6 = new NumericUpDown();
            this.lblStartY6 = new MetroLabel();
            this.nudEndX6 = new NumericUpDown();
            this.lblEndX6 = new MetroLabel();
            this.nudStartX6 = new NumericUpDown();
            this.lblStartX6 = new MetroLabel();
            this.tabPage7 = new TabPage();
            this.nudEndY7 = new NumericUpDown();
            this.lblEndY7 = new MetroLabel();
            this.nudStartY7 = new NumericUpDown();
            this.lblStartY7 = new MetroLabel();
            this.nudEndX7 = new NumericUpDown();
            this.lblEndX7 = new MetroLabel();
            this.nudStartX7 = new NumericUpDown();
            this.lblStartX7 = new MetroLabel();
            this.tabPage8 = new TabPage();
            this.nudEndY8 = new NumericUpDown();
            this.lblEndY8 = new MetroLabel();
            this.nudStartY8 = new NumericUpDown();
            this.lblStartY8 = new MetroLabel();
            this.nudEndX8 = new NumericUpDown();
            this.lblEndX8 = new MetroLabel();
            this.nudStartX8 = new NumericUpDown();
            this.lblStartX8 = new MetroLabel();
            this.chkArea4 = new MetroCheckBox();
            this.chkArea3 = new MetroCheckBox();
            this.chkArea2 = new MetroCheckBox();
            this.chkArea1 = new MetroCheckBox();
            this.metroPanel1.SuspendLayout();
            ((ISupportInitialize)(this.numExp)).BeginInit();
            this.pnlSetROI.SuspendLayout();
            ((ISupportInitialize)(this.numHeight)).BeginInit();
            ((ISupportInitialize)(this.numOffY)).BeginInit();
            ((ISupportInitialize)(this.numWidth)).BeginInit();
            ((ISupportInitialize)(this.numOffX)).BeginInit();
            this.pnlCalib.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            ((ISupportInitialize)(this.numLight)).BeginInit();
            this.pnlWork.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.tabImageMaskROI.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY1)).BeginInit();
            ((ISupportInitialize)(this.nudStartY1)).BeginInit();
            ((ISupportInitialize)(this.nudEndX1)).BeginInit();
            ((ISupportInitialize)(this.nudStartX1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY2)).BeginInit();
            ((ISupportInitialize)(this.nudStartY2)).BeginInit();
            ((ISupportInitialize)(this.nudEndX2)).BeginInit();
            ((ISupportInitialize)(this.nudStartX2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY3)).BeginInit();
            ((ISupportInitialize)(this.nudStartY3)).BeginInit();
            ((ISupportInitialize)(this.nudEndX3)).BeginInit();
            ((ISupportInitialize)(this.nudStartX3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY4)).BeginInit();
            ((ISupportInitialize)(this.nudStartY4)).BeginInit();
            ((ISupportInitialize)(this.nudEndX4)).BeginInit();
            ((ISupportInitialize)(this.nudStartX4)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY5)).BeginInit();
            ((ISupportInitialize)(this.nudStartY5)).BeginInit();
            ((ISupportInitialize)(this.nudEndX5)).BeginInit();
            ((ISupportInitialize)(this.nudStartX5)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY6)).BeginInit();
            ((ISupportInitialize)(this.nudStartY6)).BeginInit();
            ((ISupportInitialize)(this.nudEndX6)).BeginInit();
            ((ISupportInitialize)(this.nudStartX6)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY7)).BeginInit();
            ((ISupportInitialize)(this.nudStartY7)).BeginInit();
            ((ISupportInitialize)(this.nudEndX7)).BeginInit();
            ((ISupportInitialize)(this.nudStartX7)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((ISupportInitialize)(this.nudEndY8)).BeginInit();
            ((ISupportInitialize)(this.nudStartY8)).BeginInit();
            ((ISupportInitialize)(this.nudEndX8)).BeginInit();
            ((ISupportInitialize)(this.nudStartX8)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = BorderStyle.FixedSingle;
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
            this.numExp.BorderStyle = BorderStyle.FixedSingle;
            this.numExp.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numExp.Minimum = new decimal(new int[] { 25, 0, 0, 0 });
            this.numExp.Name = "numExp";
            this.numExp.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // lblExposureTime
            // 
            resources.ApplyResources(this.lblExposureTime, "lblExposureTime");
            this.lblExposureTime.BackColor = SystemColors.Control;
            this.lblExposureTime.ForeColor = Color.Maroon;
            this.lblExposureTime.Name = "lblExposureTime";
            this.lblExposureTime.Style = MetroColorStyle.Green;
            // 
            // lblCamExposure
            // 
            resources.ApplyResources(this.lblCamExposure, "lblCamExposure");
            this.lblCamExposure.Name = "lblCamExposure";
            // 
            // pnlSetROI
            // 
            this.pnlSetROI.BorderStyle = BorderStyle.FixedSingle;
            this.pnlSetROI.Controls.Add(this.btnBinning);
            this.pnlSetROI.Controls.Add(this.lblBinning);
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
            // btnBinning
            // 
            resources.ApplyResources(this.btnBinning, "btnBinning");
            this.btnBinning.DisplayStatus = false;
            this.btnBinning.Name = "btnBinning";
            this.btnBinning.Style = MetroColorStyle.Green;
            this.btnBinning.UseSelectable = true;
            this.btnBinning.CheckedChanged += new System.EventHandler(this.btnBinning_CheckedChanged);
            // 
            // lblBinning
            // 
            resources.ApplyResources(this.lblBinning, "lblBinning");
            this.lblBinning.BackColor = SystemColors.Control;
            this.lblBinning.ForeColor = Color.Maroon;
            this.lblBinning.Name = "lblBinning";
            this.lblBinning.Style = MetroColorStyle.Green;
            // 
            // btnFullResolution
            // 
            resources.ApplyResources(this.btnFullResolution, "btnFullResolution");
            this.btnFullResolution.Name = "btnFullResolution";
            this.btnFullResolution.Style = MetroColorStyle.Green;
            this.btnFullResolution.UseSelectable = true;
            this.btnFullResolution.Click += new System.EventHandler(this.btnFullResolution_Click);
            // 
            // numHeight
            // 
            resources.ApplyResources(this.numHeight, "numHeight");
            this.numHeight.BorderStyle = BorderStyle.FixedSingle;
            this.numHeight.Name = "numHeight";
            this.numHeight.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numHeight.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffY
            // 
            resources.ApplyResources(this.numOffY, "numOffY");
            this.numOffY.BorderStyle = BorderStyle.FixedSingle;
            this.numOffY.Name = "numOffY";
            this.numOffY.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numOffY.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numWidth
            // 
            resources.ApplyResources(this.numWidth, "numWidth");
            this.numWidth.BorderStyle = BorderStyle.FixedSingle;
            this.numWidth.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numWidth.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // numOffX
            // 
            resources.ApplyResources(this.numOffX, "numOffX");
            this.numOffX.BorderStyle = BorderStyle.FixedSingle;
            this.numOffX.Increment = new decimal(new int[] { 16, 0, 0, 0 });
            this.numOffX.Name = "numOffX";
            this.numOffX.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            this.numOffX.Leave += new System.EventHandler(this.numOffX_Leave);
            // 
            // lblHeight
            // 
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Style = MetroColorStyle.Green;
            // 
            // lblYOff
            // 
            resources.ApplyResources(this.lblYOff, "lblYOff");
            this.lblYOff.Name = "lblYOff";
            this.lblYOff.Style = MetroColorStyle.Green;
            // 
            // lblWidth
            // 
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Style = MetroColorStyle.Green;
            // 
            // lblXOff
            // 
            resources.ApplyResources(this.lblXOff, "lblXOff");
            this.lblXOff.Name = "lblXOff";
            this.lblXOff.Style = MetroColorStyle.Green;
            // 
            // lblImgROI
            // 
            resources.ApplyResources(this.lblImgROI, "lblImgROI");
            this.lblImgROI.Name = "lblImgROI";
            // 
            // lblImgGain
            // 
            resources.ApplyResources(this.lblImgGain, "lblImgGain");
            this.lblImgGain.Name = "lblImgGain";
            this.lblImgGain.Style = MetroColorStyle.Green;
            // 
            // lblCamCalib
            // 
            resources.ApplyResources(this.lblCamCalib, "lblCamCalib");
            this.lblCamCalib.Name = "lblCamCalib";
            this.lblCamCalib.Style = MetroColorStyle.Green;
            // 
            // pnlCalib
            // 
            this.pnlCalib.BorderStyle = BorderStyle.FixedSingle;
            this.pnlCalib.Controls.Add(this.btnSaveToCamera);
            this.pnlCalib.Controls.Add(this.btnGain);
            this.pnlCalib.Controls.Add(this.btnColumn);
            this.pnlCalib.Controls.Add(this.chkEnableGain);
            this.pnlCalib.Controls.Add(this.chkEnableColumn);
            this.pnlCalib.HorizontalScrollbarBarColor = true;
            this.pnlCalib.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlCalib.HorizontalScrollbarSize = 9;
            resources.ApplyResources(this.pnlCalib, "pnlCalib");
            this.pnlCalib.Name = "pnlCalib";
            this.pnlCalib.VerticalScrollbarBarColor = true;
            this.pnlCalib.VerticalScrollbarHighlightOnWheel = false;
            this.pnlCalib.VerticalScrollbarSize = 10;
            // 
            // btnSaveToCamera
            // 
            resources.ApplyResources(this.btnSaveToCamera, "btnSaveToCamera");
            this.btnSaveToCamera.Name = "btnSaveToCamera";
            this.btnSaveToCamera.Style = MetroColorStyle.Green;
            this.btnSaveToCamera.UseSelectable = true;
            this.btnSaveToCamera.Click += new System.EventHandler(this.btnSaveToCamera_Click);
            // 
            // btnGain
            // 
            resources.ApplyResources(this.btnGain, "btnGain");
            this.btnGain.Name = "btnGain";
            this.btnGain.Style = MetroColorStyle.Green;
            this.btnGain.UseSelectable = true;
            this.btnGain.Click += new System.EventHandler(this.btnGain_Click);
            // 
            // btnColumn
            // 
            resources.ApplyResources(this.btnColumn, "btnColumn");
            this.btnColumn.Name = "btnColumn";
            this.btnColumn.Style = MetroColorStyle.Green;
            this.btnColumn.UseSelectable = true;
            this.btnColumn.Click += new System.EventHandler(this.btnColumn_Click);
            // 
            // chkEnableGain
            // 
            resources.ApplyResources(this.chkEnableGain, "chkEnableGain");
            this.chkEnableGain.DisplayStatus = false;
            this.chkEnableGain.Name = "chkEnableGain";
            this.chkEnableGain.Style = MetroColorStyle.Green;
            this.chkEnableGain.UseSelectable = true;
            // 
            // chkEnableColumn
            // 
            resources.ApplyResources(this.chkEnableColumn, "chkEnableColumn");
            this.chkEnableColumn.DisplayStatus = false;
            this.chkEnableColumn.Name = "chkEnableColumn";
            this.chkEnableColumn.Style = MetroColorStyle.Green;
            this.chkEnableColumn.UseSelectable = true;
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = BorderStyle.FixedSingle;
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
            this.cmbGain.Style = MetroColorStyle.Green;
            this.cmbGain.UseSelectable = true;
            // 
            // lblGain
            // 
            resources.ApplyResources(this.lblGain, "lblGain");
            this.lblGain.Name = "lblGain";
            this.lblGain.Style = MetroColorStyle.Green;
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.btnSetLaserDAC);
            this.metroPanel4.Controls.Add(this.numLight);
            this.metroPanel4.Controls.Add(this.lblLaserMode);
            this.metroPanel4.Controls.Add(this.cmbLaserMode);
            this.metroPanel4.Controls.Add(this.tbLight);
            this.metroPanel4.Controls.Add(this.lblLight);
            this.metroPanel4.Controls.Add(this.chkLaserPower);
            this.metroPanel4.Controls.Add(this.lblLaser);
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.metroPanel4, "metroPanel4");
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
            // 
            // btnSetLaserDAC
            // 
            resources.ApplyResources(this.btnSetLaserDAC, "btnSetLaserDAC");
            this.btnSetLaserDAC.Name = "btnSetLaserDAC";
            this.btnSetLaserDAC.UseSelectable = true;
            this.btnSetLaserDAC.Click += new System.EventHandler(this.btnSetLaserDAC_Click);
            // 
            // numLight
            // 
            resources.ApplyResources(this.numLight, "numLight");
            this.numLight.BorderStyle = BorderStyle.FixedSingle;
            this.numLight.DecimalPlaces = 1;
            this.numLight.Name = "numLight";
            // 
            // lblLaserMode
            // 
            resources.ApplyResources(this.lblLaserMode, "lblLaserMode");
            this.lblLaserMode.Name = "lblLaserMode";
            this.lblLaserMode.Style = MetroColorStyle.Green;
            // 
            // cmbLaserMode
            // 
            this.cmbLaserMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLaserMode, "cmbLaserMode");
            this.cmbLaserMode.Name = "cmbLaserMode";
            this.cmbLaserMode.Style = MetroColorStyle.Green;
            this.cmbLaserMode.UseSelectable = true;
            // 
            // tbLight
            // 
            this.tbLight.BackColor = Color.Transparent;
            resources.ApplyResources(this.tbLight, "tbLight");
            this.tbLight.Maximum = 255;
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
            this.chkLaserPower.CheckedChanged += new System.EventHandler(this.chkLaserPower_CheckedChanged);
            // 
            // lblLaser
            // 
            resources.ApplyResources(this.lblLaser, "lblLaser");
            this.lblLaser.Name = "lblLaser";
            this.lblLaser.Style = MetroColorStyle.Green;
            // 
            // lblLaserSetting
            // 
            resources.ApplyResources(this.lblLaserSetting, "lblLaserSetting");
            this.lblLaserSetting.Name = "lblLaserSetting";
            // 
            // metroLabel3
            // 
            resources.ApplyResources(this.metroLabel3, "metroLabel3");
            this.metroLabel3.BackColor = SystemColors.Control;
            this.metroLabel3.ForeColor = Color.Maroon;
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Style = MetroColorStyle.Green;
            // 
            // txtFpgaDelay
            // 
            resources.ApplyResources(this.txtFpgaDelay, "txtFpgaDelay");
            this.txtFpgaDelay.Name = "txtFpgaDelay";
            this.txtFpgaDelay.TextChanged += new System.EventHandler(this.txtFpgaDelay_TextChanged);
            // 
            // btnResetCamera
            // 
            resources.ApplyResources(this.btnResetCamera, "btnResetCamera");
            this.btnResetCamera.Name = "btnResetCamera";
            this.btnResetCamera.Style = MetroColorStyle.Green;
            this.btnResetCamera.UseSelectable = true;
            this.btnResetCamera.Click += new System.EventHandler(this.btnResetCamera_Click);
            // 
            // btnResetFpgaDelay
            // 
            resources.ApplyResources(this.btnResetFpgaDelay, "btnResetFpgaDelay");
            this.btnResetFpgaDelay.Name = "btnResetFpgaDelay";
            this.btnResetFpgaDelay.Style = MetroColorStyle.Green;
            this.btnResetFpgaDelay.UseSelectable = true;
            this.btnResetFpgaDelay.Click += new System.EventHandler(this.btnResetFpgaDelay_Click);
            // 
            // btnReConnectCamera
            // 
            resources.ApplyResources(this.btnReConnectCamera, "btnReConnectCamera");
            this.btnReConnectCamera.Name = "btnReConnectCamera";
            this.btnReConnectCamera.Style = MetroColorStyle.Green;
            this.btnReConnectCamera.UseSelectable = true;
            this.btnReConnectCamera.Click += new System.EventHandler(this.btnReConnectCamera_Click);
            // 
            // pnlWork
            // 
            this.pnlWork.Controls.Add(this.txtFpgaDelay);
            this.pnlWork.Controls.Add(this.btnReConnectCamera);
            this.pnlWork.Controls.Add(this.metroLabel3);
            this.pnlWork.Controls.Add(this.btnResetFpgaDelay);
            this.pnlWork.Controls.Add(this.btnResetCamera);
            resources.ApplyResources(this.pnlWork, "pnlWork");
            this.pnlWork.Name = "pnlWork";
            // 
            // lblImageMaskROISettings
            // 
            resources.ApplyResources(this.lblImageMaskROISettings, "lblImageMaskROISettings");
            this.lblImageMaskROISettings.Name = "lblImageMaskROISettings";
            // 
            // metroPanel2
            // 
            this.metroPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.metroPanel2.Controls.Add(this.chkArea8);
            this.metroPanel2.Controls.Add(this.chkArea7);
            this.metroPanel2.Controls.Add(this.chkArea6);
            this.metroPanel2.Controls.Add(this.chkArea5);
            this.metroPanel2.Controls.Add(this.tabImageMaskROI);
            this.metroPanel2.Controls.Add(this.chkArea4);
            this.metroPanel2.Controls.Add(this.chkArea3);
            this.metroPanel2.Controls.Add(this.chkArea2);
            this.metroPanel2.Controls.Add(this.chkArea1);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            resources.ApplyResources(this.metroPanel2, "metroPanel2");
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // chkArea8
            // 
            resources.ApplyResources(this.chkArea8, "chkArea8");
            this.chkArea8.Name = "chkArea8";
            this.chkArea8.Style = MetroColorStyle.Green;
            this.chkArea8.UseSelectable = true;
            this.chkArea8.CheckedChanged += new System.EventHandler(this.chkArea8_CheckedChanged);
            // 
            // chkArea7
            // 
            resources.ApplyResources(this.chkArea7, "chkArea7");
            this.chkArea7.Name = "chkArea7";
            this.chkArea7.Style = MetroColorStyle.Green;
            this.chkArea7.UseSelectable = true;
            this.chkArea7.CheckedChanged += new System.EventHandler(this.chkArea7_CheckedChanged);
            // 
            // chkArea6
            // 
            resources.ApplyResources(this.chkArea6, "chkArea6");
            this.chkArea6.Name = "chkArea6";
            this.chkArea6.Style = MetroColorStyle.Green;
            this.chkArea6.UseSelectable = true;
            this.chkArea6.CheckedChanged += new System.EventHandler(this.chkArea6_CheckedChanged);
            // 
            // chkArea5
            // 
            resources.ApplyResources(this.chkArea5, "chkArea5");
            this.chkArea5.Name = "chkArea5";
            this.chkArea5.Style = MetroColorStyle.Green;
            this.chkArea5.UseSelectable = true;
            this.chkArea5.CheckedChanged += new System.EventHandler(this.chkArea5_CheckedChanged);
            // 
            // tabImageMaskROI
            // 
            this.tabImageMaskROI.Controls.Add(this.tabPage1);
            this.tabImageMaskROI.Controls.Add(this.tabPage2);
            this.tabImageMaskROI.Controls.Add(this.tabPage3);
            this.tabImageMaskROI.Controls.Add(this.tabPage4);
            this.tabImageMaskROI.Controls.Add(this.tabPage5);
            this.tabImageMaskROI.Controls.Add(this.tabPage6);
            this.tabImageMaskROI.Controls.Add(this.tabPage7);
            this.tabImageMaskROI.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabImageMaskROI, "tabImageMaskROI");
            this.tabImageMaskROI.Name = "tabImageMaskROI";
            this.tabImageMaskROI.SelectedIndex = 0;
            this.tabImageMaskROI.Style = MetroColorStyle.Green;
            this.tabImageMaskROI.UseSelectable = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.nudEndY1);
            this.tabPage1.Controls.Add(this.lblEndY1);
            this.tabPage1.Controls.Add(this.nudStartY1);
            this.tabPage1.Controls.Add(this.lblStartY1);
            this.tabPage1.Controls.Add(this.nudEndX1);
            this.tabPage1.Controls.Add(this.lblEndX1);
            this.tabPage1.Controls.Add(this.nudStartX1);
            this.tabPage1.Controls.Add(this.lblStartX1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            resources.ApplyResources(this.nudEndY1, "nudEndY1");
            this.nudEndY1.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY1.Name = "nudEndY1";
            this.nudEndY1.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY1, "lblEndY1");
            this.lblEndY1.Name = "lblEndY1";
            resources.ApplyResources(this.nudStartY1, "nudStartY1");
            this.nudStartY1.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY1.Name = "nudStartY1";
            resources.ApplyResources(this.lblStartY1, "lblStartY1");
            this.lblStartY1.Name = "lblStartY1";
            resources.ApplyResources(this.nudEndX1, "nudEndX1");
            this.nudEndX1.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX1.Name = "nudEndX1";
            this.nudEndX1.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX1, "lblEndX1");
            this.lblEndX1.Name = "lblEndX1";
            resources.ApplyResources(this.nudStartX1, "nudStartX1");
            this.nudStartX1.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX1.Name = "nudStartX1";
            resources.ApplyResources(this.lblStartX1, "lblStartX1");
            this.lblStartX1.Name = "lblStartX1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.nudEndY2);
            this.tabPage2.Controls.Add(this.lblEndY2);
            this.tabPage2.Controls.Add(this.nudStartY2);
            this.tabPage2.Controls.Add(this.lblStartY2);
            this.tabPage2.Controls.Add(this.nudEndX2);
            this.tabPage2.Controls.Add(this.lblEndX2);
            this.tabPage2.Controls.Add(this.nudStartX2);
            this.tabPage2.Controls.Add(this.lblStartX2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            resources.ApplyResources(this.nudEndY2, "nudEndY2");
            this.nudEndY2.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY2.Name = "nudEndY2";
            this.nudEndY2.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY2, "lblEndY2");
            this.lblEndY2.Name = "lblEndY2";
            resources.ApplyResources(this.nudStartY2, "nudStartY2");
            this.nudStartY2.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY2.Name = "nudStartY2";
            resources.ApplyResources(this.lblStartY2, "lblStartY2");
            this.lblStartY2.Name = "lblStartY2";
            resources.ApplyResources(this.nudEndX2, "nudEndX2");
            this.nudEndX2.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX2.Name = "nudEndX2";
            this.nudEndX2.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX2, "lblEndX2");
            this.lblEndX2.Name = "lblEndX2";
            resources.ApplyResources(this.nudStartX2, "nudStartX2");
            this.nudStartX2.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX2.Name = "nudStartX2";
            resources.ApplyResources(this.lblStartX2, "lblStartX2");
            this.lblStartX2.Name = "lblStartX2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.nudEndY3);
            this.tabPage3.Controls.Add(this.lblEndY3);
            this.tabPage3.Controls.Add(this.nudStartY3);
            this.tabPage3.Controls.Add(this.lblStartY3);
            this.tabPage3.Controls.Add(this.nudEndX3);
            this.tabPage3.Controls.Add(this.lblEndX3);
            this.tabPage3.Controls.Add(this.nudStartX3);
            this.tabPage3.Controls.Add(this.lblStartX3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            resources.ApplyResources(this.nudEndY3, "nudEndY3");
            this.nudEndY3.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY3.Name = "nudEndY3";
            this.nudEndY3.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY3, "lblEndY3");
            this.lblEndY3.Name = "lblEndY3";
            resources.ApplyResources(this.nudStartY3, "nudStartY3");
            this.nudStartY3.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY3.Name = "nudStartY3";
            resources.ApplyResources(this.lblStartY3, "lblStartY3");
            this.lblStartY3.Name = "lblStartY3";
            resources.ApplyResources(this.nudEndX3, "nudEndX3");
            this.nudEndX3.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX3.Name = "nudEndX3";
            this.nudEndX3.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX3, "lblEndX3");
            this.lblEndX3.Name = "lblEndX3";
            resources.ApplyResources(this.nudStartX3, "nudStartX3");
            this.nudStartX3.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX3.Name = "nudStartX3";
            resources.ApplyResources(this.lblStartX3, "lblStartX3");
            this.lblStartX3.Name = "lblStartX3";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.nudEndY4);
            this.tabPage4.Controls.Add(this.lblEndY4);
            this.tabPage4.Controls.Add(this.nudStartY4);
            this.tabPage4.Controls.Add(this.lblStartY4);
            this.tabPage4.Controls.Add(this.nudEndX4);
            this.tabPage4.Controls.Add(this.lblEndX4);
            this.tabPage4.Controls.Add(this.nudStartX4);
            this.tabPage4.Controls.Add(this.lblStartX4);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            resources.ApplyResources(this.nudEndY4, "nudEndY4");
            this.nudEndY4.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY4.Name = "nudEndY4";
            this.nudEndY4.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY4, "lblEndY4");
            this.lblEndY4.Name = "lblEndY4";
            resources.ApplyResources(this.nudStartY4, "nudStartY4");
            this.nudStartY4.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY4.Name = "nudStartY4";
            resources.ApplyResources(this.lblStartY4, "lblStartY4");
            this.lblStartY4.Name = "lblStartY4";
            resources.ApplyResources(this.nudEndX4, "nudEndX4");
            this.nudEndX4.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX4.Name = "nudEndX4";
            this.nudEndX4.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX4, "lblEndX4");
            this.lblEndX4.Name = "lblEndX4";
            resources.ApplyResources(this.nudStartX4, "nudStartX4");
            this.nudStartX4.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX4.Name = "nudStartX4";
            resources.ApplyResources(this.lblStartX4, "lblStartX4");
            this.lblStartX4.Name = "lblStartX4";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.nudEndY5);
            this.tabPage5.Controls.Add(this.lblEndY5);
            this.tabPage5.Controls.Add(this.nudStartY5);
            this.tabPage5.Controls.Add(this.lblStartY5);
            this.tabPage5.Controls.Add(this.nudEndX5);
            this.tabPage5.Controls.Add(this.lblEndX5);
            this.tabPage5.Controls.Add(this.nudStartX5);
            this.tabPage5.Controls.Add(this.lblStartX5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            resources.ApplyResources(this.nudEndY5, "nudEndY5");
            this.nudEndY5.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY5.Name = "nudEndY5";
            this.nudEndY5.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY5, "lblEndY5");
            this.lblEndY5.Name = "lblEndY5";
            resources.ApplyResources(this.nudStartY5, "nudStartY5");
            this.nudStartY5.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY5.Name = "nudStartY5";
            resources.ApplyResources(this.lblStartY5, "lblStartY5");
            this.lblStartY5.Name = "lblStartY5";
            resources.ApplyResources(this.nudEndX5, "nudEndX5");
            this.nudEndX5.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX5.Name = "nudEndX5";
            this.nudEndX5.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX5, "lblEndX5");
            this.lblEndX5.Name = "lblEndX5";
            resources.ApplyResources(this.nudStartX5, "nudStartX5");
            this.nudStartX5.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX5.Name = "nudStartX5";
            resources.ApplyResources(this.lblStartX5, "lblStartX5");
            this.lblStartX5.Name = "lblStartX5";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.nudEndY6);
            this.tabPage6.Controls.Add(this.lblEndY6);
            this.tabPage6.Controls.Add(this.nudStartY6);
            this.tabPage6.Controls.Add(this.lblStartY6);
            this.tabPage6.Controls.Add(this.nudEndX6);
            this.tabPage6.Controls.Add(this.lblEndX6);
            this.tabPage6.Controls.Add(this.nudStartX6);
            this.tabPage6.Controls.Add(this.lblStartX6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            resources.ApplyResources(this.nudEndY6, "nudEndY6");
            this.nudEndY6.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY6.Name = "nudEndY6";
            this.nudEndY6.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY6, "lblEndY6");
            this.lblEndY6.Name = "lblEndY6";
            resources.ApplyResources(this.nudStartY6, "nudStartY6");
            this.nudStartY6.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY6.Name = "nudStartY6";
            resources.ApplyResources(this.lblStartY6, "lblStartY6");
            this.lblStartY6.Name = "lblStartY6";
            resources.ApplyResources(this.nudEndX6, "nudEndX6");
            this.nudEndX6.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX6.Name = "nudEndX6";
            this.nudEndX6.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX6, "lblEndX6");
            this.lblEndX6.Name = "lblEndX6";
            resources.ApplyResources(this.nudStartX6, "nudStartX6");
            this.nudStartX6.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX6.Name = "nudStartX6";
            resources.ApplyResources(this.lblStartX6, "lblStartX6");
            this.lblStartX6.Name = "lblStartX6";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.nudEndY7);
            this.tabPage7.Controls.Add(this.lblEndY7);
            this.tabPage7.Controls.Add(this.nudStartY7);
            this.tabPage7.Controls.Add(this.lblStartY7);
            this.tabPage7.Controls.Add(this.nudEndX7);
            this.tabPage7.Controls.Add(this.lblEndX7);
            this.tabPage7.Controls.Add(this.nudStartX7);
            this.tabPage7.Controls.Add(this.lblStartX7);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            resources.ApplyResources(this.nudEndY7, "nudEndY7");
            this.nudEndY7.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY7.Name = "nudEndY7";
            this.nudEndY7.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY7, "lblEndY7");
            this.lblEndY7.Name = "lblEndY7";
            resources.ApplyResources(this.nudStartY7, "nudStartY7");
            this.nudStartY7.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY7.Name = "nudStartY7";
            resources.ApplyResources(this.lblStartY7, "lblStartY7");
            this.lblStartY7.Name = "lblStartY7";
            resources.ApplyResources(this.nudEndX7, "nudEndX7");
            this.nudEndX7.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX7.Name = "nudEndX7";
            this.nudEndX7.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX7, "lblEndX7");
            this.lblEndX7.Name = "lblEndX7";
            resources.ApplyResources(this.nudStartX7, "nudStartX7");
            this.nudStartX7.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX7.Name = "nudStartX7";
            resources.ApplyResources(this.lblStartX7, "lblStartX7");
            this.lblStartX7.Name = "lblStartX7";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.nudEndY8);
            this.tabPage8.Controls.Add(this.lblEndY8);
            this.tabPage8.Controls.Add(this.nudStartY8);
            this.tabPage8.Controls.Add(this.lblStartY8);
            this.tabPage8.Controls.Add(this.nudEndX8);
            this.tabPage8.Controls.Add(this.lblEndX8);
            this.tabPage8.Controls.Add(this.nudStartX8);
            this.tabPage8.Controls.Add(this.lblStartX8);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            resources.ApplyResources(this.nudEndY8, "nudEndY8");
            this.nudEndY8.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudEndY8.Name = "nudEndY8";
            this.nudEndY8.ValueChanged += new System.EventHandler(this.nudEndY1_ValueChanged);
            resources.ApplyResources(this.lblEndY8, "lblEndY8");
            this.lblEndY8.Name = "lblEndY8";
            resources.ApplyResources(this.nudStartY8, "nudStartY8");
            this.nudStartY8.Maximum = new decimal(new int[] { 1199, 0, 0, 0 });
            this.nudStartY8.Name = "nudStartY8";
            resources.ApplyResources(this.lblStartY8, "lblStartY8");
            this.lblStartY8.Name = "lblStartY8";
            resources.ApplyResources(this.nudEndX8, "nudEndX8");
            this.nudEndX8.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudEndX8.Name = "nudEndX8";
            this.nudEndX8.ValueChanged += new System.EventHandler(this.nudEndX1_ValueChanged);
            resources.ApplyResources(this.lblEndX8, "lblEndX8");
            this.lblEndX8.Name = "lblEndX8";
            resources.ApplyResources(this.nudStartX8, "nudStartX8");
            this.nudStartX8.Maximum = new decimal(new int[] { 2047, 0, 0, 0 });
            this.nudStartX8.Name = "nudStartX8";
            resources.ApplyResources(this.lblStartX8, "lblStartX8");
            this.lblStartX8.Name = "lblStartX8";
            // 
            // chkArea4
            // 
            resources.ApplyResources(this.chkArea4, "chkArea4");
            this.chkArea4.Name = "chkArea4";
            this.chkArea4.Style = MetroColorStyle.Green;
            this.chkArea4.UseSelectable = true;
            this.chkArea4.CheckedChanged += new System.EventHandler(this.chkArea4_CheckedChanged);
            // 
            // chkArea3
            // 
            resources.ApplyResources(this.chkArea3, "chkArea3");
            this.chkArea3.Name = "chkArea3";
            this.chkArea3.Style = MetroColorStyle.Green;
            this.chkArea3.UseSelectable = true;
            this.chkArea3.CheckedChanged += new System.EventHandler(this.chkArea3_CheckedChanged);
            // 
            // chkArea2
            // 
            resources.ApplyResources(this.chkArea2, "chkArea2");
            this.chkArea2.Name = "chkArea2";
            this.chkArea2.Style = MetroColorStyle.Green;
            this.chkArea2.UseSelectable = true;
            this.chkArea2.CheckedChanged += new System.EventHandler(this.chkArea2_CheckedChanged);
            // 
            // chkArea1
            // 
            resources.ApplyResources(this.chkArea1, "chkArea1");
            this.chkArea1.Name = "chkArea1";
            this.chkArea1.Style = MetroColorStyle.Green;
            this.chkArea1.UseSelectable = true;
            this.chkArea1.CheckedChanged += new System.EventHandler(this.chkArea1_CheckedChanged);
            // 
            // CameraSettingControlLS
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.lblImageMaskROISettings);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.pnlWork);
            this.Controls.Add(this.lblLaserSetting);
            this.Controls.Add(this.metroPanel4);
            this.Controls.Add(this.lblImgGain);
            this.Controls.Add(this.lblCamCalib);
            this.Controls.Add(this.pnlCalib);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.lblImgROI);
            this.Controls.Add(this.pnlSetROI);
            this.Controls.Add(this.lblCamExposure);
            this.Controls.Add(this.metroPanel1);
            this.Name = "CameraSettingControlLS";
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            ((ISupportInitialize)(this.numExp)).EndInit();
            this.pnlSetROI.ResumeLayout(false);
            this.pnlSetROI.PerformLayout();
            ((ISupportInitialize)(this.numHeight)).EndInit();
            ((ISupportInitialize)(this.numOffY)).EndInit();
            ((ISupportInitialize)(this.numWidth)).EndInit();
            ((ISupportInitialize)(this.numOffX)).EndInit();
            this.pnlCalib.ResumeLayout(false);
            this.pnlCalib.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            ((ISupportInitialize)(this.numLight)).EndInit();
            this.pnlWork.ResumeLayout(false);
            this.pnlWork.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.tabImageMaskROI.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)(this.nudEndY1)).EndInit();
            ((ISupportInitialize)(this.nudStartY1)).EndInit();
            ((ISupportInitialize)(this.nudEndX1)).EndInit();
            ((ISupportInitialize)(this.nudStartX1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)(this.nudEndY2)).EndInit();
            ((ISupportInitialize)(this.nudStartY2)).EndInit();
            ((ISupportInitialize)(this.nudEndX2)).EndInit();
            ((ISupportInitialize)(this.nudStartX2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((ISupportInitialize)(this.nudEndY3)).EndInit();
            ((ISupportInitialize)(this.nudStartY3)).EndInit();
            ((ISupportInitialize)(this.nudEndX3)).EndInit();
            ((ISupportInitialize)(this.nudStartX3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((ISupportInitialize)(this.nudEndY4)).EndInit();
            ((ISupportInitialize)(this.nudStartY4)).EndInit();
            ((ISupportInitialize)(this.nudEndX4)).EndInit();
            ((ISupportInitialize)(this.nudStartX4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((ISupportInitialize)(this.nudEndY5)).EndInit();
            ((ISupportInitialize)(this.nudStartY5)).EndInit();
            ((ISupportInitialize)(this.nudEndX5)).EndInit();
            ((ISupportInitialize)(this.nudStartX5)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((ISupportInitialize)(this.nudEndY6)).EndInit();
            ((ISupportInitialize)(this.nudStartY6)).EndInit();
            ((ISupportInitialize)(this.nudEndX6)).EndInit();
            ((ISupportInitialize)(this.nudStartX6)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((ISupportInitialize)(this.nudEndY7)).EndInit();
            ((ISupportInitialize)(this.nudStartY7)).EndInit();
            ((ISupportInitialize)(this.nudEndX7)).EndInit();
            ((ISupportInitialize)(this.nudStartX7)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((ISupportInitialize)(this.nudEndY8)).EndInit();
            ((ISupportInitialize)(this.nudStartY8)).EndInit();
            ((ISupportInitialize)(this.nudEndX8)).EndInit();
            ((ISupportInitialize)(this.nudStartX8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Never assigned in this file, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components;
        private MetroPanel metroPanel1;
        private MetroLabel lblCamExposure;
        private NumericUpDown numExp;
        private MetroLabel lblExposureTime;
        private MetroPanel pnlSetROI;
        private MetroLabel lblImgROI;
        private MetroButton btnFullResolution;
        private NumericUpDown numHeight;
        private NumericUpDown numOffY;
        private NumericUpDown numWidth;
        private NumericUpDown numOffX;
        private MetroLabel lblHeight;
        private MetroLabel lblYOff;
        private MetroLabel lblWidth;
        private MetroLabel lblXOff;
        private MetroLabel lblImgGain;
        private MetroLabel lblCamCalib;
        private MetroPanel pnlCalib;
        private MetroButton btnSaveToCamera;
        private MetroButton btnGain;
        private MetroButton btnColumn;
        private MetroToggle chkEnableGain;
        private MetroToggle chkEnableColumn;
        private MetroPanel metroPanel3;
        private MetroComboBox cmbGain;
        private MetroLabel lblGain;
        private MetroPanel metroPanel4;
        private MetroLabel lblLaserSetting;
        private MetroLabel lblLaserMode;
        private MetroComboBox cmbLaserMode;
        private MetroTrackBar tbLight;
        private MetroLabel lblLight;
        private MetroToggle chkLaserPower;
        private MetroLabel lblLaser;
        private NumericUpDown numLight;
        /// <summary>
        /// Its CheckedChanged handler sets the ROI maxima. Full Resolution clears it.
        /// </summary>
        private MetroToggle btnBinning;
        private MetroLabel lblBinning;
        private MetroLabel metroLabel3;
        /// <summary>
        /// Each text change writes the FPGA delay register.
        /// </summary>
        private TextBox txtFpgaDelay;
        private MetroButton btnResetCamera;
        private MetroButton btnResetFpgaDelay;
        private MetroButton btnReConnectCamera;
        /// <summary>
        /// Shown or hidden through IsCustomer.
        /// </summary>
        private Panel pnlWork;
        private MetroLabel lblImageMaskROISettings;
        private MetroPanel metroPanel2;
        private MetroCheckBox chkArea8;
        private MetroCheckBox chkArea7;
        private MetroCheckBox chkArea6;
        private MetroCheckBox chkArea5;
        /// <summary>
        /// Tabs 0 to 7 hold the bounds for areas 1 to 8. The chkArea handlers select and enable
        /// them.
        /// </summary>
        private MetroTabControl tabImageMaskROI;
        private TabPage tabPage1;
        private NumericUpDown nudEndY1;
        private MetroLabel lblEndY1;
        private NumericUpDown nudStartY1;
        private MetroLabel lblStartY1;
        private NumericUpDown nudEndX1;
        private MetroLabel lblEndX1;
        private NumericUpDown nudStartX1;
        private MetroLabel lblStartX1;
        private TabPage tabPage2;
        private NumericUpDown nudEndY2;
        private MetroLabel lblEndY2;
        private NumericUpDown nudStartY2;
        private MetroLabel lblStartY2;
        private NumericUpDown nudEndX2;
        private MetroLabel lblEndX2;
        private NumericUpDown nudStartX2;
        private MetroLabel lblStartX2;
        private TabPage tabPage3;
        private NumericUpDown nudEndY3;
        private MetroLabel lblEndY3;
        private NumericUpDown nudStartY3;
        private MetroLabel lblStartY3;
        private NumericUpDown nudEndX3;
        private MetroLabel lblEndX3;
        private NumericUpDown nudStartX3;
        private MetroLabel lblStartX3;
        private TabPage tabPage4;
        private NumericUpDown nudEndY4;
        private MetroLabel lblEndY4;
        private NumericUpDown nudStartY4;
        private MetroLabel lblStartY4;
        private NumericUpDown nudEndX4;
        private MetroLabel lblEndX4;
        private NumericUpDown nudStartX4;
        private MetroLabel lblStartX4;
        private TabPage tabPage5;
        private NumericUpDown nudEndY5;
        private MetroLabel lblEndY5;
        private NumericUpDown nudStartY5;
        private MetroLabel lblStartY5;
        private NumericUpDown nudEndX5;
        private MetroLabel lblEndX5;
        private NumericUpDown nudStartX5;
        private MetroLabel lblStartX5;
        private TabPage tabPage6;
        private NumericUpDown nudEndY6;
        private MetroLabel lblEndY6;
        private NumericUpDown nudStartY6;
        private MetroLabel lblStartY6;
        private NumericUpDown nudEndX6;
        private MetroLabel lblEndX6;
        private NumericUpDown nudStartX6;
        private MetroLabel lblStartX6;
        private TabPage tabPage7;
        private NumericUpDown nudEndY7;
        private MetroLabel lblEndY7;
        private NumericUpDown nudStartY7;
        private MetroLabel lblStartY7;
        private NumericUpDown nudEndX7;
        private MetroLabel lblEndX7;
        private NumericUpDown nudStartX7;
        private MetroLabel lblStartX7;
        private TabPage tabPage8;
        private NumericUpDown nudEndY8;
        private MetroLabel lblEndY8;
        private NumericUpDown nudStartY8;
        private MetroLabel lblStartY8;
        private NumericUpDown nudEndX8;
        private MetroLabel lblEndX8;
        private NumericUpDown nudStartX8;
        private MetroLabel lblStartX8;
        private MetroCheckBox chkArea4;
        private MetroCheckBox chkArea3;
        private MetroCheckBox chkArea2;
        private MetroCheckBox chkArea1;
        /// <summary>
        /// Hidden together with pnlWork when IsCustomer is false.
        /// </summary>
        private MetroButton btnSetLaserDAC;
    }
}
