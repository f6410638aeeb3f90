/*
 * Shows and edits the camera's profile pre-processing settings on one settings page. The
 * constructor takes the camera from the carrier only when it is a camera carrier, sets the texts,
 * and then binds the controls to their features through Common.InitControl. Without a camera the
 * page stays disabled and no control is bound. Each time the page becomes visible, the bound
 * values are read again from the camera, so changes made elsewhere show up. OnPropertyRemoved
 * drops the camera, after which showing the page refreshes nothing.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    /// <summary>
    /// The PostProcessing section: the camera's profile pre-processing (resample, invalid points,
    /// median, mean and smooth filters). Each control is bound to its feature and writes it on
    /// change; the values are re-read whenever the page is shown.
    /// </summary>
    public partial class PostProcessControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Null when the carrier is not a camera, or after OnPropertyRemoved; InitFeature and
        /// OnVisibleChanged both skip their work while it is null.
        /// </summary>
        private LXCamera _hCam;

        public PostProcessControl(CarrierBase carrier)
        {
            InitializeComponent();
            // A null carrier or any other carrier type leaves _hCam null, so the page is disabled
            // just below.
            if (carrier != null && carrier.CarrierType == LXCarrierType.LXCameraCarrier)
            {
                _hCam = (carrier as ICamera).Cam;
            }
            // Without a camera the page stays disabled.
            Enabled = _hCam != null;
            // The texts are set before the features are bound; ChangeLanguage needs no camera, so
            // a disabled page still gets its labels.
            ChangeLanguage();
            InitFeature();
        }

        private void ChangeLanguage()
        {
            lblPreProcess.Text = CommonResource.Resource.GetString("PreProcess");
            lblApplyFilter.Text = CommonResource.Resource.GetString("ApplyFilter");
            lblResample.Text = CommonResource.Resource.GetString("EnableResample");
            lblIgnoreInvalid.Text = CommonResource.Resource.GetString("IgnoreInvalid");
            lblInvalidCount.Text = CommonResource.Resource.GetString("InvalidDataCount");
            lblMedianFilter.Text = CommonResource.Resource.GetString("MedianFilter");
            // The median and mean kernel labels share the KernelSizeX and KernelSizeY texts.
            lblMedianWidth.Text = CommonResource.Resource.GetString("KernelSizeX");
            lblMedianHeight.Text = CommonResource.Resource.GetString("KernelSizeY");
            lblMeanFilter.Text = CommonResource.Resource.GetString("MeanFilter");
            lblMeanWidth.Text = CommonResource.Resource.GetString("KernelSizeX");
            lblMeanHeight.Text = CommonResource.Resource.GetString("KernelSizeY");
            lblSmoothFilter.Text = CommonResource.Resource.GetString("SmoothFilter");
            lblSmoothLevel.Text = CommonResource.Resource.GetString("Level");
        }

        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }
            Common.InitControl(_hCam, "PreProcessEnable", chkPreProcess, true);
            Common.InitControl(_hCam, "ResampleEnable", chkResample, true);
            Common.InitControl(_hCam, "InvalidPointProcessEnable", chkIgnoreInvalid, true);
            Common.InitControl(_hCam, "InvalidPointCount", numInvalidPointCount, true);
            Common.InitControl(_hCam, "MedianEnable", chkMedian, true);
            Common.InitControl(_hCam, "MedianWindowWidth", numMedianWindowWidth, true);
            Common.InitControl(_hCam, "MedianWindowHeight", numMedianWindowHeight, true);
            Common.InitControl(_hCam, "MeanEnable", chkMean, true);
            Common.InitControl(_hCam, "MeanWindowWidth", numMeanWindowWidth, true);
            Common.InitControl(_hCam, "MeanWindowHeight", numMeanWindowHeight, true);
            Common.InitControl(_hCam, "SmoothEnable", chkSmooth, true);
            Common.InitControl(_hCam, "SmoothLevel", numSmoothLevel, true);
            // The wheel hook is attached only when a camera exists, because the method returns
            // early otherwise, and it covers every numeric box bound above.
            foreach (NumericUpDown num in new[] { numInvalidPointCount, numMedianWindowWidth, numMedianWindowHeight, numMeanWindowWidth, numMeanWindowHeight, numSmoothLevel })
            {
                num.MouseWheel += NumMouseWheel;
            }
        }

        /// <summary>
        /// Marking the wheel event handled keeps a scroll over the page from changing a value.
        /// </summary>
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            if (e is HandledMouseEventArgs hme)
            {
                hme.Handled = true;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The refresh runs only when the page becomes visible, not when it is hidden, and only
            // while a camera is held; base runs first, so the VisibleChanged event is raised as
            // usual.
            if (Visible && _hCam != null)
            {
                Common.UpdateControlValue(chkPreProcess);
                Common.UpdateControlValue(chkResample);
                Common.UpdateControlValue(chkIgnoreInvalid);
                Common.UpdateControlValue(numInvalidPointCount);
                Common.UpdateControlValue(chkMedian);
                Common.UpdateControlValue(numMedianWindowWidth);
                Common.UpdateControlValue(numMedianWindowHeight);
                Common.UpdateControlValue(chkMean);
                Common.UpdateControlValue(numMeanWindowWidth);
                Common.UpdateControlValue(numMeanWindowHeight);
                Common.UpdateControlValue(chkSmooth);
                Common.UpdateControlValue(numSmoothLevel);
            }
        }

        public void OnPropertyRemoved()
        {
            // Later visibility changes then skip the refresh, and the controls keep the values
            // they last showed.
            _hCam = null;
        }
    }
}
