/*
 * Builds a tab page titled "Images" or "Profiles" that lays the given viewers out in a table panel
 * docked to fill the page. One viewer gets a single cell, and four get a 2×2 grid with rows and
 * columns of 50% each. Any other count adds no panel, so the page stays empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zennenex.LX.View;

namespace Zennenex.LX.Plugin
{
    public class ImageTabPage : TabPage
    {


        /// <summary>
        /// A null list throws on the first Count check.
        /// </summary>
        public ImageTabPage(List<ImageSourceViewer> imageSourceViewers)
        {
            this.Text = "Images";
            if (imageSourceViewers.Count == 1)
            {
                TableLayoutPanel tableLayoutPanel = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 1, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
                for (int i = 0; i < imageSourceViewers.Count; i++)
                {
                    tableLayoutPanel.Controls.Add(imageSourceViewers[i], i, i);
                }
                this.Controls.Add(tableLayoutPanel);

            }
            // Viewer i goes to column i % 2 and row i / 2: 0 top left, 1 top right, 2 bottom left,
            // 3 bottom right.
            if (imageSourceViewers.Count == 4)
            {
                TableLayoutPanel tableLayoutPanel = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
                for (int i = 0; i < imageSourceViewers.Count; i++)
                {
                    tableLayoutPanel.Controls.Add(imageSourceViewers[i], i % 2, i / 2);

                }
                this.Controls.Add(tableLayoutPanel);
            }
        }

        /// <summary>
        /// Same layout rules for ImageViewerSelectData items, which Controls.Add requires to be
        /// controls. The branches are checked in the other order, but the two counts exclude each
        /// other.
        /// </summary>
        public ImageTabPage(List<ImageViewerSelectData> profileSourceViewers)
        {
            this.Text = "Profiles";
            if (profileSourceViewers.Count == 4)
            {
                TableLayoutPanel tableLayoutPanel = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
                // The fixed bound of 4 matches the count checked just above.
                for (int i = 0; i < 4; i++)
                {
                    tableLayoutPanel.Controls.Add(profileSourceViewers[i], i % 2, i / 2);
                }
                this.Controls.Add(tableLayoutPanel);
            }
            if (profileSourceViewers.Count == 1)
            {
                TableLayoutPanel tableLayoutPanel = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 1, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single };
                for (int i = 0; i < profileSourceViewers.Count; i++)
                {
                    tableLayoutPanel.Controls.Add(profileSourceViewers[i], i, i);
                }
                this.Controls.Add(tableLayoutPanel);
            }
        }
    }
}
