//LXLaserCalib.cs: the computing half of LXLaserCalib (fields and properties are in LaserCalibWarp.cs)
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// Native side of LXLaserCalib: the grid of the 2048-byte calibration block ("LXCW", see
/// stubs/SimCamera/SimCalibration.cs) and the parameters the property setters push to it.
/// </summary>
internal unsafe struct LaserCalibBase
{
    public int SensorWidth;
    public int SensorHeight;
    public int Columns;
    public int Rows;
    public fixed float Nodes[504]; // (X mm, Z mm) per node, row by row
    public double YResolution;
    public int TempEnabled;
    public double TempRatio;
    public double TempDelta;
    public double TempBase;
    public int TempType;
}

namespace Zennenex.LX
{
public enum LXPeakType { e_pt_max, e_pt_first, e_pt_last }

public enum LXPeakAlgType { LX_PEAK_HIGHEST }

public enum LXFIRPARA { LX_FIRPARA_7X1 }

public partial class LXLaserCalib
{
    /// <summary>Z of a point without data; callers test Z &lt;= -9990.</summary>
    const double InvalidZ = -10000.0;
    const int BlockSize = 2048;

    int _peakNoise;
    LXPeakType _peakType;

    public unsafe LXLaserCalib()
    {
        _calibHandle = (LaserCalibBase*)Marshal.AllocHGlobal(sizeof(LaserCalibBase));
        *_calibHandle = default(LaserCalibBase);
        YResolution = 0.1;
        // The settings page accepts base temperatures from 20 to 70 degrees and starts at 23.
        BasicTemperature = 23;
    }

    internal unsafe LXLaserCalib(lxCameraLib* cam) : this()
    {
        _lxCam = cam;
    }

    ~LXLaserCalib()
    {
        Dispose(false);
    }

    internal unsafe void ReleaseUnmanaged()
    {
        if (_calibHandle != null)
        {
            Marshal.FreeHGlobal((IntPtr)_calibHandle);
            _calibHandle = null;
        }
        _isCalibInited = false;
    }

    unsafe void SetYResolution(double value) { if (_calibHandle != null) _calibHandle->YResolution = value; }
    unsafe void SetEnableTemperatureCompensate(bool value) { if (_calibHandle != null) _calibHandle->TempEnabled = value ? 1 : 0; }
    unsafe void SetBasicTemperature(double value) { if (_calibHandle != null) _calibHandle->TempBase = value; }
    unsafe void SetTemperatureCompensateRatio(double value) { if (_calibHandle != null) _calibHandle->TempRatio = value; }
    unsafe void SetTemperatureCompensateDelta(double value) { if (_calibHandle != null) _calibHandle->TempDelta = value; }
    unsafe void SetTemperatureCompensateType(uint value) { if (_calibHandle != null) _calibHandle->TempType = (int)value; }

    public bool InitCalib(string calibFile)
    {
        return File.Exists(calibFile) && InitCalib(File.ReadAllBytes(calibFile));
    }

    /// <summary>
    /// Parses the calibration block; false (and the previous table kept) on a wrong magic, size,
    /// grid or checksum.
    /// </summary>
    public unsafe bool InitCalib(byte[] block)
    {
        if (_calibHandle == null || block == null || block.Length < BlockSize
            || block[0] != 'L' || block[1] != 'X' || block[2] != 'C' || block[3] != 'W')
            return false;
        uint sum = 0;
        for (int i = 0; i < BlockSize - 4; i++)
            sum += block[i];
        int width = BitConverter.ToInt32(block, 8), height = BitConverter.ToInt32(block, 12);
        int cols = BitConverter.ToInt32(block, 16), rows = BitConverter.ToInt32(block, 20);
        if (sum != BitConverter.ToUInt32(block, BlockSize - 4) || width < 2 || height < 2
            || cols < 2 || rows < 2 || cols * rows > 252)
            return false;
        LaserCalibBase* t = _calibHandle;
        t->SensorWidth = width;
        t->SensorHeight = height;
        t->Columns = cols;
        t->Rows = rows;
        for (int i = 0; i < cols * rows * 2; i++)
            t->Nodes[i] = BitConverter.ToSingle(block, 24 + 4 * i);
        // Step limits: the finest and the coarsest X pitch of one sensor column in the table.
        _stepMin = double.MaxValue;
        _stepMax = 0;
        for (int j = 0; j < rows; j++)
        {
            double pitch = Math.Abs(t->Nodes[2 * (j * cols + cols - 1)] - t->Nodes[2 * j * cols]) / (width - 1);
            _stepMin = Math.Min(_stepMin, pitch);
            _stepMax = Math.Max(_stepMax, pitch);
        }
        _isCalibInited = true;
        return true;
    }

