/*
 * Handles the calculate button and sets which screw option controls can be used for the current
 * screw type. The click handler stores the combo box model name in the static Proname and runs
 * cacurateandshow. It then either picks a model from the result grid by required cooling capacity
 * or focuses the grid row of the chosen model, and writes a localized message into um.rtbAlarm.
 * RowState records the outcome: "0" when no row is focused, "1" for a matched row, and "2" for the
 * fallback row used when no capacity match exists. showInputLabelControl reads the static
 * GlobalScrewType and changes only this form's controls.
 */
using DevExpress.XtraEditors.Controls;
using SyneMex;
using System;

using System.Drawing;
using System.Windows.Forms;


namespace ValdeVel.Forms
{
    public partial class MainFrameDranora : Form
    {
        /// <summary>
        /// Grid rows are read after cacurateandshow has run, so the searches below work on whatever
        /// the grid holds after that call; the capacity path may call it a second time with the
        /// recommended model. Model names are compared by exact, case-sensitive string equality.
        /// </summary>
        private void btnCacurate_Click(object sender, EventArgs e)
        {
            // RowState becomes "1" or "2" only once a grid row is focused; each search loop below
            // resets it to "0" at every step, so a search with no hit leaves it at "0".
            this.RowState = "0";
            MainFrameDranora.Proname = this.cbeProTypeSelect.Text;
            // oldProname keeps the model taken from the combo box, while Proname may later be
            // replaced by the recommended model in the capacity path.
            MainFrameDranora.oldProname = MainFrameDranora.Proname;
            if (this.ckbShowResult.Checked)
            {
                this.flagAllModels = 1;
            }
            else
            {
                this.flagAllModels = 0;
            }
            // Capacity mode sets flagAllModels to 1 whatever the check box says, overriding the
            // value chosen just above.
            if (this.rbCoolingCapacity.Checked)
            {
                this.flagAllModels = 1;
            }
            this.cacurateandshow(MainFrameDranora.Proname);
            // Batch comparison is enabled after the first calculation on both paths, before the
            // capacity or model search runs.
            this.btnBatchComp.Enabled = true;
            if (this.rbCoolingCapacity.Checked)
            {
                // The alarm text is cleared after the first cacurateandshow call, so the capacity
                // messages below start from an empty box.
                this.um.rtbAlarm.Text = "";
                // double.TryParse uses the current culture, so the decimal separator must match the
                // Windows regional settings. Text that does not parse takes the no-match path.
                double requiredCapacity;
                if (!double.TryParse(this.ProTypeVal.Text, out requiredCapacity))
                {
                    // Positive infinity makes minCapacity infinite too, so no finite row capacity
                    // passes the test and the no-match branch runs.
                    requiredCapacity = double.PositiveInfinity;
                }
                // A row qualifies at 95% of the request: for 100 typed, minCapacity is 95 and any
                // row with capacity 95 or more matches.
                double minCapacity = requiredCapacity * 0.95;
                // matchState 3 means no row qualified, 2 means at least one capacity cell failed
                // to parse and no later row qualified, 1 means a row qualified; only 1 takes the
                // recommendation path, since the test below is matchState > 1.
                int matchState = 3;
                double rowCapacity = 0.0;
                string recommendedModel = "";
                // Rows are scanned in grid order and the first qualifying one wins, so the row
                // order cacurateandshow leaves in the grid decides the pick; column 0 is read as
                // the model name and column 2 as the capacity text.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    string modelName = "" + this.gridView1.GetRowCellValue(i, this.gridView1.Columns[0]);
                    // Concatenating with "" turns a null cell into an empty string, so an empty
                    // capacity cell reaches double.Parse as "" and ends in the catch.
                    string capacityText = "" + this.gridView1.GetRowCellValue(i, this.gridView1.Columns[2]);
                    // recommendedModel is set before the test, so if no row qualifies it holds the
                    // last row's model name, and it stays empty when the grid has no rows.
                    recommendedModel = modelName;
                    try
                    {
                        rowCapacity = double.Parse(capacityText);
                    }
                    catch (Exception)
                    {
                        // A capacity that does not parse only marks state 2; the scan continues
                        // with the next row.
                        matchState = 2;
                    }
                    if (rowCapacity >= minCapacity)
                    {
                        matchState = 1;
                        break;
                    }
                }
                // No match: the message is shown in red and the grid focuses the last scanned
                // row's model as a fallback, marked with RowState "2".
                if (matchState > 1)
                {
                    this.pictureBox1.Visible = false;
                    if (this.um.rtbAlarm.Text.Length > 0)
                    {
                        this.um.rtbAlarm.Text += "\n";
                    }
                    // Language names are compared exactly; a value not listed adds no text, but
                    // the box still turns red below.
                    if (MainFrameDranora.LanguageStatus == "English")
                    {
                        this.um.rtbAlarm.Text += "No matching model is found.";
                    }
                    else if (MainFrameDranora.LanguageStatus == "Chinese")
                    {
                        this.um.rtbAlarm.Text += "未找到匹配的型号";
                    }
                    else if (MainFrameDranora.LanguageStatus == "Russia")
                    {
                        this.um.rtbAlarm.Text += "Подходящих моделей не найдено";
                    }
                    else if (MainFrameDranora.LanguageStatus == "Italy")
                    {
                        this.um.rtbAlarm.Text += "Nessun modello configurabile è trovato  ";
                    }
                    else if (MainFrameDranora.LanguageStatus == "Korean")
                    {
                        this.um.rtbAlarm.Text += "맞춤형 모델을 찾을 수 없습니다";
                    }
                    else if (MainFrameDranora.LanguageStatus == "Arabic")
                    {
                        this.um.rtbAlarm.Text += "لم يتم العثور النموذج";
                    }
                    this.um.rtbAlarm.ForeColor = Color.Red;
                    // The first row whose model equals recommendedModel is focused, which is the
                    // first of any duplicates. On an empty grid the loop does not run and RowState
                    // stays "0".
                    for (int j = 0; j < this.gridView1.RowCount; j++)
                    {
                        this.RowState = "0";
                        string rowModel = "" + this.gridView1.GetRowCellValue(j, this.gridView1.Columns[0]);
                        if (rowModel == recommendedModel)
                        {
                            this.gridView1.FocusedRowHandle = j;
                            this.gridView1.FocusedColumn = this.gridView1.Columns[0];
                            this.gridView1.SelectRow(j);
                            this.RowState = "2";
                            return;
                        }
                    }
                    // Reached when no row name equals recommendedModel, as on an empty grid; the
                    // no-match case never recalculates.
                    return;
                }
                this.pictureBox1.Visible = false;
                // Same search as in the fallback: the first row with the recommended name is
                // focused and RowState becomes "1".
                for (int k = 0; k < this.gridView1.RowCount; k++)
                {
                    this.RowState = "0";
                    string rowModel = "" + this.gridView1.GetRowCellValue(k, this.gridView1.Columns[0]);
                    if (rowModel == recommendedModel)
                    {
                        this.gridView1.FocusedRowHandle = k;
                        this.gridView1.FocusedColumn = this.gridView1.Columns[0];
                        this.gridView1.SelectRow(k);
                        this.RowState = "1";
                        break;
                    }
                }
                // Proname now holds the recommended model and cacurateandshow runs again for it,
                // so the results shown are for that model rather than the typed name.
                MainFrameDranora.Proname = recommendedModel;
                this.cacurateandshow(MainFrameDranora.Proname);
                // A newline separates the recommendation from any text already in the box.
                if (this.um.rtbAlarm.Text.Length > 0)
                {
                    this.um.rtbAlarm.Text += "\n";
                }
                if (MainFrameDranora.LanguageStatus == "English")
                {
                    RichTextBox alarmBox = this.um.rtbAlarm;
                    alarmBox.Text += "According to the selected refrigerating capacity, the recommended :" + recommendedModel;
                }
                else if (MainFrameDranora.LanguageStatus == "Chinese")
                {
                    RichTextBox alarmBox = this.um.rtbAlarm;
                    alarmBox.Text += "根据所选制冷量推荐型号为：" + recommendedModel;
                }
                else if (MainFrameDranora.LanguageStatus == "Russia")
                {
                    RichTextBox alarmBox = this.um.rtbAlarm;
                    alarmBox.Text += "Выберите модель в зависимости от холодопроизводительности：" + recommendedModel;
                }
                else if (MainFrameDranora.LanguageStatus == "Italy")
                {
                    RichTextBox alarmBox = this.um.rtbAlarm;
                    alarmBox.Text += "Il modello consigliato secondo il bisogno di raffreddamento:" + recommendedModel;
                }
                else if (MainFrameDranora.LanguageStatus == "Korean")
                {
                    RichTextBox alarmBox = this.um.rtbAlarm;
                    alarmBox.Text += "냉각 요구에 따라 추천하는 모델은:" + recommendedModel;
                }
                else if (MainFrameDranora.LanguageStatus == "Arabic")
                {
                    RichTextBox alarmBox = this.um.rtbAlarm;
                    alarmBox.Text += "حسب قدرة التبريد المشترطة قمنا بإختيار النموذج:" + recommendedModel;
                }
                // Green marks a found recommendation; the discontinued check below can turn it red
                // again.
                this.um.rtbAlarm.ForeColor = Color.Green;
                // Names containing "SP2H" or "SP2L" are flagged only under GlobalScrewType
                // "SPcrew". The note exists in English, Chinese and Russian only, so other
                // languages get the red color with no note.
                if (MainFrameDranora.GlobalScrewType == "SPcrew" && (MainFrameDranora.Proname.IndexOf("SP2H") > -1 || MainFrameDranora.Proname.IndexOf("SP2L") > -1))
                {
                    this.um.rtbAlarm.ForeColor = Color.Red;
                    if (MainFrameDranora.LanguageStatus == "English")
                    {
                        this.um.rtbAlarm.Text += "(This model has been discontinued)";
                        return;
                    }
                    if (MainFrameDranora.LanguageStatus == "Chinese")
                    {
                        this.um.rtbAlarm.Text += "(该机型已停产)";
                        return;
                    }
                    if (MainFrameDranora.LanguageStatus == "Russia")
                    {
                        this.um.rtbAlarm.Text += "(машина была остановлена)";
                        return;
                    }
                }
            }
            else
            {
                // Model mode: focus the row whose model equals the typed name; RowState ends as
                // "1" only if such a row exists.
                for (int l = 0; l < this.gridView1.RowCount; l++)
                {
                    this.RowState = "0";
                    string rowModel = "" + this.gridView1.GetRowCellValue(l, this.gridView1.Columns[0]);
                    if (rowModel == MainFrameDranora.Proname)
                    {
                        this.RowState = "1";
                        this.gridView1.FocusedRowHandle = l;
                        this.gridView1.FocusedColumn = this.gridView1.Columns[0];
                        this.gridView1.SelectRow(l);
                        break;
                    }
                }
                // Unlike the capacity path, the alarm text is replaced here rather than appended,
                // giving the model name followed by the note.
                if (MainFrameDranora.GlobalScrewType == "SPcrew" && (MainFrameDranora.Proname.IndexOf("SP2H") > -1 || MainFrameDranora.Proname.IndexOf("SP2L") > -1))
                {
                    this.um.rtbAlarm.ForeColor = Color.Red;
                    if (MainFrameDranora.LanguageStatus == "English")
                    {
                        this.um.rtbAlarm.Text = MainFrameDranora.Proname + "(This model has been discontinued)";
                        return;
                    }
                    if (MainFrameDranora.LanguageStatus == "Chinese")
                    {
                        this.um.rtbAlarm.Text = MainFrameDranora.Proname + "(该机型已停产)";
                        return;
                    }
                    if (MainFrameDranora.LanguageStatus == "Russia")
                    {
                        this.um.rtbAlarm.Text = MainFrameDranora.Proname + "(машина была остановлена)";
                    }
                }
            }
        }

