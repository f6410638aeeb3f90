using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zennenex.LX.Plugin.View;
using Zennenex.LX.Plugin.View.GlueDetection.Controls;
using static Zennenex.Tests.TestSupport;

namespace Zennenex.Tests.Plugin
{
    /// <summary>
    /// The three point-cloud dialogs, driven as a host drives them: the user ticks the dialog's
    /// calculate box, the host sets the points, the results show in the dialog's boxes and grid.
    /// </summary>
    public class DetectionDialogTests
    {
        /// <summary>Pumps until the dialog is done, then a little longer for it to show the results.</summary>
        static void PumpUntil(Func<bool> done)
        {
            Pump(done, 20);
            Pump(() => false, 0.1);
        }

        /// <summary>Whether the dashed blue box of the contour metrics has a pixel within 3 of the column.</summary>
        static bool BoxEdgeAt(Bitmap bmp, float x)
        {
            for (int col = (int)x - 3; col <= (int)x + 3; col++)
                for (int row = 0; row < bmp.Height; row++)
                {
                    Color c = bmp.GetPixel(col, row);
                    if (c.B > 150 && c.R < 80 && c.G < 80) return true;
                }
            return false;
        }

        static double Cell(DataGridView grid, int row, string column)
        {
            return Convert.ToDouble(grid.Rows[row].Cells[column].Value);
        }

        [Fact]
        public void GlueDialogMeasuresEachBeadProfileAndTheVolume()
        {
            // Ten profiles 0.025 apart on a tilted base; profile i carries a parabolic bead of
            // half width a and height h: width 2a, area 4/3 a h.
            var xyz = new List<double>();
            for (int i = 0; i < 10; i++)
                for (int k = 0; k <= 600; k++)
                {
                    double x = -3 + k * 0.01, a = 0.6 + 0.04 * i, h = 0.3 + 0.02 * i;
                    xyz.AddRange(new[] { x, i * 0.025, 5 + 0.01 * x + (Math.Abs(x) < a ? h * (1 - x * x / (a * a)) : 0) });
                }
            PointCloudPanel xz;
            using (var form = new GlueDetectionForm())
            {
                form.Show();
                Field<CheckBox>(form, "chkCalculate").Checked = true;
                form.CloudPoints = xyz.ToArray();
                var grid = Field<DataGridView>(form, "dgvData");
                PumpUntil(() => grid.Rows.Count == 10 && !Field<bool>(form, "_isRunning"));

                Assert.Equal(10, grid.Rows.Count);
                double volume = 0;
                for (int i = 0; i < 10; i++)
                {
                    double a = 0.6 + 0.04 * i, h = 0.3 + 0.02 * i;
                    Assert.Equal(2 * a, Cell(grid, i, "Col_Width"), 0.03);
                    Assert.Equal(h, Cell(grid, i, "Col_Height"), 1e-3);
                    Assert.Equal(4.0 / 3 * a * h, Cell(grid, i, "Col_Area"), 0.01);
                    volume += Cell(grid, i, "Col_Area") * 0.025;
                }
                Assert.Equal("10", Field<Control>(form, "txtValidProfileNum").Text);
                Assert.Equal(volume, double.Parse(Field<Control>(form, "txtVolumn").Text), 1e-3);

                // The metrics box of profile 0 spans its own bead (x within 0.6), not the widest (0.96).
                xz = Field<PointCloudPanel>(form, "panelXZ");
                xz.SelectedContourIndex = 0;
                using (var bmp = new Bitmap(xz.Width, xz.Height))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Call(xz, "DrawContourMetrics", g);
                    Assert.True(BoxEdgeAt(bmp, ((PointF)Call(xz, "WorldToScreen", -0.6, 0.0, 5.0)).X));
                    Assert.False(BoxEdgeAt(bmp, ((PointF)Call(xz, "WorldToScreen", -0.96, 0.0, 5.0)).X));
                }
            }
            // Disposing the dialog disposes its panels, which stop their timers.
            Assert.False(Field<Timer>(xz, "_mouseTimer").Enabled);
        }

