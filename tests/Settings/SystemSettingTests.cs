using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Settings;
using static Zennenex.Tests.Settings.TriggerSettingTests;

namespace Zennenex.Tests.Settings
{
    /// <summary>
    /// Answers the modal dialogs a handler opens while it runs, as a user would: a file dialog gets
    /// the path typed into its name box (a folder dialog keeps the folder it opened at) and is
    /// accepted; any other dialog (a message box) is closed.
    /// </summary>
    internal static class ModalDialogs
    {
        public static void Answer(string path, Action handler)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    if (!form.GetType().FullName.EndsWith("CommonDialog+DialogForm"))
                    {
                        form.Close();
                        continue;
                    }
                    ComboBox name = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null)
                    {
                        name.Text = path;
                    }
                    ((Button)form.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            try
            {
                handler();
            }
            finally
            {
                timer.Dispose();
            }
        }
    }

    [Collection("SimCamera")]
    public class SystemSettingTests
    {
        [Fact]
        public void UserSetSavedToTheCameraIsLoadedBack()
        {
            CameraDataCarrier carrier = OpenCarrier();
            using (var page = new SystemSettingControl(carrier))
            {
                Field<ComboBox>(page, "cmbUsersetType").SelectedIndex = 2;
                Assert.Equal("UserSet2", Feature(carrier.Cam, "UserSetSelector").Value);
                Assert.Equal(LX_CAMERA_STATUS.SUCCESS, Feature(carrier.Cam, "ExposureTime1").SetParameterValue(777.0));
                ModalDialogs.Answer(null, () => Invoke(page, "btnSaveConfig_Click"));

                Assert.Equal(LX_CAMERA_STATUS.SUCCESS, Feature(carrier.Cam, "ExposureTime1").SetParameterValue(500.0));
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
                Field<Control>(page, "txtParams").Text = "1004, 8000FFFF\r\n2008 12";
                Invoke(page, "btnWriteParams_Click");
                ModalDialogs.Answer(file, () => Invoke(page, "btnExportParams_Click"));
            }
            carrier.Close();
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(126, Array.IndexOf(lines, "") - Array.IndexOf(lines, "CMOS Register:") - 1);
            Assert.Contains("1004\t8000FFFF", lines);
            Assert.Contains("2008\t00000012", lines);
        }
    }
}
