/*
 * Form that records profiles and temperatures in batches from a camera into a folder the user
 * picks. Start opens a folder dialog and starts video and two WinForms timers. The camera's
 * ImageCaptured handler keeps only the newest image set in _tmpImgDS. The capture tick saves that
 * set as TIFF and CSV files, appends calibrated Z values when a calibration exists, logs the
 * result, and clears the set. The temperature tick appends one row of four readings to a CSV. Stop
 * halts both timers and the video. Closing does the same and also unsubscribes from the camera.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using System.IO;
using Zennenex.LX;
using CommonResource = Zennenex.LX.Plugin.CommonResource;
using System.Threading;
using System.Drawing;

namespace Zennenex.LX.UI
{
    public partial class SaveTempCompInBatchForm : MetroFramework.Forms.MetroForm
    {

        /// <summary>
        /// Timestamp of the last saved image set, shown in the log line.
        /// </summary>
        string _tempTimeStamp = string.Empty;
        /// <summary>
        /// Takes five arguments in order: index, image timestamp, save time, file path and result
        /// text.
        /// </summary>
        string InfoFormat = CommonResource.Resource.GetString("InfoFormat");
        /// <summary>
        /// Empty until a folder is chosen. Every output file goes under it.
        /// </summary>
        string save_path = string.Empty;
        private Color _errColor = Color.Red;
        private LXCamera _hCamera;
        /// <summary>
        /// When this is null, the Z CSV is skipped.
        /// </summary>
        public LXLaserCalib _calibInstance = null;

        public SaveTempCompInBatchForm(LXCamera camera)
        {
            InitializeComponent();

            _hCamera = camera;
            _calibInstance = _hCamera != null ? _hCamera.CalibInstance : null;

            // Sixty seconds is only the initial value. Start replaces it with numProfileInterval
            // seconds.
            _captureTimer = new System.Windows.Forms.Timer()
            {
                Interval = 1000 * 60
            };
            _captureTimer.Tick += _captureTimer_Tick;

            _tempTimer = new System.Windows.Forms.Timer()
            {
                Interval = 1000 //一秒
            };
            _tempTimer.Tick += _tempTimer_Tick;

            // Bold version of the form font, used for failed log lines.
            _errFont = new Font(this.Font, FontStyle.Bold);

            // Without a camera nothing is subscribed, and the Start button returns early.
            if (_hCamera != null)
            {
                _hCamera.ImageCaptured += _hCamera_ImageCaptured;

                numProfileInterval.MouseWheel += NumMouseWheel;
                numTempInterval.MouseWheel += NumMouseWheel;

            }

            ChangeLanguage();
        }
        /// <summary>
        /// Marking the wheel event handled stops the NumericUpDown from changing its value on
        /// scroll, so scrolling cannot alter an interval by accident.
        /// </summary>
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            var handled = e as HandledMouseEventArgs;
            if (handled != null)
                handled.Handled = true;
        }

        /// <summary>
        /// Replaces the designer text with localized resource strings. metroLabel1 keeps its
        /// designer text.
        /// </summary>
        private void ChangeLanguage()
        {
            metroLabel2.Text = CommonResource.Resource.GetString("AcquisitionInterval");
            btnSave.Text = CommonResource.Resource.GetString("StartCollecting");
            btnStopSave.Text = CommonResource.Resource.GetString("StopCollecting");
        }

        /// <summary>
        /// 重写关闭事件
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Stops saving and both timers, then detaches from the camera so it no longer calls
            // into this form.
            _saveImg = false;
            _captureTimer.Stop();
            _tempTimer.Stop();

            if (_hCamera != null)
            {
                _hCamera.ImageCaptured -= _hCamera_ImageCaptured;
                _hCamera.StopVideo();
            }

        }

        /// <summary>
        /// Only sets that have ProfileData are kept. Each one replaces the previous set, so a tick
        /// saves only the newest frame since the last save. Locking the old set makes the swap wait
        /// while a tick holds that lock.
        /// </summary>
        private void _hCamera_ImageCaptured(object sender, ImageEventArgs e)
        {
            if (e.ImageSet != null && e.ImageSet.ProfileData != null)
            {
                ImageDataSet cur = _tmpImgDS;
                if (cur != null)
                {
                    lock (cur)
                    {
                        _tmpImgDS = e.ImageSet;
                    }
                }
                else
                    _tmpImgDS = e.ImageSet;
            }
        }

        /// <summary>
        /// Shared between the camera handler and the capture tick. Null means no new frame has
        /// arrived since the last save.
        /// </summary>
        private ImageDataSet _tmpImgDS;


        private void _captureTimer_Tick(object sender, EventArgs e)
        {

            // A tick can still arrive after Stop has cleared the flag, so this check keeps it from
            // saving.
            if (!_saveImg)
            {
                return;
            }
            bool ret = false;
            if (_tmpImgDS != null)
            {
                lock (_tmpImgDS)
                {
                    _tempTimeStamp = _tmpImgDS.TimeStamp;
                    // A name precise to ten-thousandths of a second gives each tick its own pair
                    // of TIFF files.
                    string time = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ffff");

                    string path = save_path + "\\Image";
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    string file = string.Format("{0}\\{1}.tiff", path, time);
                    ret = _tmpImgDS.ProfileData.SaveToFile(file);


                    if (_tmpImgDS.Image != null)
                    {
                        string img_path = string.Format("{0}\\{1}_img.tiff", path, time);
                        ret = _tmpImgDS.Image.SaveToFile(img_path);
                    }                 

                    // The CSV name depends only on the date, so every tick on the same day targets
                    // the same file.
                    string txtFileName = DateTime.Now.ToString("yyyy_MM_dd") + ".csv";
                    string txtFile = string.Format("{0}\\{1}", this.save_path, txtFileName);
                    // ret is assigned by each save call, so the logged result is the one from
                    // SaveAsText.
                    ret = _tmpImgDS.ProfileData.SaveAsText(txtFile);

                    if (_calibInstance != null)
                    {
                        string txtFileNameZ = DateTime.Now.ToString("yyyy_MM_dd") + "_z.csv";
                        string txtFileZ = string.Format("{0}\\{1}", this.save_path, txtFileNameZ);
                        saveZValue(txtFileZ);
                    }
                    // After this, later ticks save nothing until the camera delivers a new frame.
                    _tmpImgDS = null;
                    UpdateSaveInfo(string.Format(InfoFormat, _curIdx, _tempTimeStamp, DateTime.Now.ToString("MM-dd HH:mm:ss.ffff"), file, ret ? CommonResource.Resource.GetString("Success") : CommonResource.Resource.GetString("Failed")), ret ? this.ForeColor : _errColor, ret ? this.Font : _errFont);
                    _curIdx++;
                }
            }
        }
        /// <summary>
        /// Appends the Z grid as one text line per row, each value followed by a comma. For
        /// example, with width 4, row 2, column 1 reads zArrays[9]. Nothing is written when
        /// GetCalibedZ returns null.
        /// </summary>
        private void saveZValue(string txtFileNameZ)
        {

            var pointArrays = CalibHelper.GetCalibedPointCloud(_calibInstance, _tmpImgDS.ProfileData.ImageSourceData, _tmpImgDS.ProfileData.Width, _tmpImgDS.ProfileData.Height);
            var zArrays = CalibHelper.GetCalibedZ(_calibInstance, _tmpImgDS.ProfileData.ImageSourceData, _tmpImgDS.ProfileData.Width, _tmpImgDS.ProfileData.Height);

            if (zArrays != null)
            {

                using (StreamWriter writer = new StreamWriter(txtFileNameZ, true))
                {
                    for (int y = 0; y < _tmpImgDS.ProfileData.Height; y++)
                    {

                        for (int x = 0; x < _tmpImgDS.ProfileData.Width; x++)
                        {

                            writer.Write(zArrays[y * _tmpImgDS.ProfileData.Width + x]);
                            writer.Write(",");
                        }
                        writer.WriteLine("");
                    }
                }
            }
        }

        /// <summary>
        /// idx 3 reads the shell sensor directly. Any other idx selects sensor idx through
        /// DeviceTemperatureSelector and then reads DeviceTemperature. Any failing call leaves the
        /// result at NaN.
        /// </summary>
        private double GetTemp(LXCamera hCam, int idx)
        {
            double temperature = double.NaN;
            if (idx == 3)//外壳
            {
                LXFeature feature;
                if (LX_CAMERA_STATUS.SUCCESS == hCam.GetFeatureInfo("ShellTemperatureSensorValue", out feature))
                {
                    temperature = Convert.ToDouble(feature.Parameter.GetParameterValue());
                }
                return temperature;
            }
            else
            {
                if (hCam != null)
                {
                    LXFeature feat;
                    if (LX_CAMERA_STATUS.SUCCESS != hCam.GetFeatureInfo("DeviceTemperatureSelector", out feat))
                        return temperature;

                    LXFeature _tempFt;
                    if (LX_CAMERA_STATUS.SUCCESS != hCam.GetFeatureInfo("DeviceTemperature", out _tempFt))
                        return temperature;

                    // The selector must be set before the value is read, so that DeviceTemperature
                    // reports the chosen sensor.
                    if (LX_CAMERA_STATUS.SUCCESS != feat.Parameter.SetParameterValue(idx))
                        return temperature;

                    temperature = Convert.ToDouble(_tempFt.Parameter.GetParameterValue());
                }

                return temperature;
            }

        }
        /// <summary>
        /// Returns 0 when there is no camera and -1 when the feature cannot be read. These are
        /// separate from GetTemp's NaN.
        /// </summary>
        private double GetTemperature()
        {
            if (_hCamera == null)
                return 0;
            LXFeature mfeat;
            if (LX_CAMERA_STATUS.SUCCESS != _hCamera.GetFeatureInfo("TemperatureSensorValue", out mfeat))
                return -1;

            return Convert.ToDouble(mfeat.Parameter.GetParameterValue());
        }

        /// <summary>
        /// Writes the header row once, when the file is first created. Every tick then appends the
        /// time and the readings for indices 0 to 3, in the header's column order.
        /// </summary>
        private void _tempTimer_Tick(object sender, EventArgs e)
        {
            if (_hCamera == null)
                return;

            string txtFile = this.save_path + "\\temperature_data.csv";
            if (!File.Exists(txtFile))
            {
                FileStream fs = new FileStream(txtFile, FileMode.Create, FileAccess.Write);

                StreamWriter stream = new StreamWriter(fs);
                stream.WriteLine("时间,FPGA温度,传感器温度,设备物理温度,外壳温度");
                stream.Flush();
                stream.Close();
                fs.Close();
            }


            StreamWriter sm = new StreamWriter(txtFile, true);
            sm.WriteLine("{0},{1},{2},{3},{4}", DateTime.Now.ToLongTimeString().ToString(), GetTemp(_hCamera, 0), GetTemp(_hCamera, 1), GetTemp(_hCamera, 2), GetTemp(_hCamera, 3));
            sm.Flush();
            sm.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_hCamera == null)
                return;

            // The dialog opens at the last chosen folder, or at its default the first time.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = this.save_path;

            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                _saveImg = true;

                save_path = folderBrowserDialog.SelectedPath;

                btnSave.Enabled = false;

                _curIdx = 0;

                _captureTimer.Enabled = true;
                // Intervals are in seconds, so 20 becomes 20000 ms. Both inputs have a minimum of
                // 1, which keeps the interval nonzero. numProfileInterval is capped at 180, and
                // numTempInterval uses the NumericUpDown default maximum of 100.
                _captureTimer.Interval = (int)numProfileInterval.Value * 1000;

                _tempTimer.Enabled = true;
                _tempTimer.Interval = (int)numTempInterval.Value * 1000;

                if (_hCamera != null)
                    _hCamera.StartVideo();

                // Video starts before the timers, so frames can arrive before the first capture
                // tick.
                _captureTimer.Start();
                _tempTimer.Start();
            }
        }

        /// <summary>
        /// save_path and _curIdx are kept. The next Start resets the index.
        /// </summary>
        private void btnStopSave_Click(object sender, EventArgs e)
        {
            _saveImg = false;
            btnSave.Enabled = true;

            _captureTimer.Stop();
            _captureTimer.Enabled = false;
            _tempTimer.Stop();
            _tempTimer.Enabled = false;

            if (_hCamera != null)
                _hCamera.StopVideo();

        }
        private bool _saveImg = false;
        #region 回调更新控件

        private Font _errFont = null;
        /// <summary>
        /// Calls from another thread are queued to the UI thread with BeginInvoke. Color and font
        /// are set on the selection before AppendText so that the new text uses them.
        /// </summary>
        private void UpdateSaveInfo(string str, Color color, Font font)
        {
            if (this.InvokeRequired)
            {
                Action<string, Color, Font> actionDelegate = UpdateSaveInfo;
                this.BeginInvoke(actionDelegate, str, color, font);
            }
            else
            {
                txtInfo.SuspendLayout();
                txtInfo.SelectionColor = color;
                txtInfo.SelectionFont = font;
                txtInfo.AppendText(str + Environment.NewLine);
                txtInfo.ScrollToCaret();
                txtInfo.ResumeLayout();
            }
        }
        #endregion

        /// <summary>
        /// WinForms timers tick on the UI thread, so the two tick handlers never run at the same
        /// time as each other.
        /// </summary>
        private System.Windows.Forms.Timer _captureTimer = null, _tempTimer = null;

        /// <summary>
        /// Counts the sets saved since the last Start and appears first in each log line.
        /// </summary>
        private int _curIdx = 0;
        #region WinForm窗体设计代码
        /// <summary>
        /// Released by Dispose in the designer part. No components are added, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
