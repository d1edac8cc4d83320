/*
 * A WinForms user control, derived from ResidentControl, for showing and editing an inpatient's
 * diagnoses in two grids: dgvDiagnoses1, whose columns carry the Xy names, and dgvZyzd. Every
 * constructor follows the same path. It calls InitializeComponent, stores the caller's inpatient
 * entity and the ZS_YLLX00 parameter in zdType, and points the selector boxes' ReturnObject at
 * private Hashtables, so their picks land in shared state. It then calls PrebindDataGridView, sets
 * up the Save and Cancel buttons from flag00, and maps diagnose-type codes to combo indexes.
 * ResetInpatient later re-targets inpatientPri and reloads the grids, and SetControlEnable
 * switches editing on or off. Each public entry point catches its exceptions, shows them in a
 * message box and logs them instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Windows.Forms;
using Medical.Entity.Common;
using Medical.Common.Util;
using Medical.Control.DictionarySelector;
using System.Collections;
using Medical.Entity;
using Medical.Resident.ResidentControl;
using Medical.Common.Handler;
using Medical.Resident.Infectious;
using Medical.Resident.ChronicDisease;
namespace Medical.Resident.Diagnoses
{
    public partial class CtrlDiagnoses_ZY : ResidentControl.ResidentControl
    {

        /// <summary>
        /// Holds the ZS_YLLX00 system parameter. "0" keeps splitContainer1.Panel1 open, maps
        /// diagnoseTypeZy onto cmbZyPlLr and makes ResetInpatient also reload the Zy grid. Any
        /// other value collapses that panel and skips the Zy reload.
        /// </summary>
        string zdType;
        #region 自定事件
        /// <summary>
        /// The Category attribute only files RemoveClose under its group in the designer's property
        /// grid. It applies to this one event and not to the two declared after it.
        /// </summary>
        [Category("自定义事件")]
        public event EventHandler<MouseEventArgs> RemoveClose;
        public event Medical.Common.Handler.CommonEventHandler ShowMrOk;
        public event Medical.Common.Handler.CommonEventHandler ShowMrCancel;
        #endregion
        /// <summary>
        /// These keep the type codes passed to the four- and six-argument constructors. The two-
        /// and three-argument constructors set both of them to empty strings.
        /// </summary>
        string diagnoseTypeXy;
        string diagnoseTypeZy;

        NameValueEntity[] diagSorts = null;
        NameValueEntity[] cDiagSorts = null;
        /// <summary>
        /// These are created once per control instance. The adapters are declared as the base
        /// DataAdapter, so any Oracle-specific member needs a cast back to OracleDataAdapter.
        /// </summary>
        DataSet dataSet = new DataSet();
        DataAdapter adapter = new OracleDataAdapter();
        DataSet dataSetZyzd = new DataSet();
        DataSet dataSetXyzd = new DataSet();
        DataAdapter adapterZyzd = new OracleDataAdapter();

        /// <summary>
        /// The fresh entity is only a placeholder, because every constructor replaces it with
        /// tempInpatient. ResetInpatient later writes new ids into whichever object this field
        /// holds at that time.
        /// </summary>
        InpatientEntity inpatientPri = new InpatientEntity();
        string zdbmStr = "";
        string zyzdStr = "";

        /// <summary>
        /// Each Hashtable lives as long as the control. The constructors give returnZyzd and
        /// returnZyzh to selectorZyzd and selectorZyzh as their ReturnObject, so selections come
        /// back through these tables rather than as return values.
        /// </summary>
        Hashtable returnZyzd = new Hashtable();
        Hashtable returnZyzh = new Hashtable();
        Hashtable returnZDM = new Hashtable();
        Hashtable returnDiagnoses = new Hashtable();
        Hashtable returnCDiagnoses = new Hashtable();
        Hashtable returnCharacter = new Hashtable();
        Hashtable returnDoctor = new Hashtable();

        /// <summary>
        /// These receive results from the position, site and sub-class selectors (selZDFWMC_*,
        /// selZDBWMC_*, selFZMC00_XY). The wiring is set up in every constructor.
        /// </summary>
        Hashtable returnZyzhFW = new Hashtable();
        Hashtable returnZyzhBW = new Hashtable();
        Hashtable returnXyzhFW = new Hashtable();
        Hashtable returnXyzhBW = new Hashtable();
        Hashtable returnXyFZMC = new Hashtable();

        /// <summary>
        /// All of these start as null and only hold a grid cell's editing text box after one is
        /// assigned to them. Any code that reads them has to allow for null.
        /// </summary>
        DataGridViewTextBoxEditingControl txtDiagnoses = null;
        DataGridViewTextBoxEditingControl txtCDiagnoses = null;
        DataGridViewTextBoxEditingControl txtCharacter = null;
        DataGridViewTextBoxEditingControl txtDoctor = null;
        DataGridViewTextBoxEditingControl txtZyzd = null;
        /// <summary>
        /// 西医诊断方位、部位、形态学列的编辑框（txtXyzd 是批量录入框）
        /// </summary>
        DataGridViewTextBoxEditingControl txtXyzdEdit = null;

        /// <summary>
        /// Defaults to true. Only the six-argument constructor overwrites it, and it then uses the
        /// value to show or hide the clmZLXGZY_ and clmZLXG00_ columns.
        /// </summary>
        bool IsVisible = true;
        /// <summary>
        /// Compared with "1" in every constructor. "1" shows btnCancel and btn_Save and gives
        /// btnSave the confirm caption. Any other value, including this default, hides both buttons
        /// and uses the save caption.
        /// </summary>
        string sFlag00 = "0";
        public bool ICDNameReadOnly = false;
        public bool IsYzdt = false; //医嘱
        public bool blnAudit = false; //是否返回为审核，
        /// <summary>
        /// Defaults to true and is replaced only by the six-argument constructor's IsCheckZlXG
        /// argument.
        /// </summary>
        bool IsCheckZlXG = true;
        int isdie = 0;
        ChronicDiseaseHandler chronicDiseaseHandler = new ChronicDiseaseHandler();
        bool IsUpdate = false;

        #region 控件
        /// <summary>
        /// InitializeComponent is expected to create these controls, so no constructor statement
        /// may touch them before that call.
        /// </summary>
        private DataGridView dgvDiagnoses;
        private ImageList imageList1;
        private DataGridViewTextBoxColumn clmZYID00;
        private DataGridViewTextBoxColumn clmZDXH00;
        private DataGridViewComboBoxColumn clmZDLX00;
        private DataGridViewComboBoxColumn clmZDLB00;
        private DataGridViewComboBoxColumn clmZYZDLX;
        private DataGridViewTextBoxColumn clmZDBM00;
        private DataGridViewTextBoxColumn clmZDMC00;
        private DataGridViewTextBoxColumn clmFZBM00;
        private DataGridViewTextBoxColumn clmZDRQ00;
        private DataGridViewTextBoxColumn clmZDSJ00;
        private DataGridViewComboBoxColumn clmZLXGDM;
        private DataGridViewComboBoxColumn clmSFYZDM;
        private DataGridViewTextBoxColumn clmYS0000;
        private DataGridViewTextBoxColumn clmZWXM00;
        private DataGridViewTextBoxColumn clmCZRQ00;
        private DataGridViewTextBoxColumn clmCZSJ00;
        private DataGridViewTextBoxColumn clmCZY000;
        private Panel panel1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Label label1;
        private SplitContainer splitContainer3;
        private Label label2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvZyzd;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        private SplitContainer splitContainer4;
        private SplitContainer splitContainer5;
        private Label label3;
        private TextBox txtXyzd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbXyPlLr;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.ButtonX btnConformXyzd;
        private SplitContainer splitContainer6;
        private SplitContainer splitContainer7;
        private TextBox txtZyzdPl;
        private DevComponents.DotNetBar.ButtonX btnConformZyzd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbZyPlLr;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private Label label4;
        private SelectBox selectorZyzd;
        private DevComponents.DotNetBar.ButtonItem btnPrior;
        private DevComponents.DotNetBar.ButtonItem btnNext;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private SelectBox selectorZyzh;
        private DevComponents.DotNetBar.ButtonItem btnInsert;
        private DevComponents.DotNetBar.ButtonItem btnleft;
        private DevComponents.DotNetBar.ButtonItem btnright;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.DotNetBar.ButtonItem btn_Save;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbZyPlLr1;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.ComboItem comboItem22;
        private SelectBox selZDBWMC_zy;
        private SelectBox selZDFWMC_zy;
        private SelectBox selZDFWMC_xy;
        private SelectBox selZDBWMC_xy;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private SelectBox selFZMC00_XY;
        /// <summary>
        /// The constructors find several of this grid's columns by their Name string. If a column
        /// is renamed, the collection indexer returns null, and setting Visible on it then throws
        /// inside the constructor's catch block.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvDiagnoses1;
        private DataGridViewTextBoxColumn clmBRIDZY_;
        private DataGridViewTextBoxColumn clmIDZY00_;
        private DataGridViewTextBoxColumn clmZYIDZY_;
        private DataGridViewComboBoxColumn clmZYZDLB_;
        private DataGridViewTextBoxColumn clmZYFWMC00;
        private DataGridViewTextBoxColumn clmZYBWMC00;
        private DataGridViewTextBoxColumn clmZDMZY0_;
        private DataGridViewTextBoxColumn clmZDMCZY_;
        private DataGridViewTextBoxColumn cmbZyZDBZ00;
        private DataGridViewTextBoxColumn clmZDRQZY_;
        private DataGridViewComboBoxColumn clmZLXGZY_;
        private DataGridViewComboBoxColumn clmSFYZZY_;
        private DataGridViewComboBoxColumn cmbRYBQ00;
        private DataGridViewTextBoxColumn clmZDSJZY_;
        private DataGridViewTextBoxColumn clmLRRZY0_;
        private DataGridViewTextBoxColumn clmZDFSZY_;
        private DataGridViewTextBoxColumn clmZYPLXH;
        private DataGridViewTextBoxColumn CJRQ00;
        private DataGridViewTextBoxColumn XGRQ00;
        private DataGridViewTextBoxColumn clmBRID00_;
        private DataGridViewTextBoxColumn clmID0000_;
        private DataGridViewTextBoxColumn clmZYID00_;
        private DataGridViewComboBoxColumn clmZDLB00_;
        private DataGridViewTextBoxColumn clmXYFW0000;
        private DataGridViewTextBoxColumn clmXYBW0000;
        private DataGridViewTextBoxColumn clmZDM000_;
        private DataGridViewTextBoxColumn clmZDMC00_;
        private DataGridViewTextBoxColumn cmbXyZDBZ00;
        private DataGridViewTextBoxColumn clmFZBM00_XY;
        private DataGridViewTextBoxColumn clmFZMC00_XY;
        private DataGridViewTextBoxColumn clmZDRQ00_;
        private DataGridViewComboBoxColumn clmZLXG00_;
        private DataGridViewComboBoxColumn clmSFYZ00_;
        private DataGridViewComboBoxColumn RYBQ00;
        private DataGridViewTextBoxColumn clmZDSJ00_;
        private DataGridViewTextBoxColumn clmLRR000_;
        private DataGridViewTextBoxColumn clmZDFS00_;
        private DataGridViewTextBoxColumn clmPLXH00;
        private DataGridViewTextBoxColumn ZDJB00;
        private DataGridViewTextBoxColumn CRDJID;
        private DataGridViewTextBoxColumn clmcjrq00;
        private DataGridViewTextBoxColumn clmxgrq00;
        #endregion

        private IContainer components = null;
        #region 构造函数
        /// <summary>
        /// Four-argument constructor: it applies both diagnose-type codes to their batch-entry
        /// combos and leaves IsVisible and IsCheckZlXG at their defaults.
        /// </summary>
        public CtrlDiagnoses_ZY(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy)
        {
            InitializeComponent();
            try
            {
                sFlag00 = flag00;
                inpatientPri = tempInpatient;
                // This overload of GetSystemParameter can return null, so a missing parameter
                // falls back to "0" here. That means the Zy panel is shown by default.
                zdType = SystemUtil.GetSystemParameter("ZS_YLLX00");
                if (zdType == null) { zdType = "0"; }

                //初始化返回值

                selectorZyzd.ReturnObject = returnZyzd;
                selectorZyzh.ReturnObject = returnZyzh;
                selZDBWMC_zy.ReturnObject = returnZyzhBW;
                selZDFWMC_zy.ReturnObject = returnZyzhFW;
                selZDBWMC_xy.ReturnObject = returnXyzhBW;
                selZDFWMC_xy.ReturnObject = returnXyzhFW;
                selFZMC00_XY.ReturnObject = returnXyFZMC;
                PrebindDataGridView();

                #region 保存、取消
                // With flag00 "1", the control offers both confirm and cancel buttons. Any other
                // flag leaves only btnSave, captioned as save.
                if (sFlag00 == "1")
                {
                    btnCancel.Visible = true;
                    btn_Save.Visible = true;
                    btnSave.Text = "确定";
                }
                else
                {
                    btnCancel.Visible = false;
                    btn_Save.Visible = false;
                    btnSave.Text = "保存";
                }
                #endregion
                #region 诊断类型
                this.diagnoseTypeXy = diagnoseTypeXy;
                this.diagnoseTypeZy = diagnoseTypeZy;
                // The codes do not map to indexes in numeric order. "0" gives 0, "2" gives 1, "1"
                // gives 2, and "3" to "6" give 3 to 6. For example, diagnoseTypeXy "2" selects
                // index 1. An empty string clears the selection with -1, and any other code, null
                // included, leaves whatever index the designer set.
                if (diagnoseTypeXy == "")
                {
                    cmbXyPlLr.SelectedIndex = -1;
                }
                else if (diagnoseTypeXy == "0")
                {
                    cmbXyPlLr.SelectedIndex = 0;
                }
                else if (diagnoseTypeXy == "2")
                {
                    cmbXyPlLr.SelectedIndex = 1;
                }
                else if (diagnoseTypeXy == "1")
                {
                    cmbXyPlLr.SelectedIndex = 2;
                }
                else if (diagnoseTypeXy == "3")
                {
                    cmbXyPlLr.SelectedIndex = 3;
                }
                else if (diagnoseTypeXy == "4")
                {
                    cmbXyPlLr.SelectedIndex = 4;
                }
                else if (diagnoseTypeXy == "5")
                {
                    cmbXyPlLr.SelectedIndex = 5;
                }
                else if (diagnoseTypeXy == "6")
                {
                    cmbXyPlLr.SelectedIndex = 6;
                }
                // The Zy mapping runs only when the Zy panel is shown. It maps "0" to 0, "7" to 1,
                // "6" to 2, "8" to 3 and "9" to 4, so "6" selects index 2. With any other zdType
                // the panel collapses and cmbZyPlLr keeps the index the designer set.
                if (zdType == "0")
                {
                    splitContainer1.Panel1Collapsed = false;
                    if (diagnoseTypeZy == "")
                    {
                        cmbZyPlLr.SelectedIndex = -1;
                    }
                    else if (diagnoseTypeZy == "0")
                    {
                        cmbZyPlLr.SelectedIndex = 0;
                    }
                    else if (diagnoseTypeZy == "7")
                    {
                        cmbZyPlLr.SelectedIndex = 1;
                    }
                    else if (diagnoseTypeZy == "6")
                    {
                        cmbZyPlLr.SelectedIndex = 2;
                    }
                    else if (diagnoseTypeZy == "8")
                    {
                        cmbZyPlLr.SelectedIndex = 3;
                    }
                    else if (diagnoseTypeZy == "9")
                    {
                        cmbZyPlLr.SelectedIndex = 4;
                    }
                }
                else
                {
                    splitContainer1.Panel1Collapsed = true;
                }
                #endregion
                #region 在院诊断是否显示子分类
                // The parameter defaults to "N", and ToUpper makes the test case-insensitive, so
                // "y" also counts. Only the Y case touches the two sub-class columns; otherwise
                // they keep their designer visibility.
                if (SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N").ToUpper() == "Y")
                {
                    this.dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible = true;
                    this.dgvDiagnoses1.Columns["clmFZMC00_XY"].Visible = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Construction still completes after an error. The caller receives a control that
                // is set up only as far as the failing step, and it gets no exception.
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }


        /// <summary>
        /// Six-argument constructor: the same steps as the four-argument one, plus the IsVisible
        /// and IsCheckZlXG settings. It shows or hides the clmZLXGZY_ and clmZLXG00_ columns before
        /// mapping the type codes.
        /// </summary>
        public CtrlDiagnoses_ZY(InpatientEntity tempInpatient, string flag00, string diagnoseTypeXy, string diagnoseTypeZy, bool Visible, bool IsCheckZlXG)
        {
            InitializeComponent();
            try
            {
                sFlag00 = flag00;
                inpatientPri = tempInpatient;
                zdType = SystemUtil.GetSystemParameter("ZS_YLLX00");
                if (zdType == null) { zdType = "0"; }

                //初始化返回值

                selectorZyzd.ReturnObject = returnZyzd;
                selectorZyzh.ReturnObject = returnZyzh;
                selZDBWMC_zy.ReturnObject = returnZyzhBW;
                selZDFWMC_zy.ReturnObject = returnZyzhFW;
                selZDBWMC_xy.ReturnObject = returnXyzhBW;
                selZDFWMC_xy.ReturnObject = returnXyzhFW;
                selFZMC00_XY.ReturnObject = returnXyFZMC;

                PrebindDataGridView();

                #region 保存、取消
                if (sFlag00 == "1")
                {
                    btnCancel.Visible = true;
                    btn_Save.Visible = true;
                    btnSave.Text = "确定";
                }
                else
                {
                    btnCancel.Visible = false;
                    btn_Save.Visible = false;
                    btnSave.Text = "保存";
                }
                #endregion
                #region 诊断类型
                this.diagnoseTypeXy = diagnoseTypeXy;
                this.diagnoseTypeZy = diagnoseTypeZy;
                // Visible here is the constructor parameter, which hides the inherited
                // Control.Visible property inside this body. The control's own visibility is
                // therefore left unchanged.
                IsVisible = Visible;
                // The this prefix is required because the parameter has the same name as the
                // field. Without it, the assignment would only write the parameter back to itself.
                this.IsCheckZlXG = IsCheckZlXG;
                // Both columns are looked up by name. A false Visible argument hides them in both
                // grids at once.
                dgvZyzd.Columns["clmZLXGZY_"].Visible = this.IsVisible;
                dgvDiagnoses1.Columns["clmZLXG00_"].Visible = this.IsVisible;
                if (diagnoseTypeXy == "")
                {
                    cmbXyPlLr.SelectedIndex = -1;
                }
                else if (diagnoseTypeXy == "0")
                {
                    cmbXyPlLr.SelectedIndex = 0;
                }
                else if (diagnoseTypeXy == "2")
                {
                    cmbXyPlLr.SelectedIndex = 1;
                }
                else if (diagnoseTypeXy == "1")
                {
                    cmbXyPlLr.SelectedIndex = 2;
                }
                else if (diagnoseTypeXy == "3")
                {
                    cmbXyPlLr.SelectedIndex = 3;
                }
                else if (diagnoseTypeXy == "4")
                {
                    cmbXyPlLr.SelectedIndex = 4;
                }
                else if (diagnoseTypeXy == "5")
                {
                    cmbXyPlLr.SelectedIndex = 5;
                }
                else if (diagnoseTypeXy == "6")
                {
                    cmbXyPlLr.SelectedIndex = 6;
                }

                if (zdType == "0")
                {
                    splitContainer1.Panel1Collapsed = false;
                    if (diagnoseTypeZy == "")
                    {
                        cmbZyPlLr.SelectedIndex = -1;
                    }
                    else if (diagnoseTypeZy == "0")
                    {
                        cmbZyPlLr.SelectedIndex = 0;
                    }
                    else if (diagnoseTypeZy == "7")
                    {
                        cmbZyPlLr.SelectedIndex = 1;
                    }
                    else if (diagnoseTypeZy == "6")
                    {
                        cmbZyPlLr.SelectedIndex = 2;
                    }
                    else if (diagnoseTypeZy == "8")
                    {
                        cmbZyPlLr.SelectedIndex = 3;
                    }
                    else if (diagnoseTypeZy == "9")
                    {
                        cmbZyPlLr.SelectedIndex = 4;
                    }

                }
                else
                {
                    splitContainer1.Panel1Collapsed = true;
                }
                #endregion
                #region 在院诊断是否显示子分类
                if (SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N").ToUpper() == "Y")
                {
                    this.dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible = true;
                    this.dgvDiagnoses1.Columns["clmFZMC00_XY"].Visible = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// Two-argument constructor: no type codes are passed, so both codes are set to empty
        /// strings. Each batch-entry combo that is used then starts at index 0 rather than being
        /// cleared.
        /// </summary>
        public CtrlDiagnoses_ZY(InpatientEntity tempInpatient, string flag00)
        {
            InitializeComponent();
            try
            {
                sFlag00 = flag00;
                inpatientPri = tempInpatient;
                // This overload supplies "0" as the default itself, so no separate null check
                // follows, unlike in the four- and six-argument constructors.
                zdType = SystemUtil.GetSystemParameter("ZS_YLLX00", "0");

                //初始化返回值
                selectorZyzd.ReturnObject = returnZyzd;
                selectorZyzh.ReturnObject = returnZyzh;
                selZDBWMC_zy.ReturnObject = returnZyzhBW;
                selZDFWMC_zy.ReturnObject = returnZyzhFW;
                selZDBWMC_xy.ReturnObject = returnXyzhBW;
                selZDFWMC_xy.ReturnObject = returnXyzhFW;
                selFZMC00_XY.ReturnObject = returnXyFZMC;
                PrebindDataGridView();

                #region 保存、取消
                if (sFlag00 == "1")
                {
                    btnCancel.Visible = true;
                    btn_Save.Visible = true;
                    btnSave.Text = "确定";
                }
                else
                {
                    btnCancel.Visible = false;
                    btn_Save.Visible = false;
                    btnSave.Text = "保存";
                }
                #endregion
                #region 诊断类型
                diagnoseTypeXy = "";
                diagnoseTypeZy = "";
                // The index is set to 0 even though diagnoseTypeXy is empty. The four-argument
                // constructor maps an empty code to -1 instead.
                cmbXyPlLr.SelectedIndex = 0;
                if (zdType == "0")
                {
                    splitContainer1.Panel1Collapsed = false;
                    cmbZyPlLr.SelectedIndex = 0;
                }
                else
                {
                    splitContainer1.Panel1Collapsed = true;
                }
                #endregion
                #region 在院诊断是否显示子分类
                if (SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N").ToUpper() == "Y")
                {
                    this.dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible = true;
                    this.dgvDiagnoses1.Columns["clmFZMC00_XY"].Visible = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// Three-argument constructor: it sets up the control like the two-argument one, then turns
        /// it into a view. Editing containers are disabled, the toolbar and panelEx2 are hidden,
        /// and both grids become read-only.
        /// </summary>
        public CtrlDiagnoses_ZY(InpatientEntity tempInpatient, string flag00, string Nurse)
        {
            InitializeComponent();
            try
            {
                sFlag00 = flag00;
                inpatientPri = tempInpatient;
                zdType = SystemUtil.GetSystemParameter("ZS_YLLX00", "0");


                //初始化返回值
                selectorZyzd.ReturnObject = returnZyzd;
                selectorZyzh.ReturnObject = returnZyzh;
                selZDBWMC_zy.ReturnObject = returnZyzhBW;
                selZDFWMC_zy.ReturnObject = returnZyzhFW;
                selZDBWMC_xy.ReturnObject = returnXyzhBW;
                selZDFWMC_xy.ReturnObject = returnXyzhFW;
                selFZMC00_XY.ReturnObject = returnXyFZMC;
                PrebindDataGridView();

                #region 保存、取消
                if (sFlag00 == "1")
                {
                    btnCancel.Visible = true;
                    btn_Save.Visible = true;
                    btnSave.Text = "确定";
                }
                else
                {
                    btnCancel.Visible = false;
                    btn_Save.Visible = false;
                    btnSave.Text = "保存";
                }
                #endregion
                #region 诊断类型
                diagnoseTypeXy = "";
                diagnoseTypeZy = "";
                cmbXyPlLr.SelectedIndex = 0;
                if (zdType == "0")
                {
                    splitContainer1.Panel1Collapsed = false;
                    cmbZyPlLr.SelectedIndex = 0;
                }
                else
                {
                    splitContainer1.Panel1Collapsed = true;
                }

                // These steps run after the combo setup, so the preselected indexes stay visible
                // while the user cannot change them. Nothing in the control's shown methods
                // reverses this state.
                this.splitContainer5.Enabled = false;
                this.splitContainer7.Enabled = false;
                bar1.Visible = false;
                panelEx2.Visible = false;
                dgvDiagnoses1.ReadOnly = true;
                dgvZyzd.ReadOnly = true;
                #endregion
                #region 在院诊断是否显示子分类
                if (SystemUtil.GetSystemParameter("ZS_ZYBASEXZ", "N").ToUpper() == "Y")
                {
                    this.dgvDiagnoses1.Columns["clmFZBM00_XY"].Visible = true;
                    this.dgvDiagnoses1.Columns["clmFZMC00_XY"].Visible = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
        #region 通用方法
        /// <summary>
        /// 重新设置所有变量的方法
        /// </summary>
        /// <param name="inHospitalId">病人标识</param>
        /// <param name="id">电子病历ID</param>
        public void ResetInpatient(int inHospitalId, int id)
        {
            try
            {
                // The ids are written before the reloads, so ShowDiagnosesInfo and
                // ShowDiagnosesInfoZyzd run with inpatientPri already carrying the new patient. If
                // a reload throws, the new ids stay in place even though a grid may still show
                // earlier rows.
                inpatientPri.InHospitalId = inHospitalId;
                inpatientPri.Id = id;
                ShowDiagnosesInfo();
                // This uses the same zdType test as the constructors, so the Zy grid reloads only
                // when its panel was left open.
                if (zdType == "0")
                {
                    ShowDiagnosesInfoZyzd();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged but not rethrown, so a caller cannot tell from this
                // method whether the reload succeeded.
                MessageBox.Show(ex.Message, "诊断管理", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Only the grid flags follow enable. bar1 is hidden and the Panel2 areas of
        /// splitContainer6 and splitContainer4 are collapsed on every call, so passing true makes
        /// the grids editable but does not bring back the toolbar or those panels.
        /// </summary>
        public void SetControlEnable(bool enable)
        {
            bar1.Visible = false;
            // ReadOnly and the add and delete permissions are set together on each grid. A
            // disabled grid therefore also loses its new-row line and cannot lose rows to the
            // Delete key.
            dgvZyzd.ReadOnly = !enable;
            dgvZyzd.AllowUserToAddRows = enable;
            dgvZyzd.AllowUserToDeleteRows = enable;
            dgvDiagnoses1.ReadOnly = !enable;
            dgvDiagnoses1.AllowUserToAddRows = enable;
            dgvDiagnoses1.AllowUserToDeleteRows = enable;
            splitContainer6.Panel2Collapsed = true;
            splitContainer4.Panel2Collapsed = true;
        }
        #endregion
    }
}
