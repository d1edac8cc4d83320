/*
 * Maintains a grid of diagnosis alias records from bm_zdzd00, with the creator's name, department
 * and ICD disease name joined in, and lets the user edit, add, save and delete them. BindData
 * loads a DataTable, binds it to the grid and appends one blank row flagged New; AddRow and
 * RemoveRow grow and shrink that same table as keys are pressed. Leaving the name cell recomputes
 * the PY and WB codes, and Space in the ICD10 cell opens the hidden selector, whose pick lands in
 * returnICD10 and is copied into the row. SaveData turns each named row into an insert or update
 * by its Flag, then reloads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Control.DictionarySelector;

namespace Medical.Resident.Diagnoses
{
    public class FrmDiagnosealia : Form
    {
        private bool IsEdit = false;
        private bool IsNew = false;
        /// <summary>
        /// Handed to selectorXyJb as its ReturnObject in tb_KeyUp, so the selector fills it and
        /// selectorXyJb_OnValueChanged reads the ICD900 and JBMC00 keys back out of it.
        /// </summary>
        private Hashtable returnICD10 = new Hashtable();

        public FrmDiagnosealia()
        {
            InitializeComponent();
        }

        #region Event Handler
        private void FrmDiagnosealia_Load(object sender, EventArgs e)
        {
            // Columns come only from the designer, and each is tied to a query column through its
            // DataPropertyName.
            dgvDiaAlia.AutoGenerateColumns = false;
            BindData();
            // Passing false makes the five user-editable columns writable; PY, WB and the hidden
            // columns keep their designer read-only setting.
            SetReadOnly(false);
            if (dgvDiaAlia.Rows.Count > 0)
                dgvDiaAlia.CurrentCell = dgvDiaAlia.Rows[dgvDiaAlia.Rows.Count - 1].Cells["DiaName"];
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Moving the current cell to the read-only PY column makes the grid commit any pending
            // edit before EndEdit, so SaveData reads the typed values.
            dgvDiaAlia.CurrentCell = dgvDiaAlia.CurrentRow.Cells["PY"];
            dgvDiaAlia.EndEdit();
            SaveData();
        }

        private void btnDete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        /// <summary>
        /// Enter is always swallowed and replaced by a Tab, so it steps to the next cell instead of
        /// the grid's default row move.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Only Enter in the Note column of the last row adds a fresh New row first, so the
                // Tab that follows lands in that new row.
                if (dgvDiaAlia.CurrentRow != null &&
                  dgvDiaAlia.CurrentRow.Index == dgvDiaAlia.Rows.Count - 1 && dgvDiaAlia.Columns[dgvDiaAlia.CurrentCell.ColumnIndex].Name == "Note")
                {
                    AddRow();
                }
                SendKeys.Send("{TAB}");
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void dgvDiaAlia_KeyDown(object sender, KeyEventArgs e)
        {
            // Down on the last row appends a New row; Up hands off to RemoveRow, which removes the
            // current row only if its name is empty.
            if (e.KeyCode == Keys.Down)
            {
                if (dgvDiaAlia.CurrentRow.Index == dgvDiaAlia.Rows.Count - 1)
                {
                    AddRow();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                RemoveRow();
            }
        }

        private void dgvDiaAlia_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (!(e.Control is TextBox)) return;
            TextBox tb = e.Control as TextBox;
            // The grid reuses one editing TextBox across cells, so the handler is detached every
            // time and attached again only for an editable ICD10 cell; otherwise Space would open
            // the selector from other columns or fire more than once.
            tb.KeyUp -= new KeyEventHandler(tb_KeyUp);
            if (e.Control is TextBox && dgvDiaAlia.Columns[dgvDiaAlia.CurrentCell.ColumnIndex].Name == "ICD10" && !dgvDiaAlia.CurrentCell.ReadOnly)
            {
                tb.KeyUp += new KeyEventHandler(tb_KeyUp);                          
            }
        }

        private void dgvDiaAlia_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvDiaAlia.Columns[dgvDiaAlia.CurrentCell.ColumnIndex].Name == "DiaName")
            {
                // EndEdit commits the typed name so CurrentCell.Value holds it before the codes
                // are derived.
                dgvDiaAlia.EndEdit();
                if (dgvDiaAlia.CurrentCell.Value == null) return;
                string dianame = dgvDiaAlia.CurrentCell.Value.ToString();
                string pinyin = Medical.Common.Util.OtherTool.GetPYString(dianame);
                string wb = GetWbSm(dianame);
                // Both codes are cut to their first 11 characters, e.g. a 15-character pinyin
                // string keeps characters 0 to 10.
                if (pinyin.Length > 11) pinyin = pinyin.Substring(0, 11);
                if (wb.Length > 11) wb = wb.Substring(0, 11);


                dgvDiaAlia.CurrentRow.Cells["PY"].Value = pinyin;
                dgvDiaAlia.CurrentRow.Cells["WB"].Value = wb;
            }
        }

        private void dgvDiaAlia_Leave(object sender, EventArgs e)
        {
           
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Event Handler

        #region Private Method
        private void BindData()
        {
            // decode turns the stored yxfw00 and yxbz00 codes into the labels used by the Range
            // and State combo columns, and the constant 'Edit' flags every loaded row so SaveData
            // updates it rather than inserting it.
            string sqlstr = " select z.zdid00,z.zdmc00,z.cjr000,z.pysm00,z.wbsm00,cjks00,decode(z.yxfw00,'0','个人','1','科室','2','全院') yxfw00,";
            sqlstr += " decode(z.yxbz00,'1','有效','0','无效') yxbz00,z.icd100,z.bz0000,y.zwxm00,i.jbmc00,b.bmmc00,'Edit' Flag";
            // The (+) outer joins keep alias rows that have no matching staff member, ICD entry or
            // department; only rows with sfbz00 = 'N' are loaded.
            sqlstr += " from bm_zdzd00 z,bm_ygbm00 y,xt_icd900 i,bm_bmbm00 b where z.cjr000=y.ygbh00(+) and z.icd100=i.icd900(+) ";
            sqlstr += " and z.cjks00=b.bmbh00(+) and sfbz00='N' order by pysm00" ;
            DataTable dt = null;
            try
            {
                DataSet ds = OracleDataAccess.ExecuteDataSet(sqlstr);
                if (ds != null) dt = ds.Tables[0];
            }
            catch (Exception er)
            {
                // On a failed query dt stays null, so the grid keeps its previous data and no New
                // row is added.
                System.Windows.Forms.MessageBox.Show(er.Message, "诊断管理", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Medical.Common.Util.SystemUtil.LogError(er, "");
            }
            if (dt == null) return;
            dgvDiaAlia.DataSource = dt;
            // When the load succeeds, BindData ends with one blank "New" row at the bottom, filled
            // with the current user and department.
            AddRow();
        }

        private bool SaveData()
        {
            bool isSuccess = false;
            try
            {
                Dictionary<string, object> paramEntity = new Dictionary<string, object>();
                List<Dictionary<string, object>> paramEntityList =
                    new List<Dictionary<string, object>>();
                ArrayList sqlArray = new ArrayList();
                List<System.Data.Common.DbParameter[]> dbPara =
                    new List<System.Data.Common.DbParameter[]>();
                string strsql = string.Empty;
                foreach (DataGridViewRow row in dgvDiaAlia.Rows)
                {
                    // Rows with no name, including the blank New row, are skipped, so they are
                    // never inserted.
                    if (row.Cells["DiaName"].Value == null || row.Cells["DiaName"].Value == System.DBNull.Value) continue;

                    paramEntity = new Dictionary<string, object>();
                    paramEntity.Add("PZDMC00", row.Cells["DiaName"].Value.ToString());    
                    // Any parse failure here, or a null cell passed to ToString, jumps to the
                    // catch, so no statement from any row is sent.
                    paramEntity.Add("PCJR000", int.Parse(row.Cells["cjr000"].Value.ToString()));
                    
                    paramEntity.Add("PPYSM00", row.Cells["PY"].Value.ToString());
                    paramEntity.Add("PWBSM00", row.Cells["WB"].Value.ToString());
                    paramEntity.Add("PCJKS00", int.Parse(row.Cells["cjksid"].Value.ToString()));
                    // Labels map back to codes: "个人" gives "0", "科室" gives "1", and any other
                    // value gives "2"; State gives "1" only for "有效", else "0".
                    paramEntity.Add("PYXFW00", row.Cells["Range"].Value.ToString() == "个人" ? "0" : row.Cells["Range"].Value.ToString() == "科室" ? "1" : "2");
                    paramEntity.Add("PYXBZ00", row.Cells["State"].Value.ToString() == "有效" ? "1" : "0");
                    paramEntity.Add("PICD100", row.Cells["idc10bm"].Value.ToString());
                    paramEntity.Add("PBZ0000", row.Cells["Note"].Value.ToString());

                    // Flag is New only for rows made by AddRow; every loaded row carries 'Edit'
                    // from the query and becomes an update keyed on ZDID00, using 0 when that cell
                    // is empty.
                    if (row.Cells["Flag"].Value.ToString() == "New")
                    {
                        strsql = " insert into bm_zdzd00 (ZDID00, ZDMC00, CJR000, PYSM00, WBSM00, CJKS00, YXFW00, YXBZ00, ICD100,  BZ0000)";
                        strsql += " values(SQ_BM_ZDZD00_ZDID00.nextval, :PZDMC00, :PCJR000, :PPYSM00, :PWBSM00, :PCJKS00, :PYXFW00, :PYXBZ00, :PICD100, :PBZ0000)";
                    }
                    else
                    {
                        if (row.Cells["zdid00"].Value != null && row.Cells["zdid00"].Value != System.DBNull.Value)
                        {
                            paramEntity.Add("PZDID00", int.Parse(row.Cells["zdid00"].Value.ToString()));
                        }
                        else
                        {
                            paramEntity.Add("PZDID00", 0);
                        }
                        strsql = " update bm_zdzd00 set ZDMC00 = :PZDMC00, CJR000 = :PCJR000, PYSM00 = :PPYSM00,WBSM00 = :PWBSM00,";
                        strsql += "  CJKS00 = :PCJKS00,YXFW00 = :PYXFW00,YXBZ00 = :PYXBZ00,ICD100 = :PICD100, BZ0000 = :PBZ0000 where ZDID00 = :PZDID00 ";
                    }

                    // sqlArray and paramEntityList are filled in step, so statement i is run with
                    // parameter set i.
                    sqlArray.Add(strsql);
                    paramEntityList.Add(paramEntity);
                }

                // Every statement goes in a single ExecuteTransaction call, and a successful save
                // reloads the grid, replacing edited rows with fresh data and a new blank row.
                isSuccess = OracleDataAccess.ExecuteTransaction(sqlArray, paramEntityList);

                if (isSuccess)
                {
                    Common.MessageShow.CustomerMessageBox.Show("保存成功！", false);
                    BindData();
                }
                else Common.MessageShow.CustomerMessageBox.Show("保存失败！", false);
            }
            catch (Exception ex)
            {
                Common.MessageShow.CustomerMessageBox.Show("保存失败！", false);
            }
            return isSuccess;
        }

        private void DeleteData()
        {
            string diacode = string.Empty;
            try
            {
                // On the blank New row ZDID00 is DBNull, its ToString is empty and long.Parse
                // throws, so nothing is deleted and no message is shown.
                diacode = dgvDiaAlia.CurrentRow.Cells["ZDID00"].Value.ToString();
                // The id passes through long.Parse before being concatenated, so only a number
                // reaches the statement.
                string sqlstr = "Delete BM_Zdzd00 Where zdid00=" + long.Parse(diacode);
                OracleDataAccess.ExecuteNoneQuery(sqlstr);
                Common.MessageShow.CustomerMessageBox.Show("删除成功！", false);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // The reload runs whether or not the delete worked, which drops any unsaved edits
                // in the grid.
                BindData();
            }
        }
        
        private void RemoveRow()
        {
            // Rows that already have a name are kept, so Up only removes empty rows, such as the
            // blank New row.
            if (dgvDiaAlia.CurrentRow.Cells["DiaName"].Value != null && dgvDiaAlia.CurrentRow.Cells["DiaName"].Value != System.DBNull.Value) return;
            int temprow = dgvDiaAlia.CurrentRow.Index;
            dgvDiaAlia.Rows.RemoveAt(temprow);
            if (temprow - 1 >= 0)
                dgvDiaAlia.CurrentCell = dgvDiaAlia.Rows[temprow - 1].Cells["DiaName"];
        }

        private void AddRow()
        {
            // Requires that BindData has already bound a DataTable; before a successful load,
            // DataSource is not a DataTable.
            DataTable dt = (DataTable)dgvDiaAlia.DataSource;
            DataRow row = dt.NewRow();
            row["zwxm00"] = Medical.Common.Util.SystemUtil.LoginUser.UserName;
            row["cjks00"] = Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptId;
            row["bmmc00"] = Medical.Common.Util.SystemUtil.CurrentDeptRight.DeptName;
            row["cjr000"] = Medical.Common.Util.SystemUtil.LoginUser.UserId;
            row["Flag"] = "New";
            // These defaults are the same labels as the Range and State combo items, so the combo
            // cells can show them and SaveData maps them to "1" and "1".
            row["yxfw00"] = "科室";
            row["yxbz00"] = "有效";
            dt.Rows.Add(row);
            dgvDiaAlia.DataSource = dt;
        }

        private void tb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space) return;

            int xpos = 0, ypos = 0;
            // Sums the widths of visible columns with index below ColumnIndex - 1; for ICD10 at
            // index 8 that covers columns 0 to 6, of which DiaName, PY and WB are visible.
            for (int i = 0; i < dgvDiaAlia.CurrentCell.ColumnIndex - 1; i++)
            {
                if (dgvDiaAlia.Columns[i].Visible)
                {
                    xpos = xpos + dgvDiaAlia.Columns[i].Width;
                }
            }

            if (dgvDiaAlia.Rows.Count > 0)
            {
                // The vertical offset assumes every row has the height of row 0 and ignores
                // scrolling, e.g. row 4 at height 23 gives 92 before the fixed 21 is added.
                ypos = ypos + dgvDiaAlia.Rows[0].Height * dgvDiaAlia.CurrentCell.RowIndex;
            }
           
            xpos = xpos + 120;
            ypos = ypos + 21;

            this.selectorXyJb.ReturnObject = returnICD10;
            this.selectorXyJb.Location = new Point(xpos, ypos);
            this.selectorXyJb.Text = "";
            // Clearing Text and calling the double-click handler opens the selector's pick list at
            // the computed spot, with returnICD10 as its result target.
            this.selectorXyJb.txtSelectBox_DoubleClick(null, null);

        }

        private void SetReadOnly(bool isreadonly)
        {
            // These five are the only columns toggled; the others keep their designer ReadOnly
            // value.
            string[] readonlycol = { "DiaName", "Range", "ICD10", "State", "Note" };

            foreach (DataGridViewColumn col in dgvDiaAlia.Columns)
            {
                foreach (string s in readonlycol)
                {
                    if (col.Name == s)
                    {
                        col.ReadOnly = isreadonly;
                        break;
                    }
                }
            }
        }

        private string GetWbSm(string input)
        {
            string wbsm = string.Empty;
            try
            {
                // Single quotes are doubled so a name containing a quote stays inside the SQL
                // string literal; the database function sf_yj_getwbsm returns the WB code.
                string spsql = " select sf_yj_getwbsm('" + input.Replace("'", "''") + "') wbsm from dual";
                DataSet spRetDs = OracleDataAccess.ExecuteDataSet(spsql);
                if (spRetDs != null && spRetDs.Tables[0].Rows.Count > 0)
                    wbsm = spRetDs.Tables[0].Rows[0]["wbsm"].ToString();
            }
            catch (Exception ex)
            {
                
            }
            // Any failure or empty result returns an empty string, so the WB cell is cleared
            // rather than left with an old value.
            return wbsm;
        }
        #endregion
        
        private void selectorXyJb_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                dgvDiaAlia.EndEdit();
                // Convert.ToString of a missing key gives an empty string, so a pick without
                // ICD900 or JBMC00 clears the matching cell instead of throwing.
                dgvDiaAlia.CurrentRow.Cells["idc10bm"].Value = Convert.ToString(returnICD10["ICD900"]).Trim();
                dgvDiaAlia.CurrentRow.Cells["ICD10"].Value = Convert.ToString(returnICD10["JBMC00"]).Trim();
            }
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show(er.Message, "诊断管理", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Medical.Common.Util.SystemUtil.LogError(er, "");
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the toolbar, the grid columns whose Name values are the strings the code looks
        /// up, and the hidden selector bound to the XT_ICD900 table with JBMC00 as its name field.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiagnosealia));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDete = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.dgvDiaAlia = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.selectorXyJb = new Medical.Control.DictionarySelector.SelectBox();
            this.DiaName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cjksid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cjr000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZDID00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Range = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ICD10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idc10bm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Creater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiaAlia)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2003;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnDete,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.bar1.Size = new System.Drawing.Size(888, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Medical.Resident.Diagnoses.Properties.Resources.save;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDete
            // 
            this.btnDete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDete.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnDete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDete.Image = global::Medical.Resident.Diagnoses.Properties.Resources.delete;
            this.btnDete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDete.Name = "btnDete";
            this.btnDete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnDete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDete.Text = "删除";
            this.btnDete.Click += new System.EventHandler(this.btnDete_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Medical.Resident.Diagnoses.Properties.Resources.exit;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvDiaAlia
            // 
            this.dgvDiaAlia.AllowUserToAddRows = false;
            this.dgvDiaAlia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiaAlia.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DiaName,
            this.cjksid,
            this.cjr000,
            this.Flag,
            this.ZDID00,
            this.PY,
            this.WB,
            this.Range,
            this.ICD10,
            this.idc10bm,
            this.State,
            this.Creater,
            this.CreateDept,
            this.Note});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDiaAlia.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDiaAlia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiaAlia.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDiaAlia.Location = new System.Drawing.Point(0, 25);
            this.dgvDiaAlia.Name = "dgvDiaAlia";
            this.dgvDiaAlia.RowTemplate.Height = 23;
            this.dgvDiaAlia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDiaAlia.Size = new System.Drawing.Size(888, 446);
            this.dgvDiaAlia.TabIndex = 12;
            this.dgvDiaAlia.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiaAlia_CellLeave);
            this.dgvDiaAlia.Leave += new System.EventHandler(this.dgvDiaAlia_Leave);
            this.dgvDiaAlia.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDiaAlia_EditingControlShowing);
            this.dgvDiaAlia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDiaAlia_KeyDown);
            // 
            // selectorXyJb
            // 
            this.selectorXyJb.Location = new System.Drawing.Point(394, 225);
            this.selectorXyJb.Name = "selectorXyJb";
            this.selectorXyJb.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = null;
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "JBMC00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Left;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(440, 325);
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "XT_ICD900";
            selectSettingEntity1.Top = null;
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "";
            this.selectorXyJb.Setting = selectSettingEntity1;
            this.selectorXyJb.Size = new System.Drawing.Size(100, 21);
            this.selectorXyJb.TabIndex = 17;
            this.selectorXyJb.Visible = false;
            this.selectorXyJb.OnValueChanged += new System.EventHandler(this.selectorXyJb_OnValueChanged);
            // 
            // DiaName
            // 
            this.DiaName.DataPropertyName = "zdmc00";
            this.DiaName.HeaderText = "诊断名称";
            this.DiaName.Name = "DiaName";
            // 
            // cjksid
            // 
            this.cjksid.DataPropertyName = "cjks00";
            this.cjksid.HeaderText = "cjksid";
            this.cjksid.Name = "cjksid";
            this.cjksid.ReadOnly = true;
            this.cjksid.Visible = false;
            // 
            // cjr000
            // 
            this.cjr000.DataPropertyName = "cjr000";
            this.cjr000.HeaderText = "cjr000";
            this.cjr000.Name = "cjr000";
            this.cjr000.ReadOnly = true;
            this.cjr000.Visible = false;
            // 
            // Flag
            // 
            this.Flag.DataPropertyName = "Flag";
            this.Flag.HeaderText = "Flag";
            this.Flag.Name = "Flag";
            this.Flag.ReadOnly = true;
            this.Flag.Visible = false;
            // 
            // ZDID00
            // 
            this.ZDID00.DataPropertyName = "ZDID00";
            this.ZDID00.HeaderText = "ZDID00";
            this.ZDID00.Name = "ZDID00";
            this.ZDID00.ReadOnly = true;
            this.ZDID00.Visible = false;
            // 
            // PY
            // 
            this.PY.DataPropertyName = "pysm00";
            this.PY.HeaderText = "拼音码";
            this.PY.Name = "PY";
            this.PY.ReadOnly = true;
            // 
            // WB
            // 
            this.WB.DataPropertyName = "wbsm00";
            this.WB.HeaderText = "五笔码";
            this.WB.Name = "WB";
            this.WB.ReadOnly = true;
            // 
            // Range
            // 
            this.Range.DataPropertyName = "yxfw00";
            this.Range.HeaderText = "有效范围";
            this.Range.Items.AddRange(new object[] {
            "个人",
            "科室",
            "全院"});
            this.Range.Name = "Range";
            this.Range.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Range.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ICD10
            // 
            this.ICD10.DataPropertyName = "jbmc00";
            this.ICD10.HeaderText = "ICD10码疾病名称";
            this.ICD10.Name = "ICD10";
            this.ICD10.Width = 200;
            // 
            // idc10bm
            // 
            this.idc10bm.DataPropertyName = "icd100";
            this.idc10bm.HeaderText = "ICD10码";
            this.idc10bm.Name = "idc10bm";
            this.idc10bm.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "yxbz00";
            this.State.HeaderText = "状态";
            this.State.Items.AddRange(new object[] {
            "有效",
            "无效"});
            this.State.Name = "State";
            this.State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Creater
            // 
            this.Creater.DataPropertyName = "zwxm00";
            this.Creater.HeaderText = "创建人";
            this.Creater.Name = "Creater";
            this.Creater.ReadOnly = true;
            // 
            // CreateDept
            // 
            this.CreateDept.DataPropertyName = "bmmc00";
            this.CreateDept.HeaderText = "创建科室";
            this.CreateDept.Name = "CreateDept";
            this.CreateDept.ReadOnly = true;
            // 
            // Note
            // 
            this.Note.DataPropertyName = "bz0000";
            this.Note.HeaderText = "备注";
            this.Note.Name = "Note";
            // 
            // FrmDiagnosealia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 471);
            this.Controls.Add(this.selectorXyJb);
            this.Controls.Add(this.dgvDiaAlia);
            this.Controls.Add(this.bar1);
            this.Name = "FrmDiagnosealia";
            this.Text = "西医疾病诊断别名管理";
            this.Load += new System.EventHandler(this.FrmDiagnosealia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiaAlia)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnDete;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDiaAlia;
        private Medical.Control.DictionarySelector.SelectBox selectorXyJb;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cjksid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cjr000;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZDID00;
        private System.Windows.Forms.DataGridViewTextBoxColumn PY;
        private System.Windows.Forms.DataGridViewTextBoxColumn WB;
        private System.Windows.Forms.DataGridViewComboBoxColumn Range;
        private System.Windows.Forms.DataGridViewTextBoxColumn ICD10;
        private System.Windows.Forms.DataGridViewTextBoxColumn idc10bm;
        private System.Windows.Forms.DataGridViewComboBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn Note;
	}
}
