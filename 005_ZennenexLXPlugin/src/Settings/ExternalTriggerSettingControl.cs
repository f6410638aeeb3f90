/*
 * Binds a settings panel's signal-mode combo and its delay, width, times and cycle spinners to
 * camera features, and enforces limits on them. The constructor binds the controls through
 * Common.InitControl, localizes the labels, then reads two memory words to set isFastProfile.
 * Whenever the panel becomes visible, its controls are refreshed. A mode change re-evaluates the
 * times spinner, and the cycle handler caps the Profile Mode frequency. OnPropertyRemoved drops
 * the camera, after which the camera-reading methods return early.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class ExternalTriggerSettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Null when the constructor received null or after OnPropertyRemoved; InitFeature,
        /// InitParams and numCycle_ValueChanged then do nothing.
        /// </summary>
        private LXCamera _hCam;
        private bool isFastProfile;
        /// <summary>
        /// Feature names used as a pair: GetProfileType writes an address to the first, then reads
        /// the second.
        /// </summary>
        private const string MemoryAddress = "MemoryAddress";
        private const string MemoryValueHex = "MemoryValueHex";
        public ExternalTriggerSettingControl(LXCamera hCam)
        {
            InitializeComponent();
            _hCam = hCam;
            InitFeature();
            ChangeLanguage();
            GetProfileType(hCam);
        }
        /// <summary>
        /// Builds "&lt;word0&gt;_[&lt;top byte&gt;_]&lt;low 24 bits&gt;" from addresses 0 and 4 and
        /// checks the first hex digit after the first underscore. A second word of 0xF1000123 gives
        /// "..._F1_0123", so isFastProfile becomes true. A second word of 0x00012345 gives
        /// "..._12345", so it stays false.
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
            lblSignalMode.Text = CommonResource.Resource.GetString("SignalMode");
            lblDelay.Text = CommonResource.Resource.GetString("TriggerDelay");
            lblWidth.Text = CommonResource.Resource.GetString("TriggerWidth");
            lblTimes.Text = CommonResource.Resource.GetString("TriggerTimes") + ":";
            lblFrequency.Text = CommonResource.Resource.GetString("Frequency")+"(Hz):";
        }
        /// <summary>
        /// Upper bound for numTimes, copied from numTimes once InitFeature has bound it;
        /// numTimes_ValueChanged clamps to it.
        /// </summary>
        public decimal TimesValue { get; set; }
        
        private void InitFeature()
        {
            if (this._hCam == null)
            {
                return;
            }
            Common.InitControl(_hCam, "TriggerDelay", numDelay, true);
            Common.InitControl(_hCam, "TriggerNum", numTimes, true);
            Common.InitControl(_hCam, "TriggerWidth", numWidth, true);
            Common.InitControl(_hCam, "TriggerCycle", numCycle, true);
            Common.InitControl(_hCam, "TriggerMode", cmbSignalMode, true);
            cmbSignalMode.SelectedIndexChanged += CmbSignalMode_SelectedIndexChanged;
            numCycle.ValueChanged += numCycle_ValueChanged;
            // The times spinner is enabled only for mode indexes 2 and 3. InitParams and
            // CmbSignalMode_SelectedIndexChanged repeat this test, so all three must change
            // together.
            numTimes.Enabled = cmbSignalMode.SelectedIndex == 2 || cmbSignalMode.SelectedIndex == 3;
            TimesValue = numTimes.Value;
            cmbSignalMode.MouseWheel += NumMouseWheel;
            numCycle.MouseWheel += NumMouseWheel;
            numDelay.MouseWheel += NumMouseWheel;
            numTimes.MouseWheel += NumMouseWheel;
            numWidth.MouseWheel += NumMouseWheel;
        }

        /// <summary>
        /// Marks the wheel event handled so that scrolling over the panel does not step the
        /// NumericUpDown values.
        /// </summary>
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
            Common.UpdateControlValue(cmbSignalMode);
            Common.UpdateControlValue(numDelay);
            Common.UpdateControlValue(numTimes);
            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numCycle);
            numTimes.Enabled = cmbSignalMode.SelectedIndex == 2 || cmbSignalMode.SelectedIndex == 3;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                InitParams();
            }
        }

        /// <summary>
        /// Reapplies the times rule and the tooltip for the new mode, then passes the combo through
        /// Common.UpdateControlValue via ValidSignalMode.
        /// </summary>
        private void CmbSignalMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            numTimes.Enabled = cmbSignalMode.SelectedIndex == 2 || cmbSignalMode.SelectedIndex == 3;
            this.toolTip.SetToolTip(cmbSignalMode, cmbSignalMode.SelectedItem.ToString());
            ValidSignalMode();
        }
        public void ValidSignalMode()
        {
            Common.UpdateControlValue(cmbSignalMode);
        }
        public void OnPropertyRemoved()
        {
            this._hCam = null;
        }
        /// <summary>
        /// Pulls any value at or above TimesValue back to it; setting an unchanged value raises no
        /// further event.
        /// </summary>
        private void numTimes_ValueChanged(object sender, EventArgs e)
        {
            if (numTimes.Value >= TimesValue)
                numTimes.Value = TimesValue;
        }
        /// <summary>
        /// In Profile Mode, caps the cycle at the lower of two rates, multiplied by 1.5 for a fast
        /// profile and then floored. For example, Height 955 gives (955+45)*3.5 = 3500, so
        /// 1000/3500*1000 = 285.71. ExposureTime1 100 gives 10000. The lower rate, 285.71, times
        /// 1.5 is 428.565, which floors to 428. Other modes are not checked.
        /// </summary>
        private void numCycle_ValueChanged(object sender, EventArgs e)
        {
            if (this._hCam == null)
            {
                return;
            }
            LX_CAMERA_STATUS status = _hCam.GetFeatureInfo("CameraMode", out LXFeature feature);
            if (status != LX_CAMERA_STATUS.STATUS_OK)
            {
                return ;
            }
            if (feature.Parameter.EnumNames[feature.Parameter.SelectedIndex] == "Profile Mode")
            {
                double profileFrequency = 0;
                // If Height or ExposureTime1 can't be read, or the exposure is zero, that rate
                // stays 0 and so the cap becomes 0.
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
                    // Assigning numCycle.Value re-enters this handler; the new value equals freq,
                    // so the second pass stops at the test.
                    MessageBox.Show("当前设置采集频率超出最大值：" + Math.Floor(freq));
                    this.numCycle.Value = (Decimal)freq;
                }   
            }
        }
    }
}
