// Stand-in for the camera device: the camera library's functions the SDK (006) calls through
// NativeModule: discovery, open, callbacks, features, snapshots, frames, the calibration block,
// EEPROM and flash, plus the plain native memory helpers (new/delete/free, the pre-processing
// pipeline's memory) the SDK uses beside them.
using System;
using System.Runtime.InteropServices;

public static unsafe class NativeModule
{
    // ---- native memory ----

    public static void* @new(ulong size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    public static void delete(void* p, ulong size)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    public static void free(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    public static void DeleteCharArray(sbyte* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    /// <summary>exception_ptr is 16 bytes of plain data here: copy it.</summary>
    public static void __ExceptionPtrCopy(void* dst, void* src)
    {
        Buffer.MemoryCopy(src, dst, 16, 16);
    }

    public static void __ExceptionPtrDestroy(void* p)
    {
        *(long*)p = 0;
        *((long*)p + 1) = 0;
    }

    /// <summary>Initialises the pipeline: every stage off, default windows.</summary>
    public static LxImageProcess* LxImageProcess_Construct(LxImageProcess* p)
    {
        *p = default(LxImageProcess);
        p->invalidData.count = 5;
        p->median.width = p->median.height = 3;
        p->mean.width = p->mean.height = 3;
        p->smooth.level = 1;
        p->crest.width = 3;
        return p;
    }

    /// <summary>Stage 0 invalid data, 1 median, 2 mean, 3 smooth, 4 crest.</summary>
    public static void* LxImageProcess_GetProcess(LxImageProcess* p, int stage)
    {
        switch (stage)
        {
            case 0: return &p->invalidData;
            case 1: return &p->median;
            case 2: return &p->mean;
            case 3: return &p->smooth;
            case 4: return &p->crest;
        }
        return null;
    }

    // ---- discovery and open ----

    /// <summary>Fills up to max entries with the cameras that answer (those powered on).</summary>
    public static ushort lxCameraLib_Discover(lxDeviceInfo* list, int max, int* found, int timeoutMs, byte allSubnets)
    {
        int n = 0;
        foreach (SimDevice d in SimDevices.Devices)
        {
            if (!d.IsOn || n >= max)
            {
                continue;
            }
            lxDeviceInfo* info = list + n++;
            *info = default(lxDeviceInfo);
            Copy(SimDevice.Vendor, info->manufacturer, 32);
            Copy(d.UserName, info->userName, 32);
            Copy(d.Serial, info->serial, 32);
            Copy(d.Mac, info->mac, 24);
            info->ip = d.Ip;
            info->subnet = d.Subnet;
            info->status = d.Controlled ? 2 : 0;
        }
        *found = n;
        return SimDevice.Success;
    }

    static void Copy(string text, sbyte* dst, int size)
    {
        int i = 0;
        for (; text != null && i < text.Length && i < size - 1; i++)
        {
            dst[i] = (sbyte)text[i];
        }
        dst[i] = 0;
    }

    /// <summary>Opens the camera with this serial; mode 0 monitor (shared), 1 control (exclusive).</summary>
    public static ushort lxCameraLib_Open(sbyte* serial, int mode, lxCameraLib** cam)
    {
        *cam = null;
        string name = Module1.Text(serial);
        foreach (SimDevice d in SimDevices.Devices)
        {
            if (d.Serial == name)
            {
                SimSession session;
                ushort status = d.Open(mode == 1, out session);
                if (status == SimDevice.Success)
                {
                    *cam = (lxCameraLib*)session.Handle;
                }
                return status;
            }
        }
        return SimDevice.DeviceNotFound;
    }

    /// <summary>Registers the frame, log and event callbacks (native function pointers).</summary>
    public static ushort lxCameraLib_RegisterCallbacks(lxCameraLib* cam, byte camId, IntPtr data, IntPtr log, IntPtr evt)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        s.Register(camId, data, log, evt);
        s.Log(1, s.Device.Serial + " opened" + (s.Control ? " for control" : " for monitoring"));
        return SimDevice.Success;
    }

    // ---- features ----

    static ushort Lookup(lxCameraLib* cam, sbyte* name, out SimSession session, out SimFeature feature)
    {
        feature = null;
        session = SimSession.FindOpen(cam);
        if (session == null)
        {
            return SimDevice.NotInit;
        }
        feature = SimFeatures.Find(Module1.Text(name));
        return feature == null ? SimDevice.FeatureNotFound : SimDevice.Success;
    }

    public static ushort lxCameraLib_GetFeature(lxCameraLib* cam, sbyte* name, lxFeatureNode* node)
    {
        SimSession s;
        SimFeature f;
        ushort status = Lookup(cam, name, out s, out f);
        if (status != SimDevice.Success)
        {
            return status;
        }
        double min, max;
        s.Device.Describe(f, out min, out max);
        *node = default(lxFeatureNode);
        node->type = (int)f.Type;
        node->accessMode = f.ReadOnly ? 0 : f.Type == SimFeatureType.Command ? 1 : 2;
        node->representation = f.Hex ? 1 : 0;
        node->index = (short)SimFeatures.All.IndexOf(f);
        node->enumCount = (short)(f.Entries != null ? f.Entries.Length : 0);
        node->length = f.Type == SimFeatureType.Boolean ? 1u : f.Type == SimFeatureType.Enumeration ? 4u : 8u;
        node->min = (long)Math.Floor(min);
        node->max = (long)Math.Ceiling(max);
        node->inc = (long)Math.Max(1, Math.Round(f.Inc));
        node->floatMin = min;
        node->floatMax = max;
        node->floatInc = f.Inc;
        node->precision = f.Precision;
        node->address = 0x10000 + 4 * node->index;
        node->displayName = Module1.Native(f.DisplayName);
        node->toolTip = Module1.Native(f.DisplayName);
        return SimDevice.Success;
    }

    public static sbyte* lxCameraLib_GetEnumEntry(lxCameraLib* cam, sbyte* name, int index)
    {
        SimFeature f = SimFeatures.Find(Module1.Text(name));
        return f == null || f.Entries == null || index < 0 || index >= f.Entries.Length ? null : Module1.Native(f.Entries[index]);
    }

    public static ushort lxCameraLib_GetFeatureValue(lxCameraLib* cam, sbyte* name, lxFeatureValue* value)
    {
        SimSession s;
        SimFeature f;
        ushort status = Lookup(cam, name, out s, out f);
        if (status != SimDevice.Success)
        {
            return status;
        }
        double v = s.Device.Get(f);
        value->floatValue = v;
        value->intValue = (long)v;
        return SimDevice.Success;
    }

    public static ushort lxCameraLib_SetFeatureValue(lxCameraLib* cam, sbyte* name, lxFeatureValue* value)
    {
        SimSession s;
        SimFeature f;
        ushort status = Lookup(cam, name, out s, out f);
        if (status != SimDevice.Success)
        {
            return status;
        }
        return s.Device.Set(f, f.Type == SimFeatureType.Float ? value->floatValue : value->intValue);
    }

    // ---- frames ----

    public static ushort lxCameraLib_Snap(lxCameraLib* cam, lxCamData** frame)
    {
        *frame = null;
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        *frame = s.Snap();
        s.Received++;
        return SimDevice.Success;
    }

    public static void lxCamData_Free(lxCamData* frame)
    {
        SimScene.Free(frame);
    }

    public static ushort lxCameraLib_GetFPS(lxCameraLib* cam, double* fps)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        *fps = s.MeasuredFps;
        return SimDevice.Success;
    }

    public static long lxCamData_GetTimeStamp(lxCamData* frame)
    {
        return frame->timeStamp;
    }

    public static int lxCamData_GetDataType(lxCamData* frame)
    {
        return frame->dataType;
    }

    /// <summary>Header of one kind (1 image, 2 profile, 4 intensity), or null when the frame lacks it.</summary>
    public static ImageInfo* lxCamData_GetImageInfo(lxCamData* frame, int type)
    {
        if ((frame->dataType & type) == 0)
        {
            return null;
        }
        return type == 1 ? &frame->image : type == 2 ? &frame->profile : type == 4 ? &frame->intensity : null;
    }

    public static byte* lxCamData_GetData(lxCamData* frame, int type)
    {
        if ((frame->dataType & type) == 0)
        {
            return null;
        }
        return type == 1 ? frame->imageData : type == 2 ? frame->profileData : type == 4 ? frame->intensityData : null;
    }

    // ---- camera memories ----

    static ushort Transfer(lxCameraLib* cam, Func<SimDevice, byte[]> memory, uint address, byte* buffer, uint length, bool write)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        byte[] mem = memory(s.Device);
        if (buffer == null || (ulong)address + length > (ulong)mem.Length)
        {
            return SimDevice.InvalidParameter;
        }
        lock (s.Device)
        {
            if (write)
            {
                Marshal.Copy((IntPtr)buffer, mem, (int)address, (int)length);
            }
            else
            {
                Marshal.Copy(mem, (int)address, (IntPtr)buffer, (int)length);
            }
        }
        return SimDevice.Success;
    }

