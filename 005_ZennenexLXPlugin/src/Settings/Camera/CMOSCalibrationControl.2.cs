using System;
using System.Windows.Forms;
using Zennenex.LX.Components;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.Plugin.Settings.Camera
{
    /// <summary>
    /// CMOS校准界面
    /// </summary>
    /// <seealso cref="MetroFramework.Controls.MetroUserControl" />
    public partial class CMOSCalibrationControl : MetroFramework.Controls.MetroUserControl
    {
        /// <summary>
        /// The h cam
        /// </summary>
        private LXCamera _hCam;
        /// <summary>
        /// The calib offset
        /// </summary>
        private const int CalibOffset = 1;
        /// <summary>
        /// The calib gain
        /// </summary>
        private const int CalibGain = 2;
        /// <summary>
        /// The calib column
        /// </summary>
        private const int CalibColumn = 3;
        /// <summary>
        /// The save userset
        /// </summary>
        private const int SaveUserset = 11;

        /// <summary>
        /// Initializes a new instance of the <see cref="CMOSCalibrationControl"/> class.
        /// </summary>
        /// <param name="hCam">The h cam.</param>
        public CMOSCalibrationControl(LXCamera hCam)
        {
            InitializeComponent();
            _hCam = hCam;
            // _hCam must be assigned before this call because InitFeature reads camera features
            // through it. With a null camera the controls keep their designer state and only the
            // texts are localized.
            InitFeature();
            ChangeLanguage();
        }

        /// <summary>
        /// Changes the language.
        /// </summary>
        private void ChangeLanguage()
        {
            btnColumn.Text = CommonResource.Resource.GetString("Column");
            btnGain.Text = CommonResource.Resource.GetString("Gain");
            metroLabel1.Text = $"{CommonResource.Resource.GetString("Gain")}:";
        }

        /// <summary>
        /// Inits the feature.
        /// </summary>
        private void InitFeature()
        {
            if (null == _hCam)
            {
                return;
            }

            Common.InitControl(_hCam, "CalibGainOn", chkEnableGain, true);
            Common.InitControl(_hCam, "CalibColumnOn", chkEnableColumn, true);
            Common.InitControl(_hCam, "SensorGain", cmbGain, true);
            // The gain combo box is bound to SensorGain first and then refreshed, so it opens
            // showing the camera's current gain.
            Common.UpdateComboBoxValue(cmbGain);
        }

        /// <summary>
        /// Handles the Click event of the btnGain control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnGain_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // The toggle is refreshed after the command, not before, so it shows the camera's
            // state once the gain calibration has run.
            _hCam.SetCommand("CalibGain", CalibGain);
            Common.UpdateControlValue(chkEnableGain);

        }

        /// <summary>
        /// Handles the Click event of the btnOffset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnOffset_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // Offset has no enable toggle on this screen, so nothing is refreshed after this
            // command.
            _hCam.SetCommand("CalibOffset", CalibOffset);
        }

        /// <summary>
        /// Handles the Click event of the btnColumn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnColumn_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // As with gain, the column toggle is re-read after the column calibration command.
            _hCam.SetCommand("CalibColumn", CalibColumn);
            Common.UpdateControlValue(chkEnableColumn);
        }

        /// <summary>
        /// Handles the Click event of the btnSaveToCamera control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnSaveToCamera_Click(object sender, EventArgs e)
        {
            if (null == _hCam)
            {
                LogManager.Instance.Log("ThereIsNoCamera", LogLevel.Error);
                return;
            }
            // UserSetSelector's enumeration count sets how many profiles get written. If the
            // feature can't be read, no profile is touched.
            if (LX_CAMERA_STATUS.SUCCESS != _hCam.GetFeatureInfo("UserSetSelector", out LXFeature feature))
            {
                LogManager.Instance.Log("Can't Find Feature UserSetSelector", LogLevel.Error);
                return;
            }

            // A failed version read also stops the save before any profile is written.
            if (LX_CAMERA_STATUS.SUCCESS != _hCam.GetCameraVersion(out String version))
            {
                LogManager.Instance.Log("Can't Get CameraVersion", LogLevel.Error);
                return;
            }
            // Each user set is written in index order, 0 to EnumerationCount - 1, so every profile
            // ends up with the same calibration. A count of zero writes nothing but still logs
            // completion.
            if (!Common.SaveToAllUserSets(_hCam, feature, SaveUserset))
            {
                return;
            }

            LogManager.Instance.Log("CMOS 标定完成", LogLevel.Information);
        }
    }
}
