/*
 * Declares a struct pairing two LXPoint values with three float measurements, and a delegate
 * taking a list of double arrays plus a ushort.
 */
using System.Collections.Generic;

namespace Zennenex.LX
{
    public struct LXGlueResult
    {
        public LXPoint left_point;
        public LXPoint right_point;
        public float width;
        public float height;
        public float cross_section_area;
    }

    public delegate void PairCameraDataEventHandler(List<double[]> pairCamData, ushort camPairNum);
}
