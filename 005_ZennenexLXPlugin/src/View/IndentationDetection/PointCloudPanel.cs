/*
 * Hosts a PointCloudRenderer in a double-buffered WinForms panel and turns mouse input into view
 * changes. A left-button drag pans, the wheel zooms about the cursor, and a right-click or
 * double-click auto-fits. Each change calls Invalidate, so OnPaint redraws through the renderer
 * and overlays a statistics line. While not dragging, mouse movement finds the nearest point under
 * the cursor via the renderer's spatial grid and passes it to Render as the hovered point.
 * LoadPointCloud hands the renderer the points and the current size, and OnResize keeps that size
 * current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zennenex.LX.Plugin.View.IndentationDetection
{
    public class PointCloudPanel : Panel
    {
        private PointCloudRenderer _renderer;
        private PointCloudData _hoveredPoint;
        private Point _lastMousePos;
        private bool _isDragging;
        private Color _selectedColor = Color.Red;
        private System.ComponentModel.IContainer components;

        // 性能统计
        private int _frameCount;
        private DateTime _lastFpsUpdate = DateTime.Now;
        /// <summary>
        /// Holds the last computed frame rate shown by DrawFps; _frameCount and _lastFpsUpdate feed
        /// it about once a second.
        /// </summary>
        private double _fps;

        public PointCloudPanel()
        {
            DoubleBuffered = true;
            // UserPaint and AllPaintingInWmPaint route all drawing through OnPaint without a
            // separate background erase, which together with double buffering reduces flicker
            // during repeated redraws.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            _renderer = new PointCloudRenderer();
            BackColor = Color.Black;
            Cursor = Cursors.Cross;
        }

        public PointCloudRenderer Renderer => _renderer;

        public void LoadPointCloud(List<PointCloudData> points)
        {
            _renderer.SetPoints(points);
            _renderer.SetViewport(Width, Height);
            Invalidate();
        }

        public void SetSelectedColor(Color color)
        {
            _selectedColor = color;
        }

        public void ClearSelection()
        {
            // Selection flags live on the shared point objects, so they are reset in place before
            // the renderer's cache is invalidated and the panel repaints.
            foreach (var p in _renderer.Points)
            {
                p.IsSelected = false;
            }
            _renderer.InvalidateCache();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            _renderer.SetViewport(Width, Height);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var sw = System.Diagnostics.Stopwatch.StartNew();
            _renderer.Render(e.Graphics, _hoveredPoint);
            DrawFps(e.Graphics);
            sw.Stop();

            _frameCount++;
            if ((DateTime.Now - _lastFpsUpdate).TotalSeconds >= 1)
            {
                // Dividing by the real elapsed time gives the rate; for example, 45 frames over
                // 1.5 s gives 30 fps.
                _fps = _frameCount / (DateTime.Now - _lastFpsUpdate).TotalSeconds;
                _frameCount = 0;
                _lastFpsUpdate = DateTime.Now;
            }

            // 持续刷新直到拖动结束（简单的动画循环）
            if (_isDragging || _hoveredPoint != null)
            {
                // BeginInvoke posts the repaint after this paint returns, so frames keep being
                // drawn while dragging or hovering instead of only on input.
                BeginInvoke(new Action(() => Invalidate()));
            }
        }

        private void DrawFps(Graphics g)
        {
            using (var font = new Font("Consolas", 10))
            using (var brush = new SolidBrush(Color.Lime))
            {
                // The font and brush are created and disposed on every frame.
                g.DrawString($"FPS: {_fps:F1} | Points: {_renderer.Points.Count} | Scale: {_renderer.Scale:F2}",
                            font, brush, 5, 5);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_isDragging)
            {
                // 平移
                float deltaX = e.X - _lastMousePos.X;
                float deltaY = e.Y - _lastMousePos.Y;
                _renderer.Pan(deltaX, deltaY);
                // Updating the last position after each pan means each move event contributes only
                // the distance since the previous event.
                _lastMousePos = e.Location;
                Invalidate();
                return;
            }

            // 悬停检测（使用空间网格加速）
            var worldPos = _renderer.ScreenToWorld(e.X, e.Y);
            // The radius shrinks as Scale grows: at Scale 4 it is 0.5 world units, and at Scale
            // 0.5 it is 4.
            float searchRadius = 2.0f / _renderer.Scale; // 自适应搜索半径

            // The second coordinate from ScreenToWorld is matched against point Z, since the grid
            // indexes X and Z.
            var nearbyPoints = _renderer.SpatialGrid.QueryNearby(worldPos.X, worldPos.Y, searchRadius);

            PointCloudData closest = null;
            double minDist = double.MaxValue;

            foreach (var p in nearbyPoints)
            {
                double dist = Math.Sqrt((p.X - worldPos.X) * (p.X - worldPos.X) +
                                        (p.Z - worldPos.Y) * (p.Z - worldPos.Y));
                // Strict less-than keeps the first of several equally distant points.
                if (dist < minDist)
                {
                    minDist = dist;
                    closest = p;
                }
            }

            // Repaints when the hovered point changes, and keeps repainting on every move while a
            // point stays hovered.
            if (closest != _hoveredPoint)
            {
                _hoveredPoint = closest;
                Invalidate();
            }
            else if (_hoveredPoint != null)
            {
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _lastMousePos = e.Location;
                Cursor = Cursors.Hand;
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Right-click resets the view to fit the cloud, the same as a double-click.
                _renderer.AutoFit();
                _renderer.InvalidateCache();
                Invalidate();
            }
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            _renderer.AutoFit();
            _renderer.InvalidateCache();
            Invalidate();

        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _isDragging = false;
            Cursor = Cursors.Cross;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // 缩放（以鼠标位置为中心）
            float zoomFactor = e.Delta > 0 ? 1.1f : 0.9f;
            // Only the sign of Delta matters, so each wheel event zooms one step: 1.1x in or 0.9x
            // out.
            _renderer.Zoom(zoomFactor, e.X, e.Y);
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Returning true treats arrow keys and Ctrl as input for this control rather than as
            // dialog navigation keys.
            if (keyData == Keys.Up || keyData == Keys.Down ||
                keyData == Keys.Left || keyData == Keys.Right ||
                keyData == Keys.ControlKey)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The panel owns its renderer, so the renderer is disposed with the panel.
                _renderer?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
