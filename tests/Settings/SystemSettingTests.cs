/*
 * Drives the system settings page over the simulated camera: saving and loading a user set, and
 * writing registers from text and then exporting the register dump. ModalDialogs.Answer wraps each
 * click that opens a dialog and supplies its answer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Settings
{
    [Collection("SimCamera")]
    public class SystemSettingTests
    {
        [Fact]
        public void UserSetSavedToTheCameraIsLoadedBack()
        {
            CameraDataCarrier carrier = OpenCarrier();
            using (var page = new SystemSettingControl(carrier))
            {
                // Index 2 selects UserSet2 on the camera.
                Field<ComboBox>(page, "cmbUsersetType").SelectedIndex = 2;
                Assert.Equal("UserSet2", Feature(carrier.Cam, "UserSetSelector").Value);
                Set(carrier.Cam, "ExposureTime1", 777.0);
                ModalDialogs.Answer(null, () => Invoke(page, "btnSaveConfig_Click"));

                Set(carrier.Cam, "ExposureTime1", 500.0);
                // Loading the set replaces the 500 written after the save with the saved 777; the
                // exposure and the selector are then put back.
                ModalDialogs.Answer(null, () => Invoke(page, "btnLoadFromCamera_Click"));
                Assert.Equal(777.0, Feature(carrier.Cam, "ExposureTime1").Value);
                Feature(carrier.Cam, "ExposureTime1").SetParameterValue(500.0);
                Feature(carrier.Cam, "UserSetSelector").SetParameterValue(0);
            }
            carrier.Close();
        }

        /// <summary>A value with the top bit set goes to the register whole.</summary>
        [Fact]
        public void RegistersWrittenFromTheTextBoxShowInTheDump()
        {
            CameraDataCarrier carrier = OpenCarrier();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (var page = new SystemSettingControl(carrier))
            {
                // Each line pairs an address with a value, split by a comma or a space; G004 is
                // not hex, so that line writes nothing, and 12 appears padded as 00000012 in the
                // dump.
                Field<Control>(page, "txtParams").Text = "1004, 8000FFFF\r\n2008 12\r\nG004 5";
                Invoke(page, "btnWriteParams_Click");
                ModalDialogs.Answer(file, () => Invoke(page, "btnExportParams_Click"));
            }
            carrier.Close();
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The CMOS Register section runs 126 lines up to the first blank line.
            Assert.Equal(126, Array.IndexOf(lines, "") - Array.IndexOf(lines, "CMOS Register:") - 1);
            Assert.Contains("1004\t8000FFFF", lines);
            Assert.Contains("2008\t00000012", lines);
            Assert.DoesNotContain("0000\t00000005", lines);
        }
    }
}
