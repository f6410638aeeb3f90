/*
 * A dialog that polls for cameras on a background thread, lists them in a grid, and hands the
 * caller a list of opened data carriers through CarrierLst once DialogResult is set to OK. The
 * _searchingCamera flag is shared by the UI thread and the worker. Discover sets it and starts
 * both the worker and the progress timer. Stop, Open All, closing the dialog or a stop-on-found
 * hit clear it, which ends the worker loop and lets the timer reset the bar. Simulate skips
 * discovery and returns one analog carrier.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.View.Utility;

namespace Zennenex.LX.View
{
    public class MultiCameraSearchForm : MetroForm
    {
        /// <summary>
        /// The button is enabled only when this is true and no search is running; the search
        /// handlers restore it from this value.
        /// </summary>
        public bool ShowSimulateBtn
        {
            get { return _showSimulateBtn; }
            set
            {
                _showSimulateBtn = value;
                btnSimulate.Enabled = value && !_searchingCamera;
            }
        }

        /// <summary>
        /// Null until Simulate or Open All runs. Simulate puts one AnalogDataCarrier in it; Open
        /// All puts in one CameraDataCarrier per selected row that opened successfully.
        /// </summary>
        public List<CarrierBase> CarrierLst { get; private set; }

        #region Member Variables

        private bool _showSimulateBtn = true;

        /// <summary>
        /// Mirrors chkStopFound, which the designer sets to checked, so both start true.
        /// </summary>
        bool _stopWhenCamFound = true;

        Timer _proTimer;

        /// <summary>
        /// Read by the worker loop and by each timer tick. Either of them stops once it finds the
        /// flag false.
        /// </summary>
        bool _searchingCamera = false;

        private IContainer components = null;
        private MetroGrid gridSensor;
        private MetroButton btnDiscover;
        private MetroButton btnSimulate;
        private MetroCheckBox chkStopFound;
        private MetroProgressBar proSearch;
        private MetroButton btnStop;
        private PictureBox pictureBox1;
        private DataGridViewTextBoxColumn ColManufacturer;
        private DataGridViewTextBoxColumn ColIPAddress;
        private DataGridViewTextBoxColumn ColIPAdapter;
        private DataGridViewTextBoxColumn ColModelAndVersion;
        private DataGridViewTextBoxColumn ColMacAddress;
        private MetroButton btnOpenAll;
        #endregion

        #region Constructor and Destructor

        public MultiCameraSearchForm()
        {
            InitializeComponent();

            // Each 50 ms tick advances the bar by its Step of 4. A bar whose maximum is 100 wraps
            // after 25 ticks, about 1.25 s.
            _proTimer = new Timer { Interval = 50 };
            _proTimer.Tick += _proTimer_Tick;

            // Later changes to ShowSimulateBtn reach the button at once unless a search is running.
            btnSimulate.Enabled = _showSimulateBtn;

            LXStyleManager.Instance.SetFormStyle(this, true);

            ChangeLanguage();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Clearing the flag lets the background loop exit at its next check instead of polling
            // after the dialog is gone.
            _searchingCamera = false;
        }

        /// <summary>
        /// A Forms Timer ticks on the UI thread, so UpdateProgress runs directly here. The last
        /// tick still advances the bar once before resetting it to zero.
        /// </summary>
        void _proTimer_Tick(object sender, EventArgs e)
        {
            UpdateProgress();

            if (_searchingCamera == false)
            {
                proSearch.Value = 0;
                _proTimer.Stop();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void btnDiscover_Click(object sender, EventArgs e)
        {
            // Ignoring repeat clicks keeps at most one worker thread polling at a time.
            if(_searchingCamera == true)
            {
                return;
            }
            _searchingCamera = true;
            btnStop.Enabled = true;
            btnSimulate.Enabled = false;

            btnOpenAll.Enabled = false;

            gridSensor.Rows.Clear();

            var thread = new System.Threading.Thread(SearchCamera);
            // A background thread does not keep the process alive if the app exits mid-search.
            thread.IsBackground = true;
            thread.Start();

            _proTimer.Start();
        }

        void SearchCamera()
        {
            // One discovery object is reused and refilled by reference on every pass.
            DeviceDiscovery devDiscover = new DeviceDiscovery();

            while (_searchingCamera == true)
            {
                LogManager.Instance.Log(Common.Resource.GetString("SearchCamera"), LogLevel.Information);

                // A failed discovery or zero devices retries after a short pause. The loop ends
                // only on a find with stop-on-found set, or when the flag is cleared elsewhere.
                if (LXCamera.DiscoverDevices(ref devDiscover) == LX_CAMERA_STATUS.SUCCESS)
                {
                    if (devDiscover.DeviceFound > 0)
                    {
                        LogManager.Instance.Log(string.Format(Common.Resource.GetString("FindCameraNum"), devDiscover.DeviceFound), LogLevel.Information);

                        UpdateSensorGrid(devDiscover);
                        if (_stopWhenCamFound == true)
                        {
                            break;
                        }
                    }
                }
                // Runs after every pass, including a successful one when stop-on-found is off, so
                // polling happens about every 200 ms plus discovery time.
                System.Threading.Thread.Sleep(200);
            }

            // After a stop-on-found break this clears the flag itself, so the timer stops and
            // Discover can start again.
            _searchingCamera = false;
        }

        /// <summary>
        /// Called on the worker thread and marshalled to the UI thread through a blocking Invoke.
        /// The caught exceptions cover the dialog being disposed between the handle check and the
        /// call.
        /// </summary>
        void UpdateSensorGrid(DeviceDiscovery devDiscover)
        {
            // A closed dialog has no handle left to show the result in.
            if (!IsHandleCreated)
            {
                return;
            }
            if (InvokeRequired)
            {
                try
                {
                    Invoke(new Action<DeviceDiscovery>(UpdateSensorGrid), devDiscover);
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
                return;
            }

            // Each pass replaces the rows, so with stop-on-found off the grid shows the latest
            // result rather than adding duplicates.
            gridSensor.Rows.Clear();
            for (int i = 0; i < devDiscover.DeviceFound; ++i)
            {
                DeviceParam param = devDiscover.DeviceParams[i];
                // Column order is manufacturer, user-defined name, IP, subnet, MAC, matching the
                // header texts rather than the column field names.
                var rowData = new string[] { param.Manuf, param.Userdef_name, param.IP, param.Subnet, param.Mac };

                // Rows are added in DeviceParams order and columns are not sortable, so a row
                // index equals the device index that Open All passes to OpenDevice.
                int n = gridSensor.Rows.Add(rowData);

                // Setting SelectionForeColor as well keeps the warning colour visible while the
                // row is selected.
                if(param.Status == LX_CAMERA_DISCOVER_STATUS.LX_CAMERA_DISCOVER_STATUS_NOT_REACHABLE)
                {
                    gridSensor.Rows[n].DefaultCellStyle.ForeColor = Color.Red;
                    gridSensor.Rows[n].DefaultCellStyle.SelectionForeColor = Color.Red;
                }

                if (param.Status == LX_CAMERA_DISCOVER_STATUS.LX_CAMERA_DISCOVER_STATUS_USING_ANOTHER_DEVICE_CONTROL)
                {
                    gridSensor.Rows[n].DefaultCellStyle.ForeColor = Color.Blue;
                    gridSensor.Rows[n].DefaultCellStyle.SelectionForeColor = Color.Blue;
                }
            }

            // With stop-on-found the search ends after this pass, so the buttons are reset here;
            // otherwise the Stop button does it.
            if (_stopWhenCamFound == true)
            {
                btnStop.Enabled = false;
                btnSimulate.Enabled = _showSimulateBtn;

                btnOpenAll.Enabled = true;
            }
        }

        /// <summary>
        /// Wraps to zero on reaching the maximum before adding Step. With a maximum of 100 and a
        /// step of 4, the bar goes 96 to 100, then 0 to 4 on the next tick.
        /// </summary>
        void UpdateProgress()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(UpdateProgress));
                return;
            }

            if (proSearch.Value == proSearch.Maximum)
            {
                proSearch.Value = 0;
            }

            proSearch.Value += proSearch.Step;
        }

        private void btnSimulate_Click(object sender, EventArgs e)
        {
            CarrierLst = new List<CarrierBase>();

            CarrierBase carrier = new AnalogDataCarrier();

            LogManager.Instance.Log(Common.Resource.GetString("OpenAnalogMode"), LogLevel.Information);

            CarrierLst.Add(carrier);

            // Setting DialogResult on a modal dialog closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void chkStopFound_CheckedChanged(object sender, EventArgs e)
        {
            this._stopWhenCamFound = chkStopFound.Checked;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The worker sees this only after its current discovery call and sleep finish, and the
            // timer resets the bar on its next tick.
            _searchingCamera = false;

            btnStop.Enabled = false;
            btnSimulate.Enabled = ShowSimulateBtn;

            btnOpenAll.Enabled = true;
        }

        private void ChangeLanguage()
        {
            btnOpenAll.Text = Common.Resource.GetString("OpenAll");
            btnDiscover.Text = Common.Resource.GetString("DiscoverText");
            btnStop.Text = Common.Resource.GetString("StopText");
            btnSimulate.Text = Common.Resource.GetString("SimulateText");
            chkStopFound.Text = Common.Resource.GetString("StopFoundText");

            ColManufacturer.HeaderText = Common.Resource.GetString("Manufacturer");
            ColIPAddress.HeaderText = Common.Resource.GetString("Name");
            ColMacAddress.HeaderText = Common.Resource.GetString("MacAddress");
            ColModelAndVersion.HeaderText = Common.Resource.GetString("Subnet");

        }

        private void btnOpenAll_Click(object sender, EventArgs e)
        {
            // Any running search is stopped first. Carriers opened earlier in this dialog are
            // closed before a new list is built.
            _searchingCamera = false;
            if(gridSensor.Rows.Count == 0)
            {
                return;
            }

            if (CarrierLst != null)
            {
                if (CarrierLst.Count > 0)
                {
                    foreach (var c in CarrierLst)
                    {
                        c.Close();
                    }
                }
            }

            CarrierLst = new List<CarrierBase>();

            // With no selected rows nothing is opened and the dialog stays open.
            if(gridSensor.SelectedRows.Count > 0)
            {
                for (int i = 0; i < gridSensor.SelectedRows.Count; ++i)
                {
                    LXCamera lxCamera = new LXCamera();
                    var status = LXCamera.OpenDevice(ref lxCamera, gridSensor.SelectedRows[i].Index, LX_CAMERA_OPEN_MODE.LX_CAMERA_OPEN_MONITOR);

                    if (status != LX_CAMERA_STATUS.SUCCESS)
                    {
                        // A failed open shows the status name and skips only that row; the
                        // remaining selected rows are still tried.
                        MessageBox.Show(status.ToString());
                    }
                    else
                    {
                        // On an XML error the camera is given the configuration file from the
                        // LxCam folder under the application's startup path.
                        if (lxCamera.IsXmlError())
                        {
                            lxCamera.LoadConfiguration(Application.StartupPath + @"\LxCam\gvrd-tpg.xml");
                        }


                        CameraDataCarrier carrier = new CameraDataCarrier();
                        carrier.OpenCamera(lxCamera);

                        CarrierLst.Add(carrier);
                    }
                }

                // OK is returned even if some or all opens failed, so CarrierLst may hold fewer
                // carriers than rows selected.
                DialogResult = DialogResult.OK;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a read-only, full-row-select grid with non-sortable columns. btnStop starts
        /// disabled and chkStopFound starts checked, matching the initial field values.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MultiCameraSearchForm));
            this.gridSensor = new MetroGrid();
            this.ColManufacturer = new DataGridViewTextBoxColumn();
            this.ColIPAddress = new DataGridViewTextBoxColumn();
            this.ColIPAdapter = new DataGridViewTextBoxColumn();
            this.ColModelAndVersion = new DataGridViewTextBoxColumn();
            this.ColMacAddress = new DataGridViewTextBoxColumn();
            this.btnDiscover = new MetroButton();
            this.btnSimulate = new MetroButton();
            this.chkStopFound = new MetroCheckBox();
            this.proSearch = new MetroProgressBar();
            this.btnStop = new MetroButton();
            this.pictureBox1 = new PictureBox();
            this.btnOpenAll = new MetroButton();
            ((ISupportInitialize)(this.gridSensor)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSensor
            // 
            this.gridSensor.AllowUserToAddRows = false;
            this.gridSensor.AllowUserToDeleteRows = false;
            this.gridSensor.AllowUserToResizeRows = false;
            this.gridSensor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridSensor.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.gridSensor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridSensor.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gridSensor.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(0, 177, 89);
            headerStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            headerStyle.ForeColor = Color.FromArgb(255, 255, 255);
            headerStyle.SelectionBackColor = Color.FromArgb(0, 208, 104);
            headerStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.gridSensor.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gridSensor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSensor.Columns.AddRange(new DataGridViewColumn[] {
            this.ColManufacturer,
            this.ColIPAddress,
            this.ColIPAdapter,
            this.ColModelAndVersion,
            this.ColMacAddress});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(255, 255, 255);
            cellStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            cellStyle.ForeColor = Color.FromArgb(136, 136, 136);
            cellStyle.SelectionBackColor = Color.FromArgb(0, 208, 104);
            cellStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.gridSensor.DefaultCellStyle = cellStyle;
            this.gridSensor.EnableHeadersVisualStyles = false;
            this.gridSensor.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.gridSensor.GridColor = Color.FromArgb(255, 255, 255);
            this.gridSensor.Location = new Point(5, 309);
            this.gridSensor.Name = "gridSensor";
            this.gridSensor.ReadOnly = true;
            this.gridSensor.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(0, 177, 89);
            rowHeaderStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(0, 208, 104);
            rowHeaderStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.gridSensor.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.gridSensor.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridSensor.RowTemplate.Height = 23;
            this.gridSensor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridSensor.Size = new Size(700, 150);
            this.gridSensor.Style = MetroFramework.MetroColorStyle.Green;
            this.gridSensor.TabIndex = 0;
            // 
            // ColManufacturer
            // 
            this.ColManufacturer.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColManufacturer.HeaderText = "Manufacturer";
            this.ColManufacturer.Name = "ColManufacturer";
            this.ColManufacturer.ReadOnly = true;
            this.ColManufacturer.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ColIPAddress
            // 
            this.ColIPAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColIPAddress.HeaderText = "Name";
            this.ColIPAddress.Name = "ColIPAddress";
            this.ColIPAddress.ReadOnly = true;
            this.ColIPAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ColIPAdapter
            // 
            this.ColIPAdapter.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColIPAdapter.HeaderText = "IP";
            this.ColIPAdapter.Name = "ColIPAdapter";
            this.ColIPAdapter.ReadOnly = true;
            this.ColIPAdapter.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ColModelAndVersion
            // 
            this.ColModelAndVersion.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColModelAndVersion.HeaderText = "Subnet";
            this.ColModelAndVersion.Name = "ColModelAndVersion";
            this.ColModelAndVersion.ReadOnly = true;
            this.ColModelAndVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ColMacAddress
            // 
            this.ColMacAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColMacAddress.HeaderText = "Mac Address";
            this.ColMacAddress.Name = "ColMacAddress";
            this.ColMacAddress.ReadOnly = true;
            this.ColMacAddress.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btnDiscover
            // 
            this.btnDiscover.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDiscover.Location = new Point(5, 474);
            this.btnDiscover.Name = "btnDiscover";
            this.btnDiscover.Size = new Size(79, 23);
            this.btnDiscover.TabIndex = 1;
            this.btnDiscover.Text = "Discovery";
            this.btnDiscover.UseSelectable = true;
            this.btnDiscover.Click += new EventHandler(this.btnDiscover_Click);
            // 
            // btnSimulate
            // 
            this.btnSimulate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnSimulate.Location = new Point(285, 474);
            this.btnSimulate.Name = "btnSimulate";
            this.btnSimulate.Size = new Size(70, 23);
            this.btnSimulate.TabIndex = 3;
            this.btnSimulate.Text = "Simulate";
            this.btnSimulate.UseSelectable = true;
            this.btnSimulate.Click += new EventHandler(this.btnSimulate_Click);
            // 
            // chkStopFound
            // 
            this.chkStopFound.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkStopFound.AutoSize = true;
            this.chkStopFound.CheckAlign = ContentAlignment.MiddleRight;
            this.chkStopFound.Checked = true;
            this.chkStopFound.CheckState = CheckState.Checked;
            this.chkStopFound.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.chkStopFound.Location = new Point(566, 475);
            this.chkStopFound.Name = "chkStopFound";
            this.chkStopFound.Size = new Size(120, 19);
            this.chkStopFound.Style = MetroFramework.MetroColorStyle.Green;
            this.chkStopFound.TabIndex = 4;
            this.chkStopFound.Text = "StopFoundCam";
            this.chkStopFound.UseSelectable = true;
            this.chkStopFound.CheckedChanged += new EventHandler(this.chkStopFound_CheckedChanged);
            // 
            // proSearch
            // 
            this.proSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.proSearch.Location = new Point(362, 474);
            this.proSearch.Name = "proSearch";
            this.proSearch.Size = new Size(195, 23);
            this.proSearch.Step = 4;
            this.proSearch.TabIndex = 5;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnStop.Enabled = false;
            this.btnStop.Location = new Point(91, 474);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(79, 23);
            this.btnStop.TabIndex = 6;
            this.btnStop.Text = "Stop";
            this.btnStop.UseSelectable = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox1.Image = ZENNENEX.LX.View.Properties.ResourceCH.title;
            this.pictureBox1.Location = new Point(5, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(700, 277);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // btnOpenAll
            // 
            this.btnOpenAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOpenAll.Location = new Point(176, 474);
            this.btnOpenAll.Name = "btnOpenAll";
            this.btnOpenAll.Size = new Size(102, 23);
            this.btnOpenAll.TabIndex = 8;
            this.btnOpenAll.Text = "OpenAllSelected";
            this.btnOpenAll.UseSelectable = true;
            this.btnOpenAll.Click += new EventHandler(this.btnOpenAll_Click);
            // 
            // MultiCameraSearchForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(711, 508);
            this.Controls.Add(this.btnOpenAll);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.proSearch);
            this.Controls.Add(this.chkStopFound);
            this.Controls.Add(this.btnSimulate);
            this.Controls.Add(this.btnDiscover);
            this.Controls.Add(this.gridSensor);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MultiCameraSearchForm";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "WelcomForm";
            ((ISupportInitialize)(this.gridSensor)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
