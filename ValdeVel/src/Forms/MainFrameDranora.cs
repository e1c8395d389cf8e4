/*
 * Declares the state of the main window: the controls it holds, several static fields shared by
 * every instance of the form that keep their values from one window to the next, fields for a
 * loading thread and loading window, and two entry points into dorefprop.dll. Many fields are
 * public, so other classes can read or change the selection controls directly instead of going
 * through methods. Dispose releases the components container, then hands off to the base Form,
 * which tears down the window and its child controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.Runtime.InteropServices;
namespace ValdeVel.Forms
{
    /// <summary>
    /// 主界面，所有的控件全放在Content容器下面。
    /// </summary>
    public partial class MainFrameDranora : Form
    {
        /// <summary>
        /// The container that Dispose releases when disposing is true; while it is null, Dispose
        /// skips it and only the base Form cleanup runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel left;
        private System.Windows.Forms.Panel panlelinkmenu;
        private System.Windows.Forms.Label linklblMenuType;
        private System.Windows.Forms.Panel panelSelect;
        private System.Windows.Forms.Panel pnlAlltype;
        private System.Windows.Forms.Label lballprotype;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblOperatingConditionSelection;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbPowerSupply;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnBatchComp;
        /// <summary>
        /// Public, like comLang and the cbeLevel boxes, so any class holding this form can read or
        /// set the unit and language selections without an accessor.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit comUnit;
        public DevExpress.XtraEditors.ComboBoxEdit comLang;
        private System.Windows.Forms.Button btnexportpdf;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel12;
        /// <summary>
        /// The three level combo boxes are public fields in the order Level1, Level3, Level2; refer
        /// to them by name, not by position.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cbeLevel1;
        public DevExpress.XtraEditors.ComboBoxEdit cbeLevel3;
        public DevExpress.XtraEditors.ComboBoxEdit cbeLevel2;
        private System.Windows.Forms.RadioButton rbCompressorModel;
        private System.Windows.Forms.RadioButton rbCoolingCapacity;
        public DevExpress.XtraEditors.TextEdit ProTypeVal;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.ComboBoxEdit cbeProTypeSelect;
        /// <summary>
        /// Many OSScrew fields come in sets that share a suffix: an editor holding the value, a
        /// LabelControl ending in Name for its caption and one ending in Unit for its unit text.
        /// Pair them by the name as it stands.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit comOSScrewS19;
        public DevExpress.XtraEditors.ComboBoxEdit comOSScrewS18;
        public DevExpress.XtraEditors.LabelControl OSScrewS19Unit;
        public DevExpress.XtraEditors.LabelControl OSScrewS18Unit;
        public DevExpress.XtraEditors.LabelControl OSScrewS19Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS18Name;
        public DevExpress.XtraEditors.SimpleButton btnCacurate;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel13;
        public DevExpress.XtraEditors.LabelControl OSScrewS44Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS44Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS44;
        /// <summary>
        /// This unit label carries the suffix S2 even though it sits between fields named S22; go
        /// by each field's own name.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl OSScrewS2Unit;
        public DevExpress.XtraEditors.LabelControl OSScrewS22Name;
        public DevExpress.XtraEditors.TextEdit OSScrewS22;
        public DevExpress.XtraEditors.LabelControl OSScrewS33Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS33;
        public DevExpress.XtraEditors.LabelControl OSScrewS33Name;
        public DevExpress.XtraEditors.LabelControl OSScrewSBS15Name;
        public DevExpress.XtraEditors.LabelControl OSScrewSBS15Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewSBS15;
        /// <summary>
        /// OSScrewS14Unit and OSScrewS14 are private while OSScrewS14Name is public, so outside
        /// classes can reach the caption but not the value or unit of this set.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl OSScrewS14Unit;
        private DevExpress.XtraEditors.TextEdit OSScrewS14;
        public DevExpress.XtraEditors.LabelControl OSScrewS14Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS12Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS12;
        public DevExpress.XtraEditors.LabelControl OSScrewS12Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS9Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS9;
        public DevExpress.XtraEditors.LabelControl OSScrewS9Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS11Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS11;
        public DevExpress.XtraEditors.LabelControl OSScrewS11Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS8Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS8;
        public DevExpress.XtraEditors.LabelControl OSScrewS4Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS4;
        public DevExpress.XtraEditors.LabelControl OSScrewS4Name;
        public DevExpress.XtraEditors.TextEdit OSScrewS31;
        public DevExpress.XtraEditors.LabelControl OSScrewS31Front;
        public DevExpress.XtraEditors.TextEdit OSScrewS3;
        public DevExpress.XtraEditors.TextEdit OSScrewS2;
        public DevExpress.XtraEditors.LabelControl OSScrewS3Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS2Name;
        public DevExpress.XtraEditors.TextEdit OSScrewS15;
        public DevExpress.XtraEditors.LabelControl OSScrewS8Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS15Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS50Unit;
        public DevExpress.XtraEditors.LabelControl OSScrewS15Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS50;
        public DevExpress.XtraEditors.LabelControl OSScrewS6Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS6;
        public DevExpress.XtraEditors.LabelControl OSScrewS6Name;
        /// <summary>
        /// As with S14, the unit and value of the SBS14 set are private and only the Name label is
        /// public.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl OSScrewSBS14Unit;
        private DevExpress.XtraEditors.TextEdit OSScrewSBS14;
        public DevExpress.XtraEditors.LabelControl OSScrewSBS14Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS5Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS5;
        public DevExpress.XtraEditors.LabelControl OSScrewS5Name;
        public DevExpress.XtraEditors.LabelControl OSScrewS10Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS10;
        public DevExpress.XtraEditors.LabelControl OSScrewS10Name;
        /// <summary>
        /// OSScrewS7 is a ComboBoxEdit, so its caption uses the suffix NameLabel, while
        /// OSScrewS7Name is a CheckEdit declared further down.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit OSScrewS7;
        public DevExpress.XtraEditors.LabelControl OSScrewS7NameLabel;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.CheckEdit OSScrewSB20Name;
        public DevExpress.XtraEditors.CheckEdit OSScrewSB7Name;
        public DevExpress.XtraEditors.CheckEdit OSScrewS7Name;
        public DevExpress.XtraEditors.ComboBoxEdit OSScrewS20;
        public DevExpress.XtraEditors.LabelControl OSScrewS20Name;
        public DevExpress.XtraEditors.ComboBoxEdit OSScrewS201;
        public DevExpress.XtraEditors.LabelControl OSScrewS201Name;
        public DevExpress.XtraEditors.ComboBoxEdit OSScrewS13;
        public DevExpress.XtraEditors.LabelControl OSScrewS13Name;
        public DevExpress.XtraEditors.ComboBoxEdit OSScrewS161;
        public DevExpress.XtraEditors.LabelControl OSScrewS16Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS16;
        public DevExpress.XtraEditors.LabelControl OSScrewlblPart16;
        /// <summary>
        /// Private, unlike the public OSScrewS21 editor and OSScrewS21Name label declared
        /// separately.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl OSScrewS21Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewS21;
        /// <summary>
        /// The grid's rows are shown through gridView1; gcShowReport is paired with gridView5 the
        /// same way.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcShowAllTypeResult;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// The batch fields tbZfBegin, tbZfStep, tbZfEnd and tbLnBegin, tbLnStep, tbLnEnd are plain
        /// TextBox controls, so any range read from them arrives as text and must be parsed before
        /// use.
        /// </summary>
        private System.Windows.Forms.Panel pnBatchComp;
        private System.Windows.Forms.TextBox tbS44;
        private System.Windows.Forms.Label labelS44;
        private System.Windows.Forms.GroupBox gbZhengfa;
        private System.Windows.Forms.TextBox tbZfEnd;
        private System.Windows.Forms.TextBox tbZfStep;
        private System.Windows.Forms.TextBox tbZfBegin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gbLengning;
        private System.Windows.Forms.TextBox tbLnEnd;
        private System.Windows.Forms.TextBox tbLnStep;
        private System.Windows.Forms.TextBox tbLnBegin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSameDevice;
        private System.Windows.Forms.Button btnOtherDevice;
        private System.Windows.Forms.Label lblOtherDevice;
        private System.Windows.Forms.Label lblSameDevice;
        private DevExpress.XtraGrid.GridControl gcShowReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.Label lbChooseModel;
        private System.Windows.Forms.Label lbCompressorSelection;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Public, so other classes can add content to this panel or remove it.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl contentpanle;
        public DevExpress.XtraEditors.ComboBoxEdit comOSScrewS3_1;
        public DevExpress.XtraEditors.LabelControl lbEnergyOverload;
        private System.Windows.Forms.Button btnShowWord;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel29;
        public DevExpress.XtraEditors.TextEdit textEdit2;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.TextEdit txtPress;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnShowExcel;
        private System.Windows.Forms.Button btnHome;
        /// <summary>
        /// A second UserMain reference, um, is declared separately; the two fields are independent
        /// and setting one does not set the other.
        /// </summary>
        private UserMain userMain1;
        public DevExpress.XtraEditors.LabelControl OSScrewS21Name;
        private System.Windows.Forms.CheckBox ckbShowResult;
        public DevExpress.XtraEditors.TextEdit OSScrewJ31;
        public DevExpress.XtraEditors.LabelControl OSScrewJ31Unit;
        public DevExpress.XtraEditors.TextEdit OSScrewJ30;
        public DevExpress.XtraEditors.LabelControl OSScrewJ30Unit;
        public DevExpress.XtraEditors.LabelControl OSScrewJ31Name;
        public DevExpress.XtraEditors.LabelControl OSScrewJ30Name;
        public DevExpress.XtraEditors.ComboBoxEdit cbeExplan;

        /// <summary>
        /// Holds a Catetory form and is null until something assigns it.
        /// </summary>
        Catetory frmCatetory;
        /// <summary>
        /// Starts at zero for each new window; it is an instance field, so it does not carry over
        /// between windows the way the static fields do.
        /// </summary>
        int iFirstLoad = 0;
        /// <summary>
        /// Created together with the form, so it is never null unless reassigned, and it starts
        /// empty.
        /// </summary>
        List<string>  imgliststr = new List<string>();
        /// <summary>
        /// The current model, one value under two names: it stands in FlowNO.objModel. Static like
        /// the other static fields of this window, so it keeps its value after a window is closed.
        /// </summary>
        public static object objModel { get { return FlowNO.objModel; } set { FlowNO.objModel = value; } }
        /// <summary>
        /// Separate from the userMain1 field above; null until assigned.
        /// </summary>
        UserMain um;

        /// <summary>
        /// 英制和公制判断是否更改标志位
        /// </summary>
        /// <remarks>0：初始化该值，1：单位有变动，2：单位没有变动</remarks>
        public static int iUnitOption = 0;

        /// <summary>
        /// 语言标识
        /// </summary>
        private static string languageStatus;
        /// <summary>
        /// 判断压缩机型号
        /// </summary>
        private static string _GlobalScrewType;

        /// <summary>
        /// 当前选择的型号
        /// </summary>
        private static string _Proname;

        /// <summary>
        /// Static like _Proname, so one value is shared by all instances and outlives a closed
        /// window; null until first set.
        /// </summary>
        private static string oldProname;

        /// <summary>
        /// 自由选型特殊压缩机
        /// </summary>
        private static string _ScrewS13;

        /// <summary>
        /// Public int that starts at zero; sptModel and sw5lModel below follow the same pattern.
        /// </summary>
        public int refModel = 0;

        public int sptModel = 0;
        public int sw5lModel = 0;

        /// <summary>
        /// 滑动框显示tooltip
        /// </summary>
        public string[] inputs = new string[20];

        /// <summary>
        /// An instance field, unlike the static languageStatus, so each window keeps its own value
        /// and it resets to zero for every new form.
        /// </summary>
        private int ILanguageSelect;
        /// <summary>
        /// 权限控制
        /// </summary>
        public int flagAllModels;

        /// <summary>
        /// 0：常温，1：-30度热回收，2：-10度热回收，3：热泵循环，4：热管机组
        /// </summary>
        private string RowState;

        /// <summary>
        /// No initializer, so it starts at the C# default of zero, the same value iClickButton
        /// below sets explicitly.
        /// </summary>
        public int iBatchFlag;

        public int iClickButton = 0;

        /// <summary>
        /// Static, so one value is seen by every instance of the window; null until assigned.
        /// </summary>
        public static Common.appconfigOpt.getDevices getDevicesData;
        /// <summary>
        /// 加载页面
        /// </summary>
        ThreadStart startThreadPub;
        /// <summary>
        /// 加载页面
        /// </summary>
        Thread threadPub;
        /// <summary>
        /// 加载页面
        /// </summary>
        private FrmLoading frmLoadingPub;
        /// <summary>
        /// 当参数加载完成后设置initFlag = 1；
        /// </summary>
        private int initFlag = 0;
        /// <summary>
        /// 是否加载默认值
        /// </summary>
        private bool isLoadDefaultVal;


        /// <summary>
        /// P/Invoke into the native COM self-registration export. The DLL is only looked up on the
        /// first call, so a missing dorefprop.dll raises DllNotFoundException at that call and not
        /// when the form loads. The int returned is an HRESULT, zero meaning success.
        /// </summary>
        [DllImport("dorefprop.dll", SetLastError = false)]
        public static extern int DllRegisterServer();
        /// <summary>
        /// Counterpart of DllRegisterServer with the same loading and HRESULT rules. With
        /// SetLastError false, Marshal.GetLastWin32Error does not report errors from either call.
        /// </summary>
        [DllImport("dorefprop.dll", SetLastError = false)]
        public static extern int DllUnregisterServer();
        /// <summary>
        /// Standard dispose pattern: disposing is true on an explicit Dispose or Close and false
        /// from the finalizer, when managed objects may already be gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null if nothing created it, so the check avoids a
            // NullReferenceException; managed components are released only on the disposing path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and after the components cleanup, so the base Form can still
            // release the window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