    /// <summary>
    /// Bilinear lookup of a sensor (column, row) in the table; false outside the sensor.
    /// </summary>
    unsafe bool Lookup(double column, double row, out double x, out double z)
    {
        LaserCalibBase* t = _calibHandle;
        double u = column * (t->Columns - 1) / (t->SensorWidth - 1);
        double v = row * (t->Rows - 1) / (t->SensorHeight - 1);
        x = 0;
        z = InvalidZ;
        if (u < 0 || v < 0 || u > t->Columns - 1 || v > t->Rows - 1)
            return false;
        int i = Math.Min((int)u, t->Columns - 2), j = Math.Min((int)v, t->Rows - 2);
        double fu = u - i, fv = v - j;
        float* a = t->Nodes + 2 * (j * t->Columns + i);
        float* b = a + 2 * t->Columns;
        x = (1 - fv) * ((1 - fu) * a[0] + fu * a[2]) + fv * ((1 - fu) * b[0] + fu * b[2]);
        z = (1 - fv) * ((1 - fu) * a[1] + fu * a[3]) + fv * ((1 - fu) * b[1] + fu * b[3]);
        return true;
    }

    /// <summary>
    /// X shift of temperature compensation: ratio * (temperature - base + delta), the temperature
    /// read from the camera by type (1 FPGA, 2 sensor, 3 PHY, 4 shell).
    /// </summary>
    unsafe double TemperatureShift()
    {
        LaserCalibBase* t = _calibHandle;
        if (t->TempEnabled == 0 || _lxCam == null || t->TempType < 1 || t->TempType > 4)
            return 0;
        double temperature = Module1.lxCameraLib_GetTemp(_lxCam, t->TempType - 1);
        return double.IsNaN(temperature) ? 0 : t->TempRatio * (temperature - t->TempBase + t->TempDelta);
    }

    int ProfileWidth
    {
        get { unsafe { return _peakROI.Width > 0 ? _peakROI.Width : _calibHandle->SensorWidth; } }
    }

    /// <summary>
    /// Lays the uniform X grid of resampling: one cell per profile column, CurStep apart, from the
    /// smallest X the first peak ROI column sees.
    /// </summary>
    internal unsafe void UpdateUniform(double step)
    {
        if (!_isCalibInited || step <= 0)
            return;
        double x0 = double.MaxValue;
        for (int j = 0; j < _calibHandle->Rows; j++)
        {
            Lookup(_peakROI.X, j * (_calibHandle->SensorHeight - 1.0) / (_calibHandle->Rows - 1), out double x, out double z);
            x0 = Math.Min(x0, x);
        }
        _uniformDataLength = ProfileWidth;
        _xUniformData = new double[_uniformDataLength];
        _xUniformIndex = new int[_uniformDataLength];
        for (int i = 0; i < _uniformDataLength; i++)
            _xUniformData[i] = x0 + i * step;
    }

