/*
 * Persists an inpatient's diagnosis grids to the Oracle table bq_brzdxx and handles the follow-up
 * work after a save or delete. SaveDiagnosesInfoZYZD turns each tagged row of the TCM grid into an
 * INSERT or UPDATE string and runs them together in one transaction. btnSave_Click calls
 * SaveDiagnoses("0"), then may record a clinical-pathway refusal, reloads both grids and runs
 * chronicDiseaseCheck. btnDel_Click runs the row-delete helpers, then SaveDiagnoses("1"), then
 * reloads the grids. Both handlers read the shared zdType field: only "0" brings the TCM grid
 * (dgvZyzd) into play. Every SQL value is quoted through EscapeQuotes.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.OracleClient;

using Medical.Common;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Common.Handler;
using Medical.Entity;
using Medical.Entity.Common;
using ModuleLib;
using Medical.Resident.ChronicDisease;
namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_ZY : Medical.Resident.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 保存中医诊断
        /// </summary>
        /// <returns></returns>
        private bool SaveDiagnosesInfoZYZD()
        {
              // With no TCM category selected the method reports success without touching the
              // database, so the caller can still go on to the western-diagnosis save.
              if (cmbZyPlLr.SelectedIndex < 0)
                  return true;//无中医诊断类别时同西医：不保存中医诊断，继续保存西医诊断
              // An empty grid also falls through to the final return true; only a non-empty grid
              // can fail the save.
              if (dgvZyzd.Rows.Count > 0)
              {
                  // Row validation runs first, and a failure stops the save before any SQL is
                  // built.
                  if (!CheckDgvDiagnosesDataZy()) return false;
                  ArrayList sqls = new ArrayList();
                  ArrayList clmNames = new ArrayList();
                  ArrayList clmDates = new ArrayList();
                  int rowsCount = dgvZyzd.Rows.Count;
                  if (rowsCount < 1) return false;
                  // A trailing row with no id value is the grid's blank entry row, so it is left
                  // out of the loop count.
                  if (dgvZyzd.Rows[rowsCount - 1].Cells["clmIDZY00_"].Value == null)
                      rowsCount--;
                  //检查必填
                  for (int i = 0; i < rowsCount; i++)
                  {
                      // The id cell's Tag marks the row state: "New" rows become INSERTs and
                      // "Extend" rows become UPDATEs. Rows with no Tag are left alone.
                      if (this.dgvZyzd["clmIDZY00_", i].Tag == null)
                          continue;
                      // The row is skipped when its name cell is null or DBNull, or when both the
                      // code and the name are empty. Such rows produce no SQL.
                      if ((this.dgvZyzd["clmZDMZY0_", i].Value == "" || this.dgvZyzd["clmZDMZY0_", i].Value == System.DBNull.Value || this.dgvZyzd["clmZDMZY0_", i].Value == null)
                          && this.dgvZyzd["clmZDMCZY_", i].Value == "" || this.dgvZyzd["clmZDMCZY_", i].Value == System.DBNull.Value || this.dgvZyzd["clmZDMCZY_", i].Value == null)
                      {
                          continue;
                      }
                      // clmNames and clmDates are parallel lists, so index k of one always pairs
                      // with index k of the other. Index 0 always holds id0000, which the
                      // statement builders below treat apart from the other columns.
                      clmNames.Add("id0000");
                      clmDates.Add(this.dgvZyzd["clmIDZY00_", i].Value);

                      clmNames.Add("brid00");
                      clmDates.Add(this.dgvZyzd["clmBRIDZY_", i].Value);

                      clmNames.Add("zyid00");
                      clmDates.Add(this.dgvZyzd["clmZYIDZY_", i].Value);

                      clmNames.Add("zdrq00");
                      clmDates.Add(this.dgvZyzd["clmZDRQZY_", i].Value);

                      clmNames.Add("zdsj00");
                      // The time cell goes through ToString(), so a null cell here throws instead
                      // of adding a null value.
                      clmDates.Add(this.dgvZyzd["clmZDSJZY_", i].Value.ToString());

                      clmNames.Add("LRR000");
                      clmDates.Add(this.dgvZyzd["clmLRRZY0_", i].Value);

                      clmNames.Add("sfyz00");
                      clmDates.Add(this.dgvZyzd["clmSFYZZY_", i].Value);

                      clmNames.Add("zlxg00");
                      clmDates.Add(this.dgvZyzd["clmZLXGZY_", i].Value);

                      clmNames.Add("zdfs00");
                      clmDates.Add(this.dgvZyzd["clmZDFSZY_", i].Value);

                      clmNames.Add("rybq00");
                      clmDates.Add(this.dgvZyzd["cmbRYBQ00", i].Value);

                      clmNames.Add("zdlb00");
                      clmDates.Add(this.dgvZyzd["clmZYZDLB_", i].Value);

                      clmNames.Add("fwmc00");
                      clmDates.Add(this.dgvZyzd["clmZYFWMC00", i].Value);

                      clmNames.Add("bwmc00");
                      clmDates.Add(this.dgvZyzd["clmZYBWMC00", i].Value);

                      clmNames.Add("zdm000");
                      clmDates.Add(this.dgvZyzd["clmZDMZY0_", i].Value);

                      clmNames.Add("zdbz00");
                      clmDates.Add(this.dgvZyzd["cmbZyZDBZ00", i].Value);

                      clmNames.Add("zdmc00");
                      // The name text is kept in a local because the INSERT builder below compares
                      // column names against it.
                      string zdmc00Str = this.dgvZyzd["clmZDMCZY_", i].Value.ToString();

                      clmDates.Add(zdmc00Str);


                      clmNames.Add("plxh00");
                      clmDates.Add(this.dgvZyzd["clmZYPLXH", i].Value);


                      // For a new row, 17 base columns plus CJRQ00 and CJSJ00 give 19 entries. The
                      // INSERT then uses indices 1 to 18, which is 18 columns.
                      if (this.dgvZyzd["clmIDZY00_", i].Tag == "New")
                      {
                          clmNames.Add("CJRQ00");
                          // The creation date is stored as an eight-digit year-month-day string
                          // and the time as HH:mm:ss text, for example "14:05:09".
                          clmDates.Add(DateTime.Now.ToString("yyyyMMdd"));
                          clmNames.Add("CJSJ00");
                          clmDates.Add(DateTime.Now.ToString("HH:mm:ss"));
                      }
                      // For an existing row, the database is asked whether the stored record still
                      // has the same id and diagnosis code.
                      if (this.dgvZyzd["clmIDZY00_", i].Tag.ToString() == "Extend")
                      {
                          string sql = string.Empty;
                          if (string.IsNullOrEmpty(this.dgvZyzd["clmZDMZY0_", i].Value.ToString()))
                          {
                              // A code cell with no value is matched against a NULL zdm000,
                              // because an equality test against '' would not find NULL in Oracle.
                              sql = @"select * from bq_brzdxx where zdm000 is null and  id0000='" + EscapeQuotes(this.dgvZyzd["clmIDZY00_", i].Value) + "'";
                          }
                          else
                          {
                              sql = @"select * from bq_brzdxx where zdm000='" + this.dgvZyzd["clmZDMZY0_", i].Value.ToString().Replace("'", "''") + "' and  id0000='" + EscapeQuotes(this.dgvZyzd["clmIDZY00_", i].Value) + "'";
                          }

                          DataTable t = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                          // No match means the diagnosis code was changed in the grid, so XGRQ00
                          // and XGSJ00 are added as modification stamps. An unchanged code leaves
                          // them out, giving 17 entries.
                          if (t.Rows.Count == 0)
                          {
                              clmNames.Add("XGRQ00");
                              clmDates.Add(DateTime.Now.ToString("yyyyMMdd"));
                              clmNames.Add("XGSJ00");
                              clmDates.Add(DateTime.Now.ToString("HH:mm:ss"));
                          }
                      }


                      // The INSERT omits id0000 because both loops start at index 1. The column
                      // list takes indices 1 to Count-2, and the last name closes it with
                      // ")values(".
                      if (this.dgvZyzd["clmIDZY00_", i].Tag == "New")
                      {
                          string sql = "insert into bq_brzdxx(";
                          for (int k = 1; k < clmNames.Count - 1; k++)
                          {
                              sql += clmNames[k] + ",";
                          }
                          sql += clmNames[clmNames.Count - 1] + ")values( ";
                          for (int k = 1; k < clmDates.Count - 1; k++)
                          {
                              if (clmNames[k].Equals(zdmc00Str))
                              {
                                  sql += "'" + EscapeQuotes(clmDates[k]) + "' escape '',";
                              }
                              else
                              {
                                  sql += "'" + EscapeQuotes(clmDates[k]) + "',";
                              }
                          }
                          // The last value is written outside the loop so the statement ends with
                          // ')' instead of a trailing comma.
                          sql += "'" + EscapeQuotes(clmDates[clmDates.Count - 1]) + "')";
                          sqls.Add(sql);
                      }
                      try
                      {
                          // The UPDATE sets every column from index 1 on. clmDates[0], the row's
                          // id, is used only in the WHERE clause.
                          if (this.dgvZyzd["clmIDZY00_", i].Tag.ToString() == "Extend")
                          {
                              string sql = "update bq_brzdxx set ";
                              for (int k = 1; k < clmNames.Count - 1; k++)
                              {
                                  sql += clmNames[k] + "='" + EscapeQuotes(clmDates[k]) + "',";
                              }
                              sql += clmNames[clmNames.Count - 1] + "='" + EscapeQuotes(clmDates[clmDates.Count - 1]) + "'";
                              // The id0000 value at index 0 picks out the record to update.
                              sql += "where id0000='" + EscapeQuotes(clmDates[0]) + "'";
                              sqls.Add(sql);
                          }
                      }
                      catch (Exception e)
                      {
                          MessageBox.Show(e.ToString());
                      }
                      // Both lists are cleared so that the next row starts again at index 0 with
                      // id0000.
                      clmNames.Clear();
                      clmDates.Clear();
                  }
                  try
                  {
                      // If no row produced a statement, nothing is sent and the save counts as
                      // successful.
                      if (sqls.Count == 0)
                      {
                          return true;
                      }
                      // All collected INSERT and UPDATE strings are executed in one transaction,
                      // so the rows are saved together or not at all.
                      if (OracleDataAccess.ExecuteTransaction(sqls))
                      {
                          return true;
                      }
                  }
                  catch (Exception ex)
                  {
                      MessageBox.Show(ex.ToString(), "SvaDiagnosesInfoZYZD");
                      // After an exception the transaction is rolled back, and control falls
                      // through to the failure message and return false.
                      OracleDataAccess.Rollback();
                  }
                  // Reached when ExecuteTransaction returns false or throws; the caller gets false
                  // and stops its own save.
                  MessageBox.Show("保存失败，请重新保存");
                  return false;
              }
              return true;
        }
        /// <summary>
        /// 将值转为SQL字符串常量内容（单引号加倍）
        /// </summary>
        private static string EscapeQuotes(object value)
        {
            // Convert.ToString maps null to an empty string, and each single quote is doubled, so
            // a'b becomes a''b inside an SQL literal.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// 弹出未享受路径原因提示窗
        /// </summary>
        private string ShowYYForm()
        {
            string _gyend = string.Empty;
            // The reason entered in the dialog comes back through the out parameter only when the
            // dialog returns OK.
            if (ClinicalPathwayCreator.Instance.ShowDialog_FrmCJYY("请输入未转入路径的原因", out _gyend) != DialogResult.OK)
            {
                MessageBox.Show("请输入未转入路径的原因！", "临床路径", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Cancelling shows a warning and reopens the dialog through recursion, so the
                // method returns only once a reason has been confirmed.
                return ShowYYForm();
            }
            return _gyend;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The current row positions are saved before the save so the cursor can be put
                // back after the grids are reloaded.
                int curIndex1 = 0;
                int curIndex2 = 0;
                if (dgvDiagnoses1.CurrentCell != null)
                {
                    curIndex1 = dgvDiagnoses1.CurrentCell.RowIndex;
                }
                // The TCM grid is in play only when zdType is "0"; otherwise curIndex2 stays 0.
                if (zdType == "0" && dgvZyzd.CurrentCell != null)
                {
                    curIndex2 = dgvZyzd.CurrentCell.RowIndex;
                }
                // If SaveDiagnoses("0") fails, the handler stops, and none of the pathway, refresh
                // or chronic-disease steps run.
                if (!this.SaveDiagnoses("0")) return;
                if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != "9.0")
                {
                    if (isdie > 0)
                    {
                        // When isdie is positive and the system version parameter is not "9.0",
                        // every diagnosis of this hospital stay gets zlxg00 = '4'.
                        string dieStr = @" update  BQ_BRZDXX t set t.zlxg00='4' where t.zyid00='" + EscapeQuotes(inpatientPri.InHospitalId) + @"' ";
                        OracleDataAccess.ExecuteNoneQuery(dieStr);
                    }
                }
                // isdie is reset after every save so the mark is applied only once.
                isdie = 0;
                string sql = @"select cydjrq,brzt00  from zy_brxxb0 where zyid00 =" + inpatientPri.InHospitalId;
                DataTable dt = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // An empty cydjrq means the patient has no discharge registration date yet;
                    // the pathway prompt applies only to such patients.
                    if (dt.Rows[0]["cydjrq"].ToString() == "")
                    {
                        // The pathway check runs only when system parameter ZS_SFZLRZDSPDLCLJ
                        // reads "Y", ignoring case and surrounding spaces.
                        if (SystemUtil.GetSystemParameter("ZS_SFZLRZDSPDLCLJ") != null && SystemUtil.GetSystemParameter("ZS_SFZLRZDSPDLCLJ").Trim().ToUpper() == "Y")
                        {
                            //判断录入当前患者诊断信息是否有匹配的路径信息
                            DataTable t1 = ClinicalPathwayCreator.Instance.Invoke_PathHandler_Getpath(inpatientPri.InHospitalId, SystemUtil.CurrentDeptRight.DeptId);
                            if (t1.Rows.Count > 0)
                            {
                                #region
                                //判断是否已经享受路径

                                string sql1 = string.Format(@"select  COUNT(1) from VW_ZY_LJZRZC_ZYDZBL WHERE ZYID00 = '{0}' AND LJMC00= '{1}'", EscapeQuotes(inpatientPri.InHospitalId), EscapeQuotes(t1.Rows[0]["LJMC00"]));

                                string sql2 = string.Format(@"select  COUNT(1) from LJ_WZRXX0 WHERE ZYID00 = '{0}' AND LJMC00= '{1}'", EscapeQuotes(inpatientPri.InHospitalId), EscapeQuotes(t1.Rows[0]["LJMC00"]));
                                // The prompt appears only when the first matched pathway has no
                                // entry record in VW_ZY_LJZRZC_ZYDZBL and no non-entry record in
                                // LJ_WZRXX0. Each count query returns a single number, so a
                                // positive count in either one suppresses it.
                                if (int.Parse(Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql1).Tables[0].Rows[0][0].ToString().Trim()) <= 0 && int.Parse(Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql2).Tables[0].Rows[0][0].ToString().Trim()) <= 0)
                                {
                                    //弹出是否转入路径的提示框
                                    InpatientEntity _inpatientPri = this.inpatientPri;
                                    _inpatientPri.InDiagNoses = t1.Rows[0]["icdmc0"].ToString().Trim();
                                    string pathEnterReason = string.Empty;
                                    // Any result other than OK is treated as the patient not
                                    // entering the pathway, and the reason for that is recorded.
                                    if (DialogResult.OK != ClinicalPathwayCreator.Instance.ShowDialog_FrmPathEnter(_inpatientPri, true, out pathEnterReason))
                                    {
                                        string wzrid = "";
                                        // In version "9.0" the reason comes from the entry
                                        // dialog's out parameter; other versions ask for it again
                                        // through ShowYYForm.
                                        if (SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
                                        {
                                            wzrid = pathEnterReason;
                                        }
                                        else
                                        {
                                            wzrid = this.ShowYYForm();
                                        }
                                        // The new LJ_WZRXX0 key is taken from a sequence before
                                        // the INSERT. Its {9} placeholder puts this value first in
                                        // the column list.
                                        string uniqueID = Medical.Common.Data.OracleDataAccess.ExecuteDataSet("select SD_ZS_LJ_WZRXX0_WZRID0.NEXTVAL  from DUAL").Tables[0].Rows[0][0].ToString().Trim();
                                        string sql3 = @"insert into LJ_WZRXX0(WZRID0,ZYID00,BRID00,WJRYY0,ZDM000,ZDMC00,CZY000,DQBQ00,DQKS00,LJMC00)values('{9}','{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')";
                                        sql3 = string.Format(sql3, EscapeQuotes(_inpatientPri.InHospitalId), EscapeQuotes(_inpatientPri.Id), EscapeQuotes(wzrid), EscapeQuotes(t1.Rows[0]["ICD000"].ToString().Trim()), EscapeQuotes(_inpatientPri.InDiagNoses), EscapeQuotes(SystemUtil.LoginUser.UserId), EscapeQuotes(_inpatientPri.CurrentSickAreaId), EscapeQuotes(_inpatientPri.CurrentDeptId), EscapeQuotes(t1.Rows[0]["LJMC00"].ToString().Trim()), EscapeQuotes(uniqueID));
                                        // The non-entry row is written outside the earlier
                                        // transaction, then the stored procedure is called with
                                        // the same stay id, user and reason.
                                        Medical.Common.Data.OracleDataAccess.ExecuteNoneQuery(sql3);
                                        //未加入路径临床监测表记录主表信息
                                        ClinicalPathwayCreator.Instance.Invoke_PathHandler_SP_ZS_LJ_CJZLQKSR(inpatientPri.InHospitalId, SystemUtil.LoginUser.UserId, wzrid);

                                    }
                                }

                                #endregion 
                            }
                        }
                    }
                }
                // When sFlag00 is "1", ShowMrOk is raised and the handler returns, which skips the
                // grid reload and the chronic-disease check.
                if (sFlag00 == "1")
                {
                    ShowMrOk?.Invoke();
                    return;
                }
                // The grids are reloaded from the database so that rows just inserted show their
                // stored values, and the saved row positions are restored.
                this.ShowDiagnosesInfo();
                this.dgvDiagnoses1.CurrentCell = this.dgvDiagnoses1["clmZDMC00_", curIndex1];
                if (zdType == "0")
                {
                    this.ShowDiagnosesInfoZyzd();
                    this.dgvZyzd.CurrentCell = this.dgvZyzd["clmZDMCZY_", curIndex2];
                }

                // The IN list is built from the TCM grid's non-null codes. For example, codes A1
                // and B2 give 'A1','B2' once the trailing comma is trimmed.
                string 诊断_str = "";
                foreach (DataGridViewRow rw in dgvZyzd.Rows)
                {
                    if (rw.Cells["clmZDMZY0_"].Value == null)
                    {
                        continue;
                    }
                    诊断_str += "'" + rw.Cells["clmZDMZY0_"].Value.ToString().Trim().Replace("'", "''") + "'" + ",";
                }
                诊断_str = 诊断_str.TrimEnd(',');
                if (诊断_str != "")
                {
                    // The count query runs only when at least one code was found, because an empty
                    // IN () list is invalid SQL.
                    string sql4 = @"select  count(*)  from VW_ZY_LJ_MBXX_ZYDZBL a,LJ_MBJRTJ b where a.LJZT00='1' and a.LJID00=b.LJID00 and b.TJZT00='0' and SFZLJ0=0 and ICD000 in (" + 诊断_str + ")";
                    DataTable dtpath = Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql4).Tables[0];
                }

                // The chronic-disease check runs only after a save that reached this point without
                // an exception.
                chronicDiseaseCheck();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Looks up each western diagnosis code in a shared lookup table, then shows a report
        /// dialog for every disease type that the patient has not yet reported.
        /// </summary>
        public void chronicDiseaseCheck()
        {
            try
            {
                //检查是否需要判断对应的慢性病信息
                if (SystemUtil.GetSystemParameter("ZS_SFSYMXBJK") == "Y")
                {
                    //检查是否有对应的诊断
                    Hashtable mxbHashtable = Medical.Resident.ChronicDisease.ChronicDiseaseHandler.Mxb_Hashtable;
                    string gxy_Name = "";
                    string tnb_Name = "";
                    string exzl_Name = "";
                    string gxy_Zdm = "";
                    string tnb_Zdm = "";
                    string exzl_Zdm = "";
                    // With no lookup table loaded, the check ends without showing anything.
                    if (mxbHashtable == null) return;
                    bool is_gxy = false;
                    bool is_tnb = false;
                    bool is_exzl = false;
                    foreach (DataGridViewRow WorkRow in dgvDiagnoses1.Rows)
                    {
                        // Codes are trimmed and upper-cased before the lookup, so the table's keys
                        // have to be in upper case. A null cell becomes "" and is skipped.
                        string _zdMCode = Convert.ToString(WorkRow.Cells["clmZDM000_"].Value).Trim().ToUpper();
                        if (_zdMCode != "")
                        {
                            string _zdMName = WorkRow.Cells["clmZDMC00_"].Value.ToString();
                            if (mxbHashtable[_zdMCode] != null)
                            {
                                DataRow t = (DataRow)mxbHashtable[_zdMCode];
                                // Mblx00 decides the category: 1, 2 and 3 each set their own flag.
                                // If several rows share a category, the last row's name and code
                                // win.
                                long? mblx00 = Convert.ToInt64(t["Mblx00"]);
                                if (mblx00 == 1 && mblx00 != null)
                                {
                                    is_gxy = true;
                                    gxy_Name = _zdMName;
                                    gxy_Zdm = _zdMCode;
                                }
                                if (mblx00 == 2 && mblx00 != null)
                                {
                                    is_tnb = true;
                                    tnb_Name = _zdMName;
                                    tnb_Zdm = _zdMCode;
                                }
                                if (mblx00 == 3 && mblx00 != null)
                                {
                                    is_exzl = true;
                                    exzl_Name = _zdMName;
                                    exzl_Zdm = _zdMCode;
                                }
                            }
                        }
                    }
                    // The reporting service is queried only when at least one category matched.
                    if (is_gxy || is_tnb || is_exzl)
                    {
                        //检查患者是否已经上报
                        bool isHasGxy = false;
                        bool isHasTnb = false;
                        bool isHasExzl = false;
                        Vw_mxb_sfbrgxyxxDTO _Vw_mxb_sfbrgxyxxDTO = null;
                        // checkMXBIsReprot fills the three already-reported flags and the DTO by
                        // ref, and that DTO is then passed to every dialog.
                        chronicDiseaseHandler.checkMXBIsReprot(inpatientPri.Id, ref isHasGxy, ref isHasTnb, ref isHasExzl, ref _Vw_mxb_sfbrgxyxxDTO);
                        //没有上报过就显示
                        if (is_gxy && !isHasGxy)
                        {
                            // The dialogs are modal and open in the order type 1, 2, 3, each only
                            // when its category is present and not yet reported.
                            ChronicDiseaseGXY cgxy = new ChronicDiseaseGXY(_Vw_mxb_sfbrgxyxxDTO, gxy_Zdm, gxy_Name);
                            cgxy.ShowDialog();
                        }
                        if (is_tnb && !isHasTnb)
                        {
                            ChronicDiseaseTNB ctnb = new ChronicDiseaseTNB(_Vw_mxb_sfbrgxyxxDTO, tnb_Zdm, tnb_Name);
                            ctnb.ShowDialog();
                        }
                        if (is_exzl && !isHasExzl)
                        {
                            ChronicDiseaseEXZL cexzl = new ChronicDiseaseEXZL(_Vw_mxb_sfbrgxyxxDTO, exzl_Zdm, exzl_Name);
                            cexzl.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only displayed, not logged, so a failing check never undoes the
                // save that came before it.
                MessageBox.Show(ex.Message, "慢性病上报",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exit raises RemoveClose with null sender and arguments, leaving the host to remove
            // this control.
            RemoveClose?.Invoke(null, null);
        }
        private void dgvDiagnoses1_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Enter)
            {
                // SuppressKeyPress stops the grid's own Enter handling, which moves down a row.
                // Sending TAB moves to the next cell instead.
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The cursor positions are saved before the deletes so they can be restored,
                // clamped to the new row count, after the reload.
                int curIndex1 = 0;
                int curIndex2 = 0;
                if (dgvDiagnoses1.CurrentCell != null)
                {
                    curIndex1 = dgvDiagnoses1.CurrentCell.RowIndex;
                }
                if (zdType == "0" && dgvZyzd.CurrentCell != null)
                {
                    curIndex2 = dgvZyzd.CurrentCell.RowIndex;
                }
                // Each delete helper acts only when its own grid has focus, so a click deletes
                // rows from at most the focused grid.
                this.DelXYZD();//删除西医诊断
                if (zdType == "0")
                    this.DelZYZD();//删除中医诊断
                // SaveDiagnoses("1") runs even when the user cancels the delete confirmation.
                this.SaveDiagnoses("1");//保存删除后的诊断
                this.ShowDiagnosesInfo();//从数据库中读取填充到表格
                // The saved index is clamped to the reloaded grid. For example, deleting row index
                // 4 of 5 rows leaves 4 rows, so the cursor moves to index 3.
                if (curIndex1 > dgvDiagnoses1.Rows.Count - 1)
                {
                    curIndex1 = dgvDiagnoses1.Rows.Count - 1;
                }

                this.dgvDiagnoses1.CurrentCell = this.dgvDiagnoses1["clmZDMC00_", curIndex1];
                if (zdType == "0")
                {
                    this.ShowDiagnosesInfoZyzd();
                    if (curIndex2 > dgvZyzd.Rows.Count - 1)
                    {
                        curIndex2 = dgvZyzd.Rows.Count - 1;
                    }
                    this.dgvZyzd.CurrentCell = this.dgvZyzd["clmZDMCZY_", curIndex2];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断删除管理",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 删除西医诊断
        /// </summary>
        private void DelXyzd()
        {
            // Acts only while the western grid has focus; the rows are removed from the grid
            // alone, with no SQL.
            if (!dgvDiagnoses1.Focused)
            {
                return;
            }
            if (dgvDiagnoses1.CurrentCell == null)
            {
                MessageBox.Show("没有选中中医项目", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }



            if (MessageBox.Show("确定要删除选中西医诊断吗？删除后将不可恢复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                 != DialogResult.Yes) return;

            // With full rows selected, each selected row is removed and the blank entry row is
            // skipped. Otherwise the row under the current cell is removed.
            if (dgvDiagnoses1.SelectedRows.Count > 0)
            {
                //能选中多行
                foreach (DataGridViewRow row in dgvDiagnoses1.SelectedRows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    this.dgvDiagnoses1.Rows.Remove(row);
                }
            }
            else
            {
                if (dgvDiagnoses1.Rows[dgvDiagnoses1.CurrentCell.RowIndex].IsNewRow)
                {
                    return;
                }
                this.dgvDiagnoses1.Rows.RemoveAt(this.dgvDiagnoses1.CurrentCell.RowIndex);
            }

            (this.dgvDiagnoses1 as System.Windows.Forms.Control).Update();
        }
        /// <summary>
        /// 删除西医诊断
        /// </summary>
        private void DelXYZD()
        {
            // Unlike the grid-only version above, this method deletes each row from bq_brzdxx
            // before removing it from the grid.
            if (!dgvDiagnoses1.Focused)
            {
                return;
            }
            if (dgvDiagnoses1.CurrentCell == null)
            {
                MessageBox.Show("没有选中中医项目", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }



            if (MessageBox.Show("确定要删除选中西医诊断吗？删除后将不可恢复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                 != DialogResult.Yes) return;
            try
            {

                string sql = "";
                // Each DELETE runs as its own statement, so rows deleted before a failure stay
                // deleted.
                if (dgvDiagnoses1.SelectedRows.Count > 0)
                {
                    //能选中多行
                    foreach (DataGridViewRow row in dgvDiagnoses1.SelectedRows)
                    {
                        if (!row.IsNewRow)
                        {
                            // The blank entry row has no database record, so no DELETE is sent for
                            // it.
                            sql = "delete from bq_brzdxx where id0000='" + EscapeQuotes(row.Cells["clmID0000_"].Value.ToString().Trim()) + "'";
                            // A negative result stops the loop. The row number in the message is
                            // the current row's index plus one, so index 2 shows as row 3.
                            if (OracleDataAccess.ExecuteNoneQuery(sql) < 0)
                            {
                                MessageBox.Show("删除第" + (dgvDiagnoses1.CurrentRow.Index + 1).ToString() + "行失败");
                                return;
                            }
                        }
                        try
                        {
                            // Removing the uncommitted blank row throws InvalidOperationException,
                            // which the catch turns into a message; the loop then goes on with the
                            // next row.
                            this.dgvDiagnoses1.Rows.Remove(row);
                        }
                        catch
                        {
                            MessageBox.Show("当前行不能被删除");
                        }

                    }
                }
                else
                {
                    // Without full-row selection, only the row under the current cell is deleted.
                    if (!dgvDiagnoses1.Rows[dgvDiagnoses1.CurrentCell.RowIndex].IsNewRow)
                    {
                        sql = "delete from bq_brzdxx where id0000='" + EscapeQuotes(dgvDiagnoses1.Rows[dgvDiagnoses1.CurrentCell.RowIndex].Cells["clmID0000_"].Value.ToString().Trim()) + "'";
                        if (OracleDataAccess.ExecuteNoneQuery(sql) < 0)
                        {
                            MessageBox.Show("删除第" + (dgvDiagnoses1.CurrentCell.RowIndex + 1).ToString() + "行失败");
                            return;
                        }
                    }
                    try
                    {
                        // RemoveAt on the blank entry row throws, and the catch shows the same
                        // message as the multi-row branch.
                        this.dgvDiagnoses1.Rows.RemoveAt(this.dgvDiagnoses1.CurrentCell.RowIndex);
                    }
                    catch
                    {
                        MessageBox.Show("当前行不能被删除");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 删除中医诊断
        /// </summary>
        private void DelZyzd()
        {
            // Acts only while the TCM grid has focus; rows are removed from the grid alone and the
            // database is not touched.
            if (!dgvZyzd.Focused)
            {
                return;
            }
            if (dgvZyzd.CurrentCell == null)
            {
                MessageBox.Show("没有选中中医项目", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("确定要删除选中中医诊断吗？删除后将不可恢复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                 != DialogResult.Yes) return;
            // The blank entry row is skipped in both the multi-select and single-row paths, so it
            // is never removed.
            if (dgvZyzd.SelectedRows.Count > 0)
            {
                //能选中多行
                foreach (DataGridViewRow row in dgvZyzd.SelectedRows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    this.dgvZyzd.Rows.Remove(row);

                }
            }
            else
            {
                if (dgvZyzd.Rows[dgvZyzd.CurrentCell.RowIndex].IsNewRow)
                {
                    return;
                }
                this.dgvZyzd.Rows.RemoveAt(this.dgvZyzd.CurrentCell.RowIndex);
            }

            (this.dgvZyzd as System.Windows.Forms.Control).Update();
        }
    }
}
