/*
 * Runs a repeating camera dropout test. On each cycle it sends a hex command over the selected
 * serial port, waits a second, then polls device discovery until every serial typed in the SN box
 * is present, and tests each camera. Start parses the serial list and the command once, starts the
 * timer and runs the first cycle at once. Each tick waits for a running cycle to end before it
 * starts a new background worker. The UI thread and that worker share _isTesting and _stopCurTest,
 * and a failed cycle can pause the timer and ask whether to stop.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Resources;
using System.Windows.Forms;
using Zennenex.LX;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin;
using Zennenex.LX.View.Utility;

namespace CycleDropoutTest
{
    public partial class DropoutTest : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Cycle counter, reset to zero on each start and incremented by the worker before each
        /// cycle's discovery.
        /// </summary>
        private long _testTimes;
        private string _saveFolder = string.Empty;
        /// <summary>
        /// WinForms timer, so its ticks run on the UI thread; the interval is set from the minutes
        /// box on start.
        /// </summary>
        private System.Windows.Forms.Timer _cycleTimer;
        /// <summary>
        /// Created once and reopened whenever the port selection changes; SendData writes only
        /// while it is open.
        /// </summary>
        private System.IO.Ports.SerialPort _switchPort = new System.IO.Ports.SerialPort();
        /// <summary>
        /// One entry per serial parsed on start, shared by the worker and the tick and stop
        /// handlers.
        /// </summary>
        private List<CamDropoutEntity> _camEntities = new List<CamDropoutEntity>();
        /// <summary>
        /// True while the worker runs a cycle; the tick and stop handlers spin on it before going
        /// on.
        /// </summary>
        private bool _isTesting;
        /// <summary>
        /// Exit flag for the worker's discovery loop, set by the worker after testing or by the UI
        /// when stopping.
        /// </summary>
        private bool _stopCurTest;
        /// <summary>
        /// Null until the first start, so the Test button can be used before any run; a cycle with
        /// null data only logs and returns.
        /// </summary>
        private byte[] _portData;

        public DropoutTest()
        {
            InitializeComponent();
            LXStyleManager.Instance.SetFormStyle(this, true);
            var log = new LoggerViewer() { Dock = DockStyle.Fill };
            log.LogName = "DropoutTest";
            this.pnlLog.Controls.Add(log);

            // Created without an interval; btnTest_Click sets it before every start.
            _cycleTimer = new System.Windows.Forms.Timer();
            
            _cycleTimer.Tick += CycleTimer_Tick;

            // The language must be resolved before ChangeLanguage reads from
            // CommonResource.Resource.
            CommonResource.GetLanguage();
            ChangeLanguage();
        }

        /// <summary>
        /// Only four buttons and two labels are relabelled; the SN label and the checkbox keep
        /// their designer text.
        /// </summary>
        private void ChangeLanguage()
        {
            btnTestPort.Text = CommonResource.Resource.GetString("Test");
            btnStopTest.Text = CommonResource.Resource.GetString("StopTesting");
            btnTest.Text = CommonResource.Resource.GetString("StartTesting");
            btnInit.Text = CommonResource.Resource.GetString("Init");
            metroLabel1.Text = CommonResource.Resource.GetString("Directory");
            metroLabel2.Text = CommonResource.Resource.GetString("IntervalTime");
        }
        
        /// <summary>
        /// Selecting index 0 fires cmbPorts_SelectedIndexChanged, which opens that port; if the
        /// system reports no ports, the list is left empty.
        /// </summary>
        private void InitPorts()
        {
            cmbPorts.Items.Clear();
            this.cmbPorts.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (this.cmbPorts.Items.Count > 0)
                this.cmbPorts.SelectedIndex = 0;
        }

        /// <summary>
        /// Blocks the UI thread until the previous cycle's worker clears _isTesting, setting
        /// _stopCurTest and each camera's StopCurTest each pass so its loops exit.
        /// </summary>
        private void CycleTimer_Tick(object sender, EventArgs e)
        {
            while (_isTesting)
            {
                System.Threading.Thread.Sleep(100);
                _stopCurTest = true;
                foreach (var item in _camEntities)
                {
                    item.StopCurTest = true;
                }
            }

            UpdateStaticsInfo();
            // A fresh background thread per cycle keeps the UI responsive and does not keep the
            // process alive on exit.
            new System.Threading.Thread(TestCamera) { IsBackground = true }.Start();
        }

        private void TestCamera()
        {
            // With no open port or no parsed command the cycle ends here, before _isTesting is
            // set, so the next tick is not held up.
            if ((_portData == null) || !this._switchPort.IsOpen)
            {
                LogManager.Instance.Log("串口未打开，或串口命令为空", LogLevel.Critical);
                return;
            }
            // Set before the relay wait, so a stop click during it waits for this cycle and asks
            // it to stop.
            _isTesting = true;
            // The cycle goes on whatever SendData returns, then waits one second before discovery.
            SendData(_portData);
            System.Threading.Thread.Sleep(1000);
            
            _testTimes++;
            DeviceDiscovery deviceDiscover = new DeviceDiscovery();
            // These are cleared after the wait. A stop handler spinning on _isTesting keeps
            // setting them again, so its request still lands.
            _stopCurTest = false;
            foreach (var item in _camEntities)
            {
                item.StopCurTest = false;
                // Not found until discovery finds every listed serial.
                item.TestStatus = 1;
            }

            LogManager.Instance.Log($"开始第{_testTimes}次测试：", LogLevel.Information);
            // Polls with no delay until all listed serials are found and tested, or until a stop
            // request arrives.
            while (!_stopCurTest)
            {
                // Discovery must succeed and report at least as many devices as there are listed
                // serials before the serials are matched.
                if ((LXCamera.DiscoverDevices(ref deviceDiscover) == LX_CAMERA_STATUS.SUCCESS) && (deviceDiscover.DeviceFound >= _camEntities.Count))
                {
                    int findCam = 0;
                    // Counts discovered devices whose serial is in the list. For example, with
                    // list A;B and devices A, C, B found, findCam reaches 2, which equals the
                    // count of 2, so testing starts.
                    for (int i = 0; i < deviceDiscover.DeviceFound; i++)
                    {
                        if (_camEntities.Exists(camEnt => camEnt.SN == deviceDiscover.DeviceParams[i].Serial))
                        {
                            findCam++;
                        }
                    }

                    if (findCam == _camEntities.Count)
                    {
                        foreach (var item in _camEntities)
                        {
                            // 255 is written to every entry once all are found, replacing the 1
                            // set at cycle start.
                            item.TestStatus = 255;
                        }

                        foreach (var item in _camEntities)
                        {
                            LogManager.Instance.Log($"相机：{item.SN} 测试中", LogLevel.Information);
                            // Cameras are tested one after another on this thread, each with the
                            // shared discovery result and the current cycle number.
                            item.Test(deviceDiscover, _testTimes);
                            LogManager.Instance.Log($"相机：{item.SN} 测试结束", LogLevel.Information);
                        }

                        // Ends the loop after one full pass of testing.
                        _stopCurTest = true;
                    }
                }
                else
                {
                    // A failed or short discovery resets every status to 1, and the loop polls
                    // again.
                    foreach (var item in _camEntities)
                    {
                        item.TestStatus = 1;
                    }
                }
            }
            var result = CamDropoutEntity.TestSuccess(_camEntities);
            LogManager.Instance.Log($"结束第{_testTimes}次测试，测试{(result ? "成功" : "失败")}！", result ? LogLevel.Information : LogLevel.Critical);
            // Cleared before the UI call, so a spinning stop handler, or the CycleTimer_Tick call
            // made below, can go ahead instead of waiting forever.
            _isTesting = false;

            // The question, the timer and the controls belong to the UI thread.
            this.Invoke(new Action(() =>
            {
                // Only a failed cycle with stop-on-error checked pauses the timer and asks;
                // otherwise the timer keeps running.
                if (!result && chkStopError.Checked)
                {
                    _cycleTimer.Stop();
                    if (MessageBox.Show("当前测试失败，是否结束测试", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        btnStopTest_Click(null, null);
                    }
                    else
                    {
                        _cycleTimer.Start();
                        // Restarting the timer makes it count a full interval again, and the next
                        // cycle starts at once.
                        CycleTimer_Tick(null, null);
                    }
                }
            }));
        }

        private void UpdateStaticsInfo()
        {
            // Can be called from either thread; off the UI thread it re-runs itself there
            // synchronously.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(UpdateStaticsInfo));
                return;
            }

            // Rebuilt in full each time from each entry's ToString, in list order.
            this.txtStaticsInfo.Clear();
            foreach (var item in _camEntities)
            {
                this.txtStaticsInfo.AppendText(item.ToString());
            }
        }

        /// <summary>
        /// Returns true only when the buffer was written to an open port; write exceptions are
        /// logged and give false.
        /// </summary>
        public bool SendData(byte[] data)
        {
            if (this._switchPort.IsOpen)
            {
                try
                {
                    this._switchPort.Write(data, 0, data.Length);
                    return true;
                }
                catch (Exception ex)
                {
                    LogManager.Instance.Log(ex.Message, LogLevel.Error);
                }
            }
            else
            {
                LogManager.Instance.Log("串口未打开", LogLevel.Critical);
            }

            return false;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            // Converts minutes to milliseconds; for example 5 gives 5 * 60 * 1000 = 300000.
            _cycleTimer.Interval = (int)numInternal.Value * 60 * 1000;
            _saveFolder = this.txtFolder.Text;
            this.numInternal.Enabled = false;
            this.btnTest.Enabled = false;
            this.btnSelectFolder.Enabled = false;
            this.txtFolder.Enabled = false;
            if (this._camEntities != null)
            {
                this._camEntities.Clear();
            }

            // Splits on semicolons or spaces and drops empty pieces, so "A; B;" gives A and B.
            var snArray = this.txtMac.Text.Split(new char[] { ';', ' '}, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < snArray.Length; i++)
            {
                var cam = new CamDropoutEntity() { SaveDir = _saveFolder, SN = snArray[i] };
                _camEntities.Add(cam);
            }

            // Parsed once per start; later edits to the box affect only the Test button.
            _portData = StrToHexByte(txtPortContent.Text);
            _testTimes = 0;
            // The timer starts before the first cycle is run by hand, so the first tick comes one
            // interval after this click.
            _cycleTimer.Start();
            CycleTimer_Tick(null, null);
        }

        private void btnStopTest_Click(object sender, EventArgs e)
        {
            // Stopping the timer first keeps a new cycle from starting while this handler blocks
            // the UI thread waiting for the worker.
            _cycleTimer.Stop();
            while (_isTesting)
            {
                System.Threading.Thread.Sleep(100);
                _stopCurTest = true;
                foreach (var item in _camEntities)
                {
                    item.StopCurTest = true;
                }
            }
            // Runs after the worker has cleared _isTesting, so the counts shown are final for the
            // last cycle.
            UpdateStaticsInfo();
            this.numInternal.Enabled = true;
            this.btnTest.Enabled = true;
            this.btnSelectFolder.Enabled = true;
            this.txtFolder.Enabled = true;
        }

        /// <summary>
        /// Opens at the last saved folder, and updates both the box and the field only when OK is
        /// chosen.
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            var folderform = new FolderBrowserDialog();
            folderform.SelectedPath = _saveFolder;
            if(folderform.ShowDialog() == DialogResult.OK)
            {
                txtFolder.Text = folderform.SelectedPath;
                _saveFolder = folderform.SelectedPath;
            }
        }

        private void cmbPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The port is closed before renaming, since SerialPort rejects a name change while
            // open. If opening fails, the message is shown and the port stays closed.
            this._switchPort.Close();
            this._switchPort.PortName = cmbPorts.SelectedItem.ToString();
            try
            {
                this._switchPort.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes spaces and turns each pair of hex digits into a byte, so "FE 10 0A" gives 0xFE,
        /// 0x10, 0x0A. An odd digit count is padded so the last digit stands alone: "ABC" gives
        /// 0xAB, 0x0C.
        /// </summary>
        private byte[] StrToHexByte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2).Replace(" ", ""), 16);
            return returnBytes;
        }

        private void btnInit_Click(object sender, EventArgs e)
        {
            // The port list is filled only by this button.
            InitPorts();
        }

        private void btnTestPort_Click(object sender, EventArgs e)
        {
            SendData(StrToHexByte(txtPortContent.Text));
        }
        /// <summary>
        /// 根据窗口加载的激活的语言来设置默认显示的语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DropoutTest_Load(object sender, EventArgs e)
        {
            // This resolves to the nested CommonConfiguration below, which reads the same Language
            // key.
            CommonConfiguration.InitConfig();
            //获取当前语言状态
            if (CommonConfiguration.Language == "English")
            {
                // With English the title comes from the calibText key of the EN set; any other
                // value leaves the designer title.
                ResourceManager resourceManager = new ResourceManager("CycleDropoutTest.Properties.ResourceEN", System.Reflection.Assembly.GetExecutingAssembly());
                this.Text = resourceManager.GetString("calibText");
                return;
            }
            else if (CommonConfiguration.Language == "Chinese")
            {
                ResourceManager resourceManager = new ResourceManager("CycleDropoutTest.Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
                return;
            }
        }

        /// <summary>
        /// Inside this form the unqualified name resolves to this nested class, while
        /// CommonResource uses the namespace-level one.
        /// </summary>
        public class CommonConfiguration
        {
            public static string Language { get; private set; }

            public static void InitConfig()
            {
                Language = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Language"].Value;
            }
        }
    }

}
