using Zennenex.LX.View;
using Zennenex.LXCamera;

namespace Zennenex.LX.Plugin
{
    /// <summary>
    /// Each subclass fixes the intensity data type and a distinct source name for one of four
    /// views.
    /// </summary>
    public class IntensityViewer1 : IntensityViewer
    {
        public IntensityViewer1() : base(Zennenex.LXCamera.LX_CAMERA_DATA_TYPE.INTENSITY, "IntensitySource1")
        {

        }

    }
    public class IntensityViewer2 : IntensityViewer
    {


        public IntensityViewer2() : base(Zennenex.LXCamera.LX_CAMERA_DATA_TYPE.INTENSITY, "IntensitySource2")
        {
        }

    }
    public class IntensityViewer3 : IntensityViewer
    {


        public IntensityViewer3() : base(Zennenex.LXCamera.LX_CAMERA_DATA_TYPE.INTENSITY, "IntensitySource3")
        {
        }

    }
    public class IntensityViewer4 : IntensityViewer
    {

        public IntensityViewer4() : base(Zennenex.LXCamera.LX_CAMERA_DATA_TYPE.INTENSITY, "IntensitySource4")
        {
        }
    }
}
