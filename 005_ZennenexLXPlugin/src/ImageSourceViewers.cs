/*
 * Four parameterless subclasses of ImageSourceViewer, each passing the Image data type and its own
 * source name, ImageSource1 through ImageSource4, to the base constructor. Nothing else is
 * overridden or added.
 */
using Zennenex.LX.View;

namespace Zennenex.LX.Plugin
{
    public class ImageSourceViewer1 : ImageSourceViewer
    {
        //Image
        public ImageSourceViewer1() : base(LX_CAMERA_DATA_TYPE.Image, "ImageSource1")
        {

        }


    }
    public class ImageSourceViewer2 : ImageSourceViewer
    {

        //Image
        public ImageSourceViewer2() : base(LX_CAMERA_DATA_TYPE.Image, "ImageSource2")
        {
        }

    }
    public class ImageSourceViewer3 : ImageSourceViewer
    {


        //Image
        public ImageSourceViewer3() : base(LX_CAMERA_DATA_TYPE.Image, "ImageSource3")
        {
        }

    }
    public class ImageSourceViewer4 : ImageSourceViewer
    {


        //Image
        public ImageSourceViewer4() : base(LX_CAMERA_DATA_TYPE.Image, "ImageSource4")
        {
        }
    }
}
