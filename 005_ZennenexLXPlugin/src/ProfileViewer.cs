/*
 * Defines two viewers built on ImageViewerSelectData. ProfileViewer defaults to Profile data under
 * the key ProfileSource, and IntensityViewer defaults to Intensity data under IntensitySource.
 * Each selects the first entry of _cmbDataType once the base menus are added.
 */
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Zennenex.LX.Plugin
{
    public class ProfileViewer : ImageViewerSelectData
    {
        public ProfileViewer()
            : base(LX_CAMERA_DATA_TYPE.Profile, "ProfileSource")
        {
        }

        public ProfileViewer(LX_CAMERA_DATA_TYPE dataType, string key)
            : base(dataType, key)
        {
        }
        protected override void AddMenus()
        {
            base.AddMenus();

            // Index 0 is set after base.AddMenus, so the combo box starts on its first item.
            _cmbDataType.SelectedIndex = 0;
        }
    }

    public class IntensityViewer : ImageViewerSelectData
    {
        public IntensityViewer()
            : base(LX_CAMERA_DATA_TYPE.Intensity, "IntensitySource")
        {
        }

        public IntensityViewer(LX_CAMERA_DATA_TYPE dataType, string key)
            : base(dataType, key)
        {
        }

        protected override void AddMenus()
        {
            base.AddMenus();

            _cmbDataType.SelectedIndex = 0;
        }
    }
}
