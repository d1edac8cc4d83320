/*
 * Loads the data behind the front-page diagnosis control: the operation grid, the diagnosis grids,
 * their dictionary drop-downs and the pathology, surgical-diagnosis and treatment text boxes, all
 * from Oracle through OracleDataAccess. FillData fills the text boxes, either from one ba_baszyb
 * row or through FillOther. FillOPSInfo fills dgvSs from TabName; when that has no rows and
 * BA_BRZYXX.SSSFTB is not "1", it imports rows from the surgery views into BA_BASSSB, sets the
 * flag and reloads. PrebindDataGridView binds the combo columns. ShowDiagnosesInfo and
 * ShowDiagnosesInfoZyzd fill the two diagnosis grids. The shared fields dataSet, adapter and
 * adapter2 receive many of these fills, and most queries key on inHospitalId.
 */
using System;


using DevComponents.DotNetBar;

using System.Collections.Generic;

using Medical.Control.DictionarySelector;

using Medical.Common.Data;

using Medical.Common.Handler;

using Medical.Common.Util;

using Medical.Entity.Common;





using System.Data;

using System.Data.Common;

using System.Data.OracleClient;

using System.Windows.Forms;



namespace Medical.Resident.Diagnoses

{
    /// <summary>

    /// 首页诊断

    /// </summary>

    public partial class CtrBASDiagnoses_Modify : ResidentControl.ResidentControl

    {

        /// <summary>

        /// 设置名称列为中文输入法

        /// </summary>

        /// <param name="ColumnIndex"></param>

        private void SetInputLanguage(int ColumnIndex)
        {

            // oldIl is the installed language for the zh-CN culture. It is skipped when an
            // alternative input language is picked, and it is restored when a non-name column is
            // edited.
            InputLanguage oldIl = InputLanguage.FromCulture(new System.Globalization.CultureInfo("zh-CN"));


            // && binds tighter than ||, so the operation-name column switches to Chinese input
            // only when ZS_SSYWTOBASS is not "N", while clmBCSM00_ always does. Example: with the
            // parameter set to "N", editing clmSSMC00_ goes to the else branch and English input
            // is restored.
            if (ColumnIndex == dgvSs.Columns["clmSSMC00_"].Index&&SystemUtil.GetSystemParameter("ZS_SSYWTOBASS","Y")!="N" || ColumnIndex == dgvSs.Columns["clmBCSM00_"].Index)
            {
                //编辑手术名称或者术前术后病情简述列，则自动启用中文输入法
                if (SystemUtil.GetSystemUserParameter("HZSRF0") != null && SystemUtil.GetSystemUserParameter("HZSRF0") != "中文(简体) - 美式键盘")
                {
                    ////启用用户参数中配置的输入法
                    for (int i = 0; i < InputLanguage.InstalledInputLanguages.Count; i++)
                    {
                        // The installed layout whose LayoutName equals the HZSRF0 text exactly is
                        // activated. If none matches, the current input language is left as it
                        // was.
                        if (InputLanguage.InstalledInputLanguages[i].LayoutName == SystemUtil.GetSystemUserParameter("HZSRF0"))
                        {
                            InputLanguage.CurrentInputLanguage = InputLanguage.InstalledInputLanguages[i];
                            break;
                        }
                    }
                }
                else
                {
                    ////启用第一个与默认中文语言不同的输入法
                    if (InputLanguage.InstalledInputLanguages.Count > 1)
                    {
                        // Installed languages are scanned in order and the first entry not equal
                        // to oldIl is taken, whatever its culture is.
                        for (int i = 0; i < InputLanguage.InstalledInputLanguages.Count; i++)
                        {
                            if (!InputLanguage.InstalledInputLanguages[i].Equals(oldIl))
                            {
                                InputLanguage.CurrentInputLanguage = InputLanguage.InstalledInputLanguages[i];
                                break;
                            }
                        }
                    }
                }

                //引用系统API输入
                dgvSs.ImeMode = System.Windows.Forms.ImeMode.On;
                // The IME context of the grid's window handle gets the conversion value 0x0401 and
                // 0 as the sentence argument of ImmSetConversionStatus.
                IntPtr ptrIME = ImmGetContext(dgvSs.Handle);
                int conversionMode = 0x0401;//中文输入及全角符号模式
                int IME_CMODE_ALPHANUMERIC = 0;//输入字符模式
                ImmSetConversionStatus(ptrIME, conversionMode, IME_CMODE_ALPHANUMERIC);

            }

            else//非名称行,需转回英语输入状态
            {
                // Any other column restores the zh-CN language and turns the grid's IME off.
                InputLanguage.CurrentInputLanguage = oldIl;
                dgvSs.ImeMode = System.Windows.Forms.ImeMode.Off;
            }




        }


