/*
 * Handles the editing and saving of the traditional Chinese medicine diagnosis control. It has
 * three parts. A key-up handler for the txtZyzd edit box over the dgvZyzd grid opens a dictionary
 * selector placed near the current cell. A RowEnter handler for dgvDiagnoses1 fills default values
 * into any empty cells of the row being entered. SaveDiagnoses saves the TCM rows (only when
 * zdType is "0") and then the Western rows; after a save with sDelSave "0" it checks the database
 * for an infectious-disease diagnosis that has no report card and may open the registration form.
 * The parts share the current inpatient in inpatientPri, the flags zdType, diagnoseTypeXy and
 * IsYzdt, and the selector controls. Both handlers catch every exception, show it in a message box
 * and log it.
 */
using System;
using System.Windows.Forms;
using Medical.Resident.ResidentControl;
using Medical.Control.DictionarySelector;
using System.Drawing;
using Medical.Common.Handler;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Util;
using System.Data;
using Medical.Common.Data;
using Medical.Entity.Common;
using Medical.Resident.Infectious;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 诊断 中医
    /// </summary>
    public partial class CtrlDiagnoses_ZY : ResidentControl.ResidentControl
    {
        /// <summary>
        /// 判断文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void zytb_KeyUp(object sender, KeyEventArgs e)
        {
            // Any exception goes to the catch below, including an unknown column name or a null
            // cell value. The catch reports and logs it, so the key event itself never throws.
            try
            {
                DataGridViewCell cell = this.dgvZyzd.CurrentCell;
                // With no current cell, for example on an empty grid or after the selection was
                // cleared, there is nothing to position a selector against.
                if (cell == null)
                {
                    return;
                }
                // Every column except the category column clmZYZDLB_ needs the row's category
                // first. If the category is DBNull or empty, the current cell is cleared, editing
                // is ended, a warning is shown and nothing else runs.
                if (cell.ColumnIndex != this.dgvZyzd.Columns["clmZYZDLB_"].Index)
                {
                    if (this.dgvZyzd["clmZYZDLB_", cell.RowIndex].Value == DBNull.Value || this.dgvZyzd["clmZYZDLB_", cell.RowIndex].Value.ToString() == "")
                    {
                        this.dgvZyzd.CurrentCell = null;
                        MessageBox.Show("请先选择中医诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvZyzd.EndEdit();
                        return;
                    }
                } 
                // In the diagnosis code column, every key-up opens one of two selectors, chosen by
                // the row's category. The category is already known to be non-empty here, because
                // the check above applies to this column.
                if (cell.ColumnIndex == this.dgvZyzd.Columns["clmZDMZY0_"].Index)
                {
                    // The popup position starts at the edit box and adds the widths of visible
                    // columns whose index is below ColumnIndex - 1. For current column 3, the
                    // widths of columns 0 and 1 are added, and hidden columns add nothing.
                    int x = txtZyzd.Location.X;
                    int y = txtZyzd.Location.Y;
                    for (int i = 0; i < this.dgvZyzd.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (this.dgvZyzd.Columns[i].Visible)
                        {
                            x += this.dgvZyzd.Columns[i].Width;
                        }
                    }
                    // The vertical offset is the first row's height times the row index. For
                    // example, 22-pixel rows and row index 3 add 66. The result matches the cell
                    // only while every row has the first row's height.
                    if (this.dgvZyzd.Rows.Count > 0)
                    {
                        y += this.dgvZyzd.Rows[0].Height * this.dgvZyzd.CurrentCell.RowIndex;
                    }
                    // Fixed offsets then shift the popup 120 right and 21 down from the computed
                    // point.
                    x += 120;
                    y += 21;
                    string clmZYZDLB_ = this.dgvZyzd["clmZYZDLB_", this.dgvZyzd.CurrentCell.RowIndex].Value.ToString();
                    if (clmZYZDLB_ == null)
                    {
                        return;
                    }
                    // Categories "a", "e", "c", "h" and "d" use selectorZyzd; any other category
                    // value uses selectorZyzh. The two branches are otherwise identical.
                    if (clmZYZDLB_ == "a" || clmZYZDLB_ == "e" || clmZYZDLB_ == "c" || clmZYZDLB_ == "h" || clmZYZDLB_ == "d")
                    {
                        this.selectorZyzd.Location = new System.Drawing.Point(x, y);
                        // The typed text becomes the selector's starting text. The grid edit is
                        // then ended and the cell emptied, so the typed characters remain only in
                        // the selector. Calling txtSelectBox_DoubleClick directly opens the
                        // selector's list with no real mouse event, which is why both arguments
                        // are null.
                        this.selectorZyzd.Text = txtZyzd.Text;
                        this.dgvZyzd.EndEdit();
                        if (this.dgvZyzd.CurrentCell != null)
                        {
                            this.dgvZyzd.CurrentCell.Value = "";
                        }
                        this.selectorZyzd.txtSelectBox_DoubleClick(null, null);
                    }
                    else
                    {
                        this.selectorZyzh.Location = new System.Drawing.Point(x, y);
                        this.selectorZyzh.Text = txtZyzd.Text;
                        this.dgvZyzd.EndEdit();
                        if (this.dgvZyzd.CurrentCell != null)
                        {
                            this.dgvZyzd.CurrentCell.Value = "";
                        }
                        this.selectorZyzh.txtSelectBox_DoubleClick(null, null);
                    }

                }
                // In the two name columns, the selector opens only when Space is released while
                // the edit box is empty or holds only whitespace. Ordinary typing in these columns
                // never opens it.
                if (cell.ColumnIndex == this.dgvZyzd.Columns["clmZYFWMC00"].Index)
                {
                    if (e.KeyData == Keys.Space && txtZyzd.Text.Trim() == "")
                    {
                        int x = txtZyzd.Location.X;
                        int y = txtZyzd.Location.Y;
                        for (int i = 0; i < this.dgvZyzd.CurrentCell.ColumnIndex - 1; i++)
                        {
                            if (this.dgvZyzd.Columns[i].Visible)
                            {
                                x += this.dgvZyzd.Columns[i].Width;
                            }
                        }
                        if (this.dgvZyzd.Rows.Count > 0)
                        {
                            y += this.dgvZyzd.Rows[0].Height * this.dgvZyzd.CurrentCell.RowIndex;
                        }
                        // Unlike the code and body-part branches, this branch adds no 120
                        // horizontal offset, so this popup sits further left.
                        y += 21;
                        this.selZDFWMC_zy.Location = new System.Drawing.Point(x, y);
                        this.selZDFWMC_zy.Text = txtZyzd.Text;
                        this.dgvZyzd.EndEdit();
                        if (this.dgvZyzd.CurrentCell != null)
                        {
                            this.dgvZyzd.CurrentCell.Value = "";
                        }
                        this.selZDFWMC_zy.txtSelectBox_DoubleClick(null, null);
                    }
                }
                else if (cell.ColumnIndex == this.dgvZyzd.Columns["clmZYBWMC00"].Index)
                {
                    if (e.KeyData == Keys.Space && txtZyzd.Text.Trim() == "")
                    {
                        int x = txtZyzd.Location.X;
                        int y = txtZyzd.Location.Y;
                        for (int i = 0; i < this.dgvZyzd.CurrentCell.ColumnIndex - 1; i++)
                        {
                            if (this.dgvZyzd.Columns[i].Visible)
                            {
                                x += this.dgvZyzd.Columns[i].Width;
                            }
                        }
                        if (this.dgvZyzd.Rows.Count > 0)
                        {
                            y += this.dgvZyzd.Rows[0].Height * this.dgvZyzd.CurrentCell.RowIndex;
                        }
                        x += 120;
                        y += 21;
                        // Same steps as above, applied to the body-part selector selZDBWMC_zy.
                        this.selZDBWMC_zy.Location = new System.Drawing.Point(x, y);
                        this.selZDBWMC_zy.Text = txtZyzd.Text;
                        this.dgvZyzd.EndEdit();
                        if (this.dgvZyzd.CurrentCell != null)
                        {
                            this.dgvZyzd.CurrentCell.Value = "";
                        }
                        this.selZDBWMC_zy.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception et)
            {
                // The exception message is shown to the user and logged, with an empty extra
                // message.
                MessageBox.Show(et.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(et, "");
            }
        }

        /// <summary>
        /// 屏蔽错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDiagnoses_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because a handler exists, the grid does not show its default data-error dialog.
            // Setting Cancel cancels the operation that raised the error.
            e.Cancel = true;
        }

        /// <summary>
        /// 行进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDiagnoses_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs each time a row is entered. Each default is written only into a cell that is
            // still null or DBNull, or zero for the id columns, so re-entering a filled row keeps
            // its values. The one exception is the branch at the end.
            try
            {
                // A missing or zero id is taken from the database sequence and its cell is tagged
                // "New". An existing id is tagged "Extend" unless its tag is already "New".
                if (dgvDiagnoses1["clmID0000_", e.RowIndex].Value == null 
                    || dgvDiagnoses1["clmID0000_", e.RowIndex].Value == DBNull.Value || Convert.ToInt32(dgvDiagnoses1["clmID0000_", e.RowIndex].Value) == 0)
                {
                    dgvDiagnoses1["clmID0000_", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    dgvDiagnoses1["clmID0000_", e.RowIndex].Tag = "New";
                }
                else
                {
                    if (dgvDiagnoses1["clmID0000_", e.RowIndex].Tag != "New")
                    {
                        dgvDiagnoses1["clmID0000_", e.RowIndex].Tag = "Extend";
                    }
                }
                // Missing or zero patient id and in-hospital id are copied from the current
                // inpatient.
                if (dgvDiagnoses1["clmBRID00_", e.RowIndex].Value == null || dgvDiagnoses1["clmBRID00_", e.RowIndex].Value == DBNull.Value || Convert.ToInt32(dgvDiagnoses1["clmBRID00_", e.RowIndex].Value) == 0)
                {
                    dgvDiagnoses1["clmBRID00_", e.RowIndex].Value = inpatientPri.Id;
                }
                if (dgvDiagnoses1["clmZYID00_", e.RowIndex].Value == null || dgvDiagnoses1["clmZYID00_", e.RowIndex].Value == DBNull.Value || Convert.ToInt32(dgvDiagnoses1["clmZYID00_", e.RowIndex].Value) == 0)
                {
                    dgvDiagnoses1["clmZYID00_", e.RowIndex].Value = inpatientPri.InHospitalId;
                }
                // A missing diagnosis date depends on system parameter ZS_SFSYDQRQ, default "N".
                // With "Y" it becomes today as an eight-digit yyyyMMdd string; otherwise it is the
                // admission date.
                if (dgvDiagnoses1["clmZDRQ00_", e.RowIndex].Value == null || dgvDiagnoses1["clmZDRQ00_", e.RowIndex].Value == DBNull.Value)
                {
                    if (SystemUtil.GetSystemParameter("ZS_SFSYDQRQ", "N") == "Y")
                    {
                        dgvDiagnoses1["clmZDRQ00_", e.RowIndex].Value = DateTime.Now.ToString("yyyyMMdd");
                    }
                    else
                    {
                        dgvDiagnoses1["clmZDRQ00_", e.RowIndex].Value = inpatientPri.InDate;
                    }
                }
                // A missing time always takes the admission time, whichever way the date was
                // chosen.
                if (dgvDiagnoses1["clmZDSJ00_", e.RowIndex].Value == null || dgvDiagnoses1["clmZDSJ00_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvDiagnoses1["clmZDSJ00_", e.RowIndex].Value = inpatientPri.InTime;
                }
                // The entering user defaults to the logged-in user id. The next defaults are 0 for
                // clmSFYZ00_, "1" for clmZDFS00_ and "有" for rybq00.
                if (dgvDiagnoses1["clmLRR000_", e.RowIndex].Value == null || dgvDiagnoses1["clmLRR000_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvDiagnoses1["clmLRR000_", e.RowIndex].Value = SystemUtil.LoginUser.UserId;
                }
                if (dgvDiagnoses1["clmSFYZ00_", e.RowIndex].Value == null || dgvDiagnoses1["clmSFYZ00_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvDiagnoses1["clmSFYZ00_", e.RowIndex].Value = 0;
                }
                if (dgvDiagnoses1["clmZDFS00_", e.RowIndex].Value == null || dgvDiagnoses1["clmZDFS00_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvDiagnoses1["clmZDFS00_", e.RowIndex].Value = "1";
                }
                if (dgvDiagnoses1["rybq00", e.RowIndex].Value == null || dgvDiagnoses1["rybq00", e.RowIndex].Value == DBNull.Value)
                {
                    dgvDiagnoses1["rybq00", e.RowIndex].Value = "有";
                }
                // A missing clmZLXG00_ becomes "4" when IsYzdt is set and the category is the
                // string "3" or "4". Otherwise it becomes 2. Because of the "as string" cast, a
                // category stored as a non-string value counts as neither.
                if (dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value == null || dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value == DBNull.Value)
                {
                    if (IsYzdt && (dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value as string == "3" || dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value as string == "4"))
                    {
                        dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value = "4";
                    }
                    else
                    {
                        dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value = 2;
                    }
                }

                // When the category is empty and diagnoseTypeXy is null, empty or "0", the row
                // keeps no category and the handler returns. Otherwise the digits are tested in
                // the order 2, 4, 6, 8, 1 and the first one contained wins. For example, "14"
                // contains "4" before "1" is tested, so it takes the 4 branch.
                if (dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value == null || dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value == DBNull.Value)
                {
                    if (this.diagnoseTypeXy == null || this.diagnoseTypeXy == "" || this.diagnoseTypeXy == "0")
                    {
                        return;
                    }
                    else if (this.diagnoseTypeXy.Contains("2"))
                    {
                        dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value = "2";
                    }
                    else if (this.diagnoseTypeXy.Contains("4"))//西医待排 默认置为出院诊断
                    {
                        // The query looks in the database for this admission's rows with ZDFS00
                        // '1' and category '3'. If any exist, the new row gets category "4".
                        string sql = "SELECT a.* from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00 = b.DM0000  and a.ZYID00 = " +
                               inpatientPri.InHospitalId + " and a.ZDFS00 = '1' and a.ZDLB00 ='3'";
                        DataTable mydt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                        if (mydt != null && mydt.Rows.Count > 0)
                        {
                            dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value = "4";
                            if (IsYzdt)
                            {
                                dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value = "4";
                            }
                        }
                        else
                        {
                            // With none saved, the grid rows are scanned for a category "3". If
                            // one is found the row gets "4"; if none is found the row becomes "3".
                            // So in an empty list the first row entered gets "3" and later rows
                            // get "4".
                            bool isExitsYb = false;
                            foreach (DataGridViewRow row in dgvDiagnoses1.Rows)
                            {
                                if (row.Cells["clmZDLB00_"].Value != null && row.Cells["clmZDLB00_"].Value.ToString().Trim() == "3")
                                {
                                    isExitsYb = true;
                                }
                            }
                            if (isExitsYb)
                            {
                                dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value = "4";
                                // In all three outcomes, IsYzdt also sets clmZLXG00_ to "4". This
                                // overwrites the value set just above.
                                if (IsYzdt)
                                {
                                    dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value = "4";
                                }
                            }
                            else
                            {
                                dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value = "3";
                                if (IsYzdt)
                                {
                                    dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value = "4";
                                }
                            }
                        }
                    }
                    else if (this.diagnoseTypeXy.Contains("6"))
                    {
                        dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value = "6";
                    }
                    else if (this.diagnoseTypeXy.Contains("8"))
                    {
                        dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value = "8";
                    }
                    else if (this.diagnoseTypeXy.Contains("1"))
                    {
                        dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value = "1";
                    }
                }
                else if (dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value.ToString() == "3" || dgvDiagnoses1["clmZDLB00_", e.RowIndex].Value.ToString() == "4")
                {
                    if (IsYzdt)
                    {
                        dgvDiagnoses1["clmZLXG00_", e.RowIndex].Value = "4";
                    }
                }
            }
            catch (Exception et)
            {
                MessageBox.Show(et.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(et, "");
            }
        }

        #region 方法
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sDelSave"></param>
        /// <returns></returns>
        private bool SaveDiagnoses(string sDelSave)
        {
            // The TCM save runs first and only when zdType is "0". If it fails, false is returned
            // and the Western save is not attempted. Otherwise the result is that of the Western
            // save.
            bool _result = false;
            if (zdType == "0")
            {
                _result = SaveDiagnosesInfoZYZD();
                if (!_result)
                {
                    return _result;
                }
            }

            _result = SaveDiagnosesInfoXYZD();

            if (_result)
            {
                // Only sDelSave "0" shows the success message and runs the infectious-disease
                // check. Any other value returns the save result silently.
                if (sDelSave == "0")
                {
                    MessageBox.Show("保存成功！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The query finds this admission's diagnoses whose ICD entry has SFCRB0 other
                    // than '0', as long as CR_CRBDJ0 has no record for the admission. Only the
                    // first row's disease name is used.
                    string sql = "select A.Zyh000,A.ZYID00,A.Xm0000,Y.JBMC00 FROM  ZY_BRXXB0 A,BQ_BRZDXX X, XT_ICD900 Y WHERE   A.Zyid00=X.Zyid00 and X.ZDM000=Y.ICD900 AND Y.SFCRB0 <>'0' and  A.ZYID00="+inpatientPri.InHospitalId.ToString();
                    sql += " AND NOT EXISTS(SELECT 1 FROM CR_CRBDJ0 WHERE ZYID00=X.ZYID00 )";
                    DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        string jbmc = dt.Rows[0]["JBMC00"].ToString();
                        // When parameter ZS_SFQZDJCRB is "y" (compared case-insensitively, default
                        // "n"), the user is told to register and the form opens without a choice.
                        // Otherwise a Yes/No question decides.
                        if(SystemUtil.GetSystemParameter("ZS_SFQZDJCRB", "n").ToLower()=="y")
                        {
                            // This query looks for an outpatient record in YS_CRBDJ0 linked to
                            // this admission. The link goes from registration id to the
                            // prescription table, and from patient id to the inpatient table.
                            string sqlDmb = @"select 1 from YS_CRBDJ0 a
                                          inner join ys_cfxxb0 b on a.mzid00=b.ghid00
                                          inner join zy_brxxb0 c on b.brid00=c.brid00  where c.zyid00="+inpatientPri.InHospitalId;
                            DataTable mydt = OracleDataAccess.ExecuteDataSet(sqlDmb).Tables[0];
                    if (SystemUtil.GetSystemParameter("ZS_JBZDSFXYDJ", "n").ToLower() == "y" && mydt!=null && mydt.Rows.Count>0)//存在门诊传染病登记且疾病诊断是传染病时不弹出传染病登记窗
                    {
                        return _result;
                    }
                            MessageBox.Show("病人有传染病未登记，请登记传染病报告卡！", "传染病登记提示");
                            InpatientEntity inpatientEntity = new InpatientEntity();
                            inpatientEntity.InHospitalId = inpatientPri.InHospitalId;
                            inpatientEntity.InHospitalNumber = dt.Rows[0]["Zyh000"].ToString();
                            inpatientEntity.Name = dt.Rows[0]["Xm0000"].ToString();
                            // CR_CRBDJ0 is queried again just before the form would open, and the
                            // form opens only while no record exists. ShowDialog blocks until the
                            // form is closed.
                            string sqlCrb = "select * from cr_crbdj0 where zyid00=" + inpatientPri.InHospitalId;
                            DataTable dtCrb = OracleDataAccess.ExecuteDataSet(sqlCrb).Tables[0];
                            if (dtCrb == null || dtCrb.Rows.Count == 0)
                            {
                                FrmInfectionChange frm = new FrmInfectionChange(inpatientPri.InHospitalId.ToString(), "0", jbmc, false);
                                frm.inpatientEntity = inpatientPri;
                                frm.ShowDialog();
                            }
                        }
                        else
                        {
                            // In the optional path, only Yes goes on to the registration form. No
                            // leaves the save result as it was.
                            DialogResult dr = MessageBox.Show("病人有传染病未登记，是否现在登记传染病报告卡！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                InpatientEntity inpatientEntity = new InpatientEntity();
                                inpatientEntity.InHospitalId = inpatientPri.InHospitalId;
                                inpatientEntity.InHospitalNumber = dt.Rows[0]["Zyh000"].ToString();
                                inpatientEntity.Name = dt.Rows[0]["Xm0000"].ToString();
                                string sqlCrb = "select * from cr_crbdj0 where zyid00=" + inpatientPri.InHospitalId;
                                DataTable dtCrb = OracleDataAccess.ExecuteDataSet(sqlCrb).Tables[0];
                                if (dtCrb == null || dtCrb.Rows.Count == 0)
                                {
                                    FrmInfectionChange frm = new FrmInfectionChange(inpatientPri.InHospitalId.ToString(), "0", jbmc, false);
                                    frm.inpatientEntity = inpatientPri;
                                    frm.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            // The value returned reflects only the save steps. The message boxes and the
            // registration form do not change it.
            return _result;
        }
        #endregion
    }
}
