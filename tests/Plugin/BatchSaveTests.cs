/*
 * Runs the two batch-save forms against the simulated camera for a fixed time and checks what they
 * wrote into a fresh temporary folder. Each test opens a carrier, points the form's save_path
 * field at the folder, clicks save with the folder dialog answered, pumps messages for the given
 * number of seconds and then clicks stop. The time-mode form leaves numbered bitmaps, one profile
 * TIFF per frame and a stacked final TIFF, and the temperature form leaves a CSV.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX.Core;
using Zennenex.LX.UI;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Plugin
{
    /// <summary>
    /// The batch-save dialogs of the System page over a simulated camera; the folder dialog opens
    /// at the folder the form remembers, which the test sets, and is accepted.
    /// </summary>
    [Collection("SimCamera")]
    public class BatchSaveTests
    {
        static string NewFolder(Form form)
        {
            // A GUID name gives each test its own empty folder, which a passing test deletes at
            // its end.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            SetField(form, "save_path", folder);
            return folder;
        }

        static void Run(Form form, double seconds)
        {
            // The save click opens a modal dialog, so the answer is set up before the click
            // handler runs; the pump that follows lets frames arrive until stop is clicked.
            ModalDialogs.Answer(null, () => Invoke(form, "btnSave_Click"));
            Pump(() => false, seconds);
            Invoke(form, "btnStopSave_Click");
        }

        [Fact]
        public void TimeModeSavesGreyBitmapsAndStacksTheProfilesOnStop()
        {
            CameraDataCarrier carrier = OpenCarrier();
            // Mode 0 is set through reflection before the form is built.
            Set(carrier.Cam, "CameraMode", 0);
            string folder;
            using (var form = new SaveImageInBatchForm(carrier.Cam))
            {
                folder = NewFolder(form);
                Run(form, 1.5);
            }
            carrier.Close();

            string[] bitmaps = Directory.GetFiles(folder, "*.bmp").Select(Path.GetFileName).ToArray();
            Assert.InRange(bitmaps.Length, 5, 40);
            Assert.All(bitmaps, name => Assert.Matches(@"^\d{16}-\d+\.bmp$", name));
            // The number after the dash is a frame index: once sorted, the indices must run 0, 1,
            // ..., n-1 with no gaps or repeats.
            Assert.Equal(Enumerable.Range(0, bitmaps.Length), bitmaps.Select(n => int.Parse(Regex.Match(n, @"-(\d+)\.").Groups[1].Value)).OrderBy(i => i));
            using (var bmp = new Bitmap(Path.Combine(folder, bitmaps[0])))
            {
                Assert.Equal(PixelFormat.Format8bppIndexed, bmp.PixelFormat);
                Assert.Equal(new Size(2048, 1200), bmp.Size);
                // Grey palette: entry i is the colour (i, i, i).
                Assert.All(new[] { 1, 128, 255 }, i => Assert.Equal(Color.FromArgb(i, i, i).ToArgb(), bmp.Palette.Entries[i].ToArgb()));
            }
            // One profile TIFF is written for each saved bitmap.
            Assert.Equal(bitmaps.Length, Directory.GetFiles(Path.Combine(folder, "Profile"), "*.tiff").Length);
            using (var final = new Bitmap(Path.Combine(folder, "FinalImage_V.tiff")))
            {
                // One row per saved frame: row i of the final image must equal profile i's single
                // row, sampled at three columns.
                Assert.Equal(new Size(2048, bitmaps.Length), final.Size);
                for (int i = 0; i < bitmaps.Length; i++)
                {
                    using (var profile = (Bitmap)Image.FromFile(Path.Combine(folder, "Profile", i + "_1.tiff")))
                    {
                        Assert.All(new[] { 500, 1000, 1500 }, x => Assert.Equal(profile.GetPixel(x, 0), final.GetPixel(x, i)));
                    }
                }
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TemperatureBatchWritesTheCamerasTemperaturesEverySecond()
        {
            CameraDataCarrier carrier = OpenCarrier();
            string folder;
            using (var form = new SaveTempCompInBatchForm(carrier.Cam))
            {
                folder = NewFolder(form);
                Run(form, 2.5);
            }

            string[] rows = File.ReadAllLines(Path.Combine(folder, "temperature_data.csv"));
            // A header plus one row per second: 2.5 seconds gives between one and three data rows,
            // allowing for timing at either end.
            Assert.InRange(rows.Length, 2, 4);
            foreach (string row in rows.Skip(1))
            {
                // The first column is skipped; the next four are the camera's four temperatures,
                // each within 0.5 of a fresh reading.
                double[] values = row.Split(',').Skip(1).Select(double.Parse).ToArray();
                for (int i = 0; i < 4; i++)
                {
                    Assert.InRange(values[i], carrier.Cam.GetTemp(i) - 0.5, carrier.Cam.GetTemp(i) + 0.5);
                }
            }
            carrier.Close();
            Directory.Delete(folder, true);
        }
    }
}
