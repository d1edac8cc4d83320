/*
 * Lets the user choose which columns of a given DataGridView are shown, using one list of shown
 * columns and one of hidden candidates. The constructor sorts the grid's columns into the two
 * ArrayLists. Every move button edits those lists and then redraws both ListViews from them
 * through bindListView, so the lists, not the ListView items, hold the state. A ListView item
 * carries only its column's Index in Tag, which getCloumFromListByColumnIndex maps back to the
 * column. The grid itself changes only when confirm writes Visible and Tag back; cancel just
 * closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Medical.Resident.Diagnoses
{
    public partial class frmFiled : Form
    {
        /// <summary>
        /// Columns to be shown and columns offered as hidden. Both hold the grid's own
        /// DataGridViewColumn objects, and each column sits in at most one of them.
        /// </summary>
        ArrayList selectFiled = new ArrayList();
        ArrayList unselectFiled = new ArrayList();

        public frmFiled(DataGridView dgv)
        {
            InitializeComponent();
            // initFiled reads this grid, so it must be assigned before that call.
            this.dgv = dgv;
            initFiled();
        }

        public void initFiled()
        {
            // Matches any single character in the range U+4E00 to U+9FA5.
            System.Text.RegularExpressions.Regex rex = new System.Text.RegularExpressions.Regex(@"[\u4e00-\u9fa5]");
            DataGridViewColumnCollection dgvColects = dgv.Columns;
            foreach (DataGridViewColumn col in dgvColects)
            {
                if (col.Visible)
                {
                    selectFiled.Add(col);
                }
                else
                {
                    // A hidden column is offered only if its trimmed header contains a character
                    // in that range and its Tag converts to 1. Other hidden columns appear in
                    // neither list, and confirm leaves them as they are. A null Tag converts to 0,
                    // so it is skipped; a non-numeric string Tag throws.
                    if (!rex.IsMatch(col.HeaderText.Trim()))continue;

                    if (Convert.ToInt32(col.Tag) == 1) unselectFiled.Add(col);
                }
            }
            bindListView(unselectFileds, unselectFiled);
            bindListView(selectedFileds, selectFiled);
        }

        /// <summary>
        /// 绑定字段
        /// </summary>
        /// <param name="lv"></param>
        /// <param name="fields"></param>
        public  void bindListView(ListView lv, ArrayList fields)
        {
            // Items are rebuilt from scratch on each call, so a null or empty list leaves the view
            // empty.
            lv.Items.Clear();
            if (fields == null || fields.Count <= 0) return;

            string cloumnHeaderText = "";
            int columnIndex = 0;
            ListViewItem item1;
            foreach (DataGridViewColumn col in fields)
            {
                cloumnHeaderText = col.HeaderText;
                columnIndex = col.Index;
                item1 = new ListViewItem(cloumnHeaderText);
                // Tag keeps the grid column's Index; for example, the third grid column gets 2.
                // The move handlers use this value to find the column again.
                item1.Tag = columnIndex;
                lv.Items.Add(item1);
            }
            lv.View = View.List;
        }

        /// <summary>
        /// 选中单个字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectBtn_Click(object sender, EventArgs e)
        {
            string cloumnHeaderText = "";
            int columnIndex=0;
            
            // Only the ArrayLists change inside the loop. Both views are rebuilt after it, so the
            // selected-item collection being enumerated is not altered mid-loop.
            if (unselectFileds.SelectedItems != null && unselectFileds.SelectedItems.Count >0)
            {//源待选列表中选中的字段绑定到已选列表
                DataGridViewColumn tmpCol ;
                foreach (ListViewItem item in unselectFileds.SelectedItems)
                {
                    cloumnHeaderText = item.Text;
                    columnIndex = Convert.ToInt32(item.Tag);
                    tmpCol = getCloumFromListByColumnIndex(unselectFiled, columnIndex);
                    if (tmpCol != null)
                    {
                        selectFiled.Add(tmpCol);
                        unselectFiled.Remove(tmpCol);
                    }
                }
                bindListView(unselectFileds, unselectFiled);
                bindListView(selectedFileds, selectFiled);
            }
        }

        private void selectallBtn_Click(object sender, EventArgs e)
        {
            string cloumnHeaderText = "";
            int columnIndex = 0;
            //源待选列表中的全部字段绑定到已选列表
            if (unselectFileds.Items != null && unselectFileds.Items.Count > 0)
            {
                DataGridViewColumn tmpCol;
                foreach (ListViewItem item in unselectFileds.Items)
                {
                    cloumnHeaderText = item.Text;
                    columnIndex = Convert.ToInt32(item.Tag);
                    // Every listed item moves across. An item whose Index is not found in the
                    // source list stays where it is.
                    tmpCol = getCloumFromListByColumnIndex(unselectFiled, columnIndex);
                    if (tmpCol != null)
                    {
                        selectFiled.Add(tmpCol);
                        unselectFiled.Remove(tmpCol);
                    }
                }
                bindListView(unselectFileds, unselectFiled);
                bindListView(selectedFileds, selectFiled);
            }
        }

        private void unselectBtn_Click(object sender, EventArgs e)
        {
            string cloumnHeaderText = "";
            int columnIndex = 0;

            if (selectedFileds.SelectedItems != null && selectedFileds.SelectedItems.Count > 0)
            {//已选列表中选中的字段绑定到待选列表
                DataGridViewColumn tmpCol;
                foreach (ListViewItem item in selectedFileds.SelectedItems)
                {
                    cloumnHeaderText = item.Text;
                    columnIndex = Convert.ToInt32(item.Tag);
                    // The lookup runs against the shown list, because these items came from it.
                    tmpCol = getCloumFromListByColumnIndex(selectFiled, columnIndex);
                    if (tmpCol != null)
                    {
                        unselectFiled.Add(tmpCol);
                        selectFiled.Remove(tmpCol);
                    }
                }
                bindListView(unselectFileds, unselectFiled);
                bindListView(selectedFileds, selectFiled);
            }
        }

        private void unselectallBtn_Click(object sender, EventArgs e)
        {
            string cloumnHeaderText = "";
            int columnIndex = 0;
            //已选列表中的全部字段绑定到待选列表
            if (selectedFileds.Items != null && selectedFileds.Items.Count > 0)
            {
                DataGridViewColumn tmpCol;
                foreach (ListViewItem item in selectedFileds.Items)
                {
                    cloumnHeaderText = item.Text;
                    columnIndex = Convert.ToInt32(item.Tag);
                    // Same move as the single-item handler, but it walks all items, not just the
                    // selected ones.
                    tmpCol = getCloumFromListByColumnIndex(selectFiled, columnIndex);
                    if (tmpCol != null)
                    {
                        unselectFiled.Add(tmpCol);
                        selectFiled.Remove(tmpCol);
                    }
                }
                bindListView(unselectFileds, unselectFiled);
                bindListView(selectedFileds, selectFiled);
            }
        }

        /// <summary>
        /// Linear search by Index. Returns the first match, or null for an empty list or when no
        /// column matches.
        /// </summary>
        private DataGridViewColumn getCloumFromListByColumnIndex(ArrayList columnList, int columnIndex)
        {
            if (columnList == null || columnList.Count <= 0) return null;
            foreach (DataGridViewColumn col in columnList)
            {
                if (col.Index == columnIndex)
                {
                    return col;
                }
            }
            return null;
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            // Closing here drops the pending moves, since only the ArrayLists were changed.
            this.Close();
        }

        /// <summary>
        /// 确认，更改表格显示状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            DataGridViewColumn tmpCol;
            if (unselectFiled.Count > 0)
            {
                foreach (object obj in unselectFiled)
                {
                    tmpCol = (DataGridViewColumn)obj;
                    tmpCol.Visible = false;
                    // Tag 1 marks the column so that initFiled lists it as a hidden candidate the
                    // next time the form opens, provided its header passes the character test.
                    tmpCol.Tag = 1;
                }
            }

            if (selectFiled.Count > 0)
            {
                foreach (object obj in selectFiled)
                {
                    tmpCol = (DataGridViewColumn)obj;
                    // Tags of shown columns are left unchanged, so a column that is shown again
                    // keeps 1 and stays eligible once hidden.
                    tmpCol.Visible = true;
                }
            }

            this.Close();
        }

        private void selectedFileds_DoubleClick(object sender, EventArgs e)
        {
            // The click handlers never read their arguments, so passing null is enough.
            unselectBtn_Click(null,null);
        }

        private void unselectFileds_DoubleClick(object sender, EventArgs e)
        {
            selectBtn_Click(null,null);
        }
    }
}
