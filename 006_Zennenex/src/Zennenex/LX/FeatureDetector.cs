//LaserFinder.cs
namespace Zennenex.LX
{
/// <summary>
/// Placeholder type with no state.
/// </summary>
public class FeatureDetector
{
    public FeatureDetector()
    {
    }
}
}
