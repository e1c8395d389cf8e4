/*
 * Runs the main window's startup and language handling for a compressor selection tool. On load it
 * first shows the category dialog; only after OK does it start a splash window on its own thread,
 * read the saved language and unit choices from GlobalConfig.xml, build the product tree and the
 * cascading level combo boxes from it, and then close the splash by marshalling to the splash
 * thread. The level combos read nodes of treeView1 by position, so the order of nodes built in
 * createTreeview must match the order of items in cbeLevel1. A language change sets
 * ILanguageSelect to 1 while lists are rebuilt, and it also repoints the shared INI reader that
 * translates labels and combo items. LoadVerification checks the registration file, the rollback
 * timestamps and the licence period, and closes the form when any of these fails.
 */
using System;
using System.IO;

using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraEditors.Controls;
using ValdeVel.Common;
using System.Collections.Generic;
using SyneMex.Common;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : System.Windows.Forms.Form
    {

        #region 属性
        /// <summary>
        /// Static, so every instance and every static helper such as ChangeLanguageForComboBoxEdit
        /// sees the same value; Load and ChangeLanguage also write the backing field languageStatus
        /// directly. The values compared against it across the class are "Chinese", "English",
        /// "Russia", "Italy", "Korean" and "Arabic".
        /// </summary>
        public static string LanguageStatus
        {
            get
            {
                return languageStatus;

            }
            set
            {
                languageStatus = value;
            }
        }

        /// <summary>
        /// A static pass-through to _GlobalScrewType with no validation, shared by all instances.
        /// </summary>
        public static string GlobalScrewType
        {
            get { return _GlobalScrewType; }
            set
            {

                _GlobalScrewType = value;
            }
        }

        public static string Proname
        {
            get { return _Proname; }
            set { _Proname = value; }
        }

        public static string ScrewS13
        {
            get { return _ScrewS13; }
            set { _ScrewS13 = value; }
        }
        #endregion
        #region 局部变量
        /// <summary>
        /// -1 marks "not set yet" for the image index and for the three category levels, before any
        /// selection is copied into them.
        /// </summary>
        private int imgindex = -1;
        public int level1Index = -1;
        public int level2Index = -1;
        public int level3Index = -1;
        #endregion

        /// <summary>
        /// Bitmaps keyed by an integer index; it starts empty when the form is constructed.
        /// </summary>
        private Dictionary<int, System.Drawing.Bitmap> dicImgs = new Dictionary<int, System.Drawing.Bitmap>();

        public MainFrameDranora()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as the body of threadPub. ShowDialog keeps this thread inside a modal message loop
        /// until CloseLoading closes the form, so this thread owns the splash window's handle.
        /// </summary>
        public void Showload()
        {
            frmLoadingPub.ShowDialog();
        }
        /// <summary>
        /// Invoke needs a window handle, and the handle belongs to the splash thread once
        /// ShowDialog runs. While the splash thread is still running, this waits for the handle
        /// to exist before closing.
        /// </summary>
        public void CloseLoadingHandle()
        {
            // The loop exits as soon as the handle exists or the splash thread has ended. If the
            // thread ended before it made a handle, the check below fails and no Invoke is tried,
            // because Invoke on a control with no handle would throw.
            while (frmLoadingPub != null && !frmLoadingPub.IsHandleCreated && threadPub != null && threadPub.IsAlive)
            {
                Thread.Sleep(10);
            }
            if (frmLoadingPub != null && frmLoadingPub.IsHandleCreated)
            {
                CloseFrm closeFrm = new CloseFrm(CloseLoading);
                frmLoadingPub.Invoke(closeFrm);
            }
        }

        /// <summary>
        /// Runs on the splash thread through Invoke. Closing ends ShowDialog, so Showload returns
        /// and that thread finishes. A Thread object cannot be started twice, so threadPub is
        /// replaced with a fresh, unstarted thread over the same start delegate.
        /// </summary>
        private void CloseLoading()
        {
            if (frmLoadingPub != null)
            {
                frmLoadingPub.Close();
                threadPub = new Thread(startThreadPub);
            }
        }
        /// <summary>
        /// Registers the COM server only when its class key is missing under HKEY_CLASSES_ROOT. Any
        /// exception, such as a registry access error, is swallowed, so startup goes on either way.
        /// </summary>
        private void registerDLL()
        {
            try
            {
                Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\{E794917C-C1C1-4DC5-BE1B-66B0B533BEAC}\\");
                if (rkey == null)
                {
                    // The return code from the registration call is kept in a local and not
                    // checked.
                    int i = DllRegisterServer();  //将Dll系统注册表信息写入注册表系统
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 改变主页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHome_Click(object sender, EventArgs e)
        {
            // The Catetory dialog is created once and reused on later clicks, so it keeps its
            // previous level indices between openings.
            if (frmCatetory == null)
            {
                frmCatetory = new Catetory();
            }
            // The main window stays hidden while the modal dialog is open. Any result other than
            // OK closes the main form instead of showing it again.
            this.Hide();
            System.Windows.Forms.DialogResult result = frmCatetory.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The three level indices from the dialog are applied first; the call with no
                // arguments then runs with them in place, in the same order used at the end of the
                // Load handler.
                SelCatetory(frmCatetory.level1Index, frmCatetory.level2Index, frmCatetory.level3Index);
                SelCatetory();
                this.Show();
            }
            else
            {
                Close();
            }
        }
        /// <summary>
        /// 检测更新
        /// </summary>
        public void init()
        {
           
            // The update check runs before the language flag is set up in GlobalConst.
            ValdeVel.Common.softAutoUpdate.AutoUpdateMianLoad();

            GlobalConst.isEnglish();
        }


        /// <summary>
        /// 主页面加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainFrameDranora_Load(object sender, EventArgs e)
        {


            // iFirstLoad stays 1 for the whole handler and is reset to 0 on the last line, so code
            // reached during startup can tell it apart from later user changes.
            iFirstLoad = 1;
           
            string xmlfile = ValdeVel.Common.FileOperate.getFilePath("\\resources\\GlobalConfig.xml");
            // A new category dialog is shown before anything else loads. Cancelling closes the
            // form and returns before the splash thread or any configuration work starts.
            frmCatetory = new Catetory();

            System.Windows.Forms.DialogResult result = frmCatetory.ShowDialog();
            if (result == DialogResult.OK)
            {
                SelCatetory(frmCatetory.level1Index, frmCatetory.level2Index, frmCatetory.level3Index);
            }
            else
            {
                Close();
                return;
            }

            // The splash form is created here on the UI thread, but ShowDialog runs it on
            // threadPub, which becomes its handle owner. CloseLoadingHandle relies on this.
            startThreadPub = new ThreadStart(Showload);
            threadPub = new Thread(startThreadPub);

            frmLoadingPub = new FrmLoading();
            threadPub.Start();

            ValdeVel.Common.FileOperate.xmlFileDecodeTofile();

                       // flag1 defaults to 1. If the file can't be read or curset isn't an
                       // integer, the exception is swallowed and index 1 is used for the language
                       // combo. For example, curset "0" gives index 0 and "Chinese".
                       int flag1;
            flag1 = 1;
            xmlFileReader xfread;
            string languageInfo;
            try
            {
                xfread = new xmlFileReader();
                xfread.xfInit(xmlfile);
                languageInfo = xfread.getInnerValue("/root/iLangue/curset");
                flag1 = int.Parse(languageInfo);

            }
            catch (Exception e1)
            {

            }
            // This combo index and the saved curset use the same numbering, since
            // comLang_SelectedIndexChanged writes comLang.SelectedIndex back to the same XML node.
            comLang.SelectedIndex = flag1;

            // Only 0, 1 and 2 are mapped here. Any other value leaves languageStatus as it was,
            // while the combo index is still set to that value.
            if (flag1 == 0)
            {
                languageStatus = "Chinese";
            }
            else if (flag1 == 1)
            {
                languageStatus = "English";
            }
            else if (flag1 == 2)
            {
                languageStatus = "Russia";
            }
            this.RowState = "0";

            // isLoadDefaultVal is false while the tree and the level lists are built and is set
            // back to true after them.
            this.isLoadDefaultVal = false;

            // The tree has to exist before typeLev2List runs, because that method reads the
            // children of treeView1.Nodes[cbeLevel1.SelectedIndex]. ILanguageSelect is 0 so the
            // list methods rebuild fully instead of keeping a previous selection.
            createTreeview();
            this.ILanguageSelect = 0;
            typeLev1List();
            typeLev2List();
            this.isLoadDefaultVal = true;

            // The unit choice defaults to 0. Curset "0" keeps 0, any other readable value gives 1,
            // and a read failure leaves 0.
            iUnitOption = 0;
            try
            {
                xfread = new xmlFileReader();
                xfread.xfInit(xmlfile);
                languageInfo = xfread.getInnerValue("/root/Unit/curset");
                if (languageInfo == "0")
                {
                    iUnitOption = 0;              
                }
                else
                {                
                    iUnitOption = 1;
                }

            }
            catch (Exception e1)
            {

            }
            xfread = null;

            comUnit.Properties.Items.Clear();
            // The list is a fixed string, so splitting it always gives two items: index 0 is "SI"
            // and index 1 is "IP", matching iUnitOption.
            string unitInfo = "SI,IP";
            if ((unitInfo.IndexOf(",") > 0))
            {
                string[] sunits = unitInfo.Split(',');
                for (int i = 0; sunits.GetLength(0) > i; i++)
                {
                    comUnit.Properties.Items.Add(sunits[i]);
                }
            }

            comUnit.SelectedIndex = iUnitOption;

            loadUserMain();

            // getDevicesData has to be assigned before SelCatetory runs so that code reached from
            // there can call it.
            ValdeVel.Common.appconfigOpt.getDevices getDevicesDataSDelegate = new appconfigOpt.getDevices(getDevicesDataS);
            getDevicesData = getDevicesDataSDelegate;
            SelCatetory();
            // initFlag becomes 1 just before the splash is closed, once every list and delegate
            // above is in place.
            initFlag = 1;
            CloseLoadingHandle();

            // The title is set after the splash closes, from the application name and version
            // constants.
            this.Text = GlobalConst.AppNameName + " V" + GlobalConst.SOFT_VERSION;

            this.flagAllModels = 1;
            this.ckbShowResult.Checked = false;
            LoadUnitTranslation(2);

            this.iFirstLoad = 0;
        }

        /// <summary>
        /// 核对配置文件是否完整
        /// </summary>
        private void LoadVerification()
        {
            //检查注册码文件
            string filepath = FileOperate.getFilePath("");
            // The registration file is looked for next to the application first. If it isn't
            // there, the path comes from the regfile entry in ProductsConfig.xml, and that path is
            // logged.
            string directory = filepath + "\\\\reg.ini";
            LogBasic.WriteLogFile("row inifile = " + directory);
            if (!File.Exists(directory))
            {
                string xmlfile = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                xmlFileReader xfread = new xmlFileReader();
                xfread.xfInit(xmlfile);
                directory = xfread.getProductAttribute1("/root/regfile", "12", "filename");
                LogBasic.WriteLogFile("row inifile is not Exists. Now read config inifile = " + directory);
                xfread = null;
            }
            string strShowMsg = "";
            int flag = 1;
            
            string strReg = "";
            string strDateRange = "";
            string sDate = "";

            string oldTime = "";
            // Two separate stored timestamps are used: one from a hidden file and one from a
            // setting named CurrentValue. For both, "-1" is treated as "nothing stored yet".
            oldTime = RegisterOp.GetHideFile();
            string newTime = "";
            newTime = RegisterOp.getSetting(null, "CurrentValue", "-1");

            strReg = RegisterOp.GetRegFile(directory);
            // A result of "-1" from GetRegFile is treated as a missing registration file; the form
            // closes and the method returns. If LanguageStatus matches none of the branches,
            // strShowMsg stays empty and an empty message box is shown.
            if (strReg.Equals("-1"))
            {
                if (LanguageStatus == "English")
                {
                    strShowMsg = "The registration code file is not found. Please contact Contoso Cooling Inc.";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strShowMsg = "未找到注册码文件，请联系Contoso Cooling Inc.!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strShowMsg = "Не нашли файл регистрационного кода, пожалуйста, свяжитесь с Contoso Cooling Inc., !";
                }
                else if (LanguageStatus == "Italy")
                {
                    strShowMsg = "Non è stato possibile trovare il file codice d'iscrizione ,contattare Contoso Cooling Inc.";
                }
                else if (LanguageStatus == "Korean")
                {
                    strShowMsg = "???? ??? ?? ?????,?????????? ????? ????!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strShowMsg = "?? ??? ??? ???????? ???? ???????? ????? ??? ?? ???????? ?? ??????!";
                }
                MessageBox.Show(strShowMsg);
                Close();
                return;
            }
            try
            {
                // The registration text must look like "start-end": the part before the first '-'
                // is the start date and the rest is the end date. With no '-', IndexOf returns -1,
                // Substring(0, -1) throws, and the catch shows the format error and closes.
                strDateRange = strReg.Substring(0, strReg.IndexOf("-"));
                sDate = strReg.Substring(strReg.IndexOf("-") + 1);
            }
            catch (Exception exx)
            {
                if (LanguageStatus == "English")
                {
                    strShowMsg = "Registration code file does not conform to the requirements. Please contact Contoso Cooling Inc.";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strShowMsg = "注册码文件不符合要求，请联系Contoso Cooling Inc.!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strShowMsg = "Файл регистрационного кода не соответствует требованиям, пожалуйста, свяжитесь с Contoso Cooling Inc.!";
                }
                else if (LanguageStatus == "Italy")
                {
                    strShowMsg = "Il file codice d'iscrizione non è valido,contattare Contoso Cooling Inc.";
                }
                else if (LanguageStatus == "Korean")
                {
                    strShowMsg = "???? ??? ????? ???? ????,?????????? ????? ????!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strShowMsg = "???? ??? ??? ???????????? ???????? ????? ??? ?? ???????? ?? ??????!";
                }
                MessageBox.Show(strShowMsg);
                Close();
                return;
            }
            string outTime = "";
            DateTime dt = System.DateTime.Now;
            // The timestamp format has second precision, yyyyMMddHHmmss, and the same format is
            // used to parse stored stamps back.
            outTime = dt.ToString("yyyyMMddHHmmss");
            // With no stored stamp, the current time is simply saved. Otherwise a current time
            // earlier than the stored stamp means the clock went back, which sets flag to -1 and
            // leaves the stamp unchanged.
            if (oldTime.Equals("-1"))
            {
                RegisterOp.WriteHideFile(outTime);
            }
            else
            {
                DateTime dt1 = System.DateTime.Now;                
                // dt2 starts one day before now. If the stored stamp can't be parsed, it keeps
                // that value, the comparison passes, and the stamp is overwritten with the current
                // time.
                DateTime dt2 = dt1.AddDays(-1);
                try
                {
                    dt2 = DateTime.ParseExact(oldTime, "yyyyMMddHHmmss", null);
                }
                catch (Exception ed0)
                {

                }
                if (System.DateTime.Compare(System.DateTime.Now, dt2) < 0)
                { //当前时间比上次保存时间要早,进行时间回调
                    flag = -1;
                }
                else
                {
                    RegisterOp.WriteHideFile(outTime);
                }
            }

            // The same rollback check and update as above, applied to the CurrentValue setting.
            // Either store alone is enough to set flag to -1.
            if (newTime.Equals("-1"))
            {
                RegisterOp.WriteSetting(null, "CurrentValue", outTime);
            }
            else
            {

                DateTime dt2 = System.DateTime.Now.AddDays(-1);
                try
                {
                    dt2 = DateTime.ParseExact(newTime, "yyyyMMddHHmmss", null);
                }
                catch (Exception ed)
                {

                }
                if (System.DateTime.Compare(System.DateTime.Now, dt2) < 0)
                { //当前时间比上次保存时间要早,进行时间回调
                    flag = -1;
                }
                else
                {
                    RegisterOp.WriteSetting(null, "CurrentValue", outTime);
                }
            }

            int iDays = 0;
            try
            {
                // Both dates use yyyyMMdd, so each parses to midnight of its day. If either parse
                // fails, the catch leaves iDays at 0 and flag as it was, so the warning below
                // still shows with 0 days.
                DateTime dt2 = DateTime.ParseExact(strDateRange, "yyyyMMdd", null);
                DateTime dt3 = DateTime.ParseExact(sDate, "yyyyMMdd", null);
                TimeSpan ts = dt3 - System.DateTime.Now;
                iDays = ts.Days;
                // A partial day rounds up. For example, an end 3 days and 5 hours away gives
                // ts.Days = 3 and Hours = 5, so iDays becomes 4. Once the end has passed, the
                // components are negative and no day is added.
                if (ts.Hours > 0 || ts.Minutes > 0 || ts.Seconds > 0)
                {
                    iDays = iDays + 1;
                }
                // The licence is valid only strictly between the start date and the end date.
                // Being at or before the start, or at or after the end, sets flag to -1.
                if (System.DateTime.Compare(System.DateTime.Now, dt2) <= 0 || System.DateTime.Compare(System.DateTime.Now, dt3) >= 0)
                {
                    flag = -1;
                }
            }
            catch (Exception ed1) { }

            // flag is -1 after a clock rollback in either store or when outside the date range.
            // The form is closed here but the method goes on, so the days warning below can still
            // run afterwards.
            if (flag == -1)
            {
                if (LanguageStatus == "English")
                {
                    strShowMsg = "The system will automatically quit when it is beyond the service life. Please contact Contoso Cooling Inc.";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strShowMsg = "已超出使用期限，系统将自动退出。请联系Contoso Cooling Inc.!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strShowMsg = " Период использования был превышен, и система автоматически выйдет из программы.  Пожалуйста, свяжитесь с Contoso Cooling Inc.!";
                }
                else if (LanguageStatus == "Italy")
                {
                    strShowMsg = "Time out, il sistema uscirà automaticamente. contattare Contoso Cooling Inc.";
                }
                else if (LanguageStatus == "Korean")
                {
                    strShowMsg = "???? ??? ????? ???? ????,?????????? ????? ????!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strShowMsg = "???? ??? ??? ???????????? ???????? ????? ??? ?? ???????? ?? ??????!";
                }
                MessageBox.Show(strShowMsg);
                Close();
            }

            // The warning fires for 10 remaining days or fewer, and that includes zero or negative
            // counts.
            if (iDays <= 10)
            {
                if (LanguageStatus == "English")
                {
                    strShowMsg = "The system will expire in " + iDays + " days, please contact Contoso Cooling Inc. as soon as possible, thank you!";
                }
                else if (LanguageStatus == "Chinese")
                {
                    strShowMsg = "系统将于" + iDays + "天后过期，请尽快联系Contoso Cooling Inc.，谢谢!";
                }
                else if (LanguageStatus == "Russia")
                {
                    strShowMsg = "Срок действия системы истекает через " + iDays + " . Пожалуйста, свяжитесь с Contoso Cooling Inc. как можно скорее, спасибо!";
                }
                else if (LanguageStatus == "Italy")
                {
                    strShowMsg = "Il sistema A " + iDays + " Giorni Scaduto, rivolgersi a Contoso Cooling Inc., Grazie!";
                }
                else if (LanguageStatus == "Korean")
                {
                    strShowMsg = "??? ? " + iDays + " ? ?? ?? ?? ??? ??? ?? ??, ?????!";
                }
                else if (LanguageStatus == "Arabic")
                {
                    strShowMsg = "??????   ???   ?????   ??? " + iDays + " ????   ? ????   ??????? ?? ???? ??? ????   ??? ??????   ????????   ? ???? ??!";
                }
                MessageBox.Show(strShowMsg);
            }
        }

        #region 把菜单树init到treeview
        /// <summary>
        /// Builds two roots. Root 0 (screw) has four groups, SRC, 134-S, SW and SS5, each with its
        /// own models. Root 1 (piston) has its models directly, with no third level. The position
        /// of each node is what the level combos use, so reordering adds here changes which entry
        /// each combo index selects.
        /// </summary>
        private void createTreeview()
        {
            treeView1.Nodes.Clear();
            System.Windows.Forms.TreeNode node0 = new System.Windows.Forms.TreeNode();
            node0.Tag = "nodeScrewComp";
            // Root texts are Chinese by default and are replaced only for English and Russia.
            // Every other language keeps the Chinese text.
            node0.Text = "螺杆压缩机";
            if (LanguageStatus == "English")
            {
                node0.Text = "Screw compressors";
            }
            else if (LanguageStatus == "Russia")
            {
                node0.Text = "винтовой компрессор";
            }
            node0.SelectedImageIndex = 0;
            node0.ImageIndex = 0;
            treeView1.Nodes.Add(node0);

            // 第二层节点
            System.Windows.Forms.TreeNode node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "nodeSRCcrew";
            node1.Text = "SRC";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            // Groups are reached by fixed indices (Nodes[0].Nodes[0], [1], [2], [3]), so each
            // group must be added before its children that use that index.
            treeView1.Nodes[0].Nodes.Add(node1);

            // 第三层节点



            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SRCScrew";
            node1.Text = "SRC-S";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node1);


            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SRCGScrew";
            node1.Text = "SRC-G";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SRCSHcrew";
            node1.Text = "SRC-S-H";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SRCSZLcrew";
            node1.Text = "SRC-S-ZL";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SRCSExcrew";
            node1.Text = "SRC-S-EX";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SRCSWcrew";
            node1.Text = "SRC-S-W";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SRCSWExcrew";
            node1.Text = "SRC-S-EXW";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            // Tag values are not unique: this tag is used for both the 134-S group and its first
            // child, and the three SS5 children share one tag. Nodes can only be told apart by
            // position or Text.
            node1.Tag = "C134Screw";
            node1.Text = "134-S";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "C134Screw";
            node1.Text = "134-S";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "C134SLcrew";
            node1.Text = "134-S-L";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "C134SRcrew";
            node1.Text = "134-S-R";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "C134SWcrew";
            node1.Text = "134-S-W";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "nodeSWcrew";
            node1.Text = "SW";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SW3Lcrew";
            node1.Text = "SW3L";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[2].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SW3Hcrew";
            node1.Text = "SW3H";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[2].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SW5LCrew";
            node1.Text = "SW5L";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[2].Nodes.Add(node1);



            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "nodeSS5crew";
            node1.Text = "SS5";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SS5Crew";
            node1.Text = "SS5F";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[3].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SS5Crew";
            node1.Text = "SS5H";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[3].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SS5Crew";
            node1.Text = "SS5W";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[0].Nodes[3].Nodes.Add(node1);

            node0 = new System.Windows.Forms.TreeNode();
            node0.Tag = "nodePistonComp";
            node0.Text = "活塞压缩机";
            if (LanguageStatus == "English")
            {
                node0.Text = "Piston compressors";
            }
            else if (LanguageStatus == "Russia")
            {
                node0.Text = "поршневой компрессор";
            }
            // Only the piston root uses image index 1; every other node uses 0.
            node0.SelectedImageIndex = 1;
            node0.ImageIndex = 1;
            treeView1.Nodes.Add(node0);


            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SPcrew";
            node1.Text = "SP";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SPMcrew";
            node1.Text = "SPM";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SBcrew";
            node1.Text = "SBC";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SPScrew";
            node1.Text = "SPS";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SPTScrew";
            node1.Text = "SPT";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node1);

            node1 = new System.Windows.Forms.TreeNode();
            node1.Tag = "SPC4Crew";
            node1.Text = "SPC4";
            node1.SelectedImageIndex = 0;
            node1.ImageIndex = 0;
            treeView1.Nodes[1].Nodes.Add(node1);

            treeView1.Nodes[0].Nodes[0].Collapse();
            treeView1.Nodes[0].Nodes[1].Collapse();
            treeView1.Nodes[0].Nodes[2].Collapse();
        }
        #endregion

        #region 基本树形菜单list函数
        /// <summary>
        /// During a language switch (ILanguageSelect 1), the current level-1 selection is read
        /// before the items are cleared and restored after the translated items are added.
        /// Otherwise nothing is selected here unless the saved index was -1, which then selects
        /// item 0.
        /// </summary>
        private void typeLev1List()
        {
            int iIndex = 0;
            if (this.ILanguageSelect == 1)
            {
                iIndex = cbeLevel1.SelectedIndex;
            }
            cbeLevel1.Properties.Items.Clear();
            string strT = "";

            // The item order has to match the root order in createTreeview (screw at 0, piston at
            // 1), because typeLev2List uses this combo's index as a root index.
            strT = "螺杆压缩机";
            if (LanguageStatus == "English")
            {
                strT = "Screw compressors";
            }
            else if (LanguageStatus == "Russia")
            {
                strT = "винтовой компрессор";
            }
            cbeLevel1.Properties.Items.Add(strT);
            strT =  "活塞压缩机";
            if (LanguageStatus == "English")
            {
                strT = "Piston compressors";
            }
            else if (LanguageStatus == "Russia")
            {
                strT = "поршневой компрессор";
            }
            cbeLevel1.Properties.Items.Add(strT);

            if (this.ILanguageSelect == 1)
            {
                cbeLevel1.SelectedIndex = iIndex;
            }
           
            
            if (iIndex == -1)
            {
                cbeLevel1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// This is skipped during a language switch so the level-2 selection is not reset.
        /// Otherwise it lists the children of the root chosen in cbeLevel1 and selects the first
        /// one.
        /// </summary>
        private void typeLev2List()
        {
            if (this.ILanguageSelect == 1)
            {
                return;
            }
            cbeLevel2.Properties.Items.Clear();
            string strT = "";

            for (int i = 0; i < treeView1.Nodes[this.cbeLevel1.SelectedIndex].Nodes.Count; i++)
            {
                strT = treeView1.Nodes[this.cbeLevel1.SelectedIndex].Nodes[i].Text;
                cbeLevel2.Properties.Items.Add(strT);
            }
            
           
            cbeLevel2.SelectedIndex = 0;
        }

        /// <summary>
        /// This is also skipped during a language switch. It lists the children of the chosen group
        /// and throws if cbeLevel1 or cbeLevel2 has no selection, because index -1 is not valid for
        /// the node collections.
        /// </summary>
        private void typeLev3List()
        {
            if (this.ILanguageSelect == 1)
            {
                return;
            }
            cbeLevel3.Properties.Items.Clear();
            string strT = "";

            for (int i = 0; i < treeView1.Nodes[this.cbeLevel1.SelectedIndex].Nodes[this.cbeLevel2.SelectedIndex].Nodes.Count; i++)
            {
                strT = treeView1.Nodes[this.cbeLevel1.SelectedIndex].Nodes[this.cbeLevel2.SelectedIndex].Nodes[i].Text;
                cbeLevel3.Properties.Items.Add(strT);
            }
            
            
            // Passing through index 1 makes the final assignment to 0 a real change, so
            // selection-change handling runs for item 0 even when 0 was already selected.
            cbeLevel3.SelectedIndex = 1;
            cbeLevel3.SelectedIndex = 0;
        }
    
        #endregion
        #region 控件变更事件
     
        private void comLang_SelectedIndexChanged(object sender, EventArgs e)
        {

            // ILanguageSelect is 1 only while the language is being applied, so typeLev1List keeps
            // its selection and the level-2 and level-3 lists are left alone. It is set back to 0
            // before the selection is saved.
            this.ILanguageSelect = 1;
            string strLanguage = this.comLang.Text;

            ChangeLanguage(strLanguage);

            // The delegate is optional; when set, it lets UserMain retranslate itself after the
            // INI reader has been repointed by ChangeLanguage.
            if (UserMain.ChangeLangDelegate != null)
            {
                UserMain.ChangeLangDelegate();
            }
            this.ILanguageSelect = 0;
            if (this.um != null)
            {
                // These two labels are read by their control names from the newly selected INI
                // section, passing a Chinese text as the second argument.
                um.lblQdmx.Text = SyneMex.Common.IniFileReader.Reader(this.um.lblQdmx.Name, "配置清单明细");
                um.lblDxsxs.Text = SyneMex.Common.IniFileReader.Reader(this.um.lblDxsxs.Name, "多项式系数");
            }
            // The selected index is written back to the same node that MainFrameDranora_Load
            // reads, so the choice is restored at next start. Write failures are swallowed.
            int flag1 = this.comLang.SelectedIndex;
            string xmlfile = FileOperate.getFilePath("\\resources\\GlobalConfig.xml");
            try
            {                
                xmlFileReader xfread = new xmlFileReader();
                xfread.xfInit(xmlfile);
                bool rtn = xfread.setInnerValue("/root/iLangue/curset", flag1.ToString());

            }
            catch (Exception e1)
            {

            }
        }
        #endregion

        #region ChangeLanguage将界面语言转换为选定的语言
        /// <summary>
        /// Maps a language display name to the internal key. An empty or null name becomes Chinese,
        /// and an unrecognised name is used trimmed and as it is. For example, "русский язык" gives
        /// "Russia", the INI section "Russia" and the file resources\language\Russia.ini.
        /// </summary>
        public void ChangeLanguage(string strLanguage)
        {
            string language = "";
            if (strLanguage == null || strLanguage.Trim().Equals(""))
            {
                strLanguage = "中文";
            }
            language = strLanguage.Trim();
            if (strLanguage.Trim().Equals("English"))
            {
                language = "English";
            }
            else if (strLanguage.Trim().Equals("中文"))
            {
                language = "Chinese";
            }
            else if (strLanguage.Trim().Equals("русский язык"))            {

                language = "Russia";
            }
            else if (strLanguage.Trim().Equals("Italiano"))
            {
                language = "Italy";
            }
            else if (strLanguage.Trim().Equals("한글"))
            {
                language = "Korean";
            }
            else if (strLanguage.Trim().Equals("아랍어/왼쪽켜기"))
            {
                language = "Arabic";
                
            }
            languageStatus = language;
            
            // Section and IniPath are static on the reader, so every later Reader call, including
            // those in ChangeLanguageForComboBoxEdit, uses this language until it changes again.
            SyneMex.Common.IniFileReader.Section = language;
            SyneMex.Common.IniFileReader.IniPath = getFilePath("\\resources\\language\\" + language + ".ini");
            // typeLev1List has to run after languageStatus is updated, because it picks its texts
            // from that value.
            typeLev1List();
            ChangeLanguageForAllControls();
        }

        /// <summary>
        /// Walks the form's top-level controls and one level into each Panel or PanelControl;
        /// anything deeper is left to the per-type methods. Labels whose names end in "Unit" inside
        /// panels are skipped, but top-level labels are always translated. The result table is
        /// translated last.
        /// </summary>
        public void ChangeLanguageForAllControls()
        {
            foreach (Control c in Controls)
            {
                if (c is Panel || c is DevExpress.XtraEditors.PanelControl)
                {
                    foreach (Control c2 in c.Controls)
                    {
                        if (c2 is Label)
                        {
                            if (!c2.Name.EndsWith("Unit"))
                            {
                                Label lb1 = (Label)c2;
                                ChangeLanguageForLabel(lb1);
                            }
                        }
                        else if (c2 is Button)
                        {
                            Button bu1 = (Button)c2;
                            ChangeLanguageForButton(bu1);
                        }
                        else if (c2 is Panel)
                        {
                            Panel p1 = (Panel)c2;
                            ChangeLanguageForPanel(p1);
                        }
                        else if (c2 is DevComponents.DotNetBar.TabControl)
                        {
                            DevComponents.DotNetBar.TabControl t1 = (DevComponents.DotNetBar.TabControl)c2;
                            ChangeLanguageForDotNetBarTabPage(t1);
                        }
                        else if (c2 is UserMain)
                        {
                            UserMain t1 = (UserMain)c2;
                            ChangeLanguageForUserMain(t1);
                        }
                        else if (c2 is DevExpress.XtraEditors.PanelControl)
                        {
                            DevExpress.XtraEditors.PanelControl p1 = (DevExpress.XtraEditors.PanelControl)c2;
                            ChangeLanguageForPanelControl(p1);
                        }

                    }
                }
                else if (c is Label)
                {
                    Label lb4 = (Label)c;
                    ChangeLanguageForLabel(lb4);
                }

            }

            ChangeLanguageForResultTable();
        }

        /// <summary>
        /// Static, so it has no access to instance controls; the caller passes in the combo.
        /// Russian gets a Latin and Cyrillic font, and every other language gets the Chinese font.
        /// </summary>
        public static void ChangeLanguageForComboBoxEdit(DevExpress.XtraEditors.ComboBoxEdit cbe)
        {

            if (LanguageStatus.Equals("Russia"))
            {
                cbe.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular);
            }
            else
            {
                cbe.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
            }

            // For each of the three named combos, the items are rebuilt from the current INI
            // section as a comma-separated list. The second argument to Reader is the Chinese
            // list. The previous SelectedIndex is then put back, so the selection keeps its
            // position while its text changes language.
            if (cbe.Name == "OSScrewS20")
            {
                int cb = cbe.SelectedIndex;
                cbe.Properties.Items.Clear();
                string result;
                result = SyneMex.Common.IniFileReader.Reader(cbe.Name, "亚临界,超临界");
                //为下面的选择赋值
                string[] x1 = result.Split(',');

                for (int i = 0; i < x1.Length; i++)
                {
                    cbe.Properties.Items.Add(x1[i]);
                }
                cbe.SelectedIndex = cb;                
            }

            else if (cbe.Name == "OSScrewS161")
            {
                int cb = cbe.SelectedIndex;
                cbe.Properties.Items.Clear();
                string result;
                result = SyneMex.Common.IniFileReader.Reader(cbe.Name, "自动,温度");
                //为下面的选择赋值
                string[] x1 = result.Split(',');

                for (int i = 0; i < x1.Length; i++)
                {
                    cbe.Properties.Items.Add(x1[i]);
                }

                cbe.SelectedIndex = cb;
            }

            else if (cbe.Name == "OSScrewS201")
            {
                int cb = cbe.SelectedIndex;
                cbe.Properties.Items.Clear();
                string result;
                // Same rebuild as above, with the two temperature options in a fixed order.
                result = SyneMex.Common.IniFileReader.Reader(cbe.Name, "露点温度,平均温度");
                //为下面的选择赋值
                string[] x1 = result.Split(',');

                for (int i = 0; i < x1.Length; i++)
                {
                    cbe.Properties.Items.Add(x1[i]);
                }
                cbe.SelectedIndex = cb;
            }
        }
        #endregion

    }
}
