// Stand-in replacement for the MetroFramework UI library: a data grid whose column and row
// headers take its style colour.
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    public class MetroGrid : DataGridView, IMetroControl
    {
        private MetroColorStyle _style;
        private MetroStyleManager _styleManager;

        public MetroGrid()
        {
            EnableHeadersVisualStyles = false;
        }

        public MetroColorStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                ColumnHeadersDefaultCellStyle.BackColor = MetroPaint.Of(value);
                RowHeadersDefaultCellStyle.BackColor = MetroPaint.Of(value);
                Invalidate();
            }
        }

        public MetroStyleManager StyleManager
        {
            get { return _styleManager; }
            set { _styleManager = value; if (value != null) Style = value.Style; }
        }
    }
}
