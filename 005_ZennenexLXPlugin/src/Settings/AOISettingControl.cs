/*
 * Connects the four region boxes (offset X, width, offset Y, height), a threshold box, an enable
 * check box and an index combo box to camera features through the Common helpers. Each edit to a
 * region box is written to the feature held in that box's Tag, and the affected boxes are then
 * read back from the camera. Choosing another index writes the selector first. It then reloads
 * every value with the region handlers detached, so values read back from the camera are not sent
 * to it again. Camera events for Width and Height reset the upper limits of the matching boxes.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class AOISettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Camera whose features are bound. It is set to null by OnPropertyRemoved, after which
        /// InitFeature and InitParams return at once.
        /// </summary>
        private LXCamera _hCam;

        #region Constructors

        public AOISettingControl(LXCamera hCam)
        {
            InitializeComponent();

            _hCam = hCam;

            // Must follow the assignment above, because InitFeature reads _hCam.
            InitFeature();

            ChangeLanguage();
        }

        #endregion

        #region Private Methods

        private void ChangeLanguage()
        {
            metroLabel1.Text = CommonResource.Resource.GetString("AOIIndex");
            lblThreshold.Text = CommonResource.Resource.GetString("Threshold");
            chkEnableAOI.Text = CommonResource.Resource.GetString("EnableAOI");
        }

        /// <summary>
        /// 初始化特征
        /// </summary>
        private void InitFeature()
        {
            if (null == _hCam)
                return;

            InitControl("AoiOffsetX", numOffX);
            InitControl("AoiWidth", numWidth);
            InitControl("AoiOffsetY", numOffY);
            InitControl("AoiHeight", numHeight);

            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numHeight);
            Common.UpdateControlValue(numOffX);
            Common.UpdateControlValue(numOffY);

            Common.InitControl(_hCam, "AoiThreshold", numThreshold, true);
            Common.InitControl(_hCam, "AoiSelectorEnable", chkEnableAOI, true);

            // The handler is attached before the combo box is bound, so any selection change made
            // while binding also goes through CmbAOIIndex_SelectedIndexChanged.
            cmbAOIIndex.SelectedIndexChanged += CmbAOIIndex_SelectedIndexChanged;
            Common.InitControl(_hCam, "AoiSelector", cmbAOIIndex, false);

            _hCam.CameraEventChanged += HCam_CameraEventChanged;
        }
        /// <summary>
        /// 参数初始化
        /// </summary>
        private void InitParams()
        {
            if (null == _hCam)
                return;

            Common.UpdateControlValue(numWidth);
            Common.UpdateControlValue(numHeight);
            Common.UpdateControlValue(numOffX);
            Common.UpdateControlValue(numOffY);

            Common.UpdateComboBoxValue(cmbAOIIndex);

            Common.UpdateControlValue(chkEnableAOI);
            Common.UpdateIntNumericControlValue(numThreshold);
        }
        /// <summary>
        /// Reloads all values from the camera each time the control becomes visible, so changes
        /// made while it was hidden are shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                InitParams();
        }

        /// <summary>
        /// On leaving a box, its Text is rewritten from Value, so the text shown matches the value
        /// the box holds.
        /// </summary>
        private void ROISettingControl_Leave(object sender, EventArgs e)
        {
            NumericUpDown tb = sender as NumericUpDown;
            tb.Text = tb.Value.ToString();
        }

        /// <summary>
        /// Binds the box to the named feature and attaches the handler that sends later edits to
        /// the camera.
        /// </summary>
        private void InitControl(string featureName, NumericUpDown numControl)
        {
            Common.InitControl(_hCam, featureName, numControl, false);
            numControl.ValueChanged += ROIParams_ValueChanged;
        }

        /// <summary>
        /// Value Changed Event Handle
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event args</param>
        private void ROIParams_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            // A width of zero is not sent while offset X is zero. The same holds for a height of
            // zero while offset Y is zero.
            if (numOffX.Value == 0 && numWidth == nud && nud.Value == 0)
                return;
            if (numOffY.Value == 0 && numHeight == nud && nud.Value == 0)
                return;

            // Width and offset X are rounded down to a multiple of 16, so 50 becomes 50 / 16 * 16
            // = 48. Assigning the new Value re-enters this handler with 48, which passes through
            // unchanged; this outer call then sets 48 again.
            if ((numWidth == nud) || (numOffX == nud))
                nud.Value = Convert.ToInt32(nud.Value) / 16 * 16;

            // Without a feature in Tag, nothing is sent and only an error is logged.
            LXFeature feature = nud.Tag as LXFeature;
            if (null != feature)
            {
                LX_CAMERA_STATUS resCode = feature.Parameter.SetParameterValue(nud.Value);
                if (LX_CAMERA_STATUS.SUCCESS == resCode)
                {
                    Common.UpdateControlValue(nud);

                    // After an offset is set, the paired size box is also read back from the
                    // camera.
                    if (numOffX == nud)
                        Common.UpdateControlValue(numWidth);
                    else if (numOffY == nud)
                        Common.UpdateControlValue(numHeight);
                }
                else
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, resCode.ToString()), LogLevel.Error);
                }
            }
            else
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), nud.Name), LogLevel.Error);
        }

        private void CmbAOIIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            LXFeature feature = cmbAOIIndex.Tag as LXFeature;
            if (null != feature)
            {
                // The selector is set by position, so the order of the combo box items must match
                // the selector's values.
                LX_CAMERA_STATUS resCode = feature.Parameter.SetParameterValue(cmbAOIIndex.SelectedIndex);
                if (LX_CAMERA_STATUS.SUCCESS != resCode)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, resCode.ToString()), LogLevel.Error);
                }

                // Detached so that reloading the boxes below does not call ROIParams_ValueChanged
                // and write the reloaded values back to the camera.
                numOffX.ValueChanged -= ROIParams_ValueChanged;
                numWidth.ValueChanged -= ROIParams_ValueChanged;
                numOffY.ValueChanged -= ROIParams_ValueChanged;
                numHeight.ValueChanged -= ROIParams_ValueChanged;
                Common.UpdateControlValue(numOffX);
                Common.UpdateControlValue(numWidth);
                Common.UpdateControlValue(numOffY);
                Common.UpdateControlValue(numHeight);
                numOffX.ValueChanged += ROIParams_ValueChanged;
                numWidth.ValueChanged += ROIParams_ValueChanged;
                numOffY.ValueChanged += ROIParams_ValueChanged;
                numHeight.ValueChanged += ROIParams_ValueChanged;

                // The enable flag and threshold are read again for the newly selected index.
                Common.UpdateControlValue(chkEnableAOI);
                Common.UpdateControlValue(numThreshold);
            }
            else
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), cmbAOIIndex.Name), LogLevel.Error);
        }
        #endregion

        /// <summary>
        /// Undoes what InitFeature attached and drops the camera. After this call, becoming visible
        /// no longer reloads any values.
        /// </summary>
        public void OnPropertyRemoved()
        {
            numWidth.ValueChanged -= ROIParams_ValueChanged;
            numHeight.ValueChanged -= ROIParams_ValueChanged;
            numOffX.ValueChanged -= ROIParams_ValueChanged;
            numOffY.ValueChanged -= ROIParams_ValueChanged;

            cmbAOIIndex.SelectedIndexChanged -= CmbAOIIndex_SelectedIndexChanged;

            Common.UnInitIntControl(numThreshold);
            Common.UnInitControl(chkEnableAOI);

            if (null != _hCam)
                _hCam.CameraEventChanged -= HCam_CameraEventChanged;

            _hCam = null;
        }

        public void HCam_CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED == e.EventType)
            {
                // The log text is expected as "Name:Value". For example, "Width:1280" sets the
                // maximum of both numWidth and numOffX to 1280. Any other shape is ignored, and a
                // value that is not numeric makes Convert.ToInt32 throw.
                string[] strs = e.Log.Split(new char[] { ':' });
                if (strs.Length == 2)
                {
                    string szFeatureName = strs[0];
                    string szFeatureValue = strs[1];
                    if (szFeatureName == "Width")
                    {
                        int value = Convert.ToInt32(szFeatureValue);
                        numWidth.Maximum = value;
                        numOffX.Maximum = value;
                    }
                    else if (szFeatureName == "Height")
                    {
                        int value = Convert.ToInt32(szFeatureValue);
                        numHeight.Maximum = value;
                        numOffY.Maximum = value;
                    }
                }
            }
        }
    }
}
