/*
 * Holds one contour measurement as a plain data object: a left and a right 3D point, plus a width,
 * height and cross-section area.
 */
using Zennenex.LX.Plugin.View.GlueDetection.Models;

namespace Zennenex.LX.Plugin.View.GlueDetection
{
    public class ContourValueItem
    {
        public Point3D Left_point { get; set; }
        public Point3D Right_point { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Cross_section_area { get; set; }
    }
}
