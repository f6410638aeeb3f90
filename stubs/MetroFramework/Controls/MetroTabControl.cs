// Stand-in replacement for the MetroFramework UI library: a tab control whose selected tab is
// underlined in the style colour.
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    public class MetroTabControl : TabControl, IMetroControl
    {
        private MetroColorStyle _style;
        private MetroStyleManager _styleManager;

        public MetroTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Font = MetroPaint.Font(14f, false);
        }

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

        /// <summary>Regular is the only weight: a regular face.</summary>
        public MetroTabControlWeight FontWeight { get; set; }

        /// <summary>Whether the tab control can take the focus.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.White, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, MetroPaint.Text,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (e.Index == SelectedIndex)
            {
                using (var brush = new SolidBrush(MetroPaint.Of(_style)))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds.Left, e.Bounds.Bottom - 3, e.Bounds.Width, 3);
                }
            }
            base.OnDrawItem(e);
        }
    }
}
