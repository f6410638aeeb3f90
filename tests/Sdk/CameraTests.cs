/*
 * Drives the SDK against the simulated camera and checks what comes back: discovery and opening,
 * feature writes with range refusal, snaps in image and profile mode, continuous video, EEPROM and
 * flash storage, parameter files and saved images. Each test opens its own camera with OpenCamera,
 * changes features with Set, reads them with Feature and disposes the camera at the end. Some
 * tests put changed features back before disposing, so the window, mode and laser are left as they
 * found them.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using Zennenex.LX;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Sdk
{
    /// <summary>
    /// The SDK (006) over the simulated camera, called the way the programs call it. Tests that
    /// use the simulated cameras share this collection so they do not run at the same time.
    /// </summary>
    [Collection("SimCamera")]
    public class CameraTests
    {
        /// <summary>Scene row of the laser line on the flat part, relative to an ROI top.</summary>
        static double FlatRow(int offsetY)
        {
            // Converts the scene row of the base height to a row inside the window: with OffsetY
            // 100 the window starts 100 sensor rows down, so a line at scene row r appears at row
            // r − 100.
            return SimCalibration.RowForHeight(SimScene.BaseHeight) - offsetY;
        }

        [Fact]
        public void DiscoverAndOpen()
        {
            DeviceDiscovery found = new DeviceDiscovery();
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, LXCamera.DiscoverDevices(ref found));
            Assert.True(found.DeviceFound >= 1);
            Assert.All(found.DeviceParams, p => Assert.StartsWith("00:5A:54", p.Mac));

            LXCamera cam = new LXCamera();
            // Indices run from 0 to DeviceFound − 1, so asking for index DeviceFound is one past
            // the end and must be refused before the valid open on the next line.
            Assert.Equal(LX_CAMERA_STATUS.INVALID_PARAMETER, LXCamera.OpenDevice(ref cam, found.DeviceFound, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR));
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, LXCamera.OpenDevice(ref cam, 0, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR));
            string name;
            // The name the opened camera reports is its serial, the same one discovery listed for
            // index 0.
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.GetCameraName(out name));
            Assert.Equal(found.DeviceParams[0].Serial, name);
            Assert.Equal(found.DeviceParams[0].Serial, cam.CameraParam.Serial);
            // Opening already leaves the calibration instance initialized, with no separate call.
            Assert.True(cam.CalibInstance.CalibInitialized);
            cam.Dispose();
        }

        [Fact]
        public void FeaturesAreWrittenAndReadBack()
        {
            LXCamera cam = OpenCamera();
            Set(cam, "ProfilesPerFrame", 200);
            // Integer features read back as long, hence 200L.
            Assert.Equal(200L, Feature(cam, "ProfilesPerFrame").Value);
            // A refused write leaves the stored value untouched: 100000 is out of range, returns
            // INVALID_PARAMETER, and ProfilesPerFrame still reads 200.
            Assert.Equal(LX_CAMERA_STATUS.INVALID_PARAMETER, Feature(cam, "ProfilesPerFrame").SetParameterValue(100000));
            Assert.Equal(200L, Feature(cam, "ProfilesPerFrame").Value);

            Set(cam, "ExposureTime1", 750.5m);
            // Float features come back as double even when written as the decimal 750.5m.
            Assert.Equal(750.5, Feature(cam, "ExposureTime1").Value);
            Assert.Equal(LX_CAMERA_STATUS.INVALID_PARAMETER, Feature(cam, "ExposureTime1").SetParameterValue(1e9));

            Set(cam, "CameraMode", 1);
            LXParameterBase mode = Feature(cam, "CameraMode");
            Assert.Equal(1, mode.SelectedIndex);
            Assert.Equal("Profile Mode", mode.EnumNames[mode.SelectedIndex]);
            // EnumerationCount is one past the last valid index, so it is refused like any other
            // out-of-range index.
            Assert.Equal(LX_CAMERA_STATUS.INVALID_PARAMETER, mode.SetParameterValue(mode.EnumerationCount));

            Set(cam, "LaserOn", false);
            Assert.False((bool)Feature(cam, "LaserOn").Value);
            // Switches the laser back on after the read-back check.
            Set(cam, "LaserOn", true);
            cam.Dispose();
        }

        [Fact]
        public void SnapDecodesTheScene()
        {
            LXCamera cam = OpenCamera();
            Set(cam, "LaserOn", true);
            // Offsets are cleared before Width and Height change and OffsetY is applied after, so
            // the 512 × 600 window is sized first and then moved down 100 rows; the block at the
            // end undoes this in the reverse order.
            Set(cam, "OffsetX", 0);
            Set(cam, "OffsetY", 0);
            Set(cam, "Width", 512);
            Set(cam, "Height", 600);
            Set(cam, "OffsetY", 100);
            Set(cam, "CameraMode", 0);
            ImageDataSet set;
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out set));
            ImageData image = set.Image;
            Assert.Equal(512, image.Width);
            Assert.Equal(600, image.Height);
            Assert.Equal(512, image.DisplayImage.Width);
            // Finds the brightest row in column 100; among equal values OrderByDescending keeps
            // the lowest row first. It must land on FlatRow(100) rounded to a whole row.
            int brightest = Enumerable.Range(0, 600).OrderByDescending(y => image.GetGrayPixel(100, y)).First();
            Assert.Equal(Math.Round(FlatRow(100)), brightest, 0);
            Assert.True(image.GetGrayPixel(100, brightest) > 200);

            // In profile mode a snap carries no image: each of the 10 rows of ProfileData is one
            // profile of 512 columns.
            Set(cam, "CameraMode", 1);
            Set(cam, "ProfilesPerFrame", 10);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out set));
            Assert.Null(set.Image);
            Assert.Equal(512, set.ProfileData.Width);
            Assert.Equal(10, set.ProfileData.Height);
            // A profile value is the line's row in 1/256 of a row, so dividing by 256.0 gives the
            // sub-row position; row 9 is the last of the 10 profiles.
            Assert.Equal(FlatRow(100), set.ProfileData.GetGrayPixel(100, 9) / 256.0, 2);
            // IntensityData holds the peak brightness at the same point.
            Assert.True(set.IntensityData.GetGrayPixel(100, 9) > 200);

            Set(cam, "LaserOn", false);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out set));
            // With the laser off no peak is found, so every byte of the profile is 0.
            Assert.All(set.ProfileData.ImageSourceData, b => Assert.Equal(0, b));
            Set(cam, "CameraMode", 0);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out set));
            // An image taken with the laser off stays dark, with no pixel at 30 or above.
            Assert.True(set.Image.ImageSourceData.Max() < 30);
            // Each snapped frame reached the host, so each counts as received.
            Assert.Equal(4UL, cam.TotalRecievedCount);
            // Puts back the laser, 100 profiles per frame and the full 2048 × 1200 window at
            // offset 0; OffsetY goes to 0 before the height grows.
            Set(cam, "LaserOn", true);
            Set(cam, "ProfilesPerFrame", 100);
            Set(cam, "OffsetY", 0);
            Set(cam, "Width", 2048);
            Set(cam, "Height", 1200);
            cam.Dispose();
        }

        [Fact]
        public void VideoDeliversFramesUntilStopped()
        {
            LXCamera cam = OpenCamera();
            // Image mode with the internal trigger and a cycle of 25 makes the camera deliver
            // frames on its own once StartVideo runs.
            Set(cam, "CameraMode", 0);
            Set(cam, "TriggerModeSelector", 0);
            Set(cam, "InternalTriggerCycle", 25);
            int frames = 0;
            var three = new ManualResetEventSlim();
            // ImageCaptured can fire off the test thread, so the count uses Interlocked, and the
            // third frame that carries an image releases the wait.
            cam.ImageCaptured += (s, e) =>
            {
                if (e.ImageSet.Image != null && Interlocked.Increment(ref frames) == 3)
                {
                    three.Set();
                }
            };
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.StartVideo());
            // Fails the test if three frames do not arrive within 10 seconds.
            Assert.True(three.Wait(TimeSpan.FromSeconds(10)));
            double fps;
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.GetCameraFPS(out fps));
            Assert.True(fps > 0);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.StopVideo());
            // After StopVideo no further frame may arrive: the count is taken, 200 ms pass, and it
            // must be unchanged.
            int stopped = frames;
            Thread.Sleep(200);
            Assert.Equal(stopped, frames);
            // Every received frame raised one event with an image, so the counter equals the
            // frames counted in the handler.
            Assert.Equal((ulong)stopped, cam.TotalRecievedCount);
            cam.Dispose();
        }

        [Fact]
        public void EepromAndFlashKeepWhatIsWritten()
        {
            LXCamera cam = OpenCamera();
            // Bytes 1..64, so a shifted or truncated read-back shows up in the comparison.
            byte[] data = Enumerable.Range(1, 64).Select(i => (byte)i).ToArray();
            byte[] back = new byte[64];
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.WriteToEEPROM(0x1C00, data));
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.ReadFromEEPROM(0x1C00, back));
            Assert.Equal(data, back);
            // A 64-byte write at 8192 − 32 = 8160 would end at 8224, 32 bytes past 8192, and is
            // refused.
            Assert.Equal(LX_CAMERA_STATUS.INVALID_PARAMETER, cam.WriteToEEPROM(8192 - 32, data));

            // A fresh buffer, so the flash check cannot pass on the bytes left by the EEPROM read.
            back = new byte[64];
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.WriteToFlash(0xD00000, data));
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.ReadFromFlash(0xD00000, back));
            Assert.Equal(data, back);
            cam.Dispose();
        }

        [Fact]
        public void ParameterFileRestoresValues()
        {
            // A GUID in the temp name keeps runs apart; the file is deleted at the end.
            string file = Path.Combine(Path.GetTempPath(), "sdk-params-" + Guid.NewGuid().ToString("N") + ".txt");
            LXCamera cam = OpenCamera();
            Set(cam, "ExposureTime1", 1200);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SaveParamsToFile(file));
            Set(cam, "ExposureTime1", 300);
            // Loading brings back the saved 1200 over the 300 written after the save; written as
            // an int, it reads back as a double.
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.LoadParamsFromFile(file));
            Assert.Equal(1200.0, Feature(cam, "ExposureTime1").Value);
            cam.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void SavedImagesLoadWithTheSamePixels()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sdk-images-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            LXCamera cam = OpenCamera();
            Set(cam, "LaserOn", true);
            Set(cam, "CameraMode", 0);
            ImageDataSet snap;
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out snap));
            // SaveToFile adds _1 to the name it is given, so img.bmp is written as img_1.bmp, the
            // path loaded next.
            Assert.True(snap.Image.SaveToFile(Path.Combine(dir, "img.bmp")));
            ImageData image = new ImageData(new[] { Path.Combine(dir, "img_1.bmp") }, 1);
            // The loaded pixels must match the snap byte for byte.
            Assert.Equal(snap.Image.ImageSourceData, image.ImageSourceData);

            Set(cam, "CameraMode", 1);
            Set(cam, "ProfilesPerFrame", 20);
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, cam.SnapImage(out snap));
            Assert.True(snap.ProfileData.SaveToFile(Path.Combine(dir, "profile.tiff")));
            ImageDataSet loaded = new ImageDataSet();
            // Profile data saved as profile.tiff is read back from profile_1.tiff; loading with
            // the Profile type fills ProfileData and sets DataType.
            loaded.LoadFromFile(new[] { Path.Combine(dir, "profile_1.tiff") }, LX_CAMERA_DATA_TYPE.Profile);
            Assert.Equal(LX_CAMERA_DATA_TYPE.Profile, loaded.DataType);
            Assert.Equal(snap.ProfileData.ImageSourceData, loaded.ProfileData.ImageSourceData);
            // Both the raw bytes and the pixel-level data must survive the round trip.
            Assert.Equal(snap.ProfileData.ImagePixelLevelData, loaded.ProfileData.ImagePixelLevelData);
            Set(cam, "CameraMode", 0);
            cam.Dispose();
            // A recursive delete removes both written files along with the folder.
            Directory.Delete(dir, true);
        }
    }
}
