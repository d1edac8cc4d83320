namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_Modify : Medical.Resident.ResidentControl.ResidentControl
    {
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.ButtonItem btn_Save;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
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
        private Medical.Control.DictionarySelector.MultiSelectBox mulselZkys;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGzdwjdz;
        private Medical.Control.DictionarySelector.SelectBox selSSBWMC;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtRyrq;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtCyrq;
        private Medical.Control.DictionarySelector.SelectBox opsSelector1;
        private Medical.Control.DictionarySelector.SelectBox selectorZyzh;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.ButtonItem btnMainDiagnoses;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIDZY00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBRIDZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYIDZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZYZDLB_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYFWMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYBWMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMZY0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMCZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBZZDMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbZyZDBZ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXGZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZZY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmbRYBQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRRZY0_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDFSZY_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYPLXH;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID0000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBRID00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYIDXY_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZDLB00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmXYFW0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmXYBW0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDM000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmxybzzdmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn cmbXyZDBZ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFZBM00_XY;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFZMC00_XY;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDRQ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmZLXG00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn clmSFYZ00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn RYBQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDSJ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLRR000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZDFS00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPLXH00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZDJB00;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRDJID;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZYID00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSXH00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSDH00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFWMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBWMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSM000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSMC00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBZSSMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBCSM00_;
        private System.Windows.Forms.DataGridViewComboBoxColumn cmlssdj00;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMZYSMC_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMZYS00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flag;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSDJMC_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZRQ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZSJ00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSLB00_;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCZY000_;
        private System.Windows.Forms.DataGridViewTextBoxColumn id0000;

        private string zdType;
        private System.Windows.Forms.DataGridViewCell tempCell;
        private System.EventHandler<System.Windows.Forms.MouseEventArgs> removeClose;
        private Medical.Common.Handler.CommonEventHandler showMrOk;
        private Medical.Common.Handler.CommonEventHandler showMrCancel;
        private System.Windows.Forms.DataGridViewTextBoxEditingControl txteditcontrol;

        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmGetContext")]
        public static extern System.IntPtr ImmGetContext(System.IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("imm32.dll", EntryPoint = "ImmSetConversionStatus")]
        public static extern bool ImmSetConversionStatus(System.IntPtr hIMC, int conversion, int sentence);

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
