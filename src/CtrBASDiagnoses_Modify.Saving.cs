/*
 * Saves this control's diagnosis and operation edits to the Oracle database. The two diagnosis
 * savers turn each changed grid row into a literal INSERT or UPDATE on BQ_BASZDB and run all of
 * them in one ExecuteTransaction call. SaveDiagnoses picks which grids are saved, based on zdType.
 * CheckDgvDiagnosesData validates dgvDiagnoses1 before its rows are written: it clears secondary
 * codes that do not apply and enforces the Z37 rule. SaveDiagnosesInfo reloads the diagnoses into
 * dataSetXyzd and, when blnAudit is set, writes their FZBM00/FZMC00 back in one PL/SQL block;
 * SaveOperation inserts or updates BA_BASSSB rows and can renumber SSXH00.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Medical.Common.Data;
using Medical.Common.Handler;
using Medical.Common.Util;

namespace Medical.Resident.Diagnoses
{
	public partial class CtrBASDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
	{
		#region ICD-10 CONVERT

		#region 西医

		/// <summary>
		/// Collects one statement per edited row of dgvDiagnoses1 and runs them together as one
		/// transaction. The Tag of the row's ID cell picks the statement: null or "New" gives an
		/// INSERT with a fresh sequence ID, and "Extend" gives an UPDATE by id0000 and the current
		/// stay. Returns false when the grid is empty, validation fails or the transaction fails.
		/// </summary>
		private bool SaveDiagnosesInfoXYZD()
		{
			try
			{
				if (dgvDiagnoses1.Rows.Count <= 0)
				{
					return false;
				}

				if (!CheckDgvDiagnosesData())
				{
					return false;
				}

				// EndEdit commits the cell still being edited, so that its typed value is in Value
				// before the rows are read below.
				this.dgvDiagnoses1.EndEdit();
				ArrayList controlList = new ArrayList();
				ArrayList fieldList = new ArrayList();
				ArrayList paraList = new ArrayList();
				int n = dgvDiagnoses1.Rows.Count;
				if (n < 1) return false;
				// Drops the trailing row when its ID cell is null, which leaves out the grid's
				// blank entry row; e.g. 4 rows with a blank last one give n=3, and rows 0 to 2 are
				// processed.
				if (dgvDiagnoses1.Rows[n - 1].Cells["clmID0000_"].Value == null)
					n--;
				for (int i = 0; i < n; i++)
				{
					// A loaded row that was never entered has an ID and no Tag: it is left as it is.
					if (dgvDiagnoses1["clmID0000_", i].Tag == null && Convert.ToString(dgvDiagnoses1["clmID0000_", i].Value) != "") continue;
					// Skips a row only when both its code and its name are empty; either one alone
					// is enough for the row to be saved.
					if ((dgvDiagnoses1["clmZDM000_", i].Value == ""
						|| dgvDiagnoses1["clmZDM000_", i].Value == DBNull.Value
						|| dgvDiagnoses1["clmZDM000_", i].Value == null
						) && (dgvDiagnoses1["clmZDMC00_", i].Value == ""
						|| dgvDiagnoses1["clmZDMC00_", i].Value == DBNull.Value
						|| dgvDiagnoses1["clmZDMC00_", i].Value == null)
						)
					{
						continue;
					}


					// fieldList and paraList are filled in lockstep, so index j names the column
					// for value j. The UPDATE branch depends on id0000, brid00 and zyid00 being
					// the first three entries.
					fieldList.Add("id0000");
					paraList.Add(dgvDiagnoses1["clmID0000_", i].Value);

					fieldList.Add("brid00");
					paraList.Add(dgvDiagnoses1["clmBRID00_", i].Value);

					fieldList.Add("zyid00");
					paraList.Add(dgvDiagnoses1["clmZYIDXY_", i].Value);

					fieldList.Add("zdrq00");
					paraList.Add(dgvDiagnoses1["clmZDRQ00_", i].Value);

					fieldList.Add("zdsj00");
					paraList.Add(dgvDiagnoses1["clmZDSJ00_", i].Value.ToString());

					fieldList.Add("LRR000");
					paraList.Add(dgvDiagnoses1["clmLRR000_", i].Value);

					fieldList.Add("sfyz00");
					paraList.Add(dgvDiagnoses1["clmSFYZ00_", i].Value);

					fieldList.Add("zlxg00");
					paraList.Add(dgvDiagnoses1["clmZLXG00_", i].Value);

					fieldList.Add("zdfs00");
					paraList.Add(dgvDiagnoses1["clmZDFS00_", i].Value);

					fieldList.Add("rybq00");
					paraList.Add(dgvDiagnoses1["RYBQ00", i].Value);

					fieldList.Add("zdlb00");
					paraList.Add(dgvDiagnoses1["clmZDLB00_", i].Value);

					fieldList.Add("fwmc00");
					paraList.Add(dgvDiagnoses1["clmXYFW0000", i].Value);
					fieldList.Add("bwmc00");
					paraList.Add(dgvDiagnoses1["clmXYBW0000", i].Value);

					fieldList.Add("zdm000");
					paraList.Add(dgvDiagnoses1["clmZDM000_", i].Value);

					fieldList.Add("zdbz00");
					paraList.Add(dgvDiagnoses1["cmbXyZDBZ00", i].Value);

					fieldList.Add("zdmc00");
					paraList.Add(dgvDiagnoses1["clmZDMC00_", i].Value);

					fieldList.Add("FZBM00");
					paraList.Add(dgvDiagnoses1["clmFZBM00_XY", i].Value);

					fieldList.Add("FZMC00");
					paraList.Add(dgvDiagnoses1["clmFZMC00_XY", i].Value);

					fieldList.Add("plxh00");
					// plxh00 is the row's 1-based position in the grid, so the on-screen order
					// becomes the stored order; e.g. the third row gets 3.
					paraList.Add(i + 1);

					fieldList.Add("SHPJ00");
					// SHPJ00 falls back to "0" whenever the cell holds anything other than a
					// string, including null and DBNull.
					string shpj = !(dgvDiagnoses1["XYSHPJ00", i].Value is string) ? "0" : (dgvDiagnoses1["XYSHPJ00", i].Value as string);
					paraList.Add(shpj);
					try
					{
						if (dgvDiagnoses1["clmID0000_", i].Tag == null || dgvDiagnoses1["clmID0000_", i].Tag == "New")
						{
							//sql语句构造：
							string strSql = "insert into BQ_BASZDB(";
							for (int j = 0; j < fieldList.Count - 1; j++)
							{
								strSql += fieldList[j] + ",";
							}
							strSql += fieldList[fieldList.Count - 1] + ")values( ";

							// For an insert, the ID slot is overwritten with the next value of
							// SQ_BQ_BASZDB_FKID00 before any value is written into the statement.
							paraList[0] = CommonHandler.NextSequenceNumber("SQ_BQ_BASZDB_FKID00");
							for (int j = 0; j < paraList.Count - 1; j++)
							{
								// Every value, numbers included, is written as a quoted literal
								// passed through EscapeSqlText; a null or DBNull value becomes ''.
								strSql = strSql + "'" + EscapeSqlText(paraList[j]) + "',";
							}
							strSql = strSql + "'" + EscapeSqlText(paraList[paraList.Count - 1]) + "')";
							controlList.Add(strSql);
						}
						else if (dgvDiagnoses1["clmID0000_", i].Tag.ToString() == "Extend")
						{
							//sql语句构造：
							string strSql = "update BQ_BASZDB set ";
							// Starting at j=3 keeps id0000, brid00 and zyid00 out of the SET list;
							// id0000 and the stay ID go into the WHERE clause instead.
							for (int j = 3; j < fieldList.Count - 1; j++)
							{
								strSql = strSql + fieldList[j] + "='" + EscapeSqlText(paraList[j]) + "',";
							}
							strSql = strSql + fieldList[fieldList.Count - 1] + "='" + EscapeSqlText(paraList[paraList.Count - 1]) + "'";  //最后一个没有逗号
							strSql = strSql + "where id0000='" + EscapeSqlText(paraList[0]) + "' and zyid00=" + inpatientPri.InHospitalId;
							controlList.Add(strSql);
						}
						else if (dgvDiagnoses1["clmID0000_", i].Tag.ToString() != "New")
						{
							// Any other Tag value is shown to the user and the row is skipped.
							// Both lists are cleared first so the next row starts at index 0.
							MessageBox.Show("dgvDiagnoses1[clmID0000_, i].Tag.ToString()" + dgvDiagnoses1["clmID0000_", i].Tag.ToString());
							fieldList.Clear();
							paraList.Clear();
							continue;
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString());
					}
					// Clearing after each row is what lets the next row's field/value pairs start
					// again at index 0.
					fieldList.Clear();
					paraList.Clear();
				}

				try
				{
					// With no row to write, the method returns true without touching the database.
					if (controlList.Count == 0)
					{
						return true;
					}
					else if (OracleDataAccess.ExecuteTransaction(controlList))
					{
					}
					else
					{
						MessageBox.Show("保存失败，请重新保存");
						// When the transaction reports failure, Rollback is called and the user is
						// asked to save again.
						OracleDataAccess.Rollback();
						return false;
					}
				}
				catch (Exception ex)
				{
					OracleDataAccess.Rollback();
					MessageBox.Show(ex.ToString(), "SaveDiagnosesInfoXYZD");
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
				SystemUtil.LogError(ex, "");
			}
			return true;
		}

		#endregion

		#region 中医

		/// <summary>
		/// Same statement building as the first grid, applied to dgvZyzd. The differences: an empty
		/// grid counts as success, and no EndEdit or validation runs. plxh00 is read from the
		/// clmZYPLXH cell instead of the row position, FZBM00/FZMC00 are not written, and rows with
		/// an unknown Tag are skipped without a message.
		/// </summary>
		private bool SaveDiagnosesInfoZYZD()
		{
			try
			{
				if (dgvZyzd.Rows.Count <= 0)
				{
					return true;
				}

				ArrayList controlList = new ArrayList();
				ArrayList fieldList = new ArrayList();
				ArrayList paraList = new ArrayList();
				int n = dgvZyzd.Rows.Count;
				if (n < 1) return false;
				// As in the first grid, a trailing row whose ID cell is null is taken as the blank
				// entry row and left out of n.
				if (dgvZyzd.Rows[n - 1].Cells["clmIDZY00_"].Value == null)
					n--;
				for (int i = 0; i < n; i++)
				{
					// A loaded row that was never entered has an ID and no Tag: it is left as it is.
					if (dgvZyzd["clmIDZY00_", i].Tag == null && Convert.ToString(dgvZyzd["clmIDZY00_", i].Value) != "") continue;
					if ((dgvZyzd["clmZDMZY0_", i].Value == ""
						|| dgvZyzd["clmZDMZY0_", i].Value == DBNull.Value
						|| dgvZyzd["clmZDMZY0_", i].Value == null
						) && (dgvZyzd["clmZDMCZY_", i].Value == ""
						|| dgvZyzd["clmZDMCZY_", i].Value == DBNull.Value
						|| dgvZyzd["clmZDMCZY_", i].Value == null)
						)
					{
						continue;
					}

					fieldList.Add("id0000");
					paraList.Add(dgvZyzd["clmIDZY00_", i].Value);

					fieldList.Add("brid00");
					paraList.Add(dgvZyzd["clmBRIDZY_", i].Value);

					fieldList.Add("zyid00");
					paraList.Add(dgvZyzd["clmZYIDZY_", i].Value);

					fieldList.Add("zdrq00");
					paraList.Add(dgvZyzd["clmZDRQZY_", i].Value);

					fieldList.Add("zdsj00");
					paraList.Add(dgvZyzd["clmZDSJZY_", i].Value.ToString());

					fieldList.Add("LRR000");
					paraList.Add(dgvZyzd["clmLRRZY0_", i].Value);

					fieldList.Add("sfyz00");
					paraList.Add(dgvZyzd["clmSFYZZY_", i].Value);

					fieldList.Add("zlxg00");
					paraList.Add(dgvZyzd["clmZLXGZY_", i].Value);

					fieldList.Add("zdfs00");
					paraList.Add(dgvZyzd["clmZDFSZY_", i].Value);

					fieldList.Add("rybq00");
					paraList.Add(dgvZyzd["cmbRYBQ00", i].Value);

					fieldList.Add("zdlb00");
					paraList.Add(dgvZyzd["clmZYZDLB_", i].Value);

					fieldList.Add("fwmc00");
					paraList.Add(dgvZyzd["clmZYFWMC00", i].Value);
					fieldList.Add("bwmc00");
					paraList.Add(dgvZyzd["clmZYBWMC00", i].Value);

					fieldList.Add("zdm000");
					paraList.Add(dgvZyzd["clmZDMZY0_", i].Value);

					fieldList.Add("zdbz00");
					paraList.Add(dgvZyzd["cmbZyZDBZ00", i].Value);

					fieldList.Add("zdmc00");
					paraList.Add(dgvZyzd["clmZDMCZY_", i].Value);

					fieldList.Add("plxh00");
					paraList.Add(dgvZyzd["clmZYPLXH", i].Value);

					fieldList.Add("SHPJ00");
					string shpj = !(dgvZyzd["SHPJ00", i].Value is string) ? "0" : (dgvZyzd["SHPJ00", i].Value as string);
					paraList.Add(shpj);

					try
					{
						if (dgvZyzd["clmIDZY00_", i].Tag == null || Convert.ToString(dgvZyzd["clmIDZY00_", i].Tag) == "New")
						{
							//sql语句构造：
							string strSql = "insert into BQ_BASZDB(";
							for (int j = 0; j < fieldList.Count - 1; j++)
							{
								strSql += fieldList[j] + ",";
							}
							strSql += fieldList[fieldList.Count - 1] + ")values( ";

							// A new row gets its ID from the same sequence as the first grid,
							// since both grids write to BQ_BASZDB.
							paraList[0] = CommonHandler.NextSequenceNumber("SQ_BQ_BASZDB_FKID00");
							for (int j = 0; j < paraList.Count - 1; j++)
							{
								strSql = strSql + "'" + EscapeSqlText(paraList[j]) + "',";
							}
							strSql = strSql + "'" + EscapeSqlText(paraList[paraList.Count - 1]) + "')";
							controlList.Add(strSql);
						}
						else if (dgvZyzd["clmIDZY00_", i].Tag.ToString() == "Extend")
						{
							//sql语句构造：
							string strSql = "update BQ_BASZDB set ";
							// j starts at 3 here too, so the first three pairs serve only as keys
							// for the WHERE clause.
							for (int j = 3; j < fieldList.Count - 1; j++)
							{
								strSql = strSql + fieldList[j] + "='" + EscapeSqlText(paraList[j]) + "',";
							}
							strSql = strSql + fieldList[fieldList.Count - 1] + "='" + EscapeSqlText(paraList[paraList.Count - 1]) + "'";  //最后一个没有逗号
							strSql = strSql + "where id0000='" + EscapeSqlText(paraList[0]) + "' and zyid00=" + inpatientPri.InHospitalId;
							controlList.Add(strSql);
						}
						else
						{
							fieldList.Clear();
							paraList.Clear();
							continue;
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.ToString());
					}
					fieldList.Clear();
					paraList.Clear();
				}

				try
				{
					if (controlList.Count == 0)
					{
						return true;
					}
					else if (OracleDataAccess.ExecuteTransaction(controlList))
					{
					}
					else
					{
						MessageBox.Show("保存失败，请重新保存");
						OracleDataAccess.Rollback();
						return false;
					}
				}
				catch (Exception ex)
				{
					OracleDataAccess.Rollback();
					MessageBox.Show(ex.ToString(), "SaveDiagnosesInfoZYZD");
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
				SystemUtil.LogError(ex, "");
			}
			return true;
		}
		#endregion

		#endregion

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string EscapeSqlText(object value)
		{
			// Doubles every single quote so the value can sit inside a quoted SQL literal; e.g.
			// a'b becomes a''b, and null gives an empty string.
			return Convert.ToString(value).Replace("'", "''");
		}

		/// <summary>
		/// 保存诊断
		/// </summary>
		/// <returns></returns>
		private bool SaveDiagnoses(string sDelSave)
		{
			// The first grid is saved on every call. When zdType is "0", dgvZyzd is saved before
			// it and both results must be true; e.g. second grid false and first grid true gives
			// false. For any other zdType, only the first grid decides the result.
			bool result = false;
			try
			{
				if (zdType == "0")
				{
					result = SaveDiagnosesInfoZYZD();
				}

				result = SaveDiagnosesInfoXYZD() && (zdType != "0" || result);

				return result;
			}
			catch
			{
				MessageBox.Show("保存失败！", "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			return result;
		}

		#region ICD-10 CONVERT： 读，西医只读ICD-10编码
		/// <summary>
		/// 医师保存诊断信息前,重新查询,防止查询后有修改的诊断
		/// </summary>
		/// <returns>True:操作成功, False:操作失败</returns>
		private bool SaveDiagnosesInfo()
		{
			try
			{
				// Reloads the stay's diagnoses that have ZDFS00='1', joined to XT_ZDLB00 only for
				// ordering. UpdateByQuerySql refills dataSetXyzd's "Diagnoses" table and the
				// shared adapter.
				string sqlXy = "SELECT a.ID0000,a.BRID00,a.ZYID00,a.ZDLB00,a.FZBM00,a.FZMC00,a.ZDM000,a.ZDMC00,a.ZDRQ00,a.ZDSJ00,a.SFYZ00,a.ZLXG00,a.LRR000,a.ZDFS00,a.PLXH00,a.RYBQ00,a.ZDJB00,a.ZDBZ00 ,a.m16800,a.fwmc00,a.bwmc00 from BQ_BASZDB a, XT_ZDLB00 b where a.ZDLB00=b.DM0000 and a.ZYID00=:ZYID00 and a.ZDFS00='1'";
				// A null diagnoseTypeXy or "0" means every category is loaded; any other value is
				// used as the list inside the IN clause.
				if (diagnoseTypeXy != null && diagnoseTypeXy != "0")
				{
					sqlXy = sqlXy + " and a.ZDLB00 in (" + diagnoseTypeXy + ")";
				}
				// Rows are sorted by the category's order in XT_ZDLB00, then by the row's own
				// PLXH00, then by ID.
				sqlXy = sqlXy + " order by b.PLXH00,a.PLXH00,a.ID0000";

				OracleParameter[] parmsXy = new OracleParameter[1];

				parmsXy[0] = new OracleParameter("ZYID00", inpatientPri.InHospitalId);
				OracleDataAccess.UpdateByQuerySql(
					sqlXy,
					parmsXy, //参数
					"Diagnoses",
					ref dataSetXyzd,
					ref adapter);

				#region 病案首页修改损伤中毒诊断的字典代码为断裂位置代码，以便取操作信息自动赋值
				// When blnAudit is set, each loaded row's FZBM00 and FZMC00 are written back to
				// its BQ_BASZDB row, and some codes are also copied to BA_BRZYXX.SSZDBM. All
				// updates go into one anonymous PL/SQL block that commits at the end, or rolls
				// back and re-raises on any error.
				if (blnAudit)
				{
					StringBuilder sb = new StringBuilder("DECLARE");
					sb.Append(" ");
					sb.Append("BEGIN");
					sb.Append(" ");
					foreach (DataRow dr in dataSetXyzd.Tables["Diagnoses"].Rows)
					{
						sb.Append(" update BQ_BASZDB set FZBM00='" + EscapeSqlText(dr["FZBM00"]) + "',FZMC00='" + EscapeSqlText(dr["FZMC00"]) + "' where ID0000=" + dr["ID0000"] + ";");

						char[] sstraumaTag = new char[] { 'X', 'Y', 'V', 'W' };    //损伤中毒"S"——"X"; 外部原因"V","W","X","Y"
						// IndexOfAny(...) == 0 tests only the first character: "X59" qualifies,
						// while "AX1" gives 1 and does not. For each qualifying category "3" row,
						// SSZDBM is overwritten, so the last one in the loaded order wins.
						if (dr["ZDLB00"].ToString() == "3" && dr["FZBM00"].ToString().IndexOfAny(sstraumaTag) == 0)
						{
							sb.Append(" update BA_BRZYXX set SSZDBM='" + EscapeSqlText(dr["FZBM00"].ToString()) + "' where lsh000=" + inpatientPri.InHospitalId + ";");
						}
					}
					sb.Append("COMMIT;");
					sb.Append(" ");
					sb.Append("EXCEPTION WHEN OTHERS THEN");
					sb.Append(" ");
					sb.Append("ROLLBACK;");
					sb.Append(" ");
					sb.Append("RAISE_APPLICATION_ERROR(sqlcode, sqlerrm);");
					sb.Append(" ");
					sb.Append("END;");

					OracleDataAccess.ExecuteNoneQuery(sb.ToString());
				}
				#endregion
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
				SystemUtil.LogError(ex, "");
			}
			return true;
		}

		#endregion

		#region ICD-10 CONVERT： 保存前检查，当有O80-O84编码时，西医诊断中必须有分娩结局编码(Z37)

		/// <summary>
		/// 保存前检查
		/// </summary>
		/// <returns></returns>
		private bool CheckDgvDiagnosesData()
		{
			// Makes two passes over the non-new rows of dgvDiagnoses1. The first pass checks each
			// row's required input and clears secondary codes that do not apply. The second pass
			// looks for Z37, which feeds the delivery-code rule at the end.
			char[] dX = new char[] { 'S', 'T' };    //损伤中毒

			foreach (DataGridViewRow dgvRow in dgvDiagnoses1.Rows)
			{
				if (dgvRow.IsNewRow)
				{
					continue;
				}

                // A category "3" row whose code starts with S or T needs text in txtSszdwbys.
                // Otherwise focus moves to that box and saving stops with false.
                if (Convert.ToString(dgvRow.Cells["clmZDLB00_"].Value).Trim() == "3" && dgvRow.Cells["clmZDM000_"].Value.ToString().IndexOfAny(dX) == 0 && string.IsNullOrEmpty(txtSszdwbys.Text.Trim()))
				{
					txtSszdwbys.Focus();

					MessageBox.Show("请输入损伤中毒原因！", "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}
				else
				{
					// A category "3" or "4" row whose code passes isExistsICD10 must have a
					// secondary code, but only while the clmFZBM00_XY column is visible. If it is
					// missing, the cell gets an error text and saving stops.
					if ((Convert.ToString(dgvRow.Cells["clmZDLB00_"].Value).Trim() == "3"
						|| Convert.ToString(dgvRow.Cells["clmZDLB00_"].Value).Trim() == "4")
						&& string.IsNullOrEmpty(dgvRow.Cells["clmFZBM00_XY"].Value.ToString())
						&& dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible == true
						&& this.isExistsICD10(dgvRow.Cells["clmZDM000_"].Value.ToString()))
					{
						dgvRow.Cells["clmFZBM00_XY"].ErrorText = "请输入肿瘤形态学码";
						MessageBox.Show("请填写肿瘤形态学码！", "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return false;
					}
					// A secondary code on a row outside categories "3"/"4", or on a row whose code
					// fails isExistsICD10, is cleared together with its name. Only qualifying rows
					// keep one.
					if (!string.IsNullOrEmpty(dgvRow.Cells["clmFZBM00_XY"].Value.ToString())
						&&
						(
						!isExistsICD10(dgvRow.Cells["clmZDM000_"].Value.ToString())
						||
						(Convert.ToString(dgvRow.Cells["clmZDLB00_"].Value).Trim() != "3"
						&&
						Convert.ToString(dgvRow.Cells["clmZDLB00_"].Value).Trim() != "4")
						))
					{
						dgvRow.Cells["clmFZBM00_XY"].Value = "";
						dgvRow.Cells["clmFZMC00_XY"].Value = "";
					}
				}
			}

			bool isExistZ37 = false;

			foreach (DataGridViewRow dgvRow in dgvDiagnoses1.Rows)
			{
				if (dgvRow.IsNewRow)
				{
					continue;
				}
				else
				{
					if (Convert.ToString(dgvRow.Cells["clmZDLB00_"].Value).Trim() == "3" ||
						Convert.ToString(dgvRow.Cells["clmZDLB00_"].Value).Trim() == "4")
					{
						// Contains matches Z37 anywhere in the code, so "Z37.0" counts. Only
						// category "3" and "4" rows are searched.
						if (dgvRow.Cells["clmZDM000_"].Value.ToString().Contains("Z37"))
						{
							isExistZ37 = true;
							break;
						}
					}
				}
			}

			// Per the message, an O80–O84 code with no O00–O08 code requires Z37. E.g. O82 with
			// Z37.0 passes, and O82 with O03 passes without Z37.
			if (isExistXyBm("O", 80, 84)
				&& (!isExistXyBm("O", 0, 8))
				&& (!isExistZ37))
			{
				MessageBox.Show("当所有出院西医诊断中出现O80-O84编码，且未出现O00-O08的流产编码时，其他出院西医诊断编码中必须有分娩结局编码Z37！", "病案室诊断修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return true;
		}
		#endregion

		/// <summary>
		/// 保存手术
		/// </summary>
		/// <returns></returns>
		private bool SaveOperation()
		{
			// Saves every non-new row of dgvSs as a BA_BASSSB record for the current stay, with
			// the logged-in user as CZY000. A row whose Flag cell is "Update" is updated by LSH000
			// and its own SSXH00. Any other row is inserted with the current date/time and a
			// number from GetSsxh.
			try
			{
				// 保存表格中数据
				this.dgvSs.EndEdit();
				foreach (DataGridViewRow row in dgvSs.Rows)
				{
					if (row.IsNewRow)
					{
						continue;
					}

					BA_BASSSB ssinfo = new BA_BASSSB();

					ssinfo.LSH000 = inpatientPri.InHospitalId;

					ssinfo.CZY000 = SystemUtil.LoginUser.UserId;

					// An empty operation code is stored as "0". The renumbering below applies the
					// same substitution so that its WHERE clause matches the stored value.
					if (row.Cells["clmSSM000_"].Value == null || row.Cells["clmSSM000_"].Value.ToString() == "")
					{
						ssinfo.SSM000 = "0";
					}
					else
					{
						ssinfo.SSM000 = row.Cells["clmSSM000_"].Value.ToString();
					}
					ssinfo.SSMC00 = row.Cells["clmSSMC00_"].Value.ToString();
					// Date and time cells are parsed and rewritten as yyyyMMdd and HH:mm:ss. A
					// cell that cannot be parsed throws, which ends the method with false.
					ssinfo.SSRQ00 = DateTime.Parse(row.Cells["clmSSRQ00_"].Value.ToString()).ToString("yyyyMMdd");
					ssinfo.SSSJ00 = DateTime.Parse(row.Cells["clmSSSJ00_"].Value.ToString()).ToString("HH:mm:ss");
					// SSZL00 takes the cell's displayed text (FormattedValue), not its underlying
					// value.
					ssinfo.SSZL00 = row.Cells["cmlssdj00"].FormattedValue.ToString();
					ssinfo.SSYS00 = row.Cells["clmSSYS00_"].Value == null ? "" : row.Cells["clmSSYS00_"].Value.ToString();
					ssinfo.SSYSMC = row.Cells["clmSSYSMC_"].Value == null ? "" : row.Cells["clmSSYSMC_"].Value.ToString();
					ssinfo.IYS000 = row.Cells["clmIYS000_"].Value == null ? "" : row.Cells["clmIYS000_"].Value.ToString();
					ssinfo.IYSMC0 = row.Cells["clmIYSMC0_"].Value == null ? "" : row.Cells["clmIYSMC0_"].Value.ToString();
					ssinfo.IIYS00 = row.Cells["clmIIYS00_"].Value == null ? "" : row.Cells["clmIIYS00_"].Value.ToString();
					ssinfo.IIYSMC = row.Cells["clmIIYSMC_"].Value == null ? "" : row.Cells["clmIIYSMC_"].Value.ToString();
					ssinfo.MZFS00 = row.Cells["clmMZFS00_"].Value == null ? "" : row.Cells["clmMZFS00_"].Value.ToString();
					ssinfo.MZYS00 = row.Cells["clmMZYS00_"].Value == null ? "" : row.Cells["clmMZYS00_"].Value.ToString();
					ssinfo.MZYSMC = row.Cells["clmMZYSMC_"].Value == null ? "" : row.Cells["clmMZYSMC_"].Value.ToString();

					// A null QKYHDJ is stored as "/" rather than as an empty string.
					ssinfo.QKYHDJ = row.Cells["clmQKYHDJ_"].Value == null ? "/" : row.Cells["clmQKYHDJ_"].Value.ToString();
					ssinfo.FWMC00 = row.Cells["clmFWMC00_"].Value == null ? "" : row.Cells["clmFWMC00_"].Value.ToString();
					ssinfo.BWMC00 = row.Cells["clmBWMC00_"].Value == null ? "" : row.Cells["clmBWMC00_"].Value.ToString();
					ssinfo.BCSM00 = row.Cells["clmBCSM00_"].Value == null ? "" : row.Cells["clmBCSM00_"].Value.ToString();
					ssinfo.SSLB00 = row.Cells["clmZYSSCZ"].Value.ToString();
					string shpj = !(row.Cells["SSSHPJ00"].Value is string) ? "0" : (row.Cells["SSSHPJ00"].Value as string);
					ssinfo.SHPJ00 = shpj;


					if (row.Cells["Flag"].Value != null && row.Cells["Flag"].Value.ToString() == "Update")
					{
						// SSXH00 comes from the row's own cell and, together with LSH000,
						// identifies the record to update.
						ssinfo.SSXH00 = Convert.ToInt32(row.Cells["clmSSXH00_"].Value.ToString());
						diagnosis.Update<BA_BASSSB>(ssinfo,
							"LSH000=:LSH000 AND SSXH00=:SSXH00",
							new OracleParameter(":LSH000", ssinfo.LSH000),
							new OracleParameter(":SSXH00", ssinfo.SSXH00));
					}
					else
					{
						// 插入数据
						ssinfo.CZRQ00 = System.DateTime.Now.ToString("yyyyMMdd");
						ssinfo.CZSJ00 = System.DateTime.Now.ToString("HH:mm:ss");
						ssinfo.SSXH00 = GetSsxh();

						diagnosis.Insert<BA_BASSSB>(ssinfo);
					}
				}

				// 保存手术汇总信息 并刷新表格
				FillOPSInfo("BA_BASSSB");

				// 操作流水号重排序
				if (SystemUtil.GetSystemParameter("ZS_BASSSFLX", "N") == "Y")
				{
					// When system parameter ZS_BASSSFLX is "Y", SSXH00 is rewritten as 1, 2, 3… in
					// grid order; e.g. three rows get 1, 2 and 3. Each record is located by stay,
					// date, time, code and SSLB00, and all updates run in one transaction.
					ArrayList _sqlList = new ArrayList();
					List<Dictionary<string, object>> valuesList = new List<Dictionary<string, object>>();

					int ii = 0;
					foreach (DataGridViewRow row in dgvSs.Rows)
					{
						if (row.IsNewRow)
						{
							continue;
						}

						// 构造表参数
						Dictionary<string, object> values = new Dictionary<string, object>();
						// The stay key here comes from the row's clmZYID00_ cell, not from
						// inpatientPri.
						values.Add("LSH000", row.Cells["clmZYID00_"].Value.ToString());
						values.Add("SSRQ00", DateTime.Parse(row.Cells["clmSSRQ00_"].Value.ToString()).ToString("yyyyMMdd"));
						values.Add("SSSJ00", DateTime.Parse(row.Cells["clmSSSJ00_"].Value.ToString()).ToString("HH:mm:ss"));
						if (row.Cells["clmSSM000_"].Value == null || row.Cells["clmSSM000_"].Value.ToString() == "")
						{
							values.Add("SSM000", "0");
						}
						else
						{
							values.Add("SSM000", row.Cells["clmSSM000_"].Value.ToString());
						}

						values.Add("SSXH00", (++ii));
						// An empty operation category is matched as "0".
						values.Add("SSLB00", Convert.ToString(row.Cells["clmZYSSCZ"].Value) == "" ? "0" : row.Cells["clmZYSSCZ"].Value.ToString());

						sql = "update BA_BASSSB set SSXH00 = :SSXH00";
						sql += " where LSH000 = :LSH000 AND SSRQ00 = :SSRQ00 and SSSJ00 = :SSSJ00 and SSM000 = :SSM000 and SSLB00 = :SSLB00";
						_sqlList.Add(sql);
						valuesList.Add(values);
					}
					OracleDataAccess.ExecuteTransaction(_sqlList, valuesList);
				}
			}
			catch (Exception ex)
			{
				// Any exception during saving or renumbering shows its message and returns false.
				MessageBox.Show(ex.Message);
				return false;
			}
			return true;
		}
	}
}
