//LaserCalibWarp.cs
using System;
namespace Zennenex.LX
{
/// <summary>
/// The setters are internal, so code outside this assembly sets the region only through the
/// constructor. Inside, SetPeakROI changes it field by field.
/// </summary>
public struct LXPeakROI
{
#region fields

    int x_start;

    int y_start;

    int roi_width;

    int roi_height;

#endregion

    public LXPeakROI(int x, int y, int w, int h)
    {
        x_start = x;
        y_start = y;
        roi_width = w;
        roi_height = h;
    }

    public int X
    {
        get { return x_start; }
    internal
        set { x_start = value; }
    }

    public int Y
    {
        get { return y_start; }
    internal
        set { y_start = value; }
    }

    public int Width
    {
        get { return roi_width; }
    internal
        set { roi_width = value; }
    }

    public int Height
    {
        get { return roi_height; }
    internal
        set { roi_height = value; }
    }
}

/// <summary>
/// Unlike LXPeakROI, all four setters are public.
/// </summary>
public struct LXClearityROI
{
#region fields

    int x_start;

    int y_start;

    int roi_width;

    int roi_height;

#endregion

    public LXClearityROI(int x, int y, int w, int h)
    {
        x_start = x;
        y_start = y;
        roi_width = w;
        roi_height = h;
    }

    public int X
    {
        get { return x_start; }
        set { x_start = value; }
    }

    public int Y
    {
        get { return y_start; }
        set { y_start = value; }
    }

    public int Width
    {
        get { return roi_width; }
        set { roi_width = value; }
    }

    public int Height
    {
        get { return roi_height; }
        set { roi_height = value; }
    }
}

public struct LXCloudPara
{
#region fields
    double usStep;

#endregion

    public LXCloudPara(double usStep)
    {
        this.usStep = usStep;
    }

