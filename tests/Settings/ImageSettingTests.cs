/*
 * Drives the image settings page and the gamma curve dialog over the simulated camera and checks
 * what each writes: the power-law gamma table, single table entries, the Bezier table with its
 * control points, the automatic peak thresholds, and which controls a camera or an analog carrier
 * enables. Gamma entries are read back through GammaEntry, which selects an address and decodes
 * the packed value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using Zennenex.LX.Plugin.Settings.Image;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Settings
{
    [Collection("SimCamera")]
    public class ImageSettingTests
    {
        /// <summary>
        /// Writes the address to GammaCurrentAddr, then reads GammaAddrValue, whose upper 16 bits
        /// echo the address and whose lower 16 bits hold the entry; address 512 holding 256 reads
        /// as 0x02000100.
        /// </summary>
        static int GammaEntry(LXCamera cam, int address)
        {
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, Feature(cam, "GammaCurrentAddr").SetParameterValue(address));
            long value = (long)Feature(cam, "GammaAddrValue").Value;
            Assert.Equal(address, value >> 16);
            return (int)(value & 0xFFFF);
        }

        [Fact]
        public void GammaLutWritePutsThePowerCurveIntoAll1024EntriesAndAnEntryCanBePeekedAndPoked()
        {
            CameraDataCarrier carrier = OpenCarrier();
            Set(carrier.Cam, "GammaCoefficient", 2.0);
            using (var page = new ImageSettingControl(carrier))
            {
                // The coefficient the page loaded from the camera, not edited here, shapes the table.
                Invoke(page, "btnSetGammaParam_Click");
                for (int i = 0; i < 1024; i++)
                {
                    // With coefficient 2, entry i is (i/1024)² · 1023 rounded: entry 512 is 0.25 ·
                    // 1023 = 255.75, which rounds to 256.
                    Assert.Equal(Convert.ToInt32(Math.Pow(i / 1024.0, 2) * 1023), GammaEntry(carrier.Cam, i));
                }

                var address = Field<NumericUpDown>(page, "numUDAddress");
                // Changing only the address reads that entry into the label; 256 is entry 512 from
                // the table just written.
                address.Value = 512;
                Assert.Equal("256", Field<Control>(page, "lblAddrValue").Text);
                // Setting the value box writes the entry at once, with no apply step.
                Field<NumericUpDown>(page, "numUDSetCoiffentValue").Value = 700;
                Assert.Equal(700, GammaEntry(carrier.Cam, 512));
            }
            carrier.Close();
        }

        [Fact]
        public void CurveDialogWritesItsBezierTableAndControlPointsAndReadsThePointsBack()
        {
            CameraDataCarrier carrier = OpenCarrier();
            using (var form = new GammaCoefficientForm(carrier.Cam))
            {
                // One control point at (300, 700); CalPoints builds the curve into IPoints before
                // the write.
                form.ControlPoints.Clear();
                form.ControlPoints.Add(new Point(300, 700));
                Call(form, "CalPoints", form.ControlPoints);
                Invoke(form, "btnSetGammaParam_Click");
                // The table holds the curve's Y at each X; the point at 700 pulls entry 300 above
                // 450.
                Assert.Equal(form.IPoints[300].Y, GammaEntry(carrier.Cam, 300));
                Assert.True(GammaEntry(carrier.Cam, 300) > 450);
                // The curve still ends at 1023 for the last entry.
                Assert.Equal(1023, GammaEntry(carrier.Cam, 1023));
                Assert.Equal(new Point(300, 700), Assert.Single(form.ControlPoints));
            }
            // A new dialog reads its control points back from the camera, so the point was stored
            // there.
            using (var form = new GammaCoefficientForm(carrier.Cam))
            {
                Assert.Equal(new Point(300, 700), Assert.Single(form.ControlPoints));
            }
            carrier.Close();
        }

        [Fact]
        public void AutoThresholdTakesThePeakThresholdsFromASnappedImage()
        {
            CameraDataCarrier carrier = OpenCarrier();
            Set(carrier.Cam, "CameraMode", "Image Mode");
            using (var page = new ImageSettingControl(carrier))
            {
                // Snaps an image and derives both thresholds from it; PeakValidThreshold must no
                // longer read 100, which shows the result reached the camera.
                Invoke(page, "btnParaCal_Click");
                Assert.NotEqual(100L, Feature(carrier.Cam, "PeakValidThreshold").Value);
                Assert.InRange(Field<NumericUpDown>(page, "numPeakThreshold").Value, 1, 254);
                Assert.InRange(Field<NumericUpDown>(page, "numWindThreshold").Value, 0.001m, 254);
            }
            carrier.Close();
        }

        [Fact]
        public void ACameraCarrierBindsTheCameraAndTheAnalogCarrierOffersLoading()
        {
            CameraDataCarrier carrier = OpenCarrier();
            using (var camera = new ImageSettingControl(carrier))
            using (var analog = new ImageSettingControl(new AnalogDataCarrier()))
            {
                // A camera carrier enables the image panel, shows the camera's mode in the combo
                // and disables loading; the analog carrier does the reverse.
                Assert.True(Field<Control>(camera, "pnlImage").Enabled);
                Assert.Equal(Feature(carrier.Cam, "CameraMode").Value, Field<ComboBox>(camera, "cmbDataType").Text);
                Assert.False(Field<Control>(camera, "btnLoadImage").Enabled);
                Assert.False(Field<Control>(analog, "pnlImage").Enabled);
                Assert.True(Field<Control>(analog, "btnLoadImage").Enabled);
            }
            carrier.Close();
        }
    }
}
