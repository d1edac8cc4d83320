// Stand-in for DevComponents' DataGridViewX (a DataGridView). Besides the one styling property it
// maps the combo-box columns (DataSource, ValueMember, DisplayMember) as .NET does, which Mono's
// DataGridViewComboBoxCell does not: Mono shows the stored value instead of its display text,
// opens the editor on the first item, and writes the display text back into the cell. Likewise
// for check-box columns with a TrueValue/FalseValue: Mono shows the stored value unchecked and
// writes True/False back instead of TrueValue/FalseValue.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        private bool mapping;

        public bool HighlightSelectedColumnHeaders { get; set; }

        /// <summary>The item's DisplayMember for a ValueMember (toDisplay) or the reverse; null if none.</summary>
        private static object Map(DataGridViewComboBoxCell cell, object value, bool toDisplay)
        {
            if (cell == null || cell.DataSource == null || string.IsNullOrEmpty(cell.ValueMember) || string.IsNullOrEmpty(cell.DisplayMember)
                || value == null || value == DBNull.Value)
            {
                return null;
            }
            IList list = ListBindingHelper.GetList(cell.DataSource) as IList;
            if (list == null)
            {
                return null;
            }
            string from = toDisplay ? cell.ValueMember : cell.DisplayMember;
            string to = toDisplay ? cell.DisplayMember : cell.ValueMember;
            foreach (object item in list)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                if (props[from] != null && props[to] != null && Convert.ToString(props[from].GetValue(item)) == Convert.ToString(value))
                {
                    return props[to].GetValue(item);
                }
            }
            return null;
        }

        private DataGridViewComboBoxCell ComboCell(int row, int column)
        {
            return row >= 0 && column >= 0 && row < Rows.Count ? Rows[row].Cells[column] as DataGridViewComboBoxCell : null;
        }

        private DataGridViewCheckBoxCell CheckCell(int row, int column)
        {
            DataGridViewCheckBoxCell cell = row >= 0 && column >= 0 && row < Rows.Count ? Rows[row].Cells[column] as DataGridViewCheckBoxCell : null;
            return cell != null && cell.TrueValue != null && cell.FalseValue != null ? cell : null;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            object display = Map(ComboCell(e.RowIndex, e.ColumnIndex), e.Value, true);
            DataGridViewCheckBoxCell check = CheckCell(e.RowIndex, e.ColumnIndex);
            if (display != null)
            {
                e.Value = Convert.ToString(display);
                e.FormattingApplied = true;
            }
            else if (check != null && e.Value != null && !(e.Value is bool))
            {
                e.Value = Convert.ToString(e.Value) == Convert.ToString(check.TrueValue);
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox combo = e.Control as ComboBox;
            DataGridViewComboBoxCell cell = CurrentCell as DataGridViewComboBoxCell;
            if (combo != null && cell != null && Map(cell, cell.Value, true) != null)
            {
                combo.SelectedValue = cell.Value;
            }
            base.OnEditingControlShowing(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewComboBoxCell cell = mapping ? null : ComboCell(e.RowIndex, e.ColumnIndex);
            DataGridViewCheckBoxCell check = mapping ? null : CheckCell(e.RowIndex, e.ColumnIndex);
            bool isChecked;
            if (check != null && check.Value != null && bool.TryParse(Convert.ToString(check.Value), out isChecked))
            {
                mapping = true;
                try
                {
                    check.Value = isChecked ? check.TrueValue : check.FalseValue;
                }
                finally
                {
                    mapping = false;
                }
                return;
            }
            if (cell != null && Map(cell, cell.Value, true) == null)
            {
                object value = Map(cell, cell.Value, false);
                if (value != null)
                {
                    // Setting the value raises this again, which passes the stored value on.
                    mapping = true;
                    try
                    {
                        cell.Value = value;
                    }
                    finally
                    {
                        mapping = false;
                    }
                    return;
                }
            }
            base.OnCellValueChanged(e);
        }
    }
}