        /// <summary>
        /// Only an empty box is painted light green. A box with text keeps whatever colour it
        /// already had, because this method never resets it.
        /// </summary>
        private void SetSelectBoxBackColor(SelectBox ctr)
        {
            if (ctr.Text == "")
            {
                ctr.BoxBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            }
        }
        /// <summary>
        /// 得到ini文件数据
        /// </summary>
        /// <param name="section"></param>
        /// <param name="defaultStr"></param>
        /// <returns></returns>
        private string GetDefaultIni(string section, string defaultStr)
        {
            // The INI file is looked up next to the executable. When it is missing, an empty
            // string is returned, not defaultStr.
            string fileName = Application.StartupPath + "/firstpage_new.ini";  //定义文件名
            if (!OtherTool.ExistFile(fileName))
            {
                return "";
            }
            string aa = OtherTool.ReadValueFromIniFile(section, defaultStr, fileName);//读文件
            // When a '/' appears after the first character, tabs are removed and only the text
            // before the first '/' is returned. Example: "01\t/abc" gives "01". A value starting
            // with '/' (IndexOf 0) is returned raw, tabs included.
            if (aa.IndexOf('/') > 0)
            {
                return aa.Replace("\t", "").Split(new char[] { '/' })[0];
            }
            else
            {
                return aa;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void FillData()
        {
            try
            {
                // When ZS_ZYBASYQZ is "Y" (case-insensitive, default "N"), FillMultiBlInfo runs
                // before the single-value fields are filled.
                if (SystemUtil.GetSystemParameter("ZS_ZYBASYQZ", "N").ToUpper() == "Y")
                {
                    FillMultiBlInfo();
                }

                // ICDNameReadOnly picks the source. When true, all six boxes come from the first
                // ba_baszyb row. Otherwise three category lookups on BQ_ZDYSB0 are made. When no
                // row is found, the boxes keep their previous text.
                if (ICDNameReadOnly)
                {
                    string sql = "select BLZD00,BLZDBM,SSZDWY,SSZDBM,ZLBM00,ZLMC00 from ba_baszyb where LSH000=" + inHospitalId;
                    DataTable dtbl = OracleDataAccess.ExecuteDataSet(sql).Tables[0];

                    if (dtbl.Rows.Count > 0)
                    {
                        DataRow dr = dtbl.Rows[0];
                        // Names are trimmed and codes are copied as stored, except for the
                        // treatment pair, where the code ZLBM00 is trimmed and the name ZLMC00 is
                        // not.
                        txtBlzd.Text = Convert.ToString(dr["BLZD00"]).Trim();
                        txtblbm.Text = dr["BLZDBM"].ToString();
                        txtSszdwbys.Text = Convert.ToString(dr["SSZDWY"]).Trim();
                        txtbm.Text = dr["SSZDBM"].ToString();
                        txtZLBM.Text = Convert.ToString(dr["ZLBM00"]).Trim();
                        txtZLMC.Text = dr["ZLMC00"].ToString();
                    }
                }
                else
                {
                    //取病理诊断  5
                    FillOther("BQ_ZDYSB0", "5");
                    //取手术诊断 7
                    FillOther("BQ_ZDYSB0", "7");
                    //取治疗转归  0
                    FillOther("BQ_ZDYSB0", "0");
                }


            }
            catch (Exception ex)
            {
                // An error in any step stops the remaining fills, so boxes already set keep their
                // new values. The message is shown and logged.
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }


        /// <summary>
        /// 其它诊断字典查询
        /// </summary>
        private void FillOther(string tableName, string zdlb)
        {
            // Only the first matching row is used, and zdlb selects the target boxes. A category
            // other than "5", "7" or "0" still runs the query but changes nothing.
            string sql = "select ZDM000,ZDMC00 from " + tableName + " where ZDLB00='" + zdlb + "' and ZYID00=" + inHospitalId;
            DataSet dts = OracleDataAccess.ExecuteDataSet(sql);
            if (dts.Tables[0].Rows.Count > 0)
            {
                DataRow drbl = dts.Tables[0].Rows[0];
                if (zdlb == "5")//病理诊断
                {
                    txtBlzd.Text = Convert.ToString(drbl["ZDMC00"]).Trim();
                    txtblbm.Text = drbl["ZDM000"].ToString();
                }
                if (zdlb == "7")//手术诊断
                {
                    txtSszdwbys.Text = Convert.ToString(drbl["ZDMC00"]).Trim();
                    txtbm.Text = drbl["ZDM000"].ToString();
                }
                if (zdlb == "0")
                {
                    // In the "0" branch the trimmed value is the code (ZDM000), which is the
                    // reverse of the two branches above.
                    txtZLBM.Text = Convert.ToString(drbl["ZDM000"]).Trim();
                    txtZLMC.Text = drbl["ZDMC00"].ToString();
                }
            }
        }


        /// <summary>
        /// 获取患者护士访视记录中的麻醉手术信息，如果有，则覆盖该行对应字段
        /// </summary>
        /// <param name="zyid00"></param>
        /// <param name="rowSS"></param>
        private void SetHxssxxToRow(int zyid00, DataRow rowSS)
        {
            try
            {
                //因手术麻醉信息目前暂不可以录入首页，所以需要凭借首页数据LSH去查找
                DataTable tb = GetBlxxHxsj(inHospitalId);
                // GetBlxxHxsj returns null instead of an empty table when there is no row, so both
                // cases are checked.
                if (tb != null && tb.Rows.Count > 0)
                {
                    // Only non-empty values from the first record overwrite the row. Empty fields
                    // leave the values that came from the surgery import.
                    if (tb.Rows[0]["HXSSMC"] != null && tb.Rows[0]["HXSSMC"].ToString() != "")
                    {
                        rowSS["SSMC00"] = tb.Rows[0]["HXSSMC"].ToString().Trim();
                    }
                    if (tb.Rows[0]["HXMZFF"] != null && tb.Rows[0]["HXMZFF"].ToString() != "")
                    {
                        rowSS["MZFS00"] = tb.Rows[0]["HXMZFF"].ToString().Trim();
                    }
                    if (tb.Rows[0]["HXMZYS"] != null && tb.Rows[0]["HXMZYS"].ToString() != "")
                    {
                        rowSS["MZYSMC"] = tb.Rows[0]["HXMZYS"].ToString().Trim();
                    }
                    if (tb.Rows[0]["HXSSSJ"] != null && tb.Rows[0]["HXSSSJ"].ToString() != "")
                    {
                        try
                        {
                            // DateTime.Parse uses the current culture. Text that cannot be parsed
                            // throws, is swallowed here, and leaves SSRQ00 unchanged.
                            DateTime d = DateTime.Parse(tb.Rows[0]["HXSSSJ"].ToString().Trim());
                            rowSS["SSRQ00"] = d;
                        }
                        catch (Exception)
                        {
                            ////这里读取出来是无,无法抓换为时间  
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Fields overwritten before the error keep their new values.
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 获取病人信息中护士访视记录中麻醉手术信息
        /// </summary>
        /// <param name="zyid00"></param>
        public static System.Data.DataTable GetBlxxHxsj(int zyid00)
        {
            string sql = "";
            System.Data.DataSet dt = null;
            try
            {
                // The query is keyed on zyid00 as given. A table with at least one row is
                // returned, and null is returned for no rows.
                sql = "select HXSSSJ,HXSSMC,HXSZZD,HXMZFF,HXMZYS from ZS_BLXX01  where ZYID00=" + zyid00;
                dt = OracleDataAccess.ExecuteDataSet(sql);
                if (dt.Tables[0].Rows.Count == 0)
                    return null;
                else
                    return dt.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 获取中医疾病诊断证候诊断信息
        /// </summary>
        /// <param name="zyid00"></param>
        /// <returns></returns>
        public static string GetZYMZZDXX(string zyid00)
        {
            string sql = "";
            System.Data.DataSet ds = null;
            string zdbm = "";
            try
            {
                // long.Parse throws FormatException for non-numeric text before any query runs,
                // and that exception is rethrown to the caller. Only categories 'd' and 'j' are
                // read, in PLXH00, ZDPLXH, ID0000 order.
                sql = @"select ZYID00,
       ZDLB00,
       ZDM000 as ZDBM00,
       ZDMC00,
       ZLXG00 as ZLXGDM,
       ZDFS00,
       ZDFSMC,
       ZDLBMC,
       RYBQ00
  from VW_BQ_BRZDXX_DZBL
 where ZYID00 =" + long.Parse(zyid00) + " and ZDLB00 in('d','j') order by  PLXH00, ZDPLXH, ID0000";

                ds = OracleDataAccess.ExecuteDataSet(sql);
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    string zhzdmc = "";
                    // The first row's name starts the result, and every later name is appended
                    // with a full-width "；". The trailing "；" is then removed. Example: rows A, B,
                    // C give "AB；C" (no separator after the first). One row gives "A", and no rows
                    // give "".
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            zdbm += dt.Rows[i]["ZDMC00"].ToString();
                        }
                        else
                        {
                            zhzdmc += dt.Rows[i]["ZDMC00"].ToString() + "；";
                        }
                    }
                    if (zhzdmc != "")
                    {
                        zdbm += zhzdmc.Substring(0, zhzdmc.Length - 1);
                    }
                }
                return zdbm;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// 加载手术信息
        /// </summary>
        /// <param name="TabName"></param>
        private void FillOPSInfo(string TabName)
        {
            // This prefix ends with "WHERE a.LSH000=" and is completed by appending inHospitalId
            // and an ORDER BY. SSM000 '0' reads as empty, the grade code ssdj00 is looked up by
            // the grade name, SSRQ00 text in YYYYMMDD form becomes a date, and the constant
            // 'Update' fills Flag.
            string sql = "SELECT a.LSH000,a.SSXH00, decode(a.SSM000,'0','',a.ssm000) ssm000,a.SSZL00 SSDJMC,(select SSDJBH from BM_SSDJ00 where SSDJMC = sszl00) ssdj00,\r\n" +
                                "                            a.SSMC00,to_date(a.SSRQ00,'YYYYMMDD') SSRQ00,a.SSSJ00,\r\n" +
                                "                            a.SSYS00,a.SSYSMC,a.IYS000,a.IYSMC0,a.IIYS00,a.IIYSMC,a.MZFS00,a.MZYS00,\r\n" +
                                 "                            a.MZYSMC,a.QKYHDJ,a.BWMC00,a.FWMC00,a.BCSM00 ,'Update' Flag,a.SSLB00,a.shpj00\r\n" +
                                 "                            FROM " + TabName + " a WHERE a.LSH000=";


            string strSave = "";
            // The 21 bind names here match the names of the parametersSave entries built in the
            // import loop.
            strSave = " Insert into BA_BASSSB(LSH000,SSXH00,SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000, IYSMC0,IIYS00,IIYSMC," +
                " MZFS00,QKYHDJ,MZYS00,MZYSMC,CZRQ00,CZSJ00,CZY000) values(:LSH000,:SSXH00,:SSLB00,:SSM000,:SSMC00,:SSRQ00,:SSSJ00,:SSZL00,:SSYS00," +
            ":SSYSMC,:IYS000,:IYSMC0,:IIYS00,:IIYSMC,:MZFS00,:QKYHDJ,:MZYS00,:MZYSMC,:CZRQ00,:CZSJ00,:CZY000)";

            // This import query aliases its columns to the names used by the OPS table so that
            // each row can feed the insert. QKYHDJ joins the two grade names with '/', CZRQ00
            // takes the first 8 characters as a date and CZSJ00 takes the text from character 9.
            // IYS000 and IIYS00 both start from sszs00.
            string str = "SELECT  a.zyghid LSH000,a.SSXH00, TO_CHAR(a.ssbh00) SSM000,a.SSDJMC,\r\n" +
                            "                            a.SSMC00,to_date(a.yyssrq,'YYYYMMDD') SSRQ00,a.yysssj SSSJ00,\r\n" +
                            "                            a.SSYS00,a.ssysxm SSYSMC,a.sszs00 IYS000,a.sszsxm IYSMC0,a.sszs00 IIYS00,a.sszsxm IIYSMC,a.MZMC00 MZFS00,a.MZYS00,\r\n" +
                             "                            a.MZYSXM MZYSMC,(a.QKDJMC || '/' || a.YHDJMC) as QKYHDJ,to_date(substr(a.CZRQ00, 1, 8), 'YYYYMMDD') CZRQ00,substr(a.CZRQ00, 9, 10) CZSJ00,d.sfzss0 SSLB00,b.czy000,'Update' Flag\r\n" +
                             "                            FROM vw_ss_yw0000_dzbl a, ss_yw0000 b,ss_ywmx00 d WHERE a.ssmc00  is not null  and   a.SSDH00 = b.ssdh00 and d.ssdh00=a.SSDH00 and a.mzzybz='1' and (a.BASYXS is null or a.BASYXS ='1')  and b.SSZT00 in('0','2','4') and a.zyghid=";
            try
            {
                //加载手术信息==============================================
                if (dataSet.Tables["OPS"] != null)
                { dataSet.Tables["OPS"].Rows.Clear(); }
                // When XT_HISXTDBB is "9.0", rows are ordered by SSXH00 alone. Otherwise they are
                // ordered by SSLB00 descending, then date, time and sequence.
                if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != null && SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
                {
                    OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId + " ORDER BY  SSXH00 ", "OPS", ref dataSet, ref adapter2);
                }
                else
                {
                    OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId + " ORDER BY  sslb00 desc,ssrq00,sssj00 ,ssxh00 ", "OPS", ref dataSet, ref adapter2);
                }

                string sqlSelect = "select SSSFTB  from BA_BRZYXX where lsh000 = " + inHospitalId;
                DataTable dtSelect = OracleDataAccess.ExecuteDataSet(sqlSelect).Tables[0];
                //读取首次取数标识 TYPE  0 代表未取过手术数据 ，1 取过手术数据
                string TYPE = string.Empty;
                if (dtSelect != null && dtSelect.Rows.Count >= 1)
                {
                    // With no BA_BRZYXX row, TYPE stays empty. The branches below then treat it
                    // like "0", except that no flag update is made.
                    TYPE = dtSelect.Rows[0]["SSSFTB"].ToString();
                }


                //判断首页是否存在手术数据，如果存在，直接读取；如果不存在且未取过数，则从手术系统读取并保存到首页
                if (dataSet.Tables["OPS"] != null && dataSet.Tables["OPS"].Rows.Count > 0)
                {
                    dgvSs.DataSource = dataSet.Tables["OPS"];

                    if (TYPE == "0")//如果为取数
                    {
                        string str3 = "Update BA_BRZYXX set SSSFTB = '1' where lsh000 = " + inHospitalId;
                        OracleDataAccess.ExecuteNoneQuery(str3);
                    }
                }
                else if (TYPE == "1")////如果病案首页质控取过数，则直接取
                {
                    dgvSs.DataSource = dataSet.Tables["OPS"];
                }
                else
                {
                    // Returning here leaves dgvSs bound to whatever it showed before.
                    if (SystemUtil.GetSystemParameter("ZS_SSYWTOBASS", "Y") == "N")
                    {
                        return;
                    }
                    ////这里检测手术系统是否有手术信息
                    string sql4 = str + inHospitalId + " ORDER BY  SSXH00";
                    // The import fills the same OPS table and adapter2, so the rows below come
                    // from the surgery views, not from TabName.
                    OracleDataAccess.ExecuteUpdatableDataSet(sql4, "OPS", ref dataSet, ref adapter2);
                    DataRowCollection rows = dataSet.Tables["OPS"].Rows;
                    int count = rows.Count;

                    // When the name contains ';', the first assistant code and name go to
                    // IYS000/IYSMC0 and the second to IIYS00/IIYSMC. Parts after the second are
                    // dropped. Example: codes "101;102" with names "A;B" give 101/A and 102/B.
                    // Without ';', the second-assistant columns are emptied.
                    for (int i = 0; i < count; i++)
                    {
                        string iys00 = rows[i]["IYS000"].ToString();
                        string iysmc0 = rows[i]["IYSMC0"].ToString();
                        ////把名称为一一对应的存储
                        if (iysmc0.Contains(";"))
                        {
                            rows[i]["IYS000"] = iys00.Split(new char[] { ';' })[0];
                            rows[i]["IYSMC0"] = iysmc0.Split(new char[] { ';' })[0];
                            rows[i]["IIYS00"] = iys00.Split(new char[] { ';' })[1];
                            rows[i]["IIYSMC"] = iysmc0.Split(new char[] { ';' })[1];
                        }
                        else
                        {
                            rows[i]["IYS000"] = iys00;
                            rows[i]["IYSMC0"] = iysmc0;
                            rows[i]["IIYS00"] = "";
                            rows[i]["IIYSMC"] = "";
                        }
                        // The nurse-visit values are applied only when exactly one operation was
                        // imported, because that record has a single set of operation fields.
                        if (count == 1)
                        {
                            SetHxssxxToRow(inHospitalId, rows[i]);
                        }
                    }
                    ////这里保存到病案首页手术
                    foreach (DataRow dr in dataSet.Tables["OPS"].Rows)
                    {
                        ////获取身份为医生
                        int CZY000 = 0;
                        // Empty or non-numeric czy000 becomes 0.
                        int.TryParse(dr["czy000"].ToString(), out CZY000);

                        DbParameter[] parametersSave = new DbParameter[21];
                        parametersSave[0] = new OracleParameter(":LSH000", Convert.ToInt32(dr["LSH000"].ToString()));
                        parametersSave[1] = new OracleParameter(":SSXH00", Convert.ToInt32(dr["SSXH00"].ToString()));
                        parametersSave[2] = new OracleParameter(":SSLB00", dr["SSLB00"].ToString());
                        parametersSave[3] = new OracleParameter(":SSM000", dr["SSM000"].ToString());
                        parametersSave[4] = new OracleParameter(":SSMC00", dr["SSMC00"].ToString());
                        // The date is written back as yyyyMMdd text, the form the load query
                        // converts with to_date. An empty date stays empty.
                        parametersSave[5] = new OracleParameter(":SSRQ00", dr["SSRQ00"].ToString() != "" ? Convert.ToDateTime(dr["SSRQ00"].ToString()).ToString("yyyyMMdd") : "");
                        parametersSave[6] = new OracleParameter(":SSSJ00", dr["SSSJ00"].ToString());
                        // SSZL00 receives the SSDJMC value, the inverse of the SSZL00-to-SSDJMC
                        // alias in the load query.
                        parametersSave[7] = new OracleParameter(":SSZL00", dr["SSDJMC"].ToString());
                        parametersSave[8] = new OracleParameter(":SSYS00", dr["SSYS00"].ToString());
                        parametersSave[9] = new OracleParameter(":SSYSMC", dr["SSYSMC"].ToString());
                        parametersSave[10] = new OracleParameter(":IYS000", dr["IYS000"].ToString());
                        parametersSave[11] = new OracleParameter(":IYSMC0", dr["IYSMC0"].ToString());
                        parametersSave[12] = new OracleParameter(":IIYS00", dr["IIYS00"].ToString());
                        parametersSave[13] = new OracleParameter(":IIYSMC", dr["IIYSMC"].ToString());
                        parametersSave[14] = new OracleParameter(":MZFS00", dr["MZFS00"].ToString());
                        parametersSave[15] = new OracleParameter(":QKYHDJ", dr["QKYHDJ"].ToString());
                        parametersSave[16] = new OracleParameter(":MZYS00", dr["MZYS00"].ToString());
                        parametersSave[17] = new OracleParameter(":MZYSMC", dr["MZYSMC"].ToString());
                        // An empty operation date is kept empty, as for SSRQ00.
                        parametersSave[18] = new OracleParameter(":CZRQ00", dr["CZRQ00"].ToString() != "" ? Convert.ToDateTime(dr["CZRQ00"].ToString()).ToString("yyyyMMdd") : "");
                        parametersSave[19] = new OracleParameter(":CZSJ00", dr["CZSJ00"].ToString());
                        parametersSave[20] = new OracleParameter(":CZY000", CZY000);
                        OracleDataAccess.ExecuteNoneQuery(strSave, parametersSave);
                    }

                    // The flag is set only when the import produced rows. With none, the flag is
                    // left as it was and the import is attempted again on the next load.
                    if (dataSet.Tables["OPS"].Rows.Count > 0)
                    {
                        string sql2 = "Update BA_BRZYXX set SSSFTB = '1' where lsh000 = " + inHospitalId;
                        OracleDataAccess.ExecuteNoneQuery(sql2);
                    }

                    if (dataSet.Tables["OPS"] != null)
                    { dataSet.Tables["OPS"].Rows.Clear(); }

                    // The grid is reloaded from TabName so that it shows the saved rows with the
                    // columns of the load query. This reload orders by SSXH00 whatever XT_HISXTDBB
                    // is set to.
                    OracleDataAccess.ExecuteUpdatableDataSet(sql + inHospitalId + " ORDER BY  SSXH00 ", "OPS", ref dataSet, ref adapter2);
                    dgvSs.DataSource = dataSet.Tables["OPS"];
                }

            }
            catch (System.Exception ex)
            {
                // After an error, dgvSs keeps its earlier binding, and rows already inserted are
                // not reloaded.
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }


        #region 公共字典加载
        /// <summary>
        /// 初始化字典信息
        /// </summary>
        private void PrebindDataGridView()
        {
            //入院病情---------------
            List<NameValueEntity> RYBQ00List = CommonHandler.GetBasicDataByNameValue("XT_ZD0000", "",
                            "VALUE0", "DM0000", "ZDBM00 LIKE 'RYBQ00%'");
            // The entry list is shared by the grid column and cmbRYBQ00. Both use "Name" as the
            // value, so the displayed text is what gets stored.
            RYBQ00.DataSource = RYBQ00List;
            RYBQ00.DisplayMember = "Name";
            RYBQ00.ValueMember = "Name";

            cmbRYBQ00.DataSource = RYBQ00List;
            cmbRYBQ00.DisplayMember = "Name";
            cmbRYBQ00.ValueMember = "Name";

            //诊断类型--------------------
            string sql = "select DM0000,MC0000 from XT_ZDLB00  where DM0000 in ('1','3','4') order by DM0000";
            // Only categories 1, 3 and 4 are offered. Diagnosis dictionaries are filled through
            // adapter, and operation dictionaries through adapter2.
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "DiagnoseType", ref dataSet, ref adapter);
            clmZDLB00_.DataSource = dataSet.Tables["DiagnoseType"];
            clmZDLB00_.DisplayMember = "MC0000";
            clmZDLB00_.ValueMember = "DM0000";
            // When zdType is "0", the Chinese-medicine category column is bound to the ZYZDLB
            // codes a, b, e, f, d and j, ordered by PLXH00.
            if (zdType == "0")//中医 XT_ZDLB00表只有a治，b药；  XT_ZD0000表ZDBM00 为ZYZDLB才是
            {
                sql = "select DM0000,VALUE0 from XT_ZD0000 where ZDBM00='ZYZDLB' and DM0000 in ('a', 'b', 'e', 'f', 'd', 'j') order by PLXH00,DM0000";
                OracleDataAccess.ExecuteUpdatableDataSet(sql, "DiagnoseTypeZy", ref dataSet, ref adapter);
                clmZYZDLB_.DataSource = dataSet.Tables["DiagnoseTypeZy"];
                clmZYZDLB_.DisplayMember = "VALUE0";
                clmZYZDLB_.ValueMember = "DM0000";
            }



            //诊断治疗效果-----------
            sql = "select DM0000,MC0000 from XT_ZLXG00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "XT_ZLXG00", ref dataSet, ref adapter);
            clmZLXG00_.DataSource = dataSet.Tables["XT_ZLXG00"];
            clmZLXG00_.DisplayMember = "MC0000";
            clmZLXG00_.ValueMember = "DM0000";

            if (zdType == "0")//中医
            {
                // The same XT_ZLXG00 table backs both the Western and the Chinese-medicine effect
                // columns.
                clmZLXGZY_.DataSource = dataSet.Tables["XT_ZLXG00"];
                clmZLXGZY_.DisplayMember = "MC0000";
                clmZLXGZY_.ValueMember = "DM0000";
            }

            //是否一致---------
            sql = "select DM0000,MC0000 from XT_SFYZ00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "XT_SFYZ00", ref dataSet, ref adapter);
            clmSFYZ00_.DataSource = dataSet.Tables["XT_SFYZ00"];
            clmSFYZ00_.DisplayMember = "MC0000";
            clmSFYZ00_.ValueMember = "DM0000";

            if (zdType == "0")//中医
            {
                clmSFYZZY_.DataSource = dataSet.Tables["XT_SFYZ00"];
                clmSFYZZY_.DisplayMember = "MC0000";
                clmSFYZZY_.ValueMember = "DM0000";
            }

            //愈合等级-----------
            sql = "select YHDJBH,YHDJMC from BM_YHDJ00 order by YHDJBH";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "BM_YHDJ00", ref dataSet, ref adapter2);
            // The healing-grade value is the name (YHDJMC), so cells hold names. Here the members
            // are set before DataSource.
            clmYHDJMC.DisplayMember = "YHDJMC";
            clmYHDJMC.ValueMember = "YHDJMC";
            clmYHDJMC.DataSource = dataSet.Tables["BM_YHDJ00"];
            //手术等级-----------
            sql = "select * from BM_SSDJ00 t order by t.ssdjbh";
            OracleDataAccess.ExecuteUpdatableDataSet(sql,
                "BM_SSDJ00", ref dataSet, ref adapter2);
            cmlssdj00.DisplayMember = "SSDJMC";
            // Unlike most columns, the value is the code SSDJBH. This matches the ssdj00 column
            // that the load query derives from the grade name.
            cmlssdj00.ValueMember = "SSDJBH";
            cmlssdj00.DataSource = dataSet.Tables["BM_SSDJ00"];

            //切口等级-----------
            sql = "select QKDJBH,QKDJMC from BM_QKDJ00 order by QKDJBH";
            OracleDataAccess.ExecuteUpdatableDataSet(sql,
                "BM_QKDJ00", ref dataSet, ref adapter2);
            clmQKDJMC.DisplayMember = "QKDJMC";
            clmQKDJMC.ValueMember = "QKDJMC";
            clmQKDJMC.DataSource = dataSet.Tables["BM_QKDJ00"];


            //切口愈合------------
            sql = "SELECT ZDBM00,ZDMC00,DM0000,VALUE0,PYSM00,WBSM00,MRBZ00,WHBZ00 FROM XT_ZD0000 " +
                    "where ZDBM00 LIKE 'QKYHDJ%' order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql,
                "XT_ZD0000", ref dataSet, ref adapter2);
            clmQKYHDJ_.DisplayMember = "VALUE0";
            clmQKYHDJ_.ValueMember = "VALUE0";
            clmQKYHDJ_.DataSource = dataSet.Tables["XT_ZD0000"];



            //麻醉方式代码
            sql = "select DM0000 ,VALUE0 MZMC00 from xt_zd0000 where ZDBM00 ='MZFS00' ORDER BY PLXH00";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "BM_MZZD00", ref dataSet, ref adapter2);
            clmMZFS00_.DisplayMember = "MZMC00";
            // Anesthesia cells store the name MZMC00, and the import query also writes a name into
            // MZFS00.
            clmMZFS00_.ValueMember = "MZMC00";
            clmMZFS00_.DataSource = dataSet.Tables["BM_MZZD00"];



            //审核标记的下拉框
            List<NameValueEntity> SHPJListdgvDiagnoses1 = CommonHandler.GetBasicDataByNameValue("XT_ZD0000", "",
                            "VALUE0", "DM0000", "ZDBM00='SHPJZD'");
            SHPJ00.DataSource = SHPJListdgvDiagnoses1;
            SHPJ00.DisplayMember = "Name";
            SHPJ00.ValueMember = "Value";
            // NullValue only displays "正确" for empty cells. It does not store a value in the row.
            SHPJ00.DefaultCellStyle.NullValue = "正确";

            XYSHPJ00.DataSource = SHPJListdgvDiagnoses1;
            XYSHPJ00.DisplayMember = "Name";
            XYSHPJ00.ValueMember = "Value";
            XYSHPJ00.DefaultCellStyle.NullValue = "正确";

            XYSHPJ00.DataSource = SHPJListdgvDiagnoses1;
            // SSSHPJ00 has its members set before its DataSource, which is the shared review-mark
            // list.
            SSSHPJ00.DisplayMember = "Name";
            SSSHPJ00.ValueMember = "Value";
            SSSHPJ00.DefaultCellStyle.NullValue = "正确";
            SSSHPJ00.DataSource = SHPJListdgvDiagnoses1;
        }
        #endregion
        /// <summary>
        /// 加载西医诊断信息
        /// </summary>
        /// <param name="TabName"></param>
        private void ShowDiagnosesInfo(string TabName)
        {
            // With no inpatient or an empty type filter, the method returns and leaves
            // dgvDiagnoses1 on its previous data.
            if (inpatientPri.InHospitalId == 0)
            {
                return;
            }
            if (diagnoseTypeXy == "")
            {
                return;
            }



            // Only rows with ZDFS00 '1' are read. PLXHXS shows sort number '1' as '2' when
            // XT_XTCS00 ZS_SFGBCYZYZDSX is 'Y'. This query keys on inpatientPri.InHospitalId
            // rather than inHospitalId.
            string sql = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FWMC00,a.BWMC00,trim(a.FZBM00) FZBM00,a.FZMC00,trim(a.ZDM000) ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00, a.RYBQ00 ,a.ZDJB00,a.ZDBZ00,a.CRDJID,a.M16800,"
 + "  decode((select Trim(VALUE0) from XT_XTCS00 where NAME00='ZS_SFGBCYZYZDSX'),'Y',decode(b.PLXH00,'1','2',b.PLXH00),b.PLXH00)  PLXHXS,a.SHPJ00 from "
                                       + TabName + " a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and a.ZDFS00='1'";
            if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
            {
                // diagnoseTypeXy is inserted verbatim into the IN list, so it must already be a
                // comma-separated list of SQL literals. A value of "0" or null means no category
                // filter.
                sql += " and a.ZDLB00 in (" + diagnoseTypeXy + ")";
            }
            ////按病种归类再按照自定义来排序
            sql += " order by  a.ZDLB00, a.PLXH00 asc ,a.PLXH00,PLXHXS,a.ID0000";
            if (dataSetXyzd.Tables["Diagnoses"] != null)
            { dataSetXyzd.Tables["Diagnoses"].Rows.Clear(); }

            DbParameter[] parameters = new DbParameter[1];
            parameters[0] = new OracleParameter("ZYID00", inpatientPri.InHospitalId);
            // The fill goes through the shared adapter field, the same one the diagnosis
            // dictionary fills use.
            OracleDataAccess.ExecuteUpdatableDataSet(sql, parameters, "Diagnoses", ref dataSetXyzd, ref adapter);
            dgvDiagnoses1.DataSource = dataSetXyzd.Tables["Diagnoses"];
        }
        /// <summary>
        /// 显示中医诊断
        /// </summary>
        /// <param name="TabName"></param>
        private void ShowDiagnosesInfoZyzd(string TabName)
        {
            if (inpatientPri.InHospitalId == 0)
            {
                return;
            }
            if (diagnoseTypeZy == "")
            {
                return;
            }

            // Only rows with ZDFS00 '0' whose category exists in XT_ZD0000 under ZYZDLB are read.
            string sql = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.BWMC00,a.FWMC00,trim(a.ZDM000) ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDBZ00,a.SHPJ00 from "
                                       + TabName + " a, XT_ZD0000 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and b.ZDBM00='ZYZDLB' and a.ZDFS00='0' ";
            if (diagnoseTypeZy != null && diagnoseTypeZy != "0")
            {
                sql += " and a.ZDLB00 in (" + diagnoseTypeZy + ")";
            }

            // The decode maps sort number '1' to '2' and sorts descending as text. Example: '1'
            // and '3' become '2' and '3', so '3' comes first. As text, '10' sorts below '9'.
            sql += "  order by decode(b.PLXH00,'1','2',b.PLXH00) desc, a.PLXH00, a.ID0000 ";

            if (dataSetZyzd.Tables["DiagnosesZyzd"] != null)
            { dataSetZyzd.Tables["DiagnosesZyzd"].Rows.Clear(); }

            DbParameter[] parameters = new DbParameter[1];
            parameters[0] = new OracleParameter("ZYID00", inpatientPri.InHospitalId);
            // The Chinese-medicine grid has its own dataset and adapter, so refilling it leaves
            // the Western diagnosis grid untouched.
            OracleDataAccess.ExecuteUpdatableDataSet(sql, parameters, "DiagnosesZyzd", ref dataSetZyzd, ref adapterZyzd);

            dgvZyzd.DataSource = dataSetZyzd.Tables["DiagnosesZyzd"];
        }


    }

}
