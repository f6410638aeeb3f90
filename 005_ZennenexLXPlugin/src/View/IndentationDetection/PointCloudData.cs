/*
 * Holds one cloud point: its world position, intensity, selection and visibility flags, draw
 * color, and cached integer screen coordinates.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Zennenex.LX.Plugin.View.IndentationDetection
{
    public class PointCloudData
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public int Intensity { get; set; }
        public bool IsSelected { get; set; }
        public bool IsVisible { get; set; } = true;
        public Color Color { get; set; } = Color.White;

        // 预计算的屏幕坐标
        public int ScreenX { get; set; }
        public int ScreenZ { get; set; }

        public PointCloudData(float x, float y, float z, int intensity)
        {
            X = x;
            Y = y;
            Z = z;
            Intensity = intensity;
        }

        public override string ToString()
        {
            // Coordinates are printed to three decimals, so 1.5 appears as 1.500.
            return $"X: {X:F3}, Y: {Y:F3}, Z: {Z:F3}, Intensity: {Intensity}";
        }
    }
}
