/*
 * Turns raw sensor data into millimetre values through an LXLaserCalib instance. One method
 * returns a full 3-D point cloud and the other only Z values. Both return null when the
 * calibration is missing, not initialised, or its conversion fails.
 */
using System.Collections.Concurrent;
using Zennenex.LX;

namespace Zennenex.LX.UI
{
    public class CalibHelper
    {
        /// <summary>
        /// 返回毫米单位的三维坐标（宽 × 高 × 3）
        /// </summary>
        public static double[] GetCalibedPointCloud(LXLaserCalib calib, byte[] oriData, int width, int height, bool enableResample = true)
        {
            // The out argument replaces this array, so width and height only size a buffer that is
            // then discarded.
            double[] pointArray = new double[width * height * 3];
            if (calib == null || !calib.CalibInitialized)
                return null;

            if (!calib.CoordGetPointCloud(oriData, out pointArray, enableResample))
                return null;

            return pointArray;
        }

        /// <summary>
        /// 返回毫米单位的Z（宽 × 高）
        /// </summary>
        public static double[] GetCalibedZ(LXLaserCalib calib, byte[] oriData, int width, int height, bool enableResample = true)
        {
            if (calib == null || !calib.CalibInitialized)
                return null;

            // As in GetCalibedPointCloud, the out call replaces this array.
            double[] zArray = new double[width * height];
            if (!calib.CoordGetZValues(oriData, out zArray, enableResample))
                return null;

            return zArray;
        }
    }
}
