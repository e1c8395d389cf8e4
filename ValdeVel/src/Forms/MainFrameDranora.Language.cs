/*
 * Walks WinForms, DevExpress and DotNetBar control trees and rewrites their visible text and fonts
 * for the language held in LanguageStatus. Container methods (panels, panel controls, group boxes,
 * tab pages, UserMain and FlowNO) loop over their child controls, test each child's type in a
 * fixed order and pass it to a per-control method, recursing into nested containers, so one call
 * on a top-level container relabels everything under it. Each text comes from
 * IniFileReader.Reader, mostly keyed by the control's Name with its current text as the second
 * argument; some labels use their Tag instead, and unit labels are then overwritten through
 * GlobalConst.getUnitOption with iUnitOption. A few named grids get column captions set directly
 * or fire static callbacks on UserMain. The file also holds the result-table captions, a
 * startup-folder path helper and two cascading combo-box handlers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SyneMex.Common;
using SyneMex.Models;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ValdeVel.Forms;
using Aspose.Words;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Imaging;
using DevExpress.XtraGrid;
using Aspose.Cells;
using System.Data.SQLite;
using Font = System.Drawing.Font;
using TabControl = System.Windows.Forms.TabControl;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
        /// <summary>
        /// Sets the label's font, then its text: a non-empty Tag takes precedence over the Name, so
        /// a label can show a composed path of several looked-up texts.
        /// </summary>
        public static void ChangeLanguageForLabel(Label lbl)
        {
            // Only the exact value "Russia" selects Times New Roman; every other LanguageStatus
            // value, including null-free unknown ones, gets the other 9-point font.
            if (LanguageStatus.Equals("Russia"))
            {
                lbl.Font = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
            }
            else
            {
                lbl.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            }

            if (lbl.Tag != null && lbl.Tag.ToString().Length > 0)
            {
                string str = "";
                // Each dash-separated part is used as both key and second argument, and the
                // results are joined with "->". For Tag "A-B-C" the text becomes Reader("A","A") +
                // "->" + Reader("B","B") + "->" + Reader("C","C"). A trailing dash, as in "A-",
                // yields an empty last part that is still passed to Reader.
                string[] strarr = lbl.Tag.ToString().Split('-');
                if (strarr.Length > 1)
                {
                    for (int i = 0; i < strarr.Length - 1; i++)
                    {
                        str = str + IniFileReader.Reader(strarr[i], strarr[i]) + "->";
                    }
                    str = str + IniFileReader.Reader(strarr[strarr.Length - 1], strarr[strarr.Length - 1]);
                }
                else
                {
                    // A Tag without a dash is looked up whole, with itself as the second argument.
                    str = IniFileReader.Reader(lbl.Tag.ToString(), lbl.Tag.ToString());

                }

                lbl.Text = str;
            }
            else
            {
                // With no Tag, or an empty one, the Name is the key and the label's current text
                // is the second argument.
                string str = "";
                str = IniFileReader.Reader(lbl.Name, lbl.Text);
                lbl.Text = str;
            }
        }

        /// <summary>
        /// 把Unicode 编码转换为韩文编码(代码页949)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UnicodeToKorean(string str)
        {
            // Encodes the UTF-16 text into code page 949 bytes and decodes them back, so the
            // returned string keeps only what that code page can represent; characters it lacks
            // come back as the encoding's replacement character. A null input, or a runtime where
            // code page 949 is not available, throws inside the try and the method returns null.
            try
            {
                System.Text.Encoding unicode = System.Text.Encoding.Unicode;
                System.Text.Encoding korean = System.Text.Encoding.GetEncoding(949);
                byte[] temp = unicode.GetBytes(str);
                byte[] temp1 = System.Text.Encoding.Convert(unicode, korean, temp);

                string result2 = korean.GetString(temp1);

                return result2;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike ChangeLanguageForLabel this ignores the Tag; the panel-control and FlowNO walkers
        /// handle "UNIT" tags themselves after calling it.
        /// </summary>
        public static void ChangeLanguageForXtraEditorsLabel(DevExpress.XtraEditors.LabelControl lbl)
        {
            if (LanguageStatus.Equals("Russia"))
            {
                lbl.Font = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
            }
            else
            {
                lbl.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            }
            string str = "";
            str = IniFileReader.Reader(lbl.Name, lbl.Text);
            lbl.Text = str;
        }

        /// <summary>
        /// Same font rule as the label methods; the check box text is looked up by Name with its
        /// current text as the second argument.
        /// </summary>
        public static void ChangeLanguageForXtraEditorsCheckEdit(DevExpress.XtraEditors.CheckEdit lbl)
        {
            if (LanguageStatus.Equals("Russia"))
            {
                lbl.Font = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
            }
            else
            {
                lbl.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            }

            lbl.Text = IniFileReader.Reader(lbl.Name, lbl.Text);

        }

        /// <summary>
        /// Used by ChangeLanguageForPanel for System.Windows.Forms.CheckBox children.
        /// </summary>
        public static void ChangeLanguageForCheckBox(CheckBox cb)
        {
            if (LanguageStatus.Equals("Russia"))
            {
                cb.Font = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
            }
            else
            {
                cb.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            }
            cb.Text = IniFileReader.Reader(cb.Name, cb.Text);
        }

        /// <summary>
        /// ChangeFont applies the same Russia/other font choice as the inline branches in the label
        /// methods.
        /// </summary>
        public static void ChangeLanguageForButton(Button btn)
        {
            ChangeFont(btn);
            btn.Text = IniFileReader.Reader(btn.Name, btn.Text);
        }

        public static void ChangeLanguageForSimpleButton(DevExpress.XtraEditors.SimpleButton tempControl)
        {
            ChangeFont(tempControl);
            tempControl.Text = IniFileReader.Reader(tempControl.Name, tempControl.Text);
        }

        /// <summary>
        /// For each page of a standard TabControl: font, then the page caption, then the labels
        /// directly on the page.
        /// </summary>
        public static void ChangeLanguageForTabControl(TabControl tab)
        {
            foreach (TabPage tp in tab.TabPages)
            {
                if (LanguageStatus.Equals("Russia"))
                {
                    tp.Font = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    tp.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
                }

                tp.Text = IniFileReader.Reader(tp.Name, tp.Text);

                // ChangeLanguageForTabPage only handles labels placed directly on the page; other
                // controls and nested containers on a standard TabPage are not visited.
                ChangeLanguageForTabPage(tp);

            }
        }


        /// <summary>
        /// Recursive walker for a standard Panel. Each child goes to the first matching type test,
        /// so the order of the else-if chain decides which handler a control gets when it matches
        /// more than one type.
        /// </summary>
        public static void ChangeLanguageForPanel(Panel panel)
        {
            foreach (Control tempControl in panel.Controls)
            {
                // Label is tested first, so a LinkLabel, which derives from Label, is also handled
                // here.
                if (tempControl is System.Windows.Forms.Label)
                {
                    // These two label names are keyed by the current GlobalScrewType value rather
                    // than by their own Name, with an empty second argument.
                    if (tempControl.Name == "lbmenudh" || tempControl.Name == "linklblMenuType")
                    {
                        tempControl.Text = IniFileReader.Reader(GlobalScrewType, "");
                    }
                    else
                    {
                        System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)tempControl;
                        ChangeLanguageForLabel(lbl);
                    }
                }
                else if (tempControl is System.Windows.Forms.CheckBox)
                {
                    CheckBox cb = (CheckBox)tempControl;
                    ChangeLanguageForCheckBox(cb);
                }
                else if (tempControl is System.Windows.Forms.RadioButton)
                {
                    System.Windows.Forms.RadioButton rdb = (System.Windows.Forms.RadioButton)tempControl;
                    rdb.Text = IniFileReader.Reader(rdb.Name, rdb.Text);
                }
                else if (tempControl is DevExpress.XtraEditors.SimpleButton)
                {
                    DevExpress.XtraEditors.SimpleButton tempControlBtn = (DevExpress.XtraEditors.SimpleButton)tempControl;
                    tempControlBtn.Text = IniFileReader.Reader(tempControlBtn.Name, tempControlBtn.Text);
                }
                else if (tempControl is DevExpress.XtraEditors.LabelControl)
                {
                    DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)tempControl;
                    ChangeLanguageForXtraEditorsLabel(lbl);
                }
                else if (tempControl is System.Windows.Forms.Button)
                {
                    System.Windows.Forms.Button btn = (System.Windows.Forms.Button)tempControl;
                    ChangeLanguageForButton(btn);
                }
                else if (tempControl is System.Windows.Forms.Panel)
                {
                    // Any child deriving from Panel recurses here, which walks nested panels to
                    // any depth.
                    System.Windows.Forms.Panel tembpanel = (System.Windows.Forms.Panel)tempControl;
                    ChangeLanguageForPanel(tembpanel);
                }
                else if (tempControl is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    DevExpress.XtraEditors.ComboBoxEdit tempcb = (DevExpress.XtraEditors.ComboBoxEdit)tempControl;
                    ChangeLanguageForComboBoxEdit(tempcb);
                }
                else if (tempControl is UserMain)
                {
                    UserMain userMain = (UserMain)tempControl;
                    ChangeLanguageForUserMain(userMain);
                }
                else if (tempControl is FlowNO)
                {
                    FlowNO flowno = (FlowNO)tempControl;
                    ChangeLanguageForFlowNO(flowno);
                }
                else if (tempControl is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl temppanelControl = (DevExpress.XtraEditors.PanelControl)tempControl;
                    ChangeLanguageForPanelControl(temppanelControl);
                }

                else if (tempControl is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit checkEdit = (DevExpress.XtraEditors.CheckEdit)tempControl;
                    ChangeLanguageForXtraEditorsCheckEdit(checkEdit);
                }

                else if (tempControl is DevExpress.XtraGrid.GridControl)
                {
                    // Only grids with one of these names are touched; any other GridControl child
                    // is left as is. MainView is cast to GridView, so it must be one.
                    if (tempControl.Name == "gridinterface")
                    {
                        DevExpress.XtraGrid.GridControl gridinterface = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridinterface.MainView;
                        // The group panel text and the first two column captions are keyed by the
                        // view's and columns' Name, with an empty second argument; the view needs
                        // at least two columns.
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                        view.Columns[0].Caption = IniFileReader.Reader(view.Columns[0].Name, "");
                        view.Columns[1].Caption = IniFileReader.Reader(view.Columns[1].Name, "");
                    }
                    else if (tempControl.Name == "gridfile")
                    {
                        DevExpress.XtraGrid.GridControl gridfile = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridfile.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                    }
                    else if (tempControl.Name == "gridfile1")
                    {
                        DevExpress.XtraGrid.GridControl gridfile1 = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridfile1.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                    }
                    else if (tempControl.Name == "gcShowReport")
                    {
                        // This grid is not changed here; its captions are left to whatever
                        // callback UserMain has registered, and nothing happens if none is set.
                        if (UserMain.ChangeLangDatagridViewDelegate != null)
                        {
                            //调用更新datagridView回调方法
                            UserMain.ChangeLangDatagridViewDelegate();
                        }
                    }
                    else if (tempControl.Name == "gcShowAllTypeResult")
                    {
                        DevExpress.XtraGrid.GridControl gc = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)gc.MainView;
                        // Captions are only rewritten when the view has rows; an empty grid keeps
                        // its current captions. With rows, the view must have at least five
                        // columns.
                        if (gridView != null && gridView.RowCount > 0)
                        {
                            string name = gridView.Columns[0].Name;
                            gridView.Columns[0].Caption = IniFileReader.Reader(name, "");
                            gridView.Columns[1].Caption = IniFileReader.Reader(gridView.Columns[1].Name, "");
                            gridView.Columns[2].Caption = IniFileReader.Reader(gridView.Columns[2].Name, "");
                            gridView.Columns[3].Caption = IniFileReader.Reader(gridView.Columns[3].Name, "");
                            gridView.Columns[4].Caption = IniFileReader.Reader(gridView.Columns[4].Name, "");
                        }
                    }else if (tempControl.Name == "gridOutPut")
                    {
                        // Like gcShowReport, this grid relies on a registered UserMain callback
                        // and is skipped when the delegate is null.
                        if (UserMain.ChangeLangDelegate != null)
                        {
                            UserMain.ChangeLangDelegate();
                        }
                    }

                }
                else if (tempControl is System.Windows.Forms.GroupBox)
                {
                    // The group box's children are translated first, then the box caption itself.
                    GroupBox gb = (GroupBox)tempControl;
                    ChangeLanguageForGroupBox(gb);
                    gb.Text = IniFileReader.Reader(gb.Name, gb.Text);
                    // For this one group box, when the screw type is SPTScrew and the current
                    // model's S7 is 'Y', the caption is replaced by the text under key
                    // "gbLengning_Y" with the caption just set as the second argument.
                    if (gb.Name == "gbLengning")
                    {
                        if (GlobalScrewType == "SPTScrew")
                        {
                            try
                            {
                                // If objModel holds something other than an SPTScrew_Model, the
                                // cast throws and the empty catch keeps the caption from the
                                // lookup above.
                                if (FlowNO.objModel != null)
                                {
                                    SyneMex.Models.SPTScrew_Model model = (SyneMex.Models.SPTScrew_Model)FlowNO.objModel;
                                    if (model.S7 == 'Y')
                                    {
                                        gb.Text = IniFileReader.Reader("gbLengning_Y", gb.Text);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the group box font, then handles only Label, Button and Panel children; other child
        /// types keep their text. Children without their own font inherit the new group box font.
        /// </summary>
        public static void ChangeLanguageForGroupBox(GroupBox groupbox)
        {
            ChangeFont(groupbox);
            foreach (Control tempControl in groupbox.Controls)
            {
                if (tempControl is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)tempControl;
                    ChangeLanguageForLabel(lbl);
                }

                else if (tempControl is System.Windows.Forms.Button)
                {
                    System.Windows.Forms.Button btn = (System.Windows.Forms.Button)tempControl;
                    ChangeLanguageForButton(btn);
                }
                else if (tempControl is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel tembpanel = (System.Windows.Forms.Panel)tempControl;
                    ChangeLanguageForPanel(tembpanel);
                }
            }
        }

        /// <summary>
        /// Recursive walker for DevExpress PanelControl children, with the same special label names
        /// as ChangeLanguageForPanel plus unit-label handling for LabelControl.
        /// </summary>
        public static void ChangeLanguageForPanelControl(DevExpress.XtraEditors.PanelControl panel)
        {
            foreach (Control tempControl in panel.Controls)
            {
                if (tempControl is System.Windows.Forms.Label)
                {
                    if (tempControl.Name == "lbmenudh" || tempControl.Name == "linklblMenuType")
                    {
                        tempControl.Text = IniFileReader.Reader(GlobalScrewType, "");
                    }
                    else
                    {
                        System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)tempControl;
                        ChangeLanguageForLabel(lbl);
                    }
                }
                else if (tempControl is DevExpress.XtraEditors.LabelControl)
                {
                    DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)tempControl;
                    ChangeLanguageForXtraEditorsLabel(lbl);
                    // After the normal lookup, a Tag containing "UNIT" turns the label into a unit
                    // label: every "UNIT" is removed and the remainder is the unit code. Tag
                    // "UNIT5" passes "5" together with iUnitOption to getUnitOption.
                    if (lbl.Tag != null && lbl.Tag.ToString().Length > 0)
                    {
                        if (lbl.Tag.ToString().IndexOf("UNIT") >= 0)
                        {
                            string labelunit = ValdeVel.Common.GlobalConst.getUnitOption(iUnitOption, lbl.Tag.ToString().Replace("UNIT", ""));
                            // An empty unit text leaves the translated text from
                            // ChangeLanguageForXtraEditorsLabel in place.
                            if (labelunit.Length > 0)
                            {
                                lbl.Text = labelunit;
                            }
                        }
                    }
                }
                else if (tempControl is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit checkEdit = (DevExpress.XtraEditors.CheckEdit)tempControl;
                    ChangeLanguageForXtraEditorsCheckEdit(checkEdit);
                }
                else if (tempControl is System.Windows.Forms.Button)
                {
                    System.Windows.Forms.Button btn = (System.Windows.Forms.Button)tempControl;
                    ChangeLanguageForButton(btn);
                }
                else if (tempControl is DevExpress.XtraEditors.SimpleButton)
                {
                    DevExpress.XtraEditors.SimpleButton btn = (DevExpress.XtraEditors.SimpleButton)tempControl;
                    ChangeLanguageForSimpleButton(btn);
                }
                else if (tempControl is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel tembpanel = (System.Windows.Forms.Panel)tempControl;
                    ChangeLanguageForPanel(tembpanel);
                }

                else if (tempControl is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl temppanelControl = (DevExpress.XtraEditors.PanelControl)tempControl;
                    ChangeLanguageForPanelControl(temppanelControl);
                }
                else if (tempControl is UserMain)
                {
                    UserMain userMain = (UserMain)tempControl;
                    ChangeLanguageForUserMain(userMain);
                }

                // A plain if, separate from the chain above; since a GridControl matches none of
                // the earlier types, this only runs for grids. Only the three named grids are
                // handled here, not gcShowReport, gcShowAllTypeResult or gridOutPut.
                if (tempControl is DevExpress.XtraGrid.GridControl)
                {
                    if (tempControl.Name == "gridinterface")
                    {
                        DevExpress.XtraGrid.GridControl gridinterface = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridinterface.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                        view.Columns[0].Caption = IniFileReader.Reader(view.Columns[0].Name, "");
                        view.Columns[1].Caption = IniFileReader.Reader(view.Columns[1].Name, "");
                    }
                    else if (tempControl.Name == "gridfile")
                    {
                        DevExpress.XtraGrid.GridControl gridfile = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridfile.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                    }
                    else if (tempControl.Name == "gridfile1")
                    {
                        DevExpress.XtraGrid.GridControl gridfile1 = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridfile1.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                    }
                }
            }
        }

        /// <summary>
        /// 主界面的控件实现国际化转换
        /// </summary>
        /// <param name="panel"></param>
        public static void ChangeLanguageForUserMain(UserMain panel)
        {
            // Handles only direct Label, DotNetBar TabControl, Button and Panel children of the
            // UserMain; deeper controls are reached through those handlers' own recursion.
            foreach (Control tempControl in panel.Controls)
            {
                if (tempControl is System.Windows.Forms.Label)
                {
                    if (tempControl.Name == "lbmenudh" || tempControl.Name == "linklblMenuType")
                    {
                        tempControl.Text = IniFileReader.Reader(GlobalScrewType, "");
                    }
                    else
                    {
                        System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)tempControl;
                        ChangeLanguageForLabel(lbl);
                    }
                }
                else if (tempControl is DevComponents.DotNetBar.TabControl)
                {
                    DevComponents.DotNetBar.TabControl tab = (DevComponents.DotNetBar.TabControl)tempControl;
                    ChangeLanguageForDotNetBarTabPage(tab);
                }
                else if (tempControl is System.Windows.Forms.Button)
                {
                    System.Windows.Forms.Button btn = (System.Windows.Forms.Button)tempControl;
                    ChangeLanguageForButton(btn);
                }
                else if (tempControl is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel tembpanel = (System.Windows.Forms.Panel)tempControl;
                    ChangeLanguageForPanel(tembpanel);
                }

            }
        }

        /// <summary>
        /// Walker for a FlowNO container. PanelControl is tested before Panel, so a child matching
        /// both goes to ChangeLanguageForPanelControl.
        /// </summary>
        public static void ChangeLanguageForFlowNO(FlowNO p1)
        {
            foreach (Control tempControl in p1.Controls)
            {

                if (tempControl is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl temppanelControl = (DevExpress.XtraEditors.PanelControl)tempControl;
                    ChangeLanguageForPanelControl(temppanelControl);
                }
                else if (tempControl is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel tembpanel = (System.Windows.Forms.Panel)tempControl;
                    ChangeLanguageForPanel(tembpanel);
                }
                else if (tempControl is System.Windows.Forms.Label)
                {
                    // The check is on the FlowNO's own Name, not the label's: in a FlowNO whose
                    // name ends with "Unit", no direct Label child is translated.
                    if (!p1.Name.EndsWith("Unit"))
                    {
                        System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)tempControl;
                        ChangeLanguageForLabel(lbl);
                    }

                }
                else if (tempControl is DevExpress.XtraEditors.LabelControl)
                {
                    // Same unit-label override as in ChangeLanguageForPanelControl: a Tag with
                    // "UNIT" replaces the translated text when getUnitOption returns a non-empty
                    // string.
                    DevExpress.XtraEditors.LabelControl lbl = (DevExpress.XtraEditors.LabelControl)tempControl;
                    ChangeLanguageForXtraEditorsLabel(lbl);
                    if (lbl.Tag != null && lbl.Tag.ToString().Length > 0)
                    {
                        if (lbl.Tag.ToString().IndexOf("UNIT") >= 0)
                        {
                            string labelunit = ValdeVel.Common.GlobalConst.getUnitOption(iUnitOption, lbl.Tag.ToString().Replace("UNIT", ""));
                            if (labelunit.Length > 0)
                            {
                                lbl.Text = labelunit;
                            }
                        }
                    }
                }
                else if (tempControl is DevExpress.XtraEditors.CheckEdit)
                {
                    DevExpress.XtraEditors.CheckEdit checkEdit = (DevExpress.XtraEditors.CheckEdit)tempControl;
                    ChangeLanguageForXtraEditorsCheckEdit(checkEdit);
                }
                else if (tempControl is System.Windows.Forms.Button)
                {
                    System.Windows.Forms.Button btn = (System.Windows.Forms.Button)tempControl;
                    ChangeLanguageForButton(btn);
                }
                else if (tempControl is DevExpress.XtraEditors.ComboBoxEdit)
                {
                    DevExpress.XtraEditors.ComboBoxEdit tempcb = (DevExpress.XtraEditors.ComboBoxEdit)tempControl;
                    ChangeLanguageForComboBoxEdit(tempcb);
                }
            }
        }

        /// <summary>
        /// Translates only direct Label children whose names do not end with "Unit"; those labels
        /// keep their text.
        /// </summary>
        public static void ChangeLanguageForTabPage(TabPage tabPage)
        {
            foreach (Control tempControl in tabPage.Controls)
            {
                if (tempControl is System.Windows.Forms.Label && !tempControl.Name.EndsWith("Unit"))
                {
                    System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)tempControl;
                    ChangeLanguageForLabel(lbl);
                }
            }
        }

        /// <summary>
        /// Walker for a DotNetBar tab panel; it recurses into nested TabControlPanel children and
        /// passes PanelExt, FlowNO and the three named grids to the same handling as the other
        /// walkers.
        /// </summary>
        public static void ChangeLanguageForTabControlPanel(DevComponents.DotNetBar.TabControlPanel tabPage)
        {
            foreach (Control tempControl in tabPage.Controls)
            {
                if (tempControl is DevExpress.XtraEditors.PanelControl)
                {
                    DevExpress.XtraEditors.PanelControl temppanelControl = (DevExpress.XtraEditors.PanelControl)tempControl;
                    ChangeLanguageForPanelControl(temppanelControl);
                }
                else if (tempControl is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel tembpanel = (System.Windows.Forms.Panel)tempControl;
                    ChangeLanguageForPanel(tembpanel);
                }
                else if (tempControl is DevComponents.DotNetBar.TabControlPanel)
                {
                    DevComponents.DotNetBar.TabControlPanel tabControlPanel = (DevComponents.DotNetBar.TabControlPanel)tempControl;
                    ChangeLanguageForTabControlPanel(tabControlPanel);
                }
                else if (tempControl is PanelExt)
                {
                    // PanelExt is treated as a standard Panel via this cast, so it must derive
                    // from System.Windows.Forms.Panel.
                    System.Windows.Forms.Panel panelExt = (System.Windows.Forms.Panel)tempControl;
                    ChangeLanguageForPanel(panelExt);
                }
                else if (tempControl is FlowNO)
                {
                    FlowNO flowno = (FlowNO)tempControl;
                    ChangeLanguageForFlowNO(flowno);
                }
                else if (tempControl is DevExpress.XtraGrid.GridControl)
                {
                    if (tempControl.Name == "gridinterface")
                    {
                        DevExpress.XtraGrid.GridControl gridinterface = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridinterface.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                        view.Columns[0].Caption = IniFileReader.Reader(view.Columns[0].Name, "");
                        view.Columns[1].Caption = IniFileReader.Reader(view.Columns[1].Name, "");
                    }
                    else if (tempControl.Name == "gridfile")
                    {
                        DevExpress.XtraGrid.GridControl gridfile = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridfile.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                    }
                    else if (tempControl.Name == "gridfile1")
                    {
                        DevExpress.XtraGrid.GridControl gridfile1 = (DevExpress.XtraGrid.GridControl)tempControl;
                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridfile1.MainView;
                        view.GroupPanelText = IniFileReader.Reader(view.Name, "");
                    }
                }
            }
        }

        /// <summary>
        /// This method tests for "Chinese" instead of "Russia": only Chinese gets the other font,
        /// while every other language value gets Times New Roman.
        /// </summary>
        public static void ChangeLanguageForDotNetBarTabPage(DevComponents.DotNetBar.TabControl tabPage)
        {
            if (LanguageStatus.Equals("Chinese"))
            {
                tabPage.SelectedTabFont = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            }
            else
            {
                tabPage.SelectedTabFont = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
            }

            // Each tab's caption is looked up by the tab's Name with its current text as the
            // second argument.
            for (int i = 0; i < tabPage.Tabs.Count; i++)
            {
                tabPage.Tabs[i].Text = IniFileReader.Reader(tabPage.Tabs[i].Name, tabPage.Tabs[i].Text);
                // The control font is set once per tab to the same value; with zero tabs only
                // SelectedTabFont is set.
                if (LanguageStatus.Equals("Chinese"))
                {
                    tabPage.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
                }
                else
                {
                    tabPage.Font = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
                }
            }

            // Only TabControlPanel children are walked; the tab panels carry the page content.
            foreach (Control tempControl in tabPage.Controls)
            {
                if (tempControl is DevComponents.DotNetBar.TabControlPanel)
                {
                    DevComponents.DotNetBar.TabControlPanel tabControlPanel = (DevComponents.DotNetBar.TabControlPanel)tempControl;
                    ChangeLanguageForTabControlPanel(tabControlPanel);
                }
            }
        }

        /// <summary>
        /// Sets the five result-grid captions; gridView1 must have at least five columns. Any
        /// exception is swallowed, and captions set before the failing line stay changed.
        /// </summary>
        public void ChangeLanguageForResultTable()

        {
            try
            {
                this.gridView1.Columns[0].Caption = IniFileReader.Reader("ResultType", "型号");
                // Three captions append a unit in parentheses: with a looked-up text "X" and unit
                // text "Y" the caption is "X(Y)". Columns 2 and 3 use the same unit code "2".
                this.gridView1.Columns[1].Caption = IniFileReader.Reader("ResultS6", "制冷剂质量流量") + "(" + ValdeVel.Common.GlobalConst.getUnitOption(iUnitOption, "5") + ")";
                this.gridView1.Columns[2].Caption = IniFileReader.Reader("ResultQE", "制冷量") + "(" + ValdeVel.Common.GlobalConst.getUnitOption(iUnitOption, "2") + ")";
                this.gridView1.Columns[3].Caption = IniFileReader.Reader("ResultInputP", "输入功率") + "(" + ValdeVel.Common.GlobalConst.getUnitOption(iUnitOption, "2") + ")";
                this.gridView1.Columns[4].Caption = IniFileReader.Reader("ResultCop", "COP");
            }
            catch (Exception)
            {

            }

        }

        private string getFilePath(string filename)
        {


            string path = "";

            // The startup folder itself (Windows reads "<startup>..\" as it, dropping the trailing dots).
            path = System.Windows.Forms.Application.StartupPath;
            // Changes the process-wide current directory, so every later relative path in the
            // application resolves against the startup folder.
            System.IO.Directory.SetCurrentDirectory(path);
            // The filename is appended without a separator, so it must start with one: "\\x.ini"
            // gives "<startup>\\x.ini".
            string SDirName = System.IO.Directory.GetCurrentDirectory() + filename;
            return SDirName;

        }

        /// <summary>
        /// 更改不同语种下的字体
        /// </summary>
        /// <param name="control"></param>
        private static void ChangeFont(Control control)
        {
            // Shared font rule: Times New Roman for "Russia", the other 9-point font for every
            // other value.
            if (LanguageStatus.Equals("Russia"))
            {
                control.Font = new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
            }
            else
            {
                control.Font = new Font("宋体", 9, System.Drawing.FontStyle.Regular);
            }
        }

        private void cbeLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Level 2 is refilled first, then the level-3 box is shown only for the first level-1
            // entry and hidden for every other index, including -1.
            typeLev2List();
            if (cbeLevel1.SelectedIndex == 0)//商业用
            {
                this.cbeLevel3.Visible = true;

            }
            else
            {
                this.cbeLevel3.Visible = false;
            }
        }

        private void cbeLevel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When level 1 is at index 1, cbeLevel3 is hidden, so the level-2 choice alone
            // triggers LoadProType, showInputLabelControl, LoadDefaultVal and ShowSeriesInputs in that
            // order. Other indices refill level 3 instead.
            if (cbeLevel1.SelectedIndex == 1)
            {
                LoadProType();
                showInputLabelControl();
                LoadDefaultVal();
                ShowSeriesInputs();
            }
            else
            {
                // A level-1 index of -1, with nothing selected, also takes this branch.
                typeLev3List();
            }
        }
    }
}
