/*
 * Hosts the main viewer window: it wires the viewer and property plugins into the designer's tab
 * pages, tracks the active data carrier and the camera list, and turns camera readings into status
 * text and green, yellow or red warning icons. The constructor picks a carrier (an
 * AnalogDataCarrier when none is given), registers every plugin with one PluginManager, and points
 * that manager at the first carrier. Connect, disconnect, camera switching and device-loss events
 * all swap _pluginMananer.Carrier and then refresh the property pages and controls in the same
 * order. The Update* methods read camera features and return false on the first failed read, then
 * marshal label and icon updates to the UI thread with BeginInvoke. Toolbar picture boxes keep
 * their mode in Tag strings that the click and hover handlers compare against.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using MetroFramework.Interfaces;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin;
using Zennenex.LX.Plugin.Settings;
using Zennenex.LX.UI;
using Zennenex.LX.UI.CommonResource;
using Zennenex.LX.UI.Properties;
using Zennenex.LX.View;
using LogViewer = Zennenex.LX.Plugin.LoggerViewer;

#endregion

namespace LxViewer
{
    using static Zennenex.LX.UI.Properties.Resources;
    using static Zennenex.LX.UI.CommonResource.Resource;

    public partial class ViewForm : MetroForm
    {
        /// <summary>
        /// Owns the active carrier; every plugin added in the constructor shares it, so assigning
        /// Carrier switches what all viewers show.
        /// </summary>
        private PluginManager        _pluginMananer;
        private ImageSourceViewer    _imgViewer;
        private ImageViewerSelectData _profileViewer;
        private ImageViewerSelectData _intensityViewer;
        private PointCloudViewer     _pcViewer;
        private DataAnalyzeViewer    _analyzeViewer;
        private PropertyPages        _propertyViewer;
        private ThumbsViewer         _thumbsViewer;
        private LogViewer            _logViewer;

        /// <summary>
        /// Cameras found by the last search. The combo box indices line up with this list, and the
        /// active carrier is looked up in it by reference.
        /// </summary>
        public List<CarrierBase> _carrierLst;

        /// <summary>
        /// Keyed by name; each value matches the shape of UpdateFps, UpdateTemperature and
        /// UpdateLaserState: take a camera and return false when a read fails.
        /// </summary>
        Dictionary<string, Func<LXCamera, bool>> _updateTasks;

        /// <summary>
        /// ResetControls calls Stop on both timers, so they must be assigned before a device-loss
        /// event reaches it.
        /// </summary>
        private Timer _tempTimer;
        private Timer VerComTimer;
        private int minDiff;
        private const int SaveUserset = 11;
        private bool printVer = true;
        /// <summary>
        /// Index of the camera last accepted in the combo box. -1 means none, so reverting to it
        /// clears the selection.
        /// </summary>
        private int _camIdx = -1;
        /// <summary>
        /// Its last line becomes the title label text; see InitTitle.
        /// </summary>
        private string _configFile = Application.StartupPath + "\\LxCam\\Title.dat";

        private bool _isCustomerAssign = true;

        /// <summary>
        /// The admin login form sets this, and the same value goes to the property pages as
        /// IsCustomerManage.
        /// </summary>
        public bool IsCustomerAssign
        {
            get { return _isCustomerAssign; }
            set { _isCustomerAssign = value; }
        }


        /// <summary>
        /// Temperature limits in pairs per source: a reading at or above the R value turns the
        /// temperature icon red, and a reading at or above the Y value (but below R) turns it
        /// yellow.
        /// </summary>
        private double fpgaR = 80, fpgaY = 70, sensorR = 80, sensorY = 70, phyR = 70, phyY = 60, shellR = 70, shellY = 60;  //报警温度阈值
        /// <summary>
        /// Allowed gap between the measured and the configured frame rate before the frame-rate
        /// icon turns yellow. For example, 27 against 30 differs by 3 and stays green.
        /// </summary>
        private int maxDiff = 5; //30fps,实际采集>25fps 警告
        /// <summary>
        /// Gap between received and sent frame counts: up to minIODiff is green, up to midIODiff is
        /// yellow, more is red. A gap of 12 shows yellow and 20 shows red.
        /// </summary>
        private int minIODiff = 10, midIODiff = 15; //帧数差告警

        /// <summary>
        /// Logs an error and keeps the designer title when the file is missing.
        /// </summary>
        public void InitTitle()
        {
            if (File.Exists(_configFile) == false)
            {
                LogManager.Instance.Log("Can't Find 'Title.dat' File", LogLevel.Error);
                return;
            }
            using (StreamReader streamReader = new StreamReader(_configFile))
            {
                // Each line overwrites the label, so the last line wins. An empty file leaves the
                // label unchanged.
                while (!streamReader.EndOfStream)
                {
                    string line = streamReader.ReadLine();

                    lblCompanyName.Text = line;
                }
            }
        }
        public ViewForm(List<CarrierBase> carrierLst)
        {
            // Raises the whole process to real-time priority before any UI is built.
            Process.GetCurrentProcess().PriorityClass = ProcessPriorityClass.RealTime;
            InitializeComponent();

            // Lets the form see key presses before the focused child does, which the Ctrl+H
            // handler in OnKeyDown relies on.
            KeyPreview = true;
            // With a null or empty list, a single AnalogDataCarrier is used, so carrierLst[0]
            // below always exists. A null argument gets a new list, and an empty one is filled in
            // place.
            if (carrierLst == null || carrierLst.Count == 0)
            {
                var carrier = new AnalogDataCarrier();
                if (carrierLst == null)
                {
                    carrierLst = new List<CarrierBase>();
                }
                carrierLst.Add(carrier);
            }
            InitTitle();
            _carrierLst = carrierLst;

            StartPosition = FormStartPosition.CenterScreen;
            // The size is set to three quarters of the working area of the current screen, which
            // is the size the form returns to when it leaves the maximized state set next.
            var workingArea = Screen.FromControl(this).WorkingArea;
            Location        = workingArea.Location;
            Size            = new Size(workingArea.Size.Width * 3 / 4, workingArea.Size.Height * 3 / 4);
            WindowState     = FormWindowState.Maximized;
            _pluginMananer = new PluginManager();

            _logViewer = new LogViewer() { Dock = DockStyle.Fill };
            tabInfoViewer.Controls.Add(_logViewer);

            _thumbsViewer      = new ThumbsViewer() {Dock = DockStyle.Fill};
            _pcViewer          = new PointCloudViewer() {Dock = DockStyle.Fill};
            _analyzeViewer     = new DataAnalyzeViewer() {Dock = DockStyle.Fill};
            // The three left-hand viewers report their selection to the analysis viewer, which is
            // why tab changes call _analyzeViewer.DataUpdated.
            _imgViewer         = new ImageSourceViewer() {Dock = DockStyle.Fill, DataSelector = _analyzeViewer};
            _profileViewer     = new ProfileViewer()     {Dock = DockStyle.Fill, DataSelector = _analyzeViewer};
            _intensityViewer   = new IntensityViewer()   {Dock = DockStyle.Fill, DataSelector = _analyzeViewer};
            // Anchored rather than docked. It is placed by hand below the title panel and fills
            // the width to the left of pnlShowPointLog.
            _propertyViewer    = new PropertyPages()     {Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom};
            // A language choice made on the property pages goes to SetLanguage, which saves it and
            // restarts the application.
            _propertyViewer.actionLanguageChan += SetLanguage;
            _propertyViewer.ButtonHeight       =  30;
            _propertyViewer.Location           = new Point(2, pnlTitle.Location.Y + pnlTitle.Height + 2);
            _propertyViewer.Size               = new Size(pnlShowPointLog.Location.X - 2, pnlShowPointLog.Height - 4);

            _pluginMananer.AddPlugin(_imgViewer);
            _pluginMananer.AddPlugin(_profileViewer);
            _pluginMananer.AddPlugin(_intensityViewer);
            _pluginMananer.AddPlugin(_pcViewer);
            _pluginMananer.AddPlugin(_analyzeViewer);
            _pluginMananer.AddPlugin(_propertyViewer);
            _pluginMananer.AddPlugin(_thumbsViewer);
            _pluginMananer.AddPlugin(_logViewer);


            tabImgViewer.Controls.Add(_imgViewer);
            tabProfileViewer.Controls.Add(_profileViewer);
            tabIntensityViewer.Controls.Add(_intensityViewer);
            tabImageAnalyze.Controls.Add(_analyzeViewer);
            tab3DViewer.Controls.Add(_pcViewer);
            tabThumbnail.Controls.Add(_thumbsViewer);
            Controls.Add(_propertyViewer);

            FormClosing += ViewForm_FormClosing;

            // The manager must have a carrier before the calibration and control setup below run
            // against it.
            _pluginMananer.Carrier = carrierLst[0];
            LoadCalibration(carrierLst[0]);
            InitCamList(carrierLst);
            InitControls();
            SetVedioStyle(btnVideoPic, false);

            ChangeLanguage();
        }
        /// <summary>
        ///     切换语言，重启程序
        /// </summary>
        /// <param name="language"></param>
        private void SetLanguage(string language)
        {
            // Expects a "Language" key to exist in appSettings. The change is saved to the exe's
            // config file, and the restart makes the new language take effect.
            var configuration                           =  ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuration.AppSettings.Settings["Language"].Value = language;
            configuration.Save(ConfigurationSaveMode.Modified);
            Application.Restart();
        }

        /// <summary>
        ///     Ctrl+H 显示管理员登陆按钮
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+H only ever shows the admin button. AdminLoginForm_DataDelivered is what hides
            // it again.
            if (e.Control && e.KeyCode == Keys.H)
            {
                e.Handled              = true;
                btnAdminLogin.Visible = true;
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        ///     //修改界面中英
        /// </summary>
        private void ChangeLanguage()
        {
            // Tab and state labels take their text from the resource strings for the current
            // language, replacing the designer defaults.
            tab3DViewer.Text      = GetString("ThirdDViewer");
            tabImageAnalyze.Text  = GetString("GraphicalAnalyze");
            tabThumbnail.Text     = GetString("ThumbImage");
            tabImgViewer.Text     = GetString("Image");
            tabIntensityViewer.Text  = GetString("Intensity");
            tabProfileViewer.Text = GetString("Profile");
            tabInfoViewer.Text    = GetString("InfoViewer");


            lblLaserState.Text   = GetString("LaserState");
            lblTempState.Text    = GetString("TempState");
            lblFPSstate.Text     = GetString("FPSState");
            lblFPSNUMstate.Text  = GetString("FPSNumState");
            Invalidate();
        }
        /// <summary>
        /// Green marks an enabled or active state and Silver an inactive one. Controls that are not
        /// WinForms controls are skipped, because they could not be invalidated.
        /// </summary>
        private void SetMetroStyle(IMetroControl control, bool status)
        {
            Control control1 = control as Control;
            if (control1 != null)
            {
                control.Style = status ? MetroColorStyle.Green : MetroColorStyle.Silver;
                control1.Invalidate();
            }
        }


        /// <summary>
        ///     相机事件处理
        /// </summary>
        private void HCam_CameraEventChanged(object sender, CameraEventArgs e)
        {
            // Only unplug, exception and device-removed events reset the UI. Other event types are
            // ignored.
            if ((e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_TLUnplugged)
                || (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_Exception)
                || (e.EventType == LX_CAMERA_EVENT.LX_CAMERA_EVENT_DeviceRemoved))
            {
                // Camera events can arrive on a non-UI thread. Invoke runs the reset on the UI
                // thread and waits for it before returning.
                if (InvokeRequired)
                {
                    Invoke(new EventHandler((o, l) =>
                    {
                        try
                        {
                            // With more than one camera connected, losing one does not reset the
                            // form.
                            if (_carrierLst == null || _carrierLst.Count <= 1)
                            {
                                ResetControls();
                            }
                        }
                        catch (Exception exception)
                        {
                            LogManager.Instance.Log(exception.ToString(), LogLevel.Error);
                        }
                    }));
                    return;
                }

                try
                {
                    if (_carrierLst == null || _carrierLst.Count <= 1)
                    {
                        ResetControls();
                    }
                }
                catch (Exception exception)
                {
                    LogManager.Instance.Log(exception.ToString(), LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// Order matters: the timers stop and video is turned off first, then each viewer is
        /// cleared. Only after that is the carrier closed and replaced by an AnalogDataCarrier, so
        /// the property pages and controls rebuild against that empty carrier.
        /// </summary>
        private void ResetControls()
        {
            _tempTimer.Stop();
            VerComTimer.Stop();
            chkVideo.Checked = false;
            SetVedioStyle(btnVideoPic, chkVideo.Checked);
            SetConnectStyle(btnConnectPic, false);

            _imgViewer.Clear();
            _profileViewer.Clear();
            _intensityViewer.Clear();
            _pcViewer.Clear();
            _analyzeViewer.Clear();
            _propertyViewer.Clear();
            _thumbsViewer.Clear();
            _logViewer.Clear();

            _pluginMananer.Carrier.Close();
            _pluginMananer.Carrier = new AnalogDataCarrier();

            _propertyViewer.Update();
            InitControls();
        }

        /// <summary>
        /// Re-posts itself to the UI thread when needed, so it can be called from any thread.
        /// </summary>
        private void ClearUI()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ClearUI));
                return;
            }

            lblFPS.Text  = "";
            lblTemp.Text = "";
        }

        /// <summary>
        /// Reads the measured rate and four device features in turn, and returns false at the first
        /// failed read without touching the UI. The last column of the label is sent minus
        /// received. The measured rate is truncated for the icon check, so 29.9 is compared as 29.
        /// </summary>
        private bool UpdateFps(LXCamera cam)
        {
            if (cam.GetCameraFPS(out var fps) != LX_CAMERA_STATUS.LX_SUCCESS)
            {
                return false;
            }

            //相机输出帧频
            if (!TryGetFeature(cam, "CameraFPS", out var cmosFPSFeature))
            {
                return false;
            }

            var cmosFPS = Convert.ToInt32(cmosFPSFeature.Parameter.Value);

            //FPGA 允许最大帧频
            if (!TryGetFeature(cam, "FpgaPeakFps", out var fpgaFPSFeature))
            {
                return false;
            }

            var fpgaPeakFps = Convert.ToUInt64(fpgaFPSFeature.Parameter.Value);

            //计算总帧数
            if (!TryGetFeature(cam, "TotalChunkCount", out var totalChunkCountFeature))
            {
                return false;
            }

            var totalChunkCount = Convert.ToUInt64(totalChunkCountFeature.Parameter.Value);

            // 从computer接受到的总包数
            if (!TryGetFeature(cam, "TotalFrameCount", out var totalFrameCount))
            {
                return false;
            }

            var totalFrame = Convert.ToInt64(totalFrameCount.Parameter.Value);

            // This copy of the chunk count is captured by the UI-thread lambda and compared with
            // the received count for the frame-count icon.
            var tempTotalFrameCount = totalChunkCount;
            BeginInvoke(new Action(() =>
            {
                lblFPS.Text = string.Format(GetString("TotalCount"), cmosFPS, fpgaPeakFps, fps.ToString("F2"), totalFrame, totalChunkCount,
                    cam.TotalRecievedCount, (int)(totalChunkCount - cam.TotalRecievedCount));
                ShowFrameRateDiffStatus((int)fps, cmosFPS);
                ShowIOFrameRateDiffStatus(cam.TotalRecievedCount, tempTotalFrameCount);
            }));
            return true;
        }

        /// <summary>
        /// Temperatures are read through a selector: channel i is selected first, then
        /// DeviceTemperature is read, so the two steps must stay in this order. Channels 0, 1 and 2
        /// go to ShowTempDiffStatus as the fpga, sensor and phy readings.
        /// </summary>
        private bool UpdateTemperature(LXCamera cam)
        {
            //提前设置好温度选择的通道数
            if (!TryGetFeature(cam, "DeviceTemperatureSelector", out var tempSelectorFeature))
            {
                return false; ;
            }

            //获取温度
            if (!TryGetFeature(cam, "DeviceTemperature", out var tempFeature))
            {
                return false; ;
            }
            var temps = new double[3];
            for (var i = 0; i < 3; i++)
            {
                if (tempSelectorFeature.Parameter.SetParameterValue(i) != LX_CAMERA_STATUS.LX_SUCCESS)
                {
                    return false;
                }

                temps[i] = Convert.ToDouble(tempFeature.Parameter.GetParameterValue());
            }

            var tempTxt = string.Format(GetString("TempTip"), temps[0].ToString("F2"), temps[1].ToString("F2"), temps[2].ToString("F2"));
            // The shell sensor is optional. If it is absent, TryGetFeature still logs an error,
            // the method still succeeds, and shellTemp stays 0, which is below shellY.
            double shellTemp = 0;
            if (TryGetFeature(cam, "ShellTemperatureSensorValue", out var shellTempFeature))
            {
                shellTemp = Convert.ToDouble(shellTempFeature.Parameter.Value);
                tempTxt   = string.Format(GetString("TempTipWithShell"), temps[0].ToString("F2"), temps[1].ToString("F2"), temps[2].ToString("F2"), shellTemp.ToString("F2"));
            }

            BeginInvoke(new Action(() =>
            {
                lblTemp.Text = tempTxt;
                ShowTempDiffStatus(temps[0], temps[1], temps[2], shellTemp);
            }));
            return true;
        }

        /// <summary>
        /// Unlike the other Update methods, a missing LaserOn feature counts as success. The icon
        /// is green when the laser is on and red when it is off.
        /// </summary>
        private bool UpdateLaserState(LXCamera cam)
        {
            if (!TryGetFeature(cam, "LaserOn", out LXFeature laserFeature))
            {
                return true;
            }

            bool laserON = (bool)laserFeature.Parameter.Value;
            BeginInvoke(new Action(() =>
            {
                if ((bool)laserFeature.Parameter.Value)
                {
                    picLaserWarn.Image = warningG1;
                }
                else
                {
                    picLaserWarn.Image = warningR1;
                }
                picLaserWarn.Invalidate();
            }));
            return true;
        }

        /// <summary>
        /// Logs every lookup failure with the feature name, including for features that are
        /// optional.
        /// </summary>
        private bool TryGetFeature(LXCamera cam, string name, out LXFeature feature)
        {
            if (cam.GetFeatureInfo(name, out feature) != LX_CAMERA_STATUS.LX_SUCCESS)
            {
                LogManager.Instance.Log(string.Format(GetString("CantFindFeature"), name), LogLevel.Error);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Green needs all four readings at or below their Y limit. Otherwise any reading at or
        /// above its R limit gives red, and anything else gives yellow. For example, fpga at 75
        /// with the rest below their limits is yellow, and fpga at 80 is red.
        /// </summary>
        private void ShowTempDiffStatus(double fpgaTemp, double sensorTemp, double phyTemp, double shellTemp)
        {
            bool fpgaFlag   = fpgaTemp >= fpgaR;
            bool sensorFlag = sensorTemp >= sensorR;
            bool phyFlag    = phyTemp >= phyR;
            bool shellFlag  = shellTemp >= shellR;
            bool fpgaFlag0  = fpgaTemp >= fpgaY && fpgaTemp < fpgaR;
            bool sensorFlag0 = sensorTemp >= sensorY && sensorTemp < sensorR;
            bool phyFlag0   = phyTemp >= phyY && phyTemp < phyR;
            bool shellFlag0 = shellTemp >= shellY && shellTemp < shellR;
            bool fpgaFlag1  = fpgaTemp <= fpgaY;
            bool sensorFlag1 = sensorTemp <= sensorY;
            bool phyFlag1   = phyTemp <= phyY;
            bool shellFlag1 = shellTemp <= shellY;

            if (fpgaFlag1 && sensorFlag1 && phyFlag1 && shellFlag1)
            {
                picTempWarn.Image = warningG1;
            }
            else if (fpgaFlag || sensorFlag || phyFlag || shellFlag)
            {
                picTempWarn.Image = warningR1;
            }
            else
            {
                picTempWarn.Image = warningY1;
            }
            picTempWarn.Invalidate();
        }

        private void ShowFrameRateDiffStatus(int fps, int cmosFPS)
        {
            var diff = fps - cmosFPS;
            // A measured or configured rate equal to minDiff is shown red before the size of the
            // gap is considered.
            if (fps == minDiff || cmosFPS == minDiff)
            {
                picFPSWarn.Image = warningR1;
            }
            else if (Math.Abs(diff) <= maxDiff)
            {
                picFPSWarn.Image = warningG1;
            }
            else
            {
                picFPSWarn.Image = warningY1;
            }
            picFPSWarn.Invalidate();
        }

        private void ShowIOFrameRateDiffStatus(ulong totalRecievedCount, ulong tempTotalFrameCount)
        {
            // The ulong subtraction wraps when fewer frames were received than sent, and the
            // unchecked cast back to int turns small wraps into negatives. For example, 100 - 103
            // becomes -3, so Math.Abs gives 3, which is green.
            int diff = (int)(totalRecievedCount - tempTotalFrameCount);
            if (Math.Abs(diff) <= minIODiff)
            {
                picFPSNumWarn.Image = warningG1;
            }
            else if (Math.Abs(diff) <= midIODiff)
            {
                picFPSNumWarn.Image = warningY1;
            }
            else
            {
                picFPSNumWarn.Image = warningR1;
            }
            picFPSNumWarn.Invalidate();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region Images Show OR Clear

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The Tag is set by SetConnectStyle: "Connect" means no camera is active, so a click
            // opens the search dialog.
            if ((string)btnConnectPic.Tag == "Connect")
            {
                var searchForm = new MultiCameraSearchForm();
                if (searchForm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's list replaces the old one, and its first carrier becomes
                    // active, just as in the constructor.
                    _carrierLst = searchForm.CarrierLst;
                    InitCamList(_carrierLst);
                    _pluginMananer.Carrier = searchForm.CarrierLst[0];
                    LoadCalibration(_pluginMananer.Carrier);
                    searchForm.Close();
                    _propertyViewer.Update();
                    InitControls();
                    SetVedioStyle(btnVideoPic, false);
                    SetConnectStyle(btnConnectPic, searchForm.CarrierLst[0].CarrierType == LXCarrierType.eCameraCarrier);
                }
            }
            else if (_pluginMananer.Carrier.CarrierType == LXCarrierType.eCameraCarrier &&
                     MessageBox.Show(GetString("CloseCurrentCamera"), GetString("Tips"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The active camera is closed and replaced by an AnalogDataCarrier first. As a
                // result, the reference check in the loop no longer matches any list entry, so
                // every listed carrier is closed.
                _pluginMananer.Carrier.Close();
                _pluginMananer.Carrier = new AnalogDataCarrier();
                _propertyViewer.Update();
                LXCalibHelper.Instance.EnableCalib = false;


                if (_carrierLst != null && _carrierLst.Count > 0)
                {
                    foreach (var carrierBase in _carrierLst)
                    {
                        if (_pluginMananer.Carrier != carrierBase)
                        {
                            try
                            {
                                carrierBase.Close();
                            }
                            catch (Exception exception)
                            {
                                LogManager.Instance.Log(exception.ToString(), LogLevel.Error);
                            }
                        }
                    }

                    // The list ends up empty and the combo box is cleared, so later combo changes
                    // only log and return.
                    _carrierLst.Clear();
                    _carrierLst.Add(_pluginMananer.Carrier);
                    _pluginMananer.Carrier.Close();
                    _carrierLst.Clear();
                }

                cmbMultiCams.Items.Clear();
                InitControls();
                SetConnectStyle(btnConnectPic, false);
            }
        }

        /// <summary>
        ///     设置将视频按钮的显示效果
        /// </summary>
        /// <param name="pictureBox"></param>
        /// <param name="status"></param>
        private void SetVedioStyle(PictureBox pictureBox, bool status)
        {
            // Tag "Stop" means capture is running, and "Video" means it is idle.
            // btnVideoPic_MouseHover reads these values.
            if (status)
            {
                pictureBox.Image = stop;
                pictureBox.Tag   = "Stop";
            }
            else
            {
                pictureBox.Image = video2;
                pictureBox.Tag   = "Video";
            }

            pictureBox.Invalidate();
        }

        /// <summary>
        /// The Tag doubles as the state that btnConnect_Click checks.
        /// </summary>
        private void SetConnectStyle(PictureBox control, bool conn)
        {
            if (conn)
            {
                control.Image = disconnect;
                control.Tag   = "Disconnect";
                toolTip.SetToolTip(control, "断开连接");
            }
            else
            {
                control.Image = connect;
                control.Tag   = "Connect";
                toolTip.SetToolTip(control, "连接");
            }
            control.Invalidate();
        }
        #endregion

        private void tabViewers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_pluginMananer != null && _pluginMananer.Carrier != null)
            {
                var data = _pluginMananer.Carrier.GetData();
                if (data != null)
                {
                    // Each tab index sets the data type that the viewer on that tab shows, then
                    // the analysis viewer is told the selection changed. An index outside 0 to 2
                    // only triggers the DataUpdated call.
                    if (tabViewers.SelectedIndex == 0)
                    {
                        // image viewer is the first viewer
                        data.SelectedType = LX_CAMERA_DATA_TYPE.LX_CAMERA_DATA_TYPE_Intensity;
                        _imgViewer.SelectData();
                    }
                    else if (tabViewers.SelectedIndex == 1)
                    {
                        data.SelectedType = LX_CAMERA_DATA_TYPE.LX_CAMERA_DATA_TYPE_Profile;
                        _profileViewer.SelectData();
                    }
                    else if (tabViewers.SelectedIndex == 2)
                    {
                        data.SelectedType = LX_CAMERA_DATA_TYPE.LX_CAMERA_DATA_TYPE_Range;
                        _intensityViewer.SelectData();
                    }

                    _analyzeViewer.DataUpdated();
                }
            }
        }


        #region 浏览菜单对应的事件处理

        private void InitFeature()
        {
        }

        #endregion



        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void picMax_Click(object sender, EventArgs e)
        {
            // Normal goes to Maximized, and any other state, including Minimized, goes back to
            // Normal.
            WindowState = WindowState == FormWindowState.Normal ? FormWindowState.Maximized : WindowState = FormWindowState.Normal;
        }
        private void picMax_MouseDown(object sender, MouseEventArgs e)
        {
            // When maximized, the button shows the restore images (mmin); in the normal state it
            // shows the maximize images.
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = btn_mmin_Press;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = btn_max_Press;
            }
        }
        private void picMax_MouseHover(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = btn_mmin_Hover;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = btn_max_Hover;
            }
        }

        private void picMax_MouseLeave(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = btn_mmin_Normal;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = btn_max_Normal;
            }
        }
        private void picMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void picClose_MouseHover(object sender, EventArgs e)
        {
            picClose.Image = btn_close_Hover;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = btn_close_Normal;
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            picClose.Image = btn_close_Press;
        }

        private void picMin_MouseHover(object sender, EventArgs e)
        {
            picMin.Image = btn_min_Hover;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = btn_min_Normal;
        }

        private void picMin_MouseDown(object sender, MouseEventArgs e)
        {
            picMin.Image = btn_min_Press;
        }

        private void cmbMultiCams_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_carrierLst == null || _carrierLst.Count == 0)
            {
                LogManager.Instance.Log("相机信息为空！", LogLevel.Info);
                return;
            }

            // IndexOf compares by reference, so -1 means the active carrier is not in the list,
            // for example an analog one.
            var selectCarIdx = _carrierLst.IndexOf(_pluginMananer.Carrier);
            LogManager.Instance.Log("当前相机索引" + selectCarIdx, LogLevel.Info);
            // A switch only happens for a new, valid index that the user confirms. Running video
            // is turned off first so capture does not continue on the old camera.
            if (selectCarIdx != cmbMultiCams.SelectedIndex && cmbMultiCams.SelectedIndex != -1 &&
                MessageBox.Show("是否切换激光传感器？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (chkVideo.Checked)
                {
                    chkVideo.Checked = false;
                    SetVedioStyle(btnVideoPic, chkVideo.Checked);
                }

                _pluginMananer.Carrier = _carrierLst[cmbMultiCams.SelectedIndex];
                LoadCalibration(_pluginMananer.Carrier);
                _propertyViewer.Update();
                InitControls();
                SetConnectStyle(btnConnectPic, _pluginMananer.Carrier.CarrierType == LXCarrierType.eCameraCarrier);
                _camIdx = cmbMultiCams.SelectedIndex;
                return;
            }

            // Declining restores the previous index. The handler is detached while doing so, so
            // the restore does not raise this event again.
            cmbMultiCams.SelectedIndexChanged -= cmbMultiCams_SelectedIndexChanged;
            cmbMultiCams.SelectedIndex        =  _camIdx;
            cmbMultiCams.SelectedIndexChanged += cmbMultiCams_SelectedIndexChanged;
        }
        #region 工具条按钮显示
        private void btnConnectPic_MouseHover(object sender, EventArgs e)
        {
            btnConnectPic.Focus();
            btnConnectPic.BorderStyle = BorderStyle.FixedSingle;
        }
        private void btnConnectPic_MouseLeave(object sender, EventArgs e)
        {
            btnConnectPic.BorderStyle = BorderStyle.None;
        }
        private void btnConnectPic_MouseDown(object sender, MouseEventArgs e)
        {
            btnConnectPic.BackColor = Color.LightGray;
        }
        private void btnConnectPic_MouseUp(object sender, MouseEventArgs e)
        {
            btnConnectPic.BackColor = Color.White;
        }
        private void btnSnapPic_MouseHover(object sender, EventArgs e)
        {
            btnSnapPic.Focus();
            btnSnapPic.BorderStyle = BorderStyle.FixedSingle;
            toolTip.SetToolTip(btnSnapPic, "单帧采集");
        }
        private void btnSnapPic_MouseLeave(object sender, EventArgs e)
        {
            btnSnapPic.BorderStyle = BorderStyle.None;
        }
        private void btnSnapPic_MouseDown(object sender, MouseEventArgs e)
        {
            btnSnapPic.BackColor = Color.LightGray;
        }
        private void btnSnapPic_MouseUp(object sender, MouseEventArgs e)
        {
            btnSnapPic.BackColor = Color.White;
        }
        private void btnVideoPic_MouseDown(object sender, MouseEventArgs e)
        {
            btnVideoPic.BackColor = Color.LightGray;
        }
        private void btnVideoPic_MouseUp(object sender, MouseEventArgs e)
        {
            btnVideoPic.BackColor = Color.White;
        }
        private void btnVideoPic_MouseHover(object sender, EventArgs e)
        {
            btnVideoPic.Focus();
            btnVideoPic.BorderStyle = BorderStyle.FixedSingle;
            // Tag is an object, so == compares references here. It matches only because
            // SetVedioStyle assigns the same string literals, which are interned.
            if (btnVideoPic.Tag == "Video")
            {
                toolTip.SetToolTip(btnVideoPic, "连续采集");
            }

            if (btnVideoPic.Tag == "Stop")
            {
                toolTip.SetToolTip(btnVideoPic, "停止采集");
            }
        }
        private void btnVideoPic_MouseLeave(object sender, EventArgs e)
        {
            btnVideoPic.BorderStyle = BorderStyle.None;
        }
        private void btnSaveParamPic_MouseDown(object sender, MouseEventArgs e)
        {
            btnSaveParamPic.BackColor = Color.LightGray;
        }
        private void btnSaveParamPic_MouseUp(object sender, MouseEventArgs e)
        {
            btnSaveParamPic.BackColor = Color.White;
        }
        private void btnSaveParamPic_MouseHover(object sender, EventArgs e)
        {
            btnSaveParamPic.BorderStyle = BorderStyle.FixedSingle;
            toolTip.SetToolTip(btnSaveParamPic, "保存参数");
            btnSaveParamPic.Invalidate();
        }
        private void btnSaveParamPic_MouseLeave(object sender, EventArgs e)
        {
            btnSaveParamPic.BorderStyle = BorderStyle.None;
        }
        #endregion
        /// <summary>
        /// 超级管理员登陆
        /// </summary>
        private void btnAdminLogin_Click(object sender, EventArgs e)
        {
            var adminLoginForm = new AdminLoginForm();
            adminLoginForm.DataDelivered +=AdminLoginForm_DataDelivered;
            adminLoginForm.Show();
        }
        /// <summary>
        /// The login form reports true or false through this handler. The value is stored and
        /// passed to the property pages, and a false result hides the admin button again.
        /// </summary>
        private void AdminLoginForm_DataDelivered(bool obj)
        {
            // 接收到子窗体传递过来的数据，并进行处理
            _isCustomerAssign = obj;
            _propertyViewer.IsCustomerManage = _isCustomerAssign;

            if (!obj==true)
            {
                btnAdminLogin.Visible = false;
            }
        }
    }
}
