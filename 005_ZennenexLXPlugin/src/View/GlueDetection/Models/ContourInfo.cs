using System.Collections.Generic;

namespace Zennenex.LX.Plugin.View.GlueDetection.Models
{
    /// <summary>
    /// 轮廓数据模型
    /// </summary>
    public class ContourInfo
    {
        /// <summary>
        /// 胶体点索引
        /// </summary>
        public List<int> ColloidPointIndices { get; set; } = new List<int>();
        /// <summary>
        /// 左侧点
        /// </summary>
        public Point3D LeftPoint { get; set; }

        /// <summary>
        /// 右侧点
        /// </summary>
        public Point3D RightPoint { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// 面积
        /// </summary>
        public double Area { get; set; }

        /// <summary>
        /// 是否有效（左右点都有效）
        /// </summary>
        public bool IsValid => LeftPoint != null && RightPoint != null && !double.IsNaN(Height) && !double.IsNaN(Width);
    }
}