    /// <summary>
    /// Converts a profile frame (W columns x N profiles of big-endian peak rows * 256) into X and Z
    /// in mm per point, W = peak ROI width. Points without data get Z = InvalidZ and X = NaN (or
    /// the cell X when resampled).
    /// </summary>
    unsafe bool Convert(byte[] data, bool resample, bool allProfiles, out double[] xs, out double[] zs, out int[] fraction)
    {
        xs = zs = null;
        fraction = null;
        if (!_isCalibInited || data == null || data.Length < 4)
            return false;
        int w = ProfileWidth;
        int n = allProfiles ? data.Length / 4 : Math.Min(w, data.Length / 4);
        xs = new double[n];
        zs = new double[n];
        fraction = new int[n];
        double shift = TemperatureShift();
        double a = _correctionAngle * Math.PI / 180, ax = _correctionAngleX * Math.PI / 180;
        for (int i = 0; i < n; i++)
        {
            int src = i + _profileOffsetPixel, col = src % w;
            xs[i] = double.NaN;
            zs[i] = InvalidZ;
            if (i % w + _profileOffsetPixel < 0 || i % w + _profileOffsetPixel >= w || src * 4 + 3 >= data.Length)
                continue;
            uint v = (uint)((data[src * 4] << 24) | (data[src * 4 + 1] << 16) | (data[src * 4 + 2] << 8) | data[src * 4 + 3]);
            if (v == 0 || !Lookup(col + _peakROI.X, v / 256.0 + _peakROI.Y, out double x, out double z))
                continue;
            x -= shift;
            xs[i] = _enableCorrectionX ? x * Math.Cos(ax) + (z - _correctionOffsetX) * Math.Sin(ax) : x;
            zs[i] = _enableCorrection ? (z - _correctionOffset) * Math.Cos(a) - x * Math.Sin(a) : z;
            fraction[i] = (int)((v & 0xFF) * 100 / 256);
        }
        if (resample && _stepCur > 0)
        {
            UpdateUniform(_stepCur);
            double[] sum = new double[w];
            for (int p = 0; p * w < n; p++)
            {
                Array.Clear(sum, 0, w);
                Array.Clear(_xUniformIndex, 0, w);
                int end = Math.Min(n, (p + 1) * w);
                for (int i = p * w; i < end; i++)
                {
                    int k = (int)Math.Round((xs[i] - _xUniformData[0]) / _stepCur);
                    if (zs[i] > InvalidZ && k >= 0 && k < w)
                    {
                        sum[k] += zs[i];
                        _xUniformIndex[k]++;
                    }
                }
                for (int k = 0; p * w + k < end; k++)
                {
                    xs[p * w + k] = _xUniformData[k];
                    zs[p * w + k] = _xUniformIndex[k] > 0 ? sum[k] / _xUniformIndex[k] : InvalidZ;
                    fraction[p * w + k] = 0;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// x, y, z per point; x is offset by StartX, y = StartY + profile index * YResolution.
    /// </summary>
    public unsafe bool CoordGetPointCloud(byte[] data, out double[] points, bool resample)
    {
        points = null;
        if (!Convert(data, resample, true, out double[] xs, out double[] zs, out int[] fraction))
            return false;
        int w = ProfileWidth;
        points = new double[xs.Length * 3];
        for (int i = 0; i < xs.Length; i++)
        {
            points[3 * i] = xs[i] + _startXPos;
            points[3 * i + 1] = _startYPos + (i / w) * _calibHandle->YResolution;
            points[3 * i + 2] = zs[i];
        }
        return true;
    }

    public bool CoordGetZValues(byte[] data, out double[] zValues, bool resample)
    {
        return CoordGetZValues(data, out zValues, resample, true);
    }

    /// <summary>
    /// allProfiles false converts only the first profile of the frame.
    /// </summary>
    public bool CoordGetZValues(byte[] data, out double[] zValues, bool resample, bool allProfiles)
    {
        return Convert(data, resample, allProfiles, out double[] xs, out zValues, out int[] fraction);
    }

    /// <summary>
    /// laserStation: the two decimal digits of each peak row (254.30 gives 30), 0 when resampled or
    /// without data. pixelLevel and intensity are not needed for the heights.
    /// </summary>
    public bool CoordGetZValues(byte[] data, byte[] pixelLevel, byte[] intensity, out double[] zValues, out int[] laserStation, bool resample)
    {
        return Convert(data, resample, true, out double[] xs, out zValues, out laserStation);
    }

    /// <summary>
    /// Fits a line z = k x + b through the calibrated points of the frame (with the corrections
    /// that are enabled) and gives its tilt in degrees and b; CorrectionAngle/Offset set to them
    /// flatten the frame.
    /// </summary>
    public bool DoAngleCorrection(byte[] data, out double angle, out double offset)
    {
        angle = offset = 0;
        if (!Convert(data, false, true, out double[] xs, out double[] zs, out int[] fraction))
            return false;
        double n = 0, sx = 0, sz = 0, sxx = 0, sxz = 0;
        for (int i = 0; i < xs.Length; i++)
        {
            if (zs[i] <= InvalidZ)
                continue;
            n++;
            sx += xs[i];
            sz += zs[i];
            sxx += xs[i] * xs[i];
            sxz += xs[i] * zs[i];
        }
        double d = n * sxx - sx * sx;
        if (n < 2 || d <= 1e-12 * n * n)
            return false;
        double k = (n * sxz - sx * sz) / d;
        angle = Math.Atan(k) * 180 / Math.PI;
        offset = (sz - k * sx) / n;
        return true;
    }

    public void SetPeakPara(int noise, LXPeakAlgType alg, LXPeakType peakType, LXFIRPARA fir)
    {
        _peakNoise = noise;
        _peakType = peakType;
    }

    /// <summary>Grey value per pixel, row by row, of an 8-bit indexed or RGB image.</summary>
    static byte[] GreyPixels(Bitmap img)
    {
        bool indexed = img.PixelFormat == PixelFormat.Format8bppIndexed;
        BitmapData bd = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.ReadOnly,
            indexed ? PixelFormat.Format8bppIndexed : PixelFormat.Format32bppArgb);
        try
        {
            byte[] row = new byte[Math.Abs(bd.Stride)];
            byte[] grey = new byte[img.Width * img.Height];
            for (int y = 0; y < img.Height; y++)
            {
                Marshal.Copy(bd.Scan0 + y * bd.Stride, row, 0, row.Length);
                for (int x = 0; x < img.Width; x++)
                    grey[y * img.Width + x] = indexed ? row[x] : row[4 * x + 1];
            }
            return grey;
        }
        finally
        {
            img.UnlockBits(bd);
        }
    }

    /// <summary>
    /// Laser line peak row per column (1/16 pixel, 0 = no peak): each column is smoothed with the
    /// 7x1 FIR filter, runs above the noise threshold are the peaks, the peak type picks the first,
    /// the last or the brightest run and its centre of gravity is the row.
    /// </summary>
    public ushort[] GetPeakValues(Bitmap img)
    {
        int w = img.Width, h = img.Height;
        byte[] grey = GreyPixels(img);
        int[] fir = { 1, 2, 3, 4, 3, 2, 1 };
        double[] col = new double[h];
        ushort[] peaks = new ushort[w];
        for (int x = 0; x < w; x++)
        {
            for (int y = 0; y < h; y++)
            {
                double s = 0;
                for (int k = 0; k < 7; k++)
                    s += fir[k] * grey[Math.Min(h - 1, Math.Max(0, y + k - 3)) * w + x];
                col[y] = s / 16;
            }
            double best = 0, bestTop = -1;
            for (int y = 0; y < h; y++)
            {
                if (col[y] <= _peakNoise)
                    continue;
                double m = 0, my = 0, top = 0;
                for (; y < h && col[y] > _peakNoise; y++)
                {
                    m += col[y] - _peakNoise;
                    my += (col[y] - _peakNoise) * y;
                    top = Math.Max(top, col[y]);
                }
                bool take = _peakType == LXPeakType.e_pt_last || bestTop < 0
                    || (_peakType == LXPeakType.e_pt_max && top > bestTop);
                if (take)
                {
                    best = my / m;
                    bestTop = top;
                }
            }
            if (bestTop >= 0)
                peaks[x] = (ushort)Math.Min(ushort.MaxValue, Math.Round(best * 16));
        }
        return peaks;
    }

    /// <summary>
    /// Mean and standard deviation of the background of a raw image: pixels above mean + 3 std
    /// (the laser line) are clipped out until the set settles.
    /// </summary>
    public bool GetFPGAThresholdValue(Bitmap img, out double noise, out double noiseStd)
    {
        noise = noiseStd = 0;
        if (img == null)
            return false;
        byte[] grey = GreyPixels(img);
        double limit = 255;
        for (int pass = 0; pass < 10; pass++)
        {
            double n = 0, s = 0, ss = 0;
            foreach (byte g in grey)
            {
                if (g > limit)
                    continue;
                n++;
                s += g;
                ss += g * g;
            }
            if (n == 0)
                return false;
            noise = s / n;
            noiseStd = Math.Sqrt(Math.Max(0, ss / n - noise * noise));
            double next = noise + 3 * noiseStd;
            if (Math.Floor(next) == Math.Floor(limit))
                break;
            limit = next;
        }
        return true;
    }
}
}
