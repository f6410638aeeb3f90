/*
 * Lets the user shape a camera Gamma curve on a chart and write it back to the camera. On opening,
 * up to ten stored control points are read from the camera and drawn as red dots. They are joined
 * with fixed ends (0,0) and (1023,1023) into a Bezier curve, which is sampled densely and reduced
 * to one integer Y per integer X; that result is kept in ri and drawn as a blue line. Left clicks
 * add and right clicks remove control points, and each change redraws both dots and curve. The set
 * button writes the lookup table from ri and then the control points; the redraw button resets to
 * a straight diagonal.
 */
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Zennenex.LX.Plugin.Settings.Image {
    public partial class GammaCoefficientForm : MetroForm {
        /// <summary>
        /// Camera handle used for every feature read and write; set once in the constructor.
        /// </summary>
        private LXCamera _hCam;

        /// <summary>
        /// Control points in chart units, held to at most ten by the click handler's check; the
        /// capacity only presizes the list. CalPoints sorts this list in place by X.
        /// </summary>
        private List<Point> _controlPoints = new List<Point>(10);
        /// <summary>
        /// Backing list for IPoints; after CalPoints it is the same list object as ri.
        /// </summary>
        private List<iPoint> _ipoints = new List<iPoint>();
        /// <summary>
        /// Last computed curve, one entry per integer X starting at 0; btnSetGammaParam writes it
        /// to the camera, so it has to be recomputed after every control point change.
        /// </summary>
        List<iPoint> ri = new List<iPoint>();
        string path = ($"{Application.StartupPath}\\GammaData.txt");
        public GammaCoefficientForm(LXCamera hcam) {
            InitializeComponent();
            _hCam = hcam;
            // Both axes are fixed to 0..1024 so clicked values fall in the same range as the
            // 1024-entry table; DrawChartPoints and DrawChartCurve reapply these limits on every
            // redraw.
            ChartArea chartArea = this.chartCoefficient.ChartAreas[0];
            chartArea.AxisX.Interval = 40;
            chartArea.AxisX.Minimum = 0;
            chartArea.AxisX.Maximum = 1024;
            chartArea.AxisY.Interval = 40;
            chartArea.AxisY.Minimum = 0;
            chartArea.AxisY.Maximum = 1024;

            this.chartCoefficient.MouseClick += ChartCoefficient_MouseClick;

            // Runs after the click handler is attached; loads the stored points and draws the
            // initial curve.
            GetSouGammaControlPoints(hcam);
            
        }

        /// <summary>
        /// 从相机读取Gamma控制点
        /// </summary>
        /// <param name="lXCamera"></param>
        private void GetSouGammaControlPoints(LXCamera lXCamera) {
            // Each of the ten slots is selected by writing its index to the address feature before
            // X and Y are read; a failed address write returns before drawing, so points read so
            // far stay undrawn.
            for (int i = 0; i < 10; i++) {
                //1.设置地址
                bool setAddrRes = Common.SetIntFeatureValue(lXCamera, "GammaControlPointAddr", i);
                if (!setAddrRes) {
                    LogManager.Instance.Log($"获取位置{i}的Gamma控制点失败！", LogLevel.Error);
                    return;
                }
                //2.获取数值
                ulong controlPointXValue = 0;
                ulong controlPointYValue = 0;
                // Read results are not checked; a failed read leaves the value at 0, and the slot
                // is then dropped by the filter below.
                Common.GetIntFeatureValue(lXCamera, "GammaControlPointXAxis", ref controlPointXValue);
                Common.GetIntFeatureValue(lXCamera, "GammaControlPointYAxis", ref controlPointYValue);
                Point controlPont = new Point();
                // Stored coordinates are scaled by one million, so a raw 512000000 becomes 512;
                // the int cast drops any fraction.
                controlPont.X = (int)(controlPointXValue * Math.Pow(10, -6));
                controlPont.Y = (int)(controlPointYValue * Math.Pow(10, -6));
                // Slots with 0 on either axis count as empty, which matches the (0,0) padding
                // written by btnSetGammaParam.
                if (controlPont.X > 0 && controlPont.Y > 0) {
                    this.ControlPoints.Add(controlPont);
                }


            }
            DrawChartPoints(ControlPoints);
            CalPoints(ControlPoints);
        }

        public List<Point> ControlPoints {
            get { return this._controlPoints; }
            set { this._controlPoints = value; }
        }/// <summary>
         /// 获取Gamma值
         /// </summary>

        public List<iPoint> IPoints {
            get { return this._ipoints; }
            // Assigning through the property redraws the curve; writing _ipoints directly does
            // not.
            set {
                this._ipoints = value;

                DrawChartCurve(this._ipoints);
            }
        }

        /// <summary>
        /// Works on ControlPoints rather than its argument. The Bezier curve follows list order, so
        /// sorting by X makes the control polygon run left to right whatever the click order.
        /// </summary>
        private void CalPoints(List<Point> points) {
            List<int> iCPointX = new List<int>();   //控制点的x坐标
            List<int> iCPointY = new List<int>();   //控制点的y坐标

            if (ControlPoints.Count >= 2) {
                this.ControlPoints.Sort((Point p1, Point p2) => p1.X.CompareTo(p2.X));
            }

            foreach (Point item in ControlPoints) {
                iCPointX.Add(item.X);
                iCPointY.Add(item.Y);
            }
            
            // 20480 samples over an X span of 1023 give about 20 samples per unit, enough for
            // ConvertToInt to find a sample past each integer X.
            ri = GetBezierCurve(0, 0, iCPointX, iCPointY, 1023, 1023, 20480);
            IPoints = ri;
        }

        /// <summary>
        /// 保存Gamma参数文本文件
        /// </summary>
        private void SaveParam() {
            // The old file is removed first because SaveToTxt only appends.
            if (File.Exists(path)) {
                File.Delete(path);
            }
            // Reads back all 1024 table entries by selecting each address and reading the word,
            // keeping the low 16 bits, which is the value part of the word btnSetGammaParam
            // writes; one value per line.
            for (int i = 0; i < 1024; i++) {
                //1.设置地址
                bool setAddrRes = Common.SetIntFeatureValue(_hCam, "GammaCurrentAddr", i);
                if (!setAddrRes) {
                    LogManager.Instance.Log($"获取位置{i}的Gamma数值失败！", LogLevel.Error);
                    return;
                }
                //2.获取数值
                ulong gammaValue = 0;
                Common.GetIntFeatureValue(_hCam, "GammaAddrValue", ref gammaValue);
                int intGammaValue = (int)(gammaValue & 0xffff);
                SaveToTxt(intGammaValue.ToString() + "\n");

            }


        }
        private void SaveToTxt(string info) {
            try {
                // Only IOException is caught and shown; other exceptions reach the caller.
                File.AppendAllText(path, info);
            } catch (IOException e) {
                MessageBox.Show(e.ToString());
            }

        }
        private void ChartCoefficient_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                //得到鼠标正在点处的横坐标（pixelX）和纵坐标（pixelY）
                double tempX = this.chartCoefficient.ChartAreas[0].AxisX.PixelPositionToValue((double)e.X);
                double tempY = this.chartCoefficient.ChartAreas[0].AxisY.PixelPositionToValue((double)e.Y);
                //在lable中写上鼠标正在点处的横坐标和纵坐标。
                this.lblXCoord.Text = tempX.ToString();
                this.lblYCoord.Text = tempY.ToString();

                // Strict bounds reject clicks on the axis edges; a point at 0 would also be read
                // back as an empty slot.
                if ((tempX > 0 && tempX < 1024) && (tempY > 0 && tempY < 1024)) {
                    Point point = new Point();
                    point.X = (int)tempX;
                    point.Y = (int)tempY;
                    // Ten is the number of control point slots the camera holds.
                    if (ControlPoints.Count >= 10) {
                        LogManager.Instance.Log("当前控制点数已满足10个", LogLevel.Warning);
                        return;
                    }
                    this.ControlPoints.Add(point);
                    DrawChartPoints(ControlPoints);
                    CalPoints(ControlPoints);
                }

            }
            if (e.Button == MouseButtons.Right) {
                //得到鼠标正在点处的横坐标（pixelX）和纵坐标（pixelY）
                double tempX = this.chartCoefficient.ChartAreas[0].AxisX.PixelPositionToValue((double)e.X);
                double tempY = this.chartCoefficient.ChartAreas[0].AxisY.PixelPositionToValue((double)e.Y);
                //在lable中写上鼠标正在点处的横坐标和纵坐标。
                this.lblXCoord.Text = tempX.ToString();
                this.lblYCoord.Text = tempY.ToString();

                if ((tempX > 0 && tempX < 1024) && (tempY > 0 && tempY < 1024)) {
                    if (ControlPoints.Count > 0) {
                        // Only the first point within 20 units on both axes is removed; the break
                        // is needed because removing from a list while a foreach walks it throws
                        // on the next step.
                        foreach (var item in ControlPoints) {
                            if (Math.Abs(tempX - item.X) < 20 && Math.Abs(tempY - item.Y) < 20) {
                                this.ControlPoints.Remove(item);
                                break;
                            }
                        }
                    }
                    // Redraws even when no point was near the click.
                    DrawChartPoints(ControlPoints);
                    CalPoints(ControlPoints);
                }

            }
          
            
        }

        /// <summary>
        /// Series[1] holds the control point dots; isNull true clears them without adding any.
        /// </summary>
        private void DrawChartPoints(List<Point> points, bool isNull = false) {
            Series series = this.chartCoefficient.Series[1];
            series.Points.Clear();
            series.ChartType = SeriesChartType.Point;
            series.BorderWidth = 4;
            series.Color = Color.Red;
            series.LegendText = "Gamma控制点";
            if (!isNull) {
                foreach (var item in points) {
                    series.Points.AddXY(item.X, item.Y);
                }
            }
            ChartArea chartArea = this.chartCoefficient.ChartAreas[0];
            chartArea.AxisX.Interval = 40;
            chartArea.AxisX.Minimum = 0;
            chartArea.AxisX.Maximum = 1024;
            chartArea.AxisY.Interval = 40;
            chartArea.AxisY.Minimum = 0;
            chartArea.AxisY.Maximum = 1024;
        }

        /// <summary>
        /// Series[0] holds the computed curve, drawn as a blue spline.
        /// </summary>
        private void DrawChartCurve(List<iPoint> iPoints, bool isNull = false) {
            Series series = this.chartCoefficient.Series[0];
            series.Points.Clear();
            series.ChartType = SeriesChartType.Spline;
            series.BorderWidth = 2;
            series.Color = Color.Blue;
            if (!isNull) {
                foreach (var item in iPoints) {
                    series.Points.AddXY(item.X, item.Y);
                }
            }
            ChartArea chartArea = this.chartCoefficient.ChartAreas[0];
            chartArea.AxisX.Interval = 40;
            chartArea.AxisX.Minimum = 0;
            chartArea.AxisX.Maximum = 1024;
            chartArea.AxisY.Interval = 40;
            chartArea.AxisY.Minimum = 0;
            chartArea.AxisY.Maximum = 1024;
        }
        /// <summary>
        /// 获取贝塞尔曲线点
        /// </summary>
        /// <param name="iList"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<iPoint> GetBezierCurve(List<iPoint> iList, int count) {
            // Converts the integer points to floats, samples the Bezier curve through
            // mDataSetPoints, then reduces the samples to one point per integer X with
            // ConvertToInt.
            List<fPoint> fList = new List<fPoint>();//定义浮点坐标

            fPoint fPoint = new fPoint();
            foreach (var item in iList) {
                fPoint.X = Convert.ToSingle(item.X);
                fPoint.Y = Convert.ToSingle(item.Y);
                fList.Add(fPoint);
            }
            //贝塞尔坐标点
            List<fPoint> fPList = mDataSetPoints(fList, count);

            return ConvertToInt(fPList);

           

        }

        /// <summary>
        /// 获取贝塞尔曲线点
        /// </summary>
        /// <param name="pStartX"></param>
        /// <param name="pStartY"></param>
        /// <param name="pControlX"></param>
        /// <param name="pControlY"></param>
        /// <param name="pEndX"></param>
        /// <param name="pEndY"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<iPoint> GetBezierCurve(int pStartX, int pStartY, List<int> pControlX, List<int> pControlY, int pEndX, int pEndY, int count) {
            // Builds the ordered list start, controls, end; pControlY needs at least as many
            // entries as pControlX.
            List<iPoint> iList = new List<iPoint>();
            iPoint iPoint = new iPoint();
            iPoint.X = pStartX;
            iPoint.Y = pStartY;
            iList.Add(iPoint);
            for (int i = 0; i < pControlX.Count; i++) {
                iPoint ic = new iPoint();
                ic.X = pControlX[i];
                ic.Y = pControlY[i];
                iList.Add(ic);
            }
            iPoint iPoint1 = new iPoint();
            iPoint1.X = pEndX;
            iPoint1.Y = pEndY;
            iList.Add(iPoint1);

            return GetBezierCurve(iList, count);
        }
        /// <summary>
        /// Walks samples in order with j as the next integer X; the first sample whose X exceeds j
        /// yields (j, rounded Y) and j advances by one. Example: samples at X 0, 0.05, 0.1 give (0,
        /// Y at 0.05), since X 0 is not above 0. At most one entry is made per sample.
        /// </summary>
        private List<iPoint> ConvertToInt(List<fPoint> fList) {
            List<iPoint> iList = new List<iPoint>();//定义int坐标
            iPoint ipoint0 = new iPoint();
            int j = 0;
            for (int i = 0; i < fList.Count; i++) {
                if (fList[i].X > j) {
                    ipoint0.X = j;
                    ipoint0.Y = (int)Math.Round(fList[i].Y);
                    // Caps the result at 1024 entries, X from 0 to 1023.
                    if (j >= 1024) {
                        break;
                    }
                    iList.Add(ipoint0);
                    j++;
                }
            }
            return iList;
        }

        /// <summary>
        /// De Casteljau step: each adjacent pair is blended at pTime, and the recursion repeats
        /// until one point is left. Example at 0.5: (0,0),(512,800),(1023,1023) gives
        /// (256,400),(767.5,911.5), then (511.75,655.75).
        /// </summary>
        private List<fPoint> pCollectPoint(List<fPoint> pList, float pTime) {
            List<fPoint> result = new List<fPoint>();
            int count = pList.Count;
            if (count < 2)
                return pList;
            //依次取两个相邻点求出新的点
            for (int i = 1; i < count; i++) {
                float pointX = ((pList[i].X - pList[i - 1].X) * pTime) + pList[i - 1].X;
                float pointY = ((pList[i].Y - pList[i - 1].Y) * pTime) + pList[i - 1].Y;
                fPoint fpoint = new fPoint();
                fpoint.X = pointX;
                fpoint.Y = pointY;
                result.Add(fpoint);
            }
            return pCollectPoint(result, pTime);
        }

        /// <summary>
        /// count -1 uses the smaller, and 0 the larger, of the horizontal and vertical spans
        /// between the first and last points as the number of steps; any other value is used
        /// directly. pList must not be empty.
        /// </summary>
        private List<fPoint> mDataSetPoints(List<fPoint> pList, int count) {
            float distance = 0;
            int listLen = pList.Count - 1;
            //第一和最后点的水平和垂直差的绝对值决定多少点
            float x1 = pList[0].X;
            float y1 = pList[0].Y;
            float x2 = pList[listLen].X;
            float y2 = pList[listLen].Y;
            float x = Math.Abs(x2 - x1);
            float y = Math.Abs(y2 - y1);
            if (count == -1) {
                if (x < y) {
                    distance = x;
                } else {
                    distance = y;
                }
            } else if (count == 0) {
                if (x > y) {
                    distance = x;
                } else {
                    distance = y;
                }
            } else {
                distance = Convert.ToSingle(count);
            }
            List<fPoint> iList = new List<fPoint>();
            //默认传入pList[0]
            iList.Add(pList[0]);
            // With count 20480 the step is about 0.0000488. A span of 0 gives a float division
            // result of infinity, so the loop never runs and only the start point is returned.
            float time = 1 / distance;
            for (float i = time; i <= 1f; i += time) {
                // Each sample evaluates the whole point list, so cost grows with both sample count
                // and the square of the point count.
                iList.Add(pCollectPoint(pList, i)[0]);
            }

            return iList;
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void GammaCoefficientForm_FormClosed(object sender, FormClosedEventArgs e) {
            // Clears the series and unhooks the click handler before disposal so no redraw runs on
            // a closing form.
            this.chartCoefficient.Series.Clear();
            this.chartCoefficient.MouseClick -= ChartCoefficient_MouseClick;
            this.Dispose();
        }

        /// <summary>
        /// 手动设置Gamma控制点
        /// </summary>
        private void btnSetGammaParam_Click(object sender, EventArgs e) {
            // An empty ri means no curve has been computed yet.
            if (ri.Count == 0) {
                LogManager.Instance.Log("请选择至少一个控制点在列表中点击输入！", LogLevel.Error);
                return;
            }
            for (int j = 0; j < 1024; j++) {
                // The last entry is always 1023. ri entries come from samples lying strictly past
                // each index, and the curve's X never exceeds 1023, so ri covers at most 0 to
                // 1022.
                if (j == 1023) {
                    int GammaParaxy = (j << 16) + 1023;
                    //2.设置数值
                    bool setAddrRes = Common.SetIntFeatureValue(this._hCam, "GammaAddrValue", GammaParaxy);
                    if (!setAddrRes) {
                        LogManager.Instance.Log($"Gamma滤波设置{j}位置的值{1023}失败！", LogLevel.Error);
                    }
                } else {
                    // Index in the high 16 bits, value in the low 16: index 5 with Y 300 gives
                    // 5*65536+300 = 327980. Relies on ri holding at least 1023 entries; failures
                    // are logged and the loop goes on.
                    int GammParax = (j << 16) + ri[j].Y;
                    //2.设置数值
                    bool setAddrRes = Common.SetIntFeatureValue(this._hCam, "GammaAddrValue", GammParax);
                    if (!setAddrRes) {
                        LogManager.Instance.Log($"Gamma滤波设置{j}位置的值{ri[j].Y}失败！", LogLevel.Error);
                    }
                }

            }
            //保存控制点
            List<Point> savedPoints = new List<Point>(ControlPoints);
            // Unused slots are padded with (0,0), which the reader skips as empty.
            while (savedPoints.Count < 10) {
                Point point = new Point(0, 0);
                savedPoints.Add(point);
            }
            for (int i = 0; i < 10; i++) {
                //1.设置地址
                bool setAddrRes = Common.SetIntFeatureValue(this._hCam, "GammaControlPointAddr", i);
                // Unlike the table loop, any control point write failure stops at once.
                if (!setAddrRes) {
                    LogManager.Instance.Log($"获取位置{i}的Gamma控制点失败！", LogLevel.Error);
                    return;
                }
                //2.设置数值
                int resX = (int)(savedPoints[i].X * Math.Pow(10, 6));
                int resY = (int)(savedPoints[i].Y * Math.Pow(10, 6));
                bool setXRes = Common.SetIntFeatureValue(_hCam, "GammaControlPointXAxis", resX);
                if (!setXRes) {
                    LogManager.Instance.Log($"获取位置{i}的控制点X坐标参数失败！", LogLevel.Error);
                    return;
                }
                bool setYRes = Common.SetIntFeatureValue(_hCam, "GammaControlPointYAxis", resY);
                if (!setYRes) {
                    LogManager.Instance.Log($"获取位置{i}的控制点Y坐标参数失败！", LogLevel.Error);
                    return;
                }

            }
            LogManager.Instance.Log("手动绘制Gamma曲线参数设置成功！", LogLevel.Information);

        }

        /// <summary>
        /// 重绘Gamma曲线
        /// </summary>
        private void btnReDrawGammaCurve_Click(object sender, EventArgs e) {
            // Clears all control points and hides their dots.
            ControlPoints.Clear();
            iPoint ipoint1 = new iPoint(0, 0);
            iPoint ipoint2 = new iPoint(1023, 1023);
            DrawChartPoints(ControlPoints, true);
            _ipoints.Clear();
            // The two-point diagonal is drawn directly; _ipoints is replaced, so it is no longer
            // the same object as ri.
            _ipoints = new List<iPoint>() { ipoint1, ipoint2 };
            DrawChartCurve(_ipoints);
            // With no control points the Bezier is a straight line from (0,0) to (1023,1023), so
            // ri maps each X to about the same Y.
            ri = GetBezierCurve(0, 0, new List<int>(), new List<int>(), 1023, 1023, 20480);
        }
    }
}
