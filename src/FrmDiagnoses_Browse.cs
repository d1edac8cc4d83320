/*
 * Shows a dialog for picking a diagnosis code: a category tree on the left filters a read-only
 * grid, and a search box with two combo boxes sets the search text, the field searched and the
 * match mode. Construction builds the tree root, reads per-user defaults and binds once; Shown
 * re-applies those defaults and the caller's TextValue, binds again, and only then attaches the
 * change handlers that rebind on every edit. VisibleChanged detaches those handlers when the form
 * hides, so showing it again does not subscribe them twice. Confirming copies the current row into
 * vW_ZS_JBZDZD_DZBLEntity and sets flage00 to "1" before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Medical.Resident.Diagnoses
{
    /// <summary>
    /// 诊断分类列表
    /// </summary>
    public partial class FrmDiagnoses_Browse : Form
    {
        public FrmDiagnoses_Browse()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// 诊断业务处理类
        /// </summary>
        private Medical.Common.DiagnosesCategoryHandler handler = new Medical.Common.DiagnosesCategoryHandler();
        /// <summary>
        /// 诊断实体类
        /// </summary>
        public Medical.Entity.Common.VW_ZS_JBZDZD_DZBLEntity vW_ZS_JBZDZD_DZBLEntity;

        /// <summary>
        /// Shown resets this to "0", and only btnOk_Click sets it to "1"; Exit and Escape leave it
        /// at "0", so a caller can tell a confirmed pick from a cancel.
        /// </summary>
        public string flage00 = "0"; //返回标志
        /// <summary>
        /// 查询的视图，调用方设置（审核时为 VW_ZS_ICD100_DZBL）
        /// </summary>
        public string strTableName;
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            BandTrvCategory();
            dataGridViewX1.AutoGenerateColumns = false;
            string fzsrf0 = Medical.Common.Util.SystemUtil.GetSystemUserParameter("FZSRF0");
            // A missing, empty or "所有" value falls back to "拼音码", which is also the text of
            // comboBoxEx2's third item.
            if (fzsrf0 == null || fzsrf0 == "" || fzsrf0.Trim() == "所有")
            {
                fzsrf0 = "拼音码";
            }
            string iptdrt = Medical.Common.Util.SystemUtil.GetSystemUserParameter("IPTDRT");
            // Each of the three results is the text of one comboBoxEx1 item. Empty or "Y" gives
            // index 0, "N" gives index 1, and any other value gives index 2.
            if (iptdrt == null || iptdrt == "" || iptdrt == "Y")
            {
                iptdrt = "向后匹配";
            }
            else if (iptdrt == "N")
            {
                iptdrt = "前后匹配";
            }
            else
            {
                iptdrt = "完全模糊";
            }
            // The row limit stays a string and is passed to GetJbzdList as it is. An unset
            // parameter becomes "100".
            strRows = Medical.Common.Util.SystemUtil.GetSystemUserParameter("RTNRUM");
            if (strRows == null || strRows == "")
            {
                strRows = "100";
            }
            this.comboBoxEx1.Text = iptdrt;
            this.comboBoxEx2.Text = fzsrf0;
            // Assigning Text selects only an exact item match. A stored value such as "英文" leaves
            // the index at -1, and index 2 ("拼音码") is then used so Bind never receives -1.
            if (comboBoxEx2.SelectedIndex == -1) comboBoxEx2.SelectedIndex = 2;
            Bind();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Init();
        }

        #region 诊断分类树
        /// <summary>
        /// 加载树
        /// </summary>
        private void trvCategory_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Every node is created with one empty placeholder child whose Tag is null. A non-null
            // Tag on the first child means real children were already loaded, so the database is
            // queried once per node.
            if (e.Node.Nodes[0].Tag != null)
            {
                return;
            }
            e.Node.Nodes.Clear();

            // Children are looked up by the parent's Name (BH0000), while the Tag (ICD000) is what
            // Bind later sends as the category filter.
            foreach (DataRow item in handler.GetCatoryList(e.Node.Name).Rows)
            {
                TreeNode tnode = new TreeNode();
                tnode.Text = item["JBLBSM"].ToString();
                tnode.Tag = item["ICD000"].ToString();
                tnode.Name = item["BH0000"].ToString();
                // The placeholder gives the node an expand button so AfterExpand can load its
                // children lazily.
                tnode.Nodes.Add(new TreeNode());
                e.Node.Nodes.Add(tnode);
            }
        }
        /// <summary>
        /// 构造树
        /// </summary>
        private void BandTrvCategory()
        {
            TreeNode tnode = new TreeNode();
            tnode.Text = "全部疾病诊断";
            // The root's empty Tag and Name give Bind and GetCatoryList an empty string rather
            // than a null, so Tag.ToString() does not throw.
            tnode.Tag = "";
            tnode.Name = "";
            tnode.Nodes.Add(new TreeNode());
            tnode.Expand();
            trvCategory.Nodes.Add(tnode);
            trvCategory.SelectedNode = trvCategory.Nodes[0];
        }
        #endregion

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmDiagSearch_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 单击树加载
        /// </summary>
        private void trvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Bind();
        }

        string strRows = "";
        /// <summary>
        /// 数据绑定
        /// </summary>

        private void Bind()
        {
            // Arguments in order: trimmed search text, search field index (0 编码, 1 名称, 2 拼音码, 3
            // 五笔码), match mode index (0 向后匹配, 1 前后匹配, 2 完全模糊), row limit, selected category's
            // ICD000 and the view name. A SelectedNode of null here would throw.
            dataGridViewX1.DataSource = handler.GetJbzdList(textBoxX1.Text.Trim(), comboBoxEx2.SelectedIndex, comboBoxEx1.SelectedIndex, strRows, trvCategory.SelectedNode.Tag.ToString(), "", strTableName);

        }
        /// <summary>
        /// 输入查询
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {
            // This handler is shared by the text box, both combos and the text box's Enter event.
            // Only a change in the field combo adjusts the IME: 名称 sets Hangul, and any other
            // field sets Disable.
            if (sender is DevComponents.DotNetBar.Controls.ComboBoxEx)
            {
                if ((sender as DevComponents.DotNetBar.Controls.ComboBoxEx).Name == comboBoxEx2.Name)
                {
                    if (comboBoxEx2.SelectedIndex == 1)
                    {
                        textBoxX1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
                    }
                    else
                    {
                        textBoxX1.ImeMode = System.Windows.Forms.ImeMode.Disable;
                    }
                }
            }
            Bind();
            // Focus returns to the text box so the user can keep typing after picking from a
            // combo.
            textBoxX1.Focus();
        }
        #region
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid's current row while keyboard focus stays in the search
            // box. The index checks stop the move at the first and last row.
            if (e.KeyCode == Keys.Up)
            {
                if (dataGridViewX1.CurrentRow != null && dataGridViewX1.CurrentRow.Index > 0)
                {
                    // Column 1 is used because it is a visible column. Assigning CurrentCell in a
                    // hidden column throws.
                    dataGridViewX1.CurrentCell = dataGridViewX1[1, dataGridViewX1.CurrentRow.Index - 1];
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (dataGridViewX1.CurrentRow != null && dataGridViewX1.CurrentRow.Index < dataGridViewX1.Rows.Count - 1)
                {
                    dataGridViewX1.CurrentCell = dataGridViewX1[1, dataGridViewX1.CurrentRow.Index + 1];
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(null, null);
            }
        }


        private void textBoxX1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (textBoxX1.Text != "")
                {
                    // After an Up press the caret is put back at the end of the text, so typing
                    // continues from there.
                    textBoxX1.SelectionStart = textBoxX1.Text.Length;
                }
            }
        }
        #endregion

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to return, so the flag stays "0" and the form stays
            // open.
            if (dataGridViewX1.Rows.Count == 0)
            {
                MessageBox.Show("请选择！", "国际病例标准分类码", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The selected row is read from the item bound to the grid's current row, so it
            // stays correct while the grid is sorted or filtered.
            DataRow row = (dataGridViewX1.CurrentRow.DataBoundItem as DataRowView).Row;
            // Convert.ToString turns DBNull into an empty string, so every field of the entity is
            // non-null.
            vW_ZS_JBZDZD_DZBLEntity = new Medical.Entity.Common.VW_ZS_JBZDZD_DZBLEntity()
            {
                ICD900 = Convert.ToString(row["ICD900"]),
                JBMC00 = Convert.ToString(row["JBMC00"]),
                PYSM00 = Convert.ToString(row["PYSM00"]),
                WBSM00 = Convert.ToString(row["WBSM00"]),
                SFCRB0 = Convert.ToString(row["SFCRB0"]),
                CRBMC0 = Convert.ToString(row["CRBMC0"]),

            };
            flage00 = "1";
            this.Close();
        }
        /// <summary>
        /// 退出按钮事件
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private string _textValue;
        public string TextValue
        {
            get { return _textValue; }
            set { _textValue = value; }
        }

        private void FrmDiagnoses_Category_Shown(object sender, EventArgs e)
        {
            // Expanding the root here loads its first level of categories through AfterExpand
            // before the first Bind.
            if (trvCategory.Nodes.Count > 0)
            {
                trvCategory.Nodes[0].Expand();
                trvCategory.SelectedNode = trvCategory.Nodes[0];
            }

            flage00 = "0";
            string fzsrf0 = Medical.Common.Util.SystemUtil.GetSystemUserParameter("FZSRF0");
            if (fzsrf0 == null || fzsrf0 == "" || fzsrf0.Trim() == "所有")
            {
                fzsrf0 = "拼音码";
            }
            string iptdrt = Medical.Common.Util.SystemUtil.GetSystemUserParameter("IPTDRT");
            if (iptdrt == null || iptdrt == "" || iptdrt == "Y")
            {
                iptdrt = "向后匹配";
            }
            else if (iptdrt == "N")
            {
                iptdrt = "前后匹配";
            }
            else
            {
                iptdrt = "完全模糊";
            }
            strRows = Medical.Common.Util.SystemUtil.GetSystemUserParameter("RTNRUM");
            if (strRows == null || strRows == "")
            {
                strRows = "100";
            }
            this.comboBoxEx1.Text = iptdrt;
            this.comboBoxEx2.Text = fzsrf0;
            if (comboBoxEx2.SelectedIndex == -1) comboBoxEx2.SelectedIndex = 2;
            textBoxX1.Focus();
            // TextValue seeds the search with text from the caller. Moving the caret to the end
            // lets typing extend it.
            textBoxX1.Text = TextValue;
            textBoxX1.SelectionStart = textBoxX1.Text.Length;

            Bind();

            // The handlers are attached only after the combos and the text have been set above, so
            // those assignments do not each trigger an extra Bind.
            comboBoxEx1.SelectedIndexChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            comboBoxEx2.SelectedIndexChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            textBoxX1.TextChanged += new System.EventHandler(this.textBoxX1_TextChanged);
            trvCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvCategory_AfterSelect);
        }

        private void dataGridViewX1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Cells[4] is the CRBMC0 column. Any row with a non-blank value there is drawn in red.
            if (dataGridViewX1.Rows[e.RowIndex].Cells[4].Value.ToString() != null
                && dataGridViewX1.Rows[e.RowIndex].Cells[4].Value.ToString().Trim() != "")
            {
                dataGridViewX1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
        }
        private void dataGridViewX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(null, null);
            }
        }
        private void textBoxX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The apostrophe is swallowed, so it never reaches the search text.
            if (e.KeyChar == '\'')
            {
                e.Handled = true;
            }
        }

        private void FrmDiagnoses_Category_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                // Removing a new delegate for the same method and target detaches the one added in
                // Shown.
                comboBoxEx1.SelectedIndexChanged -= new System.EventHandler(this.textBoxX1_TextChanged);
                comboBoxEx2.SelectedIndexChanged -= new System.EventHandler(this.textBoxX1_TextChanged);
                textBoxX1.TextChanged -= new System.EventHandler(this.textBoxX1_TextChanged);
                trvCategory.AfterSelect -= new System.Windows.Forms.TreeViewEventHandler(this.trvCategory_AfterSelect);
            }
        }

        private void FrmDiagnoses_Category_KeyUp(object sender, KeyEventArgs e)
        {
            // This works from any control because KeyPreview is on, so the form receives key
            // events first.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

    }
}
