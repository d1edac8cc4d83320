// Stand-in for printing: a printer is a device that can't be had here, so Print shows the pages
// that would be printed (the title, the subtitle and the grid's visible rows) in a print preview.
// The pages are drawn on A4-sized bitmaps: Mono's PrintPreviewDialog draws nothing without an
// installed printer.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Com.Obvivio.Common.Exceptions
{
    /// <summary>
    /// Runs one print-page handler over and over, each time on a fresh 827 x 1169 bitmap with
    /// 60-pixel margins, until it reports no more pages. It then shows the bitmaps stacked in a
    /// scrolling dialog.
    /// </summary>
    public static class PrintDataGridView
    {
        public static void Print(DataGridView grid, string title, string subtitle)
        {
            // Only visible columns are printed, in the order the user sees them on screen.
            DataGridViewColumn[] columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
            // The handler keeps this counter across pages, so each page starts at the row where
            // the last one stopped.
            int next = 0;
            PrintPageEventHandler printPage = delegate (object sender, PrintPageEventArgs e)
            {
                using (Font titleFont = new Font(grid.Font.FontFamily, 14, FontStyle.Bold))
                {
                    float y = e.MarginBounds.Top;
                    e.Graphics.DrawString(title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 4;
                    e.Graphics.DrawString(subtitle, grid.Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += grid.Font.GetHeight(e.Graphics) * 2;
                    // Every column gets an equal share of the width. For example, 707 px over 5
                    // columns gives 141.4 px each. Math.Max stops a grid with no visible columns
                    // from dividing by zero.
                    float width = (float)e.MarginBounds.Width / Math.Max(1, columns.Length);
                    DrawRow(e.Graphics, grid.Font, columns.Select(c => c.HeaderText), e.MarginBounds.Left, y, width);
                    y += grid.Font.GetHeight(e.Graphics) + 4;
                    // y is checked before a row is drawn, so a row that starts just above the
                    // bottom margin can run past it.
                    while (next < grid.Rows.Count && y < e.MarginBounds.Bottom)
                    {
                        DataGridViewRow row = grid.Rows[next++];
                        // The editable grid's new-row placeholder still advances next but is not
                        // drawn.
                        if (row.IsNewRow)
                        {
                            continue;
                        }
                        DrawRow(e.Graphics, grid.Font, columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)), e.MarginBounds.Left, y, width);
                        y += grid.Font.GetHeight(e.Graphics) + 2;
                    }
                    // The title, subtitle and header are drawn again on every page. A trailing new
                    // row leaves next equal to the count, so it adds no empty page.
                    e.HasMorePages = next < grid.Rows.Count;
                }
            };
            FlowLayoutPanel pages = new FlowLayoutPanel { Name = "pages", Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            Rectangle page = new Rectangle(0, 0, 827, 1169), margins = new Rectangle(60, 60, 707, 1049);
            PrintPageEventArgs args;
            // At least one page is always drawn, so an empty grid still shows its title and
            // header.
            do
            {
                Bitmap bitmap = new Bitmap(page.Width, page.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    // PageSettings is passed as null; the handler reads only the graphics and the
                    // two rectangles.
                    args = new PrintPageEventArgs(g, margins, page, null);
                    printPage(null, args);
                }
                pages.Controls.Add(new PictureBox { Image = bitmap, Size = page.Size, Margin = new Padding(12) });
            }
            while (args.HasMorePages);
            using (Form preview = new Form { Text = title, Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                preview.Controls.Add(pages);
                preview.ShowDialog();
            }
        }

        private static void DrawRow(Graphics g, Font font, System.Collections.Generic.IEnumerable<string> cells, float left, float y, float width)
        {
            foreach (string cell in cells)
            {
                // Each cell is clipped to one line of text and to its column width, less 4 px of
                // spacing.
                g.DrawString(cell, font, Brushes.Black, new RectangleF(left, y, width - 4, font.GetHeight(g)));
                left += width;
            }
        }
    }
}
