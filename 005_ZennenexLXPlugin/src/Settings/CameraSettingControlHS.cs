/*
 * Binds a camera's features to a settings panel: laser power, brightness and mode, multi-slope
 * exposure, sensor gain and calibration, the image ROI, eight mask areas and FPGA delay commands.
 * The constructor keeps the camera only when the carrier is a camera carrier. It then calls
 * InitFeature, which loads each control from its feature and attaches the write-back handlers only
 * after the initial values are in place. Handlers read the bound LXFeature from the control's Tag,
 * write the new value, and on failure restore or refresh the control from the camera. Each time
 * the control becomes visible, InitParams reloads every control. OnPropertyRemoved detaches the
 * ROI, exposure and camera-event handlers and drops the camera.
 */
using MetroFramework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings.Camera;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class CameraSettingControlHS : MetroFramework.Controls.MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Set only when the carrier is a camera carrier, and set back to null by
        /// OnPropertyRemoved; InitFeature and InitParams return early and the click handlers log
        /// and return while it is null.
        /// </summary>
        private LXCamera _hCam;
        private bool _isCustomer = true;
        /// <summary>
        /// The setter shows or hides pnlWork (FPGA delay, camera reset and reconnect) and the laser
        /// DAC button together. It runs only when assigned, so until then their visibility is
        /// whatever InitializeComponent and its resources give, regardless of the true default in
        /// the field.
        /// </summary>
        public bool IsCustomer { get { return _isCustomer; } set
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
            } }
        /// <summary>
        /// The trackbar holds the brightness feature value times this factor as an integer, e.g. a
        /// value of 12.5 sits on tbLight as 125; the brightness label shows the value divided by
        /// it.
        /// </summary>
        private int FloatToIntScale = 10;
        /// <summary>
        /// Last exposure accepted by NumExp_ValueChanged; it is put back into numExp when the
        /// camera answers INVALID_PARAMETER.
        /// </summary>
        private decimal exTime = 0;
        /// <summary>
        /// Fixed arguments: the first two are passed with the CalibGain and CalibColumn commands,
        /// and SaveUserset is handed to Common.SaveToAllUserSets.
        /// </summary>
        private const int CalibGain = 2;
        private const int CalibColumn = 3;
        private const int SaveUserset = 11;
        public CameraSettingControlHS(CarrierBase carrier)
        {
            InitializeComponent();
            // Stays false for a null carrier or any other carrier type, which leaves the whole
            // control disabled below.
            var isCamera = false;
            if (null != carrier)
            {
                isCamera = carrier.CarrierType == LXCarrierType.LXCameraCarrier;
                if (isCamera)
                {
                    // The carrier-type check above is what lets this cast take ICamera for
                    // granted.
                    _hCam = (carrier as ICamera).Cam;

                    // Detached again in OnPropertyRemoved.
                    _hCam.CameraEventChanged += CameraEventChanged;

                    // Keys are control Name strings, because nudEndX1_ValueChanged is shared by
                    // all eight End X controls and finds its partner by the sender's Name.
                    // Renaming a designer control without updating these keys silently turns off
                    // its clamp.
                    _endToStartMapX = new Dictionary<string, NumericUpDown>
                    {
                        { "nudEndX1", nudStartX1 },
                        { "nudEndX2", nudStartX2 },
                        { "nudEndX3", nudStartX3 },
                        { "nudEndX4", nudStartX4 },
                        { "nudEndX5", nudStartX5 },
                        { "nudEndX6", nudStartX6 },
                        { "nudEndX7", nudStartX7 },
                        { "nudEndX8", nudStartX8 }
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
                        { "nudEndY8", nudStartY8 }
                    };
                    // Marks wheel events as handled on these value controls so a wheel over them
                    // does not step a value, which would go straight to the camera through their
                    // change handlers.
                    numExp.MouseWheel += new MouseEventHandler(NumMouseWheel);
                    numLight.MouseWheel += NumMouseWheel;
                    numOffX.MouseWheel += NumMouseWheel;
                    numOffY.MouseWheel += NumMouseWheel;
                    numWidth.MouseWheel += NumMouseWheel;
                    numHeight.MouseWheel += NumMouseWheel;
                    cmbGain.MouseWheel += NumMouseWheel;
                    cmbLaserMode.MouseWheel += NumMouseWheel;
                }
            }
            // A control without a camera stays disabled; InitFeature then returns at once because
            // _hCam is null.
            Enabled = isCamera;
            InitFeature();
            // Runs after InitFeature, so the brightness label ends up formatted with 100 rather
            // than the value InitFeature put there, until UpdateBrightnessInfo next runs.
            ChangeLanguage();
        }
        /// <summary>
        /// 屏蔽鼠标滚轮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            // WinForms passes wheel events as HandledMouseEventArgs; setting Handled tells
            // controls that honor it to skip their own wheel step. Other argument types are left
            // alone.
            HandledMouseEventArgs wheel = e as HandledMouseEventArgs;
            if (null != wheel)
            {
                wheel.Handled = true;
            }
        }
        /// <summary>
        /// Fills every caption from CommonResource. "Brightness" is a format string with one
        /// placeholder, filled with a number wherever it is used.
        /// </summary>
        private void ChangeLanguage()
        {
            lblLaserSetting.Text = CommonResource.Resource.GetString("LaserSetting");
            lblLaser.Text = CommonResource.Resource.GetString("LaserOn");
            lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), 100);
            lblLaserMode.Text = CommonResource.Resource.GetString("LaserMode");

            lblCamExposure.Text = CommonResource.Resource.GetString("CamExposure");
            lblExposureMode.Text = CommonResource.Resource.GetString("ExposureMode");
            lblExposureTime.Text = CommonResource.Resource.GetString("ExposureTime0");
            lblExposureTime1.Text = CommonResource.Resource.GetString("ExposureTime1");
            lblExposureTime2.Text = CommonResource.Resource.GetString("ExposureTime2");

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
            lblImageMaskROISettings.Text = CommonResource.Resource.GetString("ImageMaskROISet");
            chkArea1.Text = CommonResource.Resource.GetString("Area1");
            chkArea2.Text = CommonResource.Resource.GetString("Area2");
            chkArea3.Text = CommonResource.Resource.GetString("Area3");
            chkArea4.Text = CommonResource.Resource.GetString("Area4");
            chkArea5.Text = CommonResource.Resource.GetString("Area5");
            chkArea6.Text = CommonResource.Resource.GetString("Area6");
            chkArea7.Text = CommonResource.Resource.GetString("Area7");
            chkArea8.Text = CommonResource.Resource.GetString("Area8");
        }
        private void CameraEventChanged(object sender, CameraEventArgs e)
        {
            // Camera events can arrive off the UI thread, so the panel updates are marshalled with
            // a synchronous Invoke; both branches apply the same rules.
            if (InvokeRequired)
            {
                Invoke(new EventHandler((c, d) =>
                {
                    // A lost connection disables calibration and ROI editing. Reconnecting or a
                    // parameter change re-enables it.
                    if (LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST == e.EventType)
                    {
                        pnlCalib.Enabled = false;
                        pnlSetROI.Enabled = false;
                    }
                    if (LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED == e.EventType)
                    {
                        pnlCalib.Enabled = true;
                        pnlSetROI.Enabled = true;
                    }

                    if (LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED == e.EventType)
                    {
                        pnlCalib.Enabled = true;
                        pnlSetROI.Enabled = true;
                    }
                }));
            }
            else
            {
                // Same rules on the UI thread: a lost connection disables calibration and ROI
                // editing, and a reconnect or parameter change turns them back on. Other event
                // types leave the panels as they are.
                if (LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST == e.EventType)
                {
                    pnlCalib.Enabled = false;
                    pnlSetROI.Enabled = false;
                }
                if (LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED == e.EventType)
                {
                    pnlCalib.Enabled = true;
                    pnlSetROI.Enabled = true;
                }

                if (LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED == e.EventType)
                {
                    pnlCalib.Enabled = true;
                    pnlSetROI.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 初始化相机特性
        /// </summary>
        private void InitFeature()
        {
            // Order matters throughout: each control gets its value before its write-back handler
            // is attached, so loading does not send values back to the camera. The exceptions are
            // handlers wired in InitializeComponent, which are already live.
            if (null == _hCam)
            {
                return;
            }

            LXFeature laserLight;
            // The Tag is set before Checked because CheckedChanged is already wired by the
            // designer. If the value differs, chkLaserPower_CheckedChanged runs now and writes the
            // same value back through this Tag.
            if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("LaserOn", out laserLight))
            {
                chkLaserPower.Tag = laserLight;
                chkLaserPower.Checked = (bool)laserLight.Parameter.Value;
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }

            LXFeature laserBrightness;
            if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("LightBrightness", out laserBrightness))
            {
                // Trackbar range is the float range scaled by 10, e.g. FloatMin 0 and FloatMax
                // 25.5 give 0..255. tbLight's ValueChanged and Scroll handlers are attached only
                // below, so these assignments do not write.
                tbLight.Minimum = Convert.ToInt32(laserBrightness.Parameter.FloatMin * FloatToIntScale);
                tbLight.Maximum = Convert.ToInt32(laserBrightness.Parameter.FloatMax * FloatToIntScale);
                tbLight.Value = (int)(Convert.ToSingle(laserBrightness.Parameter.Value) * FloatToIntScale);
                tbLight.Tag = laserBrightness;
                float brightness = Convert.ToSingle(laserBrightness.Parameter.Value) / FloatToIntScale;
                lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), brightness.ToString("F1"));

                // numLight works on the feature range divided by 10 and the increment divided by
                // 10; numLight_ValueChanged later converts it back to the trackbar by multiplying
                // by 100.
                numLight.Minimum = (decimal)(laserBrightness.Parameter.FloatMin / FloatToIntScale);
                numLight.Maximum = (decimal)(laserBrightness.Parameter.FloatMax / FloatToIntScale);
                numLight.Increment = (decimal)(laserBrightness.Parameter.Inc / 10f);
                numLight.Value = (decimal)(Convert.ToSingle(laserBrightness.Parameter.Value) / FloatToIntScale);
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Error);
            }
            // Laser mode is loaded first and its SelectedIndexChanged handler attached afterwards,
            // for the same no-write-on-load reason.
            Common.InitControl(_hCam, "LightMode", cmbLaserMode, false);
            cmbLaserMode.SelectedIndexChanged += CmbLaserMode_SelectedIndexChanged;
            tbLight.ValueChanged += TbLight_ValueChanged;
            tbLight.Scroll += tbLight_Scroll;
            numLight.ValueChanged += numLight_ValueChanged;
            //初始化 Camexposure 的控件
            Common.InitControl(_hCam, "MultiSlopeMode", cmbExposureMode, true);
            // Only numExp gets a write-back handler in this file; exTime is seeded from it before
            // that handler is attached.
            Common.InitFloatControl(_hCam, "ExposureTime1", numExp, false);
            Common.InitFloatControl(_hCam, "Exposure2ndTime", numExp1, true);
            Common.InitFloatControl(_hCam, "Exposure3rdTime", numExp2, true);
            Common.InitControl(_hCam, "VTX2H1", numVTX2H1, true);
            Common.InitControl(_hCam, "VTX2H2", numVTX2H2, true);
            Common.InitControl(_hCam, "VTX2H3", numVTX2H3, true);
            exTime = numExp.Value;
            numExp.ValueChanged += NumExp_ValueChanged;


            Common.InitControl(_hCam, "CalibGainOn", chkEnableGain, true);
            Common.InitControl(_hCam, "CalibColumnOn", chkEnableColumn, true);

            Common.InitControl(_hCam, "SensorGain", cmbGain, true);
            Common.UpdateComboBoxValue(cmbGain);

            // The local InitControl also attaches ROIParams_ValueChanged. These four controls
            // additionally carry the designer-wired numHeight_ValueChanged, which zeroes every
            // mask coordinate. Because they are loaded before the mask controls below, any such
            // reset during loading happens before the mask controls are filled and hooked up.
            InitControl("Width", numWidth);
            InitControl("Height", numHeight);
            InitControl("OffsetX", numOffX);
            InitControl("OffsetY", numOffY);

            Common.InitControl(_hCam, "BinningMode", btnBinning, true);
            // The area checkboxes already have designer CheckedChanged handlers, so loading them
            // selects tab pages and enables or disables each page's inputs.
            Common.InitControl(_hCam, "FpgaZeroEnableArea1", chkArea1, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea2", chkArea2, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea3", chkArea3, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea4", chkArea4, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea5", chkArea5, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea6", chkArea6, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea7", chkArea7, true);
            Common.InitControl(_hCam, "FpgaZeroEnableArea8", chkArea8, true);

            // Every mask coordinate goes through ROIParams_ValueChanged, so each successful or
            // invalid write also re-sends the peak ROI built from the four ROI controls.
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

            // The full-resolution size starts at the defaults 2048 by 1200 declared with the
            // fields and is read from the sensor here for btnFullResolution_Click.
            Common.GetIntFeatureValue(_hCam, "SensorWidth", ref _fullWidth);
            Common.GetIntFeatureValue(_hCam, "SensorHeight", ref _fullHeight);

            // Baseline for restoring numHeight when the camera rejects a new height.
            LastHeightPara = numHeight.Value;
        }

        /// <summary>
        /// 初始化新增的控件
        /// </summary>
        /// <param name="featureName"></param>
        /// <param name="numControl"></param>
        private void InitControl(string featureName, NumericUpDown numControl)
        {
            // Loads the control through Common.InitControl, then hooks the shared ROI handler, so
            // the first load never writes back.
            Common.InitControl(_hCam, featureName, numControl, false);
            numControl.ValueChanged += ROIParams_ValueChanged;
        }
        /// <summary>
        /// ROI参数改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ROIParams_ValueChanged(object sender, EventArgs e)
        {
            // Shared by the four ROI controls and all 32 mask coordinates; the sender's Tag
            // supplies the feature to write.
            NumericUpDown numControl = sender as NumericUpDown;
            if (numControl == numHeight || numControl == numOffY)
            {
                // Height and Y offset are rounded down to a multiple of 4, e.g. 1199 becomes 1196.
                // The assignment re-enters this handler with 1196, which is already aligned, so
                // the value is written in the nested call and again when the outer call continues.
                numControl.Value = Convert.ToInt32(numControl.Value) / 4 * 4;
            }
            LXFeature feature = numControl.Tag as LXFeature;
            if (null != feature)
            {
                var status = feature.Parameter.SetParameterValue(numControl.Value);
                // INVALID_PARAMETER takes the same refresh path as success; any other status is
                // only logged and leaves the control showing the typed value.
                if (LX_CAMERA_STATUS.SUCCESS == status || LX_CAMERA_STATUS.INVALID_PARAMETER == status)
                {
                    if (LX_CAMERA_STATUS.INVALID_PARAMETER == status && numControl == numHeight)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        // Only height is put back to the previous value here; the other controls
                        // rely on the refresh below to show what the camera holds.
                        numControl.Value = LastHeightPara;
                    }
                    //存在 最大行数为1152的限制
                    LXFeature modeFeature;
                    // The height cap depends on the trigger mode: index 0 reads
                    // InternalTriggerCycle, index 1 reads TriggerCycle, and a cycle of 0 skips the
                    // cap.
                    if (numControl == numHeight
                         && LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("TriggerModeSelector", out modeFeature))
                    {
                        LXFeature triggerCycleFeature;
                        if (modeFeature.Parameter.SelectedIndex == 0 && LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("InternalTriggerCycle", out triggerCycleFeature))
                        {
                            var tempTriggerCycle = Convert.ToDouble(triggerCycleFeature.Parameter.Value);
                            if (tempTriggerCycle != 0)
                            {
                                // E.g. a cycle of 2000: 1e6/2000 = 500, minus 15 is 485, times 2
                                // is 970, divided by 1.133 is 856.1, truncated to 856. A cycle of
                                // 1000 gives 1738, which is then held to 1152.
                                int maxValue = (int)((1 / tempTriggerCycle * Math.Pow(10, 6) - 15) * 2 / 1.133);
                                if (maxValue > 1152)
                                {
                                    maxValue = 1152;
                                }
                                if (Convert.ToInt32(numHeight.Value) > maxValue)
                                {
                                    MessageBox.Show("当前ROI的Height值不能大于：" + maxValue);
                                    // Lowering the value re-enters this handler, which writes the
                                    // capped height in a nested call.
                                    numControl.Value = maxValue;
                                }
                            }
                        }
                        LXFeature triggerCyclemul;
                        if (modeFeature.Parameter.SelectedIndex == 1 && LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("TriggerCycle", out triggerCyclemul))
                        {
                            var tempTriggerCycle = Convert.ToDouble(triggerCyclemul.Parameter.Value);
                            if (tempTriggerCycle != 0)
                            {
                                // Same formula and 1152 ceiling as the internal-trigger branch,
                                // fed from TriggerCycle instead.
                                int maxValue = (int)((1 / tempTriggerCycle * Math.Pow(10, 6) - 15) * 2 / 1.133);
                                if (maxValue > 1152)
                                {
                                    maxValue = 1152;
                                }
                                if (Convert.ToInt32(numHeight.Value) > maxValue)
                                {
                                    MessageBox.Show("当前ROI的Height值不能大于：" + maxValue);
                                    numControl.Value = maxValue;
                                }
                            }
                        }
                    }
                    // After the write, the control is refreshed, and for an offset change the
                    // matching size control is refreshed as well.
                    Common.UpdateControlValue(numControl);
                    if (numControl == numOffX)//改变了width的起始值 需要刷新一下width的值
                    {
                        Common.UpdateControlValue(numWidth);
                    }
                    else if (numControl == numOffY)//改变了height的起始值 需要刷新一下height的值
                    {
                        Common.UpdateControlValue(numHeight);
                    }
                    // Sent after every successful or invalid write, including mask-area edits,
                    // always with the four current ROI values.
                    LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);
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
            // Updated whatever the outcome, so after a rejected height the baseline becomes the
            // restored value.
            LastHeightPara = numHeight.Value;
        }
        /// <summary>
        /// 当离开文本控件时，保证数值和显示的值的一致性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numOffX_Leave(object sender, EventArgs e)
        {
            // Wired by the designer to all four ROI controls despite its name; it rewrites Text
            // from Value so half-typed text does not stay on screen.
            NumericUpDown numControl = sender as NumericUpDown;
            numControl.Text = numControl.Value.ToString();
        }

        private void btnFullResolution_Click(object sender, EventArgs e)
        {
            // Unchecking binning first runs btnBinning_CheckedChanged, which raises the maxima
            // back to 2048 and 1200 so the full-size values below fit.
            if (btnBinning.Checked)
            {
                btnBinning.Checked = false;
            }
            // Each assignment that changes a value runs ROIParams_ValueChanged (camera write) and
            // numHeight_ValueChanged (mask reset).
            numOffX.Value = 0;
            numOffY.Value = 0;
            numWidth.Value = _fullWidth;
            //解决在黄色模式下切换为彩色模式 切换为全分辨率，高度没有归位的问题
            if (_fullHeight > 1200)
            {
                // Held to 1200, numHeight's unbinned maximum; the field itself is changed, so
                // later clicks use 1200 too.
                _fullHeight = 1200;
            }
            numHeight.Value = _fullHeight;

            LXCalibHelper.Instance.SetPeakROI((int)numOffX.Value, (int)numOffY.Value, (int)numWidth.Value, (int)numHeight.Value);
        }


        private void btnGain_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // The command's status is not checked; the gain-calibration toggle is refreshed
            // afterwards to show the camera's state.
            _hCam.SetCommand("CalibGain", CalibGain);
            Common.UpdateControlValue(chkEnableGain);
        }

        private void btnColumn_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // Same pattern as btnGain_Click, for column calibration.
            _hCam.SetCommand("CalibColumn", CalibColumn);
            Common.UpdateControlValue(chkEnableColumn);
        }

        private void btnSaveToCamera_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log("There Is No Camera", LogLevel.Error);
                return;
            }
            LXFeature userSetFeature;
            // Both the UserSetSelector feature and the camera version must be readable, or the
            // save is abandoned with a log entry.
            if (LX_CAMERA_STATUS.SUCCESS != _hCam.GetFeatureInfo("UserSetSelector", out userSetFeature))
            {
                LogManager.Instance.Log("Can't Find Feature UserSetSelector", LogLevel.Error);
                return;
            }
            string cameraVersion;
            if (LX_CAMERA_STATUS.SUCCESS != _hCam.GetCameraVersion(out cameraVersion))
            {
                LogManager.Instance.Log("Can't Get CameraVersion", LogLevel.Error);
                return;
            }
            // On failure it returns without a log of its own; the information entry below is
            // written only after the save succeeds.
            if (!Common.SaveToAllUserSets(_hCam, userSetFeature, SaveUserset))
            {
                return;
            }
            LogManager.Instance.Log("CMOS标定完成", LogLevel.Information);
        }

        /// <summary>
        /// Wired only to numExp. It caps the exposure from the active trigger mode's cycle before
        /// writing it.
        /// </summary>
        private void NumExp_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numControl = sender as NumericUpDown;
            LXFeature feature = numControl.Tag as LXFeature;
            if (null != feature)
            {
                double internalTriggerCycle = 0;
                double triggerCycle = 0;
                LXFeature cycleFeature;
                // A feature that cannot be read leaves its cycle at 0.
                if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("InternalTriggerCycle", out cycleFeature))
                {
                    internalTriggerCycle = Convert.ToDouble(cycleFeature.Parameter.Value);
                }
                if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("TriggerCycle", out cycleFeature))
                {
                    triggerCycle = Convert.ToDouble(cycleFeature.Parameter.Value);
                }
                LXFeature modeFeature;
                if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("TriggerModeSelector", out modeFeature))
                {
                    if (modeFeature.Parameter.SelectedIndex == 0)
                    {
                        // E.g. cycle 1000 and height 1200: GetImgCalTime gives 681, so the cap is
                        // 1000 - 681 - 6 = 313. A cycle of 0 makes 1/0 infinite in double
                        // arithmetic, so no cap applies.
                        double maxExposure = 1 / internalTriggerCycle * Math.Pow(10, 6) - GetImgCalTime() - 6;
                        if ((double)numExp.Value > maxExposure)
                        {
                            // Assigning the cap re-enters this handler, which writes the capped
                            // exposure; the outer call then writes the same value again.
                            numControl.Value = (decimal)maxExposure;
                        }
                    }
                    if (modeFeature.Parameter.SelectedIndex == 1)
                    {
                        // Mode 1 uses TriggerCycle and subtracts 10 instead of 6.
                        double maxExposure = 1 / triggerCycle * Math.Pow(10, 6) - GetImgCalTime() - 10;
                        if ((double)numExp.Value > maxExposure)
                        {
                            numControl.Value = (decimal)maxExposure;
                        }
                    }
                }
                var status = feature.Parameter.SetParameterValue(numControl.Value);

                if (LX_CAMERA_STATUS.SUCCESS != status)
                {
                    if (LX_CAMERA_STATUS.INVALID_PARAMETER == status)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        // Only INVALID_PARAMETER restores the last accepted exposure; every
                        // failure then refreshes the control from the camera.
                        numControl.Value = exTime;
                    }

                    Common.UpdateFloatControlValue(numControl);

                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), numControl.Name), LogLevel.Error);
            }
            // Read from numExp after any cap, restore or refresh, so it holds what the control now
            // shows.
            exTime = numExp.Value;
        }

        /// <summary>
        /// Used only by GetImgCalTime.
        /// </summary>
        private const int FlashTimeTH_2 = 136;
        private const int FlashTimeH_2_Start = 8;

        /// <summary>
        /// 得到图片Height值对应的固定像素数
        /// </summary>
        /// <returns></returns>
        private double GetImgCalTime()
        {
            // Decimal arithmetic with a ceiling, e.g. height 600: 600/2 = 300, times 136 = 40800,
            // plus 8 = 40808, divided by 120 = 340.07, rounded up to 341.
            return (double)Math.Ceiling((numHeight.Value / 2 * FlashTimeTH_2 + FlashTimeH_2_Start) / 120);
        }

        /// <summary>
        /// 激光电源开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLaserPower_CheckedChanged(object sender, EventArgs e)
        {
            LXFeature laserLight = chkLaserPower.Tag as LXFeature;
            if (null != laserLight)
            {
                // On failure the toggle is not reverted; only a log entry is written.
                var status = laserLight.Parameter.SetParameterValue(chkLaserPower.Checked);
                if (LX_CAMERA_STATUS.SUCCESS != status)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), laserLight.DisplayName, status.ToString()), LogLevel.Error);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }
        }
        private void TbLight_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar value divided by 100 goes to numLight, e.g. 125 gives 1.25.
            // numLight_ValueChanged then writes the same integer back to tbLight. The Scroll
            // handler is then called directly so every value change reaches the camera, not just
            // scrolling.
            numLight.Value = tbLight.Value / 100.0m;
            tbLight_Scroll(sender, null);
        }
        /// <summary>
        /// 激光亮度设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbLight_Scroll(object sender, ScrollEventArgs e)
        {
            LXFeature laserBrightness = tbLight.Tag as LXFeature;
            if (null != laserBrightness)
            {
                // Writes the trackbar value divided by 10 as a float, e.g. 125 is sent as 12.5.
                var status = laserBrightness.Parameter.SetParameterValue(tbLight.Value * 1.0f / FloatToIntScale);
                if (LX_CAMERA_STATUS.SUCCESS != status)
                {
                    // On failure the camera's own value is put back. Assigning tbLight.Value
                    // re-enters TbLight_ValueChanged, which writes that value again.
                    tbLight.Value = (int)(Convert.ToSingle(laserBrightness.Parameter.Value) * FloatToIntScale);
                    numLight.Value = tbLight.Value / 100.0m;
                    UpdateBrightnessInfo(laserBrightness);
                    return;
                }
                else
                {
                    UpdateBrightnessInfo(laserBrightness);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLightBrightness"), LogLevel.Error);
            }
        }
        private void numLight_ValueChanged(object sender, EventArgs e)
        {
            // numLight is multiplied by 100 for the trackbar, e.g. 1.2 gives 120; that runs
            // TbLight_ValueChanged and so the camera write.
            tbLight.Value = (int)(numLight.Value * 100);
        }
        /// <summary>
        /// 更新亮度信息
        /// </summary>
        /// <param name="laserLight"></param>
        private void UpdateBrightnessInfo(LXFeature laserLight)
        {
            // Read from the feature, not the control, so the label shows what the camera holds.
            float brightness = Convert.ToSingle(laserLight.Parameter.Value) / FloatToIntScale;
            lblLight.Text = string.Format(CommonResource.Resource.GetString("Brightness"), brightness.ToString("F1"));
        }
        /// <summary>
        /// 激光器模式改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbLaserMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox laserCmb = sender as ComboBox;
            LXFeature feature = laserCmb.Tag as LXFeature;
            if (null != feature)
            {
                // Writes the selected index; on failure the combo box is refreshed from the
                // camera.
                var status = feature.Parameter.SetParameterValue(laserCmb.SelectedIndex);
                if (LX_CAMERA_STATUS.SUCCESS != status)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, status.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(laserCmb);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), laserCmb.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// 加载自己的值
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Tests Visible rather than the event argument, which lets
            // _setLaserDACForm_formClosedEvent call this with null to force a reload.
            base.OnVisibleChanged(e);
            if (Visible)
            {
                InitParams();
            }
        }
        /// <summary>
        /// 加载参数
        /// </summary>
        private void InitParams()
        {
            // Reloads every control from the camera. Handlers stay attached, so a refreshed value
            // that differs from the control runs its change handler.
            if (null == _hCam)
            {
                return;
            }
            //激光器参数
            Common.UpdateControlValue(chkLaserPower);
            Common.UpdateControlValue(cmbLaserMode);
            Common.UpdateControlValue(cmbExposureMode);
            Common.UpdateFloatControlValue(numExp);
            Common.UpdateFloatControlValue(numExp1);
            Common.UpdateFloatControlValue(numExp2);
            Common.UpdateControlValue(numVTX2H1);
            Common.UpdateControlValue(numVTX2H2);
            Common.UpdateControlValue(numVTX2H3);

            LXFeature laserBrightness;
            if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("LightBrightness", out laserBrightness))
            {
                // tbLight's ValueChanged handler is live, so a changed value here is written back
                // to the camera through tbLight_Scroll.
                tbLight.Value = (int)(Convert.ToSingle(laserBrightness.Parameter.Value) * FloatToIntScale);
            }

            //ROI参数
            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numHeight);
            Common.UpdateControlValue(numOffX);
            Common.UpdateControlValue(numOffY);
            Common.UpdateControlValue(btnBinning);

            //标定参数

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
        /// 移除特性
        /// </summary>
        public void OnPropertyRemoved()
        {
            // Only the four ROI handlers, the exposure handler and the camera event are detached;
            // the mask-area, laser and designer-wired handlers remain attached.
            numWidth.ValueChanged -= ROIParams_ValueChanged;
            numHeight.ValueChanged -= ROIParams_ValueChanged;
            numOffX.ValueChanged -= ROIParams_ValueChanged;
            numOffY.ValueChanged -= ROIParams_ValueChanged;

            numExp.ValueChanged -= NumExp_ValueChanged;

            if (_hCam != null)
                _hCam.CameraEventChanged -= CameraEventChanged;
            _hCam = null;
        }
        /// <summary>
        /// Full-sensor defaults, replaced in InitFeature from SensorWidth and SensorHeight;
        /// btnFullResolution_Click may lower the height to 1200.
        /// </summary>
        private ulong _fullWidth = 2048;//标准模式下
        private ulong _fullHeight = 1200;

        /// <summary>
        /// Pattern Click时：需要限制width
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBinning_CheckedChanged(object sender, EventArgs e)
        {
            // Binning halves the limits, 1024 by 600 against 2048 by 1200. Lowering a
            // NumericUpDown Maximum below its value clamps the value, which runs the ROI write and
            // mask reset handlers.
            if ((sender as MetroFramework.Controls.MetroToggle).Checked)
            {
                numOffX.Maximum = 1024;
                numWidth.Maximum = 1024;
                numOffY.Maximum = 600;
                numHeight.Maximum = 600;
            }
            else if (!(sender as MetroFramework.Controls.MetroToggle).Checked)
            {
                numOffX.Maximum = 2048;
                numWidth.Maximum = 2048;
                numOffY.Maximum = 1200;
                numHeight.Maximum = 1200;
            }
        }

        private void txtFpgaDelay_TextChanged(object sender, EventArgs e)
        {
            if (txtFpgaDelay.Text == "")
            {
                return;
            }
            int newValue;
            if (!int.TryParse(txtFpgaDelay.Text, out newValue))
            {
                return;
            }
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            if (newValue >= 0 && newValue <= 65535)
            {
                if (!Common.SetIntFeatureValue(_hCam, "FpgaIdelayLocationReg", newValue))
                {
                    MessageBox.Show("设置FPGA延时失败！");
                }
            }
        }

        private void btnSetFpgaDelay_Click(object sender, EventArgs e)
        {
            // Text that does not parse becomes -1 so the range checks below reject it.
            int top8Bit;
            if (!int.TryParse(txtFpgaDelayTop.Text, out top8Bit))
            {
                top8Bit = -1;
            }
            int lower8Bit;
            if (!int.TryParse(txtFpgaDelayBottom.Text, out lower8Bit))
            {
                lower8Bit = -1;
            }
            if (top8Bit < 0 || top8Bit > 31)
            {
                MessageBox.Show("Fpga延时的高8位设置超过限制。");
                return;
            }
            if (lower8Bit < 0 || lower8Bit > 31)
            {
                MessageBox.Show("Fpga延时的低8位设置超过限制。");
                return;
            }
            // Each part must be 0..31, e.g. 3 and 5 give (3 << 8) | 5 = 773. The largest result is
            // 7967, so the 0..65535 test below always passes here.
            int newValue = (top8Bit << 8) | lower8Bit;
            // The combined value is shown before the camera check, so it appears even without a
            // camera.
            txtFpgaDelay.Text = newValue.ToString();
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            if (newValue >= 0 && newValue <= 65535)
            {
                if (!Common.SetIntFeatureValue(_hCam, "FpgaIdelayLocationReg", newValue))
                {
                    MessageBox.Show("设置FPGA延时失败！");
                }
            }
        }

        private void btnResetCamera_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            // Shows a message box on any non-success status.
            if (_hCam.SetCommand("ResetCmosCmd", 0) != LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("相机重置失败！");
            }
        }

        private void btnResetFpgaDelay_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            // Shows a message box on any non-success status.
            if (_hCam.SetCommand("ReCalcFpgaIdelay", 80) != LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("延时重置失败！");
            }
        }
        private void btnReConnectCamera_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no camera.
            if (_hCam != null)
                _hCam.CloseWatchDog();
        }

        private void chkArea1_CheckedChanged(object sender, EventArgs e)
        {
            // Area n maps to tab index n-1. The tab is selected in both branches, so toggling an
            // area always brings its page forward.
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
        /// Disables each child control rather than the page, so the tab stays selectable and its
        /// values visible.
        /// </summary>
        private void DisableTabPage(TabPage tabPage)
        {
            foreach (Control ctrl in tabPage.Controls)
            {
                ctrl.Enabled = false;
            }
        }
        private void EnableTabPage(TabPage tabPage)
        {
            foreach (Control ctrl in tabPage.Controls)
            {
                ctrl.Enabled = true;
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
        /// Built only in the constructor's camera branch, keyed by End control name to its Start
        /// partner.
        /// </summary>
        private readonly Dictionary<string, NumericUpDown> _endToStartMapX;
        private readonly Dictionary<string, NumericUpDown> _endToStartMapY;

        /// <summary>
        /// Shared by all eight End X controls. It is subscribed in InitializeComponent, ahead of
        /// ROIParams_ValueChanged, so a clamp writes the corrected value in the nested call first.
        /// E.g. start 100 and end typed 80 gives end 100. Lowering a Start control is not checked
        /// here.
        /// </summary>
        private void nudEndX1_ValueChanged(object sender, EventArgs e)
        {
            var currentControl = sender as NumericUpDown;

            NumericUpDown startControl;
            if (_endToStartMapX.TryGetValue(currentControl.Name, out startControl))
            {
                if (currentControl.Value <= startControl.Value)
                {
                    currentControl.Value = startControl.Value;
                }
            }
        }
        /// <summary>
        /// Same clamp for the eight End Y controls, using the Y map.
        /// </summary>
        private void nudEndY1_ValueChanged(object sender, EventArgs e)
        {
            var currentControl = sender as NumericUpDown;

            NumericUpDown startControl;
            if (_endToStartMapY.TryGetValue(currentControl.Name, out startControl))
            {
                if (currentControl.Value <= startControl.Value)
                {
                    currentControl.Value = startControl.Value;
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

        private void ResetMaskFilter()
        {
            // Starts come before ends in each group, so an end is never clamped up to a start that
            // has not been zeroed yet.
            NumericUpDown[] numbers = new NumericUpDown[] {
                nudStartX1, nudEndX1, nudStartY1, nudEndY1,
                nudStartX2, nudEndX2, nudStartY2, nudEndY2,
                nudStartX3, nudEndX3, nudStartY3, nudEndY3,
                nudStartX4, nudEndX4, nudStartY4, nudEndY4,
                nudStartX5, nudEndX5, nudStartY5, nudEndY5,
                nudStartX6, nudEndX6, nudStartY6, nudEndY6,
                nudStartX7, nudEndX7, nudStartY7, nudEndY7,
                nudStartX8, nudEndX8, nudStartY8, nudEndY8
            };
            foreach (NumericUpDown num in numbers)
            {
                // Each changed value runs ROIParams_ValueChanged, so zero is written to the camera
                // for every mask coordinate that was not already 0.
                num.Value = 0;
            }
        }

        /// <summary>
        /// Last height written through ROIParams_ValueChanged; starts at 0 until InitFeature sets
        /// it.
        /// </summary>
        private decimal LastHeightPara = 0;
        /// <summary>
        /// Wired by the designer to numHeight, numOffY, numWidth and numOffX, so any ROI change
        /// zeroes all 32 mask coordinates.
        /// </summary>
        private void numHeight_ValueChanged(object sender, EventArgs e)
        {
            ResetMaskFilter();
        }

        /// <summary>
        /// Holds at most one open DAC form; a disposed form is replaced on the next click.
        /// </summary>
        private SetLaserDACForm _setLaserDACForm;
        private void btnSetLaserDAC_Click(object sender, EventArgs e)
        {
            //激光 DAC输出,需要handle
            if (_setLaserDACForm == null || _setLaserDACForm.IsDisposed)
            {
                _setLaserDACForm = new SetLaserDACForm(_hCam);
                // The form's close event reloads this panel from the camera.
                _setLaserDACForm.formClosedEvent += _setLaserDACForm_formClosedEvent;
                _setLaserDACForm.Show();
            }
            else
            {
                _setLaserDACForm.Activate();
                _setLaserDACForm.BringToFront();
            }
        }

        private void _setLaserDACForm_formClosedEvent()
        {
          // Passing null is harmless because OnVisibleChanged tests Visible, not the argument; a
          // visible panel reloads through InitParams.
          OnVisibleChanged(null);
          Invalidate();
        }

        private void cmbExposureMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex runs the combo handlers below, which fill the numeric fields
            // from the tables. E.g. mode 0 gives VTX2H2 29 and VTX2H3 9, mode 1 gives VTX2H3 25,
            // and mode 2 gives VTX2H2 33 and VTX2H3 29.
            if (cmbExposureMode.SelectedIndex == 0)
            {
                cmbVTX2H2.Enabled = false;
                cmbVTX2H2.SelectedIndex = 0;
                cmbVTX2H3.Enabled = false;
                cmbVTX2H3.SelectedIndex = 0;
                // Only mode 0 sets VTX2H1 directly, to its designer minimum of 9.
                numVTX2H1.Value = 9;
            }
            if (cmbExposureMode.SelectedIndex == 1)
            {
                cmbVTX2H2.Enabled = false;
                cmbVTX2H2.SelectedIndex = 0;
                cmbVTX2H3.Enabled = true;
                cmbVTX2H3.SelectedIndex = 1;
            }
            if (cmbExposureMode.SelectedIndex == 2)
            {
                cmbVTX2H2.Enabled = true;
                cmbVTX2H2.SelectedIndex = 1;
                cmbVTX2H3.Enabled = true;
                cmbVTX2H3.SelectedIndex = 2;
            }
        }

        //额外曝光的大小
        private int[] iArea2 = new int[3] { 29, 33, 37 };
        /// <summary>
        /// Each table is indexed by its combo box's SelectedIndex and has as many entries as the
        /// resource items loaded into it: 3 for cmbVTX2H2 and 5 for cmbVTX2H3.
        /// </summary>
        private int[] iArea3 = new int[5] { 9, 25, 29, 33, 37 };
        //额外曝光的大小
        private void cmbVTX2H2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cmbVTX2H2.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, and that case is ignored.
            if (index >= 0 && index < iArea2.Length)
            {
                numVTX2H2.Value = iArea2[index];
            }
        }

        private void cmbVTX2H3_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cmbVTX2H3.SelectedIndex;
            // Same bounds check against the five-entry table.
            if (index >= 0 && index < iArea3.Length)
            {
                numVTX2H3.Value = iArea3[index];
            }
        }
    }
}
