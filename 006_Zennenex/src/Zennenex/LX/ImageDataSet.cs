//ImageDataSet.cs
using System;
using System.Runtime.InteropServices;
using System.Drawing;
namespace Zennenex.LX
{
/// <summary>
/// 3D 成像数据集(图像相关)
/// </summary>
public class ImageDataSet
    : IDisposable
{
#region Fields

// 成像数据
ImageData _image;

// 轮廓数据
ProfileImageData _profile;

// 光强数据
ImageData _intensity;

string _timeStamp;

LX_CAMERA_DATA_TYPE _dataType;

#endregion

#region Properties

public ImageData Image
{
    get { return _image; }
}

public ProfileImageData ProfileData
{
    get { return _profile; }
}

public ImageData IntensityData
{
    get { return _intensity; }
}

public string TimeStamp
{
    get { return _timeStamp; }
}

public LX_CAMERA_DATA_TYPE DataType
{
    get { return _dataType; }
}

#endregion
/// <summary>
/// Profile, intensity and image use file types 2, 4 and 1. Other types do nothing, and _dataType is
/// not changed; a loaded type becomes the set's data type.
/// </summary>
public void LoadFromFile(string[] imgFile, LX_CAMERA_DATA_TYPE type)
{
    switch (type)
    {

        case LX_CAMERA_DATA_TYPE.Profile:
            _profile = new ProfileImageData(imgFile, (int)LX_CAMERA_DATA_TYPE.Profile);

            _dataType = type;

            break;

        case LX_CAMERA_DATA_TYPE.Intensity:
            _intensity = new ImageData(imgFile, (int)LX_CAMERA_DATA_TYPE.Intensity);

            _dataType = type;

            break;

        case LX_CAMERA_DATA_TYPE.Image:
            _image = new ImageData(imgFile, (int)LX_CAMERA_DATA_TYPE.Image);

            _dataType = type;

            break;

    }

}

/// <summary>
/// Only drops the references, without calling Dispose on the three objects. _dataType keeps its
/// last value.
/// </summary>
public void ClearDataSet()
{
    _timeStamp = System.String.Empty;

    if (_image != null)
    {
        _image = null;

    }

    if (_profile != null)
    {
        _profile = null;

    }

    if (_intensity != null)
    {
        _intensity = null;

    }

}

#region Constructor, Destructor
public ImageDataSet()
{
    _image = null;

    _profile = null;

    _intensity = null;

    _timeStamp = System.String.Empty;

    _dataType = LX_CAMERA_DATA_TYPE.Image;

    // Overwrites the empty string set above. The "yyyyMMddHHmmssffff" format gives 18 digits, down
    // to ten-thousandths of a second, in local time.
    _timeStamp = System.DateTime.Now.ToString("yyyyMMddHHmmssffff");

}

#endregion
/// <summary>
/// All three members are nulled first, so a data kind absent from the new frame ends up null rather
/// than stale.
/// </summary>
unsafe internal void UpdateData(lxCamData* camData)
{
    _image = null;

    _profile = null;

    _intensity = null;

    if (camData != null)
    {
        _timeStamp = NativeModule.lxCamData_GetTimeStamp(camData).ToString();

        int dataType = NativeModule.lxCamData_GetDataType(camData);

        // The data type is a bit mask, so _dataType may hold several flags at once. For example,
        // Image and Intensity both set creates _image and _intensity and leaves _profile null.
        _dataType = (LX_CAMERA_DATA_TYPE)dataType;

        if ((dataType & (int)(LX_CAMERA_DATA_TYPE.Image)) != 0)
        {
            ImageData image = new ImageData();

            _image = image;

            image.UpdateData(camData, (int)LX_CAMERA_DATA_TYPE.Image);
        }

        if ((_dataType & LX_CAMERA_DATA_TYPE.Profile) != 0)
        {
            ProfileImageData profile = new ProfileImageData();

            _profile = profile;

            profile.UpdateData(camData, (byte)LX_CAMERA_DATA_TYPE.Profile);
        }

        if ((_dataType & LX_CAMERA_DATA_TYPE.Intensity) != 0)
        {
            ImageData intensity = new ImageData();

            _intensity = intensity;

            intensity.UpdateData(camData, (int)LX_CAMERA_DATA_TYPE.Intensity);
        }

        GC.KeepAlive(this);
    }
}


/// <summary>
/// Both branches only clear references; nothing native is released here.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    {
        if (disposing)
        {
            ClearDataSet();

        }
        else
        {
            ClearDataSet();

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
