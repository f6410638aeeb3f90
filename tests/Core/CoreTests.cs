/*
 * Exercises the Core carriers and the log manager against the simulated camera. One carrier is fed
 * live video frames, another is loaded from images the camera saved to disk, and a third test
 * subscribes to the log. The SimCamera collection stops these tests from running in parallel with
 * the other classes that use the simulated cameras.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Core
{
    [Collection("SimCamera")]
    public class CoreTests
    {
        [Fact]
        public void CameraCarrierKeepsTheNewestFrameWhileVideoRunsAndStopsOnClose()
        {
            LXCamera cam = OpenCamera();
            var carrier = new CameraDataCarrier();
            carrier.OpenCamera(cam);
            // Each DataUpdated event releases the semaphore once, so a successful Wait means at
            // least one frame arrived.
            var frames = new SemaphoreSlim(0);
            carrier.DataUpdated += (s, e) => frames.Release();

            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.StartVideo());
            Assert.True(frames.Wait(5000));
            // The carrier stamps itself as the Tag of the data it hands out.
            Assert.Same(carrier, carrier.GetData().Tag);
            Assert.NotNull(carrier.GetData().GetData(LX_CAMERA_DATA_TYPE.Image));

            carrier.Close();
            // Drains releases from frames already in flight when Close ran; the loop ends after
            // 300 ms with none, and the next 500 ms must stay silent.
            while (frames.Wait(300)) { }
            Assert.False(frames.Wait(500));
            cam.Dispose();
        }

        [Fact]
        public void AnalogCarrierLoadsASavedImageAndProfile()
        {
            LXCamera cam = OpenCamera();
            ImageDataSet snap, profiles;
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out snap));
            // CameraMode 1 is Profile Mode in the simulated feature table, so this snap holds
            // profiles; mode 0 is restored before the camera is disposed.
            Set(cam, "CameraMode", 1);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out profiles));
            Set(cam, "CameraMode", 0);
            cam.Dispose();
            string dir = Path.Combine(Path.GetTempPath(), "corecarrier");
            Directory.CreateDirectory(dir);
            Assert.True(snap.Image.SaveToFile(Path.Combine(dir, "img.bmp")));
            Assert.True(profiles.ProfileData.SaveToFile(Path.Combine(dir, "prof.tiff")));

            var carrier = new AnalogDataCarrier();
            int updates = 0;
            carrier.DataUpdated += (s, e) => updates++;
            // The files were saved as img.bmp and prof.tiff but are loaded with _1 added, so the
            // test relies on SaveToFile having written under those names.
            carrier.LoadImage(LX_CAMERA_DATA_TYPE.Image, Path.Combine(dir, "img_1.bmp"));
            carrier.LoadImage(LX_CAMERA_DATA_TYPE.Profile, Path.Combine(dir, "prof_1.tiff"));

            IData data = carrier.GetData();
            Assert.Equal(2, updates);
            Assert.Equal(snap.Image.ImageSourceData, data.GetData(LX_CAMERA_DATA_TYPE.Image).ImageSourceData);
            Assert.Equal(profiles.ProfileData.ImageSourceData, data.GetData(LX_CAMERA_DATA_TYPE.Profile).ImageSourceData);
            // Only image and profile were loaded, so the intensity slot stays null.
            Assert.Null(data.GetData(LX_CAMERA_DATA_TYPE.Intensity));
        }

        [Fact]
        public void LogManagerHandsAnEntryWithItsLevelToASubscriber()
        {
            LogEventArgs seen = null;
            EventHandler<LogEventArgs> handler = (s, e) => seen = e;
            LogManager.Instance.LogAdded += handler;
            LogManager.Instance.Log("camera lost", LogLevel.Critical);
            LogManager.Instance.LogAdded -= handler;

            Assert.Equal("camera lost", seen.Message);
            Assert.Equal(LogLevel.Critical, seen.Level);
            // The object passed to the subscriber is the same one stored as the newest entry.
            Assert.Same(seen, LogManager.Instance.Entries[LogManager.Instance.Entries.Length - 1]);
        }
    }
}
