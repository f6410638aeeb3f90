/*
 * Lets the user view and edit the shared laser calibration state in LXCalibHelper.Instance and its
 * _laserCalib, and export the current frame as point clouds or Z values. The constructor wires
 * camera events only for a camera carrier, loads the singleton's values into the controls through
 * InitParams, and sets _initial last so the resample handlers do not push to the camera during
 * that first load. Most control handlers write straight back to the singleton, while the resample
 * toggle also sends its settings to the camera through UpdateUniformPara. Calibration bytes move
 * between the camera, .data files and the singleton through fixed 2048-byte buffers. The export
 * handlers pull Profile and Intensity images from the carrier's current data, convert them through
 * the singleton, and write CSV, PCD, PLY or XYZ files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MetroFramework.Controls;
using Zennenex.LX.Core;

namespace Zennenex.LX.Plugin.Settings
{
    public partial class CalibSettingControl : MetroUserControl, IPropertyRemoved
    {
        /// <summary>
        /// Opens the file for reading and writing while sharing it with everyone, then closes it
        /// at once: failing means another process holds it.
        /// </summary>
        private static bool IsFileInUse(string path)
        {
            try
            {
                // A missing path throws FileNotFoundException, which is an IOException, so this
                // would report true; both callers only reach it after File.Exists.
                new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete).Dispose();
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>
        /// Set only when the carrier is a camera carrier and null otherwise; handlers that check it
        /// for null then skip their camera work.
        /// </summary>
        private LXCamera _hCam;
        /// <summary>
        /// Kept even when the carrier is not a camera carrier, because the export handlers only
        /// need its GetData.
        /// </summary>
        private CarrierBase _carrier;
        /// <summary>
        /// False until the constructor's first InitParams finishes, so the resample and step
        /// handlers ignore the values that load assigns; later InitParams calls from
        /// OnVisibleChanged run with it true.
        /// </summary>
        private bool _initial = false;
        public CalibSettingControl(CarrierBase carrier)
        {
            InitializeComponent();
            _carrier = carrier;
            bool bEnable = false;
            if (carrier != null)
            {
                bEnable = carrier.CarrierType == LXCarrierType.LXCameraCarrier;
                if (bEnable)
                {
                    // The cast assumes a camera carrier implements ICamera; the event subscription
                    // that follows is undone in OnPropertyRemoved.
                    _hCam = (carrier as ICamera).Cam;
                    // 添加相机Event事件接收
                    _hCam.CameraEventChanged += CameraEventChanged;

                    // Wheel suppression is attached only for camera carriers; with no camera the
                    // whole control is disabled anyway.
                    this.numericUpDownTempRatio.MouseWheel += NumMouseWheel;
                    this.numOffsetX.MouseWheel += NumMouseWheel;
                    this.numStartY.MouseWheel += NumMouseWheel;
                    this.numUniformStepX.MouseWheel += NumMouseWheel;
                    this.numYInternal.MouseWheel += NumMouseWheel;
                    this.nudBasicTemp.MouseWheel += NumMouseWheel;
                }
            }

            // Disabling the user control also disables every child panel and box, so without a
            // camera every setting is read-only.
            Enabled = bEnable;
            // InitParams runs while _initial is still false, so value assignments that fire
            // handlers still update the singleton but do not call UpdateUniformPara.
            InitParams();
            ChangeLanguage();
            _initial = true;
        }

        /// <summary>
        /// Marking the wheel event handled stops NumericUpDown from changing its value when the
        /// user scrolls over it, so scrolling the page cannot alter settings by accident.
        /// </summary>
        private void NumMouseWheel(object sender, MouseEventArgs e)
        {
            if (e is HandledMouseEventArgs handledMouseEventArgs)
            {
                handledMouseEventArgs.Handled = true;
            }
        }

        /// <summary>
        /// Copies singleton values into the controls; each assignment that changes a value fires
        /// its handler, which writes the same value back. NumericUpDown throws if an assigned Value
        /// lies outside Minimum and Maximum, for example a StartX beyond ±9999.
        /// </summary>
        private void InitParams()
        {
            chkEnableCalib.Checked = LXCalibHelper.Instance.EnableCalib;

            numOffsetX.Value = (decimal)LXCalibHelper.Instance.StartX;
            numStartY.Value = (decimal)LXCalibHelper.Instance.StartY;
            numYInternal.Value = (decimal)LXCalibHelper.Instance.YResolution;
            // The ratio is shown scaled by 1000: a stored 0.0005 appears as 0.5, and the
            // ValueChanged handler divides by 1000 on the way back.
            numericUpDownTempRatio.Value = ((decimal)LXCalibHelper.Instance._laserCalib.TemperatureCompensateRatio) * 1000;
            chkEnableTemperature.Checked = LXCalibHelper.Instance._laserCalib.EnableTemperatureCompensate;
            nudBasicTemp.Value = (decimal)LXCalibHelper.Instance._laserCalib.BasicTemperature;

            // Type codes 1 to 4 map to the four radio buttons, the same codes their handlers
            // write; any other code checks none of them.
            switch (LXCalibHelper.Instance._laserCalib.TemperatureCompensateType)
            {
                case 1u:
                    rbIsFpgaTemp.Checked = true;
                    break;
                case 2u:
                    rbIsSensorTemp.Checked = true;
                    break;
                case 3u:
                    rbIsPHYTemp.Checked = true;
                    break;
                case 4u:
                    rbIsShellTemp.Checked = true;
                    break;
            }

            if (_hCam != null)
            {
                if (_hCam.GetCameraName(out var deviceName) != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(CommonResource.Resource.GetString("GetCameraNameFailed"), LogLevel.Error);
                }
                else
                {
                    // A camera name ending in N, after trimming, hides the shell-temperature
                    // choice so it cannot be picked.
                    if (deviceName.Trim().EndsWith("N", StringComparison.Ordinal))
                    {
                        rbIsShellTemp.Visible = false;
                    }
                }

                // Step and resample flag are read from the camera and copied into _laserCalib
                // before the controls are set, so the singleton matches the camera even when no
                // handler fires.
                double step = _hCam.GetUniformStep();
                bool enable = _hCam.GetEnableUniform();
                LXCalibHelper.Instance._laserCalib.CurStep = (float)step;
                LXCalibHelper.Instance._laserCalib.EnableUniform = enable;
                LXCalibHelper.Instance._laserCalib.MinStep = _hCam.GetMinStep();
                LXCalibHelper.Instance._laserCalib.MaxStep = _hCam.GetMaxStep();
                // The range is set before Value so the camera's step fits; step bounds are shown
                // times 1000, so a MinStep of 0.005 gives a Minimum of 5.000.
                numUniformStepX.Minimum = (decimal)LXCalibHelper.Instance._laserCalib.MinStep * 1000;
                numUniformStepX.Maximum = (decimal)LXCalibHelper.Instance._laserCalib.MaxStep * 1000;

                // A zero step from the camera would fall below Minimum and make the assignment
                // throw, so it is replaced by the minimum step; a step of 0.004 shows as 4.000.
                numUniformStepX.Value = (decimal)step * 1000 == 0 ? (decimal)LXCalibHelper.Instance._laserCalib.MinStep * 1000 : ((decimal)step * 1000);
                chkEnableResample.Checked = enable;
            }
        }

        /// <summary>
        /// Overwrites each caption set here with the resource string looked up by its key,
        /// replacing the designer's fixed text.
        /// </summary>
        private void ChangeLanguage()
        {
            lblEnableCalib.Text = CommonResource.Resource.GetString("EnableCalib");
            lblEnableResample.Text = CommonResource.Resource.GetString("EnableResample");
            lblCalibration.Text = CommonResource.Resource.GetString("Calibration");
            lblPointCloud.Text = CommonResource.Resource.GetString("PointCloud");
            lblYResolution.Text = CommonResource.Resource.GetString("YResolution");

            btnLoadFormCamera.Text = CommonResource.Resource.GetString("LoadFromCamera");
            btnLoadFormFile.Text = CommonResource.Resource.GetString("LoadFromFile");
            btnSaveCalib.Text = CommonResource.Resource.GetString("SaveToCamera");
            btnSavePointCloud.Text = CommonResource.Resource.GetString("SaveToFileAsPoint");
            btnSaveZValues.Text = CommonResource.Resource.GetString("SaveToFileZ");
            btnSaveToFile.Text = CommonResource.Resource.GetString("SaveToFile");
            lblUniformStep.Text = CommonResource.Resource.GetString("XDircSampleStep");

            lblOffsetX.Text = CommonResource.Resource.GetString("OffsetX");
            lblStartY.Text = CommonResource.Resource.GetString("StartY");

            lblTempCompensation.Text = CommonResource.Resource.GetString("TempCompensation");
            lblTempCompensatEnable.Text = CommonResource.Resource.GetString("TempCompensatEnable");
            lblTempComAlg.Text = CommonResource.Resource.GetString("TempComAlg");
            lblBasicTemp.Text = CommonResource.Resource.GetString("BasicTemp");
            lblTempChoice.Text = CommonResource.Resource.GetString("TempChoice");
            rbIsFpgaTemp.Text = CommonResource.Resource.GetString("IsFpgaTemp");
            rbIsSensorTemp.Text = CommonResource.Resource.GetString("IsSensorTemp");
            rbIsPHYTemp.Text = CommonResource.Resource.GetString("IsPHYTemp");
            rbIsShellTemp.Text = CommonResource.Resource.GetString("IsShellTemp");

        }

        /// <summary>
        /// Camera events may arrive on a non-UI thread; in that case the body runs through Invoke
        /// on the UI thread and blocks the raising thread until it is done.
        /// </summary>
        private void CameraEventChanged(object sender, CameraEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((d, f) =>
                {
                    // Off the UI thread, a lost connection disables only the temperature panel,
                    // and reconnecting re-enables both that panel and the whole control.
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                    {
                        pnlTempCompsation.Enabled = false;
                    }

                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                    {
                        this.Enabled = true;
                        pnlTempCompsation.Enabled = true;

                    }

                    // A parameter change also re-enables the control, so a control disabled
                    // earlier comes back once the camera reports new parameters.
                    if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                    {
                        this.Enabled = true;
                    }
                }));
            }
            else
            {
                // On the UI thread, a lost connection disables the whole control rather than only
                // the temperature panel.
                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_CONNECTIONLOST)
                {
                    Enabled = false;
                }

                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED)
                {
                    Enabled = true;
                }

                if (e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_RECONNECTED || e.EventType == LX_CAMERA_EVENT.CAMERA_EVENT_PARAMETER_CHANGED)
                {
                    Enabled = true;
                }
            }

        }

        /// <summary>
        /// Reloading on each show picks up changes other views made to the singleton or camera;
        /// since _initial is already true, a changed resample flag here does call
        /// UpdateUniformPara.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                InitParams();
        }

        private void btnCalibFromCamera_Click(object sender, EventArgs e)
        {
            if (_hCam != null)
            {
                // The camera fills a fixed 2048-byte buffer, which LoadCalib parses into the
                // singleton; the toggle is then resynchronized because loading can change
                // EnableCalib.
                byte[] calibData = new byte[2048];
                if (_hCam.ReadCalibData(calibData) == LX_CAMERA_STATUS.SUCCESS)
                {
                    LXCalibHelper.Instance.LoadCalib(calibData);
                    // Assigning Checked fires chkEnableCalib_CheckedChanged only if the value
                    // differs, and that handler writes the same flag back.
                    chkEnableCalib.Checked = LXCalibHelper.Instance.EnableCalib;
                }
                else
                {
                    LogManager.Instance.Log(CommonResource.Resource.GetString("ReadCalibDataFromCameraFailed"), LogLevel.Error);
                }

            }
        }

        private void btnCameraFromFile_Click(object sender, EventArgs e)
        {
            // The chosen .data file is read by path inside LoadCalib; cancelling leaves the
            // singleton unchanged.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Calib File | *.data";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                LXCalibHelper.Instance.LoadCalib(openFileDialog.FileName);
                chkEnableCalib.Checked = LXCalibHelper.Instance.EnableCalib;
            }
        }

        private void chkEnableCalib_CheckedChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance.EnableCalib = chkEnableCalib.Checked;
        }

        private void chkEnableResample_CheckedChanged(object sender, EventArgs e)
        {
            // Without a camera, or while the constructor is loading, this only prints to the
            // console; otherwise the camera receives the flag and the step converted back from the
            // display, so 4.000 becomes 0.004.
            if (_hCam != null && _initial)
            {
                float step = (float)numUniformStepX.Value / 1000;
                _hCam.UpdateUniformPara(chkEnableResample.Checked, step);
                LXCalibHelper.Instance.EnableResample = chkEnableResample.Checked;
                // While resampling is on the step box is locked, so a new step only reaches the
                // camera by turning resampling off, editing, and turning it on again.
                if (chkEnableResample.Checked)
                {
                    numUniformStepX.Enabled = false;
                }
                else
                {
                    numUniformStepX.Enabled = true;
                }
            }
            else
            {
                Console.WriteLine("hCam == NULL");
            }
        }

        private void btnSaveCalib_Click(object sender, EventArgs e)
        {
            if (_hCam != null)
            {
                // An open dialog is used because this reads an existing file; its full contents,
                // whatever their length, are sent to the camera.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Data File | *.data";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The file is opened read-only; the reader's ASCII encoding plays no part
                    // because only raw bytes are read.
                    using (FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read))
                    {
                        using (BinaryReader br = new BinaryReader(fs, System.Text.Encoding.ASCII))
                        {
                            // The cast limits this to files shorter than 2 GB; ReadBytes returns
                            // fewer bytes only if the stream ends early.
                            byte[] calibData = br.ReadBytes((int)fs.Length);
                            LX_CAMERA_STATUS ret = _hCam.WriteCalibData(calibData);
                            if (ret == LX_CAMERA_STATUS.SUCCESS)
                                LogManager.Instance.Log(CommonResource.Resource.GetString("WriteCalibDataSuccess"), LogLevel.Information);
                            else
                                LogManager.Instance.Log(string.Format(CommonResource.Resource.GetString("WriteCalibDataToCameraFailed"), ret.ToString()), LogLevel.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// These three handlers store the box values in the singleton unchanged, in the same units
        /// the box shows.
        /// </summary>
        private void numYInternal_ValueChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance.YResolution = (double)numYInternal.Value;
        }

        private void numStartX_ValueChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance.StartX = (double)numOffsetX.Value;
        }

        private void numStartY_ValueChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance.StartY = (double)numStartY.Value;
        }

        private void btnSavePointCloud_Click(object sender, EventArgs e)
        {
            // Each prerequisite is checked in turn, and the first one missing logs an error and
            // returns before any dialog opens.
            if (Zennenex.LX.Core.LXCalibHelper.Instance == null)
            {
                LogManager.Instance.Log("标定实例为空，请加载标定文件", LogLevel.Error);
                return;
            }
            if (_carrier == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CarrierIsEmpty"), LogLevel.Error);
                return;
            }

            IData data = _carrier.GetData();
            if (data == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CurrentDataIsEmpty"), LogLevel.Error);
                return;
            }

            // Profile supplies the values to calibrate; Intensity supplies one byte per pixel,
            // used by the PCD and PLY outputs.
            ImageData src = data.GetData(LX_CAMERA_DATA_TYPE.Profile);
            if (src == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ProfileDataIsEmpty"), LogLevel.Error);
                return;
            }

            ImageData raw = data.GetData(LX_CAMERA_DATA_TYPE.Intensity);
            if (raw == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("IntensityDataIsEmpty"), LogLevel.Error);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV File|*.csv|PCD File|*.pcd|PLY File|*.ply|XYZ File|*.xyz";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The calibrated cloud comes back as doubles and is narrowed to float; it is laid
                // out as x, y, z triples in row-major pixel order.
                float[] points = LXCalibHelper.Instance.GetCalibedPointCloud(src.ImageSourceData, src.Width, src.Height).Select(d => (float)d).ToArray();
                byte[] pix = raw.ImageSourceData;
                // An empty result logs an error, and a non-empty result of the wrong length logs
                // PointCloudLengthError, so every writer can index three values per pixel; a 4 by
                // 2 image needs exactly 24 values.
                if (points.Length == 0)
                {
                    LogManager.Instance.Log("点云数据转换失败，请检查标定文件！", LogLevel.Error);
                    return;
                }
                if (points.Length == src.Width * src.Height * 3)
                {
                    try
                    {
                        if (File.Exists(saveFileDialog.FileName))
                        {
                            // A file another process holds stops the export before it is
                            // overwritten.
                            if (IsFileInUse(saveFileDialog.FileName))
                            {
                                MessageBox.Show(string.Format("The File：{0}  is  occupied！", saveFileDialog.FileName));
                                LogManager.Instance.Log("点云数据保存失败，请关闭文件重试！", LogLevel.Information);
                                return;
                            }
                        }

                        // Extension matching is ordinal and case-sensitive, and each format is
                        // tested by its own if, so at most one branch writes.
                        string ext = Path.GetExtension(saveFileDialog.FileName);

                        if (ext == ".csv")
                        {
                            using (StreamWriter stream = new StreamWriter(saveFileDialog.FileName))
                            {
                                int idx = 0;
                                // Each image row becomes one text line of x,y,z groups each
                                // followed by a comma, so every line ends with a trailing comma.
                                for (int y = 0; y < src.Height; ++y)
                                {
                                    for (int x = 0; x < src.Width; ++x)
                                    {
                                        // Z values below -9998 are written as NaN while x and y
                                        // stay as they are; the same replacement is repeated in
                                        // every format branch.
                                        if (points[idx + 2] < -9998)
                                        {
                                            points[idx + 2] = float.NaN;
                                        }
                                        stream.Write("{0},{1},{2},", points[idx], points[idx + 1], points[idx + 2]);
                                        idx += 3;
                                    }

                                    stream.WriteLine();
                                }

                                LogManager.Instance.Log("点云数据保存成功！", LogLevel.Information);
                            }
                        }

                        if (ext == ".pcd")
                        {
                            using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write))
                            {
                                // The header is plain ASCII with LF endings; WIDTH and POINTS both
                                // give the pixel count, and HEIGHT 1 marks the cloud as
                                // unorganized.
                                WriteHeaderLine(fs, "# .PCD v0.7 - Point Cloud Data file format");
                                WriteHeaderLine(fs, "VERSION 0.7");
                                WriteHeaderLine(fs, "FIELDS x y z intensity");
                                // SIZE and TYPE declare three 4-byte floats and one unsigned byte,
                                // so every record written below is exactly 13 bytes.
                                WriteHeaderLine(fs, "SIZE 4 4 4 1");
                                WriteHeaderLine(fs, "TYPE F F F U");
                                WriteHeaderLine(fs, "COUNT 1 1 1 1");
                                WriteHeaderLine(fs, string.Format("WIDTH {0}", points.Length / 3));
                                WriteHeaderLine(fs, "HEIGHT 1");
                                WriteHeaderLine(fs, "VIEWPOINT 0 0 0 1 0 0 0");
                                WriteHeaderLine(fs, string.Format("POINTS {0}", points.Length / 3));
                                WriteHeaderLine(fs, "DATA binary");
                                int idx = 0;
                                for (int y = 0; y < src.Height; ++y)
                                {
                                    for (int x = 0; x < src.Width; ++x)
                                    {
                                        // BitConverter uses the machine's byte order, which on x86
                                        // and x64 is little-endian.
                                        byte[] xBytes = BitConverter.GetBytes(points[idx]);
                                        byte[] yBytes = BitConverter.GetBytes(points[idx + 1]);
                                        if (points[idx + 2] < -9998)
                                        {
                                            points[idx + 2] = float.NaN;
                                        }
                                        byte[] zBytes = BitConverter.GetBytes(points[idx + 2]);
                                        // idx steps by 3 per pixel, so idx / 3 is the pixel index
                                        // into the intensity bytes; for pixel x 1, y 2 in a 4-wide
                                        // image, idx is 27 and the intensity is pix[9].
                                        byte[] iBytes = new byte[1] { pix[idx / 3] };

                                        fs.Write(xBytes, 0, xBytes.Length);
                                        fs.Write(yBytes, 0, yBytes.Length);
                                        fs.Write(zBytes, 0, zBytes.Length);
                                        fs.Write(iBytes, 0, iBytes.Length);

                                        idx += 3;
                                    }
                                }

                                LogManager.Instance.Log("点云数据保存成功！", LogLevel.Information);
                            }
                        }

                        if (ext == ".ply")
                        {
                            // Points are collected into a list first so SavePly_XYZ can write the
                            // vertex count into the header before the data.
                            List<(float x, float y, float z, byte i)> outList = new List<(float, float, float, byte)>();
                            int idx = 0;
                            for (int y = 0; y < src.Height; ++y)
                            {
                                for (int x = 0; x < src.Width; ++x)
                                {
                                    if (points[idx + 2] < -9998)
                                    {
                                        points[idx + 2] = float.NaN;
                                    }
                                    outList.Add((points[idx], points[idx + 1], points[idx + 2], pix[idx / 3]));
                                    idx += 3;
                                }
                            }

                            // Called with binary left at false, so this PLY is always written as
                            // ASCII.
                            SavePly_XYZ(saveFileDialog.FileName, outList);
                        }

                        if (ext == ".xyz")
                        {


                            // One point per line as space-separated x y z; intensity is not
                            // written in this format.
                            using (StreamWriter stream = new StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.ASCII))
                            {
                                int idx = 0;
                                for (int y = 0; y < src.Height; ++y)
                                {
                                    for (int x = 0; x < src.Width; ++x)
                                    {
                                        if (points[idx + 2] < -9998)
                                        {
                                            points[idx + 2] = float.NaN;
                                        }
                                        stream.WriteLine($"{points[idx]} {points[idx + 1]} {points[idx + 2]}");
                                        idx += 3;
                                    }
                                }

                                LogManager.Instance.Log("点云数据保存成功！", LogLevel.Information);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any failure in a writer, including a lock taken after the in-use check,
                        // is logged with its stack trace and ends the export; a partly written
                        // file may remain.
                        LogManager.Instance.Log(ex.Message + "\r\n" + ex.StackTrace, LogLevel.Error);
                    }
                }
                else
                {
                    LogManager.Instance.Log(CommonResource.Resource.GetString("PointCloudLengthError"), LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// Writes a PLY with one vertex element of x, y, z and intensity plus an empty face
        /// element. The header declares intensity as float: the ASCII branch prints the byte as an
        /// integer, and the binary branch converts it to a float.
        /// </summary>
        public void SavePly_XYZ(string path, IEnumerable<(float x, float y, float z, byte i)> points, bool binary = false)
        {
            // A collection is needed to know the vertex count for the header before enumerating;
            // any other sequence is copied into a list first.
            if (!(points is ICollection<(float x, float y, float z, byte i)> col))
                col = new List<(float x, float y, float z, byte i)>(points);

            using (var stream = new FileStream(path, FileMode.Create))
            using (var tw = new StreamWriter(stream))
            {
                // Header
                tw.WriteLine("ply");
                tw.WriteLine(binary ? "format binary_little_endian 1.0" : "format ascii 1.0");
                tw.WriteLine($"element vertex {col.Count}");
                tw.WriteLine("property float x");
                tw.WriteLine("property float y");
                tw.WriteLine("property float z");
                tw.WriteLine("property float intensity");
                tw.WriteLine("element face 0");
                tw.WriteLine("property list uchar int vertex_indices");
                tw.WriteLine("end_header");

                // Data
                if (binary)
                {
                    // The writer's buffer is flushed so the header text reaches the file before
                    // raw bytes go to the underlying stream; without it the header would land
                    // after the data.
                    tw.Flush();
                    foreach (var point in col)
                    {
                        float x = point.x;
                        float y = point.y;
                        float z = point.z;
                        // Each binary vertex is 16 bytes: x, y, z and intensity as 4-byte floats
                        // at offsets 0, 4, 8 and 12.
                        byte[] values = new byte[16];

                        BitConverter.GetBytes(x).CopyTo(values, 0);
                        BitConverter.GetBytes(y).CopyTo(values, 4);
                        BitConverter.GetBytes(z).CopyTo(values, 8);
                        BitConverter.GetBytes((float)point.i).CopyTo(values, 12);
                        stream.Write(values, 0, 16);
                    }
                }
                else
                {
                    foreach (var point in col)
                    {
                        var x = point.x;
                        var y = point.y;
                        var z = point.z;
                        var i = point.i;

                        tw.WriteLine($"{x} {y} {z} {i}");
                    }
                }

                // Success is logged inside the using block, after the data is written but before
                // the writer is disposed.
                LogManager.Instance.Log("点云数据保存成功！", LogLevel.Information);
            }
        }

        private static void WriteHeaderLine(FileStream fs, string line)
        {
            // Each header line is encoded as ASCII with a single LF and written straight to the
            // stream that later receives the binary records.
            byte[] bytes = Encoding.ASCII.GetBytes(line + "\n");
            fs.Write(bytes, 0, bytes.Length);
        }

        private void btnSaveZValues_Click(object sender, EventArgs e)
        {
            // Same prerequisite checks as the point-cloud export, except that the singleton itself
            // is not checked.
            if (this._carrier == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CarrierIsEmpty"), LogLevel.Error);
                return;
            }

            IData data = _carrier.GetData();
            if (data == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("CurrentDataIsEmpty"), LogLevel.Error);
                return;
            }

            ImageData src = data.GetData(LX_CAMERA_DATA_TYPE.Profile);
            if (src == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("ProfileDataIsEmpty"), LogLevel.Error);
                return;
            }

            ImageData raw = data.GetData(LX_CAMERA_DATA_TYPE.Intensity);
            if (raw == null)
            {
                LogManager.Instance.Log(CommonResource.Resource.GetString("IntensityDataIsEmpty"), LogLevel.Error);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV File|*.csv";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                int[] idxMap = null;
                // GetCalibedZ returns one calibrated Z per pixel plus an index map through idxMap;
                // here the map is only checked for being empty.
                float[] points = LXCalibHelper.Instance.GetCalibedZ(src.ImageSourceData, src.ImagePixelLevelData, raw.ImageSourceData, out idxMap, src.Width, src.Height).Select(d => (float)d).ToArray();
                if (points.Length == 0 || idxMap.Length == 0)
                {
                    LogManager.Instance.Log("点云数据转换失败，请检查标定文件！", LogLevel.Error);
                    return;
                }

                try
                {
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        if (IsFileInUse(saveFileDialog.FileName))
                        {
                            MessageBox.Show(string.Format("The File：{0}  is  occupied！", saveFileDialog.FileName));
                            LogManager.Instance.Log("点云数据保存失败，请关闭文件重试！", LogLevel.Information);
                            return;
                        }
                    }

                    using (StreamWriter stream = new StreamWriter(saveFileDialog.FileName))
                    {
                        int idx = 0;
                        // One text line per image row with each Z followed by a comma; unlike the
                        // point-cloud writers, Z values below -9998 are written as they are.
                        for (int y = 0; y < src.Height; ++y)
                        {
                            for (int x = 0; x < src.Width; ++x)
                            {
                                stream.Write("{0},", points[idx]);
                                idx++;
                            }

                            stream.WriteLine();
                        }

                        LogManager.Instance.Log("点云数据保存成功！", LogLevel.Information);
                    }
                }
                catch (IOException ex)
                {
                    //文件被占用，弹出异常框
                    MessageBox.Show(ex.Message, "保存异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // An IOException, such as a lock taken after the in-use check, gets the
                    // message box above; every other failure is only logged.
                    LogManager.Instance.Log(ex.Message + "\r\n" + ex.StackTrace, LogLevel.Error);
                }
            }
        }

        /// <summary>
        /// Shared by all six numeric boxes. For two specific camera serials it resets the step box
        /// range whichever box is being validated, and raising Minimum above the current value
        /// clamps that value.
        /// </summary>
        private void numValue_Validating(object sender, CancelEventArgs e)
        {
            if (_hCam.CameraParam.Serial == "LS-2010")
            {
                numUniformStepX.Minimum = Convert.ToDecimal(6.6);
                numUniformStepX.Maximum = 10;
            }
            else if (_hCam.CameraParam.Serial == "LS-1010")
            {
                numUniformStepX.Minimum = Convert.ToDecimal(5);
                numUniformStepX.Maximum = 10;
            }


            // An emptied box is refilled with its current Value, so clearing the text does not
            // leave a blank field.
            var ctl = sender as UpDownBase;
            if (ctl.Text == string.Empty)
            {
                ctl.Text = (sender as NumericUpDown).Value.ToString();
            }
        }

        /// <summary>
        /// Detaches the handlers that write to the singleton and the camera event, so a removed
        /// control stops changing shared state; the other handlers stay attached.
        /// </summary>
        public void OnPropertyRemoved()
        {
            this.chkEnableCalib.CheckedChanged -= new System.EventHandler(this.chkEnableCalib_CheckedChanged);
            this.chkEnableResample.CheckedChanged -= new System.EventHandler(this.chkEnableResample_CheckedChanged);
            this.numOffsetX.ValueChanged -= new System.EventHandler(this.numStartX_ValueChanged);
            this.numStartY.ValueChanged -= new System.EventHandler(this.numStartY_ValueChanged);
            this.numYInternal.ValueChanged -= new System.EventHandler(this.numYInternal_ValueChanged);
            if (_hCam != null)
                _hCam.CameraEventChanged -= CameraEventChanged;
        }

        private void numUniformStep_ValueChanged(object sender, EventArgs e)
        {
            if (_hCam != null && _initial)
            {
                // Only the singleton's step changes here; the camera gets the new step when
                // resampling is next toggled.
                float step = (float)numUniformStepX.Value / 1000;
                LXCalibHelper.Instance._laserCalib.CurStep = step;
            }
        }

        private void chkEnableTemperature_CheckedChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance._laserCalib.EnableTemperatureCompensate = chkEnableTemperature.Checked;
            // Turning compensation off unchecks every source and sets the type to 0; the radio
            // handlers keep the current type when unchecked, so this final assignment is what
            // stores 0.
            if (!chkEnableTemperature.Checked)
            {
                rbIsFpgaTemp.Checked = false;
                rbIsSensorTemp.Checked = false;
                rbIsPHYTemp.Checked = false;
                rbIsShellTemp.Checked = false;
                LXCalibHelper.Instance._laserCalib.TemperatureCompensateType = 0;
            }

        }
        // 温度补偿系数
        private void numericUpDownTempRatio_ValueChanged(object sender, EventArgs e)
        {
            // Displayed values at or beyond 460 or -180 are rejected, so the stored ratio stays
            // strictly between -0.18 and 0.46.
            if (Convert.ToDouble(numericUpDownTempRatio.Value) >= 460 || Convert.ToDouble(numericUpDownTempRatio.Value) <= -180)
            {
                MessageBox.Show("ERROR:please input a num more  than -180 and less than 460 !");
                // Resetting to 0.5 re-enters this handler, which stores 0.0005; the outer call
                // then stores the same value again.
                numericUpDownTempRatio.Value = Convert.ToDecimal(0.0005) * 1000;
            }
            // The display is divided by 1000, so 0.5 in the box stores 0.0005.
            LXCalibHelper.Instance._laserCalib.TemperatureCompensateRatio = ((double)numericUpDownTempRatio.Value) / 1000.0;
        }

        private void btnSaveToFile_Click(object sender, EventArgs e)
        {
            if (_hCam == null)
            {
                return;
            }

            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "DATA File|*.data";
            if (save.ShowDialog() == DialogResult.OK)
            {
                string path = save.FileName;
                // The whole 2048-byte buffer is written, so the file always has that size however
                // many bytes the camera filled.
                byte[] calibData = new byte[2048];
                if (_hCam.ReadCalibData(calibData) != LX_CAMERA_STATUS.SUCCESS)
                {
                    LogManager.Instance.Log(CommonResource.Resource.GetString("ReadCalibDataFromCameraFailed"), LogLevel.Error);
                    return;
                }
                LogManager.Instance.Log("Write calibdata to file " + path, LogLevel.Information);

                try
                {
                    System.IO.File.WriteAllBytes(path, calibData);
                    LogManager.Instance.Log("Write calib data to file " + path + " succeed", LogLevel.Information);
                }
                catch (Exception E)
                {
                    LogManager.Instance.Log(E.ToString(), LogLevel.Error);
                }

            }
        }

        /// <summary>
        /// Checking a radio stores its code and unchecking leaves the type as is, so when the user
        /// switches radios the newly checked one decides. The codes match InitParams: 1 FPGA, 2
        /// sensor, 3 PHY, 4 shell.
        /// </summary>
        private void rdIsFpgaTemp_CheckedChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance._laserCalib.TemperatureCompensateType = rbIsFpgaTemp.Checked ? 1u : LXCalibHelper.Instance._laserCalib.TemperatureCompensateType;
        }

        private void rbIsSensorTemp_CheckedChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance._laserCalib.TemperatureCompensateType = rbIsSensorTemp.Checked ? 2u : LXCalibHelper.Instance._laserCalib.TemperatureCompensateType;
        }

        private void rbIsPHYTemp_CheckedChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance._laserCalib.TemperatureCompensateType = rbIsPHYTemp.Checked ? 3u : LXCalibHelper.Instance._laserCalib.TemperatureCompensateType;
        }

        private void rbIsShellTemp_CheckedChanged(object sender, EventArgs e)
        {
            LXCalibHelper.Instance._laserCalib.TemperatureCompensateType = rbIsShellTemp.Checked ? 4u : LXCalibHelper.Instance._laserCalib.TemperatureCompensateType;
        }

        private void nudBasicTemp_ValueChanged(object sender, EventArgs e)
        {
            // Values above 70 or below 20 are rejected; resetting to 23 re-enters this handler,
            // which stores 23 before this call stores it again.
            if (Convert.ToDouble(nudBasicTemp.Value) > 70 || Convert.ToDouble(nudBasicTemp.Value) < 20)
            {
                MessageBox.Show("ERROR:please input a num less than 70  and  more  than 20!");
                nudBasicTemp.Value = Convert.ToDecimal(23);
            }
            LXCalibHelper.Instance._laserCalib.BasicTemperature = (double)nudBasicTemp.Value;
        }
    }
}
