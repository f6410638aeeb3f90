//ImageData.cs
using System;
using System.Runtime.InteropServices;
using System.Drawing;
namespace Zennenex.LX
{
/// <summary>
/// 图像数据类
/// </summary>
public partial class ImageData
    : IDisposable
{
#region Fields
// 成像数据
protected byte[] _imgData;

/// <summary>
/// Channels 1 and 2 use GetGrayPixel1, GetDisplayImage1 and SaveImageDataToFile. Channels 3 and 4
/// use the "2" variants of each.
/// </summary>
protected byte[] _imgData1;

protected byte[] _imgData2;

protected byte[] _imgData3;

protected byte[] _imgData4;

// 显示图
protected Bitmap _img;

/// <summary>
/// Cached bitmaps, passed by ref to GetDisplayImage1/2 so they can be created or replaced while
/// _lock is held.
/// </summary>
protected Bitmap _img1;

protected Bitmap _img2;

protected Bitmap _img3;

protected Bitmap _img4;

// 成像数据位置信息
protected unsafe ImageInfo* _imgHeader;

// 数据是否从图像文件读取
protected bool _loadFromFile;

// 线程锁对象
protected object _lock;

// 形貌数据
protected byte[] _pixelLevelData;

#endregion
/// <summary>
/// With type 1, only imgFiles[0] is read, with 4 as the last argument, so the array needs at least
/// one element. Any other type reads each file with its array position as the index.
/// </summary>
public unsafe ImageData(string[] imgFiles, int type)
{
    _imgData = null;

    _imgData1 = null;

    _imgData2 = null;

    _imgData3 = null;

    _imgData4 = null;

    _img = null;

    _img1 = null;

    _img2 = null;

    _img3 = null;

    _img4 = null;

    _imgHeader = null;

    _loadFromFile = false;

    _lock = new object();

    _pixelLevelData = null;

    if (type == 1)
    {
        ReadFileImageData(imgFiles[0], 1, 4);

    }
    else
    {
        {
            int index = 0;
            {
                // An empty array skips the loop; the load hook still runs and _loadFromFile still
                // becomes true. With three files, ReadFileImageData is called with index 0, 1 and
                // 2.
                if (index < imgFiles.Length)
                {
                    {
                        do
                        {
                            ReadFileImageData(imgFiles[index], type, index);

                            index = index + 1;

                        }

                        while (index < imgFiles.Length);

                    }

                }

            }

        }

    }

    // This virtual hook runs inside the base constructor, before a derived constructor body and
    // before _loadFromFile is set. An override therefore still sees _loadFromFile as false.
    AfterLoadImageFromFile();

    _loadFromFile = true;

}

/// <summary>
/// Frees the native header and nulls it, so calling Cleanup again skips the free. The byte arrays
/// are only dereferenced; the bitmaps are not touched.
/// </summary>
unsafe void Cleanup()
{
    if (_imgHeader != null)
    {
        NativeModule.free(_imgHeader);

        _imgHeader = null;

    }

    if (null != _imgData)
    {
        _imgData = null;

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

    if (null != _pixelLevelData)
    {
        _pixelLevelData = null;

    }

    GC.KeepAlive(this);

}

/// <summary>
/// Builds four paths beside the given name: "d/a.png" becomes d/a_1.png through d/a_4.png. _imgData
/// itself is not saved.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
public bool SaveToFile(string imgFile)
{
    {
        string pureFileName;

        {
            string dir = System.IO.Path.GetDirectoryName(imgFile);

            pureFileName = System.IO.Path.GetFileNameWithoutExtension(imgFile);

            string ext = System.IO.Path.GetExtension(imgFile);

            string filepath1 = System.IO.Path.Combine(dir, pureFileName + "_1" + ext);

            bool res1 = SaveImageDataToFile(_imgData1, filepath1);

            string filepath2 = System.IO.Path.Combine(dir, pureFileName + "_2" + ext);

            bool res2 = SaveImageDataToFile(_imgData2, filepath2);

            string filepath3 = System.IO.Path.Combine(dir, pureFileName + "_3" + ext);

            bool res3 = SaveImageDataToFile2(_imgData3, filepath3);

            string filepath4 = System.IO.Path.Combine(dir, pureFileName + "_4" + ext);

            bool res4 = SaveImageDataToFile2(_imgData4, filepath4);
            // All four saves run before this check, so a failed save does not skip the later ones.
            // The result is true only if each save succeeded.
            if (res1 && res2 && res3 && res4)
            {
                return true;

            }

            return false;

        }

    }

}

public int GetGrayPixel1(int x, int y)
{
    return GetGrayPixel1(_imgData1, x, y);
}

public int GetGrayPixel2(int x, int y)
{
    return GetGrayPixel1(_imgData2, x, y);
}

public int GetGrayPixel3(int x, int y)
{
    return GetGrayPixel2(_imgData3, x, y);
}

public int GetGrayPixel4(int x, int y)
{
    return GetGrayPixel2(_imgData4, x, y);
}

public virtual void UpdateImage()
{
}

#region Properties
public byte[] ImageSourceData
{
    get { return _imgData; }
}

public byte[] ImageSourceData1
{
    get { return _imgData1; }
}

public byte[] ImageSourceData2
{
    get { return _imgData2; }
}

public byte[] ImageSourceData3
{
    get { return _imgData3; }
}

public byte[] ImageSourceData4
{
    get { return _imgData4; }
}

public byte[] ImagePixelLevelData
{
    get { return _pixelLevelData; }
}

/// <summary>
/// Each DisplayImage getter takes the same _lock, so the four cached bitmaps are built one at a
/// time across threads.
/// </summary>
public Bitmap DisplayImage1
{
    get
    {

        // Monitor.Exit is in a finally block, so the lock is released even if GetDisplayImage throws.
        System.Threading.Monitor.Enter(_lock);

        try
        {
            return GetDisplayImage1(_imgData1, ref _img1);

        }
        finally
        {
            System.Threading.Monitor.Exit(_lock);
        }

    }
}

public Bitmap DisplayImage2
{
    get
    {
        System.Threading.Monitor.Enter(_lock);

        try
        {
            return GetDisplayImage1(_imgData2, ref _img2);

        }
        finally
        {
            System.Threading.Monitor.Exit(_lock);
        }

    }
}

public Bitmap DisplayImage3
{
    get
    {
        System.Threading.Monitor.Enter(_lock);

        try
        {
            return GetDisplayImage2(_imgData3, ref _img3);

        }
        finally
        {
            System.Threading.Monitor.Exit(_lock);
        }

    }
}

public Bitmap DisplayImage4
{
    get
    {
        System.Threading.Monitor.Enter(_lock);

        try
        {
            return GetDisplayImage2(_imgData4, ref _img4);

        }
        finally
        {
            System.Threading.Monitor.Exit(_lock);
        }

    }
}

public unsafe int Width
{
    get
    {
        if (_imgHeader == null)
        {
            return 0;

        }

        // Width is the first int of the native ImageInfo header, or 0 while no header exists.
        return *(int*)_imgHeader;

    }
}

#endregion
virtual protected void AfterLoadImageFromFile()
{
}

/// <summary>
/// Both branches run Cleanup, so finalization also frees the native header.
/// </summary>
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
    {
        if (disposing)
        {
            Cleanup();

        }
        else
        {
            Cleanup();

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
