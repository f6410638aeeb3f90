/*
 * Tests drive the camera search form and a control bound by Common.InitControl against the
 * simulated cameras, calling private handlers and reading private fields through TestSupport's
 * reflection helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.View;
using Zennenex.LX.View.Utility;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.View
{
    /// <summary>
    /// xUnit runs tests in one collection one at a time, so these never use the simulated cameras
    /// concurrently.
    /// </summary>
    [Collection("SimCamera")]
    public class ViewTests
    {
        [Fact]
        public void DiscoverStopsAtTheFirstFindAndOpenAllSelectedGivesACarrierPerCamera()
        {
            using (var form = new MultiCameraSearchForm())
            {
                form.Show();
                Invoke(form, "btnDiscover_Click");
                // The search runs while the message loop is pumped; if ten seconds pass first, the
                // next assertion fails.
                Pump(() => !Field<bool>(form, "_searchingCamera"), 10);
                var grid = Field<DataGridView>(form, "gridSensor");
                Assert.False(Field<bool>(form, "_searchingCamera"));
                Assert.Equal(3, grid.Rows.Count);

                grid.SelectAll();
                Invoke(form, "btnOpenAll_Click");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Both name lists are sorted, so the order in which carriers were opened does not
                // matter.
                var opened = form.CarrierLst.Select(c => ((CameraDataCarrier)c).Cam.CameraParam.Userdef_name).OrderBy(n => n);
                var listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).OrderBy(n => n);
                Assert.Equal(listed, opened);
                form.CarrierLst.ForEach(c => c.Close());
            }
        }

        [Fact]
        public void BoundNumericUpDownWritesToTheCameraAndRevertsARefusedValue()
        {
            LXCamera cam = OpenCamera();
            var num = new NumericUpDown();
            Common.InitControl(cam, "NoiseThreshold", num);
            LXParameterBase feature = Feature(cam, "NoiseThreshold");
            long before = Convert.ToInt64(feature.GetParameterValue());

            num.Value = before + 7;
            Assert.Equal(before + 7, Convert.ToInt64(feature.GetParameterValue()));

            // The higher Maximum lets the control take 5000, which reaches the camera; the camera
            // refuses it, and the control reverts to before + 7.
            num.Maximum = 100000;
            List<string> errors = ErrorsLogged(() => num.Value = 5000);

            Assert.Equal(before + 7, num.Value);
            Assert.Equal(before + 7, Convert.ToInt64(feature.GetParameterValue()));
            Assert.Contains(errors, m => m.Contains(LX_CAMERA_STATUS.INVALID_PARAMETER.ToString()));
            // Restoring the original value leaves the shared camera as it was for later tests.
            num.Value = before;
            cam.Dispose();
        }
    }
}
