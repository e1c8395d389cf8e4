/*
 * Handles the input side of the main form. It shows or hides groups of input controls according to
 * GlobalScrewType, keeps the evaporating and condensing temperature boxes paired with their
 * pressure boxes, colors grid rows, shows tooltips and warnings, and fills the model list from the
 * product XML. Temperature-to-pressure conversion creates a COM object from a fixed CLSID on each
 * event, while the reverse direction goes through GlobalConst.getPressToTemp. When iUnitOption is
 * 1, both directions pass their input and their output through translateUnitOption. Shared form
 * state read here includes GlobalScrewType, iUnitOption, Proname, RowState and three category
 * indexes, which the three-argument SelCatetory must store before the parameterless overload
 * applies them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ValdeVel.Common;
using SyneMex.Common;
using ValdeVel;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
        /// <summary>
        /// //双螺杆油移机
        /// </summary>
        private void ShowSeriesInputs()//显示隐藏 
        {
            // Screw types are matched by exact, case-sensitive string comparison. A type that is
            // in none of the four groups changes no control. Each branch only sets the controls it
            // names, so any control a branch leaves out keeps whatever state an earlier call gave
            // it.
            if (GlobalScrewType == "SW5LCrew" || GlobalScrewType == "SRCScrew" || GlobalScrewType == "SRCGScrew" || GlobalScrewType == "SRCSHcrew" || GlobalScrewType == "SRCSZHcrew" || GlobalScrewType == "SRCSZLcrew" || GlobalScrewType == "SRCSExcrew" || GlobalScrewType == "SRCSWcrew" || GlobalScrewType == "SRCSWExcrew"
                || GlobalScrewType == "C134Screw" || GlobalScrewType == "C134SExcrew" || GlobalScrewType == "C134SLcrew" || GlobalScrewType == "C134SLExcrew" || GlobalScrewType == "C134SRcrew" || GlobalScrewType == "C134SRExcrew" || GlobalScrewType == "C134SWcrew" || GlobalScrewType == "C134SWExcrew"
                || GlobalScrewType == "SW3Lcrew" || GlobalScrewType == "SW3Hcrew" || GlobalScrewType == "SS5Crew")
            {
                // showOSScrewS161 runs before the S16 label, fields and unit are made visible.
                showOSScrewS161();
                OSScrewlblPart16.Visible = true;
                OSScrewS161.Visible = true;
                OSScrewS16.Visible = true;
                OSScrewS16Unit.Visible = true;

                // S7Name is unchecked in all four branches, but this group is the only one that
                // leaves it enabled so the user can turn it back on.
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = true;
                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;
                OSScrewS20Name.Visible = false;
                OSScrewS20.Visible = false;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                // panel19 is hidden here and in the SBcrew and SPTScrew branches; only the SPScrew
                // group shows it.
                panel19.Visible = false;
                OSScrewS33Unit.Visible = false;
                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                panel20.Visible = false;
                OSScrewS44Unit.Visible = false;
                // The S6 name, field and unit are made visible in every one of the four branches.
                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;

            }
            //四代--复叠式
            else if (GlobalScrewType == "SPScrew" || GlobalScrewType == "SPcrew" || GlobalScrewType == "SPMcrew" || GlobalScrewType == "SPC4Crew")
            {
                // S7Name is unchecked and disabled here, so this group cannot switch that option
                // on.
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = false;
                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;
                OSScrewS20Name.Visible = false;
                OSScrewS20.Visible = false;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                // This is the only branch that makes panel19 visible.
                panel19.Visible = true;
                OSScrewS33Unit.Visible = false;
                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                panel20.Visible = false;
                OSScrewS44Unit.Visible = false;
                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;
                // panel32 and panel30 are shown here and in the SBcrew branch. The first group
                // does not touch them, so they keep their earlier visibility there.
                panel32.Visible = true;
                panel30.Visible = true;
            }

            else if (GlobalScrewType == "SBcrew")
            {
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = false;
                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                // OSScrewS2 is hidden only in the SBcrew and SPTScrew branches.
                OSScrewS2.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;
                OSScrewS20Name.Visible = false;
                OSScrewS20.Visible = false;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                panel19.Visible = false;
                OSScrewS33Unit.Visible = false;
                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                panel20.Visible = false;
                OSScrewS44Unit.Visible = false;
                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;
                panel32.Visible = true; panel30.Visible = true;

                // SBcrew adds its own group. The SB7 checkbox is shown, unchecked and enabled,
                // while the SBS14 and SBS15 rows and panel22 are hidden.
                OSScrewSB7Name.Checked = false;
                OSScrewSB7Name.Enabled = true;
                OSScrewSB7Name.Visible = true;
                OSScrewSBS14Name.Visible = false;
                OSScrewSBS14.Visible = false;
                OSScrewSBS14Unit.Visible = false;
                OSScrewSBS15Name.Visible = false;
                OSScrewSBS15.Visible = false;
                panel22.Visible = false;
                OSScrewSBS15Unit.Visible = false;
            }

            else if (GlobalScrewType == "SPTScrew")
            {
                OSScrewS7Name.Checked = false;
                OSScrewS7Name.Enabled = false;
                OSScrewS31.Visible = false;
                OSScrewS31Front.Visible = false;
                OSScrewS2.Visible = false;
                OSScrewS4.Visible = false;
                OSScrewS4Name.Visible = false;
                OSScrewS4Unit.Visible = false;
                OSScrewS9.Visible = false;
                OSScrewS9Name.Visible = false;
                OSScrewS9Unit.Visible = false;
                OSScrewS11.Visible = false;
                OSScrewS11Name.Visible = false;
                OSScrewS11Unit.Visible = false;
                // SPTScrew is the only branch that shows the S20 name and field.
                OSScrewS20Name.Visible = true;
                OSScrewS20.Visible = true;
                OSScrewS33Name.Visible = false;
                OSScrewS33.Visible = false;
                panel19.Visible = false;
                OSScrewS33Unit.Visible = false;
                OSScrewS44Name.Visible = false;
                OSScrewS44.Visible = false;
                panel20.Visible = false;
                OSScrewS44Unit.Visible = false;
                OSScrewS6Name.Visible = true;
                OSScrewS6.Visible = true;
                OSScrewS6Unit.Visible = true;
                // showOSScrewS20 runs after the S20 controls have been made visible.
                showOSScrewS20();
                // For SPTScrew, S7Name is hidden entirely rather than just disabled, and panel15
                // is hidden too.
                OSScrewS7Name.Visible = false;
                panel15.Visible = false;
            }
       
           
        }
        /// <summary>
        /// Only stores the three indexes in fields; nothing on screen changes until the
        /// parameterless SelCatetory is called.
        /// </summary>
        public void SelCatetory(int level1Index, int level2Index, int level3Index)
        {
            this.level1Index = level1Index;
            this.level2Index = level2Index;
            this.level3Index = level3Index;
        }

        public void SelCatetory()
        {
            // A stored -1 leaves that combo as it is. Indexes are applied in level order 1, 2, 3,
            // so each level is set before the one below it.
            if (level1Index != -1)
            {
                cbeLevel1.SelectedIndex = level1Index;
            }
            if (level2Index != -1)
            {
                cbeLevel2.SelectedIndex = level2Index;
            }
            if (level3Index != -1)
            {
                cbeLevel3.SelectedIndex = level3Index;

            }

        }
        /// <summary>
        /// Because the dictionary is static, one map keyed by control is shared by every instance
        /// of this form.
        /// </summary>
        private static Dictionary<Control, System.Drawing.Font> dicFont = new Dictionary<Control, System.Drawing.Font>();

        /// <summary>
        /// Runs on each key release in the evaporating temperature box. It first moves the chart
        /// point, then recomputes the matching pressure into txtPress.
        /// </summary>
        private void OSScrewS10_KeyUp(object sender, KeyEventArgs e)
        {
            //蒸发压力与蒸发温度的联动
            try
            {
                // TryParse leaves val at 0 when the text is not a number, so an empty or invalid
                // entry moves the point's X to 0 instead of throwing.
                float val = 0;
                float.TryParse(OSScrewS10.Text, out val);
                um.ucChart2.dPoint.X = val;
                um.ucChart2.Refresh();
            }
            catch (Exception es)
            {

            }
            // This try is separate from the one above, so a chart failure does not stop the
            // pressure conversion, and the reverse is also true.
            try
            {
                // A new COM instance is created from the fixed CLSID on every key release.
                // mainDirectory is pointed at the application's startup folder before any property
                // lookup.
                dynamic refprop = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("E794917C-C1C1-4DC5-BE1B-66B0B533BEAC")));
                refprop.mainDirectory = Application.StartupPath;
                // Restores normal color and the 9.75pt font, clearing any red failure styling left
                // by the reverse conversion.
                OSScrewS10.ForeColor = Color.Black;
                OSScrewS10.Font = new Font("宋体", 9.75F);

                var mediename = OSScrewS13.Text;
                // The medium name shown in OSScrewS13 is mapped through getMediaName before it is
                // passed to the COM lookup.
                string sMediaName = GlobalConst.getMediaName(mediename);
                var temperatureText = OSScrewS10.Text;
                // Double.Parse uses the current culture. It throws on empty or non-numeric text,
                // which jumps to the catch and shows the failure text in txtPress.
                double temperature = System.Double.Parse(temperatureText);
                if (iUnitOption == 1)
                {
                    temperature = ValdeVel.Common.GlobalConst.translateUnitOption(1, "0", temperature);
                }
             
                {
                    // The temperature is offset by GlobalConst.T_CONSTANT and requested with the
                    // "Tvap" and "SI" arguments.
                    double dPress = refprop.Pressure(sMediaName, "Tvap", "SI", temperature + GlobalConst.T_CONSTANT);
                    // The returned pressure is multiplied by 10 before any unit translation and
                    // display.
                    double pressure = dPress * 10;
                    if (iUnitOption == 1)
                    {
                        pressure = ValdeVel.Common.GlobalConst.translateUnitOption(0, "1", pressure);
                    }
                    txtPress.ForeColor = Color.Black;
                    txtPress.Font = new Font("宋体", 9.75F);
                    // The result is rounded to two decimals for display. For example, dPress
                    // 0.123456 becomes 1.23456 after scaling and is shown as "1.23" when
                    // iUnitOption is not 1.
                    txtPress.Text = Math.Round(pressure, 2).ToString();
                }

            }
            catch (Exception es)
            {
                // On any failure the pressure box shows red 8.5pt text reading "conversion failed"
                // in place of a value.
                txtPress.ForeColor = Color.Red;
                txtPress.Font = new Font("宋体", 8.5F);
                txtPress.Text = "转换失败";
            }
        }

        /// <summary>
        /// Mirrors the evaporating handler for the condensing pair. The parsed OSScrewS5 value
        /// becomes the chart point's Y, or 0 when unparsable, and the computed pressure goes to
        /// textEdit2.
        /// </summary>
        private void OSScrewS5_KeyUp(object sender, KeyEventArgs e)
        {//冷凝温度与冷凝压力联动

            try
            {
                float val = 0;
                float.TryParse(OSScrewS5.Text, out val);
                um.ucChart2.dPoint.Y = val;
                um.ucChart2.Refresh();
            }
            catch (Exception es)
            {

            }
            try
            {
                // This is the same COM setup and the same temperature-to-pressure path as the
                // evaporating side; only the source box and the target box differ.
                dynamic refprop = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("E794917C-C1C1-4DC5-BE1B-66B0B533BEAC")));
                refprop.mainDirectory = Application.StartupPath;
                OSScrewS5.ForeColor = Color.Black;
                OSScrewS5.Font = new Font("宋体", 9.75F);
                var uMediaName = OSScrewS13.Text;
                string sMediaName = GlobalConst.getMediaName(uMediaName);
                var temperatureText = OSScrewS5.Text;
                double temperature = System.Double.Parse(temperatureText);
                if (iUnitOption == 1)
                {
                    temperature = ValdeVel.Common.GlobalConst.translateUnitOption(1, "0", temperature);
                }
                {
                    double dPress = refprop.Pressure(sMediaName, "Tvap", "SI", temperature + GlobalConst.T_CONSTANT);
                    double pressure = dPress * 10;
                    if (iUnitOption == 1)
                    {
                        pressure = ValdeVel.Common.GlobalConst.translateUnitOption(0, "1", pressure);
                    }
                    textEdit2.ForeColor = Color.Black;
                    textEdit2.Font = new Font("宋体", 9.75F);
                    textEdit2.Text = Math.Round(pressure, 2).ToString();

                }



            }
            catch (Exception es)
            {
                textEdit2.ForeColor = Color.Red;
                textEdit2.Font = new Font("宋体", 8.5F);
                textEdit2.Text = "转换失败";
            }
        }

        /// <summary>
        /// Runs the reverse direction. The pressure typed in txtPress is converted to a temperature
        /// written into OSScrewS10.
        /// </summary>
        private void txtPress_KeyUp(object sender, KeyEventArgs e)
        {
            //蒸发压力和蒸发温度的联动 
            try
            {
                // Both boxes are reset to normal styling before parsing, so a red failure state on
                // either side is cleared once the input is valid again.
                txtPress.ForeColor = Color.Black;
                txtPress.Font = new Font("宋体", 9.75F);
                string pressureText = txtPress.Text;
                // Unlike the temperature-to-pressure path, the medium text from OSScrewS13 is
                // passed as it stands, without getMediaName.
                string lnName = OSScrewS13.Text;

                OSScrewS10.ForeColor = Color.Black;
                OSScrewS10.Font = new Font("宋体", 9.75F);

                double d1 = double.Parse(pressureText);
                double ptemp = d1;
                if (iUnitOption == 1)
                {
                    // With iUnitOption 1, the pressure is translated first, then the lookup runs,
                    // then the resulting temperature is translated back with the opposite
                    // arguments.
                    d1 = ValdeVel.Common.GlobalConst.translateUnitOption(1, "1", d1);
                }
                
                // The lookup gets the medium text, the pressure and the path returned by
                // FileOperate.getCurPath.
                ptemp = GlobalConst.getPressToTemp(lnName, d1, FileOperate.getCurPath());
                if (iUnitOption == 1)
                {
                    ptemp = ValdeVel.Common.GlobalConst.translateUnitOption(0, "0", ptemp);
                }
                // The temperature is written without rounding, using the default ToString format.
                OSScrewS10.Text = ptemp.ToString();
            }
            catch (Exception es)
            {
                // A parse or lookup failure is shown on the temperature box, not on the pressure
                // box that was being edited.
                OSScrewS10.ForeColor = Color.Red;
                OSScrewS10.Font = new Font("宋体", 8.5F);
                OSScrewS10.Text = "转换失败";
            }
        }

        /// <summary>
        /// Reverse conversion for the condensing pair: pressure from textEdit2 becomes a
        /// temperature in OSScrewS5, following the same steps as txtPress_KeyUp.
        /// </summary>
        private void textEdit2_KeyUp(object sender, KeyEventArgs e)
        {//冷凝压力和冷凝温度的联动
            try
            {
                textEdit2.ForeColor = Color.Black;
                textEdit2.Font = new Font("宋体", 9.75F);
                string pressureText = textEdit2.Text;
                string lnName = OSScrewS13.Text;

                OSScrewS5.ForeColor = Color.Black;
                OSScrewS5.Font = new Font("宋体", 9.75F);

                double d1 = double.Parse(pressureText);
                double ptemp = d1;

               
                if (iUnitOption == 1)
                {
                    d1 = ValdeVel.Common.GlobalConst.translateUnitOption(1, "1", d1);
                }

                // The medium text is passed without getMediaName, the same as on the evaporating
                // side.
                ptemp = GlobalConst.getPressToTemp(lnName, d1, FileOperate.getCurPath());

                if (iUnitOption == 1)
                {
                    ptemp = ValdeVel.Common.GlobalConst.translateUnitOption(0, "0", ptemp);
                }

                OSScrewS5.Text = ptemp.ToString();
            }
            catch (Exception es)
            {
                // Failure text appears in the condensing temperature box OSScrewS5.
                OSScrewS5.ForeColor = Color.Red;
                OSScrewS5.Font = new Font("宋体", 8.5F);
                OSScrewS5.Text = "转换失败";
            }
        }

        private void OSScrewS10_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {

        }

        /// <summary>
        /// Colors every cell of the row whose first-column value equals Proname, using RowState;
        /// all other rows are painted white.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Rows with no data object, such as the new-item row, are left with their default
            // drawing.
            if (gridView1.GetRow(e.RowHandle) == null) { return; }
            // The first column's value is compared as a string, so Proname must match its text
            // form exactly.
            string status = gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[0]).ToString();//第一列是ID，跟据需求判断是那个字段
            if (status == Proname)
            {
                // RowState "1" gives sky blue and "2" gives red. Any other value leaves the
                // matching row's default background.
                if (RowState == "1")
                {
                    e.Appearance.BackColor = Color.SkyBlue;
                }
                if (RowState == "2")
                {
                    e.Appearance.BackColor = Color.Red;
                }

            }
            else
            {
                e.Appearance.BackColor = Color.White;

            }


        }

        /// <summary>
        /// Performs the same temperature-to-pressure conversion as OSScrewS10_KeyUp, without the
        /// chart update, whenever the edit value changes.
        /// </summary>
        private void OSScrewS10_EditValueChanged_1(object sender, EventArgs e)
        {
            //蒸发温度和蒸发压力的联动
            try
            {
                dynamic refprop = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("E794917C-C1C1-4DC5-BE1B-66B0B533BEAC")));
                refprop.mainDirectory = Application.StartupPath;
                OSScrewS10.ForeColor = Color.Black;
                OSScrewS10.Font = new Font("宋体", 9.75F);

                var uMediaName = OSScrewS13.Text;
                string sMediaName = GlobalConst.getMediaName(uMediaName);
                var temperatureText = OSScrewS10.Text;
                double temperature = System.Double.Parse(temperatureText);
                if (iUnitOption == 1)
                {
                    temperature = ValdeVel.Common.GlobalConst.translateUnitOption(1,"0",temperature);
                }
                {

                    double dPress = refprop.Pressure(sMediaName, "Tvap", "SI", temperature + GlobalConst.T_CONSTANT);
                    double pressure = dPress * 10;
                    if (iUnitOption == 1)
                    {
                        pressure = ValdeVel.Common.GlobalConst.translateUnitOption(0, "1", pressure);
                    }

                    txtPress.ForeColor = Color.Black;
                    txtPress.Font = new Font("宋体", 9.75F);
                    txtPress.Text = Math.Round(pressure, 2).ToString();
                }

            }
            catch (Exception es)
            {
                txtPress.ForeColor = Color.Red;
                txtPress.Font = new Font("宋体", 8.5F);
                txtPress.Text = "转换失败";
            }
        }

        /// <summary>
        /// Performs the same condensing conversion as OSScrewS5_KeyUp, without the chart update,
        /// whenever the edit value changes.
        /// </summary>
        private void OSScrewS5_EditValueChanged(object sender, EventArgs e)
        {//冷凝温度与冷凝压力联动

            try
            {
                dynamic refprop = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("E794917C-C1C1-4DC5-BE1B-66B0B533BEAC")));
                refprop.mainDirectory = Application.StartupPath;
                this.OSScrewS5.ForeColor = Color.Black;
                this.OSScrewS5.Font = new Font("宋体", 9.75F);
                var uMediaName = OSScrewS13.Text;
                string sMediaName = GlobalConst.getMediaName(uMediaName);
                var temperatureText = OSScrewS5.Text;
                double temperature = System.Double.Parse(temperatureText);
                if (iUnitOption == 1)
                {
                    temperature = ValdeVel.Common.GlobalConst.translateUnitOption(1, "0", temperature);
                }
                {

                    double dPress = refprop.Pressure(sMediaName, "Tvap", "SI", temperature + GlobalConst.T_CONSTANT);
                    double pressure = dPress * 10;
                    if (iUnitOption == 1)
                    {
                        pressure = ValdeVel.Common.GlobalConst.translateUnitOption(0, "1", pressure);
                    }
                    textEdit2.ForeColor = Color.Black;
                    textEdit2.Font = new Font("宋体", 9.75F);
                    textEdit2.Text = Math.Round(pressure, 2).ToString();

                }


            }
            catch (Exception es)
            {
                textEdit2.ForeColor = Color.Red;
                textEdit2.Font = new Font("宋体", 8.5F);
                textEdit2.Text = "转换失败";
            }
        }

        private void btnShowExcel_Click(object sender, EventArgs e)
        {

            try
            {
                // Any exception from the export is shown in a message box instead of escaping the
                // handler.
                um.exportExcelAspose(0);
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
            finally
            {
                // CloseLoadingHandle runs in finally, so it is called whether the export succeeds
                // or fails.
                CloseLoadingHandle();
            }
        }

        private void btnBatchComp_MouseEnter(object sender, EventArgs e)
        {
            // The sender must be a WinForms Button, because the cast throws for any other control
            // type. The tooltip text means "batch calculation".
            showTip((System.Windows.Forms.Button)sender, "批量计算");
        }

        /// <summary>
        /// A new ToolTip object is built on each call and attached to the given button with the
        /// given text.
        /// </summary>
        private void showTip(System.Windows.Forms.Button sender, string sTip)
        {
            //创建ToolTip对象     
             System.Windows.Forms.ToolTip tipMessage = new  System.Windows.Forms.ToolTip();                //将ShowAlways设为true，表示总是显示ToolTip   
            tipMessage.ShowAlways =  true ;                //将ToolTip与控件关联    
            tipMessage.SetToolTip(sender, sTip);
        }
        //返回按钮的标注
        private void btnHome_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip text means "back".
            showTip((System.Windows.Forms.Button)sender, "返回");
        }

        private void comOSScrewS3_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting index 3 shows the warning each time that item is chosen. The text is read
            // under the key OSScrewS3Tip, with the Chinese text given as the second argument; that
            // text says the 25% load is only for startup, must not run for long, and gives data
            // for reference only.
            if (comOSScrewS3_1.SelectedIndex == 3)
            {
                MessageBox.Show(IniFileReader.Reader("OSScrewS3Tip", "提示：25%负载仅在开启时使用，不允许长时间运行，数据仅供参考"));
            }
        }

        private void ckbShowResult_CheckedChanged(object sender, EventArgs e)
        {

        }
        //选择机型
        private void cbeExplan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only SPMcrew and SBcrew rebuild the model list; for every other screw type a change
            // of selection does nothing.
            if (GlobalScrewType == "SPMcrew" || GlobalScrewType == "SBcrew")
            {
                //显示XML文件中的节点内容 
                string strXmlFile = FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                xmlFileReader xfReader = new xmlFileReader();
                // xfInit must load the file before getproname is called.
                xfReader.xfInit(strXmlFile);
                string strSelText = GlobalScrewType;

                //结果显示所用的数据集合
                Dictionary<string, string> dicpro = xfReader.getproname("/root/Products/" + strSelText + "/Product", "img");
                // dicpro maps each product name under /root/Products/<type>/Product to its "img"
                // attribute value.
                List<string> lstproname = new List<string>();

                foreach (var item in dicpro)
                {
                    // Products whose image value is empty are skipped entirely, so they never
                    // reach the model list.
                    if (!string.IsNullOrEmpty(item.Value))
                    {
                        ImgItem proItem = new ImgItem();
                        proItem.proimg.Image = FileOperate.getPicturefileName(FileOperate.getFilePath(item.Value), 0);
                        proItem.proimg.SizeMode = PictureBoxSizeMode.StretchImage;
                        proItem.lbproname.Text = item.Key;
                        proItem.lbproname.Tag = item.Key;
                        if (GlobalScrewType == "SS5Crew")
                        {
                            if (item.Key.ToString().ToUpper().Substring(0, 4) == cbeLevel3.Text.Trim().ToUpper())
                            {
                                lstproname.Add(item.Key);
                            }
                        }
                        else
                        {
                            lstproname.Add(item.Key);
                        }

                    }
                }
                // The model combo is cleared before refilling, so entries from the previous
                // selection do not remain.
                cbeProTypeSelect.Properties.Items.Clear();
                string sOldType = "";
                foreach (var xx in lstproname)
                {
                    sOldType = xx;
                    #region 根据说明增加选项去掉一些机型

                    if (GlobalScrewType == "SPMcrew" || GlobalScrewType == "SBcrew")
                    {
                        // cbeExplan.SelectedIndex decides which names are listed. Index 0 lists
                        // names not ending in "EX", index 1 lists the same names renamed, index 2
                        // lists only "EX" names, and any other index lists none.
                        switch (cbeExplan.SelectedIndex)
                        {
                            case 0:
                                // The last two characters are compared to "EX" without regard to
                                // case. Here continue skips to the next name in the foreach, not
                                // just out of the switch.
                                if (sOldType.Substring(sOldType.Length - 2, 2).ToUpper() == "EX")
                                {
                                    continue;
                                }
                                else
                                {
                                    cbeProTypeSelect.Properties.Items.Add(sOldType); break;
                                }
                            case 1:
                                if (sOldType.Substring(sOldType.Length - 2, 2).ToUpper() == "EX")
                                {
                                    continue;
                                }
                                else
                                {
                                    // The last character is replaced with "E". For example,
                                    // "SB100A" is listed as "SB100E".
                                    cbeProTypeSelect.Properties.Items.Add(sOldType.Substring(0, sOldType.Length - 1) + "E"); break;
                                }
                            case 2:
                                if (sOldType.Substring(sOldType.Length - 2, 2).ToUpper() == "EX")
                                {
                                    // Only names ending in "EX" are added for index 2.
                                    cbeProTypeSelect.Properties.Items.Add(sOldType);
                                }
                                else
                                {
                                    continue;

                                }
                                break;
                            // For any other index, nothing is added for this name.
                            default:
                                break;
                        }

                    }
                    else
                    {
                        cbeProTypeSelect.Properties.Items.Add(sOldType);
                    }
                    #endregion
                }
                //匹配到了才活转换
                if (lstproname.Count > 0)
                    cbeProTypeSelect.SelectedIndex = 0;
                // Clears the local reference to the reader; the form keeps nothing from this load.
                xfReader = null;
            }
        }

        /// <summary>
        /// Has no body, so editing OSScrewS16 triggers no work from this handler.
        /// </summary>
        private void OSScrewS16_EditValueChanged(object sender, EventArgs e)
        {

        }

    }


}
