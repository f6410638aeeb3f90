/*
 * Builds a tab page, titled from a resource string, that shows the given viewers in a bordered
 * grid filling the page. Four viewers go into an even two-by-two grid and a single viewer fills
 * one cell; any other count leaves the page without a grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zennenex.LX.Plugin
{
    public class ProfileTabPage : TabPage
    {
        public ProfileTabPage(List<ImageViewerSelectData> profileSourceViewers)
        {
            Text = CommonResource.Resource.GetString(@"Profile");

            if (profileSourceViewers.Count == 4)
            {
                var tableLayoutPanel = new TableLayoutPanel()
                {
                    Dock = DockStyle.Fill,
                    ColumnCount = 2,
                    RowCount = 2,
                    CellBorderStyle = TableLayoutPanelCellBorderStyle.Single,
                };
                // Percent styles of 50 split the width and height evenly, so all four cells resize
                // together with the page.
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));

                // Column is i % 2 and row is i / 2, filling row by row: 0→(0,0), 1→(1,0), 2→(0,1),
                // 3→(1,1).
                for (var i = 0; i < 4; i++)
                    tableLayoutPanel.Controls.Add(profileSourceViewers[i], i % 2, i / 2);

                Controls.Add(tableLayoutPanel);
            }

            if (profileSourceViewers.Count == 1)
            {
                var tableLayoutPanel = new TableLayoutPanel()
                {
                    Dock = DockStyle.Fill,
                    ColumnCount = 1,
                    RowCount = 1,
                    CellBorderStyle = TableLayoutPanelCellBorderStyle.Single,
                };

                // The only iteration places the one viewer at column 0, row 0.
                for (var i = 0; i < profileSourceViewers.Count; i++)
                    tableLayoutPanel.Controls.Add(profileSourceViewers[i], i, i);

                Controls.Add(tableLayoutPanel);
            }
        }
    }
}
