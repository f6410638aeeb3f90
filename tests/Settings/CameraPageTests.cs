using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using Zennenex.LX.Plugin.Settings.Camera;

namespace Zennenex.Tests.Settings
{
    /// <summary>
    /// The camera pages (LS for LS-1010, HS for LS-2210), the laser DAC dialog and PropertyPages
    /// over the simulated cameras, driven through their controls and handlers.
    /// </summary>
    [Collection("SimCamera")]
    public class CameraPageTests
    {
        const int LS = 0, HS = 2;

        static CameraDataCarrier Open(int index)
        {
            var found = new DeviceDiscovery();
            LXCamera.DiscoverDevices(ref found);
            var cam = new LXCamera();
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, LXCamera.OpenDevice(ref cam, index, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR));
            var carrier = new CameraDataCarrier();
            carrier.OpenCamera(cam);
            return carrier;
        }

        static object Value(LXCamera cam, string name)
        {
            LXFeature feature;
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.GetFeatureInfo(name, out feature));
            return feature.Parameter.Value;
        }

        static void Set(LXCamera cam, string name, object value)
        {
            LXFeature feature;
            cam.GetFeatureInfo(name, out feature);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, feature.Parameter.SetParameterValue(value));
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void LaserPowerBrightnessAndModeAreWritten()
        {
            CameraDataCarrier carrier = Open(LS);
            using (var page = new CameraSettingControlLS(carrier))
            {
                Field<MetroToggle>(page, "chkLaserPower").Checked = false;
                Assert.Equal(false, Value(carrier.Cam, "LaserOn"));
                // The track bar holds the brightness times ten.
                Field<MetroTrackBar>(page, "tbLight").Value = 500;
                Assert.Equal(50.0, (double)Value(carrier.Cam, "LightBrightness"), 3);
                Field<ComboBox>(page, "cmbLaserMode").SelectedIndex = 1;
                Assert.Equal("Pulse", Value(carrier.Cam, "LightMode"));
            }
            Set(carrier.Cam, "LaserOn", true);
            Set(carrier.Cam, "LightBrightness", 80);
            Set(carrier.Cam, "LightMode", 0);
            carrier.Close();
        }

        [Fact]
        public void ExposureAboveTheTriggerPeriodIsClamped()
        {
            // LS: one period of the 1000 Hz internal trigger, 1000 us.
            CameraDataCarrier ls = Open(LS);
            Set(ls.Cam, "InternalTriggerCycle", 1000);
            using (var page = new CameraSettingControlLS(ls))
            {
                Field<NumericUpDown>(page, "numExp").Value = 1500;
                Assert.Equal(1000.0, (double)Value(ls.Cam, "ExposureTime1"), 3);
            }
            Set(ls.Cam, "InternalTriggerCycle", 10);
            Set(ls.Cam, "ExposureTime1", 500);
            ls.Close();

            // HS: the period less the readout of 1200 rows (681 us) and 6 us.
            CameraDataCarrier hs = Open(HS);
            Set(hs.Cam, "InternalTriggerCycle", 1000);
            using (var page = new CameraSettingControlHS(hs))
            {
                Field<NumericUpDown>(page, "numExp").Value = 800;
                Assert.Equal(313.0, (double)Value(hs.Cam, "ExposureTime1"), 3);
            }
            Set(hs.Cam, "InternalTriggerCycle", 10);
            Set(hs.Cam, "ExposureTime1", 500);
            hs.Close();
        }

        [Fact]
        public void HsGainAndMultiSlopePresetsAreWritten()
        {
            CameraDataCarrier carrier = Open(HS);
            using (var page = new CameraSettingControlHS(carrier))
            {
                Field<ComboBox>(page, "cmbGain").SelectedIndex = 2;
                Assert.Equal("4X", Value(carrier.Cam, "SensorGain"));
                Field<ComboBox>(page, "cmbExposureMode").SelectedIndex = 2;
                Assert.Equal("Triple Slope", Value(carrier.Cam, "MultiSlopeMode"));
                Assert.Equal(33L, Value(carrier.Cam, "VTX2H2"));
                Assert.Equal(29L, Value(carrier.Cam, "VTX2H3"));
            }
            Set(carrier.Cam, "SensorGain", 0);
            Set(carrier.Cam, "MultiSlopeMode", 0);
            Set(carrier.Cam, "VTX2H2", 33);
            Set(carrier.Cam, "VTX2H3", 37);
            carrier.Close();
        }

        [Fact]
        public void RoiEditsSnapAndFullResolutionRestoresTheSensor()
        {
            CameraDataCarrier ls = Open(LS);
            using (var page = new CameraSettingControlLS(ls))
            {
                // LS snaps the width down to 16.
                Field<NumericUpDown>(page, "numWidth").Value = 1000;
                Assert.Equal(992L, Value(ls.Cam, "Width"));
                Click(page, "btnFullResolution_Click");
                Assert.Equal(2048L, Value(ls.Cam, "Width"));
                Assert.Equal(1200L, Value(ls.Cam, "Height"));
            }
            ls.Close();

            CameraDataCarrier hs = Open(HS);
            using (var page = new CameraSettingControlHS(hs))
            {
                // HS snaps height and Y offset down to 4.
                Field<NumericUpDown>(page, "numHeight").Value = 803;
                Assert.Equal(800L, Value(hs.Cam, "Height"));
            }
            Set(hs.Cam, "Height", 1200);
            hs.Close();
        }

        [Fact]
        public void MaskAreaEnableAndCoordinatesAreWrittenWithTheEndKeptPastTheStart()
        {
            CameraDataCarrier carrier = Open(HS);
            using (var page = new CameraSettingControlHS(carrier))
            {
                Field<MetroCheckBox>(page, "chkArea3").Checked = true;
                Assert.Equal(true, Value(carrier.Cam, "FpgaZeroEnableArea3"));
                Field<NumericUpDown>(page, "nudStartX3").Value = 100;
                Field<NumericUpDown>(page, "nudEndX3").Value = 50;
                Assert.Equal(100L, Value(carrier.Cam, "Area3StartX"));
                Assert.Equal(100L, Value(carrier.Cam, "Area3EndX"));
            }
            Set(carrier.Cam, "FpgaZeroEnableArea3", false);
            Set(carrier.Cam, "Area3StartX", 0);
            Set(carrier.Cam, "Area3EndX", 0);
            carrier.Close();
        }

        [Fact]
        public void ServicePanelPacksTheFpgaDelayBytes()
        {
            CameraDataCarrier carrier = Open(HS);
            object delay = Value(carrier.Cam, "FpgaIdelayLocationReg");
            using (var page = new CameraSettingControlHS(carrier))
            {
                Field<TextBox>(page, "txtFpgaDelayTop").Text = "3";
                Field<TextBox>(page, "txtFpgaDelayBottom").Text = "17";
                Click(page, "btnSetFpgaDelay_Click");
                Assert.Equal(3L << 8 | 17, Value(carrier.Cam, "FpgaIdelayLocationReg"));
            }
            Set(carrier.Cam, "FpgaIdelayLocationReg", delay);
            carrier.Close();
        }

        [Fact]
        public void LaserDacDialogLoadsAndWritesTheLimits()
        {
            CameraDataCarrier carrier = Open(HS);
            using (var form = new SetLaserDACForm(carrier.Cam))
            {
                var max = Field<NumericUpDown>(form, "numericUDCMax1");
                Assert.Equal(3000m, max.Value);
                max.Value = 3500;
                Assert.Equal(3500L, Value(carrier.Cam, "MaxLaserDac1"));
            }
            Set(carrier.Cam, "MaxLaserDac1", 3000);
            carrier.Close();
        }

        [Fact]
        public void PropertyPagesBuildsTheCameraPageForTheLaserTypeAndForTheAnalogCarrier()
        {
            foreach (var c in new[] { Tuple.Create((CarrierBase)Open(HS), typeof(CameraSettingControlHS)),
                Tuple.Create((CarrierBase)Open(LS), typeof(CameraSettingControlLS)),
                Tuple.Create((CarrierBase)new AnalogDataCarrier(), typeof(CameraSettingControlLS)) })
            {
                using (var pages = new PropertyPages())
                {
                    pages.CurData = c.Item1.GetData();
                    // The calibration page greets an unset base temperature with a message box.
                    ModalDialogs.Answer(null, pages.InitConfig);
                    var list = Field<List<MetroUserControl>>(pages, "_settingCtrList");
                    Assert.Equal(6, list.Count);
                    Assert.IsType(c.Item2, list[0]);
                    Assert.Equal(c.Item1 is CameraDataCarrier, list[0].Enabled);
                }
                c.Item1.Close();
            }
        }
    }
}
