using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LXFirmwareUpdate;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;

namespace Zennenex.Tests.Firmware
{
    /// <summary>
    /// LXFirmwareUpdate's jobs through UpdateForm's own methods on a simulated camera; the
    /// handlers that open a folder dialog are replaced by the methods behind them.
    /// </summary>
    [Collection("SimCamera")]
    public class FirmwareTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static object Call(object target, string method, params object[] args)
        {
            Type[] types = args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray();
            return target.GetType().GetMethod(method, Private, null, types, null).Invoke(target, args);
        }

        static object Field(object target, string name)
        {
            return target.GetType().GetField(name, Private).GetValue(target);
        }

        /// <summary>Opens the first simulated camera and hands it to the form as Open Camera does.</summary>
        static UpdateForm Open(out LXCamera cam)
        {
            var found = new DeviceDiscovery();
            LXCamera.DiscoverDevices(ref found);
            cam = new LXCamera();
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, LXCamera.OpenDevice(ref cam, 0, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR));
            var form = new UpdateForm();
            // The form looks beside the running program; under the test host that is the SDK's folder.
            string modes = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LxCam", "LaserModeManl.xml");
            form.GetType().GetField("path", Private).SetValue(form, modes);
            form.Show();
            Call(form, "OpenCamera", cam);
            return form;
        }

        static byte[] Read(LXCamera cam, uint address, int length, bool eeprom = false)
        {
            var data = new byte[length];
            Assert.Equal(LX_CAMERA_STATUS.SUCCESS, eeprom ? cam.ReadFromEEPROM(address, data) : cam.ReadFromFlash(address, data));
            return data;
        }

        /// <summary>App-table entry: length, then byte sum, both big-endian.</summary>
        static byte[] Entry(byte[] image)
        {
            uint sum = 0;
            foreach (byte b in image) sum += b;
            return Enumerable.Reverse(BitConverter.GetBytes(image.Length)).Concat(Enumerable.Reverse(BitConverter.GetBytes(sum))).ToArray();
        }

        static string TempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fwtest" + Guid.NewGuid().ToString("N"));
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
            File.WriteAllText(Path.Combine(dir, "gvrd-tpg.xml"), "<RegisterDescription ModelName=\"LS-1010\" />");
            LXCamera cam;
            using (UpdateForm form = Open(out cam))
            {
                form.GetType().GetField("_firmwareFolder", Private).SetValue(form, dir);
                Call(form, "UpdateFirmware", ContentType.Bitstream);
                Call(form, "UpdateFirmware", ContentType.XmlFile);

                byte[] zip = File.ReadAllBytes(Path.Combine(dir, "LS-1010.zip"));
                Assert.Equal(bits, Read(cam, 0x000000, bits.Length));
                Assert.Equal(zip, Read(cam, 0xC20000, zip.Length));
                byte[] table = Read(cam, 0xC00000, 80);
                Assert.Equal(Entry(bits), table.Skip(0x00).Take(8));
                Assert.Equal(Entry(zip), table.Skip(0x18).Take(8));
                string url = string.Format("Local:LS-1010.zip;FEC20000;{0:X8}", zip.Length);
                Assert.Equal(url.PadRight(512, '\0'), Encoding.ASCII.GetString(Read(cam, 0x1C00, 512, true)));

                form.GetType().GetField("_readbackFolder", Private).SetValue(form, Path.Combine(dir, "back"));
                Call(form, "ReadbackFirmware", ContentType.Bitstream);
                Call(form, "ReadbackFirmware", ContentType.XmlFile);
                Assert.Equal(bits, File.ReadAllBytes(Path.Combine(dir, "back", "bitstream.bin")));
                Assert.Equal(zip, File.ReadAllBytes(Path.Combine(dir, "back", "LS-1010.zip")));
                Call(form, "btnCloseCamera_Click", null, EventArgs.Empty);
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
                new byte[] { 0, 0, 0, 5, 0, 0, 0, 99 }.CopyTo(table, 0x28);
                cam.WriteToFlash(0xC00000, table);

                var errors = new List<string>();
                EventHandler<LogEventArgs> onLog = (s, e) => { if (e.Level == LogLevel.Error) lock (errors) errors.Add(e.Message); };
                LogManager.Instance.LogAdded += onLog;
                form.GetType().GetField("_readbackFolder", Private).SetValue(form, dir);
                Call(form, "ReadbackFirmware", ContentType.Application);
                LogManager.Instance.LogAdded -= onLog;

                Assert.Contains("Checksum not the same, base 0x00000063, real 0x0000000F!", errors);
                Assert.Equal(app, File.ReadAllBytes(Path.Combine(dir, "application.bin")));
                Call(form, "btnCloseCamera_Click", null, EventArgs.Empty);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ProductInfoBuildsTheMacAndSerialThatUpdateEepromWrites()
        {
            LXCamera cam;
            using (UpdateForm form = Open(out cam))
            {
                ((Control)Field(form, "txtYear")).Text = "2023";
                ((Control)Field(form, "txtMonth")).Text = "3";
                ((Control)Field(form, "txtDate")).Text = "5";
                ((Control)Field(form, "txtProductIndex")).Text = "7";
                Call(form, "btnSetProductInfo_Click", null, EventArgs.Empty);
                SerialMacForm info = Application.OpenForms.OfType<SerialMacForm>().Single();
                ((Control)Field(info, "txtSeries")).Text = "LX";
                ((ComboBox)Field(info, "cmbLaserModel")).SelectedItem = "LS1010";
                ((Control)Field(info, "txtVersion")).Text = "A";
                ((Control)Field(info, "txtVariant")).Text = "1";
                Call(info, "btnOK_Click", null, EventArgs.Empty);

                Call(form, "btnUpdateEEPROM_Click", null, EventArgs.Empty);
                // 2023-03 -> 0x33; day 5, index 7 -> 5 << 11 | 7 = 0x2807.
                Assert.Equal(new byte[] { 0x00, 0x5A, 0x54, 0x33, 0x28, 0x07 }, Read(cam, 0x0000, 6, true));
                Assert.Equal("LX10A1230305007\0", Encoding.ASCII.GetString(Read(cam, 0x0064, 16, true)));
                Call(form, "btnCloseCamera_Click", null, EventArgs.Empty);
            }
        }
    }
}
