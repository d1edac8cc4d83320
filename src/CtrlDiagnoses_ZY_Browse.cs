/*
 * Shows an inpatient's diagnoses in two read-only grids: the right grid lists rows with
 * ZDFS00='1', and the left grid lists rows with ZDFS00='0' only when the ZS_YLLX00 parameter is
 * "0". The constructor stores the patient and the two category filters and reads that parameter.
 * It then runs PrebindDataGridView so the combo columns have lookup sources before either
 * diagnosis query binds rows. Lookup tables and the right grid's table share one DataSet and
 * adapter; the left grid has its own pair. Setup errors are shown and logged rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Data.OracleClient;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 诊断浏览
    /// </summary>
    public partial class CtrlDiagnoses_ZY_Browse : UserControl
    {
        /// <summary>
        /// Used as the message box title when setup fails.
        /// </summary>
        private string caption = "诊断信息浏览";

        private NameValueEntity[] diagSorts = null;
        private NameValueEntity[] cDiagSorts = null;
        /// <summary>
        /// Holds the lookup tables DiagnoseType, DiagnoseTypeZy, XT_ZLXG00 and XT_SFYZ00 plus the
        /// Diagnoses table, all filled through the adapter below.
        /// </summary>
        private DataSet dataSet = new DataSet();
        private DataAdapter adapter = new OracleDataAdapter();
        /// <summary>
        /// Kept apart from dataSet, so the DiagnosesZyzd table has its own adapter.
        /// </summary>
        private DataSet dataSetZyzd = new DataSet();
        private DataAdapter adapterZyzd = new OracleDataAdapter();

        /// <summary>
        /// Must be set before PrebindDataGridView runs, because that method reads it to decide
        /// which left-grid lookups to load.
        /// </summary>
        private string zdType;

        /// <summary>
        /// An InHospitalId of 0 makes both diagnosis loads return without querying.
        /// </summary>
        private InpatientEntity inpatientPri = new InpatientEntity();
        /// <summary>
        /// Category filter for each grid: "" skips the query, null or "0" loads every category, and
        /// anything else is a comma-separated code list.
        /// </summary>
        private string diagnoseTypeXy;
        private string diagnoseTypeZy;

        public CtrlDiagnoses_ZY_Browse(InpatientEntity tempInpatient, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            InitializeComponent();
            try
            {
                this.inpatientPri = tempInpatient;
                this.diagnoseTypeXy = diagnoseTypeXy;
                this.diagnoseTypeZy = diagnoseTypeZy;
                // The Chinese-medicine grid, its lookups and its query run only when this
                // parameter is "0" or missing; otherwise its panel stays collapsed and unbound.
                zdType = SystemUtil.GetSystemParameter("ZS_YLLX00", "0");
                // Runs before the queries so combo cells can map stored codes to names once rows
                // arrive.
                PrebindDataGridView();
                ShowDiagnosesInfo();
                if (zdType == "0")
                {
                    ShowDiagnosesInfoZyzd();
                    splitContainer1.Panel1Collapsed = false;
                }
                else
                {
                    splitContainer1.Panel1Collapsed = true;
                }
            }
            catch (Exception exp)
            {
                // A throw at any step skips the rest, so a grid may stay unbound and Panel1 keeps
                // its designer default of not collapsed.
                MessageBox.Show(exp.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp, "");
            }
        }

        /// <summary>
        /// 预先绑定
        /// </summary>
        private void PrebindDataGridView()
        {
            // Built in memory with codes 1 to 4, and the same DataTable instance backs the RYBQ00
            // columns of both grids.
            DataTable dataTableRYBQ00 = new DataTable();
            dataTableRYBQ00.Columns.Add("ID");
            dataTableRYBQ00.Columns.Add("Name");
            DataRow dr;
            dr = dataTableRYBQ00.NewRow();
            dr["ID"] = "1";
            dr["Name"] = "有";
            dataTableRYBQ00.Rows.Add(dr);
            dr = dataTableRYBQ00.NewRow();
            dr["ID"] = "2";
            dr["Name"] = "临床未确定";
            dataTableRYBQ00.Rows.Add(dr);
            dr = dataTableRYBQ00.NewRow();
            dr["ID"] = "3";
            dr["Name"] = "情况不明";
            dataTableRYBQ00.Rows.Add(dr);
            dr = dataTableRYBQ00.NewRow();
            dr["ID"] = "4";
            dr["Name"] = "无";
            dataTableRYBQ00.Rows.Add(dr);

            RYBQ00.DataSource = dataTableRYBQ00;
            RYBQ00.DisplayMember = "Name";
            RYBQ00.ValueMember = "ID";
            cmbRYBQ00.DataSource = dataTableRYBQ00;
            cmbRYBQ00.DisplayMember = "Name";
            cmbRYBQ00.ValueMember = "ID";

            string sql = "select DM0000,MC0000 from XT_ZDLB00 order by DM0000";
            // Each lookup query adds a named table to the shared dataSet, and that table is then
            // bound to a combo column by name.
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "DiagnoseType", ref dataSet, ref adapter);

            clmZDLB00_.DataSource = dataSet.Tables["DiagnoseType"];
            clmZDLB00_.DisplayMember = "MC0000";
            clmZDLB00_.ValueMember = "DM0000";
            if (zdType == "0")
            {
                // Category names for the left grid come from XT_ZD0000 rows with ZDBM00='ZYZDLB',
                // sorted by PLXH00 and then by code.
                sql = "select DM0000,VALUE0 from XT_ZD0000 where ZDBM00='ZYZDLB' order by PLXH00,DM0000";
                OracleDataAccess.ExecuteUpdatableDataSet(sql, "DiagnoseTypeZy", ref dataSet, ref adapter);

                clmZYZDLB_.DataSource = dataSet.Tables["DiagnoseTypeZy"];
                clmZYZDLB_.DisplayMember = "VALUE0";
                clmZYZDLB_.ValueMember = "DM0000";

            }
            sql = "select DM0000,MC0000 from XT_ZLXG00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "XT_ZLXG00", ref dataSet, ref adapter);

            clmZLXG00_.DataSource = dataSet.Tables["XT_ZLXG00"];
            clmZLXG00_.DisplayMember = "MC0000";
            clmZLXG00_.ValueMember = "DM0000";
          
            if (zdType == "0")
            {
                // The left grid reuses the same lookup tables as the right grid instead of
                // querying again.
                clmZLXGZY_.DataSource = dataSet.Tables["XT_ZLXG00"];
                clmZLXGZY_.DisplayMember = "MC0000";
                clmZLXGZY_.ValueMember = "DM0000";
            }

            sql = "select DM0000,MC0000 from XT_SFYZ00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "XT_SFYZ00", ref dataSet, ref adapter);

            clmSFYZ00_.DataSource = dataSet.Tables["XT_SFYZ00"];
            clmSFYZ00_.DisplayMember = "MC0000";
            clmSFYZ00_.ValueMember = "DM0000";
            if (zdType == "0")
            {
                clmSFYZZY_.DataSource = dataSet.Tables["XT_SFYZ00"];
                clmSFYZZY_.DisplayMember = "MC0000";
                clmSFYZZY_.ValueMember = "DM0000";
            }
        }
       

        private void ShowDiagnosesInfo()
        {           
            if (inpatientPri.InHospitalId == 0) return;
            if (diagnoseTypeXy == "") return;

            List<DbParameter> parms = new List<DbParameter>();
            parms.Add(new OracleParameter("ZYID00", inpatientPri.InHospitalId));
            string sql = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00, a.RYBQ00 ,a.ZDJB00  from BQ_BRZDXX a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and a.ZDFS00='1'";
            // Example: diagnoseTypeXy "'01', '02'" adds " and a.ZDLB00 in (:ZDLB0,:ZDLB1)" with
            // parameters ZDLB0="01" and ZDLB1="02".
            if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
            {
                sql += " and a.ZDLB00 in (" + BuildInParameters(diagnoseTypeXy, "ZDLB", parms) + ")";
            }
            sql += " order by b.PLXH00,a.PLXH00,a.ID0000";
            // Empties rows left from an earlier load so the named table holds only this query's
            // result.
            if(dataSet.Tables["Diagnoses"] != null)
            {
                dataSet.Tables["Diagnoses"].Rows.Clear(); 
            }
            OracleDataAccess.ExecuteUpdatableDataSet(sql, parms.ToArray(), "Diagnoses", ref dataSet, ref adapter);
            // Columns bind by DataPropertyName; ZDJB00 is selected only by this query and has a
            // column only in this grid.
            dgvDiagnoses1.DataSource = dataSet.Tables["Diagnoses"];
        }
        private void ShowDiagnosesInfoZyzd()
        {
            if (inpatientPri.InHospitalId == 0) return;
            if (diagnoseTypeZy == "") return;

            List<DbParameter> parms = new List<DbParameter>();
            parms.Add(new OracleParameter("ZYID00", inpatientPri.InHospitalId));
            // Unlike the right grid's query, this one joins category codes from XT_ZD0000 limited
            // to ZYZDLB, keeps ZDFS00='0' and does not select ZDJB00.
            string sql = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00  from BQ_BRZDXX a, XT_ZD0000 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and b.ZDBM00='ZYZDLB' and a.ZDFS00='0' ";
            if (diagnoseTypeZy != null && diagnoseTypeZy != "0")
            {
                sql += " and a.ZDLB00 in (" + BuildInParameters(diagnoseTypeZy, "ZDLB", parms) + ")";
            }
            sql += " order by b.PLXH00,a.PLXH00,a.ID0000";
            if(dataSetZyzd.Tables["DiagnosesZyzd"] != null)
            {
                dataSetZyzd.Tables["DiagnosesZyzd"].Rows.Clear();
            }
            OracleDataAccess.ExecuteUpdatableDataSet(sql, parms.ToArray(), "DiagnosesZyzd", ref dataSetZyzd, ref adapterZyzd);
            dgvZyzd.DataSource = dataSetZyzd.Tables["DiagnosesZyzd"];
        }

        /// <summary>
        /// 将逗号分隔的类别代码转换为绑定参数
        /// </summary>
        private static string BuildInParameters(string codes, string prefix, List<DbParameter> parms)
        {
            // Parameter indexes restart at 0 on each call, and each caller passes its own list, so
            // names never clash within one query.
            List<string> names = new List<string>();
            foreach (string part in codes.Split(','))
            {
                // Strips spaces and single quotes, so "'A'" and " A " both give A. An empty
                // segment, as in "A,,B", still becomes an empty-string parameter.
                string code = part.Trim().Trim('\'').Trim();
                string name = prefix + names.Count;
                names.Add(":" + name);
                parms.Add(new OracleParameter(name, code));
            }
            return string.Join(",", names.ToArray());
        }


    }
}
