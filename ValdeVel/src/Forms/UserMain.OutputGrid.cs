/*
 * Fills the output table of the current model, binds it to the grid and flattens it into a
 * four-column string array for the text, Word and Excel exports. LoadOutZB reads each value
 * through GetObjPro, takes its label from IniFileReader, and converts the value and unit by the
 * unit option. ChangeLanguageForrtbShowText rebuilds that table before copying it into
 * strShowContent. The grid's column layout is refitted after every reload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Xml.XPath;
using System.Data;
using SyneMex.Common;
using ValdeVel.Common;
using System.Data.OleDb;

namespace ValdeVel.Forms
{
    public partial class UserMain: UserControl
    {
        /// <summary>
        /// 输出指标: dtoutput (val1 key, val2 label, val3 unit, val4 value) of the current model in
        /// the current language and unit option, shown in gridOutPut. Rows 0-1 are the headings
        /// (model, refrigerant) that the exports skip; an output the model lacks is left out.
        /// </summary>
        private void LoadOutZB()
        {
            dtoutput = new DataTable();
            dtoutput.Columns.Add("val1");
            dtoutput.Columns.Add("val2");
            dtoutput.Columns.Add("val3");
            dtoutput.Columns.Add("val4");
            // Without a model or name, the table keeps its columns but gets no rows, and binding
            // it still clears the grid.
            if (MainFrameDranora.objModel != null && !string.IsNullOrEmpty(MainFrameDranora.Proname))
            {
                int u = MainFrameDranora.iUnitOption;
                dtoutput.Rows.Add("S1", IniFileReader.Reader("output_Proname", "压缩机型号：").TrimEnd('：', ':'), "", MainFrameDranora.Proname);
                dtoutput.Rows.Add("S13", IniFileReader.Reader("output_S13", "制冷剂：").TrimEnd('：', ':'), "", GetObjPro("S13"));
                // Each entry holds the output key, the ini label key, the default label and the
                // unit category passed to getUnitOption and ModelRunner.Show; COP has an empty
                // category.
                string[,] outs = { { "J5", "ResultQE", "制冷量", "2" }, { "J1", "ResultInputP", "输入功率", "2" }, { "J7", "ResultCop", "COP", "" },
                                   { "J6", "ResultS6", "制冷剂质量流量", "5" }, { "J4", "output_J4", "蒸发压力", "101" }, { "J3", "output_J3", "冷凝压力", "101" } };
                for (int i = 0; i < outs.GetLength(0); i++)
                {
                    string v = GetObjPro(outs[i, 0]);
                    // GetObjPro returns an empty string for an output the model lacks, so no blank
                    // row is added.
                    if (v == "") continue;
                    dtoutput.Rows.Add(outs[i, 0], IniFileReader.Reader(outs[i, 1], outs[i, 2]).TrimEnd('：', ':'), GlobalConst.getUnitOption(u, outs[i, 3]), ModelRunner.Show(u, outs[i, 3], v));
                }
            }
            gridOutPut.DataSource = dtoutput;
            setOutputGridViewColContentShow();
        }

        /// <summary>
        /// strShowContent for the text, Word and Excel result exports: the headings, the operating
        /// point and the outputs, one line each (label, " ", value, " unit").
        /// </summary>
        private void ChangeLanguageForrtbShowText()
        {
            LoadOutZB();
            List<string[]> lines = new List<string[]>();
            foreach (DataRow row in dtoutput.Rows)
            {
                lines.Add(new string[] { row[1] + ":", " ", row[3].ToString(), " " + row[2] });
                if (lines.Count == 2)
                {
                    // The label text carries the unit, so the unit cell stays empty.
                    lines.Add(new string[] { IniFileReader.Reader("output_S10", "蒸发温度 ℃："), " ", GetObjPro("S10"), "" });
                    lines.Add(new string[] { IniFileReader.Reader("output_S5", "冷凝温度℃："), " ", GetObjPro("S5"), "" });
                }
            }
            strShowContent = new string[lines.Count, 4];
            for (int r = 0; r < lines.Count; r++)
            {
                for (int c = 0; c < 4; c++) strShowContent[r, c] = lines[r][c];
            }
        }

        private void setOutputGridViewColContentShow()
        {
            try
            {
                // Guards against indexing column 1 before the grid has generated its columns; any
                // exception is swallowed.
                if (gridView1.Columns.Count > 1)
                {
                    // Row auto-height is on only while BestFitColumns sizes the columns, then
                    // switched off again.
                    this.gridView1.OptionsView.RowAutoHeight = true;
                    this.gridView1.BestFitColumns();

                    this.gridView1.Columns[1].AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
                    this.gridView1.Columns[1].AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    this.gridView1.OptionsView.RowAutoHeight = false;

                    this.gridOutPut.Refresh();
                }
            }
            catch (Exception)
            {

            }
        }
        private int GetStringLength(string str)
        {
            Encoding.Default.GetByteCount(str);
            int count=str.Length;

            int length = 0;
            // Characters with codes above 255 count as two and the rest as one, so "COP制冷" gives 3
            // + 4 = 7.
            for (int i = 0; i < count; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                    length += 2;
                else
                    length++;
            }
            return length;
        }
    }
}
