// Stand-in for the camera device: the simulated camera's feature table (type, range, increment,
// enumeration entries, default) for every feature the SDK's callers read or write.
using System.Collections.Generic;
using System.Text.RegularExpressions;

/// <summary>
/// Builds the simulated camera's whole feature table in the static constructor. The helpers Int,
/// Float, Bool, Enum and Command each go through Add, which appends the feature to All in
/// declaration order and indexes it by name. Add also derives a display name by putting a space
/// before each capital that follows a lowercase letter or digit, so OffsetX gives Offset X. Enum
/// sets Max to the last entry's index. Wrapping a feature in ReadOnly or Port, or making it a
/// Command, clears Persist. Find returns null for a null or unknown name.
/// </summary>
public enum SimFeatureType { Integer, Float, Boolean, Enumeration, Command }

public class SimFeature
{
    public string Name;
    public SimFeatureType Type;
    public double Min, Max, Inc = 1, Default;
    public string[] Entries;
    public bool ReadOnly;
    public bool Hex;
    /// <summary>False for access ports (address/value pairs, selectors) that user sets and parameter files skip.</summary>
    public bool Persist = true;
    public byte Precision;
    public string DisplayName;
}

public static class SimFeatures
{
    public static readonly List<SimFeature> All = new List<SimFeature>();
    static readonly Dictionary<string, SimFeature> byName = new Dictionary<string, SimFeature>();

    public static SimFeature Find(string name)
    {
        SimFeature f;
        return name != null && byName.TryGetValue(name, out f) ? f : null;
    }

    static SimFeature Add(string name, SimFeatureType type, double min, double max, double def)
    {
        var f = new SimFeature { Name = name, Type = type, Min = min, Max = max, Default = def };
        f.DisplayName = Regex.Replace(name, "(?<=[a-z0-9])([A-Z])", " $1");
        All.Add(f);
        byName[name] = f;
        return f;
    }

    static SimFeature Int(string name, double min, double max, double def, double inc = 1)
    {
        var f = Add(name, SimFeatureType.Integer, min, max, def);
        f.Inc = inc;
        return f;
    }

    static SimFeature Float(string name, double min, double max, double def, double inc, byte precision)
    {
        var f = Add(name, SimFeatureType.Float, min, max, def);
        f.Inc = inc;
        f.Precision = precision;
        return f;
    }

    static SimFeature Bool(string name, bool def)
    {
        return Add(name, SimFeatureType.Boolean, 0, 1, def ? 1 : 0);
    }

    static SimFeature Enum(string name, int def, params string[] entries)
    {
        var f = Add(name, SimFeatureType.Enumeration, 0, entries.Length - 1, def);
        f.Entries = entries;
        return f;
    }

    static void Command(string name)
    {
        var f = Add(name, SimFeatureType.Command, 0, uint.MaxValue, 0);
        f.Persist = false;
    }

    static SimFeature ReadOnly(SimFeature f)
    {
        f.ReadOnly = true;
        f.Persist = false;
        return f;
    }

    static SimFeature Port(SimFeature f)
    {
        f.Persist = false;
        return f;
    }

