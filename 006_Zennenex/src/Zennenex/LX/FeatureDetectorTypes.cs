namespace Zennenex.LX
{
/// <summary>
/// One calibrated point in mm: x along the laser line, y along the scan, z the measured height.
/// </summary>
public struct LXPoint
{
    public double x;

    public double y;

    public double z;
}

/// <summary>
/// Circle in the X-Z plane of a profile: the centre is (center.x, center.z).
/// </summary>
public struct LXCircle
{
    public LXPoint center;

    public double r;
}

public enum FitType
{
    /// <summary>Algebraic least squares: x² + z² + D·x + E·z + F = 0.</summary>
    RM_CIRCLE_LEAST_SQUARES
}

/// <summary>
/// Kind of a wall defect, seen from the centre of the fitted circle.
/// </summary>
public enum LXDefectType
{
    /// <summary>The wall lies outside the fitted circle: a dent into the wall.</summary>
    Pit,

    /// <summary>The wall lies inside the fitted circle: material standing into the bore.</summary>
    Bump
}
}
