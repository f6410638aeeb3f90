//Camera eventes args class
using System;
using System.Runtime.InteropServices;
namespace Zennenex.LX
{
/// <summary>
/// 相机事件基类
/// </summary>
public class CameraEventBase
    : EventArgs
{
}

/// <summary>
/// 日志输出方法事件参数
/// </summary>
public class LogOutputEventArgs
{
#region Fields
// 传递文本
string _log;

// 日志等级
LX_LOG_LEVEL _level;

#endregion

#region Properties
public string Log
{
    get { return _log; }
}

public LX_LOG_LEVEL Level
{
    get { return _level; }
}

#endregion


/// <summary>
/// Values are fixed at construction, because the Log and Level properties have no setters.
/// </summary>
public LogOutputEventArgs(string log, LX_LOG_LEVEL level)
{
    _log = log;

    _level = level;
}

}

/// <summary>
/// 相机事件参数
/// </summary>
public class CameraEventArgs
{
#region Fields
// 传递文本
string _log;

// 事件标志
LX_CAMERA_EVENT _eventType;

#endregion

#region Properties
public string Log
{
    get { return _log; }
}

public LX_CAMERA_EVENT EventType
{
    get { return _eventType; }
}

#endregion


/// <summary>
/// Stores the text and event flag once; the EventType and Log properties are read-only.
/// </summary>
public CameraEventArgs(string log, LX_CAMERA_EVENT eventType)
{
    _log = log;

    _eventType = eventType;
}

}

/// <summary>
/// 图像数据事件参数
/// </summary>
public class ImageEventArgs
    : CameraEventBase
    , IDisposable
{
#region Fields
// 图像数据集
ImageDataSet _imgSet;

#endregion

#region Properties
public ImageDataSet ImageSet
{
    get { return _imgSet; }
}

#endregion


/// <summary>
/// After the constructor, _imgSet is always non-null, so UpdateData can forward to it without
/// checking.
/// </summary>
public ImageEventArgs()
{
    _imgSet = null;

    _imgSet = new ImageDataSet();

}

/// <summary>
/// A null camData leaves the current image set unchanged rather than clearing it.
/// </summary>
unsafe internal void UpdateData(lxCamData* camData)
{
    if (camData != null)
    {
        _imgSet.UpdateData(camData);

    }

}

void Cleanup()
{
    CleanupManaged();
}

/// <summary>
/// Empty, so both Dispose branches reach this method and release nothing, including the image set.
/// </summary>
void CleanupManaged()
{
}

protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    {
        if (disposing)
        {
            Cleanup();

        }
        else
        {
            CleanupManaged();

        }

    }

}

public void Dispose()
{
    Dispose(true);

    GC.SuppressFinalize(this);

}

}
}
