/*
 * A single-choice dictionary box whose popup writes the chosen row's values back into the caller's
 * Hashtable. User typing in the text box, a double-click, or Enter when IsEnterShow is set opens a
 * SelectPopup whose search text starts from the box's text. While the popup is open, each re-query
 * copies the search text back into the box. The silent counter separates text changes made by code
 * from user typing, so only typing opens the list. Confirming in the popup or calling SelectRow
 * goes through Choose, which fills ReturnObject, closes the popup, sets the text and raises
 * OnValueChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 字典选择框：一个文本框，输入（IsEnterShow 时也可回车）或双击时弹出 Setting.TableName 中与输入内容匹配的行。
    /// 选中一行后：清空并填写调用方的 ReturnObject（同一个 Hashtable 实例，键为大写列名，
    /// 另加 "RETURNNAME" = NameField 的值、"RETURNID" = IdField 的值），文本框显示名称，关闭列表，触发 OnValueChanged。
    /// 常隐藏在表格单元格上，由代码设置 Text 后调用 txtSelectBox_DoubleClick(null, null) 打开列表，
    /// 列表带自己的查询框并取得焦点，之后的输入都在列表中进行。
    /// </summary>
    [DefaultEvent("OnValueChanged")]
    public class SelectBox : UserControl
    {
        private readonly TextBox txtSelectBox = new TextBox();
        private SelectSettingEntity setting = new SelectSettingEntity();
        private SelectPopup popup;
        /// <summary>
        /// Above zero while code sets the text; TextChanged ignores any change made during that
        /// time.
        /// </summary>
        private int silent;

        /// <summary>选中一行后触发</summary>
        public event EventHandler OnValueChanged;

        public SelectBox()
        {
            txtSelectBox.Name = "txtSelectBox";
            txtSelectBox.Dock = DockStyle.Fill;
            txtSelectBox.DoubleClick += (s, e) => ShowListSafely();
            txtSelectBox.TextChanged += txtSelectBox_TextChanged;
            txtSelectBox.KeyDown += txtSelectBox_KeyDown;
            Controls.Add(txtSelectBox);
            Size = new Size(150, 21);
        }

        /// <summary>字典配置</summary>
        public SelectSettingEntity Setting
        {
            get { return setting; }
            set { setting = value ?? new SelectSettingEntity(); }
        }

        /// <summary>选中行的返回值（调用方的 Hashtable，选中时清空后填写，不替换实例）</summary>
        [Browsable(false)]
        public Hashtable ReturnObject { get; set; }

        /// <summary>是否回车弹出列表</summary>
        public bool IsEnterShow { get; set; }

        /// <summary>文本框背景色</summary>
        public Color BoxBackColor
        {
            get { return txtSelectBox.BackColor; }
            set { txtSelectBox.BackColor = value; }
        }

        /// <summary>文本框内容（代码赋值不会弹出列表）</summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txtSelectBox.Text; }
            set { SetTextSilently(value); }
        }

        /// <summary>列表是否打开</summary>
        [Browsable(false)]
        public bool IsListShown
        {
            get { return popup != null && !popup.IsDisposed && popup.Visible; }
        }

        /// <summary>最近一次查询的结果（列表中的行）</summary>
        [Browsable(false)]
        public DataTable ListData { get; private set; }

        /// <summary>
        /// 按当前 Text 打开列表（已打开时按 Text 重新查询）。代码中以 (null, null) 调用。
        /// </summary>
        public void txtSelectBox_DoubleClick(object sender, EventArgs e)
        {
            if (IsListShown)
            {
                // An open list is re-queried with the box's text instead of opening a second
                // popup.
                popup.SearchText = Text;
                return;
            }
            // Any popup still referenced but hidden or disposed is released before a new one is
            // made.
            ClosePopup();
            SelectPopup p = new SelectPopup(Setting, false, Query);
            popup = p;
            // Mirrors the popup's search text into the box without reopening the list.
            p.SearchChanged += (s, a) => SetTextSilently(p.SearchText);
            p.Confirmed += (s, a) =>
            {
                // Confirming with no rows gives a null CurrentRow, and then nothing is chosen.
                if (p.CurrentRow != null)
                {
                    Choose(p.CurrentRow);
                }
            };
            p.FormClosed += (s, a) =>
            {
                // The field is cleared only if it still points at this popup, so a late close of
                // an old popup leaves a newer one in place.
                if (popup == p)
                {
                    popup = null;
                }
            };
            try
            {
                // Runs the first query; on failure the popup, not yet shown, is closed and the
                // error is passed on.
                p.SearchText = Text;
            }
            catch
            {
                ClosePopup();
                throw;
            }
            p.ShowAt(GetScreenLocation(), FindForm());
        }

        /// <summary>选中列表（ListData）中的第 index 行，与回车或双击该行相同</summary>
        public void SelectRow(int index)
        {
            if (ListData == null || index < 0 || index >= ListData.Rows.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            Choose(ListData.Rows[index]);
        }

        /// <summary>关闭列表，不选择</summary>
        public void CloseList()
        {
            ClosePopup();
        }

        private DataTable Query(string text)
        {
            ListData = Setting.Query(text);
            return ListData;
        }

        private void Choose(DataRow row)
        {
            Hashtable ht = ReturnObject;
            if (ht == null)
            {
                ReturnObject = ht = new Hashtable();
            }
            // The table is cleared and refilled in place so the caller's reference stays valid.
            ht.Clear();
            foreach (DataColumn column in row.Table.Columns)
            {
                ht[column.ColumnName.ToUpperInvariant()] = row[column];
            }
            string name = GetValue(row, Setting.NameField);
            // These two keys are set after the column loop, so they replace any column with the
            // same upper-cased name; a blank IdField gives RETURNID "".
            ht[SelectBoxValueTypeEnum.RETURNNAME] = name;
            ht[SelectBoxValueTypeEnum.RETURNID] = GetValue(row, Setting.IdField);
            // The popup is closed before the text is set and the event is raised, so handlers see
            // IsListShown as false.
            ClosePopup();
            SetTextSilently(name);
            if (OnValueChanged != null)
            {
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        internal static string GetValue(DataRow row, string field)
        {
            // Field names are trimmed before lookup; a blank or missing field yields "" instead of
            // throwing.
            if (string.IsNullOrWhiteSpace(field) || !row.Table.Columns.Contains(field.Trim()))
            {
                return "";
            }
            return Convert.ToString(row[field.Trim()]);
        }

        private void ClosePopup()
        {
            if (popup != null)
            {
                SelectPopup p = popup;
                popup = null;
                p.CloseList();
            }
        }

        private void SetTextSilently(string value)
        {
            // A counter rather than a flag, so nested silent sets stay silent until the outermost
            // one finishes.
            silent++;
            try
            {
                txtSelectBox.Text = value ?? "";
                // Puts the caret at the end so further typing appends.
                txtSelectBox.SelectionStart = txtSelectBox.Text.Length;
            }
            finally
            {
                silent--;
            }
        }

        /// <summary>列表左上角与本控件左上角对齐（本控件隐藏时也按其位置）</summary>
        internal Point GetScreenLocation()
        {
            if (Parent != null)
            {
                // Location is relative to the parent, so this works even while the control is
                // hidden. Without a parent, the control's own origin is used once it has a handle,
                // and the cursor otherwise.
                return Parent.PointToScreen(Location);
            }
            return IsHandleCreated ? PointToScreen(Point.Empty) : Cursor.Position;
        }

        private void txtSelectBox_TextChanged(object sender, EventArgs e)
        {
            // 用户在文本框中输入：打开列表，之后的输入在列表的查询框中继续
            if (silent == 0 && txtSelectBox.Text.Length > 0)
            {
                ShowListSafely();
            }
        }

        private void txtSelectBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && IsEnterShow)
            {
                e.Handled = true;
                // Also suppresses the key press so the Enter character does not reach the text
                // box.
                e.SuppressKeyPress = true;
                ShowListSafely();
            }
        }

        private void ShowListSafely()
        {
            try
            {
                txtSelectBox_DoubleClick(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Errors from the query are shown in a message box instead of escaping the event
                // handler.
                MessageBox.Show(ex.Message, "字典选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Closes the popup so it does not outlive the control.
                ClosePopup();
            }
            base.Dispose(disposing);
        }
    }
}
