/*
 * Runs one dropout cycle's per-camera check for two discovered simulated cameras and for a serial
 * that discovery does not find. For each it checks the status code, the saved image and the
 * summary text.
 */
using System;
using System.IO;
using CycleDropoutTest;
using Xunit;
using Zennenex.LX;

namespace Zennenex.Tests.Dropout
{
    /// <summary>
    /// CycleDropoutTest (003): the per-camera check of one cycle, as the form's worker runs it
    /// after the relay has power-cycled the cameras.
    /// </summary>
    [Collection("SimCamera")]
    public class DropoutTests
    {
        /// <summary>
        /// Reads TestStatus by reflection; the cast to byte needs the property's value to be a
        /// boxed byte.
        /// </summary>
        static byte Status(CamDropoutEntity cam)
        {
            return (byte)typeof(CamDropoutEntity).GetProperty("TestStatus").GetValue(cam);
        }

        [Fact]
        public void ACycleSavesEachCamerasImageAndAnUnknownSerialIsNotFound()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dropout-" + Guid.NewGuid().ToString("N"));
            // Power-cycles the simulated cameras with no off time, as the relay does before a
            // cycle, and then discovers them.
            SimDevices.PowerCycle(TimeSpan.Zero);
            DeviceDiscovery found = new DeviceDiscovery();
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, LXCamera.DiscoverDevices(ref found));
            try
            {
                foreach (string serial in new[] { "LS-1010", "LS-2010" })
                {
                    var cam = new CamDropoutEntity { SaveDir = dir, SN = serial };
                    cam.Test(found, 1);
                    // Status 0 marks a camera that was found and whose image was saved; the
                    // unknown serial below gives 1.
                    Assert.Equal(0, Status(cam));
                    Assert.True(File.Exists(Path.Combine(dir, serial, "1_2048_1200_1.bmp")));
                    Assert.Contains("成功 ：1", cam.ToString());
                }

                var missing = new CamDropoutEntity { SaveDir = dir, SN = "TL19060001N" };
                missing.Test(found, 1);
                Assert.Equal(1, Status(missing));
                Assert.Contains("找不到设备异常 ：1", missing.ToString());
            }
            finally
            {
                // Removes the per-run folder even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
