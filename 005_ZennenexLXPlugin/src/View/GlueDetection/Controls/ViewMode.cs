/*
 * Two view modes, XZ and XY; XZ is the default value.
 */
namespace Zennenex.LX.Plugin.View.GlueDetection.Controls
{
    public enum ViewMode { XZ, XY }
}
