/*
 * Wraps in-memory point and contour data into model objects on a thread-pool thread via Task.Run.
 * LoadPointCloudAsync pairs a point list with its per-axis minimum and maximum.
 * LoadContourCsvAsync joins five parallel arrays by index into ContourInfo records. The methods
 * share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zennenex.LX.Plugin.View.GlueDetection.Models;

namespace Zennenex.LX.Plugin.View.GlueDetection.Services
{
    /// <summary>
    /// 点云数据加载服务
    /// </summary>
    public class PointCloudLoader
    {
        /// <summary>
        /// 异步加载点云数据
        /// </summary>
        /// <param name="points">点列表</param>
        /// <returns>点云数据</returns>
        public async Task<PointCloudData> LoadPointCloudAsync(List<Point3D> points)
        {
            return await Task.Run(() =>
            {
                // An empty list throws here, and the exception surfaces when the returned task is
                // awaited; Min and Max would also throw on an empty sequence.
                if (points.Count == 0)
                {
                    throw new Exception("未存在有效的点云数据");
                }
                // The caller's list is stored by reference. Later edits to that list show up in
                // Points, but the bounds computed here stay as they were. Each bound takes its own
                // pass over the list.
                return new PointCloudData()
                {
                    Points = points,
                    MinX = points.Min(p => p.X),
                    MaxX = points.Max(p => p.X),
                    MinY = points.Min(p => p.Y),
                    MaxY = points.Max(p => p.Y),
                    MinZ = points.Min(p => p.Z),
                    MaxZ = points.Max(p => p.Z),
                };
            });
        }

        /// <summary>
        /// 异步构建轮廓数据
        /// </summary>
        /// <param name="left_point_list">左侧点列表</param>
        /// <param name="right_point_list">右侧点列表</param>
        /// <param name="width_list">宽度列表</param>
        /// <param name="height_list">高度列表</param>
        /// <param name="cross_section_area_list">截面面积列表</param>
        /// <returns>轮廓数据列表</returns>
        public async Task<List<ContourInfo>> LoadContourCsvAsync(
            Point3D[] left_point_list, Point3D[] right_point_list, float[] width_list, float[] height_list, float[] cross_section_area_list)
        {
            return await Task.Run(() =>
            {
                List<ContourInfo> contours = new List<ContourInfo>();
                // The left array's length sets the count, so every other array must be at least
                // that long. For example, with 3 left points and 2 widths, the third pass throws
                // IndexOutOfRangeException. The float values widen to double.
                for (int i = 0; i < left_point_list.Length; i++) {
                    contours.Add(new ContourInfo
                    {
                        LeftPoint = left_point_list[i],
                        RightPoint = right_point_list[i],
                        Height = height_list[i],
                        Width = width_list[i],
                        Area = cross_section_area_list[i],
                    });
                }
                return contours;
            });
        }

        /// <summary>
        /// Returns true for null, empty or whitespace-only text, or for text that trims to "nan" in
        /// any letter case.
        /// </summary>
        private bool IsNanValue(string value)
        {
            return string.IsNullOrWhiteSpace(value) ||
                   value.Trim().Equals("NAN", StringComparison.OrdinalIgnoreCase) ||
                   value.Trim().Equals("NaN", StringComparison.OrdinalIgnoreCase) ||
                   value.Trim().Equals("nan", StringComparison.OrdinalIgnoreCase);
        }
    }
}
