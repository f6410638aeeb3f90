/*
 * Hosts an indentation-detection view. A flat double array assigned to CloudPoints is validated
 * and raises CloudPointsChanged; when the calculate check box is ticked, that starts a background
 * run. The run splits the array into LXPoint and PointCloudData points, draws them in a
 * PointCloudPanel, and passes them to FeatureDetector.profile_wave_detect. It then highlights the
 * detected points within a 0.05 tolerance and lists them with their heights in the grid. The
 * _isRunning flag and _cts token are shared by the start handler, the stop button and the
 * background task, and the task reaches the UI through Invoke or BeginInvoke.
 */
using MetroFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Zennenex.LX;
using Zennenex.LX.Plugin.View;
using Zennenex.LX.Plugin.View.IndentationDetection;

namespace Zennenex.LX.Plugin.View
{
    public partial class IndentationDetectionForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// 压痕
        /// </summary>
        private BindingList<PointValueItem> _dataSource;
        private const int DataCount = 20;
        //计算任务取消
        private CancellationTokenSource _cts;
        /// <summary>
        /// Set before the background task starts and cleared in its finally block, so
        /// btnSelectPoints_Click ignores new requests while a run is in progress.
        /// </summary>
        private bool _isRunning;
        //点云控件
        private PointCloudPanel _pointCloudPanel;
        /// <summary>
        /// Starts equal to the text box's initial text "0.007" and is replaced whenever that text
        /// parses as a number; CalculateData reads it on every detection.
        /// </summary>
        private float x_interval = 0.007f;
        /// <summary>
        /// Mirrors the initial "2.8" in txtWidth_Feature and follows its edits the same way
        /// x_interval does.
        /// </summary>
        private float width_feature = 2.8f;
        /// <summary>
        /// Flat array of x, y, z triples, so element 3k is the x of point k; a 6-element array
        /// holds two points.
        /// </summary>
        private double[] _cloudPoints;
        public double[] CloudPoints
        {
            get => _cloudPoints;
            set
            {
                // Validation runs before the assignment, so a null or empty array throws and
                // leaves both the previous array and the event untouched.
                ValidateCirclePoints(value);
                _cloudPoints = value;
                OnCloudPointsChanged();
            }
        }
        private static void ValidateCirclePoints(double[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            if (value.Length == 0)
            {
                throw new ArgumentException("数组不能为空", nameof(value));
            }
        }
        /// <summary>
        /// 点云数组变更事件
        /// </summary>
        public event EventHandler<IndentCloudPointsChangedEventArgs> CloudPointsChanged;

        /// <summary>
        /// 触发点云数组变更事件
        /// </summary>
        protected virtual void OnCloudPointsChanged()
        {
            CloudPointsChanged?.Invoke(this, new IndentCloudPointsChangedEventArgs(_cloudPoints));
        }

        /// <summary>
        /// Points most recently drawn in the panel; highlighting matches feature points against
        /// this list, and btnLoadMarks_Click refuses to run while it is empty.
        /// </summary>
        private List<PointCloudData> _currentPoints = new List<PointCloudData>();
        /// <summary>
        /// Filled only by btnCalculate_Click from a CSV file, sorted by x.
        /// </summary>
        private List<LXPoint> cloudPoints = new List<LXPoint>();
        /// <summary>
        /// Slot count handed to the detector; it is reset to 2048 before each detection, and the
        /// output arrays are sized from it.
        /// </summary>
        private int num_points = 2048;
        /// <summary>
        /// Scratch list reused by doubleToLxpPoint, which clears it on each call.
        /// </summary>
        private List<LXPoint> pts = new List<LXPoint>();
        /// <summary>
        /// Shared by doubleToLxpPoint and LxPtToPoint, which both clear it and return this same
        /// instance rather than a new list.
        /// </summary>
        private List<PointCloudData> lXPoints = new List<PointCloudData>();

        public IndentationDetectionForm()
        {
            // Must run first, because the grid setup and the panel placement below use controls
            // created here.
            InitializeComponent();

            InitializeDataGridView();

            // 1. 点云控件初始化并加入Panel
            _pointCloudPanel = new PointCloudPanel
            {
                Dock = DockStyle.Fill
            };
            _pointCloudPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Panel2 is the right side of the fixed splitter, so the point cloud fills the area
            // beside the 304-pixel parameter and results column.
            this.splitContainer1.Panel2.Controls.Add(_pointCloudPanel);

            // 2. 绑定点云数组属性变更事件
            this.CloudPointsChanged += IndentationDetectionForm_CloudPointsChanged;


        }

        private void IndentationDetectionForm_CloudPointsChanged(object sender, IndentCloudPointsChangedEventArgs e)
        {
            // With the box ticked, every assignment to CloudPoints tries to start a run; while one
            // is active the request is dropped, and the newer array is only used by a later run.
            if (this.chkStartCaculate.Checked)
            {
                btnSelectPoints_Click(null, null);
            }
        }
        #region ===== 界面加载 =====
        private void InitializeDataGridView()
        {
            // The grid is bound to this list, so each Add or Clear in RefreshGrid updates the rows
            // directly.
            _dataSource = new BindingList<PointValueItem>();

            // DataGridView 设置
            dgvData.AutoGenerateColumns = false;
            // AutoGenerateColumns is off above, so only the four columns defined below appear,
            // each bound through DataPropertyName to a PointValueItem property.
            dgvData.AllowUserToAddRows = false;
            dgvData.RowHeadersVisible = false;
            dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvData.ReadOnly = true;

            // ===== 创建列并添加 =====
            DataGridViewTextBoxColumn colX = new DataGridViewTextBoxColumn
            {
                Name = "ColX",
                HeaderText = "x",
                DataPropertyName = "X",
                Width = 120,
                DefaultCellStyle =
        {
            Alignment = DataGridViewContentAlignment.MiddleCenter,
            Format = "F2"
        }
            };

            DataGridViewTextBoxColumn colY = new DataGridViewTextBoxColumn
            {
                Name = "ColY",
                HeaderText = "y",
                DataPropertyName = "Y",
                Width = 120,
                DefaultCellStyle =
        {
            Alignment = DataGridViewContentAlignment.MiddleCenter,
            Format = "F2"
        }
            };

            DataGridViewTextBoxColumn colZ = new DataGridViewTextBoxColumn
            {
                Name = "ColZ",
                HeaderText = "z",
                DataPropertyName = "Z",
                Width = 120,
                DefaultCellStyle =
        {
            Alignment = DataGridViewContentAlignment.MiddleCenter,
            Format = "F2"
        }
            };

            // Heights use F4, so 0.123456 shows as 0.1235, while the coordinate columns use F2 and
            // show 1.23456 as 1.23.
            DataGridViewTextBoxColumn colValue = new DataGridViewTextBoxColumn
            {
                Name = "ColValue",
                HeaderText = "Height",
                DataPropertyName = "Value",
                Width = 120,
                DefaultCellStyle =
        {
            Alignment = DataGridViewContentAlignment.MiddleCenter,
            Format = "F4"
        }
            };


            // AddRange 参数类型是数组
            dgvData.Columns.AddRange(new DataGridViewColumn[]
            {
                colX,
                colY,
                colZ,
                colValue
            });

            // 绑定数据源
            dgvData.DataSource = _dataSource;
        }
        #endregion
        #region ===== 按钮事件 =====
        /// <summary>
        /// Runs on the UI thread: loads a fixed CSV file and feeds it to the detector 2048 points
        /// at a time, leaving the last reported count in txtValidWaveNum.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            string file = @"C:\Users\operator\Desktop\点胶检测\压痕\纵向\041501.csv";
            try
            {
                // On a read failure the handler reports the error and stops before any detection.
                cloudPoints = LoadPointFromCsv(file);
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载点云文件失败: " + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 每次取2048个点
            int pointsPerCycle = 2048;
            int startIndex = 0;

            // For 5000 points the batches start at 0, 2048 and 4096, and the last one holds 904
            // points.
            while (startIndex < cloudPoints.Count)
            {
                // 计算本次取多少个点（防止不足2048）
                int currentCount = Math.Min(pointsPerCycle, cloudPoints.Count - startIndex);
                // 取出本次2048个点
                LXPoint[] pst = cloudPoints.GetRange(startIndex, currentCount).ToArray();
                num_points = 2048; //number of feature point
                LXPoint[] featpts = new LXPoint[num_points];
                float[] zhaos = new float[num_points];
                int valid_wave_num = 0;
                // These local constants hide the fields of the same names, so this path always
                // uses 0.007 and 2.8 whatever the text boxes hold.
                const float x_interval = 0.007f;
                const float width_feature = 2.8f;
                FeatureDetector detector = new FeatureDetector();
                // A failed detection on any batch ends the whole handler, so later batches are not
                // processed.
                if (!detector.profile_wave_detect(pst, num_points, x_interval, width_feature, ref featpts, ref zhaos, ref valid_wave_num))
                {
                    MessageBox.Show("计算失败！");
                    return;
                }

                // The detector fills at most num_points slots; trimming to valid_wave_num, for
                // example 3, leaves arrays of length 3.
                Array.Resize<LXPoint>(ref featpts, valid_wave_num);
                Array.Resize<float>(ref zhaos, valid_wave_num);

                txtValidWaveNum.Text = valid_wave_num.ToString();

                // 移动到下一批点
                startIndex += pointsPerCycle;
            }
        }
        private List<LXPoint> LoadPointFromCsv(string filename)
        {
            // Lines are parsed in parallel, so points arrive in no fixed order; the lock guards
            // the shared list and the sort by x below restores a predictable order, though points
            // with equal x can still come in any order.
            List<LXPoint> points = new List<LXPoint>();
            var lines = File.ReadAllLines(filename);

            // 并行处理（用于大数据量）
            Parallel.ForEach(lines, line =>
            {
                var parts = line.Split(',');
                // Lines with fewer than three fields or unparsable numbers are skipped; parsing
                // uses the current culture's number format.
                if (parts.Length >= 3 &&
                    float.TryParse(parts[0], out float x) &&
                    float.TryParse(parts[1], out float y) &&
                    float.TryParse(parts[2], out float z))
                {
                    lock (points) // 线程安全
                    {
                        points.Add(new LXPoint { x = x, y = y, z = z });
                    }
                }
            });

            // 按 X 排序
            var sortedPoints = points.OrderBy(p => p.x).ToList();

            // 使用排序后的点

            return sortedPoints;
        }
        private void btnSelectPoints_Click(object sender, EventArgs e)
        {
            // Only one background run at a time; the flag is cleared by the run's finally block.
            if (_isRunning) return;

            // A new token source is made per run, so btnStop_Click cancels only the latest run.
            _cts = new CancellationTokenSource();
            _isRunning = true;
            // The task is not awaited; its outcome is reported through the UI calls inside
            // CalculationLoop.
            _ = Task.Run(() => CalculationLoop(_cts.Token));
        }
        /// <summary>
        /// Performs one pass over _cloudPoints: convert, draw, detect, highlight, refresh the grid,
        /// then wait 500 ms; the finally block always resets the running state and status text.
        /// </summary>
        private async Task CalculationLoop(CancellationToken token)
        {
            try
            {


                (LXPoint[] lxPoints, List<PointCloudData> xypoints) = doubleToLxpPoint(_cloudPoints);

                // 绘制点云
                _currentPoints = xypoints;
                _pointCloudPanel.LoadPointCloud(xypoints);

                // 检测数据，并在表格显示
                (LXPoint[], float[]) detected = CalculateData(lxPoints);
                LXPoint[] featurePoints = detected.Item1; float[] values = detected.Item2;
                // No detected points means nothing to highlight or list, so the pass ends here and
                // only the finally block runs.
                if (featurePoints.Count() == 0 && values.Count() == 0) 
                {
                    return;
                }    

                // 高亮点
                var result = await _pointCloudPanel.Renderer.HighlightManager.LoadFromFileAsync(
                 featurePoints, _currentPoints, tolerance: 0.05f);
                // Highlights are applied and the panel redrawn only when at least one feature
                // point matched a drawn point within 0.05.
                if (result.MatchedCount > 0)
                {
                    _pointCloudPanel.Renderer.ApplyHighlights(result);
                    _pointCloudPanel.Invalidate();
                }
                else
                {
                    Console.WriteLine($"未匹配到任何点！请检查坐标是否在主点云范围内，或调整容差值。");
                }
                // 刷新表格
                this.BeginInvoke(new Action(() => RefreshGrid(featurePoints, values)));

                // This wait is where a stop request takes effect, raising
                // OperationCanceledException, which is caught below.
                await Task.Delay(500, token);
            }
            catch(OperationCanceledException ex)
            {
                Console.WriteLine(ex.Message);
            }
            catch (Exception ex)
            {
                // Shown before the finally block ends the run, so no new run starts while it is open.
                this.Invoke(new Action(() => MessageBox.Show("计算失败: " + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
            finally
            {
                _isRunning = false;
                // BeginInvoke queues the status reset for the UI thread without blocking the
                // worker.
                this.BeginInvoke(new Action(() =>
                lblStatus.Text = "已停止"
            ));
            }
        }

        /// <summary>
        /// Processes a fixed CSV file in file order, in batches of 2048: each batch is drawn,
        /// detected, listed and highlighted, followed by a 500 ms pause where cancellation between
        /// batches takes effect.
        /// </summary>
        private async Task CalculationLoop1(CancellationToken token)
        {
            
            try
            {
                string file = @"C:\Users\operator\Desktop\点胶检测\压痕\纵向\041501.csv";

                // 1. 读取所有点
                List<PointCloudData> pointsAll = LoadFromCsv(file);

                // 2. 每次处理2048个点
                int batchSize = 2048;
                int total = pointsAll.Count;

                // 3. 循环：每次处理2048个点，直到处理完所有数据
                for (int startIndex = 0; startIndex < total; startIndex += batchSize)
                {
                    // 计算本次处理的点数量（最后一批可能不足2048个）
                    int currentCount = Math.Min(batchSize, total - startIndex);

                    // 取出本次需要处理的2048个点
                    List<PointCloudData> points = pointsAll.GetRange(startIndex, currentCount);
                    // The converted LXPoint array feeds the detector, while the PointCloudData
                    // batch is what gets drawn and matched.
                    var pts = PointToLxPt(points);

                    // 点云主数据
                    _currentPoints = points;

                    // 绘制点云
                    _pointCloudPanel.LoadPointCloud(points);

                    // 检测数据，并在表格显示
                    {
                        (LXPoint[], float[]) detected = CalculateData(pts);
                        LXPoint[] featurePoints = detected.Item1; float[] values = detected.Item2;
                        // A batch with no detections skips straight to the next batch, also
                        // skipping the pause.
                        if (featurePoints.Count() == 0 && values.Count() == 0)
                        {
                            continue;
                        }

                        // 刷新表格
                        this.BeginInvoke(new Action(() => RefreshGrid(featurePoints, values)));
                     
                        // 高亮点
                        var result = await _pointCloudPanel.Renderer.HighlightManager.LoadFromFileAsync(
                         featurePoints, _currentPoints, tolerance: 0.05f);
                        if (result.MatchedCount > 0)
                        {
                            _pointCloudPanel.Renderer.ApplyHighlights(result);
                            _pointCloudPanel.Invalidate();
                        }
                        else
                        {
                            Console.WriteLine($"未匹配到任何点！请检查坐标是否在主点云范围内，或调整容差值。");
                        }
                        await Task.Delay(500, token);
                    }
                }
            }
            catch (OperationCanceledException ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                _isRunning = false;
                this.BeginInvoke(new Action(() =>
                lblStatus.Text = "已停止"
            ));
            }
        }
        /// <summary>
        /// Copies each point's coordinates into a new LXPoint; the returned array is independent of
        /// the input list.
        /// </summary>
        private LXPoint[] PointToLxPt(List<PointCloudData> points)
        {
            List<LXPoint> pts= new  List<LXPoint> ();
            
            foreach (var point in points)
            {
                LXPoint lXPoint = new LXPoint
                {
                    x = point.X,
                    y = point.Y,
                    z = point.Z,
                };
                pts.Add(lXPoint);
            }
            return  pts.ToArray();
        }
        /// <summary>
        /// Converts to PointCloudData with a fourth argument of 255, casting coordinates to float,
        /// and returns the shared lXPoints field.
        /// </summary>
        private List<PointCloudData> LxPtToPoint(List<LXPoint> points)
        {
            lXPoints.Clear();
            foreach (var point in points)
            {
                PointCloudData pointCloudData = new PointCloudData(
                     (float)point.x,
                     (float)point.y,
                     (float)point.z,
                 255);
                lXPoints.Add(pointCloudData);
            }
            return lXPoints;
        }

       /// <summary>
       /// double 数组转 lxpoint,用于计算
       /// </summary>
       /// <param name="points"></param>
       /// <returns></returns>
        private  (LXPoint[], List<PointCloudData>)  doubleToLxpPoint(double[] points)
        {
            // Both shared lists are cleared first, so points from an earlier call never carry
            // over.
            pts.Clear();
            lXPoints.Clear();
            // Reads three values per point, so the array length is expected to be a multiple of
            // three.
            for (int i = 0; i < points.Length; i+=3)
            {
                // 转换点
                LXPoint lXPoint = new LXPoint();
                lXPoint.x = points[i];
                lXPoint.y = points[i + 1];
                lXPoint.z = points[i + 2] ;

                // The drawn copy is stored as float, while the LXPoint copy keeps the double
                // values for the detector.
                PointCloudData pointCloudData = new PointCloudData(
                    (float)points[i],
                    (float)points[i + 1],
                    (float)points[i + 2],
                255);
                lXPoints.Add(pointCloudData);

                pts.Add(lXPoint);
            }
           
            // The first item is a new array, but the second is the lXPoints field itself, which
            // later becomes _currentPoints.
            return (pts.ToArray(), lXPoints);
        }
        private (LXPoint[], float[]) CalculateData(LXPoint[] points)
        {
            // Adds a fixed 150 ms delay to every detection, on whichever thread calls this.
            Thread.Sleep(150); // 模拟耗时计算
            
            num_points = 2048; //number of feature point
            LXPoint[] featpts = new LXPoint[num_points];
            float[] zhaos = new float[num_points];
            int valid_wave_num = 0;
           
            FeatureDetector detector = new FeatureDetector();
            // Uses the field values of x_interval and width_feature, so edits in the text boxes
            // apply to the next detection.
            if (!detector.profile_wave_detect(points, num_points, x_interval, width_feature, ref featpts, ref zhaos, ref valid_wave_num))
            {
                // On failure only a log line is written; the arrays are still trimmed to whatever
                // count the detector left in valid_wave_num, which starts at 0.
                Console.WriteLine("计算失败！");

            }
           
             Array.Resize<LXPoint>(ref featpts, valid_wave_num);
             Array.Resize<float>(ref zhaos, valid_wave_num);
            
            // Invoke blocks this worker until the UI thread has updated the count, and it is
            // called off the UI thread in both calculation loops.
            this.Invoke(new Action(() => txtValidWaveNum.Text = valid_wave_num.ToString()));
            // With zero valid waves both arrays are empty, which the callers treat as nothing to
            // show.
            return (featpts, zhaos);
        }

        /// <summary>
        /// 刷新表格显示
        /// </summary>
        private void RefreshGrid(LXPoint[] points, float[] values)
        {
            // 确保在UI线程操作
            if (dgvData.InvokeRequired)
            {
                // Re-enters this method on the UI thread with the same arguments and returns, so
                // the code below always runs on the UI thread.
                dgvData.BeginInvoke(new Action<LXPoint[], float[]>(RefreshGrid), points, values);
                return;
            }
            // A null array leaves the grid and status unchanged.
            if (points == null || values == null)
            {

            }
            else
            {
                // Each row pairs a point with the value at the same index, so the lengths must
                // match before the old rows are replaced.
                if (points.Length != values.Length)
                {
                    MessageBox.Show($"错误：坐标数组和数值数组长度不一致");
                }
                else
                {
                    // 清空旧数据
                    _dataSource.Clear();

                    // 绑定新数据
                    for (int i = 0; i < points.Length; i++)
                    {
                        // Coordinates are stored as float for display even though LXPoint carries
                        // them as doubles.
                        _dataSource.Add(new PointValueItem
                        {
                            X = (float)points[i].x,
                            Y = (float)points[i].y,
                            Z = (float)points[i].z,
                            Value = values[i]
                        });
                    }

                    // 更新状态
                    lblStatus.Text = $"已刷新：{points.Length} 行数据  |  时间：{DateTime.Now:HH:mm:ss.fff}";
                }
            }
            
        }
        /// <summary>
        /// Sequential CSV reader that keeps file order; lines with fewer than three fields or
        /// unparsable values are skipped.
        /// </summary>
        private List<PointCloudData> LoadFromCsv(string filename)
        {
            List<PointCloudData> points = new List<PointCloudData>();

            var lines = File.ReadAllLines(filename);

            foreach (var line in lines)
            {
                var parts = line.Split(',');
                if (parts.Length >= 3)
                {
                    if (float.TryParse(parts[0], out float x) &&
                        float.TryParse(parts[1], out float y) &&
                        float.TryParse(parts[2], out float z))
                    {

                        points.Add(new PointCloudData(
                            x,
                            y,
                            z,
                        255));
                    }
                }
            }

            // Returns a copy, not the list built above.
            return points.ToList();
        }
        private async void btnLoadMarks_Click(object sender, EventArgs e)
        {
            // Marks are matched against the drawn cloud, so a run must have loaded points first.
            if (_currentPoints == null || _currentPoints.Count == 0)
            {
                MessageBox.Show("Please load main point cloud first!", "Warning",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (var ofd = new OpenFileDialog
            {
                Filter = "标记文件 (*.csv;*.txt;*.mark)|*.csv;*.txt;*.mark|All files (*.*)|*.*",
                Title = "Select Mark Points File"
            })
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    var markPoints = AnalysFile(ofd.FileName);
                    // Awaited on the UI thread, so the highlight and the message boxes below run
                    // back on it.
                    var result = await _pointCloudPanel.Renderer.HighlightManager.LoadFromFileAsync(markPoints,
                        _currentPoints, tolerance: 0.05f);

                    if (result.MatchedCount > 0)
                    {
                        _pointCloudPanel.Renderer.ApplyHighlights(result);
                        _pointCloudPanel.Invalidate();
                    }
                    else
                    {
                        MessageBox.Show($"未匹配到任何点！请检查坐标是否在主点云范围内，或调整容差值。",
                            "匹配失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("加载标记文件失败: " + ex.Message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Blank and whitespace-only lines are skipped; every other line adds one point, even when
        /// ParseLine falls back to the origin.
        /// </summary>
        private LXPoint[] AnalysFile(string filepath)
        {
            var points = new List<LXPoint>();
            // 读取所有行
            var lines = File.ReadAllLines(filepath);

            foreach (var line in lines)
            {
                if (string.IsNullOrWhiteSpace(line)) continue;

                LXPoint pt = ParseLine(line);
                points.Add(pt);
            }
            return points.ToArray();
        }
        /// <summary>
        /// 解析单行文本为点坐标
        /// </summary>
        /// <param name="line">输入行字符串</param>
        /// <returns>解析成功的点坐标，失败返回原点(0,0,0)</returns>
        private LXPoint ParseLine(string line)
        {
            // 使用多种分隔符分割：逗号、制表符、空格
            string[] parts = line.Split(new[] { ',', '\t', ' ' },
                StringSplitOptions.RemoveEmptyEntries);

            // Tokens are split on commas, tabs and spaces with empties removed, so "1.5\t2  3"
            // yields (1.5, 2, 3).
            if (parts.Length < 3)
                return new LXPoint { x = 0, y = 0, z = 0 };

            LXPoint pt = default;

            // Invariant culture means a dot is always the decimal separator here, whatever the
            // machine's locale.
            if (!double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double x))
               return new LXPoint { x = 0, y = 0, z = 0 };

            if (!double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double y))
                return new LXPoint { x = 0, y = 0, z = 0 };

            if (!double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out double z))
                return new LXPoint { x = 0, y = 0, z = 0 };
            // 成功解析
            pt.x = x;
            pt.y = y;
            pt.z = z;

            return pt;
        }
        #endregion

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The null check covers a click before any run has started; cancelling affects only
            // the run that owns the current token.
            _cts?.Cancel();
        }
        /// <summary>
        /// 计算计算-特征宽度
        /// </summary>
        private void txtWidth_Feature_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse, such as "abc" or an empty box, keeps the previous value;
            // "3.5" sets 3.5f.
            if (double.TryParse(txtWidth_Feature.Text, out double value))
                width_feature = (float)value;
            
        }
        /// <summary>
        /// 计算计算X方向点间隔
        /// </summary>
        private void txtX_interval_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the feature width: only text that parses replaces x_interval, using the
            // current culture's number format.
            if (double.TryParse(txtX_interval.Text, out double value))
                x_interval = (float)value;
           
        }
        
    }
}
