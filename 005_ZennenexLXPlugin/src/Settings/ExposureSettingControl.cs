/*
 * Binds the camera's exposure-time feature to numExp and writes the user's edits back to the
 * camera. The constructor lays out the designer controls, then InitFeature binds numExp through
 * Common.InitFloatControl and records its value in exTmie before attaching
 * NumControl_ValueChanged, so loading the first value sends nothing to the camera. The
 * value-changed handlers read the bound LXFeature from the sender's Tag and log when it is
 * missing. Each time the control becomes visible, InitParams re-reads numExp from the camera, and
 * OnPropertyRemoved detaches the handler and clears the camera.
 */
using System;
using System.ComponentModel;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;
using MetroFramework.Controls;
using System.Windows.Forms;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class ExposureSettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Camera whose features are bound; once it is null, InitFeature and InitParams return
        /// without touching the controls.
        /// </summary>
        LXCamera _hCam;
        /// <summary>
        /// Last exposure value shown in numExp, restored when the camera rejects a new one.
        /// Example: it holds 1000, the user enters 5, and the camera answers INVALID_PARAMETER, so
        /// the box goes back to 1000.
        /// </summary>
        decimal exTmie;

        public ExposureSettingControl(LXCamera hCam)
        {
            InitializeComponent();
            _hCam = hCam;
            InitFeature();
            ChangeLanguage();
        }

        private void ChangeLanguage()
        {
        }

        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }

            //设置曝光时间控件
            Common.InitFloatControl(_hCam, "ExposureTime1", numExp, false);
            // Taken before the handler is attached, so the first rejected edit already has a value
            // to fall back to.
            exTmie = numExp.Value;
            numExp.ValueChanged += NumControl_ValueChanged;
        }

        /// <summary>
        /// Writes the box value to its feature and then re-reads the box from the camera whether or
        /// not the write succeeded; only a failure is logged.
        /// </summary>
        void NumImgIndex_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = sender as NumericUpDown;
            LXFeature lxFeat = num.Tag as LXFeature;
            if (lxFeat != null)
            {
                var ret = lxFeat.Parameter.SetParameterValue(num.Value);
                if (ret != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), lxFeat.DisplayName, ret.ToString()), LogLevel.Error);
                }
                Common.UpdateFloatControlValue(num);
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), num.Name), LogLevel.Error);
            }
        }

        void CmbExpTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            LXFeature lxFeat = cmb.Tag as LXFeature;
            if (lxFeat != null)
            {
                // The camera receives the item's position in the list, not its text, so the item
                // order must match the feature's values.
                var ret = lxFeat.Parameter.SetParameterValue(cmb.SelectedIndex);
                if (ret != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), lxFeat.DisplayName, ret.ToString()), LogLevel.Error);
                }
                Common.UpdateControlValue(cmb);
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), cmb.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Unlike NumImgIndex_ValueChanged, the box is re-read from the camera only on failure; a
        /// successful write leaves the user's value as typed.
        /// </summary>
        void NumExpTimes_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = sender as NumericUpDown;
            LXFeature lxFeat = num.Tag as LXFeature;
            if (lxFeat != null)
            {
                var ret = lxFeat.Parameter.SetParameterValue(num.Value);
                if (ret != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), lxFeat.DisplayName, ret.ToString()), LogLevel.Error);
                    Common.UpdateFloatControlValue(num);
                    return;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), num.Name), LogLevel.Error);
            }
        }
        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }

            Common.UpdateFloatControlValue(numExp);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Only becoming visible triggers a refresh; hiding the control reads nothing.
            if (Visible)
            {
                InitParams();
            }
        }

        void NumControl_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown num = sender as NumericUpDown;
            LXFeature lxFeat = num.Tag as LXFeature;
            if (lxFeat != null)
            {
                var ret = lxFeat.Parameter.SetParameterValue(num.Value);
                if (ret != LX_CAMERA_STATUS.SUCCESS)
                {
                    if (ret == LX_CAMERA_STATUS.INVALID_PARAMETER)
                    {
                        MessageBox.Show("INVALID PARAMETER!");
                        // Assigning Value raises ValueChanged again when the value differs, so
                        // this handler re-enters and sends the restored value to the camera.
                        num.Value = exTmie;
                    }
                    // Other failures are not reported to the user; the box simply shows the
                    // camera's current value again.
                    Common.UpdateFloatControlValue(num);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), num.Name), LogLevel.Error);
            }
            // Runs on every path, including failure and a missing feature, so exTmie follows
            // whatever numExp shows after any re-sync.
            exTmie = numExp.Value;
        }

        private void cmbMultiSlopeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            LXFeature lxFeat = cmb.Tag as LXFeature;
            if (lxFeat != null)
            {
                var ret = lxFeat.Parameter.SetParameterValue(cmb.SelectedIndex);
                if (ret != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Common.Resource.GetString("SetFeatureValueFailed"), lxFeat.DisplayName, ret.ToString()), LogLevel.Error);
                    Common.UpdateControlValue(cmb);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Common.Resource.GetString("BindedAnEmptyFeature"), cmb.Name), LogLevel.Error);
            }

            // The handler is detached while numExp is refreshed, because a changing mode may
            // change the exposure value and the refresh must not be written back to the camera.
            numExp.ValueChanged -= NumControl_ValueChanged;
            Common.UpdateFloatControlValue(numExp);
            numExp.ValueChanged += NumControl_ValueChanged;
        }

        private void EnableExposure(bool enable)
        {
        }
        private void EnableMultipleExposure(bool enable)
        {
            EnableExposure(enable);
        }

        public void OnPropertyRemoved()
        {
            //每次切换相机时，需要清除ExposureTime控件的事件，否则会出现多次对同一个控件进行响应
            numExp.ValueChanged -= NumControl_ValueChanged;
            _hCam = null;
        }
    }
}
