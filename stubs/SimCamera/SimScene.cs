// Stand-in for the camera device: the synthetic scene the simulated camera looks at (a laser line
// over a flat part with a bump that moves along the line as time goes on) and the frames it
// makes of it, in the layouts the SDK (006) decodes.
using System;
using System.Runtime.InteropServices;

public static class SimScene
{
    /// <summary>Height in mm of the flat part; columns below 400 and above 1650 always see it.</summary>
    public const double BaseHeight = 10.0;

    /// <summary>Surface height in mm under a sensor column at scan line t (one line per profile).</summary>
    public static double HeightAt(double column, long t)
    {
        double centre = 1024 + 440 * Math.Sin(t * 0.002);
        double d = (column - centre) / 180.0;
        return Math.Abs(d) < 1 ? BaseHeight + 12.5 * (1 + Math.Cos(Math.PI * d)) : BaseHeight;
    }

    /// <summary>What a frame is made from: the camera's settings when it was taken.</summary>
    internal struct Settings
    {
        public int Width, Height, OffsetX, OffsetY, Profiles, TestPattern;
        public bool ProfileMode, LaserOn;
        public double Brightness;
    }

    /// <summary>
    /// Builds one frame in unmanaged memory (free it with Free). Image mode: an 8-bit image of the
    /// ROI and the one profile of that image (what the peak overlay draws). Profile mode: for each
    /// of the profiles and each ROI column the peak row relative to the ROI top in 16.8 fixed
    /// point (big-endian, 0 = no peak) and the peak brightness.
    /// </summary>
    internal static unsafe lxCamData* Build(Settings s, long t, long timeStamp, ref uint seed)
    {
        var frame = (lxCamData*)Marshal.AllocHGlobal(sizeof(lxCamData));
        *frame = default(lxCamData);
        frame->timeStamp = timeStamp;
        int peak = s.LaserOn ? (int)Math.Min(255, 130 + 1.5 * s.Brightness) : 0;
        if (!s.ProfileMode)
        {
            frame->dataType = 1 | 2;
            frame->image = Info(s, s.Height, 1);
            frame->profile = Info(s, 1, 4);
            byte* img = frame->imageData = (byte*)Marshal.AllocHGlobal(s.Width * s.Height);
            FillProfiles(s, t, peak, frame->profileData = (byte*)Marshal.AllocHGlobal(s.Width * 4), null, 1);
            for (int i = 0; i < s.Width * s.Height; i++)
            {
                seed ^= seed << 13; seed ^= seed >> 17; seed ^= seed << 5;
                img[i] = (byte)(6 + (seed & 7));
            }
            if (s.TestPattern == 1)
            {
                for (int y = 0; y < s.Height; y++)
                    for (int x = 0; x < s.Width; x++)
                        img[y * s.Width + x] = (byte)(s.OffsetX + x + s.OffsetY + y);
                return frame;
            }
            for (int x = 0; x < s.Width && peak > 0; x++)
            {
                double row = SimCalibration.RowForHeight(HeightAt(s.OffsetX + x, t)) - s.OffsetY;
                for (int y = Math.Max(0, (int)row - 4); y <= Math.Min(s.Height - 1, (int)row + 5); y++)
                {
                    double d = y - row;
                    int v = img[y * s.Width + x] + (int)(peak * Math.Exp(-d * d / 2.88));
                    img[y * s.Width + x] = (byte)Math.Min(255, v);
                }
            }
            return frame;
        }
        frame->dataType = 2 | 4;
        frame->profile = Info(s, s.Profiles, 4);
        frame->intensity = Info(s, s.Profiles, 1);
        FillProfiles(s, t, peak, frame->profileData = (byte*)Marshal.AllocHGlobal(s.Width * s.Profiles * 4),
            frame->intensityData = (byte*)Marshal.AllocHGlobal(s.Width * s.Profiles), s.Profiles);
        return frame;
    }

    static unsafe void FillProfiles(Settings s, long t, int peak, byte* prof, byte* inten, int profiles)
    {
        for (int p = 0; p < profiles; p++)
        {
            for (int x = 0; x < s.Width; x++)
            {
                int i = p * s.Width + x;
                double row = SimCalibration.RowForHeight(HeightAt(s.OffsetX + x, t + p)) - s.OffsetY;
                uint v = peak > 0 && row >= 0 && row < s.Height ? (uint)Math.Round(row * 256) : 0;
                prof[4 * i] = 0;
                prof[4 * i + 1] = (byte)(v >> 16);
                prof[4 * i + 2] = (byte)(v >> 8);
                prof[4 * i + 3] = (byte)v;
                if (inten != null)
                {
                    inten[i] = (byte)(v != 0 ? peak : 0);
                }
            }
        }
    }

    static ImageInfo Info(Settings s, int height, int pixelSize)
    {
        return new ImageInfo { width = s.Width, height = height, offsetX = s.OffsetX, offsetY = s.OffsetY, pixelSize = pixelSize };
    }

    internal static unsafe void Free(lxCamData* frame)
    {
        if (frame == null)
        {
            return;
        }
        Marshal.FreeHGlobal((IntPtr)frame->imageData);
        Marshal.FreeHGlobal((IntPtr)frame->profileData);
        Marshal.FreeHGlobal((IntPtr)frame->intensityData);
        Marshal.FreeHGlobal((IntPtr)frame);
    }
}
