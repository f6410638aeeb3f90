using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using Zennenex.LX.Components;
using Zennenex.LX.Plugin.View;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// Viewer whose columns (X) or lines (Y) can be selected for the graphical analysis: choose X
    /// or Y in the combo box, then click the image; clicking a selected column or line again
    /// removes it. The selection list is shared with DataSelector, which graphs it. A double click
    /// asks the host to show only this pane (DataPassed(CmosIndex)) or all panes again
    /// (DataPassed(0)).
    /// </summary>
    public class ImageViewerSelectData : ImageViewer
    {
        private static readonly Color[] DatumColors = { Color.Red, Color.DeepSkyBlue, Color.Orange, Color.Magenta, Color.Lime, Color.Yellow };

        protected MetroComboBox _cmbDataType;
        protected int _offX = 4;
        protected int _controlGap = 4;

        private readonly List<SelectedDatum> _selData = new List<SelectedDatum>();
        private ISelectData _dataSelector;
        private Point _imagePos;
        private Point _mouseDown;
        private bool _maximized;

        public ImageViewerSelectData(LX_CAMERA_DATA_TYPE dataType, string key)
            : base(dataType, key)
        {
            AddMenus();
        }

        /// <summary>
        /// Where the selection is analysed (the graphical analysis viewer).
        /// </summary>
        public ISelectData DataSelector
        {
            set { _dataSelector = value; }
        }

        /// <summary>
        /// Sensor number 1-4 of this pane (0 for a single viewer).
        /// </summary>
        public int CmosIndex { get; set; }

        /// <summary>
        /// 0 = show all panes, n = show pane n only.
        /// </summary>
        public event Action<int> DataPassed;

        /// <summary>
        /// Hands this viewer's selection to DataSelector and redraws the marks.
        /// </summary>
        public void SelectData()
        {
            _dataSelector?.SelectData(_selData);
            Invalidate();
        }

        protected virtual void AddMenus()
        {
            _cmbDataType = new MetroComboBox()
            {
                Location = new Point(_offX, 4),
                Size = new Size(60, 24),
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            _cmbDataType.Items.AddRange(new object[] { ScanerDataType.X, ScanerDataType.Y });
            _offX += _cmbDataType.Width + _controlGap;
            Controls.Add(_cmbDataType);
        }

        protected override void OnImageMove(ImageMoveEventArgs e)
        {
            base.OnImageMove(e);
            _imagePos = new Point(e.X, e.Y);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _mouseDown = e.Location;
        }

        /// <summary>
        /// A click without dragging selects at the image position under the mouse.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || e.Location != _mouseDown || Image == null || _cmbDataType.SelectedItem == null)
            {
                return;
            }
            ScanerDataType type = (ScanerDataType)_cmbDataType.SelectedItem;
            int index = type == ScanerDataType.X ? _imagePos.X : _imagePos.Y;
            int found = _selData.FindIndex(d => d.DatumType == type && d.Index == index);
            if (found >= 0)
            {
                _selData.RemoveAt(found);
            }
            else
            {
                _selData.Add(new SelectedDatum() { DatumType = type, Index = index, DatumColor = DatumColors[_selData.Count % DatumColors.Length] });
            }
            SelectData();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            _maximized = !_maximized;
            DataPassed?.Invoke(_maximized ? CmosIndex : 0);
        }

        /// <summary>
        /// Draws the selected columns and lines over the image.
        /// </summary>
        protected override void OnSourcePaint(Graphics g, Bitmap srcImg, RectangleF sourceRect, RectangleF destRect)
        {
            base.OnSourcePaint(g, srcImg, sourceRect, destRect);
            float scaleX = destRect.Width / srcImg.Width;
            float scaleY = destRect.Height / srcImg.Height;
            foreach (SelectedDatum datum in _selData)
            {
                using (Pen pen = new Pen(datum.DatumColor, 1))
                {
                    if (datum.DatumType == ScanerDataType.X)
                    {
                        float x = destRect.X + (datum.Index + 0.5f) * scaleX;
                        g.DrawLine(pen, x, destRect.Top, x, destRect.Bottom);
                    }
                    else if (datum.DatumType == ScanerDataType.Y)
                    {
                        float y = destRect.Y + (datum.Index + 0.5f) * scaleY;
                        g.DrawLine(pen, destRect.Left, y, destRect.Right, y);
                    }
                }
            }
        }
    }
}
