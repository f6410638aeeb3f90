/*
 * ImageViewerSelectData panes pass their own selection lists in through SelectData, and this
 * control keeps those list objects rather than copies, so later edits in a pane show on the next
 * paint. OnPaint reads the current frame of the selected type from CurData, turns each selected
 * column or line into a series and draws every series against one shared value range. Clear
 * empties the lists but leaves them registered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.View;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// 图形分析: graphs the selected columns and lines of the current frame, of the data type on
    /// the open viewer tab (IData.SelectedType). Each viewer hands over its selection list through
    /// ISelectData; the lists are kept per data type in the order they first came (pane 1-4). A
    /// right click on the graph clears the selections of that type and raises DataFresh(n) for
    /// each pane n (0-3) so it redraws its marks.
    /// </summary>
    public class DataAnalyzeViewer : UserControl, IPlugin, ISelectData
    {
        /// <summary>
        /// The inner lists belong to the viewers; keying them by data type keeps each tab's panes
        /// apart.
        /// </summary>
        private readonly Dictionary<LX_CAMERA_DATA_TYPE, List<List<SelectedDatum>>> _selections = new Dictionary<LX_CAMERA_DATA_TYPE, List<List<SelectedDatum>>>();

        public DataAnalyzeViewer()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public event Action<int> DataFresh;

        public string Key
        {
            get { return "DataAnalyze"; }
        }

        public IData CurData { private get; set; }

        public bool PluginEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public void SelectData(List<SelectedDatum> selData)
        {
            List<List<SelectedDatum>> lists = ListsOf(SelectedType);
            // List comparison is by reference, so a pane re-sending its list after every click is
            // not added twice.
            if (!lists.Contains(selData))
            {
                lists.Add(selData);
            }
            Invalidate();
        }

        public void DataUpdated()
        {
            Invalidate();
        }

        public void ValidatePlugin(LXCarrierType type)
        {
            Enabled = true;
        }

        public void InitConfig()
        {
            Invalidate();
        }

        public void Clear()
        {
            // Every list of every type is emptied but kept, so the panes still share the same, now
            // empty, objects and the pane order stays.
            foreach (List<SelectedDatum> list in _selections.Values.SelectMany(l => l))
            {
                list.Clear();
            }
            Invalidate();
        }

        private LX_CAMERA_DATA_TYPE SelectedType
        {
            // With no data set yet, Image is assumed, matching CarrierData's default SelectedType.
            get { return CurData == null ? LX_CAMERA_DATA_TYPE.Image : CurData.SelectedType; }
        }

        private List<List<SelectedDatum>> ListsOf(LX_CAMERA_DATA_TYPE type)
        {
            // Created on first use, so asking for a type never fails and a type with no selection
            // yields an empty list.
            if (!_selections.TryGetValue(type, out List<List<SelectedDatum>> lists))
            {
                lists = new List<List<SelectedDatum>>();
                _selections[type] = lists;
            }
            return lists;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // Only the current type's lists are cleared; selections made on other tabs survive.
            List<List<SelectedDatum>> lists = ListsOf(SelectedType);
            for (int i = 0; i < lists.Count; i++)
            {
                lists[i].Clear();
                DataFresh?.Invoke(i);
            }
            Invalidate();
        }

        /// <summary>
        /// The values along one selected column or line: grey levels, or for profile data the peak
        /// row (0 = no peak).
        /// </summary>
        private static double[] Values(ImageData data, SelectedDatum datum, bool profile)
        {
            // An X selection is a column, so it runs down the image with Height values; a Y
            // selection runs across with Width values. For a 640x480 image, X at 100 reads pixels
            // (100, 0) to (100, 479).
            int count = datum.DatumType == ScanerDataType.X ? data.Height : data.Width;
            double[] values = new double[count];
            for (int i = 0; i < count; i++)
            {
                int v = datum.DatumType == ScanerDataType.X ? data.GetGrayPixel(datum.Index, i) : data.GetGrayPixel(i, datum.Index);
                // Profile values are divided by 256, so 25600 becomes 100.0; other types keep the
                // raw grey value.
                values[i] = profile ? v / 256.0 : v;
            }
            return values;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The margins are 60 left, 20 top, 20 right and 40 bottom for the captions; a 400x300
            // control gives a 320x240 plot at (60, 20).
            Rectangle plot = new Rectangle(60, 20, ClientSize.Width - 80, ClientSize.Height - 60);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            g.DrawRectangle(Pens.Gray, plot);

            ImageData data = CurData == null ? null : CurData.GetData(SelectedType);
            // Flattened across panes; index k below walks this same list, so each series gets its
            // own selection's colour and label.
            List<SelectedDatum> datums = ListsOf(SelectedType).SelectMany(l => l).ToList();
            if (data == null || datums.Count == 0)
            {
                return;
            }
            bool profile = SelectedType == LX_CAMERA_DATA_TYPE.Profile;
            List<double[]> series = datums.Select(d => Values(data, d, profile)).ToList();
            // One range for all series keeps the curves comparable; when every value is equal, max
            // becomes min + 1 so the scaling never divides by zero and the curves lie on the
            // bottom edge.
            double min = series.SelectMany(s => s).Min(), max = series.SelectMany(s => s).Max();
            // X spacing comes from the longest series, so a shorter one ends early: with 640 and
            // 480 values, the 480-value curve stops at 479/639 of the width.
            int length = series.Max(s => s.Length);
            if (max <= min)
            {
                max = min + 1;
            }

            for (int k = 0; k < series.Count; k++)
            {
                double[] values = series[k];
                // DrawLines needs at least two points, and skipping single values also keeps
                // length - 1 from being zero.
                if (values.Length < 2)
                {
                    continue;
                }
                PointF[] points = new PointF[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    // With plot left 60, width 320 and length 5, point 2 lands at x = 60 + 2 * 319
                    // / 4 = 219.5; a value equal to min sits on the bottom edge, one equal to max
                    // on the top.
                    points[i] = new PointF(plot.Left + i * (plot.Width - 1f) / (length - 1), (float)(plot.Bottom - (values[i] - min) * plot.Height / (max - min)));
                }
                using (Pen pen = new Pen(datums[k].DatumColor))
                using (Brush brush = new SolidBrush(datums[k].DatumColor))
                {
                    g.DrawLines(pen, points);
                    // Labels stack 14 pixels apart at the top right, each in its series' colour.
                    g.DrawString(string.Format("{0} = {1}", datums[k].DatumType, datums[k].Index), Font, brush, plot.Right - 90, plot.Top + 4 + 14 * k);
                }
            }

            // Axis captions: the values run along lines for a selected column, along columns for
            // a selected line.
            g.DrawString(max.ToString("0.##"), Font, Brushes.Black, 4, plot.Top - 6);
            g.DrawString(min.ToString("0.##"), Font, Brushes.Black, 4, plot.Bottom - 6);
            g.DrawString("0", Font, Brushes.Black, plot.Left, plot.Bottom + 4);
            // The right caption is the last index, 479 for 480 values.
            g.DrawString((length - 1).ToString(), Font, Brushes.Black, plot.Right - 30, plot.Bottom + 4);
            // The caption follows the type of the first selection only.
            string axis = datums[0].DatumType == ScanerDataType.X ? CommonResource.Resource.GetString("Line") : CommonResource.Resource.GetString("Column");
            g.DrawString(axis, Font, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + 4);
        }
    }
}
