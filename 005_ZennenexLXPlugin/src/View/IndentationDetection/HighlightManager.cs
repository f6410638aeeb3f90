/*
 * Matches marker coordinates against a loaded point cloud and keeps track of which cloud points
 * should be drawn highlighted. LoadFromFileAsync turns LXPoint values into MarkedPointEntry
 * records and indexes the cloud by X and Z in a SpatialGrid. For each marker it picks the nearest
 * cloud point within a 3D tolerance, then replaces the manager's entry list and highlight set.
 * AddHighlight appends a single matched marker to that same state. Entries keeps marker order
 * while HighlightedPoints gives fast membership tests, and GetHighlightColor uses both to find a
 * cloud point's marker color.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zennenex.LX;

namespace Zennenex.LX.Plugin.View.IndentationDetection
{
    /// <summary>
    /// One marker position with its display color and, once matching has run, the cloud point it
    /// was paired with; Color starts as Lime unless a caller sets it.
    /// </summary>
    public class MarkedPointEntry
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public Color Color { get; set; } = Color.Lime;
        public string Label { get; set; }

        // 匹配结果
        public bool Matched { get; set; }
        /// <summary>
        /// Stays null until a match is found; GetHighlightColor compares it by reference against
        /// cloud points, since PointCloudData does not override equality.
        /// </summary>
        public PointCloudData MatchedPoint { get; set; }
    }

    public class HighlightLoadResult
    {
        public int TotalEntries { get; set; }
        public int MatchedCount { get; set; }
        /// <summary>
        /// Derived rather than stored, so it is only meaningful once both TotalEntries and
        /// MatchedCount are set; for example, 10 entries with 7 matched gives 3.
        /// </summary>
        public int UnmatchedCount => TotalEntries - MatchedCount;
        public List<MarkedPointEntry> Entries { get; set; } = new List<MarkedPointEntry>();
        public string Message { get; set; }
    }

    public class HighlightManager
    {
        // 有序列表（与标记点顺序一致）
        private List<MarkedPointEntry> _entries = new List<MarkedPointEntry>();

        // 快速查找集合
        private HashSet<PointCloudData> _highlightedPoints = new HashSet<PointCloudData>();

        /// <summary>
        /// Returns the current list itself, which a later load replaces with a new list, so a
        /// caller holding an older reference keeps seeing the old entries.
        /// </summary>
        public IReadOnlyList<MarkedPointEntry> Entries => _entries;
        /// <summary>
        /// Two markers paired with the same cloud point add it only once, so this count can be
        /// lower than the number of matched entries.
        /// </summary>
        public IReadOnlyCollection<PointCloudData> HighlightedPoints => _highlightedPoints;
        public bool HasHighlights => _highlightedPoints.Count > 0;

        /// <summary>
        /// 异步加载并匹配标记点
        /// </summary>
        public async Task<HighlightLoadResult> LoadFromFileAsync(
            LXPoint[] points,
            List<PointCloudData> mainPoints,
            float tolerance = 0.05f,
            IProgress<string> progress = null)
        {
            // All conversion and matching runs on a thread-pool task, so the awaiting caller is
            // not blocked; the manager's fields are reassigned from inside that task.
            return await Task.Run(() =>
            {
                var result = new HighlightLoadResult();

                // 解析标记点
                var parsedEntries = new List<MarkedPointEntry>(points.Count());
                foreach (var point in points)
                {
                    // ParseEntry narrows the double coordinates to float and returns a new entry
                    // for every point, so TotalEntries equals the number of input points.
                    var entry = ParseEntry(point);
                    if (entry != null)
                    {
                        parsedEntries.Add(entry);
                    }
                }

                result.TotalEntries = parsedEntries.Count;
                result.Entries = parsedEntries;

                // With nothing to match, this returns before _entries and _highlightedPoints are
                // touched, so the previous highlights remain and MatchedCount stays 0.
                if (parsedEntries.Count == 0 || mainPoints == null || mainPoints.Count == 0)
                {
                    result.Message = "No valid entries or main point cloud is empty.";
                    return result;
                }

                // 构建空间网格用于快速匹配
                progress?.Report("Building spatial index for matching...");
                // Cells are at least 0.5 wide; with the default tolerance 0.05, cellSize is 0.5
                // and QueryNearby scans ceil(0.05/0.5)=1 cell each way, a 3x3 block.
                var grid = new SpatialGrid(cellSize: Math.Max(tolerance * 2, 0.5f));
                // The grid origin is the cloud's smallest X and Z, so cell indices for cloud
                // points start at 0.
                grid.BuildIndex(mainPoints, mainPoints.Min(p => p.X), mainPoints.Min(p => p.Z));

                int matched = 0;
                // A concurrent bag collects pairs from the parallel workers; the HashSet below is
                // filled afterwards on a single thread.
                var matchedEntries = new ConcurrentBag<(MarkedPointEntry entry, PointCloudData matchedPoint)>();
                // 匹配每个标记点
                Parallel.ForEach(parsedEntries, entry =>
                {
                    // The grid filters by horizontal X/Z distance only; the loop below adds Y, so
                    // the final test is a full 3D distance.
                    var nearby = grid.QueryNearby(entry.X, entry.Z, tolerance);

                    PointCloudData bestMatch = null;
                    double bestDistance = double.MaxValue;

                    foreach (var candidate in nearby)
                    {
                        double dist = Math.Sqrt(
                            (candidate.X - entry.X) * (candidate.X - entry.X) +
                            (candidate.Y - entry.Y) * (candidate.Y - entry.Y) +
                            (candidate.Z - entry.Z) * (candidate.Z - entry.Z));

                        // A candidate must lie within tolerance in 3D and be strictly closer than
                        // the best so far, so on a tie the first candidate in grid order wins.
                        if (dist <= tolerance && dist < bestDistance)
                        {
                            bestDistance = dist;
                            bestMatch = candidate;
                        }
                    }

                    if (bestMatch != null)
                    {
                        // Each worker writes only to its own entry object, so these assignments do
                        // not collide; the shared counter needs Interlocked because many workers
                        // increment it.
                        entry.Matched = true;
                        entry.MatchedPoint = bestMatch;
                        matchedEntries.Add((entry, bestMatch));
                        Interlocked.Increment(ref matched);
                    }
                });
                // Markers that share a nearest cloud point collapse into one member here.
                var newHighlightedPoints = new HashSet<PointCloudData>();

                foreach (var (entry, matchedPoint) in matchedEntries)
                {
                    newHighlightedPoints.Add(matchedPoint);
                }
                // The new set and list replace the old ones outright, so entries added earlier
                // through AddHighlight are discarded.
                _highlightedPoints = newHighlightedPoints;
                _entries = parsedEntries;

                result.MatchedCount = matched;
                // For example: "Loaded 10 entries. Matched: 7, Unmatched: 3".
                result.Message = $"Loaded {parsedEntries.Count} entries. " +
                                $"Matched: {matched}, Unmatched: {result.UnmatchedCount}";

                return result;
            });
        }

        /// <summary>
        /// 添加单个标记点（实时添加）
        /// </summary>
        public bool AddHighlight(float x, float y, float z, Color color, List<PointCloudData> mainPoints, float tolerance = 0.01f)
        {
            // Returns false without changing any state when there is no cloud to match against.
            if (mainPoints == null || mainPoints.Count == 0)
                return false;

            // 构建临时网格进行查找
            var grid = new SpatialGrid(cellSize: Math.Max(tolerance * 2, 0.5f));
            // A full grid over mainPoints is rebuilt on every call, so each call costs one pass
            // over the whole cloud; the default tolerance 0.01 still yields 0.5-wide cells.
            grid.BuildIndex(mainPoints, mainPoints.Min(p => p.X), mainPoints.Min(p => p.Z));

            var nearby = grid.QueryNearby(x, z, tolerance);

            PointCloudData bestMatch = null;
            double bestDistance = double.MaxValue;

            foreach (var candidate in nearby)
            {
                double dist = Math.Sqrt(
                    (candidate.X - x) * (candidate.X - x) +
                    (candidate.Y - y) * (candidate.Y - y) +
                    (candidate.Z - z) * (candidate.Z - z));

                if (dist <= tolerance && dist < bestDistance)
                {
                    bestDistance = dist;
                    bestMatch = candidate;
                }
            }

            // Only a successful match is recorded; an unmatched position is not kept as an entry,
            // whereas LoadFromFileAsync keeps every entry.
            if (bestMatch != null)
            {
                var entry = new MarkedPointEntry
                {
                    X = x,
                    Y = y,
                    Z = z,
                    Color = color,
                    Matched = true,
                    MatchedPoint = bestMatch
                };

                // Appends to the current list and set, adding to whatever the last load produced.
                _entries.Add(entry);
                _highlightedPoints.Add(bestMatch);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 清除所有高亮
        /// </summary>
        public void Clear()
        {
            _entries.Clear();
            _highlightedPoints.Clear();
        }

        /// <summary>
        /// 获取点的高亮颜色
        /// </summary>
        public Color? GetHighlightColor(PointCloudData pt)
        {
            // The set check rejects non-highlighted points cheaply; only highlighted points pay
            // for the linear scan, where the first entry in list order paired with pt supplies the
            // color.
            if (_highlightedPoints.Contains(pt))
            {
                var entry = _entries.FirstOrDefault(e => e.MatchedPoint == pt);
                if (entry != null)
                    return entry.Color;
            }
            return null;
        }

        private MarkedPointEntry ParseLine(string line)
        {
            var parts = line.Split(new[] { ',', '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 3)
                return null;

            var entry = new MarkedPointEntry();

            if (!float.TryParse(parts[0], System.Globalization.NumberStyles.Float,
                               System.Globalization.CultureInfo.InvariantCulture, out float x))
                return null;
            if (!float.TryParse(parts[1], System.Globalization.NumberStyles.Float,
                               System.Globalization.CultureInfo.InvariantCulture, out float y))
                return null;
            if (!float.TryParse(parts[2], System.Globalization.NumberStyles.Float,
                               System.Globalization.CultureInfo.InvariantCulture, out float z))
                return null;
            entry.X = x;
            entry.Y = y;
            entry.Z = z;

            return entry;
        }
        /// <summary>
        /// Converts the LXPoint's x, y and z to float; Color stays at the Lime default and Label is
        /// left unset.
        /// </summary>
        private MarkedPointEntry ParseEntry(LXPoint point)
        {
            var entry = new MarkedPointEntry
            {
                X = (float)point.x,
                Y = (float)point.y,
                Z = (float)point.z
            };

            return entry;
        }

        private Color ParseColor(string c1, string c2, string c3)
        {
            try
            {
                // 尝试解析为十六进制 #RRGGBB
                if (c2 == null || c3 == null)
                {
                    if (c1.StartsWith("#"))
                        return ColorTranslator.FromHtml(c1);

                    // 尝试解析颜色名称
                    var namedColor = Color.FromName(c1);
                    if (namedColor.A != 0)
                        return namedColor;

                    // 尝试解析为整数（ARGB）
                    if (int.TryParse(c1, out int colorInt))
                        return Color.FromArgb(colorInt);
                }
                else
                {
                    // 尝试解析为 R,G,B 三个值
                    if (int.TryParse(c1, out int r) && int.TryParse(c2, out int g) && int.TryParse(c3, out int b))
                        return Color.FromArgb(
                            Math.Min(255, Math.Max(0, r)),
                            Math.Min(255, Math.Max(0, g)),
                            Math.Min(255, Math.Max(0, b)));
                }
            }
            catch { }

            return Color.Red; // 默认红色
        }
    }
}
