/*
 * Four parameterless IntensityViewer subclasses that differ only in the source name they pass,
 * IntensitySource1 to IntensitySource4, each with the Intensity data type.
 */
using Zennenex.LX.View;

namespace Zennenex.LX.Plugin
{
    public class IntensityViewer1 : IntensityViewer
    {
        public IntensityViewer1() : base(LX_CAMERA_DATA_TYPE.Intensity, "IntensitySource1")
        {

        }

    }
    public class IntensityViewer2 : IntensityViewer
    {


        public IntensityViewer2() : base(LX_CAMERA_DATA_TYPE.Intensity, "IntensitySource2")
        {
        }

    }
    public class IntensityViewer3 : IntensityViewer
    {


        public IntensityViewer3() : base(LX_CAMERA_DATA_TYPE.Intensity, "IntensitySource3")
        {
        }

    }
    public class IntensityViewer4 : IntensityViewer
    {

        public IntensityViewer4() : base(LX_CAMERA_DATA_TYPE.Intensity, "IntensitySource4")
        {
        }
    }
}
