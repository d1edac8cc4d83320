/*
 * Builds a control for editing one inpatient's diagnoses and operations, and handles its toolbar:
 * exit, save, copy, delete, set main diagnosis and reload. The constructors link each selector to
 * its own Hashtable and prepare the grids: dgvZyzd for 中医 diagnoses, dgvDiagnoses1 for 西医
 * diagnoses, dgvSs for operations and dgvBlzd for pathology. Delete and set-main only change the
 * grids and queue SQL text in m_ListOperSql. Save checks the grids, runs the save steps in order,
 * clears that queue and reloads. Save also sets IsUpdate, which makes the exit button raise
 * ShowMrOk instead of closing the parent form.
 */
namespace Medical.Resident.Diagnoses
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.OracleClient;
    using System.Windows.Forms;
    using Medical.Common.Util;
    using Medical.Entity.Common;

    public partial class CtrBASDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        [Category("自定义事件")]
        public event EventHandler<MouseEventArgs> RemoveClose;

        public event Medical.Common.Handler.CommonEventHandler ShowMrCancel;

        /// <summary>
        /// Raised by the exit button, in place of closing the parent form, when a save has run
        /// since the last exit.
        /// </summary>
        public event Medical.Common.Handler.CommonEventHandler ShowMrOk;

        private IContainer components = null;
        private DataSet dataSet = new DataSet();
        private DataAdapter adapter = new OracleDataAdapter();
        private DataSet dataSetZyzd = new DataSet();
        private DataSet dataSetXyzd = new DataSet();
        private DataAdapter adapterZyzd = new OracleDataAdapter();
        private DataAdapter adapter2 = new OracleDataAdapter();
        /// <summary>
        /// Source of InHospitalId for the DELETE statements that btnDel_Click queues.
        /// </summary>
        private InpatientEntity inpatientPri = new InpatientEntity();
        /// <summary>
        /// Copied from the entity at construction. The set-main UPDATE statements use this copy,
        /// not inpatientPri.
        /// </summary>
        private int inHospitalId = 0;
        /// <summary>
        /// Scratch text reused for each statement that btnMainDiagnoses_Click builds, before it is
        /// added to m_ListOperSql.
        /// </summary>
        private string sql = "";
        /// <summary>
        /// Many of these tables are assigned to a selector's ReturnObject in the constructors.
        /// Because a Hashtable is a reference type, the selector and this control then share the
        /// same instance.
        /// </summary>
        private Hashtable returnZyzd = new Hashtable();
        private Hashtable returnZyzh = new Hashtable();
        private Hashtable returnZDM = new Hashtable();
        private Hashtable returnDiagnoses = new Hashtable();
        private Hashtable returnCDiagnoses = new Hashtable();
        private Hashtable returnCharacter = new Hashtable();
        private Hashtable returnOPS = new Hashtable();
        private Hashtable returnXyFZMC = new Hashtable();
        private Hashtable returnBLZD = new Hashtable();
        private Hashtable returnYB = new Hashtable();
        private Hashtable returnZyzhFW = new Hashtable();
        private Hashtable returnZyzhBW = new Hashtable();
        private Hashtable returnXyzhFW = new Hashtable();
        private Hashtable returnXyzhBW = new Hashtable();
        private Hashtable returnSSBWMC = new Hashtable();
        private Hashtable returnSSFWMC = new Hashtable();
        private Hashtable returndoctor = new Hashtable();
        private Hashtable returnmz = new Hashtable();
        private Hashtable retrunSZ = new Hashtable();
        /// <summary>
        /// Pending DELETE and UPDATE statements from delete and set-main. They wait here until a
        /// save reaches its end, and then the list is replaced with an empty one. If a save stops
        /// early, they remain for the next save.
        /// </summary>
        private List<string> m_ListOperSql = new List<string>();
        private DataGridViewTextBoxEditingControl txtZyzd = null;
        private DataGridViewTextBoxEditingControl txtXyzd = null;
        /// <summary>
        /// Stays true unless the second constructor passes false. It controls whether the
        /// treatment-effect columns are shown and whether exit checks them.
        /// </summary>
        private bool IsVisible = true;
        private string sFlag00 = "0";
        public bool ICDNameReadOnly = false;
        public bool blnAudit = false;
        private Hashtable returnZLXT = new Hashtable();
        private DataGridViewTextBoxEditingControl txtZdzd = null;
        private Hashtable returnBlzd = new Hashtable();
        private Hashtable returnZlm = new Hashtable();
        /// <summary>
        /// Set by save once the diagnoses are stored. Read and reset by the exit button.
        /// </summary>
        private bool IsUpdate = false;
        private DiagnosisAliasMaintainHandler diagnosis = new DiagnosisAliasMaintainHandler();
        /// <summary>
        /// 是否检查治疗效果已添加项(为了实现“只能添加出院诊断的治疗效果”，因为控件同时用于出院诊断和门诊诊断的添加，所以添加此变量)
        /// </summary>
        private bool IsCheckZlXG = true;
        private string CurZdlb = string.Empty;


        /// <summary>
        /// Short form with no visibility options. It leaves IsVisible and IsCheckZlXG true, does
        /// not give opsSelector1 a return table, and keeps the grids' default AllowUserToAddRows.
        /// </summary>
        public CtrBASDiagnoses_Modify(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            this.InitializeComponent();
            try
            {
                this.sFlag00 = flag00;
                this.inpatientPri = tempInpatient;
                // A null tempInpatient throws here, and the catch below reports it. The rest of
                // the setup is then skipped.
                this.inHospitalId = tempInpatient.InHospitalId;
                this.zdType = SystemUtil.GetSystemParameter("ZS_YLLX00");
                // ZS_YLLX00 missing is treated as "0", and "0" is the only value that shows panel
                // 1 of splitContainer3.
                if (this.zdType == null)
                {
                    this.zdType = "0";
                }
                this.selZDBWMC_zy.ReturnObject = this.returnZyzhBW;
                this.selZDFWMC_zy.ReturnObject = this.returnZyzhFW;
                this.selZDBWMC_xy.ReturnObject = this.returnXyzhBW;
                this.selZDFWMC_xy.ReturnObject = this.returnXyzhFW;
                this.selSSBWMC.ReturnObject = this.returnSSBWMC;
                this.selSSFWMC.ReturnObject = this.returnSSFWMC;
                this.selZLBM.ReturnObject = this.returnZLXT;
                this.selectorZyzd.ReturnObject = this.returnZyzd;
                this.selectorZyzh.ReturnObject = this.returnZyzh;
                this.selFZMC00_XY.ReturnObject = this.returnXyFZMC;
                this.selBLZD.ReturnObject = this.returnBLZD;
                this.selSSZDWBYS.ReturnObject = this.returnYB;
                this.doctorSelector.ReturnObject = this.returndoctor;
                this.mulselZkys.ReturnObject = this.returnmz;
                this.selSZ.ReturnObject = this.retrunSZ;
                // Column generation is turned off before PrebindDataGridView. Binding a DataTable
                // then fills only the designer's columns, which the code looks up by name.
                this.dgvSs.AutoGenerateColumns = false;
                this.dgvDiagnoses1.AutoGenerateColumns = false;
                this.dgvZyzd.AutoGenerateColumns = false;
                this.PrebindDataGridView();
                // These are assigned after PrebindDataGridView, so any use of them during
                // prebinding sees the earlier values.
                this.diagnoseTypeXy = diagnoseTypeXy;
                this.diagnoseTypeZy = diagnoseTypeZy;
                if (this.zdType == "0")
                {
                    this.splitContainer3.Panel1Collapsed = false;
                }
                else
                {
                    this.splitContainer3.Panel1Collapsed = true;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病案室诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Full form. Beyond the short form, it links opsSelector1, disables the new-row line on
        /// the three editable grids, and applies the visibility and check flags.
        /// </summary>
        public CtrBASDiagnoses_Modify(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy, bool Visible,bool IsCheckZlXG)
        {
            this.InitializeComponent();
            try
            {
                this.sFlag00 = flag00;
                this.inpatientPri = tempInpatient;
                this.inHospitalId = tempInpatient.InHospitalId;
                this.zdType = SystemUtil.GetSystemParameter("ZS_YLLX00");
                if (this.zdType == null)
                {
                    this.zdType = "0";
                }
                this.selZDBWMC_zy.ReturnObject = this.returnZyzhBW;
                this.selZDFWMC_zy.ReturnObject = this.returnZyzhFW;
                this.selZDBWMC_xy.ReturnObject = this.returnXyzhBW;
                this.selZDFWMC_xy.ReturnObject = this.returnXyzhFW;
                this.selSSBWMC.ReturnObject = this.returnSSBWMC;
                this.selSSFWMC.ReturnObject = this.returnSSFWMC;
                this.selectorZyzd.ReturnObject = this.returnZyzd;
                this.selectorZyzh.ReturnObject = this.returnZyzh;
                this.selFZMC00_XY.ReturnObject = this.returnXyFZMC;
                this.selBLZD.ReturnObject = this.returnBLZD;
                this.selSSZDWBYS.ReturnObject = this.returnYB;
                this.selZLBM.ReturnObject = this.returnZLXT;
                this.opsSelector1.ReturnObject = returnOPS;
                this.doctorSelector.ReturnObject = this.returndoctor;
                this.mulselZkys.ReturnObject = this.returnmz;
                this.selSZ.ReturnObject = this.retrunSZ;
                this.dgvSs.AutoGenerateColumns = false;
                this.dgvZyzd.AutoGenerateColumns = false;
                this.dgvDiagnoses1.AutoGenerateColumns = false;
                this.PrebindDataGridView();
                this.diagnoseTypeXy = diagnoseTypeXy;
                this.diagnoseTypeZy = diagnoseTypeZy;
                // Same rule as the short constructor: every ZS_YLLX00 value other than "0"
                // collapses panel 1.
                this.splitContainer3.Panel1Collapsed = this.zdType != "0";
                {
                    this.dgvDiagnoses1.AllowUserToAddRows = false;
                    this.dgvSs.AllowUserToAddRows = false;
                    this.dgvZyzd.AllowUserToAddRows = false;
                }
                // IsVisible hides or shows the treatment-effect column in both diagnosis grids.
                // IsCheckZlXG alone can turn the exit check off while the columns stay visible.
                IsVisible = Visible;
                this.IsCheckZlXG = IsCheckZlXG;
                // Looking up a column by a name the grid lacks throws, and the catch reports it.
                this.dgvZyzd.Columns["clmZLXGZY_"].Visible = IsVisible;
                this.dgvDiagnoses1.Columns["clmZLXG00_"].Visible = IsVisible;

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病案室诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }
        
        /// <summary>
        /// Before leaving, the treatment-effect check runs only when XT_HISXTDBB equals "9.0" and
        /// both flags are true. Each failing cell gets ErrorText, and exit is cancelled until every
        /// flagged cell has a value.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The null test is followed by a plain string comparison. A missing parameter
            // therefore skips the check entirely.
            if (SystemUtil.GetSystemParameter("XT_HISXTDBB") != null && SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0")
            {
                if (IsVisible && IsCheckZlXG)
                {
                    bool result = true;
                    foreach (DataGridViewRow dr in this.dgvZyzd.Rows)
                    {
                        if (dr.IsNewRow) continue;
                        // A cell fails only when all of these hold: stored value DBNull, null or
                        // blank (Convert.ToString(null) gives ""); edited text ""; and ID cell Tag
                        // null. Example: a fresh row with DBNull, empty editor text and no Tag
                        // gets marked. The same row with a Tag set is not marked.
                        if (dr.Cells["clmZLXGZY_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZLXGZY_"].Value).Trim() == "")
                        {
                            if (dr.Cells["clmZLXGZY_"].EditedFormattedValue != null && dr.Cells["clmZLXGZY_"].EditedFormattedValue.ToString() == "")
                            {
                                if (dr.Cells["clmIDZY00_"].Tag == null && this.IsCheckZlXG)
                                {
                                    dr.Cells["clmZLXGZY_"].ErrorText = "请选择治疗效果";
                                    result = false;
                                }
                            }
                        }
                    }
                    foreach (DataGridViewRow dr in this.dgvDiagnoses1.Rows)
                    {
                        if (dr.IsNewRow) continue;
                        if (dr.Cells["clmZLXG00_"].Value == DBNull.Value || Convert.ToString(dr.Cells["clmZLXG00_"].Value).Trim() == "")
                        {
                            if (dr.Cells["clmZLXG00_"].EditedFormattedValue != null && dr.Cells["clmZLXG00_"].EditedFormattedValue.ToString() == "")
                            {
                                if (dr.Cells["clmID0000_"].Tag == null)
                                {
                                    dr.Cells["clmZLXG00_"].ErrorText = "请选择治疗效果";
                                    result = false;
                                }
                            }
                        }
                    }
                    // The ErrorText marks stay on the grids so the user can find the empty cells.
                    // The method returns before IsUpdate is read.
                    if (!result)
                    {
                        MessageBox.Show("请选择治疗效果");
                        return;
                    }
                }
            }
            //点击退出直接回到病案系统界面。
            if (IsUpdate)
            {
                IsUpdate = false;
                ShowMrOk();
            }
            else
            {
                IsUpdate = false;
                base.ParentForm.Close();
            }
        }

        /// <summary>
        /// Checks the grids, then saves in a fixed order. Each failed check shows a message and
        /// returns before any database step. Only a run with no failure and no exception shows
        /// 保存成功.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                int mainOperCount = 0;
                // Commits any cell still being edited, so the count below sees the checkbox values
                // the user just set.
                this.dgvSs.EndEdit();

                foreach (DataGridViewRow row in dgvSs.Rows)
                {
                    // The "as string" cast turns any non-string value into null, so only the
                    // string "1" counts as a main operation.
                    if ((row.Cells["clmZYSSCZ"].Value as string) == "1")
                    {
                        mainOperCount++;
                    }
                }

                // With at least one row, exactly one must be marked. Example: marks "1", "0", "1"
                // give a count of 2, and the save stops with the only-one message. A grid with no
                // rows skips this rule.
                if (this.dgvSs.Rows.Count > 0)
                {
                    if (mainOperCount == 0)
                    {
                        MessageBox.Show("请勾选一个主要手术或操作。");
                        return;
                    }
                    else if (mainOperCount > 1)
                    {
                        MessageBox.Show("只能勾选一个主要手术或操作。");
                        return;
                    }
                }

                int countZy = 0, countZhengHou = 0, countXy = 0;
                this.dgvZyzd.EndEdit();
                this.dgvDiagnoses1.EndEdit();

                // Per the messages, "a" is the main discharge disease and "b" the main syndrome.
                // Each may appear at most once, and zero is allowed.
                foreach (DataGridViewRow row in this.dgvZyzd.Rows)
                {
                    if ((row.Cells["clmZYZDLB_"].Value as string) == "a")
                        countZy++;
                    if ((row.Cells["clmZYZDLB_"].Value as string) == "b")
                        countZhengHou++;
                }
                if (countZhengHou > 1)
                {
                    MessageBox.Show("中医只能有一个出院主要症候");
                    return;
                }
                if (countZy > 1)
                {
                    MessageBox.Show("中医只能有一个出院主要疾病");
                    return;
                }
                // Category "3" in the 西医 grid is limited the same way: none or one, never two.
                foreach (DataGridViewRow row in this.dgvDiagnoses1.Rows)
                {
                    if ((row.Cells["clmZDLB00_"].Value as string) == "3")
                        countXy++;
                }
                if (countXy > 1)
                {
                    MessageBox.Show("西医只能有一个出院主要诊断。");
                    return;
                }

                //质控线新增提示
                if (SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N").ToUpper() == "Y")
                {
                    if (isExistsICD10(this.txtblbm.Text.Trim()) && String.IsNullOrEmpty(this.txtZLBM.Text.Trim()))
                    {
                        MessageBox.Show("当“病理诊断”的编码出现C00-C97、D00-D48开头的编码时，后方跟的新增的“肿瘤形态”必须填写！");
                        this.txtZLBM.Focus();
                        return;
                    }
                }
                // The save order is fixed: diagnoses first, then the modifications (record fields
                // and the queued SQL). If the diagnoses save fails, it stops before anything else
                // is saved, and the queued updates of 设为门诊主要诊断 run after the diagnoses
                // rows are rewritten. Pathology and the related step run only when ZS_ZYBASYQZ is on.
                if (!this.SaveDiagnoses("0"))
                {
                    return;
                }
                // A save makes 退出 close the dialog with OK.
                this.IsUpdate = true;
                this.SaveModify();
                if (SystemUtil.GetSystemParameter("ZS_ZYBASYQZ", "N").ToUpper() == "Y")
                {
                    // A pathology failure returns after IsUpdate is already true. Exit will then
                    // raise ShowMrOk even though the later steps did not run.
                    if (!this.SaveBlzd())
                        return;
                    this.SaveZzd();
                }
                // When SaveOperation fails, the method returns before the queue is cleared. The
                // queued statements stay in m_ListOperSql for the next save.
                if (!this.SaveOperation())
                    return;
                // A fresh list is created only after every step succeeded. This keeps already-run
                // statements from being sent again on the next save.
                m_ListOperSql = new List<string>();
                // Reloads the diagnoses from BQ_BASZDB and refills the form, so the grids show
                // what was stored rather than the edited copies.
                this.ShowDiagnosesInfo("BQ_BASZDB");
                this.FillData();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
                return;
            }
            MessageBox.Show("保存成功！", "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// The focused grid decides what is copied. Operations and pathology go to CopyOperation
        /// and CopyBlzd and leave view null. The two diagnosis grids share the generic row copy
        /// below.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                DataTable table = null;
                DataGridView view = null;
                if (this.dgvSs.Focused)
                {
                    this.dgvZyzd.ClearSelection();
                    this.dgvDiagnoses1.ClearSelection();
                    this.dgvBlzd.ClearSelection();
                    this.CopyOperation();
                }
                else if (this.dgvZyzd.Focused)
                {
                    this.dgvSs.ClearSelection();
                    this.dgvDiagnoses1.ClearSelection();
                    this.dgvBlzd.ClearSelection();
                    view = this.dgvZyzd;
                }
                else if (this.dgvDiagnoses1.Focused)
                {
                    this.dgvSs.ClearSelection();
                    this.dgvZyzd.ClearSelection();
                    this.dgvBlzd.ClearSelection();
                    view = this.dgvDiagnoses1;
                }
                else if (this.dgvBlzd.Focused)
                {
                    this.dgvSs.ClearSelection();
                    this.dgvZyzd.ClearSelection();
                    this.dgvDiagnoses1.ClearSelection();
                    this.CopyBlzd();
                }
                else
                {
                    MessageBox.Show("请选择要复制的诊断或手术记录", "诊断管理");
                    return;
                }
                // Reached only for the two diagnosis grids. A grid with no current row has nothing
                // to copy.
                if (view != null && view.CurrentRow == null)
                {
                    MessageBox.Show("请选择要复制的诊断或手术记录", "诊断管理");
                    return;
                }
                if (view != null)
                {
                    // The grid row index is used directly as the DataTable index. This holds only
                    // while the grid shows the table rows unsorted and unfiltered.
                    index = view.CurrentRow.Index;
                    table = (DataTable)view.DataSource;
                    DataRow row = table.NewRow();
                    // The copy takes all values, then drops ID0000 so it is stored as a new record
                    // rather than overwriting the source.
                    row.ItemArray = table.Rows[index].ItemArray;
                    row["ID0000"] = DBNull.Value;
                    // Categories "3", "a" and "b", which save allows only once, become "4", "e"
                    // and "f" on the copy. The results are not tested by the later lines, so each
                    // value changes at most once. Example: "3" becomes "4" and stays "4".
                    row["ZDLB00"] = row["ZDLB00"].ToString() == "3" ? "4" : row["ZDLB00"].ToString();
                    row["ZDLB00"] = row["ZDLB00"].ToString() == "a" ? "e" : row["ZDLB00"].ToString();
                    row["ZDLB00"] = row["ZDLB00"].ToString() == "b" ? "f" : row["ZDLB00"].ToString();
                    // Inserting at index + 1 places the copy right under its source. Example:
                    // copying row 2 puts the copy at 3 and shifts the old row 3 to 4.
                    table.Rows.InsertAt(row, index + 1);
                    view.AllowUserToAddRows = false;
                    view.DataSource = table;
                    view.EndEdit();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Removes the current row of the focused grid after a Yes/No prompt. A row with a stored
        /// ID also queues a DELETE in m_ListOperSql. The database changes only when save runs the
        /// queue, so exit without save leaves the record in place.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                DataTable table = null;
                DataGridView view = null;
                if (this.dgvSs.Focused)
                {
                    if (!(this.dgvSs.Rows.Count > 0))
                    {
                        MessageBox.Show("当前没有手术记录", "诊断管理");
                        return;
                    }
                    if (MessageBox.Show("确定删除当前选择的手术？", "诊断管理", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    this.dgvZyzd.ClearSelection();
                    this.dgvDiagnoses1.ClearSelection();
                    index = this.dgvSs.CurrentRow.Index;

                    // An empty sequence number means the row was never stored, so removing it from
                    // the grid is enough.
                    if (this.dgvSs.Rows[index].Cells["clmSSXH00_"].Value == null)
                        this.dgvSs.Rows.Remove(this.dgvSs.Rows[index]);
                    else
                    {
                        // Example: InHospitalId 1001 and SSXH00 7 give "delete from BA_BASSSB
                        // where LSH000=1001 and SSXH00=7". The statement is built before the row
                        // is removed, while the cell can still be read.
                        string sqlDel = "delete from BA_BASSSB where LSH000=" + inpatientPri.InHospitalId + " and SSXH00=" + Convert.ToString(dgvSs.Rows[index].Cells["clmSSXH00_"].Value);
                        this.dgvSs.Rows.Remove(this.dgvSs.Rows[index]);
                        m_ListOperSql.Add(sqlDel);
                    }
                }
                else if (this.dgvZyzd.Focused)
                {
                    this.dgvSs.ClearSelection();
                    this.dgvDiagnoses1.ClearSelection();
                    view = this.dgvZyzd;
                    if (!(this.dgvZyzd.Rows.Count > 0))
                    {
                        MessageBox.Show("当前没有诊断记录", "诊断管理");
                        return;
                    }
                    if (MessageBox.Show("确定删除当前选择的诊断？", "诊断管理", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    index = view.CurrentRow.Index;
                    table = (DataTable)view.DataSource;

                    // Rows with no ID, either null or DBNull, exist only in the grid, for example
                    // copies made by btnCopy_Click.
                    if (this.dgvZyzd.Rows[index].Cells["clmIDZY00_"].Value == null || this.dgvZyzd.Rows[index].Cells["clmIDZY00_"].Value == DBNull.Value)
                        this.dgvZyzd.Rows.Remove(this.dgvZyzd.Rows[index]);
                    else
                    {
                        // The statement is filtered on both the patient and the row ID, so it
                        // affects only this patient's copy of the record.
                        string sqlDel = "delete from BQ_BASZDB where ZYID00=" + inpatientPri.InHospitalId + " and ID0000=" + Convert.ToString(dgvZyzd.Rows[index].Cells["clmIDZY00_"].Value);
                        this.dgvZyzd.Rows.Remove(this.dgvZyzd.Rows[index]);
                        m_ListOperSql.Add(sqlDel);
                    }
                    view.EndEdit();
                }
                else if (this.dgvDiagnoses1.Focused)
                {
                    if (!(this.dgvDiagnoses1.Rows.Count > 0))
                    {
                        MessageBox.Show("当前没有诊断记录", "诊断管理");
                        return;
                    }
                    this.dgvSs.ClearSelection();
                    this.dgvZyzd.ClearSelection();
                    view = this.dgvDiagnoses1;
                    if (MessageBox.Show("确定删除当前选择的诊断？", "诊断管理", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    index = view.CurrentRow.Index;
                    table = (DataTable)view.DataSource;
                    // Only a null ID counts as unsaved here. Any other value is queued for
                    // deletion.
                    if (this.dgvDiagnoses1.Rows[index].Cells["clmID0000_"].Value == null)
                        this.dgvDiagnoses1.Rows.Remove(this.dgvDiagnoses1.Rows[index]);
                    else
                    {
                        string sqlDel = "delete from BQ_BASZDB where ZYID00=" + inpatientPri.InHospitalId + " and ID0000=" + Convert.ToString(dgvDiagnoses1.Rows[index].Cells["clmID0000_"].Value);
                        this.dgvDiagnoses1.Rows.Remove(this.dgvDiagnoses1.Rows[index]);
                        m_ListOperSql.Add(sqlDel);
                    }
                    view.EndEdit();
                }
                else
                {
                    MessageBox.Show("请选择要删除的诊断或手术记录", "诊断管理");
                    return;
                }
                // This runs after the removal, so it only reports that no current row is left.
                // Nothing is undone.
                if (view != null && view.CurrentRow == null)
                {
                    MessageBox.Show("请选择要删除的诊断或手术记录", "诊断管理");
                    return;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Marks the chosen 门诊 diagnosis as the main one by queueing UPDATE statements on PLXH00.
        /// Nothing is written until save runs the queue.
        /// </summary>
        private void btnMainDiagnoses_Click(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                DataTable table = null;
                DataGridView view = null;
                if (this.dgvZyzd.Focused)
                {
                    view = this.dgvZyzd;
                }
                else if (this.dgvDiagnoses1.Focused)
                {
                    view = this.dgvDiagnoses1;
                }
                else
                {
                    MessageBox.Show("请选择要设置的诊断", "诊断管理");
                    return;
                }
                if (!(view.Rows.Count > 0))
                {
                    MessageBox.Show("请选择要设置的诊断", "诊断管理");
                    return;
                }
                index = view.CurrentRow.Index;
                table = (DataTable)view.DataSource;
                // The 中医 grid accepts only category "d" rows, and the 西医 grid only category "1"
                // rows. Other rows are refused with a message.
                if (this.dgvZyzd.Focused)
                {
                    if (Convert.ToString(view.Rows[index].Cells["clmZYZDLB_"].Value) != "d")
                    {
                        MessageBox.Show("请选择要设置的门诊疾病诊断", "诊断管理");
                        return;
                    }
                    //不为null且值为复制时，该行数据为复制的则不能使用该功能
                    if (view.Rows[index].Cells["clmIDZY00_"].Value != null && Convert.ToString(view.Rows[index].Cells["clmIDZY00_"].Tag) != "New")
                    {
                        // The order matters. First every "d" row of this patient with PLXH00 0 is
                        // reset to 1, then the chosen row is set to 0. Afterwards only the chosen
                        // row holds 0; reversing the two statements would reset it again.
                        sql = "update BQ_BASZDB set PLXH00=1  where ZYID00='" 
                            + this.inHospitalId + "' and  PLXH00=0 and ZDFS00 = 0 AND ZDLB00 = 'd'";
                        m_ListOperSql.Add(sql);
                         sql = "update BQ_BASZDB set PLXH00=0  where ZYID00='"
                            + this.inHospitalId + "' and ID0000=" + Convert.ToString(view.Rows[index].Cells["clmIDZY00_"].Value)
                            + " and ZDFS00 = 0 AND ZDLB00 = 'd'";
                        m_ListOperSql.Add(sql);
                        // A "j" row directly below the chosen "d" row is made main among "j" rows
                        // in the same way. Example: choosing row 4 with a "j" in row 5 queues two
                        // more updates for row 5's ID. The index + 1 test prevents reading past
                        // the last row.
                        if (index + 1 < view.Rows.Count && Convert.ToString(view.Rows[index + 1].Cells["clmZYZDLB_"].Value) == "j")
                        {
                            sql = "update BQ_BASZDB set PLXH00=1  where ZYID00='" + this.inHospitalId 
                                + "' and  PLXH00=0 and ZDFS00 = 0 AND ZDLB00 = 'j'";
                            m_ListOperSql.Add(sql);
                            sql = "update BQ_BASZDB set PLXH00=0  where ZYID00='"
                            + this.inHospitalId + "' and ID0000=" + Convert.ToString(view.Rows[index + 1].Cells["clmIDZY00_"].Value)
                            + " and ZDFS00 = 0 AND ZDLB00 = 'j'";
                            m_ListOperSql.Add(sql);
                        }
                        MessageBox.Show("设置成功，请点击保存", "诊断管理");
                    }
                    else
                    {
                        MessageBox.Show("请先保存已复制的门诊疾病诊断", "诊断管理");
                        return;
                    }
                }
                else if (this.dgvDiagnoses1.Focused)
                {
                    if (Convert.ToString(this.dgvDiagnoses1.Rows[index].Cells["clmZDLB00_"].Value) != "1")
                    {
                        MessageBox.Show("请选择要设置的门诊诊断", "诊断管理");
                        return;
                    }
                    if (view.Rows[index].Cells["clmID0000_"].Value != null && Convert.ToString(view.Rows[index].Cells["clmID0000_"].Tag) != "New")
                    {
                        // Same reset-then-set pair for category "1". The ZDFS00 filter is 1 here,
                        // against 0 in the 中医 branch.
                        sql = "update BQ_BASZDB set   PLXH00=1  where ZYID00='" + this.inHospitalId 
                            + "' and  PLXH00=0   and ZDFS00=1 AND ZDLB00 = '1'";
                        m_ListOperSql.Add(sql);
                        sql = "update BQ_BASZDB set   PLXH00=0  where ZYID00='"
                            + this.inHospitalId + "' and ID0000=" + Convert.ToString(this.dgvDiagnoses1.Rows[index].Cells["clmID0000_"].Value)
                            + "  and ZDFS00=1 AND ZDLB00 = '1'";
                        m_ListOperSql.Add(sql);
                        MessageBox.Show("设置成功，请点击保存", "诊断管理");
                    }
                    else
                    {
                        MessageBox.Show("请先保存已复制的门诊诊断", "诊断管理");
                        return;
                    }
                }
                view.EndEdit();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Lets the user choose which data to sync again, then runs BlzdSync or SsInfoSync for each
        /// checked item.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            try
            {
                //加载窗体判断
                Dictionary<string, int> dict = new Dictionary<string, int>();
                dict.Add("病理诊断", 0);
                dict.Add("手术", 1);
                Dictionary<string, bool> content = new Dictionary<string, bool>();
                content.Add("病理诊断", true);
                content.Add("手术", true);
                FormReload form = new FormReload();
                // The dialog gets the same dictionary instance, so its changes to the true/false
                // values are what the loop below reads. Both items start checked.
                form.Content = content;
                form.TopMost=true;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (KeyValuePair<string, bool> item in content)
                    {
                        if (item.Value == true)
                        {
                            switch (dict[item.Key])
                            {
                                case 0:
                                    this.BlzdSync();
                                    break;
                                case 1:
                                    this.SsInfoSync();
                                    break;
                            }
                        }
                    }
                    // This shows even when the user unchecked both items and nothing was synced.
                    MessageBox.Show("同步成功！", "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }


    }
}
