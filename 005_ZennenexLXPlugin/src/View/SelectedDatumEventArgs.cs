/*
 * Defines event data that carries an array of doubles, and a value type recording a chosen datum's
 * type, index and color.
 */
using System;
using System.Drawing;

namespace Zennenex.LX.Plugin.View
{
    public class IndentCloudPointsChangedEventArgs : EventArgs
    {
        public double[] tempCloudPoints { get; }
        public IndentCloudPointsChangedEventArgs(double[] points)
        {
            // Stores the caller's array reference, so later changes to that array show through
            // tempCloudPoints.
            tempCloudPoints = points;
        }
    }
    public struct SelectedDatum
    {
        /// <summary>
        /// 基准类型
        /// </summary>
        public ScanerDataType DatumType { get; set; }
        /// <summary>
        /// 基准索引器
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 基准颜色
        /// </summary>
        public Color DatumColor { get; set; }
    }
}
