//ProfileImageData.cs
using System;
using System.Runtime.InteropServices;
namespace Zennenex.LX
{
public partial class ProfileImageData
    : ImageData
{
#region Fields
// 循环卷边前profile数据
byte[] _srcData1;

// 循环卷边前profile数据
byte[] _srcData2;

// 循环卷边前profile数据
byte[] _srcData3;

// 循环卷边前profile数据
byte[] _srcData4;

// 循环卷边前图像数据描述体
unsafe ImageInfo* _srcHeader;

// 离线数据处理对象
unsafe LxImageProcess* _imgProcessPtr;

// 离线处理(离线处理相关)
LXPreProcess _offlineProcess;

#endregion
/// <summary>
/// The base constructor runs first, including the file reads and the AfterLoadImageFromFile hook.
/// This body then sets the source fields to null, overwriting anything the hook put in them.
/// </summary>
public unsafe ProfileImageData(string[] imgFile, int type)
    : base(imgFile, type)
{
    _srcData1 = null;

    _srcData2 = null;

    _srcData3 = null;

    _srcData4 = null;

    _srcHeader = null;

    _imgProcessPtr = null;

    _offlineProcess = null;

}

/// <summary>
/// Nulls _imgHeader after freeing it, so the base Cleanup that runs afterwards through base.Dispose
/// skips that header.
/// </summary>
unsafe void Cleanup()
{
    if (_srcHeader != null)
    {
        NativeModule.free(_srcHeader);

        _srcHeader = null;

    }

    if (_imgHeader != null)
    {
        NativeModule.free(_imgHeader);

        _imgHeader = null;

    }

    if (null != _imgData1)
    {
        _imgData1 = null;

    }

    if (null != _imgData2)
    {
        _imgData2 = null;

    }

    if (null != _imgData3)
    {
        _imgData3 = null;

    }

    if (null != _imgData4)
    {
        _imgData4 = null;

    }

    if (null != _srcData1)
    {
        _srcData1 = null;

    }

    if (null != _srcData2)
    {
        _srcData2 = null;

    }

    if (null != _srcData3)
    {
        _srcData3 = null;

    }

    if (null != _srcData4)
    {
        _srcData4 = null;

    }

    if (null != _pixelLevelData)
    {
        _pixelLevelData = null;
    }

    GC.KeepAlive(this);
}

#region Properties
/// <summary>
/// Null after construction; nothing shown here assigns it.
/// </summary>
public LXPreProcess OfflineProcess
{
    get { return _offlineProcess; }
}

#endregion
/// <summary>
/// The finally block makes base.Dispose run even if this class's Cleanup throws, with the same
/// disposing value.
/// </summary>
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    if (disposing)
    {
        try
        {
            Cleanup();

        }
        finally
        {
            base.Dispose(true);

        }

    }
    else
    {
        try
        {
            Cleanup();

        }
        finally
        {
            base.Dispose(false);

        }

    }

}

}
}
