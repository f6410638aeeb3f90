namespace Zennenex.LX.Plugin.View.GlueDetection
{
    /// <summary>
    /// One point of the glue cloud. A class, not the struct Zennenex.LX.Plugin.Point3D: the
    /// panels mark points as glue in place and use null for "no point".
    /// </summary>
    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        /// <summary>
        /// Set by PointCloudPanel for points inside a detected glue bead.
        /// </summary>
        public bool IsColloid { get; set; }

        // The result grid shows the edge points through this.
        public override string ToString()
        {
            return $"X: {X:F3}, Y: {Y:F3}, Z: {Z:F3}";
        }
    }
}
