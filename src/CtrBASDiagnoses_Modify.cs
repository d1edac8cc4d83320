/*
 * Declares the fields of a partial WinForms control that derives from
 * Medical.Resident.ResidentControl.ResidentControl: a DotNetBar toolbar with button items, four
 * nested SplitContainers, four DataGridViewX grids with their typed columns, dictionary SelectBox
 * pickers, text boxes and two date inputs. It also keeps a few string and handler fields as shared
 * state, imports two Input Method Manager functions from imm32.dll, and overrides Dispose. Every
 * field is private and starts as null until it is assigned, so any code that reads one before that
 * point gets null.
 */
using System;
using System.Runtime.InteropServices;

namespace Medical.Resident.Diagnoses
{
    public partial class CtrBASDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        /// <summary>
        /// DotNetBar toolbar field; the ButtonItem fields after it are declared on their own, so
        /// nothing here ties a given button to this bar.
        /// </summary>
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.ButtonItem btn_Save;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        /// <summary>
        /// Four SplitContainer fields are declared (splitContainer1 to splitContainer4), along with
        /// one PanelEx; each SplitContainer has two panels, so together they can hold up to eight
        /// split regions.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// Four DataGridViewX grids are declared here and at dgvBlzd; the column fields further
        /// down carry the same prefixes as these grids but are not bound to any one grid in this
        /// file.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvZyzd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDiagnoses1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSs;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSszdwbys;
        private DevComponents.DotNetBar.Controls.TextBoxX txtblbm;
        private DevComponents.DotNetBar.Controls.TextBoxX txtbm;
        private DevComponents.DotNetBar.LabelX labelX161;
        private DevComponents.DotNetBar.LabelX labelX208;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBlzd;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX50;
        /// <summary>
        /// SelectBox pickers from Medical.Control.DictionarySelector; the _zy and _xy suffixes pair
        /// similar pickers, and these names are used as they stand.
        /// </summary>
        private Medical.Control.DictionarySelector.SelectBox selZDFWMC_zy;
        private Medical.Control.DictionarySelector.SelectBox selectorZyzd;
        private Medical.Control.DictionarySelector.SelectBox selZDBWMC_zy;
        private Medical.Control.DictionarySelector.SelectBox selZDFWMC_xy;
        private Medical.Control.DictionarySelector.SelectBox selFZMC00_XY;
        private Medical.Control.DictionarySelector.SelectBox selZDBWMC_xy;
        private Medical.Control.DictionarySelector.SelectBox selBLZD;
        private Medical.Control.DictionarySelector.SelectBox selSSZDWBYS;
        private Medical.Control.DictionarySelector.SelectBox selSZ;
        private Medical.Control.DictionarySelector.SelectBox selSSFWMC;
        private Medical.Control.DictionarySelector.SelectBox doctorSelector;
        /// <summary>
        /// mulselZkys is the only MultiSelectBox here; every other picker field is a single-value
        /// SelectBox.
        /// </summary>
        private Medical.Control.DictionarySelector.MultiSelectBox mulselZkys;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGzdwjdz;
        private Medical.Control.DictionarySelector.SelectBox selSSBWMC;
        /// <summary>
        /// DevComponents DateTimeInput editors hold DateTime values, unlike the TextBoxX fields,
        /// which hold free text.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtRyrq;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCyrq;
        private Medical.Control.DictionarySelector.SelectBox opsSelector1;
        private Medical.Control.DictionarySelector.SelectBox selectorZyzh;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.ButtonItem btnMainDiagnoses;
        private DevComponents.DotNetBar.ButtonItem btnReload;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZLMC;
        private DevComponents.DotNetBar.LabelX labelX47;
        private Medical.Control.DictionarySelector.SelectBox selZLBM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZLBM;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvBlzd;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private Medical.Control.DictionarySelector.SelectBox selBLZD2;
        private Medical.Control.DictionarySelector.SelectBox selZLBM2;
        /// <summary>
        /// Column fields start here; their types fix how a cell edits: two button columns
        /// (dataGridViewButtonColumn1 and Column1) raise clicks instead of holding values, and two
        /// checkbox columns (SFZZD0 and clmZYSSCZ) hold boolean or tri-state values.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZYH000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLSH000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID0000;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SFZZD0;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLZDBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLZD00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZLBM00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZLMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn BLH000;
        private System.Windows.Forms.DataGridViewTextBoxColumn CZRLX0;
        /// <summary>
        /// Combo box columns such as this one only accept values found in their item list or data
        /// source, so a cell whose value is not in the list raises a DataError event when shown.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZYZDLB_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIDZY00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBRIDZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYIDZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYFWMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYBWMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMZY0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMCZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbZyZDBZ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXGZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbRYBQ00;
        private System.Windows.Forms.DataGridViewComboBoxColumn SHPJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRRZY0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDFSZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYPLXH;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZDLB00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID0000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBRID00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYIDXY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmXYFW0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmXYBW0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDM000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbXyZDBZ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFZBM00_XY;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFZMC00_XY;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXG00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn RYBQ00;
        private System.Windows.Forms.DataGridViewComboBoxColumn XYSHPJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRR000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDFS00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPLXH00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZDJB00;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRDJID;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYID00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSDH00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmZYSSCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSXH00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFWMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBWMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSM000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBCSM00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmlssdj00;
        /// <summary>
        /// The two DataGridViewDateTimeInputColumn fields (clmSSRQ00_ and clmSSSJ00_) edit their
        /// cells with a DevComponents date-time picker rather than as plain text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn clmSSRQ00_;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn clmSSSJ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSYSMC_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSYS00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIYSMC0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIYS000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIIYSMC_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIIYS00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmMZFS00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmQKDJMC;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmYHDJMC;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmQKYHDJ_;
        private System.Windows.Forms.DataGridViewComboBoxColumn SSSHPJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMZYSMC_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMZYS00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSDJMC_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZRQ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZSJ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSLB00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZY000_;
        /// <summary>
        /// Three string fields of shared state; each stays null until assigned, so a comparison or
        /// call on them has to allow for null.
        /// </summary>
        private string zdType;
        private string diagnoseTypeXy;
        private string diagnoseTypeZy;
        /// <summary>
        /// Holds one DataGridViewCell reference; a cell belongs to its grid, so keeping it here
        /// does not remove it from that grid or keep it current if rows change.
        /// </summary>
        private System.Windows.Forms.DataGridViewCell tempCell;
        /// <summary>
        /// Generic EventHandler typed to MouseEventArgs, stored as a field so the same delegate
        /// instance can be attached to an event and later detached with -=, which only works with
        /// an equal delegate.
        /// </summary>
        private EventHandler<System.Windows.Forms.MouseEventArgs> mouseHandler;
        /// <summary>
        /// Two CommonEventHandler fields from Medical.Common.Handler are declared; they are kept as
        /// fields so the delegates stay reachable and can be removed later.
        /// </summary>
        private Medical.Common.Handler.CommonEventHandler firstCommonHandler;
        private Medical.Common.Handler.CommonEventHandler secondCommonHandler;
        /// <summary>
        /// A grid shows a DataGridViewTextBoxEditingControl while a text cell is being edited, and
        /// the grid reuses that one control across cells, so this reference may point at a control
        /// that is now editing a different cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxEditingControl txteditcontrol;

        /// <summary>
        /// Win32 ImmGetContext returns the input context handle for the given window handle, or
        /// IntPtr.Zero when the window has no input context.
        /// </summary>
        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hWnd);

        /// <summary>
        /// Win32 ImmSetConversionStatus sets the conversion and sentence modes of the input context
        /// hIMC and returns false on failure; conversion and sentence are bit-flag values.
        /// </summary>
        [DllImport("imm32.dll")]
        public static extern bool ImmSetConversionStatus(IntPtr hIMC, int conversion, int sentence);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not during finalization; managed
            // objects such as the container are disposed only then, and the null check covers a
            // control that never created its container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in every case and after the container is disposed, so the base control still
            // releases its own handle and child controls when components is null or disposing is
            // false.
            base.Dispose(disposing);
        }
    }
}
