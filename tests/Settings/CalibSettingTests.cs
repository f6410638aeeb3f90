using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Settings
{
    [Collection("SimCamera")]
    public class CalibSettingTests
    {
        /// <summary>
        /// The calibration block loaded from the camera turns the profile into mm: the flat part
        /// lies at the scene's base height, and a point without a peak is written as NaN.
        /// </summary>
        [Fact]
        public void PointCloudExportedAsPlyHoldsTheCalibratedProfile()
        {
            CameraDataCarrier carrier = OpenCarrier();
            Set(carrier.Cam, "CameraMode", 1);
            Set(carrier.Cam, "ProfilesPerFrame", 20);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, carrier.Cam.StartVideo());
            Pump(() => carrier.GetData().GetData(LX_CAMERA_DATA_TYPE.Profile) != null, 5);
            carrier.Cam.StopVideo();
            ImageData profile = carrier.GetData().GetData(LX_CAMERA_DATA_TYPE.Profile);
            // One point without a peak: column 7 of the first profile.
            profile.ImageSourceData[4 * 7 + 1] = profile.ImageSourceData[4 * 7 + 2] = profile.ImageSourceData[4 * 7 + 3] = 0;

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ply");
            CalibSettingControl page = null;
            // The helper's own calibration object, as the program starts with it (other tests hand it a camera's).
            LXCalibHelper.Instance.SetCalibIns(new LXLaserCalib());
            ModalDialogs.Answer(null, () => page = new CalibSettingControl(carrier));
            Invoke(page, "btnCalibFromCamera_Click");
            Assert.True(Field<CheckBox>(page, "chkEnableCalib").Checked);
            ModalDialogs.Answer(file, () => Invoke(page, "btnSavePointCloud_Click"));
            page.Dispose();
            Feature(carrier.Cam, "CameraMode").SetParameterValue(0);
            Feature(carrier.Cam, "ProfilesPerFrame").SetParameterValue(100);
            carrier.Close();

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            int body = Array.IndexOf(lines, "end_header") + 1;
            Assert.Equal("element vertex " + profile.Width * profile.Height, lines[2]);
            Assert.Equal(profile.Width * profile.Height, lines.Length - body);
            double[] flat = lines[body + 100].Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            Assert.Equal(SimCalibration.XForColumn(100, SimScene.BaseHeight), flat[0], 2);
            Assert.Equal(SimScene.BaseHeight, flat[2], 2);
            Assert.Equal("NaN", lines[body + 7].Split(' ')[2]);
        }
    }
}
