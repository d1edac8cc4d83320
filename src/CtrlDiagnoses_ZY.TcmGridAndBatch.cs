/*
 * Handles the TCM diagnosis grid dgvZyzd, the batch-entry button and the close button of the
 * diagnosis control. Deleting removes each chosen row from table bq_brzdxx by its id0000, then
 * removes it from the grid. The grid's events hook key and combo handlers onto its editing
 * controls, fill default values when a row is entered, and write the code and name picked from
 * returnZyzd into the current row. dgvZyzd_RowEnter gives every entered row an ID from a database
 * sequence before it is saved, and deleting reads that ID. The close button can stop on missing
 * cure-effect values before raising ShowMrOk or ShowMrCancel. Batch entry turns each line of
 * txtXyzd into a DiagnosesEntity, saves it through DiagnosesHandler, then calls ShowDiagnosesInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;
using Medical.Entity.Common;
using Medical.Resident.ResidentControl;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 中医诊断录入控件
    /// </summary>
    public partial class CtrlDiagnoses_ZY : ResidentControl.ResidentControl
    {
        #region 删除中医诊断
        /// <summary>
        /// 删除中医诊断
        /// </summary>
        private void DelZYZD()
        {
            // Runs only while the grid itself has focus, so the delete command does nothing while
            // the user is working in another control.
            if (!dgvZyzd.Focused) return;

            // Without a current cell there is no row to fall back on, so the user is told and
            // nothing is deleted.
            if (dgvZyzd.CurrentCell == null)
            {
                MessageBox.Show("没有选中中医项目", "提示：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any answer other than Yes leaves both the database and the grid untouched.
            if (MessageBox.Show("确定要删除选中中医诊断吗？删除后将不可恢复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                string SQLStatement = "";
                //2012-06-07添加：用于删除选中的多行
                if (dgvZyzd.SelectedRows.Count > 0)
                {
                    // With whole rows selected, each selected row is deleted in turn. The loop
                    // returns at the first negative result, and rows deleted before that point
                    // stay deleted.
                    foreach (DataGridViewRow dr in dgvZyzd.SelectedRows)
                    {
                        // The grid's uncommitted new row has no database record, so for that row
                        // only the grid removal is tried.
                        if (!dr.IsNewRow)
                        {
                            // Single quotes in the ID are doubled so the value stays one SQL
                            // string literal. Rows never saved still carry the sequence ID from
                            // dgvZyzd_RowEnter; their delete matches no record, and only a
                            // negative result from ExecuteNoneQuery stops the loop.
                            SQLStatement = string.Format("delete from bq_brzdxx where id0000='{0}'", dr.Cells[clmIDZY00_.Name].Value.ToString().Trim().Replace("'", "''"));
                            if (OracleDataAccess.ExecuteNoneQuery(SQLStatement) < 0)
                            {
                                MessageBox.Show("删除第" + (dgvZyzd.CurrentRow.Index + 1) + "行失败");
                                return;
                            }
                        }
                        try
                        {
                            // The grid row is removed only after its database delete has not
                            // failed. Removing the uncommitted new row throws, and the catch below
                            // reports that without stopping the loop.
                            dgvZyzd.Rows.Remove(dr);
                        }
                        catch
                        {
                            MessageBox.Show("当前行不能被删除");
                        }

                    }
                }
                else
                {
                    // This is the single-row path, used when no whole row is selected: the row
                    // under the current cell is deleted the same way.
                    if (!dgvZyzd.Rows[dgvZyzd.CurrentCell.RowIndex].IsNewRow)
                    {
                        SQLStatement = string.Format("delete from bq_brzdxx where id0000='{0}'", dgvZyzd.Rows[dgvZyzd.CurrentCell.RowIndex].Cells[clmIDZY00_.Name].Value.ToString().Trim().Replace("'", "''"));
                        if (OracleDataAccess.ExecuteNoneQuery(SQLStatement) < 0)
                        {
                            MessageBox.Show("删除第" + (dgvZyzd.CurrentCell.RowIndex + 1) + "行失败");
                            return;
                        }
                    }
                    try
                    {
                        // RemoveAt uses the same current-cell row index that was read for the
                        // delete statement.
                        dgvZyzd.Rows.RemoveAt(dgvZyzd.CurrentCell.RowIndex);
                    }
                    catch
                    {
                        MessageBox.Show("当前行不能被删除");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other exception, such as a null ID cell making ToString throw, is shown to
                // the user in full.
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion


        #region 中医诊断表格事件
        /// <summary>
        /// Handling this event keeps the grid from showing its default data-error dialog. Setting
        /// Cancel tells the grid to cancel the operation that raised the error.
        /// </summary>
        private void dgvZyzd_DataError( object sender, DataGridViewDataErrorEventArgs e )
        {
            e.Cancel = true;
        }

        /// <summary>
        /// The grid reuses its editing controls across cells, so each handler is detached before it
        /// is attached again. Otherwise one key press or selection would fire the handler several
        /// times.
        /// </summary>
        private void dgvZyzd_EditingControlShowing( object sender, DataGridViewEditingControlShowingEventArgs e )
        {
            try
            {
                DataGridViewCell cell = dgvZyzd.CurrentCell;
                if ( cell == null ) return;

                // Detaching first also stops the combo handler from firing in combo columns other
                // than the category column.
                if ( e.Control is DataGridViewComboBoxEditingControl )
                {
                    ( ( DataGridViewComboBoxEditingControl ) e.Control ).SelectedIndexChanged -= new EventHandler( ComboBox_SelectedIndexChanged );
                }
                // Category edits drive the cure-effect cell only when IsYzdt is set. The cast
                // assumes this column uses a combo-box editor.
                if ( cell.ColumnIndex == dgvZyzd.Columns[clmZYZDLB_.Name].Index && IsYzdt )
                {
                    ( ( DataGridViewComboBoxEditingControl ) e.Control ).SelectedIndexChanged += new EventHandler( ComboBox_SelectedIndexChanged );
                }

                // The code, FWMC and BWMC columns share one key handler, zytb_KeyUp. txtZyzd
                // remembers the active text box so that selectZyzd_OnValueChanged can write into
                // it.
                if ( cell.ColumnIndex == dgvZyzd.Columns[ clmZDMZY0_.Name ].Index )
                {
                    txtZyzd = ( DataGridViewTextBoxEditingControl ) e.Control;
                    txtZyzd.KeyUp -= new KeyEventHandler( zytb_KeyUp );
                    txtZyzd.KeyUp += new KeyEventHandler( zytb_KeyUp );
                }
                else if ( cell.ColumnIndex == dgvZyzd.Columns[ clmZYFWMC00.Name ].Index )
                {
                    txtZyzd = ( DataGridViewTextBoxEditingControl ) e.Control;
                    txtZyzd.KeyUp -= new KeyEventHandler( zytb_KeyUp );
                    txtZyzd.KeyUp += new KeyEventHandler( zytb_KeyUp );
                }
                else if ( cell.ColumnIndex == dgvZyzd.Columns[ clmZYBWMC00.Name ].Index )
                {
                    txtZyzd = ( DataGridViewTextBoxEditingControl ) e.Control;
                    txtZyzd.KeyUp -= new KeyEventHandler( zytb_KeyUp );
                    txtZyzd.KeyUp += new KeyEventHandler( zytb_KeyUp );
                }
                else
                {
                    // For any other column, the handler is taken off the previous text box and
                    // txtZyzd is cleared, so typing in unrelated columns never reaches zytb_KeyUp.
                    if ( txtZyzd != null )
                    {
                        txtZyzd.KeyUp -= new KeyEventHandler( zytb_KeyUp );
                    }
                    txtZyzd = null;
                }
            }
            catch ( Exception ex )
            {
                // Errors are shown and logged rather than passed back to the grid.
                MessageBox.Show( ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error );
                SystemUtil.LogError( ex, "" );
            }
        }

        /// <summary>
        /// Sets the cure effect of the current-cell row from the category text. A category whose
        /// text contains 出院 gives 4, and any other category gives 2.
        /// </summary>
        private void ComboBox_SelectedIndexChanged( object sender, EventArgs e )
        {
            System.Windows.Forms.ComboBox combo = ( System.Windows.Forms.ComboBox ) sender;
            if ( combo.Text.Contains( "出院" ) )
            {
                dgvZyzd[ "clmZLXGZY_", dgvZyzd.CurrentCell.RowIndex ].Value = 4;
            }
            else
            {
                dgvZyzd[ "clmZLXGZY_", dgvZyzd.CurrentCell.RowIndex ].Value = 2;
            }
        }

        /// <summary>
        /// Fills defaults each time a row is entered. Each step changes a cell only when it is
        /// empty, so entering a saved row again keeps its values.
        /// </summary>
        private void dgvZyzd_RowEnter( object sender, DataGridViewCellEventArgs e )
        {
            try
            {
                // An ID that is null, DBNull or 0 means the row has no record yet. Such a row gets
                // the next value of sequence SQ_BQ_BRZDXX_ID0000 and the tag New.
                if (dgvZyzd["clmIDZY00_", e.RowIndex].Value == null || dgvZyzd["clmIDZY00_", e.RowIndex].Value == DBNull.Value
                || Convert.ToInt32(dgvZyzd["clmIDZY00_", e.RowIndex].Value) == 0)
                {
                    dgvZyzd["clmIDZY00_", e.RowIndex].Value = CommonHandler.NextSequenceNumber("SQ_BQ_BRZDXX_ID0000");
                    dgvZyzd["clmIDZY00_", e.RowIndex].Tag = "New";
                }else if (dgvZyzd["clmIDZY00_", e.RowIndex].Tag != (object)"New") {
                    dgvZyzd["clmIDZY00_", e.RowIndex].Tag = "Extend";
                }

                // Patient and stay IDs default to those of inpatientPri, using the same null,
                // DBNull or 0 test as the ID.
                if (dgvZyzd["clmBRIDZY_", e.RowIndex].Value == null || dgvZyzd["clmBRIDZY_", e.RowIndex].Value == DBNull.Value
                    || Convert.ToInt32(dgvZyzd["clmBRIDZY_", e.RowIndex].Value) == 0)
                {
                    dgvZyzd["clmBRIDZY_", e.RowIndex].Value = inpatientPri.Id;
                }

                if (dgvZyzd["clmZYIDZY_", e.RowIndex].Value == null || dgvZyzd["clmZYIDZY_", e.RowIndex].Value == DBNull.Value
                 || Convert.ToInt32(dgvZyzd["clmZYIDZY_", e.RowIndex].Value) == 0)
                {
                    dgvZyzd["clmZYIDZY_", e.RowIndex].Value = inpatientPri.InHospitalId;
                }

                // When system parameter ZS_SFSYDQRQ is Y, the diagnosis date defaults to today's
                // date formatted yyyyMMdd; otherwise it defaults to inpatientPri.InDate.
                if (dgvZyzd["clmZDRQZY_", e.RowIndex].Value == null || dgvZyzd["clmZDRQZY_", e.RowIndex].Value == DBNull.Value)
                {
                    if (SystemUtil.GetSystemParameter("ZS_SFSYDQRQ", "N") == "Y")
                        dgvZyzd["clmZDRQZY_", e.RowIndex].Value = System.DateTime.Now.ToString("yyyyMMdd");
                    else
                        dgvZyzd["clmZDRQZY_", e.RowIndex].Value = inpatientPri.InDate;
                }

                // The time, recorder and flag defaults are inpatientPri.InTime, the logged-in
                // user's ID and 0.
                if (dgvZyzd["clmZDSJZY_", e.RowIndex].Value == null || dgvZyzd["clmZDSJZY_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvZyzd["clmZDSJZY_", e.RowIndex].Value = inpatientPri.InTime;
                }

                if (dgvZyzd["clmLRRZY0_", e.RowIndex].Value == null || dgvZyzd["clmLRRZY0_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvZyzd["clmLRRZY0_", e.RowIndex].Value = SystemUtil.LoginUser.UserId;
                }

                if (dgvZyzd["clmSFYZZY_", e.RowIndex].Value == null || dgvZyzd["clmSFYZZY_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvZyzd["clmSFYZZY_", e.RowIndex].Value = 0;
                }
               

               
                // clmZDFSZY_ defaults to the string 0, and cmbRYBQ00 defaults to 有, the same value
                // batch entry stores in RYBQ00.
                if (dgvZyzd["clmZDFSZY_", e.RowIndex].Value == null || dgvZyzd["clmZDFSZY_", e.RowIndex].Value == DBNull.Value)
                {
                    dgvZyzd["clmZDFSZY_", e.RowIndex].Value = "0";
                }

                if (dgvZyzd["cmbRYBQ00", e.RowIndex].Value == null || dgvZyzd["cmbRYBQ00", e.RowIndex].Value == DBNull.Value)
                {
                    dgvZyzd["cmbRYBQ00", e.RowIndex].Value = "有";
                }

                // The outcome default depends on IsVisible. With IsYzdt, a TCM discharge category
                // (a, b, e or f) gets 4 and everything else gets 2. The `as string` test fails for
                // non-string values, so they also get 2.
                if ((dgvZyzd["clmZLXGZY_", e.RowIndex].Value == null || dgvZyzd["clmZLXGZY_", e.RowIndex].Value == DBNull.Value) && IsVisible)
                {
                    // On a freshly added row the category is still empty at this point, so this
                    // step gives 2. The category block below then sets the category and, under
                    // IsYzdt, overwrites the cure effect with 4.
                    if (IsYzdt && new[] { "a", "b", "e", "f" }.Contains(dgvZyzd["clmZYZDLB_", e.RowIndex].Value as string))
                    {
                        dgvZyzd["clmZLXGZY_", e.RowIndex].Value = 4;
                    }
                    else
                    {
                        dgvZyzd["clmZLXGZY_", e.RowIndex].Value = 2;
                    }
                }

                #region  在新增第一行时不自动添加，否则会按顺序依次默认为中医诊断的类别，从诊断类别属性变量获取：  DX   JJZD  d
                // The category is filled only when it is empty, diagnoseTypeZy is set, and the
                // previous row has a category. The first row therefore never gets one
                // automatically.
                if ( dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value == null || dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value == DBNull.Value )
                { //初始化行时诊断类别设置的值
                    if ( diagnoseTypeZy != null && diagnoseTypeZy != "" )
                    {
                        //获取表格中上一行的中医诊断类别
                        if ( e.RowIndex > 0 && dgvZyzd[ "clmZYZDLB_", e.RowIndex - 1 ].Value != null )
                        {
                            // The next category follows from the previous row's category: a gives
                            // b, b gives e, e gives f, f gives e, c and g swap, h and i swap, d
                            // and j swap, and anything else gives e. For example, rows after a and
                            // b get e, then f, then e again. The a, b, e, f and default branches
                            // also set the cure effect to the string 4 when IsYzdt is set.
                            switch ( dgvZyzd[ "clmZYZDLB_", e.RowIndex - 1 ].Value.ToString() )
                            {
                                case "a":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = Convert.ToString( "b" ); //推 按顺序默认出现的第1个中医诊断号给1， 即：主要中医疾病诊断（对应的需要设置：只有设置门诊诊断（属性diagnoseTypeZy="ZD"）时，才使用下面自动编写诊断的操作）
                                     if(IsYzdt) dgvZyzd[ "clmZLXGZY_", e.RowIndex ].Value = "4"; //治疗过
                                    break;

                                case "b": //推 型
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "e"; //给第2个中医诊断号默认值为2, 即：主要中医证候诊断
                                    if ( IsYzdt ) dgvZyzd[ "clmZLXGZY_", e.RowIndex ].Value = "4"; //治疗过
                                    break;

                                case "e":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "f"; //给第3个中医诊断号默认值为3, 即：次要证候诊断
                                    if ( IsYzdt ) dgvZyzd[ "clmZLXGZY_", e.RowIndex ].Value = "4"; //治疗过
                                    break;
                                case "f":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "e"; //给第4个中医诊断号默认值为3, 即：次要证候诊断
                                    if ( IsYzdt ) dgvZyzd[ "clmZLXGZY_", e.RowIndex ].Value = "4"; //治疗过
                                    break;
                                case "c":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "g"; //出院中医诊断
                                    break;
                                case "g":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "c"; //若出现修改重复了的，以上继续类推，都改为: 中医其他诊断
                                    break;
                                case "h":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "i"; //出院中药证候诊断
                                    break;
                                case "i":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "h"; //若出现修改重复了的，以上继续类推，都改为: 中医既往病证诊断
                                    break;
                                case "d":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "j"; //中医并发症诊断
                                    break;
                                case "j":
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "d"; //若出现修改重复了的，以上继续类推，都改为: 中医合并症诊断
                                    break;
                                default:
                                    dgvZyzd[ "clmZYZDLB_", e.RowIndex ].Value = "e"; //出现除以上之外的值，如其他时类推，都改为: 中医证候诊断
                                    if ( IsYzdt ) dgvZyzd[ "clmZLXGZY_", e.RowIndex ].Value = "4"; //治疗过
                                    break;
                            }
                        }
                    }
                } 
                #endregion
            }
            catch ( Exception ex )
            {
                // As in the other handlers, errors are shown and logged, and any defaults after
                // the failing step are skipped for this row.
                MessageBox.Show( ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error );
                SystemUtil.LogError( ex, "" );
            }
        }

        /// <summary>
        /// 中医诊断选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectZyzd_OnValueChanged( object sender, EventArgs e )
        {
            // Reads the picked dictionary fields RETURNNAME, JBBH00 and JBMC00 from returnZyzd.
            try
            {
                var retValue = returnZyzd["RETURNNAME"];
                // A null RETURNNAME means nothing was picked, and the code and name cells of the
                // current row are cleared.
                if ( retValue != null )//如果选择中医诊断字典为空，则直接编辑
                {
                    // The editing text box is updated along with the cell. EndEdit below commits
                    // the editor's text into the cell and would otherwise put back what was typed.
                    txtZyzd.Text = Convert.ToString( returnZyzd["JBBH00"] ).Trim();
                    dgvZyzd.CurrentRow.Cells[clmZDMZY0_.Name].Value = Convert.ToString( returnZyzd["JBBH00"] ).Trim();
                    // The name is copied from JBMC00 only when the name column is editable. When
                    // the name is read-only and another row follows, focus jumps to the next row's
                    // code cell so codes can be entered one after another.
                    if ( !ICDNameReadOnly )
                    {
                        dgvZyzd.CurrentRow.Cells[clmZDMCZY_.Name].Value = Convert.ToString( returnZyzd["JBMC00"] ).Trim();
                    }
                    else
                    {
                        //选中之后如果诊断名称为只读，则焦点手动定位到下条诊断的编码处
                        if ( dgvZyzd.CurrentRow.Index < dgvZyzd.Rows.Count - 1 )
                        {
                            dgvZyzd.Focus();
                            dgvZyzd.CurrentCell = dgvZyzd.Rows[ dgvZyzd.CurrentRow.Index + 1].Cells[ clmZDMZY0_.Name ];
                        }

                    }
                }
                else
                {
                    dgvZyzd.CurrentRow.Cells[ clmZDMZY0_.Name ].Value = DBNull.Value;
                    dgvZyzd.CurrentRow.Cells[ clmZDMCZY_.Name ].Value = DBNull.Value;
                }
                // Commits the current edit so the new values are kept.
                dgvZyzd.EndEdit();
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error );
                SystemUtil.LogError( ex, "" );
            }
        }
        #endregion

        /// <summary>
        /// Closes the editor. When XT_HISXTDBB equals 9.0 and both IsVisible and IsCheckZlXG are
        /// set, it first requires a cure effect on rows of the chosen batch categories. It then
        /// raises ShowMrOk if IsUpdate is set and ShowMrCancel otherwise.
        /// </summary>
        private void btnCancel_Click( object sender, EventArgs e )
        {
            #region 20190523-纯中医下治疗效果必填
            if ( SystemUtil.GetSystemParameter("XT_HISXTDBB") != null && SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0" && IsVisible && IsCheckZlXG)
            {
                var check = true;
                // The TCM grid is checked only when cmbZyPlLr is at index 1.
                if ( cmbZyPlLr.SelectedIndex == 1 )
                {
                    foreach ( DataGridViewRow row in dgvZyzd.Rows )
                    {
                        if ( row.IsNewRow )
                            continue;
                        // A row is flagged only when its stored value is DBNull or blank, its
                        // edited text is also empty, and its ID cell has no tag. Rows entered in
                        // dgvZyzd carry New or Extend from dgvZyzd_RowEnter, so they are not
                        // flagged here.
                        if ( row.Cells[ "clmZLXGZY_" ].Value == DBNull.Value || Convert.ToString( row.Cells[ "clmZLXGZY_" ].Value ).Trim() == "" )
                        {
                            //如果编辑文本也是为空，则不再走提示，以免删除行时报错
                            if ( row.Cells[ "clmZLXGZY_" ].EditedFormattedValue != null && row.Cells[ "clmZLXGZY_" ].EditedFormattedValue.ToString() == "" && row.Cells[ "clmIDZY00_" ].Tag == null && IsCheckZlXG )
                            {
                                // ErrorText marks the cell, and check stays false so every missing
                                // row is marked before the message appears.
                                row.Cells["clmZLXGZY_"].ErrorText = "请选择治疗效果";
                                check = false;
                            }
                        }
                    }                 
                }
                //中西医理论，门诊、急诊
                if ( cmbXyPlLr.SelectedIndex == 1 || cmbXyPlLr.SelectedIndex == 6 || cmbXyPlLr.SelectedIndex == 5 )
                { 
                    // dgvDiagnoses1 is checked for cmbXyPlLr indexes 1, 5 and 6. These are the
                    // same indexes for which batch entry leaves CureEffect empty under 9.0.
                    foreach ( DataGridViewRow row in dgvDiagnoses1.Rows )
                    {
                        if ( row.IsNewRow )
                            continue;
                        if ( row.Cells[ "clmZLXG00_" ].Value == DBNull.Value || Convert.ToString( row.Cells[ "clmZLXG00_" ].Value ).Trim() == "" )
                        {
                            //如果编辑文本也是为空，则不再走提示，以免删除行时报错
                            if ( row.Cells[ "clmZLXG00_" ].EditedFormattedValue != null && row.Cells[ "clmZLXG00_" ].EditedFormattedValue.ToString() == "" && row.Cells[ "clmID0000_" ].Tag == null )
                            {
                                row.Cells["clmZLXG00_"].ErrorText = "请选择治疗效果";
                                check = false;
                            }
                        }
                    } 
                }
                // One message covers all marked rows, and returning here keeps the editor open.
                if ( !check )
                {
                    MessageBox.Show( "请选择治疗效果" );
                    return;
                }
            }
            #endregion

            // IsUpdate is reset on both branches. Each event is raised only if something
            // subscribed to it.
            if ( IsUpdate )
            {
                IsUpdate = false;
                ShowMrOk?.Invoke();
            }
            else
            {
                IsUpdate = false;
                ShowMrCancel?.Invoke();
            }

        }

        /// <summary>
        /// 批量输入诊断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConformXyzd_Click( object sender, EventArgs e )
        {
            // Each non-blank line of txtXyzd becomes one DiagnosesEntity, saved through
            // DiagnosesHandler with the category chosen in cmbXyPlLr.
            try
            {
                // Index 0 counts as no choice, as does an empty selection, which gives -1.
                if ( cmbXyPlLr.SelectedIndex <= 0 )
                {
                    MessageBox.Show( "请选择诊断类别", "批量输入", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    cmbXyPlLr.Focus();
                    return;
                }
                //疾病诊断
                string xystr = "0";
                // Dropdown index maps to category code: 1 gives 4, 2 gives 2, 3 gives 8, 4 gives
                // 1, 5 gives 6 and 6 gives 9. Any higher index keeps 0.
                if ( cmbXyPlLr.SelectedIndex == 1 )
                {
                    xystr = "4";
                }
                //证候诊断
                else if ( cmbXyPlLr.SelectedIndex == 2 )
                {
                    xystr = "2";
                }
                //新增
                else if ( cmbXyPlLr.SelectedIndex == 3 )
                {
                    xystr = "8";
                }
                //病理确诊
                else if ( cmbXyPlLr.SelectedIndex == 4 )
                {
                    xystr = "1";
                }
                //门诊
                else if ( cmbXyPlLr.SelectedIndex == 5 )
                {
                    xystr = "6";
                }
                //急诊
                else if ( cmbXyPlLr.SelectedIndex == 6 )
                {
                    xystr = "9";
                }

                string[] xyzd = txtXyzd.Lines;
                // An empty box saves nothing and shows no message.
                if ( xyzd == null || xyzd.Length == 0 )
                {
                    return;
                }

                // For category 4, exit records whether dgvDiagnoses1 already holds a row of
                // category 3.
                bool exit = false;//在表格中的诊断（疾病诊断类型）是否包含类别为3的诊断
                if ( xystr == "4" )
                {
                    foreach ( DataGridViewRow dr in dgvDiagnoses1.Rows )
                    {
                        if ( dr.IsNewRow ) continue;
                        string doubt = Convert.ToString( dr.Cells[ clmZDLB00_.Name ].Value ).Trim();
                        if ( doubt == "3" )
                        {
                            exit = true;
                            break;
                        }
                    }
                }

                DiagnosesHandler handler = new DiagnosesHandler();
                int count = 0;
                string zylb = "1";//中医证候类别，1是病名，2是证名
                // Serial numbers continue from the current grid row count, and count grows only
                // for non-blank lines. For a grid of 3 rows and two lines to add, PLXH00 becomes 3
                // and then 4.
                int LineNo = dgvDiagnoses1.Rows.Count;//要批量录入的起始行号
                foreach ( var item in xyzd )
                {
                    if ( item == null || item.Trim() == "" )//在拆分行号的时候产生了空字符串
                    {
                        continue;
                    }

                    // The dictionary sub-entities are created first because their Code and Name
                    // are set below.
                    DiagnosesEntity entity = new DiagnosesEntity();
                    entity.ICD9 = new DictionaryDataEntity();
                    entity.DiagnosesSort = new DictionaryDataEntity();
                    entity.DoubtDiagnoses = new DictionaryDataEntity();
                    entity.CureEffect = new DictionaryDataEntity();

                    entity.PatientId = inpatientPri.Id;
                    entity.InHospitalId = inpatientPri.InHospitalId;
                    #region---------------------20180626 诊断类别 判断存疑，修改--------------------
                    // With category 4 and no category-3 row yet, the first saved line becomes
                    // category 3 and the rest become 4. Otherwise every line takes the chosen
                    // code.
                    if ( xystr == "4" && !exit && count == 0 )
                    {
                        entity.DiagnosesSort.Code = "3";
                    }
                    else
                    {
                        entity.DiagnosesSort.Code = xystr;
                    } 
                    #endregion
                    // No code is looked up; only the name is stored.
                    entity.ICD9.Code = "";

                    // Finds the separator after a leading number, trying an enumeration comma
                    // first, then an ASCII period, then a full-width period. The comma search wins
                    // whenever the line contains one anywhere.
                    int index = item.IndexOf( "、", 0 );
                    if ( index < 0 )
                    {
                        index = item.IndexOf( ".", 0 );
                        if ( index < 0 )//之前的截取是在第一个点号处截取
                        {
                            index = item.IndexOf( "．", 0 );
                        }
                    }
                    string ss = "";
                    // A separator counts only if the character just before it is a digit. For
                    // 12.abc, the text after the period, abc, is kept. For abc、def the parse fails
                    // and the whole line is kept with only trailing spaces removed. A separator at
                    // index 0 goes to the else branch.
                    if ( index > 0 )
                    {
                        string numss = item.Substring( index - 1, 1 );//HIS以前是截取编号的，现在改成根据诊断开头是否有数字，来确定是否是点号，不是数字则直接截取诊断名称
                        try
                        {
                            // Convert.ToInt32 throws on a non-digit character, which sends the
                            // line to the catch below.
                            Convert.ToInt32( numss );
                            //说明截取到了点号
                            ss = item.Substring( index + 1, item.Length - index - 1 ).Trim();
                            zylb = "1";
                        }
                        catch
                        {
                            // In this branch zylb keeps the value the previous line left.
                            ss = item.TrimEnd();//只剔除尾部的空格，保证手动空格的正确
                        }
                    }
                    else//不带编号的诊断，需要人为区分证候诊断
                    {
                        //以两个空格显示的证候诊断
                        if ( item.StartsWith( " " ) || item.StartsWith( "　" ) )
                        {
                            // A line without a number that starts with a half-width or full-width
                            // space is a 证候 line, so zylb becomes 2. Its name gets five leading
                            // spaces so that it shows indented.
                            ss = "     " + item.Trim();//当中医诊断类别为证候诊断时，界面显示通过此处补的空格定位
                            zylb = "2";//此处记录中医证候类别1和2，病名或证名
                        }
                        else
                        {
                            ss = item.Trim();
                            zylb = "1";
                        }
                    }
                    entity.ICD9.Name = ss;
                    // Date and time always come from inpatientPri, unlike dgvZyzd_RowEnter's
                    // optional ZS_SFSYDQRQ rule.
                    entity.DiagnoseDate = inpatientPri.InDate;
                    entity.DiagnoseTime = inpatientPri.InTime;
                    entity.DoubtDiagnoses.Code = "0";
                    // Under XT_HISXTDBB 9.0, categories chosen at indexes 1, 5 and 6 get an empty
                    // cure effect, which btnCancel_Click then requires. All other indexes, and
                    // every line when the version is not 9.0, get 2.
                    if ( SystemUtil.GetSystemParameter("XT_HISXTDBB") != null && SystemUtil.GetSystemParameter("XT_HISXTDBB") == "9.0" )
                    {
                        if ( cmbXyPlLr.SelectedIndex != 1 && cmbXyPlLr.SelectedIndex != 6 && cmbXyPlLr.SelectedIndex != 5 )
                        {
                            entity.CureEffect.Code = "2";//治疗过
                        }
                        else {
                            entity.CureEffect.Code = "";
                        }
                    }
                    else{
                        entity.CureEffect.Code = "2";//治疗过
                    }
                // The remaining fields are fixed: Zdfs00 is 1, RYBQ00 is 有, FWMC00 and BWMC00 are
                // empty, and ZDJB00 comes from zylb.
                entity.LoggerId = SystemUtil.LoginUser.UserId;
                entity.Zdfs00 = "1";
                entity.ZDJB00 = zylb;
                entity.RYBQ00 = "有";
                entity.PLXH00 = LineNo + count;
                entity.FWMC00 = "";
                entity.BWMC00 = "";
                    //保存诊断信息
                    handler.AddDiagnosesInfo( entity );
                    // Each line is saved on its own. If a save throws, lines saved before it stay
                    // saved and the remaining lines are skipped.
                    count++;
                }
                // After all lines are saved, ShowDiagnosesInfo is called and the box is cleared so
                // the same text is not added twice.
                ShowDiagnosesInfo();
                MessageBox.Show( "批量增加成功" );
                txtXyzd.Clear();
            }
            catch ( Exception ex )
            {
                MessageBox.Show( ex.Message, "诊断批量增加", MessageBoxButtons.OK, MessageBoxIcon.Error );
                SystemUtil.LogError( ex, "" );
            }
        }
    }
}
