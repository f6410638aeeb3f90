/*
 * Plain data holder: a 3D position with one float value attached to it.
 */
namespace Zennenex.LX.Plugin.View.IndentationDetection
{
    public class PointValueItem
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public float Value { get; set; }
    }
}
