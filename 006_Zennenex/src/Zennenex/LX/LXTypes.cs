//LXTypes.cs: status codes, events, feature metadata, discovery results and callback types
using System.Runtime.InteropServices;

namespace Zennenex.LX
{
/// <summary>
/// 相机状态码 (the camera library's ushort status codes)
/// </summary>
public enum LX_CAMERA_STATUS : ushort
{
    SUCCESS = 0,
    /// <summary>A general failure (file not readable, command refused ...).</summary>
    ERROR_STATUS = 0x8001,
    /// <summary>A value outside the feature's range, a bad index, address or length.</summary>
    INVALID_PARAMETER = 0x8002,
    /// <summary>No open camera behind the call.</summary>
    CAMERA_NOT_INIT = 0x8003,
    /// <summary>The camera description (XML) is not loaded.</summary>
    XML_NOT_INIT = 0x8004,
    FEATURE_NOT_FOUND = 0x8005,
    /// <summary>Read-only feature written, or the camera is controlled by another connection.</summary>
    ACCESS_DENIED = 0x8006,
    /// <summary>The camera does not answer (not discovered, powered off).</summary>
    DEVICE_NOT_FOUND = 0x8007,
}

/// <summary>
/// 相机事件 (event ids the camera library reports through CameraEventChanged)
/// </summary>
public enum LX_CAMERA_EVENT : ushort
{
    /// <summary>Another connection took control of the camera; this camera is then closed.</summary>
    CAMERA_EVENT_ACCESS_DENIED = 1,
    /// <summary>The camera was removed (unplugged, powered off, rebooted); reopen it to go on.</summary>
    CAMERA_EVENT_REMOVED = 2,
    /// <summary>The connection was lost (heartbeat timeout).</summary>
    CAMERA_EVENT_CONNECTIONLOST = 3,
    /// <summary>The connection came back after a loss.</summary>
    CAMERA_EVENT_RECONNECTED = 4,
    /// <summary>A transport or device exception.</summary>
    CAMERA_EVENT_EXCEPTION = 5,
    /// <summary>Feature values changed on the camera side (user set or parameter file loaded).</summary>
    CAMERA_EVENT_PARAMETER_CHANGED = 6,
}

/// <summary>
/// 日志等级; the values match Zennenex.LX.Core.LogLevel (Debug, Information, -, Warning, Error).
/// </summary>
public enum LX_LOG_LEVEL
{
    LX_LOG_DEBUG = 0,
    LX_LOG_INFO = 1,
    LX_LOG_WARNING = 3,
    LX_LOG_ERROR = 4,
}

public enum LX_DETAIL_LOG
{
    LX_DETAIL_LOG_OFF,
    LX_DETAIL_LOG_ON,
}

/// <summary>
/// 数据类型, bit flags: a frame may hold several.
/// </summary>
[System.Flags]
public enum LX_CAMERA_DATA_TYPE
{
    Image = 1,
    Profile = 2,
    Intensity = 4,
}

public enum LX_CAMERA_OPEN_MODE
{
    /// <summary>Shared access; refused while another connection controls the camera.</summary>
    LX_CAMERA_OPEN_MONITOR = 0,
    /// <summary>Exclusive access; connections already open get CAMERA_EVENT_ACCESS_DENIED.</summary>
    LX_CAMERA_OPEN_CONTROL = 1,
}

public enum LX_CAMERA_DISCOVER_STATUS
{
    LX_CAMERA_DISCOVER_STATUS_OK = 0,
    LX_CAMERA_DISCOVER_STATUS_NOT_REACHABLE = 1,
    LX_CAMERA_DISCOVER_STATUS_USING_ANOTHER_DEVICE_CONTROL = 2,
}

public enum LX_FEATURE_TYPE
{
    LX_FEATURE_INTEGER,
    LX_FEATURE_FLOAT,
    LX_FEATURE_BOOLEAN,
    LX_FEATURE_ENUMERATOR,
    LX_FEATURE_COMMAND,
}

public enum LX_FEATURE_VISIBILITY
{
    BEGINNER,
    EXPERT,
    GURU,
    INVISIBLE,
}

public enum LX_FEATURE_ACCESS_MODE
{
    LX_FEATURE_ACCESS_RO,
    LX_FEATURE_ACCESS_WO,
    LX_FEATURE_ACCESS_RW,
}

public enum LX_FEATURE_REPRESENTATION
{
    LX_FEATURE_REPRESENTATION_LINEAR,
    LX_FEATURE_REPRESENTATION_HEX_NUMBER,
}

/// <summary>
/// 激光器型号: the value of the LaserType feature; names starting with LS22 are high-speed heads.
/// </summary>
public enum LXLaserType
{
    LS1010 = 0,
    LS2010 = 1,
    LS2210 = 2,
}

/// <summary>
/// 设备参数: one camera found by discovery.
/// </summary>
public class DeviceParam
{
    public string Manuf { get; internal set; }
    public string Userdef_name { get; internal set; }
    public string IP { get; internal set; }
    public string Subnet { get; internal set; }
    public string Mac { get; internal set; }
    public string Serial { get; internal set; }
    public LX_CAMERA_DISCOVER_STATUS Status { get; internal set; }
}

/// <summary>
/// 设备发现结果
/// </summary>
public class DeviceDiscovery
{
    public int DeviceFound { get; internal set; }
    public DeviceParam[] DeviceParams { get; internal set; } = new DeviceParam[0];
}

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public unsafe delegate void CameraDataDelegate(byte camId, lxCamData* camData);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void CameraLogDelegate(byte camId, LX_LOG_LEVEL level, string log);

[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void CameraEventDelegate(byte camId, ushort eventId, string eventMsg);

public delegate void ImageEventHandler(object sender, ImageEventArgs e);

public delegate void LogEventHandle(object sender, LogOutputEventArgs e);

public delegate void CameraEventHandle(object sender, CameraEventArgs e);
}
