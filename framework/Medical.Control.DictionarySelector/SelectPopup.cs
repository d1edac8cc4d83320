/*
 * A borderless popup form that shows a search box above a read-only grid and reports choices
 * through events; it keeps no selection state apart from the grid and the last table. Every change
 * to the search text calls the query callback, binds the returned table, applies the FieldList
 * column layout and raises SearchChanged. Enter, a double-click or the OK button raise Confirmed,
 * and the owning box decides what confirmation means. In multi-select mode Toggle flips the
 * boolean check column, which the owner watches through the table's ColumnChanged event. Esc,
 * losing activation or CloseList close and dispose the form once, guarded by the closing flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 字典选择的弹出列表：上方查询框（输入即查），下方列表。
    /// 单选：回车或双击选中当前行；多选：首列打勾（空格、单击勾选列或双击），回车或“确定”确认。Esc 或失去焦点关闭。
    /// 窗体名 SelectBoxPopup，查询框 txtSearch，列表 dgvSelect，确定按钮 btnOK（仅多选）。
    /// </summary>
    internal class SelectPopup : Form
    {
        /// <summary>多选时加在查询结果首列的勾选列</summary>
        internal const string CheckColumn = "SELECTED";

        private readonly SelectSettingEntity setting;
        private readonly bool multi;
        private readonly Func<string, DataTable> query;
        private readonly TextBox txtSearch = new TextBox();
        private readonly DataGridView grid = new DataGridView();
        private bool activated;
        /// <summary>
        /// Guards CloseList against re-entry from events raised by Close and from the deferred call
        /// made in OnDeactivate.
        /// </summary>
        private bool closing;
        /// <summary>
        /// True while the SearchText setter changes the box, so TextChanged skips its own query and
        /// the setter runs exactly one.
        /// </summary>
        private bool loading;

        /// <summary>查询内容改变（已重新查询之后）</summary>
        internal event EventHandler SearchChanged;
        /// <summary>单选：选中了一行；多选：确认</summary>
        internal event EventHandler Confirmed;

        internal SelectPopup(SelectSettingEntity setting, bool multi, Func<string, DataTable> query)
        {
            this.setting = setting;
            this.multi = multi;
            this.query = query;
            Name = "SelectBoxPopup";
            Text = "字典选择";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            KeyPreview = true;
            // A configured size is used only when both sides exceed 50 pixels; otherwise the form
            // is 400 by 260.
            Size = setting.SelectorSize.Width > 50 && setting.SelectorSize.Height > 50 ? setting.SelectorSize : new Size(400, 260);

            txtSearch.Name = "txtSearch";
            txtSearch.Dock = DockStyle.Top;
            txtSearch.ImeMode = ImeMode.Off;
            txtSearch.TextChanged += txtSearch_TextChanged;
            txtSearch.KeyDown += txtSearch_KeyDown;

            grid.Name = "dgvSelect";
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = SystemColors.Window;
            grid.RowTemplate.Height = 20;
            grid.KeyDown += grid_KeyDown;
            grid.KeyPress += grid_KeyPress;
            grid.CellDoubleClick += grid_CellDoubleClick;
            grid.CellClick += grid_CellClick;
            grid.DataBindingComplete += (s, e) => FormatColumns();

            Panel border = new Panel { Dock = DockStyle.Fill, Padding = new Padding(1), BackColor = SystemColors.ControlDark };
            // Adding the fill grid before the top and bottom controls lets those controls claim
            // their edges first, leaving the grid the remaining area.
            border.Controls.Add(grid);
            border.Controls.Add(txtSearch);
            if (multi)
            {
                Button ok = new Button { Name = "btnOK", Text = "确定", Dock = DockStyle.Bottom, Height = 24 };
                ok.Click += (s, e) => Confirm();
                border.Controls.Add(ok);
            }
            Controls.Add(border);
        }

        /// <summary>当前列表的数据</summary>
        internal DataTable Data { get; private set; }

        /// <summary>查询内容</summary>
        internal string SearchText
        {
            get { return txtSearch.Text; }
            set
            {
                loading = true;
                try
                {
                    txtSearch.Text = value ?? "";
                    txtSearch.SelectionStart = txtSearch.Text.Length;
                }
                finally
                {
                    loading = false;
                }
                // The search runs once, after the flag is cleared and outside the try, so a query
                // error reaches the caller.
                Search();
            }
        }

        /// <summary>当前行（按列表的显示顺序），没有时为 null</summary>
        internal DataRow CurrentRow
        {
            get
            {
                if (grid.CurrentRow != null && grid.CurrentRow.DataBoundItem is DataRowView)
                {
                    return ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
                }
                // With no current grid row, the first row of the table stands in, so Enter right
                // after typing confirms the top match; an empty or missing table gives null.
                return Data != null && Data.Rows.Count > 0 ? Data.Rows[0] : null;
            }
        }

        /// <summary>在 screen 位置显示，并把焦点放到查询框</summary>
        internal void ShowAt(Point screen, IWin32Window owner)
        {
            Rectangle area = Screen.FromPoint(screen).WorkingArea;
            // Keeps the form inside the screen's working area: with the right edge at 1920 and a
            // Width of 400, an X of 1700 becomes 1520.
            int x = Math.Max(area.Left, Math.Min(screen.X, area.Right - Width));
            // If the bottom would overflow, the form moves up: a bottom of 1040, a Height of 260
            // and a Y of 900 give 780, but never above the top edge.
            int y = screen.Y + Height > area.Bottom ? Math.Max(area.Top, area.Bottom - Height) : screen.Y;
            Location = new Point(x, y);
            if (owner != null)
            {
                Show(owner);
            }
            else
            {
                Show();
            }
            // Activation is what lets a later deactivation close the popup; the search box then
            // gets focus with the caret at the end.
            Activate();
            txtSearch.Focus();
            txtSearch.SelectionStart = txtSearch.Text.Length;
        }

        /// <summary>按查询框的内容重新查询</summary>
        internal void Search()
        {
            DataTable dt = query(txtSearch.Text);
            Data = dt;
            // Binding can create the columns; FormatColumns is also hooked to DataBindingComplete
            // for bindings that finish later.
            grid.DataSource = dt;
            FormatColumns();
            // Raised after the new table is bound, so handlers see the new Data.
            if (SearchChanged != null)
            {
                SearchChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>多选：切换一行的勾选</summary>
        internal void Toggle(DataRow row)
        {
            if (multi && row != null)
            {
                // A DBNull or false value becomes true; only multi-select tables carry this
                // column.
                row[CheckColumn] = !(row[CheckColumn] is bool && (bool)row[CheckColumn]);
            }
        }

        internal void Confirm()
        {
            if (Confirmed != null)
            {
                Confirmed(this, EventArgs.Empty);
            }
        }

        /// <summary>关闭（不选择）</summary>
        internal void CloseList()
        {
            // The closing flag makes this run only once, even though Close raises Deactivate and
            // FormClosed, whose handlers can call back here.
            if (!closing && !IsDisposed)
            {
                closing = true;
                Close();
                Dispose();
            }
        }

        /// <summary>
        /// 列标题、宽度、显示按 FieldList；FieldList 为空时显示全部列
        /// </summary>
        private void FormatColumns()
        {
            List<FieldEntity> fields = setting.GetDisplayFields();
            int index = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                // Sorting is switched off so the grid keeps the query's row order.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (column.DataPropertyName == CheckColumn)
                {
                    column.HeaderText = "选";
                    column.Width = 30;
                    column.DisplayIndex = 0;
                    // The check column takes display position 0, and the FieldList columns follow
                    // from 1.
                    index = 1;
                }
            }
            foreach (FieldEntity f in fields)
            {
                DataGridViewColumn column = FindColumn(f.FieldName.Trim());
                if (column != null && column.DataPropertyName != CheckColumn)
                {
                    column.HeaderText = f.Caption ?? f.FieldName;
                    // The width is kept at least 5, the default minimum column width; a configured
                    // width of 0 hides the column instead.
                    column.Width = Math.Max(f.Width, 5);
                    column.Visible = f.Visible && f.Width > 0;
                    // Clamped so a long FieldList cannot give a display index past the last
                    // column.
                    column.DisplayIndex = Math.Min(index++, grid.Columns.Count - 1);
                }
            }
            if (fields.Count > 0)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    // With a non-empty FieldList, every other query column is hidden but stays in
                    // the table; names match case-insensitively after trimming.
                    if (column.DataPropertyName != CheckColumn && !fields.Exists(f => string.Equals(f.FieldName.Trim(), column.DataPropertyName, StringComparison.OrdinalIgnoreCase)))
                    {
                        column.Visible = false;
                    }
                }
            }
        }

        private DataGridViewColumn FindColumn(string name)
        {
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (string.Equals(column.DataPropertyName, name, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }

        private void MoveCurrent(int delta)
        {
            if (grid.Rows.Count == 0)
            {
                return;
            }
            // With no current cell, the move starts at row 0 whatever the delta; the result is
            // clamped, so with 10 rows, a current row of 8 and a PageDown of 5 the result is row
            // 9.
            int row = grid.CurrentCell == null ? 0 : grid.CurrentCell.RowIndex + delta;
            row = Math.Max(0, Math.Min(grid.Rows.Count - 1, row));
            // The current cell has to be a visible one, so the first visible cell of the row is
            // used; a row with none leaves the current cell unchanged.
            foreach (DataGridViewCell cell in grid.Rows[row].Cells)
            {
                if (cell.Visible)
                {
                    grid.CurrentCell = cell;
                    break;
                }
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Skips the change made by the SearchText setter, which runs its own query.
            if (loading)
            {
                return;
            }
            try
            {
                Search();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "字典选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // A page is one less than the number of fully shown rows, and at least 1: with 12 rows
            // on screen the move is 11.
            int page = Math.Max(1, grid.DisplayedRowCount(false) - 1);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveCurrent(-1); break;
                case Keys.Down: MoveCurrent(1); break;
                case Keys.PageUp: MoveCurrent(-page); break;
                case Keys.PageDown: MoveCurrent(page); break;
                // Other keys keep their normal editing behaviour in the search box.
                default: return;
            }
            e.Handled = true;
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && multi)
            {
                Toggle(CurrentRow);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the grid deletes the last search character; the TextChanged that
                // follows re-queries.
                txtSearch.Focus();
                if (txtSearch.Text.Length > 0)
                {
                    txtSearch.Text = txtSearch.Text.Substring(0, txtSearch.Text.Length - 1);
                    txtSearch.SelectionStart = txtSearch.Text.Length;
                }
                e.Handled = true;
            }
        }

        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 在列表中直接输入的字符转到查询框
            if (!char.IsControl(e.KeyChar) && !(multi && e.KeyChar == ' '))
            {
                // Space is kept for ticking in multi-select; the appended character re-queries
                // through TextChanged.
                txtSearch.Focus();
                txtSearch.Text += e.KeyChar;
                txtSearch.SelectionStart = txtSearch.Text.Length;
                e.Handled = true;
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (multi)
            {
                // In multi-select a double-click toggles the current row, unless it hit the check
                // column, which CellClick already toggles.
                if (e.ColumnIndex < 0 || grid.Columns[e.ColumnIndex].DataPropertyName != CheckColumn)
                {
                    Toggle(CurrentRow);
                }
            }
            else
            {
                // In single-select a double-click on a row confirms it.
                Confirm();
            }
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (multi && e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex].DataPropertyName == CheckColumn)
            {
                // Only clicks on the check column toggle, and they toggle the clicked row.
                Toggle(((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Esc and Enter are taken here before the focused control sees them; returning true
            // stops further processing.
            if (keyData == Keys.Escape)
            {
                CloseList();
                return true;
            }
            if (keyData == Keys.Enter)
            {
                Confirm();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview：Mono 下回车、Esc 不经过 ProcessCmdKey，在这里处理
            base.OnKeyDown(e);
            // Only unmodified keys that are not already handled are taken, so combinations such as
            // Ctrl+Enter pass through.
            if (!e.Handled && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) && e.Modifiers == Keys.None)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (e.KeyCode == Keys.Enter)
                {
                    Confirm();
                }
                else
                {
                    CloseList();
                }
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            activated = true;
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // 点到别处即关闭（只在真正激活过之后）
            if (activated)
            {
                try
                {
                    // Closing is deferred until the deactivation message has finished; an
                    // InvalidOperationException, as when the window handle is gone, is ignored.
                    BeginInvoke(new MethodInvoker(CloseList));
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
    }
}
