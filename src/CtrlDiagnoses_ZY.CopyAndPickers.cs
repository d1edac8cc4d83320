/*
 * Copies a patient's diagnoses from one diagnosis stage to another and wires the diagnosis grids
 * to dictionary pickers. In the copy, buttonX1_Click reads the source rows for the current
 * admission from BQ_BRZDXX, and GetZdlb00 re-codes each row's category for the target stage. The
 * optional delete and all inserts are then sent to the database as one transaction. The key-up and
 * value-changed handlers place a picker over the current cell, open it, and write its returned
 * name, and for attached diagnoses its ICD100 code, back into the bound row of dgvDiagnoses1 or
 * dgvZyzd. SetDiagnosesState switches the control into a view mode, btnCopy_Click duplicates a row
 * inside the bound table only, and isExistsICD10 tests code text for C00–C97 or D00–D48.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Handler;
using DevComponents.DotNetBar;
using Medical.Control.DictionarySelector;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_ZY : ResidentControl.ResidentControl
    {
        /// <summary>
        /// Copies the valid diagnoses of the stage in comboBoxEx1 into the stage in cmbZyPlLr1 for
        /// the current patient and admission. Index 0 in either box means no stage is chosen;
        /// indexes 1 to 4 each stand for a group of category codes, made of letters plus one or two
        /// digit codes. Rows are read, the target's rows may be queued for delete, each source row
        /// is re-coded and queued as an insert, and the queue runs as one transaction.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string zdlb = "";
            // With no current patient the click does nothing.
            if (inpatientPri == null) { return; }
            // Both a source and a target stage must be chosen before anything is read.
            if (comboBoxEx1.SelectedIndex == 0 || cmbZyPlLr1.SelectedIndex == 0)
            {
                MessageBox.Show("请选择诊断，进行复制！");
                zdlb = "";
                return;
            }
            else
            {
                if (comboBoxEx1.SelectedIndex == 0)
                    zdlb = "";
                else if (comboBoxEx1.SelectedIndex == cmbZyPlLr1.SelectedIndex)
                {
                    MessageBox.Show("请选择不同的诊断，进行复制！");
                    return;
                }
                else if (comboBoxEx1.SelectedIndex == 1)
                {
                    // Source stage 1 covers letter codes a, b, e, f and digit codes 3 and 4; each
                    // of the other stages below has two letters and one digit. The list is pasted
                    // straight into the SQL IN clause.
                    zdlb = "'a','b','e','f','3','4'";
                }
                else if (comboBoxEx1.SelectedIndex == 2)
                {
                    zdlb = "'c','g','2'";
                }
                else if (comboBoxEx1.SelectedIndex == 3)
                {
                    zdlb = "'h','i','8'";
                }
                else if (comboBoxEx1.SelectedIndex == 4)
                {
                    zdlb = "'d','j','1'";
                }
                if (comboBoxEx1.SelectedIndex == 0)
                {
                }
                else
                {
                    // Reads this patient's source rows for this admission whose trimmed diagnosis
                    // code is active in one of three code tables, or whose code is null, so rows
                    // with an inactive or unknown code are never copied. The plxh00 order matters
                    // later, because the first rows of each kind are the ones promoted to primary.
                    string strOracleSQL = "select t.id0000,t.zdlb00 from BQ_BRZDXX t where t.brid00='" + inpatientPri.Id.ToString().Trim()
                        + "' and t.zdlb00 in(" + zdlb + ") and t.zyid00=" + inpatientPri.InHospitalId
                        + " and (trim(ZDM000) in (select trim(ICD900) from XT_ICD900 where SFYX00 = '1') or trim(ZDM000) in (select trim(JBBH00) from BM_ZYJB00 where SYBZ00 = '1') or trim(ZDM000) in (select trim(ZHBH00) from BM_ZYZH00 where SYBZ00 = '1') or ZDM000 is null) order by plxh00 ";
                    // Tables[0] is taken without a check, so the query must return a result set.
                    DataTable navidt = OracleDataAccess.ExecuteDataSet(strOracleSQL).Tables[0];
                    ArrayList arr_Sql = new ArrayList();
                    // Holds the target categories queued for delete, so the stage 1 primary lookup
                    // can skip them; it stays empty when nothing is deleted.
                    string deletedZdlb = "";
                    // The user is asked about overwriting only when the source has rows; with no
                    // source rows nothing is queued and the method later returns quietly.
                    if (navidt != null && navidt.Rows.Count > 0)
                    {
                        // No cancels the whole copy; Yes deletes only the target categories of the
                        // kinds the source actually has, letters, digits or both.
                        if (MessageBox.Show("是否覆盖原来的诊断？", "电子病历系统", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            string datazdlb = "";
                            bool zyzddatazz = false;
                            bool zyzddatafz = false;
                            // A code that is a whole number with a nonzero digit, such as '3',
                            // sets the digit flag; any other code, such as 'e', sets the letter
                            // flag.
                            foreach (DataRow item in navidt.Rows)
                            {
                                if (System.Text.RegularExpressions.Regex.IsMatch(item["zdlb00"].ToString().Trim(), "" + @"^[0-9]*[1-9][0-9]*$" + ""))
                                    zyzddatazz = true;
                                else
                                    zyzddatafz = true;
                            }
                            // Example: copying rows coded 'c' and '2' from stage 2 into stage 1
                            // sets both flags and gives "'a','b','e','f','3','4',"; copying only
                            // 'c' rows gives "'a','b','e','f',".
                            if (cmbZyPlLr1.SelectedIndex == 1)
                            {
                                if (zyzddatafz)
                                    datazdlb = "'a','b','e','f',";
                                if (zyzddatazz)
                                    datazdlb += "'3','4',";
                            }
                            else if (cmbZyPlLr1.SelectedIndex == 2)
                            {
                                if (zyzddatafz)
                                    datazdlb = "'c','g',";
                                if (zyzddatazz)
                                    datazdlb += "'2',";
                            }
                            else if (cmbZyPlLr1.SelectedIndex == 3)
                            {
                                if (zyzddatafz)
                                    datazdlb = "'h','i',";
                                if (zyzddatazz)
                                    datazdlb += "'8',";
                            }
                            else if (cmbZyPlLr1.SelectedIndex == 4)
                            {
                                if (zyzddatafz)
                                    datazdlb = "'d','j',";
                                if (zyzddatazz)
                                    datazdlb += "'1',";
                            }
                            // Drops the trailing comma. The target index is 1 to 4 here and at
                            // least one flag is set because the source has rows, so the string is
                            // never empty at this point.
                            datazdlb = datazdlb.Substring(0, datazdlb.Length - 1);
                            string deleteOracleSQL = "delete  from BQ_BRZDXX where brid00='" + inpatientPri.Id.ToString().Trim()
                            + "' and zdlb00 in(" + datazdlb + ") and zyid00=" + inpatientPri.InHospitalId;
                            // This delete runs first inside the insert transaction below, so it
                            // is undone if the insert fails.
                            arr_Sql.Add(deleteOracleSQL);
                            // Remembered so the primary lookup below ignores rows that the
                            // transaction is about to remove.
                            deletedZdlb = datazdlb;
                        }
                        else
                        {
                            return;
                        }

                    }
                    // These flags record whether target stage 1 already has a primary of each
                    // kind: '3', 'a' or 'b'. Rows of the kinds queued for delete are ignored, so a
                    // primary of a kind the source did not bring survives and is not duplicated.
                    bool blnXZ = false;
                    bool blnJC = false;
                    bool blnCR = false;
                    // Primary codes 3, a and b belong to stage 1, so the lookup runs only for that
                    // target.
                    if (cmbZyPlLr1.SelectedIndex == 1)
                    {
                        string selectOracleSQL = "select t.id0000,t.zdlb00 from BQ_BRZDXX t where t.brid00='" + inpatientPri.Id.ToString().Trim()
                        + "' and t.zdlb00 in('3','a','b')" + (deletedZdlb == "" ? "" : " and t.zdlb00 not in(" + deletedZdlb + ")") + " and t.zyid00=" + inpatientPri.InHospitalId;
                        // Runs outside the transaction, so it sees the data as it stands before
                        // the copy.
                        DataTable zdtable = OracleDataAccess.ExecuteDataSet(selectOracleSQL).Tables[0];
                        if (zdtable.Select("zdlb00='3'").Length > 0)
                            blnXZ = true;
                        if (zdtable.Select("zdlb00='a'").Length > 0)
                            blnJC = true;
                        if (zdtable.Select("zdlb00='b'").Length > 0)
                            blnCR = true;
                    }
                    // Each source row becomes at most one insert, in plxh00 order.
                    foreach (DataRow row in navidt.Rows)
                    {
                        // For stage 1 GetZdlb00 returns a secondary code, e, f or 4; for any
                        // target it returns an empty string when the code has no mapping.
                        string strzdlb = GetZdlb00(row["zdlb00"].ToString().Trim());
                        // For stage 1, the first mapped row of each kind becomes primary when the
                        // target has no surviving primary of that kind: '4' to '3', 'e' to 'a',
                        // 'f' to 'b'. Setting the flag keeps later rows of that kind secondary.
                        // Example: source rows h, h, 8 with no surviving primaries become a, e, 3.
                        if (cmbZyPlLr1.SelectedIndex == 1 && strzdlb == "4" && !blnXZ)
                        {
                            strzdlb = "3";
                            blnXZ = true;
                        }
                        else if (cmbZyPlLr1.SelectedIndex == 1 && strzdlb == "e" && !blnJC)
                        {
                            strzdlb = "a";
                            blnJC = true;
                        }
                        else if (cmbZyPlLr1.SelectedIndex == 1 && strzdlb == "f" && !blnCR)
                        {
                            strzdlb = "b";
                            blnCR = true;
                        }
                        // Rows whose code has no mapping are skipped.
                        if (strzdlb != "")//将BQ_BRZDXX表中在复制方向中的数据插入
                        {
                            // The insert copies the source row by its id0000 through INSERT ...
                            // SELECT. It takes a new id from sq_bq_brzdxx_id0000, the mapped
                            // category, the client's current date and time as zdrq00 and zdsj00,
                            // and the login user as lrr000. CJRQ00 and CJSJ00 come from the
                            // database clock, and every other column is copied as it is.
                            arr_Sql.Add("insert into BQ_BRZDXX (id0000 ,brid00, zyid00 ,zdlb00, zdm000 ,zdmc00, zdrq00 ,zdsj00 ,sfyz00, zlxg00 ,lrr000, yqbgbz ,zdfs00, crdjid,\r\n bz0000, fzbm00, plxh00, fzmc00 ,m16800, rybq00, zdjb00 ,zdbz00, bgrq00, dycs00,bwmc00,fwmc00,CJRQ00,CJSJ00 ) (select sq_bq_brzdxx_id0000.nextval,brid00,zyid00,'" + strzdlb + "',zdm000,zdmc00,'" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.ToLongTimeString() + "',sfyz00,zlxg00,'" + SystemUtil.LoginUser.UserId.ToString() + "',yqbgbz,zdfs00,crdjid,bz0000,fzbm00,plxh00,fzmc00,m16800,rybq00,zdjb00,zdbz00,bgrq00, dycs00,bwmc00,fwmc00,to_char(sysdate,'yyyyMMdd'),to_char(sysdate,'HH24:mi:ss')  from BQ_BRZDXX where id0000='" + row["id0000"].ToString() + "')");
                        }
                    }
                    string strMessage = "";
                    bool b = false;
                    try
                    {
                        // If nothing was queued, this returns silently. A queued overwrite delete
                        // still runs even if no row could be mapped.
                        if (arr_Sql == null || arr_Sql.Count == 0)
                            return;
                        // The delete and all inserts run as one transaction, so either every
                        // change is written or none is.
                        b = OracleDataAccess.ExecuteTransaction(arr_Sql);
                    }
                    catch (Exception ex)
                    {
                        strMessage = ex.Message;
                        // The message is recorded and the exception rethrown, so the messages
                        // below are reached only when the transaction returns normally.
                        throw ex;
                    }
                    // On success both diagnosis grids are reloaded so they show the inserted rows.
                    if (b)
                    {
                        MessageBox.Show("复制成功！");
                        ShowDiagnosesInfo();
                        ShowDiagnosesInfoZyzd();
                    }
                    else
                    {
                        MessageBox.Show("复制失败！" + strMessage);
                    }
                }
            }
        }
        /// <summary>
        /// 复制过来的不同类别的诊断判断
        /// </summary>
        /// <param name="lb"></param>
        /// <returns></returns>
        private string GetZdlb00(string lb)
        {
            // Maps a source category code to the target stage chosen in cmbZyPlLr1. A code from
            // the group a, e, c, h, d maps to the target's first letter, and one from b, f, g, i,
            // j maps to its second letter. Any of the digit codes 1, 2, 3, 4, 8 maps to the
            // target's digit. The target's own codes, and any unlisted code, return an empty
            // string, and the caller then skips that row.
            string zdlb = "";
            // For stage 1 the result is always a secondary code, e, f or 4, which the caller may
            // then promote to a primary.
            if (cmbZyPlLr1.SelectedIndex == 1)
            {
                switch (lb)
                {
                    case "c":
                    case "h":
                    case "d":
                        zdlb = "e";
                        break;
                    case "g":
                    case "i":
                    case "j":
                        zdlb = "f";
                        break;
                    case "2":
                    case "8":
                    case "1":
                        zdlb = "4";
                        break;
                }
            }
            else if (cmbZyPlLr1.SelectedIndex == 2)
            {
                switch (lb)
                {
                    case "h":
                    case "d":
                    case "a":
                    case "e":
                        zdlb = "c";
                        break;
                    case "b":
                    case "i":
                    case "j":
                    case "f":
                        zdlb = "g";
                        break;
                    case "3":
                    case "4":
                    case "8":
                    case "1":
                        zdlb = "2";
                        break;
                }
            }
            else if (cmbZyPlLr1.SelectedIndex == 3)
            {
                switch (lb)
                {
                    case "a":
                    case "e":
                    case "c":
                    case "d":
                        zdlb = "h";
                        break;
                    case "b":
                    case "f":
                    case "g":
                    case "j":
                        zdlb = "i";
                        break;
                    case "3":
                    case "4":
                    case "2":
                    case "1":
                        zdlb = "8";
                        break;
                }
            }
            else if (cmbZyPlLr1.SelectedIndex == 4)
            {
                switch (lb)
                {
                    case "a":
                    case "e":
                    case "c":
                    case "h":
                        zdlb = "d";
                        break;
                    case "b":
                    case "f":
                    case "g":
                    case "i":
                        zdlb = "j";
                        break;
                    case "3":
                    case "4":
                    case "2":
                    case "8":
                        zdlb = "1";
                        break;
                }
            }
            return zdlb;
        }

        /// <summary>
        /// When the box is entered, sets the current input language to null and then back to the
        /// saved value. Any failure is swallowed, so focusing the box never raises an error.
        /// </summary>
        private void txtXyzd_Enter(object sender, EventArgs e)
        {
            try
            {
                InputLanguage lang = InputLanguage.CurrentInputLanguage;
                InputLanguage.CurrentInputLanguage = null;
                InputLanguage.CurrentInputLanguage = lang;
            }
            catch { }
        }

        /// <summary>
        /// Row locking depends on the system parameter. When it is "Y", a row with a non-blank
        /// CRDJID becomes read-only and the delete button is disabled. Any other row, and every row
        /// when the parameter is not "Y", stays editable with delete enabled.
        /// </summary>
        private void dgvDiagnoses1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            //根据具体诊断项目确定是否可在此进行诊断删除删除
            if (SystemUtil.GetSystemParameter("ZS_SFKYSCYCRDJDZD") == "Y")//由出入管理产生的只能在该界面修改或删除
            {
                if (dgvDiagnoses1.CurrentRow.Cells["CRDJID"].Value != null &&
                    !string.IsNullOrEmpty(dgvDiagnoses1.CurrentRow.Cells["CRDJID"].Value.ToString().Trim()))
                {
                    dgvDiagnoses1.CurrentRow.ReadOnly = true;
                    btnDel.Enabled = false;
                }
                else
                {
                    btnDel.Enabled = true;
                    dgvDiagnoses1.CurrentRow.ReadOnly = false;
                }
            }
            else
            {
                btnDel.Enabled = true;
                dgvDiagnoses1.CurrentRow.ReadOnly = false;
            }
        }


        private void dgvDiagnoses1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Writes the name from the returnZyzhFW picker result into both txtZyzd and clmZYFWMC00 of
        /// the current dgvZyzd row. A null name clears only the cell to DBNull and leaves the text
        /// box as it was. EndEdit commits the value, and any error is shown and logged rather than
        /// thrown.
        /// </summary>
        private void selZDFWMC_zy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnZyzhFW[SelectBoxValueTypeEnum.RETURNNAME] != null)
                {
                    txtZyzd.Text = returnZyzhFW[SelectBoxValueTypeEnum.RETURNNAME].ToString();
                    dgvZyzd.CurrentRow.Cells["clmZYFWMC00"].Value = returnZyzhFW[SelectBoxValueTypeEnum.RETURNNAME].ToString();
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells["clmZYFWMC00"].Value = DBNull.Value;
                }
                dgvZyzd.EndEdit();
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }

        /// <summary>
        /// Same pattern for the part column clmZYBWMC00 from returnZyzhBW, without a text box; the
        /// value is stored as returned, not converted to a string.
        /// </summary>
        private void selZDBWMC_zy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnZyzhBW[SelectBoxValueTypeEnum.RETURNNAME] != null)
                {
                    dgvZyzd.CurrentRow.Cells["clmZYBWMC00"].Value = returnZyzhBW[SelectBoxValueTypeEnum.RETURNNAME];
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells["clmZYBWMC00"].Value = DBNull.Value;
                }
                dgvZyzd.EndEdit();
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }

        /// <summary>
        /// 将文字传到选择控件的搜索框里，方便选择
        /// </summary>
        private void txtXyzd_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Space on an empty editor in the range or part column opens that column's picker;
                // in the two attached-diagnosis columns any key opens it.
                int x;
                int y;
                DataGridViewCell infoCell = dgvDiagnoses1.CurrentCell;
                // txtXyzdEdit is the editor of the current cell; with no editor or no current cell
                // there is nothing to hand over.
                if (infoCell == null || txtXyzdEdit == null)
                {
                    return;
                }
                // Columns are compared by index through their names, so a missing column name
                // throws into the catch below.
                if (infoCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYFW0000"].Index)//会诊范围
                {
                    if (e.KeyData == Keys.Space && txtXyzdEdit.Text.Trim() == "")
                    {
                        //把控件移动到会诊范围列上方
                        x = txtXyzdEdit.Location.X;
                        y = txtXyzdEdit.Location.Y;
                        // Adds the widths of visible columns before the current one, stopping one
                        // column short (index < ColumnIndex - 1). Example: for current column 3,
                        // with columns 0 and 1 visible at widths 80 and 100, x grows by 180.
                        for (int index = 0; index < dgvDiagnoses1.CurrentCell.ColumnIndex - 1; index++)
                        {
                            if (dgvDiagnoses1.Columns[index].Visible)
                            {
                                x = x + dgvDiagnoses1.Columns[index].Width;                               
                            }
                        }
                        if (dgvDiagnoses1.Rows.Count > 0)
                        { 
                            // Moves down one row height per row index, using the first row's
                            // height for every row; row 2 at 22 pixels adds 44, and a fixed 21 is
                            // added after.
                            y = y + (dgvDiagnoses1.Rows[0].Height * dgvDiagnoses1.CurrentCell.RowIndex);
                        }
                        y = y + 21;
                        selZDFWMC_xy.Location = new Point(x, y);
                        // The editor text goes to the picker's search box, then the cell is
                        // committed and blanked so the picker's choice can replace it;
                        // OnValueChanged writes the result back.
                        selZDFWMC_xy.Text = txtXyzdEdit.Text;
                        dgvDiagnoses1.EndEdit();

                        if (dgvDiagnoses1.CurrentCell != null)
                        {
                            dgvDiagnoses1.CurrentCell.Value = "";
                        }
                        // Calling the picker's double-click handler opens its list as if the user
                        // had double-clicked it.
                        selZDFWMC_xy.txtSelectBox_DoubleClick(null, null);
                    }
                }
                else if (infoCell.ColumnIndex == dgvDiagnoses1.Columns["clmXYBW0000"].Index)//会诊部位
                {
                    if (e.KeyData == Keys.Space && txtXyzdEdit.Text.Trim() == "")
                    {
                        //把控件移动到会诊部位列上方
                        x = txtXyzdEdit.Location.X;
                        y = txtXyzdEdit.Location.Y;
                        for (int index = 0; index < dgvDiagnoses1.CurrentCell.ColumnIndex - 1; index++)
                        {
                            if (dgvDiagnoses1.Columns[index].Visible)
                            {
                                x = x + dgvDiagnoses1.Columns[index].Width;
                             }
                        }
                        if (dgvDiagnoses1.Rows.Count > 0)
                        { 
                            y = y + (dgvDiagnoses1.Rows[0].Height * dgvDiagnoses1.CurrentCell.RowIndex);
                        }
                        x = x + 120;//部位右移120个单位  
                        y = y + 21;
                        selZDBWMC_xy.Location = new Point(x, y);
                        selZDBWMC_xy.Text = txtXyzdEdit.Text;
                        dgvDiagnoses1.EndEdit();
                        if (dgvDiagnoses1.CurrentCell != null)
                        {
                            dgvDiagnoses1.CurrentCell.Value = "";
                        }
                        selZDBWMC_xy.txtSelectBox_DoubleClick(null, null);
                    }
                }
                else if ((infoCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZBM00_XY"].Index) || (infoCell.ColumnIndex == dgvDiagnoses1.Columns["clmFZMC00_XY"].Index))//会诊附诊
                {
                    // The attached-diagnosis picker is placed at the cell's displayed rectangle
                    // instead of at computed offsets.
                    Rectangle rect = new Rectangle();
                    rect = dgvDiagnoses1.GetCellDisplayRectangle(dgvDiagnoses1.CurrentCell.ColumnIndex, dgvDiagnoses1.CurrentCell.RowIndex, false);
                    selFZMC00_XY.Location = new Point(rect.Location.X, rect.Location.Y);
                    selFZMC00_XY.Text = txtXyzdEdit.Text;
                    dgvDiagnoses1.EndEdit();
                    if (dgvDiagnoses1.CurrentCell != null)
                    {
                        dgvDiagnoses1.CurrentCell.Value = "";
                    }
                    selFZMC00_XY.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }

        /// <summary>
        /// Writes the returnXyzhFW name into clmXYFW0000 of the current dgvDiagnoses1 row, or
        /// DBNull when there is none, then commits the edit; errors are shown and logged.
        /// </summary>
        private void selZDFWMC_xy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnXyzhFW[SelectBoxValueTypeEnum.RETURNNAME] != null)
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmXYFW0000"].Value = returnXyzhFW[SelectBoxValueTypeEnum.RETURNNAME];
                }
                else
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmXYFW0000"].Value = DBNull.Value;
                }
                dgvDiagnoses1.EndEdit();
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }

        /// <summary>
        /// Part column counterpart, filling clmXYBW0000 from returnXyzhBW in the same way.
        /// </summary>
        private void selZDBWMC_xy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnXyzhBW[SelectBoxValueTypeEnum.RETURNNAME] != null)
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmXYBW0000"].Value = returnXyzhBW[SelectBoxValueTypeEnum.RETURNNAME];
                }
                else
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmXYBW0000"].Value = DBNull.Value;
                }
                dgvDiagnoses1.EndEdit();
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }
        /// <summary>
        /// 设置病程记录查看的样式
        /// </summary>
        public void SetDiagnosesState()
        {
            // Only the read-only ICD name mode changes anything; otherwise the control keeps its
            // current setup.
            if (ICDNameReadOnly == true)//检验病程查看诊断
            {
                dgvDiagnoses1.AllowUserToAddRows = false;
                btnInsert.Visible = false;
                dgvZyzd.AllowUserToAddRows = false;
                btnCopy.Visible = true;
                dgvDiagnoses1.Columns["clmZDMC00_"].ReadOnly = true;
                dgvZyzd.Columns["clmZDMCZY_"].ReadOnly = true;
                dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible = true;
                dgvDiagnoses1.Columns["clmFZMC00_XY"].Visible = true;
                btnConformZyzd.Visible = false;
                btnConformXyzd.Visible = false;
                // The category filters are quoted lists in the same form the copy uses in its IN
                // clauses, and they are set before the two reloads below.
                diagnoseTypeXy = "'1','3','4'";
                diagnoseTypeZy = "'a','b','e','f','d','j'";
                splitContainer4.Panel2Collapsed = true;
                splitContainer6.Panel2Collapsed = true;
                ShowDiagnosesInfoZyzd();
                ShowDiagnosesInfo();
                setclmZDLB00_();
                setclmZYZDLB_();
                PubInfo.frmDiagnoses_Category.strTableName = "VW_ZS_ICD100_DZBL";
                blnAudit = true;
                // Keeps at most eight rows of category '4'. The ninth and later ones, in table
                // order, are deleted, and AcceptChanges removes them from the table and clears
                // their pending state. Example: eleven '4' rows leave eight.
                int i = 0;
                foreach (DataRow dr in dataSetXyzd.Tables["Diagnoses"].Rows)
                {
                    if (dr["ZDLB00"].ToString() == "4")
                    {
                        i++;
                        if (i > 8)
                        {
                            dr.Delete();
                        }
                    }
                }
                dataSetXyzd.Tables["Diagnoses"].AcceptChanges();
                // Rebinding makes the grid show the trimmed table.
                dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"];
            }
        }

        /// <summary>
        /// Duplicates the current row of whichever diagnosis grid has focus and inserts the copy
        /// straight below it in that grid's DataTable; nothing is written to the database here.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedRowIndex = 0;
                DataTable contextTable = null;
                DataGridView activeDataGridView = null;
                if (dgvZyzd.Focused)
                {
                    activeDataGridView = dgvZyzd;
                }
                else if (dgvDiagnoses1.Focused)
                {
                    activeDataGridView = dgvDiagnoses1;
                }
                else
                {
                    MessageBox.Show("请选择要复制的诊断", "诊断管理");
                    return;
                }
                if (activeDataGridView != null && activeDataGridView.CurrentRow == null)
                {
                    MessageBox.Show("请选择要复制的诊断", "诊断管理");
                    return;
                }
                if (activeDataGridView != null)
                {
                    // The grid row index is used as the table row index, so the grid must show the
                    // table rows in their stored order. DataSource must be a DataTable, or the
                    // cast throws and the catch reports it.
                    selectedRowIndex = activeDataGridView.CurrentRow.Index;
                    contextTable = (DataTable)activeDataGridView.DataSource;
                    DataRow newRow = contextTable.NewRow();
                    newRow.ItemArray = contextTable.Rows[selectedRowIndex].ItemArray;
                    // Clearing ID0000 leaves the copy without an id of its own.
                    newRow["ID0000"] = DBNull.Value;
                    // Primary codes are demoted on copy: 3 to 4, a to e, b to f, and other codes
                    // are kept. Each line tests the result of the line before, but no result
                    // matches a later test, so each code changes at most once.
                    newRow["ZDLB00"] = newRow["ZDLB00"].ToString() == "3"?"4": newRow["ZDLB00"].ToString();
                    newRow["ZDLB00"] = newRow["ZDLB00"].ToString() == "a" ?"e" : newRow["ZDLB00"].ToString();
                    newRow["ZDLB00"] = newRow["ZDLB00"].ToString() == "b" ? "f" : newRow["ZDLB00"].ToString();
                    contextTable.Rows.InsertAt(newRow, selectedRowIndex + 1);
                    activeDataGridView.AllowUserToAddRows = false;
                    activeDataGridView.DataSource = contextTable;
                    activeDataGridView.EndEdit();
                }
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }

        /// <summary>
        /// Fills both attached-diagnosis cells from the picker: the code from the ICD100 entry,
        /// trimmed, and the returned name. With no name, both cells become DBNull.
        /// </summary>
        private void selFZMC00_XY_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (returnXyFZMC[SelectBoxValueTypeEnum.RETURNNAME] != null)
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = returnXyFZMC["ICD100"].ToString().Trim();
                    dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = returnXyFZMC[SelectBoxValueTypeEnum.RETURNNAME];
                }
                else
                {
                    dgvDiagnoses1.CurrentRow.Cells["clmFZBM00_XY"].Value = DBNull.Value;
                    dgvDiagnoses1.CurrentRow.Cells["clmFZMC00_XY"].Value = DBNull.Value;
                }
                dgvDiagnoses1.EndEdit();
            }
            catch (Exception myex)
            {
                MessageBox.Show(myex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(myex, "");
            }
        }

        /// <summary>
        /// Blocks work on a dgvZyzd row until its category is set: a click on any other column of a
        /// row whose clmZYZDLB_ is null or DBNull shows a warning and returns.
        /// </summary>
        private void dgvZyzd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCell currentCell = dgvZyzd.CurrentCell;
                if (currentCell == null)
                {
                    return;
                }
                if (currentCell.ColumnIndex != dgvZyzd.Columns["clmZYZDLB_"].Index)
                {
                    if (dgvZyzd["clmZYZDLB_", currentCell.RowIndex].Value == null || dgvZyzd["clmZYZDLB_", currentCell.RowIndex].Value == DBNull.Value)
                    {
                        MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dgvDiagnoses1.EndEdit();
                        return;
                    }
                }
            }
            catch (Exception myex)
            {
                // This handler shows the full exception text and logs nothing.
                MessageBox.Show(myex.ToString());
            }
        }
        /// <summary>
        /// 判断是否存在符合中医诊断规则的ICD10编码
        /// </summary>
        /// <param name="strICD10"></param>
        /// <returns></returns>
        private bool isExistsICD10(string strICD10)
        {
            // Returns true when the text contains C followed by two digits from 00 to 97, or, when
            // it has no C at all, D followed by 00 to 48. Example: "D12.3" has no C and contains
            // D12, so it returns true, while "K35" matches nothing and returns false. Text with
            // any C is never tested for D codes, matching is by case-sensitive substring anywhere
            // in the text, and a null argument throws on Contains.
            bool result = false;
            if (strICD10.Contains("C"))
            {
                for (int i = 0; i <= 97; i++)
                {
                    // ToString("00") pads to two digits, so i = 5 tests "C05".
                    if (strICD10.Contains("C" + i.ToString("00")))
                    {
                        result = true;
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i <= 48; i++)
                {
                    if (strICD10.Contains("D" + i.ToString("00")))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base control's
            // cleanup then runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
