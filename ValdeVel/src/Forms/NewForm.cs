/*
 * Runs the borderless main window: the user picks a compressor series from the side menu or the
 * tree, picks a model from the toolbar, and views product pictures. The same code also checks the
 * registration dates, switches language and switches units for every hosted control. The selection
 * state (series, model, language, unit option) is kept in MainFrameDranora statics, so handlers
 * write it there and other controls read it back. NewForm_Load must run first, because it
 * publishes the static delegates that other controls use to call back into this form. A language
 * change walks the control tree recursively and translates each control through IniFileReader,
 * keyed by its Name or Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SyneMex.Common;
using DevExpress.XtraEditors;

using SyneMex;
using SyneMex.Models;
using ValdeVel.Common;

using DevComponents.DotNetBar;

using System.Runtime.InteropServices;

using System.IO;

using ValdeVel.Forms;


namespace ValdeVel.Forms
{
    public partial class NewForm : Form
    {
        /// <summary>
        /// Picture paths for the current series or model. LoadImg fills the list and the two arrow
        /// handlers step through it. It stays null until LoadImg runs for the first time.
        /// </summary>
        List<String> imgliststr;//图片列表 

        /// <summary>
        /// Index into imgliststr of the picture shown in pbTypePic. It is -1 before any picture has
        /// loaded. The arrow handlers let it move one step past either end (-1 or Count), where no
        /// new picture is shown.
        /// </summary>
        int imgindex = -1;//图片列表序号
        /// <summary>
        /// Unit-system index stored in MainFrameDranora, so this form and the main form always read
        /// the same value. NewForm_Load sets it from GlobalConfig.xml: 0 when the stored value is
        /// "0", otherwise 1. comUnit_SelectedIndexChanged updates it after a successful write.
        /// </summary>
        public static int iUnitOption { get { return MainFrameDranora.iUnitOption; } set { MainFrameDranora.iUnitOption = value; } }//单位制（与主窗体同一个值）
        /// <summary>
        /// Language key such as "Chinese", "English" or "Russia", stored in MainFrameDranora.
        /// ChangeFont and the message branches read it, and ChangeLanguage writes it.
        /// </summary>
        static string languageStatus { get { return MainFrameDranora.LanguageStatus; } set { MainFrameDranora.LanguageStatus = value; } }//语言（与主窗体同一个值）

        #region public static delegate method
        /// <summary>
        /// Static delegate slots that stay null until NewForm_Load points them at this instance's
        /// methods. Other controls invoke them to select a toolbar model, rebuild the toolbar, run
        /// a batch match, list devices, refresh units and toggle the batch buttons. A caller that
        /// runs before Load must expect null.
        /// </summary>
        public static ValdeVel.Common.appconfigOpt.MsgDelegate ItemClickOne = null;//委托调用Tab方法
        public static ValdeVel.Common.appconfigOpt.BarDelegate AddBarOne = null;//委托调用添加工具栏方法
        public static ValdeVel.Common.appconfigOpt.ShowPro ShowProItem = null;//委托调用添加产品方法   
        public static ValdeVel.Common.appconfigOpt.getDevices getDevicesData = null;//委托遍历工具栏方法
        /// <summary>
        /// comUnit_SelectedIndexChanged invokes this slot without a null check. Unit switching
        /// therefore depends on Load having assigned it to ChangeUnitOptionShow.
        /// </summary>
        public static ValdeVel.Common.appconfigOpt.ChangeALlUnit ChangeAllUnitRealiz = null;//委托同屏改变单位方法
        public static ValdeVel.Common.appconfigOpt.NewFormSetupBatchMenu setBatchMenuStatus = null;//委托设置是否启用批量计算
        #endregion



        #region select somes machine

        /// <summary>
        /// Fills an SW5LCrew_Model from a batch input row, but only when the current series is
        /// SW5LCrew; for any other series no model is built. S1 comes from the current Proname. S2
        /// to S15 come from inputs[1] to inputs[14] by position. A malformed number or a short
        /// array throws out of this method uncaught.
        /// </summary>
        private string BatchCalculateSameDeviceS(string[] inputs)
        {
            string strShowResult = "";

            string ipath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");

            SW5LCrew_Model s3 = null;

            if (_GlobalScrewType == "SW5LCrew")
            {
                s3 = new SW5LCrew_Model(ipath);
                s3.S1 = _Proname;
                s3.S2 = Int32.Parse(inputs[1]);
                s3.S3 = Int32.Parse(inputs[2]);
                s3.S4 = Double.Parse(inputs[3]);
                s3.S5 = Double.Parse(inputs[4]);
                s3.S6 = Double.Parse(inputs[5]);
                // S7 takes only the first character of inputs[6]. An empty string there throws
                // IndexOutOfRangeException.
                s3.S7 = inputs[6].ToCharArray()[0];
                s3.S8 = Double.Parse(inputs[7]);
                s3.S9 = Double.Parse(inputs[8]);
                s3.S10 = Double.Parse(inputs[9]);
                s3.S11 = Double.Parse(inputs[10]);
                s3.S12 = Double.Parse(inputs[11]);
                s3.S13 = inputs[12];
                s3.S14 = Double.Parse(inputs[13]);
                s3.S15 = Double.Parse(inputs[14]);
            }

            return strShowResult;
        }
        //批量运行所有机型。全部机型
        private void BatchCalculateOtherDeviceS()
        {
            string strShowResult = "";

            string ipath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");

            //多机型同时计算判断
            for (int i = 2; i < bar1.Items.Count; i++)
            {

                // bar1 items 0 and 1 are the fixed itemContainer1 and BtAllType entries from the
                // designer, so model buttons start at index 2. The string form of each item is
                // appended followed by a ';' separator into a local string.
                strShowResult = strShowResult + bar1.Items[i] + ";";
            }
        }
        #endregion


        #region public static language method

        /// <summary>
        /// 改变语言菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuSetting_Click(object sender, EventArgs e)
        {

            // Opens the settings dialog modally. This handler belongs to menuSetting, which the
            // designer leaves hidden.
            frmSetup f = new frmSetup();
            f.ShowDialog();
        }

        /// <summary>
        /// Reached through the ChangeAllUnitRealiz delegate after the unit option changes. Captions
        /// are refreshed first, so LabelControls tagged with UNIT pick up the new iUnitOption
        /// through GlobalConst.getUnitOption. FlowNO.LoadUnitTranslationRealize then re-displays
        /// the stored values in the new unit system.
        /// </summary>
        public void ChangeUnitOptionShow()
        {
            //先改变单位名称显示
            ChangeLanguageForAllControls();
            //改变数值的显示，从内存中获取并且显示
            FlowNO.LoadUnitTranslationRealize();
        }
        #endregion

        private void NewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Deletes, through FileOperate.DeleteXMLFile, the file that NewForm_Load produced with
            // FileOperate.xmlFileDecodeTofile. It runs on every ordinary close of this form.
            FileOperate.DeleteXMLFile();
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            // Wired to the hidden menuBatchComp picture. Like btnBatchComp_Click, it forwards to
            // the current UserMain's batch handler with null arguments. It does nothing while only
            // the ProItems series list is shown, because um is then null.
            if (um != null)
            {
                um.btnBatchComp_Click(null, null);
            }
        }

        #region public static proname attribute

        /// <summary>
        /// 语言类型
        /// </summary>
        public static string LanguageStatus
        {
            // Both accessors pass through languageStatus, so reads and writes land in
            // MainFrameDranora.LanguageStatus.
            get { return NewForm.languageStatus; }
            set { NewForm.languageStatus = value; }
        }
        /// <summary>
        /// 机型类类型
        /// </summary>
        public static string GlobalScrewType
        {
            // Series key such as "SW5LCrew" or "C134SLcrew". It is taken from a side-menu label's
            // Name or a tree node's Tag. It selects the model class, the /root/Products node and
            // the name prefix used in ShowProItemS.
            get { return NewForm._GlobalScrewType; }
            set { NewForm._GlobalScrewType = value; }
        }

        /// <summary>
        /// Backing accessor that forwards to MainFrameDranora, so both forms work on the same
        /// series.
        /// </summary>
        private static string _GlobalScrewType { get { return MainFrameDranora.GlobalScrewType; } set { MainFrameDranora.GlobalScrewType = value; } }//与主窗体同一个值
        public static string Proname
        {
            // Full name of the chosen model. buttonItem_Click copies it from the clicked toolbar
            // button's Tag, which still carries the unstripped name given to AddBar.
            // labelmentytype_Click resets it to an empty string.
            get { return NewForm._Proname; }
            set { NewForm._Proname = value; }
        }
        /// <summary>
        /// Stored in MainFrameDranora like the series and language, so the main form sees the same
        /// model.
        /// </summary>
        private static string _Proname { get { return MainFrameDranora.Proname; } set { MainFrameDranora.Proname = value; } }//与主窗体同一个值

        /// <summary>
        /// The single UserMain shown in contentpanle while a model is selected. It is null while
        /// the ProItems series list is shown. buttonItem_Click creates it, and the series handlers
        /// dispose it and set it back to null.
        /// </summary>
        private UserMain um = null;
        #endregion


        /// <summary>
        /// Enables or disables both batch-calculation entry points together. It is published as the
        /// setBatchMenuStatus delegate. Load and every series change reset it to false, so the
        /// batch buttons become usable only after another control turns them on.
        /// </summary>
        public void setBatchMenuStatusRealiz(bool bStatus)
        {
            menuBatchComp.Enabled = bStatus;
            btnBatchComp.Enabled = bStatus;
        }

        /// <summary>
        /// 当前系列的型号前缀（与主窗体同一个系列，用主窗体的 getDevicesDataS）
        /// </summary>
        private string[] getDevicesDataS()
        {
            // Forwards to MainFrameDranora, so both forms report the same model list. Published as
            // the getDevicesData delegate.
            return MainFrameDranora.getDevicesDataS();
        }

        /// <summary>
        /// Win32 ReleaseCapture. It releases the mouse capture held by the pressed control before
        /// top_MouseDown sends its message to the form's own handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Win32 SendMessage. top_MouseDown calls it synchronously with _HwndSource as the target.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);


        /// <summary>
        /// Native handle of this form. The constructor captures it so that top_MouseDown does not
        /// have to look it up on each press.
        /// </summary>
        IntPtr _HwndSource = IntPtr.Zero;
        public NewForm()
        {
            // InitializeComponent has to run first. Reading this.Handle afterwards forces the
            // window handle to be created during construction.
            InitializeComponent();
            _HwndSource = this.Handle;
            // Double buffering covers only the form's own painting. Flicker from child controls is
            // handled by the WS_EX_COMPOSITED style added in CreateParams.
            this.DoubleBuffered = true;
        }


        /// <summary>
        /// Works out the resize direction from the sender's Name with "Resize" removed; for
        /// example, a panel named "ResizeTop" gives "Top". It then shows the matching cursor from
        /// NativeMethods.cursors. Enum.Parse throws ArgumentException when the rest of the name is
        /// not a ResizeDirection member.
        /// </summary>
        private void ResizePressed(object sender, MouseEventArgs e)
        {
            Control c = (Control)sender;
            ResizeDirection direction = (ResizeDirection)Enum.Parse(typeof(ResizeDirection), c.Name.Replace("Resize", ""));
            this.Cursor = NativeMethods.cursors[direction];

            // Only a left press releases capture. Other buttons only change the cursor.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
            }
        }

        /// <summary>
        /// 最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxBtn_MouseDown(object sender, MouseEventArgs e)
        {
            //单击最大化按钮      
            if (this.WindowState == FormWindowState.Maximized)
                WindowState = FormWindowState.Normal;
            else
            {
                // When maximizing, the window is capped to the primary working area if that area
                // is no larger than 1280x800, and to 1280x800 itself otherwise. For example, a
                // 1920x1040 working area gives a 1280x800 maximized window. Restoring from
                // Maximized only switches WindowState and leaves MaximumSize as it was.
                if (Screen.PrimaryScreen.WorkingArea.Width <= 1280 && Screen.PrimaryScreen.WorkingArea.Height <= 800)
                {
                    FormBorderStyle = FormBorderStyle.None;
                    this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    FormBorderStyle = FormBorderStyle.None;
                    this.MaximumSize = new Size(1280, 800);
                    WindowState = FormWindowState.Maximized;
                }
            }
            // Lets UserMain lay out its picture again for the new size. Skipped while no model
            // view exists.
            if (um != null)
            {
                um.resizeSizePic();
            }
        }

        /// <summary>
        /// Ends the whole process with exit code 0 instead of closing only this form. It reacts to
        /// mouse down, like the other caption buttons.
        /// </summary>
        private void CloseBtn_MouseDown(object sender, MouseEventArgs e)
        {
            //关闭
            Environment.Exit(0);
        }

        private void MinBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts on mouse down, not on click, matching MaxBtn and CloseBtn.
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Shared MouseDown handler for the logo, the top strip, the top-right panel and the
        /// caption-button bar. A left press on any of them releases capture and sends the same
        /// fixed message to this form's handle. Other mouse buttons are ignored.
        /// </summary>
        private void top_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Cursor.Current = Cursors.Hand;
                ReleaseCapture();
                SendMessage(_HwndSource, 0xA1, (IntPtr)0x2, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Start-up sequence in a fixed order. The language comes first, so the tree captions, the
        /// licence messages and the INI lookups use it. Then come the series tree, the decoded data
        /// file, licence verification, the unit option and the delegates. The default series
        /// selection and the window position come last.
        /// </summary>
        private void NewForm_Load(object sender, EventArgs e)
        {
            // The language index is fixed at 1, so the form always starts in English. The if-chain
            // maps 0, 1 and 2 to "Chinese", "English" and "Russia", matching the item order of
            // comLang. The designer wires comLang's SelectedIndexChanged to comLang_Click.
            int selindex = 1;
            comLang.SelectedIndex = selindex;
            if (selindex == 0)
            {
                languageStatus = "Chinese";
            }
            else if (selindex == 1)
            {
                languageStatus = "English";
            }
            else if (selindex == 2)
            {
                languageStatus = "Russia";
            }

            // createTreeview reads LanguageStatus for the root captions, so it must come after the
            // language assignment above.
            createTreeview();

            // Produces the file that NewForm_FormClosing deletes again.
            FileOperate.xmlFileDecodeTofile();

            //验证
            LoadVerification();

            //单位
            string ipath = FileOperate.getFilePath("\\resources\\GlobalConfig.xml"); //全局配置文件
            // Reads /root/Unit/curset from GlobalConfig.xml: "0" gives unit option 0, and any
            // other value gives 1. A missing file or node throws inside the try and is swallowed,
            // leaving iUnitOption at whatever MainFrameDranora already held.
            xmlFileReader xfr;
            string strTmp;
            try
            {
                xfr = new xmlFileReader();
                xfr.xfInit(ipath);
                strTmp = xfr.getInnerValue("/root/Unit/curset");
                if (strTmp == "0")
                {
                    iUnitOption = 0;
                }
                else
                {
                    iUnitOption = 1;
                }

            }
            catch (Exception ex) { }
            // Translates the caption through the INI entry named after the control, with the
            // designer text as the fallback.
            lblSetupUnit.Text = IniFileReader.Reader(lblSetupUnit.Name, lblSetupUnit.Text);
            comUnit.Properties.Items.Clear();
            // Unit names come from the INI entry named after comUnit, defaulting to "SI,IP". Items
            // are added only when a comma appears after the first character. A single name
            // therefore leaves the combo empty, while "SI,IP" gives items at index 0 and 1.
            string strUnitList = IniFileReader.Reader(comUnit.Name, "SI,IP");
            if (strUnitList.IndexOf(",") > 0)
            {
                String[] arr = strUnitList.Split(',');
                for (int i = 0; i < arr.GetLength(0); i++)
                {
                    this.comUnit.Properties.Items.Add(arr[i]);
                }
            }
            // Selecting the stored option does not rewrite the config file.
            // comUnit_SelectedIndexChanged compares against iUnitOption, which already equals this
            // index.
            comUnit.SelectedIndex = iUnitOption;

            // The batch buttons start disabled. They are enabled only through the
            // setBatchMenuStatus delegate.
            setBatchMenuStatusRealiz(false);

            //去边框
            NativeMethods.SetWindowNoBorder(this.Handle);
            NativeMethods.SetWindowNoBorder(this.Handle);


            // From here on the static delegates point at this instance. Anything that calls them
            // before Load reaches this line finds null.
            ItemClickOne = new ValdeVel.Common.appconfigOpt.MsgDelegate(ItemClick);
            AddBarOne = new ValdeVel.Common.appconfigOpt.BarDelegate(AddBar);
            ShowProItem = new ValdeVel.Common.appconfigOpt.ShowPro(ShowProItemS);
            getDevicesData = new appconfigOpt.getDevices(getDevicesDataS);
            ChangeAllUnitRealiz = new ValdeVel.Common.appconfigOpt.ChangeALlUnit(ChangeUnitOptionShow);
            setBatchMenuStatus = new appconfigOpt.NewFormSetupBatchMenu(setBatchMenuStatusRealiz);

            // The model toolbar stays hidden until a series is picked. lblOpenone_Click and
            // treeView1_NodeMouseClick show it again.
            bar1.Visible = false;

            SW5LCrew.Enabled = true;

            SPScrew.Enabled = true;
            SPScrew.Visible = true;
            pictureBox3.Visible = true;


            // The high-pressure entry is disabled and hidden together with its icon. With
            // openpanle4 and openpanle5 hidden by the designer, SW5L, SPS and SPT remain as
            // side-menu choices.
            GYScrew.Enabled = false;
            pictureBox8.Visible = false;
            GYScrew.Visible = false;

            // Selects SW5LCrew as the default series by calling the label click handler directly.
            // That handler casts sender to Label and uses its Name as the series key, so any
            // direct call must pass such a label.
            lblOpenone_Click(this.SW5LCrew, e);

            // Places the window one fourteenth of the working-area width from the left and 10
            // pixels above the top edge. For example, a 1400-pixel-wide working area gives x =
            // 100.
            int x = Screen.PrimaryScreen.WorkingArea.Width / 14;
            this.Location = new Point(x, -10);


        }

        #region 机型树

        /// <summary>
        /// Builds a flat tree of three series nodes tagged SW5LCrew, SPScrew and SPTScrew. None of
        /// these tags contains "node", so every entry is selectable. It attaches the same two mouse
        /// handlers as createTreeview.
        /// </summary>
        private void createTreeview_SW5L()
        {
            treeView1.Nodes.Clear();
            TreeNode node = new TreeNode();
            node.Tag = "SW5LCrew";
            node.Text = "SW5L";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SPScrew";
            node.Text = "SPS";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SPTScrew";
            node.Text = "SPT";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes.Add(node);

            treeView1.MouseDown += new MouseEventHandler(treeView1_MouseDown);
            treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
            // ExpandAll on these childless nodes changes nothing visible. The calls mirror the end
            // of createTreeview.
            treeView1.Nodes[0].ExpandAll();
            treeView1.Nodes[1].ExpandAll();
        }

        /// <summary>
        /// 切换机型树的语言
        /// </summary>
        private void changeLanguageForTree()
        {
            // Renames only the two root nodes; series captions are model names and stay as they
            // are. Any language other than English and Chinese, including Italian, Korean and
            // Arabic, gets the Russian caption.
            try
            {
                if (LanguageStatus == "English")
                {
                    treeView1.Nodes[0].Text = "Screw compressors";
                }
                else if (LanguageStatus == "Chinese")
                {
                    treeView1.Nodes[0].Text = "螺杆压缩机";
                }
                else
                {
                    treeView1.Nodes[0].Text = "винтовой компрессор";
                }
            }
            catch (Exception) { }
            // Each try/catch guards an index that may not exist. For example, the designer's tree
            // has a single root, so Nodes[1] throws there and is ignored.
            try
            {
                if (LanguageStatus == "English")
                {
                    treeView1.Nodes[1].Text = "Piston compressors";
                }
                else if (LanguageStatus == "Chinese")
                {
                    treeView1.Nodes[1].Text = "活塞压缩机";
                }
                else
                {
                    treeView1.Nodes[1].Text = "поршневой компрессор";
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 创建机型树
        /// </summary>
        private void createTreeview()
        {
            // Clears and rebuilds the two-level series tree. Root 0 holds the SRC, 134-S and SW
            // groups with their series, and root 1 holds five piston series directly. Tags
            // containing "node" mark roots and groups, which the mouse handlers ignore. A series
            // Tag becomes GlobalScrewType when that node is clicked.
            treeView1.Nodes.Clear();

            //螺杆压缩机
            TreeNode node = new TreeNode();
            node.Tag = "nodeScrewComp";
            node.Text = "螺杆压缩机";
            // The root caption follows LanguageStatus. The Chinese text stays for any language
            // without a branch here.
            if (LanguageStatus == "English")
            {
                node.Text = "Screw compressors";
            }
            else if (LanguageStatus == "Russia")
            {
                node.Text = "винтовой компрессор";
            }
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes.Add(node);

            //SRC
            node = new TreeNode();
            node.Tag = "nodeSRCcrew";
            node.Text = "SRC";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            // The SRC group sits at Nodes[0].Nodes[0], so its six series are added by that fixed
            // index. Adding or reordering groups shifts these indices and the Collapse calls at
            // the end.
            treeView1.Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SRCScrew";
            node.Text = "SRC-S";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SRCSZHcrew";
            node.Text = "SRC-S-ZH";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SRCSZLcrew";
            node.Text = "SRC-S-ZL";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SRCSExcrew";
            node.Text = "SRC-S-Ex";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SRCSWcrew";
            node.Text = "SRC-S(W)";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SRCSWExcrew";
            node.Text = "SRC-S(W)-Ex";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node);

            //134-S
            node = new TreeNode();
            node.Tag = "node134Screw";
            node.Text = "134-S";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            // The 134-S group becomes Nodes[0].Nodes[1]. Its first series has the same caption as
            // the group but carries the series Tag C134Screw.
            treeView1.Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134Screw";
            node.Text = "134-S";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134SExcrew";
            node.Text = "134-S-Ex";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134SLcrew";
            node.Text = "134-S(L)";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134SLExcrew";
            node.Text = "134-S(L)-Ex";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134SRcrew";
            node.Text = "134-S(R)";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134SRExcrew";
            node.Text = "134-S(R)-Ex";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134SWcrew";
            node.Text = "134-S(W)";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "C134SWExcrew";
            node.Text = "134-S(W)-Ex";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node);

            //SW
            node = new TreeNode();
            node.Tag = "nodeSWcrew";
            node.Text = "SW";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            // The SW group is Nodes[0].Nodes[2]. Its SW5L child is the node selected at the end of
            // this method.
            treeView1.Nodes[0].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SW3Lcrew";
            node.Text = "SW3L";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[2].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SW3Hcrew";
            node.Text = "SW3H";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[2].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SW5LCrew";
            node.Text = "SW5L";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[2].Nodes.Add(node);

            //活塞压缩机
            node = new TreeNode();
            node.Tag = "nodePistonComp";
            node.Text = "活塞压缩机";
            if (LanguageStatus == "English")
            {
                node.Text = "Piston compressors";
            }
            else if (LanguageStatus == "Russia")
            {
                node.Text = "поршневой компрессор";
            }
            // The piston root uses image 1 of imageList1; every other node uses image 0.
            node.SelectedImageIndex = 1;
            node.ImageIndex = 1;
            treeView1.Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SPcrew";
            node.Text = "SP";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SPMcrew";
            node.Text = "SPM";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SBcrew";
            node.Text = "SB";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SPScrew";
            node.Text = "SPS";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node);

            node = new TreeNode();
            node.Tag = "SPTScrew";
            node.Text = "SPT";
            node.SelectedImageIndex = 0;
            node.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node);

            // treeView1_MouseDown sets SelectedNode before treeView1_NodeMouseClick reads it.
            treeView1.MouseDown += new MouseEventHandler(treeView1_MouseDown);
            treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
            // Both roots are expanded fully, the SW5L series is selected, and then the three screw
            // groups are collapsed. The screw root ends up listing group names, while the piston
            // root lists its series.
            treeView1.CollapseAll();
            treeView1.Nodes[0].ExpandAll();
            treeView1.Nodes[1].ExpandAll();
            treeView1.SelectedNode = FindNodeByValue(treeView1.Nodes[0], "SW5LCrew");
            treeView1.Nodes[0].Nodes[0].Collapse();
            treeView1.Nodes[0].Nodes[1].Collapse();
            treeView1.Nodes[0].Nodes[2].Collapse();
        }

        /// <summary>
        /// 按Tag查找节点
        /// </summary>
        /// <param name="tnParent">父节点</param>
        /// <param name="nodename">节点Tag</param>
        /// <returns></returns>
        private TreeNode FindNodeByValue(TreeNode tnParent, string nodename)
        {
            // Depth-first pre-order search comparing Tag.ToString() with nodename. It returns the
            // parent itself if that matches, otherwise the first matching descendant, or null when
            // nothing matches or tnParent is null. Every visited node needs a non-null Tag, which
            // createTreeview provides.
            if (tnParent == null)
            {
                return null;
            }
            if (tnParent.Tag.ToString() == nodename)
            {
                return tnParent;
            }
            TreeNode tnFound = null;
            foreach (TreeNode tnChild in tnParent.Nodes)
            {
                tnFound = FindNodeByValue(tnChild, nodename);
                if (tnFound != null)
                {
                    break;
                }
            }
            return tnFound;
        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // A left click on a series node sets the selection explicitly. Nodes whose Tag
            // contains "node" (roots and groups) are not selected here.
            if (e.Button == MouseButtons.Left && sender is TreeView)
            {
                TreeNode node = treeView1.GetNodeAt(e.X, e.Y);
                if (node != null && node.Tag.ToString().IndexOf("node") == -1)
                {
                    treeView1.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// 单击机型树节点 选择机型类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Root and group nodes, whose Tag contains "node", return at once without changing the
            // view.
            if (e.Node.Tag.ToString().IndexOf("node") > -1)
            {
                return;
            }
            // A left click on a series rebuilds the breadcrumb, stores the node Tag as
            // GlobalScrewType, disposes the current UserMain and shows a fresh ProItems list. The
            // breadcrumb is an arrow plus a lbmenudh label that returns to the series list. This
            // path mirrors lblOpenone_Click.
            if (e.Button == MouseButtons.Left && treeView1.SelectedNode != null)
            {
                pichome.Visible = true;
                bar1.Visible = true;

                // Both panels are emptied before being filled again. navigationpanle then holds
                // exactly two controls, which labelmentytype_Click and buttonItem_Click rely on
                // when trimming back to index 2.
                this.navigationpanle.Controls.Clear();
                this.contentpanle.Controls.Clear();

                PictureBox p2 = new PictureBox();
                p2.Location = new Point(0, 14);
                p2.Image = Properties.Resources.箭头;
                p2.Width = 33;
                p2.Height = 20;
                Label l2 = new Label();
                l2.Location = new Point(30, 15);
                l2.Text = treeView1.SelectedNode.Text;
                // The name lbmenudh makes the translators set this label's text from the INI entry
                // keyed by GlobalScrewType instead of its own name.
                l2.Name = "lbmenudh";
                l2.Font = new Font("微软雅黑", 8.5f, FontStyle.Bold);
                l2.Width = 78;
                l2.Click += new EventHandler(labelmentytype_Click);
                l2.Cursor = System.Windows.Forms.Cursors.Hand;
                this.navigationpanle.Controls.Add(p2);
                this.navigationpanle.Controls.Add(l2);

                GlobalScrewType = treeView1.SelectedNode.Tag.ToString();
                linklblMenuType.Text = treeView1.SelectedNode.Text.ToString();

                if (um != null)
                {
                    // sizeImg is disposed before the UserMain itself. A failure there is ignored,
                    // so the control is still disposed.
                    try
                    {
                        um.sizeImg.Dispose();
                    }
                    catch (Exception e1) { }

                    um.Dispose();
                }
                um = null;
                ProItems pt = new ProItems();
                pt.Location = new Point(2, 10);
                pt.Dock = DockStyle.Fill;
                this.contentpanle.Controls.Add(pt);
                // Dropping FlowNO.objModel means no model from the previous series is kept.
                // ChangeLanguageForPanel checks it for null before casting.
                FlowNO.objModel = null;

                // Loads series-level pictures (itype 0). The batch buttons are disabled until a
                // model flow turns them on again.
                LoadImg(0);
                setBatchMenuStatusRealiz(false);
            }
        }
        #endregion

        /// <summary>
        /// 注册码验证
        /// </summary>
        private void LoadVerification()
        {
            // Checks the registration file before the form is used. It looks for reg.ini in the
            // program directory and otherwise uses the file named in ProductsConfig.xml. It then
            // validates the start and end dates and compares the clock with two stored last-run
            // times. Each failure shows a message in the current language and closes the form.
            string strRegFile = FileOperate.getFilePath("") + "\\\\reg.ini";
            LogBasic.WriteLogFile("row inifile = " + strRegFile);
            if (!File.Exists(strRegFile))
            {
                string ipath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                xmlFileReader xfr = new xmlFileReader();
                xfr.xfInit(ipath);
                strRegFile = xfr.getProductAttribute1("/root/regfile", "12", "filename");
                LogBasic.WriteLogFile("row inifile is not Exists. Now read config inifile = " + strRegFile);
            }

            string strMsg = "";
            int iValid = 1;
            // Two independent last-run stamps are kept, one in RegisterOp's hidden file and one in
            // its setting store. For both, "-1" means no stamp exists yet. "-1" from GetRegFile
            // likewise means no registration file was found.
            string strHideTime = RegisterOp.GetHideFile();
            string strSettingTime = RegisterOp.getSetting(null, "CurrentValue", "-1");
            string strStartDate = "";
            string strEndDate = "";
            string strRegCode = RegisterOp.GetRegFile(strRegFile);

            //未找到注册码文件
            if (strRegCode.Equals("-1"))
            {
                // Any language without a branch here leaves strMsg as an empty string, and
                // MessageBox still shows it.
                if (LanguageStatus == "English")
                {
                    strMsg = "The registration code file is not found. Please contact Northwind Cooling Group.";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strMsg = "未找到注册码文件，请联系北风制冷集团!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strMsg = "Не нашли файл регистрационного кода, пожалуйста, свяжитесь с Northwind Cooling Group!";
                }
                else if (LanguageStatus == "Italy")
                {
                    strMsg = "Non è stato possibile trovare il file codice d'iscrizione ,contattare Northwind Cooling Group.";
                }
                else if (LanguageStatus == "Korean")
                {
                    strMsg = "등록코드 문서를 찾지 못했습니다,북풍냉동그룹에 연락하시기 바랍니다!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strMsg = "لا ملف رمز التسجيل، تفضل بالاتصال بمجموعة الريح الشمالية للتبريد!";
                }
                MessageBox.Show(strMsg);
                this.Close();
                // Returns immediately, so the "-1" marker is never split into dates.
                return;
            }

            //注册码格式：开始日期-结束日期
            try
            {
                // The code is split at the first '-': the text before it is the start date and the
                // rest is the end date, both parsed later as yyyyMMdd. Without a '-', IndexOf
                // returns -1 and Substring(0, -1) throws, which lands in the catch below as a
                // malformed file.
                strStartDate = strRegCode.Substring(0, strRegCode.IndexOf("-"));
                strEndDate = strRegCode.Substring(strRegCode.IndexOf("-") + 1);
            }
            catch (Exception)
            {
                if (LanguageStatus == "English")
                {
                    strMsg = "Registration code file does not conform to the requirements. Please contact Northwind Cooling Group.";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strMsg = "注册码文件不符合要求，请联系北风制冷集团!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strMsg = "Файл регистрационного кода не соответствует требованиям, пожалуйста, свяжитесь с Northwind Cooling Group!";
                }
                else if (LanguageStatus == "Italy")
                {
                    strMsg = "Il file codice d'iscrizione non è valido,contattare Northwind Cooling Group.";
                }
                else if (LanguageStatus == "Korean")
                {
                    strMsg = "등록코드 문서가 요구사항에 부합하지 않습니다,북풍냉동그룹에 연락하시기 바랍니다!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strMsg = "يخطأ ملف رمز التسجيل،تفضل بالاتصال بمجموعة الريح الشمالية للتبريد!";
                }
                MessageBox.Show(strMsg);
                this.Close();
                return;
            }

            // Current time in yyyyMMddHHmmss, the same format in which both stored stamps are
            // written and parsed.
            string strNow = DateTime.Now.ToString("yyyyMMddHHmmss");

            //隐藏文件中的上次运行时间
            if (strHideTime.Equals("-1"))
            {
                // With no hidden stamp, the current time is simply recorded.
                RegisterOp.WriteHideFile(strNow);
            }
            else
            {
                // If the stored stamp cannot be parsed, the fallback of one day ago is used. An
                // unreadable stamp therefore counts as past and is overwritten with the current
                // time.
                DateTime dtHide = DateTime.Now.AddDays(-1);
                try
                {
                    dtHide = DateTime.ParseExact(strHideTime, "yyyyMMddHHmmss", null);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                // A stored stamp later than the clock marks the run invalid and leaves the stamp
                // untouched. Otherwise the stamp advances to now. For example, a stamp two hours
                // ahead of the clock invalidates the run.
                if (DateTime.Compare(DateTime.Now, dtHide) < 0)
                {
                    iValid = -1;
                }
                else
                {
                    RegisterOp.WriteHideFile(strNow);
                }
            }

            //配置中的上次运行时间
            if (strSettingTime.Equals("-1"))
            {
                // The same check is made against the value stored under CurrentValue in
                // RegisterOp's settings. Either check alone can set iValid to -1.
                RegisterOp.WriteSetting(null, "CurrentValue", strNow);
            }
            else
            {
                DateTime dtSetting = DateTime.Now.AddDays(-1);
                try
                {
                    dtSetting = DateTime.ParseExact(strSettingTime, "yyyyMMddHHmmss", null);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                if (DateTime.Compare(DateTime.Now, dtSetting) < 0)
                {
                    iValid = -1;
                }
                else
                {
                    RegisterOp.WriteSetting(null, "CurrentValue", strNow);
                }
            }

            //剩余天数
            int iDaysLeft = 0;
            // Remaining days round up on any leftover time. With the end 3 days 5 hours away, Days
            // is 3 and Hours is 5, giving 4. A past end gives negative components, so there is no
            // increment. A parse failure only goes to the console and leaves iDaysLeft at 0.
            try
            {
                DateTime dtStart = DateTime.ParseExact(strStartDate, "yyyyMMdd", null);
                DateTime dtEnd = DateTime.ParseExact(strEndDate, "yyyyMMdd", null);
                TimeSpan tsLeft = dtEnd - DateTime.Now;
                iDaysLeft = tsLeft.Days;
                if (tsLeft.Hours > 0 || tsLeft.Minutes > 0 || tsLeft.Seconds > 0)
                {
                    iDaysLeft++;
                }
                // Valid only when the current time is strictly after the start date and strictly
                // before the end date, both taken at midnight. A run on the end date itself is
                // already invalid.
                if (DateTime.Compare(DateTime.Now, dtStart) <= 0 || DateTime.Compare(DateTime.Now, dtEnd) >= 0)
                {
                    iValid = -1;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            //已超出使用期限
            if (iValid == -1)
            {
                // An expired licence or a clock behind a stored stamp shows this message and
                // closes the form.
                if (LanguageStatus == "English")
                {
                    strMsg = "The system will automatically quit when it is beyond the service life. Please contact Northwind Cooling Group.";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strMsg = "已超出使用期限，系统将自动退出。请联系北风制冷集团!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strMsg = " Период использования был превышен, и система автоматически выйдет из программы.  Пожалуйста, свяжитесь с Northwind Cooling Group!";
                }
                else if (LanguageStatus == "Italy")
                {
                    strMsg = "Time out, il sistema uscirà automaticamente. contattare Northwind Cooling Group.";
                }
                else if (LanguageStatus == "Korean")
                {
                    strMsg = "등록코드 문서가 요구사항에 부합하지 않습니다,북풍냉동그룹에 연락하시기 바랍니다!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strMsg = "يخطأ ملف رمز التسجيل،تفضل بالاتصال بمجموعة الريح الشمالية للتبريد!";
                }
                MessageBox.Show(strMsg);
                this.Close();
            }

            //即将过期提示
            if (iDaysLeft <= 10)
            {
                // The notice shows whenever iDaysLeft is 10 or less, including zero and negative
                // values. A run whose dates failed to parse therefore sees it with 0, and an
                // expired run sees it after the expiry message.
                if (LanguageStatus == "English")
                {
                    strMsg = "The system will expire in " + iDaysLeft + " days, please contact the Northwind Cooling Group as soon as possible, thank you!";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strMsg = "系统将于" + iDaysLeft + "天后过期，请尽快联系北风制冷集团，谢谢!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strMsg = "Срок действия системы истекает через " + iDaysLeft + " . Пожалуйста, свяжитесь с Northwind Cooling Group как можно скорее, спасибо!";
                }
                else if (LanguageStatus == "Italy")
                {
                    strMsg = "Il sistema A " + iDaysLeft + " Giorni Scaduto, rivolgersi a Northwind Cooling Group, Grazie!";
                }
                else if (LanguageStatus == "Korean")
                {
                    strMsg = "시스템 은 " + iDaysLeft + " 일 만료 속히 연락 북풍냉동그룹, 감사합니다!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strMsg = "النظام   سوف   تنتهي   بعد " + iDaysLeft + " أيام   ، يرجى   الاتصال في أقرب وقت ممكن   مجموعة الريح الشمالية للتبريد   ، شكرا لك!";
                }
                MessageBox.Show(strMsg);
            }
        }

        /// <summary>
        /// Refills the item lists of three specific ComboBoxEdits from comma-separated INI values,
        /// keyed by editor name, with two-item Chinese lists as defaults. The previous
        /// SelectedIndex is restored so the choice survives the language switch. Any other
        /// ComboBoxEdit is left untouched.
        /// </summary>
        public static void ChangeLanguageForComboBoxEdit(DevExpress.XtraEditors.ComboBoxEdit cbe)
        {
            if (cbe.Name == ("OSScrewS20"))
            {
                int initindex = cbe.SelectedIndex;
                cbe.Properties.Items.Clear();
                string items2 = IniFileReader.Reader(cbe.Name, "亚临界,超临界");

                string[] arr2 = items2.Split(',');
                for (int i = 0; i < arr2.Length; i++)
                {
                    cbe.Properties.Items.Add(arr2[i]);
                }
                cbe.SelectedIndex = initindex;
            }
            else if (cbe.Name == ("OSScrewS161"))
            {
                int initindex = cbe.SelectedIndex;
                cbe.Properties.Items.Clear();
                string items2 = IniFileReader.Reader(cbe.Name, "自动,温度");
                string[] arr2 = items2.Split(',');
                for (int i = 0; i < arr2.Length; i++)
                {
                    cbe.Properties.Items.Add(arr2[i]);
                }
                cbe.SelectedIndex = initindex;
            }
            else if (cbe.Name == ("OSScrewS201"))
            {
                int initindex = cbe.SelectedIndex;
                cbe.Properties.Items.Clear();
                string items2 = IniFileReader.Reader(cbe.Name, "露点温度,平均温度");
                string[] arr2 = items2.Split(',');
                for (int i = 0; i < arr2.Length; i++)
                {
                    cbe.Properties.Items.Add(arr2[i]);
                }
                cbe.SelectedIndex = initindex;
            }

        }
        public static void ChangeLanguageForLabel(Label lbl)
        {
            // The font is adjusted before the text. A non-empty Tag takes priority over the Name.
            // A Tag containing '-' is split, and each part is translated with itself as the
            // fallback and joined with "->": Tag "A-B" gives Reader("A") + "->" + Reader("B"). A
            // Tag without '-' is translated whole.
            ChangeFont(lbl);

            if (lbl.Tag != null && lbl.Tag.ToString().Length > 0)
            {
                string strtext = "";
                string[] arr = lbl.Tag.ToString().Split('-');
                if (arr.Length > 1)
                {
                    for (int i = 0; i < arr.Length - 1; i++)
                    {
                        strtext = strtext + IniFileReader.Reader(arr[i], arr[i]) + "->";
                    }
                    strtext = strtext + IniFileReader.Reader(arr[arr.Length - 1], arr[arr.Length - 1]);
                }
                else
                {
                    strtext = IniFileReader.Reader(lbl.Tag.ToString(), lbl.Tag.ToString());
                }
                lbl.Text = strtext;
            }
            else
            {
                // Without a Tag, the label's Name is the INI key and its current text is the
                // fallback. An untranslated key keeps whatever text the label already shows.
                string strtext = "";
                strtext = IniFileReader.Reader(lbl.Name, lbl.Text);
                lbl.Text = strtext;
            }
        }

        /// <summary>
        /// Holds each control's last font that was not Times New Roman, keyed by control instance.
        /// ChangeFont uses it to restore the original font after Russian, which switches labels to
        /// Times New Roman.
        /// </summary>
        static Dictionary<Control, Font> dicFont =new Dictionary<Control,Font>();

        /// <summary>
        /// Round-trips the string through a code page obtained by number from Encoding.GetEncoding
        /// and back into a .NET string. Characters the code page cannot hold are substituted during
        /// Encoding.Convert. Any exception, including an unavailable code page, yields null.
        /// </summary>
        public static string UnicodeToKorean(string str)
        {
            try
            {
                Encoding unicode = Encoding.Unicode;
                Encoding korean = Encoding.GetEncoding(949);
                byte[] unicodeBytes = unicode.GetBytes(str);
                byte[] koreanBytes = Encoding.Convert(unicode, korean, unicodeBytes);
                string output = korean.GetString(koreanBytes);
                return output;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Records the current font when it is not Times New Roman, then starts from the recorded
        /// font, or the current one if none was recorded. Russian gets Times New Roman bold one
        /// point smaller; other languages get the base font back. A 9pt label becomes 8pt Times
        /// bold in Russian, then returns to 9pt because the Times font is never recorded.
        /// </summary>
        private static void ChangeFont(Control control) 
        {

            if (control.Font.FontFamily.Name != "Times New Roman")
            {
                dicFont[control] = control.Font;
            }
            Font font;
            if (!dicFont.TryGetValue(control, out font)) {
                font = control.Font;            
            }
            if (languageStatus.Equals("Russia"))
            {
                font = new Font("Times New Roman", font.Size - 1, FontStyle.Bold);
            }
            if (font != null) 
            {
                control.Font = font;
            }
        }
        
        /// <summary>
        /// Same font handling as ChangeLanguageForLabel, but the translation key is always the
        /// Name. Callers that handle LabelControls apply unit captions from the Tag afterwards.
        /// </summary>
        public static void ChangeLanguageForXtraEditorsLabel(DevExpress.XtraEditors.LabelControl lbl)
        {
            ChangeFont(lbl);
            

            string strtext = "";
            strtext = IniFileReader.Reader(lbl.Name, lbl.Text);
            lbl.Text = strtext;
        }

        /// <summary>
        /// CheckEdit, CheckBox and SimpleButton captions are translated by Name, with no font
        /// change.
        /// </summary>
        public static void ChangeLanguageForXtraEditorsCheckEdit(DevExpress.XtraEditors.CheckEdit lbl)
        {
            lbl.Text = IniFileReader.Reader(lbl.Name, lbl.Text);
        }
        public static void ChangeLanguageForCheckBox(CheckBox cb)
        {
            cb.Text = IniFileReader.Reader(cb.Name, cb.Text);
        }
        /// <summary>
        /// Buttons receive the font change before their text is translated, like labels.
        /// </summary>
        public static void ChangeLanguageForButton(Button btn)
        {
            ChangeFont(btn);
            btn.Text = IniFileReader.Reader(btn.Name, btn.Text);
        }

        public static void ChangeLanguageForSimpleButton(DevExpress.XtraEditors.SimpleButton tempControl)
        {
            tempControl.Text = IniFileReader.Reader(tempControl.Name, tempControl.Text);
        }
        /// <summary>
        /// Translates each TabPage caption by the page's Name, then the direct child labels of that
        /// page.
        /// </summary>
        public static void ChangeLanguageForTabControl(System.Windows.Forms.TabControl tab)
        {
            foreach (TabPage tp in tab.TabPages)
            {
                tp.Text = IniFileReader.Reader(tp.Name, tp.Text);
                ChangeLanguageForTabPage(tp);
            }
        }
        /// <summary>
        /// Recursive dispatcher for a WinForms Panel: each child goes to the translator for its
        /// type, and nested panels, PanelControls, UserMain and FlowNO recurse. The checks run in
        /// order, so a control matching several types takes the first branch; for example, a
        /// PanelExt is handled as a Panel.
        /// </summary>
        public static void ChangeLanguageForPanel(Panel panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is Label)
                {
                    // The breadcrumb label and the side-menu caption are not translated by their
                    // own names. Their text becomes the INI entry keyed by the current series,
                    // with an empty fallback, so a series without an entry shows blank.
                    if (control.Name == "lbmenudh" || control.Name == "linklblMenuType")
                    {
                        ChangeFont(control);
                        control.Text = IniFileReader.Reader(NewForm.GlobalScrewType, "");
                    }
                    else
                    {
                        Label l = (Label)control;
                        ChangeLanguageForLabel(l);
                    }
                }
                else if (control is DevExpress.XtraEditors.LabelControl)
                {
                    DevExpress.XtraEditors.LabelControl l = (DevExpress.XtraEditors.LabelControl)control;
                    ChangeLanguageForXtraEditorsLabel(l);
                }
                else if (control is Button)
                {
                    Button btn = (Button)control;
                    ChangeLanguageForButton(btn);
                }
                else if (control is Panel)
                {
                    Panel p = (Panel)control;
                    ChangeLanguageForPanel(p);
                }
                else if (control is UserMain)
                {
                    UserMain p = (UserMain)control;
                    ChangeLanguageForUserMain(p);
                }
                else if (control is FlowNO)
                {
                    FlowNO p = (FlowNO)control;
                    ChangeLanguageForFlowNO(p);
                }
                else if (control is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl p = (DevExpress.XtraEditors.PanelControl)control;
                    ChangeLanguageForPanelControl(p);
                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit cb = (DevExpress.XtraEditors.CheckEdit)control;
                    ChangeLanguageForXtraEditorsCheckEdit(cb);
                }
                else if (control is DevExpress.XtraGrid.GridControl)
                {
                    // Only grids with these names are touched. gridinterface gets its group-panel
                    // text and first two column captions; gridfile and gridfile1 get only the
                    // group-panel text. gcShowReport is handed to UserMain's delegate when one is
                    // set. All lookups use an empty fallback, so a missing key leaves blank text.
                    if (control.Name == "gridinterface")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                        gridView1.Columns[0].Caption = IniFileReader.Reader(gridView1.Columns[0].Name, "");
                        gridView1.Columns[1].Caption = IniFileReader.Reader(gridView1.Columns[1].Name, "");
                    }
                    else if (control.Name == "gridfile")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                    }
                    else if (control.Name == "gridfile1")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                    }
                    else if ((control.Name == "gcShowReport") && (UserMain.ChangeLangDatagridViewDelegate != null))
                    {
                        UserMain.ChangeLangDatagridViewDelegate();
                    }

                }
                else if (control is GroupBox)
                {
                    GroupBox p = (GroupBox)control;
                    ChangeLanguageForGroupBox(p);
                    // Children are translated before the box caption. For gbLengning under
                    // SPTScrew, the caption is then replaced by the gbLengning_Y entry when the
                    // current model's S7 is 'Y', with the normal caption as the fallback.
                    p.Text = IniFileReader.Reader(p.Name, p.Text);
                    if (p.Name == "gbLengning")
                    {//离岗回气分阶设置函數中yes的情况
                        if (NewForm.GlobalScrewType == "SPTScrew")
                        {
                            if (FlowNO.objModel != null) //如果已经初始化对象
                            {
                                // FlowNO.objModel is null right after a series change, so the cast
                                // runs only once a model exists. It expects an SPTScrew_Model,
                                // which matches the series check above.
                                SPTScrew_Model objchange = (SPTScrew_Model)FlowNO.objModel;
                                if (objchange.S7 == 'Y')
                                {
                                    p.Text = IniFileReader.Reader("gbLengning_Y", p.Text);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles only Labels, Buttons and Panels sitting directly in the box. Other child types
        /// keep their text.
        /// </summary>
        public static void ChangeLanguageForGroupBox(GroupBox groupbox)
        {
            foreach (Control control in groupbox.Controls)
            {
                if (control is Label)
                {
                    Label l = (Label)control;
                    ChangeLanguageForLabel(l);
                }
                //如果是一個按鈕
                else if (control is Button)
                {
                    Button btn = (Button)control;
                    ChangeLanguageForButton(btn);
                }

                else if (control is Panel)
                {
                    Panel p = (Panel)control;
                    ChangeLanguageForPanel(p);
                }
                
            }
        }
        /// <summary>
        /// DevExpress PanelControl counterpart of ChangeLanguageForPanel, with two additions:
        /// LabelControls whose Tag contains "UNIT" get the unit caption, and SimpleButtons are
        /// translated. The grid check is a separate if, tested for every child after the
        /// else-chain.
        /// </summary>
        public static void ChangeLanguageForPanelControl(DevExpress.XtraEditors.PanelControl panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is Label)
                {
                    if (control.Name == "lbmenudh" || control.Name == "linklblMenuType")
                    {
                        ChangeFont(control);
                        control.Text = IniFileReader.Reader(NewForm.GlobalScrewType, "");
                    }
                    else
                    {
                        Label l = (Label)control;
                        ChangeLanguageForLabel(l);
                    }
                }
                else if (control is DevExpress.XtraEditors.LabelControl)
                {
                    DevExpress.XtraEditors.LabelControl l = (DevExpress.XtraEditors.LabelControl)control;
                    ChangeLanguageForXtraEditorsLabel(l);
                    String strTT = "";
                    if ((l.Tag != null) && (l.Tag.ToString().Length > 0) && (l.Tag.ToString().IndexOf("UNIT") >= 0))
                    {
                        // Unit captions: the Tag with "UNIT" removed is looked up for the current
                        // iUnitOption; for example, Tag "UNITx" looks up "x". A non-empty result
                        // replaces the translated text, and an empty one keeps it.
                        strTT = GlobalConst.getUnitOption(iUnitOption, l.Tag.ToString().Replace("UNIT", ""));
                        if (strTT.Length > 0)
                        {
                            l.Text = strTT;
                        }
                    }
                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit cb = (DevExpress.XtraEditors.CheckEdit)control;
                    ChangeLanguageForXtraEditorsCheckEdit(cb);
                }
                else if (control is Button)
                {
                    Button btn = (Button)control;
                    ChangeLanguageForButton(btn);
                }
                else if (control is DevExpress.XtraEditors.SimpleButton)
                {
                    DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)control;
                    ChangeLanguageForSimpleButton(btn);
                }
                else if (control is Panel)
                {
                    Panel p = (Panel)control;
                    ChangeLanguageForPanel(p);
                }
                else if (control is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl p = (DevExpress.XtraEditors.PanelControl)control;
                    ChangeLanguageForPanelControl(p);
                }
                else if (control is UserMain)
                {
                    UserMain p = (UserMain)control;
                    ChangeLanguageForUserMain(p);
                }
                if (control is DevExpress.XtraGrid.GridControl)
                {
                    if (control.Name == "gridinterface")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                        gridView1.Columns[0].Caption = IniFileReader.Reader(gridView1.Columns[0].Name, "");
                        gridView1.Columns[1].Caption = IniFileReader.Reader(gridView1.Columns[1].Name, "");
                    }
                    else if (control.Name == "gridfile")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                    }
                    else if (control.Name == "gridfile1")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                    }
                }
            }
        }

        public static void ChangeLanguageForUserMain(UserMain panel)
        {
            // Walks only the direct children of a UserMain: labels, DotNetBar tab controls,
            // buttons and panels. Deeper content is reached through the recursive translators
            // those branches call.
            foreach (Control control in panel.Controls)
            {
                if (control is Label)
                {
                    if (control.Name == "lbmenudh" || control.Name == "linklblMenuType")
                    {
                        ChangeFont(control);
                        control.Text = IniFileReader.Reader(NewForm.GlobalScrewType, "");
                    }
                    else
                    {
                        Label l = (Label)control;
                        ChangeLanguageForLabel(l);
                    }
                }
                else if (control is DevComponents.DotNetBar.TabControl)
                {
                    DevComponents.DotNetBar.TabControl tab = (DevComponents.DotNetBar.TabControl)control;
                    ChangeLanguageForDotNetBarTabPage(tab);
                }
                else if (control is Button)
                {
                    Button btn = (Button)control;
                    ChangeLanguageForButton(btn);
                }
                else if (control is Panel)
                {
                    Panel p = (Panel)control;
                    ChangeLanguageForPanel(p);
                }
            }
        }

        public static void ChangeLanguageForFlowNO(FlowNO p1)
        {
            // Translates a FlowNO's direct children and refreshes unit captions on tagged
            // LabelControls. Labels are skipped as a group when the FlowNO's own Name ends with
            // "Unit", regardless of each label's name. ComboBoxEdits go through
            // ChangeLanguageForComboBoxEdit, which changes only three named editors. The unit
            // switch also uses this method.
            foreach (Control control in p1.Controls)
            {
                if (control is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl pnl = (DevExpress.XtraEditors.PanelControl)control;
                    ChangeLanguageForPanelControl(pnl);
                }
                else if (control is Panel)
                {
                    Panel p = (Panel)control;
                    ChangeLanguageForPanel(p);
                }
                else if (control is Label)
                {
                    if (!p1.Name.EndsWith("Unit"))
                    {
                        Label l = (Label)control;
                        ChangeLanguageForLabel(l);
                    }
                }
                else if (control is DevExpress.XtraEditors.LabelControl)
                {
                    DevExpress.XtraEditors.LabelControl l = (DevExpress.XtraEditors.LabelControl)control;
                    ChangeLanguageForXtraEditorsLabel(l);

                    String strTT = "";
                    if ((l.Tag != null) && (l.Tag.ToString().Length > 0) && (l.Tag.ToString().IndexOf("UNIT") >= 0))
                    {
                        // The same UNIT-tag lookup as in ChangeLanguageForPanelControl. This is
                        // what lets ChangeUnitForTabControlPanel refresh unit captions by calling
                        // this translator.
                        strTT = GlobalConst.getUnitOption(iUnitOption, l.Tag.ToString().Replace("UNIT", ""));
                        if (strTT.Length > 0)
                        {
                            l.Text = strTT;
                        }
                    }

                }
                else if (control is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit cb = (DevExpress.XtraEditors.CheckEdit)control;
                    ChangeLanguageForXtraEditorsCheckEdit(cb);

                }
                else if (control is Button)
                {
                    Button btn = (Button)control;
                    ChangeLanguageForButton(btn);
                }
                else if (control is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    DevExpress.XtraEditors.ComboBoxEdit cbe = (DevExpress.XtraEditors.ComboBoxEdit)control;
                    ChangeLanguageForComboBoxEdit(cbe);
                }
            }



        }

        public static void ChangeLanguageForTabPage(TabPage tabPage)
        {
            foreach (Control control in tabPage.Controls)
            {
                // Labels whose Name ends with "Unit" keep their text. All other labels are
                // translated.
                if (control is Label && !(control.Name.EndsWith("Unit")))
                {
                    Label l = (Label)control;
                    ChangeLanguageForLabel(l);
                }

            }
        }


        public static void ChangeLanguageForTabControlPanel(DevComponents.DotNetBar.TabControlPanel tabPage)
        {
            // Dispatcher for the panels inside a DotNetBar tab control. Nested tab panels recurse,
            // FlowNO controls go to their own translator, and the same three grid names are
            // handled as in the other dispatchers.
            foreach (Control control in tabPage.Controls)
            {
                if (control is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl pnl = (DevExpress.XtraEditors.PanelControl)control;
                    ChangeLanguageForPanelControl(pnl);
                }
                else if (control is Panel)
                {
                    Panel p = (Panel)control;
                    ChangeLanguageForPanel(p);
                }
                else if (control is DevComponents.DotNetBar.TabControlPanel)
                {
                    TabControlPanel pnl = (TabControlPanel)control;
                    ChangeLanguageForTabControlPanel(pnl);
                }
                else if (control is PanelExt)
                {
                    Panel p = (Panel)control;
                    ChangeLanguageForPanel(p);
                }
                else if (control is FlowNO)
                {
                    FlowNO p = (FlowNO)control;
                    ChangeLanguageForFlowNO(p);
                }
                else if (control is DevExpress.XtraGrid.GridControl)
                {
                    if (control.Name == "gridinterface")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                        gridView1.Columns[0].Caption = IniFileReader.Reader(gridView1.Columns[0].Name, "");
                        gridView1.Columns[1].Caption = IniFileReader.Reader(gridView1.Columns[1].Name, "");
                    }
                    else if (control.Name == "gridfile")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                    }
                    else if (control.Name == "gridfile1")
                    {
                        DevExpress.XtraGrid.GridControl grid1 = ((DevExpress.XtraGrid.GridControl)control);
                        DevExpress.XtraGrid.Views.Grid.GridView gridView1 = ((DevExpress.XtraGrid.Views.Grid.GridView)grid1.MainView);
                        gridView1.GroupPanelText = IniFileReader.Reader(gridView1.Name, "");
                    }
                }
            }
        }
        public static void ChangeLanguageForDotNetBarTabPage(DevComponents.DotNetBar.TabControl tabPage)
        {
            // Sets the tab strip's font, renames every tab by its Name, and then translates the
            // contents of each TabControlPanel.
            ChangeFont(tabPage);
            for (int i = 0; i < tabPage.Tabs.Count; i++)
            {

                tabPage.Tabs[i].Text = IniFileReader.Reader(tabPage.Tabs[i].Name, tabPage.Tabs[i].Text);
            }





            foreach (Control control in tabPage.Controls)
            {
                if (control is DevComponents.DotNetBar.TabControlPanel)
                {
                    TabControlPanel tp = (TabControlPanel)control;
                    ChangeLanguageForTabControlPanel(tp);
                }

            }
        }

        public void ChangeLanguage(string strLanguage)
        {
            // Maps a display name from comLang, or a flag picture's Name, to the language key used
            // everywhere else. A null or blank input defaults to "中文", which maps to Chinese. Any
            // text without a branch is used unchanged; for example, a picture named "Chinese"
            // passes through as "Chinese".
            string strTmp = "";
            if ((strLanguage == null) || strLanguage.Trim().Equals(""))//初始化默认语言为中文
            {
                strLanguage = "中文";
            }
            strTmp = strLanguage.Trim();

            if (strLanguage.Trim().Equals("English"))
            {
                strTmp = "English";
            }
            else if (strLanguage.Trim().Equals("中文"))
            {
                strTmp = "Chinese";
            }
            else if (strLanguage.Trim().Equals("русский язык"))
            {
                strTmp = "Russia";
            }
            else if (strLanguage.Trim().Equals("Italiano"))
            {
                strTmp = "Italy";
            }
            else if (strLanguage.Trim().Equals("한국어"))
            {
                strTmp = "Korean";
            }
            else if (strLanguage.Trim().Equals("عربي/عربى\u200E"))
            {
                strTmp = "Arabic";
            }
            // The key becomes both the INI section and the file name under resources\language, so
            // it must be set before any IniFileReader.Reader call below. For example, "Russia"
            // reads resources\language\Russia.ini.
            languageStatus = strTmp;

            IniFileReader.Section = strTmp;
            IniFileReader.IniPath = getFilePath(@"\resources\language\" + strTmp + ".ini");
            changeLanguageForTree();
            // The registration-code and phone labels sit higher in Chinese. The Russian branch and
            // the default branch use the same, lower positions.
            if (LanguageStatus == "Chinese")
            {
                lbcode.Location = new Point(7, 68);
                lbTel.Location = new Point(7, 92);
            }
            else if (LanguageStatus == "Russia")
            {
                lbcode.Location = new Point(7, 82);
                lbTel.Location = new Point(7, 107);
            }
            else
            {
                lbcode.Location = new Point(7, 82);
                lbTel.Location = new Point(7, 107);
            }
            // Runs last, so every translation uses the new section and file.
            ChangeLanguageForAllControls();
        }
        public void ChangeLanguageForAllControls()
        {

            lbtoolbottom.Text = IniFileReader.Reader(lbtoolbottom.Name, lbtoolbottom.Text) + " V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);

            // BtAllType uses the just-updated status text as its fallback caption.
            BtAllType.Text = IniFileReader.Reader(BtAllType.Name, lbtoolbottom.Text);

            // Only the direct children of top-level panels are dispatched here, and deeper
            // controls are left to the recursive translators. Top-level controls such as bar1 and
            // statusStrip1 are covered only by the two lines above.
            foreach (Control control in this.Controls)
            {
                if (control is Panel || control is DevExpress.XtraEditors.PanelControl)
                {
                    foreach (Control tempControl in control.Controls)
                    {
                        if (tempControl is Label)
                        {
                            // Labels directly inside top-level panels are skipped when their Name
                            // ends with "Unit".
                            if (!tempControl.Name.EndsWith("Unit"))
                            {
                                Label l = (Label)tempControl;
                                ChangeLanguageForLabel(l);
                            }
                        }
                        else if (tempControl is Button)
                        {
                            Button btn = (Button)tempControl;
                            ChangeLanguageForButton(btn);
                        }
                        else if (tempControl is Panel)
                        {
                            Panel p = (Panel)tempControl;
                            ChangeLanguageForPanel(p);
                        }
                        else if (tempControl is DevComponents.DotNetBar.TabControl)
                        {
                            DevComponents.DotNetBar.TabControl tab = (DevComponents.DotNetBar.TabControl)tempControl;
                            ChangeLanguageForDotNetBarTabPage(tab);
                        }
                        else if (tempControl is UserMain)
                        {
                            UserMain p = (UserMain)tempControl;
                            ChangeLanguageForUserMain(p);
                        }
                        else if (tempControl is DevExpress.XtraEditors.PanelControl)
                        {
                            DevExpress.XtraEditors.PanelControl pnl = (DevExpress.XtraEditors.PanelControl)tempControl;
                            ChangeLanguageForPanelControl(pnl);
                        }
                    }
                }
                else if (control is Label)
                {
                    Label lbl = (Label)control;
                    ChangeLanguageForLabel(lbl);

                }
            }
        }

        #region 切换单位

        public void ChangeUnitForAllControls()
        {
            // The unit refresh reaches only UserMain controls sitting directly in a top-level
            // panel. From there it descends through the tab control and tab panels to each FlowNO;
            // all other controls keep their captions.
            foreach (Control control in this.Controls)
            {
                if (control is Panel || control is DevExpress.XtraEditors.PanelControl)
                {
                    foreach (Control tempControl in control.Controls)
                    {
                        if (tempControl is UserMain)
                        {
                            UserMain p = (UserMain)tempControl;
                            ChangeUnitForUserMain(p);
                        }
                    }
                }
            }
        }

        public static void ChangeUnitForUserMain(UserMain panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is DevComponents.DotNetBar.TabControl)
                {
                    DevComponents.DotNetBar.TabControl tab = (DevComponents.DotNetBar.TabControl)control;
                    ChangeUnitForDotNetBarTabPage(tab);
                }
            }
        }

        public static void ChangeUnitForDotNetBarTabPage(DevComponents.DotNetBar.TabControl tabPage)
        {
            foreach (Control control in tabPage.Controls)
            {
                if (control is DevComponents.DotNetBar.TabControlPanel)
                {
                    TabControlPanel tp = (TabControlPanel)control;
                    ChangeUnitForTabControlPanel(tp);
                }
            }
        }

        public static void ChangeUnitForTabControlPanel(DevComponents.DotNetBar.TabControlPanel tabPage)
        {
            foreach (Control control in tabPage.Controls)
            {
                // Reuses the language translator, which re-applies the unit captions from the
                // current iUnitOption.
                if (control is FlowNO)
                {
                    FlowNO p = (FlowNO)control;
                    ChangeLanguageForFlowNO(p);
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取程序目录下的文件路径
        /// </summary>
        /// <param name="filename">相对文件名</param>
        /// <returns></returns>
        private string getFilePath(string filename)
        {
            // Sets the process's current directory to the startup path as a side effect, then
            // appends filename directly. filename must therefore begin with a separator, as
            // "\resources\language\English.ini" does.
            string strDir = "";
            strDir = Application.StartupPath;//启动目录本身（Windows 把 "<startup>..\\" 读作它，去掉末尾的点）
            Directory.SetCurrentDirectory(strDir);
            string strPath = Directory.GetCurrentDirectory() + filename;
            return strPath;
        }

        private void openpanle_Paint(object sender, PaintEventArgs e)
        {
            // Paint handler shared by the side-menu PanelExt rows. Here this is the form, so the
            // form's BackgroundImage is drawn, scaled to the form's width and height, onto the
            // panel's Graphics. base.OnPaint then runs the form's own paint step with the panel's
            // arguments.
            this.DoubleBuffered = true;
            if (this.BackgroundImage != null)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                e.Graphics.DrawImage(this.BackgroundImage, new Rectangle(0, 0, this.Width, this.Height), 0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height, GraphicsUnit.Pixel);
            }
            base.OnPaint(e);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its children bottom to top
                // with double buffering. This reduces flicker when the many transparent panels and
                // pictures repaint.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }


        void changeLanguage_DoubleClick(object sender, EventArgs e)
        {
            // Click handler of the hidden flag pictures. The picture's Name goes to
            // ChangeLanguage: "English" maps to the English key, and "Chinese" passes through
            // unchanged as the Chinese key. UserMain's language delegate then refreshes the
            // content that UserMain manages itself.
            string selText = ((PictureBox)sender).Name;
            ChangeLanguage(selText);
            if (UserMain.ChangeLangDelegate != null)
            {
                UserMain.ChangeLangDelegate();
            }
        }

        #region 创建菜单工具栏

        /// <summary>
        /// 添加工具栏
        /// </summary>
        /// <param name="Pnamelist">工具栏名</param>
        private void AddBar(List<String> Pnamelist)
        {

            // Rebuilds the model toolbar from Pnamelist. Items from index 2 onward are removed,
            // keeping itemContainer1 and BtAllType, and BtAllType's drop-down is emptied. Each
            // name then adds a flat toolbar button and a matching BtAllType sub-item, both tagged
            // with the full name.
            int cc = bar1.Items.Count;
            if (cc > 2)
            {
                BtAllType.SubItems.Clear();
                for (int i = 2; i < cc; i++)
                {
                    // Removing at index 2 repeatedly shifts the later items down, so cc - 2
                    // removals clear everything after the two fixed items.
                    bar1.Items.RemoveAt(2);
                }
            }



            foreach (String pname in Pnamelist)
            {
                string tmpam;
                string[] pair = pname.Split('-');
                if (pair.Length > 1)
                {
                    tmpam = pair[1];
                }
                else
                {
                    tmpam = pname;
                }
                // The caption is the name with its series prefix stripped by replacePre; for
                // example, "SB-40" gives "40".
                tmpam = replacePre(pname);

                ButtonItem bt = new ButtonItem();
                // The Tag keeps the full name, which buttonItem_Click copies into Proname.
                // subMenu_Click matches sub-items to buttons by their shared caption.
                bt.Name = "Bitem" + pname;
                bt.Text = tmpam;
                bt.Tag = pname;
                bt.Visible = true;
                bt.ColorTable = eButtonColor.Flat;
                bt.Click += new EventHandler(buttonItem_Click);

                bar1.Items.Add(bt);


                ButtonItem bch = new ButtonItem();
                bch.Name = "Sitem" + pname;
                bch.Text = tmpam;
                bch.Tag = pname;
                bch.Click += new EventHandler(subMenu_Click);

                BtAllType.SubItems.Add(bch);
            }
        }

        /// <summary>
        /// Strips every known series prefix from a model name, so toolbar captions show only the
        /// model part. Order matters: "SPM-" goes before "SPM", and "SP-" before "SP". Replacement
        /// applies anywhere in the string. For example, "SPS12" gives "12", "134-S(L)-50" gives
        /// "50" and "SRC-S-100" gives "100".
        /// </summary>
        private string replacePre(string sname)
        {
            //SW5L SPS  SPT SPM SP SB
            string tempname = sname.Replace("SW5L", "").Replace("SPS", "").Replace("SPT", "").
                Replace("SPM-", "").Replace("SPM", "").Replace("SP-", "").Replace("SP", "")
                .Replace("SB-", "").Replace("SB", "");
            //SRC-S SRC-S(W) 134-S 134-S(L) 134-S(R) 134-S(W)
            tempname = tempname.Replace("SRC-S-", "").Replace("SRC-S(W)-", "").Replace("134-S-", "")
                .Replace("134-S(L)-", "").Replace("134-S(R)-", "").Replace("134-S(W)-", "");
            tempname = tempname.Replace("SW3L", "").Replace("SW3H", "");


            return tempname;


        }

        /// <summary>
        /// 切换机型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void subMenu_Click(Object sender, EventArgs e)
        {
            // Drop-down handler: clicks every toolbar button whose caption equals the chosen
            // sub-item's caption. If two buttons share a caption, both are activated and the last
            // one's Tag ends up in Proname.
            string protype = ((ButtonItem)sender).Text;
            for (int i = 0; i < bar1.Items.Count; i++)
            {
                if (bar1.Items[i] is ButtonItem)
                {
                    ButtonItem BitemB = (ButtonItem)bar1.Items[i];
                    if (BitemB.Text == protype)
                    {
                        buttonItem_Click(BitemB, e);
                    }
                }
            }

        }



        /// <summary>
        /// 单击工具栏事件函数 切换机型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem_Click(Object sender, EventArgs e)
        {
            // Activates a toolbar model. It trims the breadcrumb back to the series part,
            // highlights only the clicked button and stores the button's Tag as Proname. It then
            // appends an arrow and a model label to the breadcrumb and shows the model view and
            // its photos.
            int cc;
            cc = this.navigationpanle.Controls.Count;

            // The breadcrumb holds two controls per level. With more than three present,
            // everything from index 2 onward is removed, leaving the series arrow and label.
            if (cc > 3)
            {
                for (int i = 2; i < cc; i++)
                {
                    this.navigationpanle.Controls.RemoveAt(2);
                }
            }
            for (int i = 0; i < bar1.Items.Count; i++)
            {
                if (bar1.Items[i] is ButtonItem)
                {
                    ButtonItem BitemB = (ButtonItem)bar1.Items[i];
                    BitemB.ColorTable = eButtonColor.Flat;
                }
            }
            ButtonItem Bitem = (ButtonItem)sender;
            Bitem.ColorTable = eButtonColor.OrangeWithBackground;
            // Concatenating with "" turns a null Tag into an empty string instead of throwing.
            Proname = ((ButtonItem)sender).Tag + "";



            PictureBox p2 = new PictureBox();
            p2.Location = new Point(100, 15);
            p2.Image = Properties.Resources.箭头;
            p2.Width = 33;
            p2.Height = 20;
            Label l2 = new Label();
            l2.Location = new Point(130, 16);
            l2.Text = Proname;
            l2.AutoSize = true;
            l2.Font = new Font("微软雅黑", 8.5f, FontStyle.Bold);
            l2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigationpanle.Controls.Add(p2);
            this.navigationpanle.Controls.Add(l2);

            // The first model chosen after a series change creates the UserMain. Later choices
            // keep the same instance and reload its data through the static UserMain.LoadData(2).
            if (um == null)
            {
                this.contentpanle.Controls.Clear();
                um = new UserMain();
                um.Location = new Point(0, 1);
                um.Dock = DockStyle.Fill;
                this.contentpanle.Controls.Add(um);
            }
            else
            {
                UserMain.LoadData(2);
            }

            // Clears UserMain's shared display text, translates the view for the current language,
            // then calls UserMain.ChangeApplicationView.
            UserMain.strShowContent = null;
            ChangeLanguageForUserMain(um);
            UserMain.ChangeApplicationView();

            // itype 1 loads the chosen model's product photos instead of the series pictures.
            LoadImg(1);
            try
            {
                // Any exception from FlowNO.refreshS13Realize is ignored, so a failure there does
                // not undo the model switch.
                FlowNO.refreshS13Realize();
            }
            catch (Exception e1)
            {

            }
        }


        /// <summary>
        /// 单击工具栏事件函数
        /// </summary>
        public void ItemClick()
        {

            // Invoked through ItemClickOne. It finds the button whose caption equals the stripped
            // current Proname and activates it. buttonItem_Click then sets Proname back from that
            // button's Tag, so the full name is kept.
            for (int i = 0; i < bar1.Items.Count; i++)
            {
                if (bar1.Items[i] is ButtonItem)
                {
                    ButtonItem BitemB = (ButtonItem)bar1.Items[i];
                    if (replacePre(NewForm.Proname) == BitemB.Text)
                    {
                        EventArgs e = new EventArgs();
                        buttonItem_Click(BitemB,e);
                    }
                }
            }
        }
        #endregion



        private void LoadImg(int itype)
        {//载入产品照片
            // Loads the picture list for pbTypePic from ProductsConfig.xml. With itype 1, it
            // collects the ProdectPhoto attribute of the Product entry matching Proname under
            // /root/Products/<series>. Otherwise it collects every attribute of the series node. A
            // non-empty list shows its first picture and resets imgindex to 0; an empty list
            // leaves picture and index unchanged.
            imgliststr = new List<string>();
            imgliststr.Clear();

            string screwtype = NewForm.GlobalScrewType;
            string protype = NewForm.Proname;
            string ipath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml"); //产品配置文件

            xmlFileReader xfr = new xmlFileReader();
            xfr.xfInit(ipath);
            //根据专业类型判断
            if (itype == 1) //图片类型
            {
                Dictionary<string, string> diclist = xfr.getnodeAttrList(@"/root/Products/" + screwtype + "/Product", protype, "ProdectPhoto");
                foreach (KeyValuePair<String, String> kv in diclist)
                {
                    imgliststr.Add(kv.Value);
                }

                if (imgliststr.Count > 0)
                {
                    Bitmap bt = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[0]), 0);
                    try
                    {
                        // The old image is disposed before it is replaced. The try also covers a
                        // PictureBox with no image, where Dispose is called on null.
                        pbTypePic.Image.Dispose();
                    }
                    catch (Exception e)
                    {

                    }

                    pbTypePic.Image = bt;
                    pbTypePic.SizeMode = PictureBoxSizeMode.StretchImage;
                    imgindex = 0;
                }
            }
            else //类型图片
            {
                Dictionary<string, string> diclist = xfr.getNodeAttr(@"/root/Products/" + screwtype);
                foreach (KeyValuePair<String, String> kv in diclist)
                {
                    imgliststr.Add(kv.Value);
                }

                // The series branch additionally requires the first entry to be non-empty before
                // it loads anything.
                if (imgliststr.Count > 0 && !(string.IsNullOrEmpty(imgliststr[0])))
                {

                    try
                    {
                        pbTypePic.Image.Dispose();
                    }
                    catch (Exception e)
                    {

                    }

                    pbTypePic.Image = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[0]), 0);
                    pbTypePic.SizeMode = PictureBoxSizeMode.StretchImage;
                    imgindex = 0;
                }
            }

        }

        private void btimgnext_Click(object sender, EventArgs e)
        {
            // Steps forward through imgliststr, and the index may reach Count. With 3 pictures,
            // clicks from index 0 show pictures 1 and 2; the next click moves to 3 and shows
            // nothing, and after that the guard stops further clicks. An empty entry still uses up
            // a step.
            if (imgliststr != null && imgindex < imgliststr.Count)
            {
                imgindex++;
                if (imgindex < imgliststr.Count && !(string.IsNullOrEmpty(imgliststr[imgindex])))
                {
                    pbTypePic.Image = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[imgindex]), 0);
                }

            }
        }

        private void btimgprev_Click(object sender, EventArgs e)
        {
            // Mirror of btimgnext_Click: the index may drop to -1, where nothing is shown and
            // later clicks stop. From index 3 in the example above, one click shows picture 2
            // again.
            if (imgliststr != null && imgindex >= 0)
            {
                imgindex--;
                if (imgindex >= 0 && !(string.IsNullOrEmpty(imgliststr[imgindex])))
                {
                    pbTypePic.Image = FileOperate.getPicturefileName(FileOperate.getFilePath(imgliststr[imgindex]), 0);
                }

            }
        }




        private void pichome_Click(object sender, EventArgs e)
        {

        }

        //轮廓图单击
        private void lblOpenone_Click(object sender, EventArgs e)
        {
            // Side-menu series selection. It shows the toolbar, rebuilds the breadcrumb, sets
            // GlobalScrewType from the clicked label's Name and highlights that row. It then
            // disposes the UserMain and shows ProItems with the series pictures. The sender must
            // be a Label whose Name is a series key.
            pichome.Visible = true;
            bar1.Visible = true;

            int cc = this.navigationpanle.Controls.Count;
            this.navigationpanle.Controls.Clear();

            this.contentpanle.Controls.Clear();
            PictureBox p2 = new PictureBox();
            p2.Location = new Point(0, 14);
            p2.Image = Properties.Resources.箭头;

            p2.Width = 33;
            p2.Height = 20;
            Label l2 = new Label();
            l2.Location = new Point(30, 15);
            l2.Text = ((Label)sender).Text;
            l2.Name = "lbmenudh";
            l2.Font = new Font("微软雅黑", 8.5f, FontStyle.Bold);
            l2.Width = 78;
            l2.Click += new EventHandler(labelmentytype_Click);
            l2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.navigationpanle.Controls.Add(p2);
            this.navigationpanle.Controls.Add(l2);
            GlobalScrewType = ((Label)sender).Name;
            linklblMenuType.Text = ((Label)sender).Text;


            // Exactly one of openpanle1 to openpanle4 gets the selected background. A series
            // without a branch here leaves every row background as it was.
            if (GlobalScrewType == ("SW5LCrew"))
            {
                this.openpanle1.BackgroundImage = global::ValdeVel.Properties.Resources.选中;
                this.openpanle2.BackgroundImage = null;
                this.openpanle3.BackgroundImage = null;
                this.openpanle4.BackgroundImage = null;
                this.openpanle5.BackgroundImage = null;
            }
            else if (GlobalScrewType == ("SPScrew"))
            {
                this.openpanle1.BackgroundImage = null;
                this.openpanle2.BackgroundImage = global::ValdeVel.Properties.Resources.选中;
                this.openpanle3.BackgroundImage = null;
                this.openpanle4.BackgroundImage = null;
                this.openpanle5.BackgroundImage = null;
            }
            else if (GlobalScrewType == "SPTScrew")
            {
                this.openpanle2.BackgroundImage = null;
                this.openpanle1.BackgroundImage = null;
                this.openpanle3.BackgroundImage = global::ValdeVel.Properties.Resources.选中;
                this.openpanle4.BackgroundImage = null;
                this.openpanle5.BackgroundImage = null;
            }
            else if (GlobalScrewType == ("STScrew"))
            {
                this.openpanle2.BackgroundImage = null;
                this.openpanle1.BackgroundImage = null;
                this.openpanle3.BackgroundImage = null;
                this.openpanle4.BackgroundImage = global::ValdeVel.Properties.Resources.选中;
                this.openpanle5.BackgroundImage = null;
            }
            if (um != null)
            {

                try
                {
                    // sizeImg is checked and disposed before the control, with failures ignored,
                    // as in treeView1_NodeMouseClick.
                    if (um.sizeImg != null)
                        um.sizeImg.Dispose();
                }
                catch (Exception e1) { }



                um.Dispose();
            }
            um = null;
            ProItems pt = new ProItems();
            pt.Location = new Point(2, 10);
            pt.Dock = DockStyle.Fill;
            this.contentpanle.Controls.Add(pt);
            // As in the tree handler, the previous series' model object is dropped, so panels
            // built for the new series start without one.
            FlowNO.objModel = null;

            LoadImg(0);
        }

        /// <summary>
        /// 单击机型导航
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void labelmentytype_Click(Object sender, EventArgs e)
        {

            // Clicking the series breadcrumb label returns from a model to the series list. When a
            // model level is present (more than two controls), it removes that level, clears all
            // button highlights, empties Proname and shows a new ProItems. At series level the
            // click changes nothing.
            int cc;
            cc = this.navigationpanle.Controls.Count;
            if (cc > 2)
            {
                for (int i = 2; i < cc; i++)
                {
                    this.navigationpanle.Controls.RemoveAt(2);
                }
                for (int i = 0; i < bar1.Items.Count; i++)
                {
                    if (bar1.Items[i] is ButtonItem)
                    {
                        ButtonItem BitemB = (ButtonItem)bar1.Items[i];
                        BitemB.ColorTable = eButtonColor.Flat;
                    }
                }
                Proname = "";
                this.contentpanle.Controls.Clear();
                um = null;
                ProItems pt = new ProItems();
                // This ProItems is placed at y 50, while the series handlers use y 10. Dock Fill
                // overrides both placements.
                pt.Location = new Point(2, 50);
                pt.Dock = DockStyle.Fill;
                this.contentpanle.Controls.Add(pt);





            }
        }



        /// <summary>
        /// 批量计算
        /// </summary>
        int ShowProItemS(double obj, string[] inputs)
        {
            // Batch matching for the current series. It builds one model of the series' class from
            // inputs and then tries each toolbar model in order, choosing the first whose J5
            // reaches 95% of obj; for example, obj 200 gives 190. It returns 1 when a model
            // qualifies, 2 when a run produces strTipsChinese, and 3 when none qualifies.
            double dd = obj * 0.95;
            // Holds J5 of the most recently computed candidate and is compared with dd after each
            // run.
            double MinFlow = 0;//minflow<dd
            string ipath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");

            #region 创建模式对象
            SW5LCrew_Model s3 = null;

            SRCScrew_Model s4 = null;
            SRCSZHcrew_Model s5 = null;
            SRCSZLcrew_Model s6 = null;
            SRCSExcrew_Model s7 = null;
            SRCSWcrew_Model s8 = null;
            SRCSWExcrew_Model s9 = null;

            C134Screw_Model s10 = null;
            C134SExcrew_Model s11 = null;
            C134SLcrew_Model s12 = null;
            C134SLExcrew_Model s13 = null;
            C134SRcrew_Model s14 = null;
            C134SRExcrew_Model s15 = null;
            C134SWcrew_Model s16 = null;
            C134SWExcrew_Model s17 = null;
            SW3Lcrew_Model t18 = null;
            SW3Hcrew_Model t19 = null;

            SPcrew_Model s18 = null;
            SPScrew_Model s19 = null;
            SPTScrew_Model s20 = null;
            SBcrew_Model s21 = null;
            SPMcrew_Model s22 = null;

            #endregion

            #region 创建相应的新型对象
            // inputs[0] is the fallback model name, activated at the end when nothing qualifies.
            // The other entries fill S2 to S20 by position, index n going to S(n+1). The array
            // needs at least 20 entries, and parse failures throw out of this method.
            string Pronames = inputs[0];
            if (_GlobalScrewType == "SW5LCrew")
            {
                s3 = new SW5LCrew_Model(ipath);
                s3.S2 = Int32.Parse(inputs[1]);
                s3.S3 = Int32.Parse(inputs[2]);
                s3.S4 = Double.Parse(inputs[3]);
                s3.S5 = Double.Parse(inputs[4]);
                s3.S6 = Double.Parse(inputs[5]);
                s3.S7 = inputs[6].ToCharArray()[0];
                s3.S8 = Double.Parse(inputs[7]);
                s3.S9 = Double.Parse(inputs[8]);
                s3.S10 = Double.Parse(inputs[9]);
                s3.S11 = Double.Parse(inputs[10]);
                s3.S12 = Double.Parse(inputs[11]);
                s3.S13 = inputs[12];
                s3.S14 = Double.Parse(inputs[13]);
                s3.S15 = Double.Parse(inputs[14]);
                s3.S16 = Double.Parse(inputs[15]);
                // S7 above takes the first character of inputs[6]. char.Parse here needs
                // inputs[16] to be exactly one character.
                s3.S17 = char.Parse(inputs[16]);
                s3.S18 = Int32.Parse(inputs[17]);
                s3.S19 = Int32.Parse(inputs[18]);
                s3.S20 = Int32.Parse(inputs[19]);
            }


            if (_GlobalScrewType == "SRCScrew")
            {
                s4 = new SRCScrew_Model(ipath);
                s4.S2 = Int32.Parse(inputs[1]);
                s4.S3 = Int32.Parse(inputs[2]);
                s4.S4 = Double.Parse(inputs[3]);
                s4.S5 = Double.Parse(inputs[4]);
                s4.S6 = Double.Parse(inputs[5]);
                s4.S7 = inputs[6].ToCharArray()[0];
                s4.S8 = Double.Parse(inputs[7]);
                s4.S9 = Double.Parse(inputs[8]);
                s4.S10 = Double.Parse(inputs[9]);
                s4.S11 = Double.Parse(inputs[10]);
                s4.S12 = Double.Parse(inputs[11]);
                s4.S13 = inputs[12];
                s4.S14 = Double.Parse(inputs[13]);
                s4.S15 = Double.Parse(inputs[14]);
                s4.S16 = Double.Parse(inputs[15]);
                s4.S17 = char.Parse(inputs[16]);
                s4.S18 = Int32.Parse(inputs[17]);
                s4.S19 = Int32.Parse(inputs[18]);
                s4.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SRCSZHcrew")
            {
                s5 = new SRCSZHcrew_Model(ipath);
                s5.S2 = Int32.Parse(inputs[1]);
                s5.S3 = Int32.Parse(inputs[2]);
                s5.S4 = Double.Parse(inputs[3]);
                s5.S5 = Double.Parse(inputs[4]);
                s5.S6 = Double.Parse(inputs[5]);
                s5.S7 = inputs[6].ToCharArray()[0];
                s5.S8 = Double.Parse(inputs[7]);
                s5.S9 = Double.Parse(inputs[8]);
                s5.S10 = Double.Parse(inputs[9]);
                s5.S11 = Double.Parse(inputs[10]);
                s5.S12 = Double.Parse(inputs[11]);
                s5.S13 = inputs[12];
                s5.S14 = Double.Parse(inputs[13]);
                s5.S15 = Double.Parse(inputs[14]);
                s5.S16 = Double.Parse(inputs[15]);
                s5.S17 = char.Parse(inputs[16]);
                s5.S18 = Int32.Parse(inputs[17]);
                s5.S19 = Int32.Parse(inputs[18]);
                s5.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SRCSZLcrew")
            {
                s6 = new SRCSZLcrew_Model(ipath);
                s6.S2 = Int32.Parse(inputs[1]);
                s6.S3 = Int32.Parse(inputs[2]);
                s6.S4 = Double.Parse(inputs[3]);
                s6.S5 = Double.Parse(inputs[4]);
                s6.S6 = Double.Parse(inputs[5]);
                s6.S7 = inputs[6].ToCharArray()[0];
                s6.S8 = Double.Parse(inputs[7]);
                s6.S9 = Double.Parse(inputs[8]);
                s6.S10 = Double.Parse(inputs[9]);
                s6.S11 = Double.Parse(inputs[10]);
                s6.S12 = Double.Parse(inputs[11]);
                s6.S13 = inputs[12];
                s6.S14 = Double.Parse(inputs[13]);
                s6.S15 = Double.Parse(inputs[14]);
                s6.S16 = Double.Parse(inputs[15]);
                s6.S17 = char.Parse(inputs[16]);
                s6.S18 = Int32.Parse(inputs[17]);
                s6.S19 = Int32.Parse(inputs[18]);
                s6.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SRCSExcrew")
            {
                s7 = new SRCSExcrew_Model(ipath);
                s7.S2 = Int32.Parse(inputs[1]);
                s7.S3 = Int32.Parse(inputs[2]);
                s7.S4 = Double.Parse(inputs[3]);
                s7.S5 = Double.Parse(inputs[4]);
                s7.S6 = Double.Parse(inputs[5]);
                s7.S7 = inputs[6].ToCharArray()[0];
                s7.S8 = Double.Parse(inputs[7]);
                s7.S9 = Double.Parse(inputs[8]);
                s7.S10 = Double.Parse(inputs[9]);
                s7.S11 = Double.Parse(inputs[10]);
                s7.S12 = Double.Parse(inputs[11]);
                s7.S13 = inputs[12];
                s7.S14 = Double.Parse(inputs[13]);
                s7.S15 = Double.Parse(inputs[14]);
                s7.S16 = Double.Parse(inputs[15]);
                s7.S17 = char.Parse(inputs[16]);
                s7.S18 = Int32.Parse(inputs[17]);
                s7.S19 = Int32.Parse(inputs[18]);
                s7.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SRCSWcrew")
            {
                s8 = new SRCSWcrew_Model(ipath);
                s8.S2 = Int32.Parse(inputs[1]);
                s8.S3 = Int32.Parse(inputs[2]);
                s8.S4 = Double.Parse(inputs[3]);
                s8.S5 = Double.Parse(inputs[4]);
                s8.S6 = Double.Parse(inputs[5]);
                s8.S7 = inputs[6].ToCharArray()[0];
                s8.S8 = Double.Parse(inputs[7]);
                s8.S9 = Double.Parse(inputs[8]);
                s8.S10 = Double.Parse(inputs[9]);
                s8.S11 = Double.Parse(inputs[10]);
                s8.S12 = Double.Parse(inputs[11]);
                s8.S13 = inputs[12];
                s8.S14 = Double.Parse(inputs[13]);
                s8.S15 = Double.Parse(inputs[14]);
                s8.S16 = Double.Parse(inputs[15]);
                s8.S17 = char.Parse(inputs[16]);
                s8.S18 = Int32.Parse(inputs[17]);
                s8.S19 = Int32.Parse(inputs[18]);
                s8.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SRCSWExcrew")
            {
                s9 = new SRCSWExcrew_Model(ipath);
                s9.S2 = Int32.Parse(inputs[1]);
                s9.S3 = Int32.Parse(inputs[2]);
                s9.S4 = Double.Parse(inputs[3]);
                s9.S5 = Double.Parse(inputs[4]);
                s9.S6 = Double.Parse(inputs[5]);
                s9.S7 = inputs[6].ToCharArray()[0];
                s9.S8 = Double.Parse(inputs[7]);
                s9.S9 = Double.Parse(inputs[8]);
                s9.S10 = Double.Parse(inputs[9]);
                s9.S11 = Double.Parse(inputs[10]);
                s9.S12 = Double.Parse(inputs[11]);
                s9.S13 = inputs[12];
                s9.S14 = Double.Parse(inputs[13]);
                s9.S15 = Double.Parse(inputs[14]);
                s9.S16 = Double.Parse(inputs[15]);
                s9.S17 = char.Parse(inputs[16]);
                s9.S18 = Int32.Parse(inputs[17]);
                s9.S19 = Int32.Parse(inputs[18]);
                s9.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134Screw")
            {
                s10 = new C134Screw_Model(ipath);
                s10.S2 = Int32.Parse(inputs[1]);
                s10.S3 = Int32.Parse(inputs[2]);
                s10.S4 = Double.Parse(inputs[3]);
                s10.S5 = Double.Parse(inputs[4]);
                s10.S6 = Double.Parse(inputs[5]);
                s10.S7 = inputs[6].ToCharArray()[0];
                s10.S8 = Double.Parse(inputs[7]);
                s10.S9 = Double.Parse(inputs[8]);
                s10.S10 = Double.Parse(inputs[9]);
                s10.S11 = Double.Parse(inputs[10]);
                s10.S12 = Double.Parse(inputs[11]);
                s10.S13 = inputs[12];
                s10.S14 = Double.Parse(inputs[13]);
                s10.S15 = Double.Parse(inputs[14]);
                s10.S16 = Double.Parse(inputs[15]);
                s10.S17 = char.Parse(inputs[16]);
                s10.S18 = Int32.Parse(inputs[17]);
                s10.S19 = Int32.Parse(inputs[18]);
                s10.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134SExcrew")
            {
                s11 = new C134SExcrew_Model(ipath);
                s11.S2 = Int32.Parse(inputs[1]);
                s11.S3 = Int32.Parse(inputs[2]);
                s11.S4 = Double.Parse(inputs[3]);
                s11.S5 = Double.Parse(inputs[4]);
                s11.S6 = Double.Parse(inputs[5]);
                s11.S7 = inputs[6].ToCharArray()[0];
                s11.S8 = Double.Parse(inputs[7]);
                s11.S9 = Double.Parse(inputs[8]);
                s11.S10 = Double.Parse(inputs[9]);
                s11.S11 = Double.Parse(inputs[10]);
                s11.S12 = Double.Parse(inputs[11]);
                s11.S13 = inputs[12];
                s11.S14 = Double.Parse(inputs[13]);
                s11.S15 = Double.Parse(inputs[14]);
                s11.S16 = Double.Parse(inputs[15]);
                s11.S17 = char.Parse(inputs[16]);
                s11.S18 = Int32.Parse(inputs[17]);
                s11.S19 = Int32.Parse(inputs[18]);
                s11.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134SLcrew")
            {
                s12 = new C134SLcrew_Model(ipath);
                s12.S2 = Int32.Parse(inputs[1]);
                s12.S3 = Int32.Parse(inputs[2]);
                s12.S4 = Double.Parse(inputs[3]);
                s12.S5 = Double.Parse(inputs[4]);
                s12.S6 = Double.Parse(inputs[5]);
                s12.S7 = inputs[6].ToCharArray()[0];
                s12.S8 = Double.Parse(inputs[7]);
                s12.S9 = Double.Parse(inputs[8]);
                s12.S10 = Double.Parse(inputs[9]);
                s12.S11 = Double.Parse(inputs[10]);
                s12.S12 = Double.Parse(inputs[11]);
                s12.S13 = inputs[12];
                s12.S14 = Double.Parse(inputs[13]);
                s12.S15 = Double.Parse(inputs[14]);
                s12.S16 = Double.Parse(inputs[15]);
                s12.S17 = char.Parse(inputs[16]);
                s12.S18 = Int32.Parse(inputs[17]);
                s12.S19 = Int32.Parse(inputs[18]);
                s12.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134SLExcrew")
            {
                s13 = new C134SLExcrew_Model(ipath);
                s13.S2 = Int32.Parse(inputs[1]);
                s13.S3 = Int32.Parse(inputs[2]);
                s13.S4 = Double.Parse(inputs[3]);
                s13.S5 = Double.Parse(inputs[4]);
                s13.S6 = Double.Parse(inputs[5]);
                s13.S7 = inputs[6].ToCharArray()[0];
                s13.S8 = Double.Parse(inputs[7]);
                s13.S9 = Double.Parse(inputs[8]);
                s13.S10 = Double.Parse(inputs[9]);
                s13.S11 = Double.Parse(inputs[10]);
                s13.S12 = Double.Parse(inputs[11]);
                s13.S13 = inputs[12];
                s13.S14 = Double.Parse(inputs[13]);
                s13.S15 = Double.Parse(inputs[14]);
                s13.S16 = Double.Parse(inputs[15]);
                s13.S17 = char.Parse(inputs[16]);
                s13.S18 = Int32.Parse(inputs[17]);
                s13.S19 = Int32.Parse(inputs[18]);
                s13.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134SRcrew")
            {
                s14 = new C134SRcrew_Model(ipath);
                s14.S2 = Int32.Parse(inputs[1]);
                s14.S3 = Int32.Parse(inputs[2]);
                s14.S4 = Double.Parse(inputs[3]);
                s14.S5 = Double.Parse(inputs[4]);
                s14.S6 = Double.Parse(inputs[5]);
                s14.S7 = inputs[6].ToCharArray()[0];
                s14.S8 = Double.Parse(inputs[7]);
                s14.S9 = Double.Parse(inputs[8]);
                s14.S10 = Double.Parse(inputs[9]);
                s14.S11 = Double.Parse(inputs[10]);
                s14.S12 = Double.Parse(inputs[11]);
                s14.S13 = inputs[12];
                s14.S14 = Double.Parse(inputs[13]);
                s14.S15 = Double.Parse(inputs[14]);
                s14.S16 = Double.Parse(inputs[15]);
                s14.S17 = char.Parse(inputs[16]);
                s14.S18 = Int32.Parse(inputs[17]);
                s14.S19 = Int32.Parse(inputs[18]);
                s14.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134SRExcrew")
            {
                s15 = new C134SRExcrew_Model(ipath);
                s15.S2 = Int32.Parse(inputs[1]);
                s15.S3 = Int32.Parse(inputs[2]);
                s15.S4 = Double.Parse(inputs[3]);
                s15.S5 = Double.Parse(inputs[4]);
                s15.S6 = Double.Parse(inputs[5]);
                s15.S7 = inputs[6].ToCharArray()[0];
                s15.S8 = Double.Parse(inputs[7]);
                s15.S9 = Double.Parse(inputs[8]);
                s15.S10 = Double.Parse(inputs[9]);
                s15.S11 = Double.Parse(inputs[10]);
                s15.S12 = Double.Parse(inputs[11]);
                s15.S13 = inputs[12];
                s15.S14 = Double.Parse(inputs[13]);
                s15.S15 = Double.Parse(inputs[14]);
                s15.S16 = Double.Parse(inputs[15]);
                s15.S17 = char.Parse(inputs[16]);
                s15.S18 = Int32.Parse(inputs[17]);
                s15.S19 = Int32.Parse(inputs[18]);
                s15.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134SWcrew")
            {
                s16 = new C134SWcrew_Model(ipath);
                s16.S2 = Int32.Parse(inputs[1]);
                s16.S3 = Int32.Parse(inputs[2]);
                s16.S4 = Double.Parse(inputs[3]);
                s16.S5 = Double.Parse(inputs[4]);
                s16.S6 = Double.Parse(inputs[5]);
                s16.S7 = inputs[6].ToCharArray()[0];
                s16.S8 = Double.Parse(inputs[7]);
                s16.S9 = Double.Parse(inputs[8]);
                s16.S10 = Double.Parse(inputs[9]);
                s16.S11 = Double.Parse(inputs[10]);
                s16.S12 = Double.Parse(inputs[11]);
                s16.S13 = inputs[12];
                s16.S14 = Double.Parse(inputs[13]);
                s16.S15 = Double.Parse(inputs[14]);
                s16.S16 = Double.Parse(inputs[15]);
                s16.S17 = char.Parse(inputs[16]);
                s16.S18 = Int32.Parse(inputs[17]);
                s16.S19 = Int32.Parse(inputs[18]);
                s16.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "C134SWExcrew")
            {
                s17 = new C134SWExcrew_Model(ipath);
                s17.S2 = Int32.Parse(inputs[1]);
                s17.S3 = Int32.Parse(inputs[2]);
                s17.S4 = Double.Parse(inputs[3]);
                s17.S5 = Double.Parse(inputs[4]);
                s17.S6 = Double.Parse(inputs[5]);
                s17.S7 = inputs[6].ToCharArray()[0];
                s17.S8 = Double.Parse(inputs[7]);
                s17.S9 = Double.Parse(inputs[8]);
                s17.S10 = Double.Parse(inputs[9]);
                s17.S11 = Double.Parse(inputs[10]);
                s17.S12 = Double.Parse(inputs[11]);
                s17.S13 = inputs[12];
                s17.S14 = Double.Parse(inputs[13]);
                s17.S15 = Double.Parse(inputs[14]);
                s17.S16 = Double.Parse(inputs[15]);
                s17.S17 = char.Parse(inputs[16]);
                s17.S18 = Int32.Parse(inputs[17]);
                s17.S19 = Int32.Parse(inputs[18]);
                s17.S20 = Int32.Parse(inputs[19]);
            }


            else if (_GlobalScrewType == "SW3Lcrew")
            {
                t18 = new SW3Lcrew_Model(ipath);
                t18.S2 = Int32.Parse(inputs[1]);
                t18.S3 = Int32.Parse(inputs[2]);
                t18.S4 = Double.Parse(inputs[3]);
                t18.S5 = Double.Parse(inputs[4]);
                t18.S6 = Double.Parse(inputs[5]);
                t18.S7 = inputs[6].ToCharArray()[0];
                t18.S8 = Double.Parse(inputs[7]);
                t18.S9 = Double.Parse(inputs[8]);
                t18.S10 = Double.Parse(inputs[9]);
                t18.S11 = Double.Parse(inputs[10]);
                t18.S12 = Double.Parse(inputs[11]);
                t18.S13 = inputs[12];
                t18.S14 = Double.Parse(inputs[13]);
                t18.S15 = Double.Parse(inputs[14]);
                t18.S16 = Double.Parse(inputs[15]);
                t18.S17 = char.Parse(inputs[16]);
                t18.S18 = Int32.Parse(inputs[17]);
                t18.S19 = Int32.Parse(inputs[18]);
                t18.S20 = Int32.Parse(inputs[19]);

            }
            else if (_GlobalScrewType == "SW3Hcrew")
            {
                t19 = new SW3Hcrew_Model(ipath);
                t19.S2 = Int32.Parse(inputs[1]);
                t19.S3 = Int32.Parse(inputs[2]);
                t19.S4 = Double.Parse(inputs[3]);
                t19.S5 = Double.Parse(inputs[4]);
                t19.S6 = Double.Parse(inputs[5]);
                t19.S7 = inputs[6].ToCharArray()[0];
                t19.S8 = Double.Parse(inputs[7]);
                t19.S9 = Double.Parse(inputs[8]);
                t19.S10 = Double.Parse(inputs[9]);
                t19.S11 = Double.Parse(inputs[10]);
                t19.S12 = Double.Parse(inputs[11]);
                t19.S13 = inputs[12];
                t19.S14 = Double.Parse(inputs[13]);
                t19.S15 = Double.Parse(inputs[14]);
                t19.S16 = Double.Parse(inputs[15]);
                t19.S17 = char.Parse(inputs[16]);
                t19.S18 = Int32.Parse(inputs[17]);
                t19.S19 = Int32.Parse(inputs[18]);
                t19.S20 = Int32.Parse(inputs[19]);
            }

            else if (_GlobalScrewType == "SPcrew")
            {
                // The piston series skip inputs[15] and inputs[16] (S16 and S17). SPScrew and
                // SPTScrew also skip inputs[19], while SP, SPM and SB set S20.
                s18 = new SPcrew_Model(ipath);
                s18.S2 = Int32.Parse(inputs[1]);
                s18.S3 = Int32.Parse(inputs[2]);
                s18.S4 = Double.Parse(inputs[3]);
                s18.S5 = Double.Parse(inputs[4]);
                s18.S6 = Double.Parse(inputs[5]);
                s18.S7 = inputs[6].ToCharArray()[0];
                s18.S8 = Double.Parse(inputs[7]);
                s18.S9 = Double.Parse(inputs[8]);
                s18.S10 = Double.Parse(inputs[9]);
                s18.S11 = Double.Parse(inputs[10]);
                s18.S12 = Double.Parse(inputs[11]);
                s18.S13 = inputs[12];
                s18.S14 = Double.Parse(inputs[13]);
                s18.S15 = Double.Parse(inputs[14]);
                s18.S18 = Int32.Parse(inputs[17]);
                s18.S19 = Int32.Parse(inputs[18]);
                s18.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SPScrew")
            {
                s19 = new SPScrew_Model(ipath);
                s19.S2 = Int32.Parse(inputs[1]);
                s19.S3 = Int32.Parse(inputs[2]);
                s19.S4 = Double.Parse(inputs[3]);
                s19.S5 = Double.Parse(inputs[4]);
                s19.S6 = Double.Parse(inputs[5]);
                s19.S7 = inputs[6].ToCharArray()[0];
                s19.S8 = Double.Parse(inputs[7]);
                s19.S9 = Double.Parse(inputs[8]);
                s19.S10 = Double.Parse(inputs[9]);
                s19.S11 = Double.Parse(inputs[10]);
                s19.S12 = Double.Parse(inputs[11]);
                s19.S13 = inputs[12];
                s19.S14 = Double.Parse(inputs[13]);
                s19.S15 = Double.Parse(inputs[14]);
                s19.S18 = Int32.Parse(inputs[17]);
                s19.S19 = Int32.Parse(inputs[18]);

            }
            else if (_GlobalScrewType == "SPMcrew")
            {
                s22 = new SPMcrew_Model(ipath);
                s22.S2 = Int32.Parse(inputs[1]);
                s22.S3 = Int32.Parse(inputs[2]);
                s22.S4 = Double.Parse(inputs[3]);
                s22.S5 = Double.Parse(inputs[4]);
                s22.S6 = Double.Parse(inputs[5]);
                s22.S7 = inputs[6].ToCharArray()[0];
                s22.S8 = Double.Parse(inputs[7]);
                s22.S9 = Double.Parse(inputs[8]);
                s22.S10 = Double.Parse(inputs[9]);
                s22.S11 = Double.Parse(inputs[10]);
                s22.S12 = Double.Parse(inputs[11]);
                s22.S13 = inputs[12];
                s22.S14 = Double.Parse(inputs[13]);
                s22.S15 = Double.Parse(inputs[14]);
                s22.S18 = Int32.Parse(inputs[17]);
                s22.S19 = Int32.Parse(inputs[18]);
                s22.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SBcrew")
            {
                s21 = new SBcrew_Model(ipath);
                s21.S2 = Int32.Parse(inputs[1]);
                s21.S3 = Int32.Parse(inputs[2]);
                s21.S4 = Double.Parse(inputs[3]);
                s21.S5 = Double.Parse(inputs[4]);
                s21.S6 = Double.Parse(inputs[5]);
                s21.S7 = inputs[6].ToCharArray()[0];
                s21.S8 = Double.Parse(inputs[7]);
                s21.S9 = Double.Parse(inputs[8]);
                s21.S10 = Double.Parse(inputs[9]);
                s21.S11 = Double.Parse(inputs[10]);
                s21.S12 = Double.Parse(inputs[11]);
                s21.S13 = inputs[12];
                s21.S14 = Double.Parse(inputs[13]);
                s21.S15 = Double.Parse(inputs[14]);
                s21.S18 = Int32.Parse(inputs[17]);
                s21.S19 = Int32.Parse(inputs[18]);
                s21.S20 = Int32.Parse(inputs[19]);
            }
            else if (_GlobalScrewType == "SPTScrew")
            {
                s20 = new SPTScrew_Model(ipath);
                s20.S2 = Int32.Parse(inputs[1]);
                s20.S3 = Int32.Parse(inputs[2]);
                s20.S4 = Double.Parse(inputs[3]);
                s20.S5 = Double.Parse(inputs[4]);
                s20.S6 = Double.Parse(inputs[5]);
                s20.S7 = inputs[6].ToCharArray()[0];
                s20.S8 = Double.Parse(inputs[7]);
                s20.S9 = Double.Parse(inputs[8]);
                s20.S10 = Double.Parse(inputs[9]);
                s20.S11 = Double.Parse(inputs[10]);
                s20.S12 = Double.Parse(inputs[11]);
                s20.S13 = inputs[12];
                s20.S14 = Double.Parse(inputs[13]);
                s20.S15 = Double.Parse(inputs[14]);
                s20.S18 = Int32.Parse(inputs[17]);
                s20.S19 = Int32.Parse(inputs[18]);

            }
            #endregion

            // 3 means no qualifying model. Only a break in the loop below changes it.
            int rtnvale = 3;
            //多机型同时计算判断
            string outProname = "";
            // Starts at 2 to skip the fixed itemContainer1 and BtAllType entries.
            for (int i = 2; i < bar1.Items.Count; i++)
            {
                if (bar1.Items[i] is ButtonItem)
                {
                    ButtonItem BitemB = (ButtonItem)bar1.Items[i];
                    outProname = "";
                    // The series prefix rebuilds the full model name from the stripped caption.
                    // For example, SPScrew with caption "12" gives "SPS12", and C134SLcrew with
                    // "50" gives "134-S(L)-50". A series with no branch leaves just the caption.
                    if (_GlobalScrewType == "SPcrew")
                    {
                        outProname = "SP";

                    }
                    else if (_GlobalScrewType == "SPScrew")
                    {
                        outProname = "SPS";

                    }
                    else if (_GlobalScrewType == "SPMcrew")
                    {
                        outProname = "SPM";
                    }
                    else if (_GlobalScrewType == "SBcrew")
                    {
                        outProname = "SB-";
                    }
                    else if (_GlobalScrewType == "SW5LCrew")
                    {
                        outProname = "SW5L";
                    }
                    else if (_GlobalScrewType == "SPTScrew")
                    {
                        outProname = "SPT";
                    }



                    else if (_GlobalScrewType == "SRCScrew")
                    {
                        outProname = "SRC-S-";
                    }
                    else if (_GlobalScrewType == "SRCSZHcrew")
                    {
                        outProname = "SRC-S-";
                    }
                    else if (_GlobalScrewType == "SRCSZLcrew")
                    {
                        outProname = "SRC-S-";
                    }
                    else if (_GlobalScrewType == "SRCSExcrew")
                    {
                        outProname = "SRC-S-";
                    }
                    else if (_GlobalScrewType == "SRCSWcrew")
                    {
                        outProname = "SRC-S(W)-";
                    }
                    else if (_GlobalScrewType == "SRCSWExcrew")
                    {
                        outProname = "SRC-S(W)-";
                    }
                    else if (_GlobalScrewType == "C134Screw")
                    {
                        outProname = "134-S-";
                    }
                    else if (_GlobalScrewType == "C134SExcrew")
                    {
                        outProname = "134-S-";
                    }
                    else if (_GlobalScrewType == "C134SLcrew")
                    {
                        outProname = "134-S(L)-";
                    }
                    else if (_GlobalScrewType == "C134SLExcrew")
                    {
                        outProname = "134-S(L)-";
                    }
                    else if (_GlobalScrewType == "C134SRcrew")
                    {
                        outProname = "134-S(R)-";
                    }
                    else if (_GlobalScrewType == "C134SRExcrew")
                    {
                        outProname = "134-S(R)-";
                    }
                    else if (_GlobalScrewType == "C134SWcrew")
                    {
                        outProname = "134-S(W)-";
                    }
                    else if (_GlobalScrewType == "C134SWExcrew")
                    {
                        outProname = "134-S(W)-";
                    }
                    else if (_GlobalScrewType == "SW3Lcrew")
                    {
                        outProname = "SW3L";
                    }
                    else if (_GlobalScrewType == "SW3Hcrew")
                    {
                        outProname = "SW3H";
                    }

                    outProname = outProname + BitemB.Text;
                    // Captions equal to the all-models caption in Chinese, English or Russian are
                    // never computed.
                    if (!BitemB.Text.Equals("全部") &&
                        !BitemB.Text.Equals("All") &&
                        !BitemB.Text.Equals("Все в порядке"))
                    {
                        if (_GlobalScrewType == "SW5LCrew")
                        {
                            s3.S1 = outProname;
                            // getAllOutIndexs computes the outputs for model S1 in the current
                            // path. Any Chinese tip text stops the whole search with result 2,
                            // before J5 is compared.
                            s3.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s3.J5;
                            if (s3.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SRCScrew")
                        {
                            //增:去掉R290机型
                            if ((s4.S13.ToUpper().IndexOf("R290") > -1) && (FlowNO.isInDeviceListForR290Realize(outProname) == 0)) continue;

                            // The R290 filter above skips a candidate when the refrigerant in S13
                            // contains R290 in any letter case and
                            // FlowNO.isInDeviceListForR290Realize returns 0 for it. SRCSExcrew and
                            // SPcrew use the same filter.
                            s4.S1 = outProname;
                            s4.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s4.J5;
                            if (s4.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SRCSZHcrew")
                        {
                            s5.S1 = outProname;
                            s5.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s5.J5;
                            if (s5.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SRCSZLcrew")
                        {
                            s6.S1 = outProname;
                            s6.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s6.J5;
                            if (s6.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SRCSExcrew")
                        {
                            //暂时去掉R290机型
                            if ((s7.S13.ToUpper().IndexOf("R290") > -1) && (FlowNO.isInDeviceListForR290Realize(outProname) == 0)) continue;
                            s7.S1 = outProname;
                            s7.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s7.J5;
                            if (s7.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SRCSWcrew")
                        {
                            s8.S1 = outProname;
                            s8.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s8.J5;
                            if (s8.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SRCSWExcrew")
                        {
                            s9.S1 = outProname;
                            s9.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s9.J5;
                            if (s9.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134Screw")
                        {
                            s10.S1 = outProname;
                            s10.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s10.J5;
                            if (s10.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134SExcrew")
                        {
                            s11.S1 = outProname;
                            s11.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s11.J5;
                            if (s11.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134SLcrew")
                        {
                            s12.S1 = outProname;
                            s12.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s12.J5;
                            if (s12.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134SLExcrew")
                        {
                            s13.S1 = outProname;
                            s13.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s13.J5;
                            if (s13.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134SRcrew")
                        {
                            s14.S1 = outProname;
                            s14.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s14.J5;
                            if (s14.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134SRExcrew")
                        {
                            s15.S1 = outProname;
                            s15.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s15.J5;
                            if (s15.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134SWcrew")
                        {
                            s16.S1 = outProname;
                            s16.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s16.J5;
                            if (s16.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "C134SWExcrew")
                        {
                            s17.S1 = outProname;
                            s17.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s17.J5;
                            if (s17.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SW3Lcrew")
                        {
                            t18.S1 = outProname;
                            t18.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = t18.J5;
                            if (t18.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SW3Hcrew")
                        {
                            t19.S1 = outProname;
                            t19.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = t19.J5;
                            if (t19.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SPcrew")
                        {
                            //暂时去掉R290机型
                            if ((s18.S13.ToUpper().IndexOf("R290") > -1) && (FlowNO.isInDeviceListForR290Realize(outProname) == 0)) continue;

                            s18.S1 = outProname;
                            s18.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s18.J5;
                            if (s18.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SPScrew")
                        {
                            s19.S1 = outProname;
                            s19.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s19.J5;
                            if (s19.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }

                        else if (_GlobalScrewType == "SPMcrew")
                        {
                            s22.S1 = outProname;
                            s22.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s22.J5;
                            if (s22.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SBcrew")
                        {
                            s21.S1 = outProname;
                            s21.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s21.J5;
                            if (s21.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }
                        else if (_GlobalScrewType == "SPTScrew")
                        {
                            s20.S1 = outProname;
                            s20.getAllOutIndexs(FileOperate.getCurPath());
                            MinFlow = s20.J5;
                            if (s20.strTipsChinese.Length > 0)
                            {
                                rtnvale = 2;
                                break;
                            }
                        }

                        // The first candidate that meets the threshold wins. With threshold 190,
                        // J5 values 150, 185 and 210 select the third, and later buttons are not
                        // computed.
                        if (MinFlow >= dd)
                        {
                            Pronames = outProname;
                            rtnvale = 1;
                            break;
                        }
                    }
                }
            }

            // Activates the first button whose caption occurs in Pronames after position 0; for
            // example, "SPS12" contains "12" at index 3. This runs for every result, so results 2
            // and 3 re-activate the model named in inputs[0].
            for (int i = 0; i < bar1.Items.Count; i++)
            {
                if (bar1.Items[i] is ButtonItem)
                {
                    ButtonItem BitemB = (ButtonItem)bar1.Items[i];
                    // IndexOf > 0 requires the caption to follow a prefix. A caption found only at
                    // the very start does not match.
                    if (Pronames.IndexOf(BitemB.Text) > 0)
                    {
                        EventArgs e = new EventArgs();
                        buttonItem_Click(BitemB, e);
                        break;
                    }
                }
            }
            return rtnvale;
        }
        #region 切换语言
        /// <summary>
        /// 语言转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comLang_Click(object sender, EventArgs e)
        {
            // Handles comLang's SelectedIndexChanged. The selected display text goes to
            // ChangeLanguage; for example, "русский язык" switches to the Russia key. UserMain
            // then refreshes its own text if it has registered a delegate.
            string selText = ((DevExpress.XtraEditors.ComboBoxEdit)comLang).Text;

            ChangeLanguage(selText);
            if (UserMain.ChangeLangDelegate != null)
            {
                UserMain.ChangeLangDelegate();
            }
        }

        #endregion

        /// <summary>
        /// 单击批量计算对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchComp_Click(object sender, EventArgs e)
        {

            // Forwards to UserMain's batch handler with null arguments. Nothing happens while no
            // model view exists.
            if (um != null)
            {
                um.btnBatchComp_Click(null, null);
            }
        }

        private void comUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves a new unit choice to /root/Unit/curset in GlobalConfig.xml. iUnitOption is
            // updated and the display redrawn only when the write reports success, so a failed
            // write leaves the old unit in effect while comUnit shows the new item. Choosing the
            // current option does nothing.
            int selindex = comUnit.SelectedIndex;

            if (selindex != iUnitOption)
            {
                string ipath = FileOperate.getFilePath("\\resources\\GlobalConfig.xml"); //全局配置文件

                try
                {
                    xmlFileReader xfr = new xmlFileReader();
                    xfr.xfInit(ipath);
                    bool rtnmark = xfr.setInnerValue("/root/Unit/curset", selindex.ToString());
                    if (rtnmark)
                    {
                        iUnitOption = selindex;
                        // Exceptions from the redraw, including a delegate that is still null, are
                        // swallowed by the catch below.
                        ChangeAllUnitRealiz();
                    }
                }
                catch (Exception ex) { }

            }
        }



    }


}
