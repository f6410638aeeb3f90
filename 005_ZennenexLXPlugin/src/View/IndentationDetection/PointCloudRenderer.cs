/*
 * Draws a point cloud into a GDI+ Graphics as a top-down view: each point's X and Z map to the
 * screen through one uniform scale and two offsets, and Y is ignored. Points, background and axes
 * are cached in a bitmap, which is rebuilt only when _needsRedraw is set or the viewport size no
 * longer matches. SetPoints computes the bounds, indexes the points and fits the view.
 * SetViewport, Pan and Zoom change the mapping. Render rebuilds the cache if needed, draws it, and
 * then adds the hover marker, selected-point boxes and highlight bubbles on top. Rebuilding writes
 * ScreenX, ScreenZ and IsVisible into every point, and the highlight drawing reads those fields
 * back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;

namespace Zennenex.LX.Plugin.View.IndentationDetection
{
    /// <summary>
    /// 高性能渲染器（支持扩展高亮）
    /// </summary>
    public class PointCloudRenderer : System.IDisposable
    {
        /// <summary>
        /// SetPoints stores the caller's list as it is, without copying it. Every cache rebuild
        /// then writes screen position and visibility into these same point objects.
        /// </summary>
        private List<PointCloudData> _points = new List<PointCloudData>();
        /// <summary>
        /// SetPoints rebuilds this index with the current points and their minimum X and Z. Callers
        /// can read it through the SpatialGrid property.
        /// </summary>
        private SpatialGrid _spatialGrid = new SpatialGrid(2f);
        /// <summary>
        /// Holds only the base layer (black background, points, axes) at the viewport size.
        /// Overlays are drawn over it on each Render and never become part of it.
        /// </summary>
        private Bitmap _cachedBitmap;
        /// <summary>
        /// Every data or view change sets this flag. Only a RebuildCache that runs to the end
        /// clears it, so the early returns there leave it set.
        /// </summary>
        private bool _needsRedraw = true;
        /// <summary>
        /// SetPoints, ApplyHighlights and Render take this lock while they use _points,
        /// _highlightManager and the cached bitmap.
        /// </summary>
        private object _lockObject = new object();

        /// <summary>
        /// Screen position is world * _scale + offset. The same scale is used on both axes, so the
        /// aspect ratio is kept.
        /// </summary>
        private float _scale = 1;
        private float _offsetX = 0;
        private float _offsetZ = 0;
        /// <summary>
        /// Set only by a non-empty SetPoints. Setting an empty list keeps the previous values.
        /// </summary>
        private float _minX, _maxX, _minZ, _maxZ;

        // 高亮管理器
        private HighlightManager _highlightManager = new HighlightManager();

        /// <summary>
        /// Above this total point count, the cache is drawn as single pixels through LockBits
        /// instead of filled squares.
        /// </summary>
        private const int MAX_POINTS_FULL_QUALITY = 5000;
        /// <summary>
        /// Square side in pixels for high-quality drawing. Selected points get this plus 2.
        /// </summary>
        private const int POINT_SIZE_FULL = 3;
        private const int POINT_SIZE_LOW = 1;

        /// <summary>
        /// Zero until SetViewport is called. While zero, AutoFit does nothing and no cache bitmap
        /// is made.
        /// </summary>
        private int _width;
        private int _height;

        // === 外部可访问的属性 ===

        /// <summary>点集合（只读访问）</summary>
        public List<PointCloudData> Points => _points;

        /// <summary>空间网格索引（只读访问）</summary>
        public SpatialGrid SpatialGrid => _spatialGrid;

        /// <summary>当前缩放比例</summary>
        public float Scale => _scale;

        /// <summary>视口偏移 X</summary>
        public float OffsetX => _offsetX;

        /// <summary>视口偏移 Z</summary>
        public float OffsetZ => _offsetZ;

        /// <summary>
        /// 高亮管理器（用于 CSV 匹配点的文字和气泡标记）
        /// </summary>
        public HighlightManager HighlightManager => _highlightManager;

        // ============================================================
        // 点集管理
        // ============================================================

        /// <summary>
        /// 设置点集（替换当前所有点）
        /// </summary>
        /// <param name="points">点数据列表</param>
        public void SetPoints(List<PointCloudData> points)
        {
            lock (_lockObject)
            {
                // A null list is treated as an empty cloud.
                _points = points ?? new List<PointCloudData>();

                if (_points.Count > 0)
                {
                    _minX = _points.Min(p => p.X);
                    _maxX = _points.Max(p => p.X);
                    _minZ = _points.Min(p => p.Z);
                    _maxZ = _points.Max(p => p.Z);

                    // The bounds must be computed first, because the index is built from the
                    // minimum X and Z.
                    _spatialGrid.BuildIndex(_points, _minX, _minZ);
                    // Uses the bounds just found. If SetViewport has not been called yet, nothing
                    // is fitted, and AutoFit must be called again after the viewport is known.
                    AutoFit();
                }

                _needsRedraw = true;
            }
        }

        // ============================================================
        // 视口控制
        // ============================================================

        /// <summary>
        /// 自动适配视图（fit-all）
        /// </summary>
        public void AutoFit()
        {
            if (_points.Count == 0) return;

            float rangeX = _maxX - _minX;
            float rangeZ = _maxZ - _minZ;
            // If all points share one X or one Z, the range is zero and the division is never
            // reached. In that case the current scale and offsets stay unchanged.
            if (rangeX <= 0 || rangeZ <= 0 || _width <= 0 || _height <= 0) return;

            // 额外留 20px 边距
            float scaleX = (_width - 40) / rangeX;
            float scaleZ = (_height - 40) / rangeZ;
            _scale = System.Math.Min(scaleX, scaleZ);

            float centerX = (_minX + _maxX) / 2;
            float centerZ = (_minZ + _maxZ) / 2;

            // Centres the bounds. Continuing the example, the centre (5, 2.5) gives
            // offsetX=400-380=20 and offsetZ=300-190=110.
            _offsetX = _width / 2f - centerX * _scale;
            _offsetZ = _height / 2f - centerZ * _scale;
        }

        /// <summary>
        /// 设置视口大小（由外部调用）
        /// </summary>
        /// <param name="width">视口宽度（像素）</param>
        /// <param name="height">视口高度（像素）</param>
        public void SetViewport(int width, int height)
        {
            // This does not refit the view. Render rebuilds the cache anyway, because the bitmap
            // size no longer matches.
            _width = width;
            _height = height;
            _needsRedraw = true;
        }

        /// <summary>
        /// 平移视口
        /// </summary>
        public void Pan(float dx, float dz)
        {
            // The deltas are in screen pixels, not world units.
            _offsetX += dx;
            _offsetZ += dz;
            _needsRedraw = true;
        }

        /// <summary>
        /// 缩放视口
        /// </summary>
        /// <param name="factor">缩放因子（>1 放大，<1 缩小）</param>
        /// <param name="centerX">缩放中心 X（屏幕坐标）</param>
        /// <param name="centerZ">缩放中心 Z（屏幕坐标）</param>
        public void Zoom(float factor, float centerX, float centerZ)
        {
            float oldScale = _scale;
            _scale *= factor;
            // The scale is clamped to 0.01..1000. The ratio used below is the effective one after
            // clamping, so zooming in past 1000 gives ratio 1 and leaves the offsets unchanged.
            _scale = System.Math.Max(0.01f, System.Math.Min(1000f, _scale));

            // 保持缩放中心不动
            _offsetX = centerX - (centerX - _offsetX) * (_scale / oldScale);
            _offsetZ = centerZ - (centerZ - _offsetZ) * (_scale / oldScale);

            _needsRedraw = true;
        }

        // ============================================================
        // 坐标变换
        // ============================================================

        /// <summary>
        /// 世界坐标 → 屏幕坐标
        /// </summary>
        public PointF WorldToScreen(float x, float z)
        {
            // Only X and Z are used, so the view looks down the Y axis.
            float sx = x * _scale + _offsetX;
            float sz = z * _scale + _offsetZ;
            return new PointF(sx, sz);
        }

        /// <summary>
        /// 屏幕坐标 → 世界坐标
        /// </summary>
        public PointF ScreenToWorld(float screenX, float screenY)
        {
            // Exact inverse of WorldToScreen under the current scale and offsets. The screen Y
            // axis maps back to world Z.
            float x = (screenX - _offsetX) / _scale;
            float z = (screenY - _offsetZ) / _scale;
            return new PointF(x, z);
        }

        // ============================================================
        // 高亮管理
        // ============================================================

        /// <summary>
        /// 应用 CSV 高亮结果（此方法现在委托给 HighlightManager）
        /// </summary>
        /// <param name="result">CSV 加载统一结果</param>
        public void ApplyHighlights(HighlightLoadResult result)
        {
            lock (_lockObject)
            {
                // Replaces the manager instance, so earlier highlights are dropped. Any reference
                // taken earlier from the HighlightManager property no longer sees the new ones.
                _highlightManager = new HighlightManager();

                // Only matched entries are added. Each one is handed the current point list and a
                // 0.05 radius, so this should run after SetPoints for the matches to refer to the
                // displayed points.
                foreach (var entry in result.Entries.Where(e => e.Matched))
                {
                    _highlightManager.AddHighlight(
                        entry.X, entry.Y, entry.Z,
                        entry.Color,
                        _points,
                        0.05f); // 匹配半径
                }

                _needsRedraw = true;
            }
        }

        // ============================================================
        // 渲染
        // ============================================================

        /// <summary>
        /// 渲染点云到 Graphics 对象
        /// </summary>
        public void Render(Graphics g, PointCloudData highlightedPoint = null)
        {
            lock (_lockObject)
            {
                // Rebuilds on the first call, after any change that set the flag, or when the
                // viewport was resized.
                if (_needsRedraw || _cachedBitmap == null || _cachedBitmap.Width != _width || _cachedBitmap.Height != _height)
                {
                    RebuildCache();
                }

                // Stays null while the viewport size is still zero.
                if (_cachedBitmap != null)
                {
                    g.DrawImage(_cachedBitmap, 0, 0);
                }

                // 绘制鼠标悬停点
                if (highlightedPoint != null)
                {
                    DrawHighlightedPoint(g, highlightedPoint);
                }

                // 绘制选中点（绿色方框）
                var selectedPoints = _points.Where(p => p.IsSelected).ToList();
                foreach (var pt in selectedPoints)
                {
                    DrawSelectedPoint(g, pt);
                }

                // 绘制匹配点的文字+气泡标记
                DrawHighlights(g);
            }
        }

        /// <summary>
        /// 重建缓存位图（批量绘制）
        /// </summary>
        private void RebuildCache()
        {
            // Returns before the flag is cleared, so each Render retries until SetViewport
            // supplies a size.
            if (_width <= 0 || _height <= 0) return;

            // The old bitmap is disposed before the new one replaces it, which also handles
            // viewport resizes.
            if (_cachedBitmap != null)
                _cachedBitmap.Dispose();

            _cachedBitmap = new Bitmap(_width, _height);
            using (var g = Graphics.FromImage(_cachedBitmap))
            {
                g.SmoothingMode = SmoothingMode.HighSpeed;
                g.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                g.Clear(Color.Black);

                // With no points the bitmap stays black, but this return skips clearing
                // _needsRedraw, so each Render rebuilds it again.
                if (_points.Count == 0) return;

                // 并行计算可见点
                Parallel.ForEach(_points, pt =>
                {
                    var screen = WorldToScreen(pt.X, pt.Z);
                    pt.ScreenX = (int)screen.X;
                    pt.ScreenZ = (int)screen.Y;
                    pt.IsVisible = pt.ScreenX >= -5 && pt.ScreenX <= _width + 5 &&
                                   pt.ScreenZ >= -5 && pt.ScreenZ <= _height + 5;
                });

                // The choice depends on the total point count, not on how many points are visible.
                if (_points.Count > MAX_POINTS_FULL_QUALITY)
                {
                    DrawLowQuality(g);
                }
                else
                {
                    DrawHighQuality(g);
                }

                // Axes are drawn after the points, so the dashed lines cross over them.
                DrawAxes(g);
            }
            _needsRedraw = false;
        }

        /// <summary>
        /// 高质量绘制
        /// </summary>
        private void DrawHighQuality(Graphics g)
        {
            var visiblePoints = _points.Where(p => p.IsVisible).ToList();

            // Grouping by ARGB value means one brush is created per distinct colour instead of one
            // per point.
            var colorGroups = visiblePoints.GroupBy(p => p.Color.ToArgb());
            foreach (var group in colorGroups)
            {
                Color color = Color.FromArgb(group.Key);
                using (var brush = new SolidBrush(color))
                {
                    foreach (var pt in group)
                    {
                        // Integer halving centres the square: size 3 starts 1 px left of the point
                        // and size 5 starts 2 px left.
                        int size = pt.IsSelected ? POINT_SIZE_FULL + 2 : POINT_SIZE_FULL;
                        g.FillRectangle(brush,
                            pt.ScreenX - size / 2,
                            pt.ScreenZ - size / 2,
                            size, size);
                    }
                }
            }
        }

        /// <summary>
        /// 低质量快速绘制（使用 LockBits）
        /// </summary>
        private unsafe void DrawLowQuality(Graphics g)
        {
            BitmapData bmpData = _cachedBitmap.LockBits(
                new Rectangle(0, 0, _width, _height),
                ImageLockMode.WriteOnly,
                _cachedBitmap.PixelFormat);

            try
            {
                byte* ptr = (byte*)bmpData.Scan0;
                int stride = bmpData.Stride;
                // A Bitmap created with width and height only is 32bpp ARGB, so this gives 4 and
                // the alpha byte is written too.
                int bytesPerPixel = Image.GetPixelFormatSize(_cachedBitmap.PixelFormat) / 8;

                var visiblePoints = _points.Where(p => p.IsVisible).ToList();

                foreach (var pt in visiblePoints)
                {
                    int x = pt.ScreenX;
                    int z = pt.ScreenZ;

                    // Visibility allows a 5 px margin outside the viewport. This tighter check
                    // keeps writes inside the locked buffer.
                    if (x >= 0 && x < _width && z >= 0 && z < _height)
                    {
                        // Pixel bytes are stored in B, G, R, A order, which is why blue is written
                        // first.
                        byte* pixel = ptr + (z * stride) + (x * bytesPerPixel);
                        pixel[0] = pt.Color.B;
                        pixel[1] = pt.Color.G;
                        pixel[2] = pt.Color.R;
                        if (bytesPerPixel == 4)
                            pixel[3] = 255;
                    }
                }
            }
            finally
            {
                // Unlocking in finally leaves the bitmap usable even if a write fails.
                _cachedBitmap.UnlockBits(bmpData);
            }
        }

        /// <summary>
        /// 绘制鼠标悬停点（黄色高亮 + 坐标提示）
        /// </summary>
        private void DrawHighlightedPoint(Graphics g, PointCloudData pt)
        {
            // Computed from world coordinates rather than the cached ScreenX and ScreenZ, so it
            // follows Pan and Zoom on the same frame.
            var screen = WorldToScreen(pt.X, pt.Z);

            // 黄色圆环
            int ringSize = 12;
            using (var pen = new Pen(Color.Yellow, 2))
            {
                g.DrawEllipse(pen,
                    (int)screen.X - ringSize / 2,
                    (int)screen.Y - ringSize / 2,
                    ringSize, ringSize);
            }

            // 十字线
            int crossSize = 12;
            using (var pen = new Pen(Color.Red, 1))
            {
                g.DrawLine(pen,
                    (int)screen.X - crossSize, (int)screen.Y,
                    (int)screen.X + crossSize, (int)screen.Y);
                g.DrawLine(pen,
                    (int)screen.X, (int)screen.Y - crossSize,
                    (int)screen.X, (int)screen.Y + crossSize);
            }

            // 坐标提示
            string info = $"X:{pt.X:F2} Y:{pt.Y:F2} Z:{pt.Z:F2} I:{pt.Intensity}";
            using (var infoFont = new Font("Consolas", 9))
            {
                var textSize = g.MeasureString(info, infoFont);
                // The box sits 10 px right of the point and 20 px above it, and the text is inset
                // 3 px and 2 px inside the box.
                var textRect = new RectangleF((int)screen.X + 10, (int)screen.Y - 20,
                    textSize.Width + 6, textSize.Height + 4);

                using (var bgBrush = new SolidBrush(Color.FromArgb(200, 0, 0, 0)))
                    g.FillRectangle(bgBrush, textRect);

                using (var brush = new SolidBrush(Color.Yellow))
                    g.DrawString(info, infoFont, brush, (int)screen.X + 13, (int)screen.Y - 18);
            }
        }

        /// <summary>
        /// 绘制选中点（绿色方框）
        /// </summary>
        private void DrawSelectedPoint(Graphics g, PointCloudData pt)
        {
            var screen = WorldToScreen(pt.X, pt.Z);
            int size = 8;

            using (var pen = new Pen(Color.Lime, 2))
            {
                g.DrawRectangle(pen,
                    (int)screen.X - size / 2,
                    (int)screen.Y - size / 2,
                    size, size);
            }
        }

        /// <summary>
        /// 绘制 CSV 匹配点的文字标记 + 醒目气泡
        /// </summary>
        private void DrawHighlights(Graphics g)
        {
            if (!_highlightManager.HasHighlights) return;

            foreach (var highlight in _highlightManager.Entries.Where(e => e.Matched))
            {
                var matchedPt = highlight.MatchedPoint;
                // Relies on the ScreenX, ScreenZ and IsVisible written by the last rebuild. Render
                // runs any pending rebuild before this, so they match the current view.
                if (matchedPt == null || !matchedPt.IsVisible) continue;

                int screenX = matchedPt.ScreenX;
                int screenZ = matchedPt.ScreenZ;

                // 气泡参数
                int bubbleRadius = (int)(6 * _scale); // 随缩放自适应
                bubbleRadius = System.Math.Max(6, System.Math.Min(20, bubbleRadius));

                // 外圈光晕
                using (var glowBrush = new SolidBrush(Color.FromArgb(80, highlight.Color)))
                {
                    // The glow is 6 px wider than the bubble and drawn first, so the bubble covers
                    // its middle.
                    int glowRadius = bubbleRadius + 6;
                    g.FillEllipse(glowBrush,
                        screenX - glowRadius / 2,
                        screenZ - glowRadius / 2,
                        glowRadius, glowRadius);
                }

                // 主气泡
                using (var bubbleBrush = new SolidBrush(highlight.Color))
                {
                    g.FillEllipse(bubbleBrush,
                        screenX - bubbleRadius / 2,
                        screenZ - bubbleRadius / 2,
                        bubbleRadius, bubbleRadius);
                }

                // 中心小点（白色点）
                using (var centerBrush = new SolidBrush(Color.White))
                {
                    // Example: a 12 px bubble gets a 4 px centre dot, and the 6 px minimum bubble
                    // gets 2 px.
                    int centerSize = System.Math.Max(2, bubbleRadius / 3);
                    g.FillEllipse(centerBrush,
                        screenX - centerSize / 2,
                        screenZ - centerSize / 2,
                        centerSize, centerSize);
                }

                // 文字标签（带黑色背景框）
                if (!string.IsNullOrEmpty(highlight.Label))
                {
                    DrawHighlightLabel(g, screenX, screenZ, highlight.Label, highlight.Color);
                }
            }
        }

        /// <summary>
        /// 绘制高亮标签（黑色背景 + 白色文字）
        /// </summary>
        private void DrawHighlightLabel(Graphics g, int x, int y, string text, Color color)
        {
            using (var font = new Font("微软雅黑", 9, FontStyle.Bold))
            {
                var textSize = g.MeasureString(text, font);
                // The label starts 8 px right of the point and is vertically centred on it. The
                // border takes the highlight's colour.
                var textRect = new RectangleF(
                    x + 8,
                    y - textSize.Height / 2,
                    textSize.Width + 4,
                    textSize.Height + 2);

                // 背景
                using (var bgBrush = new SolidBrush(Color.FromArgb(200, 0, 0, 0)))
                using (var borderPen = new Pen(color, 1))
                using (var textBrush = new SolidBrush(Color.White))
                {
                    g.FillRectangle(bgBrush, textRect);
                    g.DrawRectangle(borderPen, textRect.X, textRect.Y, textRect.Width, textRect.Height);
                    g.DrawString(text, font, textBrush, x + 10, y - textSize.Height / 2 + 1);
                }
            }
        }

        /// <summary>
        /// 绘制坐标轴参考线
        /// </summary>
        private void DrawAxes(Graphics g)
        {
            using (var pen = new Pen(Color.Gray, 1) { DashStyle = DashStyle.Dash })
            {
                // Dashed lines through world X=0 and Z=0, each drawn only when it falls inside the
                // viewport.
                var origin = WorldToScreen(0, 0);
                if (origin.Y >= 0 && origin.Y <= _height)
                    g.DrawLine(pen, 0, origin.Y, _width, origin.Y);
                if (origin.X >= 0 && origin.X <= _width)
                    g.DrawLine(pen, origin.X, 0, origin.X, _height);
            }
        }

        /// <summary>
        /// 使缓存失效（强制下次渲染重建）
        /// </summary>
        public void InvalidateCache()
        {
            // Only sets the flag, and the next Render rebuilds. This is needed after changing a
            // point's Color or IsSelected directly, since those changes are cached.
            _needsRedraw = true;
        }

        public void Dispose()
        {
            // Releases only the cached bitmap. Fonts, brushes and pens are already disposed where
            // they are used.
            _cachedBitmap?.Dispose();
        }
    }
}
