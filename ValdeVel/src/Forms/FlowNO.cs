/*
 * A panel of labelled DevExpress text, combo and check inputs, plus pictures, buttons and an alarm
 * box, with the code that guards and checks what the user types. Numeric fields send each
 * keystroke through their KeyPress handlers into isNumKey. isNumKey drops characters that cannot
 * belong to a number and then calls setCaculateButton(1). Finished text is checked with IsNumeric
 * or IsDouble, and showErrorMessage reports bad input in the language held by
 * NewForm.LanguageStatus. The constructor publishes five instance methods through static
 * delegates, so other code can reach the most recently built panel without holding a reference to
 * it.
 */
namespace ValdeVel.Forms
{
    using DevComponents.DotNetBar;
    using DevExpress.XtraEditors;
    using ValdeVel.Common;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FlowNO : UserControl
    {
        /// <summary>
        /// Static, so one value is shared by every FlowNO and by any code using the type; it starts
        /// as null and nothing here assigns it.
        /// </summary>
        public static object objModel = null;

        /// <summary>
        /// Per-instance array that starts as null, so any reader has to handle null before indexing
        /// it.
        /// </summary>
        public string[] inputs = null;
        /// <summary>
        /// These delegates are static and stay null until a FlowNO is constructed. Every instance
        /// shares whatever was assigned last, so a caller has to check for null before invoking
        /// one.
        /// </summary>
        public static ValdeVel.Common.appconfigOpt.LoadUnitTranslationDelegate LoadUnitTranslationRealize = null;
        public static ValdeVel.Common.appconfigOpt.refreshS3Delegate refreshS3Realize = null;
        public static ValdeVel.Common.appconfigOpt.refreshS13Delegate refreshS13Realize = null;
        public static ValdeVel.Common.appconfigOpt.refreshDefaultValueDelegate refreshDefaultValueRealize = null;
        
        public static ValdeVel.Common.appconfigOpt.isInDeviceListForR290Delegate isInDeviceListForR290Realize = null;
        

        /// <summary>
        /// Three per-instance integers, each 0 until something sets them; none of the code here
        /// reads or writes them.
        /// </summary>
        public int sptModel;
        public int sw5lModel;
        public int refModel;

        /// <summary>
        /// Container for components owned by the panel, following the Windows Forms designer
        /// pattern.
        /// </summary>
        public IContainer components;
        /// <summary>
        /// From here on, the fields hold the panel's controls; most are public so other classes can
        /// read and set them directly.
        /// </summary>
        public LabelControl OSScrewlblPart6;
        public LabelControl OSScrewS6Unit;
        public TextEdit OSScrewS6;
        public LabelControl OSScrewS6Name;
        public LabelControl OSScrewlblPart3;
        public LabelControl OSScrewS9Unit;
        public TextEdit OSScrewS9;
        public LabelControl OSScrewS9Name;
        public LabelControl OSScrewS8Unit;
        public TextEdit OSScrewS8;
        public LabelControl OSScrewS8Name;
        public LabelControl OSScrewS10Unit;
        public TextEdit OSScrewS10;
        public LabelControl OSScrewS10Name;
        public LabelControl OSScrewJ4Unit;
        public TextEdit OSScrewJ4;
        public LabelControl OSScrewJ4Name;
        public LabelControl OSScrewJ7Unit;
        public TextEdit OSScrewJ7;
        public LabelControl OSScrewJ7Name;
        public LabelControl OSScrewJ6Unit;
        public TextEdit OSScrewJ6;
        public LabelControl OSScrewJ5Unit;
        public TextEdit OSScrewJ5;
        public LabelControl OSScrewJ5Name;
        public LabelControl OSScrewS13Name;
        public LabelControl OSScrewS11Unit;
        public TextEdit OSScrewS11;
        public LabelControl OSScrewS11Name;
        public LabelControl OSScrewJ1Unit;
        public TextEdit OSScrewJ1;
        public LabelControl OSScrewJ1Name;
        public LabelControl OSScrewJ3Unit;
        public LabelControl OSScrewJ3Name;
        public LabelControl OSScrewS5Unit;
        public LabelControl OSScrewS5Name;
        public TextEdit OSScrewS12;
        public LabelControl OSScrewS12Name;
        public LabelControl OSScrewlblPart5;
        public LabelControl OSScrewlblPart10;
        public LabelControl OSScrewlblPart2;
        public LabelControl OSScrewlblPart1;
        public LabelControl OSScrewS4Unit;
        public TextEdit OSScrewS4;
        public LabelControl OSScrewS4Name;
        public LabelControl OSScrewJ2Unit;
        public TextEdit OSScrewJ2;
        public LabelControl OSScrewJ2Name;
        public LabelControl OSScrewS3Unit;
        public TextEdit OSScrewS3;
        public LabelControl OSScrewS2Unit;
        public TextEdit OSScrewS2;
        public LabelControl OSScrewS3Name;
        public LabelControl OSScrewS2Name;
        public PictureBox picBaseMap1;
        public LabelControl OSScrewS12Unit;
        public LabelControl OSScrewJ6Name;
        public PanelControl panelControl1;
        public SimpleButton btok;
        public LabelControl labelControl2;
        public LabelControl lbinputcoldtype;
        public PanelControl panelControl4;
        public LabelControl lblInputFlag1;
        public LabelControl lblcaculateFlag;
        public LabelControl lbcaculate;
        public TextEdit tbOutputFLag;
        public PanelExt panelControl3;
        public Button btcacurate;
        public TextEdit OSScrewJ3;
        public TextEdit OSScrewS5;
        public ComboBoxEdit OSScrewS13;
        public LabelControl OSScrewJ0Name;
        public LabelControl OSScrewS14Name;
        /// <summary>
        /// Private, unlike most of its neighbours: the S14, J8 and J9 edits and units, and the
        /// SBS14, SBJ8 and SBJ9 ones, can only be reached from inside FlowNO, for example by
        /// OSScrewS7Name_CheckedChanged.
        /// </summary>
        private LabelControl OSScrewS14Unit;
        private TextEdit OSScrewS14;
        private TextEdit OSScrewJ9;
        private LabelControl OSScrewJ9Unit;
        private TextEdit OSScrewJ8;
        private LabelControl OSScrewJ8Unit;
        public LabelControl OSScrewJ8Name;
        public LabelControl OSScrewJ9Name;
        public LabelControl OSScrewS15Unit;
        public TextEdit OSScrewS15;
        public LabelControl OSScrewS15Name;
        /// <summary>
        /// A CheckEdit whose CheckedChanged handler below decides which option rows are visible.
        /// </summary>
        public CheckEdit OSScrewS7Name;
        public TextEdit ProTypeVal;
        private PanelExt panelExt1;
        private GroupBox groupBox1;
        private RichTextBox rtbAlarm;
        private PictureBox pictureBox1;
        public LabelControl OSScrewlblPart7;
        public LabelControl OSScrewS31Unit;
        public TextEdit OSScrewS31;
        public ComboBoxEdit comOSScrewS2;
        public TextEdit textEdit1;
        public LabelControl OSSTips;
        public LabelControl OSScrewS31Front;
        public LabelControl OSScrewJ1Name1;
        public LabelControl OSScrewS33Name;
        public TextEdit OSScrewS33;
        public LabelControl OSScrewS33Unit;
        public LabelControl OSScrewS44Name;
        public TextEdit OSScrewS44;
        public LabelControl OSScrewS44Unit;
        public LabelControl OSScrewS20Name;
        public ComboBoxEdit OSScrewS20;
        public ComboBoxEdit OSScrewS161;
        public TextEdit OSScrewS16;
        public LabelControl OSScrewS16Unit;
        public LabelControl OSScrewlblPart16;
        public LabelControl OSScrewJ29Unit;
        public TextEdit OSScrewJ29;
        public LabelControl OSScrewJ29Name;
        public LabelControl OSScrewJ42Name;
        public TextEdit OSScrewJ42;
        public LabelControl OSScrewJ42Unit;
        public LabelControl OSScrewS18Name;
        public ComboBoxEdit comOSScrewS18;
        public LabelControl OSScrewS18Unit;
        public LabelControl OSScrewS19Name;
        public LabelControl OSScrewS19Unit;
        public ComboBoxEdit comOSScrewS19;
        public LabelControl OSScrewS201Name;
        public ComboBoxEdit OSScrewS201;
        public CheckEdit OSScrewSB7Name;
        public LabelControl OSScrewSBS14Name;
        private TextEdit OSScrewSBS14;
        private LabelControl OSScrewSBS14Unit;
        public TextEdit OSScrewSBS15;
        public LabelControl OSScrewSBS15Unit;
        public LabelControl OSScrewSBS15Name;
        private LabelControl OSScrewSBJ8Unit;
        private TextEdit OSScrewSBJ8;
        private LabelControl OSScrewSBJ9Unit;
        private TextEdit OSScrewSBJ9;
        public LabelControl OSScrewSBJ8Name;
        public LabelControl OSScrewSBJ9Name;
        public TextEdit OSScrewS21;
        private LabelControl OSScrewS21Unit;
        public LabelControl OSScrewS21Name;
        private LabelControl OSScrewJ44Unit;
        private TextEdit OSScrewJ44;
        public LabelControl OSScrewJ44Name;
        private LabelControl OSScrewJ46Unit;
        private TextEdit OSScrewJ46;
        public LabelControl OSScrewJ46Name;
        public LabelControl OSScrewJ45Name;
        public TextEdit OSScrewJ45;
        public LabelControl OSScrewJ45Unit;
        public CheckEdit OSScrewSB20Name;
        public LabelControl OSScrewS22Name;
        public TextEdit OSScrewS22;

        public FlowNO()
        {
            // Runs before the delegates are assigned, so a call through any of them reaches an
            // instance whose components are already initialized.
            InitializeComponent();
            // 委托在构造时就指向本面板：主窗体在 UserMain 的隐藏页上建立本面板，FlowNO_Load 可能不会运行
            LoadUnitTranslationRealize = LoadUnitTranslation;
            refreshS3Realize = refreshS3;
            refreshS13Realize = refreshS13;
            refreshDefaultValueRealize = refreshDefaultValue;
            isInDeviceListForR290Realize = isInDeviceListForR290;
        }

        private void OSScrewS7Name_CheckedChanged(object sender, EventArgs e)
        {
            UserMain.strShowContent = null;
            // showPicmap gets the same checked state that drives the row visibility below, so the
            // picture and the rows change together.
            showPicmap(OSScrewS7Name.Checked);
            // Read once and reused, so every row below is set from one consistent state.
            bool optionOn = OSScrewS7Name.Checked;

            // The S14 row is hidden whether the box is checked or not, so this handler never shows
            // it; checking the box shows S15, J9, J8 and Part7 together, and unchecking hides all
            // of them.
            OSScrewS14.Visible = false;
            OSScrewS14Name.Visible = false;
            OSScrewS14Unit.Visible = false;

            OSScrewS15.Visible = optionOn;
            OSScrewS15Name.Visible = optionOn;
            OSScrewS15Unit.Visible = optionOn;
            OSScrewJ9.Visible = optionOn;
            OSScrewJ9Name.Visible = optionOn;
            OSScrewJ9Unit.Visible = optionOn;
            OSScrewJ8.Visible = optionOn;
            OSScrewJ8Name.Visible = optionOn;
            OSScrewJ8Unit.Visible = optionOn;
            OSScrewlblPart7.Visible = optionOn;
        }

        /// <summary>
        /// Each of these field KeyPress handlers only forwards to isNumKey, so changing the filter
        /// there changes it for S2 to S6, S8 to S12, S14 and S15 alike.
        /// </summary>
        private void OSScrewS2_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS3_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS4_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS5_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        /// <summary>
        /// Filters single keystrokes: digits, '.', '-', Enter and Backspace pass, and every other
        /// character is swallowed. It does not check where '.' or '-' lands or how often, so the
        /// finished text still has to go through IsDouble or IsNumeric. Pasted text does not raise
        /// KeyPress and is never seen here.
        /// </summary>
        private void isNumKey(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts other Unicode number characters, such as full-width
            // digits, and typing "-.-" passes key by key, so a parse of the whole text still
            // decides validity.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-' && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                // Setting Handled stops the rejected character from reaching the edit's text.
                e.Handled = true;
            }
            // Runs after the filter on every keystroke, whether the key was accepted or swallowed,
            // including Enter and Backspace.
            setCaculateButton(1);
        }

