using System.Collections.Generic;

namespace Zennenex.LX.Plugin.View.GlueDetection.Models
{
    /// <summary>
    /// 点云数据: the whole glue cloud, its bounds and the contours measured on it.
    /// </summary>
    public class PointCloudData
    {
        public List<Point3D> Points { get; set; } = new List<Point3D>();

        public double MinX { get; set; }
        public double MaxX { get; set; }
        public double MinY { get; set; }
        public double MaxY { get; set; }
        public double MinZ { get; set; }
        public double MaxZ { get; set; }

        public List<ContourInfo> Contours { get; set; } = new List<ContourInfo>();
    }
}
