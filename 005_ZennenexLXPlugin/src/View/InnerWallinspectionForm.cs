/*
 * Turns arrays of xyz samples into a circle-fit inspection view. Assigning CirclePoints while the
 * calculate box is checked filters each array as four blocks of triples, merges the blocks through
 * FeatureDetector's overlap removal, and hands the combined cloud to LoadCloudPoints. That method
 * flattens the cloud onto X–Z, indexes it for hover lookup, fits a circle with a diameter
 * tolerance ring, runs defect detection for the grid and builds a heat map. drawPanel paints
 * points, ring and polar grid from a cached bitmap; pnlSplicingPic paints the heat map with its
 * own zoom and pan. numProfiles picks both the grid layout and the detector call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MetroFramework.Forms;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin.View
{
    /// <summary>
    /// Keeps two viewers over one loaded cloud. The point and circle view works through scale,
    /// offsetX and offsetZ; the heat map works through _zoom, _panX and _panY; neither transform
    /// affects the other. Results of a run (circleResult, singleProfileRes, multiProfilesRes and
    /// the heat-map ranges) stay in fields until the next run replaces them, and the paint and grid
    /// methods read them from there.
    /// </summary>
    public class InnerWallinspectionForm : MetroForm
    {
        #region **** Private members ****

        /// <summary>
        /// Null until a fit finishes, and set back to null when a load starts or a fit throws. Each
        /// drawing helper checks it, and checks its values are finite, before using its centre or
        /// radii.
        /// </summary>
        private CircleFitResult circleResult;

        /// <summary>
        /// points, layerValues, layers and centers are working sets for LoadAndProcess only and are
        /// cleared at its start. layers groups points by exact Y value, so two samples whose Y
        /// differ in the last bit land in separate layers.
        /// </summary>
        private List<Point3D> points = new List<Point3D>();
        private List<double> layerValues = new List<double>();
        private Dictionary<double, List<Point3D>> layers = new Dictionary<double, List<Point3D>>();
        private Dictionary<double, (double cx, double cz)> centers = new Dictionary<double, (double, double)>();

        /// <summary>
        /// The constructor replaces this default with the number in txtProfileNum, and
        /// txtProfileNum_TextChanged replaces it later. A value of 1 selects the single-profile
        /// columns, results and detector call; any other value selects the multi-profile ones.
        /// </summary>
        private int numProfiles = 10;
        public int NumProfiles
        {
            get
            {
                return numProfiles;
            }
            set
            {
                // The field is written before the text box, so the box ends up showing the count
                // the field already holds.
                this.numProfiles = value;
                this.txtProfileNum.Text = value.ToString();
            }
        }

        private List<double[]> _circlePoints = new List<double[]>();
        public List<double[]> CirclePoints
        {
            get
            {
                return _circlePoints;
            }
            set
            {
                // Validation runs before the assignment, so a rejected list leaves the previous
                // CirclePoints in place and raises no event.
                ValidateCirclePoints(value);

                _circlePoints = value;
                // The event is raised after storing, so the handler subscribed in the constructor
                // reads the new list through CirclePoints. Apart from the awaited fit, the whole
                // merge and load pipeline runs inside this setter call, on the setter's thread.
                OnCirclePointsChanged();
            }
        }

        private BindingList<SingleProfileRow> _dataSingleSource;
        private BindingList<MultiProfileRow> _dataMultiSource;

        /// <summary>
        /// Throws ArgumentNullException for a null list and ArgumentException for a zero-length
        /// array. An empty list passes.
        /// </summary>
        private static void ValidateCirclePoints(List<double[]> value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            foreach (var item in value)
            {
                if (item.Length == 0)
                {
                    throw new ArgumentException("数组不能为空", nameof(value));
                }
            }
        }

        /// <summary>
        /// 当圆心坐标改变时触发
        /// </summary>
        public event EventHandler<CirclePointsChangedEventArgs> CirclePointsChanged;

        /// <summary>
        /// 触发事件
        /// </summary>
        protected virtual void OnCirclePointsChanged()
        {
            // Handlers run synchronously on the thread that assigned CirclePoints. The event args
            // carry no data, so handlers read CirclePoints themselves.
            CirclePointsChanged?.Invoke(this, new CirclePointsChangedEventArgs());
        }

        /// <summary>
        /// The cloud that the point view draws and measures, with Y forced to 0. It feeds drawing,
        /// gridIndex, AutoScale, the polar-grid extent and the tolerance counts, and each load
        /// rebuilds it.
        /// </summary>
        private List<Point3D> allPoints = new List<Point3D>();

        /// <summary>
        /// These keep the last successful detection. CalculateProfileCircleDetect overwrites them
        /// only when the detector reports success, so after a failed run RefreshGrid shows the
        /// previous run's rows.
        /// </summary>
        SingleProfileCircleDetectRes singleProfileRes = new SingleProfileCircleDetectRes();
        MultiProfilesCircleDetectRes multiProfilesRes = new MultiProfilesCircleDetectRes();


        /// <summary>
        /// Point-view transform: screen = world × scale + offset. Z maps straight to screen Y, so
        /// larger Z is drawn lower on the panel.
        /// </summary>
        private float offsetX = 0;
        private float offsetZ = 0;
        private float scale = 1.0f;
        /// <summary>
        /// Diameter allowances. They are replaced from txtMaxDIffDiamter and txtMinDiffDiamter at
        /// the start of each fit, then added to or subtracted from the fitted diameter.
        /// </summary>
        private double maxTol = 15.0f;
        private double minTol = 15.0f;
        /// <summary>
        /// Pixel margin that AutoScale and AutoScaleToFitCircle keep on every side.
        /// DrawCartesianGrid also starts its step from this pixel length.
        /// </summary>
        private const float Padding = 50;
        /// <summary>
        /// Cell edge of gridIndex in world units. BuildGridIndex and DrawPanel_MouseMove both
        /// divide by it, so the two must see the same value.
        /// </summary>
        private float gridSize = 10f;
        /// <summary>
        /// While true, DrawPanel_Paint draws straight to the screen and skips the cached
        /// background, because the offsets change every frame.
        /// </summary>
        private bool isDragging = false;
        private Point lastMousePos;
        /// <summary>
        /// The point under the cursor within the snap radius. It is drawn over the cached
        /// background on each paint and cleared when the mouse leaves or a load starts.
        /// </summary>
        private Point3D? closestPoint = null;
        private Point3D? lastClosestPoint = null;

        /// <summary>
        /// One merged array and its point count per CirclePoints array, in the same order.
        /// numMerged is later passed to the detectors as the per-profile counts.
        /// </summary>
        private List<LXPoint[]> pointsMerged = new List<LXPoint[]>();
        private List<int> numMerged = new List<int>();

        /// <summary>
        /// Set whenever data, transform or panel size changes; DrawPanel_Paint rebuilds
        /// backgroundBitmap and clears it. Hover changes do not set it, since the highlight is
        /// drawn outside the cache.
        /// </summary>
        private bool needRebuildBackground = true;

        #endregion

        #region 热力图
        /// <summary>
        /// Ranges that the heat-map rulers label. StartProcessing sets depth to the detector's min
        /// and max, radius to 0 through the image height, and angle to 0 through 360. The defaults
        /// only show before the first heat map.
        /// </summary>
        private float _hmMinDepth = 0, _hmMaxDepth = 1f;
        private float _hmMinRadius = 0, _hmMaxRadius = 100f;
        private float _hmMinAngle = 0, _hmMaxAngle = 360f;

        /// <summary>
        /// Pixel sizes of the ruler bands around the heat map; GetHeatmapArea subtracts them from
        /// the panel. RulerRightWidth also serves as the starting width of the grid columns.
        /// </summary>
        private const int RulerLeftWidth = 90;
        private const int RulerBottomHeight = 60;
        private const int RulerRightWidth = 80;
        private const int RulerMargin = 6;
        #endregion 热力图

        /// <summary>
        /// Buckets allPoints by cell (floor(X / gridSize), floor(Z / gridSize)), so the hover
        /// search scans 3×3 cells instead of every point. Example with gridSize 10: a point at X
        /// 25.3, Z -4.1 goes to cell (2, -1). Null until the first load.
        /// </summary>
        private Dictionary<(int gridX, int gridZ), List<Point3D>> gridIndex;
        private System.Threading.CancellationTokenSource _cts;
        private Bitmap backgroundBitmap;
        private ShowDepthImg _depthImg;
        private float[] _depthData;
        private System.Threading.CancellationTokenSource _ctsRain;
        /// <summary>
        /// Rows follow layerValues in ascending Y order, and columns are one-degree bins. Cells
        /// hold the mean radius; empty cells are filled in afterwards.
        /// </summary>
        private double[,] radiusMatrix;
        private Bitmap resultBitmap;
        private const int ANGLE_BINS = 360;
        /// <summary>
        /// Span of radiusMatrix after gap filling, used to normalise the grayscale image.
        /// </summary>
        private double minRadius;
        private double maxRadius;
        /// <summary>
        /// The heat-map bitmap currently painted. The form owns it and disposes it when it is
        /// replaced or when the form closes.
        /// </summary>
        private Bitmap _displayImage;
        /// <summary>
        /// Heat-map view: image pixel (u, v) is drawn at area origin + (_panX + u × _zoom, _panY +
        /// v × _zoom).
        /// </summary>
        private float _zoom = 1.0f;
        private float _zoomFactor = 1.0f;
        private float _panX = 0;
        private float _panY = 0;
        /// <summary>
        /// Drag state for the heat map. The pan during a drag is the start pan plus the total mouse
        /// movement, so rounding does not accumulate.
        /// </summary>
        private bool _isDragging = false;
        private Point _dragStartMouse;
        private PointF _dragStartPan;

        /// <summary>
        /// InitializeComponent has to run first, since the next steps read txtProfileNum and
        /// configure dgvData. numProfiles is read before InitializeDataGridView so the columns
        /// match the count. A non-integer value in txtProfileNum makes Convert.ToInt32 throw
        /// FormatException here.
        /// </summary>
        public InnerWallinspectionForm()
        {
            InitializeComponent();

            numProfiles = Convert.ToInt32(txtProfileNum.Text);

            InitializeDataGridView();

            // These styles apply to the form itself. drawPanel is double-buffered through
            // reflection below because Panel.DoubleBuffered is protected.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.ResizeRedraw |   // 关键：调整大小时重绘
                ControlStyles.DoubleBuffer,
                true);

            InitializeUI();

            // From here on, every CirclePoints assignment runs the merge and load handler.
            CirclePointsChanged += InnerWallinspectionForm_CirclePointsChanged;

            // 启用双缓冲
            typeof(Panel).GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(drawPanel, true, null);

            // 绑定事件
            drawPanel.Paint += DrawPanel_Paint;
            drawPanel.MouseMove += DrawPanel_MouseMove;
            drawPanel.MouseDown += DrawPanel_MouseDown;
            drawPanel.MouseUp += DrawPanel_MouseUp;
            drawPanel.MouseLeave += DrawPanel_MouseLeave;
            drawPanel.MouseWheel += DrawPanel_MouseWheel;
            // Resizing only flags the cache. The view transform is kept, so content stays put
            // relative to the panel's top-left corner.
            drawPanel.Resize += DrawPanel_Resize;

            // 热力图
            pnlSplicingPic.Paint += PnlSplicingPic_Paint;
            pnlSplicingPic.MouseWheel += Panel_MouseWheel;
            pnlSplicingPic.MouseDown += PnlSplicingPic_MouseDown;
            pnlSplicingPic.MouseMove += PnlSplicingPic_MouseMove;
            pnlSplicingPic.MouseUp += PnlSplicingPic_MouseUp;
            pnlSplicingPic.DoubleClick += PnlSplicingPic_DoubleClick; // 双击重置视图
            // A Panel receives MouseWheel only while it has focus, so taking focus on entry lets
            // the wheel zoom the heat map without a click first.
            pnlSplicingPic.MouseEnter += (s, e) => pnlSplicingPic.Focus(); // 鼠标进入时获取焦点
        }

        /// <summary>
        /// The columns follow numProfiles: the single-profile layout when it is 1, otherwise the
        /// multi-profile layout.
        /// </summary>
        private void InitializeDataGridView()
        {
            if (numProfiles == 1)
            {
                // 初始化数据源
                _dataSingleSource = new BindingList<SingleProfileRow>();

                // 基础配置
                dgvData.AutoGenerateColumns = false;
                // The grid is read-only, selects full rows and has no new-row line.
                // DataPropertyName on each column binds it to the row property of that name.
                dgvData.AllowUserToAddRows = false;
                dgvData.RowHeadersVisible = false;
                dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvData.ReadOnly = true;

                // 直接配置列
                var col_defect_type = new DataGridViewTextBoxColumn
                {
                    Name = "Defect_Type_list",
                    HeaderText = "Defect_Type",
                    DataPropertyName = "Defect_type",
                    Width = 100,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = ""
                        }
                };

                // Angles show two decimals (F2); width, peak value and area below show four (F4).
                var col_Start_Angle = new DataGridViewTextBoxColumn
                {
                    Name = "Start_Angle_list",
                    HeaderText = "Start_Angle",
                    DataPropertyName = "Start_angle",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F2"
                        }
                };

                var col_End_Angle = new DataGridViewTextBoxColumn
                {
                    Name = "End_Angle_list",
                    HeaderText = "End_Angle",
                    DataPropertyName = "End_angle",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F2"
                        }
                };

                var col_width = new DataGridViewTextBoxColumn
                {
                    Name = "Width_list",
                    HeaderText = "Width",
                    DataPropertyName = "Width",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F4"
                        }
                };

                var col_peak_value = new DataGridViewTextBoxColumn
                {
                    Name = "Peak_Value_list",
                    HeaderText = "Peak_Value",
                    DataPropertyName = "Peak_value",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F4"
                        }
                };

                var col_area = new DataGridViewTextBoxColumn
                {
                    Name = "Area_list",
                    HeaderText = "Area",
                    DataPropertyName = "Area",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F4"
                        }
                };

                // 注意：BindingList需要通过列进行绑定
                dgvData.Columns.AddRange(
                    col_defect_type, col_Start_Angle,
                    col_End_Angle, col_width,
                    col_peak_value, col_area
                );

                // The first column sizes to its text, while the rest share the remaining width
                // through Fill mode.
                dgvData.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // 绑定数据源到DataGridView
                dgvData.DataSource = _dataSingleSource;
            }
            else
            {
                //多点分析
                // 初始化数据源
                _dataMultiSource = new BindingList<MultiProfileRow>();

                // 基础配置
                dgvData.AutoGenerateColumns = false;
                // Same grid settings as the single-profile layout; only the columns and the bound
                // BindingList of MultiProfileRow differ.
                dgvData.AllowUserToAddRows = false;
                dgvData.RowHeadersVisible = false;
                dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvData.ReadOnly = true;

                // 直接配置列
                var col_defect_type = new DataGridViewTextBoxColumn
                {
                    Name = "Defect_Type_list",
                    HeaderText = "Defect_Type",
                    DataPropertyName = "Defect_type",
                    Width = 100,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = ""
                        }
                };

                // Start and end are Y positions here instead of angles. The Volume column is fed
                // from the detector's area output stored in volumeList.
                var col_Start_y = new DataGridViewTextBoxColumn
                {
                    Name = "Start_Y_list",
                    HeaderText = "Start_Y",
                    DataPropertyName = "Start_y",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F2"
                        }
                };

                var col_End_y = new DataGridViewTextBoxColumn
                {
                    Name = "End_Y_list",
                    HeaderText = "End_Y",
                    DataPropertyName = "End_y",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F2"
                        }
                };

                var col_Center_Angle = new DataGridViewTextBoxColumn
                {
                    Name = "Center_Angle_list",
                    HeaderText = "Center_Angle",
                    DataPropertyName = "Center_angle",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F4"
                        }
                };

                var col_max_peak = new DataGridViewTextBoxColumn
                {
                    Name = "Max_Peak_list",
                    HeaderText = "Max_Peak",
                    DataPropertyName = "Max_peak",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F4"
                        }
                };

                var col_volume = new DataGridViewTextBoxColumn
                {
                    Name = "Volume_list",
                    HeaderText = "Volume",
                    DataPropertyName = "Volume",
                    Width = RulerRightWidth,
                    DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleCenter,
                            Format = "F4"
                        }
                };

                // 注意：BindingList需要通过列进行绑定
                dgvData.Columns.AddRange(
                    col_defect_type, col_Start_y,
                    col_End_y, col_Center_Angle,
                    col_max_peak, col_volume
                );

                dgvData.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                // 绑定数据源到DataGridView
                dgvData.DataSource = _dataMultiSource;
            }
        }

        /// <summary>
        /// Rebuilds the bound rows from the parallel result arrays of the current mode. Off the UI
        /// thread it queues itself with BeginInvoke and returns at once. If the arrays are null (no
        /// detection yet) it returns silently; arrays of unequal length show a message box and
        /// leave the grid as it was. Example: a detection with three defects yields three rows, row
        /// i taken from index i of every array.
        /// </summary>
        private void RefreshGrid()
        {
            // 确保在UI线程执行
            if (dgvData.InvokeRequired)
            {
                dgvData.BeginInvoke(new Action(() => RefreshGrid()));
                return;
            }

            // The mode is read when the refresh runs, not when detection ran.
            if (numProfiles == 1)
            {
                //判断数组长度是否一致
                if (singleProfileRes.DefectTypeList == null ||
                singleProfileRes.StartAngleList == null ||
                singleProfileRes.EndAngleList == null ||
                singleProfileRes.WidthList == null ||
                singleProfileRes.PeakValueList == null ||
                singleProfileRes.AreaList == null)
                {
                    return;
                }

                if (singleProfileRes.DefectTypeList.Length != singleProfileRes.StartAngleList.Length ||
                singleProfileRes.StartAngleList.Length != singleProfileRes.EndAngleList.Length ||
                singleProfileRes.EndAngleList.Length != singleProfileRes.WidthList.Length ||
                singleProfileRes.WidthList.Length != singleProfileRes.PeakValueList.Length ||
                singleProfileRes.PeakValueList.Length != singleProfileRes.AreaList.Length)
                {
                    MessageBox.Show("错误：坐标数组和数值数组长度不一致");
                    return;
                }

                // In the multi-profile layout the single-profile BindingList was never created, so
                // nothing is filled.
                if (_dataSingleSource == null) return;

                // 清空现有数据
                _dataSingleSource.Clear();

                // 添加新行
                for (int i = 0; i < singleProfileRes.StartAngleList.Length; i++)
                {
                    // DefectTypeList holds LXDefectType values, shown through ToString.
                    _dataSingleSource.Add(new SingleProfileRow
                    {
                        Defect_type = singleProfileRes.DefectTypeList[i].ToString(),
                        Start_angle = singleProfileRes.StartAngleList[i],
                        End_angle = singleProfileRes.EndAngleList[i],
                        Width = singleProfileRes.WidthList[i],
                        Peak_value = singleProfileRes.PeakValueList[i],
                        Area = singleProfileRes.AreaList[i]
                    });
                }
            }
            else
            {
                //判断数组长度是否一致
                if (multiProfilesRes.DefectTypeList == null ||
                multiProfilesRes.StartYList == null ||
                multiProfilesRes.EndYList == null ||
                multiProfilesRes.CenterAngleList == null ||
                multiProfilesRes.MaxPeakList == null ||
                multiProfilesRes.volumeList == null)
                {
                    return;
                }

                // Each neighbouring pair of lengths is compared, so a mismatch anywhere stops the
                // fill.
                if (multiProfilesRes.DefectTypeList.Length != multiProfilesRes.StartYList.Length ||
                multiProfilesRes.StartYList.Length != multiProfilesRes.EndYList.Length ||
                multiProfilesRes.EndYList.Length != multiProfilesRes.CenterAngleList.Length ||
                multiProfilesRes.CenterAngleList.Length != multiProfilesRes.MaxPeakList.Length ||
                multiProfilesRes.MaxPeakList.Length != multiProfilesRes.volumeList.Length)
                {
                    MessageBox.Show("错误：坐标数组和数值数组长度不一致");
                    return;
                }


                // 清空现有数据
                _dataMultiSource.Clear();

                // 添加新行
                for (int i = 0; i < multiProfilesRes.StartYList.Length; i++)
                {
                    _dataMultiSource.Add(new MultiProfileRow
                    {
                        Defect_type = multiProfilesRes.DefectTypeList[i].ToString(),
                        Start_y = multiProfilesRes.StartYList[i],
                        End_y = multiProfilesRes.EndYList[i],
                        Center_angle = multiProfilesRes.CenterAngleList[i],
                        Max_peak = multiProfilesRes.MaxPeakList[i],
                        Volume = multiProfilesRes.volumeList[i]
                    });
                }
            }

            // 手动刷新DataGridView
            dgvData.Refresh();
        }

        /// <summary>
        /// Builds every row up front and adds them with one AddRange between SuspendLayout and
        /// ResumeLayout, so the grid lays out once. Cell values are passed in column order, so they
        /// must follow the column order set in InitializeDataGridView.
        /// </summary>
        private void RefreshGridFast()
        {
            if (dgvData.InvokeRequired)
            {
                dgvData.BeginInvoke(new Action(RefreshGridFast));
                return;
            }

            // 批量操作
            dgvData.SuspendLayout();
            dgvData.Rows.Clear();

            if (numProfiles == 1)
            {
                if (singleProfileRes.DefectTypeList == null)
                    return;

                // The row count comes from the start list. The other lists are indexed with the
                // same i, so each needs at least that many entries.
                int rowCount = singleProfileRes.StartAngleList.Length;

                DataGridViewRow[] rows = new DataGridViewRow[rowCount];

                for (int i = 0; i < rowCount; i++)
                {
                    rows[i] = new DataGridViewRow();
                    rows[i].CreateCells(dgvData,
                        singleProfileRes.DefectTypeList[i].ToString(),
                        singleProfileRes.StartAngleList[i],
                        singleProfileRes.EndAngleList[i],
                        singleProfileRes.WidthList[i],
                        singleProfileRes.PeakValueList[i],
                        singleProfileRes.AreaList[i]
                    );
                }

                dgvData.Rows.AddRange(rows);
            }
            else
            {
                if (multiProfilesRes.DefectTypeList == null)
                    return;

                int rowCount = multiProfilesRes.StartYList.Length;

                DataGridViewRow[] rows = new DataGridViewRow[rowCount];

                for (int i = 0; i < rowCount; i++)
                {
                    rows[i] = new DataGridViewRow();
                    rows[i].CreateCells(dgvData,
                        multiProfilesRes.DefectTypeList[i].ToString(),
                        multiProfilesRes.StartYList[i],
                        multiProfilesRes.EndYList[i],
                        multiProfilesRes.CenterAngleList[i],
                        multiProfilesRes.MaxPeakList[i],
                        multiProfilesRes.volumeList[i]
                    );
                }

                dgvData.Rows.AddRange(rows);
            }

            dgvData.ResumeLayout(true);
            dgvData.Refresh();
        }

        /// <summary>
        /// Reads the flat array as consecutive x, y, z triples. Example: {1, 2, 3, 4, 5, 6} gives
        /// points (1, 2, 3) and (4, 5, 6).
        /// </summary>
        private LXPoint[] DoubleToLxPoint(double[] points)
        {
            List<LXPoint> outPoints = new List<LXPoint>();

            for (int i = 0; i < points.Length; i += 3)
            {
                outPoints.Add(new LXPoint()
                {
                    x = points[i],
                    y = points[i + 1],
                    z = points[i + 2]
                });
            }

            return outPoints.ToArray();
        }

        #region **** UI 初始化和事件处理 ****

        /// <summary>
        /// Adds the hover coordinate label, hidden, to splitContainer1.Panel2. The mouse handlers
        /// find it again as the first Label in that panel's controls, so another Label placed there
        /// first would be picked up instead.
        /// </summary>
        private void InitializeUI()
        {
            // 坐标信息显示
            var lblCoord = new Label
            {
                AutoSize = true,
                BackColor = Color.FromArgb(200, 0, 0, 0),
                ForeColor = Color.Yellow,
                Font = new Font("Consolas", 8f, FontStyle.Bold),
                Padding = new Padding(8),
                Visible = false,
                BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle
            };
            splitContainer1.Panel2.Controls.Add(lblCoord);
        }

        /// <summary>
        /// Rebuilt from scratch after each load, so no points from a previous cloud remain.
        /// </summary>
        private void BuildGridIndex()
        {
            gridIndex = new Dictionary<(int, int), List<Point3D>>();
            foreach (var p in allPoints)
            {
                // Math.Floor instead of a cast keeps negative coordinates in the right cell. -4.1
                // / 10 is -0.41, which floors to -1, while a cast would give 0 and merge two
                // cells.
                int gridX = (int)Math.Floor(p.X / gridSize);
                int gridZ = (int)Math.Floor(p.Z / gridSize);
                var key = (gridX, gridZ);

                if (!gridIndex.ContainsKey(key))
                    gridIndex[key] = new List<Point3D>();
                gridIndex[key].Add(p);
            }
        }

        // 轮廓重叠
        private void InnerWallinspectionForm_CirclePointsChanged(object sender, CirclePointsChangedEventArgs e)
        {
            // Runs only when chkCalculate is checked; otherwise assigning CirclePoints just stores
            // the list.
            if (chkCalculate.Checked)
            {
                // Merged results are cleared on each call, so only arrays from the current
                // assignment are loaded.
                pointsMerged.Clear();
                numMerged.Clear();
                int sum = 0;
                // Per-block counts of surviving points, overwritten for each array before the
                // overlap call.
                int[] nums = new int[4];

                foreach (double[] item in CirclePoints)
                {
                    List<LXPoint> xbuffer = new List<LXPoint>();

                    // Each array is read as four consecutive blocks of 6144 doubles, 2048 xyz
                    // triples each, and start advances by 6144 per block. Example: the third block
                    // covers indices 12288 to 18431.
                    int[] nums_in_each_profile = new int[] { 6144, 6144, 6144, 6144 };
                    int start = 0;

                    for (int i = 0; i < nums_in_each_profile.Length; i++)
                    {
                        int num = nums_in_each_profile[i];
                        int nSamples = 0;

                        // 遍历当前轮廓的点
                        for (int j = start; j + 2 < start + num; j += 3)
                        {
                            double x = item[j];
                            double y = item[j + 1];
                            double z = item[j + 2];

                            // Samples whose z lies within 0.1 of -9999, or whose z is NaN, are
                            // dropped. The count kept for each block goes into nums, so the
                            // detector can tell which points of xbuffer belong to which block.
                            if (Math.Abs(z - -9999) < 0.1f)
                                continue; // 标定系统0值过滤
                            if (Math.Abs(x) < 1e-6 && Math.Abs(y) < 1e-6 && Math.Abs(z - -9999) < 1e-6)
                                continue; // 真0值过滤
                            if (double.IsNaN(z)) continue; // 无效值

                            xbuffer.Add(new LXPoint() { x = x, y = y, z = z });
                            nSamples++;
                        }

                        // Example: a block of 2048 triples with 48 dropped records 2000.
                        nums[i] = nSamples;
                        start += num;
                    }

                    LXPoint[] xBuffer = xbuffer.ToArray();
                    int numProfs = 4;
                    // Fixed output capacity of 8192 points. The detector reports how many it
                    // filled through mergedCount, and the array is trimmed to that on success.
                    LXPoint[] mergedBuffer = new LXPoint[8192];
                    int mergedCount = 0;

                    FeatureDetector featureDetector = new FeatureDetector();
                    if (featureDetector.profiles_remove_overlap(xBuffer, nums, numProfs, ref mergedBuffer, ref mergedCount))
                    {
                        Array.Resize(ref mergedBuffer, mergedCount);

                        pointsMerged.Add(mergedBuffer);
                        numMerged.Add(mergedCount);
                        sum += mergedCount;
                    }
                    else
                    {
                        // A failed merge ends the handler: arrays merged earlier in this call are
                        // dropped and nothing is loaded, so the view keeps the previous cloud.
                        LogManager.Instance.Log($"点云数据去重叠失败！", LogLevel.Error);
                        return;
                    }
                }

                // Concatenates the merged arrays in order. numMerged carries each array's count
                // and sum the total, for the fit and the detectors.
                var mergedPoints = MergedPoints(pointsMerged);
                LoadCloudPoints(mergedPoints, numMerged.ToArray(), sum);
            }
        }

        /// <summary>
        /// Works in two passes: sum the lengths, then copy each array after the previous one. Null
        /// entries count as zero and are skipped. Example: lengths 3, null and 2 give a five-point
        /// array, with the third array starting at index 3.
        /// </summary>
        LXPoint[] MergedPoints(List<LXPoint[]> list)
        {
            int total = 0;

            foreach (var arr in list)
                total += arr?.Length ?? 0;

            var result = new LXPoint[total];
            int index = 0;

            foreach (var arr in list)
            {
                if (arr != null && arr.Length > 0)
                {
                    Array.Copy(arr, 0, result, index, arr.Length);
                    index += arr.Length;
                }
            }

            return result;
        }

        /// <summary>
        /// Replaces the current cloud and starts the analysis. Old results are cleared and the
        /// output boxes blanked on the UI thread. Points are then filtered again and stored with Y
        /// set to 0, and the view is auto-scaled and indexed before the fit and heat map run. Any
        /// exception is caught and logged as a load failure.
        /// </summary>
        private void LoadCloudPoints(LXPoint[] lXPoints, int[] num, int sumNum)
        {
            _cts = new System.Threading.CancellationTokenSource();
            try
            {
                // Cleared before filling, so a failure part-way leaves an empty view rather than a
                // mix of old and new points.
                allPoints.Clear();
                circleResult = null;
                closestPoint = null;

                //清空上一次拟合数据
                this.Invoke(new Action(() =>
                {
                    // Control.Invoke blocks until the UI thread has cleared these, and runs inline
                    // when already on it. The tile stays silver until CheckPointsWithinTolerance
                    // sets OK or NG.
                    txtMaxAngle.Text = "";
                    txtMaxDiameter.Text = "";
                    txtMinAngle.Text = "";
                    txtMinDiameter.Text = "";
                    txtRadius.Text = "";
                    txtCircleDiamater.Text = "";
                    mtlieRes.Text = "";
                    mtlieRes.Style = MetroFramework.MetroColorStyle.Silver;
                }));

                if (lXPoints != null)
                {
                    _cts?.Cancel();
                }

                foreach (var point in lXPoints)
                {
                    double x = point.x;
                    double y = point.y;
                    double z = point.z;

                    if (Math.Abs(z - -9999) < 0.1f)
                        continue; // 标定系统0值过滤
                    if (Math.Abs(x) < 1e-6 && Math.Abs(y) < 1e-6 && Math.Abs(z - -9999) < 1e-6)
                        continue; // 真0值过滤
                    if (double.IsNaN(z)) continue; // 无效值

                    // Y is dropped here, so the cloud is flattened onto the X–Z plane and every
                    // later distance and angle is two-dimensional.
                    allPoints.Add(new Point3D(x, 0, z));
                }

                // 显示加载信息
                var points = allPoints;
                // If every point was filtered out, Min throws InvalidOperationException, so the
                // catch below logs a load failure and nothing after this runs.
                string info = $"有效点总数: {points.Count}\n" +
                             $"X范围: {points.Min(p => p.X):F2} ~ {points.Max(p => p.X):F2}\n" +
                             $"Z范围: {points.Min(p => p.Z):F2} ~ {points.Max(p => p.Z):F2}\n\n";

                LogManager.Instance.Log(info, LogLevel.Information);

                if (points.Count > 0)
                {
                    // Initial framing from the points alone; the fit later reframes around the
                    // circle.
                    AutoScale();
                }

                BuildGridIndex();

                // The fit and heat map get the filtered, Y-flattened points together with the
                // per-array counts from the merge.
                LXPoint[] outPoint = Point3DToLxPoint(allPoints.ToArray());

                // 拟合圆
                FitCircleCalculate(outPoint, num, sumNum);
                // 热力图
                StartProcessing(outPoint, num, sumNum);

                // FitCircleCalculate is async void and returns at its first await. The heat map is
                // therefore built, and this repaint requested, before the fit finishes; the fit
                // requests its own repaint when done.
                needRebuildBackground = true;
                drawPanel.Invalidate();

            }
            catch (Exception ex)
            {
                LogManager.Instance.Log($"加载失败: {ex.Message}", LogLevel.Error);
            }
        }

        /// <summary>
        /// Copies each Point3D into an LXPoint field by field, keeping order and count.
        /// </summary>
        private LXPoint[] Point3DToLxPoint(Point3D[] points)
        {
            List<LXPoint> outPoints = new List<LXPoint>();

            foreach (var item in points)
            {
                double x = item.X;
                double y = item.Y;
                double z = item.Z;

                outPoints.Add(new LXPoint()
                {
                    x = x,
                    y = y,
                    z = z
                });
            }

            return outPoints.ToArray();
        }

        /// <summary>
        /// Fits the cloud's bounding box into the panel minus Padding at 90 % of the largest
        /// uniform scale, centred. Example: a 637×520 panel gives 537×420 available; X 0..100 and Z
        /// 0..50 give scale min(5.37, 8.4) × 0.9 ≈ 4.83, offsetX ≈ 50 + (537 − 483.3) / 2 ≈ 76.9
        /// and offsetZ ≈ 50 + (420 − 241.7) / 2 ≈ 139.2. Does nothing for an empty cloud or a panel
        /// under 10 px.
        /// </summary>
        private void AutoScale()
        {
            if (allPoints.Count == 0 || drawPanel.Width < 10 || drawPanel.Height < 10)
                return;

            double minX = allPoints.Min(p => p.X);
            double maxX = allPoints.Max(p => p.X);
            double minZ = allPoints.Min(p => p.Z);
            double maxZ = allPoints.Max(p => p.Z);

            double rangeX = maxX - minX;
            double rangeZ = maxZ - minZ;

            // A minimum range of 0.001 keeps a single point, or a straight line of points, from
            // causing a division by zero.
            if (rangeX < 0.001) rangeX = 0.001;
            if (rangeZ < 0.001) rangeZ = 0.001;

            float availableWidth = drawPanel.Width - Padding * 2;
            float availableHeight = drawPanel.Height - Padding * 2;

            scale = (float)Math.Min(availableWidth / rangeX, availableHeight / rangeZ) * 0.9f;
            if (scale <= 0) scale = 0.001f;

            offsetX = (float)(-minX * scale + Padding + (availableWidth - rangeX * scale) / 2);
            offsetZ = (float)(-minZ * scale + Padding + (availableHeight - rangeZ * scale) / 2);
        }

        #endregion

        #region **** 绘图方法 ****

        /// <summary>
        /// Two paths. While dragging, everything is drawn directly each frame. Otherwise the cached
        /// background is reused, and rebuilt only when flagged or when its size no longer matches
        /// the panel. The hover highlight is drawn on top in both.
        /// </summary>
        private void DrawPanel_Paint(object sender, PaintEventArgs e)
        {
            if (drawPanel.Width < 10 || drawPanel.Height < 10)
                return;

            var g = e.Graphics;

            // 拖动时：实时绘制，不用缓存
            if (isDragging)
            {
                // 拖动时画：网格 + 图形 + 高亮
                DrawGrid(g);
                DrawDataPoints(g);
                if (circleResult != null) DrawFittedCircle(g);
                if (closestPoint.HasValue) DrawHighlightPoint(g, closestPoint.Value);
                return;
            }

            // 静止时：使用缓存（拉伸过的原图 + 网格）
            if (needRebuildBackground || backgroundBitmap == null ||
                backgroundBitmap.Width != drawPanel.Width ||
                backgroundBitmap.Height != drawPanel.Height)
            {
                // The size check also catches a resize that arrived without the flag.
                RebuildBackgroundBitmap();
                needRebuildBackground = false;
            }

            // 绘制缓存背景（原图 + 网格）
            if (backgroundBitmap != null)
            {
                g.DrawImage(backgroundBitmap, 0, 0);
            }

            // 高亮点单独画（不缓存）
            if (closestPoint.HasValue)
            {
                DrawHighlightPoint(g, closestPoint.Value);
            }
        }

        /// <summary>
        /// Renders grid, points and circle once into a panel-sized bitmap, disposing the previous
        /// one first. With no points only the background colour is drawn.
        /// </summary>
        private void RebuildBackgroundBitmap()
        {
            if (drawPanel.Width <= 0 || drawPanel.Height <= 0) return;

            backgroundBitmap?.Dispose();
            backgroundBitmap = new Bitmap(drawPanel.Width, drawPanel.Height);

            using (Graphics g = Graphics.FromImage(backgroundBitmap))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // 填充背景
                g.Clear(drawPanel.BackColor);

                // 只有有数据才画
                if (allPoints.Count > 0)
                {
                    DrawGrid(g);          // 网格
                    DrawDataPoints(g);    // 原始点云
                    if (circleResult != null) DrawFittedCircle(g); // 拟合圆
                }
            }
        }

        /// <summary>
        /// Draws the fitted circle dashed in cyan, the outer tolerance circle in red and the inner
        /// in green, and shades the ring between them. It then marks the centre, labels R and adds
        /// the longest and shortest diameter lines. A fit that is non-finite or has a non-positive
        /// radius draws a red notice instead.
        /// </summary>
        private void DrawFittedCircle(Graphics g)
        {
            if (circleResult == null) return;

            // 验证拟合结果的有效性
            if (double.IsNaN(circleResult.CenterX) || double.IsInfinity(circleResult.CenterX) ||
                double.IsNaN(circleResult.CenterZ) || double.IsInfinity(circleResult.CenterZ) ||
                double.IsNaN(circleResult.Radius) || double.IsInfinity(circleResult.Radius) ||
                circleResult.Radius <= 0)
            {
                using (var font = new Font("Arial", 12))
                {
                    g.DrawString("拟合结果无效", font, Brushes.Red, 10, 10);
                }
                return;
            }

            float centerX = WorldToScreenX(circleResult.CenterX);
            float centerY = WorldToScreenZ(circleResult.CenterZ);
            // World lengths become pixels by multiplying by scale. Example: radius 50 at scale 4
            // is a 200 px circle; with allowances of 15 the ring runs from 42.5 × 4 = 170 px to
            // 57.5 × 4 = 230 px.
            float radius = (float)circleResult.Radius * scale;
            float maxTolRadius = (float)circleResult.MaxToleranceRadius * scale;
            float minTolRadius = (float)circleResult.MinToleranceRadius * scale;

            // 检查坐标和半径是否有效
            if (!IsValidFloat(centerX) || !IsValidFloat(centerY) ||
                !IsValidFloat(radius) || radius <= 0 || radius > 1000000)
            {
                // WorldToScreen has already clamped the centre coordinates. Radii above 1,000,000
                // px are skipped so GDI+ is not handed huge ellipses.
                return; // 坐标无效，跳过绘制
            }

            using (var pen = new Pen(Color.Cyan, 2) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                g.DrawEllipse(pen, centerX - radius, centerY - radius, radius * 2, radius * 2);
            }

            using (var pen = new Pen(Color.Red, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Solid })
            {
                g.DrawEllipse(pen, centerX - maxTolRadius, centerY - maxTolRadius,
                    maxTolRadius * 2, maxTolRadius * 2);
            }

            using (var pen = new Pen(Color.Green, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Solid })
            {
                g.DrawEllipse(pen, centerX - minTolRadius, centerY - minTolRadius,
                    minTolRadius * 2, minTolRadius * 2);
            }

            using (var brush = new SolidBrush(Color.FromArgb(80, Color.Green)))
            {
                using (var path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    path.AddEllipse(centerX - maxTolRadius, centerY - maxTolRadius,
                        maxTolRadius * 2, maxTolRadius * 2);
                    path.AddEllipse(centerX - minTolRadius, centerY - minTolRadius,
                        minTolRadius * 2, minTolRadius * 2);
                    // With Alternate fill, the area inside both ellipses is covered twice and left
                    // unfilled, so only the annulus between the tolerance circles is shaded.
                    path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
                    g.FillPath(brush, path);
                }
            }

            g.FillEllipse(Brushes.Red, centerX - 5, centerY - 5, 10, 10);

            using (var font = new Font("Arial", 10))
            {
                g.DrawString($"R={circleResult.Radius:F2}", font, Brushes.Cyan,
                    centerX + radius + 5, centerY - 10);
            }

            DrawActualDiameter(g, circleResult.MaxDiameterAngle, circleResult.MaxDiameter,
                Color.Lime, "最长");
            DrawActualDiameter(g, circleResult.MinDiameterAngle, circleResult.MinDiameter,
                Color.Orange, "最短");
        }

        /// <summary>
        /// Draws a line of the given diameter through the fitted centre at the given angle, and
        /// labels it. The angle is turned in screen space, where Y runs down, so positive angles
        /// turn clockwise on screen. Example: angle 90, diameter 100 and scale 2 give dx 0, dy 1
        /// and a half-length of 100, a vertical line from centre Y − 100 to centre Y + 100.
        /// </summary>
        private void DrawActualDiameter(Graphics g, double angle, double diameter,
                              Color color, string label)
        {
            float centerX = WorldToScreenX(circleResult.CenterX);
            float centerY = WorldToScreenZ(circleResult.CenterZ);
            float halfLength = (float)(diameter / 2.0) * scale;

            double angleRad = angle * Math.PI / 180.0;
            float dx = (float)Math.Cos(angleRad);
            float dy = (float)Math.Sin(angleRad);

            float x1 = centerX - halfLength * dx;
            float y1 = centerY - halfLength * dy;
            float x2 = centerX + halfLength * dx;
            float y2 = centerY + halfLength * dy;

            using (var pen = new Pen(color, 2))
            {
                g.DrawLine(pen, x1, y1, x2, y2);
            }

            float midX = (x1 + x2) / 2;
            float midY = (y1 + y2) / 2;

            // 计算垂直于线段的单位向量（法线方向）
            // 直线方向向量是 (dx, dy)，垂直方向向量是 (-dy, dx) 或 (dy, -dx)

            float perpDx = -dy;  // 垂直于线段方向（顺时针旋转90度）
            // The label is offset 10 px along the line's normal from the midpoint. For a line
            // drawn through the centre, the midpoint is the centre itself.
            float perpDy = dx;

            // 标准化
            float len = (float)Math.Sqrt(perpDx * perpDx + perpDy * perpDy);
            if (len > 0)
            {
                perpDx /= len;
                perpDy /= len;
            }

            // Invariant culture keeps a '.' decimal separator whatever the machine locale.
            string sizeText = $"{label}: {diameter.ToString("F2", CultureInfo.InvariantCulture)} ({angle.ToString("F1", CultureInfo.InvariantCulture)}°)";

            using (var font = new Font("Arial", 9, FontStyle.Bold))
            {
                var textSize = g.MeasureString(sizeText, font);
                float textWidth = textSize.Width;
                float textHeight = textSize.Height;

                // 尝试两个方向
                float offset = 10;

                // 方案1：尝试垂直方向（向上）
                var candidatePositions = new[]
                {
                    new PointF(midX + perpDx * offset, midY + perpDy * offset),      // 垂直方向1
                    new PointF(midX - perpDx * offset, midY - perpDy * offset)       // 垂直方向2（反方向）
                };

                // 选择第一个在屏幕内的位置
                PointF bestPos = candidatePositions[0];
                // The first candidate whose whole text box lies inside the panel with a 2 px
                // margin wins. If neither fits, the one whose text centre is nearest the panel
                // centre is kept.
                bool foundValid = false;

                foreach (var pos in candidatePositions)
                {
                    float x = pos.X;
                    float y = pos.Y;

                    // 检查是否在屏幕内（留2像素边距）
                    if (x >= 2 && y >= 2 &&
                        x + textWidth + 4 <= drawPanel.Width &&
                        y + textHeight + 4 <= drawPanel.Height)
                    {
                        bestPos = pos;
                        foundValid = true;
                        break;
                    }
                }

                // 如果都不在屏幕内，选择离中心最近的
                if (!foundValid)
                {
                    float minDist = float.MaxValue;
                    foreach (var pos in candidatePositions)
                    {
                        float posCenterX = pos.X + textWidth / 2 - drawPanel.Width / 2;
                        float posCenterY = pos.Y + textHeight / 2 - drawPanel.Height / 2;
                        // Squared distances are enough for comparing, so no square root is taken.
                        float dist = posCenterX * posCenterX + posCenterY * posCenterY;
                        if (dist < minDist)
                        {
                            minDist = dist;
                            bestPos = pos;
                        }
                    }
                }

                // 边界检查（双重保险）
                float posX = Math.Max(2, Math.Min(drawPanel.Width - textWidth - 4, bestPos.X));
                float posY = Math.Max(2, Math.Min(drawPanel.Height - textHeight - 4, bestPos.Y));

                using (var brush = new SolidBrush(color))
                {
                    g.DrawString(sizeText, font, brush, posX, posY);
                }
            }
        }

        /// <summary>
        /// Draws the polar grid only when there is a fit with a finite centre and a positive
        /// radius; without one, no grid is drawn.
        /// </summary>
        private void DrawGrid(Graphics g)
        {
            // ========== 极坐标模式 ==========
            if (circleResult != null && !double.IsNaN(circleResult.CenterX) &&
                !double.IsInfinity(circleResult.CenterX) &&
                !double.IsNaN(circleResult.CenterZ) &&
                !double.IsInfinity(circleResult.CenterZ) &&
                circleResult.Radius > 0)
            {
                DrawPolarGrid(g);
                return;
            }
        }

        /// <summary>
        /// 绘制极坐标网格（专业版，包含标签）
        /// </summary>
        private void DrawPolarGrid(Graphics g)
        {
            // Rings and spokes are centred on the fitted centre. The extent is the largest of 1.2
            // × the outer tolerance radius, the distance to the farthest point, and 1.5 × the
            // fitted radius. The ring step comes from CalculateStepSize with about six divisions,
            // and twelve spokes are drawn 30° apart, with angle and radius labels.
            double centerX = circleResult.CenterX;
            double centerZ = circleResult.CenterZ;
            float screenCenterX = WorldToScreenX(centerX);
            float screenCenterY = WorldToScreenZ(centerZ);

            if (!IsValidFloat(screenCenterX) || !IsValidFloat(screenCenterY))
                return;

            // 颜色和画笔
            using (var gridPen = new Pen(Color.FromArgb(60, 40, 40, 40), 1))
            using (var majorRadialPen = new Pen(Color.FromArgb(100, 60, 60, 60), 1))
            using (var centerAxisPen = new Pen(Color.FromArgb(150, 80, 80, 80), 2))
            {
                // 计算显示范围（显示整个点云范围，至少显示拟合圆范围）
                double maxExtent = circleResult.MaxToleranceRadius * 1.2;
                if (allPoints.Count > 0)
                {
                    foreach (var p in allPoints)
                    {
                        double dx = p.X - centerX;
                        double dz = p.Z - centerZ;
                        double dist = Math.Sqrt(dx * dx + dz * dz);
                        if (dist > maxExtent)
                            maxExtent = dist;
                    }
                }
                maxExtent = Math.Max(maxExtent, circleResult.Radius * 1.5);

                // 计算最佳步长
                double maxRadius = maxExtent;
                // Example: an extent of 63 gives a rough step of 10.5, magnitude 10 and normalized
                // value 1.05, so the step is 10 and rings sit at 10, 20 … 60.
                double stepSize = CalculateStepSize(maxRadius, 6);

                // 绘制同心圆
                for (double r = stepSize; r <= maxRadius; r += stepSize)
                {
                    // Ring radius in pixels. Rings of 1 px or less, or 50000 px or more, are
                    // skipped.
                    float screenR = (float)(r * scale);

                    // 跳过太小或太大的圆
                    if (screenR <= 1 || screenR >= 50000) continue;

                    // 判断是否为主网格线
                    bool isMajor = Math.Abs(r / stepSize % 2) < 0.01;
                    // Rings at even multiples of the step use the darker pen. With step 10, r 20
                    // gives 2 % 2 = 0 (major) while r 30 gives 1 (minor).
                    Pen currentPen = isMajor ? majorRadialPen : gridPen;

                    g.DrawEllipse(currentPen,
                        screenCenterX - screenR, screenCenterY - screenR,
                        screenR * 2, screenR * 2);
                }

                // 绘制径向线（角度网格）
                int angleDivisions = 12;
                double angleStep = 360.0 / angleDivisions;
                // Spokes reach 1.3 × the extent, past the outermost ring. Angle labels sit at 1.1
                // × 1.08 ≈ 1.19 × the extent.
                double angleLabelRadius = maxRadius * 1.3; // 径向线长度

                for (int i = 0; i < angleDivisions; i++)
                {
                    double angleDeg = i * angleStep;
                    double angleRad = angleDeg * Math.PI / 180.0;

                    // 计算线终点
                    double lineEndX = centerX + angleLabelRadius * Math.Cos(angleRad);
                    double lineEndZ = centerZ + angleLabelRadius * Math.Sin(angleRad);

                    float screenEndX = WorldToScreenX(lineEndX);
                    float screenEndY = WorldToScreenZ(lineEndZ);

                    // 主方向线特殊处理（90度整数倍）
                    bool isMajor = (i % (angleDivisions / 4) == 0);
                    // i % 3 == 0 picks spokes 0, 3, 6 and 9, which are 0°, 90°, 180° and 270°, for
                    // the heavier axis pen.
                    Pen linePen = isMajor ? centerAxisPen : gridPen;

                    g.DrawLine(linePen,
                        screenCenterX, screenCenterY,
                        screenEndX, screenEndY);

                    // 绘制角度标签
                    DrawAngleLabel(g, angleDeg, centerX, centerZ,
                        maxRadius * 1.1, angleRad);
                }

                // 绘制半径标签（在右下角45度方向）
                DrawRadiusLabels(g, centerX, centerZ, stepSize, maxRadius);
            }
        }


        /// <summary>
        /// 绘制笛卡尔网格（带标签）
        /// </summary>
        private void DrawCartesianGrid(Graphics g)
        {
            // Draws a Cartesian grid aligned to the world origin. The world step starts at Padding
            // / scale and is rounded to a 1-2-5 value through five times itself. The screen step
            // is then doubled once if under 20 px, or halved once if over 100 px. Example: scale 4
            // gives 12.5; CalculateStepSize(62.5, 5) is 10, so the world step is 2 and the screen
            // step 8, doubled to 16.
            using (var gridPen = new Pen(Color.FromArgb(60, 40, 40, 40), 1))
            using (var majorPen = new Pen(Color.FromArgb(100, 60, 60, 60), 1))
            {
                // 计算世界坐标步长
                float worldStep = (float)(Padding / scale);
                worldStep = (float)CalculateStepSize(worldStep * 5, 5) / 5f;

                float screenStep = (float)(worldStep * scale);

                // 确保步长不会太小或太大
                if (screenStep < 20) screenStep *= 2;
                if (screenStep > 100) screenStep /= 2;

                // 绘制垂直线
                float startX = offsetX % screenStep;
                // Starting at offsetX modulo the step puts a line at world X = 0 (screen offsetX)
                // and at every step from it. A negative offset gives a negative start, which the
                // range check below skips.
                while (startX < drawPanel.Width)
                {
                    // 检查坐标有效性
                    if (IsValidFloat(startX) && startX >= 0 && startX <= drawPanel.Width)
                    {
                        // Every fifth line from the origin is major; (startX − offsetX) /
                        // screenStep counts steps from the origin line.
                        bool isMajor = Math.Abs((startX - offsetX) / screenStep) % 5 < 0.1f;
                        Pen pen = isMajor ? majorPen : gridPen;
                        g.DrawLine(pen, startX, 0, startX, drawPanel.Height);
                    }
                    startX += screenStep;
                }

                // 绘制水平线
                float startZ = offsetZ % screenStep;
                while (startZ < drawPanel.Height)
                {
                    // 检查坐标有效性
                    if (IsValidFloat(startZ) && startZ >= 0 && startZ <= drawPanel.Height)
                    {
                        bool isMajor = Math.Abs((startZ - offsetZ) / screenStep) % 5 < 0.1f;
                        Pen pen = isMajor ? majorPen : gridPen;
                        g.DrawLine(pen, 0, startZ, drawPanel.Width, startZ);
                    }
                    startZ += screenStep;
                }
            }
        }

        /// <summary>
        /// 绘制角度标签
        /// </summary>
        private void DrawAngleLabel(Graphics g, double angleDeg,
            double centerX, double centerZ,
            double radius, double angleRad)
        {
            // 标签放在半径108%处
            double labelRadius = radius * 1.08;
            // The label centre sits at 1.08 × the passed radius along the spoke, converted through
            // the same world transform as the grid.
            double labelX = centerX + labelRadius * Math.Cos(angleRad);
            double labelZ = centerZ + labelRadius * Math.Sin(angleRad);

            float screenX = WorldToScreenX(labelX);
            float screenY = WorldToScreenZ(labelZ);

            string labelText = $"{angleDeg:F0}°"; // 只显示角度值

            using (var font = new Font("Consolas", 8))
            using (var brush = new SolidBrush(Color.FromArgb(180, 120, 120, 120)))
            {
                var textSize = g.MeasureString(labelText, font);

                // 根据角度调整标签位置，避免重叠
                float offsetX = -textSize.Width / 2;
                float offsetY = -textSize.Height / 2;

                // 微调偏移
                if (angleDeg == 0) offsetX += 2;           // 0°右侧偏移
                else if (angleDeg == 180) offsetX -= 2;    // 180°左侧偏移
                else if (angleDeg == 90) offsetY += 2;     // 90°上方偏移
                else if (angleDeg == 270) offsetY -= 2;    // 270°下方偏移

                // The ±2 px nudges apply only to 0°, 90°, 180° and 270°. Exact equality holds
                // because the caller passes i × 30.0, which is exact for these values.
                g.DrawString(labelText, font, brush,
                    screenX + offsetX, screenY + offsetY);
            }
        }

        /// <summary>
        /// 绘制半径标签
        /// </summary>
        private void DrawRadiusLabels(Graphics g, double centerX, double centerZ,
            double stepSize, double maxRadius)
        {
            using (var font = new Font("Consolas", 8))
            using (var brush = new SolidBrush(Color.FromArgb(180, 120, 120, 120)))
            {
                // 在45度方向显示半径值
                double angleRad = Math.PI / 4; // 45度

                // Labels go along the 45° direction, on even multiples of the step and on the last
                // ring. Example: step 10 and extent 63 label 20, 40 and 60; 10, 30 and 50 are
                // skipped.
                for (double r = stepSize; r <= maxRadius; r += stepSize)
                {
                    // 只显示主网格线半径
                    if (Math.Abs(r / stepSize % 2) < 0.01 || r + stepSize > maxRadius)
                    {
                        double labelX = centerX + r * Math.Cos(angleRad);
                        double labelZ = centerZ + r * Math.Sin(angleRad);
                        float screenX = WorldToScreenX(labelX);
                        float screenY = WorldToScreenZ(labelZ);

                        string labelText = $"{r:F1}";
                        var textSize = g.MeasureString(labelText, font);

                        // 绘制背景
                        using (var bgBrush = new SolidBrush(Color.FromArgb(200, drawPanel.BackColor)))
                        {
                            // A mostly opaque box in the panel colour keeps ring lines from
                            // crossing the digits.
                            g.FillRectangle(bgBrush,
                                screenX - 2, screenY - textSize.Height / 2,
                                textSize.Width + 4, textSize.Height);
                        }

                        g.DrawString(labelText, font, brush,
                            screenX, screenY - textSize.Height / 2);
                    }
                }
            }
        }

        /// <summary>
        /// 计算最佳步长（类似Excel/Matplotlib）
        /// </summary>
        private double CalculateStepSize(double maxValue, int targetDivisions)
        {
            // Picks a 1-2-5 step near maxValue / targetDivisions. Example: 250 over 6 gives 41.7,
            // magnitude 10 and normalized value 4.17, so the step is 5 × 10 = 50. Non-positive
            // input returns 1.
            if (maxValue <= 0 || targetDivisions <= 0) return 1;

            // 计算初步步长
            double roughStep = maxValue / targetDivisions;

            if (roughStep <= 0)
            {
                return 1;
            }

            // 求10的幂次
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(roughStep)));

            // 归一化到1-10之间
            double normalized = roughStep / magnitude;

            // 选择"美观"的步长：1, 2, 5, 10
            double niceStep;
            // Cut-offs of 1.5, 3 and 7 map the normalized value to 1, 2, 5 or 10.
            if (normalized <= 1.5) niceStep = 1;
            else if (normalized <= 3) niceStep = 2;
            else if (normalized <= 7) niceStep = 5;
            else niceStep = 10;

            return niceStep * magnitude;
        }

        /// <summary>
        /// Draws each visible point as a 1×1 px square, black inside the tolerance ring and red
        /// outside, then the point count. Unless there is a fit with finite, positive tolerance
        /// radii, every point counts as inside.
        /// </summary>
        private void DrawDataPoints(Graphics g)
        {
            // 绘制前的安全检查
            if (drawPanel.Width <= 0 || drawPanel.Height <= 0) return;

            // 检查拟合结果是否有效
            bool hasValidCircle = circleResult != null &&
                                !double.IsNaN(circleResult.CenterX) &&
                                !double.IsInfinity(circleResult.CenterX) &&
                                !double.IsNaN(circleResult.CenterZ) &&
                                !double.IsInfinity(circleResult.CenterZ) &&
                                !double.IsNaN(circleResult.MinToleranceRadius) &&
                                !double.IsInfinity(circleResult.MinToleranceRadius) &&
                                !double.IsNaN(circleResult.MaxToleranceRadius) &&
                                !double.IsInfinity(circleResult.MaxToleranceRadius) &&
                                circleResult.MinToleranceRadius > 0 &&
                                circleResult.MaxToleranceRadius > 0;

            // 预处理公共变量
            double circleCenterX = 0, circleCenterZ = 0;
            double minTolRadius = 0, maxTolRadius = 0;

            if (hasValidCircle)
            {
                circleCenterX = circleResult.CenterX;
                circleCenterZ = circleResult.CenterZ;
                minTolRadius = circleResult.MinToleranceRadius;
                maxTolRadius = circleResult.MaxToleranceRadius;
            }

            // 分离超差点和合格点
            List<RectangleF> normalPoints = new List<RectangleF>();  // 黑色（公差区内）
            List<RectangleF> defectPoints = new List<RectangleF>();  // 红色（超差）

            foreach (var p in allPoints)
            {
                // WorldToScreen clamps to ±100000, so points far off screen come back as finite
                // numbers that the bounds tests below drop. Anything more than 10 px outside the
                // panel is skipped.
                float x = WorldToScreenX(p.X);
                float y = WorldToScreenZ(p.Z);

                // 坐标值有效性检查
                if (!IsValidFloat(x) || !IsValidFloat(y)) continue;

                // 屏幕外的点跳过
                if (x < -10000 || x > drawPanel.Width + 10000 ||
                    y < -10000 || y > drawPanel.Height + 10000)
                    continue;

                // 快速判断：如果在可视区域外就跳过（但允许稍微出界）
                if (x < -10 || x > drawPanel.Width + 10 || y < -10 || y > drawPanel.Height + 10)
                    continue;

                // 判断是否在公差区内
                bool isInside = true;

                // 只有当拟合结果有效时才进行公差判断
                if (hasValidCircle)
                {
                    double dx = p.X - circleCenterX;
                    double dz = p.Z - circleCenterZ;
                    double dist = Math.Sqrt(dx * dx + dz * dz);
                    // Both bounds are inclusive, the same test CheckPointsWithinTolerance uses, so
                    // the red points match the NG count.
                    isInside = (dist >= minTolRadius && dist <= maxTolRadius);
                }
                // 如果没有有效拟合，所有点都标记为 normalPoints（黑色）

                // 创建矩形，确保所有值都有效
                float rectX = x - 0.5f;
                float rectY = y - 0.5f;

                // 最后一道防线：确保矩形参数有效
                if (float.IsNaN(rectX) || float.IsNaN(rectY) ||
                    float.IsInfinity(rectX) || float.IsInfinity(rectY))
                    continue;

                // Offset by half a pixel so the square is centred on the point.
                var rect = new RectangleF(rectX, rectY, 1, 1);

                if (isInside)
                    normalPoints.Add(rect);
                else
                    defectPoints.Add(rect);
            }

            // 批量绘制
            using (var blackBrush = new SolidBrush(Color.Black))
            using (var redBrush = new SolidBrush(Color.Red))
            {
                // 绘制公差内的点（黑色）
                if (normalPoints.Count > 0)
                {
                    try
                    {
                        // One FillRectangles call draws all in-tolerance points; if that call
                        // throws ArgumentException, they are filled one by one.
                        g.FillRectangles(blackBrush, normalPoints.ToArray());
                    }
                    catch (ArgumentException)
                    {
                        // 如果批量绘制失败，逐个绘制
                        foreach (var rect in normalPoints)
                        {
                            g.FillRectangle(blackBrush, rect);
                        }
                    }
                }

                // 绘制超差点（红色）
                if (defectPoints.Count > 0)
                {
                    try
                    {
                        g.FillRectangles(redBrush, defectPoints.ToArray());
                    }
                    catch (ArgumentException)
                    {
                        // 如果批量绘制失败，逐个绘制
                        foreach (var rect in defectPoints)
                        {
                            g.FillRectangle(redBrush, rect);
                        }
                    }
                }
            }

            // 显示点数统计（检查位置有效性）
            try
            {
                using (var font = new Font("Arial", 10))
                using (var brush = new SolidBrush(Color.White))
                {
                    // The count covers all loaded points, including those skipped as off screen.
                    string stats = $"点数: {allPoints.Count}";
                    float textY = drawPanel.Height - 25;
                    if (textY >= 0 && textY <= drawPanel.Height)
                    {
                        g.DrawString(stats, font, brush, 10, textY);
                    }
                }
            }
            catch (ArgumentException)
            {
                // 忽略绘制文本时的异常
            }
        }

        /// <summary>
        /// Marks the hovered point with a filled red disc, a white outline and dotted cross-hair
        /// lines spanning the panel. Each cross-hair line is drawn only when its coordinate lies on
        /// the panel.
        /// </summary>
        private void DrawHighlightPoint(Graphics g, Point3D p)
        {
            float x = WorldToScreenX(p.X);
            float y = WorldToScreenZ(p.Z);

            // 检查坐标是否有效，避免NaN或Infinity
            if (!IsValidFloat(x) || !IsValidFloat(y)) return;

            // 突出显示这个点 - 但不影响其他点
            g.FillEllipse(Brushes.Red, x - 6, y - 6, 9, 9);
            g.DrawEllipse(Pens.White, x - 6, y - 6, 9, 9);

            // 绘制十字线帮助定位
            using (var pen = new Pen(Color.Red, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
            {
                if (x >= 0 && x <= drawPanel.Width)
                    g.DrawLine(pen, x, 0, x, drawPanel.Height);
                if (y >= 0 && y <= drawPanel.Height)
                    g.DrawLine(pen, 0, y, drawPanel.Width, y);
            }
        }

        #endregion

        #region **** 坐标转换方法 ****

        // 坐标值有效性检查方法
        private static bool IsValidFloat(float value)
        {
            return !float.IsNaN(value) && !float.IsInfinity(value);
        }

        private static bool IsValidDouble(double value)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }

        /// <summary>
        /// World X to screen pixels: X × scale + offsetX. NaN or infinity maps to 0, and results
        /// are clamped to ±100000 for GDI+ float coordinates. Example: X 10, scale 4 and offsetX
        /// 76.9 give 116.9.
        /// </summary>
        private float WorldToScreenX(double worldX)
        {
            double screenX = worldX * scale + offsetX;
            // 限制坐标范围，防止溢出
            if (!IsValidDouble(screenX)) return 0;
            if (screenX > 100000) return 100000;
            if (screenX < -100000) return -100000;
            return (float)screenX;
        }

        /// <summary>
        /// The same mapping for Z onto screen Y, using offsetZ.
        /// </summary>
        private float WorldToScreenZ(double worldZ)
        {
            double screenZ = worldZ * scale + offsetZ;
            // 限制坐标范围，防止溢出
            if (!IsValidDouble(screenZ)) return 0;
            if (screenZ > 100000) return 100000;
            if (screenZ < -100000) return -100000;
            return (float)screenZ;
        }

        /// <summary>
        /// Inverse of WorldToScreenX, without clamping. Wherever scale would fall to zero or below
        /// it is set to 0.001, so the division stays finite.
        /// </summary>
        private double ScreenToWorldX(int screenX)
        {
            return (screenX - offsetX) / scale;
        }

        private double ScreenToWorldZ(int screenY)
        {
            return (screenY - offsetZ) / scale;
        }
        #endregion

        #region **** 鼠标和键盘事件 ****

        /// <summary>
        /// While dragging, the mouse delta moves the offsets. Otherwise the cursor is turned into
        /// world coordinates, the 3×3 cells around it are searched for the nearest point within 20
        /// px, and the coordinate label follows the cursor.
        /// </summary>
        private void DrawPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                int deltaX = e.X - lastMousePos.X;
                int deltaY = e.Y - lastMousePos.Y;
                if (deltaX != 0 || deltaY != 0)
                {
                    // Pixel deltas go straight into the offsets. Vertical movement goes to offsetZ
                    // because Z is drawn along screen Y.
                    offsetX += deltaX;
                    offsetZ += deltaY;
                    lastMousePos = e.Location;
                    drawPanel.Invalidate();
                }
                return;
            }

            // Returns before gridIndex is touched when nothing is loaded.
            if (allPoints.Count == 0) return;

            double worldX = ScreenToWorldX(e.X);
            double worldZ = ScreenToWorldZ(e.Y);

            int gridX = (int)Math.Floor(worldX / gridSize);
            int gridZ = (int)Math.Floor(worldZ / gridSize);

            int nearby = 1;
            Point3D? best = null;
            double bestDist = double.MaxValue;

            // 计算实际像素吸附半径，而非固定的世界坐标阈值
            double threshPx = 20.0; // 像素吸附范围（20 个像素）
            // The 20 px snap radius converted to world units; at scale 4 it is 5 units. The 3×3
            // cell search reaches at least gridSize from the cursor in every direction, so the
            // snap radius is fully covered while scale is 2 or more (20 / 2 = 10).
            double clickRadius = threshPx / scale;       // 转换到世界坐标的吸附半径
            double clickRadiusSq = clickRadius * clickRadius;

            for (int dx = -nearby; dx <= nearby; dx++)
            {
                for (int dz = -nearby; dz <= nearby; dz++)
                {
                    var key = (gridX + dx, gridZ + dz);
                    if (gridIndex.TryGetValue(key, out var cellPoints))
                    {
                        foreach (var p in cellPoints)
                        {
                            double dxWorld = p.X - worldX;
                            double dzWorld = p.Z - worldZ;
                            double distSq = dxWorld * dxWorld + dzWorld * dzWorld;

                            // Strict < keeps the first of several equally distant points.
                            if (distSq < bestDist && distSq <= clickRadiusSq)
                            {
                                bestDist = distSq;
                                best = p;
                            }
                        }
                    }
                }
            }

            if ((!closestPoint.HasValue && best.HasValue) ||
                (closestPoint.HasValue && !best.HasValue) ||
                (closestPoint.HasValue && best.HasValue && !closestPoint.Value.Equals(best.Value)))
            {
                closestPoint = best;
            }

            // Finds the label added by InitializeUI.
            var lblCoord = splitContainer1.Panel2.Controls
                .OfType<Label>()
                .FirstOrDefault(l => l != null);

            if (lblCoord != null)
            {
                if (closestPoint.HasValue)
                {
                    lblCoord.Text = $"坐标: {closestPoint.Value}";
                    // Placed 15 px below and to the right of the cursor, but at least 200 px from
                    // the right edge and 50 px from the bottom.
                    lblCoord.Location = new Point(
                        Math.Min(e.X + 15, drawPanel.Width - 200),
                        Math.Min(e.Y + 15, drawPanel.Height - 50));
                    lblCoord.Visible = true;
                    lblCoord.BringToFront();
                }
                else
                {
                    lblCoord.Visible = false;
                }
            }

            // Repaints on every move. Outside a drag this reuses the cached background and only
            // redraws the highlight.
            drawPanel.Invalidate();
        }

        private void DrawPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Starts a pan; the repaint switches Paint to direct drawing.
                isDragging = true;
                lastMousePos = e.Location;
                drawPanel.Cursor = Cursors.SizeAll;

                drawPanel.Invalidate();
            }
        }

        private void DrawPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offsets changed during the drag, so the cache is rebuilt on the next paint.
                isDragging = false;
                drawPanel.Cursor = Cursors.Default;

                // 拖动/缩放结束时，强制重建缓存
                needRebuildBackground = true;
                drawPanel.Invalidate();   // 立刻触发 Paint，重新生成缓存

                // 高亮点不变（高亮点本来就永远不缓存）
            }
        }

        private void DrawPanel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the panel clears the hover point and hides the label.
            closestPoint = null;
            var lblCoord = splitContainer1.Panel2.Controls
                .OfType<Label>()
                .FirstOrDefault();
            if (lblCoord != null)
                lblCoord.Visible = false;

            drawPanel.Invalidate();
        }

        /// <summary>
        /// Fits the circle and diameters off the UI thread. Through Invoke it then fills the
        /// results, runs profile detection, logs the summary and frames the circle, after which
        /// AutoScale reframes the view around the points. A failure reported by either detector
        /// call is only logged, and the result is still built. An exception, such as unparsable
        /// tolerance text, lands in the catch, which clears circleResult.
        /// </summary>
        private async void FitCircleCalculate(LXPoint[] points, int[] num, int sumNum)
        {
            try
            {
                FeatureDetector fea = new FeatureDetector();

                // 在后台线程执行耗时操作
                var result = await Task.Run(() =>
                {
                    // The allowances are diameter values, read fresh for each fit.
                    maxTol = Convert.ToDouble(txtMaxDIffDiamter.Text);
                    minTol = Convert.ToDouble(txtMinDiffDiamter.Text);

                    LXPoint[] pointsZero = points.Select(p => new LXPoint() { x = p.x, y = 0, z = p.z }).ToArray();

                    // 拟合圆
                    LXCircle circle = new LXCircle();
                    // A reported failure is only logged; the result below is still built from
                    // whatever circle holds.
                    if (!fea.fit_circle(pointsZero, sumNum, FitType.RM_CIRCLE_LEAST_SQUARES, ref circle))
                    {
                        LogManager.Instance.Log("拟合圆失败", LogLevel.Error);
                    }

                    // 计算圆参数
                    double maxDiameter = 0, minDiameter = 0;
                    double maxDiameterAngle = 0, minDiameterAngle = 0;

                    if (!fea.calculate_max_min_diameter(pointsZero, sumNum, ref maxDiameter, ref minDiameter, ref maxDiameterAngle, ref minDiameterAngle))
                    {
                        LogManager.Instance.Log("计算圆参数失败", LogLevel.Error);
                    }

                    // The allowances widen the diameter, so each radius moves by half. Example: r
                    // 50, maxTol 15 and minTol 15 give diameters 115 and 85, radii 57.5 and 42.5.
                    return new CircleFitResult
                    {
                        CenterX = circle.center.x,
                        CenterZ = circle.center.z,
                        Radius = circle.r,
                        MaxToleranceDiameter = 2 * circle.r + maxTol,
                        MinToleranceDiameter = 2 * circle.r - minTol,
                        MaxToleranceRadius = (2 * circle.r + maxTol) / 2,
                        MinToleranceRadius = (2 * circle.r - minTol) / 2,
                        NominalDiameter = 2 * circle.r,
                        MaxDiameter = maxDiameter,
                        MaxDiameterAngle = maxDiameterAngle,
                        MinDiameter = minDiameter,
                        MinDiameterAngle = minDiameterAngle
                    };
                });

                // 在UI线程上更新UI
                this.Invoke(new Action(() =>
                {
                    // Assigned on the UI thread, so paint handlers see the whole result at once.
                    circleResult = result;

                    txtMaxAngle.Text = circleResult.MaxDiameterAngle.ToString("F2");
                    txtMaxDiameter.Text = circleResult.MaxDiameter.ToString("F2");
                    txtMinAngle.Text = circleResult.MinDiameterAngle.ToString("F2");
                    txtMinDiameter.Text = circleResult.MinDiameter.ToString("F2");
                    txtRadius.Text = circleResult.Radius.ToString("F2");
                    txtCircleDiamater.Text = (circleResult.Radius * 2).ToString("F2");

                    //轮廓检测
                    CalculateProfileCircleDetect(fea, points, num, sumNum);

                    // The defect count comes from whichever result set matches the current mode.
                    // After a failed detection it is the previous run's count.
                    if (numProfiles == 1)
                    {
                        txtDefectNum.Text = singleProfileRes.DefectNum.ToString();
                    }
                    else
                    {
                        txtDefectNum.Text = multiProfilesRes.DefectNum.ToString();
                    }

                    // UpdateInfoText also sets the OK/NG tile through CheckPointsWithinTolerance,
                    // so it has to run here on the UI thread.
                    UpdateInfoText();
                    AutoScaleToFitCircle();

                    // BeginInvoke queues the grid refresh to run after this delegate returns.
                    this.BeginInvoke((Action)(() => RefreshGrid()));

                }));

                // Runs after Invoke has returned. It reframes the view from the point bounding
                // box, replacing the circle framing set just above.
                AutoScale();
                needRebuildBackground = true;
                drawPanel.Invalidate();
            }
            catch (Exception ex)
            {
                LogManager.Instance.Log($"拟合失败: {ex.Message}", LogLevel.Error);
                // Clearing the fit makes drawing fall back to points only.
                circleResult = null;
                drawPanel.Invalidate();
            }
        }

        /// <summary>
        /// Parses four detector settings from text boxes; a FormatException reaches the catch in
        /// FitCircleCalculate. Single mode passes all points with num[0] as the count; multi mode
        /// passes the per-array counts and numProfiles. Each output has room for 100 defects. On
        /// success the arrays are cut to the reported count and stored; otherwise the stored
        /// results are left as they were.
        /// </summary>
        private void CalculateProfileCircleDetect(FeatureDetector detector, LXPoint[] lXPoints, int[] num, int sumNum)
        {
            int nSlots = Convert.ToInt32(txtSlots.Text);
            double sensitivyFactor = Convert.ToDouble(txtSensityFact.Text);
            double nYAxisResolution = Convert.ToDouble(txtYAxisInterval.Text);
            double angle_tol = Convert.ToDouble(txtAngleTolerance.Text);

            if (numProfiles == 1)
            {
                LXDefectType[] defect_type = new LXDefectType[100];
                double[] start_angle = new double[100];
                double[] end_angle = new double[100];
                double[] width = new double[100];
                double[] peak_value = new double[100];
                double[] area = new double[100];
                int defect_num = 0;


                if (detector.profile_circle_detect(lXPoints, num[0], nSlots, sensitivyFactor,
                    ref defect_type, ref start_angle, ref end_angle, ref width, ref peak_value, ref area, ref defect_num))
                {
                    // Trimming to defect_num makes every list the same length, which RefreshGrid
                    // checks. Zero defects give empty lists and an empty grid.
                    Array.Resize(ref defect_type, defect_num);
                    Array.Resize(ref start_angle, defect_num);
                    Array.Resize(ref end_angle, defect_num);
                    Array.Resize(ref width, defect_num);
                    Array.Resize(ref peak_value, defect_num);
                    Array.Resize(ref area, defect_num);

                    //更新表格
                    singleProfileRes.DefectTypeList = defect_type;
                    singleProfileRes.StartAngleList = start_angle;
                    singleProfileRes.EndAngleList = end_angle;
                    singleProfileRes.WidthList = width;
                    singleProfileRes.PeakValueList = peak_value;
                    singleProfileRes.AreaList = area;
                    singleProfileRes.DefectNum = defect_num;

                }
            }
            else
            {
                LXDefectType[] msDefect_type = new LXDefectType[100];
                double[] msStart_y = new double[100];
                double[] msEnd_y = new double[100];
                double[] msCenter_angle = new double[100];
                double[] msMax_peak = new double[100];
                double[] msArea = new double[100];
                int msDefect_num = 0;

                if (detector.mult_profile_circle_detect(lXPoints, num, numProfiles, nYAxisResolution,
                    nSlots, sensitivyFactor, angle_tol, ref msDefect_type, ref msStart_y,
                    ref msEnd_y, ref msCenter_angle, ref msMax_peak, ref msArea, ref msDefect_num))
                {
                    Array.Resize(ref msDefect_type, msDefect_num);
                    Array.Resize(ref msStart_y, msDefect_num);
                    Array.Resize(ref msEnd_y, msDefect_num);
                    Array.Resize(ref msCenter_angle, msDefect_num);
                    Array.Resize(ref msMax_peak, msDefect_num);
                    Array.Resize(ref msArea, msDefect_num);

                    // msArea is stored as volumeList, which feeds the Volume column.
                    multiProfilesRes.DefectTypeList = msDefect_type;
                    multiProfilesRes.StartYList = msStart_y;
                    multiProfilesRes.EndYList = msEnd_y;
                    multiProfilesRes.CenterAngleList = msCenter_angle;
                    multiProfilesRes.MaxPeakList = msMax_peak;
                    multiProfilesRes.volumeList = msArea;
                    multiProfilesRes.DefectNum = msDefect_num;
                }
            }
        }

        /// <summary>
        /// Writes the fit, the diameters and the tolerance counts to the log, and returns if there
        /// is no fit. Roundness is (1 − min / max) × 100; diameters 98 and 100 give 2 %.
        /// </summary>
        private void UpdateInfoText()
        {
            if (circleResult == null)
                return;

            string info = "===== 圆拟合结果 =====\n" +
                $"圆心: ({circleResult.CenterX:F4}, 0, {circleResult.CenterZ:F4})\n" +
                $"半径: {circleResult.Radius:F4}\n" +
                "===== 实际直径分析 =====\n" +
                $"最长直径: {circleResult.MaxDiameter:F4} (角度 {circleResult.MaxDiameterAngle:F2}°)\n" +
                $"最短直径: {circleResult.MinDiameter:F4} (角度 {circleResult.MinDiameterAngle:F2}°)\n" +
                $"圆度误差: {(1f - circleResult.MinDiameter / circleResult.MaxDiameter) * 100:F4}%" +
                "\n\n";

            if (allPoints.Count > 0)
            {
                // Also sets the OK/NG tile as a side effect.
                CheckPointsWithinTolerance(circleResult, allPoints,
                    out int insideCount, out int outsideCount, out int innerExceedCount, out int outerExceedCount);

                info += "===== 公差检查 =====\n";
                info += $"总点数: {allPoints.Count}\n";
                info += $"在公差环内点数: {insideCount} ({insideCount * 100.0 / allPoints.Count:F2}%)\n";
                info += $"在公差环外点数: {outsideCount}\n";
                info += $"  - 超出最大公差圆(外)点数: {outerExceedCount}\n";
                info += $"  - 超出最小公差圆(内)点数: {innerExceedCount}\n";
                info += $"公差圆半径: 最小 {circleResult.MinToleranceRadius:F3}, 最大 {circleResult.MaxToleranceRadius:F3}\n";
            }

            LogManager.Instance.Log(info, LogLevel.Information);
        }

        /// <summary>
        /// 检查哪些点在公差环内
        /// </summary>
        private void CheckPointsWithinTolerance(
            CircleFitResult circle,
            List<Point3D> points,
            out int insideCount,
            out int outsideCount,
            out int innerExceedCount,
            out int outerExceedCount)
        {
            // A point counts as inside when its distance from the centre lies between the two
            // tolerance radii, both ends included. Every other point counts as outside, and also
            // as an inner or outer exceed. Example: radii 42.5 and 57.5 with distances 40, 50 and
            // 60 give 1 inside, 1 inner and 1 outer. A null circle or null or empty points return
            // before the tile is touched.
            insideCount = 0;
            outsideCount = 0;
            innerExceedCount = 0;
            outerExceedCount = 0;

            if (circle == null || points == null || points.Count == 0)
                return;

            double centerX = circle.CenterX;
            double centerZ = circle.CenterZ;
            double innerRadius = circle.MinToleranceRadius;
            double outerRadius = circle.MaxToleranceRadius;

            foreach (var p in points)
            {
                double dx = p.X - centerX;
                double dz = p.Z - centerZ;
                double dist = Math.Sqrt(dx * dx + dz * dz);

                if (dist >= innerRadius && dist <= outerRadius)
                {
                    insideCount++;
                }
                else
                {
                    outsideCount++;
                    if (dist < innerRadius)
                        innerExceedCount++;
                    if (dist > outerRadius)
                        outerExceedCount++;
                }
            }

            // A single outside point is enough for NG.
            if (outsideCount > 0)
            {
                mtlieRes.Text = "NG";
                mtlieRes.Style = MetroFramework.MetroColorStyle.Red;
            }
            else
            {
                mtlieRes.Text = "OK";
                mtlieRes.Style = MetroFramework.MetroColorStyle.Green;
            }
            mtlieRes.Invalidate();
        }

        /// <summary>
        /// Frames the box of centre ± 1.2 × radius, widened to include every point, at full uniform
        /// scale with no 0.9 factor, centred in the panel minus Padding. Example: centre (0, 0),
        /// radius 50, all points inside and 537×420 available: the box spans ±60, scale is min(537,
        /// 420) / 120 = 3.5, and the offsets are 318.5 and 260, the centre of a 637×520 panel.
        /// </summary>
        private void AutoScaleToFitCircle()
        {
            if (circleResult == null)
                return;

            if (drawPanel.Width < 10 || drawPanel.Height < 10)
                return;

            // 检查拟合结果的有效性
            if (double.IsNaN(circleResult.CenterX) || double.IsInfinity(circleResult.CenterX) ||
                double.IsNaN(circleResult.CenterZ) || double.IsInfinity(circleResult.CenterZ) ||
                double.IsNaN(circleResult.Radius) || double.IsInfinity(circleResult.Radius) ||
                circleResult.Radius <= 0)
            {
                // 拟合结果无效，使用默认的AutoScale
                AutoScale();
                return;
            }

            double minX = circleResult.CenterX - circleResult.Radius * 1.2;
            double maxX = circleResult.CenterX + circleResult.Radius * 1.2;
            double minZ = circleResult.CenterZ - circleResult.Radius * 1.2;
            double maxZ = circleResult.CenterZ + circleResult.Radius * 1.2;

            if (allPoints.Count > 0)
            {
                minX = Math.Min(minX, allPoints.Min(p => p.X));
                maxX = Math.Max(maxX, allPoints.Max(p => p.X));
                minZ = Math.Min(minZ, allPoints.Min(p => p.Z));
                maxZ = Math.Max(maxZ, allPoints.Max(p => p.Z));
            }

            double rangeX = maxX - minX;
            double rangeZ = maxZ - minZ;

            if (rangeX < 0.001) rangeX = 0.001;
            if (rangeZ < 0.001) rangeZ = 0.001;

            float availableWidth = drawPanel.Width - Padding * 2;
            float availableHeight = drawPanel.Height - Padding * 2;

            scale = (float)Math.Min(availableWidth / rangeX, availableHeight / rangeZ);
            if (scale <= 0) scale = 0.001f;

            offsetX = (float)(-minX * scale + Padding + (availableWidth - rangeX * scale) / 2);
            offsetZ = (float)(-minZ * scale + Padding + (availableHeight - rangeZ * scale) / 2);
        }

        #endregion

        #region **** 鼠标滚轮缩放 ****
        /// <summary>
        /// Zooms 10 % per wheel event around the cursor. The world point under the cursor is taken
        /// before scaling, and the offsets are solved so it stays under the cursor. Example: scale
        /// 2, offsetX 100 and cursor X 300 give world 100; the new scale 2.2 gives offsetX 300 −
        /// 220 = 80. Scale is limited to 0.001…10000.
        /// </summary>
        private void DrawPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            double mouseWorldX = ScreenToWorldX(e.X);
            double mouseWorldZ = ScreenToWorldZ(e.Y);

            scale *= (e.Delta > 0 ? 1.1f : 0.9f);
            scale = Math.Max(0.001f, Math.Min(10000, scale));

            offsetX = (float)(e.X - mouseWorldX * scale);
            offsetZ = (float)(e.Y - mouseWorldZ * scale);

            needRebuildBackground = true;
            drawPanel.Invalidate();   // 立刻触发 Paint
        }

        private void btnResetView_Click(object sender, EventArgs e)
        {
            // Reframes from the points alone, not from the fitted circle.
            AutoScale();  // 根据点云重新计算 scale、offset

            needRebuildBackground = true;
            drawPanel.Invalidate();
        }
        #endregion

        private void DrawPanel_Resize(object sender, EventArgs e)
        {
            // The transform is kept on resize, so content stays anchored to the panel's top-left
            // corner.
            needRebuildBackground = true;
            drawPanel.Invalidate();
        }

        /// <summary>
        /// Creates _ctsRain and hands a cloud array to LoadAndProcess. Exceptions are caught and
        /// logged at Information level.
        /// </summary>
        private void ShowRainBow()
        {
            _ctsRain = new System.Threading.CancellationTokenSource();
            try
            {
                double[] cloudPointys = null;

                if (cloudPointys != null)
                {
                    _ctsRain?.Cancel();
                }

                LoadAndProcess(cloudPointys);
            }
            catch (Exception ex)
            {
                LogManager.Instance.Log($"{ex.Message}", LogLevel.Information);
            }
        }

        /// <summary>
        /// Turns a flat xyz array into a radius map. Points are filtered and grouped into layers by
        /// Y, and each layer's centroid is found. Radii are averaged into 360 one-degree bins
        /// around it, empty bins are interpolated along the row, and the result is rendered as a
        /// stretched grayscale bitmap in resultBitmap.
        /// </summary>
        private void LoadAndProcess(double[] cloudPointys)
        {
            points.Clear();
            layers.Clear();
            centers.Clear();

            for (int i = 0; i < cloudPointys.Count(); i += 3)
            {
                var x = cloudPointys[i];
                var y = cloudPointys[i + 1];
                var z = cloudPointys[i + 2];

                if (Math.Abs(z - -9999) < 0.1f)
                    continue; // 标定系统0值过滤
                if (Math.Abs(x) < 1e-6 && Math.Abs(y) < 1e-6 && Math.Abs(z - -9999) < 1e-6)
                    continue; // 真0值过滤
                if (double.IsNaN(z)) continue; // 无效值

                points.Add(new Point3D(x, y, z));
            }

            // Grouping uses exact Y equality, ordered ascending. layerValues keeps that order, and
            // it becomes the row order.
            var orderedLayers = points.GroupBy(p => p.Y).OrderBy(g => g.Key);

            layerValues = orderedLayers.Select(g => g.Key).ToList();

            foreach (var group in orderedLayers)
            {
                layers[group.Key] = group.ToList();
            }

            // Shows a message box and returns when filtering left no points. radiusMatrix and
            // resultBitmap keep their earlier values.
            if (layerValues.Count == 0)
            {
                MessageBox.Show("No valid points found.");
                return;
            }

            // 计算每层中心点
            foreach (var kvp in layers)
            {
                double sumX = 0, sumZ = 0;
                int count = kvp.Value.Count;
                foreach (var p in kvp.Value)
                {
                    sumX += p.X;
                    sumZ += p.Z;
                }
                // The centre is the mean of the layer's points, not a fitted circle centre, so
                // uneven sampling around the wall pulls it toward the denser side.
                centers[kvp.Key] = (sumX / count, sumZ / count);
            }

            int rows = layerValues.Count;
            radiusMatrix = new double[rows, ANGLE_BINS];

            // 临时矩阵存储累加半径
            double[,] sumMatrix = new double[rows, ANGLE_BINS];
            int[,] countMatrix = new int[rows, ANGLE_BINS];

            for (int i = 0; i < rows; i++)
            {
                double yLevel = layerValues[i];
                var layerPoints = layers[yLevel];
                var (cx, cz) = centers[yLevel];

                foreach (var p in layerPoints)
                {
                    double dx = p.X - cx;
                    double dz = p.Z - cz;
                    double radius = Math.Sqrt(dx * dx + dz * dz);

                    // Atan2 gives −180…180°, and negatives get +360. Example: dx −1 and dz −1 give
                    // −135°, then 225°, which is bin 225.
                    double angle = Math.Atan2(dz, dx) * 180.0 / Math.PI;
                    if (angle < 0) angle += 360.0;

                    int angleIndex = (int)Math.Floor(angle);
                    // A tiny negative angle plus 360 can round to exactly 360.0, which would index
                    // past the last bin, so it wraps to 0.
                    if (angleIndex == ANGLE_BINS) angleIndex = 0;

                    sumMatrix[i, angleIndex] += radius;
                    countMatrix[i, angleIndex] += 1;
                }
            }

            // 计算平均半径
            minRadius = double.MaxValue;
            // First min/max pass over the raw means; both are recomputed below after the gaps are
            // filled.
            maxRadius = double.MinValue;

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < ANGLE_BINS; j++)
                {
                    if (countMatrix[i, j] > 0)
                        radiusMatrix[i, j] = sumMatrix[i, j] / countMatrix[i, j];
                    else
                        radiusMatrix[i, j] = double.NaN;

                    if (!double.IsNaN(radiusMatrix[i, j]))
                    {
                        if (radiusMatrix[i, j] < minRadius)
                            minRadius = radiusMatrix[i, j];
                        if (radiusMatrix[i, j] > maxRadius)
                            maxRadius = radiusMatrix[i, j];
                    }
                }
            }

            // 处理缺失角度（一维线性插值）
            for (int i = 0; i < rows; i++)
            {
                // 找出该行有效角度
                List<int> validIdx = new List<int>();
                List<double> validVals = new List<double>();

                for (int j = 0; j < ANGLE_BINS; j++)
                {
                    if (!double.IsNaN(radiusMatrix[i, j]))
                    {
                        validIdx.Add(j);
                        validVals.Add(radiusMatrix[i, j]);
                    }
                }

                // Rows with no points stay NaN. NaN compares false, so these cells do not change
                // min or max below.
                if (validIdx.Count == 0) continue; // 无数据
                // A single populated bin fills the whole row with its value.
                if (validIdx.Count == 1)
                {
                    // 单点重复
                    double val = validVals[0];
                    for (int j = 0; j < ANGLE_BINS; j++)
                        radiusMatrix[i, j] = val;
                    continue;
                }

                // 一维线性插值
                double[] fullRow = InterpolateArray(validIdx.ToArray(), validVals.ToArray(), ANGLE_BINS);
                // fullRow replaces the row. validIdx is ascending because bins were scanned in
                // order, which InterpolateArray needs.
                for (int j = 0; j < ANGLE_BINS; j++)
                    radiusMatrix[i, j] = fullRow[j];
            }

            // 更新全局 min/max
            minRadius = double.MaxValue;
            maxRadius = double.MinValue;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < ANGLE_BINS; j++)
                {
                    if (radiusMatrix[i, j] < minRadius)
                        minRadius = radiusMatrix[i, j];
                    if (radiusMatrix[i, j] > maxRadius)
                        maxRadius = radiusMatrix[i, j];
                }
            }

            // At least 3600 columns, ten pixels per degree bin; the width grows only past 1800
            // layers.
            int targetWidth = Math.Max(3600, layerValues.Count * 2); // 或者用户可调

            // 创建图像
            resultBitmap = CreateGrayscaleBitmap32bpp(
                radiusMatrix,
                minRadius,
                maxRadius,
                targetWidth
            );
        }

        /// <summary>
        /// Fills totalLength slots from ascending known indices (at least two). Between two known
        /// bins the value is linear; before the first it follows the line through the first two;
        /// after the last it repeats the last value. There is no wrap between bin 359 and bin 0.
        /// Example: idx {10, 20} and vals {5, 7} give 6 at 15, 3 at 0 and 7 at 25.
        /// </summary>
        private double[] InterpolateArray(int[] idx, double[] vals, int totalLength)
        {
            double[] result = new double[totalLength];

            int leftIdx = idx[0];
            double leftVal = vals[0];
            int rightIdx = idx[1];
            double rightVal = vals[1];
            int k = 1;

            for (int j = 0; j < totalLength; j++)
            {
                // Crossing a known index moves on to the next segment. rightIdx −1 marks that no
                // known index is left.
                if (j == rightIdx)
                {
                    leftIdx = rightIdx;
                    leftVal = rightVal;
                    k++;
                    if (k < idx.Length)
                    {
                        rightIdx = idx[k];
                        rightVal = vals[k];
                    }
                    else
                    {
                        rightIdx = -1; // 最后一点
                    }
                }

                if (j == leftIdx)
                    result[j] = leftVal;
                else if (rightIdx > j && rightIdx != -1)
                {
                    double frac = (double)(j - leftIdx) / (rightIdx - leftIdx);
                    result[j] = leftVal * (1 - frac) + rightVal * frac;
                }
                else
                {
                    // j > 最后一点，直接复制最后值
                    result[j] = leftVal;
                }
            }

            return result;
        }

        /// <summary>
        /// Maps each cell linearly from min (black) to max (white) with SetPixel, flipping rows so
        /// row 0 is at the bottom. Example: min 40, max 60 and value 50 give 0.5 and gray 127.
        /// </summary>
        private Bitmap CreateGrayscaleBitmap(double[,] data, double min, double max)
        {
            int rows = data.GetLength(0);
            int cols = data.GetLength(1);
            Bitmap bmp = new Bitmap(cols, rows);

            for (int y = 0; y < rows; y++)
            {
                for (int x = 0; x < cols; x++)
                {
                    double val = (data[y, x] - min) / (max - min);
                    if (val < 0) val = 0;
                    if (val > 1) val = 1;
                    int gray = (int)(val * 255);
                    Color c = Color.FromArgb(gray, gray, gray);
                    bmp.SetPixel(x, rows - 1 - y, c); // PictureBox Y 轴翻转
                }
            }
            return bmp;
        }

        /// <summary>
        /// Renders the matrix as 32-bit grayscale, stretched horizontally by linear interpolation
        /// between neighbouring columns and flipped vertically, writing pixels through a pointer.
        /// With max ≤ min every pixel is black. Example: 360 columns to width 3600 map x 10 to
        /// column 10 × 359 / 3599 ≈ 0.998, almost all column 1.
        /// </summary>
        public unsafe Bitmap CreateGrayscaleBitmap32bpp(
                double[,] data,
                double min,
                double max,
                int targetWidth = 0)
        {
            int rows = data.GetLength(0);
            int cols = data.GetLength(1);

            Console.WriteLine($"宽度：{cols}");

            // A width of zero or less defaults to four times the column count, and the width is
            // never less than the column count.
            if (targetWidth <= 0)
                targetWidth = cols * 4; // 默认横向拉伸 4 倍

            targetWidth = Math.Max(targetWidth, cols);

            Bitmap bmp = new Bitmap(targetWidth, rows, PixelFormat.Format32bppArgb);

            BitmapData bd = bmp.LockBits(
                new Rectangle(0, 0, targetWidth, rows),
                ImageLockMode.WriteOnly,
                PixelFormat.Format32bppArgb
            );
            try
            {
                byte* basePtr = (byte*)bd.Scan0;
                int stride = bd.Stride;

                for (int y = 0; y < rows; y++)
                {
                    // 有的传感器做灰度图的图像是上下颠倒的。。。导致拼接看起来像是相反的
                    int flippedY = rows - 1 - y;  // 上下翻转

                    for (int x = 0; x < targetWidth; x++)
                    {
                        // 这些代码逻辑可以理解为，把1800个点放到3600大小的区域，那么就是每两个点放在一起，但是需要一个左右缩进一点插值的结果，解决边界问题
                        double dataXpos = cols <= 1 ? 0 : x * (cols - 1) / (double)(targetWidth - 1);

                        // col_right is capped at the last column, so the final pixel reads the
                        // last column twice instead of reading past the end.
                        int col_left = (int)Math.Floor(dataXpos);
                        int col_right = Math.Min(col_left + 1, cols - 1);
                        double t = dataXpos - col_left;

                        col_left = Math.Max(0, Math.Min(col_left, cols - 1));

                        double left = data[y, col_left];
                        double right = data[y, col_right];
                        double interpolated = left * (1 - t) + right * t;

                        double norm = (max > min) ? (interpolated - min) / (max - min) : 0;
                        if (norm < 0) norm = 0;
                        if (norm > 1) norm = 1;

                        byte gray = (byte)(norm * 255);
                        // Format32bppArgb memory holds blue, green, red and alpha for each pixel.
                        // Equal colour bytes give gray, and alpha 255 is opaque.
                        byte* p = basePtr + flippedY * stride + x * 4;

                        p[0] = gray;
                        p[1] = gray;
                        p[2] = gray;
                        p[3] = 255;
                    }
                }
            }
            finally
            {
                // UnlockBits sits in finally, so the bitmap is released even if a write throws.
                bmp.UnlockBits(bd);
            }

            return bmp;
        }

        /// <summary>
        /// Runs the unrolling detector on the UI thread through Invoke. On success it shows the min
        /// and max offsets, sets the ruler ranges and converts the returned bytes to a bitmap. That
        /// bitmap goes to a new ShowDepthImg, whose CombinedImageUpdated event brings the image to
        /// the panel. Exceptions, including unparsable sample count or range text, are logged.
        /// </summary>
        private void StartProcessing(LXPoint[] points, int[] num, int sumNum)
        {
            try
            {
                this.Invoke((Action)(() =>
                {
                    int sampleNum = Convert.ToInt32(txtSampleNum.Text);
                    double mapRange = Convert.ToDouble(txtMapRange.Text);

                    // Initial buffer of sampleNum × numProfiles × 3 bytes; the detector reports
                    // the actual width and height.
                    byte[] rgb_vec = new byte[sampleNum * numProfiles * 3];
                    int width = 0, height = 0;
                    double min = 0, max = 0;

                    FeatureDetector detector = new FeatureDetector();

                    if (detector.rings_unrolling_and_visualize(points, num, numProfiles, sampleNum, mapRange, ref rgb_vec, ref width, ref height, ref min, ref max))
                    {
                        txtHeatMapMinOffset.Text = min.ToString("F4");
                        txtHeatMapMaxOffset.Text = max.ToString("F4");

                        // Resized to width × height × 3 when the detector's size differs; a larger
                        // size grows the array with zero bytes.
                        if (rgb_vec.Length != width * height * 3)
                        {
                            Array.Resize(ref rgb_vec, width * height * 3);
                        }

                        _hmMinDepth = (float)min;
                        _hmMaxDepth = (float)max;
                        _hmMinRadius = 0;
                        // The radius ruler spans 0 to the image height in rows, and the angle
                        // ruler 0 to 360.
                        _hmMaxRadius = height;
                        _hmMinAngle = 0;
                        _hmMaxAngle = 360;

                        var img = CreateRgbBitmapFast(rgb_vec, width, height);

                        // 初始化图像管理器
                        _depthImg = new ShowDepthImg(0.0f, 0.0f, "mm");
                        _depthImg.CombinedImageUpdated += OnCombinedImageUpdated;
                        _depthImg.SetImage(img);

                        pnlSplicingPic.Resize += PnlSplicingPic_Resize;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogManager.Instance.Log($"获取热力图失败: {ex.Message}", LogLevel.Error);
            }
        }

        /// <summary>
        /// Copies packed 3-byte pixels into a 24-bit bitmap. GDI+ pads each row to a multiple of 4
        /// bytes. Width 1001 needs 3003 bytes and a stride of 3004, so rows are copied one at a
        /// time; width 3600 needs 10800, already aligned, so one block copy is enough. Bytes go in
        /// unchanged, and Format24bppRgb memory is blue, green, red, so the first byte of each
        /// triple becomes blue.
        /// </summary>
        public static Bitmap CreateRgbBitmap(byte[] rgbData, int width, int height)
        {
            int expectedLength = width * height * 3;

            if (rgbData == null || rgbData.Length < expectedLength)
                throw new ArgumentException("RGB数据长度不足");

            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);

            // GDI+ 要求每一行按 4 字节对齐
            int stride = ((width * 3 + 3) / 4) * 4;

            // 如果图像宽度已经对齐（常见：2400、3600、4800）
            if (stride == width * 3)
            {
                // 直接锁定一次，整块拷贝，最快
                BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                Marshal.Copy(rgbData, 0, bmpData.Scan0, expectedLength);
                bmp.UnlockBits(bmpData);
            }
            else
            {
                // 宽度不对齐，需要逐行复制
                BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                IntPtr ptr = bmpData.Scan0;

                int rgbPtr = 0;
                for (int y = 0; y < height; y++)
                {
                    // 复制当前行
                    Marshal.Copy(rgbData, rgbPtr, ptr, width * 3);
                    rgbPtr += width * 3;

                    // 跳到下一行（带 padding）
                    ptr = IntPtr.Add(ptr, stride);
                }

                bmp.UnlockBits(bmpData);
            }

            return bmp;
        }

        /// <summary>
        /// Same copy, but using the stride that LockBits reports and Buffer.MemoryCopy through
        /// fixed pointers. With an aligned stride the whole height × stride block is copied at
        /// once; otherwise width × 3 bytes are copied per row.
        /// </summary>
        public static unsafe Bitmap CreateRgbBitmapFast(byte[] rgbData, int width, int height)
        {
            int expectedLength = width * height * 3;

            if (rgbData == null || rgbData.Length < expectedLength)
                throw new ArgumentException("RGB数据长度不足");

            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);

            // 锁定 bitmap 内存
            BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);

            try
            {
                byte* destPtr = (byte*)bmpData.Scan0;
                int stride = bmpData.Stride;

                int srcOffset = 0;

                // 如果 stride 已经和 width*3 对齐
                if (stride == width * 3)
                {
                    fixed (byte* src = rgbData)
                    {
                        Buffer.MemoryCopy(src, destPtr, height * stride, height * stride);
                    }
                }
                else
                {
                    // stride 不等于 width*3，要逐行复制
                    fixed (byte* src = rgbData)
                    {
                        for (int y = 0; y < height; y++)
                        {
                            Buffer.MemoryCopy(
                                src + srcOffset,
                                destPtr + y * stride,
                                width * 3,
                                width * 3
                            );
                            srcOffset += width * 3;
                        }
                    }
                }
            }
            finally
            {
                bmp.UnlockBits(bmpData);
            }

            return bmp;
        }

        /// <summary>
        /// The image may arrive from another thread, so it is passed through Invoke. A null image
        /// is ignored.
        /// </summary>
        private void OnCombinedImageUpdated(object sender, Bitmap combinedImg)
        {
            if (combinedImg == null)
                return;

            if (this.InvokeRequired)
            {
                this.Invoke(new Action<Bitmap>(UpdatePictureBox), combinedImg);
                return;
            }

            UpdatePictureBox(combinedImg);
        }

        /// <summary>
        /// Takes ownership of the new image, disposing the previous one, and resets zoom and pan
        /// for it.
        /// </summary>
        private void UpdatePictureBox(Bitmap newImage)
        {
            if (_displayImage != null)
            {
                _displayImage.Dispose();
            }
            _displayImage = newImage;
            ResetView();
            pnlSplicingPic.Invalidate();
        }

        /// <summary>
        /// Sets zoom so the image width fits the heat-map area, capped at 1 so small images are not
        /// enlarged, then centres the image. Example: a 949×300 client gives an area of 767×234,
        /// and a 3600×10 image gets zoom ≈ 0.213, panX 0 and panY ≈ 115.9.
        /// </summary>
        private void ResetView()
        {
            if (_displayImage == null) return;

            // 1. 计算适合热力图区域的缩放比例
            // 我们希望图像刚好能放进去，留一点边距（可选）
            Rectangle heatmapArea = GetHeatmapArea();
            if (heatmapArea.Width > 0 && _displayImage.Width > 0)
            {
                _zoom = (float)heatmapArea.Width / _displayImage.Width;
                _zoom = Math.Min(_zoom, 1.0f); // 不超过 100%
            }
            else
            {
                _zoom = 1.0f;
            }

            // 2. 根据新缩放比例，计算图像在热力图区域中的居中位置
            float imgW = _displayImage.Width * _zoom;
            float imgH = _displayImage.Height * _zoom;

            _panX = (heatmapArea.Width - imgW) / 2;
            _panY = (heatmapArea.Height - imgH) / 2;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Releases the image helper and the bitmaps the form owns before the base close
            // handling.
            _depthImg?.Dispose();
            resultBitmap?.Dispose();
            _displayImage?.Dispose();
            base.OnFormClosed(e);
        }

        #region 热力图

        /// <summary>
        /// Zooms 10 % per wheel event within 0.2…50, keeping the image pixel under the cursor
        /// fixed. A step that the clamp leaves unchanged is ignored. Example: zoom 1, pan 0 and
        /// cursor at (100, 50) in the area give image point (100, 50); new zoom 1.1 gives pan (−10,
        /// −5).
        /// </summary>
        private void Panel_MouseWheel(object sender, MouseEventArgs e)
        {
            // 滚轮缩放
            if (_displayImage == null) return;

            // 计算鼠标相对于【热力图区域左上角】的位置
            Rectangle heatmapArea = GetHeatmapArea();
            // Mouse position relative to the heat-map area, the origin the pan is measured from.
            PointF mouseInHeatmapCoords = new PointF(e.X - heatmapArea.X, e.Y - heatmapArea.Y);

            // 1. 关键：获取鼠标点当前指向的【原始图像坐标】
            // 公式：原始坐标 = (鼠标坐标 - 当前平移量) / 当前缩放
            float worldX = (mouseInHeatmapCoords.X - _panX) / _zoom;
            float worldY = (mouseInHeatmapCoords.Y - _panY) / _zoom;

            // 2. 计算新缩放比例（每次10%）
            float scaleFactor = (e.Delta > 0 ? 1.1f : 0.9f);
            float newZoom = _zoom * scaleFactor;

            // 3. 限制缩放范围
            newZoom = Math.Max(0.2f, Math.Min(50.0f, newZoom)); // 限制在0.2倍到50倍之间

            // 避免不必要的操作
            if (Math.Abs(newZoom - _zoom) < 0.001f)
                return;

            // 4. 关键：调整平移量，确保鼠标点下的像素点【缩放后依然停留在鼠标下】
            // 此时，原图同一个点(worldX, worldY) 已经变成了 newZoom 大小。
            // 平移量计算公式：平移量 = 鼠标坐标 - 原图点坐标 * 新缩放比例
            _panX = mouseInHeatmapCoords.X - worldX * newZoom;
            _panY = mouseInHeatmapCoords.Y - worldY * newZoom;

            // 5. 应用新的缩放比例并刷新界面
            _zoom = newZoom;
            pnlSplicingPic.Invalidate();
        }

        private void PnlSplicingPic_Resize(object sender, EventArgs e)
        {
            if (_displayImage != null)
            {
                pnlSplicingPic.Invalidate();
            }
        }

        /// <summary>
        /// Clears to white, clips to the heat-map area and draws the image through a
        /// translate-then-scale transform. It then resets transform and clip before drawing the
        /// rulers and border outside the image area. Nearest-neighbour keeps zoomed pixels as hard
        /// blocks, and the half-pixel offset keeps them aligned with their cells.
        /// </summary>
        private void PnlSplicingPic_Paint(object sender, PaintEventArgs e)
        {
            if (_displayImage == null) return;

            var g = e.Graphics;

            // 关键：设置最近邻插值，避免缩放时像素混合
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            Rectangle heatmapArea = GetHeatmapArea();

            // —— 背景白色（而不是黑色）——
            g.Clear(Color.White);

            // 1. 裁剪到热力图区域，确保图片不会画到坐标轴区域
            g.SetClip(heatmapArea);

            // 2. 创建变换矩阵：平移 + 缩放
            using (var matrix = new System.Drawing.Drawing2D.Matrix())
            {
                matrix.Translate(heatmapArea.X + _panX, heatmapArea.Y + _panY);
                matrix.Scale(_zoom, _zoom);

                // 3. 应用变换
                g.Transform = matrix;

                // 4. 绘制图像（现在整个图像都在热力图区域内了）
                g.DrawImage(_displayImage, 0, 0);
            }

            // 5. 清除变换，重置剪裁
            g.ResetClip();
            // Rulers are drawn in untransformed panel coordinates and do not follow zoom or pan.
            g.Transform = new System.Drawing.Drawing2D.Matrix();

            // 6. 绘制尺标（标尺会覆盖在图像上）
            DrawRulers(g, heatmapArea);

            // 7. 画热力图边框（浅灰色）
            using (var borderPen = new Pen(Color.LightGray, 1f))
            {
                g.DrawRectangle(borderPen,
                    heatmapArea.X - 1,
                    heatmapArea.Y - 1,
                    heatmapArea.Width + 2,
                    heatmapArea.Height + 2);
            }
        }

        /// <summary>
        /// The rectangle inside the rulers, at least 60×60. Example: a 949×300 client gives (90, 2,
        /// 767, 234).
        /// </summary>
        private Rectangle GetHeatmapArea()
        {
            Size clientSize = pnlSplicingPic.ClientSize;

            int x = RulerLeftWidth;
            int y = 2;  // 顶部留出刻度值空间
            int width = clientSize.Width - RulerLeftWidth - RulerRightWidth - 12;
            int height = clientSize.Height - RulerBottomHeight - 6;

            if (width < RulerBottomHeight) width = RulerBottomHeight;
            if (height < RulerBottomHeight) height = RulerBottomHeight;

            return new Rectangle(x, y, width, height);
        }

        private void DrawRulers(Graphics g, Rectangle heatmapArea)
        {
            DrawLeftRuler(g, heatmapArea);   // 左侧径向尺标
            DrawBottomRuler(g, heatmapArea); // 底部角度尺标
            DrawRightLegend(g, heatmapArea); // 右侧颜色尺标（彩虹柱）
        }

        /// <summary>
        /// Draws a vertical axis 6 px left of the area, mapping _hmMinRadius at the bottom to
        /// _hmMaxRadius at the top. The tick step is a 1-2-5 value for as many segments as font
        /// lines fit; ticks at even multiples of the step and at the two ends are major and
        /// labelled. Example: 11 segments over 0…10 give a rough step of 0.91, normalized 9.1, so
        /// step 1 and labels at 0, 2 … 10.
        /// </summary>
        private void DrawLeftRuler(Graphics g, Rectangle area)
        {
            int axisX = area.X - RulerMargin;  // 尺标右侧对齐热力图的左边缘
            int top = area.Y;
            int bottom = area.Bottom;
            int height = bottom - top;

            if (height <= 0) return;

            using (var font = new Font("Arial", 9))
            using (var titleFont = new Font("Arial", 10, FontStyle.Bold))
            using (var brushBlack = new SolidBrush(Color.Black))
            using (var penBlack = new Pen(Color.Black, 1))
            using (var brushWhite = new SolidBrush(Color.FromArgb(240, Color.White))) // 白色背景画刷
            {
                // 标题（左上角）
                string title = "RateNum";
                var titleSize = g.MeasureString(title, titleFont);
                g.DrawString(title, titleFont, brushBlack,
                    axisX - titleSize.Width / 2 - 6,
                    top - titleSize.Height - 2);

                // 竖线
                g.DrawLine(penBlack, axisX, top, axisX, bottom);

                float radiusSpan = _hmMaxRadius - _hmMinRadius;
                if (radiusSpan <= 0) radiusSpan = 1f;

                int desiredSegments = Math.Max(3, (int)(height / (font.GetHeight(g) + 6)));
                double step = CalculateNiceStep(radiusSpan, desiredSegments);

                // Iteration starts at the step multiple at or below the minimum and ends at the
                // one at or above the maximum; values outside the range are skipped.
                double first = Math.Floor(_hmMinRadius / step) * step;
                double last = Math.Ceiling(_hmMaxRadius / step) * step;

                for (double v = first; v <= last + step * 0.001; v += step)
                {
                    if (v < _hmMinRadius - 0.001 || v > _hmMaxRadius + 0.001)
                        continue;

                    double t = (v - _hmMinRadius) / radiusSpan;  // 0 = min, 1 = max
                    // t 0 is the bottom edge and t 1 the top.
                    int y = bottom - (int)(t * height);

                    bool major = Math.Abs(v % (step * 2)) < step * 0.01 ||
                                 Math.Abs(v - _hmMinRadius) < 0.001 ||
                                 Math.Abs(v - _hmMaxRadius) < 0.001;

                    int tick = major ? 6 : 3;
                    g.DrawLine(penBlack, axisX - tick, y, axisX, y);

                    if (major)
                    {
                        string text = v.ToString("F1", CultureInfo.InvariantCulture);
                        var textSize = g.MeasureString(text, font);
                        float tx = axisX - tick - textSize.Width - 4;
                        float ty = y - textSize.Height / 2;

                        g.FillRectangle(brushWhite, tx - 1, ty - 1, textSize.Width + 2, textSize.Height + 2);

                        g.DrawString(text, font, brushBlack, tx, ty);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a horizontal axis 6 px below the area, from 0 to angleSpan left to right. Major
        /// ticks, the labelled ones, are multiples of 90 plus both ends. Example: 12 segments give
        /// a rough step of 30, normalized 3, so the step is 20; of the multiples of 90 only 0° and
        /// 180° are hit, and 360° is labelled as the end.
        /// </summary>
        private void DrawBottomRuler(Graphics g, Rectangle area)
        {
            int axisY = area.Bottom + RulerMargin; // 底座紧贴热力图下边缘
            int left = area.X;
            int right = area.Right;
            int width = right - left;

            if (width <= 0) return;

            using (var font = new Font("Arial", 9))
            using (var titleFont = new Font("Arial", 10, FontStyle.Bold))
            using (var brushBlack = new SolidBrush(Color.Black))
            using (var penBlack = new Pen(Color.Black, 1))
            using (var brushWhite = new SolidBrush(Color.FromArgb(240, Color.White))) // 白色背景
            {
                // 标题
                string title = "Angle(°)";
                var titleSize = g.MeasureString(title, titleFont);
                g.DrawString(title, titleFont, brushBlack,
                    left + (width - titleSize.Width) / 2,
                    axisY + 20);

                // 横线
                g.DrawLine(penBlack, left, axisY, right, axisY);

                float angleSpan = _hmMaxAngle - _hmMinAngle;
                if (angleSpan <= 0) angleSpan = 360f;

                var sizeText = g.MeasureString("360°", font);
                int desiredSegments = Math.Max(3, (int)(width / (sizeText.Width + 12)));
                double step = CalculateNiceStep(angleSpan, desiredSegments);

                for (double v = 0; v <= angleSpan + 0.1; v += step)
                {
                    // The last step is clamped to the span, so a tick lands on the right edge and
                    // the loop then stops.
                    if (v > angleSpan) v = angleSpan;

                    double t = v / angleSpan;
                    int x = left + (int)(t * width);

                    bool major = Math.Abs(v % 90) < 0.1 || v == 0 || Math.Abs(v - angleSpan) < 0.1;
                    int tick = major ? 6 : 3;
                    g.DrawLine(penBlack, x, axisY, x, axisY + tick);

                    if (major)
                    {
                        string text = v.ToString("F0", CultureInfo.InvariantCulture) + "°";
                        var textSize = g.MeasureString(text, font);
                        float tx = x - textSize.Width / 2;
                        float ty = axisY + tick + 3;

                        // Labels are kept within the axis, 2 px from each end.
                        tx = Math.Max(left + 2, Math.Min(right - textSize.Width - 2, tx));

                        g.FillRectangle(brushWhite, tx - 1, ty - 1,
                                        textSize.Width + 2, textSize.Height + 2);

                        g.DrawString(text, font, brushBlack, tx, ty);
                    }

                    if (v >= angleSpan) break;
                }
            }
        }

        /// <summary>
        /// Draws the colour bar from red at the top to violet at the bottom, one line per pixel
        /// row. Every tick is labelled with the depth it stands for, clamped inside the bar's
        /// height. The bar colours come from GetRainbowColor, not from the image bytes.
        /// </summary>
        private void DrawRightLegend(Graphics g, Rectangle area)
        {
            int barWidth = 16;
            int barX = area.Right + RulerMargin + 8; // 右侧图例与热力图间隔
            int barY = area.Y;
            int barHeight = area.Height;

            if (barHeight < 20) return;

            // 彩虹色带
            for (int i = 0; i < barHeight; i++)
            {
                // Row 0 gives t 1 (red), and the last row gives t 0 (violet).
                var t = 1.0 - (double)i / Math.Max(barHeight - 1, 1);
                using (Pen p = new Pen(GetRainbowColor(t), 1))
                {
                    g.DrawLine(p, barX, barY + i, barX + barWidth, barY + i);
                }
            }

            g.DrawRectangle(Pens.Gray, barX, barY, barWidth, barHeight);

            using (var font = new Font("Arial", 9f))
            using (var textBrush = new SolidBrush(Color.Black))
            using (var penBlack = new Pen(Color.Black, 1))
            using (var brushWhite = new SolidBrush(Color.FromArgb(240, Color.White)))
            {
                float depthSpan = _hmMaxDepth - _hmMinDepth;
                if (depthSpan <= 0) depthSpan = 1.0f;

                int desiredSegments = Math.Max(3, (int)(barHeight / (font.GetHeight(g) + 8)));
                double step = CalculateNiceStep(depthSpan, desiredSegments);

                double first = Math.Floor(_hmMinDepth / step) * step;
                double last = Math.Ceiling(_hmMaxDepth / step) * step;

                for (double v = first; v <= last + step * 0.001; v += step)
                {
                    if (v < _hmMinDepth - 0.001 || v > _hmMaxDepth + 0.001)
                        continue;

                    double t = (v - _hmMinDepth) / depthSpan;
                    // Depth ticks use the same mapping, with _hmMaxDepth at the top.
                    int y = barY + (int)((1.0 - t) * barHeight);

                    g.DrawLine(penBlack, barX + barWidth, y,
                               barX + barWidth + 5, y);

                    string text = v.ToString("F2", CultureInfo.InvariantCulture);
                    var textSize = g.MeasureString(text, font);

                    float textX = barX + barWidth + 8;
                    float textY = y - textSize.Height / 2;

                    textY = Math.Max(barY, Math.Min(barY + barHeight - textSize.Height, textY));

                    g.FillRectangle(brushWhite,
                        textX - 1, textY - 1,
                        textSize.Width + 2, textSize.Height + 2);

                    g.DrawString(text, font, textBrush, textX, textY);
                }
            }
        }

        /// <summary>
        /// Interpolates across seven colour stops, which make six equal segments. Example: t 0.5 is
        /// stop 3, green; t 0.25 lands halfway from blue to cyan and gives (0, 127, 255). A t
        /// outside 0…1 is clamped.
        /// </summary>
        private Color GetRainbowColor(double t)
        {
            Color[] colors =
            {
                Color.FromArgb(128, 0, 255),    // Violet     
                Color.FromArgb(0, 0, 255),      // Blue       
                Color.FromArgb(0, 255, 255),    // Cyan       
                Color.FromArgb(0, 255, 0),      // Green      
                Color.FromArgb(255, 255, 0),    // Yellow     
                Color.FromArgb(255, 128, 0),    // Orange     
                Color.FromArgb(255, 0, 0)       // Red        
            };

            t = Math.Max(0, Math.Min(1, t));
            int seg = colors.Length - 1;
            double scaled = t * seg;
            int i = (int)scaled;
            double frac = scaled - i;
            if (i >= seg)
                return colors[seg];

            Color c0 = colors[i];
            Color c1 = colors[i + 1];
            int r = (int)(c0.R + (c1.R - c0.R) * frac);
            int gC = (int)(c0.G + (c1.G - c0.G) * frac);
            int b = (int)(c0.B + (c1.B - c0.B) * frac);
            return Color.FromArgb(r, gC, b);
        }

        /// <summary>
        /// Same 1-2-5 rounding as CalculateStepSize, except that with non-positive divisions a
        /// positive range is returned as the step.
        /// </summary>
        private double CalculateNiceStep(double range, int targetDivisions)
        {
            if (range <= 0 || targetDivisions <= 0)
                return range > 0 ? range : 1;

            double rough = range / targetDivisions;
            if (rough <= 0) return 1;

            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double normalized = rough / magnitude;

            double nice;
            if (normalized <= 1.5) nice = 1;
            else if (normalized <= 3) nice = 2;
            else if (normalized <= 7) nice = 5;
            else nice = 10;

            return nice * magnitude;
        }

        private void PnlSplicingPic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The pan is stored at press time, and moves apply the total offset from here.
                _isDragging = true;
                _dragStartMouse = e.Location;
                // Mouse capture keeps the drag going when the pointer leaves the panel.
                _dragStartPan = new PointF(_panX, _panY);
                // 捕获鼠标确保拖到区域外也能响应
                pnlSplicingPic.Capture = true;
            }
        }

        private void PnlSplicingPic_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                float deltaX = e.X - _dragStartMouse.X;
                float deltaY = e.Y - _dragStartMouse.Y;

                // Absolute: the start pan plus the total mouse movement since the press.
                _panX = _dragStartPan.X + deltaX;
                _panY = _dragStartPan.Y + deltaY;

                pnlSplicingPic.Invalidate();
            }
        }

        /// <summary>
        /// Text that does not parse as an integer leaves numProfiles unchanged. A new count rebuilds
        /// the grid for its layout (one profile or several), empty until the next calculation.
        /// </summary>
        private void txtProfileNum_TextChanged(object sender, EventArgs e)
        {
            string value = txtProfileNum.Text;
            if (value != null && value != "" && int.TryParse(value, out int parsed))
            {
                numProfiles = parsed;
                // Existing columns are removed first because InitializeDataGridView appends its
                // six. The new BindingList stays empty until the next RefreshGrid.
                dgvData.Columns.Clear();
                InitializeDataGridView();
            }
        }

        private void PnlSplicingPic_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = false;
                // Releases the capture taken on press.
                pnlSplicingPic.Capture = false;
            }
        }

        private void PnlSplicingPic_DoubleClick(object sender, EventArgs e)
        {
            // 双击重置到初始状态
            ResetView();
            // Restores the fit-to-width view from ResetView.
            pnlSplicingPic.Invalidate();
        }
        #endregion 热力图

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when disposing; the bitmaps are released in
            // OnFormClosed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The upper split holds settings, fit results and the grid beside
        /// drawPanel; the lower split holds heat-map settings and the OK/NG tile beside
        /// pnlSplicingPic. It also sets the starting values the code parses later: profile count
        /// 10, slots 720, sensitivity 1.0, Y interval 0.1, angle tolerance 5, diameter allowances
        /// 15, sample count 3600 and map range 0. It wires txtProfileNum.TextChanged and
        /// btnResetView.Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlForm = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pnlPicInfo = new MetroFramework.Controls.MetroPanel();
            this.metroPanel5 = new MetroFramework.Controls.MetroPanel();
            this.txtHeatMapMaxOffset = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.txtHeatMapMinOffset = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.txtMapRange = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.txtSampleNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.mtlieRes = new MetroFramework.Controls.MetroTile();
            this.lblRes = new MetroFramework.Controls.MetroLabel();
            this.pnlSplicingPic = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.txtCircleDiamater = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.txtDefectNum = new MetroFramework.Controls.MetroTextBox();
            this.lblDefectNum = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtMaxDiameter = new MetroFramework.Controls.MetroTextBox();
            this.txtMinDiameter = new MetroFramework.Controls.MetroTextBox();
            this.txtRadius = new MetroFramework.Controls.MetroTextBox();
            this.lblMinDiameter = new MetroFramework.Controls.MetroLabel();
            this.lblMaxDiameter = new MetroFramework.Controls.MetroLabel();
            this.lblMinDAngle = new MetroFramework.Controls.MetroLabel();
            this.lblRadis = new MetroFramework.Controls.MetroLabel();
            this.txtMaxAngle = new MetroFramework.Controls.MetroTextBox();
            this.lblMaxDAngle = new MetroFramework.Controls.MetroLabel();
            this.txtMinAngle = new MetroFramework.Controls.MetroTextBox();
            this.metroPanel4 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtAngleTolerance = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.txtYAxisInterval = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtProfileNum = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtSensityFact = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtSlots = new MetroFramework.Controls.MetroTextBox();
            this.txtMaxDIffDiamter = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtMinDiffDiamter = new MetroFramework.Controls.MetroTextBox();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.chkCalculate = new MetroFramework.Controls.MetroCheckBox();
            this.btnResetView = new MetroFramework.Controls.MetroButton();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.drawPanel = new System.Windows.Forms.Panel();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.pnlPicInfo.SuspendLayout();
            this.metroPanel5.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.metroPanel4.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlForm
            // 
            this.pnlForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlForm.Controls.Add(this.splitContainer2);
            this.pnlForm.Controls.Add(this.splitContainer1);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(20, 60);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(1358, 824);
            this.pnlForm.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 522);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.pnlPicInfo);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.pnlSplicingPic);
            this.splitContainer2.Size = new System.Drawing.Size(1356, 300);
            this.splitContainer2.SplitterDistance = 403;
            this.splitContainer2.TabIndex = 1;
            // 
            // pnlPicInfo
            // 
            this.pnlPicInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPicInfo.Controls.Add(this.metroPanel5);
            this.pnlPicInfo.Controls.Add(this.metroPanel1);
            this.pnlPicInfo.Controls.Add(this.mtlieRes);
            this.pnlPicInfo.Controls.Add(this.lblRes);
            this.pnlPicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPicInfo.HorizontalScrollbarBarColor = true;
            this.pnlPicInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlPicInfo.HorizontalScrollbarSize = 10;
            this.pnlPicInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlPicInfo.Name = "pnlPicInfo";
            this.pnlPicInfo.Size = new System.Drawing.Size(403, 300);
            this.pnlPicInfo.TabIndex = 0;
            this.pnlPicInfo.VerticalScrollbarBarColor = true;
            this.pnlPicInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlPicInfo.VerticalScrollbarSize = 10;
            // 
            // metroPanel5
            // 
            this.metroPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel5.Controls.Add(this.txtHeatMapMaxOffset);
            this.metroPanel5.Controls.Add(this.metroLabel17);
            this.metroPanel5.Controls.Add(this.metroLabel18);
            this.metroPanel5.Controls.Add(this.txtHeatMapMinOffset);
            this.metroPanel5.Controls.Add(this.metroLabel16);
            this.metroPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel5.HorizontalScrollbarBarColor = true;
            this.metroPanel5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel5.HorizontalScrollbarSize = 10;
            this.metroPanel5.Location = new System.Drawing.Point(0, 100);
            this.metroPanel5.Name = "metroPanel5";
            this.metroPanel5.Size = new System.Drawing.Size(401, 100);
            this.metroPanel5.TabIndex = 23;
            this.metroPanel5.VerticalScrollbarBarColor = true;
            this.metroPanel5.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel5.VerticalScrollbarSize = 10;
            // 
            // txtHeatMapMaxOffset
            // 
            // 
            // 
            // 
            this.txtHeatMapMaxOffset.CustomButton.Image = null;
            this.txtHeatMapMaxOffset.CustomButton.Location = new System.Drawing.Point(79, 1);
            this.txtHeatMapMaxOffset.CustomButton.Name = "";
            this.txtHeatMapMaxOffset.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtHeatMapMaxOffset.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHeatMapMaxOffset.CustomButton.TabIndex = 1;
            this.txtHeatMapMaxOffset.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHeatMapMaxOffset.CustomButton.UseSelectable = true;
            this.txtHeatMapMaxOffset.CustomButton.Visible = false;
            this.txtHeatMapMaxOffset.Enabled = false;
            this.txtHeatMapMaxOffset.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtHeatMapMaxOffset.Lines = new string[] {
        "0"};
            this.txtHeatMapMaxOffset.Location = new System.Drawing.Point(133, 27);
            this.txtHeatMapMaxOffset.MaxLength = 32767;
            this.txtHeatMapMaxOffset.Name = "txtHeatMapMaxOffset";
            this.txtHeatMapMaxOffset.PasswordChar = '\0';
            this.txtHeatMapMaxOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeatMapMaxOffset.SelectedText = "";
            this.txtHeatMapMaxOffset.SelectionLength = 0;
            this.txtHeatMapMaxOffset.SelectionStart = 0;
            this.txtHeatMapMaxOffset.ShortcutsEnabled = true;
            this.txtHeatMapMaxOffset.Size = new System.Drawing.Size(101, 23);
            this.txtHeatMapMaxOffset.Style = MetroFramework.MetroColorStyle.Green;
            this.txtHeatMapMaxOffset.TabIndex = 21;
            this.txtHeatMapMaxOffset.Text = "0";
            this.txtHeatMapMaxOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHeatMapMaxOffset.UseSelectable = true;
            this.txtHeatMapMaxOffset.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtHeatMapMaxOffset.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel17.Location = new System.Drawing.Point(6, 28);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(121, 19);
            this.metroLabel17.TabIndex = 20;
            this.metroLabel17.Text = "热力图最大偏差：";
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel18.Location = new System.Drawing.Point(6, 55);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(121, 19);
            this.metroLabel18.TabIndex = 22;
            this.metroLabel18.Text = "热力图最小偏差：";
            // 
            // txtHeatMapMinOffset
            // 
            // 
            // 
            // 
            this.txtHeatMapMinOffset.CustomButton.Image = null;
            this.txtHeatMapMinOffset.CustomButton.Location = new System.Drawing.Point(79, 1);
            this.txtHeatMapMinOffset.CustomButton.Name = "";
            this.txtHeatMapMinOffset.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtHeatMapMinOffset.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtHeatMapMinOffset.CustomButton.TabIndex = 1;
            this.txtHeatMapMinOffset.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtHeatMapMinOffset.CustomButton.UseSelectable = true;
            this.txtHeatMapMinOffset.CustomButton.Visible = false;
            this.txtHeatMapMinOffset.Enabled = false;
            this.txtHeatMapMinOffset.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtHeatMapMinOffset.Lines = new string[] {
        "0"};
            this.txtHeatMapMinOffset.Location = new System.Drawing.Point(133, 54);
            this.txtHeatMapMinOffset.MaxLength = 32767;
            this.txtHeatMapMinOffset.Name = "txtHeatMapMinOffset";
            this.txtHeatMapMinOffset.PasswordChar = '\0';
            this.txtHeatMapMinOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHeatMapMinOffset.SelectedText = "";
            this.txtHeatMapMinOffset.SelectionLength = 0;
            this.txtHeatMapMinOffset.SelectionStart = 0;
            this.txtHeatMapMinOffset.ShortcutsEnabled = true;
            this.txtHeatMapMinOffset.Size = new System.Drawing.Size(101, 23);
            this.txtHeatMapMinOffset.Style = MetroFramework.MetroColorStyle.Green;
            this.txtHeatMapMinOffset.TabIndex = 23;
            this.txtHeatMapMinOffset.Text = "0";
            this.txtHeatMapMinOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHeatMapMinOffset.UseSelectable = true;
            this.txtHeatMapMinOffset.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtHeatMapMinOffset.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel16.Location = new System.Drawing.Point(3, 2);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(73, 19);
            this.metroLabel16.TabIndex = 19;
            this.metroLabel16.Text = "输出参数:";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.metroLabel14);
            this.metroPanel1.Controls.Add(this.metroLabel13);
            this.metroPanel1.Controls.Add(this.txtMapRange);
            this.metroPanel1.Controls.Add(this.metroLabel12);
            this.metroPanel1.Controls.Add(this.txtSampleNum);
            this.metroPanel1.Controls.Add(this.metroLabel11);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(401, 100);
            this.metroPanel1.TabIndex = 22;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.metroLabel14.Location = new System.Drawing.Point(215, 59);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(176, 19);
            this.metroLabel14.TabIndex = 26;
            this.metroLabel14.Text = "<=0自动计算，>0手动输入";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.metroLabel13.Location = new System.Drawing.Point(214, 30);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(113, 19);
            this.metroLabel13.TabIndex = 25;
            this.metroLabel13.Text = "每0.1°一个像素点";
            // 
            // txtMapRange
            // 
            // 
            // 
            // 
            this.txtMapRange.CustomButton.Image = null;
            this.txtMapRange.CustomButton.Location = new System.Drawing.Point(62, 1);
            this.txtMapRange.CustomButton.Name = "";
            this.txtMapRange.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMapRange.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMapRange.CustomButton.TabIndex = 1;
            this.txtMapRange.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMapRange.CustomButton.UseSelectable = true;
            this.txtMapRange.CustomButton.Visible = false;
            this.txtMapRange.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMapRange.Lines = new string[] {
        "0"};
            this.txtMapRange.Location = new System.Drawing.Point(119, 55);
            this.txtMapRange.MaxLength = 32767;
            this.txtMapRange.Name = "txtMapRange";
            this.txtMapRange.PasswordChar = '\0';
            this.txtMapRange.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMapRange.SelectedText = "";
            this.txtMapRange.SelectionLength = 0;
            this.txtMapRange.SelectionStart = 0;
            this.txtMapRange.ShortcutsEnabled = true;
            this.txtMapRange.Size = new System.Drawing.Size(84, 23);
            this.txtMapRange.Style = MetroFramework.MetroColorStyle.Green;
            this.txtMapRange.TabIndex = 24;
            this.txtMapRange.Text = "0";
            this.txtMapRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMapRange.UseSelectable = true;
            this.txtMapRange.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMapRange.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel12.Location = new System.Drawing.Point(9, 56);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(110, 19);
            this.metroLabel12.TabIndex = 23;
            this.metroLabel12.Text = "热力图映射范围:";
            // 
            // txtSampleNum
            // 
            // 
            // 
            // 
            this.txtSampleNum.CustomButton.Image = null;
            this.txtSampleNum.CustomButton.Location = new System.Drawing.Point(62, 1);
            this.txtSampleNum.CustomButton.Name = "";
            this.txtSampleNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtSampleNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSampleNum.CustomButton.TabIndex = 1;
            this.txtSampleNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSampleNum.CustomButton.UseSelectable = true;
            this.txtSampleNum.CustomButton.Visible = false;
            this.txtSampleNum.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtSampleNum.Lines = new string[] {
        "3600"};
            this.txtSampleNum.Location = new System.Drawing.Point(119, 26);
            this.txtSampleNum.MaxLength = 32767;
            this.txtSampleNum.Name = "txtSampleNum";
            this.txtSampleNum.PasswordChar = '\0';
            this.txtSampleNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSampleNum.SelectedText = "";
            this.txtSampleNum.SelectionLength = 0;
            this.txtSampleNum.SelectionStart = 0;
            this.txtSampleNum.ShortcutsEnabled = true;
            this.txtSampleNum.Size = new System.Drawing.Size(84, 23);
            this.txtSampleNum.Style = MetroFramework.MetroColorStyle.Green;
            this.txtSampleNum.TabIndex = 22;
            this.txtSampleNum.Text = "3600";
            this.txtSampleNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSampleNum.UseSelectable = true;
            this.txtSampleNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSampleNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel11.Location = new System.Drawing.Point(1, 1);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(73, 19);
            this.metroLabel11.TabIndex = 18;
            this.metroLabel11.Text = "参数设置:";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel4.Location = new System.Drawing.Point(9, 27);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(68, 19);
            this.metroLabel4.TabIndex = 21;
            this.metroLabel4.Text = "采样个数:";
            // 
            // mtlieRes
            // 
            this.mtlieRes.ActiveControl = null;
            this.mtlieRes.BackColor = System.Drawing.Color.Black;
            this.mtlieRes.Enabled = false;
            this.mtlieRes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mtlieRes.Location = new System.Drawing.Point(250, 224);
            this.mtlieRes.Name = "mtlieRes";
            this.mtlieRes.Size = new System.Drawing.Size(53, 49);
            this.mtlieRes.Style = MetroFramework.MetroColorStyle.Green;
            this.mtlieRes.TabIndex = 14;
            this.mtlieRes.Text = "OK";
            this.mtlieRes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mtlieRes.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtlieRes.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtlieRes.UseSelectable = true;
            // 
            // lblRes
            // 
            this.lblRes.AutoSize = true;
            this.lblRes.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblRes.Location = new System.Drawing.Point(76, 237);
            this.lblRes.Name = "lblRes";
            this.lblRes.Size = new System.Drawing.Size(79, 19);
            this.lblRes.TabIndex = 13;
            this.lblRes.Text = "检测结果：";
            // 
            // pnlSplicingPic
            // 
            this.pnlSplicingPic.AutoScroll = true;
            this.pnlSplicingPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplicingPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSplicingPic.Location = new System.Drawing.Point(0, 0);
            this.pnlSplicingPic.Name = "pnlSplicingPic";
            this.pnlSplicingPic.Size = new System.Drawing.Size(949, 300);
            this.pnlSplicingPic.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlInfo);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.drawPanel);
            this.splitContainer1.Size = new System.Drawing.Size(1356, 522);
            this.splitContainer1.SplitterDistance = 713;
            this.splitContainer1.TabIndex = 0;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.splitContainer3);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(711, 520);
            this.pnlInfo.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.metroPanel2);
            this.splitContainer3.Panel1.Controls.Add(this.metroPanel4);
            this.splitContainer3.Panel1.Controls.Add(this.metroPanel3);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.dgvData);
            this.splitContainer3.Size = new System.Drawing.Size(711, 520);
            this.splitContainer3.SplitterDistance = 341;
            this.splitContainer3.TabIndex = 0;
            // 
            // metroPanel2
            // 
            this.metroPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel2.Controls.Add(this.txtCircleDiamater);
            this.metroPanel2.Controls.Add(this.metroLabel15);
            this.metroPanel2.Controls.Add(this.txtDefectNum);
            this.metroPanel2.Controls.Add(this.lblDefectNum);
            this.metroPanel2.Controls.Add(this.metroLabel1);
            this.metroPanel2.Controls.Add(this.txtMaxDiameter);
            this.metroPanel2.Controls.Add(this.txtMinDiameter);
            this.metroPanel2.Controls.Add(this.txtRadius);
            this.metroPanel2.Controls.Add(this.lblMinDiameter);
            this.metroPanel2.Controls.Add(this.lblMaxDiameter);
            this.metroPanel2.Controls.Add(this.lblMinDAngle);
            this.metroPanel2.Controls.Add(this.lblRadis);
            this.metroPanel2.Controls.Add(this.txtMaxAngle);
            this.metroPanel2.Controls.Add(this.lblMaxDAngle);
            this.metroPanel2.Controls.Add(this.txtMinAngle);
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(0, 265);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(341, 255);
            this.metroPanel2.TabIndex = 2;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // txtCircleDiamater
            // 
            // 
            // 
            // 
            this.txtCircleDiamater.CustomButton.Image = null;
            this.txtCircleDiamater.CustomButton.Location = new System.Drawing.Point(111, 1);
            this.txtCircleDiamater.CustomButton.Name = "";
            this.txtCircleDiamater.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtCircleDiamater.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCircleDiamater.CustomButton.TabIndex = 1;
            this.txtCircleDiamater.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCircleDiamater.CustomButton.UseSelectable = true;
            this.txtCircleDiamater.CustomButton.Visible = false;
            this.txtCircleDiamater.Enabled = false;
            this.txtCircleDiamater.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtCircleDiamater.Lines = new string[0];
            this.txtCircleDiamater.Location = new System.Drawing.Point(146, 175);
            this.txtCircleDiamater.MaxLength = 32767;
            this.txtCircleDiamater.Name = "txtCircleDiamater";
            this.txtCircleDiamater.PasswordChar = '\0';
            this.txtCircleDiamater.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCircleDiamater.SelectedText = "";
            this.txtCircleDiamater.SelectionLength = 0;
            this.txtCircleDiamater.SelectionStart = 0;
            this.txtCircleDiamater.ShortcutsEnabled = true;
            this.txtCircleDiamater.Size = new System.Drawing.Size(133, 23);
            this.txtCircleDiamater.Style = MetroFramework.MetroColorStyle.Green;
            this.txtCircleDiamater.TabIndex = 19;
            this.txtCircleDiamater.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCircleDiamater.UseSelectable = true;
            this.txtCircleDiamater.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCircleDiamater.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel15.Location = new System.Drawing.Point(9, 177);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(93, 19);
            this.metroLabel15.TabIndex = 18;
            this.metroLabel15.Text = "拟合圆直径：";
            // 
            // txtDefectNum
            // 
            // 
            // 
            // 
            this.txtDefectNum.CustomButton.Image = null;
            this.txtDefectNum.CustomButton.Location = new System.Drawing.Point(111, 1);
            this.txtDefectNum.CustomButton.Name = "";
            this.txtDefectNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtDefectNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtDefectNum.CustomButton.TabIndex = 1;
            this.txtDefectNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtDefectNum.CustomButton.UseSelectable = true;
            this.txtDefectNum.CustomButton.Visible = false;
            this.txtDefectNum.Enabled = false;
            this.txtDefectNum.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtDefectNum.Lines = new string[0];
            this.txtDefectNum.Location = new System.Drawing.Point(146, 206);
            this.txtDefectNum.MaxLength = 32767;
            this.txtDefectNum.Name = "txtDefectNum";
            this.txtDefectNum.PasswordChar = '\0';
            this.txtDefectNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDefectNum.SelectedText = "";
            this.txtDefectNum.SelectionLength = 0;
            this.txtDefectNum.SelectionStart = 0;
            this.txtDefectNum.ShortcutsEnabled = true;
            this.txtDefectNum.Size = new System.Drawing.Size(133, 23);
            this.txtDefectNum.Style = MetroFramework.MetroColorStyle.Green;
            this.txtDefectNum.TabIndex = 17;
            this.txtDefectNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDefectNum.UseSelectable = true;
            this.txtDefectNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtDefectNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblDefectNum
            // 
            this.lblDefectNum.AutoSize = true;
            this.lblDefectNum.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblDefectNum.Location = new System.Drawing.Point(9, 208);
            this.lblDefectNum.Name = "lblDefectNum";
            this.lblDefectNum.Size = new System.Drawing.Size(79, 19);
            this.lblDefectNum.TabIndex = 16;
            this.lblDefectNum.Text = "缺陷个数：";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(4, 4);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(99, 19);
            this.metroLabel1.TabIndex = 15;
            this.metroLabel1.Text = "拟合计算数据";
            // 
            // txtMaxDiameter
            // 
            // 
            // 
            // 
            this.txtMaxDiameter.CustomButton.Image = null;
            this.txtMaxDiameter.CustomButton.Location = new System.Drawing.Point(111, 1);
            this.txtMaxDiameter.CustomButton.Name = "";
            this.txtMaxDiameter.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMaxDiameter.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMaxDiameter.CustomButton.TabIndex = 1;
            this.txtMaxDiameter.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMaxDiameter.CustomButton.UseSelectable = true;
            this.txtMaxDiameter.CustomButton.Visible = false;
            this.txtMaxDiameter.Enabled = false;
            this.txtMaxDiameter.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMaxDiameter.Lines = new string[0];
            this.txtMaxDiameter.Location = new System.Drawing.Point(146, 28);
            this.txtMaxDiameter.MaxLength = 32767;
            this.txtMaxDiameter.Name = "txtMaxDiameter";
            this.txtMaxDiameter.PasswordChar = '\0';
            this.txtMaxDiameter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxDiameter.SelectedText = "";
            this.txtMaxDiameter.SelectionLength = 0;
            this.txtMaxDiameter.SelectionStart = 0;
            this.txtMaxDiameter.ShortcutsEnabled = true;
            this.txtMaxDiameter.Size = new System.Drawing.Size(133, 23);
            this.txtMaxDiameter.Style = MetroFramework.MetroColorStyle.Green;
            this.txtMaxDiameter.TabIndex = 4;
            this.txtMaxDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaxDiameter.UseSelectable = true;
            this.txtMaxDiameter.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaxDiameter.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtMinDiameter
            // 
            // 
            // 
            // 
            this.txtMinDiameter.CustomButton.Image = null;
            this.txtMinDiameter.CustomButton.Location = new System.Drawing.Point(111, 1);
            this.txtMinDiameter.CustomButton.Name = "";
            this.txtMinDiameter.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMinDiameter.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMinDiameter.CustomButton.TabIndex = 1;
            this.txtMinDiameter.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMinDiameter.CustomButton.UseSelectable = true;
            this.txtMinDiameter.CustomButton.Visible = false;
            this.txtMinDiameter.Enabled = false;
            this.txtMinDiameter.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMinDiameter.Lines = new string[0];
            this.txtMinDiameter.Location = new System.Drawing.Point(146, 86);
            this.txtMinDiameter.MaxLength = 32767;
            this.txtMinDiameter.Name = "txtMinDiameter";
            this.txtMinDiameter.PasswordChar = '\0';
            this.txtMinDiameter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinDiameter.SelectedText = "";
            this.txtMinDiameter.SelectionLength = 0;
            this.txtMinDiameter.SelectionStart = 0;
            this.txtMinDiameter.ShortcutsEnabled = true;
            this.txtMinDiameter.Size = new System.Drawing.Size(133, 23);
            this.txtMinDiameter.Style = MetroFramework.MetroColorStyle.Green;
            this.txtMinDiameter.TabIndex = 8;
            this.txtMinDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinDiameter.UseSelectable = true;
            this.txtMinDiameter.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMinDiameter.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtRadius
            // 
            // 
            // 
            // 
            this.txtRadius.CustomButton.Image = null;
            this.txtRadius.CustomButton.Location = new System.Drawing.Point(111, 1);
            this.txtRadius.CustomButton.Name = "";
            this.txtRadius.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtRadius.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtRadius.CustomButton.TabIndex = 1;
            this.txtRadius.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtRadius.CustomButton.UseSelectable = true;
            this.txtRadius.CustomButton.Visible = false;
            this.txtRadius.Enabled = false;
            this.txtRadius.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtRadius.Lines = new string[0];
            this.txtRadius.Location = new System.Drawing.Point(146, 144);
            this.txtRadius.MaxLength = 32767;
            this.txtRadius.Name = "txtRadius";
            this.txtRadius.PasswordChar = '\0';
            this.txtRadius.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRadius.SelectedText = "";
            this.txtRadius.SelectionLength = 0;
            this.txtRadius.SelectionStart = 0;
            this.txtRadius.ShortcutsEnabled = true;
            this.txtRadius.Size = new System.Drawing.Size(133, 23);
            this.txtRadius.Style = MetroFramework.MetroColorStyle.Green;
            this.txtRadius.TabIndex = 12;
            this.txtRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRadius.UseSelectable = true;
            this.txtRadius.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtRadius.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMinDiameter
            // 
            this.lblMinDiameter.AutoSize = true;
            this.lblMinDiameter.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblMinDiameter.Location = new System.Drawing.Point(9, 88);
            this.lblMinDiameter.Name = "lblMinDiameter";
            this.lblMinDiameter.Size = new System.Drawing.Size(79, 19);
            this.lblMinDiameter.TabIndex = 7;
            this.lblMinDiameter.Text = "最短直径：";
            // 
            // lblMaxDiameter
            // 
            this.lblMaxDiameter.AutoSize = true;
            this.lblMaxDiameter.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblMaxDiameter.Location = new System.Drawing.Point(9, 30);
            this.lblMaxDiameter.Name = "lblMaxDiameter";
            this.lblMaxDiameter.Size = new System.Drawing.Size(79, 19);
            this.lblMaxDiameter.TabIndex = 3;
            this.lblMaxDiameter.Text = "最长直径：";
            // 
            // lblMinDAngle
            // 
            this.lblMinDAngle.AutoSize = true;
            this.lblMinDAngle.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblMinDAngle.Location = new System.Drawing.Point(9, 117);
            this.lblMinDAngle.Name = "lblMinDAngle";
            this.lblMinDAngle.Size = new System.Drawing.Size(135, 19);
            this.lblMinDAngle.TabIndex = 9;
            this.lblMinDAngle.Text = "最短直径对应角度：";
            // 
            // lblRadis
            // 
            this.lblRadis.AutoSize = true;
            this.lblRadis.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblRadis.Location = new System.Drawing.Point(9, 146);
            this.lblRadis.Name = "lblRadis";
            this.lblRadis.Size = new System.Drawing.Size(93, 19);
            this.lblRadis.TabIndex = 11;
            this.lblRadis.Text = "拟合圆半径：";
            // 
            // txtMaxAngle
            // 
            // 
            // 
            // 
            this.txtMaxAngle.CustomButton.Image = null;
            this.txtMaxAngle.CustomButton.Location = new System.Drawing.Point(111, 1);
            this.txtMaxAngle.CustomButton.Name = "";
            this.txtMaxAngle.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMaxAngle.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMaxAngle.CustomButton.TabIndex = 1;
            this.txtMaxAngle.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMaxAngle.CustomButton.UseSelectable = true;
            this.txtMaxAngle.CustomButton.Visible = false;
            this.txtMaxAngle.Enabled = false;
            this.txtMaxAngle.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMaxAngle.Lines = new string[0];
            this.txtMaxAngle.Location = new System.Drawing.Point(146, 57);
            this.txtMaxAngle.MaxLength = 32767;
            this.txtMaxAngle.Name = "txtMaxAngle";
            this.txtMaxAngle.PasswordChar = '\0';
            this.txtMaxAngle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxAngle.SelectedText = "";
            this.txtMaxAngle.SelectionLength = 0;
            this.txtMaxAngle.SelectionStart = 0;
            this.txtMaxAngle.ShortcutsEnabled = true;
            this.txtMaxAngle.Size = new System.Drawing.Size(133, 23);
            this.txtMaxAngle.Style = MetroFramework.MetroColorStyle.Green;
            this.txtMaxAngle.TabIndex = 6;
            this.txtMaxAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaxAngle.UseSelectable = true;
            this.txtMaxAngle.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaxAngle.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblMaxDAngle
            // 
            this.lblMaxDAngle.AutoSize = true;
            this.lblMaxDAngle.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblMaxDAngle.Location = new System.Drawing.Point(9, 59);
            this.lblMaxDAngle.Name = "lblMaxDAngle";
            this.lblMaxDAngle.Size = new System.Drawing.Size(135, 19);
            this.lblMaxDAngle.TabIndex = 5;
            this.lblMaxDAngle.Text = "最长直径对应角度：";
            // 
            // txtMinAngle
            // 
            // 
            // 
            // 
            this.txtMinAngle.CustomButton.Image = null;
            this.txtMinAngle.CustomButton.Location = new System.Drawing.Point(111, 1);
            this.txtMinAngle.CustomButton.Name = "";
            this.txtMinAngle.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMinAngle.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMinAngle.CustomButton.TabIndex = 1;
            this.txtMinAngle.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMinAngle.CustomButton.UseSelectable = true;
            this.txtMinAngle.CustomButton.Visible = false;
            this.txtMinAngle.Enabled = false;
            this.txtMinAngle.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMinAngle.Lines = new string[0];
            this.txtMinAngle.Location = new System.Drawing.Point(146, 115);
            this.txtMinAngle.MaxLength = 32767;
            this.txtMinAngle.Name = "txtMinAngle";
            this.txtMinAngle.PasswordChar = '\0';
            this.txtMinAngle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinAngle.SelectedText = "";
            this.txtMinAngle.SelectionLength = 0;
            this.txtMinAngle.SelectionStart = 0;
            this.txtMinAngle.ShortcutsEnabled = true;
            this.txtMinAngle.Size = new System.Drawing.Size(133, 23);
            this.txtMinAngle.Style = MetroFramework.MetroColorStyle.Green;
            this.txtMinAngle.TabIndex = 10;
            this.txtMinAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinAngle.UseSelectable = true;
            this.txtMinAngle.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMinAngle.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroPanel4
            // 
            this.metroPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel4.Controls.Add(this.metroLabel10);
            this.metroPanel4.Controls.Add(this.txtAngleTolerance);
            this.metroPanel4.Controls.Add(this.metroLabel9);
            this.metroPanel4.Controls.Add(this.txtYAxisInterval);
            this.metroPanel4.Controls.Add(this.metroLabel8);
            this.metroPanel4.Controls.Add(this.txtProfileNum);
            this.metroPanel4.Controls.Add(this.metroLabel7);
            this.metroPanel4.Controls.Add(this.txtSensityFact);
            this.metroPanel4.Controls.Add(this.metroLabel6);
            this.metroPanel4.Controls.Add(this.txtSlots);
            this.metroPanel4.Controls.Add(this.txtMaxDIffDiamter);
            this.metroPanel4.Controls.Add(this.metroLabel3);
            this.metroPanel4.Controls.Add(this.metroLabel2);
            this.metroPanel4.Controls.Add(this.metroLabel5);
            this.metroPanel4.Controls.Add(this.txtMinDiffDiamter);
            this.metroPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel4.HorizontalScrollbarBarColor = true;
            this.metroPanel4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel4.HorizontalScrollbarSize = 10;
            this.metroPanel4.Location = new System.Drawing.Point(0, 77);
            this.metroPanel4.Name = "metroPanel4";
            this.metroPanel4.Size = new System.Drawing.Size(341, 188);
            this.metroPanel4.TabIndex = 1;
            this.metroPanel4.VerticalScrollbarBarColor = true;
            this.metroPanel4.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel4.VerticalScrollbarSize = 10;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel10.Location = new System.Drawing.Point(178, 147);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(68, 19);
            this.metroLabel10.TabIndex = 26;
            this.metroLabel10.Text = "角度容差:";
            // 
            // txtAngleTolerance
            // 
            // 
            // 
            // 
            this.txtAngleTolerance.CustomButton.Image = null;
            this.txtAngleTolerance.CustomButton.Location = new System.Drawing.Point(62, 1);
            this.txtAngleTolerance.CustomButton.Name = "";
            this.txtAngleTolerance.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtAngleTolerance.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtAngleTolerance.CustomButton.TabIndex = 1;
            this.txtAngleTolerance.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtAngleTolerance.CustomButton.UseSelectable = true;
            this.txtAngleTolerance.CustomButton.Visible = false;
            this.txtAngleTolerance.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtAngleTolerance.Lines = new string[] {
        "5"};
            this.txtAngleTolerance.Location = new System.Drawing.Point(249, 145);
            this.txtAngleTolerance.MaxLength = 32767;
            this.txtAngleTolerance.Name = "txtAngleTolerance";
            this.txtAngleTolerance.PasswordChar = '\0';
            this.txtAngleTolerance.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAngleTolerance.SelectedText = "";
            this.txtAngleTolerance.SelectionLength = 0;
            this.txtAngleTolerance.SelectionStart = 0;
            this.txtAngleTolerance.ShortcutsEnabled = true;
            this.txtAngleTolerance.Size = new System.Drawing.Size(84, 23);
            this.txtAngleTolerance.Style = MetroFramework.MetroColorStyle.Green;
            this.txtAngleTolerance.TabIndex = 27;
            this.txtAngleTolerance.Text = "5";
            this.txtAngleTolerance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAngleTolerance.UseSelectable = true;
            this.txtAngleTolerance.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtAngleTolerance.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel9.Location = new System.Drawing.Point(172, 119);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(75, 19);
            this.metroLabel9.TabIndex = 24;
            this.metroLabel9.Text = "y轴点间隔:";
            // 
            // txtYAxisInterval
            // 
            // 
            // 
            // 
            this.txtYAxisInterval.CustomButton.Image = null;
            this.txtYAxisInterval.CustomButton.Location = new System.Drawing.Point(62, 1);
            this.txtYAxisInterval.CustomButton.Name = "";
            this.txtYAxisInterval.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtYAxisInterval.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtYAxisInterval.CustomButton.TabIndex = 1;
            this.txtYAxisInterval.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtYAxisInterval.CustomButton.UseSelectable = true;
            this.txtYAxisInterval.CustomButton.Visible = false;
            this.txtYAxisInterval.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtYAxisInterval.Lines = new string[] {
        "0.1"};
            this.txtYAxisInterval.Location = new System.Drawing.Point(249, 117);
            this.txtYAxisInterval.MaxLength = 32767;
            this.txtYAxisInterval.Name = "txtYAxisInterval";
            this.txtYAxisInterval.PasswordChar = '\0';
            this.txtYAxisInterval.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtYAxisInterval.SelectedText = "";
            this.txtYAxisInterval.SelectionLength = 0;
            this.txtYAxisInterval.SelectionStart = 0;
            this.txtYAxisInterval.ShortcutsEnabled = true;
            this.txtYAxisInterval.Size = new System.Drawing.Size(84, 23);
            this.txtYAxisInterval.Style = MetroFramework.MetroColorStyle.Green;
            this.txtYAxisInterval.TabIndex = 25;
            this.txtYAxisInterval.Text = "0.1";
            this.txtYAxisInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtYAxisInterval.UseSelectable = true;
            this.txtYAxisInterval.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtYAxisInterval.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel8.Location = new System.Drawing.Point(179, 93);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(68, 19);
            this.metroLabel8.TabIndex = 22;
            this.metroLabel8.Text = "轮廓个数:";
            // 
            // txtProfileNum
            // 
            // 
            // 
            // 
            this.txtProfileNum.CustomButton.Image = null;
            this.txtProfileNum.CustomButton.Location = new System.Drawing.Point(62, 1);
            this.txtProfileNum.CustomButton.Name = "";
            this.txtProfileNum.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtProfileNum.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProfileNum.CustomButton.TabIndex = 1;
            this.txtProfileNum.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProfileNum.CustomButton.UseSelectable = true;
            this.txtProfileNum.CustomButton.Visible = false;
            this.txtProfileNum.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtProfileNum.Lines = new string[] {
        "10"};
            this.txtProfileNum.Location = new System.Drawing.Point(249, 91);
            this.txtProfileNum.MaxLength = 32767;
            this.txtProfileNum.Name = "txtProfileNum";
            this.txtProfileNum.PasswordChar = '\0';
            this.txtProfileNum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProfileNum.SelectedText = "";
            this.txtProfileNum.SelectionLength = 0;
            this.txtProfileNum.SelectionStart = 0;
            this.txtProfileNum.ShortcutsEnabled = true;
            this.txtProfileNum.Size = new System.Drawing.Size(84, 23);
            this.txtProfileNum.Style = MetroFramework.MetroColorStyle.Green;
            this.txtProfileNum.TabIndex = 23;
            this.txtProfileNum.Text = "10";
            this.txtProfileNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProfileNum.UseSelectable = true;
            this.txtProfileNum.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtProfileNum.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtProfileNum.TextChanged += new System.EventHandler(this.txtProfileNum_TextChanged);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel7.Location = new System.Drawing.Point(3, 133);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(68, 19);
            this.metroLabel7.TabIndex = 20;
            this.metroLabel7.Text = "敏感因子:";
            // 
            // txtSensityFact
            // 
            // 
            // 
            // 
            this.txtSensityFact.CustomButton.Image = null;
            this.txtSensityFact.CustomButton.Location = new System.Drawing.Point(62, 1);
            this.txtSensityFact.CustomButton.Name = "";
            this.txtSensityFact.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtSensityFact.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSensityFact.CustomButton.TabIndex = 1;
            this.txtSensityFact.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSensityFact.CustomButton.UseSelectable = true;
            this.txtSensityFact.CustomButton.Visible = false;
            this.txtSensityFact.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtSensityFact.Lines = new string[] {
        "1.0"};
            this.txtSensityFact.Location = new System.Drawing.Point(72, 131);
            this.txtSensityFact.MaxLength = 32767;
            this.txtSensityFact.Name = "txtSensityFact";
            this.txtSensityFact.PasswordChar = '\0';
            this.txtSensityFact.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensityFact.SelectedText = "";
            this.txtSensityFact.SelectionLength = 0;
            this.txtSensityFact.SelectionStart = 0;
            this.txtSensityFact.ShortcutsEnabled = true;
            this.txtSensityFact.Size = new System.Drawing.Size(84, 23);
            this.txtSensityFact.Style = MetroFramework.MetroColorStyle.Green;
            this.txtSensityFact.TabIndex = 21;
            this.txtSensityFact.Text = "1.0";
            this.txtSensityFact.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSensityFact.UseSelectable = true;
            this.txtSensityFact.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSensityFact.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel6.Location = new System.Drawing.Point(4, 104);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(68, 19);
            this.metroLabel6.TabIndex = 18;
            this.metroLabel6.Text = "圆槽分数:";
            // 
            // txtSlots
            // 
            // 
            // 
            // 
            this.txtSlots.CustomButton.Image = null;
            this.txtSlots.CustomButton.Location = new System.Drawing.Point(62, 1);
            this.txtSlots.CustomButton.Name = "";
            this.txtSlots.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtSlots.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSlots.CustomButton.TabIndex = 1;
            this.txtSlots.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSlots.CustomButton.UseSelectable = true;
            this.txtSlots.CustomButton.Visible = false;
            this.txtSlots.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtSlots.Lines = new string[] {
        "720"};
            this.txtSlots.Location = new System.Drawing.Point(72, 102);
            this.txtSlots.MaxLength = 32767;
            this.txtSlots.Name = "txtSlots";
            this.txtSlots.PasswordChar = '\0';
            this.txtSlots.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSlots.SelectedText = "";
            this.txtSlots.SelectionLength = 0;
            this.txtSlots.SelectionStart = 0;
            this.txtSlots.ShortcutsEnabled = true;
            this.txtSlots.Size = new System.Drawing.Size(84, 23);
            this.txtSlots.Style = MetroFramework.MetroColorStyle.Green;
            this.txtSlots.TabIndex = 19;
            this.txtSlots.Text = "720";
            this.txtSlots.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSlots.UseSelectable = true;
            this.txtSlots.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSlots.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // txtMaxDIffDiamter
            // 
            // 
            // 
            // 
            this.txtMaxDIffDiamter.CustomButton.Image = null;
            this.txtMaxDIffDiamter.CustomButton.Location = new System.Drawing.Point(79, 1);
            this.txtMaxDIffDiamter.CustomButton.Name = "";
            this.txtMaxDIffDiamter.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMaxDIffDiamter.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMaxDIffDiamter.CustomButton.TabIndex = 1;
            this.txtMaxDIffDiamter.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMaxDIffDiamter.CustomButton.UseSelectable = true;
            this.txtMaxDIffDiamter.CustomButton.Visible = false;
            this.txtMaxDIffDiamter.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMaxDIffDiamter.Lines = new string[] {
        "15"};
            this.txtMaxDIffDiamter.Location = new System.Drawing.Point(117, 27);
            this.txtMaxDIffDiamter.MaxLength = 32767;
            this.txtMaxDIffDiamter.Name = "txtMaxDIffDiamter";
            this.txtMaxDIffDiamter.PasswordChar = '\0';
            this.txtMaxDIffDiamter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaxDIffDiamter.SelectedText = "";
            this.txtMaxDIffDiamter.SelectionLength = 0;
            this.txtMaxDIffDiamter.SelectionStart = 0;
            this.txtMaxDIffDiamter.ShortcutsEnabled = true;
            this.txtMaxDIffDiamter.Size = new System.Drawing.Size(101, 23);
            this.txtMaxDIffDiamter.Style = MetroFramework.MetroColorStyle.Green;
            this.txtMaxDIffDiamter.TabIndex = 4;
            this.txtMaxDIffDiamter.Text = "15";
            this.txtMaxDIffDiamter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaxDIffDiamter.UseSelectable = true;
            this.txtMaxDIffDiamter.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaxDIffDiamter.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel3.Location = new System.Drawing.Point(4, 29);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(107, 19);
            this.metroLabel3.TabIndex = 3;
            this.metroLabel3.Text = "最大直径偏差：";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(4, 4);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(73, 19);
            this.metroLabel2.TabIndex = 17;
            this.metroLabel2.Text = "参数设置:";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel5.Location = new System.Drawing.Point(4, 56);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(107, 19);
            this.metroLabel5.TabIndex = 5;
            this.metroLabel5.Text = "最小直径偏差：";
            // 
            // txtMinDiffDiamter
            // 
            // 
            // 
            // 
            this.txtMinDiffDiamter.CustomButton.Image = null;
            this.txtMinDiffDiamter.CustomButton.Location = new System.Drawing.Point(79, 1);
            this.txtMinDiffDiamter.CustomButton.Name = "";
            this.txtMinDiffDiamter.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtMinDiffDiamter.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMinDiffDiamter.CustomButton.TabIndex = 1;
            this.txtMinDiffDiamter.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMinDiffDiamter.CustomButton.UseSelectable = true;
            this.txtMinDiffDiamter.CustomButton.Visible = false;
            this.txtMinDiffDiamter.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txtMinDiffDiamter.Lines = new string[] {
        "15"};
            this.txtMinDiffDiamter.Location = new System.Drawing.Point(117, 54);
            this.txtMinDiffDiamter.MaxLength = 32767;
            this.txtMinDiffDiamter.Name = "txtMinDiffDiamter";
            this.txtMinDiffDiamter.PasswordChar = '\0';
            this.txtMinDiffDiamter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinDiffDiamter.SelectedText = "";
            this.txtMinDiffDiamter.SelectionLength = 0;
            this.txtMinDiffDiamter.SelectionStart = 0;
            this.txtMinDiffDiamter.ShortcutsEnabled = true;
            this.txtMinDiffDiamter.Size = new System.Drawing.Size(101, 23);
            this.txtMinDiffDiamter.Style = MetroFramework.MetroColorStyle.Green;
            this.txtMinDiffDiamter.TabIndex = 6;
            this.txtMinDiffDiamter.Text = "15";
            this.txtMinDiffDiamter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinDiffDiamter.UseSelectable = true;
            this.txtMinDiffDiamter.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMinDiffDiamter.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroPanel3
            // 
            this.metroPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel3.Controls.Add(this.chkCalculate);
            this.metroPanel3.Controls.Add(this.btnResetView);
            this.metroPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(0, 0);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(341, 77);
            this.metroPanel3.TabIndex = 0;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // chkCalculate
            // 
            this.chkCalculate.AutoSize = true;
            this.chkCalculate.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.chkCalculate.FontWeight = MetroFramework.MetroCheckBoxWeight.Bold;
            this.chkCalculate.Location = new System.Drawing.Point(33, 23);
            this.chkCalculate.Name = "chkCalculate";
            this.chkCalculate.Size = new System.Drawing.Size(68, 25);
            this.chkCalculate.Style = MetroFramework.MetroColorStyle.Green;
            this.chkCalculate.TabIndex = 3;
            this.chkCalculate.Text = "计算";
            this.chkCalculate.UseSelectable = true;
            // 
            // btnResetView
            // 
            this.btnResetView.Location = new System.Drawing.Point(203, 20);
            this.btnResetView.Name = "btnResetView";
            this.btnResetView.Size = new System.Drawing.Size(99, 31);
            this.btnResetView.Style = MetroFramework.MetroColorStyle.Green;
            this.btnResetView.TabIndex = 2;
            this.btnResetView.Text = "重置视图";
            this.btnResetView.UseSelectable = true;
            this.btnResetView.Click += new System.EventHandler(this.btnResetView_Click);
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(366, 520);
            this.dgvData.TabIndex = 0;
            // 
            // drawPanel
            // 
            this.drawPanel.BackColor = System.Drawing.Color.White;
            this.drawPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawPanel.Location = new System.Drawing.Point(0, 0);
            this.drawPanel.Name = "drawPanel";
            this.drawPanel.Size = new System.Drawing.Size(637, 520);
            this.drawPanel.TabIndex = 0;
            // 
            // InnerWallinspectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1398, 904);
            this.Controls.Add(this.pnlForm);
            this.Name = "InnerWallinspectionForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "InnerWallinspectionForm";
            this.pnlForm.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.pnlPicInfo.ResumeLayout(false);
            this.pnlPicInfo.PerformLayout();
            this.metroPanel5.ResumeLayout(false);
            this.metroPanel5.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Heat-map panel. Its handlers are attached in the constructor, and its Resize handler
        /// again in StartProcessing.
        /// </summary>
        private System.Windows.Forms.Panel pnlSplicingPic;
        private System.Windows.Forms.Panel pnlInfo;
        /// <summary>
        /// Point and circle view; its paint, mouse and resize handlers are attached in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.Panel drawPanel;
        private MetroFramework.Controls.MetroButton btnResetView;
        private MetroFramework.Controls.MetroTextBox txtMinAngle;
        private MetroFramework.Controls.MetroLabel lblMinDAngle;
        private MetroFramework.Controls.MetroTextBox txtMinDiameter;
        private MetroFramework.Controls.MetroLabel lblMinDiameter;
        private MetroFramework.Controls.MetroTextBox txtMaxAngle;
        private MetroFramework.Controls.MetroLabel lblMaxDAngle;
        private MetroFramework.Controls.MetroTextBox txtMaxDiameter;
        private MetroFramework.Controls.MetroLabel lblMaxDiameter;
        private MetroFramework.Controls.MetroTextBox txtRadius;
        private MetroFramework.Controls.MetroLabel lblRadis;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtMaxDIffDiamter;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox txtMinDiffDiamter;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblRes;
        /// <summary>
        /// OK/NG tile: silver while loading, then set by CheckPointsWithinTolerance.
        /// </summary>
        private MetroFramework.Controls.MetroTile mtlieRes;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private MetroFramework.Controls.MetroPanel pnlPicInfo;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroPanel metroPanel4;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        /// <summary>
        /// Its columns are created at run time by InitializeDataGridView.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvData;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtSensityFact;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox txtSlots;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox txtYAxisInterval;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        /// <summary>
        /// Its number selects the profile mode, and edits to it are parsed again.
        /// </summary>
        private MetroFramework.Controls.MetroTextBox txtProfileNum;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox txtAngleTolerance;
        private MetroFramework.Controls.MetroTextBox txtDefectNum;
        private MetroFramework.Controls.MetroLabel lblDefectNum;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroTextBox txtSampleNum;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox txtMapRange;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox txtCircleDiamater;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroPanel metroPanel5;
        private MetroFramework.Controls.MetroTextBox txtHeatMapMaxOffset;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroTextBox txtHeatMapMinOffset;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        /// <summary>
        /// Gates the handler that runs on each CirclePoints assignment.
        /// </summary>
        private MetroFramework.Controls.MetroCheckBox chkCalculate;
    }
}
