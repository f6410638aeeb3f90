/*
 * Four ProfileViewer subclasses, each with a parameterless constructor that passes the Profile
 * data type and a fixed name, ProfileSource1 to ProfileSource4, to the base.
 */
using Zennenex.LX.View;

namespace Zennenex.LX.Plugin
{
    public class ProfileViewer1 : ProfileViewer
    {
        public ProfileViewer1() : base(LX_CAMERA_DATA_TYPE.Profile, "ProfileSource1")
        {
        }

    }
    public class ProfileViewer2 : ProfileViewer
    {
        public ProfileViewer2() : base(LX_CAMERA_DATA_TYPE.Profile, "ProfileSource2")
        {
        }

    }
    public class ProfileViewer3 : ProfileViewer
    {
        public ProfileViewer3() : base(LX_CAMERA_DATA_TYPE.Profile, "ProfileSource3")
        {
        }

    }
    public class ProfileViewer4 : ProfileViewer
    {
        public ProfileViewer4() : base(LX_CAMERA_DATA_TYPE.Profile, "ProfileSource4")
        {
        }


    }
}
