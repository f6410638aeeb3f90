/*
 * Draws a 3D point cloud as a flat projection onto either the X–Z or the X–Y plane inside a
 * WinForms panel, with left-drag to pan, the mouse wheel to zoom about the cursor and double-click
 * to reset. World coordinates map to pixels through one shared scale and two offsets, with the
 * vertical axis pointing up from a baseline 30 pixels above the bottom edge; WorldToScreen and
 * ScreenToWorld undo each other for the two displayed axes. SetPointData builds a grid index, fits
 * the view and requests a render, and SetContourData flags the points inside each valid contour's
 * box so they draw in red. Renders run on a worker thread into a bitmap that OnPaint copies,
 * except while zooming or dragging, when OnPaint draws the scene itself. A 16 ms timer looks up
 * the point nearest the cursor, and its tooltip is painted over the image whenever such a point
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zennenex.LX.Plugin.View.GlueDetection.Models;

namespace Zennenex.LX.Plugin.View.GlueDetection.Controls
{
    /// <summary>
    /// 点云面板 - 多线程优化版
    /// </summary>
    public class PointCloudPanel : Panel
    {
        /// <summary>
        /// The cloud being shown. Most paths check it for null before use, and RenderScene is only
        /// reached when it is set. Its Points list is what the grid index and the colloid flags
        /// refer to.
        /// </summary>
        private PointCloudData _data;
        /// <summary>
        /// Chooses which world axis is drawn vertically: Z in the XZ view and Y otherwise. X is
        /// always horizontal.
        /// </summary>
        private ViewMode _viewMode = ViewMode.XZ;
        /// <summary>
        /// Pixels per world unit, shared by both projections. Wheel zoom keeps it between 0.001 and
        /// 1000, while the auto-fit sets it freely.
        /// </summary>
        private double _scale = 1.0;

        /// <summary>
        /// Screen X of world X = 0, so screenX = x * _scale + _offsetX.
        /// </summary>
        private double _offsetX = 0;
        /// <summary>
        /// Pixel height of world vertical 0 above the baseline at Height - 30, measured upward:
        /// screenY = (Height - 30) - (v * _scale + _offsetY).
        /// </summary>
        private double _offsetY = 0;
        
        // 鼠标屏幕坐标
        private Point? _mousePoint;
        /// <summary>
        /// Point found by the last hover search within about 15 pixels of the cursor, or null. The
        /// tooltip and the cross are drawn at this point's own screen position, not at the cursor.
        /// </summary>
        private Point3D _nearestPoint;
        
        // ✅ 鼠标移动优化
        private Timer _mouseTimer;
        /// <summary>
        /// Latest cursor position, written by MouseMove. MouseTimer_Tick reads it together with
        /// _mouseMoved, so at most one nearest-point search runs per timer tick.
        /// </summary>
        private Point _lastMousePos;
        private bool _mouseMoved = false;
        
        // ✅ 双缓冲和线程锁
        private Bitmap _backBuffer;
        /// <summary>
        /// Guards the swap and disposal of _backBuffer against OnPaint copying it on the UI thread
        /// while a worker or Dispose replaces or frees it.
        /// </summary>
        private readonly object _bufferLock = new object();
        private readonly object _renderLock = new object();
        private bool _needsRender = true;
        
        // ✅ 空间索引
        private Dictionary<(int, int), List<Point3D>> _gridXZ;
        /// <summary>
        /// Grid buckets of the points, one grid per view. The X–Z grid above and this X–Y grid
        /// share the same X cell numbers and are keyed by integer cell numbers counted from the
        /// minima below in steps of _cellSize.
        /// </summary>
        private Dictionary<(int, int), List<Point3D>> _gridXY;
        /// <summary>
        /// Edge length of a square cell in world units, used for both grids and all three axes.
        /// </summary>
        private double _cellSize;
        /// <summary>
        /// Lowest X, Y and Z of the points at index time. A cell number is (int)((value - min) /
        /// _cellSize), so cells start at 0 for indexed points.
        /// </summary>
        private double _minX, _minY, _minZ;

        // ✅ 自适应缩放参数
        private double _scaleBase = 1.0;
        /// <summary>
        /// Together with _scaleBase, these hold the values saved by CalculateAutoFit. Double-click
        /// restores them, which undoes any pan or zoom made since the last fit.
        /// </summary>
        private double _offsetXBase = 0;
        private double _offsetYBase = 0;

        /// <summary>
        /// Index into _data.Contours of the contour whose markers and metrics are drawn. Any
        /// negative value draws all valid contours, and an index past the end, or one pointing at
        /// an invalid contour, draws none.
        /// </summary>
        public int SelectedContourIndex { get; set; } = -1;
        
        private bool _showInflectionPoints;
        /// <summary>
        /// True between left button down and left button up. While it is set, mouse moves pan the
        /// view and OnPaint draws the scene directly instead of copying the back buffer.
        /// </summary>
        private bool _isDragging;
        private Point _dragStartPoint;
        private double _dragStartOffsetX;
        private double _dragStartOffsetY;
        /// <summary>
        /// True from a wheel step until _zoomTimer fires 100 ms after the last step. While it is
        /// set, OnPaint draws directly because the back buffer still holds the old zoom.
        /// </summary>
        private bool _isZooming;
        private Timer _zoomTimer;

        /// <summary>
        /// Changing this re-renders, because the markers are drawn into the back buffer and not
        /// over it.
        /// </summary>
        public bool ShowInflectionPoints
        {
            get => _showInflectionPoints;
            set
            {
                _showInflectionPoints = value;
                TriggerRender();
            }
        }
        /// <summary>
        /// Read during each render; the metrics are only drawn in the XZ view.
        /// </summary>
        public bool ShowMetrics { get; set; }

        /// <summary>
        /// Switching views refits the scale and offsets to the new vertical axis. Any pan or zoom
        /// is dropped, and this new fit becomes the double-click target.
        /// </summary>
        public ViewMode ViewMode
        {
            get => _viewMode;
            set
            {
                _viewMode = value;
                CalculateAutoFit();
                TriggerRender();
            }
        }

        public PointCloudPanel()
        {
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer sends all drawing
            // through OnPaint onto an off-screen surface, which avoids flicker when OnPaint draws
            // the scene directly. ResizeRedraw repaints the whole panel on a resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | 
                         ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            
            this.BackColor = Color.Black;
            BorderStyle = BorderStyle.FixedSingle;

            // About 60 ticks a second. This timer runs on the UI thread, so the hover search and
            // the fields it shares with the mouse handlers need no locking.
            _mouseTimer = new Timer { Interval = 16 };
            _mouseTimer.Tick += MouseTimer_Tick;
            _mouseTimer.Start();
            
            // One-shot debounce: each wheel step restarts it. When 100 ms pass without another
            // step, it stops itself, clears _isZooming and asks for a background render at the
            // final zoom.
            _zoomTimer = new Timer { Interval = 100 };
            _zoomTimer.Tick += (s, e) =>
            {
                _zoomTimer.Stop();
                _isZooming = false;  // ✅ 停止时解锁
                TriggerRender();
            };

            this.MouseMove += PointCloudPanel_MouseMove;
            // Leaving the panel clears the hover state and repaints so the tooltip disappears. No
            // re-render is needed because the tooltip is never part of the back buffer.
            this.MouseLeave += (s, e) =>
            {
                _mousePoint = null;
                _nearestPoint = null;
                Invalidate();
            };
            this.MouseWheel += PointCloudPanel_MouseWheel;
            this.MouseDoubleClick += PointCloudPanel_MouseDoubleClick;
            this.MouseDown += PointCloudPanel_MouseDown;
            this.MouseUp += PointCloudPanel_MouseUp;
        }
        #region 鼠标事件

        /// <summary>
        /// Ending a drag restores the cursor. OnPaint then goes back to copying the back buffer,
        /// which was refreshed by the renders that drag moves requested.
        /// </summary>
        private void PointCloudPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Remembers the press position and the offsets at that moment. Each later move sets the
        /// offsets from these rather than adding increments, so rounding does not build up over a
        /// long drag.
        /// </summary>
        private void PointCloudPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _dragStartPoint = e.Location;
                _dragStartOffsetX = _offsetX;
                _dragStartOffsetY = _offsetY;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Restores the last auto-fit without recomputing it. This returns the view to the fit made
        /// at the last data load, view switch or resize.
        /// </summary>
        private void PointCloudPanel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_data == null) return;
            _scale = _scaleBase;
            _offsetX = _offsetXBase;
            _offsetY = _offsetYBase;
            TriggerRender();
        }

        #endregion
        /// <summary>
        /// Zooms in or out by 15% per wheel notch and shifts the offsets so that the world point
        /// under the cursor stays under it.
        /// </summary>
        private void PointCloudPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (_data == null || _data.Points.Count == 0) return;

            // Taken with the old scale, before _scale changes, so it names the point the user is
            // pointing at.
            var worldBeforeZoom = ScreenToWorld(e.X, e.Y);
            double zoomFactor = e.Delta > 0 ? 1.15 : 0.85;
            double newScale = _scale * zoomFactor;
            // Clamped so repeated wheel steps cannot shrink the scale to zero or grow it without
            // bound.
            if (newScale < 0.001) newScale = 0.001;
            if (newScale > 1000.0) newScale = 1000.0;
            _scale = newScale;

            // 以鼠标位置为中心缩放
            double worldX = worldBeforeZoom.x;
            double worldY = _viewMode == ViewMode.XZ ? worldBeforeZoom.z : worldBeforeZoom.y;

            // Solves screenX = worldX * _scale + _offsetX for the offset at the new scale.
            // Example: old scale 60 and offset 30 with the cursor at X 300 give worldX 4.5. The
            // new scale 69 gives offset 300 - 310.5 = -10.5, and 4.5 * 69 - 10.5 = 300 again.
            _offsetX = e.X - worldX * _scale;
            // The same solve for the upward vertical offset, using the Height - 30 baseline that
            // WorldToScreen uses.
            _offsetY = (this.Height - 30) - e.Y - worldY * _scale;

            // Only invalidates here. OnPaint draws directly while zooming, and the timer's render
            // replaces the back buffer once the wheel stops.
            _isZooming = true;
            _zoomTimer.Stop();
            _zoomTimer.Start();

            this.Invalidate();
        }
        
        /// <summary>
        /// Only records the cursor for MouseTimer_Tick; the hover search is not run on every move
        /// event.
        /// </summary>
        private void PointCloudPanel_MouseMove(object sender, MouseEventArgs e)
        {
            _lastMousePos = e.Location;
            _mouseMoved = true;
            
            // 拖动逻辑
            if (_isDragging)
            {
                // Screen deltas from the press point map one to one onto the offsets, because the
                // offsets are in pixels.
                double deltaX = e.X - _dragStartPoint.X;
                double deltaY = e.Y - _dragStartPoint.Y;
    
                _offsetX = _dragStartOffsetX + deltaX;
                // Subtracted because screen Y grows downward while _offsetY is measured upward.
                // Dragging down by 10 pixels lowers _offsetY by 10, which moves the cloud down by
                // 10 pixels.
                _offsetY = _dragStartOffsetY - deltaY;
    
                TriggerRender();  // ✅ 拖动时需要重新渲染
            }
        }

        /// <summary>
        /// Order matters: the grid index must exist before hover searches run, and the fit must set
        /// the scale before rendering. A null argument leaves the index and the fit as they were
        /// and renders an empty black panel.
        /// </summary>
        public void SetPointData(PointCloudData data)
        {
            _data = data;
            BuildSpatialIndex();
            CalculateAutoFit();
            TriggerRender();
        }

        /// <summary>
        /// 设置轮廓数据并标记胶团点
        /// </summary>
        public void SetContourData(List<ContourInfo> contours)
        {
            // Without point data there is nothing to mark, so the contours are not stored.
            if (_data == null) return;
    
            // A null list is stored as empty, which makes the call below clear every colloid flag.
            _data.Contours = contours ?? new List<ContourInfo>();
            MarkColloidPointsByContours();
            TriggerRender();
        }
        /// <summary>
        /// 构建空间网格索引
        /// </summary>
        private void BuildSpatialIndex()
        {
            // Returns without touching the grids when there are no points; the hover search is
            // skipped for an empty cloud anyway.
            if (_data?.Points == null || _data.Points.Count == 0) return;

            _gridXZ = new Dictionary<(int, int), List<Point3D>>();
            _gridXY = new Dictionary<(int, int), List<Point3D>>();

            // Six full passes over the points give the minima and maxima. The minima become the
            // grid origin, which the nearest-point searches use again.
            _minX = _data.Points.Min(p => p.X);
            _minY = _data.Points.Min(p => p.Y);
            _minZ = _data.Points.Min(p => p.Z);
            double maxX = _data.Points.Max(p => p.X);
            double maxY = _data.Points.Max(p => p.Y);
            double maxZ = _data.Points.Max(p => p.Z);

            double rangeX = maxX - _minX;
            double rangeY = maxY - _minY;
            double rangeZ = maxZ - _minZ;
            // Aims for a cell about twice the spacing of points spread evenly along the widest
            // axis. Example: 10000 points over a widest range of 5 give 5 / 100 * 2 = 0.1.
            _cellSize = Math.Max(Math.Max(rangeX, rangeY), rangeZ) / Math.Sqrt(_data.Points.Count) * 2;
            // The size is zero only when all points coincide; a small positive size keeps the
            // divisions below finite.
            if (_cellSize == 0) _cellSize = 0.001;

            foreach (var p in _data.Points)
            {
                // Indexed values are at least the minimum, so cell numbers here are never
                // negative; the cast truncates toward zero.
                int gridX = (int)((p.X - _minX) / _cellSize);
                int gridZ = (int)((p.Z - _minZ) / _cellSize);
                var keyXZ = (gridX, gridZ);

                if (!_gridXZ.TryGetValue(keyXZ, out var listXZ))
                {
                    listXZ = new List<Point3D>();
                    _gridXZ[keyXZ] = listXZ;
                }
                listXZ.Add(p);

                // The X cell number is reused for the X–Y grid, so each grid holds every point
                // exactly once.
                int gridY = (int)((p.Y - _minY) / _cellSize);
                var keyXY = (gridX, gridY);

                if (!_gridXY.TryGetValue(keyXY, out var listXY))
                {
                    listXY = new List<Point3D>();
                    _gridXY[keyXY] = listXY;
                }
                listXY.Add(p);
            }
        }
        /// <summary>
        /// 根据轮廓标记点云中的胶团点
        /// </summary>
        private void MarkColloidPointsByContours()
        {
            // 先重置所有点的标记
            foreach (var p in _data.Points)
            {
                // Flags are cleared first so that a point no longer inside any contour does not
                // stay red.
                p.IsColloid = false;
            }

            // With no contours, all points stay unflagged and no contour's index list is touched.
            if (_data.Contours == null || _data.Contours.Count == 0)
            {
                return;
            }

            // Invalid contours neither flag points nor get their index list replaced.
            foreach (var contour in _data.Contours.Where(c => c.IsValid))
            {
                double lx = contour.LeftPoint.X;
                double ly = contour.LeftPoint.Y;
                double lz = contour.LeftPoint.Z;

                double rx = contour.RightPoint.X;
                double ry = contour.RightPoint.Y;
                double rz = contour.RightPoint.Z;

                // A point is marked when its X lies between the two inflection X values, its Y
                // lies within half the Y spread of the midpoint (but at least 0.02), and its Z
                // lies between the lower Z and that Z plus contour.Height. A point matching any
                // valid contour stays marked; each contour keeps the indices of the points it
                // marked, swapped in whole so a render never reads a list being filled.
                double thresholdXLower = Math.Min(lx, rx);
                double thresholdXUpper = Math.Max(lx, rx);
                double thresholdY = (ly + ry) / 2;
                // Example: left (1, 0.50, 0.20), right (3, 0.56, 0.40) and Height 0.3 give X 1..3
                // and a Y center of 0.53. The half-thickness is max(0.03, 0.02) = 0.03, so Y runs
                // 0.50..0.56, and Z runs 0.20..0.50.
                double thickness = Math.Max(Math.Abs(ly - ry) * 0.5, 0.02); // Y轴薄片厚度
                
                double thresholdZLower = Math.Min(lz, rz);
                // Starts from the lower of the two inflection Z values, so the band reaches up by
                // Height from that point whichever side is lower.
                double thresholdZUpper = thresholdZLower + contour.Height;

                // The indices are positions in _data.Points, which DrawContourMetrics later maps
                // back to points.
                var indices = new List<int>();
                for (int i = 0; i < _data.Points.Count; i++)
                {
                    var p = _data.Points[i];
                    bool mx = p.X >= thresholdXLower && p.X <= thresholdXUpper;
                    bool my = Math.Abs(p.Y - thresholdY) <= thickness;
                    bool mz = p.Z >= thresholdZLower && p.Z <= thresholdZUpper;
                    
                    if (mx && my && mz)
                    {
                        p.IsColloid = true;
                        indices.Add(i);
                    }
                }
                contour.ColloidPointIndices = indices;
            }
        }
        /// <summary>
        /// Returns at once on any thread, because it only sets the flag and queues work.
        /// </summary>
        public void TriggerRender()
        {
            _needsRender = true;
            // Renders off the UI thread into a fresh bitmap, then swaps it in under _bufferLock so
            // OnPaint never draws a bitmap that is being disposed. Renders run one at a time under
            // _renderLock, so the last one swapped in saw the latest state. A run that finds
            // _needsRender already cleared returns, so several quick triggers can collapse into one
            // render. Any exception is swallowed, and in that case the old buffer is kept.
            Task.Run(() =>
            {
                // Holding _renderLock for the whole run keeps one request's flag check and drawing
                // from interleaving with another's.
                lock (_renderLock)
                try
                {
                    // 双重检查，避免重复渲染
                    if (!_needsRender) return;
                    _needsRender = false;

                    // The panel can be disposed while the task waits for the lock, so disposal is
                    // checked after the lock is taken.
                    if (this.Disposing || this.IsDisposed) return;

                    // The bitmap matches the panel's size at render time. A zero width or height
                    // makes the Bitmap constructor throw, so a collapsed panel gets no new image.
                    Bitmap newBuffer = new Bitmap(this.Width, this.Height);
                    using (Graphics graphics = Graphics.FromImage(newBuffer))
                    {
                        graphics.Clear(Color.Black);
                        if (_data != null)
                        {
                            RenderScene(graphics);
                        }
                    }

                    lock (_bufferLock)
                    {
                        _backBuffer?.Dispose();
                        _backBuffer = newBuffer;
                    }

                    // Invalidate has to run on the UI thread, so this worker posts it there.
                    SafeInvalidate();
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Posts an Invalidate to the UI thread from a worker. It does nothing when the window
        /// handle is not yet created or the control is being disposed.
        /// </summary>
        private void SafeInvalidate()
        {
            try
            {
                // BeginInvoke needs a created handle. Before the panel is shown, a finished render
                // only updates the buffer, and the first paint then copies it.
                if (this.IsHandleCreated && !this.Disposing && !this.IsDisposed)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        // Checked again because the panel can be disposed between posting the call
                        // and running it.
                        if (!this.Disposing && !this.IsDisposed)
                        {
                            this.Invalidate();
                        }
                    }));
                }
            }
            catch { }
        }

        #region 自适应缩放
        
        /// <summary>
        /// 计算自适应缩放和偏移（Z轴向上）
        /// </summary>
        private void CalculateAutoFit()
        {
            // With nothing to fit, the current scale and offsets and the saved base stay
            // untouched.
            if (_data == null || _data.Points.Count == 0) return;

            // Uses the bounds reported by the data object, not the minima taken for the grid
            // index.
            double minX = _data.MinX;
            double maxX = _data.MaxX;
            double minZY = (_viewMode == ViewMode.XZ ? _data.MinZ : _data.MinY);
            double maxZY = (_viewMode == ViewMode.XZ ? _data.MaxZ : _data.MaxY);

            double rangeX = maxX - minX;
            double rangeZY = maxZY - minZY;

            // A flat axis would divide by zero when the scale is computed, so its range is treated
            // as 1 world unit.
            if (rangeX == 0) rangeX = 1;
            if (rangeZY == 0) rangeZY = 1;

            // 计算缩放比例
            _scale = Math.Min(
                (this.Width - 60) / rangeX,
                (this.Height - 60) / rangeZY
            );          
            // The scale fits both ranges into the panel less 30 pixels per side. Example: a 660 x
            // 460 panel showing X 0..10 and Z 0..2 gets scale min(600 / 10, 400 / 2) = 60,
            // _offsetX = 30 and _offsetY = 30 + (400 - 120) / 2 = 170. Z 0 then sits at screen Y
            // 430 - 170 = 260 and Z 2 at 430 - 290 = 140.
            _offsetX = 30 + (this.Width - 60 - rangeX * _scale) / 2 - minX * _scale;
            _offsetY = (30) + (this.Height - 60 - rangeZY * _scale) / 2 - minZY * _scale;
            
            // ✅ 保存基础参数，用于双击恢复
            _scaleBase = _scale;
            // Saved so a double-click can return here after panning or zooming.
            _offsetXBase = _offsetX;
            _offsetYBase = _offsetY;
        }

        

        #endregion
        /// <summary>
        /// 世界坐标 → 屏幕坐标（Z 轴向上版）
        /// </summary>
        private PointF WorldToScreen(double x, double y, double z)
        {
            // X is always horizontal. The vertical axis uses Z in the XZ view and Y otherwise, and
            // the remaining coordinate is ignored.
            double worldX = x;
            double worldZ = _viewMode == ViewMode.XZ ? z : y;

            float screenX = (float)(worldX * _scale + _offsetX);
            // Flipped so that larger world values draw higher, measured up from the baseline at
            // Height - 30 where the X axis line is drawn.
            float screenY = (float)((this.Height - 30) - (worldZ * _scale + _offsetY));

            return new PointF(screenX, screenY);
        }

        /// <summary>
        /// 屏幕坐标 → 世界坐标（Z 轴向上版）
        /// </summary>
        private (double x, double y, double z) ScreenToWorld(int sx, int sy)
        {
            // Inverse of WorldToScreen for the two displayed axes. Example: scale 60 and offset 30
            // with sx 300 give worldX 4.5.
            double worldX = (sx - _offsetX) / _scale;
            double worldZ = ((this.Height - 30) - sy - _offsetY) / _scale;

            // The coordinate not shown in this view comes back as 0; callers read only the two
            // displayed components.
            if (_viewMode == ViewMode.XZ)
                return (worldX, 0, worldZ);
            else
                return (worldX, worldZ, 0);
        }
        /// <summary>
        /// 空间索引快速查找最近点
        /// </summary>
        private Point3D FindNearestPointXZ(double worldX, double worldZ, double maxDist)
        {
            // Squared distances avoid a square root for each point.
            double maxDist2 = maxDist * maxDist;
            Point3D nearest = null;
            // Starting at the radius means only points strictly closer than maxDist can win; if
            // none are that close, the result is null.
            double minDist2 = maxDist2;

            // The cell range covers the square of half-width maxDist around the target, widened by
            // one cell on each side. The widening also reaches values just below the grid origin,
            // where truncation toward zero rounds up. Cells missing from the dictionary are
            // skipped.
            int gridX = (int)((worldX - maxDist - _minX) / _cellSize) - 1;
            int maxGridX = (int)((worldX + maxDist - _minX) / _cellSize) + 1;
            int gridZ = (int)((worldZ - maxDist - _minZ) / _cellSize) - 1;
            int maxGridZ = (int)((worldZ + maxDist - _minZ) / _cellSize) + 1;

            for (int x = gridX; x <= maxGridX; x++)
            {
                for (int z = gridZ; z <= maxGridZ; z++)
                {
                    if (_gridXZ.TryGetValue((x, z), out var list))
                    {
                        foreach (var p in list)
                        {
                            double dx = p.X - worldX;
                            double dz = p.Z - worldZ;
                            double dist2 = dx * dx + dz * dz;
                            // Strictly less, so among points at the same distance the first one
                            // met keeps its place.
                            if (dist2 < minDist2)
                            {
                                minDist2 = dist2;
                                nearest = p;
                            }
                        }
                    }
                }
            }
            return nearest;
        }
        /// <summary>
        /// Same search as FindNearestPointXZ, run over the X–Y grid with Y in place of Z.
        /// </summary>
        private Point3D FindNearestPointXY(double worldX, double worldY, double maxDist)
        {
            double maxDist2 = maxDist * maxDist;
            Point3D nearest = null;
            double minDist2 = maxDist2;

            int gridX = (int)((worldX - maxDist - _minX) / _cellSize) - 1;
            int maxGridX = (int)((worldX + maxDist - _minX) / _cellSize) + 1;
            int gridY = (int)((worldY - maxDist - _minY) / _cellSize) - 1;
            int maxGridY = (int)((worldY + maxDist - _minY) / _cellSize) + 1;

            for (int x = gridX; x <= maxGridX; x++)
            {
                for (int y = gridY; y <= maxGridY; y++)
                {
                    if (_gridXY.TryGetValue((x, y), out var list))
                    {
                        foreach (var p in list)
                        {
                            double dx = p.X - worldX;
                            double dy = p.Y - worldY;
                            double dist2 = dx * dx + dy * dy;
                            if (dist2 < minDist2)
                            {
                                minDist2 = dist2;
                                nearest = p;
                            }
                        }
                    }
                }
            }
            return nearest;
        }

        /// <summary>
        /// Fires every 16 ms on the UI thread but only does work after the mouse has moved, so a
        /// burst of move events costs one search per tick.
        /// </summary>
        private void MouseTimer_Tick(object sender, EventArgs e)
        {
            if (!_mouseMoved) return;
            _mouseMoved = false;

            // Copies the latest position into _mousePoint, which OnPaint checks before it draws
            // the tooltip.
            var mousePos = _lastMousePos;
            _mousePoint = mousePos;

            if (_data != null && _data.Points.Count > 0)
            {
                var world = ScreenToWorld(mousePos.X, mousePos.Y);
                // 15 screen pixels converted to world units; at scale 60 the radius is 0.25.
                double searchRadius = 15.0 / _scale;

                // ✅ 根据视角选择查找函数
                if (_viewMode == ViewMode.XZ)
                {
                    _nearestPoint = FindNearestPointXZ(world.x, world.z, searchRadius);
                }
                else
                {
                    _nearestPoint = FindNearestPointXY(world.x, world.y, searchRadius);
                }
            }
            else
            {
                _nearestPoint = null;
            }

            // This repaint needs no render because the back buffer is reused. It also drives
            // repaints during a drag, when OnPaint draws the scene directly.
            this.Invalidate();
        }

        /// <summary>
        /// Draw order sets the stacking: axes, then grid, then points, then the markers, with later
        /// layers covering earlier ones.
        /// </summary>
        private void RenderScene(Graphics g)
        {
            // HighSpeed turns off antialiasing, which keeps the direct redraws during zoom and
            // drag cheap.
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.PixelOffsetMode = PixelOffsetMode.Half;

            DrawAxes(g);
            DrawGrid(g);
            DrawPoints(g);
            if (_showInflectionPoints) 
            {
                if (_data?.Contours != null)
                 DrawInflectionPoints(g); 
            }
            // 绘制胶水线宽度和高度
            if (_viewMode == ViewMode.XZ && ShowMetrics)
            {
                if (_data?.Contours != null)
                    DrawContourMetrics(g);
            }
        }
    
        /// <summary>
        /// Shows each chosen contour's left and right inflection points as small lime and yellow
        /// squares, in the XY view only.
        /// </summary>
        private void DrawInflectionPoints(Graphics g)
        {
            // 仅在 XY 视图绘制
            if (_viewMode != ViewMode.XY)
                return;
    
            // Skip and Take pick the single contour at SelectedContourIndex without throwing when
            // the index is past the end, and the Where then drops it if it is invalid.
            var selectedContour = SelectedContourIndex >= 0 
                ? _data.Contours.Skip(SelectedContourIndex).Take(1).Where(c => c.IsValid)
                : _data.Contours.Where(c => c.IsValid);

            using (SolidBrush leftBrush = new SolidBrush(Color.Lime))
            using (SolidBrush rightBrush = new SolidBrush(Color.Yellow))
            {
                foreach (var contour in selectedContour)
                {
                    // 左侧拐点 - 绿色方块
                    var leftScreen = WorldToScreen(contour.LeftPoint.X, contour.LeftPoint.Y, contour.LeftPoint.Z);
                    // The 3 x 3 square has its top-left corner one pixel to the right of the
                    // projected point.
                    g.FillRectangle(leftBrush, leftScreen.X + 1, leftScreen.Y, 3f, 3f);
            
                    // 右侧拐点 - 黄色方块
                    var rightScreen = WorldToScreen(contour.RightPoint.X, contour.RightPoint.Y, contour.RightPoint.Z);
                    g.FillRectangle(rightBrush, rightScreen.X + 1, rightScreen.Y, 3f, 3f);
                }
            }
        }

        /// <summary>
        /// Draws the axis lines at the plot edges, tick labels for the visible world range and the
        /// axis letters.
        /// </summary>
        private void DrawAxes(Graphics g)
        {
            using (Pen axisPen = new Pen(Color.Gray, 1f))
            using (Font labelFont = new Font("Microsoft YaHei", 9f))
            using (SolidBrush labelBrush = new SolidBrush(Color.LightGray))
            {
                // World range seen across the full panel width and from the baseline up to the top
                // edge; DrawAxisLabels then keeps only the ticks inside the plot area.
                double minX = -_offsetX / _scale;
                double maxX = (this.Width - _offsetX) / _scale;
                double minY = -_offsetY / _scale;
                double maxY = (this.Height - 30 - _offsetY) / _scale;

                // The X axis sits 30 pixels above the bottom and the vertical axis 30 pixels from
                // the left, matching WorldToScreen's baseline and the tick filters.
                int axisY = this.Height - 30;
                int axisX = 30;

                // 绘制坐标轴
                g.DrawLine(axisPen, 30, axisY, (float)(this.Width - 10), axisY);
                g.DrawLine(axisPen, axisX, (float)(this.Height - 30), axisX, 10);

                // 绘制坐标刻度
                DrawAxisLabels(g, labelFont, labelBrush, minX, maxX, minY, maxY, axisX, axisY);
                
                // 标记坐标轴
                string yzLabel = _viewMode == ViewMode.XZ ? "Z" : "Y";
                g.DrawString("X", labelFont, labelBrush, this.Width - 25, axisY + 5);
                // The letter at the top left names the coordinate that this view plots upward.
                g.DrawString(yzLabel, labelFont, labelBrush, 5, 5);
            }
        }

        /// <summary>
        /// Puts a tick and a two-decimal label at each multiple of a rounded step inside the range,
        /// first along the horizontal axis and then along the vertical one.
        /// </summary>
        private void DrawAxisLabels(Graphics g, Font font, Brush brush, 
            double minX, double maxX, double minY, double maxY, 
            int axisX, int axisY)
        {
            // X轴刻度
            double stepX = CalculateStep(maxX - minX);
            // The first tick is the smallest multiple of the step at or above minX; for minX -0.7
            // and step 0.5 it is -0.5.
            double startX = Math.Ceiling(minX / stepX) * stepX;
            // The loop adds the step over and over, so tick values pick up floating-point drift,
            // which the F2 format hides.
            for (double x = startX; x <= maxX; x += stepX)
            {
                PointF screen = WorldToScreen(x, 0, 0);
                if (screen.X >= 30 && screen.X <= this.Width - 10)
                {
                    g.DrawLine(Pens.Gray, screen.X, axisY, screen.X, axisY + 5);
                    // The label is shifted 15 pixels left so it sits roughly under its tick.
                    g.DrawString(x.ToString("F2"), font, brush, screen.X - 15, axisY + 8);
                }
            }

            // Y轴刻度
            double stepY = CalculateStep(maxY - minY);
            double startY = Math.Ceiling(minY / stepY) * stepY;
            for (double y = startY; y <= maxY; y += stepY)
            {
                double worldX = 0;
                double worldY = y;
                double worldZ = 0;

                if (_viewMode == ViewMode.XZ)
                    worldZ = y;       // XZ 视图，纵轴是 Z
                else
                    worldY = y;       // XY 视图，纵轴是 Y

                PointF screen = WorldToScreen(worldX, worldY, worldZ);
    
                // Vertical ticks outside the plot band from 10 to Height - 30 are skipped.
                if (screen.Y >= 10 && screen.Y <= this.Height - 30)
                {
                    g.DrawLine(Pens.Gray, axisX - 5, screen.Y, axisX, screen.Y);
                    g.DrawString(y.ToString("F2"), font, brush, 5, screen.Y - 6);
                } 
            }
        }

        /// <summary>
        /// Picks a step of 1, 2 or 5 times a power of ten, giving about five ticks over the range.
        /// Example: range 37 gives 7.4 with magnitude 1 and ratio 7.4, so the step is 5. Range 0.8
        /// gives 0.16 with magnitude 0.1 and ratio 1.6, so the step is 0.1.
        /// </summary>
        private double CalculateStep(double range)
        {
            // A zero or negative range would break the logarithm, so the step falls back to 1.
            if (range <= 0) return 1.0;
            double step = range / 5.0;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(step)));
            if (step / magnitude < 2) return magnitude;
            if (step / magnitude < 5) return 2 * magnitude;
            return 5 * magnitude;
        }

        /// <summary>
        /// Draws dark grid lines inside the plot area at half the tick step, giving two grid cells
        /// per labelled interval.
        /// </summary>
        private void DrawGrid(Graphics g)
        {
            using (Pen gridPen = new Pen(Color.FromArgb(30, 30, 30), 1))
            {
                // Unlike DrawAxes, the range here covers only the plot area: 30 to Width - 10
                // across and 10 to Height - 30 up.
                double minX = (30 - _offsetX) / _scale;
                double maxX = (this.Width - 10 - _offsetX) / _scale;
                double minY = (10 - _offsetY) / _scale;
                double maxY = (this.Height - 30 - _offsetY) / _scale;

                double stepX = CalculateStep(maxX - minX) / 2.0;
                double stepY = CalculateStep(maxY - minY) / 2.0;

                // Floor starts the lines at or below the left edge, and the bounds check drops any
                // line that falls outside.
                for (double x = Math.Floor(minX / stepX) * stepX; x <= maxX; x += stepX)
                {
                    PointF screen = WorldToScreen(x, 0, 0);  // ✅ Z=0
                    if (screen.X >= 30 && screen.X <= this.Width - 10)
                    {
                        g.DrawLine(gridPen, screen.X, 10, screen.X, this.Height - 30);
                    }
                }

                for (double y = Math.Floor(minY / stepY) * stepY; y <= maxY; y += stepY)
                {
                    double worldX = 0;
                    double worldY = y;
                    double worldZ = 0;

                    if (_viewMode == ViewMode.XZ)
                        worldZ = y;       // XZ 视图，纵轴是 Z
                    else
                        worldY = y;       // XY 视图，纵轴是 Y

                    PointF screen = WorldToScreen(worldX, worldY, worldZ);
        
                    if (screen.Y >= 10 && screen.Y <= this.Height - 30)
                    {
                        g.DrawLine(gridPen, 30, screen.Y, this.Width - 10, screen.Y);
                    }
                }
            }
        }
        
        /// <summary>
        /// Draws every point as a small square in two passes, so flagged colloid points land on top
        /// of the rest.
        /// </summary>
        private void DrawPoints(Graphics g)
        {
            if (_data?.Points == null)
                return;

            using (SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(180, Color.White)))
            using (SolidBrush colloidBrush = new SolidBrush(Color.FromArgb(220, Color.Red))) // 红色胶团点
            {
                // 先绘制白色点
                foreach (var p in _data.Points.Where(p => !p.IsColloid))
                {
                    // Unflagged points are 2 x 2 squares centered on the projected position.
                    PointF screen = WorldToScreen(p.X, p.Y, p.Z);
                    g.FillRectangle(whiteBrush, screen.X - 1, screen.Y - 1, 2f, 2f);
                }

                // 再绘制红色点（显示在上层）
                foreach (var p in _data.Points.Where(p => p.IsColloid))
                {
                    PointF screen = WorldToScreen(p.X, p.Y, p.Z);
                    // Flagged points are 4 x 4 squares with their top-left one pixel up and left
                    // of the point. They reach further right and down than the white squares and
                    // cover them.
                    g.FillRectangle(colloidBrush, screen.X - 1, screen.Y - 1, 4f, 4f);
                }
            }
        }
        
        /// <summary>
        /// Draws the metrics around the inflection points themselves: a width bar 25 pixels below
        /// the lower point and a height bar 30 pixels right of the right point. It also draws a
        /// dashed box padded by 10 pixels and circled L and R marks.
        /// </summary>
        private void DrawContourMetrics1(Graphics g)
        {
            var selectedContour = SelectedContourIndex >= 0 
                ? _data.Contours.Skip(SelectedContourIndex).Take(1).Where(c => c.IsValid)
                : _data.Contours.Where(c => c.IsValid);

            using (Pen widthPen = new Pen(Color.Lime, 2f))
            using (Font textFont = new Font("Microsoft YaHei", 10, FontStyle.Bold))
            using (SolidBrush textBrush = new SolidBrush(Color.Lime))
            using (Pen dashPen = new Pen(Color.FromArgb(200, Color.Blue), 2f) { DashStyle = DashStyle.Dash })
            using (Pen rectPen = new Pen(Color.Magenta, 2f))
            using (SolidBrush infBrush = new SolidBrush(Color.Magenta))
            {
                foreach (var contour in selectedContour)
                {
                    var leftScreen = WorldToScreen(contour.LeftPoint.X, contour.LeftPoint.Y, contour.LeftPoint.Z);
                    var rightScreen = WorldToScreen(contour.RightPoint.X, contour.RightPoint.Y, contour.RightPoint.Z);
    
                    // Screen Y grows downward, so the larger value belongs to the point that is
                    // lower on screen.
                    float maxY = Math.Max(leftScreen.Y, rightScreen.Y);
                    float minY = Math.Min(leftScreen.Y, rightScreen.Y);

                    // 宽度标注（下方，增加偏移）
                    float lineY = maxY + 25;
                    g.DrawLine(widthPen, leftScreen.X, lineY, rightScreen.X, lineY);
                    g.DrawLine(widthPen, leftScreen.X, lineY - 4, leftScreen.X, lineY + 4);
                    g.DrawLine(widthPen, rightScreen.X, lineY - 4, rightScreen.X, lineY + 4);
                    g.DrawString($"W={contour.Width:F4}", textFont, textBrush, 
                        (leftScreen.X + rightScreen.X) / 2 - 40, lineY + 5);

                    // 高度标注（右侧，增加偏移）
                    float lineX = rightScreen.X + 30;
                    g.DrawLine(widthPen, lineX, maxY, lineX, minY);
                    g.DrawLine(widthPen, lineX - 4, maxY, lineX + 4, maxY);
                    g.DrawLine(widthPen, lineX - 4, minY, lineX + 4, minY);
                    g.DrawString($"H={contour.Height:F4}", textFont, textBrush, 
                        lineX + 8, (maxY + minY) / 2 - 8);
                    g.DrawString($"A={contour.Area:F6}", textFont, textBrush, 
                        lineX + 8, minY - 20);

                    // 外侧矩形框
                    float rectLeft = Math.Min(leftScreen.X, rightScreen.X);
                    float rectRight = Math.Max(leftScreen.X, rightScreen.X);
                    float rectTop = minY - 10;
                    float rectBottom = maxY + 10;
                    // The dashed box spans the inflection points' screen X and Y, with 10 pixels
                    // added above and below.
                    g.DrawRectangle(dashPen, rectLeft, rectTop, rectRight - rectLeft, rectBottom - rectTop);

                    // 拐点标记
                    g.DrawEllipse(rectPen, leftScreen.X - 5, leftScreen.Y - 5, 10, 10);
                    g.DrawEllipse(rectPen, rightScreen.X - 5, rightScreen.Y - 5, 10, 10);
                    g.DrawString("L", textFont, infBrush, leftScreen.X - 15, leftScreen.Y - 20);
                    g.DrawString("R", textFont, infBrush, rightScreen.X + 8, rightScreen.Y - 20);
                }
            }
        }
        
        /// <summary>
        /// For each chosen contour with flagged points, draws a dashed box around those points in X
        /// and Z, a width bar below it and a height bar to the right with the area label. It also
        /// draws circled L and R marks. The W, H and A texts come from the contour's values, not
        /// from the box size.
        /// </summary>
        private void DrawContourMetrics(Graphics g)
        {
            var selectedContour = SelectedContourIndex >= 0 
                ? _data.Contours.Skip(SelectedContourIndex).Take(1).Where(c => c.IsValid)
                : _data.Contours.Where(c => c.IsValid);

            using (Pen widthPen = new Pen(Color.Lime, 2f))
            using (Font textFont = new Font("Microsoft YaHei", 10, FontStyle.Bold))
            using (SolidBrush textBrush = new SolidBrush(Color.Lime))
            using (Pen dashPen = new Pen(Color.FromArgb(200, Color.Blue), 2f) { DashStyle = DashStyle.Dash })
            using (Pen rectPen = new Pen(Color.Magenta, 2f))
            using (SolidBrush infBrush = new SolidBrush(Color.Magenta))
            {
                foreach (var contour in selectedContour)
                {
                    // This contour's colloid: the points MarkColloidPointsByContours marked for it
                    var colloidPointsList = contour.ColloidPointIndices.Select(i => _data.Points[i]).ToList();
                    // A contour that flagged no points draws nothing, not even its inflection
                    // marks.
                    if (colloidPointsList.Count > 0)
                    {
                        // Bounds of the contour's flagged points in the X–Z plane, the only view
                        // these metrics are drawn in.
                        double minX = colloidPointsList.Min(p => p.X);
                        double maxX = colloidPointsList.Max(p => p.X);
                        double minZ = colloidPointsList.Min(p => p.Z);
                        double maxZ = colloidPointsList.Max(p => p.Z);
                        
                        // Y is passed as 0 because WorldToScreen ignores it in the XZ view.
                        var topLeft = WorldToScreen(minX, 0, maxZ);
                        var topRight = WorldToScreen(maxX, 0, maxZ);
                        var bottomLeft = WorldToScreen(minX, 0, minZ);
                        var bottomRight = WorldToScreen(maxX, 0, minZ);
    
                        // Min and max over the corners give the screen box with left before right
                        // and top above bottom, since higher Z maps to smaller screen Y.
                        float rectLeft = (float)Math.Min(topLeft.X, bottomLeft.X);
                        float rectRight = (float)Math.Max(topRight.X, bottomRight.X);
                        float rectTop = (float)Math.Min(topLeft.Y, topRight.Y);
                        float rectBottom = (float)Math.Max(bottomLeft.Y, bottomRight.Y);

                        // 外侧矩形框（包围该轮廓胶团）
                        g.DrawRectangle(dashPen, rectLeft, rectTop, rectRight - rectLeft, rectBottom - rectTop);

                        // 宽度标注（下方，增加偏移）
                        float lineY = rectBottom + 20;
                        // Width bar 20 pixels below the box, with short end ticks at both box
                        // edges.
                        g.DrawLine(widthPen, rectLeft, lineY, rectRight, lineY);
                        g.DrawLine(widthPen, rectLeft, lineY - 4, rectLeft, lineY + 4);
                        g.DrawLine(widthPen, rectRight, lineY - 4, rectRight, lineY + 4);
                        g.DrawString($"W={contour.Width:F4}", textFont, textBrush, 
                            (rectLeft + rectRight) / 2 - 40, lineY + 5);

                        // 高度标注（右侧，增加偏移）
                        float lineX = rectRight + 25;
                        // Height bar 25 pixels to the right of the box, drawn from bottom to top.
                        g.DrawLine(widthPen, lineX, rectBottom, lineX, rectTop);
                        g.DrawLine(widthPen, lineX - 4, rectBottom, lineX + 4, rectBottom);
                        g.DrawLine(widthPen, lineX - 4, rectTop, lineX + 4, rectTop);
                        g.DrawString($"H={contour.Height:F4}", textFont, textBrush, 
                            lineX + 8, (rectTop + rectBottom) / 2 - 8);
                        g.DrawString($"A={contour.Area:F6}", textFont, textBrush, 
                            lineX + 8, rectTop - 20);

                        // 拐点标记
                        var leftInf = WorldToScreen(contour.LeftPoint.X, contour.LeftPoint.Y, contour.LeftPoint.Z);
                        var rightInf = WorldToScreen(contour.RightPoint.X, contour.RightPoint.Y, contour.RightPoint.Z);
                        // Each circle's top-left corner is 4 pixels right of and below its
                        // inflection point, so the circle sits beside the point rather than
                        // centered on it.
                        g.DrawEllipse(rectPen, leftInf.X + 4, leftInf.Y + 4, 10, 10);
                        g.DrawEllipse(rectPen, rightInf.X + 4, rightInf.Y + 4, 10, 10);
                        g.DrawString("L", textFont, infBrush, leftInf.X - 15, leftInf.Y - 20);
                        g.DrawString("R", textFont, infBrush, rightInf.X + 8, rightInf.Y - 20);
                    }
                }
            }
        }
        /// <summary>
        /// Draws one contour's metrics from its inflection points using the pens and brushes passed
        /// in. The dashed box is sized by the contour's Width and Height times the scale and
        /// centered between the two points on screen. Example: Width 2 and Height 0.5 at scale 60
        /// give a 120 x 30 pixel box.
        /// </summary>
        private void DrawContourMetricsByInflection(Graphics g, ContourInfo contour, 
            Pen pen, Font font, Brush brush, Pen dashPen, Pen infPen, Brush infBrush)
        {
            var leftScreen = WorldToScreen(contour.LeftPoint.X, contour.LeftPoint.Y, contour.LeftPoint.Z);
            var rightScreen = WorldToScreen(contour.RightPoint.X, contour.RightPoint.Y, contour.RightPoint.Z);
    
            float maxY = Math.Max(leftScreen.Y, rightScreen.Y);
            float minY = Math.Min(leftScreen.Y, rightScreen.Y);
            float halfW = (float)(contour.Width / 2 * _scale);
            float halfH = (float)(contour.Height / 2 * _scale);
            float cx = (leftScreen.X + rightScreen.X) / 2;
            float cy = (minY + maxY) / 2;
            g.DrawRectangle(dashPen, cx - halfW, cy - halfH, halfW * 2, halfH * 2);
            
            // 宽度
            float lineY = maxY + 25;
            g.DrawLine(pen, leftScreen.X, lineY, rightScreen.X, lineY);
            g.DrawString($"W={contour.Width:F4}", font, brush, (leftScreen.X + rightScreen.X) / 2 - 40, lineY + 5);

            // 高度
            float lineX = rightScreen.X + 30;
            g.DrawLine(pen, lineX, maxY, lineX, minY);
            g.DrawString($"H={contour.Height:F4}", font, brush, lineX + 8, (maxY + minY) / 2 - 8);
            g.DrawString($"A={contour.Area:F6}", font, brush, lineX + 8, minY - 20);

            // 拐点标记
            g.DrawEllipse(infPen, leftScreen.X - 5, leftScreen.Y - 5, 10, 10);
            g.DrawEllipse(infPen, rightScreen.X - 5, rightScreen.Y - 5, 10, 10);
            g.DrawString("L", font, infBrush, leftScreen.X - 15, leftScreen.Y - 20);
            g.DrawString("R", font, infBrush, rightScreen.X + 8, rightScreen.Y - 20);
        }

        /// <summary>
        /// Draws a coordinate box next to the nearest point and a yellow cross on it; the box
        /// follows the point, not the cursor.
        /// </summary>
        private void DrawMouseTooltip(Graphics g, Point mousePos)
        {
            // With no nearest point inside the search radius, no tooltip is drawn.
            if (_nearestPoint == null) return;

            // ✅ 提示框和标记都显示在_nearestPoint的屏幕位置
            PointF screenPos = WorldToScreen(_nearestPoint.X, _nearestPoint.Y, _nearestPoint.Z);

            using (Font textFont = new Font("Microsoft YaHei", 9))
            {
                // ✅ 根据视角显示对应的坐标
                string text;
                // Lists the view's two displayed axes first, then the hidden one, each with six
                // decimals.
                if (_viewMode == ViewMode.XZ)
                {
                    // XZ 视图：先显示 X、Z
                    text = $"X:{_nearestPoint.X:F6}\n Z:{_nearestPoint.Z:F6}\n Y:{_nearestPoint.Y:F6}";
                }
                else
                {
                    // XY 视图：先显示 X、Y
                    text = $"X:{_nearestPoint.X:F6}\n Y:{_nearestPoint.Y:F6}\n Z:{_nearestPoint.Z:F6}";
                }

                // Measured with the same font so the box fits the text.
                SizeF textSize = g.MeasureString(text, textFont);

                // ✅ 提示框位置和标记一起（都在screenPos）
                float boxX = screenPos.X + 15;
                // The box starts 15 pixels right of the point and is vertically centered on it. If
                // it would come within 20 pixels of the right edge, it flips to the left. Example:
                // point X 600, text width 80 and panel width 660 give 615 + 80 + 20 = 715 > 660,
                // so the box moves to 600 - 80 - 25 = 495.
                float boxY = screenPos.Y - textSize.Height / 2;

                // 边界保护
                if (boxX + textSize.Width + 20 > this.Width)
                    boxX = (float)screenPos.X - textSize.Width - 25;
                // Clamped so the box stays at least 10 pixels from the top and bottom edges.
                if (boxY < 10)
                    boxY = 10;
                if (boxY + textSize.Height + 10 > this.Height)
                    boxY = this.Height - textSize.Height - 10;

                // The box is padded by 12 pixels across and 8 down around the text, which is drawn
                // 6 and 4 pixels in.
                RectangleF box = new RectangleF(boxX, boxY, textSize.Width + 12, textSize.Height + 8);

                using (SolidBrush bgBrush = new SolidBrush(Color.FromArgb(220, 20, 20, 20)))
                using (SolidBrush textBrush = new SolidBrush(Color.White))
                {
                    g.FillRectangle(bgBrush, box);
                    g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                    g.DrawString(text, textFont, textBrush, box.X + 6, box.Y + 4);
                }
            }

            // ✅ 十字标记在最近点位置
            using (Pen circlePen = new Pen(Color.Yellow, 1f))
            {
                // An 8-pixel cross marks the chosen point.
                g.DrawLine(circlePen, screenPos.X - 8, screenPos.Y, screenPos.X + 8, screenPos.Y);
                g.DrawLine(circlePen, screenPos.X, screenPos.Y - 8, screenPos.X, screenPos.Y + 8);
            }
        }


        /// <summary>
        /// Either copies the background-rendered bitmap or draws the whole scene here on the UI
        /// thread. It draws directly when there is no bitmap yet or the user is zooming or
        /// dragging, so the image follows the mouse. The hover tooltip is drawn on top in both
        /// cases.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (_backBuffer == null || _isZooming || _isDragging)
            {
                e.Graphics.Clear(Color.Black);
                if (_data != null)
                {
                    RenderScene(e.Graphics);
                }
            }
            else
            {
                // Held while copying so that a worker cannot dispose the bitmap partway through
                // the draw.
                lock (_bufferLock)
                {
                    if (_backBuffer != null)
                    {
                        e.Graphics.DrawImageUnscaled(_backBuffer, 0, 0);
                    }
                }
            }

            // Both checks are needed: _mousePoint is cleared when the cursor leaves, and
            // _nearestPoint is null when nothing is close.
            if (_mousePoint.HasValue && _nearestPoint != null)
            {
                DrawMouseTooltip(e.Graphics, _mousePoint.Value);
            }
        }

        /// <summary>
        /// 控件大小变化时重新自适应
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Every resize refits the view, resetting pan and zoom, and the render that follows
            // fills a bitmap of the new size.
            base.OnSizeChanged(e);
            CalculateAutoFit();
            TriggerRender();
        }
        
        /// <summary>
        /// Runs however the panel is disposed, also through its parent, and stops both timers
        /// before freeing the buffer under the lock.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Timers and the buffer are freed only on an explicit dispose; a finalizer call goes
            // straight to the base.
            if (disposing)
            {
                _mouseTimer?.Stop();
                _mouseTimer?.Dispose();
                _zoomTimer?.Stop();
                _zoomTimer?.Dispose();
                lock (_bufferLock)
                {
                    _backBuffer?.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