        [Fact]
        public void IndentationDialogFindsTheDentsWithTheFeatureWidthTyped()
        {
            // One profile of 2048 points 0.007 apart; dents at 3.01 (0.08 deep), 3.71 (0.05, within
            // the default 2.8 feature width of the first) and 10.99 (0.12).
            var dents = new[] { Tuple.Create(430, 0.08), Tuple.Create(530, 0.05), Tuple.Create(1570, 0.12) };
            double[] xyz = Enumerable.Range(0, 2048).SelectMany(k => new[] { k * 0.007, 0,
                1 + 0.002 * k * 0.007 - dents.Sum(d => d.Item2 * Math.Exp(-Math.Pow((k - d.Item1) * 0.007 / 0.15, 2))) }).ToArray();
            using (var form = new IndentationDetectionForm())
            {
                form.Show();
                Field<CheckBox>(form, "chkStartCaculate").Checked = true;
                var grid = Field<DataGridView>(form, "dgvData");
                Action send = () =>
                {
                    grid.Rows.Clear();
                    form.CloudPoints = xyz;
                    PumpUntil(() => grid.Rows.Count > 0 && !Field<bool>(form, "_isRunning"));
                };

                send();
                Assert.Equal("2", Field<Control>(form, "txtValidWaveNum").Text);
                Assert.Equal(new[] { 3.01, 10.99 }, Enumerable.Range(0, 2).Select(r => Math.Round(Cell(grid, r, "ColX"), 2)));
                Assert.Equal(0.08, Cell(grid, 0, "ColValue"), 1e-3);
                Assert.Equal(0.12, Cell(grid, 1, "ColValue"), 1e-3);

                Field<Control>(form, "txtWidth_Feature").Text = "1.0";
                send();
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(0.05, Cell(grid, 1, "ColValue"), 1e-3);

                // A cloud cut short of its last z, and the desktop file this machine lacks: each is
                // reported in a message box.
                Assert.Equal(1, ModalDialogs.Count(() =>
                {
                    form.CloudPoints = xyz.Take(3 * 2048 - 1).ToArray();
                    PumpUntil(() => !Field<bool>(form, "_isRunning"));
                }));
                Assert.Equal(1, ModalDialogs.Count(() => Invoke(form, "btnCalculate_Click")));
            }
        }

        [Fact]
        public void InnerWallDialogFitsTheBoreChecksItsToleranceAndFindsTheDefects()
        {
            // Three rings of radius 10, each seen by four sensors over 110° arcs; ring 0 has a
            // 0.2 bump at 265-275°, rings 1 and 2 a 0.2 pit at 85-95°. Defects are
            // listed in the order of their first ring.
            var rings = new List<double[]>();
            for (int ring = 0; ring < 3; ring++)
            {
                var xyz = new List<double>();
                for (int sensor = 0; sensor < 4; sensor++)
                    for (int k = 0; k < 2048; k++)
                    {
                        double deg = sensor * 90 - 55 + 110.0 * k / 2047, a = deg * Math.PI / 180, d = (deg + 360) % 360;
                        double r = 10 + (ring > 0 && d >= 85 && d <= 95 ? 0.2 : ring == 0 && d >= 265 && d <= 275 ? -0.2 : 0);
                        xyz.AddRange(new[] { r * Math.Cos(a), ring * 0.1, r * Math.Sin(a) });
                    }
                rings.Add(xyz.ToArray());
            }
            using (var form = new InnerWallinspectionForm())
            {
                form.Show();
                Field<CheckBox>(form, "chkCalculate").Checked = true;
                var grid = Field<DataGridView>(form, "dgvData");
                Action send = () =>
                {
                    form.CirclePoints = rings;
                    PumpUntil(() => Field<Control>(form, "txtRadius").Text != "");
                };

                form.NumProfiles = 3;
                send();
                Assert.Equal("20.00", Field<Control>(form, "txtCircleDiamater").Text);
                Assert.Equal("OK", Field<Control>(form, "mtlieRes").Text);
                Assert.Equal("2", Field<Control>(form, "txtDefectNum").Text);
                Assert.Equal("Pit", grid.Rows[1].Cells["Defect_Type_list"].Value);
                Assert.Equal(0.1, Cell(grid, 1, "Start_Y_list"), 1e-6);
                Assert.Equal(0.2, Cell(grid, 1, "End_Y_list"), 1e-6);
                Assert.InRange(Cell(grid, 1, "Center_Angle_list"), 85, 95);

                Field<Control>(form, "txtMaxDIffDiamter").Text = "0.1";
                send();
                Assert.Equal("NG", Field<Control>(form, "mtlieRes").Text);

                form.NumProfiles = 1;
                send();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Bump", grid.Rows[0].Cells["Defect_Type_list"].Value);
                Assert.Equal(265, Cell(grid, 0, "Start_Angle_list"), 1.0);
            }
        }
    }
}
