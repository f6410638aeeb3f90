using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Linq;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Properties;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class TriggerSettingControl : MetroUserControl, IPropertyRemoved
    {
        LXCamera _hCam = null;
        InternalTriggerSettingControl _internalTriggerSC;
        ExternalTriggerSettingControl _externalTriggerSC;
        EncoderTriggerSettingControl _encoderTriggerSC;
        bool _isCustomer = true;
        Timer timer;
        /// <summary>
        /// This shows or hides the hardware-test checkbox. The designer starts it hidden even
        /// though the field defaults to true.
        /// </summary>
        public bool IsCustomer
        {
            get { return _isCustomer; }
            set
            {
                _isCustomer = value;
                if (_isCustomer)
                {
                    chkTest.Visible = true;
                }
                else
                {
                    chkTest.Visible = false;
                }
            }
        }

        public TriggerSettingControl(CarrierBase carrier)
        {
            InitializeComponent();

            var valid = false;

            if (carrier != null)
            {
                valid = carrier.CarrierType == LXCarrierType.Camera;
                if (valid)
                {
                    _hCam = (carrier as ICamera).Cam;
                    _hCam.CameraEventChanged += CameraEventChanged;

                    numDelay.MouseWheel += NumMouseWheel;
                    numTimes.MouseWheel += NumMouseWheel;
                    numWidth.MouseWheel += NumMouseWheel;
                    cmbSignalMode.MouseWheel += NumMouseWheel;
                    cmbTriggerMode.MouseWheel += NumMouseWheel;
                }
            }

            // Without a camera carrier the whole panel stays disabled and none of the handlers
            // below are wired.
            Enabled = valid;

            // The three sub-panels are built even without a camera, so OnPropertyRemoved and the
            // signal-mode handler can call them without null checks.
            _internalTriggerSC = new InternalTriggerSettingControl(_hCam)
            {
                Dock = DockStyle.Fill,
            };

            _externalTriggerSC = new ExternalTriggerSettingControl(_hCam)
            {
                Dock = DockStyle.Fill,
            };

            _encoderTriggerSC = new EncoderTriggerSettingControl(_hCam)
            {
                Dock = DockStyle.Fill,
            };

            if (valid)
            {
                Common.InitControl(_hCam, "TriggerModeSelector", cmbTriggerMode, false);

                // An index of -1 means nothing is selected, and it falls back to the internal
                // panel like index 0.
                if (cmbTriggerMode.SelectedIndex == 0 || cmbTriggerMode.SelectedIndex == -1)
                {
                    this.panel1.Controls.Add(_internalTriggerSC);
                }
                if (cmbTriggerMode.SelectedIndex == 1)
                {
                    this.panel1.Controls.Add(_externalTriggerSC);
                }
                if (cmbTriggerMode.SelectedIndex == 2)
                {
                    this.panel1.Controls.Add(_encoderTriggerSC);
                }

                // The timer polls the input levels every 100 ms. It exists only when a camera is
                // present and runs only while chkTest is checked.
                timer = new Timer
                {
                    Interval = 100,
                };
                timer.Tick += Timer_Tick;
            }

            // This is hooked only after the initial load, so filling the combo from the camera
            // neither writes the value back nor rebuilds the panel.
            cmbTriggerMode.SelectedIndexChanged += CmbTriggerMode_SelectedIndexChanged;



            ChangeLanguage();

            InitTriggerControl();
        }
        /// <summary>
        /// Marking the wheel event handled stops a scroll over a field from changing its value.
        /// Otherwise the change handlers would write a camera parameter while the user scrolls the
        /// page.
        /// </summary>
        void NumMouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
            {
                hme.Handled = true;
            }
        }
        void InitTriggerControl()
        {
            if (_hCam == null)
            {
                return;
            }
            Common.InitControl(_hCam, "SpeedLevel", btnSpeedLevel, true);
            Common.InitControl(_hCam, "SequencerMode", cmbSignalMode, false);
            Common.InitControl(_hCam, "SequencerDelay", numDelay, true);
            Common.InitControl(_hCam, "SequencerWidth", numWidth, true);
            Common.InitControl(_hCam, "SequencerNum", numTimes, true);
            Common.InitControl(_hCam, "SoftTriggerEnable", chkSoftTrigger, true);
            // The soft-trigger fields are bound to the same SequencerDelay and SequencerNum
            // features as the fields above, so both pairs edit one camera value.
            Common.InitControl(_hCam, "SequencerDelay", numSoftTriggerDelay, true);
            Common.InitControl(_hCam, "SequencerNum", numSoftTriggerTimes, true);
            cmbSignalMode.SelectedIndexChanged += cmbSignalMode_SelectedIndexChanged;

            // This runs after SequencerNum has been loaded into numTimes, so the sub-panels start
            // with the camera's count.
            _internalTriggerSC.TimesValue = numTimes.Value;
            _externalTriggerSC.TimesValue = numTimes.Value;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Values are re-read every time the panel is shown, because the camera may have
            // changed while it was hidden.
            if (Visible && _hCam != null)
            {
                Common.UpdateControlValue(cmbSignalMode);
                Common.UpdateControlValue(numDelay);
                Common.UpdateControlValue(numWidth);
                Common.UpdateControlValue(numTimes);
                Common.UpdateControlValue(cmbTriggerMode);
                Common.UpdateControlValue(btnSpeedLevel);
                Common.UpdateControlValue(chkSoftTrigger);
                Common.UpdateControlValue(numSoftTriggerDelay);
                Common.UpdateControlValue(numSoftTriggerTimes);
            }
        }
        void ChangeLanguage()
        {
            lblTriggerControlSetting.Text = CommonResource.Resource.GetString("TriggerControlSetting");
            lblSignalMode.Text = CommonResource.Resource.GetString("TriggerControl");
            lblTriggerSource.Text = CommonResource.Resource.GetString("TriggerSource");
            lblDelay.Text = CommonResource.Resource.GetString("TriggerDelay");
            lblWidth.Text = CommonResource.Resource.GetString("TriggerWidth");
            lblTimes.Text = string.Format("{0}:", CommonResource.Resource.GetString("TriggerTimes"));

            lblTriggerSetting.Text = CommonResource.Resource.GetString("TriggerSetting");
        }
        /// <summary>
        /// Camera events can arrive off the UI thread. Invoke runs the same checks on the UI thread
        /// before Enabled is touched.
        /// </summary>
        void CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler((c, d) =>
                {
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_ONLINE)
                    {
                        this.Enabled = true;
                    }

                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_OFFLINE)
                    {
                        this.Enabled = true;
                    }

                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_FEATURE_CHANGED ||
                        e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_INITIALIZED)
                    {
                        this.Enabled = true;
                    }
                }));
            }

            else
            {
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_ONLINE)
                {
                    Enabled = true;
                }

                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_OFFLINE)
                {
                    Enabled = true;
                }

                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_FEATURE_CHANGED ||
                    e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_INITIALIZED)
                {
                    Enabled = true;
                }
            }
        }
        private void CmbTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Signal modes 5 and 6 use both inputs to start and end, which conflicts with the
            // external trigger source. Setting the index back to 0 raises this handler again, and
            // that call writes the internal source, so returning here skips nothing.
            if (cmbSignalMode.SelectedIndex == 5 || cmbSignalMode.SelectedIndex == 6)//和外触发冲突
            {
                if (cmbTriggerMode.SelectedIndex == 1)
                {
                    cmbTriggerMode.SelectedIndex = 0;
                    return;
                }
            }
            var feature = cmbTriggerMode.Tag as LXFeature;
            if (feature != null)
            {
                var corStatus = feature.Parameter.SetParameterValue(cmbTriggerMode.SelectedIndex);
                if (corStatus != LX_CAMERA_STATUS.CAMERA_STATUS_SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, corStatus.ToString()), LogLevel.Error);

                    // After a failed write the combo is reloaded from the camera so it shows the
                    // mode the device actually holds.
                    Common.UpdateControlValue(cmbTriggerMode);
                }
                else
                {
                    // The sub-panels stay in fields and are added again on the next switch, so
                    // each keeps its own state.
                    this.panel1.Controls.Clear();
                    switch (cmbTriggerMode.SelectedIndex)
                    {
                        case 0:
                            this.panel1.Controls.Add(_internalTriggerSC);
                            break;
                        case 1:
                            this.panel1.Controls.Add(_externalTriggerSC);
                            break;
                        case 2:
                            this.panel1.Controls.Add(_encoderTriggerSC);
                            break;
                    }
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), cmbTriggerMode.Name), LogLevel.Error);
            }
        }
        #region 触发模式实时更改

        private void cmbSignalMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                return;
            }
            var feature = cmbSignalMode.Tag as LXFeature;
            if (feature != null)
            {
                var corStatus = feature.Parameter.SetParameterValue(cmbSignalMode.SelectedIndex);
                if (corStatus != LX_CAMERA_STATUS.CAMERA_STATUS_SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, corStatus.ToString()), LogLevel.Error);

                    // This reloads the combo from the camera after a rejected mode so the UI
                    // matches the device.
                    Common.UpdateControlValue(cmbSignalMode);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), cmbSignalMode.Name), LogLevel.Error);
            }

            // FreeRun (0) and no selection (-1) ignore delay, width and count. Count applies only
            // to the two Fix modes (1 and 2).
            if (cmbSignalMode.SelectedIndex <= 0)
            {
                numDelay.Enabled = false;
                numWidth.Enabled = false;
                numTimes.Enabled = false;
            }
            else
            {
                numDelay.Enabled = true;
                numWidth.Enabled = true;
                numTimes.Enabled = cmbSignalMode.SelectedIndex == 1 || (cmbSignalMode.SelectedIndex == 2);
            }

            // The combo is narrower than its entries, so the tooltip shows the full mode name.
            toolTip.SetToolTip(cmbSignalMode, cmbSignalMode.SelectedItem.ToString());

            //设置实时更改触发条件
            Common.UpdateControlValue(cmbTriggerMode);

            _externalTriggerSC.ValidSignalMode();
        }
        #endregion

        /// <summary>
        /// Drops the camera and passes the removal on to all three sub-panels, so none of them
        /// keeps the old camera.
        /// </summary>
        public void OnPropertyRemoved()
        {
            _hCam = null;

            _internalTriggerSC.OnPropertyRemoved();

            _externalTriggerSC.OnPropertyRemoved();

            _encoderTriggerSC.OnPropertyRemoved();
        }

        private void numTimes_ValueChanged(object sender, EventArgs e)
        {

        }
        private void cmbTriggerMode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as the change handler. Resetting the index raises SelectedIndexChanged,
            // which performs the write.
            if (cmbSignalMode.SelectedIndex == 5 || cmbSignalMode.SelectedIndex == 6)//和外触发冲突
            {
                if (cmbTriggerMode.SelectedIndex == 1)
                {
                    cmbTriggerMode.SelectedIndex = 0;
                    return;
                }
            }
            var feature = cmbTriggerMode.Tag as LXFeature;
            if (feature != null)
            {
                var corStatus = feature.Parameter.SetParameterValue(cmbTriggerMode.SelectedIndex);
                if (corStatus != LX_CAMERA_STATUS.CAMERA_STATUS_SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, corStatus.ToString()), LogLevel.Error);

                    Common.UpdateControlValue(cmbTriggerMode);
                }
                else
                {
                    this.panel1.Controls.Clear();
                    switch (cmbTriggerMode.SelectedIndex)
                    {
                        case 0:
                            this.panel1.Controls.Add(_internalTriggerSC);
                            break;
                        case 1:
                            this.panel1.Controls.Add(_externalTriggerSC);
                            break;
                        case 2:
                            this.panel1.Controls.Add(_encoderTriggerSC);
                            break;
                    }
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), cmbTriggerMode.Name), LogLevel.Error);
            }
        }
        private void btnSpeedLevel_CheckedChanged(object sender, EventArgs e)
        {
            var feature = btnSpeedLevel.Tag as LXFeature;
            if (feature != null)
            {
                var corStatus = feature.Parameter.SetParameterValue(btnSpeedLevel.Checked);
                if (corStatus != LX_CAMERA_STATUS.CAMERA_STATUS_SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, corStatus.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantSpeedLevelOn"), LogLevel.Error);
            }
        }
        private void chkTest_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTest.Checked)
            {
                pnlText.Visible = true;
                timer.Enabled = true;
                timer.Start();
            }
            else
            {
                pnlText.Visible = false;
                timer.Stop();
            }
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            var num = GetHardWareInfo();
            // Null means there is no camera or the read failed. The lamps keep their last state.
            if (num == null)
            {
                return;
            }
            if (num.Count() == 6 && num != null)
            {
                // Bit 0 drives the laser-safety lamp and bit 5 drives Trigger0, so the bit order
                // runs opposite to the order of the labels on screen.
                GetPBImg(pbLaserSafety, num[0]);
                GetPBImg(pbEncoderZ, num[1]);
                GetPBImg(pbEncoderB, num[2]);
                GetPBImg(pbEncoderA, num[3]);
                GetPBImg(pbTrigger1, num[4]);
                GetPBImg(pbTrigger0, num[5]);
            }
        }
        /// <summary>
        /// 1 shows green and 0 shows red. Any other value leaves the image as it was.
        /// </summary>
        private void GetPBImg(PictureBox pictureBox, int num)
        {
            if (num == 1)
            {
                pictureBox.Image = Resources.green_circle;
            }
            if (num == 0)
            {
                pictureBox.Image = Resources.red_circle;
            }
        }
        int[] GetHardWareInfo()
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log("CantFindCameraInstance", LogLevel.Error);
                return null;
            }
            else
            {
                LXFeature feature;
                var status = _hCam.GetFeatureInfo("FpgaIoLevGrp", out feature);
                if (status == LX_CAMERA_STATUS.CAMERA_STATUS_SUCCESS)
                {
                    // Only the low six bits are read. Higher bits of the value are ignored.
                    var value = Convert.ToInt32(feature.Parameter.Value);
                    var status1 = new int[6];
                    for (int i = 0; i < 6; ++i)
                    {
                        // Shift binds tighter than &, so this reads bit i of the level word. For
                        // example, 37 (binary 100101) gives [1,0,1,0,0,1], which lights
                        // LaserSafety, EncoderB and Trigger0 green and the other three red.
                        status1[i] = value >> i & 1;
                    }
                    return status1;
                }
                else
                {
                    return null;
                }


            }

        }
        private void btnOnceSoftTrigger_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // The value 1 fires one software trigger through the SoftTriggerCommand command.
            var status = _hCam.SetCommand("SoftTriggerCommand", 1);
            if (status != LX_CAMERA_STATUS.CAMERA_STATUS_SUCCESS)
            {
                LogManager.Instance.Log("一次软触发失败", LogLevel.Error);
            }
        }

        private void chkSoftTrigger_CheckedChanged(object sender, EventArgs e)
        {
            var feature = chkSoftTrigger.Tag as LXFeature;
            if (feature != null)
            {
                var corStatus = feature.Parameter.SetParameterValue(chkSoftTrigger.Checked);
                if (corStatus != LX_CAMERA_STATUS.CAMERA_STATUS_SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, corStatus.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CanFindLaserOn"), LogLevel.Error);
            }

        }
    }
}
