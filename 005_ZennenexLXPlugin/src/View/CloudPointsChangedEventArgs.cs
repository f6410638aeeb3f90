/*
 * Event data that hands an array of cloud point doubles to change handlers.
 */
using System;

namespace Zennenex.LX.Plugin.View
{
    public class CloudPointsChangedEventArgs : EventArgs
    {
        public double[] tempCloudPoints { get; }
        public CloudPointsChangedEventArgs(double[] points)
        {
            // Keeps the caller's array reference, not a copy.
            tempCloudPoints = points;
        }
    }
}