        /// <summary>
        /// Sets the enabled, visible, selection and check state of the screw option controls from
        /// the static GlobalScrewType. Each listed type resets OSScrewS20, OSScrewS201 and
        /// OSScrewS161 to index 0 and unchecks all three name check boxes, so a call discards
        /// earlier choices. A type in no list leaves these controls as they were, and only
        /// comOSScrewS3_1 is set for it.
        /// </summary>
        private void showInputLabelControl()
        {
            // This group is the only one where OSScrewS161 and OSScrewS7Name stay enabled; it
            // lists the same twenty types as the comOSScrewS3_1 test below, so a type added to one
            // list must be added to the other to keep both in step.
            if (MainFrameDranora.GlobalScrewType == "SW5LCrew" || MainFrameDranora.GlobalScrewType == "SRCScrew" || MainFrameDranora.GlobalScrewType == "SRCGScrew" || MainFrameDranora.GlobalScrewType == "SRCSHcrew" || MainFrameDranora.GlobalScrewType == "SRCSZHcrew" || MainFrameDranora.GlobalScrewType == "SRCSZLcrew" || MainFrameDranora.GlobalScrewType == "SRCSExcrew" || MainFrameDranora.GlobalScrewType == "SRCSWcrew" || MainFrameDranora.GlobalScrewType == "SRCSWExcrew" || MainFrameDranora.GlobalScrewType == "C134Screw" || MainFrameDranora.GlobalScrewType == "C134SExcrew" || MainFrameDranora.GlobalScrewType == "C134SLcrew" || MainFrameDranora.GlobalScrewType == "C134SLExcrew" || MainFrameDranora.GlobalScrewType == "C134SRcrew" || MainFrameDranora.GlobalScrewType == "C134SRExcrew" || MainFrameDranora.GlobalScrewType == "C134SWcrew" || MainFrameDranora.GlobalScrewType == "C134SWExcrew" || MainFrameDranora.GlobalScrewType == "SW3Lcrew" || MainFrameDranora.GlobalScrewType == "SW3Hcrew" || MainFrameDranora.GlobalScrewType == "SS5Crew")
            {
                this.OSScrewS20.Enabled = false;
                this.OSScrewS20.SelectedIndex = 0;
                this.OSScrewS201.Enabled = false;
                this.OSScrewS201.SelectedIndex = 0;
                this.OSScrewS161.Enabled = true;
                this.OSScrewS161.SelectedIndex = 0;
                this.OSScrewS7Name.Enabled = true;
                this.OSScrewS7Name.Visible = true;
                this.OSScrewS7Name.Checked = false;
                this.OSScrewSB7Name.Visible = false;
                this.OSScrewSB7Name.Checked = false;
                this.OSScrewSB20Name.Visible = false;
                this.OSScrewSB20Name.Checked = false;
            }
            else if (MainFrameDranora.GlobalScrewType == "SPcrew")
            {
                this.OSScrewS20.Enabled = false;
                this.OSScrewS20.SelectedIndex = 0;
                this.OSScrewS201.Enabled = false;
                this.OSScrewS201.SelectedIndex = 0;
                this.OSScrewS161.SelectedIndex = 0;
                this.OSScrewS161.Enabled = false;
                this.OSScrewS7Name.Enabled = false;
                this.OSScrewS7Name.Visible = true;
                this.OSScrewS7Name.Checked = false;
                this.OSScrewSB7Name.Visible = false;
                this.OSScrewSB7Name.Checked = false;
                this.OSScrewSB20Name.Visible = false;
                this.OSScrewSB20Name.Checked = false;
            }
            else if (MainFrameDranora.GlobalScrewType == "SPScrew" || MainFrameDranora.GlobalScrewType == "SPMcrew")
            {
                this.OSScrewS20.Enabled = false;
                this.OSScrewS20.SelectedIndex = 0;
                this.OSScrewS201.Enabled = false;
                this.OSScrewS201.SelectedIndex = 0;
                this.OSScrewS161.SelectedIndex = 0;
                this.OSScrewS161.Enabled = false;
                this.OSScrewS7Name.Enabled = false;
                this.OSScrewS7Name.Visible = true;
                this.OSScrewS7Name.Checked = false;
                this.OSScrewSB7Name.Visible = false;
                this.OSScrewSB7Name.Checked = false;
                this.OSScrewSB20Name.Visible = false;
                this.OSScrewSB20Name.Checked = false;
            }
            else if (MainFrameDranora.GlobalScrewType == "SBcrew")
            {
                this.OSScrewS20.Enabled = false;
                this.OSScrewS20.SelectedIndex = 0;
                this.OSScrewS201.Enabled = false;
                this.OSScrewS201.SelectedIndex = 0;
                this.OSScrewS161.SelectedIndex = 0;
                this.OSScrewS161.Enabled = false;
                this.OSScrewS7Name.Enabled = false;
                this.OSScrewS7Name.Visible = false;
                this.OSScrewS7Name.Checked = false;
                this.OSScrewSB7Name.Visible = true;
                this.OSScrewSB7Name.Checked = false;
                this.OSScrewSB20Name.Visible = false;
                this.OSScrewSB20Name.Checked = false;
            }
            else if (MainFrameDranora.GlobalScrewType == "SPTScrew")
            {
                this.OSScrewS20.Enabled = true;
                this.OSScrewS20.SelectedIndex = 0;
                this.OSScrewS201.Enabled = false;
                this.OSScrewS201.SelectedIndex = 0;
                this.OSScrewS161.SelectedIndex = 0;
                this.OSScrewS161.Enabled = false;
                this.OSScrewS7Name.Enabled = false;
                this.OSScrewS7Name.Visible = false;
                this.OSScrewS7Name.Checked = false;
                this.OSScrewSB7Name.Visible = false;
                this.OSScrewSB7Name.Checked = false;
                this.OSScrewSB20Name.Visible = true;
                this.OSScrewSB20Name.Checked = false;
            }
            else if (MainFrameDranora.GlobalScrewType == "SPC4Crew")
            {
                this.OSScrewS20.Enabled = false;
                this.OSScrewS20.SelectedIndex = 0;
                this.OSScrewS201.Enabled = false;
                this.OSScrewS201.SelectedIndex = 0;
                this.OSScrewS161.SelectedIndex = 0;
                this.OSScrewS161.Enabled = false;
                this.OSScrewS7Name.Enabled = false;
                this.OSScrewS7Name.Visible = true;
                this.OSScrewS7Name.Checked = false;
                this.OSScrewSB7Name.Visible = false;
                this.OSScrewSB7Name.Checked = false;
                this.OSScrewSB20Name.Visible = false;
                this.OSScrewSB20Name.Checked = false;
            }
            // Runs for every type, including those matched by no branch above: comOSScrewS3_1 is
            // enabled only for the first group and disabled for all others.
            if (MainFrameDranora.GlobalScrewType == "SW5LCrew" || MainFrameDranora.GlobalScrewType == "SW3Hcrew" || MainFrameDranora.GlobalScrewType == "SW3Lcrew" || MainFrameDranora.GlobalScrewType == "SRCScrew" || MainFrameDranora.GlobalScrewType == "SRCGScrew" || MainFrameDranora.GlobalScrewType == "SRCSHcrew" || MainFrameDranora.GlobalScrewType == "SRCSZHcrew" || MainFrameDranora.GlobalScrewType == "SRCSZLcrew" || MainFrameDranora.GlobalScrewType == "SRCSExcrew" || MainFrameDranora.GlobalScrewType == "SRCSWcrew" || MainFrameDranora.GlobalScrewType == "SRCSWExcrew" || MainFrameDranora.GlobalScrewType == "C134Screw" || MainFrameDranora.GlobalScrewType == "C134SExcrew" || MainFrameDranora.GlobalScrewType == "C134SLcrew" || MainFrameDranora.GlobalScrewType == "C134SLExcrew" || MainFrameDranora.GlobalScrewType == "C134SRcrew" || MainFrameDranora.GlobalScrewType == "C134SRExcrew" || MainFrameDranora.GlobalScrewType == "C134SWcrew" || MainFrameDranora.GlobalScrewType == "C134SWExcrew" || MainFrameDranora.GlobalScrewType == "SS5Crew")
            {
                this.comOSScrewS3_1.Enabled = true;
                return;
            }
            this.comOSScrewS3_1.Enabled = false;
        }
    }
}
