/*
 * Loads, shows and edits a patient's surgery records and diagnosis lists for the medical-record
 * front page, and fills the lookup lists for the grid columns. FillOPSInfo reads the front-page
 * surgery table for inHospitalId. If that table is empty, it copies rows from the surgery source
 * query into it, and the SSSFTB flag on BA_BRZYXX records that the copy has been done. Deleting a
 * surgery from dgvSs sets the same flag and then reloads through RefreshOPSInfo. The editing
 * handlers open the opsSelector1 pop-up under the surgery-code cell and switch the keyboard input
 * language for the column being edited. The two Show methods reload the Western and
 * Chinese-medicine diagnosis grids, filtered by the type lists held in diagnoseTypeXy and
 * diagnoseTypeZy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.Common;
using Medical.Entity.Common;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity;
using Medical.Common.Handler;
using DevComponents.DotNetBar;
using Medical.Control.DictionarySelector;
using DevComponents.DotNetBar.Controls;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_Modify : ResidentControl.ResidentControl
    {
        /// <summary>
        /// List of Western diagnosis types spliced into an SQL "in (...)" clause by
        /// ShowDiagnosesInfo: an empty value means nothing is loaded, and "0" means no type filter
        /// is applied.
        /// </summary>
        private string diagnoseTypeXy = "";
        /// <summary>
        /// Same rules as diagnoseTypeXy, applied to the Chinese-medicine grid by
        /// ShowDiagnosesInfoZyzd.
        /// </summary>
        private string diagnoseTypeZy = "";

        /// <summary>
        /// 得到首页手术数据
        /// </summary>
        private void FillOPSInfo()
        {
            // Any exception is shown to the user and logged, so a failed load leaves dgvSs with
            // whatever it was bound to before.
            try
            {
                // Rows are cleared first because ExecuteUpdatableDataSet fills the existing "OPS"
                // table of the shared dataSet; without this, rows from the previous load would
                // remain.
                if (dataSet.Tables["OPS"] != null)
                    dataSet.Tables["OPS"].Rows.Clear();
                // The system parameter chooses the sort order: with "9.0" rows are sorted only by
                // surgery number, otherwise by surgery date, then time, then number.
                if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != null && SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
                {
                    OracleDataAccess.ExecuteUpdatableDataSet(sqlOPSFromBRSSXX + inHospitalId + " ORDER BY  SSXH00 ", "OPS", ref dataSet, ref adapter2);
                }
                else
                {
                    OracleDataAccess.ExecuteUpdatableDataSet(sqlOPSFromBRSSXX + inHospitalId + " ORDER BY  ssrq00,sssj00 ,ssxh00 ", "OPS", ref dataSet, ref adapter2);
                }
                // SSSFTB is read as text and compared with "0" and "1". If the admission row is
                // missing, sSftbss stays empty and neither flag branch fires.
                string strSql = "select SSSFTB  from BA_BRZYXX where lsh000 = " + inHospitalId;
                System.Data.DataTable dt = OracleDataAccess.ExecuteDataSet(strSql).Tables[0];
                string sSftbss = string.Empty;
                if (dt != null && dt.Rows.Count >= 1)
                {
                    sSftbss = dt.Rows[0]["SSSFTB"].ToString();
                }
                string strMedRecFlag;

                // The front-page table already holds surgeries, so those rows are shown as they
                // are and no import happens.
                if (dataSet.Tables["OPS"] != null && dataSet.Tables["OPS"].Rows.Count > 0)
                {
                    dgvSs.DataSource = dataSet.Tables["OPS"];
                    // A flag of "0" next to existing rows is moved to "1", so a later empty table
                    // is treated as "already imported" and is not refilled.
                    if (sSftbss == "0")
                    {
                        strMedRecFlag = "Update BA_BRZYXX set SSSFTB = '1' where lsh000 = " + inHospitalId;
                        OracleDataAccess.ExecuteNoneQuery(strMedRecFlag);
                    }
                }
                else     //没有手术从手术表中取并填充首页数据
                {

                    // The import has already been done for this admission (for example, every row
                    // was later deleted in dgvSs_CellMouseClick), so the empty table is shown and
                    // nothing is copied again.
                    if (sSftbss == "1")
                    {
                        dgvSs.DataSource = dataSet.Tables["OPS"];
                        return ;
                    }

                    // With ZS_SSYWTOBASS set to "N", copying from the surgery source is turned
                    // off; the method returns without rebinding dgvSs.
                    if (SystemUtil.GetSystemParameter("ZS_SSYWTOBASS", "Y") == "N")
                    {
                        return;

                    }
                    else
                    {

                    // The import branch loads the source surgeries into the same "OPS" table,
                    // reshapes each row, and writes it to the front-page table with insertSql.
                    String strSql_opsinfo = sqlOPS + inHospitalId + " ORDER BY  SSXH00";
                    OracleDataAccess.ExecuteUpdatableDataSet(strSql_opsinfo, "OPS", ref dataSet, ref adapter2);
                    DataRowCollection drc = dataSet.Tables["OPS"].Rows;
                    int rnum = drc.Count;
                    for (int i = 0; i < rnum ; i++)
                    {
                        string iYs000 = drc[i]["IYS000"].ToString();
                        string iYsmc0 = drc[i]["IYSMC0"].ToString();
                        // A source row can hold two assistants in one field, joined by ';'. For
                        // example, IYSMC0 "A;B" becomes first assistant "A" and second assistant
                        // "B", and the codes in IYS000 are split the same way.
                        if (iYsmc0.Contains(";"))
                        {
                            drc[i]["IYS000"] = iYs000.Split(new char[] { ';' })[0];
                            drc[i]["IYSMC0"] = iYsmc0.Split(new char[] { ';' })[0];
                            drc[i]["IIYS00"] = iYs000.Split(new char[] { ';' })[1];
                            drc[i]["IIYSMC"] = iYsmc0.Split(new char[] { ';' })[1];
                        }
                        else
                        {
                            drc[i]["IYS000"] = iYs000;
                            drc[i]["IYSMC0"] = iYsmc0;
                            drc[i]["IIYS00"] = "";
                            drc[i]["IIYSMC"] = "";
                        }
                        // SetHxssxxToRow runs only when the import has exactly one surgery; with
                        // two or more rows it is not called for any of them.
                        if (rnum == 1) SetHxssxxToRow(inHospitalId, drc[i]);//只有一台手术
                    }

                    // Each reshaped row becomes one insert. The parameter names bind the row's
                    // columns to insertSql, with the grade name SSDJMC stored as SSZL00.
                    foreach (DataRow drcrow in dataSet.Tables["OPS"].Rows)
                    {
                        // If the operator id is missing or not numeric, TryParse leaves czy000 at
                        // 0, so the insert still gets an integer.
                        int czy000 = 0;
                        int.TryParse(drcrow["czy000"].ToString(), out czy000);
                        DbParameter[] parameters2 =
                        {
						    new OracleParameter(":LSH000", Convert.ToInt32(drcrow["LSH000"].ToString())),
                            new OracleParameter(":SSXH00", Convert.ToInt32(drcrow["SSXH00"].ToString())),
                            new OracleParameter(":SSLB00", drcrow["SSLB00"].ToString()),
                            new OracleParameter(":SSM000", drcrow["SSM000"].ToString()),
                            new OracleParameter(":SSMC00", drcrow["SSMC00"].ToString()),
                            new OracleParameter(":SSRQ00",drcrow["SSRQ00"].ToString()!=""?Convert.ToDateTime(drcrow["SSRQ00"].ToString()).ToString("yyyyMMdd"):""),//手术日期
                            new OracleParameter(":SSSJ00", drcrow["SSSJ00"].ToString()),
                            new OracleParameter(":SSZL00", drcrow["SSDJMC"].ToString()),
                            new OracleParameter(":SSYS00", drcrow["SSYS00"].ToString()),
                            new OracleParameter(":SSYSMC",drcrow["SSYSMC"].ToString()),
                            new OracleParameter(":IYS000", drcrow["IYS000"].ToString()),
                            new OracleParameter(":IYSMC0", drcrow["IYSMC0"].ToString()),
                            new OracleParameter(":IIYS00", drcrow["IIYS00"].ToString()),
                            new OracleParameter(":IIYSMC", drcrow["IIYSMC"].ToString()),
                            new OracleParameter(":MZFS00", drcrow["MZFS00"].ToString()),
                            new OracleParameter(":QKYHDJ", drcrow["QKYHDJ"].ToString()),
                            new OracleParameter(":MZYS00", drcrow["MZYS00"].ToString()),
                            new OracleParameter(":MZYSMC", drcrow["MZYSMC"].ToString()),
                            new OracleParameter(":CZRQ00", Convert.ToDateTime(drcrow["CZRQ00"].ToString()).ToString("yyyyMMdd")),//操作时间
                            new OracleParameter(":CZSJ00", drcrow["CZSJ00"].ToString()),
                             new OracleParameter(":CZY000", czy000)
                         };
                        // Each surgery is inserted on its own; the inserts are not grouped into
                        // one transaction here.
                        OracleDataAccess.ExecuteNoneQuery(insertSql, parameters2);
                    }
                    // The flag is set only when at least one surgery was copied. An empty source
                    // leaves it unchanged, so the import is tried again on the next load.
                    if (dataSet.Tables["OPS"].Rows.Count > 0)
                    {
                        strMedRecFlag = "Update BA_BRZYXX set SSSFTB = '1' where lsh000 = " + inHospitalId;
                        OracleDataAccess.ExecuteNoneQuery(strMedRecFlag);
                    }    
                        //再次调取首页手术数据
                    if (dataSet.Tables["OPS"] != null)
                        dataSet.Tables["OPS"].Rows.Clear();
                    // The table is reloaded from the front-page source so the grid shows the
                    // stored rows, not the reshaped source rows. This reload always sorts by
                    // surgery number.
                    OracleDataAccess.ExecuteUpdatableDataSet(sqlOPSFromBRSSXX + inHospitalId + " ORDER BY  SSXH00 ", "OPS", ref dataSet, ref adapter2);
                    dgvSs.DataSource = dataSet.Tables["OPS"];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }

        }
        /// <summary>
        /// 编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)//查找控件
        {
            try
            {
                // The current cell is kept in tempCell, because txteditcontrol_KeyUp reads the
                // column from it.
                tempCell = dgvSs.CurrentCell;
                if (tempCell == null)
                {
                    return;
                }
                string columnName = dgvSs.Columns[dgvSs.CurrentCell.ColumnIndex].Name;   //获取列的名字
                // Ctrl shortcuts are turned back on for the previously hooked editor before
                // deciding what to do with the new one. The DataGridView can reuse one text
                // editing control across cells.
                if (txteditcontrol != null)
                    txteditcontrol.ShortcutsEnabled = true;
                // Only the surgery-code column gets the pop-up selector behaviour.
                if (columnName == "clmSSM000_")//操作码DataGridView列
                {

                    txteditcontrol = (DataGridViewTextBoxEditingControl)e.Control;
                    // The handler is removed before it is added, so a reused editing control never
                    // ends up with two KeyUp subscriptions that would open the selector twice.
                    txteditcontrol.KeyUp -= new KeyEventHandler(txteditcontrol_KeyUp);
                    txteditcontrol.KeyUp += new KeyEventHandler(txteditcontrol_KeyUp);//编辑并离开keyup
                    // Shortcuts are turned off while editing the code cell, so clipboard key
                    // combinations are not handled by the text box there.
                    txteditcontrol.ShortcutsEnabled = false;
                }
                else
                {
                    // For any other column the KeyUp hook is taken off the shared editor, so
                    // typing in that column does not open the selector.
                    if (txteditcontrol != null)
                        txteditcontrol.KeyUp -= new KeyEventHandler(txteditcontrol_KeyUp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页手术修改", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "病案首页手术修改");
            }
        }
        /// <summary>
        /// Opens opsSelector1 directly under the current cell and seeds it from the key that was
        /// released. The cell's own text is wiped, so the value comes from the selector rather than
        /// from typing.
        /// </summary>
        private void txteditcontrol_KeyUp(object sender, KeyEventArgs e)
        {
            Rectangle rec = new Rectangle();
            // The cell rectangle is in dgvSs client coordinates; adding the row height at 199
            // places the selector just below the cell.
            rec = dgvSs.GetCellDisplayRectangle(dgvSs.CurrentCell.ColumnIndex, dgvSs.CurrentCell.RowIndex, false);
            string columnName = dgvSs.Columns[tempCell.ColumnIndex].Name;
            // Although the handler is attached only for the code column, this check also accepts
            // the surgery-name column.
            if (columnName == "clmSSM000_" || columnName =="clmSSMC00_")//操作码DataGridView列
            {
                txteditcontrol.Text = "";
                SelectBox box = opsSelector1;
                box.Location = new Point(rec.Location.X, rec.Location.Y + dgvSs.Rows[dgvSs.CurrentCell.RowIndex].Height);
                // Keys.Z is 90 and 65 is the code of A, so only letter keys seed the search.
                // Pressing K gives KeyData "K", which becomes the filter text "k"; any other key
                // opens the selector with an empty filter.
                if (e.KeyValue <= (int)Keys.Z && e.KeyValue >= 65)
                {
                    box.Text = e.KeyData.ToString().ToLower();
                }
                else
                {
                    box.Text = "";
                }
                // The double-click handler is called directly to open the selector's pick list
                // without a mouse action.
                box.txtSelectBox_DoubleClick(null, null);
            }
        }

        private void dgvSs_Enter(object sender, EventArgs e)
        {
            // Entering the grid starts with the IME off. SetInputLanguage turns it back on for the
            // text columns when a cell is clicked.
            dgvSs.ImeMode = ImeMode.Off;
        }

        /// <summary>
        ///   设置输入法
        /// </summary>
        /// <param name="ColumnIndex">要进行输入的列</param>       
        private void SetInputLanguage(int ColumnIndex)
        {
            InputLanguage enInput;
            // enInput is the installed input language for the zh-CN culture, and the branches
            // below compare against it.
            enInput = InputLanguage.FromCulture(new System.Globalization.CultureInfo("zh-CN"));
            if ((ColumnIndex == dgvSs.Columns["clmSSMC00_"].Index && SystemUtil.GetSystemParameter("ZS_SSYWTOBASS", "Y") != "N") //手术名称列
                   || ColumnIndex == dgvSs.Columns["clmBCSM00_"].Index)//特殊情况列
            {   //设置为中文输入法，如果设置了某个输入法
                // A user parameter HZSRF0 naming a layout other than the plain US-keyboard entry
                // picks that layout by exact LayoutName match. If no installed layout matches, the
                // current language is left as it is.
                if (SystemUtil.GetSystemUserParameter("HZSRF0") != null && SystemUtil.GetSystemUserParameter("HZSRF0") != "中文(简体) - 美式键盘")
                {
                    if (InputLanguage.InstalledInputLanguages.Count > 0)  //获取输入法列表
                    {
                        for (int i = 0; i < InputLanguage.InstalledInputLanguages.Count; i++)
                        {
                            if (InputLanguage.InstalledInputLanguages[i].LayoutName == SystemUtil.GetSystemUserParameter("HZSRF0"))
                            {
                                //设置默认输入法
                                InputLanguage.CurrentInputLanguage = InputLanguage.InstalledInputLanguages[i];
                                break;
                            }
                        }
                    }

                }
                else  //设置为系统中文输入法
                {
                    // Otherwise the first installed language that differs from enInput is chosen.
                    // This is only tried when more than one language is installed.
                    if (InputLanguage.InstalledInputLanguages.Count > 1)
                    {
                        for (int i = 0; i < InputLanguage.InstalledInputLanguages.Count; i++)
                        {
                            if (!(InputLanguage.InstalledInputLanguages[i]).Equals(enInput))
                            {
                                InputLanguage.CurrentInputLanguage = InputLanguage.InstalledInputLanguages[i];
                                break;
                            }
                        }
                    }
                }//输入法模式
                // IME mode is switched on before the conversion status is set, since the status
                // applies to the input context of the grid's window handle.
                dgvSs.ImeMode = ImeMode.On;
                IntPtr hIMC = ImmGetContext(dgvSs.Handle);
                // In Win32 IME terms, 1 is the native-language conversion flag and 1024 is the
                // symbol-mode flag; they are added to combine both. A sentence mode of 0 means
                // none.
                int newConversion = 1024 + 1;//中文 + 全角/半角符号
                int sentence = 0;
                ImmSetConversionStatus(hIMC, newConversion, sentence); 
            }
            else
            { //设置为英文输入法 和输入法输入关
                InputLanguage.CurrentInputLanguage = enInput;
                dgvSs.ImeMode = ImeMode.Off;
            }
        }

        /// <summary>
        /// 设置选择框的颜色.
        /// </summary>
        /// <param name="ctr"></param>
        private void SetSelectBoxBackColor(SelectBox ctr)
        {
            // Only an empty box is recoloured, light green. A box with text keeps whatever colour
            // it has; nothing here resets it.
            if (ctr.Text == "")
            {
                ctr.BoxBackColor = Color.FromArgb(192, 255, 192);

            }

        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSs_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every column except surgery code and surgery name is set read-only on each click, so
            // those two columns are the only ones left editable by this handler.
            foreach (DataGridViewColumn column in dgvSs.Columns)
            {
                if (column.Index != dgvSs.Columns["clmSSM000_"].Index && column.Index != dgvSs.Columns["clmSSMC00_"].Index)
                {
                    column.ReadOnly = true;
                }
            }
            if (e != null)
            {
                SetInputLanguage(e.ColumnIndex);
            }
            // Clicks on headers, the new-row placeholder, or any column other than the first stop
            // here; only column 0 acts as the delete button.
            if (e.RowIndex < 0 || dgvSs.Rows[e.RowIndex].IsNewRow) return;
            if (e.ColumnIndex != 0) return;
            if (e.RowIndex < 0 || dgvSs.Rows[e.RowIndex].IsNewRow) return;
            if (e.ColumnIndex != 0) return;
            // The admission id in the row tells a saved row from an unsaved one: empty means the
            // row exists only in the grid.
            if (dgvSs.Rows[e.RowIndex].Cells["clmZYID00_"].Value == null) return;
            string zyid = dgvSs.Rows[e.RowIndex].Cells["clmZYID00_"].Value.ToString();
            if (zyid == "")
            {
                // An unsaved row is just removed from the bound table; no SQL runs and no
                // confirmation is asked.
                dgvSs.Rows.RemoveAt(e.RowIndex);

            }
            else
            {
                // Saved rows need both the admission id and the surgery number to delete; without
                // a number the click does nothing.
                if (dgvSs.Rows[e.RowIndex].Cells["clmSSXH00_"].Value == null || dgvSs.Rows[e.RowIndex].Cells["clmSSXH00_"].Value.ToString() == "") return; // 删除只对数据库中已存在数据
                if (MessageBox.Show("确定删除当前手术记录？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    // The row is deleted by admission id and surgery number, both parsed as
                    // integers from the cell text.
                    string sql = "Delete from BA_BRSSXX WHERE LSH000 = :LSH000 AND SSXH00 = :SSXH00";
                    DbParameter[] par = new DbParameter[2];
                    par[0] = new OracleParameter(":LSH000", Int32.Parse(zyid));
                    par[1] = new OracleParameter(":SSXH00", Int32.Parse(dgvSs.Rows[e.RowIndex].Cells["clmSSXH00_"].Value.ToString()));
                    OracleDataAccess.ExecuteNoneQuery(sql, par);
                    // Setting SSSFTB to '1' when it was '0' marks the import as done. After the
                    // last surgery is deleted, FillOPSInfo then shows an empty table instead of
                    // copying the source surgeries back.
                    string sql1 = "Update BA_BRZYXX set SSSFTB = '1' where lsh000 = :LSH000 and SSSFTB='0'";
                    DbParameter[] par1 = { new OracleParameter(":LSH000", Int32.Parse(zyid)) };
                    OracleDataAccess.ExecuteNoneQuery(sql1, par1);
                    // Reloads from the front-page table without running the import path, then
                    // stops the grid from offering a new row.
                    RefreshOPSInfo(false); //重新加载数据  
                    dgvSs.AllowUserToAddRows = false;
                }
            }
        }
        /// <summary>
        /// 刷新手术数据
        /// </summary>
        private void RefreshOPSInfo(bool bSftbss)
        {
            if (dataSet.Tables["OPS"] != null)
                dataSet.Tables["OPS"].Rows.Clear();
            if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != null && SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
            {
                OracleDataAccess.ExecuteUpdatableDataSet(sqlOPSFromBRSSXX + inHospitalId + " ORDER BY  SSXH00 ", "OPS", ref dataSet, ref adapter2);
            }
            else
            {
                // Outside "9.0" this reload sorts only by date and time, without the surgery
                // number that FillOPSInfo adds as a final key.
                OracleDataAccess.ExecuteUpdatableDataSet(sqlOPSFromBRSSXX + inHospitalId + " ORDER BY  ssrq00,sssj00  ", "OPS", ref dataSet, ref adapter2);
            }
            if (!bSftbss)
            {
                dgvSs.DataSource = dataSet.Tables["OPS"];
            }
            else
            {
                FillOPSInfo();
            }
        }
        /// <summary>
        /// 预绑定
        /// </summary>
        private void PrebindDataGridView()
        {
            // The admission-condition list is shared by the grid column and the stand-alone combo
            // box, and both store the display name as the value.
            List<NameValueEntity> list = CommonHandler.GetBasicDataByNameValue("XT_ZD0000", "", "VALUE0", "DM0000", "ZDBM00 LIKE 'RYBQ00%'");
            RYBQ00.DataSource = list;
            RYBQ00.DisplayMember = "Name";
            RYBQ00.ValueMember = "Name";
            cmbRYBQ00.DataSource = list;
            cmbRYBQ00.DisplayMember = "Name";
            cmbRYBQ00.ValueMember = "Name";

            string strSql = "select DM0000,MC0000 from XT_ZDLB00   order by DM0000";
            // Diagnosis types fill clmZDLB00_ with the code as value and the name as display.
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "DiagnoseType", ref dataSet, ref adapter);
            clmZDLB00_.DataSource = dataSet.Tables["DiagnoseType"];
            clmZDLB00_.DisplayMember = "MC0000";
            clmZDLB00_.ValueMember = "DM0000";
            // The Chinese-medicine type column and its outcome and confirmation columns below are
            // bound only when zdType is "0".
            if (zdType == "0")
            {
                strSql = "select DM0000,VALUE0 from XT_ZD0000 where ZDBM00='ZYZDLB'  order by PLXH00,DM0000";
                OracleDataAccess.ExecuteUpdatableDataSet(strSql, "DiagnoseTypeZy", ref dataSet, ref adapter);
                clmZYZDLB_.DataSource = dataSet.Tables["DiagnoseTypeZy"];
                clmZYZDLB_.DisplayMember = "VALUE0";
                clmZYZDLB_.ValueMember = "DM0000";
            }
            strSql = "select DM0000,MC0000 from XT_ZLXG00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "XT_ZLXG00", ref dataSet, ref adapter);
            clmZLXG00_.DataSource = dataSet.Tables["XT_ZLXG00"];
            clmZLXG00_.DisplayMember = "MC0000";
            clmZLXG00_.ValueMember = "DM0000";
            if (zdType == "0")
            {
                // Both the Western and Chinese-medicine outcome columns read the same XT_ZLXG00
                // table in dataSet.
                clmZLXGZY_.DataSource = dataSet.Tables["XT_ZLXG00"];
                clmZLXGZY_.DisplayMember = "MC0000";
                clmZLXGZY_.ValueMember = "DM0000";
            }
            strSql = "select DM0000,MC0000 from XT_SFYZ00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "XT_SFYZ00", ref dataSet, ref adapter);
            clmSFYZ00_.DataSource = dataSet.Tables["XT_SFYZ00"];
            clmSFYZ00_.DisplayMember = "MC0000";
            clmSFYZ00_.ValueMember = "DM0000";
            if (zdType == "0")
            {
                clmSFYZZY_.DataSource = dataSet.Tables["XT_SFYZ00"];
                clmSFYZZY_.DisplayMember = "MC0000";
                clmSFYZZY_.ValueMember = "DM0000";
            }
            strSql = "select YHDJBH,YHDJMC from BM_YHDJ00 order by YHDJBH";
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "BM_YHDJ00", ref dataSet, ref adapter2);
            // For the healing-grade, incision-grade, combined incision/healing and anaesthesia
            // columns, ValueMember equals DisplayMember, so the cells hold the name text rather
            // than a code. The surgery-grade column (cmlssdj00) instead stores SSDJBH.
            clmYHDJMC.DisplayMember = "YHDJMC";
            clmYHDJMC.ValueMember = "YHDJMC";
          
            clmYHDJMC.DataSource = dataSet.Tables["BM_YHDJ00"];

            strSql = "select * from BM_SSDJ00 t order by t.ssdjbh";
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "BM_SSDJ00", ref dataSet, ref adapter2);
            cmlssdj00.DisplayMember = "SSDJMC";
            cmlssdj00.ValueMember = "SSDJBH";
            cmlssdj00.DataSource = dataSet.Tables["BM_SSDJ00"];

            strSql = "select QKDJBH,QKDJMC from BM_QKDJ00 order by QKDJBH";
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "BM_QKDJ00", ref dataSet, ref adapter2);
            clmQKDJMC.DisplayMember = "QKDJMC";
            clmQKDJMC.ValueMember = "QKDJMC";
            clmQKDJMC.DataSource = dataSet.Tables["BM_QKDJ00"];

            strSql = "SELECT ZDBM00,ZDMC00,DM0000,VALUE0,PYSM00,WBSM00,MRBZ00,WHBZ00 FROM XT_ZD0000 where ZDBM00 LIKE 'QKYHDJ%' order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "XT_ZD0000", ref dataSet, ref adapter2);
            clmQKYHDJ_.DisplayMember = "VALUE0";
            clmQKYHDJ_.ValueMember = "VALUE0";
            clmQKYHDJ_.DataSource = dataSet.Tables["XT_ZD0000"];

            // VALUE0 is aliased as MZMC00 so the anaesthesia column can bind both its members to
            // that name.
            strSql = "select DM0000 ,VALUE0 MZMC00 from xt_zd0000 where ZDBM00 ='MZFS00' ORDER BY PLXH00";
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, "BM_MZZD00", ref dataSet, ref adapter2);
            clmMZFS00_.DisplayMember = "MZMC00";
            clmMZFS00_.ValueMember = "MZMC00";
            clmMZFS00_.DataSource = dataSet.Tables["BM_MZZD00"];
        }
        /// <summary>
        /// 加载显示数据
        /// </summary>
        private void ShowDiagnosesInfo()
        {
            // Nothing is loaded until an admission is selected and a Western type list is set.
            if (inpatientPri.InHospitalId == 0)
            {
                return;
            }

            if (diagnoseTypeXy == "")
            {
                return;
            }
            // Loads Western diagnoses (ZDFS00 '1') for the admission. When system parameter
            // ZS_SFGBCYZYZDSX is 'Y', PLXHXS treats type order '1' as '2'. BZZDMC is the first ICD
            // name found for the diagnosis code.
            string strSql = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FWMC00,a.BWMC00,trim(a.FZBM00) FZBM00,a.FZMC00,trim(a.ZDM000) ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00, a.RYBQ00 ,a.ZDJB00,a.ZDBZ00,a.CRDJID,a.M16800,  decode((select Trim(VALUE0) from XT_XTCS00 where NAME00='ZS_SFGBCYZYZDSX'),'Y',decode(b.PLXH00,'1','2',b.PLXH00),b.PLXH00)  PLXHXS,(select JBMC00 from XT_ICD900 x where x.ICD900=a.ZDM000 and rownum<=1 ) BZZDMC   from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and a.ZDFS00='1'";
            if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
            {
                strSql += " and a.ZDLB00 in (" + diagnoseTypeXy + ")";
            }
            // Sorted by type, then type order from highest down, then the diagnosis's own order,
            // the display order and the id.
            strSql += " order by  a.ZDLB00, b.PLXH00 desc ,a.PLXH00,PLXHXS,a.ID0000";
            if (dataSetXyzd.Tables["Diagnoses"] != null)
                dataSetXyzd.Tables["Diagnoses"].Rows.Clear();
            // The admission id is passed as a bind parameter; only the type list is concatenated
            // into the text.
            DbParameter[] parameters = { new OracleParameter("ZYID00", inpatientPri.InHospitalId) };
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, parameters, "Diagnoses", ref dataSetXyzd, ref adapter);
            dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"];
            // In audit mode, type "4" rows beyond the eighth are removed. For example, 10 such
            // rows keep the first 8 in query order, and the 9th and 10th are dropped.
            if (blnAudit)
            {
                int iCount = 0;
                foreach (DataRow dr in dataSetXyzd.Tables["Diagnoses"].Rows)
                {
                    if (dr["ZDLB00"].ToString() == "4")
                    {
                        iCount = iCount + 1;
                        if (iCount > 8)
                        {
                            dr.Delete();
                        }
                    }
                }
                // AcceptChanges removes the deleted rows from the table without marking them as
                // deletions, so a later adapter update does not delete them from the database.
                dataSetXyzd.Tables["Diagnoses"].AcceptChanges();
                dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"];
            }
        }

        /// <summary>
        /// 加载显示数据
        /// </summary>
        private void ShowDiagnosesInfoZyzd()
        {
            if (inpatientPri.InHospitalId == 0)
            {
                return;
            }
            if (diagnoseTypeZy == "")
            {
                return;
            }
            // Loads Chinese-medicine diagnoses (ZDFS00 '0') whose types come from the ZYZDLB
            // dictionary. BZZDMC joins the first matching disease name and syndrome name for the
            // code.
            string strSql = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.BWMC00,a.FWMC00,trim(a.ZDM000) ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDBZ00,(select x.jbmc00 from bm_zyjb00 x where x.jbbh00=a.ZDM000 and rownum<=1 )||(select y.zhmc00 from bm_zyzh00 y where y.zhbh00=a.ZDM000 and rownum<=1)  BZZDMC   from BQ_BRZDXX a, XT_ZD0000 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and b.ZDBM00='ZYZDLB' and a.ZDFS00='0' ";
            if (diagnoseTypeZy != null && diagnoseTypeZy != "0")
            {
                strSql += " and a.ZDLB00 in (" + diagnoseTypeZy + ")";
            }
            // Type order '1' sorts as '2', so types 1 and 2 fall together ahead of lower orders,
            // because the sort is descending.
            strSql += "  order by decode(b.PLXH00,'1','2',b.PLXH00) desc, a.PLXH00, a.ID0000 ";
            if (dataSetZyzd.Tables["DiagnosesZyzd"] != null)
                dataSetZyzd.Tables["DiagnosesZyzd"].Rows.Clear();
            DbParameter[] parameters = { new OracleParameter("ZYID00", inpatientPri.InHospitalId) };
            OracleDataAccess.ExecuteUpdatableDataSet(strSql, parameters, "DiagnosesZyzd", ref dataSetZyzd, ref adapterZyzd);
            dgvZyzd.DataSource = dataSetZyzd.Tables["DiagnosesZyzd"];
        }

        private void dgvDiagnoses1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row with no id, a database null, or 0 is treated as new. It gets the next
                // value of the BQ_BRZDXX id sequence and the tag "New".
                if (dgvDiagnoses1["clmID0000_", e.RowIndex].Value == null || dgvDiagnoses1["clmID0000_", e.RowIndex].Value == DBNull.Value || Convert.ToInt32(dgvDiagnoses1["clmID0000_", e.RowIndex].Value) == 0)
                {
                    // The sequence is drawn on row entry, so just entering an empty row uses up a
                    // sequence number.
                    dgvDiagnoses1["clmID0000_", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    dgvDiagnoses1["clmID0000_", e.RowIndex].Tag = "New";
                }
                else
                {
                    // Rows that already have an id are tagged "Extend", but a row already tagged
                    // "New" keeps that tag when it is entered again.
                    if (dgvDiagnoses1["clmID0000_", e.RowIndex].Tag != "New")
                    {
                        dgvDiagnoses1["clmID0000_", e.RowIndex].Tag = "Extend";
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
    }
}
