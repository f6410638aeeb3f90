/*
 * Drives the camera settings pages, the laser DAC dialog and PropertyPages against simulated
 * cameras by setting private controls through reflection and reading back the camera features
 * their handlers write. OnPage opens a carrier at a device index, builds the matching page, runs
 * the body, then writes each listed feature back to the given value and closes the carrier. Tests
 * that build a page themselves save and write back their features in the same way, so later tests
 * in the shared "SimCamera" collection start from the same camera state. Handlers that can open a
 * message box run under ModalDialogs, so a modal box cannot block the test.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using Zennenex.LX.Plugin.Settings.Camera;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Settings
{
    /// <summary>
    /// The camera pages (LS for LS-1010, HS for LS-2210), the laser DAC dialog and PropertyPages
    /// over the simulated cameras, driven through their controls and handlers.
    /// </summary>
    [Collection("SimCamera")]
    public class CameraPageTests
    {
        /// <summary>
        /// Device indices handed to OpenCarrier and, through it, to OpenDevice; they select which
        /// discovered simulated camera is opened.
        /// </summary>
        const int LS = 0, HS = 2;

        /// <summary>
        /// Opens the camera with its page (LS or HS), runs the body on the page, then writes back
        /// the features the body changed and closes the camera.
        /// </summary>
        static void OnPage(int camera, Action<Control, LXCamera> body, params (string Name, object Value)[] restore)
        {
            CameraDataCarrier carrier = OpenCarrier(camera);
            // Only index HS gets the HS page; any other index, LS included, gets the LS page.
            using (Control page = camera == HS ? (Control)new CameraSettingControlHS(carrier) : new CameraSettingControlLS(carrier))
            {
                body(page, carrier.Cam);
            }
            // The writes back run after the page is disposed and only once the body has returned.
            foreach (var feature in restore)
            {
                Set(carrier.Cam, feature.Name, feature.Value);
            }
            carrier.Close();
        }

        [Fact]
        public void LaserPowerBrightnessAndModeAreWritten()
        {
            OnPage(LS, (page, cam) =>
            {
                // Setting Checked fires the toggle's handler, which writes straight to the camera,
                // so the feature can be read on the next line.
                Field<MetroToggle>(page, "chkLaserPower").Checked = false;
                Assert.Equal(false, Feature(cam, "LaserOn").Value);
                // The track bar holds the brightness times ten.
                Field<MetroTrackBar>(page, "tbLight").Value = 500;
                // Traced: 500 on the track bar is 500 / 10 = 50.0, compared to three decimal
                // places.
                Assert.Equal(50.0, (double)Feature(cam, "LightBrightness").Value, 3);
                // Index 1 of the mode list is written as "Pulse"; the restore list writes the mode
                // back by its index, 0.
                Field<ComboBox>(page, "cmbLaserMode").SelectedIndex = 1;
                Assert.Equal("Pulse", Feature(cam, "LightMode").Value);
            }, ("LaserOn", true), ("LightBrightness", 80), ("LightMode", 0));
        }

        [Fact]
        public void ExposureFieldsShowTheCamerasValuesWhenThePageIsBuilt()
        {
            // The page reads the exposures while it is being built, so ExposureTime1 is set before
            // construction rather than inside OnPage.
            CameraDataCarrier carrier = OpenCarrier(HS);
            Set(carrier.Cam, "ExposureTime1", 800);
            using (var page = new CameraSettingControlHS(carrier))
            {
                Assert.Equal(800m, Field<NumericUpDown>(page, "numExp").Value);
                Assert.Equal(300m, Field<NumericUpDown>(page, "numExp1").Value);
            }
            // 500 is the value the other exposure tests also write back.
            Set(carrier.Cam, "ExposureTime1", 500);
            carrier.Close();
        }

        [Fact]
        public void ExposureAboveTheTriggerPeriodIsClamped()
        {
            // LS: one period of the 1000 Hz internal trigger, 1000 us. HS: the period less the
            // readout of 1200 rows (681 us) and 6 us.
            foreach (var c in new (int Camera, decimal Typed, double Written)[] { (LS, 1500, 1000.0), (HS, 800, 313.0) })
            {
                OnPage(c.Camera, (page, cam) =>
                {
                    // The trigger cycle is set before typing, so the clamp is taken from that
                    // period; the restore list puts the cycle back to 10.
                    Set(cam, "InternalTriggerCycle", 1000);
                    Field<NumericUpDown>(page, "numExp").Value = c.Typed;
                    Assert.Equal(c.Written, (double)Feature(cam, "ExposureTime1").Value, 3);
                }, ("InternalTriggerCycle", 10), ("ExposureTime1", 500));
            }
        }

        [Fact]
        public void HsGainAndMultiSlopePresetsAreWritten()
        {
            OnPage(HS, (page, cam) =>
            {
                // Index 2 of the gain list is written as "4X".
                Field<ComboBox>(page, "cmbGain").SelectedIndex = 2;
                Assert.Equal("4X", Feature(cam, "SensorGain").Value);
                // Choosing index 2, "Triple Slope", also writes the preset VTX2H2 = 33 and VTX2H3
                // = 29; the restore list puts VTX2H3 back to 37.
                Field<ComboBox>(page, "cmbExposureMode").SelectedIndex = 2;
                Assert.Equal("Triple Slope", Feature(cam, "MultiSlopeMode").Value);
                Assert.Equal(33L, Feature(cam, "VTX2H2").Value);
                Assert.Equal(29L, Feature(cam, "VTX2H3").Value);
            }, ("SensorGain", 0), ("MultiSlopeMode", 0), ("VTX2H2", 33), ("VTX2H3", 37));
        }

        [Fact]
        public void RoiEditsSnapAndFullResolutionRestoresTheSensor()
        {
            OnPage(LS, (page, cam) =>
            {
                // LS snaps the width down to 16.
                Field<NumericUpDown>(page, "numWidth").Value = 1000;
                // Traced: 1000 rounds down to 62 × 16 = 992.
                Assert.Equal(992L, Feature(cam, "Width").Value);
                // Full resolution writes the whole sensor, 2048 × 1200, so this block needs no
                // restore list.
                Invoke(page, "btnFullResolution_Click");
                Assert.Equal(2048L, Feature(cam, "Width").Value);
                Assert.Equal(1200L, Feature(cam, "Height").Value);
            });
            OnPage(HS, (page, cam) =>
            {
                // HS snaps height and Y offset down to 4.
                Field<NumericUpDown>(page, "numHeight").Value = 803;
                // Traced: 803 rounds down to 200 × 4 = 800; the restore list puts Height back to
                // 1200.
                Assert.Equal(800L, Feature(cam, "Height").Value);
            }, ("Height", 1200));
        }

        [Fact]
        public void MaskAreaEnableAndCoordinatesAreWrittenWithTheEndKeptPastTheStart()
        {
            OnPage(HS, (page, cam) =>
            {
                // Checking the box enables mask area 3 on the camera.
                Field<MetroCheckBox>(page, "chkArea3").Checked = true;
                Assert.Equal(true, Feature(cam, "FpgaZeroEnableArea3").Value);
                Field<NumericUpDown>(page, "nudStartX3").Value = 100;
                // An end of 50 below the start of 100 is raised to the start, so both coordinates
                // read 100.
                Field<NumericUpDown>(page, "nudEndX3").Value = 50;
                Assert.Equal(100L, Feature(cam, "Area3StartX").Value);
                Assert.Equal(100L, Feature(cam, "Area3EndX").Value);
            }, ("FpgaZeroEnableArea3", false), ("Area3StartX", 0), ("Area3EndX", 0));
        }

        [Fact]
        public void ServicePanelPacksTheFpgaDelayBytes()
        {
            CameraDataCarrier carrier = OpenCarrier(HS);
            // The register is read before the page is built so it can be written back at the end.
            object delay = Feature(carrier.Cam, "FpgaIdelayLocationReg").Value;
            using (var page = new CameraSettingControlHS(carrier))
            {
                Field<TextBox>(page, "txtFpgaDelayTop").Text = "3";
                Field<TextBox>(page, "txtFpgaDelayBottom").Text = "17";
                Invoke(page, "btnSetFpgaDelay_Click");
                // The top value goes into the high byte and the bottom into the low byte: 3 << 8 |
                // 17 = 768 + 17 = 785.
                Assert.Equal(3L << 8 | 17, Feature(carrier.Cam, "FpgaIdelayLocationReg").Value);
            }
            Set(carrier.Cam, "FpgaIdelayLocationReg", delay);
            carrier.Close();
        }

        [Fact]
        public void LaserDacDialogLoadsAndWritesTheLimits()
        {
            CameraDataCarrier carrier = OpenCarrier(HS);
            // The dialog takes the camera itself and loads the DAC limits when it is built.
            using (var form = new SetLaserDACForm(carrier.Cam))
            {
                var max = Field<NumericUpDown>(form, "numericUDCMax1");
                Assert.Equal(3000m, max.Value);
                max.Value = 3500;
                Assert.Equal(3500L, Feature(carrier.Cam, "MaxLaserDac1").Value);
                // The limit is written back while the camera is still up, before the power cycle
                // below.
                Set(carrier.Cam, "MaxLaserDac1", 3000);

                // A camera that dropped out refuses the save: logged, and no success shown.
                SimDevices.PowerCycle(TimeSpan.Zero);
                int shown = 0;
                // ErrorsLogged wraps Count, so the errors logged and the message boxes opened
                // while the save handler runs are both collected.
                List<string> errors = ErrorsLogged(() => shown = ModalDialogs.Count(() => Invoke(form, "btnSaveParams_Click")));
                Assert.Equal(0, shown);
                Assert.Contains(errors, m => m.Contains("SaveLaserDacCommand"));
            }
            carrier.Close();
        }

        [Fact]
        public void PropertyPagesBuildsTheCameraPageForTheLaserTypeAndForTheAnalogCarrier()
        {
            // Each case pairs a carrier with the page type expected first in the list; the analog
            // carrier also gets the LS page.
            foreach (var c in new[] { Tuple.Create((CarrierBase)OpenCarrier(HS), typeof(CameraSettingControlHS)),
                Tuple.Create((CarrierBase)OpenCarrier(LS), typeof(CameraSettingControlLS)),
                Tuple.Create((CarrierBase)new AnalogDataCarrier(), typeof(CameraSettingControlLS)) })
            {
                using (var pages = new PropertyPages())
                {
                    // Set before InitConfig, because the build reads it.
                    pages.IsCustomerManage = false;
                    pages.CurData = c.Item1.GetData();
                    // The calibration page greets an unset base temperature with a message box.
                    ModalDialogs.Answer(null, pages.InitConfig);
                    var list = Field<List<MetroUserControl>>(pages, "_settingCtrList");
                    // The build always yields six setting controls in these cases.
                    Assert.Equal(6, list.Count);
                    Assert.IsType(c.Item2, list[0]);
                    // The camera page is enabled for a camera carrier and disabled for the analog
                    // one.
                    Assert.Equal(c.Item1 is CameraDataCarrier, list[0].Enabled);
                    // IsCustomerManage set before the build reaches a camera's camera and trigger sections.
                    foreach (MetroUserControl section in c.Item1 is CameraDataCarrier ? list.GetRange(0, 2) : new List<MetroUserControl>())
                        Assert.Equal(false, section.GetType().GetProperty("IsCustomer").GetValue(section));
                }
                // Every carrier is closed, the analog one included.
                c.Item1.Close();
            }
        }
    }
}
