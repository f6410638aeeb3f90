/*
 * Wraps one shared LXLaserCalib object to turn raw camera frames of four bytes per pixel into
 * height values or X/Y/Z point clouds. Callers set it up through SetCalibIns or LoadCalib, which
 * set the calibration flag, and through the peak region and peak parameters. On each call, the Get
 * methods check that flag and the calibrator's own CalibInitialized state. When calibration is off
 * or not ready, they decode the raw bytes themselves and return uncorrected values, so callers
 * still get data. Otherwise the calibrator does the work, and a failure yields an empty array.
 */
using System.Drawing;
using System.IO;

namespace Zennenex.LX.Core
{
    /// <summary>
    /// 校准测量辅助类
    /// </summary>
    public class LXCalibHelper
    {
        private static readonly object Locker = new object();
        private static LXCalibHelper _instance = null;

        /// <summary>
        /// Creates the single instance on first read. The check and the creation both happen under
        /// Locker, so concurrent first reads build only one instance.
        /// </summary>
        public static LXCalibHelper Instance
        {
            get
            {
                lock (Locker)
                {
                    if (_instance == null)
                    {
                        _instance = new LXCalibHelper();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Starts as a fresh calibrator from the constructor. SetCalibIns or direct assignment can
        /// swap it, and every Get method reads it at call time.
        /// </summary>
        public LXLaserCalib _laserCalib = null;  // 测量类实例

        /// <summary>
        /// Changed only by SetCalibIns, LoadCalib or the EnableCalib setter. The Get methods use
        /// calibrated output only when this is true and the calibrator also reports
        /// CalibInitialized.
        /// </summary>
        private bool _enableCalib = false;  // 使能校准
        /// <summary>
        /// Passed through to the calibrator's coordinate calls. It has no effect on the uncorrected
        /// fallback output.
        /// </summary>
        private bool _enableResample = false;  // 使能重采样

        private LXCalibHelper()
        {
            _laserCalib = new LXLaserCalib();
        }

        /// <summary>
        /// 设置校准工具实例
        /// </summary>
        public void SetCalibIns(LXLaserCalib calibIns)
        {
            _laserCalib = calibIns;
            // The flag follows the new instance, so an instance that is not yet initialized turns
            // calibrated output off until a LoadCalib call succeeds.
            _enableCalib = calibIns.CalibInitialized;
        }

        public bool EnableCalib
        {
            get { return _enableCalib; }
            set { _enableCalib = value; }
        }

        public bool EnableResample
        {
            get { return _enableResample; }
            set { _enableResample = value; }
        }

        public double StartX
        {
            // The defaults of 0.5 here and 0.1 for YResolution apply only when no calibrator is
            // set, and the setters are then ignored. StartX and StartY also offset the uncorrected
            // point cloud.
            get { return _laserCalib == null ? 0.5 : _laserCalib.StartX; }
            set
            {
                if (_laserCalib != null)
                {
                    _laserCalib.StartX = value;
                }
            }
        }

        public double StartY
        {
            get { return _laserCalib == null ? 0.5 : _laserCalib.StartY; }
            set
            {
                if (_laserCalib != null)
                {
                    _laserCalib.StartY = value;
                }
            }
        }

        public double YResolution
        {
            get { return _laserCalib == null ? 0.1 : _laserCalib.YResolution; }
            set
            {
                if (_laserCalib != null)
                {
                    _laserCalib.YResolution = value;
                }
            }
        }

        /// <summary>
        /// 设置相机校准文件
        /// </summary>
        /// <param name="calibFile">校准文件全路径</param>
        public void LoadCalib(string calibFile)
        {
            // A missing or empty path returns early and leaves both the calibrator and the flag
            // untouched, so an earlier calibration stays active.
            if (string.IsNullOrEmpty(calibFile) || !File.Exists(calibFile))
            { return; }

            // The flag takes InitCalib's result, so a failed load turns calibrated output off.
            _enableCalib = _laserCalib.InitCalib(calibFile);
        }

        public void LoadCalib(byte[] calibContent)
        {
            // A null or empty buffer is ignored in the same way as a missing file, keeping the
            // current calibration state.
            if (calibContent == null || calibContent.Length == 0)
            { return; }

            _enableCalib = _laserCalib.InitCalib(calibContent);
        }

        /// <summary>
        /// 极值计算感兴趣区
        /// </summary>
        public void SetPeakROI(int x, int y, int width, int height)
        {
            if (_laserCalib == null)
                return;

            _laserCalib.SetPeakROI(x, y, width, height);
        }

        /// <summary>
        /// 设置极值计算参数
        /// </summary>
        public void SetPeakParams(int noise, LXPeakType peakType )
        {
            if (_laserCalib == null)
                return;

            // Only the noise and peak type come from the caller. The algorithm is fixed to
            // highest-peak and the filter to the 7x1 setting.
            _laserCalib.SetPeakPara(noise, LXPeakAlgType.LX_PEAK_HIGHEST, peakType, LXFIRPARA.LX_FIRPARA_7X1);
        }

        /// <summary>
        /// 获取坐标Z矫正后的点云
        /// </summary>
        /// <param name="oriData">相机数据，4*width*height字节数</param>
        /// <param name="width">图片宽度</param>
        /// <param name="height">图片高度</param>
        public double[] GetCalibedPointCloud(byte[] oriData, int width, int height)
        {
            // Holds three doubles per pixel, laid out as X, Y, Z in row order.
            double[] points = new double[width * height * 3];
            // 未初始化校准器时，外部还是经需要拿到相机的数据，方法返回不为空
            if (_laserCalib == null || !_laserCalib.CalibInitialized || !EnableCalib)
            {
                unsafe
                {
                    fixed (double* p = &points[0])
                    fixed (byte* pSrc = &oriData[0])
                    {
                        uint[] iData = new uint[width * height];
                        for (int i = 0; i < oriData.Length; i += 4)
                        {
                            // Each pixel's four bytes form one big-endian unsigned value stored at
                            // index i/4. For example, bytes 00 00 01 02 give 258.
                            iData[i / 4] = (uint)((pSrc[i] << 24) | (pSrc[i + 1] << 16) | (pSrc[i + 2] << 8) | pSrc[i + 3]);
                        }

                        double* pDst = p;

                        for (int y = 0; y < height; y++)
                        {
                            int i = y * width;
                            // With StartX = StartY = 0.5, the pixel at column 3, row 2 becomes
                            // (3.5, 2.5, raw value). The coordinates are pixel positions plus the
                            // offsets, not calibrated values.
                            for (int x = 0; x < width; x++)
                            {
                                *pDst++ = x + StartX;   // 相机视角下实际坐标值
                                *pDst++ = y + StartY;   // 相机视角下实际坐标值
                                *pDst++ = iData[i + x];   // Z（高度）
                            }
                        }
                    }
                }
            }
            else
            {
                // The calibrator supplies its own output array through the out parameter,
                // replacing the preallocated one, so the result's length comes from the
                // calibrator.
                if (!_laserCalib.CoordGetPointCloud(oriData, out points, EnableResample))
                {
                    // Failure gives an empty array rather than null, so callers should check
                    // Length.
                    return new double[0];
                }
            }

            return points;
        }

        /// <summary>
        /// 获取矫正后的Z, 算法是按照opc的矫正方式计算的。
        /// </summary>
        public double[] GetCalibedZ(byte[] oriData, int width, int height)
        {
            // Holds one height per pixel in row order. The fallback uses the same decode as the
            // point-cloud path but omits X and Y.
            double[] zValue = new double[width * height];
            // 未初始化校准器时，外部还是经需要拿到相机的数据，方法返回不为空
            if (_laserCalib == null || !_laserCalib.CalibInitialized || !EnableCalib)
            {
                unsafe
                {
                    fixed (double* p = &zValue[0])
                    fixed (byte* pSrc = &oriData[0])
                    {
                        uint[] iData = new uint[width * height];
                        for (int i = 0; i < oriData.Length; i += 4)
                        {
                            // Same big-endian packing of four bytes per pixel as in
                            // GetCalibedPointCloud.
                            iData[i / 4] = (uint)((pSrc[i] << 24) | (pSrc[i + 1] << 16) | (pSrc[i + 2] << 8) | pSrc[i + 3]);
                        }

                        double* pDst = p;

                        for (int y = 0; y < height; y++)
                        {
                            int i = y * width;
                            for (int x = 0; x < width; x++)
                            {
                                *pDst++ = iData[i + x];   // Z（高度）
                            }
                        }
                    }
                }
            }
            else
            {
                // 获取Z值
                if (!_laserCalib.CoordGetZValues(oriData, out zValue, EnableResample))
                {
                    // Failure returns an empty array; on success the calibrator's own array
                    // replaces the preallocated one.
                    return new double[0];
                }
            }

            return zValue;
        }

        /// <summary>
        /// 获取矫正后的Z, 算法是按照opc的矫正方式计算的。
        /// </summary>
        /// <param name="laserStation">线激光的数值（254.2） 的两位小数数值，比如传入254.30 此处传出为 30</param>
        public double[] GetCalibedZ(byte[] oriData, byte[] pixelLevel, byte[] intensityData, out int[] laserStation, int width, int height)
        {
            double[] zValue = new double[width * height];
            // In the uncorrected path this stays all zeros, one entry per pixel. Only the
            // calibrated path fills it.
            laserStation = new int[width * height];
            // 未初始化校准器时，外部还是经需要拿到相机的数据，方法返回不为空
            if (_laserCalib == null || !_laserCalib.CalibInitialized || !EnableCalib)
            {
                unsafe
                {
                    fixed (double* p = &zValue[0])
                    fixed (byte* pSrc = &oriData[0])
                    {
                        uint[] iData = new uint[width * height];
                        for (int i = 0; i < oriData.Length; i += 4)
                        {
                            iData[i / 4] = (uint)((pSrc[i] << 24) | (pSrc[i + 1] << 16) | (pSrc[i + 2] << 8) | pSrc[i + 3]);
                        }

                        double* pDst = p;

                        for (int y = 0; y < height; y++)
                        {
                            int i = y * width;
                            for (int x = 0; x < width; x++)
                            {
                                *pDst++ = iData[i + x];   // Z（高度）
                            }
                        }
                    }
                }
            }
            else
            {
                // 获取Z值
                if (!_laserCalib.CoordGetZValues(oriData, pixelLevel, intensityData, out zValue, out laserStation, EnableResample))
                {
                    // pixelLevel and intensityData are only forwarded in this branch; the
                    // uncorrected path never reads them.
                    return new double[0];
                }
            }

            return zValue;
        }

        /// <summary>
        /// 计算极值
        /// </summary>
        public ushort[] GetPeaks(Bitmap img)
        {
            // Unlike the Get methods above, this returns null, not an empty array, when there is
            // no calibrator or image. It also ignores the calibration flags.
            if (_laserCalib == null || img == null)
            {
                return null;
            }

            return _laserCalib.GetPeakValues(img);
        }
    }
}
