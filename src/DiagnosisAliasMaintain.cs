/*
 * Runs a Windows Forms screen for browsing and editing ICD diagnosis records (XT_ICD900 entities).
 * The left tree loads its category nodes lazily from a database view. Selecting a node calls
 * bindData, which turns the node's Tag into a code-range filter, asks
 * DiagnosisAliasMaintainHandler for the matching rows and fills the grid. The toolbar moves
 * between browse mode (flag "") and edit mode (flag "Add" or "Update") by switching which buttons
 * are enabled. btnSave_Click then reads the grid rows back into entities for AddIcd9 or UpdateIcd9
 * and reloads. Two hidden grid columns carry edit state between these steps: SFXZ tells loaded
 * rows from new ones, and SFXGBZ marks standard rows whose SFCRB0 cell was clicked.
 */
using Com.Obvivio.Common.Exceptions;
using Medical.Control.DictionarySelector;
using Medical.Entity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms; 
using System.Data;
using System.Drawing;
using Medical.Entity.Common;
using Medical.Resident.Diagnoses;

namespace Medical.Resident.Diagnoses
{
    public partial class DiagnosisAliasMaintain : Form
    {
        #region 变量定义
        /// <summary>
        /// Data-access helper for the add, update, delete and list calls; it is created once in the
        /// constructor and used by every save, delete and bindData call.
        /// </summary>
        private DiagnosisAliasMaintainHandler diaghandler = null;
        /// <summary>
        /// The TextBox editing control of the DYBZBM cell, captured in
        /// dgvList_EditingControlShowing; txt_KeyUp and selectBox1_OnValueChanged read it and write
        /// to it.
        /// </summary>
        private TextBox txt = null;
        /// <summary>
        /// Given to selectBox1 as its ReturnObject in the constructor; selectBox1_OnValueChanged
        /// reads the ICD900 and JBMC00 keys from it after a pick.
        /// </summary>
        private Hashtable returnhash = new Hashtable();
        /// <summary>
        /// Edit mode: "Add" set by btnAdd_Click, "Update" set by btnUpdate_Click, and "" set by
        /// bindData. btnSave_Click and ProcessCmdKey branch on it.
        /// </summary>
        String flag = "";
        /// <summary>
        /// Replaced wholesale by setDefaultGlmb; no other code in this class reads it.
        /// </summary>
        ArrayList defaultGlmb = new ArrayList();
        /// <summary>
        /// A grid that is never added to the form; btnLocate_Click only detaches the
        /// CellValueChanged handler from it.
        /// </summary>
        DataGridView sourceDgv = new DataGridView();
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls. AutoGenerateColumns is turned off so that rows keep only the designer's
        /// sixteen columns, which are filled by name in bindData.
        /// </summary>
        public DiagnosisAliasMaintain()
        {
            InitializeComponent();
            diaghandler = new DiagnosisAliasMaintainHandler();
            selectBox1.ReturnObject = returnhash;
            this.dgvList.AutoGenerateColumns = false;
            // The combo columns get their data sources before any row is loaded, so the "0"/"1"
            // and "0"–"4" strings written into XTBZ00 and SFCRB0 already have matching items.
            InitCombox();
            BindTreeView();
        }
        #endregion

        #region 工具条单击事件

        
        //添加

         private void btnAdd_Click(object sender, EventArgs e)
        {
           // Enters add mode. If no row is current, CurrentRow is null, and the exception is
           // swallowed by the empty catch after the buttons have already switched to the edit
           // state.
           try
            {
                //设置单元格可以编辑
                this.dgvList.ReadOnly = false;
                //将标准编码列设置为只读
                this.dgvList.Columns["XTBZ00"].ReadOnly = true;
                //将其他行设置为不可编辑状态
                for (int i = 0; i < this.dgvList.Rows.Count-1; i++)
                {
                    // Every row except the last is locked, so only the rows inserted below can be
                    // edited in add mode.
                    this.dgvList.Rows[i].ReadOnly = true;
                }
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnUpdate.Enabled = false;
                btnFilter.Enabled = false;
                btnReflash.Enabled = false;
                btnField.Enabled = false;
                btnPrintf.Enabled = false;
                btnSave.Enabled = true;
                btnCancle.Enabled = true;
                btnInsert.Enabled = true;
                flag = "Add";
                // The blank row goes right after the current row, not at the end. With row 4
                // current, it becomes row 5 and the cursor moves to its first column (ICD900).
                int maxrowindex = this.dgvList.CurrentRow.Index + 1;
                this.dgvList.Rows.Insert(maxrowindex, new DataGridViewRow());
                this.dgvList.CurrentCell = this.dgvList[0, maxrowindex];
                int max = this.dgvList.CurrentRow.Index;

                // A new record is always user-defined ("0" matches the "用户自定义" item from
                // InitCombox). The XTBZ00 column was made read-only above, so the user cannot
                // change this.
                this.dgvList.Rows[maxrowindex].Cells["XTBZ00"].Value = "0";
                this.dgvList.Rows[maxrowindex].Selected = true; 
                
           }
            catch (Exception)
            {
            }

        }

        
        //修改
        