    public static ushort lxCameraLib_ReadEEPROM(lxCameraLib* cam, uint address, byte* buffer, uint length)
    {
        return Transfer(cam, d => d.Eeprom, address, buffer, length, false);
    }

    public static ushort lxCameraLib_WriteEEPROM(lxCameraLib* cam, uint address, byte* buffer, uint length)
    {
        return Transfer(cam, d => d.Eeprom, address, buffer, length, true);
    }

    public static ushort lxCameraLib_ReadFlash(lxCameraLib* cam, uint address, byte* buffer, uint length)
    {
        return Transfer(cam, d => d.Flash, address, buffer, length, false);
    }

    public static ushort lxCameraLib_WriteFlash(lxCameraLib* cam, uint address, byte* buffer, uint length)
    {
        return Transfer(cam, d => d.Flash, address, buffer, length, true);
    }

    /// <summary>Reads the start of the 2048-byte calibration block.</summary>
    public static ushort lxCameraLib_ReadCalibData(lxCameraLib* cam, byte* buffer, uint length)
    {
        return Transfer(cam, d => d.Calibration, 0, buffer, Math.Min(length, (uint)SimCalibration.BlockSize), false);
    }

    /// <summary>Replaces the calibration block (zero-filled past the data written).</summary>
    public static ushort lxCameraLib_WriteCalibData(lxCameraLib* cam, byte* buffer, uint length)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        if (buffer == null || length == 0 || length > SimCalibration.BlockSize)
        {
            return SimDevice.InvalidParameter;
        }
        var block = new byte[SimCalibration.BlockSize];
        Marshal.Copy((IntPtr)buffer, block, 0, (int)length);
        lock (s.Device)
        {
            s.Device.Calibration = block;
        }
        return SimDevice.Success;
    }
}
