// Stand-in for the power relay of the dropout bench (003 CycleDropoutTest): a Modbus-RTU relay
// board on a serial line that switches the simulated cameras' power. stubs/SimRelay/simrelay wires
// the program's serial port to the bus it names in SIMRELAY_BUS; the board has to sit in the
// program's process, beside the cameras it powers, so it starts with this assembly when that
// variable is set. It obeys write-multiple-registers frames (function 0x10) whose first value is
// 4 (power off, then on again) and whose second is the off time in 100 ms steps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

static class SimRelay
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Start()
    {
        string bus = Environment.GetEnvironmentVariable("SIMRELAY_BUS");
        if (!string.IsNullOrEmpty(bus))
        {
            new Thread(() => Listen(bus)) { IsBackground = true, Name = "SimRelay" }.Start();
        }
    }

    static void Listen(string bus)
    {
        var frame = new List<byte>();
        var chunk = new byte[256];
        using (var stream = new FileStream(bus, FileMode.Open, FileAccess.Read))
        {
            int count;
            while ((count = stream.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    frame.Add(chunk[i]);
                    // Slave id, 0x10, first register (2), register count (2), byte count, values, CRC (2).
                    if (frame.Count >= 7 && frame.Count == 9 + frame[6])
                    {
                        Obey(frame.ToArray());
                        frame.Clear();
                    }
                }
            }
        }
    }

    static void Obey(byte[] frame)
    {
        int n = frame.Length - 2;
        if (frame[1] != 0x10 || Crc(frame, n) != (frame[n] | frame[n + 1] << 8) || frame[6] < 4)
        {
            return;
        }
        int command = frame[7] << 8 | frame[8], tenths = frame[9] << 8 | frame[10];
        if (command == 4)
        {
            SimDevices.PowerCycle(TimeSpan.FromMilliseconds(100 * tenths));
        }
    }

    /// <summary>Modbus CRC-16 (polynomial 0xA001, start 0xFFFF), sent low byte first.</summary>
    static int Crc(byte[] data, int length)
    {
        int crc = 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            crc ^= data[i];
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
        }
        return crc;
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
