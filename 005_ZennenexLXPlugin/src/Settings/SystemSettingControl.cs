/*
 * Settings page for one camera: it fills the userset combo boxes from camera features, sends
 * userset load and save commands, moves parameters to and from text files, dumps or writes raw
 * sensor and FPGA registers, and opens the batch, info and setting dialogs. The camera handle is
 * taken from the carrier in the constructor and stays null for any other carrier type, which
 * disables the three camera panels. A 100 ms timer runs only while the system state box is
 * checked; each tick polls seven alarm features on the UI thread and turns their indicator images
 * red or green. OnPropertyRemoved clears the handle and disposes the timer.
 */
using MetroFramework.Controls;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Zennenex.LX.Core;
using Zennenex.LX.Plugin.Properties;
using Zennenex.LX.Plugin.Settings.About;
using Zennenex.LX.UI;
using Zennenex.LX.View.Utility;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class SystemSettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Passed as the argument of the "UserSetLoad" command; SaveUserset goes with "UserSetSave"
        /// in the same way.
        /// </summary>
        private const int LoadUserset = 10;
        private const int SaveUserset = 11;
        /// <summary>
        /// Register access goes through pairs of camera features: the address feature is set first,
        /// and then the matching value feature reads or writes the register at that address.
        /// </summary>
        private const string MemoryAddress = "MemoryAddress";
        private const string MemoryValueHex = "MemoryValueHex";
        private const string SensorRegisterAddress = "SensorRegisterAddress";
        private const string SensorRegisterValueHex = "SensorRegisterValueHex";

        /// <summary>
        /// Null when the carrier is missing or is not a camera carrier, and after
        /// OnPropertyRemoved; most handlers check it first.
        /// </summary>
        private LXCamera _hCam;
        /// <summary>
        /// Created in the constructor but started only by chkTestSystemState, so no polling happens
        /// until the box is checked.
        /// </summary>
        private System.Timers.Timer _timer;
        private bool _isCustomer = true;

        /// <summary>
        /// Only controls whether the system state check box is shown; it does not stop a timer that
        /// is already running.
        /// </summary>
        public bool IsCustomer
        {
            get { return _isCustomer; }
            set
            {
                _isCustomer = value;
                if (_isCustomer)
                {
                    chkTestSystemState.Visible = true;
                }
                else
                {
                    chkTestSystemState.Visible = false;
                }
            }
        }

        #region 加载语言环境

        //语言环境
        private string CHINESE = "Chinese";
        /// <summary>
        /// Set to the localized names in ChangeLanguage, after the constructor has already added
        /// the starting values to cmbSoftLanguage.
        /// </summary>
        private string ENGLISH = "English";

        /// <summary>
        /// Receives the text of the item chosen in cmbSoftLanguage; the host subscribes to apply
        /// the new language.
        /// </summary>
        public Action<string> languageChange;

        #endregion 加载语言环境

        /// <summary>
        /// The panels are enabled only for an LXCameraCarrier, so with a null carrier or another
        /// carrier type every camera button stays disabled and _hCam stays null.
        /// </summary>
        public SystemSettingControl(CarrierBase carrier)
        {
            InitializeComponent();
            cmbSoftLanguage.Items.Add(CHINESE);
            cmbSoftLanguage.Items.Add(ENGLISH);

            bool enabled = false;
            if (carrier != null)
            {
                enabled = (carrier.CarrierType == LXCarrierType.LXCameraCarrier);
                if (enabled)
                {
                    // The carrier is used through ICamera to reach the camera handle.
                    _hCam = (carrier as ICamera).Cam;
                }
            }
            pnlConfig.Enabled = enabled;
            pnlTest.Enabled = enabled;
            pnlInfo.Enabled = enabled;

            // InitFeature returns at once without a camera, so the combo boxes then stay empty.
            InitFeature();
            ChangeLanguage();

            // The interval is 100 ms and AutoReset repeats it, so the alarms are read about ten
            // times a second once the timer is started.
            _timer = new System.Timers.Timer(100);
            _timer.AutoReset = true;
            _timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
        }

        /// <summary>
        /// Fills the labels and buttons with strings from the shared resource, replacing the
        /// English text set in the designer.
        /// </summary>
        private void ChangeLanguage()
        {
            metroLabel1.Text = CommonResource.Resource.GetString("Configuration");
            metroLabel2.Text = CommonResource.Resource.GetString("Test");
            metroLabel3.Text = CommonResource.Resource.GetString("Info");
            metroLabel4.Text = CommonResource.Resource.GetString("DefaultType");
            lblUsersetType.Text = CommonResource.Resource.GetString("UsersetType");
            btnLoadFromCamera.Text = CommonResource.Resource.GetString("LoadFromCamera");
            btnLoadFromFile.Text = CommonResource.Resource.GetString("LoadFromFile");
            btnSaveToCamera.Text = CommonResource.Resource.GetString("SaveToCamera");
            btnExportToFile.Text = CommonResource.Resource.GetString("ExportToFile");
            btnSaveImageInBatch.Text = CommonResource.Resource.GetString("SaveImagesInBatch");
            btnSensorInfo.Text = CommonResource.Resource.GetString("SensorInfo");
            btnSetting.Text = CommonResource.Resource.GetString("Setting");
            btnSaveTmpCombatch.Text = CommonResource.Resource.GetString("SaveTempCompInBatch");

            lblLanguage.Text = CommonResource.Resource.GetString("LanguageSet");
            lblSoftLanguage.Text = CommonResource.Resource.GetString("SoftLanguage");
            CHINESE = CommonResource.Resource.GetString("Chinese");
            ENGLISH = CommonResource.Resource.GetString("English");
        }

        /// <summary>
        /// Each change of selection is passed straight to languageChange; with no subscriber
        /// nothing happens.
        /// </summary>
        private void cmbSoftLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            //是修改了
            string language = cmbSoftLanguage.SelectedItem.ToString();
            if (languageChange != null)
            {
                languageChange(language);
            }
        }

        /// <summary>
        /// Binds the two combo boxes to the camera's userset features through Common.InitControl
        /// and blocks mouse wheel scrolling on them.
        /// </summary>
        private void InitFeature()
        {
            if (_hCam == null)
                return;

            Common.InitControl(_hCam, "UserSetSelector", this.cmbUsersetType, true);

            Common.InitControl(_hCam, "UserSetDefaultSelector", this.cmbDefault, true);

            // A wheel turn over a closed combo box would otherwise change the selected userset;
            // NumMouseWheel cancels that.
            this.cmbDefault.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.NumMouseWheel);

            this.cmbUsersetType.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.NumMouseWheel);
        }

        /// <summary>
        /// Marking the HandledMouseEventArgs as handled keeps the ComboBox from acting on the
        /// wheel; other event argument types are left alone.
        /// </summary>
        void NumMouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs handled = e as HandledMouseEventArgs;

            if (handled != null)
                handled.Handled = true;
        }

        /// <summary>
        /// Reloads the current values of both combo boxes from the camera, so the page shows
        /// settings changed elsewhere.
        /// </summary>
        private void InitParams()
        {
            if (_hCam == null)
                return;

            Common.UpdateControlValue(cmbUsersetType);
            Common.UpdateControlValue(cmbDefault);
        }

        /// <summary>
        /// Runs InitParams every time the control is shown, not only the first time.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                InitParams();
            }
        }

        private void btnLoadConfig_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                System.Windows.Forms.MessageBox.Show(CommonResource.Resource.GetString("ThereIsNoCamera"), CommonResource.Resource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            // Only XML files are offered; after loading, InitFeature rebinds the combo boxes and
            // the camera's result code is shown as text.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "XML File | *.xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var res = _hCam.LoadConfiguration(ofd.FileName);
                MessageBox.Show(res.ToString());
                InitFeature();
            }
        }

        /// <summary>
        /// Without a camera an error box is shown; the form is modal, so this page waits until it
        /// is closed.
        /// </summary>
        private void btnSaveImageInBatch_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {

                System.Windows.Forms.MessageBox.Show(CommonResource.Resource.GetString("ThereIsNoCamera"), CommonResource.Resource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveImageInBatchForm save = new SaveImageInBatchForm(_hCam);
            save.ShowDialog();
        }

        /// <summary>
        /// Does nothing when there is no camera.
        /// </summary>
        private void btnCameraInfo_Click(object sender, EventArgs e)
        {
            if (_hCam != null)
            {
                CameraInfo info = new CameraInfo(_hCam);
                info.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike the batch buttons, a missing camera here is only logged and no message box
        /// appears.
        /// </summary>
        private void btnLoadFromCamera_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
               
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }

            // The success box follows without checking the returned status.
            _hCam.SetCommand("UserSetLoad", LoadUserset);
            MessageBox.Show("Load  form Camera Successfully!");
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // On a status other than SUCCESS the code only logs it and returns, so no success
            // message is shown.
            LX_CAMERA_STATUS status = _hCam.SetCommand("UserSetSave", SaveUserset);
            if (status != LX_CAMERA_STATUS.SUCCESS)
            {
                LogManager.Instance.Log("UserSetSave Failed: " + status.ToString(), LogLevel.Error);
                return;
            }
            MessageBox.Show("Save Successfully!");
        }

        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {

                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // Reads camera parameters from a .txt file through the camera handle.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text | *.txt";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                _hCam.LoadParamsFromFile(ofd.FileName);
                MessageBox.Show("Load form File Successfully!");
            }
        }

        private void btnExportToFile_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {

                LogManager.Instance.Log(CommonResource.Resource.GetString("ThereIsNoCamera"), LogLevel.Error);
                return;
            }
            // Writes the camera's parameters to a .txt file chosen by the user.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Text | *.txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                _hCam.SaveParamsToFile(sfd.FileName);
                MessageBox.Show("Export to File Successfully!");
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            UserSettingForm userSettingForm = new UserSettingForm(_hCam);
            userSettingForm.ShowDialog();
        }

        /// <summary>
        /// Called when the property is removed: clearing _hCam makes a timer tick already queued
        /// return at once in GetSystemState.
        /// </summary>
        public void OnPropertyRemoved()
        {
            _hCam = null;
            _timer?.Dispose();
        }

        /// <summary>
        /// Dumps registers to a text file: sensor registers 0 through 125 (126 lines), then six
        /// FPGA ranges, each as address and value in hex separated by a tab.
        /// </summary>
        private void btnExportParams_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                LogManager.Instance.Log("No camera!", LogLevel.Error);
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(sfd.FileName))
                {
                    UInt64 value = 0;

                    sw.WriteLine("CMOS Register:");
                    // Each sensor register needs two feature calls in this order: set the address,
                    // then read the value for that address.
                    for (uint reg = 0; reg <= 125; reg++)
                    {
                        value = 0;
                        Common.SetIntFeatureValue(_hCam, SensorRegisterAddress, (int)reg);
                        Common.GetIntFeatureValue(_hCam, SensorRegisterValueHex, ref value);
                        // Both columns use four hex digits, so register 10 with value 0x1F is
                        // written as "000A\t001F".
                        sw.WriteLine("{0:X4}\t{1:X4}", reg, value);
                    }
                    sw.WriteLine();
                    sw.WriteLine("FPGA Register:");
                    // Each call prints one block; this range from 0x0000 to 0x8C in steps of 4
                    // gives 36 lines.
                    WriteFPGA(sw, 0x0000, 0x8C);
                    WriteFPGA(sw, 0x1000, 0x10AC);
                    WriteFPGA(sw, 0x2000, 0x217C);
                    WriteFPGA(sw, 0x3000, 0x3078);
                    WriteFPGA(sw, 0x4000, 0x4400);
                    WriteFPGA(sw, 0x8400, 0x8848);
                }
            }
        }

        /// <summary>
        /// Reads every 32-bit FPGA register from startReg to endReg inclusive, moving 4 bytes each
        /// step, and ends the block with a blank line.
        /// </summary>
        private void WriteFPGA(StreamWriter sw, uint startReg, uint endReg)
        {
            UInt64 value = 0;

            for (uint reg = startReg; reg <= endReg; reg += 4)
            {
                value = 0;
                Common.SetIntFeatureValue(_hCam, MemoryAddress, (int)reg);

                Common.GetIntFeatureValue(_hCam, MemoryValueHex, ref value);

                // Address in four hex digits and value in eight, e.g. address 0x1004 with value
                // 0xFFFF is written as "1004\t0000FFFF".
                sw.WriteLine("{0:X4}\t{1:X8}", reg, value);
            }
            sw.WriteLine();
        }

        private void btnWriteParams_Click(object sender, EventArgs e)
        {
            // Input is one register per line, as an address and a value separated by spaces or
            // commas. Blank lines, lines without exactly two tokens and lines with a token that is
            // not hex are skipped. Both tokens are read as hex without a "0x" prefix, so
            // "1004, 0000FFFF" writes 0xFFFF to address 0x1004.
            var param = txtParams.Text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var line in param)
            {
                var item = line.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (item.Length == 2)
                {
                    UInt32 reg;
                    if (!UInt32.TryParse(item[0], System.Globalization.NumberStyles.HexNumber, null, out reg))
                        continue;
                    UInt32 val;
                    if (!UInt32.TryParse(item[1], System.Globalization.NumberStyles.HexNumber, null, out val))
                        continue;

                    // Logged in the same address and value form as the export file, so one written
                    // line can be matched to one exported line.
                    LogManager.Instance.Log($"{reg:X4}\t{val:X8}", LogLevel.Information);

                    // The address has to be set before the value feature is written, because the
                    // write goes to the address set last.
                    Common.SetIntFeatureValue(_hCam, MemoryAddress, (int)reg);
                    // The whole 32-bit value goes to the feature; an int would lose values from 0x80000000.
                    if (_hCam.GetFeatureInfo(MemoryValueHex, out LXFeature feature) == LX_CAMERA_STATUS.SUCCESS)
                        feature.Parameter.SetParameterValue(val);
                }
            }
        }

        /// <summary>
        /// Same camera check and modal dialog as the image batch button, but for the temperature
        /// compensation batch form.
        /// </summary>
        private void btnSaveTmpCombatch_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                System.Windows.Forms.MessageBox.Show(CommonResource.Resource.GetString("ThereIsNoCamera"), CommonResource.Resource.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SaveTempCompInBatchForm save = new SaveTempCompInBatchForm(_hCam);
            save.ShowDialog();
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread pool thread, so the UI update is posted
        /// to the control's thread with BeginInvoke.
        /// </summary>
        private void OnTimedEvent(Object sender, ElapsedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    GetSystemState();
                }));
            }
            else
                GetSystemState();
        }

        /// <summary>
        /// Reads seven alarm features in turn; true sets the matching indicator red and false sets
        /// it green.
        /// </summary>
        private void GetSystemState()
        {
            if (_hCam == null)
                return;
            // One variable is reused for every alarm; each GetFeatureInfo call replaces it with
            // the next feature.
            LXFeature feature;
            LX_CAMERA_STATUS ret = _hCam.GetFeatureInfo("FpgaOverTempAlarm", out feature);
            if (ret == LX_CAMERA_STATUS.SUCCESS)
            {
       
                // The value is cast to bool, so the feature's value has to be a boxed bool.
                if ((bool)feature.Parameter.Value)  //超温报警
                {
                    picFPGAOverTemp.Image = Resources.red_circle;
                }
                else
                {
                    picFPGAOverTemp.Image = Resources.green_circle;
                }
                // Invalidate makes the picture box repaint with the new image.
                picFPGAOverTemp.Invalidate();
            }
            else
            {
                //读取失败
                LogManager.Instance.Log("Can't Get FpgaOverTempAlarm", LogLevel.Error);
            }

            // Every alarm follows the same pattern, and a failed read only logs and leaves the
            // last image in place; at 100 ms per tick a missing feature logs about ten errors a
            // second.
            ret = _hCam.GetFeatureInfo("FpgaComsLostFrameAlarm", out feature);
            if (ret == LX_CAMERA_STATUS.SUCCESS)
            {
                if ((bool)feature.Parameter.Value)     //dropped frame
                {
                    picLostFPSwarning.Image = Resources.red_circle;
                }
                else
                {
                    picLostFPSwarning.Image = Resources.green_circle;
                }
                picLostFPSwarning.Invalidate();
            }
            else
            {
                //读取失败
                LogManager.Instance.Log("Can't Get FpgaComsLostFrameAlarm", LogLevel.Error);
            }

            // Drives the trigger speed loss indicator.
            ret = _hCam.GetFeatureInfo("FpgaLostSpeedAlarm", out feature);
            if (ret == LX_CAMERA_STATUS.SUCCESS)
            {
                if ((bool)feature.Parameter.Value)        //triggered speed off
                {
                    picTriggerLostSpeedwarning.Image = Resources.red_circle;
                }
                else
                {
                    picTriggerLostSpeedwarning.Image = Resources.green_circle;
                }
                picTriggerLostSpeedwarning.Invalidate();
            }
            else
            {
                //读取失败
                LogManager.Instance.Log("Can't Get FpgaLostSpeedAlarm", LogLevel.Error);
            }

            // Drives the DDR overflow indicator.
            ret = _hCam.GetFeatureInfo("FpgaDdrOverFifoAlarm", out feature);
            if (ret == LX_CAMERA_STATUS.SUCCESS)
            {
                if ((bool)feature.Parameter.Value)   //FPGA write DDR Over     
                {
                    picDDROVERwarning.Image = Resources.red_circle;
                }
                else
                {
                    picDDROVERwarning.Image = Resources.green_circle;
                }
                picDDROVERwarning.Invalidate();
            }
            else
            {
                //读取失败
                LogManager.Instance.Log("Can't Get FpgaDdrOverFifoAlarm", LogLevel.Error);
            }
            // Drives the indicator whose label reports DDR going beyond 1024.
            ret = _hCam.GetFeatureInfo("FpgaDdrOverDistAlarm", out feature);
            if (ret == LX_CAMERA_STATUS.SUCCESS)
            {
                if ((bool)feature.Parameter.Value)  //FPGA read DDR beyond 1024
                {
                    picDDROver1024warning.Image = Resources.red_circle;
                }
                else
                {
                    picDDROver1024warning.Image = Resources.green_circle;
                }
                picDDROver1024warning.Invalidate();
            }
            else
            {
                //读取失败
                LogManager.Instance.Log("Can't Get FpgaDdrOverDistAlarm", LogLevel.Error);
            }

            // Drives the CMOS read and write error indicator.
            ret = _hCam.GetFeatureInfo("FpgaComsRwAlarm", out feature);
            if (ret == LX_CAMERA_STATUS.SUCCESS)
            {
                if ((bool)feature.Parameter.Value)   //fpga read&write CMOS error
                {
                    picCMOSWRwarning.Image = Resources.red_circle;
                }
                else
                {
                    picCMOSWRwarning.Image = Resources.green_circle;
                }
                picCMOSWRwarning.Invalidate();
            }
            else
            {
                //读取失败
                LogManager.Instance.Log("Can't Get FpgaComsRwAlarm", LogLevel.Error);
            }

            // Drives the laser alarm indicator, where 1 means an error and 0 means normal.
            ret = _hCam.GetFeatureInfo("FpgaLaserAlarm", out feature);
            if (ret == LX_CAMERA_STATUS.SUCCESS)
            {
                if ((bool)feature.Parameter.Value)   //laser error//1 : 异常 0 ：正常
                {
                    picLaserWarning.Image = Resources.red_circle;
                }
                else
                {
                    picLaserWarning.Image = Resources.green_circle;
                }
                picLaserWarning.Invalidate();
            }
            else
            {
                //读取失败
                LogManager.Instance.Log("Can't Get FpgaLaserAlarm", LogLevel.Error);
            }
        }

        /// <summary>
        /// Checking shows the alarm panel and starts polling; unchecking hides it and stops the
        /// timer, so no alarm reads happen while the panel is hidden.
        /// </summary>
        private void chkTestSystemState_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTestSystemState.Checked)
            {
                pnlText.Visible = true;
                _timer.Start();
            }
            else
            {
                pnlText.Visible = false;
                _timer?.Stop();
            }
        }
    }
}
