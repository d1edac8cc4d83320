/*
 * Shows each key of Content as a list item, ticked according to its value, and writes the user's
 * ticks back into that same dictionary. The caller fills Content before showing the form and reads
 * it after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Medical.Resident.Diagnoses
{
    public partial class FormReload : Form
    {
        private Dictionary<string, bool> _content = new Dictionary<string, bool>();
        public Dictionary<string, bool> Content
        {
            get
            {
                return _content;
            }
            set
            {
                _content = value;
            }
        }
        /// <summary>
        /// biaoshi stays false while Load adds items, so the ItemCheck events raised for
        /// pre-checked items write nothing back. It becomes true once all items are added.
        /// </summary>
        bool biaoshi = false;

        public FormReload()
        {
            InitializeComponent();
        }

        private void FormReload_Load(object sender, EventArgs e)
        {
            ListViewItem item;
            foreach (KeyValuePair<string, bool> KeyValue in _content)
            {
                item = new ListViewItem(KeyValue.Key);
                item.Checked = KeyValue.Value;
                biaoshi = false;
                list.Items.Add(item);
            }
            biaoshi = true;
        }

        private void list_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!biaoshi)
            {
                return;
            }
            int i = 0;
            string key = "";
            // Maps the item index to a key by enumerating the dictionary to the same position,
            // which relies on the list matching the order in which Load added the entries.
            foreach(KeyValuePair<string, bool> KeyValue in _content)
            {
                if (e.Index == i)
                {
                    key = KeyValue.Key;
                    break;
                }
                i++;
            }
            _content[key] = (e.NewValue == CheckState.Checked)?true:false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
