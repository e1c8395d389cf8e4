/*
 * Declares the controls and shared state of the UserMain user control: DotNetBar tab items and
 * panels, DevExpress grids, labels and buttons, WinForms text boxes, a progress bar, a result
 * DataGridView and two ucChart instances. Dispose releases the designer components container and
 * then always hands off to the base UserControl. The static delegate fields and the static
 * strShowContent array are shared by every UserMain instance, while the DataTables, counters,
 * flags and tuples belong to each instance. None of the delegates has an initializer, so each
 * stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ValdeVel.Common;

namespace ValdeVel.Forms
{
    public partial class UserMain : UserControl
    {
        /// <summary>
        /// Stays null unless components are added to it, which is why Dispose checks it before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControl menuTypeTab;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabflow1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabsupplyScope1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabdimenConnection1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabtenderText1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabproductPhoto1;
        private DevComponents.DotNetBar.TabItem tabtechData1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabouttxt1;
        private DevExpress.XtraEditors.PanelControl toppanle;
        private DevExpress.XtraEditors.LabelControl lbdimenConnection1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picapplication;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl lboperatingLimit1;
        private DevComponents.DotNetBar.TabItem taboperatingLimit1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevExpress.XtraGrid.GridControl gridTech;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lbtechData1;
        private DevExpress.XtraGrid.GridControl gridOutPut;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn h1;
        private DevExpress.XtraGrid.Columns.GridColumn h2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnShowWord;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lbouttxt1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl lbproductPhoto1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbfiletxt;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl lbtenderText1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl lbsupplyScope1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lbflow1;
        private DevExpress.XtraGrid.Columns.GridColumn h4;
        private System.Windows.Forms.Label lbfiletxt1;
        private DevExpress.XtraGrid.GridControl gridfile1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFile1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.GridControl gridfile;
        private DevExpress.XtraGrid.Views.Grid.GridView gridFileView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton btnShowTxt;
        private PanelExt panelExt1;
        private DevExpress.XtraGrid.GridControl gridsupply;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.Panel paneLcontent;
        /// <summary>
        /// Unlike most controls declared here, pictureBox3 and gridinterface are public, so code
        /// outside the class can reach them directly; making them private or renaming them changes
        /// what other classes can use.
        /// </summary>
        public System.Windows.Forms.PictureBox pictureBox3;
        public DevExpress.XtraGrid.GridControl gridinterface;
        private DevExpress.XtraGrid.Views.Grid.GridView gridinterfaceView;
        private DevExpress.XtraGrid.Columns.GridColumn GridDH;
        private DevExpress.XtraGrid.Columns.GridColumn GridName;
        private DevExpress.XtraGrid.Columns.GridColumn gridinterfacenamec;
        private PanelExt panelExt2;
        private FlowNO flowNO1;
        private System.Windows.Forms.Label limArg3;
        private System.Windows.Forms.Label limArg4;
        private System.Windows.Forms.Label limA1Area;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.Label tp;
        private System.Windows.Forms.Panel pnlBacthComputer;
        /// <summary>
        /// Public, like panel3, lblQdmx, lblDxsxs, ucChart2 and rtbAlarm below, so outside code can
        /// reach it without going through a method of this class.
        /// </summary>
        public System.Windows.Forms.Button btnBatchComp;
        private System.Windows.Forms.Panel pnBatchComp;
        private DevExpress.XtraGrid.GridControl gcShowReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.Label lblOtherDevice;
        private System.Windows.Forms.Label lblSameDevice;
        private System.Windows.Forms.Button btnOtherDevice;
        private System.Windows.Forms.Button btnSameDevice;
        private System.Windows.Forms.GroupBox gbLengning;
        /// <summary>
        /// Begin, step and end text boxes of the gbLengning group; Text is always a string, so any
        /// numeric use has to parse it and cope with empty or non-numeric entries.
        /// </summary>
        private System.Windows.Forms.TextBox tbLnEnd;
        private System.Windows.Forms.TextBox tbLnStep;
        private System.Windows.Forms.TextBox tbLnBegin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbZhengfa;
        /// <summary>
        /// Same begin, step and end pattern as the gbLengning boxes, for the gbZhengfa group, with
        /// the same parsing concern.
        /// </summary>
        private System.Windows.Forms.TextBox tbZfEnd;
        private System.Windows.Forms.TextBox tbZfStep;
        private System.Windows.Forms.TextBox tbZfBegin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlProcess;
        /// <summary>
        /// With the WinForms defaults of Minimum 0 and Maximum 100, setting Value outside that
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dgvShowResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        public System.Windows.Forms.Panel panel3;
        private testChart.ucChart ucChart1;
        private System.Windows.Forms.Label labelS44;
        private System.Windows.Forms.TextBox tbS44;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel6Tech;
        private PanelExt picproimglist;
        private System.Windows.Forms.PictureBox btright;
        private System.Windows.Forms.PictureBox btleft;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private PanelExt picproimglist2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnexportexcel;
        private System.Windows.Forms.Button btnexportpdf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        public System.Windows.Forms.Label lblQdmx;
        public System.Windows.Forms.Label lblDxsxs;
        private System.Windows.Forms.Panel panel7;
        public testChart.ucChart ucChart2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.RichTextBox rtbAlarm;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where managed objects such as the
            // container must not be touched, and components may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not the container existed, so the control's own handle and child
            // controls are still released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Static, so one assignment is seen by every UserMain instance and a later assignment
        /// replaces the earlier one for all of them; invoking any of these while null throws
        /// NullReferenceException.
        /// </summary>
        public static appconfigOpt.LoadDataDelegate LoadData;
        public static appconfigOpt.OutDelegate ItemOutDelegate;
        public static appconfigOpt.ChangeLang ChangeLangDelegate;
        public static appconfigOpt.ChangeLangDatagridView ChangeLangDatagridViewDelegate;
        public static appconfigOpt.ChangeApplicationDelegate ChangeApplicationView;
        public static appconfigOpt.BatchCalculate BatchCalculateData;
        /// <summary>
        /// Unlike the delegates around it this one is an instance field, so each UserMain carries
        /// its own print handler.
        /// </summary>
        public appconfigOpt.Print printDelegate;

        /// <summary>
        /// Also static and shared by all instances, with the same null-until-assigned rule as the
        /// delegates above.
        /// </summary>
        public static appconfigOpt.MainCallUserMainExportPDF MainCallExportPDF;

        /// <summary>
        /// Static, so its value is shared across instances and is not reset when a new UserMain is
        /// created.
        /// </summary>
        private static int mainFlag = 0;

        public int iSame = 0;

        /// <summary>
        /// Starts empty for each instance rather than null, so it can be added to or enumerated
        /// without a null check.
        /// </summary>
        List<string> imgliststr = new List<string>();
        /// <summary>
        /// Initialized rather than left null, so string comparisons against it never see a null
        /// reference.
        /// </summary>
        string strPronameOld = "";
        public int iBatchFlag = 0;
        public int iClickButton = 0;
        public System.Drawing.Image sizeImg;

        /// <summary>
        /// Kept as strings, not numbers; arithmetic with them needs parsing first.
        /// </summary>
        string curHz="50";
        string curV="400";

        /// <summary>
        /// Allocated once for the type with 10,000 rows of 5 columns, 50,000 slots that start as
        /// null; row indices run 0 to 9999 and column indices 0 to 4, and any index outside those
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static string[,] strShowContent = new string[10000, 5];
        /// <summary>
        /// Null until assigned, so readers must check it before touching rows or columns.
        /// </summary>
        public DataTable dtoutput; 
        /// <summary>
        /// Starts as null like techDataTable below, so consumers must test for null before binding
        /// or reading either table.
        /// </summary>
        public DataTable supplyScopeTable = null;//供货范围
        public DataTable techDataTable = null;//技术参数表
        public EventHandler myclick;//声明为类级别的变量

        /// <summary>
        /// Instance counter starting at 0 for each new UserMain.
        /// </summary>
        int c = 0;


        /// <summary>
        /// All four items start at zero; Tuple is immutable, so changing any single item means
        /// replacing the whole tuple.
        /// </summary>
        Tuple<int,int,double,int> srange = new Tuple<int,int,double,int>(0,0,0,0);
        /// <summary>
        /// Two doubles starting at 0 and 0, so anything that divides by either item before it is
        /// reassigned divides by zero; for doubles that gives infinity or NaN rather than an
        /// exception.
        /// </summary>
        Tuple<double, double> coefficient = new Tuple<double, double>(0, 0);
        /// <summary>
        /// Four ints starting at zero, again replaced as a whole since tuple items cannot be set
        /// one at a time.
        /// </summary>
        Tuple<int,int,int,int> range = new Tuple<int, int, int, int>(0, 0, 0, 0);
        //tooltips控制量
        private bool tipIsShow = false;
    }
}
