/*
 * Checks the laser calibration against a simulated calibration block, using frames built the way
 * the camera encodes peak rows. Calib loads the block and sets the peak ROI that Frame's encoding
 * assumes, so every test decodes frames with the same ROI. The tests cover conversion to a point
 * cloud, refusal of a corrupted block, tilt correction, resampling onto an even x grid, and the
 * noise threshold taken from a grey image.
 */
using System;
using System.Drawing;
using System.Linq;
using Xunit;
using Zennenex.LX;

namespace Zennenex.Tests.Sdk
{
    public class CalibTests
    {
        /// <summary>
        /// The frame encoder and SetPeakROI both use this ROI, so the two must agree.
        /// </summary>
        const int RoiX = 100, RoiY = 50, Width = 1800;

        // A profile frame as the camera sends it: per point the peak row relative to the ROI * 256,
        // big-endian; NaN heights give no peak.
        static byte[] Frame(params Func<int, double>[] profiles)
        {
            // Four bytes per point: byte 0 stays zero and bytes 1 to 3 hold a 24-bit big-endian
            // value, so a skipped point stays all zero. Example: row 300.5 with RoiY 50 gives
            // 250.5*256 = 64128, stored as bytes 0, 0, 250, 128.
            var frame = new byte[Width * profiles.Length * 4];
            for (int p = 0; p < profiles.Length; p++)
                for (int c = 0; c < Width; c++)
                {
                    double z = profiles[p](c + RoiX);
                    if (double.IsNaN(z)) continue;
                    uint v = (uint)Math.Round((SimCalibration.RowForHeight(z) - RoiY) * 256);
                    int i = (p * Width + c) * 4;
                    frame[i + 1] = (byte)(v >> 16); frame[i + 2] = (byte)(v >> 8); frame[i + 3] = (byte)v;
                }
            return frame;
        }

        static LXLaserCalib Calib()
        {
            var calib = new LXLaserCalib();
            Assert.True(calib.InitCalib(SimCalibration.BuildBlock()));
            calib.SetPeakROI(RoiX, RoiY, Width, 1000);
            return calib;
        }

        [Fact]
        public void Point_cloud_gives_back_the_scene_positions_and_heights()
        {
            var calib = Calib();
            calib.StartX = 1; calib.StartY = 2; calib.YResolution = 0.5;
            // Profile 0 has no peak at column 700; every other point of profile 0 is at height 10,
            // and every point of profile 1 is at height 45.
            Assert.True(calib.CoordGetPointCloud(Frame(c => c == 700 ? double.NaN : 10, c => 45), out double[] pts, false));

            Assert.Equal(Width * 2 * 3, pts.Length);
            for (int i = 0; i < Width * 2; i++)
            {
                int col = i % Width + RoiX, p = i / Width;
                double z = p == 0 ? 10 : 45;
                // A point with no peak gets a z of -9990 or less.
                if (p == 0 && col == 700) { Assert.True(pts[3 * i + 2] <= -9990); continue; }
                Assert.Equal(SimCalibration.XForColumn(col, z) + 1, pts[3 * i], 1e-3);
                // y is StartY plus YResolution times the profile index: 2 for profile 0 and 2.5
                // for profile 1.
                Assert.Equal(2 + 0.5 * p, pts[3 * i + 1], 9);
                Assert.Equal(z, pts[3 * i + 2], 1e-3);
            }
        }

        [Fact]
        public void A_block_with_a_bad_checksum_is_refused()
        {
            var block = SimCalibration.BuildBlock();
            // Flipping one bit inside the block must fail its checksum check.
            block[500] ^= 1;
            var calib = new LXLaserCalib();

            Assert.False(calib.InitCalib(block));
            Assert.False(calib.CalibInitialized);
            // After the refusal the calibration stays uninitialised and turns no frame into
            // heights.
            Assert.False(calib.CoordGetZValues(Frame(c => 10), out double[] z, false));
        }

        [Fact]
        public void Angle_correction_flattens_a_tilted_line()
        {
            // Surface z = 20 + 0.1 X: solved per sensor column with X = XForColumn(column, z).
            var frame = Frame(c => (20 + 0.0005 * (c - 1024)) / (1 - (c - 1024) / 120000.0));
            var calib = Calib();

            Assert.True(calib.DoAngleCorrection(frame, out double angle, out double offset));
            // A slope of 0.1 is atan(0.1), about 5.711 degrees; the offset is the height where X
            // is zero, 20.
            Assert.Equal(Math.Atan(0.1) * 180 / Math.PI, angle, 3);
            Assert.Equal(20, offset, 3);

            calib.CorrectionAngle = angle; calib.CorrectionOffset = offset; calib.EnableCorrection = true;
            Assert.True(calib.CoordGetZValues(frame, out double[] z, false));
            Assert.All(z, v => Assert.Equal(0, v, 3));
            // Measuring an already corrected line again finds no tilt left.
            Assert.True(calib.DoAngleCorrection(frame, out angle, out offset));
            Assert.Equal(0, angle, 4);
        }

        [Fact]
        public void Resampling_puts_the_profile_on_a_uniform_x_grid()
        {
            var calib = Calib();
            calib.MinStep = 0.01f; calib.MaxStep = 0.1f; calib.CurStep = 0.05f;
            Assert.True(calib.CoordGetPointCloud(Frame(c => 10), out double[] pts, true));

            // Grid cells with no data keep a z of -9990 or less, so only filled cells are counted.
            var cells = Enumerable.Range(0, Width).Where(k => pts[3 * k + 2] > -9990).ToArray();
            double span = SimCalibration.XForColumn(RoiX + Width - 1, 10) - SimCalibration.XForColumn(RoiX, 10);
            // The width of the flat line at height 10 divided by the 0.05 step gives the expected
            // number of cells, with up to two more allowed for the ends.
            Assert.InRange(cells.Length, span / 0.05, span / 0.05 + 2);
            Assert.All(cells, k => Assert.Equal(10, pts[3 * k + 2], 3));
            Assert.Equal(0.05, pts[3 * cells[1]] - pts[3 * cells[0]], 5);
        }

        [Fact]
        public void Threshold_calculation_gives_the_background_noise_without_the_laser_line()
        {
            var img = new Bitmap(200, 300);
            var rnd = new Random(3);
            for (int x = 0; x < img.Width; x++)
                for (int y = 0; y < img.Height; y++)
                {
                    // Rows 118 to 122 hold the laser line at 250; every other pixel is noise drawn
                    // evenly from 10 to 15.
                    int v = Math.Abs(y - 120) < 3 ? 250 : 10 + rnd.Next(6);
                    img.SetPixel(x, y, Color.FromArgb(v, v, v));
                }

            Assert.True(new LXLaserCalib().GetFPGAThresholdValue(img, out double noise, out double noiseStd));
            // Values drawn evenly from 10 to 15 have a mean of 12.5 and a variance of (6²−1)/12 =
            // 35/12; matching both means the line rows were left out.
            Assert.Equal(12.5, noise, 1);
            Assert.Equal(Math.Sqrt(35 / 12.0), noiseStd, 1);
        }
    }
}
