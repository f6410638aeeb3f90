/*
 * Hosts the camera viewers and keeps them tied to one active carrier, which is held in
 * PluginManager.Carrier. The constructor builds the image, profile, intensity, point-cloud,
 * analysis, thumbnail, log and property viewers and registers each with the plugin manager. Its
 * carrier list falls back to a single AnalogDataCarrier when it is empty. Switching carrier goes
 * through the connect dialog, the camera combo or a camera-loss reset. Each switch sets Carrier,
 * refreshes the property pages and calls InitControls, which enables the camera buttons and starts
 * or stops two one-second UI timers. The timers poll the active camera for frame rate,
 * temperatures, laser state and version. Results are posted to the status labels and warning
 * icons. The profile and intensity tabs live at fixed indexes 1 and 2 of tabViewers and are
 * rebuilt in place when a pane is chosen.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin;
using System.Timers;
using System.Threading;
using Zennenex.LX.Plugin.Settings;
using MetroFramework.Interfaces;
using Zennenex.LX.UI;
using Zennenex.LX.Plugin.View;
using Zennenex.LX.UI.Properties;
using Zennenex.LX.View;

namespace LxViewer
{
    public partial class ViewForm : MetroForm
    {
        /// <summary>
        /// Every viewer is registered with this manager, and its Carrier property is the single
        /// place the active data source is kept; every switch path assigns it.
        /// </summary>
        private PluginManager _pluginMananer;
        private ImageSourceViewer _imgViewer;
        private ImageViewerSelectData _profileViewer1;
        private ImageViewerSelectData _profileViewer2;
        private ImageViewerSelectData _profileViewer3;
        private ImageViewerSelectData _profileViewer4;
        private ImageViewerSelectData _intensityViewer1;
        private ImageViewerSelectData _intensityViewer2;
        private ImageViewerSelectData _intensityViewer3;
        private ImageViewerSelectData _intensityViewer4;
        private PointCloudViewer _pcViewer;
        private DataAnalyzeViewer _analyzeViewer;
        private PropertyPages _propertyViewer;
        private ThumbsViewer _thumbsViewer;
        private LoggerViewer _logViewer;
        /// <summary>
        /// True while the active camera's firmware version still has to be logged; InitControls
        /// sets it again for each camera, and VerComTimer_Tick clears it after one successful read.
        /// </summary>
        private bool printVer = true;
        /// <summary>
        /// Carriers opened for this form, closed one by one on exit; the connect dialog replaces
        /// the list and a disconnect empties it.
        /// </summary>
        public List<CarrierBase> _carrierLst;
        /// <summary>
        /// Panes currently shown on the profile tab; it starts with all four and
        /// UpdateProfileDisplay replaces it.
        /// </summary>
        private List<ImageViewerSelectData> _profileList;
        private List<ImageViewerSelectData> _intensityList;
        /// <summary>
        /// Combo index of the active camera, or -1 when none is listed; a declined switch restores
        /// the combo to this value.
        /// </summary>
        private int _camIdx = -1;
        /// <summary>
        /// Created on the first InitControls call with the designer's components container, so the
        /// form's Dispose disposes it.
        /// </summary>
        private System.Windows.Forms.Timer _tempTimer;
        private System.Windows.Forms.Timer VerComTimer;
        /// <summary>
        /// Set from the admin login form's result and passed on to the property pages as
        /// IsCustomerManage.
        /// </summary>
        private bool _isCustomerAssign = true;
        /// <summary>
        /// Temperature thresholds in pairs: the R value is the red level and the Y value the yellow
        /// level for the same reading. For example, an FPGA reading of 75 lies between 70 and 80
        /// and counts as yellow.
        /// </summary>
        private double fpgaR = 80;
        private double fpgaY = 70;
        private double sensorR = 80;
        private double sensorY = 70;
        private double phyR = 70;
        private double phyY = 60;
        private double shellR = 70;
        private double shellY = 60;
        /// <summary>
        /// Largest gap between measured and configured frame rate that still shows green; for
        /// example, 55 against 60 is a gap of 5 and stays green.
        /// </summary>
        private int maxDiff = 5;
        /// <summary>
        /// Left at 0, so a frame rate equal to it, that is zero, turns the frame-rate icon red.
        /// </summary>
        private int minDiff;
        /// <summary>
        /// Thresholds for the gap between received and camera-side chunk counts: up to 10 is green,
        /// up to 15 yellow, above that red.
        /// </summary>
        private int minIODiff = 10;
        private int midIODiff = 15;
        public bool IsCustomerAssign
        {
            get
            {
                return _isCustomerAssign;
            }
            set
            {
                _isCustomerAssign = value;
            }
        }
        /// <summary>
        /// Poll steps run by each _tempTimer tick in the dictionary's enumeration order; their bool
        /// results are not checked by the tick.
        /// </summary>
        private Dictionary<string, Func<LXCamera, bool>> _updateTasks;
        /// <summary>
        /// Takes ownership of the given carriers; the first one becomes the active carrier.
        /// </summary>
        public ViewForm(List<CarrierBase> carrierLst)
        {
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            // Raises the whole process to the High priority class before any UI is built, so the
            // viewer is favoured over normal processes but stays below system threads.
            currentProcess.PriorityClass = System.Diagnostics.ProcessPriorityClass.High;
            InitializeComponent();

            KeyPreview = true;

            // A null or empty list gets one AnalogDataCarrier, so carrierLst[0] below always
            // exists.
            if (carrierLst == null || carrierLst.Count == 0)
            {
                if (carrierLst == null)
                {
                    carrierLst = new List<CarrierBase>();
                }
                CarrierBase carrier = new AnalogDataCarrier();
                carrierLst.Add(carrier);
            }
            _carrierLst = carrierLst;
            this.StartPosition = FormStartPosition.CenterScreen;
            // Location and Size become the restore bounds once the window leaves the maximized
            // state. For example, a 1920×1040 working area gives a 1536×780 window.
            var bounds = System.Windows.Forms.Screen.FromControl(this).WorkingArea;
            this.Location = bounds.Location;
            this.Size = new System.Drawing.Size(bounds.Size.Width * 4 / 5, bounds.Size.Height * 3 / 4);
            this.WindowState = FormWindowState.Maximized;
            _pluginMananer = new PluginManager();

            // Each viewer docks to fill the tab page it is added to below.
            _logViewer = new LoggerViewer() { Dock = System.Windows.Forms.DockStyle.Fill };
            tabInfoViewer.Controls.Add(_logViewer);

            _thumbsViewer = new ThumbsViewer() { Dock = System.Windows.Forms.DockStyle.Fill };
            _pcViewer = new PointCloudViewer() { Dock = System.Windows.Forms.DockStyle.Fill };

            _analyzeViewer = new DataAnalyzeViewer() { Dock = System.Windows.Forms.DockStyle.Fill };
            _analyzeViewer.DataFresh += _analyzeViewer_DataFresh;
            // All data viewers share the analysis viewer as DataSelector; CmosIndex numbers the
            // four profile and intensity panes from 1 to 4.
            _imgViewer = new ImageSourceViewer() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer };
            _profileViewer1 = new ProfileViewer1() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer,CmosIndex=1 };
            _profileViewer2 = new ProfileViewer2() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer,CmosIndex=2 };
            _profileViewer3 = new ProfileViewer3() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer,CmosIndex=3 };
            _profileViewer4 = new ProfileViewer4() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer ,CmosIndex=4};
            // The initial list holds all four panes, which is the same layout UpdateProfileDisplay
            // builds for pane 0.
            _profileList = new List<ImageViewerSelectData>() { _profileViewer1, _profileViewer2, _profileViewer3, _profileViewer4 };
            _profileViewer1.DataPassed += ProfileViewer_DataPassed;
            _profileViewer2.DataPassed += ProfileViewer_DataPassed;
            _profileViewer3.DataPassed += ProfileViewer_DataPassed;
            _profileViewer4.DataPassed += ProfileViewer_DataPassed;

            // The intensity panes mirror the profile panes: same selector, same CmosIndex
            // numbering, and their own DataPassed handler.
            _intensityViewer1 = new IntensityViewer1() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer, CmosIndex = 1 };
            _intensityViewer2 = new IntensityViewer2() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer, CmosIndex = 2 };
            _intensityViewer3 = new IntensityViewer3() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer, CmosIndex = 3 };
            _intensityViewer4 = new IntensityViewer4() { Dock = System.Windows.Forms.DockStyle.Fill, DataSelector = _analyzeViewer, CmosIndex = 4 };
            _intensityList = new List<ImageViewerSelectData>() { _intensityViewer1, _intensityViewer2, _intensityViewer3, _intensityViewer4 };
            _intensityViewer1.DataPassed += IntensityViewer_DataPassed;
            _intensityViewer2.DataPassed += IntensityViewer_DataPassed;
            _intensityViewer3.DataPassed += IntensityViewer_DataPassed;
            _intensityViewer4.DataPassed += IntensityViewer_DataPassed;
            // The property pages sit directly on the form in the left column rather than in a tab,
            // anchored top, bottom and left.
            _propertyViewer = new PropertyPages() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left };
            // A language choice in the property pages calls SetLanguage, which saves the setting
            // and restarts the application.
            _propertyViewer.actionLanguageChan += SetLanguage;
            _propertyViewer.ButtonHeight = 30;
            // Placement is derived from the designer layout. For example, top = 22 + 61 + 2 = 85,
            // width = 304 − 2 = 302, and height = 537 + 174 − 4 = 707.
            _propertyViewer.Location = new System.Drawing.Point(2, this.metroPanel1.Location.Y + this.metroPanel1.Height + 2);
            _propertyViewer.Size = new System.Drawing.Size(this.scViewer.Location.X - 2, this.scViewer.Height + tbLogger.Height - 4);

            // Registration with the plugin manager covers every viewer, including the log and
            // property viewers, before any carrier is assigned.
            _pluginMananer.AddPlugin(_imgViewer);
            _pluginMananer.AddPlugin(_profileViewer1);
            _pluginMananer.AddPlugin(_profileViewer2);
            _pluginMananer.AddPlugin(_profileViewer3);
            _pluginMananer.AddPlugin(_profileViewer4);

            _pluginMananer.AddPlugin(_intensityViewer1);
            _pluginMananer.AddPlugin(_intensityViewer2);
            _pluginMananer.AddPlugin(_intensityViewer3);
            _pluginMananer.AddPlugin(_intensityViewer4);
            _pluginMananer.AddPlugin(_pcViewer);
            _pluginMananer.AddPlugin(_analyzeViewer);
            _pluginMananer.AddPlugin(_propertyViewer);
            _pluginMananer.AddPlugin(_thumbsViewer);
            _pluginMananer.AddPlugin(_logViewer);

            // Page order in tabViewers is fixed: 0 is the image page, 1 the profile page and 2 the
            // intensity page. UpdateFresh, tabViewers_SelectedIndexChanged and the two
            // Update…Display methods rely on these indexes.
            tabImgViewer.Controls.Add(_imgViewer);
            tabViewers.TabPages.Add(new ProfileTabPage(_profileList));
            tabViewers.TabPages.Add(new IntensityTabPage(_intensityList));
            tabImageAnalyze.Controls.Add(_analyzeViewer);
            tab3DViewer.Controls.Add(_pcViewer);
            tabThumbnail.Controls.Add(_thumbsViewer);
            this.Controls.Add(_propertyViewer);
            this.FormClosing += ViewForm_FormClosing;
            // The carrier is assigned only after all viewers are registered and placed;
            // calibration follows the same first carrier.
            _pluginMananer.Carrier = carrierLst[0];
            LoadCalibration(carrierLst[0]);

            // InitCamList fills the combo with its handler detached, so no switch prompt appears
            // during construction.
            InitCamList(carrierLst);
            // InitControls reads the carrier type, enables the buttons and creates the timers, and
            // it also sets the connect button's Tag, which btnConnect_Click reads.
            InitControls();
            // Sets the video button's Tag to "Video"; btnVideoPic_MouseHover compares that Tag.
            SetVideoStyle(btnVideoPic, false);
            // Replaces the designer texts of the tabs and state labels with resource strings.
            ChangeLanguage();
        }

        /// <summary>
        /// The camera of the active carrier, null for analog data.
        /// </summary>
        private LXCamera ActiveCam
        {
            get { return (_pluginMananer.Carrier as ICamera)?.Cam; }
        }

        /// <summary>
        /// Lists the cameras as "Serial, user name" in carrier order, so a combo index is a carrier
        /// index, and watches each one for loss. Both callers make the first carrier active, so it
        /// is selected with the handler detached (no switch prompt).
        /// </summary>
        private void InitCamList(List<CarrierBase> carrierLst)
        {
            this.cmbMultiCams.SelectedIndexChanged -= cmbMultiCams_SelectedIndexChanged;
            cmbMultiCams.Items.Clear();
            foreach (var carrier in carrierLst.OfType<ICamera>())
            {
                cmbMultiCams.Items.Add(string.Format("{0}, {1}", carrier.Cam.CameraParam.Serial, carrier.Cam.CameraParam.Userdef_name));
                carrier.Cam.CameraEventChanged += HCam_CameraEventChanged;
            }
            // Three listed cameras give index 0; none gives -1, which clears the combo selection.
            _camIdx = cmbMultiCams.Items.Count > 0 ? 0 : -1;
            cmbMultiCams.SelectedIndex = _camIdx;
            this.cmbMultiCams.SelectedIndexChanged += cmbMultiCams_SelectedIndexChanged;
        }

        /// <summary>
        /// The camera-only buttons follow the active carrier. A camera is polled every second for
        /// its frame rate, temperatures and laser state, and its firmware version is logged once;
        /// analog data stops both timers and clears the status texts.
        /// </summary>
        private void InitControls()
        {
            // Only a camera carrier enables snap, video, save-parameter and multi-camera settings;
            // any other carrier type disables them.
            bool isCamera = _pluginMananer.Carrier.CarrierType == LXCarrierType.LXCameraCarrier;
            btnSnapPic.Enabled = isCamera;
            btnVideoPic.Enabled = isCamera;
            btnSaveParamPic.Enabled = isCamera;
            picMultiCamSettings.Enabled = isCamera;
            SetConnectStyle(btnConnectPic, isCamera);
            // Timers and the task table are built once; later calls only start or stop them.
            if (_tempTimer == null)
            {
                _updateTasks = new Dictionary<string, Func<LXCamera, bool>>()
                {
                    { "FPS", UpdateFps }, { "Temperature", UpdateTemperature }, { "LaserState", UpdateLaserState }
                };
                // Both are WinForms timers, so their ticks run on the UI thread every 1000 ms.
                _tempTimer = new System.Windows.Forms.Timer(components) { Interval = 1000 };
                _tempTimer.Tick += _tempTimer_Tick;
                VerComTimer = new System.Windows.Forms.Timer(components) { Interval = 1000 };
                VerComTimer.Tick += VerComTimer_Tick;
            }
            if (isCamera)
            {
                // Logs the version again for each camera made active, because each carrier switch
                // ends here.
                printVer = true;
                _tempTimer.Start();
                VerComTimer.Start();
            }
            else
            {
                // Unchecking raises chkVideo_CheckedChanged, which restores the video icon;
                // without a camera that handler returns before calling StopVideo.
                chkVideo.Checked = false;
                _tempTimer.Stop();
                VerComTimer.Stop();
                // Status labels are cleared so readings from the previous camera do not remain.
                ClearUI();
            }
        }

        /// <summary>
        /// Each step queries the camera synchronously on the UI thread, then posts its label and
        /// icon update.
        /// </summary>
        private void _tempTimer_Tick(object sender, EventArgs e)
        {
            var cam = ActiveCam;
            if (cam == null)
            {
                return;
            }
            // A step that returns false does not stop the others, so for example missing
            // temperature features still leave FPS and laser updates running.
            foreach (var task in _updateTasks.Values)
            {
                task(cam);
            }
        }

        /// <summary>
        /// Retries every tick until the active camera's firmware version has been logged.
        /// </summary>
        private void VerComTimer_Tick(object sender, EventArgs e)
        {
            var cam = ActiveCam;
            string version;
            // printVer is tested first, so once the version is logged no further version query is
            // made even if the timer ticks again.
            if (printVer && cam != null && cam.GetCameraVersion(out version) == LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format("{0} {1}: {2}", cam.CameraParam.Serial, CommonResource.Resource.GetString("Version"), version), LogLevel.Information);
                printVer = false;
                VerComTimer.Stop();
            }
        }

        /// <summary>
        /// Measurements use the calibration the camera was opened with; analog data has none.
        /// </summary>
        private void LoadCalibration(CarrierBase carrier)
        {
            var camCarrier = carrier as ICamera;
            if (camCarrier != null)
            {
                LXCalibHelper.Instance.SetCalibIns(camCarrier.Cam.CalibInstance);
            }
            else
            {
                LXCalibHelper.Instance.EnableCalib = false;
            }
        }

        /// <summary>
        /// The camera's clock as the newest frame was stamped with it (microseconds since the
        /// camera powered on); empty before the first frame.
        /// </summary>
        private string GetFPGARtcTime()
        {
            // Reads the newest data from the active carrier; a carrier returning something other
            // than CarrierData yields an empty string.
            var data = _pluginMananer.Carrier.GetData() as CarrierData;
            long microseconds;
            if (data == null || data.DataSet == null || !long.TryParse(data.DataSet.TimeStamp, out microseconds))
            {
                return string.Empty;
            }
            // A TimeSpan tick is 100 ns, so microseconds × 10 gives ticks. For example,
            // 90,061,000,000 µs is 1 day, 1 h, 1 min, 1 s and prints "FPGA RTC 1.01:01:01".
            return "FPGA RTC " + TimeSpan.FromTicks(microseconds * 10).ToString(@"d\.hh\:mm\:ss");
        }

        /// <summary>
        /// Polling stops before the cameras close; closing a carrier also stops its video.
        /// </summary>
        private void ViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _tempTimer.Stop();
            VerComTimer.Stop();
            // Only carriers in _carrierLst are closed here.
            foreach (var carrier in _carrierLst)
            {
                carrier.Close();
            }
        }

        /// <summary>
        /// Persists the chosen language in the executable's appSettings and restarts the
        /// application so the new resources load. The "Language" key has to exist already, since
        /// only its value is overwritten.
        /// </summary>
        private void SetLanguage(string language)
        {
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            config.AppSettings.Settings["Language"].Value = language;
            config.Save(System.Configuration.ConfigurationSaveMode.Modified);
            // Application.Restart closes the open forms, so FormClosing runs and stops the timers
            // and closes the carriers.
            System.Windows.Forms.Application.Restart();
        }

        /// <summary>
        /// Ctrl+H reveals the hidden admin login button. KeyPreview, set in the constructor, lets
        /// the form see the key before the focused control does.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode.ToString() == "H")
            {

                e.Handled = true;
                this.btnAdminLogin.Visible = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// DataFresh may be raised off the UI thread; Invoke blocks the caller until the pane
        /// refresh has run on the UI thread.
        /// </summary>
        private void _analyzeViewer_DataFresh(int index)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(UpdateFresh), new object[] { index });
            }
            else
            {
                UpdateFresh(index);
            }
        }

        /// <summary>
        /// Refreshes one pane of the tab that is showing, with index 0–3 mapping to pane 1–4. For
        /// example, index 2 on tab 1 reselects data in _profileViewer3. Hidden tabs and indexes
        /// outside 0–3 are ignored.
        /// </summary>
        private void UpdateFresh(int index)
        {
            if (tabViewers.SelectedIndex == 2)
            {
                if (index == 0)
                {
                    _intensityViewer1.SelectData();
                }
                if (index == 1)
                {
                    _intensityViewer2.SelectData();
                }
                if (index == 2)
                {
                    _intensityViewer3.SelectData();
                }
                if (index == 3)
                {
                    _intensityViewer4.SelectData();
                }
            }
            if (tabViewers.SelectedIndex == 1)
            {
                if (index == 0)
                {
                    _profileViewer1.SelectData();
                }
                if (index == 1)
                {
                    _profileViewer2.SelectData();
                }
                if (index == 2)
                {
                    _profileViewer3.SelectData();
                }
                if (index == 3)
                {
                    _profileViewer4.SelectData();
                }
            }
        }

        /// <summary>
        /// Raised by an intensity pane to ask for a different layout; it is marshalled to the UI
        /// thread because it rebuilds tab pages.
        /// </summary>
        private void IntensityViewer_DataPassed(int num)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(UpdateIntensityDisplay), new object[] { num });
            }
            else
            {
                UpdateIntensityDisplay(num);
            }
        }
        /// <summary>
        /// Pane 0 shows all four intensity panes and 1–4 shows that single pane. For example, pane
        /// 3 leaves only _intensityViewer3. Any other value keeps the previous list but still
        /// rebuilds the page.
        /// </summary>
        private void UpdateIntensityDisplay(int pane)
        {
            if (pane == 0)
            {
                _intensityList = new List<ImageViewerSelectData>() { _intensityViewer1, _intensityViewer2, _intensityViewer3, _intensityViewer4 };
            }
            if (pane == 1)
            {
                _intensityList = new List<ImageViewerSelectData>() { _intensityViewer1 };
            }
            if (pane == 2)
            {
                _intensityList = new List<ImageViewerSelectData>() { _intensityViewer2 };
            }
            if (pane == 3)
            {
                _intensityList = new List<ImageViewerSelectData>() { _intensityViewer3 };
            }
            if (pane == 4)
            {
                _intensityList = new List<ImageViewerSelectData>() { _intensityViewer4 };
            }
            // A fresh IntensityTabPage replaces the one at index 2, keeping the index that
            // UpdateFresh and tabViewers_SelectedIndexChanged test.
            var view = new IntensityTabPage(_intensityList);
            tabViewers.TabPages.RemoveAt(2);
            tabViewers.TabPages.Insert(2, view);
            this.tabViewers.Invalidate();
            // Mono shows a page inserted at the selected index only once the selection moves away
            // and back.
            this.tabViewers.SelectedIndex = 0;
            this.tabViewers.SelectedTab = view;
        }

        /// <summary>
        /// Profile counterpart of IntensityViewer_DataPassed, marshalled to the UI thread for the
        /// same reason.
        /// </summary>
        private void ProfileViewer_DataPassed(int num)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(UpdateProfileDisplay), new object[] { num });
            }
            else
            {
                UpdateProfileDisplay(num);
            }
        }
        /// <summary>
        /// Same layout rule as UpdateIntensityDisplay applied to the profile panes, and the page is
        /// rebuilt at index 1.
        /// </summary>
        private void UpdateProfileDisplay(int pane)
        {
            if (pane == 0)
            {
                _profileList = new List<ImageViewerSelectData>() { _profileViewer1, _profileViewer2, _profileViewer3, _profileViewer4 };
            }
            if (pane == 1)
            {
                _profileList = new List<ImageViewerSelectData>() { _profileViewer1 };
            }
            if (pane == 2)
            {
                _profileList = new List<ImageViewerSelectData>() { _profileViewer2 };
            }
            if (pane == 3)
            {
                _profileList = new List<ImageViewerSelectData>() { _profileViewer3 };
            }
            if (pane == 4)
            {
                _profileList = new List<ImageViewerSelectData>() { _profileViewer4 };
            }
            // The new ProfileTabPage takes index 1 so the profile index checks elsewhere still
            // hold.
            var view = new ProfileTabPage(_profileList);
            tabViewers.TabPages.RemoveAt(1);
            tabViewers.TabPages.Insert(1, view);
            this.tabViewers.Invalidate();
            // Mono shows a page inserted at the selected index only once the selection moves away
            // and back.
            this.tabViewers.SelectedIndex = 0;
            this.tabViewers.SelectedTab = view;
        }
        /// <summary>
        /// Texts come from CommonResource for the current language; the designer texts are only
        /// shown until this runs.
        /// </summary>
        private void ChangeLanguage()
        {
            tab3DViewer.Text = CommonResource.Resource.GetString("ThirdDViewer");
            tabImageAnalyze.Text = CommonResource.Resource.GetString("GraphicalAnalyze");
            tabThumbnail.Text = CommonResource.Resource.GetString("ThumbImage");
            tabImgViewer.Text = CommonResource.Resource.GetString("Image");
            this.lblLaserState.Text = CommonResource.Resource.GetString("LaserState");
            this.lblTempState.Text = CommonResource.Resource.GetString("TempState");
            this.lblFPSstate.Text = CommonResource.Resource.GetString("FPSState");
            this.lblFPSNUMstate.Text = CommonResource.Resource.GetString("FPSNumState");
            Invalidate();
        }
        /// <summary>
        /// Green marks the on state and Silver the off state; the style is applied only when the
        /// IMetroControl is also a WinForms Control, so it can be repainted.
        /// </summary>
        private void SetMetroStyle(IMetroControl control, bool status)
        {

            if (control is System.Windows.Forms.Control ctrl)
            {
                control.Style = status ? MetroFramework.MetroColorStyle.Green : MetroFramework.MetroColorStyle.Silver;
                ctrl.Invalidate();
            }
        }

        /// <summary>
        /// Only connection-lost, exception and removed events act. The view is reset only when the
        /// form has at most one carrier, so with several cameras open nothing changes here. Camera
        /// events can arrive off the UI thread, hence the Invoke. Errors are logged rather than
        /// thrown back into the camera's event call.
        /// </summary>
        private void HCam_CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_EXCEPTION || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_REMOVED)
            {
                if (InvokeRequired)
                {
                    this.Invoke(new EventHandler((o, l) =>
                    {
                        try
                        {
                            if (_carrierLst == null || _carrierLst.Count <= 1)
                            {
                                ResetControls();
                            }
                        }
                        catch (Exception ex)
                        {
                            LogManager.Instance.Log(ex.ToString(), LogLevel.Error);
                        }
                    }));
                }
                else
                {
                    try
                    {
                        if (_carrierLst == null || _carrierLst.Count <= 1)
                        {
                            ResetControls();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogManager.Instance.Log(ex.ToString(), LogLevel.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Returns the form to the no-camera state. Timers stop first so no tick polls a closing
        /// camera, and video is unchecked while the old camera is still active so its
        /// CheckedChanged handler can stop capture. Then every viewer is cleared, the carrier is
        /// closed and replaced by analog data, and InitControls disables the camera buttons.
        /// </summary>
        private void ResetControls()
        {

            _tempTimer.Stop();
            VerComTimer.Stop();
            chkVideo.Checked = false;
            SetVideoStyle(btnVideoPic, chkVideo.Checked);
            SetConnectStyle(btnConnectPic, false);


            _imgViewer.Clear();
            _profileViewer1.Clear();
            _profileViewer2.Clear();
            _profileViewer3.Clear();
            _profileViewer4.Clear();
            _intensityViewer1.Clear();
            _intensityViewer2.Clear();
            _intensityViewer3.Clear();
            _intensityViewer4.Clear();
            _pcViewer.Clear();
            _analyzeViewer.Clear();
            _propertyViewer.Clear();
            _thumbsViewer.Clear();
            _logViewer.Clear();

            _pluginMananer.Carrier.Close();
            // The new AnalogDataCarrier is not added to _carrierLst, so FormClosing does not close
            // it.
            _pluginMananer.Carrier = new Zennenex.LX.Core.AnalogDataCarrier();

            _propertyViewer.Update();

            InitControls();
        }

        /// <summary>
        /// Callable from any thread: off the UI thread it re-posts itself with BeginInvoke instead
        /// of touching the labels.
        /// </summary>
        private void ClearUI()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(ClearUI));
            }
            else
            {
            lblFPS.Text = string.Empty;
            lblTemp.Text = string.Empty;
            }
        }

        /// <summary>
        /// Reads the measured rate and four camera features; any failed read returns false and
        /// leaves the label as it was. The label shows the last argument as chunks minus received,
        /// for example 1000 − 990 = 10.
        /// </summary>
        private bool UpdateFps(LXCamera cam)
        {
            double fps;
            if (cam.GetCameraFPS(out fps) != LX_CAMERA_STATUS.SUCCESS)
            {
                return false;
            }
            LXFeature cmosFPS_Node;
            if (!TryGetFeature(cam, "CameraFPS", out cmosFPS_Node))
            {
                return false;
            }
            int cmosFPS = Convert.ToInt32(cmosFPS_Node.Parameter.Value);
            LXFeature fpgaFPS_Node;
            if (!TryGetFeature(cam, "FpgaPeakFps", out fpgaFPS_Node))
            {
                return false;
            }
            ulong fpgaPeakFps = Convert.ToUInt64(fpgaFPS_Node.Parameter.Value);
            LXFeature totalChunkCount_Node;
            if (!TryGetFeature(cam, "TotalChunkCount", out totalChunkCount_Node))
            {
                return false;
            }
            ulong totalChunkCount = Convert.ToUInt64(totalChunkCount_Node.Parameter.Value);
            LXFeature totalFrameCount_Node;
            if (!TryGetFeature(cam, "TotalFrameCount", out totalFrameCount_Node))
            {
                return false;
            }
            long totalFrame = Convert.ToInt64(totalFrameCount_Node.Parameter.Value);
            // BeginInvoke queues the label update after the current tick instead of running it
            // inside the poll loop; the lambda uses the values read in this tick.
            this.BeginInvoke(new Action(() =>
            {
                lblFPS.Text = string.Format(CommonResource.Resource.GetString("TotalCount"),
                    cmosFPS, fpgaPeakFps, fps.ToString("F2"), totalFrame, totalChunkCount, cam.TotalRecievedCount, (int)(totalChunkCount - cam.TotalRecievedCount));
                // The measured rate is truncated before comparison, so 29.97 counts as 29.
                ShowFrameRateDiffStatus((int)fps, cmosFPS);
                ShowIOFrameRateDiffStatus(cam.TotalRecievedCount, totalChunkCount);
            }));
            return true;
        }
        /// <summary>
        /// Reads three device temperatures through one selector feature, adds the shell temperature
        /// when the camera has it, and posts the text and icon update. A failed selector write
        /// returns false without updating.
        /// </summary>
        private bool UpdateTemperature(LXCamera cam)
        {
            LXFeature deviceTempSelector;
            if (!TryGetFeature(cam, "DeviceTemperatureSelector", out deviceTempSelector))
            {
                return false;
            }
            LXFeature deviceTemp;
            if (!TryGetFeature(cam, "DeviceTemperature", out deviceTemp))
            {
                return false;
            }
            double[] temps = new double[3];
            // Selector values 0, 1 and 2 fill temps in order; ShowTempDiffStatus treats them as
            // FPGA, sensor and PHY readings.
            for (int i = 0; i < 3; i++)
            {
                if (deviceTempSelector.Parameter.SetParameterValue(i) != LX_CAMERA_STATUS.SUCCESS)
                {
                    return false;
                }
                temps[i] = Convert.ToDouble(deviceTemp.Parameter.GetParameterValue());
            }
            LXFeature shellTempFeature;
            string tempTxt = string.Format(CommonResource.Resource.GetString("TempTip"), temps[0].ToString("F2"), temps[1].ToString("F2"), temps[2].ToString("F2"));

            // Without the shell feature the value stays 0, which is below its yellow level and
            // cannot turn the icon yellow or red. TryGetFeature still logs the missing feature on
            // each tick.
            double shellTemp = 0;
            if (TryGetFeature(cam, "ShellTemperatureSensorValue", out shellTempFeature))
            {
                shellTemp = Convert.ToDouble(shellTempFeature.Parameter.Value);
                tempTxt = string.Format(CommonResource.Resource.GetString("TempTipWithShell"), temps[0].ToString("F2"), temps[1].ToString("F2"), temps[2].ToString("F2"), shellTemp.ToString("F2"));
            }

            this.BeginInvoke(new Action(() =>
            {
                lblTemp.Text = (tempTxt + ", " + GetFPGARtcTime());
                ShowTempDiffStatus(temps[0], temps[1], temps[2], shellTemp);
            }));
            return true;
        }

        /// <summary>
        /// A camera without LaserOn still returns true, and the icon keeps its last image.
        /// </summary>
        private bool UpdateLaserState(LXCamera cam)
        {
            LXFeature laserFeature;
            if (!TryGetFeature(cam, "LaserOn", out laserFeature))
            {
                return true;
            }
            var laseron = (bool)laserFeature.Parameter.Value;
            // The posted lambda reads Parameter.Value again when it runs: on shows the green icon
            // and off the red one.
            this.BeginInvoke(new Action(() =>
            {
                if ((bool)laserFeature.Parameter.Value)
                    picLaserWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
                else
                    picLaserWarn.Image = Zennenex.LX.UI.Properties.Resources.warningR1;
                picLaserWarn.Invalidate();
            }));
            return true;
        }

        /// <summary>
        /// Every missing feature is logged at error level, so a feature absent from a camera is
        /// logged again on each timer tick.
        /// </summary>
        private bool TryGetFeature(LXCamera cam, string name, out LXFeature feature)
        {
            if (cam.GetFeatureInfo(name, out feature) != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("CantFindFeature"), name), LogLevel.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Green only when all four readings are at or below their yellow levels; red when any
        /// reaches its red level; yellow otherwise. A reading equal to its yellow level counts as
        /// green: FPGA 70 with the rest at 50 is green, and FPGA 72 is yellow.
        /// </summary>
        private void ShowTempDiffStatus(double fpgaTemp, double sensorTemp, double phyTemp, double shellTemp)
        {
            var fpgaRedFlag = fpgaTemp >= fpgaR ? true : false;
            var sensorRedFlag = sensorTemp >= sensorR ? true : false;
            var phyRedFlag = phyTemp >= phyR ? true : false;
            var shellRedFlag = shellTemp >= shellR ? true : false;

            var fpgaYelFlag = (fpgaTemp >= fpgaY && fpgaTemp < fpgaR) ? true : false;
            var sensorYelFlag = (sensorTemp >= sensorY && sensorTemp < sensorR) ? true : false;
            var phyYelFlag = (phyTemp >= phyY && phyTemp < phyR) ? true : false;
            var shellYelFlag = (shellTemp >= shellY && shellTemp < shellR) ? true : false;

            var fpgaFlag = fpgaTemp <= fpgaY ? true : false;
            var sensorFlag = sensorTemp <= sensorY ? true : false;
            var phyFlag = phyTemp <= phyY ? true : false;
            var shellFlag = shellTemp <= shellY ? true : false;
            if (fpgaFlag && sensorFlag && phyFlag && shellFlag)
            {
                picTempWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
            }
            else
            {
                if (fpgaRedFlag || sensorRedFlag || phyRedFlag || shellRedFlag)
                {
                    picTempWarn.Image = Zennenex.LX.UI.Properties.Resources.warningR1;
                }
                else
                {
                    picTempWarn.Image = Zennenex.LX.UI.Properties.Resources.warningY1;
                }
            }
            picTempWarn.Invalidate();
        }

        /// <summary>
        /// A zero measured or configured rate shows red. Otherwise a gap up to maxDiff shows green:
        /// 55 against 60 gives a gap of −5, which is green, while 54 gives −6, which is yellow.
        /// </summary>
        private void ShowFrameRateDiffStatus(int fps, int cmosFPS)
        {
            var diff = fps - cmosFPS;
            if (fps == minDiff || cmosFPS == minDiff)
            {
                picFPSWarn.Image = Zennenex.LX.UI.Properties.Resources.warningR1;
            }
            else
            {
                if (Math.Abs((float)diff) <= maxDiff)
                {
                    picFPSWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
                }
                else
                {
                    picFPSWarn.Image = Zennenex.LX.UI.Properties.Resources.warningY1;
                }
            }
            picFPSWarn.Invalidate();
        }

        private void ShowIOFrameRateDiffStatus(ulong totalRecievedCount, ulong totalChunkCount)
        {

            // The ulong subtraction wraps when fewer frames were received than chunks counted, and
            // the int cast in an unchecked context turns it back into a negative gap. For example,
            // 990 − 1000 becomes −10, which is still green.
            var diff = (int)(totalRecievedCount - totalChunkCount);
            if (Math.Abs((float)diff) <= minIODiff)
            {
                picFPSNumWarn.Image = Zennenex.LX.UI.Properties.Resources.warningG1;
            }
            else
            {
                if (Math.Abs((float)diff) <= midIODiff)
                {
                    picFPSNumWarn.Image = Zennenex.LX.UI.Properties.Resources.warningY1;
                }
                else
                {
                    picFPSNumWarn.Image = Zennenex.LX.UI.Properties.Resources.warningR1;
                }
            }
            picFPSNumWarn.Invalidate();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// The button's Tag, kept by SetConnectStyle, chooses the branch. "Connect" opens the
        /// search dialog and adopts its carriers with the first one active. Any other Tag
        /// disconnects, but only when the active carrier is a camera and the user confirms.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            
                if (btnConnectPic.Tag.ToString() == "Connect")
                {
                    Zennenex.LX.View.MultiCameraSearchForm form = new Zennenex.LX.View.MultiCameraSearchForm();
                    if (form.ShowDialog() == DialogResult.OK && form.CarrierLst.Count > 0)
                    {
                        _carrierLst = form.CarrierLst;
                        InitCamList(_carrierLst);
                        // The switch sequence follows: carrier, then calibration, property pages
                        // and controls, the same order as the combo switch.
                        _pluginMananer.Carrier = form.CarrierLst[0];

                        this.LoadCalibration(_pluginMananer.Carrier);

                        form.Close();

                        _propertyViewer.Update();

                        InitControls();
                        SetVideoStyle(btnVideoPic, false);
                        SetConnectStyle(btnConnectPic, form.CarrierLst[0].CarrierType == LXCarrierType.LXCameraCarrier);
                    }
                }
                else
                {
                    if (_pluginMananer.Carrier.CarrierType == LXCarrierType.LXCameraCarrier)
                    {
                        if (MessageBox.Show(CommonResource.Resource.GetString("CloseCurrentCamera"), CommonResource.Resource.GetString("Tips"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            var oldCarrier = _pluginMananer.Carrier;
                            // The active carrier is closed first, then each remaining one in its
                            // own try, so one failing Close does not keep the others open.
                            oldCarrier.Close();
                            _pluginMananer.Carrier = new AnalogDataCarrier();
                            _propertyViewer.Update();

                            // Calibration is turned off as LoadCalibration does for analog data.
                            LXCalibHelper.Instance.EnableCalib = false;

                            if (_carrierLst != null && _carrierLst.Count > 0)
                            {
                                foreach (var car in _carrierLst)
                                {
                                    if (oldCarrier != car)
                                    {
                                        try
                                        {
                                            car.Close();
                                        }
                                        catch (Exception ex)
                                        {
                                            LogManager.Instance.Log(ex.ToString(), LogLevel.Error);
                                        }
                                    }
                                }
                                _carrierLst.Clear();
                            }
                            // Clearing the combo items leaves _camIdx at its old value.
                            cmbMultiCams.Items.Clear();
                            InitControls();
                            SetConnectStyle(btnConnectPic, false);
                        }
                    }
                }

                
        }
        /// <summary>
        /// One frame from the active camera; its carrier hands the frame to every viewer.
        /// </summary>
        private void btnSnap_Click(object sender, EventArgs e)
        {
            var cam = ActiveCam;
            if (cam == null)
            {
                return;
            }
            ImageDataSet dataSet;
            var status = cam.SnapImage(out dataSet);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("单帧采集失败，" + status.ToString(), LogLevel.Error);
            }
        }

        /// <summary>
        /// Flipping the hidden toggle keeps the start and stop logic in chkVideo_CheckedChanged.
        /// </summary>
        private void btnVideo_Click(object sender, EventArgs e)
        {
            chkVideo.Checked = !chkVideo.Checked;
        }

        /// <summary>
        /// The hidden toggle holds the capture state: checked runs continuous capture on the active
        /// camera.
        /// </summary>
        private void chkVideo_CheckedChanged(object sender, EventArgs e)
        {
            SetVideoStyle(btnVideoPic, chkVideo.Checked);
            var cam = ActiveCam;
            if (cam == null)
            {
                return;
            }
            var status = chkVideo.Checked ? cam.StartVideo() : cam.StopVideo();
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log((chkVideo.Checked ? "连续采集失败，" : "停止采集失败，") + status.ToString(), LogLevel.Error);
            }
        }

        /// <summary>
        /// Saves the active camera's parameters into its selected user set.
        /// </summary>
        private void btnSaveParam_Click(object sender, EventArgs e)
        {
            var cam = ActiveCam;
            if (cam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // SaveUserset is passed as the value of the UserSetSave command.
            var status = cam.SetCommand("UserSetSave", SaveUserset);
            if (status == LX_CAMERA_STATUS.SUCCESS)
            {
                MessageBox.Show("参数保存完成！", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                LogManager.Instance.Log("参数保存失败，" + status.ToString(), LogLevel.Error);
            }
        }

        /// <summary>
        /// The multi-laser dialog with the active camera as master and every open camera as the
        /// others.
        /// </summary>
        private void picMultiCamSettings_Click(object sender, EventArgs e)
        {
            var cam = ActiveCam;
            if (cam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // The list includes the active camera itself as well as the other open cameras.
            var cams = _carrierLst.OfType<ICamera>().Select(c => c.Cam).ToList();
            using (var form = new Zennenex.LX.Plugin.Bactch.MultiCamSettingForm(cam, cams))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// The Tag mirrors the icon, "Stop" while capturing and "Video" otherwise, and
        /// btnVideoPic_MouseHover picks its tooltip from it.
        /// </summary>
        private void SetVideoStyle(PictureBox pictureBox, bool status)
        {
            if (status)
            {
                pictureBox.Image = Zennenex.LX.UI.Properties.Resources.stop;
                pictureBox.Tag = "Stop";
                pictureBox.Invalidate();
            }
            else
            {
                pictureBox.Image = Zennenex.LX.UI.Properties.Resources.video2;
                pictureBox.Tag = "Video";
                pictureBox.Invalidate();
            }
        }
        /// <summary>
        /// True shows the disconnect icon and Tag, so the next click disconnects; false shows the
        /// connect icon and Tag, so the next click opens the search dialog.
        /// </summary>
        private void SetConnectStyle(PictureBox control, bool conn)
        {
            if (conn)
            {
                control.Image = Zennenex.LX.UI.Properties.Resources.disconnect;
                control.Tag = "Disconnect";
                control.Invalidate();
                toolTip.SetToolTip(control, "断开连接");
            }
            else
            {
                control.Image = Zennenex.LX.UI.Properties.Resources.connect;
                control.Tag = "Connect";
                control.Invalidate();
                toolTip.SetToolTip(control, "连接");
            }
        }

        /// <summary>
        /// Tells the current data which type the visible tab needs (0 image, 1 profile, 2
        /// intensity) and makes that tab's viewers reselect, then lets the analysis viewer refresh.
        /// Nothing happens before the carrier has data.
        /// </summary>
        private void tabViewers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_pluginMananer != null && _pluginMananer.Carrier != null)
            {
                var data = _pluginMananer.Carrier.GetData();
                if (data != null)
                {
                    if (tabViewers.SelectedIndex == 0)
                    {
                        data.SelectedType = LX_CAMERA_DATA_TYPE.Image;
                        _imgViewer.SelectData();
                    }
                    else if (tabViewers.SelectedIndex == 1)
                    {
                        data.SelectedType = LX_CAMERA_DATA_TYPE.Profile;
                        _profileViewer1.SelectData();
                        _profileViewer2.SelectData();
                        _profileViewer3.SelectData();
                        _profileViewer4.SelectData();
                    }
                    else if (tabViewers.SelectedIndex == 2)
                    {
                        data.SelectedType = LX_CAMERA_DATA_TYPE.Intensity;
                        _intensityViewer1.SelectData();
                        _intensityViewer2.SelectData();
                        _intensityViewer3.SelectData();
                        _intensityViewer4.SelectData();
                    }
                    _analyzeViewer.DataUpdated();
                }
            }

        }

        private void InitFeature()
        {
        }

        /// <summary>
        /// Closing the form raises FormClosing, which stops the timers and closes the carriers.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picClose_MouseHover(object sender, EventArgs e)
        {
            picClose.Image = Zennenex.LX.UI.Properties.Resources.btn_close_Hover;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = Zennenex.LX.UI.Properties.Resources.btn_close_Normal;
        }

        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            picClose.Image = Zennenex.LX.UI.Properties.Resources.btn_close_Press;
        }

        private void picMin_MouseHover(object sender, EventArgs e)
        {
            picMin.Image = Zennenex.LX.UI.Properties.Resources.btn_min_Hover;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = Zennenex.LX.UI.Properties.Resources.btn_min_Normal;
        }

        private void picMin_MouseDown(object sender, MouseEventArgs e)
        {
            picMin.Image = Zennenex.LX.UI.Properties.Resources.btn_min_Press;
        }

        /// <summary>
        /// Compares the chosen entry with the active carrier's position in _carrierLst; IndexOf
        /// gives -1 when the active carrier is not in the list. On No, or with no selection, the
        /// combo returns to _camIdx with the handler detached so it does not re-enter. For example,
        /// with 0 active, picking 2 and answering No restores 0.
        /// </summary>
        private void cmbMultiCams_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_carrierLst == null || _carrierLst.Count == 0)
            {
                LogManager.Instance.Log("相机信息为空！", LogLevel.Debug);
                return;
            }
            var carrierIndex = _carrierLst.IndexOf(_pluginMananer.Carrier);
            LogManager.Instance.Log("当前相机索引" + carrierIndex.ToString(), LogLevel.Debug);
            if (carrierIndex != cmbMultiCams.SelectedIndex && cmbMultiCams.SelectedIndex != -1
                && MessageBox.Show("是否切换激光传感器？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Video is stopped on the old camera before the switch, while it is still the
                // active camera.
                if (this.chkVideo.Checked)
                {
                    this.chkVideo.Checked = false;
                    SetVideoStyle(btnVideoPic, chkVideo.Checked);
                }
                _pluginMananer.Carrier = _carrierLst[cmbMultiCams.SelectedIndex];
                this.LoadCalibration(_pluginMananer.Carrier);

                _propertyViewer.Update();

                InitControls();
                SetConnectStyle(btnConnectPic, _pluginMananer.Carrier.CarrierType == LXCarrierType.LXCameraCarrier);
                _camIdx = cmbMultiCams.SelectedIndex;
            }
            else
            {
                this.cmbMultiCams.SelectedIndexChanged -= cmbMultiCams_SelectedIndexChanged;
                this.cmbMultiCams.SelectedIndex = _camIdx;
                this.cmbMultiCams.SelectedIndexChanged += cmbMultiCams_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Focus and a border mark the hovered button; the border is removed on leave.
        /// </summary>
        private void btnConnectPic_MouseHover(object sender, EventArgs e)
        {
            this.btnConnectPic.Focus();
            btnConnectPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        private void btnConnectPic_MouseLeave(object sender, EventArgs e)
        {
            btnConnectPic.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            this.btnSnapPic.Focus();
            btnSnapPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            toolTip.SetToolTip(btnSnapPic, "单帧采集");
        }

        private void btnSnapPic_MouseLeave(object sender, EventArgs e)
        {
            btnSnapPic.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            this.btnVideoPic.Focus();
            btnVideoPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            if (btnVideoPic.Tag.ToString() == "Video")
            {
                toolTip.SetToolTip(btnVideoPic, "连续采集");
            }
            if (btnVideoPic.Tag.ToString() == "Stop")
            {
                toolTip.SetToolTip(btnVideoPic, "停止采集");
            }
        }
        

        private void btnVideoPic_MouseLeave(object sender, EventArgs e)
        {
            btnVideoPic.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        /// <summary>
        /// Value sent with the UserSetSave command in btnSaveParam_Click.
        /// </summary>
        private const int SaveUserset = 11;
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
            btnSaveParamPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            toolTip.SetToolTip(btnSaveParamPic, "保存参数");
            btnSaveParamPic.Invalidate();
        }

        private void btnSaveParamPic_MouseLeave(object sender, EventArgs e)
        {
            btnSaveParamPic.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }

        /// <summary>
        /// The login form is shown non-modally; its DataDelivered event reports the result later.
        /// </summary>
        private void btnAdminLogin_Click(object sender, EventArgs e)
        {
            AdminLoginForm loginForm = new AdminLoginForm();
            loginForm.DataDelivered += AdminLoginForm_DataDelivered;
            loginForm.Show();
        }

        /// <summary>
        /// False hides the admin button again; true leaves it visible until the next login result.
        /// </summary>
        private void AdminLoginForm_DataDelivered(bool obj)
        {
            _isCustomerAssign = obj;
            this._propertyViewer.IsCustomerManage = _isCustomerAssign;
            if (!obj)
            {
                this.btnAdminLogin.Visible = false;
            }
        }

        /// <summary>
        /// Toggles between maximized and normal; a minimized window becomes maximized.
        /// </summary>
        private void picMax_Click(object sender, EventArgs e)
        {
            this.WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        /// <summary>
        /// Maximized shows the restore image set and normal shows the maximize set; in the
        /// minimized state the image is left unchanged.
        /// </summary>
        private void picMax_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = Zennenex.LX.UI.Properties.Resources.btn_mmin_Press;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = Zennenex.LX.UI.Properties.Resources.btn_max_Press;
            }
            picMax.Invalidate();
        }

        private void picMax_MouseHover(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = Zennenex.LX.UI.Properties.Resources.btn_mmin_Hover;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = Zennenex.LX.UI.Properties.Resources.btn_max_Hover;
            }
            picMax.Invalidate();
        }

        private void picMax_MouseLeave(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = Zennenex.LX.UI.Properties.Resources.btn_mmin_Normal;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = Zennenex.LX.UI.Properties.Resources.btn_max_Normal;
            }
            picMax.Invalidate();
        }
    }
}
