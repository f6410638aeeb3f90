/*
 * Value-type 3D point; FitCircle fits on X and Z, using Y only to spot invalid points, and
 * ToString prints each coordinate to three decimals.
 */
namespace Zennenex.LX.Plugin
{
    public struct Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        // 用于调试输出
        public override string ToString()
        {
            return $"X: {X:F3}, Y: {Y:F3}, Z: {Z:F3}";
        }
    }
}
