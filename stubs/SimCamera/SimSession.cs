// Stand-in for the camera device: one handle opened on a simulated camera. It holds the callbacks
// the SDK registered (called through their native function pointers), streams frames on a
// background thread while video runs, and counts what the host received.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Keeps each simulated camera handle in a static, locked map keyed by the address of a small
/// unmanaged block, so Find and FindOpen can resolve a native pointer, and Destroy closes the
/// session, unmaps the handle and frees that block. Register stores the camera id and the native
/// function pointers that later calls invoke as Cdecl; a zero pointer is skipped. StartVideo runs a
/// background thread that fires on the device's timer (at least 10 ms apart) or on pending soft
/// triggers, hands each frame to the data callback, and frees it once the callback returns. It also
/// counts deliveries and keeps the last 50 delivery times, from which MeasuredFps is computed.
/// </summary>
internal class SimSession
{
    static readonly Dictionary<IntPtr, SimSession> handles = new Dictionary<IntPtr, SimSession>();

    public readonly SimDevice Device;
    public readonly bool Control;
    public readonly IntPtr Handle;
    public bool Open = true;
    public bool XmlLoaded = true;
    public uint Heartbeat = 3000;
    public ulong Received;

    byte camId;
    IntPtr dataCallback, logCallback, eventCallback;
    Thread video;
    volatile bool streaming;
    int softTriggers;
    readonly Queue<long> deliveries = new Queue<long>();
    readonly Stopwatch clock = Stopwatch.StartNew();

    public SimSession(SimDevice device, bool control)
    {
        Device = device;
        Control = control;
        Handle = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(lxCameraLib)));
        lock (handles)
        {
            handles[Handle] = this;
        }
    }

    /// <summary>The session of a handle, or null for an unknown or destroyed one.</summary>
    public static unsafe SimSession Find(lxCameraLib* cam)
    {
        SimSession session;
        lock (handles)
        {
            return handles.TryGetValue((IntPtr)cam, out session) ? session : null;
        }
    }

    /// <summary>The session of a handle that is still open, or null.</summary>
    public static unsafe SimSession FindOpen(lxCameraLib* cam)
    {
        SimSession session = Find(cam);
        return session != null && session.Open ? session : null;
    }

    public void Destroy()
    {
        Close();
        lock (handles)
        {
            handles.Remove(Handle);
        }
        Marshal.FreeHGlobal(Handle);
    }

    public void Register(byte id, IntPtr data, IntPtr log, IntPtr evt)
    {
        camId = id;
        dataCallback = data;
        logCallback = log;
        eventCallback = evt;
    }

    public void Close()
    {
        StopVideo();
        Open = false;
        lock (Device)
        {
            Device.Sessions.Remove(this);
        }
    }

    /// <summary>The camera went away (removed, or taken over): stop, close, then tell the host.</summary>
    public void Drop(ushort eventId, string message)
    {
        StopVideo();
        Open = false;
        RaiseEvent(eventId, message);
    }

    public unsafe void RaiseEvent(ushort eventId, string message)
    {
        if (eventCallback == IntPtr.Zero)
        {
            return;
        }
        IntPtr text = Marshal.StringToHGlobalAnsi(message);
        try
        {
            ((delegate* unmanaged[Cdecl]<byte, ushort, sbyte*, void>)eventCallback)(camId, eventId, (sbyte*)text);
        }
        finally
        {
            Marshal.FreeHGlobal(text);
        }
    }

    /// <summary>Levels as LX_LOG_LEVEL: 0 debug, 1 info, 3 warning, 4 error.</summary>
    public unsafe void Log(int level, string message)
    {
        if (logCallback == IntPtr.Zero)
        {
            return;
        }
        IntPtr text = Marshal.StringToHGlobalAnsi(message);
        try
        {
            ((delegate* unmanaged[Cdecl]<byte, int, sbyte*, void>)logCallback)(camId, level, (sbyte*)text);
        }
        finally
        {
            Marshal.FreeHGlobal(text);
        }
    }

    public unsafe lxCamData* Snap()
    {
        long line;
        SimScene.Settings settings = Device.TakeFrameSettings(out line);
        return SimScene.Build(settings, line, (long)(Device.Uptime * 1e6), ref Device.Seed);
    }

    public void StartVideo()
    {
        if (streaming)
        {
            return;
        }
        streaming = true;
        video = new Thread(Stream) { IsBackground = true, Name = "SimCamera video " + Device.Serial };
        video.Start();
        Log(1, Device.Serial + " video started");
    }

    public void StopVideo()
    {
        if (!streaming)
        {
            return;
        }
        streaming = false;
        // A callback that stops the video runs on the video thread itself: it ends on return.
        if (video != null && video != Thread.CurrentThread)
        {
            video.Join();
        }
        Log(1, Device.Serial + " video stopped");
    }

    public void SoftTrigger()
    {
        Interlocked.Increment(ref softTriggers);
    }

    unsafe void Stream()
    {
        double due = clock.Elapsed.TotalMilliseconds;
        while (streaming)
        {
            double now = clock.Elapsed.TotalMilliseconds;
            bool fire = Device.InternalTrigger ? now >= due : Interlocked.Exchange(ref softTriggers, 0) > 0;
            if (!fire)
            {
                Thread.Sleep(Math.Max(1, Math.Min(20, (int)(due - now))));
                continue;
            }
            due = Math.Max(due + Math.Max(10, Device.FramePeriodMs), now);
            lxCamData* frame = Snap();
            try
            {
                if (dataCallback != IntPtr.Zero)
                {
                    ((delegate* unmanaged[Cdecl]<byte, lxCamData*, void>)dataCallback)(camId, frame);
                }
            }
            finally
            {
                SimScene.Free(frame);
            }
            lock (deliveries)
            {
                Received++;
                deliveries.Enqueue(clock.ElapsedTicks);
                while (deliveries.Count > 50)
                {
                    deliveries.Dequeue();
                }
            }
        }
    }

    /// <summary>Frames per second the host received over the last deliveries (0 without video).</summary>
    public double MeasuredFps
    {
        get
        {
            lock (deliveries)
            {
                if (!streaming || deliveries.Count < 2)
                {
                    return 0;
                }
                double seconds = (clock.ElapsedTicks - deliveries.Peek()) / (double)Stopwatch.Frequency;
                return (deliveries.Count - 1) / seconds;
            }
        }
    }
}
