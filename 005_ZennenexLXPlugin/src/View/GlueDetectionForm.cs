/*
 * Runs glue measurement on a point cloud handed in as a flat array of x, y, z values, and shows
 * the results in two point-cloud views, a contour combo box and a grid. Assigning CloudPoints
 * raises CloudPointsChanged. When the calculate check box is ticked, that event starts
 * btnLoadPoint_Click, which converts the array and runs CalculationLoop on a worker thread. The
 * loop counts points per y value, loads the points into both views, calls the feature detector,
 * then turns its per-profile arrays into contours and grid rows. The result arrays and
 * _currentData are form fields shared between these steps, so the steps must run in the loop's
 * order, and UI updates are posted back with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.View.GlueDetection;
using Zennenex.LX.Plugin.View.GlueDetection.Controls;
using Zennenex.LX.Plugin.View.GlueDetection.Models;
using Zennenex.LX.Plugin.View.GlueDetection.Services;


namespace Zennenex.LX.Plugin.View
{
    using Point3D = Zennenex.LX.Plugin.View.GlueDetection.Point3D;

    public partial class GlueDetectionForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set by LoadPointDataAsync and given its Contours list by LoadContourDataAsync; it stays
        /// null until the first load succeeds, which the combo handler checks.
        /// </summary>
        private PointCloudData _currentData;
        private readonly Zennenex.LX.Plugin.View.GlueDetection.Services.PointCloudLoader _loader;
        private bool _showInflectionPoints = false;
        /// <summary>
        /// Prevents a second run from starting while one is in progress; it is set before the
        /// worker starts and cleared only in CalculationLoop's finally block.
        /// </summary>
        private bool _isRunning = false;
        /// <summary>
        /// A new source is created for every run, and btnStop_Click cancels the latest one.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Bound to dgvData; RefreshGrid clears and refills it on the UI thread.
        /// </summary>
        private BindingList<ContourValueItem> _dataSource;
        /// <summary>
        /// CalculateColloidParamData writes these results, and LoadContourDataAsync and RefreshGrid
        /// read them afterwards; each array holds one entry per profile and is PROFILEVALIDNUM long
        /// when allocated.
        /// </summary>
        Point3D[] left_point_list3D;
        Point3D[] right_point_list3D;
        float[] width_list;
        float[] height_list;
        float[] cross_section_area_list;
        /// <summary>
        /// Filled through ref by the detector and shown in txtVolumn and txtValidProfileNum.
        /// </summary>
        float volume_out;
        int valid_profile_count;
        /// <summary>
        /// Flat coordinate array holding three values per point, in x, y, z order.
        /// </summary>
        private double[] _cloudPoints;
        /// <summary>
        /// Number of profiles the detector is asked for per run; it sets the length of the result
        /// arrays allocated in CalculateColloidParamData.
        /// </summary>
        public int PROFILEVALIDNUM
        {
            get
            {
                return _PROFILEVALIDNUM;
            }
            set
            {
                _PROFILEVALIDNUM = value;
            }
        }
        /// <summary>
        /// 属性访问器
        /// </summary>
        public double[] CloudPoints
        {
            // Validation runs before storing, so a null or empty array throws, does not replace
            // the stored points and does not raise CloudPointsChanged.
            set
            {
                ValidateCirclePoints(value);
                _cloudPoints = value;
                OnCloudPointsChanged();
            }
            get
            {
                return _cloudPoints;
            }
        
        }
        /// <summary>
        /// 参数验证
        /// </summary>
        /// <param name="value">值</param>
        /// <exception cref="ArgumentNullException">参数异常</exception>
        /// <exception cref="ArgumentException">参数异常</exception>
        private static void ValidateCirclePoints(double[] value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            if (value.Length == 0)
                throw new ArgumentException("数组不能为空", nameof(value));
        }
        public event EventHandler<CloudPointsChangedEventArgs> CloudPointsChanged;

        /// <summary>
        /// 属性变化事件
        /// </summary>
        protected virtual void OnCloudPointsChanged()
        {
            // 使用可空委托模式
            CloudPointsChanged?.Invoke(this, new CloudPointsChangedEventArgs(_cloudPoints));
        }
        /// <summary>
        /// The last batch passed into CalculationLoop; CalculateColloidParamData reads it as the
        /// detector input.
        /// </summary>
        List<LXPoint> cloudPoints=new List<LXPoint>();
        //存储y值对应的点个数
        Dictionary<double,int> yValueStates=new Dictionary<double,int>();
        /// <summary>
        /// Y轴所有轮廓上都对应的点的个数，占位不参与计算
        /// </summary>
        private int _PROFILEVALIDNUM = 10;
        /// <summary>
        /// InitializeComponent must run first because the following steps use its controls. Setting
        /// SelectedIndex raises the combo handler while _currentData is still null, and its guard
        /// ignores that call. PROFILEVALIDNUM is seeded from the text box default of 10.
        /// </summary>
        public GlueDetectionForm()
        {
            InitializeComponent();

            InitializeDataGridView();
            _loader = new PointCloudLoader();
            cmbContourSelect.SelectedIndex = 0;
            PROFILEVALIDNUM = Convert.ToInt32(txtPerCalProfileNum.Text);
            CloudPointsChanged += GlueDetectionForm_CloudPointsChanged;

        }

        /// <summary>
        /// Recalculates automatically on every new point array only while chkCalculate is ticked;
        /// otherwise the points are only stored.
        /// </summary>
        private void GlueDetectionForm_CloudPointsChanged(object sender, CloudPointsChangedEventArgs e)
        {
            if (chkCalculate.Checked)
            {
                btnLoadPoint_Click(null,null);
            }
        }

        /// <summary>
        /// With AutoGenerateColumns off, only these five columns appear, and each DataPropertyName
        /// must match a ContourValueItem property name for the binding to fill that column.
        /// </summary>
        private void InitializeDataGridView()
        {
            _dataSource = new BindingList<ContourValueItem>();
            dgvData.AutoGenerateColumns = false;
            dgvData.AllowUserToAddRows = false;
            dgvData.RowHeadersVisible = false;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvData.ReadOnly = true;

            var col1 = new DataGridViewTextBoxColumn
            {
                Name = "Col_Left_Point",
                HeaderText = "Left_Point",
                DataPropertyName = "Left_point",
                Width = 180,
                DefaultCellStyle = {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    Format = "F2"
                }
            };
            var col2 = new DataGridViewTextBoxColumn
            {
                Name = "Col_Right_Point",
                HeaderText = "Right_Point",
                DataPropertyName = "Right_point",
                Width = 180,
                DefaultCellStyle = {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    Format = "F2"
                }
            };
            var col3 = new DataGridViewTextBoxColumn
            {
                Name = "Col_Width",
                HeaderText = "Width",
                DataPropertyName = "Width",
                Width = 80,
                DefaultCellStyle = {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    Format = "F2"
                }
            };
            var col4 = new DataGridViewTextBoxColumn
            {
                Name = "Col_Height",
                HeaderText = "Height",
                DataPropertyName = "Height",
                Width = 80,
                DefaultCellStyle = {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    Format = "F4"
                }
            };
            var col5 = new DataGridViewTextBoxColumn
            {
                Name = "Col_Area",
                HeaderText = "Area",
                DataPropertyName = "Cross_section_area",
                Width = 80,
                DefaultCellStyle = {
                    Alignment = DataGridViewContentAlignment.MiddleCenter,
                    Format = "F4"
                }
            };
            dgvData.Columns.AddRange(new DataGridViewColumn[] { col1,col2,col3,col4,col5});
            // The two point columns size to their content instead of sharing the width with the
            // Fill columns.
            dgvData.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvData.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            dgvData.DataSource = _dataSource;
        }
        /// <summary>
        /// double[]转List<LXPoint>
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        private List<LXPoint> doubleToLxPoint(double[] points)
        {
            // Reads three values per point; for example, [1, 2, 3, 4, 5, 6] becomes (1, 2, 3) and
            // (4, 5, 6).
            List<LXPoint> lXPoints= new List<LXPoint>();
            for (int i = 0; i< points.Length; i+=3)
            {
                LXPoint point = default(LXPoint);
                point.x = points[i];
                point.y = points[i+1];
                point.z = points[i+2];
                lXPoints.Add(point);
            }
            return lXPoints;
        }
        private void btnLoadPoint_Click(object sender, EventArgs e)
        {
            // Returns at once while a run is active, so CloudPoints updates that arrive during a
            // calculation are dropped rather than queued.
            if (_isRunning)
            {
                return;
            }
            _cts = new CancellationTokenSource();
            // The conversion happens on the calling thread, so the worker gets its own list, and
            // later CloudPoints assignments do not change the batch being processed.
            List<LXPoint> OriginCloudPoints = doubleToLxPoint(CloudPoints);
            _isRunning = true;
        
            // Task.Run moves the calculation off the calling thread, and the returned task is not
            // awaited.
            Task.Run(() =>CalculationLoop(_cts.Token,OriginCloudPoints));  
        }


        private async Task CalculationLoop(CancellationToken token, List<LXPoint> batch)
        {
            try
            {              
                // Order matters here: yValueStates must be filled before CalculateColloidParamData
                // reads it, _currentData must be loaded before LoadContourDataAsync attaches
                // contours to it, and cloudPoints must be set before the detector call reads it.
                GetYValueStates(batch);//计算截面点数
                List<Point3D> pointsCache= LxPointToPoint3D(batch);
                await LoadPointDataAsync(pointsCache);
                cloudPoints = batch;
                CalculateColloidParamData();
                await LoadContourDataAsync();
                //刷新界面
                BeginInvoke(new Action(() =>RefreshGrid()));
                // The token is observed only by this delay, so btnStop_Click ends the run here by
                // causing OperationCanceledException.
                await Task.Delay(500, token);
            }
            catch(OperationCanceledException ex)
            {
                System.Console.WriteLine(ex.Message);
            }

            finally
            {
                // Cleared in every case so that the next CloudPoints update or button click can
                // start a new run.
                _isRunning = false;
            }
        }

        private void RefreshGrid()
        {
            // Re-posts itself to the grid's thread when called from another thread.
            if (dgvData.InvokeRequired)
            {
                dgvData.BeginInvoke(new Action(() => RefreshGrid()));
                return;
            }
            // Nothing is shown until CalculateColloidParamData has produced all five arrays.
            if(left_point_list3D==null   ||  right_point_list3D==null || width_list==null || height_list==null || cross_section_area_list==null )
            {
                return;
            }
            if (left_point_list3D.Length != right_point_list3D.Length
                || right_point_list3D.Length!=width_list.Length   || width_list.Length != height_list.Length || height_list.Length !=cross_section_area_list.Length)
            {
                MessageBox.Show("错误：坐标数组和数值数组长度不一致");
                return;
            }
            // Rows are rebuilt from scratch, with row i combining entry i of every array.
            _dataSource.Clear();
            for (int i = 0; i< left_point_list3D.Length; i++)
            {
                _dataSource.Add(new ContourValueItem
                {
                    Left_point = left_point_list3D[i],
                    Right_point = right_point_list3D[i],
                    Width = width_list[i],
                    Height = height_list[i],
                    Cross_section_area = cross_section_area_list[i]
                });
            }
        }
        private List<Point3D> LxPointToPoint3D(List<LXPoint> points)
        {
            List<Point3D> pointsCache= new List<Point3D>();
            foreach (var point in points)
            {
                double x = point.x;
                double y=point.y;
                double z=point.z;
                pointsCache.Add(new Point3D()
                {
                    X = x,
                    Y = y,
                    Z = z
                });
            }
            return pointsCache;
        }

        /// <summary>
        /// Array overload used for the detector's left and right point results; it copies each
        /// coordinate into a new Point3D.
        /// </summary>
        private Point3D[] LxPointToPoint3D(LXPoint[] points)
        {
            List<Point3D> pointsCache= new List<Point3D>();
            foreach (var point in points)
            {
                double x = point.x;
                double y = point.y;
                double z = point.z;
                pointsCache.Add(new Point3D()
                {
                    X = x,
                    Y = y,
                    Z = z
                });
            }
            return pointsCache.ToArray();
        }
        /// <summary>
        /// 加载点文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private List<LXPoint> LoadFromCsv(string filename)
        {
            List<LXPoint> points = new List<LXPoint>();
            string[] lines = File.ReadAllLines(filename);
            foreach (string line in lines)
            {
                // Skips blank lines and lines that start with '#' after any leading spaces.
                if (string.IsNullOrWhiteSpace(line) || line.TrimStart().StartsWith("#"))
                    continue;

                // Space, tab and comma all separate fields, and empty entries are dropped, so
                // "1.5, 2\t3" gives three fields. Fields after the third are ignored, and lines
                // that fail to parse are skipped without notice. double.TryParse uses the current
                // culture's number format.
                string[] fields = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);

                if (fields.Length >= 3 &&
                    double.TryParse(fields[0], out double x) &&
                    double.TryParse(fields[1], out double y) &&
                    double.TryParse(fields[2], out double z))
                {
                    points.Add(new LXPoint
                    {
                        x = x,
                        y = y,
                        z = z
                    });
                }
            }

            // Throws when no line produced a point, which includes an empty file.
            if (points.Count == 0)
                throw new Exception("未存在有效的点云数据");

            return points;
        }


        private async Task LoadPointDataAsync(List<Point3D> points)
        {
            try
            {
                // On failure the exception is logged, and _currentData keeps its previous value.
                _currentData = await _loader.LoadPointCloudAsync(points);
                // The combo is reset on the UI thread while the new data loads;
                // LoadContourDataAsync fills it again later.
                BeginInvoke(new Action(() => {
                    cmbContourSelect.Items.Clear();
                    cmbContourSelect.Items.Add("全部轮廓");
                    cmbContourSelect.SelectedIndex = 0;
                }));
                panelXZ.SetPointData(_currentData);
                panelXY.SetPointData(_currentData);
            }
            catch(Exception ex)
            {
                LogManager.Instance.Log(ex.Message, LogLevel.Error);
            }

        }
        /// <summary>
        ///统计点云每个y对应的个数
        /// </summary>
        /// <param name="points">点集合</param>
        private void GetYValueStates(List<LXPoint> points)
        {
            // Counts exact y values; points with y = 0, 0 and 0.025 give {0: 2, 0.025: 1}.
            // Clearing first keeps counts from a previous batch out.
            this.yValueStates.Clear();
            for (int i = 0; i < points.Count; i++)
            {
               
                if(! yValueStates.ContainsKey(points[i].y))
                {
                    yValueStates[points[i].y] = 1;
                }
                else
                {
                    yValueStates[points[i].y]++;                  
                }
            }
        }
        private void CalculateColloidParamData()
        {
            LXPoint[] calPointCloud = cloudPoints.ToArray();
            // One count per distinct y value, taken from the dictionary built by GetYValueStates.
            int[] yInterval=this.yValueStates.Values.ToArray();
            FeatureDetector featureDetector = new FeatureDetector();
            float Y_step_length = (float)0.025;
            // The output arrays are allocated at PROFILEVALIDNUM length and passed by ref, so the
            // detector fills or replaces them; with the default of 10, each holds ten entries.
            LXPoint[] left_point_list = new LXPoint[PROFILEVALIDNUM];
            LXPoint[] right_point_list = new LXPoint[PROFILEVALIDNUM];
            width_list = new float[PROFILEVALIDNUM];
            height_list = new float[PROFILEVALIDNUM];
            cross_section_area_list = new float[PROFILEVALIDNUM];
            if (!featureDetector.mult_profile_glue_detect(calPointCloud, yInterval, PROFILEVALIDNUM,
                  Y_step_length, ref left_point_list, ref right_point_list,
                  ref width_list, ref height_list, ref cross_section_area_list, ref volume_out, ref valid_profile_count))
            {
                // A false result only shows a message; the arrays are still converted below and
                // the text boxes are still updated.
                MessageBox.Show("计算失败！");              
            }
            left_point_list3D = LxPointToPoint3D(left_point_list);
            right_point_list3D = LxPointToPoint3D(right_point_list);
            // The text boxes are updated on the UI thread, and the volume is shown with four
            // decimals, so 12.3456789 appears as 12.3457.
            this.BeginInvoke(new Action(() =>
            {
                txtValidProfileNum.Text = this.valid_profile_count.ToString();
                txtVolumn.Text = this.volume_out.ToString("F4");
            }));

        }

       
        private async void btnCalculateGlueParam_Click(object sender, EventArgs e)
        {
            
        }
        
        private async Task LoadContourDataAsync()
        {
            try
            {
                // 加载预处理数据
                List<ContourInfo> contours = await _loader.LoadContourCsvAsync(left_point_list3D,right_point_list3D,width_list,height_list,cross_section_area_list);
                // If _currentData is null here, the resulting exception is caught and logged like
                // any other load failure.
                _currentData.Contours = contours;

                // 更新3D视图
                panelXZ.SetContourData(contours);
                panelXY.SetContourData(contours);

                // 更新选择下拉框
                UpdateContourCombo(contours);
            }
            catch (Exception ex)
            {
                LogManager.Instance.Log(ex.Message, LogLevel.Error);
            }
        }

        private void UpdateContourCombo(List<ContourInfo> contours)
        {
            this.BeginInvoke(new Action(() =>
            {
                // Item 0 is always the all-contours entry, so combo index i + 1 stands for contour
                // i.
                cmbContourSelect.Items.Clear();
                cmbContourSelect.Items.Add("全部轮廓");

                for (int i = 0; i < contours.Count; i++)
                {
                    var contour = contours[i];
                    // Invalid contours show a no-glue label instead of width and height; the first
                    // contour with width 1.2 and height 0.35 shows as 轮廓1: W=1.2000 H=0.3500.
                    string display = contour.IsValid ? $"轮廓{i + 1}: W={contour.Width:F4} H={contour.Height:F4}" : $"轮廓{i + 1}：[无胶水]";
                    cmbContourSelect.Items.Add(display);
                }

                cmbContourSelect.SelectedIndex = 0;
            }));
        }

        private void cmbContourSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped before any data is loaded, which includes the SelectedIndex set in the
            // constructor. Subtracting one maps the all-contours entry at 0 to -1 and entry 3 to
            // contour index 2; only the XZ view gets the highlight.
            if (_currentData == null) return;

            // 根据选择高亮对应轮廓
            panelXZ.SelectedContourIndex = cmbContourSelect.SelectedIndex - 1;
            panelXZ.TriggerRender();
        }

        private void chkShowMetrics_CheckedChanged(object sender, EventArgs e)
        {
            // Only the XZ view shows metrics, and it is re-rendered right away.
            panelXZ.ShowMetrics = chkShowMetrics.Checked;
            panelXZ.TriggerRender();
        }

        private void GlueDetectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes both views when the form closes.
            panelXZ?.Dispose();
            panelXY?.Dispose();
        }

        /// <summary>
        /// 显示/隐藏拐点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowInflection_Click(object sender, EventArgs e)
        {
            // Toggles one flag shared by both views and relabels the button with the opposite
            // action.
            _showInflectionPoints = !_showInflectionPoints;
            btnShowInflection.Text = _showInflectionPoints ? "隐藏拐点" : "显示拐点";
            panelXY.ShowInflectionPoints = _showInflectionPoints;
            panelXZ.ShowInflectionPoints = _showInflectionPoints;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Null-conditional because no run may have started yet.
            _cts?.Cancel();
        }

        private void txtPerCalProfileNum_TextChanged(object sender, EventArgs e)
        {
            // Text that is not an integer leaves the previous value in place, so typing "abc"
            // keeps 10.
            if (int.TryParse(txtPerCalProfileNum.Text, out int profileNum))
            {
                PROFILEVALIDNUM = profileNum;
            }
        }
    }
}
