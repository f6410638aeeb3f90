/*
 * Draws overlays on top of a camera image. After the base class paints the source bitmap, it can
 * shade two fixed horizontal bands and draw a cross, and it can plot one dot per column taken from
 * the Profile data. Two toolbar buttons created in AddMenus flip ShowContrastLine and
 * ShowRealPeaks and force a repaint, and OnSourcePaint reads those flags on every paint. The
 * overlay geometry is given in full-frame coordinates, shifted by the ROI stored through
 * UpdateImageROI, and then mapped from sourceRect to destRect.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System;
using static Zennenex.LX.Plugin.CommonResource;

namespace Zennenex.LX.Plugin
{
    public unsafe class ImageSourceViewer : ImageViewerSelectData
    {
        /// <summary>
        /// Backing field for ShowPeaks; within this class it only chooses the peaks button's
        /// starting caption.
        /// </summary>
        bool showPeaks;
        MetroFramework.Controls.MetroButton _btnRealPeaks;
        MetroFramework.Controls.MetroButton _btnShowContrastLine;

        /// <summary>
        /// ROI position within the full frame. Its X and Y are subtracted from every overlay
        /// coordinate, and while it is empty the contrast overlay is skipped.
        /// </summary>
        Rectangle _roiRect;
        SolidBrush _pointPen = new SolidBrush(Color.Red);
        /// <summary>
        /// Green brush for the dots drawn from Profile data.
        /// </summary>
        SolidBrush _pointRealPen = new SolidBrush(Color.Green);

        /// <summary>
        /// Starts with every overlay hidden, which matches the captions AddMenus picks when these
        /// flags are false.
        /// </summary>
        public ImageSourceViewer()
            : base(LX_CAMERA_DATA_TYPE.Image, "ImageSource")
        {
            ShowPeaks = false;
            ShowRealPeaks = false;
            ShowContrastLine = false;
        }

        /// <summary>
        /// Leaves the three flags at their default of false, so a viewer built this way also starts
        /// with overlays hidden.
        /// </summary>
        public ImageSourceViewer(LX_CAMERA_DATA_TYPE dataType, string key)
            : base(dataType, key)
        {
        }

        public bool ShowPeaks { get => showPeaks; set => showPeaks = value; }
        public bool ShowRealPeaks { get; set; }
        public bool ShowContrastLine { get; set; }

        /// <summary>
        /// Only stores the rectangle and invalidates nothing, so the new offset appears on the next
        /// paint.
        /// </summary>
        public void UpdateImageROI(Rectangle roiRect)
        {
            _roiRect = roiRect;
        }
        /// <summary>
        /// Calls base.AddMenus first so that _offX already points past the base controls. Each
        /// button is placed at _offX, and _offX then moves right by the button's width plus
        /// _controlGap. For example, starting at 200 with a gap of 4, the peaks button sits at 200
        /// and the contrast button at 268.
        /// </summary>
        protected override void AddMenus()
        {
            base.AddMenus();

            _btnRealPeaks = new MetroFramework.Controls.MetroButton()
            {
                UseCustomBackColor = true,
                Location = new Point(_offX, 4),
                Size = new Size(64, 24),
                Text = ShowPeaks ? Resource.GetString("NoPeaks") : Resource.GetString("Peaks")
            };
            _offX += _btnRealPeaks.Width + _controlGap;

            _btnShowContrastLine = new MetroFramework.Controls.MetroButton()
            {
                Location = new Point(_offX, 4),
                Size = new Size(100, 24),
                Text = ShowContrastLine ? Resource.GetString("NoContrastLine") : Resource.GetString("ContrastLine")
            };
            _offX += _btnShowContrastLine.Width + _controlGap;

            _btnRealPeaks.Click += BtnRealPeaks_Click;
            _btnShowContrastLine.Click += BtnContrastLine_Click;

            Controls.Add(_btnRealPeaks);
            Controls.Add(_btnShowContrastLine);
        }
        /// <summary>
        /// Uses the button caption as the toggle state. If it reads the ContrastLine text, the
        /// overlay is switched on and the caption becomes NoContrastLine; otherwise both revert.
        /// Invalidate then makes OnSourcePaint run with the new flag.
        /// </summary>
        void BtnContrastLine_Click(object sender, EventArgs e)
        {
            if (_btnShowContrastLine.Text == Resource.GetString("ContrastLine"))
            {
                _btnShowContrastLine.Text = Resource.GetString("NoContrastLine");
                ShowContrastLine = true;
            }
            else
            {
                _btnShowContrastLine.Text = Resource.GetString("ContrastLine");
                ShowContrastLine = false;
            }

            this.Invalidate();
        }
        /// <summary>
        /// Same caption-driven toggle as the contrast button, but for ShowRealPeaks, while the
        /// button's starting caption comes from ShowPeaks in AddMenus.
        /// </summary>
        void BtnRealPeaks_Click(object sender, EventArgs e)
        {
            if (_btnRealPeaks.Text == Resource.GetString("Peaks"))
            {
                _btnRealPeaks.Text = Resource.GetString("NoPeaks");
                ShowRealPeaks = true;
            }
            else
            {
                _btnRealPeaks.Text = Resource.GetString("Peaks");
                ShowRealPeaks = false;
            }

            this.Invalidate();
        }

        /// <summary>
        /// Lets the base paint the image first so the overlays land on top of it. sourceRect is the
        /// visible part of the image in image pixels, and destRect is where that part is drawn in
        /// the control.
        /// </summary>
        protected override void OnSourcePaint(Graphics g, Bitmap srcImg, RectangleF sourceRect, RectangleF destRect)
        {
            base.OnSourcePaint(g, srcImg, sourceRect, destRect);

            // Both conditions are required, so an empty ROI skips the bands and cross even when
            // the flag is on.
            if (!_roiRect.IsEmpty && ShowContrastLine)
            {
                // Two bands in full-frame coordinates, each 2048 wide: rows 0 to 307 and rows 893
                // to 1200.
                RectangleF rect1 = new RectangleF(0, 0, 2048, 307);
                RectangleF rect2 = new RectangleF(0, 893, 2048, 307);
                // Adding the negated ROI origin converts full-frame positions to image positions.
                // For example, an ROI at (0, 400) moves the second band to start at row 493.
                PointF offset = new PointF(-_roiRect.X, -_roiRect.Y);

                rect1.Offset(offset);
                rect2.Offset(offset);

                // Clipping to sourceRect keeps only the visible part. A band wholly outside the
                // view becomes empty, and FillRectangle then draws nothing.
                rect1.Intersect(sourceRect);
                rect2.Intersect(sourceRect);


                // One factor, taken from the width ratio, serves both axes. For example, 1024
                // source pixels shown across 512 control pixels gives 0.5.
                float scale = destRect.Width / sourceRect.Width;


                rect1.Width *= scale;
                rect1.Height *= scale;
                // Maps an image coordinate to control space. With sourceRect.X 100, scale 0.5 and
                // destRect.X 10, image x 300 lands at (300-100)*0.5+10 = 110.
                rect1.X = (rect1.X - sourceRect.X) * scale + destRect.X;
                rect1.Y = (rect1.Y - sourceRect.Y) * scale + destRect.Y;

                rect2.Width *= scale;
                rect2.Height *= scale;
                rect2.X = (rect2.X - sourceRect.X) * scale + destRect.X;
                rect2.Y = (rect2.Y - sourceRect.Y) * scale + destRect.Y;

                // Alpha 125 of 255 keeps the image visible through the gray bands.
                SolidBrush blackBrush = new SolidBrush(Color.FromArgb(125, 125, 125, 125));

                g.FillRectangle(blackBrush, rect1);
                g.FillRectangle(blackBrush, rect2);

                // A 40-pixel horizontal segment and a 40-pixel vertical segment that cross at
                // full-frame point (1024, 600). They are shifted by the ROI and then mapped the
                // same way as the bands.
                PointF startPoint = new PointF(1004 - _roiRect.X, 600 - _roiRect.Y);
                PointF endPoint = new PointF(1044 - _roiRect.X, 600 - _roiRect.Y);
                PointF startPoint2 = new PointF(1024 - _roiRect.X, 580 - _roiRect.Y);
                PointF endPoint2 = new PointF(1024 - _roiRect.X, 620 - _roiRect.Y);

                startPoint.X = (startPoint.X - sourceRect.X) * scale + destRect.X;
                startPoint.Y = (startPoint.Y - sourceRect.Y) * scale + destRect.Y;
                endPoint.X = (endPoint.X - sourceRect.X) * scale + destRect.X;
                endPoint.Y = (endPoint.Y - sourceRect.Y) * scale + destRect.Y;
                startPoint2.X = (startPoint2.X - sourceRect.X) * scale + destRect.X;
                startPoint2.Y = (startPoint2.Y - sourceRect.Y) * scale + destRect.Y;
                endPoint2.X = (endPoint2.X - sourceRect.X) * scale + destRect.X;
                endPoint2.Y = (endPoint2.Y - sourceRect.Y) * scale + destRect.Y;

                // 선 그리기
                using (Pen pen = new Pen(Color.Blue, 3)) // Blue 색상, 굵기 3
                {
                    g.DrawLine(pen, startPoint, endPoint);
                    g.DrawLine(pen, startPoint2, endPoint2);
                }
            }


            // Per-axis factors from the whole bitmap to destRect, used for the dots. They differ
            // from scale above, which relates only the visible sourceRect to destRect.
            float scaleX = destRect.Width / srcImg.Width;
            float scaleY = destRect.Height / srcImg.Height;
            float startX = destRect.X;
            float startY = destRect.Y;
            if (ShowRealPeaks)
            {
                // If no Profile data exists, the method returns at this point, after any contrast
                // overlay has already been drawn.
                var srcData = GetImageData(LX_CAMERA_DATA_TYPE.Profile);
                if (srcData == null) return;
                // The lock is held across unpacking and drawing, so other code locking the same
                // object waits until the dots are painted.
                lock (srcData)
                {
                    // There is one entry per column: the first profile of the frame.
                    uint[] peakList = new uint[srcData.Width];

                    fixed (uint* pImg = peakList)
                    {
                        // Walks ImageSourceData in 4-byte groups, one group per column. For column
                        // k it reads bytes 4k+1, 4k+2 and 4k+3 as the high, middle and low bytes
                        // of the value, leaving the top byte zero. For example, bytes 0x01, 0x02
                        // and 0x03 give 0x010203 = 66051.
                        for (int i = 0; i < peakList.Length * 4; i += 4)
                        {

                            uint hi = 0;
                            uint r = srcData.ImageSourceData[i + 1];
                            uint g1 = srcData.ImageSourceData[i + 2];
                            uint b = srcData.ImageSourceData[i + 3];

                            peakList[i / 4] = (
                                (hi << 24) |
                                (r << 16) |
                                (g1 << 8) |
                                (b << 0));
                        }

                    }

                    // This overload divides values by 256, so 66051 is drawn about 258 image rows
                    // down before scaleY is applied.
                    DrawPeakPoints(g, peakList, _pointRealPen, scaleX,
                            scaleY, startX, startY, destRect);
                }
            }
        }

        /// <summary>
        /// Plots one dot per entry, stepping scaleX along x and placing each dot at value/64 image
        /// rows scaled by scaleY; dots whose control-space Y exceeds 1200 are skipped. Dot size
        /// follows the zoom. Above 1, each dot covers one scaled pixel and is centred by -scaleY/2;
        /// otherwise it is 1/scale wide (2 at scale 0.5) with a fixed -1 offset.
        /// </summary>
        void DrawPeakPoints(Graphics g, ushort[] peakList, SolidBrush pointPen, float scaleX, float scaleY, float startX, float startY)
        {
            RectangleF ptRect = new RectangleF(0, 0, 2, 2);
            float ptOffset = -1;
            if (scaleX > 1)
            {
                ptRect.Width = scaleX;
                ptRect.Height = scaleY;
                ptOffset = -scaleY / 2;
            }
            else
            {
                ptRect.Width = 1f / scaleX;
                ptRect.Height = 1f / scaleY;
                ptOffset = -1;
            }

            if (peakList != null)
            {
                for (int x = 0; x < peakList.Length; x++)
                {

                    PointF ptPos = new PointF(startX + x * scaleX,
                        startY + (peakList[x] / 64f) * scaleY + ptOffset);

                    if (ptPos.Y <= 1200)
                    {
                        ptRect.Location = ptPos;
                        g.FillEllipse(pointPen, ptRect);
                    }
                }
            }
        }
        /// <summary>
        /// Sizes dots the same way as the ushort overload, but divides values by 256 and draws
        /// every dot without a Y limit. For example, value 512 with scaleY 0.5 and startY 10 lands
        /// at 10+2*0.5-1 = 10. A null list draws nothing.
        /// </summary>
        void DrawPeakPoints(Graphics g, uint[] peakList, SolidBrush pointPen, float scaleX, float scaleY, float startX, float startY, RectangleF destRect)
        {
            RectangleF ptRect = new RectangleF(0, 0, 2, 2);
            float ptOffset = -1;
            if (scaleX > 1)
            {
                ptRect.Width = scaleX;
                ptRect.Height = scaleY;
                ptOffset = -scaleY / 2;
            }
            else
            {
                ptRect.Width = 1f / scaleX;
                ptRect.Height = 1f / scaleY;
                ptOffset = -1;
            }

            if (peakList != null)
            {
                for (int x = 0; x < peakList.Length; x++)
                {

                    PointF ptPos = new PointF(startX + x * scaleX,
                        startY + (peakList[x] / 256f) * scaleY + ptOffset);

                    ptRect.Location = ptPos;
                    g.FillEllipse(pointPen, ptRect);
                }
            }
        }
    }
}
