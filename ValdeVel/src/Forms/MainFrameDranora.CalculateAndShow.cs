/*
 * Runs the model calculation from the left-hand input panel and keeps that panel consistent as
 * options change. cacurateandshow gets a fresh inputs array from ReadInputs and computes each
 * requested model through ModelRunner. It fills a five-column result table and hands the chosen
 * model, its tips and a refresh request to UserMain. The CheckedChanged and SelectedIndexChanged
 * handlers toggle which input panels are visible and write the flags sptModel and sw5lModel, which
 * ReadInputs later reads to decide which text box feeds each slot. The two report buttons pass
 * whole ranges to BatchRun and record in iClickButton which report is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
        /// <summary>
        /// 计算并显示：按左侧输入计算当前系列的型号(flagAllModels 为 1 时计算列表中全部型号)，
        /// 结果填入 gridView1，所选型号成为当前模型(objModel)，提示写入 um.rtbAlarm，并刷新 UserMain。
        /// </summary>
        private void cacurateandshow(string proname)
        {
            // inputs is a form field and is replaced only when ReadInputs succeeds, so after a
            // FormatException the previous array stays in place.
            try
            {
                inputs = ReadInputs(proname);
            }
            catch (FormatException)
            {
                // Returns before the table, the tips or UserMain are touched, so the grid and
                // alarm box keep their previous contents.
                showErrorMessage();
                return;
            }
            List<string> names = new List<string>();
            // When flagAllModels is not 1, the list holds only proname and a single row is
            // computed. Example: items A, B, C with proname D give rows A, B, C, D, while proname
            // B gives A, B, C.
            if (flagAllModels == 1)
            {
                foreach (object item in cbeProTypeSelect.Properties.Items)
                {
                    names.Add(item.ToString());
                }
            }
            // Contains keeps proname from being computed twice when it is already a combo item. A
            // name missing from the list is appended as the last row.
            if (!names.Contains(proname))
            {
                names.Add(proname);
            }
            DataTable dt = new DataTable();
            // The columns are untyped, so every cell holds the formatted string produced in the
            // loop.
            foreach (string column in new string[] { "ResultType", "ResultS6", "ResultQE", "ResultInputP", "ResultCop" })
            {
                dt.Columns.Add(column);
            }
            string tips = "";
            foreach (string name in names)
            {
                // Each pass rewrites only slot 0 of the shared inputs array, so every row is
                // computed under the same operating conditions.
                inputs[0] = name;
                // model is dynamic, so J1, J5, J6, J7 and strTipsChinese are resolved at run time
                // rather than checked by the compiler.
                dynamic model = ModelRunner.Compute(GlobalScrewType, inputs);
                // The first three values are formatted by ModelRunner.Show for the current unit
                // option. J7 is only rounded, so 3.14159 becomes "3.14".
                dt.Rows.Add(name, ModelRunner.Show(iUnitOption, "5", model.J6), ModelRunner.Show(iUnitOption, "2", model.J5),
                    ModelRunner.Show(iUnitOption, "2", model.J1), Math.Round((double)model.J7, 2).ToString());
                // If the combo box lists proname more than once, the model and tips from the last
                // matching pass are the ones kept.
                if (name == proname)
                {
                    objModel = model;
                    tips = model.strTipsChinese;
                }
            }
            // Restores slot 0, which the loop left at the last name. An exception thrown inside
            // the loop skips this step and leaves inputs[0] at the candidate that failed.
            inputs[0] = proname;
            gcShowAllTypeResult.DataSource = dt;
            ChangeLanguageForResultTable();
            // The text is replaced rather than appended. Because proname is always in names, tips
            // always comes from proname's model.
            um.rtbAlarm.Text = tips;
            um.rtbAlarm.ForeColor = Color.Red;
            // strShowContent is cleared before the refresh. The option handlers below also clear
            // it whenever an input option changes.
            UserMain.strShowContent = null;
            // When nothing has been assigned to LoadData, the refresh is skipped without any
            // message.
            if (UserMain.LoadData != null)
            {
                UserMain.LoadData(1);
            }
        }

        /// <summary>
        /// inputs[0..19] for S1..S20 from the left panel, in SI (converted from IP when
        /// iUnitOption is 1). SPT transcritical takes S3/S4 from S33 (barA) and S44.
        /// </summary>
        private string[] ReadInputs(string proname)
        {
            // transcritical needs both the SPT family and sptModel 1, which
            // OSScrewS20_SelectedIndexChanged_1 sets. For other families sptModel is ignored.
            bool transcritical = GlobalScrewType == "SPTScrew" && sptModel == 1;
            bool sb = GlobalScrewType == "SBcrew";
            int u = iUnitOption;
            // Always exactly 20 entries in S1 to S20 order. Slot 0 holds the model name and is
            // overwritten per model by cacurateandshow.
            string[] values = new string[20];
            values[0] = proname;
            values[1] = OSScrewS2.Text;
            // In transcritical mode the converted S33 value is parsed and rounded to a whole
            // number, with halves going to even, so 90.5 gives 90 and 91.5 gives 92. Otherwise the
            // combo text is used with any percent sign removed, so "75%" becomes "75". A
            // non-numeric converted value throws FormatException, which cacurateandshow catches.
            values[2] = transcritical ? Math.Round(double.Parse(ModelRunner.ToSI(u, OSScrewS33, "101"))).ToString() : comOSScrewS3_1.Text.Replace("%", "");
            values[3] = transcritical ? ModelRunner.ToSI(u, OSScrewS44, "0") : ModelRunner.ToSI(u, OSScrewS4, "1");
            values[4] = ModelRunner.ToSI(u, OSScrewS5, "0");
            values[5] = ModelRunner.ToSI(u, OSScrewS6, "8");
            // A single Y/N flag picked by family. SB uses its own checkbox, SPT uses the
            // transcritical flag without a checkbox, and all other families use OSScrewS7Name.
            values[6] = (sb ? OSScrewSB7Name.Checked : GlobalScrewType == "SPTScrew" ? transcritical : OSScrewS7Name.Checked) ? "Y" : "N";
            values[7] = ModelRunner.ToSI(u, OSScrewS8, "8");
            values[8] = ModelRunner.ToSI(u, OSScrewS9, "8");
            values[9] = ModelRunner.ToSI(u, OSScrewS10, "0");
            values[10] = ModelRunner.ToSI(u, OSScrewS11, "1");
            values[11] = ModelRunner.ToSI(u, OSScrewS12, "0");
            values[12] = S13ChangeName(OSScrewS13.Text);
            // SB reads slots 13 and 14 from its own S14 and S15 boxes. Every other family reads
            // the shared ones.
            values[13] = ModelRunner.ToSI(u, sb ? OSScrewSBS14 : OSScrewS14, "8");
            values[14] = ModelRunner.ToSI(u, sb ? OSScrewSBS15 : OSScrewS15, "8");
            // Slot 15 is converted only when sw5lModel is 1, which the oil-cooling handler sets
            // for temperature mode. Otherwise "0" is sent and slot 16 is "N".
            values[15] = sw5lModel == 1 ? ModelRunner.ToSI(u, OSScrewS16, "0") : "0";
            values[16] = sw5lModel == 1 ? "Y" : "N";
            values[17] = comOSScrewS18.Text;
            values[18] = comOSScrewS19.Text;
            values[19] = refModel.ToString();
            return values;
        }

        /// <summary>
        /// 是否带过冷器(SB)：S15 液体接近温差随之显示。
        /// </summary>
        private void OSScrewSB7Name_CheckedChanged(object sender, EventArgs e)
        {
            UserMain.strShowContent = null;
            // The SB S14 controls are hidden whatever the checkbox state. Only the S15 group
            // follows the checkbox.
            OSScrewSBS14.Visible = false;
            OSScrewSBS14Name.Visible = false;
            OSScrewSBS14Unit.Visible = false;
            panel22.Visible = OSScrewSB7Name.Checked;
            OSScrewSBS15.Visible = OSScrewSB7Name.Checked;
            OSScrewSBS15Name.Visible = OSScrewSB7Name.Checked;
            OSScrewSBS15Unit.Visible = OSScrewSB7Name.Checked;
        }

        /// <summary>
        /// 回热器(SPT)：显示 S21(蒸发器出口温度 = S10 + 5 K)与 S22，隐藏 S8。
        /// </summary>
        private void OSScrewSB20Name_CheckedChanged(object sender, EventArgs e)
        {
            UserMain.strShowContent = null;
            // panel31 is always in the opposite visibility state to panels 21 and 18.
            panel31.Visible = !OSScrewSB20Name.Checked;
            panel21.Visible = OSScrewSB20Name.Checked;
            panel18.Visible = OSScrewSB20Name.Checked;
            if (OSScrewSB20Name.Checked)
            {
                // Converts S10 to SI, adds 5 and converts back for display, so an SI value of -10
                // becomes -5 before formatting. A non-numeric S10 throws FormatException, which
                // this handler does not catch. Unchecking the box leaves S21's text unchanged.
                OSScrewS21.Text = ModelRunner.Show(iUnitOption, "0", double.Parse(ModelRunner.ToSI(iUnitOption, OSScrewS10, "0")) + 5.00);
            }
        }

        /// <summary>
        /// 是否带经济器：S15 液体接近温差随之显示，S14 不显示。
        /// </summary>
        private void OSScrewS7Name_CheckedChanged(object sender, EventArgs e)
        {
            UserMain.strShowContent = null;
            // panel23 is hidden whichever way the box is checked.
            panel23.Visible = false;
            panel17.Visible = OSScrewS7Name.Checked;
            OSScrewS15.Visible = OSScrewS7Name.Checked;
            OSScrewS15Name.Visible = OSScrewS7Name.Checked;
            OSScrewS15Unit.Visible = OSScrewS7Name.Checked;
        }

        /// <summary>
        /// 油冷却：自动(0)时不输入油冷却温度 S16，温度(1)时输入。
        /// </summary>
        private void OSScrewS161_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // While the combo box is disabled, neither visibility nor sw5lModel changes, so
            // ReadInputs keeps using the last mode.
            if (OSScrewS161.Enabled)
            {
                OSScrewS16.Visible = OSScrewS161.SelectedIndex > 0;
                OSScrewS16Unit.Visible = OSScrewS161.SelectedIndex > 0;
                // Any index above 0 counts as temperature mode. Index -1, with nothing selected,
                // counts as automatic.
                sw5lModel = OSScrewS161.SelectedIndex > 0 ? 1 : 0;
            }
        }

        /// <summary>
        /// SPT 运行方式：亚临界(0)输入冷凝温度 S5，超临界输入排气压力 S33 与气体冷却器出口温度 S44，并给出默认工况。
        /// </summary>
        private void OSScrewS20_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Other families leave sptModel and the panels untouched.
            if (GlobalScrewType != "SPTScrew")
            {
                return;
            }
            // Every index except 0, including -1, selects transcritical.
            sptModel = OSScrewS20.SelectedIndex == 0 ? 0 : 1;
            bool subcritical = sptModel == 0;
            panel30.Visible = subcritical;
            panel19.Visible = !subcritical;
            panel20.Visible = !subcritical;
            OSScrewS33.Visible = !subcritical;
            OSScrewS33Name.Visible = !subcritical;
            OSScrewS33Unit.Visible = !subcritical;
            OSScrewS44.Visible = !subcritical;
            OSScrewS44Name.Visible = !subcritical;
            OSScrewS44Unit.Visible = !subcritical;
            // Changing the mode overwrites S10, and also S5 or S33 and S44, with defaults given in
            // SI and converted for display. This discards any values the user typed.
            OSScrewS10.Text = ModelRunner.Show(iUnitOption, "0", subcritical ? -10 : 0);
            if (subcritical)
            {
                OSScrewS5.Text = ModelRunner.Show(iUnitOption, "0", 20);
            }
            else
            {
                OSScrewS33.Text = ModelRunner.Show(iUnitOption, "101", 90);
                OSScrewS44.Text = ModelRunner.Show(iUnitOption, "0", 40);
            }
        }

        /// <summary>
        /// All four KeyPress handlers share keypressDouble, so any change to what these boxes
        /// accept belongs there.
        /// </summary>
        private void OSScrewS5_KeyPress(object sender, KeyPressEventArgs e)
        {
            keypressDouble(sender, e);
        }

        private void OSScrewS6_KeyPress(object sender, KeyPressEventArgs e)
        {
            keypressDouble(sender, e);
        }

        private void OSScrewS8_KeyPress(object sender, KeyPressEventArgs e)
        {
            keypressDouble(sender, e);
        }

        private void OSScrewS10_KeyPress(object sender, KeyPressEventArgs e)
        {
            keypressDouble(sender, e);
        }

        /// <summary>
        /// 同一型号不同工况：当前型号在蒸发 × 冷凝(SPT 超临界为排气压力)范围内逐点计算。
        /// </summary>
        private void btnSameDevice_Click(object sender, EventArgs e)
        {
            // Passes the range text boxes themselves, not their values. true selects the
            // same-model sweep and false the model comparison.
            gcShowReport.DataSource = BatchRun.Compute(true, tbLnBegin, tbLnEnd, tbLnStep, tbZfBegin, tbZfEnd, tbZfStep, tbS44);
            // iClickButton records which report gcShowReport now holds: 0 for this sweep and 1 for
            // the model comparison.
            iClickButton = 0;
        }

        /// <summary>
        /// 同一工况不同型号：本系列全部型号在当前工况下计算。
        /// </summary>
        private void btnOtherDevice_Click(object sender, EventArgs e)
        {
            gcShowReport.DataSource = BatchRun.Compute(false, tbLnBegin, tbLnEnd, tbLnStep, tbZfBegin, tbZfEnd, tbZfStep, tbS44);
            iClickButton = 1;
        }
    }
}
