/*
 * Buckets points into square cells on the X/Z plane so that a lookup only scans cells near the
 * query position. BuildIndex clears the grid and fixes the origin at the given minimum X and Z,
 * and it must run before QueryNearby. QueryNearby visits the square block of cells covering the
 * radius and keeps points whose horizontal distance is within it; Y is ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zennenex.LX.Plugin.View.IndentationDetection
{
    /// <summary>
    /// 空间网格加速结构 - 用于快速匹配标记点
    /// </summary>
    public class SpatialGrid
    {
        /// <summary>
        /// Only cells that hold at least one point get a list.
        /// </summary>
        private Dictionary<(int, int), List<PointCloudData>> _grid;
        private float _cellSize;
        private float _minX, _minZ;

        public SpatialGrid(float cellSize = 5.0f)
        {
            _cellSize = cellSize;
            _grid = new Dictionary<(int, int), List<PointCloudData>>();
        }

        public void BuildIndex(List<PointCloudData> points, float minX, float minZ)
        {
            _grid.Clear();
            _minX = minX;
            _minZ = minZ;

            foreach (var p in points)
            {
                var cellKey = GetCellKey(p.X, p.Z);
                if (!_grid.ContainsKey(cellKey))
                    _grid[cellKey] = new List<PointCloudData>();

                _grid[cellKey].Add(p);
            }
        }

        private (int, int) GetCellKey(float x, float z)
        {
            // The cast truncates toward zero: with cellSize 0.5 and origin 0, x = 1.2 falls in
            // cell 2, and an offset of -0.3 also lands in cell 0.
            int cellX = (int)((x - _minX) / _cellSize);
            int cellZ = (int)((z - _minZ) / _cellSize);
            return (cellX, cellZ);
        }

        /// <summary>
        /// 查询指定位置附近的所有点
        /// </summary>
        public List<PointCloudData> QueryNearby(float x, float z, float radius)
        {
            var result = new List<PointCloudData>();
            // With radius 0.05 and cellSize 0.5, cellRadius is 1, so a 3x3 block of cells is
            // scanned.
            int cellRadius = (int)Math.Ceiling(radius / _cellSize);
            var centerKey = GetCellKey(x, z);

            for (int dx = -cellRadius; dx <= cellRadius; dx++)
            {
                for (int dz = -cellRadius; dz <= cellRadius; dz++)
                {
                    var key = (centerKey.Item1 + dx, centerKey.Item2 + dz);
                    if (_grid.TryGetValue(key, out var cellPoints))
                    {
                        // Each cell is filtered by exact X/Z distance, so callers get no points
                        // beyond the radius.
                        result.AddRange(cellPoints.Where(p =>
                            Math.Sqrt((p.X - x) * (p.X - x) + (p.Z - z) * (p.Z - z)) <= radius));
                    }
                }
            }

            return result;
        }
    }
}
