using System;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using Medical.Common.Data;

namespace Medical.Common
{
    /// <summary>
    /// 手术编码选择：按输入内容（编码、名称、拼音码、五笔码）查询给定视图（列 SSM000, SSMC00, SSDJBH），
    /// 确定（回车、双击）后 returnInfo 为所选行，DialogResult.OK；Esc、取消为 Cancel。
    /// </summary>
    public class FrmOperation_Category : Form
    {
        /// <summary>所选的手术：编码、名称、手术等级编号</summary>
        public class OperationInfo
        {
            public string Ssm000 = "";
            public string Ssmc00 = "";
            public string Ssdjbh = "";
        }

        private readonly string viewName;
        private readonly TextBox txtSearch = new TextBox();
        private readonly DataGridView dgvList = new DataGridView();

        public OperationInfo returnInfo = new OperationInfo();

        public FrmOperation_Category(string text, string viewName)
        {
            this.viewName = viewName;
            Text = "手术编码选择";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 360);
            KeyPreview = true;
            txtSearch.Name = "txtSearch";
            txtSearch.Dock = DockStyle.Top;
            dgvList.Name = "dgvList";
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.RowHeadersVisible = false;
            dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList.MultiSelect = false;
            dgvList.AutoGenerateColumns = false;
            AddColumn("SSM000", "手术编码", 90);
            AddColumn("SSMC00", "手术名称", 300);
            AddColumn("SSDJBH", "等级", 60);
            Button btnOk = new Button { Name = "btnOk", Text = "确定", Dock = DockStyle.Right };
            Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            bottom.Controls.Add(btnOk);
            bottom.Controls.Add(btnCancel);
            Controls.Add(dgvList);
            Controls.Add(txtSearch);
            Controls.Add(bottom);
            CancelButton = btnCancel;
            btnOk.Click += delegate { Pick(); };
            dgvList.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Pick(); };
            txtSearch.Text = text ?? "";
            Bind();
            txtSearch.TextChanged += delegate { Bind(); };
        }

        private void AddColumn(string field, string caption, int width)
        {
            dgvList.Columns.Add(new DataGridViewTextBoxColumn { Name = field, DataPropertyName = field, HeaderText = caption, Width = width });
        }

        /// <summary>最多 100 行，输入内容在编码、名称、拼音码、五笔码中任一处出现即列出</summary>
        private void Bind()
        {
            string sql = "select * from (select SSM000, SSMC00, SSDJBH from " + viewName
                + " where upper(SSM000) like :text or SSMC00 like :text or upper(PYSM00) like :text or upper(WBSM00) like :text"
                + " order by SSM000) t where rownum <= 100";
            dgvList.DataSource = OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":text", "%" + txtSearch.Text.Trim().ToUpper() + "%")).Tables[0];
        }

        private void Pick()
        {
            if (dgvList.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)dgvList.CurrentRow.DataBoundItem;
            returnInfo = new OperationInfo
            {
                Ssm000 = Convert.ToString(row["SSM000"]),
                Ssmc00 = Convert.ToString(row["SSMC00"]),
                Ssdjbh = Convert.ToString(row["SSDJBH"])
            };
            DialogResult = DialogResult.OK;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Pick();
                return true;
            }
            if ((keyData == Keys.Down || keyData == Keys.Up) && txtSearch.Focused && dgvList.Rows.Count > 0)
            {
                int i = dgvList.CurrentRow == null ? 0 : dgvList.CurrentRow.Index + (keyData == Keys.Down ? 1 : -1);
                dgvList.CurrentCell = dgvList.Rows[Math.Max(0, Math.Min(i, dgvList.Rows.Count - 1))].Cells[0];
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
