/*
 * Drives UpdateForm's handlers and methods by name on an open simulated camera, then checks what
 * lands in the camera's flash and EEPROM and in the readback folders. The tests assume this flash
 * layout: the bitstream at 0, the zipped register XML at 0xC20000 and the application at 0xD00000.
 * An app table at 0xC00000 holds 8-byte entries, at 0x00 for the bitstream, 0x18 for the XML and
 * 0x28 for the application. Tests that write files use a fresh GUID-named temporary folder, and
 * every test closes the camera through the form before the using block disposes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LXFirmwareUpdate;
using Xunit;
using Zennenex.LX;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Firmware
{
    /// <summary>
    /// LXFirmwareUpdate's jobs through UpdateForm's own methods on a simulated camera; the
    /// handlers that open a folder dialog are replaced by the methods behind them.
    /// </summary>
    [Collection("SimCamera")]
    public class FirmwareTests
    {
        /// <summary>Opens the first simulated camera and hands it to the form as Open Camera does.</summary>
        static UpdateForm Open(out LXCamera cam)
        {
            cam = OpenCamera();
            var form = new UpdateForm();
            // The form looks beside the running program; under the test host that is the SDK's folder.
            string modes = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LxCam", "LaserModeManl.xml");
            SetField(form, "path", modes);
            form.Show();
            Call(form, "OpenCamera", cam);
            return form;
        }

        /// <summary>
        /// Reads length bytes from flash, or from EEPROM when eeprom is set, and fails the test
        /// unless the read succeeds.
        /// </summary>
        static byte[] Read(LXCamera cam, uint address, int length, bool eeprom = false)
        {
            var data = new byte[length];
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, eeprom ? cam.ReadFromEEPROM(address, data) : cam.ReadFromFlash(address, data));
            return data;
        }

        /// <summary>App-table entry: length, then byte sum, both big-endian.</summary>
        static byte[] Entry(byte[] image)
        {
            // Worked example: for { 1, 2, 3, 4, 5 } the entry is 00 00 00 05 00 00 00 0F; the sum
            // wraps modulo 2^32 as a uint.
            uint sum = 0;
            foreach (byte b in image) sum += b;
            // BitConverter uses the machine's byte order; reversing turns little-endian output
            // into the big-endian layout the table holds.
            return Enumerable.Reverse(BitConverter.GetBytes(image.Length)).Concat(Enumerable.Reverse(BitConverter.GetBytes(sum))).ToArray();
        }

        static string TempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fwtest" + Guid.NewGuid().ToString("N"));
            // The back subfolder receives the readback files in the first test.
            Directory.CreateDirectory(Path.Combine(dir, "back"));
            return dir;
        }

        [Fact]
        public void FlashedImagesLandAtTheirAddressesWithTableEntriesAndReadBackUnchanged()
        {
            string dir = TempFolder();
            var bits = new byte[3000];
            new Random(4).NextBytes(bits);
            File.WriteAllBytes(Path.Combine(dir, "bitstream.bin"), bits);
            // The zip written to flash and named in EEPROM takes its name from ModelName, LS-1010.
            File.WriteAllText(Path.Combine(dir, "gvrd-tpg.xml"), "<RegisterDescription ModelName=\"LS-1010\" />");
            LXCamera cam;
            using (UpdateForm form = Open(out cam))
            {
                SetField(form, "_firmwareFolder", dir);
                Call(form, "UpdateFirmware", ContentType.Bitstream);
                Call(form, "UpdateFirmware", ContentType.XmlFile);

                // The XML job leaves the zip it built in the firmware folder, and flash is
                // compared against that file.
                byte[] zip = File.ReadAllBytes(Path.Combine(dir, "LS-1010.zip"));
                Assert.Equal(bits, Read(cam, 0x000000, bits.Length));
                Assert.Equal(zip, Read(cam, 0xC20000, zip.Length));
                byte[] table = Read(cam, 0xC00000, 80);
                Assert.Equal(Entry(bits), table.Skip(0x00).Take(8));
                Assert.Equal(Entry(zip), table.Skip(0x18).Take(8));
                // The EEPROM record at 0x1C00 names the zip, its address as FEC20000 and its
                // length as eight hex digits, NUL-padded to 512 bytes.
                string url = string.Format("Local:LS-1010.zip;FEC20000;{0:X8}", zip.Length);
                Assert.Equal(url.PadRight(512, '\0'), Encoding.ASCII.GetString(Read(cam, 0x1C00, 512, true)));

                SetField(form, "_readbackFolder", Path.Combine(dir, "back"));
                Call(form, "ReadbackFirmware", ContentType.Bitstream);
                Call(form, "ReadbackFirmware", ContentType.XmlFile);
                Assert.Equal(bits, File.ReadAllBytes(Path.Combine(dir, "back", "bitstream.bin")));
                Assert.Equal(zip, File.ReadAllBytes(Path.Combine(dir, "back", "LS-1010.zip")));
                Invoke(form, "btnCloseCamera_Click");
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReadbackReportsAChecksumThatDiffersFromTheTable()
        {
            string dir = TempFolder();
            LXCamera cam;
            using (UpdateForm form = Open(out cam))
            {
                byte[] app = { 1, 2, 3, 4, 5 };
                cam.WriteToFlash(0xD00000, app);
                byte[] table = Read(cam, 0xC00000, 80);
                // Overwrites the application entry at 0x28 with length 5 and sum 99 (0x63), while
                // the five bytes really sum to 15 (0x0F).
                new byte[] { 0, 0, 0, 5, 0, 0, 0, 99 }.CopyTo(table, 0x28);
                cam.WriteToFlash(0xC00000, table);

                SetField(form, "_readbackFolder", dir);
                List<string> errors = ErrorsLogged(() => Call(form, "ReadbackFirmware", ContentType.Application));

                Assert.Contains("Checksum not the same, base 0x00000063, real 0x0000000F!", errors);
                // Readback still writes the bytes it read, even though their checksum differs from
                // the table.
                Assert.Equal(app, File.ReadAllBytes(Path.Combine(dir, "application.bin")));
                Invoke(form, "btnCloseCamera_Click");
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CloseCameraIsRefusedWhileUpdateAllRuns()
        {
            string dir = TempFolder();
            LXCamera cam;
            using (UpdateForm form = Open(out cam))
            {
                // Unchecking two jobs shortens the Update All run that the button starts.
                Field<CheckBox>(form, "chkApplication").Checked = false;
                Field<CheckBox>(form, "chkXML").Checked = false;
                Field<Control>(form, "txtFirmwareFolder").Text = dir;
                Invoke(form, "btnUpdate_Click");
                // While isUpdating is set, Close Camera leaves _curCam in place.
                Invoke(form, "btnCloseCamera_Click");
                Assert.Same(cam, Field<LXCamera>(form, "_curCam"));

                // Pumps messages until isUpdating clears, passing 10 as Pump's limit; after that
                // Close Camera succeeds.
                Pump(() => !Field<bool>(form, "isUpdating"), 10);
                Invoke(form, "btnCloseCamera_Click");
                Assert.Null(Field<LXCamera>(form, "_curCam"));
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ProductInfoBuildsTheMacAndSerialThatUpdateEepromWrites()
        {
            LXCamera cam;
            using (UpdateForm form = Open(out cam))
            {
                Field<Control>(form, "txtYear").Text = "2023";
                Field<Control>(form, "txtMonth").Text = "3";
                Field<Control>(form, "txtDate").Text = "5";
                Field<Control>(form, "txtProductIndex").Text = "7";
                // Opens a SerialMacForm, which the test finds among the open forms and fills in.
                Invoke(form, "btnSetProductInfo_Click");
                SerialMacForm info = Application.OpenForms.OfType<SerialMacForm>().Single();
                Field<Control>(info, "txtSeries").Text = "LX";
                Field<ComboBox>(info, "cmbLaserModel").SelectedItem = "LS1010";
                Field<Control>(info, "txtVersion").Text = "A";
                Field<Control>(info, "txtVariant").Text = "1";
                Invoke(info, "btnOK_Click");

                Invoke(form, "btnUpdateEEPROM_Click");
                // 2023-03 -> 0x33; day 5, index 7 -> 5 << 11 | 7 = 0x2807.
                Assert.Equal(new byte[] { 0x00, 0x5A, 0x54, 0x33, 0x28, 0x07 }, Read(cam, 0x0000, 6, true));
                // Serial expected from the inputs: series LX, 10 from LS1010, version A, variant
                // 1, 23 03 05 from the date, the index padded to 007, and a NUL as the sixteenth
                // byte.
                Assert.Equal("LX10A1230305007\0", Encoding.ASCII.GetString(Read(cam, 0x0064, 16, true)));

                // Enter in the day box with the index cleared leaves the MAC's last octets out.
                Field<Control>(form, "txtProductIndex").Text = "";
                Call(form, "txtDate_KeyDown", null, new KeyEventArgs(Keys.Return));
                // Only the three fixed octets and the date octet remain, each followed by a colon.
                Assert.Equal("00:5A:54:33:", Field<Control>(form, "txtMac").Text);
                Invoke(form, "btnCloseCamera_Click");
            }
        }
    }
}
