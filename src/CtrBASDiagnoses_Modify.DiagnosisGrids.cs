/*
 * Wires keyboard-driven lookups into the two diagnosis grids, dgvDiagnoses1 and dgvZyzd. Each
 * grid's EditingControlShowing handler attaches a KeyUp handler to the text editor of chosen
 * columns and keeps that editor in a shared field (txtXyzd or txtZyzd), because the grid reuses
 * one editor across cells. The KeyUp handlers either open the modal frmDiagnoses_Category dialog
 * or place a selector control near the cell, clear the cell and open the selector. tb_KeyUp and
 * zytb_KeyUp first require a diagnosis category in the row. Each selector's OnValueChanged handler
 * copies the picked entry from its return collection into the current row and ends the edit.
 * dgvZyzd_RowEnter gives rows without an ID a new sequence number and tags rows New or Extend, and
 * a category change from 4 to 3 in dgvDiagnoses1 demotes the other rows holding 3.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;

using Medical.Common.Util;
using Medical.Common.Handler;


namespace Medical.Resident.Diagnoses
{
    public partial class CtrBASDiagnoses_Modify:ResidentControl.ResidentControl
    {
        /// <summary>
        /// Called as an editor is shown for the current cell of dgvDiagnoses1. The grid reuses one
        /// editing control across cells, so each handler is removed before it is added, which keeps
        /// a single subscription however often the same editor comes back.
        /// </summary>
        private void dgvDiagnoses_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewCell dgvCell = this.dgvDiagnoses1.CurrentCell;

                if (dgvCell == null) return;

                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;

                        //验证代码
                        if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmZDM000_"].Index)
                        {
                            tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                            tb.KeyUp += new KeyEventHandler(tb_KeyUp);
                        }
                        else
                        {
                            // The same TextBox instance can return for another column; if tb_KeyUp
                            // stayed attached, typing there would also open the diagnosis dialog.
                            tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                        }

                        //西医辅助码KeyUp
                        if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYFW0000"].Index)
                        {
                            // txtXyzd holds the live editor so fjm_KeyUp can read its text and
                            // location. All three branches do the same work; they differ only in
                            // which columns enable it.
                            txtXyzd = (DataGridViewTextBoxEditingControl)e.Control;
                            txtXyzd.KeyUp -= new KeyEventHandler(fjm_KeyUp);
                            txtXyzd.KeyUp += new KeyEventHandler(fjm_KeyUp);
                        }
                        else if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYBW0000"].Index)
                        {
                            txtXyzd = (DataGridViewTextBoxEditingControl)e.Control;
                            txtXyzd.KeyUp -= new KeyEventHandler(fjm_KeyUp);
                            txtXyzd.KeyUp += new KeyEventHandler(fjm_KeyUp);
                        }
                        else if(dgvCell.ColumnIndex==dgvDiagnoses1.Columns["clmFZMC00_XY"].Index || dgvCell.ColumnIndex==dgvDiagnoses1.Columns["clmFZBM00_XY"].Index)
                        {
                            txtXyzd = (DataGridViewTextBoxEditingControl)e.Control;
                            txtXyzd.KeyUp -= new KeyEventHandler(fjm_KeyUp);
                            txtXyzd.KeyUp += new KeyEventHandler(fjm_KeyUp);
                        }
                }
                // The combo handler is dropped on every edit start, so it stays live only while
                // clmZDLB00_ is being edited.
                if (e.Control is ComboBox)
                {
                    ((ComboBox)e.Control).SelectedIndexChanged -= new EventHandler(ComboBoxXY_SelectedIndexChanged);
                }
                // This branch casts e.Control to ComboBox, so clmZDLB00_ is expected to be a combo
                // column. CurZdlb captures the cell value before the user picks, which gives
                // ComboBoxXY_SelectedIndexChanged the old category to compare against.
                if (dgvCell.ColumnIndex == this.dgvDiagnoses1.Columns["clmZDLB00_"].Index)
                {
                    CurZdlb = Convert.ToString(dgvCell.Value);
                    ((ComboBox)e.Control).SelectedIndexChanged += new EventHandler(ComboBoxXY_SelectedIndexChanged);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and logged, then swallowed rather than
                // rethrown.
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void ComboBoxXY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;
            // The as operator yields null when SelectedValue is not a string, and then the test
            // below is false.
            string strvalue = cbb.SelectedValue as string;
            // Only a change from "4" to "3" is handled. Every row still holding "3" is then set to
            // "4". Because the combo value may not yet be committed to its own cell, the edited
            // row is not always among them. A demoted row that was never entered is tagged
            // "Extend", so the save updates it.
            if (strvalue == "3" && CurZdlb == "4")
            {
                // Example: rows holding 3, 4 and 1, with the second edited from 4 to 3. The first
                // row turns to 4, the second still reads 4 and is untouched, the third stays 1,
                // and the second shows 3 once the combo commits.
                for (int i = 0; i < dgvDiagnoses1.RowCount; i++)
                {
                    if (Convert.ToString(dgvDiagnoses1["clmZDLB00_", i].Value) == "3")
                    {
                        dgvDiagnoses1["clmZDLB00_", i].Value = "4";
                        if (dgvDiagnoses1["clmID0000_", i].Tag == null) dgvDiagnoses1["clmID0000_", i].Tag = "Extend";
                    }
                }
            }
        }

        /// <summary>
        /// Fires on every key release in the clmZDM000_ editor, so each keystroke opens the modal
        /// diagnosis dialog seeded with the text typed so far.
        /// </summary>
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            DataGridViewCell dgvCell = this.dgvDiagnoses1.CurrentCell;

            if (dgvCell == null)
            {
                return;
            }

            // Unless the current cell is the category cell itself, a blank or DBNull category in
            // the same row stops the lookup. The user is warned, the edit ends and the code cell
            // is emptied.
            if (dgvCell.ColumnIndex != dgvDiagnoses1.Columns["clmZDLB00_"].Index)
            {
                if (dgvDiagnoses1["clmZDLB00_", dgvCell.RowIndex].Value == System.DBNull.Value || Convert.ToString(dgvDiagnoses1["clmZDLB00_", dgvCell.RowIndex].Value) == "")
                {
                    MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.dgvDiagnoses1.EndEdit();
                    if (dgvDiagnoses1.CurrentRow != null)
                    {
                        dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = "";
                    }
                    return;
                }
            }

            // ShowDialog blocks until the dialog closes. The outcome is read from flage00 and the
            // selected entity, not from a DialogResult.
            PubInfo.frmDiagnoses_Category.TextValue = ((TextBox)(sender)).Text;
            PubInfo.frmDiagnoses_Category.TopMost = true;
            PubInfo.frmDiagnoses_Category.ShowDialog();

            // Only "1" counts as a confirmed pick. Any other value falls to the else branch, which
            // clears the code.
            if (PubInfo.frmDiagnoses_Category.flage00 == "1")
            {
                this.dgvDiagnoses1.EndEdit();
                this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.ICD900.Trim();
                if (this.ICDNameReadOnly)
                {
                    //用户权限是只能查看
                }
                else 
                {
                    // Focus moves to the code cell of the row, the dictionary name is written, and
                    // then focus moves to the name cell, so editing continues from the name.
                    this.dgvDiagnoses1.CurrentCell = dgvDiagnoses1.Rows[this.dgvDiagnoses1.CurrentRow.Index].Cells["clmZDM000_"];
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"].Value
                        = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.JBMC00.Trim();
                    this.dgvDiagnoses1.CurrentCell = this.dgvDiagnoses1.CurrentRow.Cells["clmZDMC00_"];
                }
                // Only the else branch writes the dictionary name: with read-only names the
                // doctor's wording stays and only the code changes.

                if (this.dgvDiagnoses1.CurrentRow.Cells["clmZDLB00_"].Value.ToString() != "4" &&
                    this.dgvDiagnoses1.CurrentRow.Cells["clmZDLB00_"].Value.ToString() != "3" ||
                    !isExistsICD10(this.dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value.ToString()))
                {
                    // && binds tighter than ||, so the test reads (category not 4 and not 3) or
                    // the code fails isExistsICD10. The clmFZBM00_XY and clmFZMC00_XY pair
                    // survives only for category 3 or 4 with a code that passes. For example,
                    // category 1 clears it whatever the code, and category 3 with a failing code
                    // clears it too.
                    this.dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = "";
                    this.dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = "";
                }
            }
            else
            {
                // Without a confirmed pick, the typed text is discarded: the edit ends and the
                // code cell is blanked, so a code typed by hand is not kept.
                this.dgvDiagnoses1.EndEdit();
                if (dgvDiagnoses1.CurrentRow != null)
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmZDM000_"].Value = "";
                }
            }
        }

        /// <summary>
        /// Handles key releases in the editor columns wired by dgvDiagnoses_EditingControlShowing.
        /// The clmXYFW0000 and clmXYBW0000 columns open their selector only on Space in a blank
        /// cell, while clmFZBM00_XY and clmFZMC00_XY open selFZMC00_XY on any key. The matching
        /// OnValueChanged handler writes the pick back.
        /// </summary>
        private void fjm_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DataGridViewCell dgvCell = this.dgvDiagnoses1.CurrentCell;

                if (dgvCell == null)
                {
                    return;
                }

                if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYFW0000"].Index)
                {
                    // A Space typed into a blank cell leaves only whitespace, so the trim test
                    // passes just for a bare Space. Any other key, or Space after real text,
                    // returns.
                    if (e.KeyData != Keys.Space || this.txtXyzd.Text.Trim() != "")
                    {
                        return;
                    }

                    // The popup x starts at the editor's location and adds the widths of the
                    // visible columns before the current one. The loop stops at ColumnIndex - 1,
                    // so the column just to the left is not counted. Example: editor at (3, 2),
                    // current column 4, visible columns 0 to 2 of widths 40, 80 and 60 give x =
                    // 183.
                    int x = this.txtXyzd.Location.X;
                    int y = this.txtXyzd.Location.Y;
                    for (int i = 0; i < this.dgvDiagnoses1.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (this.dgvDiagnoses1.Columns[i].Visible == true)
                        {
                            x = x + this.dgvDiagnoses1.Columns[i].Width;
                        }
                    }
                    // The row offset uses row 0's height for every row. With height 22 and row
                    // index 2, y = 2 + 44, and the 21 added below makes 67.
                    if (this.dgvDiagnoses1.Rows.Count > 0)
                    {
                        y = y + dgvDiagnoses1.Rows[0].Height * this.dgvDiagnoses1.CurrentCell.RowIndex;
                    }
                    y = y + 21;
                    this.selZDFWMC_xy.Location = new Point(x, y);
                    this.selZDFWMC_xy.Text = this.txtXyzd.Text;

                    // The edit is ended and the cell set to empty, so the typed Space is not kept
                    // as a value. The selector's txtSelectBox_DoubleClick handler is then called
                    // directly with null sender and arguments.
                    this.dgvDiagnoses1.EndEdit();
                    if (this.dgvDiagnoses1.CurrentCell != null)
                    {
                        this.dgvDiagnoses1.CurrentCell.Value = "";
                    }
                    this.selZDFWMC_xy.txtSelectBox_DoubleClick(null, null);
                }
                else if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYBW0000"].Index)
                {
                    if (e.KeyData != Keys.Space || this.txtXyzd.Text.Trim() != "")
                    {
                        return;
                    }

                    int x = this.txtXyzd.Location.X;
                    int y = this.txtXyzd.Location.Y;
                    for (int i = 0; i < this.dgvDiagnoses1.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (this.dgvDiagnoses1.Columns[i].Visible == true)
                        {
                            x = x + this.dgvDiagnoses1.Columns[i].Width;
                        }
                    }
                    if (this.dgvDiagnoses1.Rows.Count > 0)
                    {
                        y = y + dgvDiagnoses1.Rows[0].Height * this.dgvDiagnoses1.CurrentCell.RowIndex;
                    }
                    // This is the only difference from the clmXYFW0000 branch: selZDBWMC_xy is
                    // shifted a further 120 pixels to the right.
                    x = x + 120;
                    y = y + 21;
                    this.selZDBWMC_xy.Location = new Point(x, y);
                    this.selZDBWMC_xy.Text = this.txtXyzd.Text;

                    this.dgvDiagnoses1.EndEdit();
                    if (this.dgvDiagnoses1.CurrentCell != null)
                    {
                        this.dgvDiagnoses1.CurrentCell.Value = "";
                    }
                    this.selZDBWMC_xy.txtSelectBox_DoubleClick(null, null);
                }
                else if (dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZBM00_XY"].Index || dgvCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZMC00_XY"].Index)
                {
                    // These columns take any key and place selFZMC00_XY from the grid's display
                    // rectangle of the cell rather than from summed column widths. Passing false
                    // asks for the whole cell, not just its visible part.
                    Rectangle rct = new Rectangle();
                    rct = dgvDiagnoses1.GetCellDisplayRectangle(dgvDiagnoses1.CurrentCell.ColumnIndex, dgvDiagnoses1.CurrentCell.RowIndex, false);

                    this.selFZMC00_XY.Location = new Point(rct.Location.X, rct.Location.Y);
                    
                    dgvDiagnoses1.EndEdit();
                    if (dgvDiagnoses1.CurrentCell != null)
                    {
                        dgvDiagnoses1.CurrentCell.Value = "";
                    }
                    // The selector text is reset to blank, so the search starts empty whatever was
                    // typed into the cell.
                    this.selFZMC00_XY.Text = "";
                    this.selFZMC00_XY.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #region 住院诊断代码
        /// <summary>
        /// Handling DataError keeps the grid from showing its default error dialog when a cell
        /// value cannot be parsed, formatted or committed.
        /// </summary>
        private void dgvDiagnoses_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Enter is swallowed and replaced by a Tab, so Return moves across to the next cell
        /// instead of down to the next row.
        /// </summary>
        private void dgvDiagnoses1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }
        #endregion


        #region 西医诊断代码
        /// <summary>
        /// Called when selZDFWMC_xy reports a change. It writes RETURNNAME from returnXyzhFW into
        /// clmXYFW0000 of the current row, or DBNull when it is null, and then ends the edit.
        /// </summary>
        private void selZDFWMC_xy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnXyzhFW["RETURNNAME"];

                if (obj != null)
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmXYFW0000"].Value = obj;
                }
                else
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmXYFW0000"].Value = System.DBNull.Value;
                }
                this.dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Same as selZDFWMC_xy_OnValueChanged, but reads returnXyzhBW and fills clmXYBW0000.
        /// </summary>
        private void selZDBWMC_xy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnXyzhBW["RETURNNAME"];

                if (obj != null)
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmXYBW0000"].Value = obj;
                }
                else
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmXYBW0000"].Value = System.DBNull.Value;
                }
                this.dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// A non-null RETURNNAME fills both cells, with the trimmed ICD100 as the code and
        /// RETURNNAME as the name. Otherwise both are set to DBNull, so the code and the name are
        /// always set or cleared together.
        /// </summary>
        private void selFZMC00_XY_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnXyFZMC["RETURNNAME"];

                if (obj != null)
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = returnXyFZMC["ICD100"].ToString().Trim();
                    this.dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = obj;
                }
                else
                {
                    this.dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = System.DBNull.Value;
                    this.dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = System.DBNull.Value;
                }
                this.dgvDiagnoses1.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
        #region 中医诊断代码

        /// <summary>
        /// Same suppression as dgvDiagnoses_DataError, for dgvZyzd.
        /// </summary>
        private void dgvZyzd_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Unlike the dgvDiagnoses1 handler, entering any other column detaches zytb_KeyUp and
        /// clears the field. txtZyzd therefore holds the editor of the last lookup column edited,
        /// or null once another column has entered edit mode.
        /// </summary>
        private void dgvZyzd_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewCell dgvCell = this.dgvZyzd.CurrentCell;
                if (dgvCell == null)
                {
                    return;
                }
                if (dgvCell.ColumnIndex == this.dgvZyzd.Columns["clmZDMZY0_"].Index)
                {
                    this.txtZyzd = (DataGridViewTextBoxEditingControl)e.Control;
                    this.txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    this.txtZyzd.KeyUp += new KeyEventHandler(zytb_KeyUp);
                }
                else if (dgvCell.ColumnIndex == this.dgvZyzd.Columns["clmZYFWMC00"].Index)
                {
                    this.txtZyzd = (DataGridViewTextBoxEditingControl)e.Control;
                    this.txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    this.txtZyzd.KeyUp += new KeyEventHandler(zytb_KeyUp);
                }
                else if (dgvCell.ColumnIndex == this.dgvZyzd.Columns["clmZYBWMC00"].Index)
                {
                    this.txtZyzd = (DataGridViewTextBoxEditingControl)e.Control;
                    this.txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    this.txtZyzd.KeyUp += new KeyEventHandler(zytb_KeyUp);
                }
                else
                {
                    if (this.txtZyzd != null)
                    {
                        this.txtZyzd.KeyUp -= new KeyEventHandler(zytb_KeyUp);
                    }
                    this.txtZyzd = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Handles key releases in the three lookup columns of dgvZyzd. clmZDMZY0_ opens a selector
        /// on every key, while clmZYFWMC00 and clmZYBWMC00 wait for Space in a blank cell, as in
        /// fjm_KeyUp.
        /// </summary>
        private void zytb_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DataGridViewCell dgvCell = this.dgvZyzd.CurrentCell;
                if (dgvCell == null)
                {
                    return;
                }
                // A blank or DBNull category in clmZYZDLB_ stops any lookup. The grid's current
                // cell is set to null before the warning, and the edit is then ended.
                if (dgvCell.ColumnIndex != this.dgvZyzd.Columns["clmZYZDLB_"].Index)
                {
                    if (this.dgvZyzd["clmZYZDLB_", dgvCell.RowIndex].Value == System.DBNull.Value || this.dgvZyzd["clmZYZDLB_", dgvCell.RowIndex].Value.ToString() == "")
                    {
                        this.dgvZyzd.CurrentCell = null;
                        MessageBox.Show("请先选择中医诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.dgvZyzd.EndEdit();
                        return;
                    }
                }
                // The x and y position follows the same rule as in fjm_KeyUp, including the
                // 120-pixel shift.
                if (dgvCell.ColumnIndex == this.dgvZyzd.Columns["clmZDMZY0_"].Index)
                {
                    int x = this.txtZyzd.Location.X;
                    int y = this.txtZyzd.Location.Y;
                    for (int i = 0; i < this.dgvZyzd.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (this.dgvZyzd.Columns[i].Visible == true)
                        {
                            x = x + this.dgvZyzd.Columns[i].Width;
                        }
                    }

                    if (this.dgvZyzd.Rows.Count > 0)
                    {
                        y = y + dgvZyzd.Rows[0].Height * this.dgvZyzd.CurrentCell.RowIndex;
                    }
                    x = x + 120;
                    y = y + 21;
                    // The category decides which lookup fills the code. a, e, c, d and h use
                    // selectorZyzd, whose pick comes from returnZyzd. Every other value, listed or
                    // not, uses selectorZyzh and returnZyzh. Both write the same two columns; for
                    // example, category g opens selectorZyzh.
                    string zdlb = this.dgvZyzd["clmZYZDLB_", this.dgvZyzd.CurrentCell.RowIndex].Value.ToString();

                    switch (zdlb)
                    {
                        case "a":
                            this.selectorZyzd.Location = new Point(x, y);
                            this.selectorZyzd.Text = this.txtZyzd.Text;

                            this.dgvZyzd.EndEdit();
                            if (this.dgvZyzd.CurrentCell != null)
                            {
                                this.dgvZyzd.CurrentCell.Value = "";
                            }
                            this.selectorZyzd.txtSelectBox_DoubleClick(null, null);
                            break;
                        case "e":
                        case "c":
                        case "d":
                        case "h":
                            this.selectorZyzd.Location = new Point(x, y);
                            this.selectorZyzd.Text = this.txtZyzd.Text;

                            this.dgvZyzd.EndEdit();
                            if (this.dgvZyzd.CurrentCell != null)
                            {
                                this.dgvZyzd.CurrentCell.Value = "";
                            }
                            this.selectorZyzd.txtSelectBox_DoubleClick(null, null);
                            break;
                        case "b":
                        case "f":
                        case "g":
                        case "j":
                        case "k":
                        default:
                            this.selectorZyzh.Location = new Point(x, y);
                            this.selectorZyzh.Text = this.txtZyzd.Text;

                            this.dgvZyzd.EndEdit();
                            if (this.dgvZyzd.CurrentCell != null)
                            {
                                this.dgvZyzd.CurrentCell.Value = "";
                            }
                            this.selectorZyzh.txtSelectBox_DoubleClick(null, null);
                            break;
                    }
                }
                // This is a separate if rather than an else if, but the columns differ, so at most
                // one block runs for a key.
                if (dgvCell.ColumnIndex == this.dgvZyzd.Columns["clmZYFWMC00"].Index)//证候-辅位 
                {
                    if (e.KeyData != Keys.Space || this.txtZyzd.Text.Trim() != "")
                    {
                        return;
                    }

                    int x = this.txtZyzd.Location.X;
                    int y = this.txtZyzd.Location.Y;
                    for (int i = 0; i < this.dgvZyzd.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (this.dgvZyzd.Columns[i].Visible == true)
                        {
                            x = x + this.dgvZyzd.Columns[i].Width;
                        }
                    }
                    if (this.dgvZyzd.Rows.Count > 0)
                    {
                        y = y + dgvZyzd.Rows[0].Height * this.dgvZyzd.CurrentCell.RowIndex;
                    }
                    // selZDFWMC_zy gets the summed x and y plus 21, with no 120-pixel shift,
                    // unlike the clmZYBWMC00 branch below.
                    y = y + 21;
                    this.selZDFWMC_zy.Location = new Point(x, y);
                    this.selZDFWMC_zy.Text = this.txtZyzd.Text;

                    this.dgvZyzd.EndEdit();
                    if (this.dgvZyzd.CurrentCell != null)
                    {
                        this.dgvZyzd.CurrentCell.Value = "";
                    }
                    this.selZDFWMC_zy.txtSelectBox_DoubleClick(null, null);
                }
                else if (dgvCell.ColumnIndex == this.dgvZyzd.Columns["clmZYBWMC00"].Index)//证候-部位  
                {
                    if (e.KeyData != Keys.Space || this.txtZyzd.Text.Trim() != "")
                    {
                        return;
                    }

                    int x = this.txtZyzd.Location.X;
                    int y = this.txtZyzd.Location.Y;
                    for (int i = 0; i < this.dgvZyzd.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (this.dgvZyzd.Columns[i].Visible == true)
                        {
                            x = x + this.dgvZyzd.Columns[i].Width;
                        }
                    }
                    if (this.dgvZyzd.Rows.Count > 0)
                    {
                        y = y + dgvZyzd.Rows[0].Height * this.dgvZyzd.CurrentCell.RowIndex;
                    }
                    x = x + 120;
                    y = y + 21;
                    this.selZDBWMC_zy.Location = new Point(x, y);
                    this.selZDBWMC_zy.Text = this.txtZyzd.Text;

                    this.dgvZyzd.EndEdit();
                    if (this.dgvZyzd.CurrentCell != null)
                    {
                        this.dgvZyzd.CurrentCell.Value = "";
                    }
                    this.selZDBWMC_zy.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Runs when a row of dgvZyzd is entered. A missing or zero ID in clmIDZY00_ is replaced by
        /// CommonHandler.NextSequenceNumber for SQ_BQ_BRZDXX_ID0000, and the cell is tagged New. A
        /// row that already had an ID is tagged Extend unless it was tagged New earlier, so a blank
        /// row gets an ID and New on first entry and keeps New on later visits.
        /// </summary>
        private void dgvZyzd_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // null and DBNull are tested first, and || stops at the first true test, so
                // Convert.ToInt32 only ever sees a real value.
                if (this.dgvZyzd["clmIDZY00_", e.RowIndex].Value == null
                    || this.dgvZyzd["clmIDZY00_", e.RowIndex].Value == DBNull.Value
                    || Convert.ToInt32(this.dgvZyzd["clmIDZY00_", e.RowIndex].Value) == 0)
                {
                    this.dgvZyzd["clmIDZY00_", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    this.dgvZyzd["clmIDZY00_", e.RowIndex].Tag = "New";
                }
                else
                {
                    if (!(this.dgvZyzd["clmIDZY00_", e.RowIndex].Tag == "New"))
                    {
                        // Because tagging happens on entry, any existing row the user merely
                        // visits is also marked Extend.
                        this.dgvZyzd["clmIDZY00_", e.RowIndex].Tag = "Extend";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 修改病种诊断
        /// </summary>
        private void selectorZyzd_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A non-null RETURNNAME means a pick: JBBH00 goes into both the editor and
                // clmZDMZY0_, and JBMC00 into clmZDMCZY_. With none, both cells become DBNull, and
                // the edit is then ended.
                object obj = returnZyzd["RETURNNAME"];

                if (obj != null)
                {
                    this.txtZyzd.Text = Convert.ToString(returnZyzd["JBBH00"]).Trim();
                    this.dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = Convert.ToString(returnZyzd["JBBH00"]).Trim();
                    this.dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = Convert.ToString(returnZyzd["JBMC00"]).Trim();
                }
                else
                {
                    this.dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = System.DBNull.Value;
                    this.dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = System.DBNull.Value;
                }
                this.dgvZyzd.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Counterpart of selectorZyzd_OnValueChanged for the categories routed to selectorZyzh. It
        /// reads ZHBH00 and ZHMC00 from returnZyzh into the same editor and the same two cells.
        /// </summary>
        private void selectorZyzh_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnZyzh["RETURNNAME"];

                if (obj != null)
                {
                    this.txtZyzd.Text = Convert.ToString(returnZyzh["ZHBH00"]).Trim();
                    this.dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = Convert.ToString(returnZyzh["ZHBH00"]).Trim();
                    this.dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = Convert.ToString(returnZyzh["ZHMC00"]).Trim();
                }
                else
                {
                    this.dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = System.DBNull.Value;
                    this.dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = System.DBNull.Value;
                }
                this.dgvZyzd.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
    }
}
