using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ZENNENEX.LX.Core;
using ZENNENEX.LX.View.Utility;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Properties;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    /// <summary>
    /// Trigger settings panel. The upper block holds the sequencer mode with its delay, width and
    /// count. The lower block picks the trigger source and hosts the matching sub-panel. An
    /// optional hardware test shows live input levels.
    /// </summary>
    public class TriggerSettingControl : MetroFramework.Controls.MetroUserControl, IPropertyRemoved
    {
        private LXCamera _hCam;
        private InternalTriggerSettingControl _internalTriggerSC;
        private ExternalTriggerSettingControl _externalTriggerSC;
        private EncoderTriggerSettingControl _encoderTriggerSC;
        private System.Windows.Forms.Timer timer;
        private bool _isCustomer = true;
        /// <summary>
        /// chkTest starts hidden in the designer, so only this setter can show the hardware-test
        /// option.
        /// </summary>
        public bool IsCustomer
        {
            get => _isCustomer;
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
        /// Only a carrier of type CT_Carrier supplies a camera. In that case, wheel blocking,
        /// camera events and the polling timer are wired up, and the sub-panel matching the
        /// camera's current source is shown.
        /// </summary>
        public TriggerSettingControl(CarrierBase carrier)
        {
            InitializeComponent();

            var featureInfo = false;
            if (carrier != null)
            {
                featureInfo = carrier.CarrierType == LXCarrierType.CT_Carrier;
                if (featureInfo)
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
            // Without a camera carrier, the whole panel is disabled and _hCam stays null. Every
            // path that reaches the camera has to cope with that.
            Enabled = featureInfo;

            // The sub-panels are built even when _hCam is null, so OnPropertyRemoved can always
            // forward to all three.
            _internalTriggerSC = new InternalTriggerSettingControl(_hCam) { Dock = System.Windows.Forms.DockStyle.Fill };
            _externalTriggerSC = new ExternalTriggerSettingControl(_hCam) { Dock = System.Windows.Forms.DockStyle.Fill };
            _encoderTriggerSC = new EncoderTriggerSettingControl(_hCam) { Dock = System.Windows.Forms.DockStyle.Fill };
            if (featureInfo)
            {
                Common.InitControl(_hCam, "TriggerModeSelector", cmbTriggerMode, false);
                // An index of -1 (nothing selected after loading from the camera) falls back to
                // the internal-trigger panel, so panel1 is never left empty at start-up.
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
                // The polling timer exists only for a camera carrier.
                timer = new System.Windows.Forms.Timer();
                // 100 ms means about ten reads of the input levels per second while the test box
                // is checked.
                timer.Interval = 100;
                timer.Tick += Timer_Tick;
            }

            cmbTriggerMode.SelectedIndexChanged += CmbTriggerMode_SelectedIndexChanged;

            ChangeLanguage();
            InitTriggerControl();
        }
        private void NumMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Marking the wheel event as handled stops the control from acting on it, so scrolling
            // over these fields never changes a camera setting by accident.
            if (e is System.Windows.Forms.HandledMouseEventArgs args)
            {
                args.Handled = true;
            }
        }
        private void InitTriggerControl()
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
            cmbSignalMode.SelectedIndexChanged += cmbSignalMode_SelectedIndexChanged;
            // Only the internal and external panels take the sequencer count. They get it after
            // numTimes has been loaded from the camera.
            _internalTriggerSC.TimesValue = numTimes.Value;
            _externalTriggerSC.TimesValue = numTimes.Value;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Values are re-read each time the panel is shown, because the camera may have been
            // changed elsewhere while it was hidden.
            if (Visible && _hCam != null)
            {
                Common.UpdateControlValue(cmbSignalMode);
                Common.UpdateControlValue(numDelay);
                Common.UpdateControlValue(numWidth);
                Common.UpdateControlValue(numTimes);
                Common.UpdateControlValue(cmbTriggerMode);
                Common.UpdateControlValue(btnSpeedLevel);
            }
        }

        private void ChangeLanguage()
        {
            lblTriggerControlSetting.Text = CommonResource.Resource.GetString("TriggerControlSetting");
            lblSignalMode.Text = CommonResource.Resource.GetString("TriggerControl");
            lblTriggerSource.Text = CommonResource.Resource.GetString("TriggerSource");
            lblDelay.Text = CommonResource.Resource.GetString("TriggerDelay");
            lblWidth.Text = CommonResource.Resource.GetString("TriggerWidth");
            lblTimes.Text = string.Format("{0}:", CommonResource.Resource.GetString("TriggerTimes"));
            lblTriggerSetting.Text = CommonResource.Resource.GetString("TriggerSetting");
        }
        private void CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (InvokeRequired)
            {
                // Camera events can arrive off the UI thread. Enabled must be set on the UI
                // thread, and Invoke blocks the raising thread until the delegate has run.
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
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_DEVICE_REGAIN_CONNECTION || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_DEVICE_CONNECTED)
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

            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_DEVICE_REGAIN_CONNECTION || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_DEVICE_CONNECTED)
            {
                Enabled = true;
            }
        }

        private void CmbTriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Signal modes 5 and 6 (the two-input start/end modes) cannot be paired with trigger
            // source index 1. Setting the index back to 0 raises this handler again, and that
            // second pass writes 0 to the camera, so this pass returns without writing.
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
                // The combo index is sent as the feature value, so the order must be internal,
                // external, encoder to match the sub-panel switch below.
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(cmbTriggerMode.SelectedIndex);
                if (status != LX_CAMERA_STATUS.STATUS_OK)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"),
                        feature.DisplayName, status.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(cmbTriggerMode);
                }
                else
                {
                    // Clear only detaches the shown sub-panel without disposing it. The same three
                    // instances are swapped in and out for the life of this control.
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
            if (_hCam == null)
            {
                return;
            }
            var feature = cmbSignalMode.Tag as LXFeature;
            if (feature != null)
            {
                // The combo index is sent as the feature value, so the item order must match the
                // camera's sequencer mode values.
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(cmbSignalMode.SelectedIndex);
                if (status != LX_CAMERA_STATUS.STATUS_OK)
                {
                    LogManager.Instance.Log(string.Format(View.Utility.Common.Resource.GetString("SetFeatureValueFailed"),
                        feature.DisplayName, status.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(cmbSignalMode);
                }
            }
            else
            {
                LogManager.Instance.Log(
                  string.Format(View.Utility.Common.Resource.GetString("BindedAnEmptyFeature"), cmbSignalMode.Name),
                  LogLevel.Error);
            }
            // FreeRun (0) or no selection (-1) disables all three sequencer fields. The count
            // applies only to the two fixed modes, 1 and 2.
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
            toolTip.SetToolTip(cmbSignalMode, cmbSignalMode.SelectedItem.ToString());
            // Re-reads the trigger source from the camera, because it is checked against the
            // signal mode and must match what the camera now holds.
            Common.UpdateControlValue(cmbTriggerMode);
            _externalTriggerSC.ValidSignalMode();
        }
        public void OnPropertyRemoved()
        {
            // Dropping the camera reference makes the handlers that check _hCam return early. The
            // sub-panels are told to release their own references too.
            _hCam = null;
            _internalTriggerSC.OnPropertyRemoved();
            _externalTriggerSC.OnPropertyRemoved();
            _encoderTriggerSC.OnPropertyRemoved();
        }

        private void numTimes_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same rule check, camera write and panel swap as the SelectedIndexChanged
        /// handler, this time when focus leaves the trigger-source combo.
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
                if (status != LX_CAMERA_STATUS.STATUS_OK)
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
                LX_CAMERA_STATUS status = feature.Parameter.SetParameterValue(btnSpeedLevel.Checked);
                if (status != LX_CAMERA_STATUS.STATUS_OK)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"),
                        feature.DisplayName, status.ToString()), LogLevel.Error);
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

        /// <summary>
        /// Polls the camera's input-line levels and paints one indicator per line.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            int[] info = GetHardWareInfo();
            if (info == null) return;
            if (info.Count() == 6 && info != null)
            {
                GetPBImg(pbLaserSafety, info[0]);
                GetPBImg(pbEncoderZ, info[1]);
                GetPBImg(pbEncoderB, info[2]);
                GetPBImg(pbEncoderA, info[3]);
                GetPBImg(pbTrigger1, info[4]);
                GetPBImg(pbTrigger0, info[5]);
            }
        }

        /// <summary>
        /// 1 shows green and 0 shows red. Any other value leaves the current image, but
        /// GetHardWareInfo only produces 0 or 1.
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
        private int[] GetHardWareInfo()
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log("CantFindCameraInstance", LogLevel.Error);
                return null;
            }
            // If the feature read fails, this returns null and the tick leaves every indicator
            // showing its last image.
            if (_hCam.GetFeatureInfo("FpgaIoLevGrp", out LXFeature feature) == LX_CAMERA_STATUS.STATUS_OK)
            {
                int info = Convert.ToInt32(feature.Parameter.Value);
                int[] arrInfo = new int[6];

                for (int i = 0; i < 6; i++)
                {
                    // Bit i of the level word goes to slot i, so only the low six bits are used.
                    // For example, 37 (binary 100101) gives [1,0,1,0,0,1]. Timer_Tick sends slot 0
                    // to pbLaserSafety and slot 5 to pbTrigger0.
                    arrInfo[i] = (info >> i) & 1;
                }
                return arrInfo;
            }
            return null;
        }

        private IContainer components;
        private MetroFramework.Controls.MetroLabel lblTriggerSource;
        private MetroFramework.Controls.MetroComboBox cmbTriggerMode;
        private System.Windows.Forms.NumericUpDown numWidth;
        private MetroFramework.Controls.MetroLabel lblWidth;
        private MetroFramework.Controls.MetroLabel lblSignalMode;
        private MetroFramework.Controls.MetroComboBox cmbSignalMode;
        private System.Windows.Forms.NumericUpDown numTimes;
        private System.Windows.Forms.NumericUpDown numDelay;
        private MetroFramework.Controls.MetroLabel lblTimes;
        private MetroFramework.Controls.MetroLabel lblDelay;
        private System.Windows.Forms.ToolTip toolTip;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel lblTriggerSetting;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroLabel lblTriggerControlSetting;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroToggle btnSpeedLevel;
        private MetroFramework.Controls.MetroPanel pnlText;
        private MetroFramework.Controls.MetroCheckBox chkTest;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.PictureBox pbLaserSafety;
        private System.Windows.Forms.PictureBox pbEncoderZ;
        private System.Windows.Forms.PictureBox pbEncoderB;
        private System.Windows.Forms.PictureBox pbEncoderA;
        private System.Windows.Forms.PictureBox pbTrigger1;
        private System.Windows.Forms.PictureBox pbTrigger0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblTriggerSource = new MetroFramework.Controls.MetroLabel();
            cmbTriggerMode = new MetroFramework.Controls.MetroComboBox();
            numWidth = new System.Windows.Forms.NumericUpDown();
            lblWidth = new MetroFramework.Controls.MetroLabel();
            lblSignalMode = new MetroFramework.Controls.MetroLabel();
            cmbSignalMode = new MetroFramework.Controls.MetroComboBox();
            numTimes = new System.Windows.Forms.NumericUpDown();
            numDelay = new System.Windows.Forms.NumericUpDown();
            lblTimes = new MetroFramework.Controls.MetroLabel();
            lblDelay = new MetroFramework.Controls.MetroLabel();
            toolTip = new System.Windows.Forms.ToolTip(components);
            metroPanel1 = new MetroFramework.Controls.MetroPanel();
            panel1 = new System.Windows.Forms.Panel();
            lblTriggerSetting = new MetroFramework.Controls.MetroLabel();
            metroPanel2 = new MetroFramework.Controls.MetroPanel();
            btnSpeedLevel = new MetroFramework.Controls.MetroToggle();
            metroLabel3 = new MetroFramework.Controls.MetroLabel();
            lblTriggerControlSetting = new MetroFramework.Controls.MetroLabel();
            pnlText = new MetroFramework.Controls.MetroPanel();
            pbLaserSafety = new System.Windows.Forms.PictureBox();
            pbEncoderZ = new System.Windows.Forms.PictureBox();
            pbEncoderB = new System.Windows.Forms.PictureBox();
            pbEncoderA = new System.Windows.Forms.PictureBox();
            pbTrigger1 = new System.Windows.Forms.PictureBox();
            pbTrigger0 = new System.Windows.Forms.PictureBox();
            metroLabel9 = new MetroFramework.Controls.MetroLabel();
            metroLabel8 = new MetroFramework.Controls.MetroLabel();
            metroLabel7 = new MetroFramework.Controls.MetroLabel();
            metroLabel6 = new MetroFramework.Controls.MetroLabel();
            metroLabel5 = new MetroFramework.Controls.MetroLabel();
            metroLabel4 = new MetroFramework.Controls.MetroLabel();
            chkTest = new MetroFramework.Controls.MetroCheckBox();
            ((ISupportInitialize)numWidth).BeginInit();
            ((ISupportInitialize)numTimes).BeginInit();
            ((ISupportInitialize)numDelay).BeginInit();
            metroPanel1.SuspendLayout();
            metroPanel2.SuspendLayout();
            pnlText.SuspendLayout();
            ((ISupportInitialize)pbLaserSafety).BeginInit();
            ((ISupportInitialize)pbEncoderZ).BeginInit();
            ((ISupportInitialize)pbEncoderB).BeginInit();
            ((ISupportInitialize)pbEncoderA).BeginInit();
            ((ISupportInitialize)pbTrigger1).BeginInit();
            ((ISupportInitialize)pbTrigger0).BeginInit();
            SuspendLayout();
            // 
            // lblTriggerSource
            // 
            lblTriggerSource.AutoSize = true;
            lblTriggerSource.Location = new System.Drawing.Point(14, 20);
            lblTriggerSource.Name = "lblTriggerSource";
            lblTriggerSource.Size = new System.Drawing.Size(104, 19);
            lblTriggerSource.Style = MetroFramework.MetroColorStyle.Green;
            lblTriggerSource.TabIndex = 10;
            lblTriggerSource.Text = "TriggerSource：";
            // 
            // cmbTriggerMode
            // 
            cmbTriggerMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbTriggerMode.FormattingEnabled = true;
            cmbTriggerMode.ItemHeight = 23;
            cmbTriggerMode.Location = new System.Drawing.Point(150, 15);
            cmbTriggerMode.Name = "cmbTriggerMode";
            cmbTriggerMode.Size = new System.Drawing.Size(108, 29);
            cmbTriggerMode.Style = MetroFramework.MetroColorStyle.Green;
            cmbTriggerMode.TabIndex = 9;
            cmbTriggerMode.UseSelectable = true;
            // 
            // numWidth
            // 
            numWidth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            numWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            numWidth.Location = new System.Drawing.Point(150, 84);
            numWidth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            numWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numWidth.Name = "numWidth";
            numWidth.Size = new System.Drawing.Size(108, 21);
            numWidth.TabIndex = 26;
            numWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            numWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblWidth
            // 
            lblWidth.AutoSize = true;
            lblWidth.Location = new System.Drawing.Point(11, 85);
            lblWidth.Name = "lblWidth";
            lblWidth.Size = new System.Drawing.Size(120, 19);
            lblWidth.Style = MetroFramework.MetroColorStyle.Green;
            lblWidth.TabIndex = 25;
            lblWidth.Text = "Trigger Width (us) :";
            // 
            // lblSignalMode
            // 
            lblSignalMode.AutoSize = true;
            lblSignalMode.Location = new System.Drawing.Point(11, 27);
            lblSignalMode.Name = "lblSignalMode";
            lblSignalMode.Size = new System.Drawing.Size(101, 19);
            lblSignalMode.Style = MetroFramework.MetroColorStyle.Green;
            lblSignalMode.TabIndex = 24;
            lblSignalMode.Text = "TriggerControl :";
            // 
            // cmbSignalMode
            // 
            cmbSignalMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbSignalMode.DisplayFocus = true;
            cmbSignalMode.DropDownWidth = 220;
            cmbSignalMode.FormattingEnabled = true;
            cmbSignalMode.ItemHeight = 23;
            cmbSignalMode.Items.AddRange(new object[] {
            "FreeRun",
            "Input 1 Fix",
            "Input 2 Fix",
            "Input 1 Continue",
            "Input 2 Continue",
            "Input 1 Start, Input 2 End",
            "Input 2 Start, Input 1 End"});
            cmbSignalMode.Location = new System.Drawing.Point(150, 22);
            cmbSignalMode.Name = "cmbSignalMode";
            cmbSignalMode.Size = new System.Drawing.Size(108, 29);
            cmbSignalMode.Style = MetroFramework.MetroColorStyle.Green;
            cmbSignalMode.TabIndex = 23;
            cmbSignalMode.UseSelectable = true;
            cmbSignalMode.SelectedIndexChanged += cmbSignalMode_SelectedIndexChanged;
            // 
            // numTimes
            // 
            numTimes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            numTimes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            numTimes.Location = new System.Drawing.Point(150, 111);
            numTimes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numTimes.Name = "numTimes";
            numTimes.Size = new System.Drawing.Size(108, 21);
            numTimes.TabIndex = 22;
            numTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            numTimes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numTimes.ValueChanged += numTimes_ValueChanged;
            // 
            // numDelay
            // 
            numDelay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            numDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            numDelay.Location = new System.Drawing.Point(150, 57);
            numDelay.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            numDelay.Name = "numDelay";
            numDelay.Size = new System.Drawing.Size(108, 21);
            numDelay.TabIndex = 21;
            numDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTimes
            // 
            lblTimes.AutoSize = true;
            lblTimes.Location = new System.Drawing.Point(11, 114);
            lblTimes.Name = "lblTimes";
            lblTimes.Size = new System.Drawing.Size(95, 19);
            lblTimes.Style = MetroFramework.MetroColorStyle.Green;
            lblTimes.TabIndex = 20;
            lblTimes.Text = "Trigger Times :";
            // 
            // lblDelay
            // 
            lblDelay.AutoSize = true;
            lblDelay.Location = new System.Drawing.Point(11, 56);
            lblDelay.Name = "lblDelay";
            lblDelay.Size = new System.Drawing.Size(122, 19);
            lblDelay.Style = MetroFramework.MetroColorStyle.Green;
            lblDelay.TabIndex = 19;
            lblDelay.Text = "Trigger Delay (ms) :";
            // 
            // metroPanel1
            // 
            metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel1.Controls.Add(panel1);
            metroPanel1.Controls.Add(cmbTriggerMode);
            metroPanel1.Controls.Add(lblTriggerSource);
            metroPanel1.HorizontalScrollbarBarColor = true;
            metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel1.HorizontalScrollbarSize = 10;
            metroPanel1.Location = new System.Drawing.Point(3, 173);
            metroPanel1.Name = "metroPanel1";
            metroPanel1.Size = new System.Drawing.Size(280, 457);
            metroPanel1.TabIndex = 27;
            metroPanel1.VerticalScrollbarBarColor = true;
            metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            metroPanel1.VerticalScrollbarSize = 10;
            // 
            // panel1
            // 
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 50);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(278, 405);
            panel1.TabIndex = 12;
            // 
            // lblTriggerSetting
            // 
            lblTriggerSetting.AutoSize = true;
            lblTriggerSetting.Location = new System.Drawing.Point(18, 164);
            lblTriggerSetting.Name = "lblTriggerSetting";
            lblTriggerSetting.Size = new System.Drawing.Size(65, 19);
            lblTriggerSetting.TabIndex = 28;
            lblTriggerSetting.Text = "触发设置";
            // 
            // metroPanel2
            // 
            metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel2.Controls.Add(btnSpeedLevel);
            metroPanel2.Controls.Add(metroLabel3);
            metroPanel2.Controls.Add(cmbSignalMode);
            metroPanel2.Controls.Add(lblDelay);
            metroPanel2.Controls.Add(lblTimes);
            metroPanel2.Controls.Add(numWidth);
            metroPanel2.Controls.Add(numTimes);
            metroPanel2.Controls.Add(lblWidth);
            metroPanel2.Controls.Add(lblSignalMode);
            metroPanel2.Controls.Add(numDelay);
            metroPanel2.HorizontalScrollbarBarColor = true;
            metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel2.HorizontalScrollbarSize = 10;
            metroPanel2.Location = new System.Drawing.Point(3, 17);
            metroPanel2.Name = "metroPanel2";
            metroPanel2.Size = new System.Drawing.Size(280, 146);
            metroPanel2.TabIndex = 29;
            metroPanel2.VerticalScrollbarBarColor = true;
            metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            metroPanel2.VerticalScrollbarSize = 10;
            // 
            // btnSpeedLevel
            // 
            btnSpeedLevel.AutoSize = true;
            btnSpeedLevel.DisplayStatus = false;
            btnSpeedLevel.Location = new System.Drawing.Point(150, 150);
            btnSpeedLevel.Name = "btnSpeedLevel";
            btnSpeedLevel.Size = new System.Drawing.Size(50, 16);
            btnSpeedLevel.Style = MetroFramework.MetroColorStyle.Green;
            btnSpeedLevel.TabIndex = 28;
            btnSpeedLevel.Text = "Off";
            btnSpeedLevel.UseSelectable = true;
            btnSpeedLevel.Visible = false;
            btnSpeedLevel.CheckedChanged += btnSpeedLevel_CheckedChanged;
            // 
            // metroLabel3
            // 
            metroLabel3.AutoSize = true;
            metroLabel3.Location = new System.Drawing.Point(11, 147);
            metroLabel3.Name = "metroLabel3";
            metroLabel3.Size = new System.Drawing.Size(68, 19);
            metroLabel3.Style = MetroFramework.MetroColorStyle.Green;
            metroLabel3.TabIndex = 27;
            metroLabel3.Text = "触发速度:";
            metroLabel3.Visible = false;
            // 
            // lblTriggerControlSetting
            // 
            lblTriggerControlSetting.AutoSize = true;
            lblTriggerControlSetting.Location = new System.Drawing.Point(18, 8);
            lblTriggerControlSetting.Name = "lblTriggerControlSetting";
            lblTriggerControlSetting.Size = new System.Drawing.Size(93, 19);
            lblTriggerControlSetting.TabIndex = 30;
            lblTriggerControlSetting.Text = "触发控制设置";
            // 
            // pnlText
            // 
            pnlText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlText.Controls.Add(pbLaserSafety);
            pnlText.Controls.Add(pbEncoderZ);
            pnlText.Controls.Add(pbEncoderB);
            pnlText.Controls.Add(pbEncoderA);
            pnlText.Controls.Add(pbTrigger1);
            pnlText.Controls.Add(pbTrigger0);
            pnlText.Controls.Add(metroLabel9);
            pnlText.Controls.Add(metroLabel8);
            pnlText.Controls.Add(metroLabel7);
            pnlText.Controls.Add(metroLabel6);
            pnlText.Controls.Add(metroLabel5);
            pnlText.Controls.Add(metroLabel4);
            pnlText.HorizontalScrollbarBarColor = true;
            pnlText.HorizontalScrollbarHighlightOnWheel = false;
            pnlText.HorizontalScrollbarSize = 10;
            pnlText.Location = new System.Drawing.Point(3, 646);
            pnlText.Name = "pnlText";
            pnlText.Size = new System.Drawing.Size(280, 168);
            pnlText.TabIndex = 31;
            pnlText.VerticalScrollbarBarColor = true;
            pnlText.VerticalScrollbarHighlightOnWheel = false;
            pnlText.VerticalScrollbarSize = 10;
            pnlText.Visible = false;
            // 
            // pbLaserSafety
            // 
            pbLaserSafety.Image = Resources.green_circle;
            pbLaserSafety.Location = new System.Drawing.Point(141, 136);
            pbLaserSafety.Name = "pbLaserSafety";
            pbLaserSafety.Size = new System.Drawing.Size(21, 19);
            pbLaserSafety.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbLaserSafety.TabIndex = 13;
            pbLaserSafety.TabStop = false;
            // 
            // pbEncoderZ
            // 
            pbEncoderZ.Image = Resources.green_circle;
            pbEncoderZ.Location = new System.Drawing.Point(141, 112);
            pbEncoderZ.Name = "pbEncoderZ";
            pbEncoderZ.Size = new System.Drawing.Size(21, 19);
            pbEncoderZ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbEncoderZ.TabIndex = 12;
            pbEncoderZ.TabStop = false;
            // 
            // pbEncoderB
            // 
            pbEncoderB.Image = Resources.green_circle;
            pbEncoderB.Location = new System.Drawing.Point(141, 88);
            pbEncoderB.Name = "pbEncoderB";
            pbEncoderB.Size = new System.Drawing.Size(21, 19);
            pbEncoderB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbEncoderB.TabIndex = 11;
            pbEncoderB.TabStop = false;
            // 
            // pbEncoderA
            // 
            pbEncoderA.Image = Resources.green_circle;
            pbEncoderA.Location = new System.Drawing.Point(141, 64);
            pbEncoderA.Name = "pbEncoderA";
            pbEncoderA.Size = new System.Drawing.Size(21, 19);
            pbEncoderA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbEncoderA.TabIndex = 10;
            pbEncoderA.TabStop = false;
            // 
            // pbTrigger1
            // 
            pbTrigger1.Image = Resources.green_circle;
            pbTrigger1.Location = new System.Drawing.Point(141, 40);
            pbTrigger1.Name = "pbTrigger1";
            pbTrigger1.Size = new System.Drawing.Size(21, 19);
            pbTrigger1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbTrigger1.TabIndex = 9;
            pbTrigger1.TabStop = false;
            // 
            // pbTrigger0
            // 
            pbTrigger0.Image = Resources.green_circle;
            pbTrigger0.Location = new System.Drawing.Point(141, 16);
            pbTrigger0.Name = "pbTrigger0";
            pbTrigger0.Size = new System.Drawing.Size(21, 19);
            pbTrigger0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbTrigger0.TabIndex = 8;
            pbTrigger0.TabStop = false;
            // 
            // metroLabel9
            // 
            metroLabel9.AutoSize = true;
            metroLabel9.Location = new System.Drawing.Point(14, 136);
            metroLabel9.Name = "metroLabel9";
            metroLabel9.Size = new System.Drawing.Size(77, 19);
            metroLabel9.TabIndex = 7;
            metroLabel9.Text = "LaserSafety:";
            // 
            // metroLabel8
            // 
            metroLabel8.AutoSize = true;
            metroLabel8.Location = new System.Drawing.Point(14, 112);
            metroLabel8.Name = "metroLabel8";
            metroLabel8.Size = new System.Drawing.Size(73, 19);
            metroLabel8.TabIndex = 6;
            metroLabel8.Text = "编码器Z：";
            // 
            // metroLabel7
            // 
            metroLabel7.AutoSize = true;
            metroLabel7.Location = new System.Drawing.Point(14, 88);
            metroLabel7.Name = "metroLabel7";
            metroLabel7.Size = new System.Drawing.Size(73, 19);
            metroLabel7.TabIndex = 5;
            metroLabel7.Text = "编码器B：";
            // 
            // metroLabel6
            // 
            metroLabel6.AutoSize = true;
            metroLabel6.Location = new System.Drawing.Point(14, 64);
            metroLabel6.Name = "metroLabel6";
            metroLabel6.Size = new System.Drawing.Size(74, 19);
            metroLabel6.TabIndex = 4;
            metroLabel6.Text = "编码器A：";
            // 
            // metroLabel5
            // 
            metroLabel5.AutoSize = true;
            metroLabel5.Location = new System.Drawing.Point(14, 40);
            metroLabel5.Name = "metroLabel5";
            metroLabel5.Size = new System.Drawing.Size(43, 19);
            metroLabel5.TabIndex = 3;
            metroLabel5.Text = "IN2：";
            // 
            // metroLabel4
            // 
            metroLabel4.AutoSize = true;
            metroLabel4.Location = new System.Drawing.Point(14, 16);
            metroLabel4.Name = "metroLabel4";
            metroLabel4.Size = new System.Drawing.Size(41, 19);
            metroLabel4.TabIndex = 2;
            metroLabel4.Text = "IN1：";
            // 
            // chkTest
            // 
            chkTest.AutoSize = true;
            chkTest.Location = new System.Drawing.Point(13, 638);
            chkTest.Name = "chkTest";
            chkTest.Size = new System.Drawing.Size(96, 15);
            chkTest.Style = MetroFramework.MetroColorStyle.Green;
            chkTest.TabIndex = 32;
            chkTest.Text = "TestHardWare";
            chkTest.UseSelectable = true;
            chkTest.Visible = false;
            chkTest.CheckedChanged += chkTest_CheckedChanged;
            // 
            // TriggerSettingControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            Controls.Add(chkTest);
            Controls.Add(pnlText);
            Controls.Add(lblTriggerSetting);
            Controls.Add(lblTriggerControlSetting);
            Controls.Add(metroPanel2);
            Controls.Add(metroPanel1);
            Name = "TriggerSettingControl";
            Size = new System.Drawing.Size(294, 817);
            ((ISupportInitialize)numWidth).EndInit();
            ((ISupportInitialize)numTimes).EndInit();
            ((ISupportInitialize)numDelay).EndInit();
            metroPanel1.ResumeLayout(false);
            metroPanel1.PerformLayout();
            metroPanel2.ResumeLayout(false);
            metroPanel2.PerformLayout();
            pnlText.ResumeLayout(false);
            pnlText.PerformLayout();
            ((ISupportInitialize)pbLaserSafety).EndInit();
            ((ISupportInitialize)pbEncoderZ).EndInit();
            ((ISupportInitialize)pbEncoderB).EndInit();
            ((ISupportInitialize)pbEncoderA).EndInit();
            ((ISupportInitialize)pbTrigger1).EndInit();
            ((ISupportInitialize)pbTrigger0).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
