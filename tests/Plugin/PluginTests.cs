/*
 * Checks the display plugins against a simulated camera: the plugin manager passing live frames
 * from a carrier to a viewer, the image viewer's peak dots, the point-cloud viewer's output to the
 * native renderer, and the language switch of the shared resources. OpenCamera and Snap supply
 * frames with the laser on in a chosen camera mode. PeakProbe calls the viewer's protected paint
 * hook directly so the dots can be read off a bitmap, and the native import reads back what the
 * point-cloud viewer sent for rendering.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Plugin
{
    [Collection("SimCamera")]
    public class PluginTests
    {
        /// <summary>
        /// Fills xyz with x, y, z triples and returns the point count, at most max; the test
        /// compares both with the frame that the viewer was given.
        /// </summary>
        [DllImport("3DSpecVTKInterface.dll")]
        static extern int StandInLastPointsCloud(double[] xyz, int max);

        /// <summary>
        /// Exposes the protected paint hook, mapping the whole image onto dest, so the dots land on
        /// a canvas scaled by dest size over image size.
        /// </summary>
        class PeakProbe : ImageSourceViewer
        {
            public void Paint(Graphics g, Bitmap img, RectangleF dest)
            {
                OnSourcePaint(g, img, new RectangleF(0, 0, img.Width, img.Height), dest);
            }
        }

        static LXCamera OpenCamera(int cameraMode)
        {
            LXCamera cam = TestSupport.OpenCamera();
            // Mode and laser are set through reflection on the camera opened by the shared support
            // code.
            Set(cam, "CameraMode", cameraMode);
            Set(cam, "LaserOn", true);
            return cam;
        }

        static ImageDataSet Snap(int cameraMode)
        {
            ImageDataSet snap;
            // The camera is disposed once the snap is taken; only the snapped data set is used
            // afterwards.
            using (LXCamera cam = OpenCamera(cameraMode))
            {
                Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out snap));
            }
            return snap;
        }

        /// <summary>
        /// Video frames come on the camera's thread; the manager shows them on the viewer's
        /// thread, and after the video stops the viewer holds the newest frame.
        /// </summary>
        [Fact]
        public void ManagerShowsTheCarriersNewestFrameInARegisteredViewer()
        {
            LXCamera cam = OpenCamera(0);
            var carrier = new CameraDataCarrier();
            carrier.OpenCamera(cam);
            var viewer = new ImageSourceViewer();
            // Reading Handle creates the viewer's window handle, so frames arriving on the
            // camera's thread can be marshalled onto the viewer's thread.
            Assert.NotEqual(IntPtr.Zero, viewer.Handle);
            var manager = new PluginManager();
            manager.AddPlugin(viewer);
            manager.Carrier = carrier;

            try
            {
                Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.StartVideo());
                Pump(() => viewer.Image != null, 5);
            }
            finally
            {
                carrier.Close();
            }
            // Pumps after closing so that any frame already queued for the viewer is shown before
            // it is compared with the carrier's last frame.
            Pump(() => false, 0.5);

            ImageData frame = carrier.GetData().GetData(LX_CAMERA_DATA_TYPE.Image);
            Bitmap shown = viewer.Image;
            Assert.Equal(new Size(frame.Width, frame.Height), shown.Size);
            // Samples the frame on a 97 by 89 grid and compares the grey value with the red
            // channel of the shown bitmap.
            for (int x = 0; x < frame.Width; x += 97)
            {
                for (int y = 0; y < frame.Height; y += 89)
                {
                    Assert.Equal(frame.GetGrayPixel(x, y), shown.GetPixel(x, y).R);
                }
            }
            viewer.Dispose();
        }

        /// <summary>
        /// The dots are the first profile of the frame, however many profiles it holds.
        /// </summary>
        [Fact]
        public void ImageViewerDrawsThePeakDotsOfTheFramesProfile()
        {
            ImageDataSet snap = Snap(1);
            var viewer = new PeakProbe() { CurData = new CarrierData() { DataSet = snap }, ShowRealPeaks = true };
            ImageData profile = snap.ProfileData;
            // A frame with several profiles checks that only the first profile, row 0, is drawn.
            Assert.True(profile.Height > 1);

            using (Bitmap image = new Bitmap(profile.Width, 1200))
            using (Bitmap canvas = new Bitmap(image.Width * 2, image.Height * 2))
            {
                using (Graphics g = Graphics.FromImage(canvas))
                {
                    viewer.Paint(g, image, new RectangleF(0, 0, canvas.Width, canvas.Height));
                }
                Func<int, int, bool> green = (x, y) => { Color c = canvas.GetPixel(x, y); return c.G > 100 && c.R < 60; };
                for (int x = 5; x < image.Width; x += 101)
                {
                    // The profile stores the peak row times 256 and the canvas is twice the image
                    // size, so a grey value of 25600 gives row 100 in the image and row 200 on the
                    // canvas; the dot may land one pixel off after scaling.
                    int row = (int)Math.Round(profile.GetGrayPixel(x, 0) / 256.0 * 2);
                    Assert.True(green(2 * x, row - 1) || green(2 * x, row) || green(2 * x + 1, row - 1), "no dot in column " + x);
                    // A pixel 300 rows away from the peak must not be green, so a canvas painted
                    // green all over fails the test.
                    Assert.False(green(2 * x, (row + 300) % canvas.Height));
                }
            }
            viewer.Dispose();
        }

        [Fact]
        public void PointCloudViewerHandsTheProfilePointsToTheRenderer()
        {
            ImageDataSet snap = Snap(1);
            ImageData profile = snap.ProfileData;
            var viewer = new PointCloudViewer() { CurData = new CarrierData() { DataSet = snap } };
            Assert.NotEqual(IntPtr.Zero, viewer.Handle);
            double[] xyz = new double[profile.Width * profile.Height * 3];

            viewer.DataUpdated();
            int count = StandInLastPointsCloud(xyz, xyz.Length / 3), first = -1, valid = 0;
            for (int i = 0; i < profile.Width * profile.Height; i++)
            {
                // Zero pixels are missing peaks and are left out of the cloud; the first nonzero
                // pixel gives the first point.
                if (profile.GetGrayPixel(i % profile.Width, i / profile.Width) != 0)
                {
                    first = first < 0 ? i : first;
                    valid++;
                }
            }
            Assert.Equal(valid, count);
            // Uncalibrated x is the column plus the helper's StartX, and z is the raw grey value.
            Assert.Equal(first % profile.Width + LXCalibHelper.Instance.StartX, xyz[0]);
            Assert.Equal(profile.GetGrayPixel(first % profile.Width, first / profile.Width), xyz[2]);

            // Calibrated: heights in mm, from the flat part to the top of the bump.
            using (LXCamera cam = OpenCamera(1))
            {
                // Loads the camera's calibration into the shared helper, so the next DataUpdated
                // produces heights in millimetres.
                LXCalibHelper.Instance.SetCalibIns(cam.CalibInstance);
            }
            viewer.DataUpdated();
            LXCalibHelper.Instance.EnableCalib = false;
            count = StandInLastPointsCloud(xyz, xyz.Length / 3);
            double min = double.MaxValue, max = double.MinValue;
            for (int i = 0; i < count; i++)
            {
                min = Math.Min(min, xyz[3 * i + 2]);
                max = Math.Max(max, xyz[3 * i + 2]);
            }
            // The flat part must sit within 0.1 of the scene's base height, and the highest point
            // between 24 and 25.1 above it.
            Assert.InRange(min, SimScene.BaseHeight - 0.1, SimScene.BaseHeight + 0.1);
            Assert.InRange(max, SimScene.BaseHeight + 24, SimScene.BaseHeight + 25.1);
            viewer.Dispose();
        }

        [Fact]
        public void CommonResourceSwitchesBetweenChineseAndEnglish()
        {
            // The same key returns the English text after English is selected and a different,
            // Chinese text after Chinese is selected; the selection is global and stays set after
            // the test.
            CommonResource.GetLanguage("English");
            Assert.Equal("Add", CommonResource.Resource.GetString("AddThumb"));
            CommonResource.GetLanguage("Chinese");
            Assert.Equal("添加", CommonResource.Resource.GetString("AddThumb"));
        }
    }
}
