/*
 * Builds the "Intensity" tab: a fill-docked table panel that holds one viewer in a single cell or
 * four in an equal 2×2 grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zennenex.LX.View;

namespace Zennenex.LX.Plugin
{
    public class IntensityTabPage: TabPage
    {
        public IntensityTabPage(List<ImageViewerSelectData> intensiutyViewers)
        {
            this.Text = "Intensity";
            // Counts other than 1 or 4 fall through both branches without error and leave the page
            // empty.
            if (intensiutyViewers.Count == 1)
            {
                TableLayoutPanel tableLayoutPanel = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 1, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
                for (int i = 0; i < intensiutyViewers.Count; i++)
                {
                    tableLayoutPanel.Controls.Add(intensiutyViewers[i], i, i);
                }
                this.Controls.Add(tableLayoutPanel);

            }
            if (intensiutyViewers.Count == 4)
            {
                TableLayoutPanel tableLayoutPanel = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
                for (int i = 0; i < intensiutyViewers.Count; i++)
                {
                    // Indexes 0 and 1 fill the top row and 2 and 3 the bottom row, as column i % 2
                    // and row i / 2.
                    tableLayoutPanel.Controls.Add(intensiutyViewers[i], i % 2, i / 2);

                }
                this.Controls.Add(tableLayoutPanel);
            }
        }
    }
}
