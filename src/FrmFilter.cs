/*
 * Shows a dialog over a DataGridView that filters its rows by a keyword, or steps through matching
 * rows, using the column of the grid's current cell. The mode number from the constructor picks
 * the behavior: 0 filters the grid in place, 2 filters from a full source list, and 1 locates
 * matches one at a time. FrmQuery_Load reads the current cell to fill the caption and keyword, and
 * outside modes 0 and 2 it also remembers the starting row and column. btOK_Click then does the
 * work; in locate mode it keeps the remembered row between clicks, so each press continues from
 * the last match. Matching is a case-sensitive substring test on each cell's text.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Medical.Resident.Diagnoses.Properties;

namespace Medical.Resident.Diagnoses
{
    public partial class FrmFilter : Form
    {
        /// <summary>
        /// Leaves glordw at its default of 0, so this form always opens in in-place filter mode.
        /// </summary>
        public FrmFilter(DataGridView dgv)
        {
            InitializeComponent();
            this.dgv = dgv;
        }

        public FrmFilter(DataGridView dgv, int glordw)
        {
            InitializeComponent();
            this.dgv = dgv;
            this.glordw = glordw;
        }

        /// <summary>
        /// Sourcelist is used only by mode 2, which rebinds the grid to it before filtering.
        /// </summary>
        public FrmFilter(DataGridView dgv, int glordw, System.Collections.ArrayList Sourcelist)
        {
            InitializeComponent();
            this.dgv = dgv;
            this.glordw = glordw;
            this.Sourcelist = Sourcelist;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmQuery_Load(object sender, EventArgs e)
        {
            // Modes 0 and 2 only prefill the dialog. Every other value, including 1, takes the
            // locate setup below.
            if (glordw == 0 || glordw == 2)
            {
                try
                {
                    // Throws when the grid has no current cell, which is caught below, so the
                    // dialog still opens with the default caption.
                    lblKey.Text = "输入在“" + dgv.Columns[dgv.CurrentCell.ColumnIndex].HeaderText + "“字段中查找的关键字符：";
                    if (dgv.CurrentCell.Value != null)
                        txtValue.Text = dgv.CurrentCell.Value.ToString();
                }
                catch (Exception ex)
                {
                    Com.Obvivio.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "过滤器", Medical.Common.MessageBoxIconX.Error);
                }
            }
            else
            {
                try
                {
                    chkforward.Visible = true;
                    // Checking forward also unchecks back through chkforward_CheckedChanged, so
                    // the search direction starts as forward.
                    chkforward.Checked = true;
                    chkback.Visible = true;
                    currentcolumnIndex = dgv.CurrentCell.ColumnIndex;
                    // Seeds the search position. The first forward search starts one row below the
                    // current cell, and the first backward search starts one row above it.
                    currentLocate = dgv.CurrentCell.RowIndex;
                    btOK.Text = "下一个";
                    lblKey.Text = "输入在“" + dgv.Columns[dgv.CurrentCell.ColumnIndex].HeaderText + "“字段中定位的关键字符：";
                    if (dgv.CurrentCell.Value != null)
                        txtValue.Text = dgv.CurrentCell.Value.ToString();
                }
                catch (Exception ex)
                {
                    Com.Obvivio.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "定位器", Medical.Common.MessageBoxIconX.Error);
                }
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // The dialog result is set only when a filter finishes without an exception. After an
            // error the dialog stays open.
            if (glordw == 0)
            {
                try
                {
                    int column = dgv.CurrentCell.ColumnIndex;
                    if (dgv.DataSource != null)
                    {
                        ArrayList data = new ArrayList();
                        foreach (DataGridViewRow row in dgv.Rows)
                        {
                            // Convert.ToString turns a null cell into "", so such rows match only
                            // an empty keyword. An empty keyword keeps every row. Rows tagged
                            // "NoVisible" are always kept.
                            if (Convert.ToString(row.Cells[column].Value).Contains(txtValue.Text) || Convert.ToString(row.Tag) == "NoVisible")
                            {
                                // Requires DataSource to be an ArrayList whose order matches row
                                // indices. With any other type, `as` yields null and the indexer
                                // throws into the catch.
                                data.Add((dgv.DataSource as System.Collections.ArrayList)[row.Index]);
                            }
                        }
                        // Rebinding replaces the grid's list, so rows removed by this filter can't
                        // be restored from the grid alone.
                        dgv.DataSource = data;
                    }
                    else
                    {
                        int iRowNum = 0;
                        ArrayList al = new ArrayList();
                        // Leaves out the trailing new-row placeholder, which has no data to test.
                        iRowNum = dgv.AllowUserToAddRows == true ? dgv.Rows.Count - 1 : dgv.Rows.Count;
                        for (int i = 0; i < iRowNum; i++)
                        {
                            DataGridViewRow row1 = dgv.Rows[i];
                            if (Convert.ToString(row1.Cells[column].Value).Contains(txtValue.Text) || Convert.ToString(row1.Tag) == "NoVisible")
                            {
                                // Matching or "NoVisible" rows stay. Only the rows that fail the
                                // test are gathered for removal.
                                continue;
                            }
                            else
                                al.Add(row1);
                        }

                        // Removal runs after the scan because removing rows inside the loop would
                        // shift the indices still to be read.
                        foreach (DataGridViewRow row1 in al)
                            dgv.Rows.Remove(row1);
                    }
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    Com.Obvivio.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "过滤器", Medical.Common.MessageBoxIconX.Error);
                }
            }
            else if (glordw == 2)
            {
                try
                {              
                    int column = dgv.CurrentCell.ColumnIndex;
                    DataGridView dgvTmp = new DataGridView();
                    // dgvTmp now refers to the same grid, so setting its DataSource rebinds the
                    // visible grid itself.
                    dgvTmp = dgv;
                    // Binding the full source list first means each filter runs over all items,
                    // not over the result of an earlier filter.
                    dgvTmp.DataSource = Sourcelist;
                    if (dgvTmp.DataSource != null)
                    {
                        ArrayList data = new ArrayList();
                        foreach (DataGridViewRow row in dgvTmp.Rows)
                        {
                            if (Convert.ToString(row.Cells[column].Value).Contains(txtValue.Text) || Convert.ToString(row.Tag) == "NoVisible")
                            {
                                data.Add((dgvTmp.DataSource as System.Collections.ArrayList)[row.Index]);
                            }
                        }
                        // When nothing matches, a single plain object is bound instead of an empty
                        // list.
                        if (data.Count == 0)
                        {
                            data.Add(new object());
                        }
                        dgv.DataSource = data;
                   }
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    Com.Obvivio.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "过滤器", Medical.Common.MessageBoxIconX.Error);
                }
            }
            else if (glordw == 1)
            {
                try
                {
                    // After the first match, CurrentCell stays in currentcolumnIndex, so this
                    // column and the saved one agree on later clicks.
                    int column = dgv.CurrentCell.ColumnIndex;
                    if (dgv.DataSource != null)
                    {
                        if (chkforward.Checked)
                        {
                            int temp = currentLocate;
                            // Starts after the last match, so pressing again moves on rather than
                            // finding the same row.
                            for (int i = currentLocate + 1; i < dgv.Rows.Count; i++)
                            {
                                DataGridViewRow row = dgv.Rows[i];
                                temp++;
                                if (Convert.ToString(row.Cells[column].Value).Contains(txtValue.Text))
                                {
                                    dgv.CurrentCell = dgv[currentcolumnIndex, i];
                                    // Saving the match here is what lets the next click continue
                                    // from this row.
                                    currentLocate = i;
                                    break;
                                }
                            }
                            // temp ends on the last row checked. After a break that is the match,
                            // so the end warning shows only when that match is the final row or
                            // nothing matched. With 10 rows, a match at 9 from start 6
                            // gives temp 9, and 9+1 >= 10.
                            if (temp + 1 >= dgv.Rows.Count)
                            {
                                labError.Visible = true;
                                labError.Text = "查找到达末尾.";
                            }
                            else
                            {
                                labError.Visible = false;
                            }
                        }
                        else
                        {
                            int temp = currentLocate;
                            // Scans upward from the row just above the last match, stopping at row
                            // 0.
                            for (int i = currentLocate - 1; i >= 0; i--)
                            {
                                DataGridViewRow row = dgv.Rows[i];
                                temp--;
                                if (Convert.ToString(row.Cells[column].Value).Contains(txtValue.Text))
                                {
                                    dgv.CurrentCell = dgv[currentcolumnIndex, i];
                                    currentLocate = i;
                                    break;
                                }
                            }
                            // temp ends on the last row checked. From row 3, a match at row 1
                            // leaves temp at 1, so no warning is shown. A match at row 0, or no
                            // match at all, leaves temp at 0 and shows the end warning.
                            if (temp <= 0)
                            {
                                labError.Visible = true;
                                labError.Text = "查找到达末尾.";
                            }
                            else
                            {
                                labError.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        int iRowNum = 0;
                        // The unbound grid may end with the new-row placeholder, so it is left out
                        // of the row count.
                        iRowNum = dgv.AllowUserToAddRows == true ? dgv.Rows.Count - 1 : dgv.Rows.Count;
                        if (chkforward.Checked)
                        {
                            int temp = currentLocate;
                            for (int i = currentLocate + 1; i < iRowNum; i++)
                            {
                                DataGridViewRow row = dgv.Rows[i];
                                temp++;
                                if (Convert.ToString(row.Cells[column].Value).Contains(txtValue.Text))
                                {
                                    dgv.CurrentCell = dgv[currentcolumnIndex, i];
                                    currentLocate = i;
                                    break;
                                }
                            }
                            // Same end test as the bound case, measured against iRowNum so the
                            // placeholder row isn't counted.
                            if (temp + 1 >= iRowNum)
                            {
                                labError.Visible = true;
                                labError.Text = "查找到达末尾.";
                            }
                            else
                            {
                                labError.Visible = false;
                            }
                        }
                        else
                        {
                            int temp = currentLocate;
                            for (int i = currentLocate - 1; i >= 0; i--)
                            {
                                DataGridViewRow row = dgv.Rows[i];
                                temp--;
                                if (Convert.ToString(row.Cells[column].Value).Contains(txtValue.Text))
                                {
                                    dgv.CurrentCell = dgv[currentcolumnIndex, i];
                                    currentLocate = i;
                                    break;
                                }
                            }
                            // Same as the bound backward case: ending on row 0 or finding nothing
                            // shows the warning.
                            if (temp <= 0)
                            {
                                labError.Visible = true;
                                labError.Text = "查找到达末尾.";
                            }
                            else
                            {
                                labError.Visible = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Com.Obvivio.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "过滤器", Medical.Common.MessageBoxIconX.Error);
                }
            }
        }

        /// <summary>
        /// Stays at -1 unless Load took the locate branch. Modes 0 and 2 never read it.
        /// </summary>
        int currentLocate = -1;

        /// <summary>
        /// Mode selector: 0 filters in place, 2 filters from Sourcelist, and 1 locates. btOK_Click
        /// ignores any other value.
        /// </summary>
        int glordw = 0;

        /// <summary>
        /// Column given to CurrentCell on each match. It is fixed once, when the dialog loads.
        /// </summary>
        int currentcolumnIndex = 0;


        /// <summary>
        /// Starts as an empty, non-null list, so mode 2 opened without a list filters over nothing.
        /// </summary>
        ArrayList Sourcelist = new ArrayList();

        private void chkback_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the two direction boxes opposite. The handler this triggers sets chkback back
            // to the value it already has, so no further change event follows.
            chkforward.Checked = !chkback.Checked;
        }

        private void chkforward_CheckedChanged(object sender, EventArgs e)
        {
            chkback.Checked = !chkforward.Checked;
        }
    }
}