        private void OSScrewS6_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS11_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS10_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS15_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS12_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS14_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS8_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS9_KeyPress(object sender, KeyPressEventArgs e)
        {
            isNumKey(sender, e);
        }

        private void OSScrewS2_Leave(object sender, EventArgs e)
        {
        }

        private void OSScrewS3_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Answers whether the text parses as a 32-bit integer: "12" gives true, while "1.5", ""
        /// and "3000000000" (beyond int range) give false.
        /// </summary>
        private bool IsNumeric(string oText)
        {
            try
            {
                // Any exception thrown by int.Parse, whether from null, a bad format or overflow,
                // is caught below and turned into false.
                int.Parse(oText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Answers whether the text parses as a double under the current thread culture, so the
        /// accepted decimal separator depends on that culture; "-" or "." alone give false.
        /// </summary>
        private bool IsDouble(string oText)
        {
            try
            {
                // double.Parse throws on null or on a bad format, and the catch-all below maps
                // that to false.
                double.Parse(oText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows one fixed error text chosen by the language setting; a LanguageStatus value that
        /// matches none of the six cases shows no message at all.
        /// </summary>
        private void showErrorMessage()
        {
            // The match is an exact, case-sensitive string comparison, so "english" falls through
            // with no box shown.
            switch (NewForm.LanguageStatus)
            {
                case "English":
                    MessageBox.Show("Input value is wrong, please check the input values.");
                    break;
                case "Chinese":
                    MessageBox.Show("输入有误，请检查输入值。");
                    break;
                case "Russia":
                    MessageBox.Show("Ошибка, пожалуйста, проверьте входную величину。");
                    break;
                case "Italy":
                    MessageBox.Show("Errato inserimento, controlla valore inserito.");
                    break;
                case "Arabic":
                    MessageBox.Show("خطأ الإدخال، تفضل بفحص قيمة الإدخال");
                    break;
                case "Korean":
                    MessageBox.Show("입력오류입니다, 입력값을 점검해 주세요");
                    break;
            }
        }
    }
}
