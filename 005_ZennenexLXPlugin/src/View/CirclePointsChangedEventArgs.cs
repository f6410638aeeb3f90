using System;

namespace Zennenex.LX.Plugin.View
{
    /// <summary>
    /// Raised when InnerWallinspectionForm.CirclePoints is set; the points are read from the form.
    /// </summary>
    public class CirclePointsChangedEventArgs : EventArgs
    {
    }
}
