// Stand-in replacement for the MetroFramework UI library: a user control that a style manager
// can style.
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    public class MetroUserControl : UserControl, IMetroControl
    {
        private MetroColorStyle _style;
        private MetroStyleManager _styleManager;

        public MetroColorStyle Style
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        public MetroStyleManager StyleManager
        {
            get { return _styleManager; }
            set { _styleManager = value; if (value != null) Style = value.Style; }
        }
    }
}
