using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.View;
using Zennenex.LX.View.Utility;

namespace Zennenex.Tests.View
{
    [Collection("SimCamera")]
    public class ViewTests
    {
        static object Member(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void DiscoverStopsAtTheFirstFindAndOpenAllSelectedGivesACarrierPerCamera()
        {
            using (var form = new MultiCameraSearchForm())
            {
                form.Show();
                Click(form, "btnDiscover_Click");
                DateTime until = DateTime.Now.AddSeconds(10);
                while ((bool)Member(form, "_searchingCamera") && DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                var grid = (DataGridView)Member(form, "gridSensor");
                Assert.False((bool)Member(form, "_searchingCamera"));
                Assert.Equal(3, grid.Rows.Count);

                grid.SelectAll();
                Click(form, "btnOpenAll_Click");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                var opened = form.CarrierLst.Select(c => ((CameraDataCarrier)c).Cam.CameraParam.Userdef_name).OrderBy(n => n);
                var listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).OrderBy(n => n);
                Assert.Equal(listed, opened);
                form.CarrierLst.ForEach(c => c.Close());
            }
        }

        [Fact]
        public void BoundNumericUpDownWritesToTheCameraAndRevertsARefusedValue()
        {
            var found = new DeviceDiscovery();
            LXCamera.DiscoverDevices(ref found);
            var cam = new LXCamera();
            LXCamera.OpenDevice(ref cam, 0, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR);
            var num = new NumericUpDown();
            Common.InitControl(cam, "NoiseThreshold", num);
            LXFeature feature;
            cam.GetFeatureInfo("NoiseThreshold", out feature);
            long before = Convert.ToInt64(feature.Parameter.GetParameterValue());

            num.Value = before + 7;
            Assert.Equal(before + 7, Convert.ToInt64(feature.Parameter.GetParameterValue()));

            var errors = new List<string>();
            EventHandler<LogEventArgs> onLog = (s, e) => { if (e.Level == LogLevel.Error) lock (errors) errors.Add(e.Message); };
            LogManager.Instance.LogAdded += onLog;
            num.Maximum = 100000;
            num.Value = 5000;
            LogManager.Instance.LogAdded -= onLog;

            Assert.Equal(before + 7, num.Value);
            Assert.Equal(before + 7, Convert.ToInt64(feature.Parameter.GetParameterValue()));
            Assert.Contains(errors, m => m.Contains(LX_CAMERA_STATUS.INVALID_PARAMETER.ToString()));
            num.Value = before;
            cam.Dispose();
        }
    }
}
