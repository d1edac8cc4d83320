/*
 * Lets a user tick several dictionary rows and keeps the choice as parallel key and name lists,
 * plus a Hashtable of comma-joined column values. Typing a character, pressing Enter or
 * double-clicking the read-only text box opens a multi-select SelectPopup. Its query callback adds
 * a boolean check column and pre-ticks the rows already in picked. Ticking or unticking a row
 * raises the table's ColumnChanged event, which keeps picked in step. ConfirmList then rebuilds
 * KeyList, ValueList, ReturnObject and the text from picked, closes the popup and raises
 * OnValueChanged. picked is seeded from KeyList each time the list opens, so earlier choices
 * survive re-queries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 字典多选框：弹出列表首列打勾，可勾选多行（如多名麻醉医师）。确认后：
    /// KeyList = 勾选行的 IdField 值（无 IdField 时为 NameField 值），ValueList = 勾选行的 NameField 值，
    /// ValueListString = ValueList 以英文逗号连接（如 "张三,李四"），文本框显示 ValueListString；
    /// ReturnObject 清空后填写：各列（大写列名）= 勾选行该列的值以逗号连接，"RETURNID" = KeyList 连接，"RETURNNAME" = ValueListString。
    /// 打开列表时按 KeyList 预先打勾。
    /// </summary>
    [DefaultEvent("OnValueChanged")]
    public class MultiSelectBox : UserControl
    {
        /// <summary>多个值之间的分隔符</summary>
        public const string Separator = ",";

        private readonly TextBox txtSelectBox = new TextBox();
        private SelectSettingEntity setting = new SelectSettingEntity();
        private List<object> keyList = new List<object>();
        private List<object> valueList = new List<object>();
        /// <summary>
        /// Holds only the popup that is currently open; the field is cleared before closing and by
        /// the popup's own FormClosed handler.
        /// </summary>
        private SelectPopup popup;
        // 列表打开期间的勾选：键、名称、行值（来自 KeyList 初值的项没有行值）
        private readonly List<object[]> picked = new List<object[]>();

        /// <summary>确认勾选后触发</summary>
        public event EventHandler OnValueChanged;

        public MultiSelectBox()
        {
            txtSelectBox.Name = "txtSelectBox";
            txtSelectBox.Dock = DockStyle.Fill;
            // The box is read-only so typing never edits its text directly; KeyPress turns each
            // printable character into a search instead.
            txtSelectBox.ReadOnly = true;
            txtSelectBox.BackColor = SystemColors.Window;
            txtSelectBox.DoubleClick += (s, e) => ShowListSafely("");
            txtSelectBox.KeyDown += txtSelectBox_KeyDown;
            txtSelectBox.KeyPress += txtSelectBox_KeyPress;
            Controls.Add(txtSelectBox);
            Size = new Size(150, 21);
        }

        /// <summary>字典配置</summary>
        public SelectSettingEntity Setting
        {
            get { return setting; }
            set { setting = value ?? new SelectSettingEntity(); }
        }

        /// <summary>返回值（调用方的 Hashtable，确认时清空后填写，不替换实例）</summary>
        [Browsable(false)]
        public Hashtable ReturnObject { get; set; }

        /// <summary>勾选的编码</summary>
        public List<object> KeyList
        {
            get { return keyList; }
            set { keyList = value ?? new List<object>(); }
        }

        /// <summary>勾选的名称</summary>
        public List<object> ValueList
        {
            get { return valueList; }
            set { valueList = value ?? new List<object>(); }
        }

        /// <summary>勾选的名称以逗号连接</summary>
        [Browsable(false)]
        public string ValueListString
        {
            get { return Join(valueList); }
        }

        /// <summary>文本框内容（显示 ValueListString）</summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return txtSelectBox.Text; }
            set { txtSelectBox.Text = value ?? ""; }
        }

        /// <summary>文本框背景色</summary>
        public Color BoxBackColor
        {
            get { return txtSelectBox.BackColor; }
            set { txtSelectBox.BackColor = value; }
        }

        /// <summary>列表是否打开</summary>
        [Browsable(false)]
        public bool IsListShown
        {
            get { return popup != null && !popup.IsDisposed && popup.Visible; }
        }

        /// <summary>最近一次查询的结果（首列 SELECTED 为勾选）</summary>
        [Browsable(false)]
        public DataTable ListData { get; private set; }

        /// <summary>打开列表（查询内容为空，列出全部）</summary>
        public void txtSelectBox_DoubleClick(object sender, EventArgs e)
        {
            ShowList("");
        }

        /// <summary>勾选或取消列表（ListData）中的第 index 行</summary>
        public void CheckRow(int index, bool check)
        {
            if (ListData == null || index < 0 || index >= ListData.Rows.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            // Setting the column raises ColumnChanged, so this updates picked exactly as a click
            // in the list would.
            ListData.Rows[index][SelectPopup.CheckColumn] = check;
        }

        /// <summary>确认勾选，与回车或“确定”相同</summary>
        public void ConfirmList()
        {
            // When nothing is ticked, confirming takes the current row, or the first row when the
            // grid has no current row. Ticking it runs Data_ColumnChanged, which adds it to picked
            // before the loop below.
            if (picked.Count == 0 && popup != null && popup.CurrentRow != null)
            {
                popup.CurrentRow[SelectPopup.CheckColumn] = true;
            }
            keyList.Clear();
            valueList.Clear();
            // The caller's Hashtable is reused so references held elsewhere see the new values; a
            // new one is created only when none was assigned.
            Hashtable ht = ReturnObject;
            if (ht == null)
            {
                ReturnObject = ht = new Hashtable();
            }
            ht.Clear();
            Dictionary<string, List<object>> columns = new Dictionary<string, List<object>>();
            // Entries seeded from KeyList carry no row values, so they count in KeyList and
            // ValueList but add nothing to the per-column entries.
            foreach (object[] item in picked)
            {
                keyList.Add(item[0]);
                valueList.Add(item[1]);
                Hashtable row = item[2] as Hashtable;
                if (row != null)
                {
                    foreach (DictionaryEntry de in row)
                    {
                        if (!columns.ContainsKey((string)de.Key))
                        {
                            columns[(string)de.Key] = new List<object>();
                        }
                        // Values are collected per column in tick order: two ticked rows with NAME
                        // values A and B give ht["NAME"] = "A,B".
                        columns[(string)de.Key].Add(de.Value);
                    }
                }
            }
            foreach (KeyValuePair<string, List<object>> c in columns)
            {
                ht[c.Key] = Join(c.Value);
            }
            // These are written after the column entries, so they replace any column with the same
            // upper-cased name.
            ht[SelectBoxValueTypeEnum.RETURNID] = Join(keyList);
            ht[SelectBoxValueTypeEnum.RETURNNAME] = ValueListString;
            txtSelectBox.Text = ValueListString;
            // The popup is closed before the event is raised, so handlers see IsListShown as
            // false.
            CloseList();
            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>关闭列表，不改变勾选</summary>
        public void CloseList()
        {
            if (popup != null)
            {
                // The field is cleared before closing, so the FormClosed handler and any
                // re-entrant call see no open popup.
                SelectPopup p = popup;
                popup = null;
                p.CloseList();
            }
        }

        private void ShowList(string text)
        {
            // An open list is only re-queried with the new text, which keeps the ticks made so
            // far.
            if (IsListShown)
            {
                popup.SearchText = text;
                return;
            }
            CloseList();
            picked.Clear();
            for (int i = 0; i < keyList.Count; i++)
            {
                // Keys are stored as strings so they compare with KeyOf. A key with no name at the
                // same index uses the key itself as its name: KeyList [1, 2] with ValueList ["A"]
                // seeds ("1", "A") and ("2", 2).
                picked.Add(new object[] { Convert.ToString(keyList[i]), i < valueList.Count ? valueList[i] : keyList[i], null });
            }
            SelectPopup p = new SelectPopup(Setting, true, Query);
            popup = p;
            p.Confirmed += (s, a) => ConfirmList();
            p.FormClosed += (s, a) =>
            {
                if (popup == p)
                {
                    popup = null;
                }
            };
            // Setting SearchText runs the first query; if it throws, the popup, not yet shown, is
            // closed before the error reaches ShowListSafely.
            try
            {
                p.SearchText = text;
            }
            catch
            {
                CloseList();
                throw;
            }
            // Places the list at this control's top-left corner in screen coordinates, or at the
            // cursor when the control has no parent.
            p.ShowAt(Parent != null ? Parent.PointToScreen(Location) : Cursor.Position, FindForm());
        }

        private DataTable Query(string text)
        {
            // Each query builds a new table, so the check column and the change handler are added
            // every time.
            DataTable dt = Setting.Query(text);
            dt.Columns.Add(SelectPopup.CheckColumn, typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in dt.Rows)
            {
                // Pre-ticks the rows whose string key is already in picked.
                row[SelectPopup.CheckColumn] = picked.Exists(x => (string)x[0] == KeyOf(row));
            }
            // The initial ticks are committed, and the handler is attached only after marking, so
            // these ticks do not add to or replace entries in picked.
            dt.AcceptChanges();
            dt.ColumnChanged += Data_ColumnChanged;
            ListData = dt;
            return dt;
        }

        private string KeyOf(DataRow row)
        {
            // A row is identified by IdField, or by NameField when IdField is blank; GetValue
            // returns "" for a blank or absent field.
            return SelectBox.GetValue(row, string.IsNullOrWhiteSpace(Setting.IdField) ? Setting.NameField : Setting.IdField);
        }

        private void Data_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName != SelectPopup.CheckColumn)
            {
                return;
            }
            string key = KeyOf(e.Row);
            // Removing first and then re-adding keeps one entry per key, and a row ticked again
            // moves to the end of the order.
            picked.RemoveAll(x => (string)x[0] == key);
            if (e.ProposedValue is bool && (bool)e.ProposedValue)
            {
                Hashtable values = new Hashtable();
                foreach (DataColumn column in e.Row.Table.Columns)
                {
                    if (column.ColumnName != SelectPopup.CheckColumn)
                    {
                        // Row values are keyed by upper-cased column name, without the check
                        // column, for ConfirmList to join.
                        values[column.ColumnName.ToUpperInvariant()] = e.Row[column];
                    }
                }
                picked.Add(new object[] { key, SelectBox.GetValue(e.Row, Setting.NameField), values });
            }
        }

        private static string Join(IEnumerable<object> values)
        {
            List<string> list = new List<string>();
            foreach (object v in values)
            {
                // Convert.ToString turns null into an empty string, so a null value leaves an
                // empty slot between separators.
                list.Add(Convert.ToString(v));
            }
            return string.Join(Separator, list.ToArray());
        }

        private void txtSelectBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ShowListSafely("");
            }
        }

        private void txtSelectBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Space and control characters are ignored; any other character opens the list with
            // that character as the search text.
            if (!char.IsControl(e.KeyChar) && e.KeyChar != ' ')
            {
                e.Handled = true;
                ShowListSafely(e.KeyChar.ToString());
            }
        }

        private void ShowListSafely(string text)
        {
            try
            {
                ShowList(text);
            }
            catch (Exception ex)
            {
                // Errors from opening or querying are shown to the user instead of being thrown
                // out of the event handler.
                MessageBox.Show(ex.Message, "字典选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Closes the popup so it does not outlive the control.
                CloseList();
            }
            base.Dispose(disposing);
        }
    }
}
