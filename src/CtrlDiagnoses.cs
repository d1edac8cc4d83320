/*
 * Shows and edits one inpatient's diagnosis rows in a grid bound to the "Diagnoses" table of a
 * DataSet, and writes changes back through an adapter. The lookup tables for the combo columns and
 * the diagnosis rows share that dataSet and adapter. The constructor or ResetInpatient sets the
 * patient id and reloads the rows. RowEnter seeds default values, EditingControlShowing enforces
 * which cells must be filled first, and the dictionary selectors or the category dialog write code
 * and name cells. Save validates every row, sends the changes to the database, then offers to open
 * an infectious-disease report form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OracleClient;
using System.Collections;
using Medical.Common.Data;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Control.DictionarySelector;


namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses : ResidentControl.ResidentControl
    {
        public string nowDate;
        public string nowTime;
        /// <summary>
        /// Choices for clmZDLX00. CheckDgvDiagnosesData and EditingControlShowing address the
        /// entries by index: [0] is value "0" (TCM) and [1] is value "1" (Western). Reordering the
        /// array changes which rows they treat as TCM or Western.
        /// </summary>
        NameValueEntity[] diagSorts = null;
        /// <summary>
        /// Choices for clmZYZDLX. CheckDgvDiagnosesData treats index [2] (value "3") as the only
        /// kind that needs no diagnosis code.
        /// </summary>
        NameValueEntity[] cDiagSorts = null;
        /// <summary>
        /// Holds the three lookup tables loaded by PrebindDataGridView and the "Diagnoses" table
        /// the grid is bound to.
        /// </summary>
        DataSet dataSet = new System.Data.DataSet();
        /// <summary>
        /// Passed by ref to every ExecuteUpdatableDataSet call in this class, so one adapter serves
        /// both the lookup loads and the diagnosis load. SaveDiagnosesInfo sets its select text
        /// back before updating.
        /// </summary>
        System.Data.Common.DataAdapter adapter = new OracleDataAdapter();
        /// <summary>
        /// Query prefix ending in "ZYID00=". The patient id is appended as text both when loading
        /// and when saving.
        /// </summary>
        string sql = "";
        /// <summary>
        /// Zero means no patient; ShowDiagnosesInfo loads nothing in that case.
        /// </summary>
        int inHospitalId = 0;
        /// <summary>
        /// Each selector fills one of these tables when an entry is picked; the constructor wires
        /// them in as ReturnObject. The OnValueChanged handlers read keys such as RETURNNAME from
        /// them.
        /// </summary>
        Hashtable returnDiagnoses = new Hashtable();
        Hashtable returnCDiagnoses = new Hashtable();
        Hashtable returnCharacter = new Hashtable();
        Hashtable returnDoctor = new Hashtable();
        /// <summary>
        /// The KeyUp handlers use these edit boxes' position and text to place the matching
        /// selector. The OnValueChanged handlers write the chosen name back into them.
        /// </summary>
        DataGridViewTextBoxEditingControl txtDiagnoses = null;
        DataGridViewTextBoxEditingControl txtCDiagnoses = null;
        DataGridViewTextBoxEditingControl txtCharacter = null;
        DataGridViewTextBoxEditingControl txtDoctor = null;
        /// <summary>
        /// Loads the lookups before the patient's rows. Any failure is shown in a message box and
        /// logged, and the control is still constructed, possibly with an empty grid.
        /// </summary>
        public CtrlDiagnoses(int inHospitalId)
        {
            InitializeComponent();
   
            try
            {
                this.inHospitalId = inHospitalId;
                nowDate = SystemUtil.BeginDate;
                nowTime = SystemUtil.BeginTime;
                sql = "select ZYID00,ZDXH00,ZDLX00,ZDLB00,ZYZDLX,ZDBM00,ZDMC00,FZBM00,ZDRQ00,ZDSJ00,ZLXGDM,SFYZDM,YS0000,ZWXM00,CZRQ00,CZSJ00,CZY000 from BA_BRZD01 where ZYID00=";
                // Each selector writes its picked entry into the hashtable given here, and the
                // matching OnValueChanged handler then reads that hashtable.
                this.selectorDiagnoses.ReturnObject = returnDiagnoses;
                this.selectorCDiagnoses.ReturnObject = returnCDiagnoses;
                this.selectorCharacter.ReturnObject = returnCharacter;
                this.selectorDoctor.ReturnObject = returnDoctor;
                PrebindDataGridView();
                ShowDiagnosesInfo();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// Switches the control to another patient and reloads that patient's rows. The lookup
        /// columns are not reloaded.
        /// </summary>
        public override void ResetInpatient(int inHospitalId)
        {
            try
            {
                this.inHospitalId = inHospitalId;
                // nowDate and nowTime are set here and in the constructor, and dgvDiagnoses_RowEnter uses them as
                // the default diagnosis and operation date and time for new rows.
                nowDate = SystemUtil.BeginDate;
                nowTime = SystemUtil.BeginTime;
                // Runs after inHospitalId is set because the load query appends that id. With an
                // id of 0 the grid keeps the rows it already shows.
                ShowDiagnosesInfo();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        public void SetControlEnable(bool enable)
        {
            toolStrip1.Visible = false;
            // The grid becomes read-only when enable is false and editable when enable is true.
            this.dgvDiagnoses.ReadOnly = !enable;
        }
        /// <summary>
        /// 初始化下拉框控件
        /// </summary>
        private void PrebindDataGridView()
        {
            string sql;
            // Combo columns store the Value strings and show the Name. clmZDLX00 and clmZYZDLX use
            // fixed in-memory lists; the other three combo columns use code tables read from the
            // database.
            this.diagSorts = new NameValueEntity[]
            {
                new NameValueEntity("中医诊断","0"),
                new NameValueEntity("西医诊断","1")
            };
            this.cDiagSorts = new NameValueEntity[]
            {
                new NameValueEntity("主病","1"),
                new NameValueEntity("主症","2"),
                new NameValueEntity("其它","3")
            };
            this.clmZDLX00.DisplayMember = "Name";
            this.clmZDLX00.ValueMember = "Value";
            this.clmZDLX00.DataSource = this.diagSorts;
            this.clmZYZDLX.DisplayMember = "Name";
            this.clmZYZDLX.ValueMember = "Value";
            this.clmZYZDLX.DataSource = this.cDiagSorts;

            // Each code table goes into its own named table in the shared dataSet, with DM0000 as
            // the stored value and MC0000 as the shown text. A code stored in a diagnosis row but
            // absent from its table raises the grid's DataError, which dgvDiagnoses_DataError
            // handles.
            sql = "select DM0000,MC0000 from XT_ZDLB00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "DiagnoseType", ref dataSet, ref adapter);
            this.clmZDLB00.DataSource = this.dataSet.Tables["DiagnoseType"];
            this.clmZDLB00.DisplayMember = "MC0000";
            this.clmZDLB00.ValueMember = "DM0000";

            sql = "select DM0000,MC0000 from XT_ZLXG00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "XT_ZLXG00", ref dataSet, ref adapter);
            this.clmZLXGDM.DataSource = this.dataSet.Tables["XT_ZLXG00"];
            this.clmZLXGDM.DisplayMember = "MC0000";
            this.clmZLXGDM.ValueMember = "DM0000";

            sql = "select DM0000,MC0000 from XT_SFYZ00 order by DM0000";
            OracleDataAccess.ExecuteUpdatableDataSet(sql, "XT_SFYZ00", ref dataSet, ref adapter);
            this.clmSFYZDM.DataSource = this.dataSet.Tables["XT_SFYZ00"];
            this.clmSFYZDM.DisplayMember = "MC0000";
            this.clmSFYZDM.ValueMember = "DM0000";
        }
        /// <summary>
        /// 显示诊断数据
        /// </summary>
        private void ShowDiagnosesInfo()
        {
            // No patient selected: the grid stays bound to whatever it showed before.
            if (this.inHospitalId == 0)
            {
                return;
            }
            if(dataSet.Tables["Diagnoses"]!=null)
            {
                // Rows.Clear removes the previous patient's rows from the table outright. They are
                // not marked deleted, so a later Update will not delete them from the database.
                // The reload then starts from an empty table.
                dataSet.Tables["Diagnoses"].Rows.Clear();
            }
            // Loads the current patient's rows into the "Diagnoses" table. Rebinding the grid
            // picks up the table that the first load created.
            OracleDataAccess.ExecuteUpdatableDataSet(this.sql + this.inHospitalId, "Diagnoses", ref dataSet, ref adapter);
            this.dgvDiagnoses.DataSource = this.dataSet.Tables["Diagnoses"];
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        private bool CheckDgvDiagnosesData()
        {
            // Starts as valid and turns false on any failing row. Every row is still checked, so
            // each bad cell gets its error text before the single warning appears.
            bool flage = true;

            this.dgvDiagnoses.EndEdit();
            // Moving the current cell to the last row's category cell takes focus off the row
            // being edited. That pushes the row's values into the bound table before they are
            // checked.
            this.dgvDiagnoses.CurrentCell = this.dgvDiagnoses["clmZDLB00", this.dgvDiagnoses.Rows.Count - 1];
            foreach (DataGridViewRow row in this.dgvDiagnoses.Rows)
            {
                // The placeholder row for new entries holds no data and is never validated.
                if (row.IsNewRow)
                {
                    continue;
                }
                // TCM rows (type "0") must name a TCM kind. Kind "3" needs no code, while kinds
                // "1" and "2" need one. Example: type "0", kind "2", blank code gives the name
                // cell an error and the method returns false.
                if (Convert.ToString(row.Cells["clmZDLX00"].Value) == this.diagSorts[0].Value.ToString())
                {
                    if (row.Cells["clmZYZDLX"].Value == null || row.Cells["clmZYZDLX"].Value == DBNull.Value)
                    {
                        row.Cells["clmZYZDLX"].ErrorText = "请选择中医诊断类型";
                        flage = false;
                    }
                    else if (Convert.ToString(row.Cells["clmZYZDLX"].Value) == this.cDiagSorts[2].Value.ToString())
                    {
                        //设置辅助码为空值
                        row.Cells["clmZDBM00"].Value = " ";
                        row.Cells["clmFZBM00"].Value = " ";
                    }
                    else
                    {
                        //设置辅助码为空值
                        row.Cells["clmFZBM00"].Value = " ";
                        // The error goes on the name cell because the code cell is read-only and
                        // is filled only by picking a name.
                        if (row.Cells["clmZDBM00"].Value == DBNull.Value || Convert.ToString(row.Cells["clmZDBM00"].Value).Trim() == "")
                        {
                            row.Cells["clmZDMC00"].ErrorText = "请输入内容";
                            flage = false;
                        }
                    }
                }
                else if (Convert.ToString(row.Cells["clmZDLX00"].Value) == this.diagSorts[1].Value.ToString())
                {
                    // Western rows (type "1") get kind "0", a value that is not in cDiagSorts.
                    // Like TCM main rows, they must have a code.
                    row.Cells["clmZYZDLX"].Value = "0";
                    if (row.Cells["clmZDBM00"].Value == DBNull.Value || Convert.ToString(row.Cells["clmZDBM00"].Value).Trim() == "")
                    {
                        row.Cells["clmZDMC00"].ErrorText = "请输入内容";
                        flage = false;
                    }
                }
            }
            if (flage == false)
            {
                MessageBox.Show("数据不完整！", "诊断管理", MessageBoxButtons.OK
                    , MessageBoxIcon.Warning);
            }
            return flage;
        }
        /// <summary>
        /// 保存诊断数据
        /// </summary>
        /// <returns></returns>
        private bool SaveDiagnosesInfo()
        {
            // Nothing is written when validation fails. Otherwise the adapter's select text is set
            // back to this patient's diagnosis query, and Update sends the added, changed and
            // deleted rows of "Diagnoses".
            if (!CheckDgvDiagnosesData())
            {
                return false;
            }
            (this.adapter as System.Data.Common.DbDataAdapter).SelectCommand.CommandText = this.sql + this.inHospitalId;
            (this.adapter as System.Data.Common.DbDataAdapter).Update(this.dataSet, "Diagnoses");
            // Reaching this line means Update did not throw; its exceptions reach the catch in
            // btnSave_Click.
            return true;
        }
        /// <summary>
        /// 切换编辑框事件
        /// </summary>
        private void dgvDiagnoses_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Enforces a fill order in each row: diagnosis type first, then category, then the
                // TCM kind for TCM rows, before any other cell can be edited. A missing
                // prerequisite shows a warning and ends the edit.
                DataGridViewCell cell = this.dgvDiagnoses.CurrentCell;
                if (cell == null)
                {
                    return;
                }
                if (cell.ColumnIndex != this.dgvDiagnoses.Columns["clmZDLX00"].Index)
                {
                    // Only DBNull counts as missing here. RowEnter gives new rows a type before
                    // they are edited.
                    if (this.dgvDiagnoses["clmZDLX00", cell.RowIndex].Value == DBNull.Value)
                    {
                        MessageBox.Show("请先选择诊断类型！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dgvDiagnoses.EndEdit();
                        return;
                    }
                    // Category is required before editing any column other than type and category.
                    if (cell.ColumnIndex != this.dgvDiagnoses.Columns["clmZDLB00"].Index)
                    {
                        if (this.dgvDiagnoses["clmZDLB00", cell.RowIndex].Value == DBNull.Value)
                        {
                            MessageBox.Show("请先选择诊断类别！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.dgvDiagnoses.EndEdit();
                            return;
                        }
                        // Example: in a TCM row with category set but kind empty, the kind cell
                        // can still be edited, but any other cell triggers the warning.
                        if (Convert.ToString(this.dgvDiagnoses["clmZDLX00", cell.RowIndex].Value) == this.diagSorts[0].Value.ToString()
                            && cell.ColumnIndex != this.dgvDiagnoses.Columns["clmZYZDLX"].Index
                            && this.dgvDiagnoses["clmZYZDLX", cell.RowIndex].Value == DBNull.Value)
                        {
                            MessageBox.Show("请先选择中医诊断类型！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.dgvDiagnoses.EndEdit();
                            return;
                        }
                    }
                }
                if (e.Control is TextBox)
                {
                    TextBox tb = e.Control as TextBox;
                    if (cell.ColumnIndex == this.dgvDiagnoses.Columns["clmZDBM00"].Index
                        || cell.ColumnIndex == this.dgvDiagnoses.Columns["clmZDMC00"].Index)
                    {
                        // The grid reuses one TextBox editing control across cells. Removing the
                        // handler before adding it keeps it from firing twice, and removing it for
                        // other columns keeps typing there from opening the dialog.
                        tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                        tb.KeyUp += new KeyEventHandler(tb_KeyUp);
                    }
                    else
                    {
                        tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// Any key other than Backspace or Enter opens the diagnosis category dialog. When the
        /// dialog leaves "1" in flage00, the chosen code and name are written to the current row.
        /// </summary>
        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Return)
            {
                return;
            }
            // The dialog is modal, so the lines below run only after it closes.
            PubInfo.frmDiagnoses_Category.ShowDialog();
            if (PubInfo.frmDiagnoses_Category.flage00 == "1")
            {
                // Ending the edit first keeps the text box's typed text from being committed later
                // over the name just written.
                this.dgvDiagnoses.EndEdit();
                this.dgvDiagnoses.CurrentRow.Cells["clmZDBM00"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.ICD900;
                this.dgvDiagnoses.CurrentRow.Cells["clmZDMC00"].Value = PubInfo.frmDiagnoses_Category.vW_ZS_JBZDZD_DZBLEntity.JBMC00;
            }
        }
        /// <summary>
        /// 诊断名称编辑框事件
        /// </summary>
        private void txtDiagnoses_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Places selectorDiagnoses beside the edited name cell and starts it with the
                // typed text.
                DataGridViewCell cell = this.dgvDiagnoses.CurrentCell;
                if (cell != null && cell.ColumnIndex == this.dgvDiagnoses.Columns["clmZDMC00"].Index)
                {
                    // X adds the widths of visible columns before the column preceding the current
                    // cell, plus 460. Y adds one row height per row index, plus 16. Example: for
                    // the name column (index 6) the loop covers indexes 0–4, where only clmZDLB00
                    // is visible at the default width 100, so x = box X + 100 + 460. On row 2 with
                    // height 23, y = box Y + 46 + 16.
                    int x = this.txtDiagnoses.Location.X;
                    int y = this.txtDiagnoses.Location.Y;
                    //X方向调整：加上当前列前面之和+460
                    for (int i = 0; i < this.dgvDiagnoses.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (dgvDiagnoses.Columns[i].Visible)
                        {
                            x += dgvDiagnoses.Columns[i].Width;
                        }
                    }
                    // Guard for an empty grid; every row is taken to have the first row's height.
                    if (this.dgvDiagnoses.Rows.Count > 0)
                    {
                        y += this.dgvDiagnoses.Rows[0].Height * this.dgvDiagnoses.CurrentCell.RowIndex;
                    }
                    x += 460;
                    y += 16;
                    this.selectorDiagnoses.Location = new Point(x, y);
                    this.selectorDiagnoses.Text = this.txtDiagnoses.Text;
                    // The selector's text is set before its double-click handler is called with
                    // null arguments, so the handler sees the typed text.
                    this.selectorDiagnoses.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 诊断类别编辑框事件
        /// </summary>
        private void txtCDiagnoses_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Uses the same placement as txtDiagnoses_KeyUp and also keys on the name column,
                // but targets selectorCDiagnoses, whose pick fills JBBH00 as the code.
                DataGridViewCell cell = this.dgvDiagnoses.CurrentCell;
                if (cell != null && cell.ColumnIndex == this.dgvDiagnoses.Columns["clmZDMC00"].Index)
                {
                    int x = this.txtCDiagnoses.Location.X;
                    int y = this.txtCDiagnoses.Location.Y;
                    //X方向调整：加上当前列前面之和+460
                    for (int i = 0; i < this.dgvDiagnoses.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (dgvDiagnoses.Columns[i].Visible)
                        {
                            x += dgvDiagnoses.Columns[i].Width;
                        }
                    }
                    if (this.dgvDiagnoses.Rows.Count > 0)
                    {
                        //Y方向调整：当前行前从第2行算起之和
                        y += this.dgvDiagnoses.Rows[0].Height * this.dgvDiagnoses.CurrentCell.RowIndex;
                    }
                    x += 460;
                    y += 16;
                    this.selectorCDiagnoses.Location = new Point(x, y);
                    this.selectorCDiagnoses.Text = this.txtCDiagnoses.Text;
                    this.selectorCDiagnoses.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 症状编辑框事件
        /// </summary>
        private void txtCharacter_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same placement again, for selectorCharacter, whose pick fills ZHBH00 and ZHMC00.
                DataGridViewCell cell = this.dgvDiagnoses.CurrentCell;
                if (cell != null && cell.ColumnIndex == this.dgvDiagnoses.Columns["clmZDMC00"].Index)
                {
                    int x = this.txtCharacter.Location.X;
                    int y = this.txtCharacter.Location.Y;
                    //X方向调整：加上当前列前面之和+460
                    for (int i = 0; i < this.dgvDiagnoses.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (dgvDiagnoses.Columns[i].Visible)
                        {
                            x += dgvDiagnoses.Columns[i].Width;
                        }
                    }
                    if (this.dgvDiagnoses.Rows.Count > 0)
                    {
                        //Y方向调整：当前行前从第2行算起之和
                        y += this.dgvDiagnoses.Rows[0].Height * this.dgvDiagnoses.CurrentCell.RowIndex;
                    }
                    x += 460;
                    y += 16;
                    this.selectorCharacter.Location = new Point(x, y);
                    this.selectorCharacter.Text = this.txtCharacter.Text;
                    this.selectorCharacter.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 医生编辑框事件
        /// </summary>
        private void txtDoctor_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                //只用于诊断医生
                DataGridViewCell cell = this.dgvDiagnoses.CurrentCell;
                // Only the doctor-name column opens selectorDoctor.
                if (cell != null && cell.ColumnIndex == this.dgvDiagnoses.Columns["clmZWXM00"].Index)
                {
                    int x = this.txtDoctor.Location.X;
                    int y = this.txtDoctor.Location.Y;

                    //X方向调整：加上当前列前面之和+139  
                    for (int i = 0; i < this.dgvDiagnoses.CurrentCell.ColumnIndex - 1; i++)
                    {
                        if (dgvDiagnoses.Columns[i].Visible)
                        {
                            x += dgvDiagnoses.Columns[i].Width;
                        }
                    }
                    if (this.dgvDiagnoses.Rows.Count > 0)
                    {
                        //Y方向调整：当前行前从第2行算起之和
                        y += this.dgvDiagnoses.Rows[0].Height * this.dgvDiagnoses.CurrentCell.RowIndex;
                    }
                    // Example with the designer widths: for clmZWXM00 (index 13) the loop covers
                    // indexes 0–11. Its visible columns are indexes 3, 5, 6, 8, 9, 10 and 11 at
                    // 100 each, so x = box X + 700 + 139.
                    x += 139;
                    y += 16;

                    this.selectorDoctor.Location = new Point(x, y);
                    this.selectorDoctor.Text = this.txtDoctor.Text;
                    this.selectorDoctor.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 列表数据错误事件处理方法
        /// </summary>
        private void dgvDiagnoses_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid from showing its default error dialog, and Cancel
            // stops the operation that raised it. An example is a combo cell whose value is not in
            // its list, such as the "0" put into clmZYZDLX for Western rows.
            e.Cancel = true;
        }
        /// <summary>
        /// 诊断名称选择事件
        /// </summary>
        private void selectorDiagnoses_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // RETURNNAME marks a pick. Without it, the code, name and auxiliary code are
                // cleared to DBNull, which CheckDgvDiagnosesData then flags in rows that need a
                // code.
                object returnValue = this.returnDiagnoses["RETURNNAME"];
                if (returnValue != null)
                {
                    this.txtDiagnoses.Text = Convert.ToString(this.returnDiagnoses["JBMC00"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDBM00"].Value = Convert.ToString(this.returnDiagnoses["ICD900"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDMC00"].Value = Convert.ToString(this.returnDiagnoses["JBMC00"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmFZBM00"].Value = Convert.ToString(this.returnDiagnoses["FZM000"]);
                }
                else
                {
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDBM00"].Value = DBNull.Value;
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDMC00"].Value = DBNull.Value;
                    this.dgvDiagnoses.CurrentRow.Cells["clmFZBM00"].Value = DBNull.Value;
                }
                // Commits the edit so the values just written are not overwritten by the open text
                // box.
                this.dgvDiagnoses.EndEdit();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 诊断类别选择事件
        /// </summary>
        private void selectorCDiagnoses_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object returnValue = this.returnCDiagnoses["RETURNNAME"];
                if (returnValue != null)
                {
                    this.txtCDiagnoses.Text = Convert.ToString(this.returnCDiagnoses["JBMC00"]);
                    // Picks from this selector use JBBH00 as the code and leave the auxiliary code
                    // empty.
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDBM00"].Value = Convert.ToString(this.returnCDiagnoses["JBBH00"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDMC00"].Value = Convert.ToString(this.returnCDiagnoses["JBMC00"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmFZBM00"].Value = "";
                }
                else
                {
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDBM00"].Value = DBNull.Value;
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDMC00"].Value = DBNull.Value;
                    this.dgvDiagnoses.CurrentRow.Cells["clmFZBM00"].Value = DBNull.Value;
                }
                this.dgvDiagnoses.EndEdit();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 症状选择事件
        /// </summary>
        private void selectorCharacter_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                object returnValue = this.returnCharacter["RETURNNAME"];
                if (returnValue != null)
                {
                    this.txtCharacter.Text = Convert.ToString(this.returnCharacter["ZHMC00"]);
                    // Picks from this selector use ZHBH00 as the code and leave the auxiliary code
                    // empty.
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDBM00"].Value = Convert.ToString(this.returnCharacter["ZHBH00"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDMC00"].Value = Convert.ToString(this.returnCharacter["ZHMC00"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmFZBM00"].Value = "";
                }
                else
                {
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDBM00"].Value = DBNull.Value;
                    this.dgvDiagnoses.CurrentRow.Cells["clmZDMC00"].Value = DBNull.Value;
                    this.dgvDiagnoses.CurrentRow.Cells["clmFZBM00"].Value = DBNull.Value;
                }
                this.dgvDiagnoses.EndEdit();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 医生选择事件
        /// </summary>
        private void selectorDoctor_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The doctor selector returns RETURNID and RETURNNAME. The id goes to the hidden
                // doctor-id column and the name to the shown name column.
                object returnValue = this.returnDoctor["RETURNNAME"];
                if (returnValue != null)
                {
                    this.txtDoctor.Text = Convert.ToString(this.returnDoctor["RETURNNAME"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmYS0000"].Value = Convert.ToString(this.returnDoctor["RETURNID"]);
                    this.dgvDiagnoses.CurrentRow.Cells["clmZWXM00"].Value = Convert.ToString(this.returnDoctor["RETURNNAME"]);
                }
                else
                {
                    this.dgvDiagnoses.CurrentRow.Cells["clmYS0000"].Value = DBNull.Value;
                    this.dgvDiagnoses.CurrentRow.Cells["clmZWXM00"].Value = DBNull.Value;
                }
                this.dgvDiagnoses.EndEdit();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 当选定行改变时预设数值
        /// </summary>
        private void dgvDiagnoses_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Each default is filled only where the cell value is null, not DBNull. Values
                // loaded from the database as DBNull are kept.
                if (this.dgvDiagnoses["clmZDLX00", e.RowIndex].Value == null)
                {
                    // New rows default to type "1" (Western) and TCM kind "0".
                    this.dgvDiagnoses["clmZDLX00", e.RowIndex].Value = "1";
                }
                if (this.dgvDiagnoses["clmZYZDLX", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses["clmZYZDLX", e.RowIndex].Value = "0";
                }
                if (this.dgvDiagnoses["clmZYID00", e.RowIndex].Value == null 
                    || Convert.ToInt32(this.dgvDiagnoses["clmZYID00", e.RowIndex].Value) == 0)
                {
                    // Ties a row without a patient id to the current patient.
                    this.dgvDiagnoses["clmZYID00", e.RowIndex].Value = this.inHospitalId;
                }
                if (this.dgvDiagnoses["clmZDRQ00", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses["clmZDRQ00", e.RowIndex].Value = this.nowDate;
                }
                if (this.dgvDiagnoses["clmZDSJ00", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses["clmZDSJ00", e.RowIndex].Value = this.nowTime;
                }
                if (this.dgvDiagnoses["clmYS0000", e.RowIndex].Value == null)
                {
                    // The logged-in user becomes the default diagnosing doctor, and further down
                    // the default operator.
                    this.dgvDiagnoses["clmYS0000", e.RowIndex].Value = SystemUtil.LoginUser.UserId;
                    this.dgvDiagnoses["clmZWXM00", e.RowIndex].Value = SystemUtil.LoginUser.UserName;
                }
                if (this.dgvDiagnoses["clmCZRQ00", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses["clmCZRQ00", e.RowIndex].Value = nowDate;
                    this.dgvDiagnoses["clmCZSJ00", e.RowIndex].Value = nowTime;
                }
                if (this.dgvDiagnoses["clmCZY000", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses["clmCZY000", e.RowIndex].Value = SystemUtil.LoginUser.UserId;
                }
                //当前诊断序号
                int zdxh = 0;
                // Scans every row except the last (the placeholder row) for the highest sequence
                // number; empty cells convert to 0. Example: existing sequences 1 and 3 give zdxh
                // 3, so the new row gets 4.
                for (int i = 0; i < dgvDiagnoses.Rows.Count - 1; i++)
                {
                    if (Convert.ToInt32(this.dgvDiagnoses["clmZDXH00", i].Value) > zdxh)
                    {
                        zdxh = Convert.ToInt32(this.dgvDiagnoses["clmZDXH00", i].Value);
                    }
                }
                if (this.dgvDiagnoses["clmZDXH00", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses["clmZDXH00", e.RowIndex].Value = zdxh + 1;
                }
                if (this.dgvDiagnoses["clmSFYZDM", e.RowIndex].Value == null)
                {
                    // New rows default to suspected code 0 and treatment-result code 1. These
                    // codes display only if they exist in the XT_SFYZ00 and XT_ZLXG00 lookups.
                    this.dgvDiagnoses["clmSFYZDM", e.RowIndex].Value = 0;
                }
                if (this.dgvDiagnoses["clmZLXGDM", e.RowIndex].Value == null)
                {
                    this.dgvDiagnoses["clmZLXGDM", e.RowIndex].Value = 1;
                }

            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a save that passed validation and Update goes on to the infectious-disease
                // check.
                if (SaveDiagnosesInfo())
                {
                    MessageBox.Show("保存成功！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //弹出传染病报告窗口
                    string SQL = "select A.Zyh000,A.ZYID00,A.Xm0000 FROM  ZY_BRXXB0 A,BQ_BRZDXX X, XT_ICD900 Y WHERE   A.Zyid00=X.Zyid00 and X.ZDM000=Y.ICD900 AND Y.SFCRB0='1' and  A.ZYID00="+inHospitalId.ToString();
                    // Finds the patient's diagnoses in BQ_BRZDXX whose code is flagged SFCRB0='1'
                    // in XT_ICD900 and that have no CR_CRBDJ0 record matching by disease name or
                    // registration id. Any such row triggers the prompt.
                    SQL += " AND NOT EXISTS(SELECT 1 FROM CR_CRBDJ0 WHERE ZYID00=X.ZYID00 AND (JBMC00=X.ZDMC00 OR DJID00=X.CRDJID))";
                    DataTable dt = OracleDataAccess.ExecuteDataSet(SQL).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (MessageBox.Show("病人有传染病未登记，是否现在登记传染病报告卡！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Only the first row's admission number and name are used, so one
                            // report form opens whatever the number of unregistered diagnoses.
                            InpatientEntity PatientInfo = new InpatientEntity();
                            PatientInfo.InHospitalId= inHospitalId;
                            PatientInfo.InHospitalNumber = dt.Rows[0]["Zyh000"].ToString();
                            PatientInfo.Name = dt.Rows[0]["Xm0000"].ToString();

                            Medical.Resident.Infectious.FrmInfectionQuery fac = new Medical.Resident.Infectious.FrmInfectionQuery(PatientInfo);
                            fac.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(error, "");
            }
        }
        /// <summary>
        /// 退出事件
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close comes from the ResidentControl base, since UserControl defines none.
            this.Close();
        }
    }
}
