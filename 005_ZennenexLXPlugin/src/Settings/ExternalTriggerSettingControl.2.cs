/*
 * Binds a WinForms panel to an LXCamera's external-trigger features. At construction,
 * Common.InitControl ties the delay, count, width, cycle and signal-mode controls to named camera
 * features, and Common.UpdateControlValue refreshes them each time the panel becomes visible. The
 * constructor order matters: InitFeature loads values and attaches handlers, ChangeLanguage
 * replaces the designer label texts, and GetProfileType then reads two device memory words to set
 * isFastProfile. The cycle handler later uses that flag, with the Height and ExposureTime1
 * features, to cap the frequency in Profile Mode.
 */
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class ExternalTriggerSettingControl : MetroUserControl, IPropertyRemoved
    {
        private LXCamera _hCam;
        private bool isFastProfile = false;
        private const string MemoryAddress = "MemoryAddress";
        private const string MemoryValueHex = "MemoryValueHex";
        /// <summary>
        /// Upper bound for numTimes, none until InitFeature takes it from the camera value at load;
        /// numTimes_ValueChanged clamps to it.
        /// </summary>
        private decimal timesValue = decimal.MaxValue;
        public ExternalTriggerSettingControl(LXCamera hCam)
        {
            InitializeComponent();
            this._hCam = hCam;
            InitFeature();
            ChangeLanguage();
            GetProfileType(hCam);

        }
        /// <summary>
        /// Builds a hex key from two reads, writing MemoryAddress before each MemoryValueHex read.
        /// The first part is the word at offset 0 (at least four digits) plus '_'. The second part
        /// is the word at offset 4: its top byte and '_' when that byte is nonzero, then its low 24
        /// bits. Only the character after the first '_' matters. Example: a second word of
        /// 0x0F001234 gives 'F_1234', so isFastProfile is true. A second word of 0x00A01234 gives
        /// 'A01234', so it stays false.
        /// </summary>
        private void GetProfileType(LXCamera hCam)
        {
            if (hCam != null)
            {
                ulong value = 0;
                Common.SetIntFeatureValue(hCam, MemoryAddress, 0);
                Common.GetIntFeatureValue(hCam, MemoryValueHex, ref value);
                string strSensor = string.Format("{0:X4}_", value);
                Common.SetIntFeatureValue(hCam, MemoryAddress, 4);
                Common.GetIntFeatureValue(hCam, MemoryValueHex, ref value);
                ulong high8bits = ((value >> 24) & 0xFF);
                if (high8bits != 0)
                {
                    strSensor += string.Format("{0:X1}_", high8bits);
                }
                strSensor += string.Format("{0:X4}", (value & 0xFFFFFF));
                int intIndex = strSensor.IndexOf("_");
                if (strSensor[intIndex + 1].ToString() == "F")
                {
                    isFastProfile = true;
                }
                else
                {
                    isFastProfile = false;
                }
            }
        }
        /// <summary>
        /// Replaces the designer's English label texts with resource strings; only the count and
        /// frequency labels get a suffix appended here.
        /// </summary>
        private void ChangeLanguage()
        {
            lblSignalMode.Text = CommonResource.Resource.GetString("SignalMode");
            lblDelay.Text = CommonResource.Resource.GetString("TriggerDelay");
            lblWidth.Text = CommonResource.Resource.GetString("TriggerWidth");
            lblTimes.Text = string.Format("{0}:", CommonResource.Resource.GetString("TriggerTimes"));
            lblFrequency.Text = string.Format("{0}(Hz):", CommonResource.Resource.GetString("Frequency"));
        }
        public decimal TimesValue
        {
            get { return timesValue; }
            set { timesValue = value; }
        }
        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }
            // The ValueChanged and SelectedIndexChanged handlers below are attached only after
            // these loads, so loading does not run the cycle cap or the tooltip update.
            Common.InitControl(_hCam, "TriggerDelay", numDelay, true);
            Common.InitControl(_hCam, "TriggerNum", numTimes, true);
            Common.InitControl(_hCam, "TriggerWidth", numWidth, true);
            Common.InitControl(_hCam, "TriggerCycle", numCycle, true);
            Common.InitControl(_hCam, "TriggerMode", cmbSignalMode, true);

            cmbSignalMode.SelectedIndexChanged += CmbSignalMode_SelectedIndexChanged;
            numCycle.ValueChanged += new EventHandler(numCycle_ValueChanged);
            // The count is editable only at signal-mode index 2 or 3; InitParams and the selection
            // handler repeat this same test.
            numTimes.Enabled = (cmbSignalMode.SelectedIndex == 2) || (cmbSignalMode.SelectedIndex == 3);
            // Records the loaded count as the ceiling numTimes_ValueChanged enforces. Before this
            // line TimesValue is decimal.MaxValue, so the designer-wired handler cannot clamp
            // while loading.
            TimesValue = numTimes.Value;
            cmbSignalMode.MouseWheel += NumMouseWheel;
            numCycle.MouseWheel += NumMouseWheel;
            numDelay.MouseWheel += NumMouseWheel;
            numTimes.MouseWheel += NumMouseWheel;
            numWidth.MouseWheel += NumMouseWheel;
        }
        /// <summary>
        /// Sets Handled on wheel events whose arguments carry that flag; other MouseEventArgs pass
        /// through unchanged.
        /// </summary>
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs handle = e as HandledMouseEventArgs;
            if (handle != null)
            {
                handle.Handled = true;
            }
        }
        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }
            Common.UpdateControlValue(cmbSignalMode);
            Common.UpdateControlValue(numDelay);
            Common.UpdateControlValue(numTimes);
            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numCycle);
            numTimes.Enabled = (cmbSignalMode.SelectedIndex == 2) || (cmbSignalMode.SelectedIndex == 3);
        }
        #region override

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                InitParams();
            }
        }
        private void CmbSignalMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            numTimes.Enabled = (cmbSignalMode.SelectedIndex == 2) || (cmbSignalMode.SelectedIndex == 3);
            this.toolTip.SetToolTip(cmbSignalMode, cmbSignalMode.SelectedItem?.ToString());
            ValidSignalMode();

        }
        #endregion
        #region IPropertyRemoved
        public void ValidSignalMode()
        {
            Common.UpdateControlValue(cmbSignalMode);
        }
        /// <summary>
        /// After this, InitFeature, InitParams and numCycle_ValueChanged find no camera and return
        /// at once.
        /// </summary>
        public void OnPropertyRemoved()
        {
            _hCam = null;
        }
        #endregion
        /// <summary>
        /// Assigning the same value again raises no further ValueChanged, so this clamp cannot
        /// loop.
        /// </summary>
        private void numTimes_ValueChanged(object sender, EventArgs e)
        {
            if (numTimes.Value >= TimesValue)
            {
                numTimes.Value = TimesValue;
            }
        }
        private void numCycle_ValueChanged(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                return;
            }
            //获取当前工作模式
            LXFeature featureCameraFeatrue;
            if (LX_CAMERA_STATUS.SUCCESS != _hCam.GetFeatureInfo("CameraMode", out featureCameraFeatrue))
            {
                return;
            }
            // Outside Profile Mode no ceiling is applied.
            if (featureCameraFeatrue.Parameter.EnumNames[featureCameraFeatrue.Parameter.SelectedIndex] == "Profile Mode")
            {   //当前是Profile工作模式
                double LimitMaxCycleHeight = 0;
                LXFeature Heightfeature;
                if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("Height", out Heightfeature))
                {
                    // Example: Height 1000 gives (1000 + 45) * 3.5 = 3657.5, so the ceiling is
                    // 1,000,000 / 3657.5 = 273.41.
                    double dPeriod = (Convert.ToInt32(Heightfeature.Parameter.Value) + 45) * 3.5;
                    LimitMaxCycleHeight = Math.Round((1000 / dPeriod) * 1000, 2);
                }
                double LimitMaxCycleExposure = 0;
                LXFeature ExposureTimefeature;
                if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("ExposureTime1", out ExposureTimefeature))
                {
                    double ExposureTime = Convert.ToDouble(ExposureTimefeature.Parameter.Value);
                    if (ExposureTime != 0)
                    {
                        LimitMaxCycleExposure = Math.Round((1 / ExposureTime) * 1000 * 1000, 2);
                    }
                }
                // The smaller ceiling is used, times 1.5 for a fast profile. With ExposureTime1
                // 100 the exposure ceiling is 10000, so the result is 273.41, or 410.115 (floored
                // to 410) when fast. A failed lookup or zero exposure leaves a ceiling at 0, which
                // makes the cap 0.
                double dMinCycle = Math.Min(LimitMaxCycleHeight, LimitMaxCycleExposure) * (isFastProfile ? 1.5 : 1);
               
                dMinCycle=Math.Floor(dMinCycle);
                // The message box shows before the value is lowered. The assignment re-raises
                // ValueChanged, which then passes because the value equals the cap.
                if ((double)numCycle.Value > dMinCycle)
                {
                    MessageBox.Show("当前设置采集频率超出最大值：" + Math.Floor(dMinCycle).ToString());
                    numCycle.Value = (decimal)dMinCycle;
                }
            }
        }
    }
}
