/*
 * Binds a camera's image, peak, CMOS-filter and gamma-table settings to Metro controls, and saves
 * or loads image data for the carrier the panel was built with. When the carrier is a camera
 * carrier, the constructor takes its LXCamera, InitFeature binds each control to a named camera
 * feature through Utility.Common.InitControl, and InitParams re-reads every bound value each time
 * the control becomes visible. Combo-box handlers write the selected index to the LXFeature held
 * in the control's Tag and re-read on failure. Gamma-table writes pack an address in the high 16
 * bits and a value in the low 16 bits. OnPropertyRemoved must be called to detach the camera event
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MetroFramework.Controls;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Properties;
using Zennenex.LX.Plugin.Settings.Image;
using Utility = Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    /// <summary>
    /// Most handlers treat a null _hCam as "no camera" and return early, so the same instance
    /// serves camera and file-based carriers.
    /// </summary>
    public class ImageSettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Set only for a camera carrier and cleared by OnPropertyRemoved; every camera-writing
        /// path except the two combo handlers for pixel format and data type checks it first.
        /// </summary>
        private LXCamera _hCam;
        /// <summary>
        /// Kept for the save and load buttons, which work from the carrier's data rather than the
        /// camera and so still run after OnPropertyRemoved; may be null, which those paths log and
        /// skip.
        /// </summary>
        private CarrierBase _carrier;
        /// <summary>
        /// Text file next to the executable that holds one gamma value per line; SaveParam writes
        /// it and LoadGammaParam reads it, both using the line index as the table address.
        /// </summary>
        private string path = string.Concat(Application.StartupPath, "\\GammaData.txt");

        /// <summary>
        /// Wires the panel to the camera only for a camera carrier. With any other or a null
        /// carrier, the camera panels stay disabled and only file loading is available.
        /// </summary>
        public ImageSettingControl(CarrierBase carrier)
        {
            // Must run first, since every statement after it touches designer-created controls.
            InitializeComponent();
            // For a NumericUpDown the first child control is the spin-button part, so hiding it
            // leaves only the text box for typing the gamma exponent.
            numUDsetCofficent.Controls[0].Visible = false;

            _carrier = carrier;
            bool isCamera = false;
            if (carrier != null)
            {
                isCamera = carrier.CarrierType == LXCarrierType.LXCameraCarrier;
                if (isCamera)
                {
                    // The camera carrier is cast to ICamera to reach its camera; the event
                    // subscription made here is the one OnPropertyRemoved removes.
                    _hCam = (carrier as ICamera).Cam;
                    _hCam.CameraEventChanged += CameraEventChanged;
                    numUDsetCofficent.MouseWheel += NumUDsetCofficent_MouseWheel;
                }
            }

            // The camera panels work only for a camera carrier. The load buttons are enabled in
            // exactly the opposite case.
            pnlImage.Enabled = isCamera;
            pnlPeaks.Enabled = isCamera;
            pnlImageStyle.Enabled = isCamera;
            pnlCmosImgProcess.Enabled = isCamera;

            btnLoadImage.Enabled = !isCamera;
            btnLoadProfile.Enabled = !isCamera;
            btnLoadIntensity.Enabled = !isCamera;

            // InitFeature returns at once when _hCam is null, so a non-camera carrier skips all
            // feature binding.
            InitFeature();

            ChangeLanguage();
            // Set only after InitFeature so that filling numUDsetCofficent from the camera during
            // construction does not write GammaCoefficient straight back to it.
            isInitParam = true;
        }
        private void NumUDsetCofficent_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event handled stops the control from stepping its value, so
            // scrolling over the panel cannot change a camera parameter by accident.
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;

            if (hme != null)
            {//抑制鼠标滚轮事件  
                hme.Handled = true;
            }
        }
        /// <summary>
        /// Every caption comes from the shared resource by key; the two mode labels deliberately
        /// share the "Mode" key.
        /// </summary>
        void ChangeLanguage()
        {
            lblImgPixelFormat.Text = CommonResource.Resource.GetString("PixelFormat");
            metroLabel2.Text = CommonResource.Resource.GetString("Image");
            lblImgMode.Text = CommonResource.Resource.GetString("Mode");
            lblPeakMode.Text = CommonResource.Resource.GetString("Mode");
            lblNoiseThreshold.Text = CommonResource.Resource.GetString("NoiseThreshold");
            lblPeakThresHold.Text = CommonResource.Resource.GetString("PeakThreshold");
            lblWindThresHold.Text = CommonResource.Resource.GetString("WindowThreshold");
            lblFpgaCogEnable.Text = CommonResource.Resource.GetString("FpgaPeakCogEnable");
            btnParaCal.Text = CommonResource.Resource.GetString("ParamCal");
            lblCMOSImgProcess.Text = CommonResource.Resource.GetString("CMOSImgProcess");
            lblMeadianFilter.Text = CommonResource.Resource.GetString("MeadianFilter");
            lblMeanFilter.Text = CommonResource.Resource.GetString("MeanFilter");
            lblGaussianFilter.Text = CommonResource.Resource.GetString("GaussianFilter");
            lblGammaFilter.Text = CommonResource.Resource.GetString("GammaFilter");
            lblPeaks.Text = CommonResource.Resource.GetString("Peaks");
            lblProfilePerFrame.Text = CommonResource.Resource.GetString("ProfilePerFrame");
            lblFiles.Text = CommonResource.Resource.GetString("LoadAndSave");
            btnLoadImage.Text = CommonResource.Resource.GetString("LoadImage");
            btnLoadIntensity.Text = CommonResource.Resource.GetString("LoadIntensityImage");
            btnLoadProfile.Text = CommonResource.Resource.GetString("LoadProfileImage");
            btnSaveImage.Text = CommonResource.Resource.GetString("SaveImage");
            btnSaveIntensity.Text = CommonResource.Resource.GetString("SaveIntensityImage");
            btnSaveProfile.Text = CommonResource.Resource.GetString("SaveProfileImage");
            metroLabel4.Text = CommonResource.Resource.GetString("ReverseX");
            metroLabel5.Text = CommonResource.Resource.GetString("ReverseY");
            lblImageStyle.Text = CommonResource.Resource.GetString("ImageStyle");
            lblTestImg.Text = CommonResource.Resource.GetString("TestImage");
            lblImageKind.Text = CommonResource.Resource.GetString("ImageKind");
            lblWidthLevel.Text = CommonResource.Resource.GetString("WidthLevel");
            lblIntensitySensity.Text = CommonResource.Resource.GetString("IntensitySensity");
            chkGammaParaSet.Text = CommonResource.Resource.GetString("GammaParamSetting");
            lblParamValue.Text = CommonResource.Resource.GetString("ParamValue");
            btnSetGammaParam.Text = CommonResource.Resource.GetString("SetGammaParam");
            chkGammaManualSet.Text = CommonResource.Resource.GetString("GammaManualSet");
            btnCaluca.Text = CommonResource.Resource.GetString("GammaCurvePlotting");
            lblSourceValue.Text = CommonResource.Resource.GetString("SourceValue");
            lblMappedValue.Text = CommonResource.Resource.GetString("MappedValue");
        }
        /// <summary>
        /// The camera may raise this from another thread; Invoke runs the same checks synchronously
        /// on the UI thread, and both branches apply identical panel rules. Events other than the
        /// three checked leave the panels as they are, and pnlCmosImgProcess is never touched here.
        /// </summary>
        void CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler((d, f) =>
                {
                    // A lost connection locks the image and peak panels. Reconnection and
                    // changed parameters unlock them again.
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                    {
                        pnlImage.Enabled = false;
                        pnlPeaks.Enabled = false;
                        pnlImageStyle.Enabled = true;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                    {
                        pnlFiles.Enabled = true;
                        pnlImage.Enabled = true;
                        pnlPeaks.Enabled = true;
                        pnlImageStyle.Enabled = true;
                    }
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                    {
                        pnlFiles.Enabled = true;
                        pnlImage.Enabled = true;
                        pnlPeaks.Enabled = true;
                        pnlImageStyle.Enabled = true;
                    }
                }));
            }
            else
            {
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                {
                    pnlImage.Enabled = false;
                    pnlPeaks.Enabled = false;
                    pnlImageStyle.Enabled = true;
                }
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                {
                    pnlFiles.Enabled = true;
                    pnlImage.Enabled = true;
                    pnlPeaks.Enabled = true;
                    pnlImageStyle.Enabled = true;
                }
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                {
                    pnlFiles.Enabled = true;
                    pnlImage.Enabled = true;
                    pnlPeaks.Enabled = true;
                    pnlImageStyle.Enabled = true;
                }
            }
        }
        /// <summary>
        /// The order matters: the cmbDataType handler is attached before "CameraMode" is bound, so
        /// if binding changes the selection, the handler already runs and sets which of
        /// numProfilePerCount and cmbPixelFormat is enabled.
        /// </summary>
        void InitFeature()
        {
            if (_hCam == null) return;
            Utility.Common.InitControl(_hCam, "ProfilesPerFrame", numProfilePerCount, true);
            Utility.Common.InitControl(_hCam, "PixelFormat", cmbPixelFormat);
            Utility.Common.InitControl(_hCam, "PeakMode", cmbPeakMode, true);
            Utility.Common.InitControl(_hCam, "NoiseThreshold", numFilterNoise, true);
            Utility.Common.InitControl(_hCam, "PeakValidThreshold", numPeakThreshold, true);
            Utility.Common.InitControl(_hCam, "PeakWindowThreshold", numWindThreshold, true);
            Utility.Common.InitControl(_hCam, "GammaCoefficient", numUDsetCofficent, false);
            cmbPixelFormat.SelectedIndexChanged += CmbPixelFormat_SelectedIndexChanged;
            cmbDataType.SelectedIndexChanged += CmbDataType_SelectedIndexChanged;
            Utility.Common.InitControl(_hCam, "CameraMode", cmbDataType);
            Utility.Common.InitControl(_hCam, "GammaFilterEnable", chkGammaFilter, true);
            Utility.Common.InitControl(_hCam, "CmosMedianFilterEnable", chkMedianFilter, true);
            Utility.Common.InitControl(_hCam, "CmosMeanFilterEnable", chkMeanFilter, true);
            Utility.Common.InitControl(_hCam, "CmosGaussianFilterEnable", chkGaussianFilter, true);
            Utility.Common.InitControl(_hCam, "ReverseX", chkHorizF, true);
            Utility.Common.InitControl(_hCam, "ReverseY", chkVerticF, true);
            Utility.Common.InitControl(_hCam, "TestPattern", cmbTestImage);
            Utility.Common.InitControl(_hCam, "FpgaPeakCogEnable", cmbFpgaPeakCogEnable);
            Utility.Common.InitControl(_hCam, "LaserLineWidth", chkWidthLevel, true);
            Utility.Common.InitControl(_hCam, "StrengthSensitivity", numUDIntensSensity, true);
            
            // These two handlers are attached only after their combos were filled, so the initial
            // fill does not write back through them.
            cmbTestImage.SelectedIndexChanged += CmbTestImage_SelectedIndexChanged;
            cmbFpgaPeakCogEnable.SelectedIndexChanged += CmbFpgaPeakCogEnable_SelectedIndexChanged;
            // Wheel suppression is applied to each listed spin box and combo so scrolling the page
            // cannot change camera settings.
            numPeakThreshold.MouseWheel += NumMouseWheel;
            numWindThreshold.MouseWheel += NumMouseWheel;
            numUDAddress.MouseWheel += NumMouseWheel;
            numUDsetCofficent.MouseWheel += NumMouseWheel;
            cmbDataType.MouseWheel += NumMouseWheel;
            cmbPixelFormat.MouseWheel += NumMouseWheel;
            cmbTestImage.MouseWheel += NumMouseWheel;
            cmbPeakMode.MouseWheel += NumMouseWheel;
            cmbFpgaPeakCogEnable.MouseWheel += NumMouseWheel;
            numFilterNoise.MouseWheel += NumMouseWheel;
            numProfilePerCount.MouseWheel += NumMouseWheel;
            numUDSetCoiffentValue.MouseWheel += NumMouseWheel;
            // Refreshes every bound control from the camera once binding is complete.
            InitParams();
        }
        void NumMouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;

            if (hme != null)
            {//抑制鼠标滚轮事件  
                hme.Handled = true;
            }
        }
        /// <summary>
        /// Writes the selected index to the bound feature; on a non-success status it logs and
        /// re-reads the control from the camera so the display matches the device again.
        /// </summary>
        void CmbFpgaPeakCogEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_hCam == null) return;

            // A missing or wrongly typed Tag means the combo was never bound to a feature, which
            // is logged rather than thrown.
            LXFeature feature = cmbFpgaPeakCogEnable.Tag as LXFeature;

            if (feature != null)
            {
                var retVal = feature.Parameter.SetParameterValue(cmbFpgaPeakCogEnable.SelectedIndex);

                if (retVal != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Utility.Common.Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, retVal.ToString()), LogLevel.Error);
                    Utility.Common.UpdateControlValue(cmbFpgaPeakCogEnable);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Utility.Common.Resource.GetString("BindedAnEmptyFeature"), cmbFpgaPeakCogEnable.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Same write, log and re-read pattern as the COG combo, applied to the test pattern
        /// feature.
        /// </summary>
        void CmbTestImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_hCam == null) return;

            LXFeature feature = cmbTestImage.Tag as LXFeature;

            if (feature != null)
            {
                var retVal = feature.Parameter.SetParameterValue(cmbTestImage.SelectedIndex);

                if (retVal != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(Utility.Common.Resource.GetString("SetFeatureValueFailed"), feature.DisplayName, retVal.ToString()), LogLevel.Error);
                    Utility.Common.UpdateControlValue(cmbTestImage);
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(Utility.Common.Resource.GetString("BindedAnEmptyFeature"), cmbTestImage.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Re-reads each bound control from the camera. After construction isInitParam is true, so
        /// a changed numUDsetCofficent value here raises its ValueChanged handler and writes
        /// GammaCoefficient back.
        /// </summary>
        void InitParams()
        {
            if (_hCam == null) return;

            Utility.Common.UpdateControlValue(numProfilePerCount);
            Utility.Common.UpdateControlValue(cmbPixelFormat);
            Utility.Common.UpdateControlValue(cmbPeakMode);
            Utility.Common.UpdateControlValue(cmbDataType);
            Utility.Common.UpdateControlValue(numFilterNoise);
            Utility.Common.UpdateControlValue(numPeakThreshold);
            Utility.Common.UpdateControlValue(numWindThreshold);
            Utility.Common.UpdateControlValue(numUDsetCofficent);
            Utility.Common.UpdateControlValue(chkGammaFilter);
            Utility.Common.UpdateControlValue(chkMedianFilter);
            Utility.Common.UpdateControlValue(chkMeanFilter);
            Utility.Common.UpdateControlValue(chkGaussianFilter);
            Utility.Common.UpdateControlValue(chkHorizF);
            Utility.Common.UpdateControlValue(chkVerticF);
            Utility.Common.UpdateControlValue(cmbTestImage);
            Utility.Common.UpdateControlValue(cmbFpgaPeakCogEnable);
            Utility.Common.UpdateControlValue(chkWidthLevel);
            Utility.Common.UpdateControlValue(numUDIntensSensity);
        }

        /// <summary>
        /// Refreshing on every show picks up values changed elsewhere while the panel was hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                InitParams();
            }
        }

        /// <summary>
        /// Unlike the other combo handlers there is no _hCam check; an unbound combo has no
        /// LXFeature Tag and ends in the log branch. The control is re-read after every write,
        /// successful or not.
        /// </summary>
        void CmbPixelFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            LXFeature feature = cmbPixelFormat.Tag as LXFeature;

            if (feature != null)
            {
                var retVal = feature.Parameter.SetParameterValue(cmbPixelFormat.SelectedIndex);

                if (retVal != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, retVal.ToString()), LogLevel.Error);
                }

                Utility.Common.UpdateControlValue(cmbPixelFormat);
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), cmbPixelFormat.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// After writing the mode it re-reads profiles-per-frame and the pixel format. Index 0
        /// enables the pixel-format combo and locks profiles-per-frame; any other index, including
        /// -1, does the reverse.
        /// </summary>
        void CmbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LXFeature feature = cmbDataType.Tag as LXFeature;

            if (feature != null)
            {
                var retVal = feature.Parameter.SetParameterValue(cmbDataType.SelectedIndex);

                if (retVal != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("SetFeatureValue"), feature.DisplayName, retVal.ToString()), LogLevel.Error);
                }

                Utility.Common.UpdateControlValue(numProfilePerCount);
                UpdatePixelFormat();
                if (cmbDataType.SelectedIndex == 0)
                {
                    numProfilePerCount.Enabled = false;
                    cmbPixelFormat.Enabled = true;
                }
                else
                {
                    numProfilePerCount.Enabled = true;
                    cmbPixelFormat.Enabled = false;
                }
            }
            else
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("BindedAnEmptyFeature"), cmbDataType.Name), LogLevel.Error);
            }
        }

        /// <summary>
        /// Queries fresh feature info instead of the Tag. Setting SelectedIndex to a different
        /// value raises SelectedIndexChanged, which runs CmbPixelFormat_SelectedIndexChanged and
        /// writes the index back.
        /// </summary>
        void UpdatePixelFormat()
        {
            if (_hCam == null) return;

            LXFeature feature;
            if (_hCam.GetFeatureInfo("PixelFormat", out feature) == LX_CAMERA_STATUS.SUCCESS)
            {
                cmbPixelFormat.SelectedIndex = feature.Parameter.SelectedIndex;
            }
        }

        /// <summary>
        /// Each null step, whether carrier, current data or the requested data type, logs and
        /// returns before any dialog opens. Profile data is offered as TIFF and the other types as
        /// BMP. When displayImg is true, DisplayImage is saved instead of calling SaveToFile; only
        /// the image button passes true.
        /// </summary>
        void SaveImageData(CarrierBase carrier, LX_CAMERA_DATA_TYPE dataType, bool displayImg = false)
        {
            if (carrier == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CarrierIsEmpty"), LogLevel.Error);
                return;
            }

            IData data = carrier.GetData();
            if (data == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CurrentDataIsEmpty"), LogLevel.Error);
                return;
            }

            ImageData imgData = data.GetData(dataType);
            if (imgData == null)
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("DataIsEmpty"), dataType), LogLevel.Error);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            if (dataType == LX_CAMERA_DATA_TYPE.Profile)
            {
                saveFileDialog.Filter = "TIFF|*.tiff";
            }
            else
            {
                saveFileDialog.Filter = "BMP|*.bmp";
            }
            saveFileDialog.FileName = "default";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // btnParaCal locks the same kind of ImageData object, so both paths serialize on
                // the instance while reading it.
                lock (imgData)
                {
                    if (displayImg)
                    {
                        imgData.DisplayImage.Save(saveFileDialog.FileName);
                    }
                    else
                    {
                        imgData.SaveToFile(saveFileDialog.FileName);
                    }

                }

            }
        }

        /// <summary>
        /// Loading requires the carrier to be an AnalogDataCarrier; the constructor enables the
        /// load buttons only for non-camera carriers. The extension checks are case-sensitive and
        /// cover only TIFF-for-Image and BMP-for-Profile, so an Intensity load is not checked by
        /// extension.
        /// </summary>
        void LoadImageData(CarrierBase carrier, LX_CAMERA_DATA_TYPE dataType)
        {
            if (carrier == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CarrierIsEmpty"), LogLevel.Error);
                return;
            }
            System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog();

            if (dataType == LX_CAMERA_DATA_TYPE.Profile)
            {
                openFileDialog.Filter = "TIFF|*.tiff";
            }
            else
            {
                openFileDialog.Filter = "BMP|*.bmp";
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {

                if (Path.GetExtension(openFileDialog.FileName) == ".tiff" && dataType == LX_CAMERA_DATA_TYPE.Image)
                {
                    MessageBox.Show(openFileDialog.FileName + ";" + dataType.ToString() + ":格式有误!");
                    return;
                }
                if (Path.GetExtension(openFileDialog.FileName) == ".bmp" && dataType == LX_CAMERA_DATA_TYPE.Profile)
                {
                    MessageBox.Show(openFileDialog.FileName + ";" + dataType.ToString() + ":格式有误!");
                    return;
                }
                // The load is logged before it runs, so the log shows the attempt even if
                // LoadImage fails.
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("LoadFile"), dataType.ToString(), openFileDialog.FileName), LogLevel.Information);
                (carrier as AnalogDataCarrier).LoadImage(dataType, openFileDialog.FileName);
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            // The only save that passes displayImg true, so the image button writes the rendered
            // display image.
            SaveImageData(_carrier, LX_CAMERA_DATA_TYPE.Image, true);
        }

        private void btnSaveProfile_Click(object sender, EventArgs e)
        {
            SaveImageData(_carrier, LX_CAMERA_DATA_TYPE.Profile);
        }

        private void btnSaveIntensity_Click(object sender, EventArgs e)
        {
            SaveImageData(_carrier, LX_CAMERA_DATA_TYPE.Intensity);
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            LoadImageData(_carrier, LX_CAMERA_DATA_TYPE.Image);
        }

        private void btnLoadProfile_Click(object sender, EventArgs e)
        {
            LoadImageData(_carrier, LX_CAMERA_DATA_TYPE.Profile);
        }

        private void btnLoadIntensity_Click(object sender, EventArgs e)
        {
            LoadImageData(_carrier, LX_CAMERA_DATA_TYPE.Intensity);
        }

        private void cmbPeakMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePeakParams();
        }

        private void numPeakNoise_ValueChanged(object sender, EventArgs e)
        {
            UpdatePeakParams();
        }

        /// <summary>
        /// Index 0 selects first peak and 1 selects last; any other index, including -1 for no
        /// selection, keeps max. The noise value is shifted right by 4, i.e. divided by 16 and
        /// truncated: 1023 gives 63 and 100 gives 6.
        /// </summary>
        void UpdatePeakParams()
        {
            LXPeakType peakType = LXPeakType.e_pt_max;
            if (cmbPeakMode.SelectedIndex == 0)
                peakType = LXPeakType.e_pt_first;
            if (cmbPeakMode.SelectedIndex == 1)
                peakType = LXPeakType.e_pt_last;
            // Both handlers call this, so a change to either control sends the mode and noise
            // level together.
            LXCalibHelper.Instance.SetPeakParams((int)numFilterNoise.Value >> 4, peakType);
        }

        /// <summary>
        /// Clearing _hCam makes every handler that checks it do nothing afterwards; _carrier is
        /// left set, so the save buttons keep working.
        /// </summary>
        public void OnPropertyRemoved()
        {
            if (_hCam != null)
                _hCam.CameraEventChanged -= CameraEventChanged;
            _hCam = null;
        }
        /// <summary>
        /// Writes one gamma table entry for the shown address. Address 5 with value 300 packs to 5
        /// &lt;&lt; 16 | 300 = 327980. Both spin boxes are limited to 0..1023, so the value never
        /// reaches the address bits.
        /// </summary>
        private void numUDSetCoiffentValue_ValueChanged(object sender, EventArgs e)
        {
            if (_hCam == null)
                return;
            //设置当前显示Gamma滤波器地址和对应数值
            int iAddressValue = Convert.ToInt32(numUDAddress.Value);
            int iCoefValue = Convert.ToInt32(numUDSetCoiffentValue.Value);
            int iGammaFilterValue = iAddressValue << 16 | iCoefValue;
            if (!Utility.Common.SetIntFeatureValue(_hCam, "GammaAddrValue", iGammaFilterValue))
            {
                LogManager.Instance.Log(string.Format("Gamma滤波设置{0}位置的值{1}失败！",iAddressValue,iCoefValue), LogLevel.Error);
            }
        }
        /// <summary>
        /// False until the constructor finishes; it gates only numUDsetCofficent_ValueChanged.
        /// </summary>
        bool isInitParam;
        /// <summary>
        /// Written by btnParaCal: noise fills the peak threshold and noiseStd fills the window
        /// threshold.
        /// </summary>
        double noise;
        double noiseStd;
        /// <summary>
        /// Last gamma exponent read from numUDsetCofficent; also reused by btnSetGammaParam.
        /// </summary>
        double coefficen;
        /// <summary>
        /// Sends the exponent as a float, only once construction is complete and only while a
        /// camera is attached.
        /// </summary>
        private void numUDsetCofficent_ValueChanged(object sender, EventArgs e)
        {
            if (_hCam == null || !isInitParam)
                return;
            //设置Gamma滤波系数
            coefficen = Convert.ToDouble(numUDsetCofficent.Value);
            if (!Utility.Common.SetFloatFeatureValue(_hCam, "GammaCoefficient", (float)coefficen))
            {
                LogManager.Instance.Log("设置Gamma系数失败！", LogLevel.Error);
            }
        }

        
        /// <summary>
        /// Reading is two steps: select the address with GammaCurrentAddr, then read GammaAddrValue
        /// and keep its low 16 bits. A raw read of 0x0005012C displays 0x012C, i.e. 300. The
        /// designer's initial value of 1 raises this before _hCam is set, and the null check ends
        /// that call.
        /// </summary>
        private void numUDAddress_ValueChanged(object sender, EventArgs e)
        {
            if (_hCam == null)
                return;
            int iAddress = Convert.ToInt32(numUDAddress.Value);
            //设置当前地址
            if (!Utility.Common.SetIntFeatureValue(_hCam, "GammaCurrentAddr", iAddress))
            {
                LogManager.Instance.Log(string.Format("获取位置{0}的Gamma数值失败！",iAddress), LogLevel.Error);
                return;
            }
            //获取当前地址的Gamma滤波数值
            ulong uAddressValue = 0;
            Utility.Common.GetIntFeatureValue(_hCam, "GammaAddrValue", ref uAddressValue);
            int iCoefficen = (int)(uAddressValue & 0xFFFF);
            lblAddrValue.Text = iCoefficen.ToString();
        }
        //保存Gamma滤波Txt
        void SaveParam()
        {
            //查询是否存在当前路径文件，存在则删除后再写入
            if (File.Exists(path))
            {
                // The file must be removed first because SaveToTxt appends; otherwise a second
                // save would add 1024 more lines after the old ones.
                File.Delete(path);
            }
            //循环写入Gamma滤波数值
            for (int i = 0; i < 1024; i++)
            {
                //设置当前地址
                if (!Utility.Common.SetIntFeatureValue(_hCam, "GammaCurrentAddr", i))
                {
                    LogManager.Instance.Log(string.Format("获取位置{0}的Gamma数值失败！",i), LogLevel.Error);
                    continue;
                }
                //获取当前地址的Gamma滤波数值
                ulong uAddressValue = 0;
                Utility.Common.GetIntFeatureValue(_hCam, "GammaAddrValue", ref uAddressValue);
                // Only the low 16 bits hold the table value; the high bits are dropped as in
                // numUDAddress_ValueChanged.
                int iCoefficen = (int)(uAddressValue & 0xFFFF);
                SaveToTxt(String.Concat(iCoefficen.ToString(), "\n"));
            }
        }
        /// <summary>
        /// Opens and appends once per call. An IOException is shown in a message box and the caller
        /// continues; other exception types propagate.
        /// </summary>
        void SaveToTxt(string info)
        {
            try
            {
                File.AppendAllText(path, info);
            }
            catch (IOException IOerr)
            {
                MessageBox.Show(IOerr.ToString());
            }
            return;
        }
        /// <summary>
        /// Opens the curve form without waiting for it and passes the current camera, which may be
        /// null.
        /// </summary>
        private void btCalc_Click(object sender, EventArgs e)
        {
            GammaCoefficientForm coefForm = new GammaCoefficientForm(_hCam);
            coefForm.Show();
        }
        /// <summary>
        /// Line n is written to address n as n &lt;&lt; 16 | value. A failed write at address 0 is
        /// not logged because of the i != 0 condition. A non-numeric line makes Convert.ToInt32
        /// throw FormatException, which neither catch clause handles.
        /// </summary>
        void LoadGammaParam()
        {
            try
            {//读取固定路径文件
                string[] lines = File.ReadAllLines(path);
                int i = 0;
                foreach (var line in lines)
                {
                    int coef = Convert.ToInt32(line);
                    int AddressCoef = i << 16 | coef;
                    //写入Gamma滤波设置相机
                    if (!Utility.Common.SetIntFeatureValue(_hCam, "GammaAddrValue", AddressCoef)&& i!=0)
                {
                        LogManager.Instance.Log(string.Format("Gamma滤波设置{0}位置的值{1}失败！",i,coef), LogLevel.Error);
                    }
                    i++;
                }
               
            }
            catch (FileNotFoundException)
            {
                Console.WriteLine("文件未找到，请检查文件路径是否正确！");
            }
            catch (IOException E)
            {
                Console.WriteLine("读文件时发生错误：" + E.ToString());
            }
        }
        /// <summary>
        /// The two gamma mode boxes exclude each other: checking one unchecks the other, whose
        /// CheckedChanged then disables its own controls.
        /// </summary>
        private void chkGammaParaSet_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGammaParaSet.Checked == true)
            {
                chkGammaManualSet.Checked = false;
                numUDsetCofficent.Enabled = true;
                btnSetGammaParam.Enabled = true;
            }
            else
            {
                numUDsetCofficent.Enabled = false;
                btnSetGammaParam.Enabled = false;
            }
        }

        private void chkGammaManualSet_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGammaManualSet.Checked == true)
            {
                chkGammaParaSet.Checked = false;
                btnCaluca.Enabled = true;
            }
            else
                btnCaluca.Enabled = false;
        }

        /// <summary>
        /// Rebuilds all 1024 entries from the exponent. With exponent 1, i = 512 gives 511.5, which
        /// Convert.ToInt32 rounds half to even, to 512. With exponent 0, Math.Pow returns 1 even
        /// for i = 0, so every entry is 1023. Individual failures are logged per address, and the
        /// closing message is logged after the loop in every case.
        /// </summary>
        private void btnSetGammaParam_Click(object sender, EventArgs e)
        {//按照 x^coefficen * 1023 设置gamma滤波区间内的值
            int[] iCoef = new int[1024];
            coefficen = Convert.ToDouble(numUDsetCofficent.Value);
            for (int i = 0; i < 1024; i++)
            {
                // 0.0009765625 is 1/1024, so this is (i/1024)^coefficen scaled to 1023. With
                // coefficen 2, i = 512 gives 0.25 * 1023 = 255.75, which Convert.ToInt32 rounds to
                // 256.
                double d = Math.Pow(i * 0.0009765625, coefficen) * 1023;
                iCoef[i] = Convert.ToInt32(d);
                int iAddressValue = i << 16 | iCoef[i];
                if (!Utility.Common.SetIntFeatureValue(_hCam, "GammaAddrValue", iAddressValue))
                {
                    LogManager.Instance.Log(string.Format("Gamma滤波设置{0}位置的值{1}失败！",i,iCoef[i]), LogLevel.Error);
                }
            }
            LogManager.Instance.Log(string.Format("Gamma滤波系数设置成功！"), LogLevel.Information); 

        }

        /// <summary>
        /// Re-reads the noise threshold, snaps one frame and derives both FPGA thresholds from its
        /// display image. Assigning a NumericUpDown Value outside its range, here 0..4095, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void btnParaCal_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log("相机实例为空！", LogLevel.Error);
                return;
            }

            Utility.Common.InitControl(_hCam, "NoiseThreshold", numFilterNoise, true);

            ImageDataSet imgDataSet;
            if (_hCam.SnapImage(out imgDataSet) != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("采集图像失败！", LogLevel.Error);
                return;
            }

            ImageData imgData = imgDataSet.Image;

            if (imgData == null)
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("DataIsEmpty"), LX_CAMERA_DATA_TYPE.Image), LogLevel.Error);
                return;
            }
            
            lock (imgData)
            {
                if (LXCalibHelper.Instance._laserCalib.GetFPGAThresholdValue(imgData.DisplayImage, out noise, out noiseStd))
                {
                    numPeakThreshold.Value = (decimal)noise;
                    numWindThreshold.Value = (decimal)noiseStd;
                }
                else
                {
                    LogManager.Instance.Log("Peak 参数计算失败！", LogLevel.Error);
                }
            }

        }

        /// <summary>
        /// Disposes the designer component container before the base control releases its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

        /// <summary>
        /// Designer layout: positions and texts come from the resource file, and this is where the
        /// click, peak and gamma ValueChanged handlers are attached. Values set here, such as
        /// numUDsetCofficent's 0.01 default, raise those handlers while _hCam is still null.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImageSettingControl));
            numProfilePerCount = new NumericUpDown();
            lblProfilePerFrame = new MetroLabel();
            lblImgMode = new MetroLabel();
            cmbDataType = new MetroComboBox();
            btnSaveIntensity = new MetroButton();
            btnSaveProfile = new MetroButton();
            btnSaveImage = new MetroButton();
            btnLoadIntensity = new MetroButton();
            btnLoadProfile = new MetroButton();
            btnLoadImage = new MetroButton();
            lblImgPixelFormat = new MetroLabel();
            cmbPixelFormat = new MetroComboBox();
            metroLabel2 = new MetroLabel();
            pnlImage = new MetroPanel();
            chkVerticF = new MetroToggle();
            metroLabel5 = new MetroLabel();
            chkHorizF = new MetroToggle();
            metroLabel4 = new MetroLabel();
            lblFiles = new MetroLabel();
            pnlFiles = new MetroPanel();
            lblPeaks = new MetroLabel();
            pnlPeaks = new MetroPanel();
            lblIntensitySensity = new MetroLabel();
            numUDIntensSensity = new NumericUpDown();
            lblWidthLevel = new MetroLabel();
            chkWidthLevel = new MetroToggle();
            btnParaCal = new MetroButton();
            lblWindThresHold = new MetroLabel();
            numWindThreshold = new NumericUpDown();
            lblPeakThresHold = new MetroLabel();
            numPeakThreshold = new NumericUpDown();
            cmbFpgaPeakCogEnable = new MetroComboBox();
            lblFpgaCogEnable = new MetroLabel();
            cmbPeakMode = new MetroComboBox();
            lblPeakMode = new MetroLabel();
            lblNoiseThreshold = new MetroLabel();
            numFilterNoise = new NumericUpDown();
            pnlImageStyle = new MetroPanel();
            cmbImageKind = new MetroComboBox();
            cmbTestImage = new MetroComboBox();
            lblImageKind = new MetroLabel();
            lblTestImg = new MetroLabel();
            lblImageStyle = new MetroLabel();
            pnlCmosImgProcess = new MetroPanel();
            chkGammaManualSet = new MetroCheckBox();
            metroPanel2 = new MetroPanel();
            btnCaluca = new MetroButton();
            chkGammaParaSet = new MetroCheckBox();
            metroPanel1 = new MetroPanel();
            btnSetGammaParam = new MetroButton();
            numUDsetCofficent = new NumericUpDown();
            lblParamValue = new MetroLabel();
            lblAddrValue = new MetroFramework.Drawing.Html.HtmlLabel();
            lblMappedValue = new MetroLabel();
            metroLabel6 = new MetroLabel();
            numUDSetCoiffentValue = new NumericUpDown();
            lblSourceValue = new MetroLabel();
            numUDAddress = new NumericUpDown();
            lblGammaFilter = new MetroLabel();
            chkGammaFilter = new MetroToggle();
            lblGaussianFilter = new MetroLabel();
            chkGaussianFilter = new MetroToggle();
            lblMeanFilter = new MetroLabel();
            chkMeanFilter = new MetroToggle();
            lblMeadianFilter = new MetroLabel();
            chkMedianFilter = new MetroToggle();
            lblCMOSImgProcess = new MetroLabel();
            ((ISupportInitialize)numProfilePerCount).BeginInit();
            pnlImage.SuspendLayout();
            pnlFiles.SuspendLayout();
            pnlPeaks.SuspendLayout();
            ((ISupportInitialize)numUDIntensSensity).BeginInit();
            ((ISupportInitialize)numWindThreshold).BeginInit();
            ((ISupportInitialize)numPeakThreshold).BeginInit();
            ((ISupportInitialize)numFilterNoise).BeginInit();
            pnlImageStyle.SuspendLayout();
            pnlCmosImgProcess.SuspendLayout();
            metroPanel2.SuspendLayout();
            metroPanel1.SuspendLayout();
            ((ISupportInitialize)numUDsetCofficent).BeginInit();
            ((ISupportInitialize)numUDSetCoiffentValue).BeginInit();
            ((ISupportInitialize)numUDAddress).BeginInit();
            SuspendLayout();
            // 
            // numProfilePerCount
            // 
            resources.ApplyResources(numProfilePerCount, "numProfilePerCount");
            numProfilePerCount.BorderStyle = BorderStyle.FixedSingle;
            numProfilePerCount.Name = "numProfilePerCount";
            // 
            // lblProfilePerFrame
            // 
            resources.ApplyResources(lblProfilePerFrame, "lblProfilePerFrame");
            lblProfilePerFrame.BackColor = SystemColors.Control;
            lblProfilePerFrame.ForeColor = Color.Maroon;
            lblProfilePerFrame.Name = "lblProfilePerFrame";
            lblProfilePerFrame.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblImgMode
            // 
            resources.ApplyResources(lblImgMode, "lblImgMode");
            lblImgMode.Name = "lblImgMode";
            lblImgMode.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // cmbDataType
            // 
            resources.ApplyResources(cmbDataType, "cmbDataType");
            cmbDataType.FormattingEnabled = true;
            cmbDataType.Name = "cmbDataType";
            cmbDataType.Style = MetroFramework.MetroColorStyle.Green;
            cmbDataType.UseSelectable = true;
            // 
            // btnSaveIntensity
            // 
            resources.ApplyResources(btnSaveIntensity, "btnSaveIntensity");
            btnSaveIntensity.Name = "btnSaveIntensity";
            btnSaveIntensity.Style = MetroFramework.MetroColorStyle.Green;
            btnSaveIntensity.UseSelectable = true;
            btnSaveIntensity.Click += btnSaveIntensity_Click;
            // 
            // btnSaveProfile
            // 
            resources.ApplyResources(btnSaveProfile, "btnSaveProfile");
            btnSaveProfile.Name = "btnSaveProfile";
            btnSaveProfile.Style = MetroFramework.MetroColorStyle.Green;
            btnSaveProfile.UseSelectable = true;
            btnSaveProfile.Click += btnSaveProfile_Click;
            // 
            // btnSaveImage
            // 
            resources.ApplyResources(btnSaveImage, "btnSaveImage");
            btnSaveImage.Name = "btnSaveImage";
            btnSaveImage.Style = MetroFramework.MetroColorStyle.Green;
            btnSaveImage.UseSelectable = true;
            btnSaveImage.Click += btnSaveImage_Click;
            // 
            // btnLoadIntensity
            // 
            resources.ApplyResources(btnLoadIntensity, "btnLoadIntensity");
            btnLoadIntensity.Name = "btnLoadIntensity";
            btnLoadIntensity.Style = MetroFramework.MetroColorStyle.Green;
            btnLoadIntensity.UseSelectable = true;
            btnLoadIntensity.Click += btnLoadIntensity_Click;
            // 
            // btnLoadProfile
            // 
            resources.ApplyResources(btnLoadProfile, "btnLoadProfile");
            btnLoadProfile.Name = "btnLoadProfile";
            btnLoadProfile.Style = MetroFramework.MetroColorStyle.Green;
            btnLoadProfile.UseSelectable = true;
            btnLoadProfile.Click += btnLoadProfile_Click;
            // 
            // btnLoadImage
            // 
            resources.ApplyResources(btnLoadImage, "btnLoadImage");
            btnLoadImage.Name = "btnLoadImage";
            btnLoadImage.Style = MetroFramework.MetroColorStyle.Green;
            btnLoadImage.UseSelectable = true;
            btnLoadImage.Click += btnLoadImage_Click;
            // 
            // lblImgPixelFormat
            // 
            resources.ApplyResources(lblImgPixelFormat, "lblImgPixelFormat");
            lblImgPixelFormat.Name = "lblImgPixelFormat";
            lblImgPixelFormat.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // cmbPixelFormat
            // 
            resources.ApplyResources(cmbPixelFormat, "cmbPixelFormat");
            cmbPixelFormat.FormattingEnabled = true;
            cmbPixelFormat.Name = "cmbPixelFormat";
            cmbPixelFormat.Style = MetroFramework.MetroColorStyle.Green;
            cmbPixelFormat.UseSelectable = true;
            // 
            // metroLabel2
            // 
            resources.ApplyResources(metroLabel2, "metroLabel2");
            metroLabel2.Name = "metroLabel2";
            metroLabel2.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // pnlImage
            // 
            pnlImage.BorderStyle = BorderStyle.FixedSingle;
            pnlImage.Controls.Add(cmbPixelFormat);
            pnlImage.Controls.Add(lblImgMode);
            pnlImage.Controls.Add(lblImgPixelFormat);
            pnlImage.Controls.Add(cmbDataType);
            pnlImage.Controls.Add(lblProfilePerFrame);
            pnlImage.Controls.Add(numProfilePerCount);
            pnlImage.HorizontalScrollbarBarColor = true;
            pnlImage.HorizontalScrollbarHighlightOnWheel = false;
            pnlImage.HorizontalScrollbarSize = 9;
            resources.ApplyResources(pnlImage, "pnlImage");
            pnlImage.Name = "pnlImage";
            pnlImage.VerticalScrollbarBarColor = true;
            pnlImage.VerticalScrollbarHighlightOnWheel = false;
            pnlImage.VerticalScrollbarSize = 10;
            // 
            // chkVerticF
            // 
            resources.ApplyResources(chkVerticF, "chkVerticF");
            chkVerticF.DisplayStatus = false;
            chkVerticF.Name = "chkVerticF";
            chkVerticF.Style = MetroFramework.MetroColorStyle.Green;
            chkVerticF.UseSelectable = true;
            // 
            // metroLabel5
            // 
            resources.ApplyResources(metroLabel5, "metroLabel5");
            metroLabel5.BackColor = SystemColors.Control;
            metroLabel5.ForeColor = Color.Maroon;
            metroLabel5.Name = "metroLabel5";
            metroLabel5.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkHorizF
            // 
            resources.ApplyResources(chkHorizF, "chkHorizF");
            chkHorizF.DisplayStatus = false;
            chkHorizF.Name = "chkHorizF";
            chkHorizF.Style = MetroFramework.MetroColorStyle.Green;
            chkHorizF.UseSelectable = true;
            // 
            // metroLabel4
            // 
            resources.ApplyResources(metroLabel4, "metroLabel4");
            metroLabel4.BackColor = SystemColors.Control;
            metroLabel4.ForeColor = Color.Maroon;
            metroLabel4.Name = "metroLabel4";
            metroLabel4.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblFiles
            // 
            resources.ApplyResources(lblFiles, "lblFiles");
            lblFiles.Name = "lblFiles";
            lblFiles.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // pnlFiles
            // 
            pnlFiles.BorderStyle = BorderStyle.FixedSingle;
            pnlFiles.Controls.Add(btnSaveImage);
            pnlFiles.Controls.Add(btnLoadProfile);
            pnlFiles.Controls.Add(btnLoadImage);
            pnlFiles.Controls.Add(btnSaveIntensity);
            pnlFiles.Controls.Add(btnLoadIntensity);
            pnlFiles.Controls.Add(btnSaveProfile);
            pnlFiles.HorizontalScrollbarBarColor = true;
            pnlFiles.HorizontalScrollbarHighlightOnWheel = false;
            pnlFiles.HorizontalScrollbarSize = 9;
            resources.ApplyResources(pnlFiles, "pnlFiles");
            pnlFiles.Name = "pnlFiles";
            pnlFiles.VerticalScrollbarBarColor = true;
            pnlFiles.VerticalScrollbarHighlightOnWheel = false;
            pnlFiles.VerticalScrollbarSize = 10;
            // 
            // lblPeaks
            // 
            resources.ApplyResources(lblPeaks, "lblPeaks");
            lblPeaks.Name = "lblPeaks";
            lblPeaks.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // pnlPeaks
            // 
            pnlPeaks.BorderStyle = BorderStyle.FixedSingle;
            pnlPeaks.Controls.Add(lblIntensitySensity);
            pnlPeaks.Controls.Add(numUDIntensSensity);
            pnlPeaks.Controls.Add(lblWidthLevel);
            pnlPeaks.Controls.Add(chkWidthLevel);
            pnlPeaks.Controls.Add(btnParaCal);
            pnlPeaks.Controls.Add(lblWindThresHold);
            pnlPeaks.Controls.Add(numWindThreshold);
            pnlPeaks.Controls.Add(lblPeakThresHold);
            pnlPeaks.Controls.Add(numPeakThreshold);
            pnlPeaks.Controls.Add(cmbFpgaPeakCogEnable);
            pnlPeaks.Controls.Add(lblFpgaCogEnable);
            pnlPeaks.Controls.Add(cmbPeakMode);
            pnlPeaks.Controls.Add(lblPeakMode);
            pnlPeaks.Controls.Add(lblNoiseThreshold);
            pnlPeaks.Controls.Add(numFilterNoise);
            pnlPeaks.HorizontalScrollbarBarColor = true;
            pnlPeaks.HorizontalScrollbarHighlightOnWheel = false;
            pnlPeaks.HorizontalScrollbarSize = 9;
            resources.ApplyResources(pnlPeaks, "pnlPeaks");
            pnlPeaks.Name = "pnlPeaks";
            pnlPeaks.VerticalScrollbarBarColor = true;
            pnlPeaks.VerticalScrollbarHighlightOnWheel = false;
            pnlPeaks.VerticalScrollbarSize = 10;
            // 
            // lblIntensitySensity
            // 
            resources.ApplyResources(lblIntensitySensity, "lblIntensitySensity");
            lblIntensitySensity.BackColor = SystemColors.Control;
            lblIntensitySensity.ForeColor = Color.Maroon;
            lblIntensitySensity.Name = "lblIntensitySensity";
            lblIntensitySensity.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numUDIntensSensity
            // 
            resources.ApplyResources(numUDIntensSensity, "numUDIntensSensity");
            numUDIntensSensity.BorderStyle = BorderStyle.FixedSingle;
            numUDIntensSensity.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            numUDIntensSensity.Name = "numUDIntensSensity";
            // 
            // lblWidthLevel
            // 
            resources.ApplyResources(lblWidthLevel, "lblWidthLevel");
            lblWidthLevel.BackColor = SystemColors.Control;
            lblWidthLevel.ForeColor = Color.Maroon;
            lblWidthLevel.Name = "lblWidthLevel";
            lblWidthLevel.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkWidthLevel
            // 
            resources.ApplyResources(chkWidthLevel, "chkWidthLevel");
            chkWidthLevel.DisplayStatus = false;
            chkWidthLevel.Name = "chkWidthLevel";
            chkWidthLevel.Style = MetroFramework.MetroColorStyle.Green;
            chkWidthLevel.UseSelectable = true;
            // 
            // btnParaCal
            // 
            resources.ApplyResources(btnParaCal, "btnParaCal");
            btnParaCal.Name = "btnParaCal";
            btnParaCal.Style = MetroFramework.MetroColorStyle.Green;
            btnParaCal.UseSelectable = true;
            btnParaCal.Click += btnParaCal_Click;
            // 
            // lblWindThresHold
            // 
            resources.ApplyResources(lblWindThresHold, "lblWindThresHold");
            lblWindThresHold.BackColor = SystemColors.Control;
            lblWindThresHold.ForeColor = Color.Maroon;
            lblWindThresHold.Name = "lblWindThresHold";
            lblWindThresHold.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numWindThreshold
            // 
            resources.ApplyResources(numWindThreshold, "numWindThreshold");
            numWindThreshold.BorderStyle = BorderStyle.FixedSingle;
            numWindThreshold.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            numWindThreshold.Name = "numWindThreshold";
            // 
            // lblPeakThresHold
            // 
            resources.ApplyResources(lblPeakThresHold, "lblPeakThresHold");
            lblPeakThresHold.BackColor = SystemColors.Control;
            lblPeakThresHold.ForeColor = Color.Maroon;
            lblPeakThresHold.Name = "lblPeakThresHold";
            lblPeakThresHold.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numPeakThreshold
            // 
            resources.ApplyResources(numPeakThreshold, "numPeakThreshold");
            numPeakThreshold.BorderStyle = BorderStyle.FixedSingle;
            numPeakThreshold.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            numPeakThreshold.Name = "numPeakThreshold";
            // 
            // cmbFpgaPeakCogEnable
            // 
            resources.ApplyResources(cmbFpgaPeakCogEnable, "cmbFpgaPeakCogEnable");
            cmbFpgaPeakCogEnable.FormattingEnabled = true;
            cmbFpgaPeakCogEnable.Name = "cmbFpgaPeakCogEnable";
            cmbFpgaPeakCogEnable.Style = MetroFramework.MetroColorStyle.Green;
            cmbFpgaPeakCogEnable.UseSelectable = true;
            // 
            // lblFpgaCogEnable
            // 
            resources.ApplyResources(lblFpgaCogEnable, "lblFpgaCogEnable");
            lblFpgaCogEnable.Name = "lblFpgaCogEnable";
            lblFpgaCogEnable.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // cmbPeakMode
            // 
            resources.ApplyResources(cmbPeakMode, "cmbPeakMode");
            cmbPeakMode.FormattingEnabled = true;
            cmbPeakMode.Name = "cmbPeakMode";
            cmbPeakMode.Style = MetroFramework.MetroColorStyle.Green;
            cmbPeakMode.UseSelectable = true;
            cmbPeakMode.SelectedIndexChanged += cmbPeakMode_SelectedIndexChanged;
            // 
            // lblPeakMode
            // 
            resources.ApplyResources(lblPeakMode, "lblPeakMode");
            lblPeakMode.Name = "lblPeakMode";
            lblPeakMode.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblNoiseThreshold
            // 
            resources.ApplyResources(lblNoiseThreshold, "lblNoiseThreshold");
            lblNoiseThreshold.BackColor = SystemColors.Control;
            lblNoiseThreshold.ForeColor = Color.Maroon;
            lblNoiseThreshold.Name = "lblNoiseThreshold";
            lblNoiseThreshold.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numFilterNoise
            // 
            resources.ApplyResources(numFilterNoise, "numFilterNoise");
            numFilterNoise.BorderStyle = BorderStyle.FixedSingle;
            numFilterNoise.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            numFilterNoise.Name = "numFilterNoise";
            numFilterNoise.ValueChanged += numPeakNoise_ValueChanged;
            // 
            // pnlImageStyle
            // 
            pnlImageStyle.BorderStyle = BorderStyle.FixedSingle;
            pnlImageStyle.Controls.Add(cmbImageKind);
            pnlImageStyle.Controls.Add(cmbTestImage);
            pnlImageStyle.Controls.Add(lblImageKind);
            pnlImageStyle.Controls.Add(lblTestImg);
            pnlImageStyle.Controls.Add(chkVerticF);
            pnlImageStyle.Controls.Add(metroLabel4);
            pnlImageStyle.Controls.Add(metroLabel5);
            pnlImageStyle.Controls.Add(chkHorizF);
            pnlImageStyle.HorizontalScrollbarBarColor = true;
            pnlImageStyle.HorizontalScrollbarHighlightOnWheel = false;
            pnlImageStyle.HorizontalScrollbarSize = 10;
            resources.ApplyResources(pnlImageStyle, "pnlImageStyle");
            pnlImageStyle.Name = "pnlImageStyle";
            pnlImageStyle.VerticalScrollbarBarColor = true;
            pnlImageStyle.VerticalScrollbarHighlightOnWheel = false;
            pnlImageStyle.VerticalScrollbarSize = 10;
            // 
            // cmbImageKind
            // 
            resources.ApplyResources(cmbImageKind, "cmbImageKind");
            cmbImageKind.FormattingEnabled = true;
            cmbImageKind.Name = "cmbImageKind";
            cmbImageKind.Style = MetroFramework.MetroColorStyle.Green;
            cmbImageKind.UseSelectable = true;
            // 
            // cmbTestImage
            // 
            resources.ApplyResources(cmbTestImage, "cmbTestImage");
            cmbTestImage.FormattingEnabled = true;
            cmbTestImage.Name = "cmbTestImage";
            cmbTestImage.Style = MetroFramework.MetroColorStyle.Green;
            cmbTestImage.UseSelectable = true;
            // 
            // lblImageKind
            // 
            resources.ApplyResources(lblImageKind, "lblImageKind");
            lblImageKind.BackColor = SystemColors.Control;
            lblImageKind.ForeColor = Color.Maroon;
            lblImageKind.Name = "lblImageKind";
            lblImageKind.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblTestImg
            // 
            resources.ApplyResources(lblTestImg, "lblTestImg");
            lblTestImg.BackColor = SystemColors.Control;
            lblTestImg.ForeColor = Color.Maroon;
            lblTestImg.Name = "lblTestImg";
            lblTestImg.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblImageStyle
            // 
            resources.ApplyResources(lblImageStyle, "lblImageStyle");
            lblImageStyle.Name = "lblImageStyle";
            lblImageStyle.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // pnlCmosImgProcess
            // 
            pnlCmosImgProcess.BorderStyle = BorderStyle.FixedSingle;
            pnlCmosImgProcess.Controls.Add(chkGammaManualSet);
            pnlCmosImgProcess.Controls.Add(metroPanel2);
            pnlCmosImgProcess.Controls.Add(chkGammaParaSet);
            pnlCmosImgProcess.Controls.Add(metroPanel1);
            pnlCmosImgProcess.Controls.Add(lblAddrValue);
            pnlCmosImgProcess.Controls.Add(lblMappedValue);
            pnlCmosImgProcess.Controls.Add(metroLabel6);
            pnlCmosImgProcess.Controls.Add(numUDSetCoiffentValue);
            pnlCmosImgProcess.Controls.Add(lblSourceValue);
            pnlCmosImgProcess.Controls.Add(numUDAddress);
            pnlCmosImgProcess.Controls.Add(lblGammaFilter);
            pnlCmosImgProcess.Controls.Add(chkGammaFilter);
            pnlCmosImgProcess.Controls.Add(lblGaussianFilter);
            pnlCmosImgProcess.Controls.Add(chkGaussianFilter);
            pnlCmosImgProcess.Controls.Add(lblMeanFilter);
            pnlCmosImgProcess.Controls.Add(chkMeanFilter);
            pnlCmosImgProcess.Controls.Add(lblMeadianFilter);
            pnlCmosImgProcess.Controls.Add(chkMedianFilter);
            pnlCmosImgProcess.HorizontalScrollbarBarColor = true;
            pnlCmosImgProcess.HorizontalScrollbarHighlightOnWheel = false;
            pnlCmosImgProcess.HorizontalScrollbarSize = 10;
            resources.ApplyResources(pnlCmosImgProcess, "pnlCmosImgProcess");
            pnlCmosImgProcess.Name = "pnlCmosImgProcess";
            pnlCmosImgProcess.VerticalScrollbarBarColor = true;
            pnlCmosImgProcess.VerticalScrollbarHighlightOnWheel = false;
            pnlCmosImgProcess.VerticalScrollbarSize = 10;
            // 
            // chkGammaManualSet
            // 
            resources.ApplyResources(chkGammaManualSet, "chkGammaManualSet");
            chkGammaManualSet.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            chkGammaManualSet.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            chkGammaManualSet.ForeColor = Color.Maroon;
            chkGammaManualSet.Name = "chkGammaManualSet";
            chkGammaManualSet.Style = MetroFramework.MetroColorStyle.Green;
            chkGammaManualSet.UseSelectable = true;
            chkGammaManualSet.CheckedChanged += chkGammaManualSet_CheckedChanged;
            // 
            // metroPanel2
            // 
            metroPanel2.BorderStyle = BorderStyle.FixedSingle;
            metroPanel2.Controls.Add(btnCaluca);
            metroPanel2.HorizontalScrollbarBarColor = true;
            metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel2.HorizontalScrollbarSize = 10;
            resources.ApplyResources(metroPanel2, "metroPanel2");
            metroPanel2.Name = "metroPanel2";
            metroPanel2.VerticalScrollbarBarColor = true;
            metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            metroPanel2.VerticalScrollbarSize = 10;
            // 
            // btnCaluca
            // 
            resources.ApplyResources(btnCaluca, "btnCaluca");
            btnCaluca.Name = "btnCaluca";
            btnCaluca.Style = MetroFramework.MetroColorStyle.Green;
            btnCaluca.UseSelectable = true;
            btnCaluca.Click += btCalc_Click;
            // 
            // chkGammaParaSet
            // 
            resources.ApplyResources(chkGammaParaSet, "chkGammaParaSet");
            chkGammaParaSet.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            chkGammaParaSet.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            chkGammaParaSet.ForeColor = Color.Maroon;
            chkGammaParaSet.Name = "chkGammaParaSet";
            chkGammaParaSet.Style = MetroFramework.MetroColorStyle.Green;
            chkGammaParaSet.UseSelectable = true;
            chkGammaParaSet.CheckedChanged += chkGammaParaSet_CheckedChanged;
            // 
            // metroPanel1
            // 
            metroPanel1.BorderStyle = BorderStyle.FixedSingle;
            metroPanel1.Controls.Add(btnSetGammaParam);
            metroPanel1.Controls.Add(numUDsetCofficent);
            metroPanel1.Controls.Add(lblParamValue);
            metroPanel1.HorizontalScrollbarBarColor = true;
            metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel1.HorizontalScrollbarSize = 10;
            resources.ApplyResources(metroPanel1, "metroPanel1");
            metroPanel1.Name = "metroPanel1";
            metroPanel1.VerticalScrollbarBarColor = true;
            metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            metroPanel1.VerticalScrollbarSize = 10;
            // 
            // btnSetGammaParam
            // 
            resources.ApplyResources(btnSetGammaParam, "btnSetGammaParam");
            btnSetGammaParam.Name = "btnSetGammaParam";
            btnSetGammaParam.UseSelectable = true;
            btnSetGammaParam.Click += btnSetGammaParam_Click;
            // 
            // numUDsetCofficent
            // 
            resources.ApplyResources(numUDsetCofficent, "numUDsetCofficent");
            numUDsetCofficent.BorderStyle = BorderStyle.FixedSingle;
            numUDsetCofficent.DecimalPlaces = 5;
            numUDsetCofficent.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            numUDsetCofficent.InterceptArrowKeys = false;
            numUDsetCofficent.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numUDsetCofficent.Name = "numUDsetCofficent";
            numUDsetCofficent.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            numUDsetCofficent.ValueChanged += numUDsetCofficent_ValueChanged;
            // 
            // lblParamValue
            // 
            resources.ApplyResources(lblParamValue, "lblParamValue");
            lblParamValue.BackColor = SystemColors.Control;
            lblParamValue.ForeColor = Color.Maroon;
            lblParamValue.Name = "lblParamValue";
            lblParamValue.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // lblAddrValue
            // 
            resources.ApplyResources(lblAddrValue, "lblAddrValue");
            lblAddrValue.BackColor = SystemColors.Menu;
            lblAddrValue.Name = "lblAddrValue";
            // 
            // lblMappedValue
            // 
            resources.ApplyResources(lblMappedValue, "lblMappedValue");
            lblMappedValue.BackColor = SystemColors.Control;
            lblMappedValue.ForeColor = Color.Maroon;
            lblMappedValue.Name = "lblMappedValue";
            lblMappedValue.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // metroLabel6
            // 
            resources.ApplyResources(metroLabel6, "metroLabel6");
            metroLabel6.BackColor = SystemColors.Control;
            metroLabel6.ForeColor = Color.Maroon;
            metroLabel6.Name = "metroLabel6";
            metroLabel6.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numUDSetCoiffentValue
            // 
            resources.ApplyResources(numUDSetCoiffentValue, "numUDSetCoiffentValue");
            numUDSetCoiffentValue.BorderStyle = BorderStyle.FixedSingle;
            numUDSetCoiffentValue.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            numUDSetCoiffentValue.Name = "numUDSetCoiffentValue";
            numUDSetCoiffentValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numUDSetCoiffentValue.ValueChanged += numUDSetCoiffentValue_ValueChanged;
            // 
            // lblSourceValue
            // 
            resources.ApplyResources(lblSourceValue, "lblSourceValue");
            lblSourceValue.BackColor = SystemColors.Control;
            lblSourceValue.ForeColor = Color.Maroon;
            lblSourceValue.Name = "lblSourceValue";
            lblSourceValue.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // numUDAddress
            // 
            resources.ApplyResources(numUDAddress, "numUDAddress");
            numUDAddress.BorderStyle = BorderStyle.FixedSingle;
            numUDAddress.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            numUDAddress.Name = "numUDAddress";
            numUDAddress.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numUDAddress.ValueChanged += numUDAddress_ValueChanged;
            // 
            // lblGammaFilter
            // 
            resources.ApplyResources(lblGammaFilter, "lblGammaFilter");
            lblGammaFilter.BackColor = SystemColors.Control;
            lblGammaFilter.ForeColor = Color.Maroon;
            lblGammaFilter.Name = "lblGammaFilter";
            lblGammaFilter.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkGammaFilter
            // 
            resources.ApplyResources(chkGammaFilter, "chkGammaFilter");
            chkGammaFilter.DisplayStatus = false;
            chkGammaFilter.Name = "chkGammaFilter";
            chkGammaFilter.Style = MetroFramework.MetroColorStyle.Green;
            chkGammaFilter.UseSelectable = true;
            // 
            // lblGaussianFilter
            // 
            resources.ApplyResources(lblGaussianFilter, "lblGaussianFilter");
            lblGaussianFilter.BackColor = SystemColors.Control;
            lblGaussianFilter.ForeColor = Color.Maroon;
            lblGaussianFilter.Name = "lblGaussianFilter";
            lblGaussianFilter.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkGaussianFilter
            // 
            resources.ApplyResources(chkGaussianFilter, "chkGaussianFilter");
            chkGaussianFilter.DisplayStatus = false;
            chkGaussianFilter.Name = "chkGaussianFilter";
            chkGaussianFilter.Style = MetroFramework.MetroColorStyle.Green;
            chkGaussianFilter.UseSelectable = true;
            // 
            // lblMeanFilter
            // 
            resources.ApplyResources(lblMeanFilter, "lblMeanFilter");
            lblMeanFilter.BackColor = SystemColors.Control;
            lblMeanFilter.ForeColor = Color.Maroon;
            lblMeanFilter.Name = "lblMeanFilter";
            lblMeanFilter.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkMeanFilter
            // 
            resources.ApplyResources(chkMeanFilter, "chkMeanFilter");
            chkMeanFilter.DisplayStatus = false;
            chkMeanFilter.Name = "chkMeanFilter";
            chkMeanFilter.Style = MetroFramework.MetroColorStyle.Green;
            chkMeanFilter.UseSelectable = true;
            // 
            // lblMeadianFilter
            // 
            resources.ApplyResources(lblMeadianFilter, "lblMeadianFilter");
            lblMeadianFilter.BackColor = SystemColors.Control;
            lblMeadianFilter.ForeColor = Color.Maroon;
            lblMeadianFilter.Name = "lblMeadianFilter";
            lblMeadianFilter.Style = MetroFramework.MetroColorStyle.Green;
            // 
            // chkMedianFilter
            // 
            resources.ApplyResources(chkMedianFilter, "chkMedianFilter");
            chkMedianFilter.DisplayStatus = false;
            chkMedianFilter.Name = "chkMedianFilter";
            chkMedianFilter.Style = MetroFramework.MetroColorStyle.Green;
            chkMedianFilter.UseSelectable = true;
            // 
            // lblCMOSImgProcess
            // 
            resources.ApplyResources(lblCMOSImgProcess, "lblCMOSImgProcess");
            lblCMOSImgProcess.Name = "lblCMOSImgProcess";
            // 
            // ImageSettingControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(lblCMOSImgProcess);
            Controls.Add(pnlCmosImgProcess);
            Controls.Add(lblImageStyle);
            Controls.Add(pnlImageStyle);
            Controls.Add(lblPeaks);
            Controls.Add(pnlPeaks);
            Controls.Add(lblFiles);
            Controls.Add(metroLabel2);
            Controls.Add(pnlFiles);
            Controls.Add(pnlImage);
            Name = "ImageSettingControl";
            ((ISupportInitialize)numProfilePerCount).EndInit();
            pnlImage.ResumeLayout(false);
            pnlImage.PerformLayout();
            pnlFiles.ResumeLayout(false);
            pnlPeaks.ResumeLayout(false);
            pnlPeaks.PerformLayout();
            ((ISupportInitialize)numUDIntensSensity).EndInit();
            ((ISupportInitialize)numWindThreshold).EndInit();
            ((ISupportInitialize)numPeakThreshold).EndInit();
            ((ISupportInitialize)numFilterNoise).EndInit();
            pnlImageStyle.ResumeLayout(false);
            pnlImageStyle.PerformLayout();
            pnlCmosImgProcess.ResumeLayout(false);
            pnlCmosImgProcess.PerformLayout();
            metroPanel2.ResumeLayout(false);
            metroPanel1.ResumeLayout(false);
            metroPanel1.PerformLayout();
            ((ISupportInitialize)numUDsetCofficent).EndInit();
            ((ISupportInitialize)numUDSetCoiffentValue).EndInit();
            ((ISupportInitialize)numUDAddress).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Enabled only when the camera mode index is not 0.
        /// </summary>
        private NumericUpDown numProfilePerCount;
        private MetroLabel lblProfilePerFrame;
        private MetroLabel lblImgMode;
        private MetroComboBox cmbDataType;
        private MetroButton btnSaveIntensity;
        private MetroButton btnSaveProfile;
        private MetroButton btnSaveImage;
        private MetroButton btnLoadIntensity;
        private MetroButton btnLoadProfile;
        private MetroButton btnLoadImage;
        private MetroLabel lblImgPixelFormat;
        /// <summary>
        /// Enabled only when the camera mode index is 0.
        /// </summary>
        private MetroComboBox cmbPixelFormat;
        private MetroLabel metroLabel2;
        private MetroPanel pnlImage;
        private MetroLabel lblFiles;
        private MetroPanel pnlFiles;
        private MetroLabel lblPeaks;
        private MetroPanel pnlPeaks;
        private MetroComboBox cmbPeakMode;
        private MetroLabel lblPeakMode;
        private MetroLabel lblNoiseThreshold;
        /// <summary>
        /// Range 0..1023; UpdatePeakParams passes its value divided by 16 to the calibration
        /// helper.
        /// </summary>
        private NumericUpDown numFilterNoise;
        private MetroLabel metroLabel4;
        private MetroToggle chkHorizF;
        private MetroToggle chkVerticF;
        private MetroLabel metroLabel5;
        private MetroPanel pnlImageStyle;
        private MetroLabel lblImageStyle;
        private MetroComboBox cmbTestImage;
        private MetroLabel lblImageKind;
        private MetroLabel lblTestImg;
        /// <summary>
        /// Given no feature binding or handler in this class.
        /// </summary>
        private MetroComboBox cmbImageKind;
        private MetroPanel pnlCmosImgProcess;
        private MetroLabel lblCMOSImgProcess;
        private MetroComboBox cmbFpgaPeakCogEnable;
        private MetroLabel lblFpgaCogEnable;
        private MetroLabel lblPeakThresHold;
        /// <summary>
        /// Range 0..4095; btnParaCal fills it from the computed noise.
        /// </summary>
        private NumericUpDown numPeakThreshold;
        private MetroLabel lblMeanFilter;
        private MetroToggle chkMeanFilter;
        private MetroLabel lblMeadianFilter;
        private MetroToggle chkMedianFilter;
        private MetroLabel lblGammaFilter;
        private MetroToggle chkGammaFilter;
        private MetroLabel lblGaussianFilter;
        private MetroToggle chkGaussianFilter;
        private MetroLabel lblWindThresHold;
        /// <summary>
        /// Range 0..4095; btnParaCal fills it from the noise standard deviation.
        /// </summary>
        private NumericUpDown numWindThreshold;
        private MetroButton btnParaCal;
        private MetroLabel metroLabel6;
        /// <summary>
        /// Gamma value 0..1023 for the address in numUDAddress; each change writes that single
        /// entry.
        /// </summary>
        private NumericUpDown numUDSetCoiffentValue;
        private MetroLabel lblSourceValue;
        /// <summary>
        /// Gamma table address 0..1023; each change reads that entry into lblAddrValue.
        /// </summary>
        private NumericUpDown numUDAddress;
        private MetroLabel lblParamValue;
        private MetroLabel lblMappedValue;
        /// <summary>
        /// Shows the low 16 bits read back for the selected address.
        /// </summary>
        private MetroFramework.Drawing.Html.HtmlLabel lblAddrValue;
        /// <summary>
        /// Gamma exponent from 0 to 1000 with five decimals and a 0.01 step; its spin buttons are
        /// hidden by the constructor.
        /// </summary>
        private NumericUpDown numUDsetCofficent;
        private MetroButton btnCaluca;
        private MetroLabel lblIntensitySensity;
        /// <summary>
        /// Range 0..12; bound to StrengthSensitivity, and it is not in the wheel-suppression list.
        /// </summary>
        private NumericUpDown numUDIntensSensity;
        private MetroLabel lblWidthLevel;
        private MetroToggle chkWidthLevel;
        private MetroPanel metroPanel1;
        /// <summary>
        /// Enables the curve-form button and clears chkGammaParaSet when checked.
        /// </summary>
        private MetroCheckBox chkGammaManualSet;
        private MetroPanel metroPanel2;
        /// <summary>
        /// Enables the exponent box and its set button and clears chkGammaManualSet when checked.
        /// </summary>
        private MetroCheckBox chkGammaParaSet;
        private MetroButton btnSetGammaParam;
    }
}
