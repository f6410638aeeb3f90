/*
 * Binds a WinForms panel to an LXCamera's internal-trigger cycle and count features. Both are
 * loaded through Common.InitControl at construction and refreshed through
 * Common.UpdateControlValue whenever the panel becomes visible. After loading, GetProfileType sets
 * one flag from the laser type and another from two device memory reads. The cycle box is limited
 * twice: when focus leaves, its Validating handler applies a fixed per-mode ceiling. On each
 * change, its ValueChanged handler computes a Profile Mode ceiling, choosing the formula by those
 * flags. Clearing the camera in OnPropertyRemoved makes both handlers return immediately.
 */
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class InternalTriggerSettingControl : MetroUserControl, IPropertyRemoved
    {
        private LXCamera _hCam;
        private decimal timesValue = 10;
        private bool isFastProfile = false;
        private bool isHighFsatProfile = false;
        private const string MemoryAddress = "MemoryAddress";
        private const string MemoryValueHex = "MemoryValueHex";
        public InternalTriggerSettingControl(LXCamera hCam)
        {
            InitializeComponent();
            this._hCam = hCam;
            
            InitFeature();
            ChangeLanguage();
            GetProfileType(hCam);
        }
        /// <summary>
        /// Sets isHighFsatProfile first, then builds the same hex key as
        /// ExternalTriggerSettingControl.GetProfileType, writing MemoryAddress before each
        /// MemoryValueHex read. isFastProfile is true only when the character after the first '_'
        /// is 'F'.
        /// </summary>
        private void GetProfileType(LXCamera hCam)
        {
            if (hCam != null)
            {
                isHighFsatProfile = IsHighSpeedDevice(hCam);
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
        /// Returns true when the LaserType value names an LXLaserType whose name starts with LS22,
        /// ignoring case. A failed read is only logged: sensorType stays 0 and is still tested
        /// against the enum. A value the enum does not define is logged and gives false.
        /// </summary>
        private bool IsHighSpeedDevice(LXCamera hcam)
        {
            ulong sensorType = 0;
            if (!Common.GetIntFeatureValue(hcam, "LaserType", ref sensorType))
            {
                LogManager.Instance.Log("获取激光型号失败！", LogLevel.Error);
            }
            if (Enum.IsDefined(typeof(LXLaserType), (int)sensorType))
            {
                return ((LXLaserType)(int)sensorType).ToString().StartsWith("LS22", StringComparison.OrdinalIgnoreCase);
            }
            else
            {
                LogManager.Instance.Log("value 不在枚举定义范围内", LogLevel.Error);
                return false;
            }
        }
        private void ChangeLanguage()
        {
            lblWidth.Text = string.Format("{0}:", CommonResource.Resource.GetString("TriggerTimes"));
            lblXOff.Text = string.Format("{0}(Hz):", CommonResource.Resource.GetString("Frequency"));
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
            Common.InitControl(_hCam, "InternalTriggerCycle", numCycle, true);
            Common.InitControl(_hCam, "InternalTriggerNum", numNumber, true);
            // Stores the cycle value in the shared Common.LastInternalTriggerCycle before the
            // ValueChanged handler is attached, so the stored value is the one loaded from the
            // camera, not a clamped one.
            Common.LastInternalTriggerCycle = numCycle.Value;
            numCycle.ValueChanged += new EventHandler(numCycle_ValueChanged);
            numCycle.MouseWheel += NumMouseWheel;
            numNumber.MouseWheel += NumMouseWheel;
        }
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
            Common.UpdateControlValue(numNumber);
            Common.UpdateControlValue(numCycle);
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

        #endregion
        #region IPropertyRemoved
        public void OnPropertyRemoved()
        {
            _hCam = null;
        }
        #endregion

        /// <summary>
        /// Caps the cycle at 10 in Image Mode and at 8000 in Profile Mode, and leaves other modes
        /// alone. Lowering the value here raises ValueChanged, so the Profile Mode ceiling below
        /// then applies on top.
        /// </summary>
        private void numCycle_Validating(object sender, CancelEventArgs e)
        {
            if (_hCam == null)
            {
                return;
            }
            LXFeature featureInfo;
            if (LX_CAMERA_STATUS.SUCCESS != _hCam.GetFeatureInfo("CameraMode", out featureInfo))
            {
                return;
            }
            string strTemp = featureInfo.Parameter.EnumNames[featureInfo.Parameter.SelectedIndex];
            if (strTemp == "Image Mode")
            {
                numCycle.Value = Math.Min(numCycle.Value, 10);
            }
            else if (strTemp == "Profile Mode")
            {
                numCycle.Value = Math.Min(numCycle.Value, 8000);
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
            if (featureCameraFeatrue.Parameter.EnumNames[featureCameraFeatrue.Parameter.SelectedIndex] == "Profile Mode")
            {   //当前是Profile工作模式
                // High-speed devices use a Height-only formula and ignore both exposure and
                // isFastProfile.
                if (isHighFsatProfile)
                {
                    double LimitMaxCycleHeight = 0;
                    LXFeature Heightfeature;
                    if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("Height", out Heightfeature))
                    {
                        // Example: Height 1000 gives (1000 * 1.133 / 2 + 15) / 1000 = 0.5815, so
                        // the ceiling is 1000 / 0.5815 = 1719.69, floored to 1719. If the Height
                        // lookup fails, the ceiling stays 0 and the value is pulled to 0.
                        double dPeriod = ((Convert.ToInt32(Heightfeature.Parameter.Value) * 1.133 / 2 + 15) / 1000);
                        LimitMaxCycleHeight = Math.Round((1000 / dPeriod), 2);
                    }
                    LimitMaxCycleHeight = Math.Floor(LimitMaxCycleHeight);
                    if ((double)numCycle.Value > LimitMaxCycleHeight)
                    {
                        // Unlike the other branch, this one lowers the value before the message
                        // box. The nested ValueChanged then finds the value within the ceiling and
                        // only snaps it.
                        numCycle.Value = (decimal)LimitMaxCycleHeight;
                        MessageBox.Show("当前设置采集频率超出最大值：" + Math.Floor(LimitMaxCycleHeight).ToString());
                    }
                    // Values above 10 snap down to a multiple of 10. Convert.ToInt32 first rounds
                    // the decimal to the nearest integer (ties to even), then integer division
                    // drops the last digit. So 1719 becomes 1710, and 1234.6 becomes 1235 and then
                    // 1230. Values of 10 or less stay as they are.
                    if (numCycle.Value > 10)
                    {
                        numCycle.Value = Convert.ToInt32(numCycle.Value) / 10 * 10;
                    }
                }
                else
                {
                    // Same ceiling as the external trigger panel: the smaller of the Height and
                    // exposure limits, times 1.5 when isFastProfile, floored, with no snapping to
                    // tens. Example: Height 1000 and ExposureTime1 100 give min(273.41, 10000),
                    // floored to 273. A failed lookup or zero exposure leaves a limit at 0, which
                    // pulls the value to 0.
                    double LimitMaxCycleHeight = 0;
                    LXFeature Heightfeature;
                    if (LX_CAMERA_STATUS.SUCCESS == _hCam.GetFeatureInfo("Height", out Heightfeature))
                    {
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
                    double dMinCycle = Math.Min(LimitMaxCycleHeight, LimitMaxCycleExposure) * (isFastProfile ? 1.5 : 1);
                    dMinCycle = Math.Floor(dMinCycle);
                    if ((double)numCycle.Value > dMinCycle)
                    {
                        numCycle.Value = (decimal)dMinCycle;
                        MessageBox.Show("当前设置采集频率超出最大值：" + Math.Floor(dMinCycle).ToString());
                    }
                }
            }
        }
    }
}
