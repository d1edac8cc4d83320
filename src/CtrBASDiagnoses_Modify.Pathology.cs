/*
 * Edits pathology and diagnosis data for one admission. Selector pop-ups write the codes and names
 * a user picks into grid cells or text boxes, and key handlers open those selectors. The dgvBlzd
 * grid is loaded from the BA_BASBLB table by FillMultiBlInfo and edited through txtZdzd_KeyUp and
 * the selBLZD2/selZLBM2 handlers. CheckBlData then validates it, and SaveBlzd writes it back as
 * updates or inserts keyed by ID0000. Handlers read shared lookup results (returnZyzhFW,
 * returnZyzhBW, returnZLXT, returnZlm, returnBlzd) after a selector reports a change. The selector
 * handlers write into the grid's CurrentRow, so a current row must exist when they fire.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Util;
using Medical.Common.Data;
using System.Data.OracleClient;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrBASDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Copies the name from returnZyzhFW into both txtZyzd and the clmZYFWMC00 cell of the
        /// current dgvZyzd row. A null name clears only the cell, with DBNull, and leaves txtZyzd
        /// as it was. EndEdit commits the value to the grid, and any exception, such as having no
        /// current row, is shown and logged.
        /// </summary>
        private void selZDFWMC_zy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object zyzd = returnZyzhFW["RETURNNAME"];
                if (zyzd != null)
                {
                    this.txtZyzd.Text = zyzd.ToString();
                    dgvZyzd.CurrentRow.Cells["clmZYFWMC00"].Value = zyzd.ToString();
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells["clmZYFWMC00"].Value = DBNull.Value;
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
        /// Works like the handler above for clmZYBWMC00 and returnZyzhBW, but stores the raw object
        /// rather than its string and updates no text box.
        /// </summary>
        private void selZDBWMC_zy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object zyzd = returnZyzhBW["RETURNNAME"];
                if (zyzd != null)
                {
                    dgvZyzd.CurrentRow.Cells["clmZYBWMC00"].Value = zyzd;
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells["clmZYBWMC00"].Value = DBNull.Value;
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
        /// Fills in a category for the last dgvZyzd row from the row above it, then opens the
        /// clicked category cell for editing.
        /// </summary>
        private void dgvZyzd_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == this.dgvZyzd.Columns["clmZYZDLB_"].Index && e.RowIndex != -1)
            {
                // Only the last row, and never row 0, gets a default, and only if the row above
                // has a non-empty category. For example, a "c" above sets "g", while a value
                // outside the five cases leaves the cell unchanged.
                if (e.RowIndex != 0 && e.RowIndex == this.dgvZyzd.Rows.Count - 1)
                {
                    if (this.dgvZyzd["clmZYZDLB_", (e.RowIndex - 1)].Value != null && this.dgvZyzd["clmZYZDLB_", (e.RowIndex - 1)].Value.ToString() != "")
                    {
                        string zdlb = Convert.ToString(dgvZyzd["clmZYZDLB_", (e.RowIndex - 1)].Value);
                        switch (zdlb)
                        {
                            case "a":
                                dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "b";
                                break;
                            case "c":
                                dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "g";
                                break;
                            case "e":
                                dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "f";
                                break;
                            case "h":
                                dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "i";
                                break;
                            case "d":
                                dgvZyzd["clmZYZDLB_", e.RowIndex].Value = "j";
                                break;
                        }
                    }
                }
                // Edit mode starts on any click in the category column of a real row, whether or
                // not a default was written.
                this.dgvZyzd.BeginEdit(true);
            }
        }

        /// <summary>
        /// Stops work in the other dgvZyzd columns until the current row has a category.
        /// </summary>
        private void dgvZyzd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewCell currCell = dgvZyzd.CurrentCell;

                if (currCell == null) return;

                // A category that is null or DBNull triggers a warning and an early return; clicks
                // in the category column itself are never blocked.
                if (currCell.ColumnIndex != this.dgvZyzd.Columns["clmZYZDLB_"].Index)
                {
                    //验证是否诊断类别

                    if (this.dgvZyzd["clmZYZDLB_", currCell.RowIndex].Value == null
                        || this.dgvZyzd["clmZYZDLB_", currCell.RowIndex].Value == System.DBNull.Value)
                    {
                        MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dgvDiagnoses1.EndEdit();
                        return;
                    }
                }
            }
            catch (Exception ee)
            {
                // Unlike the other handlers, this one shows the full exception text and does not
                // log it.
                MessageBox.Show(ee.ToString());
            }

        }

        /// <summary>
        /// Space clears selBLZD, moves it onto txtblbm and opens its pick list. Delete or Backspace
        /// that leaves the code box empty also clears the name box txtBlzd.
        /// </summary>
        private void txtblbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                this.selBLZD.Text = "";
                this.selBLZD.Location = this.txtblbm.Location;
                this.selBLZD.txtSelectBox_DoubleClick(null, null);
            }
            else if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
            {
                if (this.txtblbm.Text.Trim().Length == 0)
                {
                    this.txtBlzd.Text = "";
                }
            }
        }

        /// <summary>
        /// Writes the chosen ICD100 value into the pathology code box.
        /// </summary>
        private void selBLZD_OnValueChanged(object sender, EventArgs e)
        {
            this.txtblbm.Text = selBLZD.ReturnObject["ICD100"].ToString();
        }

        /// <summary>
        /// Space opens the selSSZDWBYS list with an empty filter, and any other key copies the
        /// typed code in as the filter. When system parameter ZS_SFXZSSZDWBYS is "Y" (default "N"),
        /// the list also opens on every key-up.
        /// </summary>
        private void txtbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.selSSZDWBYS.Text = "";
                this.selSSZDWBYS.txtSelectBox_DoubleClick(null, null);
            }
            else if (SystemUtil.GetSystemParameter("ZS_SFXZSSZDWBYS", "N") == "Y")
            {
                this.selSSZDWBYS.Text = this.txtbm.Text;
                this.selSSZDWBYS.txtSelectBox_DoubleClick(null, null);
            }
            else
            {
                this.selSSZDWBYS.Text = this.txtbm.Text;
            }
        }

        private void selSSZDWBYS_OnValueChanged(object sender, EventArgs e)
        {
            // Setting txtbm raises txtbm_TextChanged, which clears the name only when the code is
            // blank, so the name written next is kept.
            this.txtbm.Text = this.selSSZDWBYS.ReturnObject["ICD900"].ToString();
            this.txtSszdwbys.Text = this.selSSZDWBYS.ReturnObject["JBMC00"].ToString();
        }

        /// <summary>
        /// Keeps the name box from showing a name once its code is erased.
        /// </summary>
        private void txtbm_TextChanged(object sender, EventArgs e)
        {
            if (this.txtbm.Text.Trim().Length == 0)
            {
                this.txtSszdwbys.Text = "";
            }
        }

        /// <summary>
        /// When returnZLXT has a name, fills txtZLBM with the trimmed ICD100 code and txtZLMC with
        /// the name; otherwise clears both. Setting txtZLBM raises txtZLBM_TextChanged, which
        /// enables or disables txtZLMC.
        /// </summary>
        private void selZLBM_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = returnZLXT["RETURNNAME"];
                if (obj != null)
                {
                    this.txtZLBM.Text = returnZLXT["ICD100"].ToString().Trim();
                    this.txtZLMC.Text = obj.ToString();
                }
                else
                {
                    this.txtZLBM.Text = "";
                    this.txtZLMC.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void txtZLMC_KeyUp(object sender, KeyEventArgs e)
        {
            // Space opens the tumour selector from the name box only while the code box is empty.
            if (this.txtZLBM.Text.Trim().Length == 0 && e.KeyData == Keys.Space)
            {
                this.txtZLMC.Text = "";
                selZLBM.Text = "";
                this.selZLBM.txtSelectBox_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// The name box can be typed in only while a code is present, and clearing the code also
        /// clears the name.
        /// </summary>
        private void txtZLBM_TextChanged(object sender, EventArgs e)
        {
            if (this.txtZLBM.Text.Trim().Length == 0)
            {
                txtZLMC.Text = "";
                txtZLMC.Enabled = false;
            }
            else
            {
                txtZLMC.Enabled = true;
            }

            #region 病案室诊断修改参数，不允许手填肿瘤形态学内容
            // When ZS_ZYBASYQZ is "Y" in any letter case, the name box stays disabled even with a
            // code, so it can only be filled through the selector.
            if (SystemUtil.GetSystemParameter("ZS_ZYBASYQZ", "N").ToUpper() == "Y")
            {
                this.txtZLMC.Enabled = false;
            }
            #endregion
        }

        private void txtZLBM_KeyUp(object sender, KeyEventArgs e)
        {
            // As with the name box, Space opens the selector only while the code is empty.
            if (this.txtZLBM.Text.Trim().Length == 0 && e.KeyData == Keys.Space)
            {
                selZLBM.Text = "";
                this.selZLBM.txtSelectBox_DoubleClick(null, null);
            }
        }

        #region 病理诊断

        /// <summary>
        /// Clicking column 0 of a dgvBlzd row removes that row. A row with no clmID0000 was never
        /// stored, so it is only dropped from the grid. A stored row, once the user confirms with
        /// OK, is marked ZT0000 = "1" through an update limited to CZRLX0 = '1', and then the grid
        /// is reloaded.
        /// </summary>
        private void dgvBlzd_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                #region 文字处理

                // The input language is set before the guards below, so header clicks and clicks
                // on the new-row placeholder still change it.
                if (e != null)
                {
                    this.SetInputLanguage(e.ColumnIndex);
                }
                #endregion
                // Header clicks (row -1), the new-row placeholder and every column other than 0
                // stop here.
                if (e.RowIndex < 0 || this.dgvBlzd.Rows[e.RowIndex].IsNewRow || e.ColumnIndex != 0)
                    return;

                string ID = this.dgvBlzd.Rows[e.RowIndex].Cells["clmID0000"].Value == null ? "" : this.dgvBlzd.Rows[e.RowIndex].Cells["clmID0000"].Value.ToString();
                if (ID == "")
                {
                    this.dgvBlzd.Rows.RemoveAt(e.RowIndex);
                    return;
                }
                if (MessageBox.Show("确定删除当前病理诊断记录？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // The update also sets LSH000 to the current inHospitalId. FillMultiBlInfo
                // excludes ZT0000 '1', so the row vanishes after the reload.
                diagnosis.Update(new BA_BASBLB { ZT0000 = "1", LSH000 = this.inHospitalId }, "ID0000=:ID0000 and CZRLX0='1'", new OracleParameter(":ID0000", Convert.ToInt32(ID)));
                this.FillMultiBlInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病理诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Copies the current stored pathology row inside the database as a new row. The copy gets
        /// the next sequence ID and keeps the codes, names, BLH000, LSH000 and ZYH000, with ZDLX00
        /// '0', CZRLX0 '1', SFZZD0 '0' and the database date and time. If the source row is not
        /// ZT0000 '0', ZDLX00 '0' and CZRLX0 '1', the select returns nothing and no row is
        /// inserted.
        /// </summary>
        private void CopyBlzd()
        {
            try
            {
                string oStrInsert = @"insert into BA_BASBLB (ID0000,LSH000,ZYH000, BLZDBM,BLZD00, ZLBM00,ZLMC00,BLH000,ZDLX00,CZRLX0,SFZZD0,CJRQ00,CJSJ00)
                       select SQ_BA_BASBLB_ID0000.NEXTVAL,LSH000,ZYH000, BLZDBM,BLZD00, ZLBM00,ZLMC00,BLH000, 
                          '0', '1','0',to_char(sysdate,'YYYYMMDD'),to_char(sysdate,'HH24:MI:SS') from BA_BASBLB
                    where ID0000={0} and ZT0000='0' and ZDLX00='0'and CZRLX0='1'";
                // The copy goes ahead only while dgvBlzd has focus.
                if (!this.dgvBlzd.Focused)
                {
                    MessageBox.Show("请选择要病案室诊断修改复制的病理诊断记录", "病理诊断记录复制");
                    return;
                }
                if (this.dgvBlzd.Rows.Count <= 0)
                {
                    MessageBox.Show("当前没有病理诊断记录需要复制", "病理诊断记录复制");
                    return;
                }
                int intSeq = this.dgvBlzd.CurrentRow.Index;
                if (this.dgvBlzd.CurrentRow.IsNewRow)
                {
                    MessageBox.Show("当前没有病理诊断记录需要复制", "病理诊断记录复制");
                    return;
                }
                // Convert.ToInt32 throws on an ID that is not numeric, and the catch below reports
                // it, so only a number is placed into the SQL text.
                string ID = this.dgvBlzd.CurrentRow.Cells["clmID0000"].Value.ToString();
                oStrInsert = string.Format(oStrInsert, Convert.ToInt32(ID));
                OracleDataAccess.ExecuteNoneQuery(oStrInsert);

                // The copy appears after the reload only when ICDNameReadOnly is true, because the
                // grid otherwise shows CZRLX0 '2' rows.
                this.FillMultiBlInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Reads the row flagged SFZZD0 '1' for this admission (the first one if there are several)
        /// and copies its codes into the four text boxes and into ba_baszyb. If no row matches,
        /// nothing changes. Single quotes are doubled so the values stay inside their SQL literals.
        /// </summary>
        private void SaveZzd()
        {
            string oStrSql = @"select BLZDBM,BLZD00,BLH000,ZLBM00,ZLMC00 from BA_BASBLB where ZT0000='0' and SFZZD0='1' and ZDLX00='0' and CZRLX0='1' and LSH000=" + this.inHospitalId;
            DataTable dt = OracleDataAccess.ExecuteDataSet(oStrSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                this.txtblbm.Text = dt.Rows[0]["BLZDBM"].ToString();
                this.txtBlzd.Text = dt.Rows[0]["BLZD00"].ToString();
                // Setting txtZLBM can clear txtZLMC through its TextChanged handler, so the name
                // is written after the code and keeps the stored value.
                this.txtZLBM.Text = dt.Rows[0]["ZLBM00"].ToString();
                this.txtZLMC.Text = dt.Rows[0]["ZLMC00"].ToString();

                oStrSql = "update ba_baszyb set BLZDBM='" + this.txtblbm.Text.Replace("'", "''") + "',BLZD00='" + this.txtBlzd.Text.Replace("'", "''") + "',ZLBM00='" + this.txtZLBM.Text.Replace("'", "''") + "',ZLMC00='" + this.txtZLMC.Text.Replace("'", "''") + "' where LSH000=" + this.inHospitalId;
                OracleDataAccess.ExecuteNoneQuery(oStrSql);
            }
        }

        /// <summary>
        /// Checks the grid, then builds one BA_BASBLB per row that is not the placeholder, always
        /// with ZDLX00 "0" and CZRLX0 "1". Returns false if the check fails or an exception occurs.
        /// Rows written before an exception stay written.
        /// </summary>
        private bool SaveBlzd()
        {
            try
            {
                if (!this.CheckBlData())
                    return false;
                foreach (DataGridViewRow dr in this.dgvBlzd.Rows)
                {
                    if (dr.IsNewRow)
                        continue;
                    BA_BASBLB objBasBlb = new BA_BASBLB();
                    objBasBlb.LSH000 = this.inpatientPri.InHospitalId;
                    // A blank ZYH000 falls back to the patient's hospital number.
                    if (dr.Cells["ZYH000"].Value == null || dr.Cells["ZYH000"].Value.ToString() == "")
                    {
                        objBasBlb.ZYH000 = this.inpatientPri.InHospitalNumber;
                    }
                    else
                    {
                        objBasBlb.ZYH000 = dr.Cells["ZYH000"].Value.ToString();
                    }
                    objBasBlb.BLZDBM = dr.Cells["BLZDBM"].Value == null ? "" : dr.Cells["BLZDBM"].Value.ToString();
                    objBasBlb.BLZD00 = dr.Cells["BLZD00"].Value == null ? "" : dr.Cells["BLZD00"].Value.ToString();
                    objBasBlb.ZLBM00 = dr.Cells["ZLBM00"].Value == null ? "" : dr.Cells["ZLBM00"].Value.ToString();
                    objBasBlb.ZLMC00 = dr.Cells["ZLMC00"].Value == null ? "" : dr.Cells["ZLMC00"].Value.ToString();
                    objBasBlb.ZDLX00 = "0";
                    objBasBlb.CZRLX0 = "1";
                    #region SFZZD0是否主要病理诊断 1-是，0-否

                    // A blank main flag is stored as "0".
                    if (dr.Cells["SFZZD0"].Value == null || dr.Cells["SFZZD0"].Value.ToString() == "")
                    {
                        objBasBlb.SFZZD0 = "0";
                    }
                    else
                    {
                        objBasBlb.SFZZD0 = dr.Cells["SFZZD0"].Value.ToString();
                    }
                    #endregion
                    objBasBlb.BLH000 = dr.Cells["BLH000"].Value == null ? "" : dr.Cells["BLH000"].Value.ToString();
                    // Update or insert depends on the row's CZRLX0 cell, not on whether it has an
                    // ID. For example, a row loaded with CZRLX0 "2" (ICDNameReadOnly false) is
                    // inserted as a new CZRLX0 "1" row, and the original stays as it was. Updates
                    // stamp the modify date and time; inserts stamp the create date and time.
                    if (dr.Cells["CZRLX0"].Value != null && dr.Cells["CZRLX0"].Value.ToString() == "1")
                    {
                        objBasBlb.XGRQ00 = System.DateTime.Now.ToString("yyyyMMdd");
                        objBasBlb.XGSJ00 = System.DateTime.Now.ToString("HH:mm:ss");
                        int id = Convert.ToInt32(dr.Cells["clmID0000"].Value.ToString());
                        diagnosis.Update(objBasBlb, "ID0000=:ID0000", new OracleParameter(":ID0000", id));
                    }
                    else
                    {
                        objBasBlb.CJRQ00 = System.DateTime.Now.ToString("yyyyMMdd");
                        objBasBlb.CJSJ00 = System.DateTime.Now.ToString("HH:mm:ss");
                        // Each inserted row takes its own sequence value through a separate query.
                        objBasBlb.ID0000 = Convert.ToInt32(GetSequence("SQ_BA_BASBLB_ID0000"));
                        diagnosis.Insert(objBasBlb);
                    }
                }
            }
            catch (Exception exl)
            {
                MessageBox.Show(exl.Message);
                SystemUtil.LogError(exl);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 得到序列
        /// </summary>
        /// <param name="ASequenceName"></param>
        /// <returns></returns>
        public string GetSequence(string ASequenceName)
        {
            // Each call advances the Oracle sequence, so a value is used up even if the insert
            // that follows fails. The value comes back as a string for the caller to convert.
            string str = " Select " + ASequenceName.Trim() + ".NextVal Val from Dual";
            DataTable objdt = OracleDataAccess.ExecuteDataSet(str.ToString()).Tables[0];

            return objdt.Rows[0][0].ToString();
        }

        /// <summary>
        /// 得到申请序号
        /// </summary>
        /// <returns></returns>
        public int GetSsxh()
        {
            // Returns the admission's highest SSXH00 plus one, and NVL makes the first value 1.
            // For example, existing 1, 2 and 5 give 6.
            string str = " select NVL(max(A.SSXH00), 0) + 1 from BA_BASSSB A where A.LSH000 =" + this.inpatientPri.InHospitalId;
            DataTable objdt = OracleDataAccess.ExecuteDataSet(str.ToString()).Tables[0];

            return Convert.ToInt32(objdt.Rows[0][0].ToString());
        }

        /// <summary>
        /// EndEdit comes first so a value still being typed is committed before it is checked. The
        /// checks stop at the first failing row, set ErrorText on the cell and show a message.
        /// </summary>
        private bool CheckBlData()
        {
            int main_count = 0;
            this.dgvBlzd.EndEdit();
            foreach (DataGridViewRow dr in this.dgvBlzd.Rows)
            {
                if (dr.IsNewRow)
                {
                    continue;
                }

                // Only the string "1" counts as a main diagnosis; a non-string value such as a
                // bool gives null here and is not counted.
                if ((dr.Cells["SFZZD0"].Value as string) == "1")
                {
                    main_count++;
                }

                // A code that isICD10 reports as existing needs a tumour morphology code. Every
                // row needs BLH000.
                if (dr.Cells["BLZDBM"].Value != null && isExistsICD10(dr.Cells["BLZDBM"].Value.ToString()))
                {
                    if (dr.Cells["ZLBM00"].Value == null || dr.Cells["ZLBM00"].Value.ToString() == "")
                    {
                        dr.Cells["ZLBM00"].ErrorText = "肿瘤形态学码不允许为空！";
                        MessageBox.Show("肿瘤形态学码不允许为空！");
                        return false;
                    }
                }
                if (dr.Cells["BLH000"].Value == null || dr.Cells["BLH000"].Value.ToString() == "")
                {
                    dr.Cells["BLH000"].ErrorText = "病理号不允许为空";
                    MessageBox.Show("病理号不允许为空！");
                    return false;
                }
            }
            // With Rows.Count of 0 or 1 the main flag is not checked, and this count includes any
            // new-row placeholder. Above that, exactly one row must have SFZZD0 "1"; for example,
            // two flagged rows fail with the second message.
            if (this.dgvBlzd.Rows.Count > 1)
            {
                if (main_count == 0)
                {
                    MessageBox.Show("请勾选一个主要病理诊断。");
                    return false;
                }
                else if (main_count > 1)
                {
                    MessageBox.Show("只能勾选一个主要病理诊断。");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 填充多条病理资料
        /// </summary>
        private void FillMultiBlInfo()
        {
            // ICDNameReadOnly decides which rows are shown: CZRLX0 "1" when true, otherwise "2".
            // Rows with ZT0000 '1' are excluded, and sorting sfzzd0 descending puts the main row
            // first. Replacing DataSource discards any grid edits not yet saved.
            var readonlyInfo = this.ICDNameReadOnly ? "1" : "2";
            string oStr = @"SELECT * FROM BA_BASBLB WHERE ZDLX00 = '0' and CZRLX0 = '" + readonlyInfo + "' and ZT0000<>'1' and LSH000=" + this.inHospitalId + " order by sfzzd0 desc";
            DataTable objDt = OracleDataAccess.ExecuteDataSet(oStr).Tables[0];
            this.dgvBlzd.DataSource = objDt;
        }

        /// <summary>
        /// Hooks txtZdzd_KeyUp onto the text editor of BLZDBM and ZLBM00 cells. Removing the
        /// handler before adding it keeps one subscription when the grid shows the same editing
        /// control again.
        /// </summary>
        private void dgvBlzd_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewCell currCell = dgvBlzd.CurrentCell;

                if (currCell == null) return;

                if (e.Control is TextBox)
                {
                    if (currCell.ColumnIndex == this.dgvBlzd.Columns["BLZDBM"].Index
                        || currCell.ColumnIndex == this.dgvBlzd.Columns["ZLBM00"].Index
                        )
                    {
                        this.txtZdzd = (DataGridViewTextBoxEditingControl)e.Control;
                        this.txtZdzd.KeyUp -= new KeyEventHandler(txtZdzd_KeyUp);
                        this.txtZdzd.KeyUp += new KeyEventHandler(txtZdzd_KeyUp);
                    }
                }

                // Starting an edit in BLZD00 blanks BLZDBM, so the row no longer carries the
                // earlier code.
                if (this.dgvBlzd.CurrentRow.Cells["BLZD00"].ColumnIndex == currCell.ColumnIndex)
                {
                    this.dgvBlzd.CurrentRow.Cells["BLZDBM"].Value = "";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案室诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// On each key-up in a hooked cell, moves the matching selector onto the cell and seeds it
        /// with the typed text. It then commits and blanks the cell and opens the pick list, and
        /// the selector's OnValueChanged handler writes the chosen code back.
        /// </summary>
        private void txtZdzd_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                DataGridViewCell currCell = dgvBlzd.CurrentCell;

                if (currCell == null) return;

                //ICD10 编码
                if (currCell.ColumnIndex == this.dgvBlzd.Columns["ZLBM00"].Index
                        || currCell.ColumnIndex == this.dgvBlzd.Columns["ZLBM00"].Index)
                {
                    Rectangle rect = new Rectangle();
                    rect = this.dgvBlzd.GetCellDisplayRectangle(this.dgvBlzd.CurrentCell.ColumnIndex, this.dgvBlzd.CurrentCell.RowIndex, false);
                    this.selZLBM2.Location = new Point(rect.Location.X, rect.Location.Y);
                    // The typed text is read before EndEdit and the clearing step, so the selector
                    // gets what the user entered.
                    this.selZLBM2.Text = txtZdzd.Text;
                    this.dgvBlzd.EndEdit();
                    if (this.dgvBlzd.CurrentCell != null)
                    {
                        this.dgvBlzd.CurrentCell.Value = "";
                    }
                    this.selZLBM2.txtSelectBox_DoubleClick(null, null);
                }
                else if (currCell.ColumnIndex == this.dgvBlzd.Columns["BLZDBM"].Index)
                {//ICD9编码
                    Rectangle rect = new Rectangle();
                    rect = this.dgvBlzd.GetCellDisplayRectangle(this.dgvBlzd.CurrentCell.ColumnIndex, this.dgvBlzd.CurrentCell.RowIndex, false);
                    this.selBLZD2.Location = new Point(rect.Location.X, rect.Location.Y);
                    this.selBLZD2.Text = txtZdzd.Text;
                    this.dgvBlzd.EndEdit();
                    if (this.dgvBlzd.CurrentCell != null)
                    {
                        this.dgvBlzd.CurrentCell.Value = "";
                    }
                    this.selBLZD2.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案室诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        private void dgvBlzd_Enter(object sender, EventArgs e)
        {
            // Turns the IME off whenever the grid gets focus; clicking a cell then changes the
            // language per column through SetInputLanguage.
            this.dgvBlzd.ImeMode = ImeMode.Off;
        }

        #endregion

        /// <summary>
        /// Writes the trimmed ICD100 code into ZLBM00 and the name into ZLMC00 of the current row.
        /// A null name clears both with DBNull.
        /// </summary>
        private void selZLBM2_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = this.returnZlm["RETURNNAME"];
                if (obj != null)
                {
                    this.dgvBlzd.CurrentRow.Cells["ZLBM00"].Value = this.returnZlm["ICD100"].ToString().Trim();
                    this.dgvBlzd.CurrentRow.Cells["ZLMC00"].Value = obj;
                }
                else
                {
                    this.dgvBlzd.CurrentRow.Cells["ZLBM00"].Value = DBNull.Value;
                    this.dgvBlzd.CurrentRow.Cells["ZLMC00"].Value = DBNull.Value;
                }
                this.dgvBlzd.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病理诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }

        /// <summary>
        /// Writes only the trimmed ICD900 code into BLZDBM; BLZD00 is not changed here.
        /// </summary>
        private void selBLZD2_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object obj = this.returnBlzd["RETURNNAME"];
                if (obj != null)
                {
                    this.dgvBlzd.CurrentRow.Cells["BLZDBM"].Value = this.returnBlzd["ICD900"].ToString().Trim();
                }
                else
                {
                    this.dgvBlzd.CurrentRow.Cells["BLZDBM"].Value = DBNull.Value;
                }
                this.dgvBlzd.EndEdit();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病理诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex);
            }
        }
    }
}
