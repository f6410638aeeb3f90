//LaserFinder.cs
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zennenex.LX
{
/// <summary>
/// Measurements on calibrated point clouds (mm): glue beads, indentations and bore rings. Points
/// come as one array with a point count per profile (ring). Output arrays are sized by the
/// caller; every method returns false for missing input or too few points.
/// </summary>
public class FeatureDetector
{
    public FeatureDetector()
    {
    }

    #region glue and indentations

    /// <summary>
    /// Measures the glue bead on each of the first profNum profiles: the two feet of the bead
    /// (left, right), its width, its height over the base line and its cross-section area. A
    /// profile without glue gets NaN values. volume sums area × yStep over the profiles with glue,
    /// validCount counts them.
    /// </summary>
    public bool mult_profile_glue_detect(LXPoint[] pts, int[] pointsPerProfile, int profNum, float yStep,
        ref LXPoint[] left, ref LXPoint[] right, ref float[] width, ref float[] height, ref float[] area,
        ref float volume, ref int validCount)
    {
        List<LXPoint[]> profiles = SplitProfiles(pts, pointsPerProfile, profNum);
        if (profiles == null || profiles.Count == 0 || Capacity(left, right, width, height, area) < profiles.Count)
            return false;

        volume = 0;
        validCount = 0;
        for (int i = 0; i < profiles.Count; i++)
        {
            bool found = DetectGlue(profiles[i], out LXGlueResult g);
            left[i] = g.left_point;
            right[i] = g.right_point;
            width[i] = g.width;
            height[i] = g.height;
            area[i] = g.cross_section_area;
            if (found)
            {
                volume += g.cross_section_area * yStep;
                validCount++;
            }
        }
        return true;
    }

    /// <summary>
    /// Finds the indentations of one profile (its first n points): each point more than twice the
    /// noise below the base line that is the lowest within featWidth around it (featWidth /
    /// xInterval points). feat gets that point and heights its depth under the base line.
    /// </summary>
    public bool profile_wave_detect(LXPoint[] pts, int n, float xInterval, float featWidth,
        ref LXPoint[] feat, ref float[] heights, ref int valid)
    {
        int cap = Capacity(feat, heights);
        if (pts == null || xInterval <= 0 || cap < 0)
            return false;
        LXPoint[] p = pts.Take(n).Where(IsValid).OrderBy(q => q.x).ToArray();
        if (p.Length < 3)
            return false;

        double[] r = BaseResiduals(p, -1, out double noise);
        int half = Math.Max(1, (int)(featWidth / xInterval / 2));
        valid = 0;
        for (int i = 0; i < p.Length && valid < cap; i++)
        {
            if (-r[i] <= 2 * noise)
                continue;
            bool lowest = true;
            // Of equally low points the first one counts.
            for (int j = Math.Max(0, i - half); j <= Math.Min(p.Length - 1, i + half) && lowest; j++)
                lowest = j < i ? r[j] > r[i] : r[j] >= r[i];
            if (lowest)
            {
                feat[valid] = p[i];
                heights[valid] = (float)-r[i];
                valid++;
            }
        }
        return true;
    }

    /// <summary>
    /// Bead of one profile (sorted by x): from the highest point over the base line, walks out to
    /// the first point on each side that is back within the noise.
    /// </summary>
    static bool DetectGlue(LXPoint[] p, out LXGlueResult g)
    {
        g = new LXGlueResult { width = float.NaN, height = float.NaN, cross_section_area = float.NaN };
        if (p.Length < 3)
            return false;
        double[] r = BaseResiduals(p, 1, out double noise);
        int top = Array.IndexOf(r, r.Max());
        if (r[top] <= 2 * noise)
            return false;

        int l = top, rt = top;
        while (l > 0 && r[l] > noise) l--;
        while (rt < p.Length - 1 && r[rt] > noise) rt++;
        double a = 0;
        for (int i = l; i < rt; i++)
            a += (Math.Max(r[i], 0) + Math.Max(r[i + 1], 0)) / 2 * (p[i + 1].x - p[i].x);

        g.left_point = p[l];
        g.right_point = p[rt];
        g.width = (float)(p[rt].x - p[l].x);
        g.height = (float)r[top];
        g.cross_section_area = (float)a;
        return true;
    }

    /// <summary>
    /// Heights over the base line z = a + b·x of a profile. The line is refitted by least squares
    /// without the points more than two robust deviations past the median residual on the feature
    /// side (side +1: above, for beads; -1: below, for indentations) until none is dropped. noise is 3 rms of the points it rests on,
    /// plus 1e-6 mm so that rounding on a noiseless profile is no feature.
    /// </summary>
    static double[] BaseResiduals(LXPoint[] p, int side, out double noise)
    {
        List<LXPoint> keep = p.ToList();
        double a = 0, b = 0, rms = 0;
        for (int it = 0; it < 20; it++)
        {
            double m = keep.Count, sx = 0, sz = 0, sxx = 0, sxz = 0;
            foreach (LXPoint q in keep)
            {
                sx += q.x; sz += q.z; sxx += q.x * q.x; sxz += q.x * q.z;
            }
            double det = m * sxx - sx * sx;
            b = det == 0 ? 0 : (m * sxz - sx * sz) / det;
            a = (sz - b * sx) / m;
            rms = Math.Sqrt(keep.Sum(q => Math.Pow(q.z - a - b * q.x, 2)) / m);
            // Median and median absolute deviation stay on the base even where a wide feature
            // pulls the least-squares line towards it.
            double[] sr = keep.Select(q => side * (q.z - a - b * q.x)).ToArray();
            double med = Median(sr);
            double lim = Math.Max(med + 2 * 1.4826 * Median(sr.Select(v => Math.Abs(v - med))), 1e-6);
            List<LXPoint> next = keep.Where((q, k) => sr[k] <= lim).ToList();
            if (next.Count == keep.Count || next.Count < 2)
                break;
            keep = next;
        }
        noise = 3 * rms + 1e-6;
        return p.Select(q => q.z - a - b * q.x).ToArray();
    }

    #endregion

    #region circles and rings

    /// <summary>
    /// Joins sensor views of one ring into a single ring: a point of a later view is dropped where
    /// its angle around the ring's centre lies within the angle range of an earlier view. The
    /// merged points are sorted by angle.
    /// </summary>
    public bool profiles_remove_overlap(LXPoint[] pts, int[] nums, int nProf, ref LXPoint[] merged, ref int count)
    {
        List<LXPoint[]> views = SplitProfiles(pts, nums, nProf);
        if (views == null || merged == null || !FitCircle(views.SelectMany(v => v).ToArray(), out LXCircle c))
            return false;

        var kept = new List<KeyValuePair<double, LXPoint>>();
        var spans = new List<double[]>();   // mean direction, lowest and highest offset from it
        foreach (LXPoint[] v in views.Where(v => v.Length > 0))
        {
            double[] ang = v.Select(q => Angle(q, c)).ToArray();
            double mid = Math.Atan2(ang.Sum(x => Math.Sin(x * Math.PI / 180)),
                ang.Sum(x => Math.Cos(x * Math.PI / 180))) * 180 / Math.PI;
            double[] off = ang.Select(x => Turn(x - mid)).ToArray();
            for (int i = 0; i < v.Length; i++)
                if (!spans.Any(s => Turn(ang[i] - s[0]) >= s[1] && Turn(ang[i] - s[0]) <= s[2]))
                    kept.Add(new KeyValuePair<double, LXPoint>(ang[i], v[i]));
            spans.Add(new[] { mid, off.Min(), off.Max() });
        }
        if (kept.Count > merged.Length)
            return false;

        count = 0;
        foreach (var k in kept.OrderBy(k => k.Key))
            merged[count++] = k.Value;
        return true;
    }

    /// <summary>
    /// Least-squares circle through the first n points, in the X-Z plane.
    /// </summary>
    public bool fit_circle(LXPoint[] pts, int n, FitType type, ref LXCircle circle)
    {
        if (pts == null || !FitCircle(pts.Take(n).Where(IsValid).ToArray(), out LXCircle c))
            return false;
        circle = c;
        return true;
    }

    /// <summary>
    /// Twice the largest and the smallest distance of the first n points from the centre of
    /// their least-squares circle, with the angles (degrees, -180..180 from +X towards +Z) of the
    /// points where they occur.
    /// </summary>
    public bool calculate_max_min_diameter(LXPoint[] pts, int n, ref double maxD, ref double minD,
        ref double maxAngle, ref double minAngle)
    {
        LXPoint[] p = pts?.Take(n).Where(IsValid).ToArray();
        if (p == null || !FitCircle(p, out LXCircle c))
            return false;

        double max = double.MinValue, min = double.MaxValue;
        foreach (LXPoint q in p)
        {
            double d = Dist(q, c), a = Math.Atan2(q.z - c.center.z, q.x - c.center.x) * 180 / Math.PI;
            if (d > max) { max = d; maxAngle = a; }
            if (d < min) { min = d; minAngle = a; }
        }
        maxD = 2 * max;
        minD = 2 * min;
        return min > 0;
    }

    /// <summary>
    /// Defects of one ring (its first n points): runs of angle slots (nSlots over 360°) whose mean
    /// distance from the fitted circle passes the threshold; see RingDefects. width is the arc
    /// length, peak the signed deviation of largest size, area the deviation summed along the arc.
    /// </summary>
    public bool profile_circle_detect(LXPoint[] pts, int n, int nSlots, double sensitivity,
        ref LXDefectType[] type, ref double[] startAngle, ref double[] endAngle, ref double[] width,
        ref double[] peak, ref double[] area, ref int count)
    {
        List<RingDefect> found = pts == null ? null
            : RingDefects(pts.Take(n).Where(IsValid).ToArray(), nSlots, sensitivity);
        int cap = Capacity(type, startAngle, endAngle, width, peak, area);
        if (found == null || cap < 0)
            return false;

        count = 0;
        foreach (RingDefect f in found.Take(cap))
        {
            type[count] = f.Type;
            startAngle[count] = f.Start;
            endAngle[count] = f.End;
            width[count] = f.Width;
            peak[count] = f.Peak;
            area[count] = f.Area;
            count++;
        }
        return true;
    }

    /// <summary>
    /// Defects along a bore: ring i lies at y = i × yResolution. A ring defect joins a defect of
    /// the same type on the ring before whose centre angle is within angleTol (degrees). Each is
    /// reported with its first and last y, the angle and signed deviation of its deepest slot, and
    /// its volume (ring areas × yResolution).
    /// </summary>
    public bool mult_profile_circle_detect(LXPoint[] pts, int[] counts, int numProfiles, double yResolution,
        int nSlots, double sensitivity, double angleTol, ref LXDefectType[] type, ref double[] startY,
        ref double[] endY, ref double[] centerAngle, ref double[] maxPeak, ref double[] volume, ref int count)
    {
        List<LXPoint[]> rings = SplitProfiles(pts, counts, numProfiles);
        int cap = Capacity(type, startY, endY, centerAngle, maxPeak, volume);
        if (rings == null || rings.Count == 0 || cap < 0)
            return false;

        // A chain of ring defects: Start/End are its first and last ring, Center the angle of its
        // deepest slot, Area its volume.
        var chains = new List<RingDefect>();
        for (int i = 0; i < rings.Count; i++)
        {
            foreach (RingDefect f in RingDefects(rings[i], nSlots, sensitivity) ?? new List<RingDefect>())
            {
                RingDefect ch = chains.FirstOrDefault(k => k.End == i - 1 && k.Type == f.Type
                    && Math.Abs(Turn(k.Center - f.Center)) <= angleTol);
                if (ch == null)
                    chains.Add(ch = new RingDefect { Type = f.Type, Start = i, Center = f.Center });
                ch.End = i;
                ch.Area += f.Area * yResolution;
                if (Math.Abs(f.Peak) > Math.Abs(ch.Peak))
                {
                    ch.Peak = f.Peak;
                    ch.Center = f.Center;
                }
            }
        }

        count = 0;
        foreach (RingDefect ch in chains.Take(cap))
        {
            type[count] = ch.Type;
            startY[count] = ch.Start * yResolution;
            endY[count] = ch.End * yResolution;
            centerAngle[count] = ch.Center;
            maxPeak[count] = ch.Peak;
            volume[count] = ch.Area;
            count++;
        }
        return true;
    }

    /// <summary>
    /// Unrolls the rings to a colour map: one row per ring (the first ring at the bottom) and
    /// sampleNum columns over 0..360°, each the mean distance of the wall from the ring's fitted
    /// circle, empty columns interpolated. Colours run violet (min) to red (max); rgb is packed
    /// 24-bit B, G, R. min/max are the data range, or ±mapRange when mapRange > 0.
    /// </summary>
    public bool rings_unrolling_and_visualize(LXPoint[] pts, int[] counts, int numProfiles, int sampleNum,
        double mapRange, ref byte[] rgb, ref int width, ref int height, ref double min, ref double max)
    {
        List<LXPoint[]> rings = SplitProfiles(pts, counts, numProfiles);
        if (rings == null || rings.Count == 0 || sampleNum < 1)
            return false;

        var map = new double[rings.Count][];
        for (int i = 0; i < rings.Count; i++)
        {
            if (!FitRing(rings[i], out LXCircle c))
                return false;
            map[i] = FillGaps(SlotDeviations(rings[i], c, sampleNum));
        }
        min = mapRange > 0 ? -mapRange : map.Min(row => row.Min());
        max = mapRange > 0 ? mapRange : map.Max(row => row.Max());

        width = sampleNum;
        height = rings.Count;
        if (rgb == null || rgb.Length != width * height * 3)
            rgb = new byte[width * height * 3];
        for (int i = 0; i < height; i++)
            for (int j = 0; j < width; j++)
            {
                double[] col = Rainbow(max > min ? (map[i][j] - min) / (max - min) : 0);
                int o = ((height - 1 - i) * width + j) * 3;
                rgb[o] = (byte)col[2];
                rgb[o + 1] = (byte)col[1];
                rgb[o + 2] = (byte)col[0];
            }
        return true;
    }

    /// <summary>
    /// One defect of a ring, or a chain of them along the bore (see mult_profile_circle_detect).
    /// </summary>
    class RingDefect
    {
        public LXDefectType Type;
        public double Start, End, Center, Width, Peak, Area;
    }

    /// <summary>
    /// Defects of one ring against its robust circle: slots whose mean deviation exceeds
    /// max(5 sigma, 1e-4 r) / sensitivity (sigma from the median absolute deviation of the
    /// slots), joined into runs of one sign; outside the circle is a pit, inside a bump. A run
    /// may cross 0°, then its end angle is below its start angle. null when no circle fits.
    /// </summary>
    static List<RingDefect> RingDefects(LXPoint[] p, int nSlots, double sensitivity)
    {
        if (nSlots < 3 || sensitivity <= 0 || !FitRing(p, out LXCircle c))
            return null;
        double[] d = SlotDeviations(p, c, nSlots);
        double sigma = 1.4826 * Median(d.Where(v => !double.IsNaN(v)).Select(Math.Abs));
        double tol = Math.Max(5 * sigma, 1e-4 * c.r) / sensitivity;
        Func<int, int> sign = k => double.IsNaN(d[k]) || Math.Abs(d[k]) <= tol ? 0 : Math.Sign(d[k]);

        double step = 360.0 / nSlots, arc = c.r * step * Math.PI / 180;
        int first = Enumerable.Range(0, nSlots).FirstOrDefault(k => sign(k) == 0);
        var list = new List<RingDefect>();
        for (int k = 0; k < nSlots; k++)
        {
            int i = (first + k) % nSlots, s = sign(i);
            if (s == 0)
                continue;
            if (k == 0 || sign((i + nSlots - 1) % nSlots) != s)
                list.Add(new RingDefect { Type = s > 0 ? LXDefectType.Pit : LXDefectType.Bump, Start = i * step });
            RingDefect f = list[list.Count - 1];
            f.End = (i + 1) * step % 360;
            f.Width += arc;
            f.Area += Math.Abs(d[i]) * arc;
            if (Math.Abs(d[i]) > Math.Abs(f.Peak))
            {
                f.Peak = d[i];
                f.Center = (i + 0.5) * step;
            }
        }
        return list;
    }

    /// <summary>
    /// Least-squares circle refitted (up to 3 times) without the points farther from it than
    /// 3 sigma (median absolute deviation), so that defects do not pull it.
    /// </summary>
    static bool FitRing(LXPoint[] p, out LXCircle c)
    {
        if (!FitCircle(p, out c))
            return false;
        for (int it = 0; it < 3; it++)
        {
            LXCircle cc = c;
            double tol = 3 * 1.4826 * Median(p.Select(q => Math.Abs(Dist(q, cc) - cc.r)));
            LXPoint[] inliers = p.Where(q => Math.Abs(Dist(q, cc) - cc.r) <= tol).ToArray();
            if (inliers.Length == p.Length || !FitCircle(inliers, out LXCircle next))
                break;
            c = next;
        }
        return true;
    }

    /// <summary>
    /// Algebraic least-squares circle x² + z² + D·x + E·z + F = 0 in the X-Z plane (as
    /// DetectModel.CircleFitter), solved on coordinates taken relative to the points' mean.
    /// </summary>
    static bool FitCircle(LXPoint[] p, out LXCircle c)
    {
        c = default(LXCircle);
        if (p.Length < 3)
            return false;
        double mx = p.Average(q => q.x), mz = p.Average(q => q.z);
        double sx = 0, sz = 0, sxx = 0, szz = 0, sxz = 0, sxxx = 0, szzz = 0, sxxz = 0, sxzz = 0;
        foreach (LXPoint q in p)
        {
            double x = q.x - mx, z = q.z - mz;
            sx += x; sz += z; sxx += x * x; szz += z * z; sxz += x * z;
            sxxx += x * x * x; szzz += z * z * z; sxxz += x * x * z; sxzz += x * z * z;
        }
        double[] s = Solve3(new double[,]
        {
            { sxx, sxz, sx, -(sxxx + sxzz) },
            { sxz, szz, sz, -(szzz + sxxz) },
            { sx, sz, p.Length, -(sxx + szz) }
        });
        if (s == null)
            return false;
        double cx = -s[0] / 2, cz = -s[1] / 2, r = Math.Sqrt(Math.Abs(cx * cx + cz * cz - s[2]));
        if (double.IsNaN(r) || double.IsInfinity(r) || r <= 0)
            return false;
        c.center.x = cx + mx;
        c.center.z = cz + mz;
        c.r = r;
        return true;
    }

    /// <summary>
    /// Gaussian elimination with partial pivoting on a 3 × 4 augmented matrix; null if singular.
    /// </summary>
    static double[] Solve3(double[,] m)
    {
        for (int col = 0; col < 3; col++)
        {
            int piv = col;
            for (int row = col + 1; row < 3; row++)
                if (Math.Abs(m[row, col]) > Math.Abs(m[piv, col])) piv = row;
            if (Math.Abs(m[piv, col]) < 1e-12)
                return null;
            for (int j = 0; j < 4; j++)
            {
                double t = m[col, j]; m[col, j] = m[piv, j]; m[piv, j] = t;
            }
            for (int row = col + 1; row < 3; row++)
            {
                double f = m[row, col] / m[col, col];
                for (int j = col; j < 4; j++) m[row, j] -= f * m[col, j];
            }
        }
        var x = new double[3];
        for (int i = 2; i >= 0; i--)
        {
            x[i] = m[i, 3];
            for (int j = i + 1; j < 3; j++) x[i] -= m[i, j] * x[j];
            x[i] /= m[i, i];
        }
        return x.Any(v => double.IsNaN(v) || double.IsInfinity(v)) ? null : x;
    }

    /// <summary>
    /// Mean of (distance from the centre - r) over the points in each of nSlots equal slots of
    /// the angle 0..360°; NaN where a slot holds no point.
    /// </summary>
    static double[] SlotDeviations(LXPoint[] p, LXCircle c, int nSlots)
    {
        var sum = new double[nSlots];
        var num = new int[nSlots];
        foreach (LXPoint q in p)
        {
            int k = Math.Min(nSlots - 1, (int)(Angle(q, c) / 360 * nSlots));
            sum[k] += Dist(q, c) - c.r;
            num[k]++;
        }
        return sum.Select((v, k) => num[k] > 0 ? v / num[k] : double.NaN).ToArray();
    }

    /// <summary>
    /// Fills NaN entries of a ring of values by linear interpolation between the nearest valid
    /// entries on either side (around the ring).
    /// </summary>
    static double[] FillGaps(double[] v)
    {
        int n = v.Length;
        int[] idx = Enumerable.Range(0, n).Where(k => !double.IsNaN(v[k])).ToArray();
        for (int j = 0; j < idx.Length; j++)
        {
            int a = idx[j], b = idx[(j + 1) % idx.Length], gap = (b - a + n) % n;
            if (gap == 0) gap = n;
            for (int t = 1; t < gap; t++)
                v[(a + t) % n] = v[a] + (v[b] - v[a]) * t / gap;
        }
        return v;
    }

    /// <summary>
    /// Colour (R, G, B) at t in 0..1 on the violet-blue-cyan-green-yellow-orange-red scale the
    /// inner-wall form draws its legend with.
    /// </summary>
    static double[] Rainbow(double t)
    {
        double[][] stops =
        {
            new double[] { 128, 0, 255 }, new double[] { 0, 0, 255 }, new double[] { 0, 255, 255 },
            new double[] { 0, 255, 0 }, new double[] { 255, 255, 0 }, new double[] { 255, 128, 0 },
            new double[] { 255, 0, 0 }
        };
        double s = Math.Max(0, Math.Min(1, t)) * (stops.Length - 1);
        int i = Math.Min((int)s, stops.Length - 2);
        return stops[i].Select((v, k) => Math.Round(v + (stops[i + 1][k] - v) * (s - i))).ToArray();
    }

    #endregion

    #region helpers

    /// <summary>
    /// Calibration marks a missing point with z = -9999.
    /// </summary>
    static bool IsValid(LXPoint p)
    {
        return !double.IsNaN(p.z) && Math.Abs(p.z + 9999) >= 0.1;
    }

    /// <summary>
    /// The valid points of each of the first nProf profiles, sorted by x; null when the counts
    /// run past the points.
    /// </summary>
    static List<LXPoint[]> SplitProfiles(LXPoint[] pts, int[] counts, int nProf)
    {
        if (pts == null || counts == null)
            return null;
        var profiles = new List<LXPoint[]>();
        int start = 0;
        for (int i = 0; i < Math.Min(nProf, counts.Length); i++)
        {
            if (counts[i] < 0 || start + counts[i] > pts.Length)
                return null;
            profiles.Add(new ArraySegment<LXPoint>(pts, start, counts[i]).Where(IsValid).OrderBy(q => q.x).ToArray());
            start += counts[i];
        }
        return profiles;
    }

    /// <summary>
    /// Room in the output arrays: the shortest length, -1 if one is missing.
    /// </summary>
    static int Capacity(params Array[] outputs)
    {
        return outputs.Any(a => a == null) ? -1 : outputs.Min(a => a.Length);
    }

    static double Dist(LXPoint q, LXCircle c)
    {
        return Math.Sqrt(Math.Pow(q.x - c.center.x, 2) + Math.Pow(q.z - c.center.z, 2));
    }

    /// <summary>
    /// Angle of q around the centre, degrees 0..360 from +X towards +Z.
    /// </summary>
    static double Angle(LXPoint q, LXCircle c)
    {
        double a = Math.Atan2(q.z - c.center.z, q.x - c.center.x) * 180 / Math.PI;
        return a < 0 ? a + 360 : a;
    }

    /// <summary>
    /// An angle difference brought into -180..180 degrees.
    /// </summary>
    static double Turn(double a)
    {
        a %= 360;
        return a > 180 ? a - 360 : a <= -180 ? a + 360 : a;
    }

    static double Median(IEnumerable<double> v)
    {
        double[] s = v.OrderBy(x => x).ToArray();
        return s.Length == 0 ? 0 : s[s.Length / 2];
    }

    #endregion
}
}
