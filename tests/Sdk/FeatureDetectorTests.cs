/*
 * Checks FeatureDetector's geometric routines on point sets built in code with known answers: a
 * glue bead on a tilted plane, dents in a flat profile, a bore wall with a pit and a bump, two
 * overlapping views of a circle, and rings unrolled to a colour map. Each routine fills arrays the
 * caller made and passed by ref, returns false on input it refuses, and reports how many entries
 * are valid. The tests compare those entries with the values the synthetic geometry implies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zennenex.LX;

namespace Zennenex.Tests.Sdk
{
    public class FeatureDetectorTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own detector.
        /// </summary>
        private readonly FeatureDetector _fd = new FeatureDetector();

        // 1440 points of a bore wall, centre (1.5, -2), r 10, in the X-Z plane; a pit 0.2 deep over
        // 40..50° and a bump 0.1 high over 200..205°.
        private static LXPoint[] Ring(bool pit, bool bump)
        {
            // Angles are (i + 0.5) · 0.25°, from 0.125° to 359.875°, so no sample falls exactly on
            // 40°, 50°, 200° or 205°, and the strict bounds take whole quarter-degree steps: 40
            // samples get the pit and 20 the bump.
            var pts = new LXPoint[1440];
            for (int i = 0; i < pts.Length; i++)
            {
                double a = (i + 0.5) * 0.25, r = 10;
                // The pit pushes the wall outward to r 10.2 and the bump pulls it inward to r 9.9.
                if (pit && a > 40 && a < 50) r += 0.2;
                if (bump && a > 200 && a < 205) r -= 0.1;
                double t = a * Math.PI / 180;
                pts[i] = new LXPoint { x = 1.5 + r * Math.Cos(t), z = -2 + r * Math.Sin(t) };
            }
            return pts;
        }

        [Fact]
        public void Glue_bead_gives_width_height_area_and_volume()
        {
            // Four profiles on the tilted plane z = 0.1 + 0.02x; the first three carry a parabolic
            // bead 1.8 wide (nearly half the profile) and 0.3 high (area 2/3 · 1.8 · 0.3 = 0.36),
            // the last is bare.
            var pts = new List<LXPoint>();
            // 401 points per profile, x from −2 to 2 in 0.01 steps; y = k · 0.025 matches the
            // 0.025 spacing passed in.
            for (int k = 0; k < 4; k++)
                for (int i = -200; i <= 200; i++)
                {
                    double x = i * 0.01, u = x / 0.9;
                    // The bead is 0.3(1 − u²) for |x| < 0.9, so its edges sit at x = ±0.9 and its
                    // peak at x = 0.
                    double bead = k < 3 && Math.Abs(u) < 1 ? 0.3 * (1 - u * u) : 0;
                    pts.Add(new LXPoint { x = x, y = k * 0.025, z = 0.1 + 0.02 * x + bead });
                }
            var left = new LXPoint[4];
            var right = new LXPoint[4];
            float[] w = new float[4], h = new float[4], a = new float[4];
            float volume = 0;
            int valid = 0;

            Assert.True(_fd.mult_profile_glue_detect(pts.ToArray(), new[] { 401, 401, 401, 401 }, 4, 0.025f,
                ref left, ref right, ref w, ref h, ref a, ref volume, ref valid));
            // Only the three beaded profiles count as valid; the bare fourth reports NaN width and
            // height.
            Assert.Equal(3, valid);
            Assert.Equal(-0.9, left[0].x, 0.011);
            Assert.Equal(0.9, right[0].x, 0.011);
            Assert.Equal(1.8, w[2], 0.02);
            Assert.Equal(0.3, h[2], 0.001);
            Assert.Equal(0.36, a[2], 0.002);
            // Volume is the summed cross-section times the spacing: 3 · 0.36 · 0.025 = 0.027.
            Assert.Equal(3 * 0.36 * 0.025, volume, 0.0001);
            Assert.True(float.IsNaN(w[3]) && float.IsNaN(h[3]));

            // Counts that run past the points are refused.
            Assert.False(_fd.mult_profile_glue_detect(pts.ToArray(), new[] { 401, 401, 401, 402 }, 4, 0.025f,
                ref left, ref right, ref w, ref h, ref a, ref volume, ref valid));
        }

        [Fact]
        public void Wave_finds_two_dents_with_their_depth()
        {
            // 2048 points 0.007 apart on z = 1, with 1 mm wide dents 0.05 deep at x = 4 and 0.12
            // deep at x = 10.
            Func<double, double, double, double> dent = (x, c, d) =>
                Math.Abs(x - c) < 0.5 ? d * (1 + Math.Cos(Math.PI * (x - c) / 0.5)) / 2 : 0;
            // x runs from 0 to 14.329; each dent is a raised cosine, with depth d at its centre
            // and zero at ±0.5 from it.
            LXPoint[] pts = Enumerable.Range(0, 2048).Select(i => i * 0.007)
                .Select(x => new LXPoint { x = x, z = 1 - dent(x, 4, 0.05) - dent(x, 10, 0.12) }).ToArray();
            var feat = new LXPoint[2048];
            var heights = new float[2048];
            int valid = 0;

            // The count of 2048 and the spacing of 0.007 match the points built above.
            Assert.True(_fd.profile_wave_detect(pts, 2048, 0.007f, 2.8f, ref feat, ref heights, ref valid));
            Assert.Equal(2, valid);
            // A tolerance of 0.004 is just over half of one 0.007 sample step.
            Assert.Equal(4, feat[0].x, 0.004);
            Assert.Equal(10, feat[1].x, 0.004);
            // Heights come back positive for dents below the line: 0.05 and 0.12.
            Assert.Equal(0.05, heights[0], 0.001);
            Assert.Equal(0.12, heights[1], 0.001);
        }

        [Fact]
        public void Circle_fit_diameters_and_defects_on_one_and_several_rings()
        {
            LXPoint[] ring = Ring(true, true);
            var c = new LXCircle();
            // Least squares over all 1440 points still lands within 0.02 of the true centre,
            // because the pit and the bump cover only 15° of the ring.
            Assert.True(_fd.fit_circle(ring, ring.Length, FitType.RM_CIRCLE_LEAST_SQUARES, ref c));
            Assert.Equal(1.5, c.center.x, 0.02);
            Assert.Equal(-2, c.center.z, 0.02);
            Assert.Equal(10, c.r, 0.01);
            // Two points cannot fix a circle, so the fit is refused.
            Assert.False(_fd.fit_circle(ring, 2, FitType.RM_CIRCLE_LEAST_SQUARES, ref c));

            double maxD = 0, minD = 0, maxA = 0, minA = 0;
            Assert.True(_fd.calculate_max_min_diameter(ring, ring.Length, ref maxD, ref minD, ref maxA, ref minA));
            // The pit raises the largest diameter to 20.4 and the bump lowers the smallest to
            // 19.8.
            Assert.Equal(20.4, maxD, 0.05);
            Assert.Equal(19.8, minD, 0.05);
            Assert.InRange(maxA, 39, 51);
            // The bump at 200..205° is reported between −162 and −153, around 200 − 360 = −160, so
            // angles come back signed around zero.
            Assert.InRange(minA, -162, -153);

            var type = new LXDefectType[100];
            double[] start = new double[100], end = new double[100], width = new double[100],
                peak = new double[100], area = new double[100];
            int n = 0;
            Assert.True(_fd.profile_circle_detect(ring, ring.Length, 720, 1.0,
                ref type, ref start, ref end, ref width, ref peak, ref area, ref n));
            Assert.Equal(2, n);
            // A pit lies outside the fitted circle and has a positive peak (0.2); a bump lies
            // inside and has a negative one (−0.1).
            Assert.Equal(new[] { LXDefectType.Pit, LXDefectType.Bump }, type.Take(2).ToArray());
            Assert.Equal(new[] { 40.0, 50.0, 200.0, 205.0 }, new[] { start[0], end[0], start[1], end[1] });
            // Width is the arc length of 10° at radius 10: 10 · 10 · π / 180 ≈ 1.745.
            Assert.Equal(10 * 10 * Math.PI / 180, width[0], 0.001);
            Assert.Equal(0.2, peak[0], 0.001);
            Assert.Equal(-0.1, peak[1], 0.001);
            // For this flat-topped pit the area is peak times width: 0.2 · 1.745 ≈ 0.349.
            Assert.Equal(0.2 * width[0], area[0], 0.001);

            // Five rings 0.1 apart: the pit on rings 1..3 only, the bump on all of them.
            LXPoint[] rings = Enumerable.Range(0, 5).SelectMany(k => Ring(k >= 1 && k <= 3, true)).ToArray();
            double[] y0 = new double[100], y1 = new double[100], angle = new double[100];
            // With 5 rings of 1440 points 0.1 apart, the same defect on neighbouring rings merges
            // into one entry spanning their y range.
            Assert.True(_fd.mult_profile_circle_detect(rings, Enumerable.Repeat(1440, 5).ToArray(), 5, 0.1, 720, 1.0, 5,
                ref type, ref y0, ref y1, ref angle, ref peak, ref area, ref n));
            Assert.Equal(2, n);
            // The test does not rely on the order of the merged defects, so each is looked up by
            // type among the first n.
            int p = Array.IndexOf(type, LXDefectType.Pit, 0, n), b = Array.IndexOf(type, LXDefectType.Bump, 0, n);
            Assert.Equal(new[] { 0.1, 0.3, 0.0, 0.4 },
                new[] { y0[p], y1[p], y0[b], y1[b] }.Select(v => Math.Round(v, 6)));
            Assert.InRange(angle[p], 40, 50);
            // Volume-like area: 3 rings · 0.349 · 0.1 spacing ≈ 0.105.
            Assert.Equal(3 * 0.2 * width[0] * 0.1, area[p], 0.001);
        }

        [Fact]
        public void Overlapping_views_merge_without_duplicates()
        {
            // Two views of one ring: 0..200° and 180..359° in 1° steps; 21 points seen twice.
            Func<int, LXPoint> at = d =>
                new LXPoint { x = 5 * Math.Cos(d * Math.PI / 180), z = 5 * Math.Sin(d * Math.PI / 180) };
            // 201 points from 0..200° and then 180 from 180..359°; the 21 angles 180..200 occur
            // twice, so 381 points hold 360 distinct ones.
            LXPoint[] pts = Enumerable.Range(0, 201).Concat(Enumerable.Range(180, 180)).Select(at).ToArray();
            // Sized to the full input, the largest count the merge could return.
            var merged = new LXPoint[pts.Length];
            int count = 0;

            Assert.True(_fd.profiles_remove_overlap(pts, new[] { 201, 180 }, 2, ref merged, ref count));
            Assert.Equal(360, count);
            // Rounding to 6 places before Distinct shows that no position appears twice in the
            // merged output.
            Assert.Equal(360, merged.Take(count).Select(q => (Math.Round(q.x, 6), Math.Round(q.z, 6))).Distinct()
                .Count());
        }

        [Fact]
        public void Rings_unroll_to_a_map_of_angle_by_ring()
        {
            // Four rings, the pit on the first only; 360 samples per ring.
            LXPoint[] rings = Enumerable.Range(0, 4).SelectMany(k => Ring(k == 0, false)).ToArray();
            int[] counts = Enumerable.Repeat(1440, 4).ToArray();
            // 360 columns × 4 rows × 3 bytes per pixel.
            byte[] rgb = new byte[360 * 4 * 3];
            int w = 0, h = 0;
            double min = 0, max = 0;

            // A range of 0 scales the colours to the data itself: from min 0 (plain wall) to max
            // 0.2 (the pit).
            Assert.True(_fd.rings_unrolling_and_visualize(rings, counts, 4, 360, 0,
                ref rgb, ref w, ref h, ref min, ref max));
            Assert.Equal((360, 4, 360 * 4 * 3), (w, h, rgb.Length));
            Assert.Equal(0, min, 1e-6);
            Assert.Equal(0.2, max, 1e-6);
            // Ring 0 is the bottom row: red (B, G, R) at 45°; the top row is violet there.
            Assert.Equal(new byte[] { 0, 0, 255 }, rgb.Skip((3 * 360 + 45) * 3).Take(3));
            // Row 0 of the buffer is the top row, ring 3; with no pit its deviation of 0 is the
            // minimum and maps to violet.
            Assert.Equal(new byte[] { 255, 0, 128 }, rgb.Skip(45 * 3).Take(3));

            // A range of 0.5 fixes the scale to ±0.5, where a deviation of 0 sits mid-scale and
            // maps to green.
            Assert.True(_fd.rings_unrolling_and_visualize(rings, counts, 4, 360, 0.5,
                ref rgb, ref w, ref h, ref min, ref max));
            Assert.Equal((-0.5, 0.5), (min, max));
            Assert.Equal(new byte[] { 0, 255, 0 }, rgb.Skip(45 * 3).Take(3));
        }
    }
}
