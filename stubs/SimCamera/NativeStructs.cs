// Stand-in for the camera device: the native structures the camera library shares with the SDK
// (006), laid out as plain unmanaged structs because 006 reads them through pointers.
using System.Runtime.InteropServices;

/// <summary>Handle of one opened camera; the simulator knows a handle by its address.</summary>
public struct lxCameraLib
{
    int reserved;
}

/// <summary>Header of one kind of frame data.</summary>
public struct ImageInfo
{
    public int width;       // first int: points per row
    public int height;      // rows (image) or profiles (profile, intensity)
    public int offsetX;     // ROI position on the sensor
    public int offsetY;
    public int pixelSize;   // bytes per point: 1 (image, intensity) or 4 (profile)
}

/// <summary>
/// One frame: its timestamp (microseconds since the camera powered on), the mask of the kinds it
/// holds (1 image, 2 profile, 4 intensity) and, per kind, a header and the data.
/// </summary>
public unsafe struct lxCamData
{
    public long timeStamp;
    public int dataType;
    public ImageInfo image;
    public ImageInfo profile;
    public ImageInfo intensity;
    public byte* imageData;
    public byte* profileData;
    public byte* intensityData;
}

/// <summary>One camera found by discovery. Addresses are in host byte order.</summary>
public unsafe struct lxDeviceInfo
{
    public fixed sbyte manufacturer[32];
    public fixed sbyte userName[32];
    public fixed sbyte serial[32];
    public fixed sbyte mac[24];
    public uint ip;
    public uint subnet;
    public int status;      // 0 reachable, 1 not reachable, 2 controlled by another host
}

/// <summary>Description of one feature (GenICam-like node).</summary>
public unsafe struct lxFeatureNode
{
    public int type;            // 0 integer, 1 float, 2 boolean, 3 enumeration, 4 command
    public int accessMode;      // 0 read only, 1 write only, 2 read/write
    public int visibility;
    public int representation;  // 0 linear, 1 hexadecimal
    public short index;
    public short enumCount;
    public uint length;         // bytes of the value
    public long min, max, inc;
    public double floatMin, floatMax, floatInc;
    public byte precision;
    public int address;
    public long pollingTime;
    public sbyte* displayName;
    public sbyte* toolTip;
}

/// <summary>
/// A feature value: integers, enumeration indexes, booleans (0/1) and command arguments in
/// intValue, floats in floatValue.
/// </summary>
public struct lxFeatureValue
{
    public long intValue;
    public double floatValue;
}

// Offline profile pre-processing stages (native memory only; 006 reads the enable flags).
public struct InvalidDataProcess { public byte enable; public byte reserved; public ushort count; }
public struct MedianFilterProcess { public byte enable; public byte width; public byte height; public byte reserved; }
public struct MeanFilterProcess { public byte enable; public byte width; public byte height; public byte reserved; }
public struct SmoothProcess { public byte enable; public byte level; public ushort reserved; }
public struct CrestFilterProcess { public byte enable; public byte width; public ushort reserved; }

/// <summary>The pre-processing pipeline, 32 bytes; byte 0 is its enable flag.</summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
public struct LxImageProcess
{
    public byte enable;
    public InvalidDataProcess invalidData;
    public MedianFilterProcess median;
    public MeanFilterProcess mean;
    public SmoothProcess smooth;
    public CrestFilterProcess crest;
}
