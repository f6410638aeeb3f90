// Stand-in replacement for the MetroFramework UI library: a drop-down list (pick only) whose
// highlighted item is drawn in the style colour on the light theme background.
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    public class MetroComboBox : ComboBox, IMetroControl
    {
        private MetroColorStyle _style;
        private MetroStyleManager _styleManager;

        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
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

        /// <summary>Whether the focused combo box draws a focus rectangle.</summary>
        public bool DisplayFocus { get; set; }

        /// <summary>Whether the combo box can take the focus.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (var brush = new SolidBrush(selected ? MetroPaint.Of(_style) : Color.White))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds,
                    selected ? Color.White : Enabled ? ForeColor : MetroPaint.Border, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            if (DisplayFocus && (e.State & DrawItemState.Focus) != 0)
            {
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }
}
