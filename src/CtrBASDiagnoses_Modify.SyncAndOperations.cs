/*
 * Saves, copies and synchronizes a patient's diagnosis, pathology and operation records in Oracle,
 * and drives the in-grid pickers used to edit the operation grid. Statements queued in
 * m_ListOperSql by UpdateOtherInfo are run by SaveModify as one PL/SQL block, while the copy and
 * sync methods write straight to the database and then reload the grids. inHospitalId keys every
 * statement. Cell editing in dgvSs works in order: dgvSs_EditingControlShowing records tempCell
 * and txteditcontrol, txteditcontrol_KeyUp opens a selector under that cell, and
 * opsSelector1_OnValueChanged writes the chosen values back into the row.
 */
using System;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.OracleClient;
using Medical.Common.Util;
using Medical.Common.Handler;
using Medical.Common;
using Medical.Common.Data;
using System.Data.Common;
using Medical.Control.DictionarySelector;
using System.Drawing;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 病案室诊断修改页面
    /// </summary>
    public partial class CtrBASDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        #region "标准代码UI保存数据库"
        /// <summary>
        /// Calls UpdateOtherInfo first so its update can join the queue, then wraps every queued
        /// statement in one anonymous BEGIN…END block so they commit or roll back together.
        /// </summary>
        private void SaveModify()
        {
            string strNewDiagnose = " ";
            // Every failure, including the error re-raised from inside the block, is shown in a
            // message box and not rethrown, so the caller gets no signal of whether the save
            // succeeded.
            try
            {
                UpdateOtherInfo(); //病人其他诊断信息保存到数据库

                // An empty queue means there is nothing to send, so the block is never built.
                if (m_ListOperSql.Count == 0)
                    return;

                //所有的SQL语句需要在同一事务中处理
                StringBuilder sbSql = new StringBuilder("BEGIN");
                // strEnter is a single space separator; queued statements "A" and "B" give roughly
                // "BEGIN A;  B; COMMIT; EXCEPTION WHEN OTHERS THEN  ROLLBACK; …END;".
                string strEnter = " ";
                // Each queued entry must be one statement without its own trailing semicolon,
                // because one is appended here.
                foreach (string strSql in m_ListOperSql)
                {
                    sbSql.Append(strEnter);
                    sbSql.Append(strSql);
                    sbSql.Append(";");
                    sbSql.Append(strEnter);
                }
                sbSql.Append("COMMIT;");
                sbSql.Append(strEnter);
                // The handler undoes the whole block and re-raises with sqlcode and sqlerrm, so
                // ExecuteNoneQuery throws and the catch below reports the message.
                sbSql.Append("EXCEPTION WHEN OTHERS THEN ");
                sbSql.Append(strEnter);
                sbSql.Append("ROLLBACK;");
                sbSql.Append(strEnter);
                sbSql.Append("RAISE_APPLICATION_ERROR(sqlcode, sqlerrm);");// 使错误代码抛给上一层程序；返回到应用程序
                sbSql.Append(strEnter);
                sbSql.Append("END;");

                OracleDataAccess.ExecuteNoneQuery(sbSql.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 病案首页处理信息
        /// </summary>
        private void UpdateOtherInfo()
        {
            // Takes one of two paths. If a row already exists for inHospitalId, the update is only
            // queued in m_ListOperSql for SaveModify's block. If not, the insert runs at once,
            // outside that block.
            try
            {
                string strSql = "select * from ba_baszyb where LSH000=" + inHospitalId;
                DataSet mydataset = OracleDataAccess.ExecuteDataSet(strSql);
                if (mydataset.Tables[0].Rows.Count > 0)
                {
                    // Values are spliced into the text with single quotes doubled, so an entry a'b
                    // is written as 'a''b'; txtbm and txtZLMC are not trimmed while the other
                    // boxes are.
                    sql = "update ba_baszyb set BLZDBM='" + txtblbm.Text.Trim().Replace("'", "''")
                  + "',BLZD00='" + txtBlzd.Text.Trim().Replace("'", "''")
                  + "',SSZDWY='" + txtSszdwbys.Text.Trim().Replace("'", "''")
                  + "',SSZDBM='" + txtbm.Text.Replace("'", "''")
                  + "',ZLBM00='" + txtZLBM.Text.Trim().Replace("'", "''")
                  + "',ZLMC00='" + txtZLMC.Text.Replace("'", "''")
                  + "' where LSH000=" + inHospitalId;

                    // sql is a class-level field, so this text stays there after the method
                    // returns.
                    m_ListOperSql.Add(sql);
                }
                else
                {
                    // The insert binds parameters, so no quote doubling is needed; ZYH000 comes
                    // from inpatientPri.InHospitalNumber rather than from a text box.
                    sql = @"insert into ba_baszyb(LSH000,ZYH000,BLZDBM,BLZD00,SSZDWY,SSZDBM,ZLBM00,ZLMC00) values(:LSH000,:ZYH000,:BLZDBM,:BLZD00,:SSZDWY,:SSZDBM,:ZLBM00,:ZLMC00)";

                    DbParameter[] param ={  new OracleParameter(":LSH000",inHospitalId),
                                         new OracleParameter(":ZYH000",inpatientPri.InHospitalNumber),
                                         new OracleParameter(":BLZDBM",txtblbm.Text.Trim()),
                                         new OracleParameter(":BLZD00",txtBlzd.Text.Trim()),
                                         new OracleParameter(":SSZDWY",txtSszdwbys.Text.Trim()),
                                         new OracleParameter(":SSZDBM",txtbm.Text),
                                         new OracleParameter(":ZLBM00",txtZLBM.Text.Trim()),
                                         new OracleParameter(":ZLMC00",txtZLMC.Text)
                    };

                    OracleDataAccess.ExecuteNoneQuery(sql, param);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so SaveModify goes on and executes whatever is
                // already queued.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the diagnosis type lists, shows or hides controls according to two system
        /// parameters, and loads the grids. ICDNameReadOnly chooses the source tables: BQ_BASZDB
        /// and BA_BASSSB, or BQ_ZDYSB0 and BA_SSYSB0. It then locks the screen when sFlag00 is "2".
        /// </summary>
        public void SetDiagnosesState()
        {
            // Both values are stored already quoted and comma-separated, for example '1','3','4',
            // not as a list of separate codes.
            diagnoseTypeXy = "'1','3','4'";
            diagnoseTypeZy = "'a','b','e','f','d','j'";

            // ToUpper makes both y and Y turn the extra columns on; any other value leaves them as
            // they are.
            if (SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N").ToUpper() == "Y")
            {
                this.dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible = true;
                this.dgvDiagnoses1.Columns["clmFZMC00_XY"].Visible = true;
                this.dgvSs.Columns["clmZYSSCZ"].Visible = true;
            }
            if (SystemUtil.GetSystemParameter("ZS_ZYBASYQZ", "N").ToUpper() == "Y")  //使用医区字段
            {
                // Shows the pathology panel and disables the four free-text boxes, so those values
                // are set through selBLZD2 and selZLBM2 and their ReturnObject targets.
                splitContainer4.Panel1Collapsed = false;

                txtBlzd.Enabled = false;
                txtblbm.Enabled = false;
                txtZLBM.Enabled = false;
                txtZLMC.Enabled = false;
                dgvBlzd.AutoGenerateColumns = false;
                selBLZD2.ReturnObject = returnBlzd;
                selZLBM2.ReturnObject = returnZlm;
                // Without ICDNameReadOnly the pathology grid becomes view-only: its button column
                // is hidden and no new rows can be added.
                if (!ICDNameReadOnly)	//标准版
                {
                    this.dgvBlzd.Columns["dataGridViewButtonColumn1"].Visible = false;
                    this.dgvBlzd.ReadOnly = true;
                    this.dgvBlzd.AllowUserToAddRows = false;    //禁用增加新行
                }
            }
            // FillData runs in both branches, before the diagnosis and operation grids are loaded.
            FillData();
            if (ICDNameReadOnly)        //从诊断信息维护读取诊断信息
            {
                btnCopy.Visible = true;
                PubInfo.frmDiagnoses_Category.strTableName = "VW_ZS_ICD100_DZBL";   //修改患病原因时需要用到

                // AcceptChanges marks every loaded row Unchanged, so only edits made after this
                // point show as Added, Modified or Deleted when the table is saved.
                blnAudit = true;
                ShowDiagnosesInfoZyzd("BQ_BASZDB");
                ShowDiagnosesInfo("BQ_BASZDB");
                FillOPSInfo("BA_BASSSB");
                dataSetXyzd.Tables["Diagnoses"].AcceptChanges();  //将表中未更新的数据变为更新状态
                dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"]; //加载原来数据
            }
            else
            {
                ShowDiagnosesInfoZyzd("BQ_ZDYSB0");
                ShowDiagnosesInfo("BQ_ZDYSB0");
                FillOPSInfo("BA_SSYSB0");
            }
            // Runs after loading, so an archived record still shows its data, but every editing
            // control is disabled and the three audit columns are hidden.
            if (sFlag00 == "2")   //病案室归档后不能修改
            {
                btn_Save.Enabled = false;
                btnCopy.Enabled = false;
                btnDel.Enabled = false;
                btnMainDiagnoses.Enabled = false;
                dgvZyzd.ReadOnly = true;
                dgvDiagnoses1.ReadOnly = true;
                dgvSs.ReadOnly = true;
                panelEx1.Enabled = false;
                btnReload.Enabled = false;
                //归档后不显示审核评价列
                dgvDiagnoses1.Columns["XYSHPJ00"].Visible = false;
                dgvSs.Columns["SSSHPJ00"].Visible = false;
                dgvZyzd.Columns["SHPJ00"].Visible = false;
            }
        }

        /// <summary>
        /// 手术复制
        /// </summary>
        public void CopyOperation()
        {
            // Duplicates the selected operation row for the same inHospitalId and gives it
            // sequence number max(SSXH00)+1. For example, copying row 2 of rows 1, 2, 3 inserts
            // row 4. inHospitalId is formatted into both {0} slots, and the source SSXH00 is bound
            // as a parameter. The grid is then reloaded from BA_BASSSB.
            try
            {
                string strSql = "insert into BA_BASSSB(LSH000,SSXH00,SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000,"
                     + " IYSMC0,IIYS00,IIYSMC, MZFS00,QKYHDJ,MZYS00,MZYSMC,CZRQ00,CZSJ00,CZY000,FWMC00,BWMC00,BCSM00,SHPJ00) "
                     + "  select LSH000,(SELECT nvl(max(a.ssxh00),0)+1 FROM BA_BASSSB a WHERE a.LSH000 ={0} ), SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000,"
                     + " IYSMC0,IIYS00,IIYSMC,  MZFS00,QKYHDJ,MZYS00,MZYSMC,CZRQ00,CZSJ00,CZY000,FWMC00,BWMC00,BCSM00,SHPJ00 from "
                     + "  BA_BASSSB a WHERE a.LSH000 ={0} and a.ssxh00=:SSXH00";

                // The copy is refused unless the operation grid holds focus when this method runs.
                if (!dgvSs.Focused)
                {
                    MessageBox.Show("请选择要病案室诊断修改复制的手术记录", "手术记录复制");
                    return;
                }
                if (!(dgvSs.Rows.Count > 0))
                {
                    MessageBox.Show("当前没有手术记录不需要复制", "手术记录复制");
                    return;
                }
                int rowindex = dgvSs.CurrentRow.Index;
                // The grid's placeholder new row has no stored sequence number to copy from.
                if (dgvSs.CurrentRow.IsNewRow)
                {
                    MessageBox.Show("当前没有手术记录不需要复制", "手术记录复制");
                    return;
                }
                // A null cell value makes ToString throw; the catch below shows and logs that
                // error.
                string ssxh00 = dgvSs.CurrentRow.Cells["clmSSXH00_"].Value.ToString();

                strSql = string.Format(strSql, inHospitalId);
                DbParameter[] param = { new OracleParameter(":SSXH00", ssxh00) };
                OracleDataAccess.ExecuteNoneQuery(strSql, param);
                FillOPSInfo("BA_BASSSB");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(ex, "");
            }
        }

        //DataRows数组提交网格中数据
        private void DataRowsChangeToDataTable(DataRow[] drs, DataTable dt)
        {
            // Copies values by ItemArray, so rows from another table can be added, but dt must
            // have the same column count and order. Each copy is added to dt as a new row.
            foreach (DataRow dr in drs)
            {
                dt.Rows.Add(dr.ItemArray);
            }
        }


        /// <summary>
        /// 判断保存的诊断中是否存在ICD10编码，如是否存在C编码或D编码
        /// </summary>
        private bool isExistsICD10(string strICD10)
        {
            // Substring match: if the code contains "C" anywhere, only C00–C97 are tried;
            // otherwise only D00–D48 are tried. "C50.9" matches at loop 50 and returns true. "D10"
            // returns true. A string holding both letters is checked for C codes only.
            bool result = false;
            if (strICD10.Contains("C"))
            {
                for (int loop = 0; loop <= 97; loop++)
                {
                    // ToString("00") pads single digits, so loop 5 looks for "C05".
                    if (strICD10.Contains(@"C" + loop.ToString("00")))
                    {
                        result = true;
                        break;
                    }
                }
            }
            else
            {
                for (int loop = 0; loop <= 48; loop++)
                {
                    if (strICD10.Contains(@"D" + loop.ToString("00")))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 病理诊断信息同步
        /// </summary>
        private void BlzdSync()
        {
            // Copies the pathology fields from BA_BRZYXX into BA_BASZYB, then, when ZS_ZYBASYQZ is
            // Y, rebuilds the CZRLX0 '1' rows of BA_BASBLB from its CZRLX0 '0' rows, and finally
            // calls FillData. The first write runs outside the transaction. inTransaction records
            // whether a rollback is needed.
            bool inTransaction = false;
            try
            {
                string strSql = string.Empty;
                string sql = "select * from BA_BASZYB where LSH000=" + inHospitalId;
                DataSet ds = OracleDataAccess.ExecuteDataSet(sql);
                // The update sets columns from a subquery; in Oracle, no matching BA_BRZYXX row
                // sets them to NULL, and more than one matching row raises an error.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    strSql = @"update BA_BASZYB set (ZYH000,BLZDBM, BLZD00, SSZDWY, SSZDBM,ZLBM00,ZLMC00)=
                        (select ZYH000,BLZDBM, BLZD00, SSZDWY, SSZDBM,ZLBM00,ZLMC00 from BA_BRZYXX where LSH000="
                     + inHospitalId + ") where LSH000=" + inHospitalId;
                }
                else
                {
                    strSql = @"insert into BA_BASZYB (LSH000,ZYH000, BLZDBM, BLZD00, SSZDWY, SSZDBM,ZLBM00,ZLMC00)
                                            select LSH000,ZYH000, BLZDBM, BLZD00, SSZDWY, SSZDBM,ZLBM00,ZLMC00 from BA_BRZYXX where LSH000="
                     + inHospitalId;
                }
                OracleDataAccess.ExecuteNoneQuery(strSql);

                // The delete and insert share one transaction, so the old copies are replaced in
                // one step or left as they were.
                if (SystemUtil.GetSystemParameter("ZS_ZYBASYQZ", "N").ToUpper() == "Y")  //使用医区字段
                {
                    string strClear = string.Empty;
                    OracleDataAccess.BeginTransaction();
                    inTransaction = true;
                    strClear = "delete from  BA_BASBLB where LSH000=" + inHospitalId + " and ZT0000='0' and ZDLX00='0' and CZRLX0='1'";
                    OracleDataAccess.ExecuteNoneQuery(strClear);
                    // New IDs come from SQ_BA_BASBLB_ID0000; ZDLX00 and CZRLX0 are fixed at '0'
                    // and '1', and the creation date and time come from sysdate in YYYYMMDD and
                    // HH24:MI:SS form.
                    strSql = @"insert into BA_BASBLB (ID0000,LSH000,ZYH000, BLZDBM,BLZD00, ZLBM00,ZLMC00,BLH000,ZDLX00,CZRLX0,SFZZD0,CJRQ00,CJSJ00)
                                   select SQ_BA_BASBLB_ID0000.NEXTVAL,LSH000,ZYH000, BLZDBM,BLZD00, ZLBM00,ZLMC00,BLH000, 
                                          '0', '1',SFZZD0,to_char(sysdate,'YYYYMMDD'),to_char(sysdate,'HH24:MI:SS') from BA_BASBLB
                                    where LSH000=" + inHospitalId + " and ZT0000='0' and ZDLX00='0'and CZRLX0='0'";
                    OracleDataAccess.ExecuteNoneQuery(strSql);
                    OracleDataAccess.Commit();
                    inTransaction = false;
                }

                FillData();
            }
            catch (Exception ex)
            {
                // Rollback is called only when BeginTransaction has already run, which the flag
                // tracks.
                if (inTransaction) OracleDataAccess.Rollback();
                MessageBox.Show(ex.Message, "病理诊断同步", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 手术信息同步
        /// </summary>
        private void SsInfoSync()
        {
            // Replaces every BA_BASSSB row for the patient with copies from BA_BRSSXX, resetting
            // SHPJ00 to '0'. The delete and insert share one transaction. An empty source leaves
            // the patient with no operation rows. The catch rolls back without checking whether
            // the transaction began.
            try
            {
                string strSql = string.Empty;
                OracleDataAccess.BeginTransaction();
                strSql = "delete from BA_BASSSB where LSH000=" + inHospitalId;
                OracleDataAccess.ExecuteNoneQuery(strSql);
                strSql = @"insert into BA_BASSSB(LSH000,SSXH00,SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000,
 IYSMC0,IIYS00,IIYSMC,MZFS00,QKYHDJ,MZYS00,MZYSMC,SQSHFH,CZRQ00,CZSJ00,CZY000,
 SFMZSW,BWMC00,FWMC00,BCSM00,SHPJ00) select LSH000,SSXH00,SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000,
 IYSMC0,IIYS00,IIYSMC,MZFS00,QKYHDJ,MZYS00,MZYSMC,SQSHFH,CZRQ00,CZSJ00,CZY000,
 SFMZSW,BWMC00,FWMC00,BCSM00,'0' from BA_BRSSXX T where T.LSH000=" + inHospitalId;
                OracleDataAccess.ExecuteNoneQuery(strSql);

                OracleDataAccess.Commit();
                // Reloads the grid so it shows the freshly copied rows.
                FillOPSInfo("BA_BASSSB");  //手术信息查询
            }
            catch (Exception ex)
            {
                OracleDataAccess.Rollback();
                MessageBox.Show(ex.Message, "手术信息同步", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 判断是否已经存在ICD10编码
        /// </summary>
        private bool isExistXyBm(string startchar, int startIndex, int endIndex)
        {
            // Looks only at diagnosis rows whose ZDLB00 is 3 or 4, and checks whether the code
            // contains startchar plus a two-digit number from startIndex to endIndex. For example,
            // ("C", 0, 97) against "C34.1" returns true. break leaves only the inner loop, but
            // result stays true.
            bool result = false;
            foreach (DataGridViewRow dr in dgvDiagnoses1.Rows)
            {
                if (dr.IsNewRow) continue;
                if (Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "3" ||
                    Convert.ToString(dr.Cells["clmZDLB00_"].Value).Trim() == "4")
                {
                    for (int loop = startIndex; loop <= endIndex; loop++)
                    {
                        if (dr.Cells["clmZDM000_"].Value.ToString().Contains(startchar + loop.ToString("00")) == true)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        private void dgvSs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // tempCell and txteditcontrol are kept in fields so KeyUp and the selector handler
                // know which cell is being edited.
                tempCell = dgvSs.CurrentCell;
                if (tempCell == null)
                {
                    return;
                }
                string columnname = dgvSs.Columns[dgvSs.CurrentCell.ColumnIndex].Name;

                // Re-enables shortcuts on the previous editor before it may be reused for another
                // column.
                if (txteditcontrol != null) txteditcontrol.ShortcutsEnabled = true;  //恢复编辑框的快捷键

                if (columnname == "clmSSM000_")
                {
                    // The grid reuses its editing control, so the handler is removed before it is
                    // added to avoid attaching it twice.
                    txteditcontrol = (DataGridViewTextBoxEditingControl)e.Control;
                    txteditcontrol.KeyUp -= new KeyEventHandler(txteditcontrol_KeyUp);
                    txteditcontrol.KeyUp += new KeyEventHandler(txteditcontrol_KeyUp);
                    // Only this code column turns off shortcuts, which blocks pasting with Ctrl+V
                    // while it is edited.
                    txteditcontrol.ShortcutsEnabled = false;   //该列禁止通过快捷键粘贴内容
                }
                else if (columnname == "clmIYSMC0_" || columnname == "clmSSYSMC_"|| columnname=="clmMZYSMC_")
                {
                    txteditcontrol = (DataGridViewTextBoxEditingControl)e.Control;
                    txteditcontrol.KeyUp -= new KeyEventHandler(txteditcontrol_KeyUp);
                    txteditcontrol.KeyUp += new KeyEventHandler(txteditcontrol_KeyUp);
                }
                else if (columnname == "clmFWMC00_" || columnname == "clmBWMC00_")
                {
                    txteditcontrol = (DataGridViewTextBoxEditingControl)e.Control;
                    txteditcontrol.KeyUp -= new KeyEventHandler(txteditcontrol_KeyUp);
                    txteditcontrol.KeyUp += new KeyEventHandler(txteditcontrol_KeyUp);
                }
                else
                {
                    // Other columns detach the handler so typing in them opens no selector.
                    if (txteditcontrol != null)
                        txteditcontrol.KeyUp -= new KeyEventHandler(txteditcontrol_KeyUp);
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页手术修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(ex, "病案首页手术修改");
            }
        }
       
        void txteditcontrol_KeyUp(object sender, KeyEventArgs e)
        {
            // rect places each selector just below the current cell: the cell's X, and its Y plus
            // the row height.
            Rectangle rect = new Rectangle();
            rect = dgvSs.GetCellDisplayRectangle(dgvSs.CurrentCell.ColumnIndex, dgvSs.CurrentCell.RowIndex, false);
            string columnname = dgvSs.Columns[tempCell.ColumnIndex].Name;
            if (columnname == "clmSSM000_" || columnname == "clmIYSMC0_" || columnname == "clmIIYSMC_" || columnname == "clmSSMC00_"
                || columnname == "clmSSYSMC_"||columnname=="clmMZYSMC_")
            {
                // The typed text is kept as the search value and the editor is cleared, so a
                // chosen value replaces it.
                string value = txteditcontrol.Text.Trim();
                txteditcontrol.Text = "";
                if (columnname == "clmSSM000_"||columnname=="clmSSMC00_")   //手术编码
                {
                    // When ZS_SSSRFFS is Y, a modal dialog over VW_ZS_BASCM3_ZYDZBL is seeded with
                    // the typed value; on OK the current cell moves to cmlssdj00, then code, name
                    // and, if present, grade number are written.
                    if (SystemUtil.GetSystemParameter("ZS_SSSRFFS", "N") == "Y")
                    {
                        FrmOperation_Category fo = new FrmOperation_Category(value, "VW_ZS_BASCM3_ZYDZBL");
                        fo.TopMost = true;
                        if (DialogResult.OK == fo.ShowDialog())
                        {
                            dgvSs.CurrentCell = dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Cells["cmlssdj00"];
                            dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Cells["clmSSM000_"].Value = fo.returnInfo.Ssm000.Trim();
                            dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Cells["clmSSMC00_"].Value = fo.returnInfo.Ssmc00.Trim();
                            if (!string.IsNullOrEmpty(fo.returnInfo.Ssdjbh.ToString().Trim()))
                            {
                                dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Cells["cmlssdj00"].Value = fo.returnInfo.Ssdjbh;
                            }
                        }
                    }
                    else
                    {
                        SelectBox sb = opsSelector1;
                        sb.Location = new System.Drawing.Point(rect.Location.X, rect.Location.Y + dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Height);
                        // KeyValue 65–90 are the A–Z keys; pressing S seeds the selector with "s",
                        // while any other key leaves it empty.
                        if (e.KeyValue >= 65 && e.KeyValue <= 90)
                        {
                            sb.Text = e.KeyData.ToString().ToLower();
                        }
                        else
                            sb.Text = "";
                        // Calling the double-click handler directly opens the selector's list.
                        sb.txtSelectBox_DoubleClick(null, null);
                    }
                }
                else
                {    //医师编码
                    // Doctor name columns use doctorSelector, placed and seeded in the same way.
                    SelectBox sb = doctorSelector;
                    sb.Location = new System.Drawing.Point(rect.Location.X, rect.Location.Y + dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Height);
                    if (e.KeyValue >= 65 && e.KeyValue <= 90)
                    {
                        sb.Text = e.KeyData.ToString().ToLower();
                    }
                    else
                        sb.Text = "";
                    sb.txtSelectBox_DoubleClick(null, null);
                }
            }
            else if (columnname == "clmFWMC00_" || columnname == "clmBWMC00_")   //手术方位
            {
                // Opens only when the box is empty and Space was pressed. Space has KeyValue 32,
                // so the A–Z branch below never applies here and the selector always starts blank.
                if (txteditcontrol.Text.Trim() != "" || e.KeyData != Keys.Space)
                {
                    return;
                }
                SelectBox sb = columnname == "clmFWMC00_" ? selSSFWMC : selSSBWMC;
                sb.Location = new System.Drawing.Point(rect.Location.X, rect.Location.Y + dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Height);
                if (e.KeyValue >= 65 && e.KeyValue <= 90)
                {
                    sb.Text = e.KeyData.ToString().ToLower();
                }
                else
                    sb.Text = "";
                sb.txtSelectBox_DoubleClick(null, null);
            }
    }

    /// <summary>
    /// 对输入法进行控制
    /// </summary>
    private void dgvSs_Enter(object sender, EventArgs e)
    {
        // Turning the IME off means key presses arrive as plain letters, which the A–Z checks in
        // KeyUp expect.
        dgvSs.ImeMode = ImeMode.Off;   //对输入法进行控制
    }

    void opsSelector1_OnValueChanged(object sender, EventArgs e)   //赋值
    {
        // Branches on tempCell's column and writes the choice into both the live editor and the
        // grid cells. An empty CM3000 or SSMC00 shows "0" in the editor, but the grid cell gets
        // the raw value.
        string columname = dgvSs.Columns[tempCell.ColumnIndex].Name;
        //手术名称，编码，医生编码，手术医生 
        if (columname == "clmSSM000_" || columname == "clmSSMC00_")
        {
            if (columname == "clmSSM000_")
            {
                txteditcontrol.Text = opsSelector1.ReturnObject["CM3000"].ToString() == "" ? "0" : opsSelector1.ReturnObject["CM3000"].ToString();
            }
            else
            {
                txteditcontrol.Text = opsSelector1.ReturnObject["SSMC00"].ToString() == "" ? "0" : opsSelector1.ReturnObject["SSMC00"].ToString();
            }
            // When the name cell is editable it is filled too, and Tab is sent so the grid commits
            // the edit and moves to the next cell.
            if (!dgvSs.Rows[tempCell.RowIndex].Cells["clmSSMC00_"].ReadOnly)//ReadOnly为False表示编辑状态
            {
                dgvSs.Rows[tempCell.RowIndex].Cells["clmSSMC00_"].Value = opsSelector1.ReturnObject["SSMC00"].ToString();
                SendKeys.Send("{TAB}");//利用系统随机键做Tab_编辑("触发每行的CellValueChanged事件")
            }
            dgvSs.Rows[tempCell.RowIndex].Cells["clmSSM000_"].Value = opsSelector1.ReturnObject["CM3000"].ToString();
            dgvSs.Rows[tempCell.RowIndex].Cells["clmSSMC00_"].Value = opsSelector1.ReturnObject["SSMC00"].ToString();
            opsSelector1.Visible = false;
        }
        else if (columname == "clmIYSMC0_" || columname == "clmIIYSMC_" || columname == "clmSSYSMC_")//门诊医师 出院医师代码  手术医生代码
        {
            txteditcontrol.Text = doctorSelector.ReturnObject["ZWXM00"].ToString();
            // Maps each name column to its code column: clmSSYSMC_ to clmSSYS00_, clmIYSMC0_ to
            // clmIYS000_, and clmIIYSMC_ to clmIIYS00_.
            string tempcolm = columname == "clmSSYSMC_" ? "clmSSYS00_" : (columname == "clmIYSMC0_" ? "clmIYS000_" : "clmIIYS00_");
            dgvSs.Rows[tempCell.RowIndex].Cells[tempcolm].Value = doctorSelector.ReturnObject["YGBH00"].ToString();
            dgvSs.Rows[tempCell.RowIndex].Cells[columname].Value = doctorSelector.ReturnObject["ZWXM00"].ToString();
            SendKeys.Send("{TAB}");
            doctorSelector.Visible = false;
        }
         else if (columname == "clmMZYSMC_")
        {
            // Same as the doctor branch above, but no Tab is sent.
            txteditcontrol.Text = doctorSelector.ReturnObject["ZWXM00"].ToString();
            dgvSs.Rows[tempCell.RowIndex].Cells["clmMZYS00_"].Value = doctorSelector.ReturnObject["YGBH00"].ToString();
            dgvSs.Rows[tempCell.RowIndex].Cells[columname].Value = doctorSelector.ReturnObject["ZWXM00"].ToString();
            doctorSelector.Visible = false;
        }            
        else if (columname == "clmFWMC00_")  //手术方位
        {
            txteditcontrol.Text = selSSFWMC.Text;
            dgvSs.Rows[tempCell.RowIndex].Cells[columname].Value = selSSFWMC.Text;
            selSSFWMC.Visible = false;
        }
        else if (columname == "clmBWMC00_")  //手术部位
        {
            txteditcontrol.Text = selSSBWMC.Text;
            dgvSs.Rows[tempCell.RowIndex].Cells["clmBWMC00_"].Value = selSSBWMC.Text;
            selSSBWMC.Visible = false;
        }
        // Focus goes back to the grid so editing carries on there after the selector closes.
        dgvSs.Focus();
    }

    /// <summary>
    /// 手术表格
    /// </summary>
    private void dgvSs_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        // Cancelling stops the grid from showing its default error dialog for values it cannot
        // format or parse.
        e.Cancel = true;//避免弹出错误消息
    }

    /// <summary>
    /// 手术表格修改
    /// </summary>
    private void dgvSs_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // Reacts only when ZS_ZYBASEXZ is Y, a data row was clicked, and the clicked column
            // index equals clmZYSSCZ's DisplayIndex.
            if (e.RowIndex == -1 || SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N") != "Y" || e.ColumnIndex != dgvSs.Columns["clmZYSSCZ"].DisplayIndex)
            {
                return;
            }
            // EditedFormattedValue is read because the checkbox's Value is not yet committed at
            // click time.
            if (dgvSs.Rows[e.RowIndex].Cells["clmZYSSCZ"].EditedFormattedValue.ToString() == "True")
            {
                #region 单选
                // Acts like a radio button: with three rows, checking row 2 gives 0, 1, 0.
                // Unchecking a box leaves the other rows unchanged.
                for (int i = 0; i < dgvSs.Rows.Count; i++)
                {
                    dgvSs.Rows[i].Cells["clmZYSSCZ"].Value = "0";
                }
                dgvSs.Rows[e.RowIndex].Cells["clmZYSSCZ"].Value = "1";
                #endregion
            }
        }
        catch (Exception ex)
        {
            OracleDataAccess.Rollback();
            SystemUtil.LogError(ex, "");
            MessageBox.Show(ex.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    /// <summary>
    /// 手术表格中加载后显示的数据
    /// </summary>
    private void dgvSs_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (dgvSs.Columns[e.ColumnIndex].Name == "clmid")
        {
            // Shows a 1-based row position that is worked out on each format and never stored; row
            // index 0 shows 1.
            e.Value = e.RowIndex + 1;
        }
    }
    #endregion
    #region 工作站诊断状态

    private void dgvDiagnoses1_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // A row with a null, DBNull or 0 ID gets the next number from SQ_BQ_BASZDB_FKID00 and
            // is tagged "New"; other rows are tagged "Extend".
            if (dgvDiagnoses1["clmID0000_", e.RowIndex].Value == null || dgvDiagnoses1["clmID0000_", e.RowIndex].Value == System.DBNull.Value || Convert.ToInt32(dgvDiagnoses1["clmID0000_", e.RowIndex].Value) == 0)
            {

                dgvDiagnoses1["clmID0000_", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_BQ_BASZDB_FKID00");
                dgvDiagnoses1["clmID0000_", e.RowIndex].Tag = "New";
            }
            else
            {
                // Keeps the "New" tag so rows created here can still be told apart from loaded
                // rows when they are entered again.
                if (dgvDiagnoses1["clmID0000_", e.RowIndex].Tag != "New")   //防止对新行都标记为待定状态
                {
                    dgvDiagnoses1["clmID0000_", e.RowIndex].Tag = "Extend";
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            SystemUtil.LogError(ex, "");
        }
    }
        #endregion

    }
}
