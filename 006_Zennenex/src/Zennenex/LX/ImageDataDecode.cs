//ImageDataDecode.cs: decoding camera frames into ImageData, image files in and out, display
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Zennenex.LX
{
/// <summary>
/// Slots 1 to 4 hold the data of up to four sensors; ImageSourceData, DisplayImage, GetGrayPixel
/// and Width/Height are the single view, the frame as a whole (with one sensor, slot 1). Points
/// are one byte (image, intensity) or four (profile: byte 0 unused, bytes 1-3 the peak row times
/// 256, big-endian, 0 = no peak), as the header's pixel size says.
/// </summary>
public partial class ImageData
{
    internal ImageData()
    {
        _lock = new object();
    }

    /// <summary>
    /// Copies one kind of data (1 image, 2 profile, 4 intensity) and its header out of a frame.
    /// </summary>
    internal unsafe void UpdateData(lxCamData* camData, int type)
    {
        ImageInfo* info = NativeModule.lxCamData_GetImageInfo(camData, type);
        byte* data = NativeModule.lxCamData_GetData(camData, type);
        if (info == null || data == null)
        {
            return;
        }
        _imgHeader = (ImageInfo*)NativeModule.@new((ulong)sizeof(ImageInfo));
        *_imgHeader = *info;
        _imgData = new byte[info->width * info->height * info->pixelSize];
        Marshal.Copy((IntPtr)data, _imgData, 0, _imgData.Length);
        _imgData1 = _imgData;
    }

    public unsafe int Height
    {
        get { return _imgHeader == null ? 0 : _imgHeader->height; }
    }

    unsafe int PixelSize
    {
        get { return _imgHeader == null ? 1 : _imgHeader->pixelSize; }
    }

    public Bitmap DisplayImage
    {
        get
        {
            lock (_lock)
            {
                return GetDisplayImage1(_imgData, ref _img);
            }
        }
    }

    public int GetGrayPixel(int x, int y)
    {
        return GetGrayPixel1(_imgData, x, y);
    }

    /// <summary>
    /// The value at (x, y): the grey level, or for profile data the peak row times 256; 0 outside.
    /// </summary>
    int GetGrayPixel1(byte[] data, int x, int y)
    {
        if (data == null || x < 0 || y < 0 || x >= Width || y >= Height)
        {
            return 0;
        }
        int i = y * Width + x;
        return PixelSize == 4 ? data[4 * i + 1] << 16 | data[4 * i + 2] << 8 | data[4 * i + 3] : data[i];
    }

    int GetGrayPixel2(byte[] data, int x, int y)
    {
        return GetGrayPixel1(data, x, y);
    }

    /// <summary>
    /// 8-bit levels of the data: the bytes themselves, or for profile data each peak row scaled
    /// to 1..255 of the highest in the frame (0 = no peak).
    /// </summary>
    protected byte[] ToLevels(byte[] data)
    {
        if (data == null || PixelSize != 4)
        {
            return data;
        }
        int count = data.Length / 4;
        long max = 1;
        for (int i = 0; i < count; i++)
        {
            max = Math.Max(max, GetGrayPixel1(data, i % Width, i / Width));
        }
        byte[] levels = new byte[count];
        for (int i = 0; i < count; i++)
        {
            long v = GetGrayPixel1(data, i % Width, i / Width);
            levels[i] = (byte)(v == 0 ? 0 : Math.Max(1, v * 255 / max));
        }
        return levels;
    }

    /// <summary>
    /// An 8-bit grey bitmap of the data, made on first use and kept in img.
    /// </summary>
    unsafe Bitmap GetDisplayImage1(byte[] data, ref Bitmap img)
    {
        if (data == null || img != null)
        {
            return img;
        }
        int width = Width, height = Height;
        byte[] levels = ToLevels(data);
        Bitmap bmp = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
        ColorPalette palette = bmp.Palette;
        for (int i = 0; i < 256; i++)
        {
            palette.Entries[i] = Color.FromArgb(i, i, i);
        }
        bmp.Palette = palette;
        BitmapData bits = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
        for (int y = 0; y < height; y++)
        {
            Marshal.Copy(levels, y * width, bits.Scan0 + y * bits.Stride, width);
        }
        bmp.UnlockBits(bits);
        img = bmp;
        return img;
    }

    Bitmap GetDisplayImage2(byte[] data, ref Bitmap img)
    {
        return GetDisplayImage1(data, ref img);
    }

    /// <summary>
    /// Writes the data as a 24-bit image (grey, or for profile data bytes 1-3 as R, G, B so the
    /// values come back exactly); the format follows the extension (bmp, tif/tiff, png, jpg).
    /// A slot without data writes nothing and counts as done.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe bool SaveImageDataToFile(byte[] data, string file)
    {
        if (data == null)
        {
            return true;
        }
        try
        {
            int width = Width, height = Height, size = PixelSize;
            using (Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                BitmapData bits = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                for (int y = 0; y < height; y++)
                {
                    byte* row = (byte*)bits.Scan0 + y * bits.Stride;
                    for (int x = 0; x < width; x++)
                    {
                        int i = y * width + x;
                        row[3 * x] = data[size * i + size - 1];
                        row[3 * x + 1] = data[size * i + size / 2];
                        row[3 * x + 2] = data[size * i + (size == 4 ? 1 : 0)];
                    }
                }
                bmp.UnlockBits(bits);
                using (FileStream stream = new FileStream(file, FileMode.Create))
                {
                    bmp.Save(stream, FormatOf(file));
                }
            }
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    bool SaveImageDataToFile2(byte[] data, string file)
    {
        return SaveImageDataToFile(data, file);
    }

    static ImageFormat FormatOf(string file)
    {
        switch (Path.GetExtension(file).ToLowerInvariant())
        {
            case ".tif":
            case ".tiff":
                return ImageFormat.Tiff;
            case ".png":
                return ImageFormat.Png;
            case ".jpg":
            case ".jpeg":
                return ImageFormat.Jpeg;
        }
        return ImageFormat.Bmp;
    }

    /// <summary>
    /// Reads an image file as data of the type (2 profile: R, G, B are bytes 1-3; else grey) into
    /// slot 0-3 (sensors 1-4) or 4 (the single view). The first data read also becomes the single
    /// view and gives the header.
    /// </summary>
    unsafe void ReadFileImageData(string file, int type, int slot)
    {
        byte[] data;
        int width, height, size = type == 2 ? 4 : 1;
        using (FileStream stream = File.OpenRead(file))
        using (Bitmap bmp = new Bitmap(stream))
        {
            width = bmp.Width;
            height = bmp.Height;
            data = new byte[width * height * size];
            BitmapData bits = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < height; y++)
            {
                byte* row = (byte*)bits.Scan0 + y * bits.Stride;
                for (int x = 0; x < width; x++)
                {
                    int i = y * width + x;
                    data[size * i + size - 1] = row[3 * x];
                    data[size * i + size / 2] = row[3 * x + 1];
                    data[size * i + (size == 4 ? 1 : 0)] = row[3 * x + 2];
                }
            }
            bmp.UnlockBits(bits);
        }
        if (_imgHeader == null)
        {
            _imgHeader = (ImageInfo*)NativeModule.@new((ulong)sizeof(ImageInfo));
            *_imgHeader = new ImageInfo { width = width, height = height, pixelSize = size };
        }
        switch (slot)
        {
            case 0: _imgData1 = data; break;
            case 1: _imgData2 = data; break;
            case 2: _imgData3 = data; break;
            case 3: _imgData4 = data; break;
            default: _imgData = data; break;
        }
        if (_imgData == null)
        {
            _imgData = data;
        }
    }
}

public partial class ProfileImageData
{
    internal ProfileImageData()
    {
    }

    internal unsafe void UpdateData(lxCamData* camData, byte type)
    {
        base.UpdateData(camData, type);
        _pixelLevelData = ToLevels(_imgData);
    }

    protected override void AfterLoadImageFromFile()
    {
        _pixelLevelData = ToLevels(_imgData);
    }

    /// <summary>
    /// Appends the profiles to a text file, one line per profile, the peak row of each point
    /// separated by commas (0 = no peak).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SaveAsText(string file)
    {
        if (_imgData == null)
        {
            return false;
        }
        StringBuilder text = new StringBuilder();
        for (int y = 0; y < Height; y++)
        {
            for (int x = 0; x < Width; x++)
            {
                text.Append(x == 0 ? "" : ",").Append((GetGrayPixel(x, y) / 256.0).ToString("0.###", CultureInfo.InvariantCulture));
            }
            text.AppendLine();
        }
        try
        {
            File.AppendAllText(file, text.ToString());
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
}
