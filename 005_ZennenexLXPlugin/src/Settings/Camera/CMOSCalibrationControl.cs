/*
 * Lets the user run CMOS calibration on an LX camera and store the result. The constructor binds
 * the gain and column toggles and the sensor-gain combo box to camera features. The button
 * handlers send calibration commands and then refresh the matching toggle. Saving writes to every
 * user set. Each handler logs an alarm and does nothing when no camera was supplied.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;
using LXCamera;
using Zennenex.LX.View.Utility;
using Zennenex.LX.Core;
using CommonResource;

namespace Zennenex.LX.Plugin.Settings.Camera
{
    public partial class CMOSCalibrationControl : MetroUserControl
    {
        /// <summary>
        /// May be null; every camera call below is guarded against that.
        /// </summary>
        private LXCamera _hCam;

        /// <summary>
        /// Values passed as the argument of the matching SetCommand calls below.
        /// </summary>
        private const int CalibOffset = 0x01;
        private const int CalibGain = 0x02;
        private const int CalibColumn = 0x03;

        private const int SaveUserset = 0x0B;

        public CMOSCalibrationControl(LXCamera hCam)
        {
            // Must run first so the controls exist before InitFeature binds them and
            // ChangeLanguage sets their text.
            InitializeComponent();
            this._hCam = hCam;

            InitFeature();
            ChangeLanguage();
        }

        private void ChangeLanguage()
        {
            this.btnColumn.Text = Resource.GetString("Column");
            this.btnGain.Text = Resource.GetString("Gain");
            this.metroLabel1.Text = string.Format("{0}:", Resource.GetString("Gain"));
        }

        private void InitFeature()
        {
            // With no camera the controls stay unbound and keep their designer defaults.
            if (null == this._hCam)
            {
                return;
            }

            Common.InitControl(this._hCam, "CalibGainOn", this.chkEnableGain, true);
            Common.InitControl(this._hCam, "CalibColumnOn", this.chkEnableColumn, true);
            Common.InitControl(this._hCam, "SensorGain", this.cmbGain, true);

            // Runs after the SensorGain binding so the combo shows the camera's current value.
            Common.UpdateComboBoxValue(this.cmbGain);
        }

        private void btnGain_Click(object sender, EventArgs e)
        {
            if (null == this._hCam)
            {
                LogManager.Instance.Log(Resource.GetString("ThereIsNoCamera"), LogLevel.Alarm);
                return;
            }

            this._hCam.SetCommand("CalibGain", CalibGain);
            // Re-reads the bound toggle after the command so it matches the camera's state once
            // calibration has run.
            Common.UpdateControlValue(this.chkEnableGain);
        }

        private void btnOffset_Click(object sender, EventArgs e)
        {
            if (null == this._hCam)
            {
                LogManager.Instance.Log(Resource.GetString("ThereIsNoCamera"), LogLevel.Alarm);
                return;
            }

            this._hCam.SetCommand("CalibOffset", CalibOffset);
        }

        private void btnColumn_Click(object sender, EventArgs e)
        {
            if (null == this._hCam)
            {
                LogManager.Instance.Log(Resource.GetString("ThereIsNoCamera"), LogLevel.Alarm);
                return;
            }

            this._hCam.SetCommand("CalibColumn", CalibColumn);
            Common.UpdateControlValue(this.chkEnableColumn);
        }

        private void btnSaveToCamera_Click(object sender, EventArgs e)
        {
            if (null == this._hCam)
            {
                LogManager.Instance.Log(Resource.GetString("ThereIsNoCamera"), LogLevel.Alarm);
                return;
            }

            LXFeature userSetFeature;
            // The selector's enumeration count decides how many user sets are saved below.
            if (_hCam.GetFeatureInfo("UserSetSelector", out userSetFeature) != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("Can't Find Feature UserSetSelector", LogLevel.Alarm);
                return;
            }

            string CamVersion;
            // The version is not used afterward, but a failed read still stops the save.
            if (_hCam.GetCameraVersion(out CamVersion) != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("Can't Get CameraVersion", LogLevel.Alarm);
                return;
            }

            // For each index, this selects that user set and then saves it, so the calibration is
            // written to all user sets, not only the active one.
            for (int i = 0; i < userSetFeature.Parameter.EnumerationCount; i++)
            {
                userSetFeature.Parameter.SetParameterValue(i);
                _hCam.SetCommand("UserSetSave", SaveUserset);
            }

            LogManager.Instance.Log("CMOS 标定完成", LogLevel.Info);
        }
    }
}
