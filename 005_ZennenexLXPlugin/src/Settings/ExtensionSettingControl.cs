/*
 * Reads, computes and writes a camera's angle-correction settings: a Y and an X correction angle,
 * a Y and an X offset, and two enable toggles. The constructor keeps the carrier and takes a
 * camera from it only for camera-type carriers. InitFeature binds the toggles and then InitParams
 * loads the stored values into the text boxes, which is repeated every time the control becomes
 * visible. Do Correction computes new values from the current profile frame into the text boxes,
 * Apply writes those text boxes to the camera, and Validate reruns the correction through the
 * camera's own calibration instance and only logs the results.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class ExtensionSettingControl : MetroFramework.Controls.MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Feature names passed to the Common helpers. The names without the X suffix belong to the
        /// Y-axis toggle and text boxes (chkEnableCorrection, txtAngle, txtOffset).
        /// </summary>
        private const string ANGLECORRECTIONENABLE = "AngleCorrectionEnable";
        private const string ANGLECORRECTIONENABLEX = "AngleCorrectionEnableX";        
        private const string CORRECTIONANGLE = "CorrectionAngle";
        private const string CORRECTIONANGLEX = "CorrectionAngleX";
        private const string CORRECTIONOFFSET = "CorrectionOffset";
        private const string CORRECTIONOFFSETX = "CorrectionOffsetX";
   

        /// <summary>
        /// Only used to fetch the current data frame, and kept after OnPropertyRemoved, so Do
        /// Correction can still run after the camera is dropped.
        /// </summary>
        private CarrierBase _carrier;
        /// <summary>
        /// Null when the carrier is null, is not a camera carrier, or after OnPropertyRemoved;
        /// every handler that needs the camera checks it first and logs ThereIsNoCamera.
        /// </summary>
        private LXCamera _hCam;
        public ExtensionSettingControl(CarrierBase carrier)
        {
            InitializeComponent();

            _carrier = carrier;
            if (carrier != null)
            {
                if (carrier.CarrierType == LXCarrierType.LXCameraCarrier) // LXCamera
                {
                    _hCam = (carrier as ICamera).Cam;
                }
            }

            InitFeature();

            // Runs after InitFeature and replaces the designer captions of the Y-axis controls and
            // buttons with fixed Chinese text; the X-axis labels keep their designer text.
            ChangeLanguage();
        }

        private void ChangeLanguage()
        {
            lblAngleCorrection.Text = "角度矫正";
            lblAngle.Text = "角度";
            lblOffset.Text = "偏移量";
            btnApply.Text = "应用";
            btnDoCorrection.Text = "角度矫正计算";
            lblEnableCorrection.Text = "启用矫正";
            btnValidate.Text = "矫正验证";
        }

        private void InitFeature()
        {
            if (_hCam == null)
            {
                return;
            }

            // The toggles are bound here before InitParams calls UpdateControlValue on them.
            Common.InitControl(_hCam, ANGLECORRECTIONENABLE, chkEnableCorrection, true);
            Common.InitControl(_hCam, ANGLECORRECTIONENABLEX, chkEnableCorrectionX, true);
            InitParams();
        }

        /// <summary>
        /// 初始化控件参数
        /// </summary>
        private void InitParams()
        {
            if (_hCam == null)
            {
                return;
            }

            Common.UpdateControlValue(chkEnableCorrection);
            Common.UpdateControlValue(chkEnableCorrectionX);
            // One buffer is shared by all four reads, and each text box is written only when its
            // own read succeeds. A failed read leaves that box at its previous text, such as the
            // designer default "0.0".
            float f32Value = 0;
            if (Common.GetFloatFeatureValue(_hCam, CORRECTIONANGLE, ref f32Value))
            {
                // Formatted with the current culture, which matches the culture float.TryParse
                // uses in Apply, so the value round-trips.
                txtAngle.Text = f32Value.ToString();
            }
            if (Common.GetFloatFeatureValue(_hCam, CORRECTIONOFFSET, ref f32Value))
            {
                txtOffset.Text = f32Value.ToString();
            }
            if (Common.GetFloatFeatureValue(_hCam, CORRECTIONANGLEX, ref f32Value))
            {
                txtAngleX.Text = f32Value.ToString();
            }
            if (Common.GetFloatFeatureValue(_hCam, CORRECTIONOFFSETX, ref f32Value))
            {
                txtOffsetX.Text = f32Value.ToString();
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Reloading on every show picks up values changed elsewhere, but it also discards
            // edits that were typed and never applied.
            if (Visible)
            {
                InitParams();
            }
        }

        private void btnDoCorrection_Click(object sender, EventArgs e)
        {
            if (_carrier == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CarrierIsEmpty"), LogLevel.Error);
                return;
            }
            IData data = _carrier.GetData();
            if (data == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CurrentDataIsEmpty"), LogLevel.Error);
                return;
            }
            ImageData imageData = data.GetData(LX_CAMERA_DATA_TYPE.Profile);
            if (imageData == null)
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("DataIsEmpty") , LX_CAMERA_DATA_TYPE.Profile), LogLevel.Error);
                return;
            }
            // Holds the frame's lock while its source data is read, so other code that locks the
            // same ImageData instance waits for it.
            lock (imageData)
            {
                // Both enable flags on the shared helper are cleared before computing and restored
                // from the toggles at the end. The helper's state therefore ends up matching the
                // UI whether or not each computation succeeds.
                LXCalibHelper.Instance._laserCalib.EnableCorrection = false;
                LXCalibHelper.Instance._laserCalib.EnableCorrectionX = false;
                if (LXCalibHelper.Instance._laserCalib.DoAngleCorrection(imageData.ImageSourceData, out double angle, out double offset))
                {
                    // Formatted to six decimals, so 0.1234567 shows as "0.123457". Nothing reaches
                    // the camera until Apply parses these boxes.
                    txtAngle.Text = angle.ToString("F6");
                    txtOffset.Text = offset.ToString("F6");
                }
                else
                {
                    LogManager.Instance.Log("角度矫正失败，请检查标定文件！", LogLevel.Error);
                }

                if (LXCalibHelper.Instance._laserCalib.DoAngleCorrection(imageData.ImageSourceData, out double angleX, out double offsetX))
                {
                    txtAngleX.Text = angleX.ToString("F6");
                    txtOffsetX.Text = offsetX.ToString("F6");
                }
                else
                {
                    LogManager.Instance.Log("角度矫正失败，请检查标定文件！", LogLevel.Error);
                }
                LXCalibHelper.Instance._laserCalib.EnableCorrection = chkEnableCorrection.Checked;
                LXCalibHelper.Instance._laserCalib.EnableCorrectionX = chkEnableCorrectionX.Checked;
            }
        }

        /// <summary>
        /// Each of the four fields is parsed and written on its own, and text that does not parse
        /// skips only that field. With angle "abc" and offset "1.5", only the offset is set. A
        /// parsed value goes both to the camera feature and to the calibration instance, narrowed
        /// to float.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            if (float.TryParse(txtAngle.Text, out float angle))
            {
                Common.SetFloatFeatureValue(_hCam, CORRECTIONANGLE, angle);
                _hCam.CalibInstance.CorrectionAngle = angle;
            }
            if (float.TryParse(txtOffset.Text, out float  offset))
            {
                Common.SetFloatFeatureValue(_hCam, CORRECTIONOFFSET, offset);
                _hCam.CalibInstance.CorrectionOffset = offset;
            }
            if (float.TryParse(txtAngleX.Text, out float angleX))
            {
                Common.SetFloatFeatureValue(_hCam, CORRECTIONANGLEX, angleX);
                _hCam.CalibInstance.CorrectionAngleX = angleX;
            }
            if (float.TryParse(txtOffsetX.Text, out float offsetX))
            {
                Common.SetFloatFeatureValue(_hCam, CORRECTIONOFFSETX, offsetX);
                _hCam.CalibInstance.CorrectionOffsetX = offsetX;
            }
        }

        /// <summary>
        /// Sets the Y enable flag on the camera's calibration instance. The same toggle also
        /// supplies the flag that Do Correction and Validate restore when they finish.
        /// </summary>
        private void chkEnableCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            _hCam.CalibInstance.EnableCorrection = chkEnableCorrection.Checked;
        }

        /// <summary>
        /// The data checks come before the camera check, so a missing frame is reported even when
        /// there is no camera.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            if (_carrier == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CarrierIsEmpty"), LogLevel.Error);
                return;
            }
            IData data = _carrier.GetData();
            if (data == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CurrentDataIsEmpty"), LogLevel.Error);
                return;
            }
            ImageData imageData = data.GetData(LX_CAMERA_DATA_TYPE.Profile);
            if (imageData == null)
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("DataIsEmpty"), LX_CAMERA_DATA_TYPE.Profile), LogLevel.Error);
                return;
            }
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            lock (imageData)
            {
                // Correction is forced on for the checks, unlike Do Correction, which turns it
                // off, and is restored from the Y toggle afterwards. Results are only logged; the
                // text boxes are left unchanged.
                _hCam.CalibInstance.EnableCorrection = true;
                if (_hCam.CalibInstance.DoAngleCorrection(imageData.ImageSourceData, out double angle, out double offset))
                {
                    LogManager.Instance.Log($"AngleY : {angle.ToString("F6")}, OffsetY : {offset.ToString("F6")}", LogLevel.Information);
                }
                else
                {
                    LogManager.Instance.Log("验证角度矫正失败，请检查标定文件及矫正信息！", LogLevel.Error);
                }

                if (_hCam.CalibInstance.DoAngleCorrection(imageData.ImageSourceData, out double angleX, out double offsetX))
                {
                    LogManager.Instance.Log($"AngleX : {angleX.ToString("F6")}, OffsetX : {offsetX.ToString("F6")}", LogLevel.Information);
                }
                else
                {
                    LogManager.Instance.Log("验证角度矫正失败，请检查标定文件及矫正信息！", LogLevel.Error);
                }
                _hCam.CalibInstance.EnableCorrection = chkEnableCorrection.Checked;
            }
        }

        /// <summary>
        /// Drops only the camera reference. Later Apply, toggle and Validate calls log
        /// ThereIsNoCamera instead of touching the removed camera.
        /// </summary>
        public void OnPropertyRemoved()
        {
            _hCam = null;
        }
    }
}
