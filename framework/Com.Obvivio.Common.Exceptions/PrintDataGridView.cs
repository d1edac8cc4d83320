// Stand-in for printing: a printer is a device that can't be had here, so Print shows the page
// that would be printed (the title, the subtitle and the grid's visible rows) in a print preview.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Com.Obvivio.Common.Exceptions
{
    public static class PrintDataGridView
    {
        public static void Print(DataGridView grid, string title, string subtitle)
        {
            DataGridViewColumn[] columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            int next = 0;
            PrintDocument document = new PrintDocument { DocumentName = title };
            document.BeginPrint += delegate { next = 0; };
            document.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                using (Font titleFont = new Font(grid.Font.FontFamily, 14, FontStyle.Bold))
                {
                    float y = e.MarginBounds.Top;
                    e.Graphics.DrawString(title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 4;
                    e.Graphics.DrawString(subtitle, grid.Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += grid.Font.GetHeight(e.Graphics) * 2;
                    float width = (float)e.MarginBounds.Width / Math.Max(1, columns.Length);
                    DrawRow(e.Graphics, grid.Font, columns.Select(c => c.HeaderText), e.MarginBounds.Left, y, width);
                    y += grid.Font.GetHeight(e.Graphics) + 4;
                    while (next < grid.Rows.Count && y < e.MarginBounds.Bottom)
                    {
                        DataGridViewRow row = grid.Rows[next++];
                        if (row.IsNewRow)
                        {
                            continue;
                        }
                        DrawRow(e.Graphics, grid.Font, columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)), e.MarginBounds.Left, y, width);
                        y += grid.Font.GetHeight(e.Graphics) + 2;
                    }
                    e.HasMorePages = next < grid.Rows.Count;
                }
            };
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document, Text = title, Width = 900, Height = 700 })
            {
                preview.ShowDialog();
            }
        }

        private static void DrawRow(Graphics g, Font font, System.Collections.Generic.IEnumerable<string> cells, float left, float y, float width)
        {
            foreach (string cell in cells)
            {
                g.DrawString(cell, font, Brushes.Black, new RectangleF(left, y, width - 4, font.GetHeight(g)));
                left += width;
            }
        }
    }
}