    public double Step
    {
        get { return usStep;}
        set { usStep = value; }
    }
}

public partial class LXLaserCalib
    : IDisposable
{
#region Fields
    /// <summary>
    /// Native calibration handle, released through ReleaseUnmanaged on both Dispose paths.
    /// </summary>
    unsafe LaserCalibBase* _calibHandle;

    bool _isCalibInited;

    LXPeakROI _peakROI;

    double _startXPos;

    double _startYPos;

    double _yInterval;
    private double _correctionAngle;
    private double _correctionOffset;

    double _correctionAngleX;

    double _correctionOffsetX;

    bool _enableCorrectionX; // 标记是否使用X方向数据
    bool _enableCorrection; // 标记是否使用Y方向数据

    /// <summary>
    /// Accepted only while its magnitude is below the peak ROI width; see the ProfileOffsetPixel
    /// setter.
    /// </summary>
    int _profileOffsetPixel; // Profile横向偏移像素量
    bool _enableUniform; // 是否按进给步长进行均值

    double _stepMin; // 均值最小值
    double _stepMax; // 均值最大值
    double _stepCur; // 均值激光打倒当前值
    int _uniformDataLength; // 均值数据个数
    /// <summary>
    /// Paired with _xUniformIndex, whose entries mark with 1 the X slots that hold a value and with
    /// 0 the empty ones.
    /// </summary>
    double[] _xUniformData; // X均值数据
    int[] _xUniformIndex; // X均值数据索引标记 0 -> 无值,  1 -> 有值
    // Temperature Compensate
    bool _enableTemperatureCompensate; // 是否进行温度补偿
    double _temperatureCompensateRatio; // 温度补偿比值：x轴偏差mm/(??)温度
    double _deltaTemperature;
    double _basicTemp; //基准温度
    int _temperatureCompensateType; // 温度补偿类型
    /// <summary>
    /// These four flags are set together only through SetTempParam and are not forwarded anywhere
    /// here.
    /// </summary>
    bool _isFpgaTemp;//FPGA温度
    bool _isSensorTemp;// 激光器温度
    bool _isPhyTemp;// 金属表面温度
    bool _isShellTemp;// 激光器外壳温度

    unsafe lxCameraLib* _lxCam;

    // For Clearity check
    bool _saveOrigiData;

    int _fid;

    void Cleanup()
    {
        ReleaseUnmanaged();
    }
#endregion

    /// <summary>
    /// Stores the region without validation and always returns true. Changing the width alters
    /// which ProfileOffsetPixel values are accepted later, but does not recheck the current offset.
    /// </summary>
    public bool SetPeakROI(int x, int y, int width, int height)
    {
        _peakROI.X = x;

        _peakROI.Y = y;

        _peakROI.Width = width;

        _peakROI.Height = height;

        return true;
    }

    public bool CalibInitialized
    {
        get { return _isCalibInited; }
    }

    public LXPeakROI CalibPeakROI
    {
        get { return _peakROI; }
    }

    public double StartX
    {
        get { return _startXPos; }
        set { _startXPos = value; }
    }

    public double StartY
    {
        get { return _startYPos; }
        set { _startYPos = value; }
    }

    /// <summary>
    /// The field is stored before SetYResolution is called, so the getter returns the new value
    /// even while that call runs.
    /// </summary>
    public double YResolution
    {
        get { return _yInterval; }
        set 
        { 
            _yInterval = value;
            SetYResolution(value);
        }
    }

    /// <summary>
    /// The correction flags, angles and offsets are only stored here; none of their setters
    /// forwards the value.
    /// </summary>
    public bool EnableCorrection
    {
        get { return _enableCorrection; }
        set { _enableCorrection = value; }
    }

    public bool EnableCorrectionX
    {
        get { return _enableCorrectionX; }
        set { _enableCorrectionX = value; }
    }

    public double CorrectionAngle {
        get { return _correctionAngle; }
        set { _correctionAngle = value; }
    }

    public double CorrectionOffset {
        get { return _correctionOffset; }
        set { _correctionOffset = value; }
    }

    public double CorrectionAngleX {
        get { return _correctionAngleX; }
        set { _correctionAngleX = value; }
    }

    public double CorrectionOffsetX {
        get { return _correctionOffsetX; }
        set { _correctionOffsetX = value; }
    }

    public int ProfileOffsetPixel
    {
        get { return _profileOffsetPixel; }
        set 
        {
            // A value out of range is silently ignored. With an ROI width of 100, both 99 and -99
            // are accepted and 100 is not. With the default width of 0, no value is accepted, so
            // SetPeakROI must come first.
            if (Math.Abs(value) < _peakROI.Width)
            {
                _profileOffsetPixel = value;
            }
        }
    }

    public bool EnableUniform
    {
        get { return _enableUniform; }
        set {_enableUniform = value;}
    }

    public float MaxStep
    {
        // The value is kept as a double but read back as a float, so the getter can return a
        // rounded value.
        get { return (float)(_stepMax); }
        set { _stepMax = value; }
    }

    public float MinStep
    {
        get { return (float)(_stepMin); }
        set { _stepMin = value; }
    }

    public float CurStep
    {
        get { return (float)(_stepCur); }
        set 
        { 
            // The step must lie within MinStep..MaxStep, which should be set first. With min 0.1
            // and max 0.5, 0.3 is stored and passed to UpdateUniform, while 0.6 is dropped with no
            // error.
            if (value < _stepMin || value > _stepMax)
            {
                return;
            }

            _stepCur = (double)value;

            UpdateUniform(_stepCur);
        }
    }

    public bool EnableTemperatureCompensate
    {
        get { return _enableTemperatureCompensate; }
        set 
        {
            // Each temperature setter stores the value and then forwards it. The getters return
            // the stored copy and never read it back.
            _enableTemperatureCompensate = value;
            SetEnableTemperatureCompensate(value);
        }
    }

    public double BasicTemperature
    {
        get { return _basicTemp;}
        set 
        {
            _basicTemp = value;
            SetBasicTemperature(value);
        }
    }

    public double TemperatureCompensateRatio
    {
        get { return _temperatureCompensateRatio; }
        set 
        {
            _temperatureCompensateRatio = value;
            SetTemperatureCompensateRatio(value);
        }
    }

    public uint TemperatureCompensateType
    {
        get { return (uint)_temperatureCompensateType; }
        set 
        {
            // The uint is stored as an int and cast back on read, so large values survive the
            // round trip. For example, 3000000000 is held as -1294967296 and reads back as
            // 3000000000.
            _temperatureCompensateType = (int)value;
            SetTemperatureCompensateType(value);
        }
    }

    public double DeltaTemperature
    {
        get { return _deltaTemperature; }
        set
        {
            _deltaTemperature = value;
            SetTemperatureCompensateDelta(value);
        }
    }

    public void SetTempParam(bool fpgaTmp, bool sensorTmp, bool phyTmpRatio, bool shellTemp)
    {
        _isFpgaTemp = fpgaTmp;
        _isSensorTemp = sensorTmp;
        _isPhyTemp = phyTmpRatio;
        _isShellTemp = shellTemp;
    }
    /// <summary>
    /// 释放对象相关资源
    /// </summary>
    /// <param name="disposing"></param>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            Cleanup();
        }
        else
        {
            ReleaseUnmanaged();
        }
    }

    public void Dispose()
    {
        Dispose(true);

        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// Holds no state or behaviour.
/// </summary>
public class LaserAdjust
{
    public LaserAdjust()
    {
    }
}
}
