// Stand-in for the camera device: the simulated cameras. Each holds its network identity, power
// state, feature values with their register semantics, user sets, an 8 KiB EEPROM, a 16 MiB
// flash, the calibration block, temperatures and counters, and the handles opened on it.
// Everything lives in memory for the lifetime of the process. A camera leaves the factory as
// LXFirmwareUpdate's Update All leaves it: firmware images of its own in the flash, listed in the
// app table, and the URL of its zipped description in the EEPROM.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

/// <summary>
/// Keeps three simulated cameras in a static array and lets PowerCycle switch them all off for a
/// span: PowerOff moves the power-on time into the future so IsOn stays false until then, reboots
/// the values to factory plus start-up set, and drops every open session with a removed event after
/// releasing the lock. Feature reads and writes lock the device; several value features read or
/// write side tables indexed by an address feature, so that address must be set first. A control
/// Open evicts the other sessions, and the flash image is built only on first access.
/// </summary>
public static class SimDevices
{
    internal static readonly SimDevice[] Devices =
    {
        new SimDevice("LS-1010", "Cam1", "00:5A:54:36:70:01", 0x0A4D000B, 0, 0x1010, false),
        new SimDevice("LS-2010", "Cam2", "00:5A:54:36:70:02", 0x0A4D000C, 1, 0x2010, false),
        new SimDevice("LS-2210", "Cam3", "00:5A:54:41:08:03", 0x0A4D000D, 2, 0x2210, true),
    };

    /// <summary>
    /// Cuts the power of every simulated camera for the given time: they drop out of discovery,
    /// open handles get a removed event and stop working, and the cameras come back rebooted.
    /// </summary>
    public static void PowerCycle(TimeSpan off)
    {
        foreach (SimDevice device in Devices)
        {
            device.PowerOff(off);
        }
    }
}

internal class SimDevice
{
    // Status codes the camera library returns (LX_CAMERA_STATUS in the SDK).
    public const ushort Success = 0, Error = 0x8001, InvalidParameter = 0x8002, NotInit = 0x8003,
        XmlNotInit = 0x8004, FeatureNotFound = 0x8005, AccessDenied = 0x8006, DeviceNotFound = 0x8007;
    // Event ids (LX_CAMERA_EVENT in the SDK).
    public const ushort EventAccessDenied = 1, EventRemoved = 2, EventParameterChanged = 6;
    public const int EepromSize = 8 * 1024, FlashSize = 16 * 1024 * 1024;
    public const string Vendor = "Zennenex", Version = "1.4.2";

    public readonly string Serial, Mac;
    public string UserName;
    public uint Ip, Subnet = 0xFFFFFF00, Gateway;
    public readonly byte[] Eeprom = new byte[EepromSize];
    public byte[] Calibration = SimCalibration.BuildBlock();
    public readonly List<SimSession> Sessions = new List<SimSession>();
    public long FrameCount, ChunkCount, Line;
    public uint Seed = 2463534242;

    readonly Dictionary<string, double> factory = new Dictionary<string, double>();
    readonly Dictionary<string, double> values = new Dictionary<string, double>();
    readonly Dictionary<int, Dictionary<string, double>> userSets = new Dictionary<int, Dictionary<string, double>>();
    readonly Dictionary<uint, uint> registers = new Dictionary<uint, uint>();
    readonly ushort[] gamma = new ushort[1024];
    readonly long[] pointX = new long[10], pointY = new long[10];
    readonly ushort[] sensorRegisters = new ushort[256];
    readonly uint modelCode;
    readonly bool fast;
    byte[] flash;
    readonly byte[] descriptionZip;
    int startupSet;
    DateTime poweredOn;

