/*
 * Holds the result records for profile defect detection and fits a circle to measured points in
 * the X–Z plane. FitCircle drops points marked invalid, sums powers of X and Z, and hands a 3×3
 * normal-equation system to SolveLinearSystem. From the solution it derives the centre and radius,
 * then passes over the same points again for the RMS residual and for the farthest and nearest
 * points. Solver failures are rethrown as InvalidOperationException, and the tolerance inputs only
 * shift the nominal diameter, never the fit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zennenex.LX;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// 横向轮廓线检测结果行
    /// </summary>
    public class SingleProfileRow
    {
        public string   Defect_type { get; set; }
        public double   Start_angle { get; set; }
        public double   End_angle { get; set; }
        public double   Width { get; set; }
        public double   Peak_value { get; set; }
        public double   Area { get; set; }
    }

    /// <summary>
    /// 纵向轮廓线检测结果行
    /// </summary>
    public class MultiProfileRow
    {
        public string   Defect_type { get; set; }
        public double   Start_y { get; set; }
        public double   End_y { get; set; }
        public double   Center_angle { get; set; }
        public double   Max_peak { get; set; }
        public double   Volume { get; set; }
    }

    /// <summary>
    /// 横向轮廓线检测返回结果
    /// </summary>
    public class SingleProfileCircleDetectRes
    {
        /// <summary>
        /// Not derived from the arrays below; nothing in this class keeps it equal to their
        /// lengths.
        /// </summary>
        public int DefectNum { get; set; }

        /// <summary>
        /// Arrays start empty rather than null, so a freshly constructed result reads as zero
        /// defects without null checks.
        /// </summary>
        public LXDefectType[] DefectTypeList
        { get; set; } = Array.Empty<LXDefectType>();

        public double[]  StartAngleList
        { get; set; } = Array.Empty<double>();

        public double[]  EndAngleList
        { get; set; } = Array.Empty<double>();

        public double[] WidthList
        { get; set; } = Array.Empty<double>();

        public double[] PeakValueList
        { get; set; } = Array.Empty<double>();

        public double[] AreaList
        { get; set; } = Array.Empty<double>();
    }

    /// <summary>
    /// 纵向轮廓线检测返回结果
    /// </summary>
    public class MultiProfilesCircleDetectRes
    {
        public int DefectNum { get; set; }

        /// <summary>
        /// Same empty-array defaults as the single-profile result, so unset lists enumerate as
        /// empty.
        /// </summary>
        public LXDefectType[] DefectTypeList { get; set; }=Array.Empty<LXDefectType>();
        public double[] StartYList { get; set; } = Array.Empty<double>();
        public double[] EndYList { get; set; } = Array.Empty<double>();
        public double[] CenterAngleList { get; set; } = Array.Empty<double>();
        public double[] MaxPeakList { get; set; } = Array.Empty<double>();
        public double[] volumeList { get; set; } = Array.Empty<double>();
    }

    public class CircleFitResult
    {
        public double     CenterX            { get; set; } // 圆心X
        public double     CenterZ            { get; set; } // 圆心Z
        public double     Radius             { get; set; } // 半径
        public double     MaxDiameter        { get; set; } // 最大直径
        public double     MinDiameter        { get; set; } // 最小直径
        public double     MaxDiameterAngle   { get; set; } // 最大直径角度（度）
        public double     MinDiameterAngle   { get; set; } // 最小直径角度（度）
        /// <summary>
        /// FitCircle stores the filtered point list here, so points dropped as invalid are not
        /// included.
        /// </summary>
        public List<Point3D> InputPoints      { get; set; } // 原始输入点
        public double     RMSE               { get; set; } // 拟合误差

        // 公差相关字段
        public double NominalDiameter        { get; set; } // 理论直径 = 2 * 理论半径
        /// <summary>
        /// Nominal diameter plus the upper tolerance; the lower counterpart is clamped at zero, and
        /// the two radius values are these diameters halved.
        /// </summary>
        public double MaxToleranceDiameter   { get; set; } // 直径上公差对应的直径值
        public double MinToleranceDiameter   { get; set; } // 直径下公差对应的直径值
        public double MaxToleranceRadius     { get; set; } // 半径上公差对应的半径值
        public double MinToleranceRadius     { get; set; } // 半径下公差对应的半径值
    }
    public static class CircleFitter
    {
        /// <summary>
        /// 使用代数最小二乘法拟合圆
        /// </summary>
        /// <param name="points">输入三维点集</param>
        /// <param name="maxDiameterTolerance">直径上公差（如 +0.1）</param>
        /// <param name="minDiameterTolerance">直径下公差（如 0.05）</param>
        /// <returns>圆心X、Z、半径、最大直径、最小直径及其角度信息</returns>
        public static CircleFitResult FitCircle(List<Point3D> points, double maxDiameterTolerance, double minDiameterTolerance)
        {
            // Three points are the minimum that determine a circle; a null list gets the same
            // exception.
            if (points == null || points.Count < 3)
                throw new ArgumentException("至少需要3个点");

            // Both tolerances are magnitudes: the upper one is added to the nominal diameter and
            // the lower one subtracted, so negative values are rejected.
            if (maxDiameterTolerance < 0 || minDiameterTolerance < 0)
                throw new ArgumentException("公差值不能为负数");

            // 过滤无效点
            var validPoints = points.Where(p =>
                !(Math.Abs(p.X) < 1e-6 && Math.Abs(p.Y) < 1e-6 && Math.Abs(p.Z + 9999) < 1e-6)
            ).ToList();

            // Checked again after filtering: a point with X and Y within 1e-6 of zero and Z within
            // 1e-6 of -9999 is discarded, so the count can fall below three even when the input
            // had enough.
            if (validPoints.Count < 3)
                throw new ArgumentException("有效点不足3个");

            // Only X and Z enter the fit; Y is used only by the filter, so points are treated as
            // projected onto the X–Z plane.
            int n = validPoints.Count;
            double Sum_X = 0, Sum_Z = 0, Sum_X2 = 0, Sum_Z2 = 0;
            double Sum_X3 = 0, Sum_Z3 = 0, Sum_X_Z = 0, Sum_X2_Z = 0, Sum_X_Z2 = 0;

            // One pass collects every power sum the normal equations need.
            foreach (var p in validPoints)
            {
                double x = p.X;
                double z = p.Z;
                double x2 = x * x;
                double z2 = z * z;

                Sum_X += x;
                Sum_Z += z;
                Sum_X2 += x2;
                Sum_Z2 += z2;
                Sum_X3 += x2 * x;
                Sum_Z3 += z2 * z;
                Sum_X_Z += x * z;
                Sum_X2_Z += x2 * z;
                Sum_X_Z2 += x * z2;
            }

            // Least squares for x² + z² + D·x + E·z + F = 0: zeroing the derivatives of the summed
            // squared residual with respect to D, E and F gives this symmetric matrix times (D, E,
            // F) = B. Example: points (1,0), (0,1), (-1,0) give A = [[2,0,0],[0,1,1],[0,1,3]] and
            // B = (0, -1, -3), solved by D = 0, E = 0, F = -1.
            double[,] A = new double[3, 3];
            double[] B = new double[3];

            A[0, 0] = Sum_X2;
            A[0, 1] = Sum_X_Z;
            A[0, 2] = Sum_X;
            A[1, 0] = Sum_X_Z;
            A[1, 1] = Sum_Z2;
            A[1, 2] = Sum_Z;
            A[2, 0] = Sum_X;
            A[2, 1] = Sum_Z;
            A[2, 2] = n;

            B[0] = -(Sum_X3 + Sum_X_Z2);
            B[1] = -(Sum_Z3 + Sum_X2_Z);
            B[2] = -(Sum_X2 + Sum_Z2);

            double[] solution;
            // Any solver exception, including the singular-pivot one, is wrapped so callers see
            // one exception type with the original as inner exception.
            try
            {
                solution = SolveLinearSystem(A, B);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("线性方程组求解失败，数据点可能共线或不足。", ex);
            }

            // Catches non-finite coefficients that get past the solver's pivot threshold.
            if (solution.Any(double.IsNaN) || solution.Any(double.IsInfinity))
                throw new InvalidOperationException("求解结果包含无效值，数据点可能不适合圆拟合。");

            double D = solution[0];
            double E = solution[1];
            double F = solution[2];

            // Completing the square gives (x + D/2)² + (z + E/2)² = D²/4 + E²/4 - F, so the centre
            // is (-D/2, -E/2) and the right side is r². In the example, centre (0, 0) and r² = 1.
            double A_coef = -D / 2.0;
            double B_coef = -E / 2.0;
            double C_coef = F;
            double radiusSquared = A_coef * A_coef + B_coef * B_coef - C_coef;

            // A negative r² describes no real circle; its magnitude is used instead of failing, so
            // the radius stays real.
            if (radiusSquared < 0)
                radiusSquared = Math.Abs(radiusSquared);

            double radius = Math.Sqrt(radiusSquared);

            // A zero r² passes the step above and is rejected here.
            if (double.IsNaN(radius) || double.IsInfinity(radius) || radius <= 0)
                throw new InvalidOperationException("计算出的半径无效。");

            // 计算拟合标准差
            double totalError = 0;
            // Each residual is the point's distance from the centre minus the radius; RMSE is the
            // root of their mean over the n valid points, 0 for the three example points.
            foreach (var p in validPoints)
            {
                double distance = Math.Sqrt(Math.Pow(p.X - A_coef, 2) + Math.Pow(p.Z - B_coef, 2));
                totalError += Math.Pow(distance - radius, 2);
            }
            double rmse = Math.Sqrt(totalError / n);

            // 计算最大/最小直径及其角度
            double maxDistance = double.MinValue;
            double minDistance = double.MaxValue;
            double maxDistanceAngle = 0;
            double minDistanceAngle = 0;

            // Distances are measured from the fitted centre, not the origin; strict comparisons
            // keep the first point found on ties.
            foreach (var p in validPoints)
            {
                double dx = p.X - A_coef;
                double dz = p.Z - B_coef; // 注意：Z 对应原 Y 坐标
                double distance = Math.Sqrt(dx * dx + dz * dz);

                // A non-finite distance is skipped, so it can't become an extreme.
                if (double.IsNaN(distance) || double.IsInfinity(distance))
                    continue;

                // Angle of the point around the centre, measured from +X toward +Z, in degrees
                // within -180 to 180.
                double angleRad = Math.Atan2(dz, dx); // 使用 Z 作为虚轴（等效于原 Y）
                double angleDeg = angleRad * 180.0 / Math.PI;

                if (distance > maxDistance)
                {
                    maxDistance = distance;
                    maxDistanceAngle = angleDeg;
                }
                if (distance < minDistance)
                {
                    minDistance = distance;
                    minDistanceAngle = angleDeg;
                }
            }

            // Fails when every distance was skipped, since maxDistance is then still
            // double.MinValue, or when a point sits exactly on the centre.
            if (maxDistance <= 0 || minDistance <= 0)
                throw new InvalidOperationException("无法计算有效直径。");

            // Example: radius 10 with tolerances 0.1 and 0.05 gives 20, 20.1 and 19.95, and
            // tolerance radii 10.05 and 9.975. MaxDiameter and MinDiameter, by contrast, are twice
            // the farthest and nearest point distances.
            double nominalDiameter = 2 * radius;
            double maxToleranceDiameter = nominalDiameter + maxDiameterTolerance;
            double minToleranceDiameter = nominalDiameter - minDiameterTolerance;

            // 防止下限小于0（物理不合理）
            if (minToleranceDiameter < 0)
                minToleranceDiameter = 0;

            return new CircleFitResult
            {
                CenterX = A_coef,
                CenterZ = B_coef,
                Radius = radius,
                MaxDiameter = 2 * maxDistance,
                MinDiameter = 2 * minDistance,
                MaxDiameterAngle = maxDistanceAngle,
                MinDiameterAngle = minDistanceAngle,
                InputPoints = validPoints,
                RMSE = rmse,
                NominalDiameter = nominalDiameter,
                MaxToleranceDiameter = maxToleranceDiameter,
                MinToleranceDiameter = minToleranceDiameter,
                MaxToleranceRadius = maxToleranceDiameter / 2.0,
                MinToleranceRadius = minToleranceDiameter / 2.0
            };
        }

        /// <summary>
        /// 高斯消元法求解 3x3 线性方程组
        /// </summary>
        private static double[] SolveLinearSystem(double[,] A, double[] B)
        {
            // Works on a copy with B as a fourth column, so the caller's A and B are left
            // unchanged.
            int size = 3;
            double[,] augmented = new double[size, size + 1];

            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                    augmented[i, j] = A[i, j];
                augmented[i, size] = B[i];
            }

            // 前向消元
            for (int col = 0; col < size; col++)
            {
                // Partial pivoting: the row at or below the diagonal with the largest entry in
                // this column becomes the pivot row, which limits the growth of rounding error.
                int maxRow = col;
                double maxVal = Math.Abs(augmented[col, col]);

                for (int row = col + 1; row < size; row++)
                {
                    if (Math.Abs(augmented[row, col]) > maxVal)
                    {
                        maxVal = Math.Abs(augmented[row, col]);
                        maxRow = row;
                    }
                }

                // Even the largest candidate pivot is near zero, so the system is treated as
                // singular; exactly collinear points make A singular.
                if (maxVal < 1e-12)
                    throw new InvalidOperationException("矩阵奇异，无法求解。");

                if (maxRow != col)
                {
                    // Columns left of col are already zero in both rows, so the swap starts at
                    // col.
                    for (int j = col; j <= size; j++)
                    {
                        double temp = augmented[col, j];
                        augmented[col, j] = augmented[maxRow, j];
                        augmented[maxRow, j] = temp;
                    }
                }

                // Eliminates the entries below the pivot; after every column the matrix is upper
                // triangular.
                for (int row = col + 1; row < size; row++)
                {
                    double factor = augmented[row, col] / augmented[col, col];
                    for (int j = col; j <= size; j++)
                        augmented[row, j] -= factor * augmented[col, j];
                }
            }

            // 回代
            double[] result = new double[size];
            // Back substitution from the last row upward, using the unknowns already solved in
            // later rows.
            for (int i = size - 1; i >= 0; i--)
            {
                result[i] = augmented[i, size];
                for (int j = i + 1; j < size; j++)
                    result[i] -= augmented[i, j] * result[j];

                if (Math.Abs(augmented[i, i]) < 1e-12)
                    throw new InvalidOperationException("回代时除零。");

                result[i] /= augmented[i, i];
            }

            return result;
        }
    }
}
