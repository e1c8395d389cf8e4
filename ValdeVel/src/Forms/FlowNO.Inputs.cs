/*
 * Drives the input side of the FlowNO control: it fills its combo boxes from the product XML
 * configuration and an ini reader, and shows or hides fields and the base diagram according to
 * NewForm.GlobalScrewType and the current selections. Selection handlers record the chosen modes
 * in sptModel, sw5lModel and refModel and write default operating values into the text fields,
 * converting them when NewForm.iUnitOption is 1. The calculate button checks the capacity entry,
 * runs btcacurate_Click around NewForm.ShowProItem, and appends a localized result line to
 * rtbAlarm. Choosing a refrigerant in OSScrewS13 can call showOSScrewS201, which fills the S201
 * combo and resets refModel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using SyneMex.Common;
using ValdeVel.Common;

namespace ValdeVel.Forms
{
    public partial class FlowNO : UserControl
    {
        /// <summary>
        /// 刷新机型选项
        /// </summary>
        public void refreshS13()
        {
            // Rebuilds the refrigerant list in OSScrewS13 from ProductsConfig.xml for the current
            // screw type, may drop R290 for models not on an R290 list, and then tries to keep the
            // refrigerant that was selected before the rebuild. The file is opened on every call,
            // so edits to the XML take effect the next time this runs.
            string filepath = ValdeVel.Common.FileOperate.getFilePath(@"\resources\ProductsConfig.xml");
            xmlFileReader file = new xmlFileReader();
            file.xfInit(filepath);

            string sCurRefri = "";
            try
            {
                // When nothing is selected, SelectedItem is null and ToString throws, so the catch
                // leaves sCurRefri as "" and the first item is selected later.
                sCurRefri = OSScrewS13.SelectedItem.ToString();  //取变量 CurRefri
            }
            catch (Exception)
            {
            }
            // The XPath is built from the screw type, so each product family reads its own
            // RefrigerantList node.
            string[] allrefri = file.getRefrigerantList("root/Products/" + NewForm.GlobalScrewType + "/RefrigerantList", "Refrigerant", "default");
            // Clearing first means the combo holds only the refrigerants of the current family,
            // with no items left from an earlier type.
            OSScrewS13.Properties.Items.Clear();
            for (int i = 0; i < allrefri.Length; i++)
            {
                OSScrewS13.Properties.Items.Add(allrefri[i]);

            }
            //YSA,YSAⅡ产品，机型设置中，没有“R290”此项
            string capatiInfo = ""; //2013.03.15 add

            // Only these three families filter R290; every other screw type keeps whatever
            // refrigerants the XML lists.
            if (NewForm.GlobalScrewType == "SPcrew")
            {
                // Hard-coded fallback model list; it is used only when the XML lookup below
                // throws, because a successful lookup overwrites it.
                capatiInfo = "2H0500,2H0600,2H0800,2H0900,2L0300,2L0400,2L0500,2L0600,4HF1000,4HF1200,4HF1500,4HF2000,4HN1000,4HN1200,4HN1500,4HN2000,4LF0600,4LF0800,4LF1000,4LF1200,4LN0600,4LN0800,4LN1000,4LN1200,4H2200,4H2500,4H3000,4H3500,4L1500,4L1800,4L2200,4L2500,6H3700,6H4000,6H5000,6L2700,6L3000,6L4000,";

                try
                {
                    capatiInfo = file.getProductAttribute(NewForm.GlobalScrewType + "/R290DeviceList", "R290", "default");
                }
                catch (Exception)
                {

                }

                // The product name minus its "SP" prefix is searched inside the comma-separated
                // list, e.g. Proname "SP4H2500" gives "4H2500", which is found, so R290 stays.
                // IndexOf matches substrings, so any text that appears anywhere in the list counts
                // as found.
                if (capatiInfo.IndexOf(NewForm.Proname.Replace("SP", "")) == -1)
                {
                    OSScrewS13.Properties.Items.Remove("R290");
                }
            }
            else if (NewForm.GlobalScrewType == "SPC4Crew")
            {
                capatiInfo = "2H0500,2H0600,2H0800,2H0900,2L0300,2L0400,2L0500,2L0600,4HF1000,4HF1200,4HF1500,4HF2000,4HN1000,4HN1200,4HN1500,4HN2000,4LF0600,4LF0800,4LF1000,4LF1200,4LN0600,4LN0800,4LN1000,4LN1200,4H2200,4H2500,4H3000,4H3500,4L1500,4L1800,4L2200,4L2500,6H3700,6H4000,6H5000,6L2700,6L3000,6L4000,";

                try
                {
                    capatiInfo = file.getProductAttribute(NewForm.GlobalScrewType + "/R290DeviceList", "R290", "default");
                }
                catch (Exception)
                {

                }

                // Same check as above, but here the prefix "SPC4-" is stripped, e.g. "SPC4-2L0400"
                // gives "2L0400".
                if (capatiInfo.IndexOf(NewForm.Proname.Replace("SPC4-", "")) == -1)
                {
                    try
                    {
                        OSScrewS13.Properties.Items.Remove("R290");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (NewForm.GlobalScrewType == "SRCScrew" || NewForm.GlobalScrewType == "SRCSHcrew" || NewForm.GlobalScrewType == "SRCSExcrew")
            {
                //YSA,YSAⅡ产品
                capatiInfo = "113,133,163,183,213,255,285,305,353,413,463,503,553,603,";

                try
                {
                    capatiInfo = file.getProductAttribute(NewForm.GlobalScrewType + "/R290DeviceList", "R290", "default");
                }
                catch (Exception)
                {

                }

                // Both "SRC-S-" and "Ex" are removed, e.g. "SRC-S-183Ex" becomes "183", which is
                // in the fallback list.
                if (capatiInfo.IndexOf(NewForm.Proname.Replace("SRC-S-", "").Replace("Ex", "")) == -1)
                {
                    try
                    {
                        OSScrewS13.Properties.Items.Remove("R290");
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // With no earlier selection, default to the first refrigerant and skip the search.
            if (sCurRefri != null && sCurRefri == "")
            {
                OSScrewS13.SelectedIndex = 0;
                return;
            }

            int index = 0;
            // Looks for the earlier refrigerant by text; if it is found, the loop breaks with
            // index pointing at it.
            for (index = 0; index < OSScrewS13.Properties.Items.Count; index++)
            {
                if (sCurRefri == OSScrewS13.Properties.Items[index].ToString())
                {
                    OSScrewS13.SelectedIndex = index;
                    break;
                }
            }

            // The loop ran to the end without a match, for example because the earlier choice was
            // R290 and it has just been removed, so fall back to the first item.
            if (index == OSScrewS13.Properties.Items.Count)
            {
                OSScrewS13.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 刷新机型选项
        /// </summary>
        public void refreshS3()
        {
        }

        /// <summary>
        /// 带过冷器S20选项
        /// </summary>
        private void showOSScrewS20()
        {
            (OSScrewS20.Properties.Items).Clear();

            string combstring = "";

            // Items come from the ini reader, keyed by the control's Name, with the two given
            // entries as the default; each comma-separated part becomes one item, and a value with
            // no comma gives a single item.
            combstring = IniFileReader.Reader(OSScrewS20.Name, "亚临界,超临界");

            string[] options;

            options = combstring.Split(',');  //含单位

            for (int i = 0; i < options.Length; i++)
            {
                OSScrewS20.Properties.Items.Add(options[i]);

            }

            OSScrewS20.SelectedIndex = 0;

            // Index 0 is selected above, so the mode flag is reset to match it;
            // OSScrewS20_SelectedIndexChanged sets it later from the user's choice.
            sptModel = 0;
        }

        /// <summary>
        /// OSScrewS161选项
        /// </summary>
        private void showOSScrewS161()
        {
            (OSScrewS161.Properties.Items).Clear();

            string combstring = "";

            // Same pattern as showOSScrewS20: items come from the ini value for this control's
            // Name, or from the two-entry default.
            combstring = IniFileReader.Reader(OSScrewS161.Name, "自动,温度");

            string[] options;

            options = combstring.Split(',');  //含单位

            for (int i = 0; i < options.Length; i++)
            {
                OSScrewS161.Properties.Items.Add(options[i]);

            }

            OSScrewS161.SelectedIndex = 0;

            // Keeps sw5lModel in step with the selection of index 0 made above.
            sw5lModel = 0;
        }

        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btok_Click(object sender, EventArgs e)
        {
           

            this.pictureBox1.Visible = false;
            // Text that IsDouble rejects stops the calculation: an error is shown and focus
            // returns to the capacity field so it can be corrected.
            if (IsDouble( ProTypeVal.Text) == false)
            {
                showErrorMessage();
                ProTypeVal.Focus();
                return;
            }

            // An empty capacity skips the whole recommendation block, so no message is added to
            // rtbAlarm.
            if (string.IsNullOrEmpty(ProTypeVal.Text) == false)  //冷量为空，不计算机型推荐
            {
                double proVal = double.Parse(ProTypeVal.Text);

                // With unit option 1 the entered value is converted through translateUnitOption
                // with code "2" before it is used, so ShowProItem receives the value in the form
                // that conversion yields.
                if (NewForm.iUnitOption == 1)  
                {
                   proVal = GlobalConst.translateUnitOption(1, "2", proVal); 
                }

                // The calculation runs once before the model lookup and again after it, so the
                // values left on screen come from the run that follows ShowProItem.
                btcacurate_Click(sender, e);
                int itry=NewForm.ShowProItem(proVal, inputs);
                btcacurate_Click(sender, e);

                rtbAlarm.ForeColor = System.Drawing.Color.Lime;

                // ShowProItem's return value picks the message: a value above 1 means no matching
                // model, and 0 or 1 means NewForm.Proname holds the recommendation.
                if (itry > 1)
                {
                     pictureBox1.Visible = false;

                    // Adds a newline only when rtbAlarm already has text, so the new message
                    // starts on its own line without a leading blank line.
                    if (rtbAlarm.Text.Length > 0)
                    {
                        rtbAlarm.Text += "\n";
                    }

                    // One message per supported language; any other LanguageStatus value adds
                    // nothing after the separator.
                    if (NewForm.LanguageStatus == "English")
                    {
                        rtbAlarm.Text += "No matching model is found.";
                    }
                    else if (NewForm.LanguageStatus == "Chinese")
                    {
                        rtbAlarm.Text += "未找到匹配的型号";
                    }
                    else if (NewForm.LanguageStatus == "Russia")
                    {
                        rtbAlarm.Text += "Подходящих моделей не найдено";
                    }
                    else if (NewForm.LanguageStatus == "Italy")
                    {
                        rtbAlarm.Text += "Nessun modello configurabile è trovato  ";

                    }
                    else if (NewForm.LanguageStatus == "Korean")
                    {
                        rtbAlarm.Text += "매칭되는 모델을 찾지 못하였습니다";

                    }
                    else if (NewForm.LanguageStatus == "Arabic")
                    {
                        rtbAlarm.Text += "لا طراز مطابق"; 

                    }
                }
                else
                {
                   this. pictureBox1.Visible = false;

                    if (rtbAlarm.Text.Length > 0)
                    {
                        rtbAlarm.Text += "\n";
                    }

                    // The recommended model name comes from NewForm.Proname, which is read after
                    // ShowProItem and the second calculation have run.
                    if (NewForm.LanguageStatus == "English")
                    {
                        rtbAlarm.Text += "According to the selected refrigerating capacity, the recommended :" + NewForm.Proname;
                    }
                    else if (NewForm.LanguageStatus == "Chinese")
                    {
                        rtbAlarm.Text += "根据所选制冷量推荐型号为：" + NewForm.Proname;
                    }
                    else if (NewForm.LanguageStatus == "Russia")
                    {
                        rtbAlarm.Text += "Выберите модель в зависимости от холодопроизводительности：" + NewForm.Proname;
                    }
                    else if (NewForm.LanguageStatus == "Italy")
                    {
                        rtbAlarm.Text += "Il modello consigliato secondo il bisogno di raffreddamento:" + NewForm.Proname;

                    }
                    else if (NewForm.LanguageStatus == "Korean")
                    {
                        rtbAlarm.Text += "모든 입력한 냉동물량과 작업값에 근거하여, 추천 선택모델번호는:" + NewForm.Proname;

                    }
                    else if (NewForm.LanguageStatus == "Arabic")
                    {
                        rtbAlarm.Text += "الطراز الموصى بحسب حجم التبريد وقيم ظروف الأعمال:" + NewForm.Proname; 

                    }
                }
            }
        }
        private void ProTypeVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is handed to isNumKey, which receives the same event args, so the
            // capacity field shares the numeric-key rules of the other inputs.
            isNumKey(sender, e);
        }

        private void OSScrew_MouseClick(object sender, MouseEventArgs e)
        {
            // The cast assumes the handler is attached only to DevExpress TextEdit-based editors;
            // any other sender throws InvalidCastException here.
            DevExpress.XtraEditors.TextEdit btnEdit = (DevExpress.XtraEditors.TextEdit)sender;
            btnEdit.Focus();
        }
        public void setCaculateButton(int iFlag)
        {
            // 0 selects the btcauimg background; any other flag value selects push6.
            if (iFlag == 0)
            {
                btcacurate.BackgroundImage = ValdeVel.Properties.Resources.btcauimg;
            }
            else
            {
                btcacurate.BackgroundImage = ValdeVel.Properties.Resources.push6;
            }
        }

        private void picBaseMap1_Click(object sender, EventArgs e)
        {

        }

        private void TextEdit_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event as handled stops the editor's default wheel response; when
            // the args are not HandledMouseEventArgs the event passes through unchanged.
            HandledMouseEventArgs arg1 = e as HandledMouseEventArgs;
            if (arg1 != null)
            {
                arg1.Handled = true;
            }
        }

        /// <summary>
        /// 显示相应部件图
        /// </summary>
        /// <param name="isCheck">true：带油冷器 false：不带油冷器</param>
        private void showPicmap(bool isCheck)
        {
            // The diagram is chosen from the check flag and the screw type; a type not named in
            // the chosen branch leaves picBaseMap1's current image as it is.
            if (isCheck)  //带油冷器
            {
                // This group of screw types shares one diagram; the same list is repeated in the
                // unchecked branch and in OSScrewS161_SelectedIndexChanged, so a new type must be
                // added in all three places.
                if (NewForm.GlobalScrewType == "SW5LCrew" || NewForm.GlobalScrewType == "SRCScrew" || NewForm.GlobalScrewType == "SRCSHcrew"
                    || NewForm.GlobalScrewType == "SRCSZHcrew" || NewForm.GlobalScrewType == "SRCSZLcrew"
                    || NewForm.GlobalScrewType == "SRCSExcrew" || NewForm.GlobalScrewType == "SRCSWcrew" || NewForm.GlobalScrewType == "SRCSWExcrew"
                    || NewForm.GlobalScrewType == "C134Screw" || NewForm.GlobalScrewType == "C134SExcrew" || NewForm.GlobalScrewType == "C134SLcrew" || NewForm.GlobalScrewType == "C134SLExcrew" || NewForm.GlobalScrewType == "C134SRcrew" || NewForm.GlobalScrewType == "C134SRExcrew" || NewForm.GlobalScrewType == "C134SWcrew" || NewForm.GlobalScrewType == "C134SWExcrew"
                    || NewForm.GlobalScrewType == "SW3Lcrew" || NewForm.GlobalScrewType == "SW3Hcrew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SW5L_带经济器_无油冷;
                    return;
                }
                else if (NewForm.GlobalScrewType == "SPTScrew")
                {
                    // SPTScrew shows the same diagram whether the flag is true or false.
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPS_SPT亚临界;
                    return;
                }
                else if (NewForm.GlobalScrewType == "SBcrew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SB带过冷器;
                    return;
                }
            }
            else         //不带油冷器
            {
                if (NewForm.GlobalScrewType == "SW5LCrew" || NewForm.GlobalScrewType == "SRCScrew" || NewForm.GlobalScrewType == "SRCSHcrew"
                    || NewForm.GlobalScrewType == "SRCSZHcrew" || NewForm.GlobalScrewType == "SRCSZLcrew"
                    || NewForm.GlobalScrewType == "SRCSExcrew" || NewForm.GlobalScrewType == "SRCSWcrew" || NewForm.GlobalScrewType == "SRCSWExcrew"
                    || NewForm.GlobalScrewType == "C134Screw" || NewForm.GlobalScrewType == "C134SExcrew" || NewForm.GlobalScrewType == "C134SLcrew" || NewForm.GlobalScrewType == "C134SLExcrew" || NewForm.GlobalScrewType == "C134SRcrew" || NewForm.GlobalScrewType == "C134SRExcrew" || NewForm.GlobalScrewType == "C134SWcrew" || NewForm.GlobalScrewType == "C134SWExcrew"
                    || NewForm.GlobalScrewType == "SW3Lcrew" || NewForm.GlobalScrewType == "SW3Hcrew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SW5L_不带经济器_不带油冷;
                    return;
                }
                else if (NewForm.GlobalScrewType == "SPTScrew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPS_SPT亚临界;
                    return;
                }
                else if (NewForm.GlobalScrewType == "SPcrew")
                {
                    // SPcrew, SPC4Crew, SPScrew and SPMcrew all share the SPTScrew diagram when
                    // unchecked.
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPS_SPT亚临界;
                    return;
                }
                else if (NewForm.GlobalScrewType == "SPC4Crew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPS_SPT亚临界;
                    return;
                }
                else if (NewForm.GlobalScrewType == "SPScrew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPS_SPT亚临界;
                    return;
                }
                else if (NewForm.GlobalScrewType == "SPMcrew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPS_SPT亚临界;
                }
                else if (NewForm.GlobalScrewType == "SBcrew")
                {
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SB不带过冷器;
                }
            }
        }

        private void OSScrewS2_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 过冷器S20选项
        /// </summary>
        /// <param name="sender">事件触发者ID</param>
        /// <param name="e">传入的参数</param>
        private void OSScrewS20_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only SPTScrew reacts to this combo; for every other screw type a change of selection
            // has no effect.
            if (NewForm.GlobalScrewType == "SPTScrew")
            {
                double S20Val;
                string S20 = "";
                // Index 0 sets sptModel 0 and shows the S5, J3 and S6 fields; any other index sets
                // sptModel 1 and shows S33, J42 and S44 with a different diagram.
                if (this.OSScrewS20.SelectedIndex == 0)
                {
                    sptModel = 0;
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPS_SPT亚临界;

                    this.OSScrewS5Name.Visible = true;
                    this.OSScrewS5.Visible = true;
                    this.OSScrewS5Unit.Visible = true;
                    this.OSScrewS33Name.Visible = false;
                    this.OSScrewS33.Visible = false;
                    this.OSScrewS33Unit.Visible = false;
                    this.OSScrewJ42Name.Visible = false;
                    this.OSScrewJ42.Visible = false;
                    this.OSScrewJ42Unit.Visible = false;
                    this.OSScrewJ3Name.Visible = true;
                    this.OSScrewJ3.Visible = true;
                    this.OSScrewJ3Unit.Visible = true;
                    this.OSScrewS44Name.Visible = false;
                    this.OSScrewS44.Visible = false;
                    this.OSScrewS44Unit.Visible = false;
                    this.OSScrewS6Name.Visible = true;
                    this.OSScrewS6.Visible = true;
                    this.OSScrewS6Unit.Visible = true;
                    this.OSScrewlblPart5.Visible = false;
                    this.OSScrewS7Name.Visible = false;
                    this.OSScrewlblPart10.Visible = false;
                    this.OSScrewlblPart6.Visible = true;
                    // Fixed positions for the S5 row in this layout; the J3 row below is placed
                    // relative to S5.
                    this.OSScrewS5Name.Location = new System.Drawing.Point(507, 80);
                    this.OSScrewS5.Location = new System.Drawing.Point(577, 75);
                    this.OSScrewS5Unit.Location = new System.Drawing.Point(653, 81);
                    // The J3 label is right-aligned 5 pixels left of the S5 editor, e.g. S5 at x
                    // 577 with a label 60 wide puts the label at 577 - 60 - 5 = 512, on row y 110.
                    this.OSScrewJ3Name.Location = new System.Drawing.Point(this.OSScrewS5.Location.X - this.OSScrewJ3Name.Width - 5, 110);
                    this.OSScrewJ3.Location = new System.Drawing.Point(this.OSScrewS5.Location.X, 110);
                    this.OSScrewJ3Unit.Location = new System.Drawing.Point(this.OSScrewS5.Location.X + this.OSScrewJ3.Width + 5, 110);
                    // Defaults for this mode are written as plain text first and replaced by a
                    // converted value only when unit option 1 is active.
                    S20 = "-10";
                    this.OSScrewS10.Text = S20;
                    // The S21, S22 and J44–J46 group belongs to the other mode, so it is hidden
                    // here whatever the SB20Name check box shows.
                    this.OSScrewSB20Name.Visible = false;
                    this.OSScrewS22Name.Visible = false;
                    this.OSScrewS22.Visible = false;
                    this.OSScrewS21Name.Visible = false;
                    this.OSScrewS21.Visible = false;
                    this.OSScrewS21Unit.Visible = false;
                    this.OSScrewJ44Name.Visible = false;
                    this.OSScrewJ44.Visible = false;
                    this.OSScrewJ44Unit.Visible = false;
                    this.OSScrewJ45Name.Visible = false;
                    this.OSScrewJ45.Visible = false;
                    this.OSScrewJ45Unit.Visible = false;
                    this.OSScrewJ46Name.Visible = false;
                    this.OSScrewJ46.Visible = false;
                    this.OSScrewJ46Unit.Visible = false;
                    // If parsing or conversion throws, the unconverted default text written above
                    // stays in the field.
                    if (NewForm.iUnitOption == 1)
                    {
                        try
                        {
                            S20Val = double.Parse(S20);
                            S20Val = GlobalConst.translateUnitOption(0, "0", S20Val);
                            this.OSScrewS10.Text = S20Val.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    S20 = "20";
                    this.OSScrewS5.Text = S20;
                    if (NewForm.iUnitOption == 1)
                    {
                        try
                        {
                            S20Val = double.Parse(S20);
                            S20Val = GlobalConst.translateUnitOption(0, "0", S20Val);
                            this.OSScrewS5.Text = S20Val.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    // Second mode: the S5, J3 and S6 fields are hidden and the S33, J42 and S44
                    // fields are shown with their own positions.
                    sptModel = 1;
                    this.picBaseMap1.Image = ValdeVel.Properties.Resources.SPT超临界;
                    this.OSScrewS5Name.Visible = false;
                    this.OSScrewS5.Visible = false;
                    this.OSScrewS5Unit.Visible = false;
                    this.OSScrewJ3Name.Visible = false;
                    this.OSScrewJ3.Visible = false;
                    this.OSScrewJ3Unit.Visible = false;
                    this.OSScrewS44Name.Visible = true;
                    this.OSScrewS44.Visible = true;
                    this.OSScrewS44Unit.Visible = true;
                    this.OSScrewS6Name.Visible = false;
                    this.OSScrewS6.Visible = false;
                    this.OSScrewS6Unit.Visible = false;
                    this.OSScrewlblPart5.Visible = false;
                    this.OSScrewS7Name.Visible = false;
                    this.OSScrewlblPart10.Visible = false;
                    this.OSScrewlblPart6.Visible = false;
                    this.OSScrewS33Name.Visible = true;
                    this.OSScrewS33.Visible = true;
                    this.OSScrewS33Unit.Visible = true;
                    this.OSScrewJ42Name.Visible = true;
                    this.OSScrewJ42.Visible = true;
                    this.OSScrewJ42Unit.Visible = true;
                    this.OSScrewS44Name.Location = new System.Drawing.Point(593, 196);
                    this.OSScrewS44.Location = new System.Drawing.Point(594, 225);
                    this.OSScrewS44Unit.Location = new System.Drawing.Point(668, 233);
                    this.OSScrewSB20Name.Visible = true;
                    // The optional group follows SB20Name.Checked as read at the moment the
                    // selection changes.
                    if (this.OSScrewSB20Name.Checked)
                    {
                        this.OSScrewS22Name.Visible = true;
                        this.OSScrewS22.Visible = true;
                        this.OSScrewS21Name.Visible = true;
                        this.OSScrewS21.Visible = true;
                        this.OSScrewS21Unit.Visible = true;
                        this.OSScrewJ44Name.Visible = true;
                        this.OSScrewJ44.Visible = true;
                        this.OSScrewJ44Unit.Visible = true;
                        this.OSScrewJ45Name.Visible = true;
                        this.OSScrewJ45.Visible = true;
                        this.OSScrewJ45Unit.Visible = true;
                        this.OSScrewJ46Name.Visible = true;
                        this.OSScrewJ46.Visible = true;
                        this.OSScrewJ46Unit.Visible = true;
                    }
                    else
                    {
                        this.OSScrewS22Name.Visible = false;
                        this.OSScrewS22.Visible = false;
                        this.OSScrewS21Name.Visible = false;
                        this.OSScrewS21.Visible = false;
                        this.OSScrewS21Unit.Visible = false;
                        this.OSScrewJ44Name.Visible = false;
                        this.OSScrewJ44.Visible = false;
                        this.OSScrewJ44Unit.Visible = false;
                        this.OSScrewJ45Name.Visible = false;
                        this.OSScrewJ45.Visible = false;
                        this.OSScrewJ45Unit.Visible = false;
                        this.OSScrewJ46Name.Visible = false;
                        this.OSScrewJ46.Visible = false;
                        this.OSScrewJ46Unit.Visible = false;
                    }
                    // Defaults for this mode: S10 0, S33 90 and S44 40, each converted separately
                    // when unit option 1 is active.
                    S20 = "0";
                    this.OSScrewS10.Text = S20;
                    if (NewForm.iUnitOption == 1)
                    {
                        try
                        {
                            S20Val = double.Parse(S20);
                            S20Val = GlobalConst.translateUnitOption(0, "0", S20Val);
                            this.OSScrewS10.Text = S20Val.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    S20 = "90";
                    this.OSScrewS33.Text = S20;
                    if (NewForm.iUnitOption == 1)
                    {
                        try
                        {
                            S20Val = double.Parse(S20);
                            // S33 uses conversion code "101", while the other defaults in this
                            // method use "0".
                            S20Val = GlobalConst.translateUnitOption(0, "101", S20Val);
                            this.OSScrewS33.Text = S20Val.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    S20 = "40";
                    this.OSScrewS44.Text = S20;
                    if (NewForm.iUnitOption == 1)
                    {
                        try
                        {
                            S20Val = double.Parse(S20);
                            S20Val = GlobalConst.translateUnitOption(0, "0", S20Val);
                            this.OSScrewS44.Text = S20Val.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OSScrewS161选项
        /// </summary>
        private void OSScrewS161_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the screw types in this group react; for the others the S16 field keeps
            // whatever visibility it had.
            if (NewForm.GlobalScrewType == "SW5LCrew"||NewForm.GlobalScrewType == "SRCScrew" || NewForm.GlobalScrewType == "SRCSHcrew"
                    || NewForm.GlobalScrewType == "SRCSZHcrew" || NewForm.GlobalScrewType == "SRCSZLcrew"
                    || NewForm.GlobalScrewType == "SRCSExcrew" || NewForm.GlobalScrewType == "SRCSWcrew" || NewForm.GlobalScrewType == "SRCSWExcrew"
                    || NewForm.GlobalScrewType == "C134Screw" || NewForm.GlobalScrewType == "C134SExcrew" || NewForm.GlobalScrewType == "C134SLcrew" || NewForm.GlobalScrewType == "C134SLExcrew" || NewForm.GlobalScrewType == "C134SRcrew" || NewForm.GlobalScrewType == "C134SRExcrew" || NewForm.GlobalScrewType == "C134SWcrew" || NewForm.GlobalScrewType == "C134SWExcrew"
                    || NewForm.GlobalScrewType == "SW3Lcrew" || NewForm.GlobalScrewType == "SW3Hcrew")
            {
                // Index 0 hides the S16 input and sets sw5lModel 0; any other index shows it and
                // sets sw5lModel 1.
                if (this.OSScrewS161.SelectedIndex == 0)
                {
                    this.OSScrewS16.Visible = false;
                    this.OSScrewS16Unit.Visible = false;
                    sw5lModel = 0;
                }
                else
                {
                    this.OSScrewS16.Visible = true; //蒸发温度
                    this.OSScrewS16Unit.Visible = true;
                    sw5lModel = 1;
                }
            }
        }
        /// <summary>
        /// OSScrewS18选项
        /// </summary>
        /// <param name="sender">事件触发者ID</param>
        /// <param name="e">传入的参数</param>
        private void comOSScrewS18_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] voltageItems = null;

            string filepath =  ValdeVel.Common.FileOperate.getFilePath(@"\resources\ProductsConfig.xml");
            xmlFileReader file = new xmlFileReader();
            file.xfInit(filepath);

            // The selected S18 index becomes part of the XML key, e.g. index 2 gives "S19_2", and
            // that key selects both the item list and the default index for S19.
            string S19 = "S19_" + this.comOSScrewS18.SelectedIndex;

            // The S19 list is rebuilt from the OTS2Lists node of the current screw type, so it
            // always matches the chosen S18 option.
            voltageItems = file.getRefrigerantList("root/Products/" + NewForm.GlobalScrewType + "/OTS2Lists", S19, "default");
            this.comOSScrewS19.Properties.Items.Clear();
            for (int j = 0; j < voltageItems.Length; j++)
            {
                this.comOSScrewS19.Properties.Items.Add(voltageItems[j]);
            }

            int index = 0;
            string str = "";
            try
            {
                // The default S19 selection is read as a number; if the read or int.Parse throws,
                // index stays 0 and the first item is chosen.
                str = file.getProductAttribute(NewForm.GlobalScrewType + "/default_index", S19, "default");
                index = int.Parse(str);
            }
            catch (Exception)
            {
            }
            this.comOSScrewS19.SelectedIndex = index;
            // S2 is refilled from GlobalConst.getS2 for the current screw type and S18 index, so
            // the S2 text follows every S18 change.
            this.OSScrewS2.Text = GlobalConst.getS2(NewForm.GlobalScrewType, this.comOSScrewS18.SelectedIndex).ToString();
        }

        private void OSScrewS13_SelectedIndexChanged(object sender, EventArgs e)  //YSA,YSAⅡ
        {
            // Refrigerants in this list get the extra S201 choice; the trailing comma is part of
            // the searched text.
            string glideRefrigerants = "R407C,R448A,R407A,R407F,R449A,R450A,R513A,";
            // The search is a substring test on the upper-cased text, so it is not case-sensitive;
            // empty text also counts as found, because IndexOf of an empty string returns 0.
            if (glideRefrigerants.IndexOf(this.OSScrewS13.Text.ToUpper()) > -1)
            {
                this.OSScrewS201Name.Location = new System.Drawing.Point(16, 325);
                this.OSScrewS201.Location = new System.Drawing.Point(16, 342);
                // The combo is filled, and refModel reset to 0, before it is made visible, so it
                // never appears empty.
                showOSScrewS201();

                this.OSScrewS201Name.Visible = true;
                this.OSScrewS201.Visible = true;
            }
            else
            {
                this.OSScrewS201Name.Visible = false;
                this.OSScrewS201.Visible = false;

                // With S201 hidden, refModel goes back to 0 so that a choice made for an earlier
                // refrigerant does not carry over.
                refModel = 0;
            }
        }
        /// <summary>
        /// OSScrewS201选项
        /// </summary>
        private void showOSScrewS201()
        {
            (OSScrewS201.Properties.Items).Clear();

            string combstring = "";

            // Items come from the ini value stored under this control's Name, or from the two
            // default entries when none is stored.
            combstring = IniFileReader.Reader(OSScrewS201.Name, "露点温度,平均温度");

            string[] options;

            options = combstring.Split(',');  //含单位

            for (int i = 0; i < options.Length; i++)
            {
                OSScrewS201.Properties.Items.Add(options[i]);

            }

            // Selecting index 0 matches the refModel value of 0 set just below.
            OSScrewS201.SelectedIndex = 0;

            refModel = 0;
        }

        private void OSScrewS201_SelectedIndexChanged(object sender, EventArgs e)
        {
            // refModel holds the S201 index directly, so with the default list 0 is the first
            // entry and 1 the second.
            refModel = OSScrewS201.SelectedIndex;
        }


    }
}
