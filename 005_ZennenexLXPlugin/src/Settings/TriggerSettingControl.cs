/*
 * Drives a WinForms panel for a camera's trigger settings. When built from a camera carrier, it
 * passes the trigger-mode combo and the camera's "TriggerModeSelector" feature to
 * Common.InitControl, then shows one of three sub-panels (internal, external or encoder) in panel1
 * that matches the selected mode. Later combo and toggle changes are written back through the
 * LXFeature stored in each control's Tag; a failed write is logged and the control is refreshed.
 * Camera events enable or disable the whole panel. A 100 ms timer, started by the test checkbox,
 * reads "FpgaIoLevGrp" and shows six bits as green or red indicators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Properties;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class TriggerSettingControl : MetroFramework.Controls.MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Set only when the carrier is a camera carrier; stays null otherwise and is cleared by
        /// OnPropertyRemoved, so handlers that touch the camera check it first.
        /// </summary>
        private LXCamera _hCam;
        /// <summary>
        /// The three sub-panels are always created, even without a camera, and at most one of them
        /// sits in panel1 at a time.
        /// </summary>
        private InternalTriggerSettingControl _internalTriggerSC;
        private ExternalTriggerSettingControl _externalTriggerSC;
        private EncoderTriggerSettingControl _encoderTriggerSC;
        /// <summary>
        /// Created only in the camera case and never started by the constructor; chkTest starts and
        /// stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// The initializer does not run the setter, so chkTest keeps its designer visibility until
        /// IsCustomer is assigned.
        /// </summary>
        private bool _isCustomer = true;
        public bool IsCustomer
        {
            get => _isCustomer;
            // true shows the test checkbox that turns on I/O polling; false hides it.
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

        /// <summary>
        /// Only a camera carrier supplies a camera. In that case, wheel blocking,
        /// camera events and the polling timer are wired up, and the sub-panel matching the
        /// camera's current source is shown.
        /// </summary>
        public TriggerSettingControl(CarrierBase carrier)
        {
            // Must come first, since every later step touches designer-created controls.
            InitializeComponent();

            var isCamera = false;
            if (carrier != null)
            {
                isCamera = carrier.CarrierType == LXCarrierType.LXCameraCarrier;
                if (isCamera)
                {
                    _hCam = (carrier as ICamera).Cam;
                    _hCam.CameraEventChanged += CameraEventChanged;
                    // These controls get a wheel handler that swallows the wheel, so scrolling the
                    // page over them cannot change a trigger value by accident.
                    numDelay.MouseWheel += NumMouseWheel;
                    numTimes.MouseWheel += NumMouseWheel;
                    numWidth.MouseWheel += NumMouseWheel;
                    cmbSignalMode.MouseWheel += NumMouseWheel;
                    cmbTriggerMode.MouseWheel += NumMouseWheel;
                }
            }
            // Without a camera the whole panel is disabled, because there is nothing to read or
            // write.
            Enabled = isCamera;

            // The sub-panels receive _hCam as it is, which is null when the carrier is not a
            // camera.
            _internalTriggerSC = new InternalTriggerSettingControl(_hCam) { Dock = System.Windows.Forms.DockStyle.Fill };
            _externalTriggerSC = new ExternalTriggerSettingControl(_hCam) { Dock = System.Windows.Forms.DockStyle.Fill };
            _encoderTriggerSC = new EncoderTriggerSettingControl(_hCam) { Dock = System.Windows.Forms.DockStyle.Fill };
            if (isCamera)
            {
                Common.InitControl(_hCam, "TriggerModeSelector", cmbTriggerMode, false);
                // An index of -1 (nothing selected) is treated like 0, so the internal-trigger
                // panel is the fallback when the camera reports no mode.
                if (cmbTriggerMode.SelectedIndex == 0 || cmbTriggerMode.SelectedIndex == -1)
                {
                    panel1.Controls.Add(_internalTriggerSC);
                }
                if (cmbTriggerMode.SelectedIndex == 1)
                {
                    panel1.Controls.Add(_externalTriggerSC);
                }

                if (cmbTriggerMode.SelectedIndex == 2)
                {
                    panel1.Controls.Add(_encoderTriggerSC);
                }
                // The interval of 100 gives ten indicator refreshes per second while polling is
                // on.
                timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += Timer_Tick;
            }

            // Subscribed only after the initial fill at 68, so setting the starting selection does
            // not write the mode back to the camera or rebuild panel1.
            cmbTriggerMode.SelectedIndexChanged += CmbTriggerMode_SelectedIndexChanged;

            ChangeLanguage();
            InitTriggerControl();
        }
        /// <summary>
        /// Marking the HandledMouseEventArgs as handled stops the control from acting on the wheel
        /// delta.
        /// </summary>
        private void NumMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e is System.Windows.Forms.HandledMouseEventArgs args)
            {
                args.Handled = true;
            }
        }
        private void ChangeLanguage()
        {
            lblTriggerControlSetting.Text = CommonResource.Resource.GetString("TriggerControlSetting");
            lblSignalMode.Text = CommonResource.Resource.GetString("TriggerControl");
            lblTriggerSource.Text = CommonResource.Resource.GetString("TriggerSource");
            lblDelay.Text = CommonResource.Resource.GetString("TriggerDelay");
            lblWidth.Text = CommonResource.Resource.GetString("TriggerWidth");
            // Only this label gets a colon appended here; the other labels use the resource text
            // unchanged.
            lblTimes.Text = string.Format("{0}:", CommonResource.Resource.GetString("TriggerTimes"));
            lblTriggerSetting.Text = CommonResource.Resource.GetString("TriggerSetting");
        }
        private void CameraEventChanged(object sender, CameraEventArgs e)
        {
            // Camera events can arrive off the UI thread; Invoke runs the same checks on the UI
            // thread, and the return keeps them from running twice.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
                {
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                    {
                        Enabled = false;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                    {
                        Enabled = true;
                    }
                    // A parameter change also re-enables the panel, while only a lost connection
                    // disables it.
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                    {
                        Enabled = true;
                    }
                }));
                return;
            }

            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
            {
                Enabled = false;
            }

            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
            {
                Enabled = true;
            }

            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Signal modes 5 and 6 do not allow trigger mode 1. Picking 1 in that case resets the
        /// selection to 0; that reset raises this handler again, and the second pass writes 0 to
        /// the camera and shows the internal panel.
        /// </summary>
        private void CmbTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSignalMode.SelectedIndex == 5 || cmbSignalMode.SelectedIndex == 6)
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
                // The combo index itself is written as the feature value, so the item order must
                // match the camera's value order.
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(cmbTriggerMode.SelectedIndex);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"),
                        feature.DisplayName, status.ToString()), LogLevel.Error);
                    // On failure the combo is refreshed from the camera and panel1 keeps its
                    // current sub-panel.
                    Common.UpdateControlValue(cmbTriggerMode);
                }
                else
                {
                    // Clearing first keeps a single sub-panel in panel1; an index outside 0 to 2
                    // leaves it empty.
                    panel1.Controls.Clear();
                    switch (cmbTriggerMode.SelectedIndex)
                    {
                        case 0:
                            panel1.Controls.Add(_internalTriggerSC);
                            break;
                        case 1:
                            panel1.Controls.Add(_externalTriggerSC);
                            break;
                        case 2:
                            panel1.Controls.Add(_encoderTriggerSC);
                            break;
                    }
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"),
                  cmbTriggerMode.Name), LogLevel.Error);
            }
        }
        private void cmbSignalMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is written and the numeric fields are left alone while no camera is
            // attached.
            if (_hCam == null)
            {
                return;
            }
            var feature = cmbSignalMode.Tag as LXFeature;
            if (feature != null)
            {
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(cmbSignalMode.SelectedIndex);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"),
                        feature.DisplayName, status.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(cmbSignalMode);
                }
            }
            else
            {
                LogManager.Instance.Log(
                  string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), cmbSignalMode.Name),
                  LogLevel.Error);
            }
            // Index 0 or no selection turns off delay, width and count. Indexes 1 and 2 turn all
            // three on; for example, index 3 turns on delay and width but not count.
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
                numTimes.Enabled = cmbSignalMode.SelectedIndex == 1 || cmbSignalMode.SelectedIndex == 2;
            }
            // The tooltip shows the full text of the selected item, which may not fit in the
            // combo.
            toolTip.SetToolTip(cmbSignalMode, cmbSignalMode.SelectedItem?.ToString());
            // After the signal mode is written, the trigger-mode combo is re-read and the external
            // panel re-checks its own signal-mode state.
            Common.UpdateControlValue(cmbTriggerMode);
            _externalTriggerSC.ValidSignalMode();
        }
        /// <summary>
        /// Detaches from the camera event before dropping the reference, then passes the teardown
        /// on to all three sub-panels.
        /// </summary>
        public void OnPropertyRemoved()
        {
            if (_hCam != null)
                _hCam.CameraEventChanged -= CameraEventChanged;
            _hCam = null;
            _internalTriggerSC.OnPropertyRemoved();
            _externalTriggerSC.OnPropertyRemoved();
            _encoderTriggerSC.OnPropertyRemoved();
        }

        private void numTimes_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Repeats the SelectedIndexChanged logic when focus leaves the combo, so the current mode
        /// is written again. Validation is never cancelled.
        /// </summary>
        private void cmbTriggerMode_Validating(object sender, CancelEventArgs e)
        {
            if (cmbSignalMode.SelectedIndex == 5 || cmbSignalMode.SelectedIndex == 6)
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
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(cmbTriggerMode.SelectedIndex);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"),
                        feature.DisplayName, status.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(cmbTriggerMode);
                }
                else
                {
                    panel1.Controls.Clear();
                    switch (cmbTriggerMode.SelectedIndex)
                    {
                        case 0:
                            panel1.Controls.Add(_internalTriggerSC);
                            break;
                        case 1:
                            panel1.Controls.Add(_externalTriggerSC);
                            break;
                        case 2:
                            panel1.Controls.Add(_encoderTriggerSC);
                            break;
                    }
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"),
                    cmbTriggerMode.Name), LogLevel.Error);
            }
        }

        private void btnSpeedLevel_CheckedChanged(object sender, EventArgs e)
        {
            var feature = btnSpeedLevel.Tag as LXFeature;
            if (feature != null)
            {
                // The checkbox state is written as a boolean. On failure the error is logged but
                // the checkbox is not refreshed from the camera.
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(btnSpeedLevel.Checked);
                if (status != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"),
                        feature.DisplayName, status.ToString()), LogLevel.Error);
                }
            }
            else
            {
                // A missing feature logs its own resource message, not the generic empty-binding
                // one.
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantSpeedLevelOn"), LogLevel.Error);
            }
        }

        /// <summary>
        /// The indicator panel is shown only while polling runs, and unchecking stops the timer
        /// without clearing the last images.
        /// </summary>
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
            int[] info = GetHardWareInfo();
            // A null result means no camera or a failed read; that tick is skipped and the
            // indicators keep their last state.
            if (info == null) return;
            if (info.Count() == 6 && info != null)
            {
                // Bit 0 drives laser safety, bits 1 to 3 drive encoder Z, B and A, and bits 4 and
                // 5 drive triggers 1 and 0.
                GetPBImg(pbLaserSafety, info[0]);
                GetPBImg(pbEncoderZ, info[1]);
                GetPBImg(pbEncoderB, info[2]);
                GetPBImg(pbEncoderA, info[3]);
                GetPBImg(pbTrigger1, info[4]);
                GetPBImg(pbTrigger0, info[5]);
            }
        }

        /// <summary>
        /// Only 0 and 1 change the image; any other value leaves the current picture in place.
        /// </summary>
        private void GetPBImg(System.Windows.Forms.PictureBox pictureBox, int num)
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
        /// <summary>
        /// Reads "FpgaIoLevGrp" as an integer and splits its low six bits into an array, lowest bit
        /// first. For example, 37 (binary 100101) gives [1,0,1,0,0,1]: laser safety, encoder B and
        /// trigger 0 turn green, and the rest turn red.
        /// </summary>
        private int[] GetHardWareInfo()
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log("CantFindCameraInstance", LogLevel.Error);
                return null;
            }
            if (_hCam.GetFeatureInfo("FpgaIoLevGrp", out LXFeature feature) == LX_CAMERA_STATUS.SUCCESS)
            {
                int info = Convert.ToInt32(feature.Parameter.Value);
                int[] arrInfo = new int[6];

                for (int i = 0; i < 6; i++)
                {
                    // Bits above bit 5 are ignored.
                    arrInfo[i] = (info >> i) & 1;
                }
                return arrInfo;
            }
            // A failed feature read returns null, so the caller does not update the indicators.
            return null;
        }

    }

}
