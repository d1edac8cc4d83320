/*
 * Loads one inpatient's diagnoses, operations and discharge-summary fields into this
 * diagnosis-editing control, and provides static lookups for operation notes and outpatient
 * diagnosis names. Each constructor stores the patient and the ZS_YLLX00 mode in zdType, hands the
 * shared Hashtables to the selectors, calls PrebindDataGridView and then FillData, and finally
 * locks the grids against user-added rows and shows or collapses the traditional Chinese panel by
 * zdType. FillData fills the shared dataSet and, when a patient has no traditional Chinese or
 * Western outpatient diagnoses yet, copies rows from another category under new sequence ids and
 * saves them. Every loading step catches its own exceptions, shows a message box and logs the
 * error.
 */
using System;
using System.Windows.Forms;
using Medical.Entity.Common;
using System.Collections;
using System.Collections.Generic;
using Medical.Common.Util;
using Dal = Medical.Common.Data.OracleDataAccess;
using System.Data.OracleClient;
using System.Data.Common;
using System.Data;
using Medical.Common.Data;
using Medical.Common.Handler;
using System.ComponentModel;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 病案首页信息（新版）
    /// </summary>
    public partial class CtrlDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        #region "Events"
        /// <summary>
        /// The Category attribute only groups this event in the designer's property grid; add and
        /// remove forward to the removeClose delegate, so handlers attached here are the ones that
        /// delegate invokes.
        /// </summary>
        [Category("自定义事件")]
        public event EventHandler<MouseEventArgs> RemoveClose
        {
            add { removeClose += value; }
            remove { removeClose -= value; }
        }

        /// <summary>
        /// Subscriptions are kept in the showMrOk delegate.
        /// </summary>
        public event CommonEventHandler ShowMrOk
        {
            add { showMrOk += value; }
            remove { showMrOk -= value; }
        }

        /// <summary>
        /// Subscriptions are kept in the showMrCancel delegate.
        /// </summary>
        public event CommonEventHandler ShowMrCancel
        {
            add { showMrCancel += value; }
            remove { showMrCancel -= value; }
        }
        #endregion

        #region "Fields"
        /// <summary>
        /// Shared by FillData ("allDiagnoses", filled through adapter) and FillMedicalCaseOPSInfo
        /// ("OPS", filled through adapter2), so both tables live in one DataSet and each keeps its
        /// own adapter for later updates.
        /// </summary>
        DataSet dataSet = new DataSet();
        DataAdapter adapter = new OracleDataAdapter();
        DataSet dataSetZyzd = new DataSet();
        DataSet dataSetXyzd = new DataSet();
        DataAdapter adapterZyzd = new OracleDataAdapter();
        DataAdapter adapter2 = new OracleDataAdapter();
        InpatientEntity inpatientPri = new InpatientEntity();

        string zdbmStr = ""; //已选中的中医诊断编码   -- 编制病案用
        string zyzdStr = "";//已选中的中医诊断名称   -- 编制病案用
        string zySecion = "zysysz";
        int inHospitalId = 0;
        string sql = "";
        string zymzid = "";
        string xymzid = "";
        string brid = "";
        /// <summary>
        /// The Hashtables from here on are assigned as ReturnObject of the selector controls in the
        /// constructors.
        /// </summary>
        Hashtable returnZyzd = new Hashtable();
        Hashtable returnZyzh = new Hashtable();
        Hashtable returnZDM = new Hashtable();
        Hashtable returnDiagnoses = new Hashtable();
        Hashtable returnCDiagnoses = new Hashtable();
        Hashtable returnCharacter = new Hashtable();
        Hashtable returnOPS = new Hashtable();
        Hashtable returnXyFZMC = new Hashtable();
        Hashtable returnBLZD = new Hashtable();
        Hashtable returnYB = new Hashtable();
        /// <summary>
        /// 操作语句集合
        /// </summary>
        List<string> m_ListOperSql = new List<string>();
        /// <summary>
        /// The query ends with "a.zyghid=", so the caller must append the inpatient id; sszs00 is
        /// selected into both IYS000 and IIYS00 so FillMedicalCaseOPSInfo can split it into the
        /// first and second assistant.
        /// </summary>
        string sqlOPS = "SELECT  a.zyghid LSH000,a.SSXH00, TO_CHAR(a.ssbh00) SSM000,a.SSDJMC,\r\n" +
                           "                            a.SSMC00,to_date(a.yyssrq,'YYYYMMDD') SSRQ00,a.yysssj SSSJ00,\r\n" +
                           "                            a.SSYS00,a.ssysxm SSYSMC,a.sszs00 IYS000,a.sszsxm IYSMC0,a.sszs00 IIYS00,a.sszsxm IIYSMC,a.MZMC00 MZFS00,a.MZYS00,\r\n" +
                           "                            a.MZYSXM MZYSMC,(a.QKDJMC || '/' || a.YHDJMC) as QKYHDJ,to_date(substr(a.CZRQ00, 1, 8), 'YYYYMMDD') CZRQ00,substr(a.CZRQ00, 9, 10) CZSJ00,d.sfzss0 SSLB00,b.czy000,'Update' Flag\r\n" +
                           "                            FROM vw_ss_yw0000_dzbl a, ss_yw0000 b,ss_ywmx00 d WHERE a.ssmc00  is not null  and   a.SSDH00 = b.ssdh00 and d.ssdh00=a.SSDH00 and a.mzzybz='1' and (a.BASYXS is null or a.BASYXS ='1')  and b.SSZT00 in('0','2','4') and a.zyghid=";
        /// <summary>
        /// Also ends with an open "a.LSH000=" condition that expects the id appended; a stored code
        /// of '0' is shown as an empty SSM000.
        /// </summary>
        string sqlOPSFromBRSSXX = "SELECT ID0000,a.LSH000,a.SSXH00, decode(a.SSM000,'0','',a.ssm000) ssm000,a.SSZL00 SSDJMC,(select SSDJBH from BM_SSDJ00 where SSDJMC = sszl00) ssdj00,\r\n" +
                           "                            a.SSMC00,to_date(a.SSRQ00,'YYYYMMDD') SSRQ00,a.SSSJ00,\r\n" +
                           "                            a.SSYS00,a.SSYSMC,a.IYS000,a.IYSMC0,a.IIYS00,a.IIYSMC,a.MZFS00,a.MZYS00,\r\n" +
                           "                            a.MZYSMC,a.QKYHDJ,a.BWMC00,a.FWMC00,a.BCSM00 ,'Update' Flag,\r\n" +
                           "                            (select x.ssmc00 from xt_cm3000 x where x.cm3000=a.ssm000 ) BZSSMC\r\n" +
                           "                            FROM BA_BRSSXX a WHERE a.LSH000=";
        /// <summary>
        /// Bind-variable insert into BA_BRSSXX; the caller supplies SSXH00 itself, unlike
        /// NewinsertSql.
        /// </summary>
        string insertSql = " Insert into BA_BRSSXX(LSH000,SSXH00,SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000, IYSMC0,IIYS00,IIYSMC,\r\n" +
                 "                 MZFS00,QKYHDJ,MZYS00,MZYSMC,CZRQ00,CZSJ00,CZY000) values(:LSH000,:SSXH00,:SSLB00,:SSM000,:SSMC00,:SSRQ00,:SSSJ00,:SSZL00,:SSYS00,\r\n" +
                 "              :SSYSMC,:IYS000,:IYSMC0,:IIYS00,:IIYSMC,:MZFS00,:QKYHDJ,:MZYS00,:MZYSMC,:CZRQ00,:CZSJ00,:CZY000)";
        /// <summary>
        /// Placeholders: {0} is the category written into the result rows, {1} the inpatient id and
        /// {2} the category actually read, so FillData can read one category's rows while labelling
        /// them as another; ZDFS00='0' restricts it to traditional Chinese diagnoses.
        /// </summary>
        string sqlzyzd = "SELECT a.ID0000,a.BRID00,a.ZYID00,'{0}' ZDLB00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,A.RYBQ00,A.BWMC00,A.FWMC00 \r\n" +
                   "                   from BQ_BRZDXX a, XT_ZD0000 b where a.ZDLB00=b.DM0000 and a.ZYID00={1} and b.ZDBM00='ZYZDLB' and a.ZDFS00='0'  and a.ZDLB00 = '{2}' order by b.PLXH00,a.PLXH00,a.ID0000";
        /// <summary>
        /// Same columns without relabelling and with :ZYID00 bound; FillData passes it as the query
        /// that Dal.UpdateByQuerySql uses when saving the copied rows.
        /// </summary>
        string sqlzyzd1 = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,A.RYBQ00,A.BWMC00,A.FWMC00  \r\n" +
                   "                   from BQ_BRZDXX a, XT_ZD0000 b where a.ZDLB00=b.DM0000 and a.ZYID00= :ZYID00 and b.ZDBM00='ZYZDLB' and a.ZDFS00='0'  and a.ZDLB00 = '{0}' order by b.PLXH00,a.PLXH00,a.ID0000";
        /// <summary>
        /// Western counterpart of sqlzyzd (ZDFS00='1', joined to XT_ZDLB00) with the same
        /// {0}/{1}/{2} placeholders.
        /// </summary>
        string sqlxyzd = "SELECT a.ID0000,a.BRID00,a.ZYID00,'{0}' ZDLB00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDJB00,A.BWMC00,A.FWMC00  \r\n" +
                   "                   from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00={1} and a.ZDFS00='1' and a.ZDLB00 ='{2}' order by b.PLXH00,a.PLXH00,a.ID0000";
        /// <summary>
        /// Western counterpart of sqlzyzd1, used as the save query for copied Western rows.
        /// </summary>
        string sqlxyzd1 = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDJB00,A.BWMC00,A.FWMC00  \r\n" +
                   "                   from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00= :ZYID00 and a.ZDFS00='1' and a.ZDLB00 ='{0}' order by b.PLXH00,a.PLXH00,a.ID0000";
        /// <summary>
        /// SSXH00 is computed in the insert as the highest existing number for the same LSH000 plus
        /// one, so :LSH001 must carry the same value as :LSH000; with existing numbers 1 to 3 the
        /// new row gets 4, and with none nvl gives 0 and the row gets 1.
        /// </summary>
        string NewinsertSql = " Insert into BA_BRSSXX(LSH000,SSXH00,SSLB00,SSM000,SSMC00,SSRQ00,SSSJ00,SSZL00,SSYS00,SSYSMC,IYS000, IYSMC0,IIYS00,IIYSMC,\r\n" +
                 "                 MZFS00,QKYHDJ,MZYS00,MZYSMC,CZRQ00,CZSJ00,CZY000,FWMC00,BWMC00,BCSM00) values(:LSH000,(SELECT nvl(max(a.ssxh00),0)+1 FROM BA_BRSSXX a WHERE a.LSH000 =:LSH001),:SSLB00,:SSM000,:SSMC00,:SSRQ00,:SSSJ00,:SSZL00,:SSYS00,\r\n" +
                 "              :SSYSMC,:IYS000,:IYSMC0,:IIYS00,:IIYSMC,:MZFS00,:QKYHDJ,:MZYS00,:MZYSMC,:CZRQ00,:CZSJ00,:CZY000,:FWMC00,:BWMC00,:BCSM00)";
        DataGridViewTextBoxEditingControl txtZyzd = null;
        bool IsVisible = true;
        /// <summary>
        /// Stays "0" unless a constructor overwrites it with the flag00 argument.
        /// </summary>
        string sFlag00 = "0";
        public bool ICDNameReadOnly = false;
        public bool blnAudit = false;
        bool isModefyZd = false;
        bool IsCheckZlXG = true;
        bool IsUpdate = false;
        #endregion



        #region "Constructors"
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tempInpatient"></param>
        public CtrlDiagnoses_Modify(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            // InitializeComponent must run first, since the code after it uses the selectors,
            // grids and split container it creates.
            InitializeComponent();

            try
            {
                sFlag00 = flag00;
                inpatientPri = tempInpatient;
                inHospitalId = tempInpatient.InHospitalId;
                // GetSystemParameter may return null here, which the check below replaces with
                // "0".
                zdType = Common.Util.SystemUtil.GetSystemParameter("ZS_YLLX00");

                // If the system parameter is not set, the screen defaults to "0", which shows the
                // traditional Chinese panel and loads those diagnoses on reset.
                if (zdType == null)
                {
                    zdType = "0";
                }

                // The selectors get these Hashtables as their return objects; this constructor
                // does not assign one to opsSelector1.
                selectorZyzd.ReturnObject = returnZyzd;
                selectorZyzh.ReturnObject = returnZyzh;
                selFZMC00_XY.ReturnObject = returnXyFZMC;
                this.selBLZD.ReturnObject = returnBLZD;
                this.selSSZDWBYS.ReturnObject = returnYB;
                this.dgvSs.AutoGenerateColumns = false;
                this.dgvDiagnoses1.AutoGenerateColumns = false;
                this.dgvZyzd.AutoGenerateColumns = false;
                // PrebindDataGridView and FillData run before diagnoseTypeXy and diagnoseTypeZy
                // are assigned below, so loading cannot depend on those two values.
                PrebindDataGridView();
                FillData();

                // Set after loading; the DataSource assignments above do not re-enable adding
                // rows.
                this.dgvDiagnoses1.AllowUserToAddRows = false;
                this.dgvSs.AllowUserToAddRows = false;
                this.dgvZyzd.AllowUserToAddRows = false;
                this.diagnoseTypeXy = diagnoseTypeXy;
                this.diagnoseTypeZy = diagnoseTypeZy;

                // Only mode "0" shows Panel1 of splitContainer3; any other value collapses it.
                if (zdType == "0")
                {
                    this.splitContainer3.Panel1Collapsed = false;
                }
                else
                {
                    this.splitContainer3.Panel1Collapsed = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Same as the first constructor, but it also wires the Western name and operation
        /// selectors and lets the caller hide the treatment-outcome columns.
        /// </summary>
        public CtrlDiagnoses_Modify(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy, bool Visible, bool IsCheckZlXG)
        {
            InitializeComponent();

            try
            {
                sFlag00 = flag00;
                inpatientPri = tempInpatient;
                inHospitalId = tempInpatient.InHospitalId;
                zdType = Common.Util.SystemUtil.GetSystemParameter("ZS_YLLX00");

                if (zdType == null)
                {
                    zdType = "0";
                }

                selectorZyzd.ReturnObject = returnZyzd;
                selectorZyzh.ReturnObject = returnZyzh;
                selFZMC00_XY.ReturnObject = returnXyFZMC;
                selBLZD.ReturnObject = returnBLZD;
                this.selSSZDWBYS.ReturnObject = returnYB;
                // Unlike the first constructor, the operation selector also gets its return
                // Hashtable.
                opsSelector1.ReturnObject = returnOPS;

                this.dgvSs.AutoGenerateColumns = false;
                this.dgvZyzd.AutoGenerateColumns = false;
                this.dgvDiagnoses1.AutoGenerateColumns = false;
                PrebindDataGridView();
                FillData();

                this.dgvDiagnoses1.AllowUserToAddRows = false;
                this.dgvSs.AllowUserToAddRows = false;
                this.dgvZyzd.AllowUserToAddRows = false;
                this.diagnoseTypeXy = diagnoseTypeXy;
                this.diagnoseTypeZy = diagnoseTypeZy;
                // One-line form of the same collapse rule: only "0" shows the panel.
                this.splitContainer3.Panel1Collapsed = zdType != "0";

                // Stored after FillData, so loading itself runs as if both flags kept their
                // defaults of true.
                IsVisible = Visible;
                this.IsCheckZlXG = IsCheckZlXG;

                // The outcome columns are looked up by name; if either column name is not in its
                // grid the indexer yields null, the resulting exception is caught below and
                // reported.
                this.dgvZyzd.Columns["clmZLXGZY_"].Visible = this.IsVisible;
                this.dgvDiagnoses1.Columns["clmZLXG00_"].Visible = this.IsVisible;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 构造函数，不包含诊断类型
        /// </summary>
        /// <param name="tempInpatient"></param>
        public CtrlDiagnoses_Modify(InpatientEntity tempInpatient, string flag00)
        {
            InitializeComponent();

            try
            {
                sFlag00 = flag00;
                inpatientPri = tempInpatient;
                inHospitalId = tempInpatient.InHospitalId;
                // The two-argument GetSystemParameter overload supplies "0" as the default, so
                // this constructor needs no null check.
                zdType = Common.Util.SystemUtil.GetSystemParameter("ZS_YLLX00", "0");
                selectorZyzd.ReturnObject = returnZyzd;
                selectorZyzh.ReturnObject = returnZyzh;
                selFZMC00_XY.ReturnObject = returnXyFZMC;
                selBLZD.ReturnObject = returnBLZD;
                this.selSSZDWBYS.ReturnObject = returnYB;
                opsSelector1.ReturnObject = returnOPS;

                this.dgvSs.AutoGenerateColumns = false;
                this.dgvDiagnoses1.AutoGenerateColumns = false;
                this.dgvZyzd.AutoGenerateColumns = false;
                PrebindDataGridView();
                FillData();

                this.dgvDiagnoses1.AllowUserToAddRows = false;
                this.dgvSs.AllowUserToAddRows = false;
                this.dgvZyzd.AllowUserToAddRows = false;
                // With no types given, both diagnosis types are set to empty strings.
                diagnoseTypeXy = "";
                diagnoseTypeZy = "";
                if (zdType == "0")
                {
                    this.splitContainer3.Panel1Collapsed = false;
                }
                else
                {
                    this.splitContainer3.Panel1Collapsed = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }


        #endregion

        #region "Methods"

        /// <summary>
        /// Updates the ids on the stored patient entity and reloads through ShowDiagnosesInfo; the
        /// traditional Chinese diagnoses are reloaded only in mode "0", matching the panel that the
        /// constructors show only in that mode.
        /// </summary>
        public void ResetInpatient(int inHospitalId, int id)
        {
            try
            {
                this.inpatientPri.InHospitalId = inHospitalId;
                this.inpatientPri.Id = id;
                ShowDiagnosesInfo();

                if (zdType == "0")
                {
                    ShowDiagnosesInfoZyzd();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void FillData()
        {
            try
            {
                //非手术诊断-------
                if (dataSet.Tables["allDiagnoses"] != null)
                {
                    dataSet.Tables["allDiagnoses"].Rows.Clear();
                }

                // The id is concatenated into the SQL as an int; the SF_ZS_ZDMCFWBW_DZBL function
                // builds the displayed name from FWMC00, BWMC00, ZDMC00 and ZDBZ00, and BZZDMC
                // takes the first matching ICD name from XT_ICD900.
                Dal.ExecuteUpdatableDataSet("select ID0000,ZYID00,ZDLB00,ZDM000 as ZDBM00," +
                    "SF_ZS_ZDMCFWBW_DZBL(FWMC00,BWMC00,ZDMC00,ZDBZ00) ZDMC00," +
                    "ZLXG00 as ZLXGDM,ZDFS00, ZDFSMC,ZDLBMC,RYBQ00,BWMC00,FWMC00,ZDPLXH," +
                    "(select JBMC00 from XT_ICD900 x where x.ICD900=ZDM000 and rownum<=1) BZZDMC  from VW_BQ_BRZDXX_DZBL where ZYID00="
                        + inHospitalId + " order by ZDLB00,PLXH00,ZDPLXH,ID0000", "allDiagnoses", ref this.dataSet, ref adapter);

                DataTable dtTempAllZd = this.dataSet.Tables["allDiagnoses"].Clone();
                DataRow[] dtAllZd = this.dataSet.Tables["allDiagnoses"].Select("ZDLB00 in( 'b' ,'a' ,'e' , 'f','3' ,'4', '5','d','j') ");
                DataRowsChangeToDataTable(dtAllZd, dtTempAllZd);

                // Copy gives a detached snapshot, so the Select calls below see the rows as loaded
                // even though the copy and save steps that follow write new rows to the database.
                DataTable dtAll = this.dataSet.Tables["allDiagnoses"].Copy();
                DataRow[] drZyzd;
                DataRow[] drZyzh;
                // The existence of traditional Chinese category 'd' rows decides whether anything
                // is copied; if at least one exists, nothing is written.
                if (dtAll.Select(" ZDFS00 = 0 AND ZDLB00 = 'd'", "ZDPLXH").Length > 0)
                {
                    drZyzd = dtAll.Select("ZDFS00=0 AND ZDLB00 = 'd'", "ZDPLXH");
                    drZyzh = dtAll.Select("ZDFS00=0 AND ZDLB00 = 'j'", "ZDPLXH");
                }
                else
                {

                    // Reads category 'h' rows but labels them 'd', then category 'i' rows labelled
                    // 'j' below; both tables share the DataSet ds and the adapter adt.
                    string sqlTemp = string.Format(sqlzyzd, "d", inHospitalId, 'h');
                    DataSet ds = new DataSet();
                    DataAdapter adt = new OracleDataAdapter();
                    Dal.ExecuteUpdatableDataSet(sqlTemp, "Zymzjbzd", ref ds, ref adt);
                    sqlTemp = string.Format(sqlzyzd, "j", inHospitalId, 'i');
                    Dal.ExecuteUpdatableDataSet(sqlTemp, "Zymzzhzd", ref ds, ref adt);
                    string sqlsave = string.Format(sqlzyzd1, "d");
                    DbParameter[] parmz = new DbParameter[1];
                    parmz[0] = new OracleParameter(":ZYID00", inHospitalId);

                    // Clone copies only the schema of both tables, so every row added below is a
                    // new row and is written as an insert rather than an update.
                    DataSet dsInsZd = ds.Clone();
                    foreach (DataRow item in ds.Tables["Zymzjbzd"].Rows)
                    {
                        // Each copied row gets a fresh id from SQ_BQ_BRZDXX_ID0000 before its
                        // values are copied, so the new rows never reuse the source ids; for three
                        // 'h' rows three sequence numbers are drawn.
                        item["ID0000"] = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                        dsInsZd.Tables["Zymzjbzd"].Rows.Add(item.ItemArray);
                    }
                    // Saved with the category-'d' query and :ZYID00 bound to the inpatient id.
                    Dal.UpdateByQuerySql(sqlsave, parmz, "Zymzjbzd", ref dsInsZd, ref adt);

                    sqlsave = string.Format(sqlzyzd1, "j");
                    foreach (DataRow item in ds.Tables["Zymzzhzd"].Rows)
                    {
                        item["ID0000"] = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                        dsInsZd.Tables["Zymzzhzd"].Rows.Add(item.ItemArray);
                    }
                    Dal.UpdateByQuerySql(sqlsave, parmz, "Zymzzhzd", ref dsInsZd, ref adt);
                    // These selects run on dtAll, which was loaded before the copies were saved,
                    // so they find the source 'h' and 'i' rows, not the new ones.
                    drZyzd = dtAll.Select("ZDFS00=0 AND ZDLB00 = 'h' ");
                    drZyzh = dtAll.Select("ZDFS00=0 AND ZDLB00 =  'i'");
                }

                DataRow[] drXyzd;
                drXyzd = dtAll.Select("ZDFS00=1 AND ZDLB00 = '1'", "ZDPLXH");
                // Western counterpart: when there is no category '1' row, category '8' rows are
                // copied as '1' in the same way.
                if (!(drXyzd.Length > 0))
                {

                    string sqlTemp = string.Format(sqlxyzd, "1", inHospitalId, '8');
                    DataSet ds = new DataSet();
                    DataAdapter adt = new OracleDataAdapter();
                    Dal.ExecuteUpdatableDataSet(sqlTemp, "Xymzjbzd", ref ds, ref adt);
                    string sqlsave = string.Format(sqlxyzd1, "1");
                    DbParameter[] parmz = new DbParameter[1];
                    parmz[0] = new OracleParameter(":ZYID00", inHospitalId);


                    DataSet dsInsZd = ds.Clone();
                    foreach (DataRow item in ds.Tables["Xymzjbzd"].Rows)
                    {
                        item["ID0000"] = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                        dsInsZd.Tables["Xymzjbzd"].Rows.Add(item.ItemArray);
                    }
                    Dal.UpdateByQuerySql(sqlsave, parmz, "Xymzjbzd", ref dsInsZd, ref adt);

                    drXyzd = dtAll.Select("ZDFS00=1 AND ZDLB00 = '8'");
                }

                DataRow[] drZyzh1 = dtAll.Select("ZDFS00=0 AND ZDLB00 = 'c'");
                DataRow[] drZyzh2 = dtAll.Select("ZDFS00=0 AND ZDLB00 = 'g'");
                DataRow[] drXyzdPub1 = dtAll.Select("ZDFS00=1 AND ZDLB00 = '2'");
                DataRow[] drXyzdPub2 = dtAll.Select("ZDFS00 = 1 AND ZDLB00 = '6'");

                // Reads the pathology diagnosis, the SSZDWY text with its code and the discharge
                // date and time for this record; the fields are only filled when a row exists,
                // otherwise they keep their previous values.
                string sqlstr = "select BLZD00,BLZDBM,SSZDWY,SSZDBM,BLH000,CYRQ00,RYRQ00,CYSJ00 from VW_ZS_BASYXX_DZBL where LSH000="
                        + inHospitalId;
                DataSet tmpDs = new DataSet();
                tmpDs = Dal.ExecuteDataSet(sqlstr);
                if (tmpDs.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = tmpDs.Tables[0].Rows[0];
                    txtBlzd.Text = Convert.ToString(dr["BLZD00"]).Trim();
                    txtblbm.Text = dr["BLZDBM"].ToString();
                    txtSszdwbys.Text = Convert.ToString(dr["SSZDWY"]).Trim();
                    txtbm.Text = dr["SSZDBM"].ToString();
                    string cyrq = Convert.ToString(dr["CYRQ00"]);
                    string cysj = Convert.ToString(dr["CYSJ00"]);
                    if (!string.IsNullOrEmpty(cyrq))
                    {
                        // CYRQ00 is read as yyyyMMdd: characters 0-3, 4-5 and 6-7 become year,
                        // month and day and are joined with CYSJ00 as "yyyy-MM-dd time"; a shorter
                        // or non-numeric value makes Substring or ToDateTime throw into the catch
                        // below.
                        txtCyrq.Value = Convert.ToDateTime(cyrq.Substring(0, 4) + "-" + cyrq.Substring(4, 2) + "-" + cyrq.Substring(6, 2) + " " + cysj);

                    }
                    string ryrq = inpatientPri.InDate;
                    string bcz = ryrq;
                    string ryDj = inpatientPri.InTime;
                    if (!string.IsNullOrEmpty(ryrq))
                    {
                        // The admission date comes from the patient entity (InDate and InTime) in
                        // the same yyyyMMdd layout, but it is only set when the discharge-summary
                        // row exists.
                        txtRyrq.Value = Convert.ToDateTime(ryrq.Substring(0, 4) + "-" + ryrq.Substring(4, 2) + "-" + ryrq.Substring(6, 2) + " " + inpatientPri.InTime);
                    }
                }
                // Runs last, and only if nothing above threw.
                FillOPSInfo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void FillMedicalCaseOPSInfo()
        {
            try
            {
                // Clearing keeps a reload from appending the operations a second time.
                if (dataSet.Tables["OPS"] != null)
                {
                    dataSet.Tables["OPS"].Rows.Clear();
                }

                Dal.ExecuteUpdatableDataSet(sqlOPS + inHospitalId,
                    "OPS", ref dataSet, ref adapter2);
                DataRowCollection drc = dataSet.Tables["OPS"].Rows;
                int iLen = drc.Count;
                for (int i = 0; i < iLen; i++)
                {
                    string IYS000 = drc[i]["IYS000"].ToString();
                    string IYSMC0 = drc[i]["IYSMC0"].ToString();
                    // Splits the assistant fields on ';' into the first and second assistant:
                    // IYSMC0 "A;B" becomes IYSMC0 "A" and IIYSMC "B", and the codes in IYS000 are
                    // split the same way.
                    if (IYSMC0.Contains(";"))
                    {
                        drc[i]["IYS000"] = IYS000.Split(';')[0];
                        drc[i]["IYSMC0"] = IYSMC0.Split(';')[0];
                        drc[i]["IIYS00"] = IYS000.Split(';')[1];
                        drc[i]["IIYSMC"] = IYSMC0.Split(';')[1];
                    }
                    else
                    {
                        // Without ';' the value stays the first assistant and the second-assistant
                        // fields are blanked, since the query copied the same value into them.
                        drc[i]["IYS000"] = IYS000;
                        drc[i]["IYSMC0"] = IYSMC0;
                        drc[i]["IIYS00"] = "";
                        drc[i]["IIYSMC"] = "";
                    }

                }
                // Binding happens after the split so the grid shows the split values.
                dgvSs.DataSource = dataSet.Tables["OPS"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病案首页", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }


        /// <summary>
        /// 将BLXX中的手术信息填入行
        /// </summary>
        /// <param name="zyid00"></param> 
        /// <param name="rowSS"></param>
        private void SetHxssxxToRow(int zyid00, DataRow rowSS)
        {
            try
            {
                // The lookup uses the inHospitalId field; a null result or empty table leaves the
                // row unchanged.
                System.Data.DataTable dtHx = GetBlxxHxsj(inHospitalId);
                if (dtHx != null && dtHx.Rows.Count > 0)
                {
                    // Each field is copied only when the note has a non-empty value, so existing
                    // row values are never overwritten with blanks.
                    if (dtHx.Rows[0]["HXSSMC"] != null && dtHx.Rows[0]["HXSSMC"].ToString() != "")
                    {
                        rowSS["SSMC00"] = dtHx.Rows[0]["HXSSMC"].ToString().Trim();
                    }
                    if (dtHx.Rows[0]["HXMZFF"] != null && dtHx.Rows[0]["HXMZFF"].ToString() != "")
                    {
                        rowSS["MZFS00"] = dtHx.Rows[0]["HXMZFF"].ToString().Trim();
                    }
                    if (dtHx.Rows[0]["HXMZYS"] != null && dtHx.Rows[0]["HXMZYS"].ToString() != "")
                    {
                        rowSS["MZYSMC"] = dtHx.Rows[0]["HXMZYS"].ToString().Trim();
                    }
                    if (dtHx.Rows[0]["HXSSSJ"] != null && dtHx.Rows[0]["HXSSSJ"].ToString() != "")
                    {
                        // If HXSSSJ cannot be parsed as a date the exception is swallowed and
                        // SSRQ00 keeps its old value; the other fields set above stay set.
                        try
                        {
                            DateTime ss1 = System.DateTime.Parse(dtHx.Rows[0]["HXSSSJ"].ToString().Trim());
                            rowSS["SSRQ00"] = ss1;
                        }
                        catch (Exception)
                        {                            
                        }

                        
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
        /// 取出BLXX中的手术信息
        /// </summary>
        /// <param name="zyid00"></param>
        /// <returns></returns>
        public static System.Data.DataTable GetBlxxHxsj( int zyid00)
        {
            string sql = "";
            DataSet ds = null;
            try
            {
                // Reads the operation note fields of ZS_BLXX01 for this id; the id is concatenated
                // into the SQL.
                sql = "select HXSSSJ,HXSSMC,HXSZZD,HXMZFF,HXMZYS from ZS_BLXX01  where ZYID00=" + (zyid00.ToString());
                ds = Dal.ExecuteDataSet(sql);
                // Returns null instead of an empty table, so callers must test for null before
                // reading Rows.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return null;
                }
                else
                {
                    return ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

                // Errors are rethrown to the caller rather than shown here.
                throw ex;
            }


        }


        /// <summary>
        /// Returns the outpatient traditional Chinese diagnosis names (categories 'd' and 'j') for
        /// one admission as one string, or "" when there are none.
        /// </summary>
        public static string GetZYMZZDXX(string zyid00)
        {
            string sql = "";
            DataSet ds = null;
            string zd = "";
            try
            {
                long zyid = 0;
                // TryParse leaves zyid at 0 for non-numeric input, so the query then runs with
                // ZYID00 = 0.
                long.TryParse(zyid00, out zyid);
                sql = "select ZYID00,\r\n" +
                "       ZDLB00,\r\n" +
                "       ZDM000 as ZDBM00,\r\n" +
                "       ZDMC00,\r\n" +
                "       ZLXG00 as ZLXGDM,\r\n" +
                "       ZDFS00,\r\n" +
                "       ZDFSMC,\r\n" +
                "       ZDLBMC,\r\n" +
                "       RYBQ00\r\n" +
                "  from VW_BQ_BRZDXX_DZBL\r\n" +
                " where ZYID00 =" + zyid + " and ZDLB00 in('d','j') order by  PLXH00, ZDPLXH, ID0000";
                ds = Dal.ExecuteDataSet(sql);
                DataTable dtMZ = ds.Tables[0];
                if (dtMZ != null && dtMZ.Rows.Count > 0)
                {

                    string zddz = "";

                    // The first name is taken as is; every later name is appended to zddz followed
                    // by a full-width '；'.
                    for (int h = 0; h < dtMZ.Rows.Count; h++)
                    {
                        if (h == 0)
                        {
                            zd = zd + dtMZ.Rows[h]["ZDMC00"].ToString();

                        }
                        else
                        {
                            zddz = zddz + dtMZ.Rows[h]["ZDMC00"].ToString() + "；";
                        }

                    }
                    // Drops the trailing '；' and appends the rest directly after the first name,
                    // so names "A", "B", "C" give zd "A" and zddz "B；C；", and the result is
                    // "AB；C".
                    if (zddz != "")
                    {
                        zd = zd + zddz.Substring(0, zddz.Length - 1);
                    }

                }

                return zd;
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }

        #endregion
    }
}
