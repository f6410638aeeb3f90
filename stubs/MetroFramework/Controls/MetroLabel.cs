// Stand-in replacement for the MetroFramework UI library: a label in the Metro font sizes and
// weights.
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label, IMetroControl
    {
        private MetroColorStyle _style;
        private MetroStyleManager _styleManager;
        private MetroLabelSize _fontSize;
        private MetroLabelWeight _fontWeight;

        public MetroLabel()
        {
            UpdateFont();
        }

        /// <summary>Kept for the style manager; a label's text stays in its ForeColor.</summary>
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

        public MetroLabelSize FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; UpdateFont(); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return _fontWeight; }
            set { _fontWeight = value; UpdateFont(); }
        }

        private void UpdateFont()
        {
            Font = MetroPaint.Font(_fontSize == MetroLabelSize.Tall ? 18f : 14f, _fontWeight == MetroLabelWeight.Bold);
        }
    }
}
