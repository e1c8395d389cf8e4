/*
 * Loads per-product default inputs from an XML configuration into the form's text boxes and combo
 * boxes. It converts those values and their unit labels when the unit option chosen in comUnit
 * changes, and copies values picked on a chart back into the inputs. LoadDefaultVal and
 * ucChart_Click convert fresh values with translateUnitOption(0, code, value) only when
 * iUnitOption is 1. LoadUnitTranslation instead converts the text already on screen in place, so
 * it must run once per real unit change, after iUnitOption holds the new option. Fields are routed
 * to a conversion group by their control name minus the seven-character "OSScrew" prefix, and each
 * group passes one fixed code string. Parse failures are swallowed per field, so one bad value
 * leaves that field unconverted without stopping the rest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdeVel.Common;
using SyneMex.Common;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
        #region Check Input

        /// <summary>
        /// Returns true only when int.Parse accepts the text under the current culture; null,
        /// empty, fractional or out-of-range text such as "3000000000" throws inside the try and
        /// yields false.
        /// </summary>
        private bool IsNumeric(string oText)
        {
            try
            {
                int.Parse(oText);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Same pattern as IsNumeric but with double.Parse, so "1.5" passes where IsNumeric fails;
        /// the decimal separator accepted follows the current culture.
        /// </summary>
        private bool IsDouble(string oText)
        {
            try
            {
                double.Parse(oText);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Picks the input-error message by LanguageStatus with exact, case-sensitive comparisons;
        /// each branch returns after showing its box, and a value matching none of them (including
        /// null) shows nothing at all.
        /// </summary>
        private void showErrorMessage()
        {
            
            if(LanguageStatus == "English")
            {
                MessageBox.Show("Input value is wrong, please check the input values."); return;
            }
            if (LanguageStatus == "Chinese")
            {
                MessageBox.Show("输入有误，请检查输入值。"); return;
            }
            if (LanguageStatus == "Russia")
            {
                MessageBox.Show("Ошибка, пожалуйста, проверьте входную величину。"); return;
            }
            if (LanguageStatus == "Italy")
            {
                MessageBox.Show("Errato inserimento, controlla valore inserito."); return;
            }
            if (LanguageStatus == "Arabic")
            {
                MessageBox.Show("فرا ارزش واردات اشتباه است، لطفا مقادیر ورودی را بررسی کنید"); return;
            }
            if (LanguageStatus == "Korean")
            {
                MessageBox.Show("탕요값이 맞지 않으면 확인하세요"); return;
            }
        }

        private void showOSScrewS161()
        {

            // Clearing first keeps repeated calls from appending the list a second time.
            OSScrewS161.Properties.Items.Clear();
            // The control's Name is the lookup key and the second argument is handed to the reader
            // with it; whatever comes back is treated as a comma-separated item list.
            string gStr = IniFileReader.Reader(OSScrewS161.Name, "自动,温度");
            // Split keeps empty entries, so "a,,b" adds three items including a blank one, and an
            // empty result adds a single blank item.
            string[] gStrs = gStr.Split(',');
            for (int i = 0; i < gStrs.Length; i++)
            {
                OSScrewS161.Properties.Items.Add(gStrs[i]);
            }
            // Setting -1 before 0 makes the assignment of 0 a real change even when index 0 was
            // already selected, so the selection-change handling runs for the freshly loaded list.
            OSScrewS161.SelectedIndex = -1;
            OSScrewS161.SelectedIndex = 0;

            // sw5lModel is put back to 0 every time the list is rebuilt, alongside the reset
            // selection.
            sw5lModel = 0;
        }
        #endregion

        #region Load Data
        /// <summary>
        /// Fills the input boxes with defaults for MainFrameDranora.GlobalScrewType in two passes:
        /// the first writes raw defaults, the second rewrites them converted for the current
        /// iUnitOption and tags each filled box. It then refreshes S13, fills the S18 combo with
        /// its default selection, and shows or disables the S161 combo depending on the product
        /// type.
        /// </summary>
        private void LoadDefaultVal()
		{
            // Every exception below lands in the empty outer catch, so a failure partway leaves
            // earlier fields updated and later fields, combos and refreshS13 untouched.
            try
            {
                // Tag "0" marks a box as not holding a freshly loaded default; the second pass
                // sets "1" on each box it fills, and LoadUnitTranslation_old reads that mark to
                // skip one conversion.
                OSScrewS4.Tag = "0";
                OSScrewS11.Tag = "0";
                OSScrewS5.Tag = "0";
                OSScrewS10.Tag = "0";
                OSScrewS12.Tag = "0";
                OSScrewS6.Tag = "0";
                OSScrewS8.Tag = "0";
                OSScrewS9.Tag = "0";
                OSScrewS14.Tag = "0";
                OSScrewS15.Tag = "0";
                OSScrewS33.Tag = "0";
                OSScrewS44.Tag = "0";
                OSScrewS21.Tag = "0";
                OSScrewJ30.Tag = "0";
                OSScrewJ31.Tag = "0";
               
                // OSScrewS3 and the two SBS boxes are filled here but not tagged above, while
                // OSScrewS21 is tagged above but not filled.
                List<DevExpress.XtraEditors.TextEdit> txteditList = new List<DevExpress.XtraEditors.TextEdit>();
                txteditList.Add(OSScrewS3);
                txteditList.Add(OSScrewS4);
                txteditList.Add(OSScrewS5);
                txteditList.Add(OSScrewS6);
                txteditList.Add(OSScrewS8);
                txteditList.Add(OSScrewS9);
                txteditList.Add(OSScrewS10);
                txteditList.Add(OSScrewS11);
                txteditList.Add(OSScrewS12);
                txteditList.Add(OSScrewS14);
                txteditList.Add(OSScrewS15);
                txteditList.Add(OSScrewS33);
                txteditList.Add(OSScrewS44);
                txteditList.Add(OSScrewJ30);
                txteditList.Add(OSScrewJ31);
                txteditList.Add(OSScrewSBS14);
                txteditList.Add(OSScrewSBS15);
               
                string strPath = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                xmlFileReader configReader = new xmlFileReader();
                configReader.xfInit(strPath);
                Dictionary<string, string> di = null;
                // di maps field keys such as "S4" or "S33" to default text for the current
                // product; these keys are matched against the control-name suffixes below.
                di = configReader.getDefaultValue("root/Products/" + MainFrameDranora.GlobalScrewType, "InIndex");
                // Dictionary.Add throws ArgumentException when the configuration already supplies
                // J30 or J31; the outer catch then ends the whole load silently before any box is
                // written.
                di.Add("J30", "2019.5");
                di.Add("J31", "910");
                string nameStr, valueStr;
                // First pass: writes unconverted defaults, with OSScrewSBS14 and OSScrewSBS15
                // reading the S14 and S15 entries so those boxes mirror them.
                foreach (DevExpress.XtraEditors.TextEdit txtedit in txteditList)
                {
                    // "OSScrew" is seven characters, so "OSScrewS4" (Length 9) gives Substring(7,
                    // 2) = "S4" and "OSScrewJ30" gives "J30".
                    nameStr = txtedit.Name.Substring(7, txtedit.Name.Length - 7);
                    if (txtedit.Name == "OSScrewSBS14")
                    {
                        nameStr = "S14";
                    }
                    if (txtedit.Name == "OSScrewSBS15")
                    {
                        nameStr = "S15";
                    }
                    // A box whose key is missing from di keeps whatever text it already had.
                    valueStr = "";
                    if (di.ContainsKey(nameStr))
                    {
                        di.TryGetValue(nameStr, out valueStr);
                        // Defaults pass through GlobalConst.translateToEurope before display, the
                        // same step LoadUnitTranslation applies to typed text before parsing it.
                        valueStr = GlobalConst.translateToEurope(valueStr);
                        txtedit.Text = valueStr;
                    }
                }
              
                // Second pass uses the raw suffix without the SBS mapping, so OSScrewSBS14 and
                // OSScrewSBS15 are looked up as "SBS14" and "SBS15" and keep their first-pass text
                // unless di has those keys.
                foreach (DevExpress.XtraEditors.TextEdit txtedit in txteditList)
                {
                    nameStr = txtedit.Name.Substring(7, txtedit.Name.Length - 7);
                    valueStr = "";
                    if (di.ContainsKey(nameStr))
                    {
                        di.TryGetValue(nameStr, out valueStr);
                        valueStr = GlobalConst.translateToEurope(valueStr);
                        // Conversion uses source option 0, matching what LoadUnitTranslation
                        // passes when switching to option 1 (Math.Abs(1 - 1) = 0); under option 0
                        // the defaults are shown as stored.
                        if (iUnitOption == 1)
                        {
                            if (nameStr == "S4" || nameStr == "S11")
                            {
                                try
                                {
                                    // A non-numeric default makes double.Parse throw, and the
                                    // empty catch keeps the unconverted text for that box.
                                    double ddd = double.Parse(valueStr);
                                    ddd = GlobalConst.translateUnitOption(0, "1", ddd);
                                    valueStr = ddd.ToString();
                                }
                                catch (Exception)
                                { }
                            }
                            if (nameStr == "S33")
                            {
                                try
                                {
                                    double ddd = double.Parse(valueStr);
                                    ddd = GlobalConst.translateUnitOption(0, "101", ddd);
                                    valueStr = ddd.ToString();
                                }
                                catch (Exception)
                                { }
                            }
                            
                            if (nameStr == "S5" || nameStr == "S10" || nameStr == "S12" || nameStr == "S16" || nameStr == "S44")
                            {
                                try
                                {
                                    double ddd = double.Parse(valueStr);
                                    ddd = GlobalConst.translateUnitOption(0, "0", ddd);
                                    valueStr = ddd.ToString();
                                }
                                catch (Exception)
                                { }
                            }
                            if (nameStr == "S6" || nameStr == "S8" || nameStr == "S9" || nameStr == "S14" || nameStr == "S15")
                            {
                                try
                                {
                                    double ddd = double.Parse(valueStr);
                                    ddd = GlobalConst.translateUnitOption(0, "8", ddd);
                                    valueStr = ddd.ToString();
                                }
                                catch (Exception)
                                { }
                            }

                            if (nameStr == "J30")
                            {
                                try
                                {
                                    double ddd = double.Parse(valueStr);
                                    ddd = GlobalConst.translateUnitOption(0, "7", ddd);
                                    valueStr = ddd.ToString();
                                }
                                catch (Exception)
                                { }
                            }

                            if (nameStr == "J31")
                            {
                                try
                                {
                                    double ddd = double.Parse(valueStr);
                                    ddd = GlobalConst.translateUnitOption(0, "6", ddd);
                                    valueStr = ddd.ToString();
                                }
                                catch (Exception)
                                { }
                            }

                        }
                        // Written for every box whose key was found, whether or not a conversion
                        // branch matched.
                        txtedit.Text = valueStr;
                        // Only boxes with a default get "1"; the rest keep the "0" set at the top.
                        txtedit.Tag = "1";
                    }
                }
                // refreshS13 runs only after all defaults are in place, and is skipped entirely if
                // anything above threw.
                refreshS13();
                // S18 items come from the product's OTS2Lists entry, replacing any items from a
                // previous product.
                string[] frequencyItems = configReader.getRefrigerantList("root/Products/" + MainFrameDranora.GlobalScrewType + "/OTS2Lists", "S18", "default");
                comOSScrewS18.Properties.Items.Clear();
                for (int i = 0; i < frequencyItems.Length; i++)
                {
                    comOSScrewS18.Properties.Items.Add(frequencyItems[i]);
                }
                // Reset to -1 so the later assignment counts as a selection change even when the
                // target index equals the old one.
                comOSScrewS18.SelectedIndex = -1;
                int tempComOSScrewS18SelectedIndex = 0;
                string tempStr = "";
                try
                {
                    // A missing or non-integer default_index attribute lands in the catch and
                    // leaves the fallback index 0.
                    tempStr = configReader.getProductAttribute(MainFrameDranora.GlobalScrewType + "/default_index", "S18", "default");
                    tempComOSScrewS18SelectedIndex = int.Parse(tempStr);

                }
                catch (Exception)
                { }
                comOSScrewS18.SelectedIndex = tempComOSScrewS18SelectedIndex;
                // For these product types the S161 items are reloaded through showOSScrewS161 and
                // the box is shown and enabled; every other type only gets index 0 selected and
                // the box disabled, keeping whatever items it already held.
                if (GlobalScrewType == "SW5LCrew" || GlobalScrewType == "SRCScrew" || GlobalScrewType == "SRCGScrew" || GlobalScrewType == "SRCSHcrew" || GlobalScrewType == "SRCSZHcrew" || GlobalScrewType == "SRCSZLcrew" || GlobalScrewType=="SRCSExcrew" || GlobalScrewType=="SRCSWcrew" || GlobalScrewType == "SRCSWExcrew" ||GlobalScrewType=="C134Screw" || GlobalScrewType== "C134SExcrew" || GlobalScrewType== "C134SLcrew" || GlobalScrewType== "C134SLExcrew" || GlobalScrewType== "C134SRcrew" || GlobalScrewType== "C134SRExcrew" || GlobalScrewType== "C134SWcrew" || GlobalScrewType== "C134SWExcrew" || GlobalScrewType== "SW3Lcrew" || GlobalScrewType== "SW3Hcrew" || GlobalScrewType== "SS5Crew")
                {
                    showOSScrewS161();
                    OSScrewS161.Visible = true;
                    OSScrewS161.Enabled = true;
                }
                else
                {
                    OSScrewS161.SelectedIndex = 0;
                    OSScrewS161.Enabled = false;
                }
                configReader = null;
               
			}
			catch(Exception)
			{
			}
		}


        /// <summary>
        /// Acts only when the chosen index differs from iUnitOption; this guard keeps
        /// LoadUnitTranslation from converting the same on-screen text twice for one option.
        /// </summary>
        private void comUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int newUnitOption = comUnit.SelectedIndex;
            if (newUnitOption != iUnitOption)
            {
                string strPath = FileOperate.getFilePath("\\resources\\GlobalConfig.xml");
                xmlFileReader configReader;

                try
                {
                    // Construction, loading and writing all sit inside the try, and any exception
                    // from them is swallowed with no message.
                    configReader = new xmlFileReader();
                    configReader.xfInit(strPath);
                    // The write result gates the rest: if storing /root/Unit/curset fails,
                    // iUnitOption stays unchanged even though the combo now shows the new index.
                    bool b1 = configReader.setInnerValue("/root/Unit/curset", newUnitOption.ToString());
                    if (b1)
                    {
                        // iUnitOption must change before ChangeUnitOptionShow, because
                        // LoadUnitTranslation derives both the conversion direction and the label
                        // units from it.
                        iUnitOption = newUnitOption;
                        ChangeUnitOptionShow();
                        string currProname = cbeProTypeSelect.Text;
                        // Recalculates only when a product was calculated before (oldProname set),
                        // it is still the one in cbeProTypeSelect, and iFirstLoad is 0;
                        // btnCacurate_Click then receives null event args.
                        if (oldProname != null && oldProname == currProname && iFirstLoad == 0)
                        {
                            btnCacurate_Click(this, null);
                        }
                    }
                }
                catch (Exception)
                { }
                configReader = null;
            }
        }

        /// <summary>
        /// Builds a 20-slot array of device-name prefixes for the current GlobalScrewType.
        /// </summary>
        internal static string[] getDevicesDataS()
        {
            string[] devicesInfo = new string[20];
            // i runs 2..19, so i - 2 fills indices 0..17 with the same prefix; indices 18 and 19
            // stay null, and a type matching no check below leaves every entry null.
            for (int i = 2; i < 20; i++)
            {
                if (MainFrameDranora.GlobalScrewType == "SPcrew")
                {
                    devicesInfo[i - 2] = "SP";
                }
                if (MainFrameDranora.GlobalScrewType == "SPScrew")
                {
                    devicesInfo[i - 2] = "SPS";
                }
                if (MainFrameDranora.GlobalScrewType == "SPMcrew")
                {
                    devicesInfo[i - 2] = "SPM";
                }
                if (MainFrameDranora.GlobalScrewType == "SBcrew")
                {
                    devicesInfo[i - 2] = "SB";
                }
                if (MainFrameDranora.GlobalScrewType == "SW5LCrew")
                {
                    devicesInfo[i - 2] = "SW5L";
                }

                if (MainFrameDranora.GlobalScrewType == "SRCScrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "SRCGScrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "SRCSHcrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "SRCSZHcrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "SRCSZLcrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "SRCSExcrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "SRCSWcrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "SRCSWExcrew")
                {
                    devicesInfo[i - 2] = "SRC-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134Screw")
                {
                    devicesInfo[i - 2] = "134-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134SExcrew")
                {
                    devicesInfo[i - 2] = "134-S-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134SLcrew")
                {
                    devicesInfo[i - 2] = "134-S(L)-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134SLExcrew")
                {
                    devicesInfo[i - 2] = "134-S(L)-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134SRcrew")
                {
                    devicesInfo[i - 2] = "134-S(R)-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134SRExcrew")
                {
                    devicesInfo[i - 2] = "134-S(R)-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134SWcrew")
                {
                    devicesInfo[i - 2] = "134-S(W)-";
                }
                if (MainFrameDranora.GlobalScrewType == "C134SWExcrew")
                {
                    devicesInfo[i - 2] = "134-S(W)-";
                }
                if (MainFrameDranora.GlobalScrewType == "SW3Lcrew")
                {
                    devicesInfo[i - 2] = "SW3L";
                }
                if (MainFrameDranora.GlobalScrewType == "SW3Hcrew")
                {
                    devicesInfo[i - 2] = "SW3H";
                }
                if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                {
                    devicesInfo[i - 2] = "SPT";
                }
            }
            return devicesInfo;
        }
        
        /// <summary>
        /// Converts both the field values and the unit labels for the current iUnitOption.
        /// </summary>
        public void ChangeUnitOptionShow()
        {
            LoadUnitTranslation(0);
        }

        /// <summary>
        /// iFlag 0 runs both parts, 1 only the values, 2 only the labels; any other value does
        /// nothing.
        /// </summary>
        public void LoadUnitTranslation(int iFlag)
        {
            if (iFlag == 0 || iFlag == 1)
            {
                // This list includes OSScrewS16 but not OSScrewS3, the SBS boxes or OSScrewS21, so
                // those keep their text across unit changes.
                List<DevExpress.XtraEditors.TextEdit> txteditList = new List<DevExpress.XtraEditors.TextEdit>();
                txteditList.Add(OSScrewS4);
                txteditList.Add(OSScrewS5);
                txteditList.Add(OSScrewS6);
                txteditList.Add(OSScrewS8);
                txteditList.Add(OSScrewS9);
                txteditList.Add(OSScrewS10);
                txteditList.Add(OSScrewS11);
                txteditList.Add(OSScrewS12);
                txteditList.Add(OSScrewS14);
                txteditList.Add(OSScrewS15);
                txteditList.Add(OSScrewS16);
                txteditList.Add(OSScrewS33);
                txteditList.Add(OSScrewS44);
                txteditList.Add(OSScrewJ30);
                txteditList.Add(OSScrewJ31);
                double dNewValue = 0;
                foreach (DevExpress.XtraEditors.TextEdit txtedit in txteditList)
                {
                    string txtName = txtedit.Name.Substring(7, txtedit.Name.Length - 7);
                    string tempProValue = "";
                    // The text is trimmed and normalized before parsing, and this normalized text
                    // is written back even for boxes that match no conversion group.
                    tempProValue = txtedit.Text.Trim();
                    tempProValue = GlobalConst.translateToEurope(tempProValue);

                    if (txtName == "S4" || txtName == "S11")
                    {

                        try
                        {
                            dNewValue = double.Parse(tempProValue);
                            // Math.Abs(iUnitOption - 1) turns new option 1 into source 0 and new
                            // option 0 into source 1, while an index of 2 would also give 1. With
                            // iUnitOption just set to 1, S4 text "10" becomes
                            // translateUnitOption(0, "1", 10).
                            dNewValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "1", dNewValue);
                            tempProValue = dNewValue.ToString();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    if (txtName == "S33")
                    {
                        try
                        {
                            dNewValue = double.Parse(tempProValue);
                            dNewValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "101", dNewValue);
                            tempProValue = dNewValue.ToString();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    
                    if (txtName == "S5" || txtName == "S10" || txtName == "S12" || txtName == "S16" || txtName == "S44")
                    {
                        try
                        {
                            dNewValue = double.Parse(tempProValue);
                            dNewValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "0", dNewValue);
                            tempProValue = dNewValue.ToString();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    if (txtName == "S6" || txtName == "S8" || txtName == "S9" || txtName == "S14" || txtName == "S15")
                    {
                        try
                        {
                            dNewValue = double.Parse(tempProValue);
                            dNewValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "8", dNewValue);
                            tempProValue = dNewValue.ToString();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    if (txtName == "J30")
                    {
                        try
                        {
                            dNewValue = double.Parse(tempProValue);
                            dNewValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "7", dNewValue);
                            tempProValue = dNewValue.ToString();
                        }
                        catch (Exception)
                        {

                        }
                    }
                    if (txtName == "J31")
                    {
                        try
                        {
                            dNewValue = double.Parse(tempProValue);
                            dNewValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "6", dNewValue);
                            tempProValue = dNewValue.ToString();
                        }
                        catch (Exception)
                        {

                        }
                    }
                   // Non-numeric text fails to parse and is written back unconverted, and
                   // dNewValue is not used for it.
                   txtedit.Text = tempProValue;
                }
                txteditList = null;
            }
            // Label update runs independently of the value pass, so iFlag 2 refreshes unit texts
            // without touching any field value.
            if (iFlag == 0 || iFlag == 2)
            {
                List<DevExpress.XtraEditors.LabelControl> llList = new List<DevExpress.XtraEditors.LabelControl>();
                llList.Add(OSScrewS4Unit);
                llList.Add(OSScrewS5Unit);
                llList.Add(OSScrewS6Unit);
                llList.Add(OSScrewS8Unit);
                llList.Add(OSScrewS9Unit);
                llList.Add(OSScrewS10Unit);
                llList.Add(OSScrewS11Unit);
                llList.Add(OSScrewS12Unit);
                llList.Add(OSScrewS14Unit);
                llList.Add(OSScrewS15Unit);
                llList.Add(OSScrewS16Unit);
                llList.Add(OSScrewS33Unit);
                llList.Add(OSScrewS44Unit);
                llList.Add(OSScrewJ30Unit);
                llList.Add(OSScrewJ31Unit);
                foreach (DevExpress.XtraEditors.LabelControl lll in llList)
                {
                    // Only labels whose Tag contains "UNIT" are relabelled; stripping the marker
                    // forms the lookup key, so a tag "UNITabc" looks up "abc" for the current
                    // option.
                    if (lll.Tag != null && lll.Tag.ToString().Length > 0 && lll.Tag.ToString().IndexOf("UNIT") >= 0)
                    {
                        string aaa = GlobalConst.getUnitOption(iUnitOption, lll.Tag.ToString().Replace("UNIT", ""));
                        // An empty lookup result leaves the label's existing text in place.
                        if (aaa.Length > 0)
                        {
                            lll.Text = aaa;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Per-field variant that converts each box in place unless its Tag is "1", then resets all
        /// tags to "0". Unlike LoadUnitTranslation it includes OSScrewS21, and unparsable text is
        /// left untouched because the assignment follows the parse inside the try.
        /// </summary>
        public void LoadUnitTranslation_old()
        {
            double dValue;

            try
            {
                dValue = double.Parse(OSScrewS4.Text);
                // Tag is typed object, so != compares references; it matches because the "1" here
                // and in LoadDefaultVal are identical literals, which C# interns to one instance.
                if (OSScrewS4.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "1", dValue);
                }
                OSScrewS4.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS11.Text);
                if (OSScrewS11.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "1", dValue);
                }
                OSScrewS11.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS5.Text);
                if (OSScrewS5.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "0", dValue);
                }
                OSScrewS5.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS10.Text);
                if (OSScrewS10.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "0", dValue);
                }
                OSScrewS10.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS12.Text);
                if (OSScrewS12.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "0", dValue);
                }
                OSScrewS12.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS6.Text);
                if (OSScrewS6.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "8", dValue);
                }
                OSScrewS6.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS8.Text);
                if (OSScrewS8.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "8", dValue);
                }
                OSScrewS8.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS9.Text);
                if (OSScrewS9.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "8", dValue);
                }
                OSScrewS9.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS14.Text);
                if (OSScrewS14.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "8", dValue);
                }
                OSScrewS14.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS15.Text);
                if (OSScrewS15.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "8", dValue);
                }
               OSScrewS15.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            
            try
            {
                dValue = double.Parse(OSScrewS33.Text);
                if (OSScrewS33.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "101", dValue);
                }
                OSScrewS33.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }
            try
            {
                dValue = double.Parse(OSScrewS44.Text);
                if (OSScrewS44.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "0", dValue);
                }
                OSScrewS44.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                dValue = double.Parse(OSScrewS21.Text);
                if (OSScrewS21.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "0", dValue);
                }
                OSScrewS21.Text = dValue.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                dValue = double.Parse(OSScrewJ30.Text);
                if (OSScrewJ30.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "7", dValue);
                }
                OSScrewJ30.Text = dValue.ToString();
            }
            catch (Exception) { }

            try
            {
                dValue = double.Parse(OSScrewJ31.Text);
                if (OSScrewJ31.Tag != "1")
                {
                    dValue = GlobalConst.translateUnitOption(Math.Abs(iUnitOption - 1), "6", dValue);
                }
                OSScrewJ31.Text = dValue.ToString();
            }
            catch (Exception) { }
            
            // Resetting here means a freshly loaded default skips only the first conversion after
            // LoadDefaultVal and is converted on every later call.
            OSScrewS4.Tag = "0";
            OSScrewS11.Tag = "0";
            OSScrewS5.Tag = "0";
            OSScrewS10.Tag = "0";
            OSScrewS12.Tag = "0";
            OSScrewS6.Tag = "0";
            OSScrewS8.Tag = "0";
            OSScrewS9.Tag = "0";
            OSScrewS14.Tag = "0";
            OSScrewS15.Tag = "0";
            OSScrewS33.Tag = "0";
            OSScrewS44.Tag = "0";
            OSScrewS21.Tag = "0";
            OSScrewJ30.Tag = "0";
            OSScrewJ31.Tag = "0";
        }
        #endregion

        /// <summary>
        /// Disposes the chart control's sizeImg and then the control; an exception from sizeImg
        /// (including a null one) is ignored so um.Dispose still runs, and um is cleared so the
        /// next loadUserMain rebinds it.
        /// </summary>
        private void userMainDispose()
        {
            if (um != null)
            {
                try
                {
                    um.sizeImg.Dispose();
                }
                catch (Exception)
                { }
                um.Dispose();
            }
            um = null;
        }
        /// <summary>
        /// The first call binds um to the form's userMain1, fills the panel, routes its clicks to
        /// ucChart_Click, clears UserMain.strShowContent and applies the language, returning
        /// without loading data; later calls only invoke the static UserMain.LoadData(2).
        /// </summary>
        private void loadUserMain()
        {
            if (um == null)
            {
                um = userMain1;
                um.Location = new System.Drawing.Point(0, 1);
                um.Dock = DockStyle.Fill;
                um.myclick = new EventHandler(ucChart_Click);
                UserMain.strShowContent = null;
                ChangeLanguageForUserMain(um);
                return;
            }
            UserMain.LoadData(2);
        }

        /// <summary>
        /// Copies a point picked on the chart into the inputs; sender's ToString must yield at
        /// least two comma-separated parts, since without a comma sArray[1] throws outside any try.
        /// </summary>
        private void ucChart_Click(Object sender,EventArgs e)
        {
            if (sender != null)
            {
                // Starts at 0, so an unparsable first part writes 0 into OSScrewS10. An unparsable
                // second part reuses the first part's result: "12,x" puts 12 into both target
                // boxes when iUnitOption is 0.
                double dValue = 0;
                string strVal = "";
                string rect = sender.ToString();
                string[] sArray = rect.Split(new char[1] { ',' });
                // For SPTScrew the second part uses code "1" and goes to textEdit2 when sptModel
                // is 0, otherwise to OSScrewS33; every other type converts both parts with code
                // "0" into OSScrewS10 and OSScrewS5.
                if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                {
                    strVal = sArray[0];
                    try
                    {
                        dValue = double.Parse(strVal);
                        if (iUnitOption == 1)
                        {
                            // Chart values are converted from option 0 only while the display uses
                            // option 1, the same rule LoadDefaultVal applies to defaults.
                            dValue = GlobalConst.translateUnitOption(0, "0", dValue);
                        }
                    }
                    catch (Exception)
                    { }
                    OSScrewS10.Text = dValue.ToString();
                    strVal = sArray[1];
                    try
                    {
                        dValue = double.Parse(strVal);
                        if (iUnitOption == 1)
                        {
                            dValue = GlobalConst.translateUnitOption(0, "1", dValue);
                        }
                    }
                    catch (Exception)
                    { }
                    if(sptModel == 0)
                    {
                        textEdit2.Text = dValue.ToString();
                    }
                    else
                    {
                        OSScrewS33.Text = dValue.ToString();
                    }
                }
                else
                {

                strVal = sArray[0];
                try
                {
                    dValue = double.Parse(strVal);
                    if (iUnitOption == 1)
                    {
                        dValue = GlobalConst.translateUnitOption(0, "0", dValue);
                    }
                }
                catch (Exception)
                { }
                OSScrewS10.Text = dValue.ToString();
                strVal = sArray[1];
                try
                {
                    dValue = double.Parse(strVal);
                    if (iUnitOption == 1)
                    {
                        dValue = GlobalConst.translateUnitOption(0, "0", dValue);
                    }
                }
                catch (Exception)
                { }
                OSScrewS5.Text = dValue.ToString();
                }
            }

        }

    }
}