       private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Enters update mode on the rows that are already loaded; btnInsert stays disabled, so
            // no rows can be added here.
            try
            {
                // At least two rows are needed because every loop in this class stops at
                // Rows.Count - 1.
                if (this.dgvList.Rows.Count <= 1) return;
                //设置单元格可以编辑
                this.dgvList.ReadOnly = false;
                //将标准编码列设置为只读
                this.dgvList.Columns["XTBZ00"].ReadOnly = true;
                //将其他行列设置为不可编辑状态
                for (int i = 0; i < this.dgvList.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(this.dgvList.Rows[i].Cells["XTBZ00"].Value) == "1")
                    {
                        // Standard-code rows (XTBZ00 "1") are locked. When the system parameter
                        // YS_XYZDWHCRBSFXG is "Y" (the default is "N"), only the code, name,
                        // pinyin, wubi and SFYX00 cells are locked. That leaves SFCRB0 and the
                        // hidden mapping columns editable.
                        if (Medical.Common.Util.SystemUtil.GetSystemParameter("YS_XYZDWHCRBSFXG", "N") == "Y")
                        {
                            this.dgvList.Rows[i].Cells[ICD900.Index].ReadOnly = true;
                            this.dgvList.Rows[i].Cells[FZM000.Index].ReadOnly = true;
                            this.dgvList.Rows[i].Cells[JBMC00.Index].ReadOnly = true;
                            this.dgvList.Rows[i].Cells[PYSM00.Index].ReadOnly = true;
                            this.dgvList.Rows[i].Cells[WBSM00.Index].ReadOnly = true;
                            this.dgvList.Rows[i].Cells[SFYX00.Index].ReadOnly = true;
                        }
                        else
                        {
                            // Without the parameter, a standard-code row is locked completely,
                            // while user-defined rows stay fully editable.
                            this.dgvList.Rows[i].ReadOnly = true;
                        }
                    }
                }
                
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnUpdate.Enabled = false;
                btnFilter.Enabled = false;
                btnReflash.Enabled = false;
                btnField.Enabled = false;
                btnPrintf.Enabled = false;
                btnSave.Enabled = true;
                btnCancle.Enabled = true;
                // flag selects the update branch in btnSave_Click; CellClick also uses the
                // disabled btnUpdate as its signal that editing is active.
                flag = "Update";
                this.dgvList.CurrentRow.Selected = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        //保存

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits the cell still being edited, so that its value is seen by the
                // checks and copied into the entity below.
                this.dgvList.EndEdit();
                //校验编码和疾病名称不能为空
                for (int i = 0; i < this.dgvList.Rows.Count - 1; i++)
                {
                    // Every row except the last must have ICD900 and JBMC00. Convert.ToString
                    // turns a null cell into "", so empty and null cells fail the check in the
                    // same way.
                    string icd9 = Convert.ToString(this.dgvList.Rows[i].Cells["ICD900"].Value);
                    string jbmc =  Convert.ToString(this.dgvList.Rows[i].Cells["JBMC00"].Value);
                    if (icd9 == null || icd9 == "")
                    {
                        MessageBox.Show("icd码不能为空","诊断维护",MessageBoxButtons.OK,MessageBoxIcon.Information);
                        this.dgvList.CurrentCell = this.dgvList.Rows[i].Cells["ICD900"];
                        // The first invalid row stops the whole save before any handler call; flag
                        // and the buttons stay in edit mode so the user can correct it.
                        return;
                    }
                    if (jbmc == null || jbmc == "")
                    {
                        MessageBox.Show("标准疾病名称不能为空", "诊断维护", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.dgvList.CurrentCell = this.dgvList.Rows[i].Cells["JBMC00"];
                        return;
                    }
                }
                
                // A single entity instance is filled again for every row and passed to each
                // handler call in turn.
                XT_ICD900 entity = new XT_ICD900(); ;
                if (this.flag == "Add")
                {
                    for (int i = 0; i < this.dgvList.Rows.Count - 1; i++)
                    {
                        // SFXZ is filled only by bindData, so an empty SFXZ marks a row created in
                        // this session; only those rows are sent to AddIcd9, and BH0000 is left
                        // unset for them.
                        if (Convert.ToString(this.dgvList.Rows[i].Cells["SFXZ"].Value) == "")
                        {

                            entity.ICD900 = Convert.ToString(this.dgvList.Rows[i].Cells["ICD900"].Value);
                            entity.FZM000 = Convert.ToString(this.dgvList.Rows[i].Cells["FZM000"].Value);
                            entity.JBMC00 = Convert.ToString(this.dgvList.Rows[i].Cells["JBMC00"].Value);
                            entity.SFCRB0 = Convert.ToString(this.dgvList.Rows[i].Cells["SFCRB0"].Value);
                            entity.PYSM00 = Convert.ToString(this.dgvList.Rows[i].Cells["PYSM00"].Value);
                            entity.WBSM00 = Convert.ToString(this.dgvList.Rows[i].Cells["WBSM00"].Value);
                            entity.XTBZ00 = Convert.ToString(this.dgvList.Rows[i].Cells["XTBZ00"].Value);
                            entity.DYBZBM = Convert.ToString(this.dgvList.Rows[i].Cells["DYBZBM"].Value);
                            entity.DYJBMC = Convert.ToString(this.dgvList.Rows[i].Cells["DYJBMC"].Value);
                            entity.YHZDMC = Convert.ToString(this.dgvList.Rows[i].Cells["YHZDMC"].Value);
                            entity.YHPYSM = Convert.ToString(this.dgvList.Rows[i].Cells["YHPYSM"].Value);
                            entity.YHWBSM = Convert.ToString(this.dgvList.Rows[i].Cells["YHWBSM"].Value);
                            entity.SYBZ00 = Convert.ToString(this.dgvList.Rows[i].Cells["SFYX00"].Value);
                            diaghandler.AddIcd9(entity);
                        }
                    }
                  // Reloading clears the inserted blank rows, sets flag back to "" and makes the
                  // grid read-only again.
                  bindData();
                }               
                else if (this.flag == "Update")
                {                
                    //执行常规修改操作
                    for (int i = 0; i < this.dgvList.Rows.Count-1; i++)
                    {
                        // Full update for loaded rows that were not standard ones when loaded
                        // (SFXZ holds the loaded XTBZ00) and that have a BH0000 key. Each such row
                        // is written, whether or not it was changed.
                        if (Convert.ToString(this.dgvList.Rows[i].Cells["SFXZ"].Value) != "1" && Convert.ToString(this.dgvList.Rows[i].Cells["BH0000"].Value)!="" )
                        {
                            entity.BH0000 = Convert.ToInt32(this.dgvList.Rows[i].Cells["BH0000"].Value);
                            entity.ICD900 = Convert.ToString(this.dgvList.Rows[i].Cells["ICD900"].Value);
                            entity.FZM000 = Convert.ToString(this.dgvList.Rows[i].Cells["FZM000"].Value);
                            entity.JBMC00 = Convert.ToString(this.dgvList.Rows[i].Cells["JBMC00"].Value);
                            entity.SFCRB0 = Convert.ToString(this.dgvList.Rows[i].Cells["SFCRB0"].Value);
                            entity.PYSM00 = Convert.ToString(this.dgvList.Rows[i].Cells["PYSM00"].Value);
                            entity.WBSM00 = Convert.ToString(this.dgvList.Rows[i].Cells["WBSM00"].Value);
                            entity.XTBZ00 = Convert.ToString(this.dgvList.Rows[i].Cells["XTBZ00"].Value);
                            entity.DYBZBM = Convert.ToString(this.dgvList.Rows[i].Cells["DYBZBM"].Value);
                            entity.DYJBMC = Convert.ToString(this.dgvList.Rows[i].Cells["DYJBMC"].Value);
                            entity.YHZDMC = Convert.ToString(this.dgvList.Rows[i].Cells["YHZDMC"].Value);
                            entity.YHPYSM = Convert.ToString(this.dgvList.Rows[i].Cells["YHPYSM"].Value);
                            entity.YHWBSM = Convert.ToString(this.dgvList.Rows[i].Cells["YHWBSM"].Value);
                            entity.SYBZ00 = Convert.ToString(this.dgvList.Rows[i].Cells["SFYX00"].Value);

                            // For a standard-code row, the mapping fields DYBZBM, DYJBMC and
                            // YHZDMC are always saved as empty.
                            if (entity.XTBZ00=="1")
                            {
                                entity.DYBZBM = "";
                                entity.DYJBMC = "";
                                entity.YHZDMC = "";
                            }
                            diaghandler.UpdateIcd9(entity);
                        }
                        //执行只修改传染病相关内容
                        if(Convert.ToString(this.dgvList.Rows[i].Cells[SFXGBZ.Index].Value) == "1"
                            && Convert.ToString(this.dgvList.Rows[i].Cells["SFXZ"].Value) == "1"
                            && Convert.ToString(this.dgvList.Rows[i].Cells["BH0000"].Value) != "")
                        {
                            // Reached only for loaded standard-code rows (SFXZ "1") that
                            // dgvList_CellClick marked through SFXGBZ. Standard rows that were not
                            // clicked are not written.
                            entity.BH0000 = Convert.ToInt32(this.dgvList.Rows[i].Cells["BH0000"].Value);
                            entity.ICD900 = Convert.ToString(this.dgvList.Rows[i].Cells["ICD900"].Value);
                            entity.FZM000 = Convert.ToString(this.dgvList.Rows[i].Cells["FZM000"].Value);
                            entity.JBMC00 = Convert.ToString(this.dgvList.Rows[i].Cells["JBMC00"].Value);
                            entity.SFCRB0 = Convert.ToString(this.dgvList.Rows[i].Cells["SFCRB0"].Value);
                            entity.PYSM00 = Convert.ToString(this.dgvList.Rows[i].Cells["PYSM00"].Value);
                            entity.WBSM00 = Convert.ToString(this.dgvList.Rows[i].Cells["WBSM00"].Value);
                            entity.XTBZ00 = Convert.ToString(this.dgvList.Rows[i].Cells["XTBZ00"].Value);
                            entity.DYBZBM = Convert.ToString(this.dgvList.Rows[i].Cells["DYBZBM"].Value);
                            entity.DYJBMC = Convert.ToString(this.dgvList.Rows[i].Cells["DYJBMC"].Value);
                            entity.YHZDMC = Convert.ToString(this.dgvList.Rows[i].Cells["YHZDMC"].Value);
                            entity.YHPYSM = Convert.ToString(this.dgvList.Rows[i].Cells["YHPYSM"].Value);
                            entity.YHWBSM = Convert.ToString(this.dgvList.Rows[i].Cells["YHWBSM"].Value);
                            entity.SYBZ00 = Convert.ToString(this.dgvList.Rows[i].Cells["SFYX00"].Value);
                            if (entity.XTBZ00 == "1")
                            {
                                entity.DYBZBM = "";
                                entity.DYJBMC = "";
                                entity.YHZDMC = "";
                            }
                            diaghandler.UpdateIcd9(entity);
                        }
                    }
                  bindData();
                }

                // Browse mode comes back only after a save that did not throw; on an exception,
                // the message is shown and the edit buttons stay as they were.
                btnAdd.Enabled = true;
                btnDelete.Enabled = true;
                btnUpdate.Enabled = true;
                btnFilter.Enabled = true;
                btnReflash.Enabled = true;
                btnField.Enabled = true;
                btnPrintf.Enabled = true;
                btnSave.Enabled = false;
                btnCancle.Enabled = false;
                btnInsert.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        //取消
        private void btnCancle_Click(object sender, EventArgs e)
        {
           // Nothing has been written yet, so reloading through bindData is enough to discard
           // every pending grid edit. btnInsert is disabled here because bindData does not touch
           // it.
           try
            {
                btnAdd.Enabled = true;
                btnDelete.Enabled = true;
                btnUpdate.Enabled = true;
                btnFilter.Enabled = true;
                btnReflash.Enabled = true;
                btnField.Enabled = true;
                btnPrintf.Enabled = true;
                btnSave.Enabled = false;
                btnCancle.Enabled = false;
                btnInsert.Enabled = false;
                bindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        
        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
           try
            {
                // The prompt depends on the selection size: one row shows its disease name,
                // several rows get a generic prompt, and an empty selection returns without
                // asking.
                if (this.dgvList.SelectedRows.Count == 1)
                {
                    if (MessageBox.Show("是否删除【" + Convert.ToString(this.dgvList.SelectedRows[0].Cells["JBMC00"].Value) + "】的诊断", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                else if (this.dgvList.SelectedRows.Count > 1)
                {
                    if (MessageBox.Show("是否删除您选定的诊断", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                else
                {
                    return;
                }
                // Rows are deleted one at a time by BH0000 and ICD900.
                for (int i = 0; i < this.dgvList.SelectedRows.Count;i++)
                {
                   // 标准编码诊断不允许删除只允许停用
                    string icd9 = Convert.ToString(this.dgvList.SelectedRows[i].Cells["ICD900"].Value);
                    string xtbz = Convert.ToString(this.dgvList.SelectedRows[i].Cells["XTBZ00"].Value);
                    // A standard-code row stops the loop. Rows earlier in SelectedRows order have
                    // already been passed to DeleteIcd9, and bindData is not reached, so the grid
                    // keeps showing them until the next reload.
                    if(xtbz == "1")
                    {
                        MessageBox.Show("标准编码不允许删除操作");
                        this.dgvList.CurrentCell = this.dgvList.SelectedRows[i].Cells["JBMC00"];
                        return;
                    }
                    XT_ICD900 entity = new XT_ICD900();
                    // Convert.ToInt32 returns 0 for a null cell, which is what a row that was
                    // never saved holds.
                    entity.BH0000 = Convert.ToInt32(this.dgvList.SelectedRows[i].Cells["BH0000"].Value);
                    entity.ICD900 =icd9;
                    diaghandler.DeleteIcd9(entity);
                }
                bindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
         //过滤

        private void btnFilter_Click(object sender, EventArgs e)
        {
            try
            {
               // Calls this class's Show(DataGridView) overload, not Form.Show.
               this.Show(this.dgvList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces the list reference instead of copying its items.
        /// </summary>
        private void setDefaultGlmb(ArrayList resultList)
        {
            defaultGlmb = resultList;
        }
        /// <summary>
        /// Opens FrmFilter modally on the given grid, but only when a cell is current.
        /// </summary>
        public void Show(DataGridView dataGridView)
        {
            if (dataGridView.CurrentCell == null)
            {
                MessageBox.Show("请选择要过滤的内容！", "过滤", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmFilter f = new FrmFilter(dataGridView);
            f.ShowDialog();
        }
        /// <summary>
        /// Opens frmFiled modally for the given grid; a null grid only shows a message.
        /// </summary>
        public void ShowFilter(DataGridView dataGridView)
        {
            if (dataGridView == null)
            {
                MessageBox.Show("请选择要过滤的表格！", "选项", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmFiled f = new frmFiled(dataGridView);
            f.ShowDialog();
        }


        //刷新
        private void btnReflash_Click(object sender, EventArgs e)
        {
            // Reloads the current tree node, which also drops any unsaved edit mode, the same as a
            // cancel.
            bindData();
        }

       
        //选项

        private void btnField_Click(object sender, EventArgs e)
        {
           try
            {
                this.ShowFilter(this.dgvList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       

        //打印
        private void btnPrintf_Click(object sender, EventArgs e)
        {
           try
            {
                if (this.dgvList.Rows.Count <= 1) return;
                // The selected tree node's text is passed to the printout. With no node selected,
                // SelectedNode is null and the catch shows the error.
                PrintDataGridView.Print(this.dgvList, "诊断别名查询", this.trvCategory.SelectedNode.Text.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        
        //退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                // Same insertion as in btnAdd_Click. The row gets no SFXZ value, so btnSave_Click
                // treats it as new; this button is enabled only in add mode.
                int maxrowindex = this.dgvList.CurrentRow.Index + 1;
                this.dgvList.Rows.Insert(maxrowindex, new DataGridViewRow());
                this.dgvList.CurrentCell = this.dgvList[0, maxrowindex];
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "西医诊断维护");
            }
        }

        private void btnLocate_Click(object sender, EventArgs e)
        {
            try
            {
                // Removing the handler from dgvList and then adding it again leaves exactly one
                // subscription when there was one before. On sourceDgv the handler is only
                // removed.
                this.dgvList.CellValueChanged-=new DataGridViewCellEventHandler(dgvList_CellValueChanged);
                this.sourceDgv.CellValueChanged -= new DataGridViewCellEventHandler(dgvList_CellValueChanged);
                this.dgvList.CellValueChanged += new DataGridViewCellEventHandler(dgvList_CellValueChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 绑定数据
        
        private void bindData()
        {
            try
            {
                // Placeholder tree nodes have no Tag, so selecting one, or having nothing
                // selected, leaves the grid unchanged.
                if (this.trvCategory.SelectedNode == null || this.trvCategory.SelectedNode.Tag == null)
                    return;
                // Every load returns the form to browse mode: read-only grid, empty flag, and edit
                // buttons off.
                this.dgvList.ReadOnly = true;
                this.flag = "";
                this.dgvList.Rows.Clear();
                this.btnAdd.Enabled = true;
                this.btnDelete.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.btnFilter.Enabled = true;
                this.btnReflash.Enabled = true;
                this.btnField.Enabled = true;
                this.btnPrintf.Enabled = true;
                this.btnSave.Enabled = false;
                this.btnCancle.Enabled = false;
                // Rows with SFYX00 equal to '2' are always excluded, whatever node is selected.
                string whereStr = " SFYX00 <> '2' ";
                // Single quotes are doubled so that the Tag text stays inside the SQL string
                // literals built below.
                string whereCon = Convert.ToString(this.trvCategory.SelectedNode.Tag).Replace("'", "''");

                // A range tag such as "A00-Z99" (the root) gives ICD900 between "A00" and "Z99",
                // plus anything starting with "Z99", so that codes longer than three characters
                // under the upper bound are included.
                if (whereCon.Length > 3)
                {
                    // The first three characters and the three characters after the separator are
                    // used. A tag of length 4 to 6 makes Substring throw, and the catch below
                    // shows that as a message.
                    whereStr += " and ((ICD900>='" + whereCon.Substring(0, 3) + "' and ICD900<='" + whereCon.Substring(4, 3) + "') or ICD900 like '" + whereCon.Substring(4, 3) + "%' )";
                }
                else if (whereCon.Length == 3)
                {
                    // A three-character tag becomes a prefix match, such as every ICD900 starting
                    // with that code.
                    whereStr += " and  ICD900 like '" + whereCon + "%'";
                }

                if (!this.cbSfxsty.Checked)
                {
                    // When the checkbox is cleared, only rows whose SYBZ00 is '1' are listed.
                    whereStr += " and  SYBZ00 = '1'";
                }
                // Within one ICD900, rows are ordered by PXH000 as a number, with a null PXH000
                // treated as 0.
                whereStr += " order by ICD900,to_number(nvl(PXH000,'0')) ";

                IList<XT_ICD900> allList = this.diaghandler.GetIcd9List(whereStr);
                int i = 0;
                foreach (XT_ICD900 q in allList)
                {
                    // Rows are appended one by one, and the counter i tracks the index of the row
                    // just added, so each record fills its own row.
                    this.dgvList.Rows.Add();
                    // SFXZ receives the loaded XTBZ00. That gives every loaded row "0" or "1",
                    // which btnSave_Click and dgvList_CellValueChanged use to tell loaded rows
                    // from new ones.
                    this.dgvList.Rows[i].Cells["SFXZ"].Value = q.XTBZ00;
                    this.dgvList.Rows[i].Cells["BH0000"].Value = q.BH0000;
                    this.dgvList.Rows[i].Cells["ICD900"].Value = q.ICD900;
                    this.dgvList.Rows[i].Cells["FZM000"].Value = q.FZM000;
                    this.dgvList.Rows[i].Cells["JBMC00"].Value = q.JBMC00;
                    this.dgvList.Rows[i].Cells["SFCRB0"].Value = q.SFCRB0;
                    this.dgvList.Rows[i].Cells["PYSM00"].Value = q.PYSM00;
                    this.dgvList.Rows[i].Cells["WBSM00"].Value = q.WBSM00;
                    this.dgvList.Rows[i].Cells["XTBZ00"].Value = q.XTBZ00;
                    this.dgvList.Rows[i].Cells["DYBZBM"].Value = q.DYBZBM;
                    this.dgvList.Rows[i].Cells["DYJBMC"].Value = q.DYJBMC;
                    this.dgvList.Rows[i].Cells["YHZDMC"].Value = q.YHZDMC;
                    this.dgvList.Rows[i].Cells["YHPYSM"].Value = q.YHPYSM;
                    this.dgvList.Rows[i].Cells["YHWBSM"].Value = q.YHWBSM;
                    // The SFYX00 checkbox column shows SYBZ00, using "1" as checked and "0" as
                    // unchecked, and btnSave_Click writes it back to SYBZ00.
                    this.dgvList.Rows[i].Cells["SFYX00"].Value = q.SYBZ00;
                    
                    // Loaded rows start locked; btnAdd_Click and btnUpdate_Click decide later
                    // which ones to unlock.
                    this.dgvList.Rows[i].ReadOnly = true;
                    i++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        #region 树形控件数据源
        public DataTable GetCatoryList(string bh0000)
        {
            String sql = "";
            try
            {
                // Each DataTable row gives one tree node: BH0000 becomes the node Name, ICD000 the
                // Tag (the code filter), and jblbsm the text.
                sql = "select Id0000,BH0000,ICD000,trim(jblbsm) jblbsm from VW_BM_ICD100_DZBLTree where 1=1";
                // An empty key asks for the top level, which is every row whose BH0000 is three
                // characters long.
                if (bh0000 == null || bh0000 == "")
                {
                    sql += " and length(BH0000)=3";
                }
                else
                {
                    // Children are the rows whose BH0000 is four characters longer than the
                    // parent's and starts with it; a parent key of length 3 gives children of
                    // length 7.
                    sql += " and length(BH0000)=" + (bh0000.Length + 4) + " and bh0000 like '" + bh0000.Replace("'", "''") + "%'";
                }
                sql += " order by BH0000";
                return Medical.Common.Data.OracleDataAccess.ExecuteDataSet(sql).Tables[0];
            }
            catch (ServiceException ex)
            {
                // Both catches rethrow, so errors reach the caller; trvCategory_AfterExpand does
                // not catch them.
                throw ex;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region 初始化控件数据源

        private void InitCombox()
        {
            // The Value strings must match what the code writes into XTBZ00 ("1" for standard, "0"
            // for user-defined); a cell value with no matching item raises the grid's DataError.
            NameValueEntity[] xtbzComboBoxValue = {
                                                      new NameValueEntity("标准编码", "1"),
                                                      new NameValueEntity("用户自定义", "0")
                                                  };
            this.XTBZ00.DataSource = xtbzComboBoxValue;
            this.XTBZ00.DisplayMember = "Name";
            this.XTBZ00.ValueMember = "Value";
            // SFCRB0 holds "0" for not infectious and "1" to "4" for the categories. New rows get
            // "0" from dgvList_CellValueChanged.
            NameValueEntity[] sfcrb0 ={new NameValueEntity("否","0"),
            new NameValueEntity("一类传染病(1)", "1"), 
            new NameValueEntity("二类传染病(2)", "2"),
            new NameValueEntity("三类传染病(3)", "3"),
            new NameValueEntity("其他传染病", "4")
            };
            this.SFCRB0.DataSource = sfcrb0;
            this.SFCRB0.DisplayMember = "Name";
            this.SFCRB0.ValueMember = "Value";
        }
        #endregion

        #region 绑定树形控件
        private void BindTreeView()
        {
            // AfterSelect is detached while the root is built, so that building the tree does not
            // call bindData.
            this.trvCategory.AfterSelect -=
        new TreeViewEventHandler(this.trvCategory_AfterSelect);
            TreeNode parent = new TreeNode();
            parent.Text = "全部疾病诊断";
            // The root's Tag is a range, which bindData turns into the between/like filter over
            // every code.
            parent.Tag = "A00-Z99";
            // The empty Name makes GetCatoryList load the three-character top level when the root
            // expands.
            parent.Name = "";
            // An empty child node gives the root an expand glyph and acts as the marker that its
            // children are not loaded yet.
            parent.Nodes.Add(new TreeNode());
            parent.Expand();
            trvCategory.Nodes.Add(parent);
            // Expanding the root once it is in the tree raises AfterExpand, which replaces the
            // placeholder with the top-level categories.
            trvCategory.Nodes[0].Expand();

            this.trvCategory.AfterSelect +=
                new TreeViewEventHandler(this.trvCategory_AfterSelect);
        }
        #endregion

        #region 键盘事件
        /// <summary>
        /// Enter is taken over for the whole form and always moves the focus into the grid. Other
        /// keys keep their default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref  Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (!this.dgvList.Focused)
                    this.dgvList.Focus();
                // With no current cell, Enter is consumed and nothing else happens.
                if (this.dgvList.CurrentCell == null)
                    return true;
                int colindex = this.dgvList.CurrentCell.ColumnIndex;
                int rowindex = this.dgvList.CurrentRow.Index;
                if (this.flag == "Add")
                {
                    // In add mode, the edit is committed first so that the ICD900 and JBMC00
                    // checks below see the typed text.
                    this.dgvList.EndEdit();
                    // Column 2 is JBMC00 in the designer's order. Enter on any other column sends
                    // Tab to move one cell to the right.
                    if (colindex != 2)
                    {
                        SendKeys.Send("{TAB}");
                    }
                    // From JBMC00 or a later column, a row that has both ICD900 and JBMC00 filled
                    // gets a new blank row inserted below it, and the cursor moves to that row's
                    // first column.
                    if ((colindex >= 2) && (Convert.ToString(this.dgvList.CurrentRow.Cells["ICD900"].Value).Trim() != null) && (Convert.ToString(this.dgvList.CurrentRow.Cells["ICD900"].Value).Trim() != "") && (Convert.ToString(this.dgvList.CurrentRow.Cells["JBMC00"].Value).Trim() != null) && (Convert.ToString(this.dgvList.CurrentRow.Cells["JBMC00"].Value).Trim() != ""))
                    {
                        int maxrowindex = this.dgvList.CurrentRow.Index + 1;
                        this.dgvList.Rows.Insert(maxrowindex, new DataGridViewRow());
                        this.dgvList.CurrentCell = this.dgvList[0, maxrowindex];
                    }

                }
                else
                {
                    // Outside add mode, Enter tabs across the row; on JBMC00 it jumps to ICD900 of
                    // the next row, and on the last row it stays put.
                    if (colindex != 2)
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else if (rowindex != this.dgvList.Rows.Count - 1)
                    {
                        int maxrowindex = this.dgvList.CurrentRow.Index + 1;
                        this.dgvList.CurrentCell = this.dgvList.Rows[maxrowindex].Cells["ICD900"];
                    }
                }
                // Returning true stops the grid's own Enter handling, which would otherwise move
                // the cursor down a row.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);


        }
        #endregion

        #region 树形控件事件
        private void trvCategory_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // A first child with a Tag means this node's children are already loaded. Only the
            // placeholder has a null Tag, because a DataRow field's ToString never returns null.
            if (e.Node.Nodes[0].Tag != null) { return; }
            e.Node.Nodes.Clear();
            foreach (DataRow dr in this.GetCatoryList(e.Node.Name).Rows)
            {
                TreeNode node = new TreeNode();
                // The loaded Tag is the code filter for bindData, and Name is the key for loading
                // the next level.
                node.Text = dr["JBLBSM"].ToString();
                node.Tag = dr["ICD000"].ToString();
                node.Name = dr["BH0000"].ToString();
                // Each new node gets its own placeholder, so the next level is loaded only when
                // that node is expanded.
                node.Nodes.Add(new TreeNode());
                e.Node.Nodes.Add(node);
            }
        }

        private void trvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Any selection reloads the grid, which also ends any unsaved add or update mode.
                this.bindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 其他事件
       
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            //获取用户输入单元格文本框
            {
                // DYBZBM (对应标准编码, index 8 in the designer's column order) opens the standard-code
                // picker. The key hook is attached only when that cell's editor is a TextBox.
                if (this.dgvList.CurrentCell.ColumnIndex == this.DYBZBM.Index)
                {
                    if (e.Control is TextBox)
                    {
                        // The grid reuses its editing TextBox across cells, so the handler is
                        // removed before it is added again; this keeps it attached only once.
                        this.txt = e.Control as TextBox;
                        this.txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        this.txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
        #endregion

        #region 下列表监听事件
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The check is repeated because the shared editor may fire KeyUp while it is
                // editing another column.
                if (this.dgvList.CurrentCell.ColumnIndex == this.DYBZBM.Index)
                {
                    Rectangle location = this.dgvList.GetCellDisplayRectangle(this.dgvList.CurrentCell.ColumnIndex, this.dgvList.CurrentCell.RowIndex, true);
                    // The cell rectangle is relative to the grid, so the grid's own location is
                    // added to place selectBox1 (a child of the form) exactly over the cell.
                    this.selectBox1.Location = new Point(location.Location.X + this.dgvList.Location.X, location.Location.Y + this.dgvList.Location.Y);
                    this.selectBox1.Visible = true;
                    this.selectBox1.Text = this.txt.Text;
                    // Every key release copies the typed text into the picker and opens its
                    // selector. The selector searches XT_icd900 with LIKE matching on the designer
                    // settings.
                    this.selectBox1.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void selectBox1_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The picked code is written both to the open editor and to the cell, so that
                // committing the edit afterwards keeps it; a missing key throws and is shown as a
                // message.
                txt.Text = selectBox1.ReturnObject["ICD900"].ToString();
                this.dgvList.CurrentRow.Cells["DYBZBM"].Value = selectBox1.ReturnObject["ICD900"].ToString();
                this.dgvList.CurrentRow.Cells["DYJBMC"].Value = selectBox1.ReturnObject["JBMC00"].ToString();
                this.selectBox1.Visible=false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断别名维护", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty SFXZ marks a row not loaded from the database. Any change to such a row
                // forces it to user-defined and fills the defaults SFCRB0 "0" and SFYX00 "1" when
                // they are null.
                if (Convert.ToString(this.dgvList.CurrentRow.Cells["SFXZ"].Value) == "")
                {
                    this.dgvList.CurrentRow.Cells["XTBZ00"].Value = "0";
                    if (this.dgvList.CurrentRow.Cells["SFCRB0"].Value == null)
                    {
                        this.dgvList.CurrentRow.Cells["SFCRB0"].Value = "0";
                    }
                    if (this.dgvList.CurrentRow.Cells["SFYX00"].Value == null)
                    {
                        this.dgvList.CurrentRow.Cells["SFYX00"].Value = "1";
                    }
                }
                // The pinyin and wubi initials are rebuilt from JBMC00 after a change in any
                // column of the current row, not only when JBMC00 changes.
                if (this.dgvList.CurrentRow.Cells["JBMC00"].Value != null)
                {
                    string pysc = Convert.ToString(this.dgvList.CurrentRow.Cells["JBMC00"].Value);
                    this.dgvList.CurrentRow.Cells["PYSM00"].Value = Chinese.GetPYSM(pysc);
                    this.dgvList.CurrentRow.Cells["WBSM00"].Value = Chinese.GetWBSM(pysc);
                }
                // The user-defined name has its own pair of initials, recomputed only when YHZDMC
                // itself changes; the handler works on CurrentRow rather than e.RowIndex.
                if (e.ColumnIndex == this.dgvList.CurrentRow.Cells["YHZDMC"].ColumnIndex)
                {
                    string pysc = Convert.ToString(this.dgvList.CurrentRow.Cells["YHZDMC"].Value);
                    //拼音首码
                    this.dgvList.CurrentRow.Cells["YHPYSM"].Value = Chinese.GetPYSM(pysc);
                    //五笔首码
                    this.dgvList.CurrentRow.Cells["YHWBSM"].Value = Chinese.GetWBSM(pysc);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A disabled btnUpdate means the form is in add or update mode; in browse mode, clicks
            // do nothing.
            if (!this.btnUpdate.Enabled)
            {
                if (e.ColumnIndex != -1 && e.RowIndex >= 0 && this.dgvList.Columns[e.ColumnIndex].Name == "SFCRB0" && this.dgvList.Rows.Count > 0)
                {
                   // Clicking an SFCRB0 cell marks the row, even if its value is then left
                   // unchanged; btnSave_Click uses this mark to save standard-code rows.
                   this.dgvList.Rows[e.RowIndex].Cells[SFXGBZ.Index].Value = "1";
                }
            }
        }

        private void cbSfxsty_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads so that the SYBZ00 filter in bindData follows the checkbox; before any tree
            // node is selected, nothing is loaded.
            if (this.trvCategory.SelectedNode != null) this.bindData();
        }





    }
}
