// Stand-in for the camera device: the camera library's functions the SDK (006) calls through
// Module1 (open handle, video, information strings, parameter files, commands, temperatures,
// network settings, counters), answered by the simulated cameras.
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;

public static unsafe class Module1
{
    static readonly Dictionary<string, IntPtr> strings = new Dictionary<string, IntPtr>();

    /// <summary>A native copy of a string that stays valid for the process lifetime.</summary>
    internal static sbyte* Native(string text)
    {
        lock (strings)
        {
            IntPtr p;
            if (!strings.TryGetValue(text, out p))
            {
                strings[text] = p = Marshal.StringToHGlobalAnsi(text);
            }
            return (sbyte*)p;
        }
    }

    internal static string Text(sbyte* text)
    {
        return text == null ? null : new string(text);
    }

    /// <summary>Firewall exception for the application: nothing to do here, so it succeeds.</summary>
    public static bool AddAppToFirewallException(sbyte* appName, sbyte* ruleName)
    {
        return true;
    }

    /// <summary>Start video.</summary>
    public static ushort lxCameraLib_StartVideo(lxCameraLib* cam)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        s.StartVideo();
        return SimDevice.Success;
    }

    /// <summary>Stop video.</summary>
    public static ushort lxCameraLib_StopVideo(lxCameraLib* cam)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        s.StopVideo();
        return SimDevice.Success;
    }

    /// <summary>Close the connection; the handle stays until bev.</summary>
    public static ushort lxCameraLib_Close(lxCameraLib* cam)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        s.Close();
        return SimDevice.Success;
    }

    /// <summary>Destroy the handle.</summary>
    public static void lxCameraLib_Release(lxCameraLib* cam)
    {
        SimSession s = SimSession.Find(cam);
        if (s != null)
        {
            s.Destroy();
        }
    }

    /// <summary>Stop the heartbeat watchdog (the camera then never drops the connection).</summary>
    public static void lxCameraLib_CloseWatchDog(lxCameraLib* cam)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s != null)
        {
            s.Heartbeat = 0;
        }
    }

    /// <summary>Heartbeat rate in ms.</summary>
    public static ushort lxCameraLib_SetHeartBeatRate(lxCameraLib* cam, uint rate)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        s.Heartbeat = rate;
        return SimDevice.Success;
    }

    /// <summary>Filter driver: the simulated link needs none.</summary>
    public static ushort lxCameraLib_InitFilterDriver(lxCameraLib* cam)
    {
        return SimSession.FindOpen(cam) == null ? SimDevice.NotInit : SimDevice.Success;
    }

    public static ushort lxCameraLib_CloseFilterDriver(lxCameraLib* cam)
    {
        return SimSession.FindOpen(cam) == null ? SimDevice.NotInit : SimDevice.Success;
    }

    /// <summary>Evaluation unit flag: the simulated cameras are production units.</summary>
    public static bool bfe(lxCameraLib* cam)
    {
        return false;
    }

    /// <summary>Frames the host received on this handle.</summary>
    public static ulong lxCameraLib_GetTotalReceivedCount(lxCameraLib* cam)
    {
        SimSession s = SimSession.Find(cam);
        return s == null ? 0 : s.Received;
    }

    /// <summary>Frames the camera produced since power-on.</summary>
    public static ulong lxCameraLib_GetTotalFrameCount(lxCameraLib* cam)
    {
        SimSession s = SimSession.Find(cam);
        return s == null ? 0 : (ulong)s.Device.FrameCount;
    }

    /// <summary>Non-zero while the camera description (XML) is not loaded.</summary>
    public static int lxCameraLib_IsXmlError(lxCameraLib* cam)
    {
        SimSession s = SimSession.FindOpen(cam);
        return s == null || !s.XmlLoaded ? 1 : 0;
    }

    static sbyte* Info(lxCameraLib* cam, Func<SimDevice, string> field)
    {
        SimSession s = SimSession.Find(cam);
        return Native(s == null ? string.Empty : field(s.Device));
    }

    public static sbyte* lxCameraLib_GetCameraName(lxCameraLib* cam) { return Info(cam, d => d.Serial); }

    public static sbyte* lxCameraLib_GetCameraUserName(lxCameraLib* cam) { return Info(cam, d => d.UserName); }

    public static sbyte* lxCameraLib_GetCameraVersion(lxCameraLib* cam) { return Info(cam, d => SimDevice.Version); }

    public static sbyte* lxCameraLib_GetCameraVendorName(lxCameraLib* cam) { return Info(cam, d => SimDevice.Vendor); }

    public static sbyte* lxCameraLib_GetCameraModelName(lxCameraLib* cam) { return Info(cam, d => d.Serial); }

    public static sbyte* lxCameraLib_GetCameraManufacturerInfo(lxCameraLib* cam) { return Info(cam, d => SimDevice.Vendor + " 3D laser line profiler " + d.Serial); }

    /// <summary>Set the user-defined name.</summary>
    public static void lxCameraLib_SetCameraUserName(lxCameraLib* cam, sbyte* name)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s != null)
        {
            s.Device.UserName = Text(name);
        }
    }

    /// <summary>Load the camera description from a file.</summary>
    public static ushort lxCameraLib_LoadConfiguration(lxCameraLib* cam, sbyte* path)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        s.XmlLoaded = System.IO.File.Exists(Text(path));
        return s.XmlLoaded ? SimDevice.Success : SimDevice.XmlNotInit;
    }

    /// <summary>Load parameters from a text file.</summary>
    public static ushort lxCameraLib_LoadParamsFromFile(lxCameraLib* cam, sbyte* path)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        int failed;
        ushort status = s.Device.LoadParameters(Text(path), out failed);
        if (failed > 0)
        {
            s.Log(3, failed + " parameters in " + Text(path) + " were refused");
        }
        return status;
    }

    /// <summary>Save parameters to a text file.</summary>
    public static ushort lxCameraLib_SaveParamsToFile(lxCameraLib* cam, sbyte* path)
    {
        SimSession s = SimSession.FindOpen(cam);
        return s == null ? SimDevice.NotInit : s.Device.SaveParameters(Text(path));
    }

    /// <summary>Run a command feature.</summary>
    public static ushort lxCameraLib_SetCommand(lxCameraLib* cam, sbyte* name, uint argument)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        SimFeature f = SimFeatures.Find(Text(name));
        return f == null || f.Type != SimFeatureType.Command ? SimDevice.FeatureNotFound : s.Device.Execute(f.Name);
    }

    /// <summary>Temperature in degrees C: 0 FPGA, 1 sensor, 2 PHY, 3 shell.</summary>
    public static double lxCameraLib_GetTemp(lxCameraLib* cam, int index)
    {
        SimSession s = SimSession.Find(cam);
        return s == null ? double.NaN : s.Device.Temperature(index);
    }

    /// <summary>Network settings (addresses in host byte order); the camera answers on the new address.</summary>
    public static ushort lxCameraLib_SetNetConfig(lxCameraLib* cam, byte dhcp, uint ip, uint mask, uint gateway)
    {
        SimSession s = SimSession.FindOpen(cam);
        if (s == null)
        {
            return SimDevice.NotInit;
        }
        if (dhcp == 0 && (ip == 0 || ip == uint.MaxValue || mask == 0 || mask == uint.MaxValue))
        {
            return SimDevice.InvalidParameter;
        }
        if (dhcp == 0)
        {
            s.Device.Ip = ip;
            s.Device.Subnet = mask;
            s.Device.Gateway = gateway;
        }
        return SimDevice.Success;
    }

    /// <summary>Dotted address to network byte order; 0xFFFFFFFF when it does not parse.</summary>
    public static uint inet_addr(sbyte* text)
    {
        IPAddress address;
        if (!IPAddress.TryParse(Text(text) ?? string.Empty, out address))
        {
            return uint.MaxValue;
        }
        return BitConverter.ToUInt32(address.GetAddressBytes(), 0);
    }

    public static uint ntohl(uint value)
    {
        return (uint)IPAddress.NetworkToHostOrder((int)value);
    }

    public static void delete(void* p, int size)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }
}
