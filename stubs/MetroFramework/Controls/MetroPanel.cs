// Stand-in replacement for the MetroFramework UI library: a panel. The scroll-bar settings the
// designer writes are kept; the panel scrolls with the standard scroll bars.
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    public class MetroPanel : Panel, IMetroControl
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

        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }
}