    public SimDevice(string serial, string userName, string mac, uint ip, int laserType, uint modelCode, bool fast)
    {
        Serial = serial;
        UserName = userName;
        Mac = mac;
        Ip = ip;
        Gateway = (ip & Subnet) | 1;
        this.modelCode = modelCode;
        this.fast = fast;
        foreach (SimFeature f in SimFeatures.All)
        {
            factory[f.Name] = f.Default;
        }
        factory["LaserType"] = laserType;
        // Factory EEPROM: erased cells read 0xFF; MAC at 0x0000, serial numbers at 0x0064,
        // 0x1040 (CMOS) and 0x1060 (laser).
        for (int i = 0; i < EepromSize; i++)
        {
            Eeprom[i] = 0xFF;
        }
        byte[] macBytes = mac.Split(':').Select(b => Convert.ToByte(b, 16)).ToArray();
        macBytes.CopyTo(Eeprom, 0);
        PutText(0x0064, serial);
        PutText(0x1040, "CM" + serial.Substring(3));
        PutText(0x1060, "LA" + serial.Substring(3));
        // The device description, zipped as Update All flashes it, and its URL at 0x1C00.
        using (var zip = new MemoryStream())
        {
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create))
            using (var xml = new StreamWriter(archive.CreateEntry("gvrd-tpg.xml").Open()))
            {
                xml.Write("<RegisterDescription ModelName=\"{0}\" VendorName=\"{1}\" />", serial, Vendor);
            }
            descriptionZip = zip.ToArray();
        }
        PutText(0x1C00, string.Format("Local:LS-1010.zip;FEC20000;{0:X8}", descriptionZip.Length), 512);
        poweredOn = DateTime.UtcNow;
        Boot();
    }

    /// <summary>Writes the text into the EEPROM field at the address, zero-padded to its length.</summary>
    void PutText(int address, string text, int length = 16)
    {
        var field = new byte[length];
        Encoding.ASCII.GetBytes(text).CopyTo(field, 0);
        field.CopyTo(Eeprom, address);
    }

    public bool IsOn
    {
        get { return DateTime.UtcNow >= poweredOn; }
    }

    public double Uptime
    {
        get { return Math.Max(0, (DateTime.UtcNow - poweredOn).TotalSeconds); }
    }

    /// <summary>Start-up state: factory values overlaid by the start-up user set.</summary>
    void Boot()
    {
        values.Clear();
        foreach (var pair in factory)
        {
            values[pair.Key] = pair.Value;
        }
        if (userSets.ContainsKey(startupSet))
        {
            foreach (var pair in userSets[startupSet])
            {
                values[pair.Key] = pair.Value;
            }
        }
        for (int i = 0; i < gamma.Length; i++)
        {
            gamma[i] = (ushort)i;
        }
        Array.Clear(pointX, 0, pointX.Length);
        Array.Clear(pointY, 0, pointY.Length);
        registers.Clear();
        registers[0] = modelCode;
        registers[4] = fast ? 0x00F10203u : 0x00010203u;
        Array.Clear(sensorRegisters, 0, sensorRegisters.Length);
        sensorRegisters[0] = 0x5A12;
        FrameCount = ChunkCount = Line = 0;
    }

    public void PowerOff(TimeSpan off)
    {
        List<SimSession> dropped;
        lock (this)
        {
            poweredOn = DateTime.UtcNow + off;
            dropped = Sessions.ToList();
            Sessions.Clear();
            Boot();
        }
        foreach (SimSession session in dropped)
        {
            session.Drop(EventRemoved, Serial + " removed");
        }
    }

    /// <summary>Opens a handle; control access is exclusive and takes the camera from monitors.</summary>
    public ushort Open(bool control, out SimSession session)
    {
        session = null;
        List<SimSession> denied;
        lock (this)
        {
            if (!IsOn)
            {
                return DeviceNotFound;
            }
            if (Sessions.Any(s => s.Control))
            {
                return AccessDenied;
            }
            denied = control ? Sessions.ToList() : new List<SimSession>();
            if (control)
            {
                Sessions.Clear();
            }
            session = new SimSession(this, control);
            Sessions.Add(session);
        }
        foreach (SimSession other in denied)
        {
            other.Drop(EventAccessDenied, Serial + " taken over by a control connection");
        }
        return Success;
    }

    public bool Controlled
    {
        get { lock (this) return Sessions.Any(s => s.Control); }
    }

    public double Temperature(int index)
    {
        double[] start = { 48, 42, 45, 33 };
        if (index < 0 || index >= start.Length)
        {
            return double.NaN;
        }
        double t = Uptime;
        return start[index] + 8 * (1 - Math.Exp(-t / 300)) + 0.3 * Math.Sin(t / 5 + index);
    }

    /// <summary>Trigger rate in Hz: lines per second in profile mode, frames per second in image mode.</summary>
    double TriggerRate
    {
        get { return values["TriggerModeSelector"] == 0 ? values["InternalTriggerCycle"] : values["TriggerCycle"]; }
    }

    bool ProfileMode
    {
        get { return values["CameraMode"] == 1; }
    }

    public double FramePeriodMs
    {
        get
        {
            lock (this)
            {
                return 1000.0 * (ProfileMode ? values["ProfilesPerFrame"] : 1) / TriggerRate;
            }
        }
    }

    public bool InternalTrigger
    {
        get { lock (this) return values["TriggerModeSelector"] == 0; }
    }

    double MaxOf(SimFeature f)
    {
        switch (f.Name)
        {
            case "Width": return SimCalibration.SensorWidth - values["OffsetX"];
            case "OffsetX": return SimCalibration.SensorWidth - values["Width"];
            case "Height": return SimCalibration.SensorHeight - values["OffsetY"];
            case "OffsetY": return SimCalibration.SensorHeight - values["Height"];
        }
        return f.Max;
    }

    public void Describe(SimFeature f, out double min, out double max)
    {
        lock (this)
        {
            min = f.Min;
            max = MaxOf(f);
        }
    }

    public double Get(SimFeature f)
    {
        lock (this)
        {
            switch (f.Name)
            {
                case "GammaAddrValue":
                    int address = (int)values["GammaCurrentAddr"];
                    return (address << 16) | gamma[address];
                case "GammaControlPointXAxis": return pointX[(int)values["GammaControlPointAddr"]];
                case "GammaControlPointYAxis": return pointY[(int)values["GammaControlPointAddr"]];
                case "MemoryValueHex":
                    uint value;
                    return registers.TryGetValue((uint)values["MemoryAddress"], out value) ? value : 0;
                case "SensorRegisterValueHex": return sensorRegisters[(int)values["SensorRegisterAddress"]];
                case "DeviceTemperature": return Temperature((int)values["DeviceTemperatureSelector"]);
                case "TemperatureSensorValue": return Temperature(1);
                case "ShellTemperatureSensorValue": return Temperature(3);
                case "FpgaOverTempAlarm": return Temperature(0) > 85 ? 1 : 0;
                case "CameraFPS": return 1000.0 / FramePeriodMs;
                case "FpgaPeakFps": return ProfileMode ? TriggerRate : 0;
                case "TotalFrameCount": return FrameCount;
                case "TotalChunkCount": return ChunkCount;
                case "FpgaIoLevGrp": return values["LaserOn"];
                case "UserSetDefaultSelector": return startupSet;
            }
            double v;
            return values.TryGetValue(f.Name, out v) ? v : 0;
        }
    }

    /// <summary>Writes a value; values outside the range are refused with InvalidParameter.</summary>
    public ushort Set(SimFeature f, double v)
    {
        if (f.ReadOnly)
        {
            return AccessDenied;
        }
        if (f.Type == SimFeatureType.Command)
        {
            return Execute(f.Name);
        }
        if (f.Type == SimFeatureType.Boolean)
        {
            v = v != 0 ? 1 : 0;
        }
        lock (this)
        {
            if (double.IsNaN(v) || v < f.Min || v > MaxOf(f))
            {
                return InvalidParameter;
            }
            switch (f.Name)
            {
                case "GammaAddrValue":
                    if (((long)v & 0xFFFF) > 1023)
                    {
                        return InvalidParameter;
                    }
                    gamma[((long)v >> 16) & 0x3FF] = (ushort)((long)v & 0xFFFF);
                    return Success;
                case "GammaControlPointXAxis": pointX[(int)values["GammaControlPointAddr"]] = (long)v; return Success;
                case "GammaControlPointYAxis": pointY[(int)values["GammaControlPointAddr"]] = (long)v; return Success;
                case "MemoryValueHex": registers[(uint)values["MemoryAddress"]] = (uint)v; return Success;
                case "SensorRegisterValueHex": sensorRegisters[(int)values["SensorRegisterAddress"]] = (ushort)v; return Success;
                case "UserSetDefaultSelector": startupSet = (int)v; return Success;
            }
            values[f.Name] = v;
            return Success;
        }
    }

    public ushort Execute(string command)
    {
        switch (command)
        {
            case "UserSetSave":
                lock (this)
                {
                    userSets[(int)values["UserSetSelector"]] = SimFeatures.All.Where(f => f.Persist)
                        .ToDictionary(f => f.Name, f => values[f.Name]);
                }
                return Success;
            case "UserSetLoad":
                lock (this)
                {
                    Dictionary<string, double> set;
                    userSets.TryGetValue((int)values["UserSetSelector"], out set);
                    foreach (SimFeature f in SimFeatures.All.Where(f => f.Persist))
                    {
                        values[f.Name] = set != null ? set[f.Name] : factory[f.Name];
                    }
                }
                Notify(EventParameterChanged, "User set loaded");
                return Success;
            case "SoftTriggerCommand":
                lock (this)
                {
                    if (values["SoftTriggerEnable"] == 0)
                    {
                        return Error;
                    }
                    foreach (SimSession s in Sessions)
                    {
                        s.SoftTrigger();
                    }
                }
                return Success;
            case "SystemSoftReboot":
                PowerOff(TimeSpan.FromSeconds(1));
                return Success;
        }
        // Sensor calibration, delay recalibration, resets and DAC saves: accepted, nothing to simulate.
        return SimFeatures.Find(command) != null ? Success : FeatureNotFound;
    }

    void Notify(ushort eventId, string message)
    {
        SimSession[] open;
        lock (this)
        {
            open = Sessions.ToArray();
        }
        foreach (SimSession s in open)
        {
            s.RaiseEvent(eventId, message);
        }
    }

    /// <summary>Parameter file: one "Name=Value" line per saved feature, enumerations by entry name.</summary>
    public ushort SaveParameters(string path)
    {
        var text = new StringBuilder();
        lock (this)
        {
            foreach (SimFeature f in SimFeatures.All.Where(f => f.Persist))
            {
                double v = values[f.Name];
                text.Append(f.Name).Append('=')
                    .AppendLine(f.Entries != null ? f.Entries[(int)v] : v.ToString("R", CultureInfo.InvariantCulture));
            }
        }
        try
        {
            File.WriteAllText(path, text.ToString());
            return Success;
        }
        catch (Exception)
        {
            return Error;
        }
    }

    public ushort LoadParameters(string path, out int failed)
    {
        failed = 0;
        string[] lines;
        try
        {
            lines = File.ReadAllLines(path);
        }
        catch (Exception)
        {
            return Error;
        }
        lock (this)
        {
            // Offsets first to 0, so a wider ROI in the file fits whatever the offsets were.
            values["OffsetX"] = values["OffsetY"] = 0;
        }
        foreach (string line in lines)
        {
            int eq = line.IndexOf('=');
            SimFeature f = eq > 0 ? SimFeatures.Find(line.Substring(0, eq).Trim()) : null;
            if (f == null || !f.Persist)
            {
                continue;
            }
            string text = line.Substring(eq + 1).Trim();
            double v;
            if (f.Entries != null)
            {
                v = Array.IndexOf(f.Entries, text);
            }
            else if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
            {
                v = double.NaN;
            }
            if (Set(f, v) != Success)
            {
                failed++;
            }
        }
        Notify(EventParameterChanged, "Parameters loaded from " + path);
        return Success;
    }

    public byte[] Flash
    {
        get
        {
            lock (this)
            {
                if (flash == null)
                {
                    flash = Enumerable.Repeat((byte)0xFF, FlashSize).ToArray();
                    // Bitstream at 0, application at 0xD00000, description at 0xC20000; the
                    // bytes are synthetic and differ from camera to camera.
                    var random = new Random((int)modelCode);
                    var bitstream = new byte[6000 + (int)(modelCode >> 4)];
                    var application = new byte[4000 + (int)(modelCode >> 4)];
                    random.NextBytes(bitstream);
                    random.NextBytes(application);
                    FlashImage(0x000000, 0x00, bitstream);
                    FlashImage(0xD00000, 0x28, application);
                    FlashImage(0xC20000, 0x18, descriptionZip);
                }
                return flash;
            }
        }
    }

    /// <summary>
    /// Writes an image into the flash and its entry into the app table at 0xC00000: the length,
    /// then the sum of its bytes, both most significant byte first.
    /// </summary>
    void FlashImage(int address, int entry, byte[] image)
    {
        image.CopyTo(flash, address);
        uint sum = 0;
        foreach (byte b in image)
        {
            sum += b;
        }
        Enumerable.Reverse(BitConverter.GetBytes(image.Length)).Concat(Enumerable.Reverse(BitConverter.GetBytes(sum))).ToArray().CopyTo(flash, 0xC00000 + entry);
    }

    /// <summary>The camera's settings for the next frame; advances the scan line.</summary>
    internal SimScene.Settings TakeFrameSettings(out long line)
    {
        lock (this)
        {
            var s = new SimScene.Settings
            {
                Width = (int)values["Width"],
                Height = (int)values["Height"],
                OffsetX = (int)values["OffsetX"],
                OffsetY = (int)values["OffsetY"],
                Profiles = (int)values["ProfilesPerFrame"],
                TestPattern = (int)values["TestPattern"],
                ProfileMode = ProfileMode,
                LaserOn = values["LaserOn"] != 0,
                Brightness = values["LightBrightness"],
            };
            line = Line;
            Line += s.ProfileMode ? s.Profiles : 1;
            FrameCount++;
            ChunkCount++;
            return s;
        }
    }
}
