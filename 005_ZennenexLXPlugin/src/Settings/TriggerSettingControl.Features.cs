/*
 * Binds the trigger and soft-trigger controls to camera features, re-reads their values from the
 * camera each time the control is shown, and sends soft-trigger commands and soft-trigger enable
 * changes to the camera. Every camera call is skipped when _hCam is null; the one-shot button and
 * the enable checkbox also log an error in that case.
 */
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
        /// <summary>
        /// Returns at once when there is no camera, leaving the controls unbound.
        /// </summary>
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
            // The soft-trigger delay and times fields are bound to the same SequencerDelay and
            // SequencerNum features as numDelay and numTimes, so both pairs show one camera value.
            Common.InitControl(_hCam, "SequencerDelay", numSoftTriggerDelay, true);
            Common.InitControl(_hCam, "SequencerNum", numSoftTriggerTimes, true);
            cmbSignalMode.SelectedIndexChanged += cmbSignalMode_SelectedIndexChanged;

            // Both trigger state holders start from the times value the camera just loaded into
            // numTimes.
            _internalTriggerSC.TimesValue = numTimes.Value;
            _externalTriggerSC.TimesValue = numTimes.Value;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Values are refreshed on every show, not only the first, so the fields track changes
            // the camera received while the control was hidden.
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
        private void btnOnceSoftTrigger_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // Sends the soft-trigger command with argument 1; a non-success status is only logged,
            // not retried.
            var status = _hCam.SetCommand("SoftTriggerCommand", 1);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("一次软触发失败", LogLevel.Error);
            }
        }

        private void chkSoftTrigger_CheckedChanged(object sender, EventArgs e)
        {
            // The feature is read back from the checkbox's Tag; if Tag holds no LXFeature, nothing
            // is written and an error is logged.
            var feature = chkSoftTrigger.Tag as LXFeature;
            if (feature != null)
            {
                var corStatus = feature.Parameter.SetParameterValue(chkSoftTrigger.Checked);
                if (corStatus != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, corStatus.ToString()), LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CantFindLaserOn"), LogLevel.Error);
            }

        }
    }
}
