/*
 * Binds a panel's internal-trigger frequency and count spinners to camera features and limits the
 * frequency. The constructor binds both spinners and records the starting frequency in
 * Common.LastInternalTriggerCycle. It then localizes the labels and reads two memory words to set
 * isFastProfile. Showing the panel refreshes both spinners. Leaving the frequency spinner caps it
 * by camera mode, and numCycle_ValueChanged holds the Profile Mode rate limit computed from height
 * and exposure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class InternalTriggerSettingControl : MetroFramework.Controls.MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Null when the constructor received null or after OnPropertyRemoved, which turns every
        /// camera-reading method into a no-op.
        /// </summary>
        private LXCamera _hCam;
        private bool isFastProfile;
        private const string MemoryAddress = "MemoryAddress";
        private const string MemoryValueHex = "MemoryValueHex";
        public InternalTriggerSettingControl(LXCamera hCam)
        {
            InitializeComponent();
            _hCam = hCam;
            InitFeature();
            ChangeLanguage();
            GetProfileType(hCam);
        }
        /// <summary>
        /// Uses the same check as the external-trigger panel: the first hex digit after the first
        /// underscore of the built string decides isFastProfile. For example, F1 in the top byte of
        /// the word at address 4 sets it.
        /// </summary>
        private void GetProfileType(LXCamera hCam)
        {
            if (hCam != null)
            {
                ulong value = 0;
                ZENNENEX.LX.Common.SetFeatureValue(hCam, MemoryAddress, 0);
                ZENNENEX.LX.Common.GetIntFeatureValue(hCam, MemoryValueHex, ref value);
                string strValue = string.Format("{0:X4}_", value);
                ZENNENEX.LX.Common.SetFeatureValue(hCam, MemoryAddress, 4);
                ZENNENEX.LX.Common.GetIntFeatureValue(hCam, MemoryValueHex, ref value);
                ulong b1 = (value & 0xFF000000) >> 24;
                if (b1 != 0)
                {
                    strValue += string.Format("{0:X1}_", b1);
                }
                strValue += string.Format("{0:X4}", value & 0xFFFFFF);
                int nIndex = strValue.IndexOf("_");
                if (strValue[nIndex + 1].ToString() == "F")
                {
                    isFastProfile = true;
                }
            }
        }
        private void ChangeLanguage()
        {
            lblWidth.Text = CommonResource.Resource.GetString("TriggerTimes") + ":";
            lblXOff.Text = CommonResource.Resource.GetString("Frequency") + "(Hz):";
        }
        public decimal TimesValue { get; set; }  = (decimal)10;

        private void InitFeature()
        {
            if (this._hCam == null)
            {
                return;
            }
            Common.InitControl(_hCam, "InternalTriggerCycle", numCycle, true);
            Common.InitControl(_hCam, "InternalTriggerNum", numNumber, true);
            // Records the starting frequency, after InitControl has loaded it, in static state
            // shared on Common.
            Common.LastInternalTriggerCycle = numCycle.Value;
            numCycle.MouseWheel += NumMouseWheel;
            numNumber.MouseWheel += NumMouseWheel;
        }
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            if (e is HandledMouseEventArgs handeMouseEvent)
            {
                handeMouseEvent.Handled = true;
            }
        }
        private void InitParams()
        {
            if (this._hCam == null)
            {
                return;
            }
            Common.UpdateControlValue(numNumber);
            Common.UpdateControlValue(numCycle);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                InitParams();
            }
        }
        public void OnPropertyRemoved()
        {
            this._hCam = null;
        }
        /// <summary>
        /// Runs when focus leaves the spinner. Image Mode caps the value at 25 and Profile Mode at
        /// 8000, so 30 becomes 25 in Image Mode. Other modes, or an unreadable CameraMode, keep the
        /// entry.
        /// </summary>
        private void numCycle_Validating(object sender, CancelEventArgs e)
        {
            if (_hCam == null)
            {
                return;
            }
            LX_CAMERA_STATUS status = _hCam.GetFeatureInfo("CameraMode", out LXFeature feature);
            if (status != LX_CAMERA_STATUS.STATUS_OK)
            {
                return;
            }
            string cameraMode = feature.Parameter.EnumNames[feature.Parameter.SelectedIndex];
            if (cameraMode == "Image Mode")
            {
                numCycle.Value = Math.Min(numCycle.Value, 25M);
            }
            else if (cameraMode == "Profile Mode")
            {
                numCycle.Value = Math.Min(numCycle.Value, 8000M);
            }
        }
        /// <summary>
        /// Profile Mode rate cap: the lower of 1000/((Height+45)*3.5)*1000 and
        /// 1000000/ExposureTime1, each rounded to two decimals, then times 1.5 if isFastProfile,
        /// then floored. An unreadable feature or zero exposure leaves its rate at 0, which makes
        /// the cap 0.
        /// </summary>
        private void numCycle_ValueChanged(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                return;
            }
            LX_CAMERA_STATUS status = _hCam.GetFeatureInfo("CameraMode", out LXFeature feature);
            if (status != LX_CAMERA_STATUS.STATUS_OK)
            {
                return;
            }
            if (feature.Parameter.EnumNames[feature.Parameter.SelectedIndex] == "Profile Mode")
            {
                double profileFrequency = 0;
                if (_hCam.GetFeatureInfo("Height", out LXFeature heightFeature) == LX_CAMERA_STATUS.STATUS_OK)
                {
                    var scanFrameTime = (Convert.ToInt32(heightFeature.Parameter.Value) + 45) * 3.5;
                    profileFrequency = Math.Round(1000.0 / scanFrameTime * 1000, 2);
                }
                double timeFrequency = 0;
                if (_hCam.GetFeatureInfo("ExposureTime1", out LXFeature eFeature) == LX_CAMERA_STATUS.STATUS_OK)
                {
                    var exposureTime = Convert.ToDouble(eFeature.Parameter.Value);
                    if (exposureTime != 0)
                    {
                        timeFrequency = Math.Round(1.0 / exposureTime * 1000000, 2);
                    }
                }
                var freq = Math.Min(profileFrequency, timeFrequency);
                freq = isFastProfile ? freq * 3 / 2 : freq;
                freq = Math.Floor(freq);
                if ((double)numCycle.Value > freq)
                {
                    // Unlike the external panel, the value is clamped before the message box, so
                    // the spinner already shows the limit while the box is open. The re-entered
                    // handler sees a value equal to freq and stops.
                    this.numCycle.Value = (Decimal)freq;
                    MessageBox.Show("当前设置采集频率超出最大值：" + Math.Floor(freq));
                }
            }
        }
    }
}