    static SimFeatures()
    {
        // Sensor and region of interest (Width/OffsetX and Height/OffsetY limit each other).
        ReadOnly(Int("SensorWidth", SimCalibration.SensorWidth, SimCalibration.SensorWidth, SimCalibration.SensorWidth));
        ReadOnly(Int("SensorHeight", SimCalibration.SensorHeight, SimCalibration.SensorHeight, SimCalibration.SensorHeight));
        Int("Width", 16, SimCalibration.SensorWidth, SimCalibration.SensorWidth, 16);
        Int("Height", 4, SimCalibration.SensorHeight, SimCalibration.SensorHeight, 4);
        Int("OffsetX", 0, SimCalibration.SensorWidth - 16, 0, 16);
        Int("OffsetY", 0, SimCalibration.SensorHeight - 4, 0, 4);
        Bool("BinningMode", false);
        Bool("ReverseX", false);
        Bool("ReverseY", false);
        Enum("AoiSelector", 0, "AOI1", "AOI2", "AOI3", "AOI4");
        Bool("AoiSelectorEnable", false);
        Int("AoiOffsetX", 0, SimCalibration.SensorWidth - 16, 0, 16);
        Int("AoiOffsetY", 0, SimCalibration.SensorHeight - 4, 0, 4);
        Int("AoiWidth", 16, SimCalibration.SensorWidth, SimCalibration.SensorWidth, 16);
        Int("AoiHeight", 4, SimCalibration.SensorHeight, SimCalibration.SensorHeight, 4);
        Int("AoiThreshold", 0, 255, 30);
        for (int i = 1; i <= 8; i++)
        {
            Bool("FpgaZeroEnableArea" + i, false);
            Int("Area" + i + "StartX", 0, SimCalibration.SensorWidth - 1, 0);
            Int("Area" + i + "EndX", 0, SimCalibration.SensorWidth - 1, 0);
            Int("Area" + i + "StartY", 0, SimCalibration.SensorHeight - 1, 0);
            Int("Area" + i + "EndY", 0, SimCalibration.SensorHeight - 1, 0);
        }

        // Acquisition.
        Enum("CameraMode", 0, "Image Mode", "Profile Mode");
        Enum("PixelFormat", 0, "Mono8");
        Int("ProfilesPerFrame", 1, 4000, 100);
        Enum("TestPattern", 0, "Off", "Grey Ramp");
        Float("ExposureTime1", 10, 100000, 500, 1, 1);
        Float("Exposure2ndTime", 10, 100000, 300, 1, 1);
        Float("Exposure3rdTime", 10, 100000, 100, 1, 1);
        Enum("MultiSlopeMode", 0, "Off", "Dual Slope", "Triple Slope");
        Int("VTX2H1", 0, 63, 29);
        Int("VTX2H2", 0, 63, 33);
        Int("VTX2H3", 0, 63, 37);
        Enum("SensorGain", 0, "1X", "2X", "4X");
        Bool("CalibGainOn", false);
        Bool("CalibColumnOn", false);
        Bool("CmosMedianFilterEnable", false);
        Bool("CmosMeanFilterEnable", false);
        Bool("CmosGaussianFilterEnable", false);

        // Peak detection in the FPGA.
        Enum("PeakMode", 0, "Max", "First", "Last");
        Int("NoiseThreshold", 0, 255, 20);
        Int("PeakValidThreshold", 0, 4095, 100);
        Int("PeakWindowThreshold", 0, 4095, 50);
        Enum("FpgaPeakCogEnable", 1, "Off", "On");
        Bool("LaserLineWidth", false);
        Int("StrengthSensitivity", 0, 255, 0);

        // Gamma table: GammaAddrValue packs address << 16 | value.
        Bool("GammaFilterEnable", false);
        Float("GammaCoefficient", 0.1, 10, 1, 0.1, 2);
        Port(Int("GammaCurrentAddr", 0, 1023, 0));
        Port(Int("GammaAddrValue", 0, (1023 << 16) | 1023, 0)).Hex = true;
        Port(Int("GammaControlPointAddr", 0, 9, 0));
        Port(Int("GammaControlPointXAxis", 0, 1023000000, 0));
        Port(Int("GammaControlPointYAxis", 0, 1023000000, 0));

        // Laser.
        Bool("LaserOn", true);
        Float("LightBrightness", 0, 100, 80, 1, 1);
        for (int i = 1; i <= 4; i++)
        {
            Bool("LaserOn" + i, true);
            Float("LightBrightness" + i, 0, 100, 80, 1, 1);
        }
        Enum("LightMode", 0, "Continuous", "Pulse");
        Int("MaxLaserDac1", 0, 4095, 3000);
        Int("MinLaserDac1", 0, 4095, 500);
        Int("LaserType", 0, 255, 0);

        // Triggers; the cycles are rates in Hz.
        Enum("TriggerModeSelector", 0, "Internal", "External", "Encoder");
        Int("InternalTriggerCycle", 1, 8000, 10);
        Int("InternalTriggerNum", 0, 65535, 0);
        Int("TriggerCycle", 1, 8000, 10);
        Int("TriggerDelay", 0, 1000000, 0);
        Int("TriggerNum", 1, 65535, 1);
        Int("TriggerWidth", 1, 100000, 10);
        Enum("TriggerMode", 0, "Rising Edge", "Falling Edge");
        Enum("SequencerMode", 0, "Off", "Mode 1", "Mode 2", "Mode 3", "Mode 4", "Mode 5", "Mode 6");
        Int("SequencerDelay", 0, 1000000, 0);
        Int("SequencerWidth", 1, 100000, 10);
        Int("SequencerNum", 1, 65535, 1);
        Bool("SpeedLevel", false);
        Bool("SoftTriggerEnable", false);
        Enum("EncoderCNTMode", 0, "Single Phase", "Dual Phase", "Quadrature");
        Enum("EncoderDisMode", 0, "Forward", "Backward", "Both");
        Int("EncoderIgnore", 0, 65535, 0);
        Int("EncoderDiv", 1, 65535, 1);
        Int("EncoderFilterA", 0, 255, 0);
        Int("EncoderFilterB", 0, 255, 0);
        ReadOnly(Int("FpgaIoLevGrp", 0, 63, 0));

        // Profile pre-processing and corrections.
        Bool("PreProcessEnable", false);
        Bool("ResampleEnable", false);
        Bool("InvalidPointProcessEnable", false);
        Int("InvalidPointCount", 0, 100, 5);
        Bool("MedianEnable", false);
        Int("MedianWindowWidth", 1, 15, 3);
        Int("MedianWindowHeight", 1, 15, 3);
        Bool("MeanEnable", false);
        Int("MeanWindowWidth", 1, 15, 3);
        Int("MeanWindowHeight", 1, 15, 3);
        Bool("SmoothEnable", false);
        Int("SmoothLevel", 0, 10, 1);
        Bool("AngleCorrectionEnable", false);
        Bool("AngleCorrectionEnableX", false);
        Float("CorrectionAngle", -90, 90, 0, 0.001, 4);
        Float("CorrectionOffset", -1000, 1000, 0, 0.001, 4);
        Float("CorrectionAngleX", -90, 90, 0, 0.001, 4);
        Float("CorrectionOffsetX", -1000, 1000, 0, 0.001, 4);
        Int("ProfileOffsetPixel", -(SimCalibration.SensorWidth - 1), SimCalibration.SensorWidth - 1, 0);

        // Status, temperatures and counters.
        Port(Enum("DeviceTemperatureSelector", 0, "FPGA", "Sensor", "PHY"));
        ReadOnly(Float("DeviceTemperature", -40, 150, 0, 0.01, 2));
        ReadOnly(Float("ShellTemperatureSensorValue", -40, 150, 0, 0.01, 2));
        ReadOnly(Float("TemperatureSensorValue", -40, 150, 0, 0.01, 2));
        ReadOnly(Float("CameraFPS", 0, 100000, 0, 0.01, 2));
        ReadOnly(Int("FpgaPeakFps", 0, 100000, 0));
        ReadOnly(Int("TotalFrameCount", 0, long.MaxValue, 0));
        ReadOnly(Int("TotalChunkCount", 0, long.MaxValue, 0));
        foreach (string alarm in new[] { "FpgaOverTempAlarm", "FpgaComsLostFrameAlarm", "FpgaLostSpeedAlarm",
            "FpgaDdrOverFifoAlarm", "FpgaDdrOverDistAlarm", "FpgaComsRwAlarm", "FpgaLaserAlarm" })
        {
            ReadOnly(Bool(alarm, false));
        }
        Int("FpgaIdelayLocationReg", 0, uint.MaxValue, 0x10101010).Hex = true;

        // Register ports and user sets.
        Port(Int("MemoryAddress", 0, 0xFFFC, 0, 4)).Hex = true;
        Port(Int("MemoryValueHex", 0, uint.MaxValue, 0)).Hex = true;
        Port(Int("SensorRegisterAddress", 0, 255, 0)).Hex = true;
        Port(Int("SensorRegisterValueHex", 0, 0xFFFF, 0)).Hex = true;
        Port(Enum("UserSetSelector", 0, "Default", "UserSet1", "UserSet2", "UserSet3"));
        Port(Enum("UserSetDefaultSelector", 0, "Default", "UserSet1", "UserSet2", "UserSet3"));

        foreach (string command in new[] { "UserSetLoad", "UserSetSave", "SoftTriggerCommand", "SystemSoftReboot",
            "ResetCmosCmd", "ReCalcFpgaIdelay", "CalibGain", "CalibColumn", "CalibOffset", "SaveLaserDacCommand" })
        {
            Command(command);
        }
    }
}
