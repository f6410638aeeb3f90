/*
 * Drives the viewer window over two simulated cameras, checking snap, video, switching the active
 * camera, the status labels, losing a camera and closing, plus the multi-camera sync form and the
 * admin login. xUnit builds a fresh instance for each test, so every test opens both cameras in
 * the field initializer and Dispose closes them and turns calibrated measuring off. Private
 * handlers are called through reflection. Pump or DoEvents lets queued window work finish before
 * the asserts, and ModalDialogs answers any confirmation box a handler opens.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using LxViewer;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin;
using Zennenex.LX.Plugin.Bactch;
using Zennenex.LX.UI;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Viewer
{
    [Collection("SimCamera")]
    public class ViewerTests : IDisposable
    {
        /// <summary>
        /// Indices 0 and 1 in this order; the window starts with _carriers[0] as its active camera.
        /// </summary>
        private readonly List<CameraDataCarrier> _carriers = new List<CameraDataCarrier> { OpenCarrier(0), OpenCarrier(1) };

        /// <summary>The viewer leaves calibrated measuring on; later tests expect it off.</summary>
        public void Dispose()
        {
            _carriers.ForEach(c => c.Close());
            LXCalibHelper.Instance.EnableCalib = false;
        }

        private ViewForm Show()
        {
            // The window takes both carriers as CarrierBase, and Show builds its controls before
            // any handler is called.
            var form = new ViewForm(_carriers.Cast<CarrierBase>().ToList());
            form.Show();
            return form;
        }

        [Fact]
        public void SnapShowsTheActiveCamerasFrameInTheViewers()
        {
            using (ViewForm form = Show())
            {
                // One snap of the active camera fills both the image viewer and the first profile
                // viewer.
                Invoke(form, "btnSnap_Click");
                Assert.NotNull(Field<ImageSourceViewer>(form, "_imgViewer").Image);
                Assert.NotNull(Field<ImageViewerSelectData>(form, "_profileViewer1").Image);
                form.Close();
            }
        }

        [Fact]
        public void VideoRunsUntilStoppedAndFramesReachTheViewers()
        {
            using (ViewForm form = Show())
            {
                int frames = 0;
                // Frames from the first carrier are counted with Interlocked and read only after
                // pumping.
                _carriers[0].DataUpdated += (s, e) => Interlocked.Increment(ref frames);
                var viewer = Field<ImageSourceViewer>(form, "_imgViewer");
                Invoke(form, "btnVideo_Click");
                // Runs the message loop for up to 5 s until three frames have come and the viewer
                // holds an image.
                Pump(() => frames >= 3 && viewer.Image != null, 5);
                Assert.True(frames >= 3 && viewer.Image != null);
                // The button's Tag follows the state: "Stop" while video runs, "Video" once
                // stopped.
                Assert.Equal("Stop", Field<PictureBox>(form, "btnVideoPic").Tag);

                Invoke(form, "btnVideo_Click");
                // The count is taken just after stopping; if it is unchanged 400 ms later, no
                // frame arrived after the stop.
                int stopped = frames;
                Thread.Sleep(400);
                Assert.Equal(stopped, frames);
                Assert.Equal("Video", Field<PictureBox>(form, "btnVideoPic").Tag);
                form.Close();
            }
        }

        /// <summary>A declined switch puts the selection back; an accepted one swaps the carrier.</summary>
        [Fact]
        public void SwitchingTheActiveCameraSwapsTheCarrierOnlyWhenConfirmed()
        {
            using (ViewForm form = Show())
            {
                var combo = Field<ComboBox>(form, "cmbMultiCams");
                var manager = Field<PluginManager>(form, "_pluginMananer");
                // Answer closes the confirmation box without accepting, so the selection goes back
                // to 0 and the carrier stays.
                ModalDialogs.Answer(null, () => combo.SelectedIndex = 1);
                Assert.Equal(0, combo.SelectedIndex);
                Assert.Same(_carriers[0], manager.Carrier);

                // Accept clicks the default button, so the carrier is swapped and the calibration
                // helper moves to the new camera's calibration.
                ModalDialogs.Accept(() => combo.SelectedIndex = 1);
                Assert.Same(_carriers[1], manager.Carrier);
                Assert.Same(_carriers[1].Cam.CalibInstance, LXCalibHelper.Instance._laserCalib);
                form.Close();
            }
        }

        [Fact]
        public void StatusUpdateShowsTheCamerasFrameCountsAndTemperatures()
        {
            using (ViewForm form = Show())
            {
                LXCamera cam = _carriers[0].Cam;
                Invoke(form, "btnSnap_Click");
                // The timer's tick handler is called directly instead of waiting for it; DoEvents
                // then lets the label updates land.
                Invoke(form, "_tempTimer_Tick");
                Application.DoEvents();
                // FPS fields 0, 3 and 5 hold the camera FPS, the camera's total frame count and
                // the frames received; the temperature label holds four readings.
                double[] fps = Numbers(Field<Control>(form, "lblFPS").Text);
                double[] temps = Numbers(Field<Control>(form, "lblTemp").Text);

                Assert.Equal(Convert.ToInt32(Feature(cam, "CameraFPS").Value), fps[0]);
                Assert.Equal(Convert.ToDouble(Feature(cam, "TotalFrameCount").Value), fps[3]);
                Assert.Equal(cam.TotalRecievedCount, fps[5]);
                for (int i = 0; i < 4; i++)
                {
                    // Each shown temperature must lie within half a degree of the camera's
                    // reading.
                    Assert.InRange(temps[i], cam.GetTemp(i) - 0.5, cam.GetTemp(i) + 0.5);
                }
                form.Close();
            }
        }

        private static double[] Numbers(string text)
        {
            // Takes each number in the text in order, with an optional minus sign and fraction,
            // parsed in the invariant culture; "FPS 12.5 / -3" gives [12.5, -3].
            return Regex.Matches(text, @"-?\d+(\.\d+)?").Cast<Match>().Select(m => double.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void LosingTheOnlyCameraResetsTheWindowToAnalogData()
        {
            // The second carrier is closed first, so the window holds a single camera.
            _carriers[1].Close();
            using (var form = new ViewForm(new List<CarrierBase> { _carriers[0] }))
            {
                form.Show();
                // Dropping the camera and pumping once lets the window switch to analog data and
                // disable Snap.
                SimDevices.PowerCycle(TimeSpan.Zero);
                Application.DoEvents();
                Assert.Equal(LXCarrierType.Analog, Field<PluginManager>(form, "_pluginMananer").Carrier.CarrierType);
                Assert.False(Field<PictureBox>(form, "btnSnapPic").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void ClosingTheWindowClosesEveryCamera()
        {
            // Only the window is closed; afterwards each camera answers a feature lookup with
            // CAMERA_NOT_INIT.
            Show().Close();
            foreach (CameraDataCarrier carrier in _carriers)
            {
                LXFeature feature;
                Assert.Equal(LX_CAMERA_STATUS.CAMERA_NOT_INIT, carrier.Cam.GetFeatureInfo("LaserOn", out feature));
            }
        }

        /// <summary>PeakMode goes across by its index; EncoderDiv is the last name of the list.</summary>
        [Fact]
        public void SyncCopiesTheMastersParametersToTheOtherCameras()
        {
            LXCamera master = _carriers[0].Cam, slave = _carriers[1].Cam;
            // The master gets values that differ from the ones written back below, so the copy can
            // be seen on the slave.
            Set(master, "PeakMode", "Last");
            Set(master, "EncoderDiv", 7);
            using (var form = new MultiCamSettingForm(master, new List<LXCamera> { master, slave }))
            {
                ModalDialogs.Accept(() => Invoke(form, "btnSyncParams_Click"));
            }
            Assert.Equal("Last", Feature(slave, "PeakMode").Value);
            Assert.Equal(7L, Feature(slave, "EncoderDiv").Value);
            foreach (LXCamera cam in new[] { master, slave })
            {
                // Both cameras get their PeakMode and EncoderDiv written back before the second
                // form is built.
                Set(cam, "PeakMode", "Max");
                Set(cam, "EncoderDiv", 1);
            }

            // Cameras that dropped out refuse Save: logged, and no completion shown.
            using (var form = new MultiCamSettingForm(master, new List<LXCamera> { master, slave }))
            {
                // The cameras are dropped after the form is built, so only Save meets them gone.
                SimDevices.PowerCycle(TimeSpan.Zero);
                int shown = 0;
                List<string> errors = ErrorsLogged(() => shown = ModalDialogs.Count(() => Invoke(form, "btnSave_Click")));
                Assert.Equal(0, shown);
                Assert.Contains(errors, m => m.Contains("参数保存失败"));
            }
        }

        [Fact]
        public void AdminLoginRefusesEveryPassword()
        {
            using (var login = new AdminLoginForm())
            {
                // Stays null unless DataDelivered fires.
                bool? delivered = null;
                login.DataDelivered += customer => delivered = customer;
                Field<Control>(login, "txtPassword").Text = "admin";
                // Answer closes any message box the login handler opens.
                ModalDialogs.Answer(null, () => Invoke(login, "btnLogin_Click"));
                Assert.Null(delivered);
            }
        }
    }
}
