/*
 * Edits and saves the diagnosis and operation grids of CtrlDiagnoses_Modify. A key-up in the code
 * column of dgvZyzd places one of two selector popups next to the cell and opens it. The
 * selectors' value-changed handlers write the chosen code and name back into the current row and,
 * in some cases, move to the next row. Entering a row gives it a sequence id if it has none and
 * tags it "New", or else tags it "Extend". Saving runs SaveDiagnoses, then SaveOperation, then
 * SaveModify; each step runs only if the one before succeeded, and isModefyZd is cleared only
 * after all three. The cancel button offers to save when isModefyZd is set, can check
 * treatment-effect cells, and then closes through one of two callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity;
using Medical.Resident.ResidentControl;
using DataGridView = System.Windows.Forms.DataGridView;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_Modify : ResidentControl.ResidentControl
    {
        #region"诊断（中医）编辑"

        /// <summary>
        /// Key-up handler for dgvZyzd editing. In the code column clmZDMZY0_ it opens a selector
        /// popup seeded with the text typed so far in txtZyzd. Editing any other column first
        /// requires the row's category cell clmZYZDLB_ to be filled.
        /// </summary>
        private void zytb_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // With no current cell, for example after the selection was cleared, there is
                // nothing to do.
                DataGridViewCell cell = dgvZyzd.CurrentCell;
                if (cell == null)
                {
                    return;
                }

                // The category column may always be edited. In any other column, an empty category
                // clears CurrentCell and ends the edit, so the keystroke is not kept in that row,
                // and then shows a warning.
                if (cell.ColumnIndex != dgvZyzd.Columns["clmZYZDLB_"].Index)
                {
                    if (dgvZyzd["clmZYZDLB_", cell.RowIndex].Value == DBNull.Value ||
                        dgvZyzd["clmZYZDLB_", cell.RowIndex].Value.ToString() == "")
                    {
                        dgvZyzd.CurrentCell = null;
                        MessageBox.Show("请先选择中医诊断类别！", "诊断管理",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvZyzd.EndEdit();
                        return;
                    }
                }

                // Only the code column opens a selector; key-ups in other columns stop after the
                // category check.
                if (cell.ColumnIndex == dgvZyzd.Columns["clmZDMZY0_"].Index)
                {
                    // The popup position starts at txtZyzd's location. The widths of visible
                    // columns with index below ColumnIndex - 1 are added; for ColumnIndex 4 that
                    // is columns 0 to 2. Then one row-0 height per row above is added (height 22
                    // at row 3 adds 66), followed by fixed offsets of 120 and 21.
                    int x = this.txtZyzd.Location.X;
                    int y = this.txtZyzd.Location.Y;

                    for (int i = 0; i < dgvZyzd.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (dgvZyzd.Columns[i].Visible)
                        {
                            x += dgvZyzd.Columns[i].Width;
                        }
                    }

                    if (dgvZyzd.Rows.Count > 0)
                    {
                        y += dgvZyzd.Rows[0].Height*dgvZyzd.CurrentCell.RowIndex;
                    }

                    x += 120;
                    y += 21;
                    // The category code of the current row decides which of the two selectors is
                    // opened.
                    string strDiagnosesType = dgvZyzd["clmZYZDLB_", dgvZyzd.CurrentCell.RowIndex].Value.ToString();

                    if (strDiagnosesType == null)
                    {
                        return;
                    }


                    // Categories a, e, c, h and d use selectorZyzd with its returnZyzd fields.
                    // Every other category value uses selectorZyzh with returnZyzh.
                    if (strDiagnosesType == "a" || strDiagnosesType == "e" || strDiagnosesType == "c" ||
                        strDiagnosesType == "h" || strDiagnosesType == "d")
                    {
                        // The popup gets the typed text, the edit is committed and the cell is
                        // blanked; the value-changed handler later writes the chosen code. The
                        // selector's double-click handler is then invoked directly with null
                        // sender and arguments.
                        selectorZyzd.Location = new Point(x, y);
                        selectorZyzd.Text = txtZyzd.Text;
                        dgvZyzd.EndEdit();

                        if (dgvZyzd.CurrentCell != null)
                        {
                            dgvZyzd.CurrentCell.Value = "";
                        }

                        //获取中医诊断名称和编码
                        selectorZyzd.txtSelectBox_DoubleClick(null, null);
                    }
                    else
                    {
                        //选择的是中医证候

                        selectorZyzh.Location = new Point(x, y);
                        selectorZyzh.Text = txtZyzd.Text;
                        dgvZyzd.EndEdit();

                        if (dgvZyzd.CurrentCell != null)
                        {
                            dgvZyzd.CurrentCell.Value = "";
                        }

                        //获取中医证候名称和编码
                        selectorZyzh.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in an error box and logged; the grid is left as it was at
                // that point.
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }

        }


        /// <summary>
        /// Row-entry handler that gives each dgvZyzd row an id and a state tag. A clmIDZY00_ that
        /// is null, DBNull or 0 gets the next value of sequence SQ_BQ_BRZDXX_ID0000 and the Tag
        /// "New". A row that already has an id is tagged "Extend" unless it is already tagged
        /// "New". btnCancel_Click checks a row only while this Tag is still null, that is, for rows
        /// never entered.
        /// </summary>
        private void dgvZyzd_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvZyzd["clmIDZY00_", e.RowIndex].Value == null || dgvZyzd["clmIDZY00_", e.RowIndex].Value == DBNull.Value ||
          Convert.ToInt32(dgvZyzd["clmIDZY00_", e.RowIndex].Value) == 0)
                {
                    // On a second entry the id is no longer 0, so the same row never draws a
                    // second sequence number.
                    dgvZyzd["clmIDZY00_", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    dgvZyzd["clmIDZY00_", e.RowIndex].Tag = "New";
                }
                else
                {
                    if (dgvZyzd["clmIDZY00_", e.RowIndex].Tag != "New")
                    {
                        dgvZyzd["clmIDZY00_", e.RowIndex].Tag = "Extend";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Receives the selectorZyzd choice through returnZyzd. A non-null RETURNNAME means
        /// something was picked; JBBH00 gives the code and JBMC00 the name. The code goes to
        /// txtZyzd and clmZDMZY0_, and the name goes to clmBZZDMC.
        /// </summary>
        private void selectorZyzd_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnZyzd["RETURNNAME"];
                if (obj != null)
                {
                    txtZyzd.Text = Convert.ToString(returnZyzd["JBBH00"]).Trim();
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = Convert.ToString(returnZyzd["JBBH00"]).Trim();
                    dgvZyzd.CurrentRow.Cells["clmBZZDMC"].Value = Convert.ToString(returnZyzd["JBMC00"]).Trim();
                    // When ICDNameReadOnly is false, the name is also copied into clmZDMCZY_ and
                    // the cursor stays where it is. When it is true, clmZDMCZY_ is left alone and
                    // the cursor moves to the code cell of the next row, if one exists.
                    if (ICDNameReadOnly ==false)
                    {
                        dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = Convert.ToString(returnZyzd["JBMC00"]).Trim();
                    }
                    else
                    {
                        //光标向下一行
                        if (dgvZyzd.CurrentRow.Index < dgvZyzd.Rows.Count - 1)
                        {
                            dgvZyzd.Focus();
                            dgvZyzd.CurrentCell = dgvZyzd.Rows[dgvZyzd.CurrentRow.Index + 1].Cells["clmZDMZY0_"];
                        }
                    }
                }
                else
                {
                    // With no pick, the code and the clmZDMCZY_ name are set to DBNull, while
                    // clmBZZDMC keeps its earlier value.
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = DBNull.Value;
                    dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = DBNull.Value;
                }

                // EndEdit commits the values written above before the handler returns.
                dgvZyzd.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }

        }

        /// <summary>
        /// Same flow for selectorZyzh, reading ZHBH00 and ZHMC00 from returnZyzh. Unlike the
        /// selectorZyzd handler, it never writes clmZDMCZY_, and it always moves to the next row's
        /// code cell when one exists, whatever ICDNameReadOnly is.
        /// </summary>
        private void selectorZyzh_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnZyzh["RETURNNAME"];
                if (obj != null)
                {
                    txtZyzd.Text = Convert.ToString(returnZyzh["ZHBH00"]).Trim();
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = Convert.ToString(returnZyzh["ZHBH00"]).Trim();
                    dgvZyzd.CurrentRow.Cells["clmBZZDMC"].Value = Convert.ToString(returnZyzh["ZHMC00"]).Trim();

                    //光标向下一行
                    if (dgvZyzd.CurrentRow.Index < dgvZyzd.Rows.Count - 1)
                    {
                        dgvZyzd.Focus();
                        dgvZyzd.CurrentCell = dgvZyzd.Rows[dgvZyzd.CurrentRow.Index + 1].Cells["clmZDMZY0_"];
                    }
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = DBNull.Value;
                    dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = DBNull.Value;
                }

                dgvZyzd.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }

        }

        #endregion

        /// <summary>
        /// Performs the same steps as selectorZyzd_OnValueChanged on the same returnZyzd fields,
        /// including the ICDNameReadOnly branch and the DBNull clearing when nothing was picked.
        /// </summary>
        private void selectZyzd_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnZyzd["RETURNNAME"];
                if (obj != null)
                {
                    txtZyzd.Text = Convert.ToString(returnZyzd["JBBH00"]).Trim();
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = Convert.ToString(returnZyzd["JBBH00"]).Trim();
                    dgvZyzd.CurrentRow.Cells["clmBZZDMC"].Value = Convert.ToString(returnZyzd["JBMC00"]).Trim();
                    if (ICDNameReadOnly ==false)
                    {
                        dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = Convert.ToString(returnZyzd["JBMC00"]).Trim();
                    }
                    else
                    {
                        //光标向下一行
                        if (dgvZyzd.CurrentRow.Index < dgvZyzd.Rows.Count - 1)
                        {
                            dgvZyzd.Focus();
                            dgvZyzd.CurrentCell = dgvZyzd.Rows[dgvZyzd.CurrentRow.Index + 1].Cells["clmZDMZY0_"];
                        }
                    }
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells["clmZDMZY0_"].Value = DBNull.Value;
                    dgvZyzd.CurrentRow.Cells["clmZDMCZY_"].Value = DBNull.Value;
                }

                dgvZyzd.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Close handler. If isModefyZd is set, the user is asked whether to save first. Yes calls
        /// SaveDiagnoses("0") and stays open if that returns false, Cancel stays open, and No
        /// closes without saving.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (isModefyZd)
            {
                DialogResult result = MessageBox.Show("是否保存已经修改的诊断内容再退出？", "病案首页", MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    if (!SaveDiagnoses("0"))
                    {
                        return;
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            // The treatment-effect check runs only when system parameter XT_HISXTDBB equals "9.0"
            // exactly and both IsVisible and IsCheckZlXG are true.
            if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != null &&
                SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
            {
                if (IsVisible && IsCheckZlXG)
                {
                    // blnIsNotNull collects the result over both grids, so every empty cell gets
                    // its ErrorText before the single message box.
                    bool blnIsNotNull = true;
                    DataGridViewRow row;
                    foreach (DataGridViewRow tempRow in dgvZyzd.Rows)
                    {
                        row = tempRow;
                        if (row.IsNewRow)
                            continue;

                        // A dgvZyzd row is flagged only when its stored clmZLXGZY_ value is empty,
                        // its edited text is also empty, and its id cell Tag is null. For example,
                        // a loaded row the user never entered is flagged, while the same row after
                        // a RowEnter tagged it "Extend" is passed over.
                        if (row.Cells["clmZLXGZY_"].Value == DBNull.Value ||
                            Convert.ToString(row.Cells["clmZLXGZY_"].Value).Trim() == "")
                        {
                            if (row.Cells["clmZLXGZY_"].EditedFormattedValue != null &&
                                row.Cells["clmZLXGZY_"].EditedFormattedValue.ToString() == "" &&
                                row.Cells["clmIDZY00_"].Tag == null && IsCheckZlXG)
                            {
                                row.Cells["clmZLXGZY_"].ErrorText = "请选择治疗效果";
                                blnIsNotNull = false;
                            }
                        }
                    }

                    // dgvDiagnoses1 is checked the same way on clmZLXG00_, using the Tag of
                    // clmID0000_ and without the extra IsCheckZlXG test.
                    foreach (DataGridViewRow tempRow in dgvDiagnoses1.Rows)
                    {
                        row = tempRow;
                        if (row.IsNewRow)
                            continue;
                        if (row.Cells["clmZLXG00_"].Value == DBNull.Value ||
                            Convert.ToString(row.Cells["clmZLXG00_"].Value).Trim() == "")
                        {
                            if (row.Cells["clmZLXG00_"].EditedFormattedValue != null &&
                                row.Cells["clmZLXG00_"].EditedFormattedValue.ToString() == "" &&
                                row.Cells["clmID0000_"].Tag == null)
                            {
                                row.Cells["clmZLXG00_"].ErrorText = "请选择治疗效果";
                                blnIsNotNull = false;
                            }
                        }
                    }
                    // Any flagged cell keeps the control open so the user can fill it in.
                    if (blnIsNotNull == false)
                    {
                        MessageBox.Show("请选择治疗效果");
                        return;
                    }
                }
            }
            // IsUpdate selects the callback: showMrOk after a save, showMrCancel otherwise. It is
            // reset in both branches, and either callback may be null. A save made through the Yes
            // answer above does not set IsUpdate.
            if (IsUpdate)
            {
                //模式窗体，所以不存在异步问题
                IsUpdate = false;
                showMrOk?.Invoke();
            }
            else
            {
                IsUpdate = false;
                showMrCancel?.Invoke();
            }
        }

        /// <summary>
        /// Each click makes every dgvZyzd column read-only except clmZDMZY0_. No column is set back
        /// to writable here, so clmZDMZY0_ keeps its existing setting.
        /// </summary>
        private void dgvZyzd_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvZyzd.Columns)
            {
                if (col.Index != dgvZyzd.Columns["clmZDMZY0_"].Index)
                {
                    col.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Each click leaves only clmZDM000_, clmFZBM00_XY and clmFZMC00_XY writable in
        /// dgvDiagnoses1. A click on clmZDLB00_ calls BeginEdit(true), which asks to select all of
        /// the cell's text, and turns off the grid's new-row placeholder.
        /// </summary>
        private void dgvDiagnoses1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvDiagnoses1.Columns)
            {
                if (col.Index == dgvDiagnoses1.Columns["clmZDM000_"].Index || col.Index == dgvDiagnoses1.Columns["clmFZBM00_XY"].Index ||
               col.Index == dgvDiagnoses1.Columns["clmFZMC00_XY"].Index)
                {
                    col.ReadOnly = false;
                }
                else
                {
                    col.ReadOnly = true;
                }
            }
            if (e.ColumnIndex == dgvDiagnoses1.Columns["clmZDLB00_"].Index)
            {
                dgvDiagnoses1.BeginEdit(true);
                dgvDiagnoses1.AllowUserToAddRows = false;
            }
        }

        private void CtrDiagnoses_Modify_Load(object sender, EventArgs e)
        {
            this.dgvZyzd.AllowUserToResizeColumns = true;
            this.dgvDiagnoses1.AllowUserToResizeColumns = true;
        }

        /// <summary>
        /// Builds one SQL statement and one parameter dictionary per dgvSs row, index-aligned, and
        /// passes both lists to a single OracleDataAccess.ExecuteTransaction call, after which
        /// FillOPSInfo runs. Rows whose Flag is "Update" update BA_BRSSXX keyed by LSH000 and
        /// SSXH00; all other non-placeholder rows use NewinsertSql. Any exception is shown and
        /// returns false. With no rows, empty lists are still passed.
        /// </summary>
        private bool SaveOperation()
        {
            try
            {
                ArrayList lstOperation = new ArrayList();
                Dictionary<string, object> dictColAndValOp;
                List<Dictionary<string, object>> lstOperationRec = new List<Dictionary<string, object>>();
                // EndEdit comes first so that a value still being typed in dgvSs is in its cell
                // before the rows are read.
                dgvSs.EndEdit();
                foreach (DataGridViewRow row in dgvSs.Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    if (row.Cells["Flag"].Value != null && row.Cells["Flag"].Value.ToString() == "Update")
                    {

                        dictColAndValOp = new Dictionary<string, object>();
                        // Dates and times are parsed from the cell text with the current culture
                        // and rewritten as yyyyMMdd and HH:mm:ss. A null or unparsable cell
                        // throws, and the whole save returns false.
                        dictColAndValOp.Add("SSRQ00", DateTime.Parse(row.Cells["clmSSRQ00_"].Value.ToString()).ToString("yyyyMMdd"));
                        dictColAndValOp.Add("SSSJ00", DateTime.Parse(row.Cells["clmSSSJ00_"].Value.ToString()).ToString("HH:mm:ss"));
                        // In the update branch most cells are read with Value.ToString() directly,
                        // so a null cell throws and fails the save. Only the mzys00, mzysmc and
                        // MZFS00 cells fall back to an empty string.
                        dictColAndValOp.Add("ssys00", row.Cells["clmSSYS00_"].Value.ToString());
                        dictColAndValOp.Add("SSYSMC", row.Cells["clmSSYSMC_"].Value.ToString());
                        dictColAndValOp.Add("IIYS00", row.Cells["clmIIYS00_"].Value.ToString());
                        dictColAndValOp.Add("IIYSMC", row.Cells["clmIIYSMC_"].Value.ToString());
                        dictColAndValOp.Add("IYS000", row.Cells["clmIYS000_"].Value.ToString());
                        dictColAndValOp.Add("IYSMC0", row.Cells["clmIYSMC0_"].Value.ToString());
                        dictColAndValOp.Add("mzys00", row.Cells["clmMZYS00_"].Value == null ? "" : row.Cells["clmMZYS00_"].Value.ToString());
                        dictColAndValOp.Add("mzysmc", row.Cells["clmMZYSMC_"].Value == null ? "" : row.Cells["clmMZYSMC_"].Value.ToString());
                        dictColAndValOp.Add("MZFS00", row.Cells["clmMZFS00_"].Value == null ? "" : row.Cells["clmMZFS00_"].Value.ToString());
                        // An empty or null clmSSM000_ is stored as "0" in both branches.
                        if (row.Cells["clmSSM000_"].Value == null || row.Cells["clmSSM000_"].Value.ToString() == "")
                        {
                            dictColAndValOp.Add("SSM000", "0");
                        }
                        else
                        {
                            dictColAndValOp.Add("SSM000", row.Cells["clmSSM000_"].Value.ToString());
                        }
                        dictColAndValOp.Add("QKYHDJ", row.Cells["clmQKYHDJ_"].Value.ToString());
                        dictColAndValOp.Add("SSMC00", row.Cells["clmSSMC00_"].Value.ToString());
                        dictColAndValOp.Add("SSXH00", row.Cells["clmSSXH00_"].Value.ToString());
                        dictColAndValOp.Add("LSH000", row.Cells["clmZYID00_"].Value.ToString());
                        // SSZL00 takes the cell's FormattedValue, the displayed text, rather than
                        // its underlying Value.
                        dictColAndValOp.Add("SSZL00", row.Cells["cmlssdj00"].FormattedValue.ToString());
                        //2012-5-9添加伤口
                        dictColAndValOp.Add("FWMC00", row.Cells["clmFWMC00_"].Value.ToString());
                        dictColAndValOp.Add("BWMC00", row.Cells["clmBWMC00_"].Value.ToString());
                        dictColAndValOp.Add("BCSM00", row.Cells["clmBCSM00_"].Value.ToString());

                        // Each :name placeholder in this statement has a dictionary key of the
                        // same spelling, including the lowercase ssys00, mzys00 and mzysmc. Adding
                        // a column means adding both the placeholder and the key.
                        sql = "update BA_BRSSXX set SSRQ00 = :SSRQ00,SSM000 = :SSM000,SSMC00 = :SSMC00,QKYHDJ = :QKYHDJ,SSSJ00 = :SSSJ00,ssys00 = :ssys00,";
                        sql += " SSYSMC = :SSYSMC,IYS000 = :IYS000, IYSMC0 = :IYSMC0,IIYS00 = :IIYS00, IIYSMC = :IIYSMC,  mzys00 = :mzys00, mzysmc = :mzysmc, MZFS00 = :MZFS00 ,SSZL00 = :SSZL00 ,";
                        sql += " FWMC00 = :FWMC00,BWMC00 = :BWMC00,BCSM00 = :BCSM00 ";
                        sql += " where LSH000 = :LSH000 AND SSXH00 = :SSXH00";
                        // The statement and its dictionary are added together, which keeps
                        // lstOperation and lstOperationRec at matching indexes.
                        lstOperation.Add(sql);
                        lstOperationRec.Add(dictColAndValOp);
                    }
                    else
                    {
                        // New rows take LSH000 and LSH001 from inpatientPri.InHospitalId rather
                        // than from the row, and set SSLB00 to "0" and CZY000 to 0. A null QKYHDJ
                        // becomes "/", and other null text cells become an empty string. CZRQ00
                        // and CZSJ00 are stamped with the current local date and time.
                        dictColAndValOp = new Dictionary<string, object>();
                        dictColAndValOp.Add("LSH000", inpatientPri.InHospitalId);
                        dictColAndValOp.Add("LSH001", inpatientPri.InHospitalId);
                        dictColAndValOp.Add("SSLB00", "0");
                        dictColAndValOp.Add("CZY000", 0);
                        if (row.Cells["clmSSM000_"].Value == null || row.Cells["clmSSM000_"].Value.ToString() == "")
                        {
                            dictColAndValOp.Add("SSM000", "0");
                        }
                        else
                        {
                            dictColAndValOp.Add("SSM000", row.Cells["clmSSM000_"].Value.ToString());
                        }
                        dictColAndValOp.Add("SSMC00", row.Cells["clmSSMC00_"].Value.ToString());
                        dictColAndValOp.Add("SSRQ00", DateTime.Parse(row.Cells["clmSSRQ00_"].Value.ToString()).ToString("yyyyMMdd"));
                        dictColAndValOp.Add("SSSJ00", DateTime.Parse(row.Cells["clmSSSJ00_"].Value.ToString()).ToString("HH:mm:ss"));
                        dictColAndValOp.Add("SSZL00", row.Cells["cmlssdj00"].FormattedValue.ToString());
                        dictColAndValOp.Add("SSYS00", row.Cells["clmSSYS00_"].Value == null ? "" : row.Cells["clmSSYS00_"].Value.ToString());
                        dictColAndValOp.Add("SSYSMC", row.Cells["clmSSYSMC_"].Value == null ? "" : row.Cells["clmSSYSMC_"].Value.ToString());
                        dictColAndValOp.Add("IYS000", row.Cells["clmIYS000_"].Value == null ? "" : row.Cells["clmIYS000_"].Value.ToString());
                        dictColAndValOp.Add("IYSMC0", row.Cells["clmIYSMC0_"].Value == null ? "" : row.Cells["clmIYSMC0_"].Value.ToString());
                        dictColAndValOp.Add("IIYS00", row.Cells["clmIIYS00_"].Value == null ? "" : row.Cells["clmIIYS00_"].Value.ToString());
                        dictColAndValOp.Add("IIYSMC", row.Cells["clmIIYSMC_"].Value == null ? "" : row.Cells["clmIIYSMC_"].Value.ToString());
                        dictColAndValOp.Add("MZFS00", row.Cells["clmMZFS00_"].Value == null ? "" : row.Cells["clmMZFS00_"].Value.ToString());
                        dictColAndValOp.Add("MZYS00", row.Cells["clmMZYS00_"].Value == null ? "" : row.Cells["clmMZYS00_"].Value.ToString());
                        dictColAndValOp.Add("MZYSMC", row.Cells["clmMZYSMC_"].Value == null ? "" : row.Cells["clmMZYSMC_"].Value.ToString());
                        dictColAndValOp.Add("QKYHDJ", row.Cells["clmQKYHDJ_"].Value == null ? "/" : row.Cells["clmQKYHDJ_"].Value.ToString());
                        dictColAndValOp.Add("CZRQ00", DateTime.Now.ToString("yyyyMMdd"));
                        dictColAndValOp.Add("CZSJ00", DateTime.Now.ToString("HH:mm:ss"));
                        //2012-5-9添加伤口
                        dictColAndValOp.Add("FWMC00", row.Cells["clmFWMC00_"].Value == null ? "" : row.Cells["clmFWMC00_"].Value.ToString());
                        dictColAndValOp.Add("BWMC00", row.Cells["clmBWMC00_"].Value == null ? "" : row.Cells["clmBWMC00_"].Value.ToString());
                        dictColAndValOp.Add("BCSM00", row.Cells["clmBCSM00_"].Value == null ? "" : row.Cells["clmBCSM00_"].Value.ToString());
                        lstOperation.Add(NewinsertSql);
                        lstOperationRec.Add(dictColAndValOp);
                    }


                }
                // FillOPSInfo runs only if the ExecuteTransaction call returns without throwing.
                OracleDataAccess.ExecuteTransaction(lstOperation, lstOperationRec);
                FillOPSInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            // Reached only when every step succeeded. A failure is shown in a message box and
            // returns false.
            return true;
        }

        /// <summary>
        /// 保存科别信息
        /// </summary>
        private void SaveModify()
        {
            // Runs every statement held in m_ListOperSql and then the update below in one
            // ExecuteTransaction call. The update writes txtblbm and txtbm into BLZDBM and SSZDBM
            // of the BA_BRZYXX row for inHospitalId.
            string str = " ";
            str = "update BA_BRZYXX set BLZDBM = :BLZDBM,SSZDBM = :SSZDBM where LSH000 = :LSH000";

            Dictionary<string, object> dictColAndVal = new Dictionary<string, object>();
            dictColAndVal.Add("BLZDBM", txtblbm.Text);
            dictColAndVal.Add("SSZDBM", txtbm.Text);
            dictColAndVal.Add("LSH000", Convert.ToString(inHospitalId));

            ArrayList lstSql = new ArrayList();
            List<Dictionary<string, object>> lstParams = new List<Dictionary<string, object>>();
            // Each queued statement gets an empty parameter dictionary so the two lists stay the
            // same length; the BA_BRZYXX update is appended last.
            foreach (string s in m_ListOperSql)
            {
                lstSql.Add(s);
                lstParams.Add(new Dictionary<string, object>());
            }
            lstSql.Add(str);
            lstParams.Add(dictColAndVal);
            try
            {
                OracleDataAccess.ExecuteTransaction(lstSql, lstParams);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The error is shown and then rethrown, so btn_Save_Click's catch also handles it,
                // logs it and skips the success message.
                throw;
            }
        }

        /// <summary>
        /// Runs the three save steps in order and stops at the first that reports failure or
        /// throws.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SaveDiagnoses("0"))
                {
                    return;
                }
                // As in CtrlDiagnoses_ZY, a save makes 退出 close the dialog with OK.
                IsUpdate = true;

                // IsUpdate is already true here, so if SaveOperation or SaveModify fails,
                // btnCancel_Click still closes through showMrOk.
                if (!SaveOperation())
                {
                    return;
                }

                SaveModify();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
                return;
            }

            // The success message and the clearing of the modified flag run only when every save
            // step succeeded.
            MessageBox.Show("保存成功！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            isModefyZd = false;


        }


        /// <summary>
        /// Does nothing unless ICDNameReadOnly is set. When it is set, both diagnosis grids stop
        /// offering new rows, btnCopy and the two _XY columns become visible, and diagnoseTypeXy
        /// and diagnoseTypeZy are set as comma-separated quoted codes before both grids are
        /// reloaded.
        /// </summary>
        public void SetDiagnosesState()
        {
            //是否修改疾病名称
            if (ICDNameReadOnly)
            {
                dgvDiagnoses1.AllowUserToAddRows = false;
                dgvZyzd.AllowUserToAddRows = false;

                this.btnCopy.Visible = true;

                this.dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible = true;
                this.dgvDiagnoses1.Columns["clmFZMC00_XY"].Visible = true;

                //诊断类型
                this.diagnoseTypeXy = "'1','3','4'";
                this.diagnoseTypeZy = "'a','b','e','f','d','j'";

                ShowDiagnosesInfoZyzd();
                ShowDiagnosesInfo();

                //这里的编目族名为针对电子病历首页的编目
                PubInfo.frmDiagnoses_Category.strTableName = "VW_ZS_ICD100_DZBL";   //疾病诊断种类 
                blnAudit = true;

                // Keeps the first eight rows with ZDLB00 = "4" in the Diagnoses table and deletes
                // the rest; with eleven such rows, the ninth to eleventh are deleted.
                // AcceptChanges then removes the deleted rows from the table with no pending
                // deletion state, and the grid is rebound to the table.
                int j = 0;
                foreach (DataRow rowDel in dataSetXyzd.Tables["Diagnoses"].Rows)
                {
                    if (rowDel["ZDLB00"].ToString() == "4")
                    {
                        j++;
                        if (j > 8)
                        {
                            rowDel.Delete();
                        }
                    }
                }

                this.dataSetXyzd.Tables["Diagnoses"].AcceptChanges();
                dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"];
            }
        }

        /// <summary>
        /// Duplicates the current row of whichever grid has focus. Focus on dgvSs hands the work to
        /// CopyOperation. Focus on a diagnosis grid clears the selection in the other grids, asks
        /// for confirmation, and inserts a copy of the current row directly below it in that grid's
        /// DataTable.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                int rowSel = 0;
                DataTable dt = null;
                DataGridView dg = null;
                if (dgvSs.Focused)
                {
                    dgvZyzd.ClearSelection();
                    dgvDiagnoses1.ClearSelection();
                    this.CopyOperation();
                    return;

                }
                if (dgvZyzd.Focused)
                {
                    dgvSs.ClearSelection();
                    dgvDiagnoses1.ClearSelection();
                    dg = dgvZyzd;

                }
                else if (dgvDiagnoses1.Focused)
                {
                    dgvSs.ClearSelection();
                    dgvZyzd.ClearSelection();
                    dg = dgvDiagnoses1;
                }
                else
                {
                    MessageBox.Show("请选择要复制的诊断或手术记录", "诊断管理");
                    return;
                }

                // With no current row, the user is asked to select a record and nothing is copied.
                if (dg.CurrentRow == null)
                {
                    MessageBox.Show("请选择要复制的诊断或手术记录", "诊断管理");
                    return;
                }

                if (MessageBox.Show("是否复制诊断？", "电子病历系统",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    rowSel = dg.CurrentRow.Index;
                    dt = (DataTable)dg.DataSource;
                    DataRow row = dt.NewRow();
                    row.ItemArray = dt.Rows[rowSel].ItemArray;
                    // ID0000 is cleared so the copy does not carry the source row's id.
                    row["ID0000"] = DBNull.Value;
                    // ZDLB00 is remapped in three passes: 3 becomes 4, a becomes e, and b becomes
                    // f; other codes are kept. No pass produces an input of a later pass, so "3"
                    // ends as "4" and "b" ends as "f".
                    row["ZDLB00"] = row["ZDLB00"].ToString() == "3" ? "4" : row["ZDLB00"].ToString();
                    row["ZDLB00"] = row["ZDLB00"].ToString() == "a" ? "e" : row["ZDLB00"].ToString();
                    row["ZDLB00"] = row["ZDLB00"].ToString() == "b" ? "f" : row["ZDLB00"].ToString();
                    // rowSel is a grid row index used here as a DataTable index. This holds while
                    // the grid shows the table's rows in table order.
                    dt.Rows.InsertAt(row, rowSel + 1);
                    // The new-row placeholder is turned off and the table is rebound. isModefyZd
                    // is set so that closing will offer to save the copy.
                    dg.AllowUserToAddRows = false;
                    dg.DataSource = dt;
                    dg.EndEdit();
                    isModefyZd = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }

        }
    }
}
