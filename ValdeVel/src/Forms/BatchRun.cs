/*
 * Builds the result table for a batch run: one model swept over a grid of condensing (or
 * discharge-pressure) and evaporating values, or every product of the current series at the
 * current point. It copies the current inputs S1 to S20 from UserMain as strings and, for each
 * row, overwrites the model name and the swept values. It hands them to ModelRunner.Compute and
 * reads J1, J5, J6 and J7 back by reflection, converted for display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SyneMex.Common;
using ValdeVel.Common;

namespace ValdeVel.Forms
{
    /// <summary>
    /// 批量计算：主界面与 UserMain 的“同一型号不同工况”“同一工况不同型号”共用。
    /// </summary>
    internal static class BatchRun
    {
        /// <summary>
        /// sameDevice: the current model (FlowNO.objModel) over the condensing range (SPT
        /// transcritical: discharge pressure S3, with S4 from s44) × the evaporating range;
        /// otherwise every product of the series at the current condition. Inputs and results are
        /// read from the models by name; values are shown in the current unit option. A model that
        /// fails to compute is left out.
        /// </summary>
        internal static DataTable Compute(bool sameDevice, TextBox lnBegin, TextBox lnEnd, TextBox lnStep,
            TextBox zfBegin, TextBox zfEnd, TextBox zfStep, TextBox s44)
        {
            string type = MainFrameDranora.GlobalScrewType;
            object cur = FlowNO.objModel;
            // Transcritical only for SPTScrew with an S7 other than "N"; this switches the second
            // column to discharge pressure.
            bool transcritical = type == "SPTScrew" && cur != null && UserMain.GetObjPro("S7") != "N";
            int u = MainFrameDranora.iUnitOption;

            DataTable dt = new DataTable();
            dt.Columns.Add("ResultType").Caption = IniFileReader.Reader("ResultType", "型号");
            dt.Columns.Add("S10").Caption = IniFileReader.Reader("gbZhengfa", "蒸发温度") + "(" + GlobalConst.getUnitOption(u, "0") + ")";
            dt.Columns.Add("S5").Caption = transcritical
                ? IniFileReader.Reader("gbLengning_Y", "排气压力") + "(" + GlobalConst.getUnitOption(u, "101") + ")"
                : IniFileReader.Reader("gbLengning", "冷凝温度") + "(" + GlobalConst.getUnitOption(u, "0") + ")";
            dt.Columns.Add("J6").Caption = IniFileReader.Reader("ResultS6", "制冷剂质量流量") + "(" + GlobalConst.getUnitOption(u, "5") + ")";
            dt.Columns.Add("J5").Caption = IniFileReader.Reader("ResultQE", "制冷量") + "(" + GlobalConst.getUnitOption(u, "2") + ")";
            dt.Columns.Add("J1").Caption = IniFileReader.Reader("ResultInputP", "输入功率") + "(" + GlobalConst.getUnitOption(u, "2") + ")";
            dt.Columns.Add("J7").Caption = IniFileReader.Reader("ResultCop", "COP");
            // With no current model the table has its headers and no rows.
            if (cur == null)
            {
                return dt;
            }

            string[] inputs = new string[20];
            for (int i = 0; i < 20; i++)
            {
                // inputs[i] holds S(i+1): index 0 is the model, 2 is S3, 3 is S4, 4 is S5 and 9 is
                // S10.
                inputs[i] = UserMain.GetObjPro("S" + (i + 1));
            }

            List<string> names = new List<string>();
            List<double[]> points = new List<double[]>();
            if (sameDevice)
            {
                names.Add(inputs[0]);
                // Condensing values form the outer loop and evaporating values the inner one; 30
                // to 40 step 5 by −10 to 0 step 5 gives nine points in that order.
                foreach (double tc in Range(lnBegin, lnEnd, lnStep))
                {
                    foreach (double te in Range(zfBegin, zfEnd, zfStep))
                    {
                        points.Add(new double[] { te, tc });
                    }
                }
            }
            else
            {
                xmlFileReader r = new xmlFileReader();
                r.xfInit(FileOperate.getFilePath("\\resources\\ProductsConfig.xml"));
                // Every product name in the series node, each at the single current point; the
                // current text must parse as numbers or this throws.
                names.AddRange(r.getproname("/root/Products/" + type + "/Product", "img").Keys);
                points.Add(new double[] { double.Parse(inputs[9]), double.Parse(transcritical ? inputs[2] : inputs[4]) });
            }

            foreach (string name in names)
            {
                foreach (double[] p in points)
                {
                    inputs[0] = name;
                    inputs[9] = p[0].ToString();
                    if (transcritical)
                    {
                        // Rounded to a whole number because the model's S3 is an int.
                        inputs[2] = Math.Round(p[1]).ToString();
                        if (sameDevice) inputs[3] = s44.Text;
                    }
                    else
                    {
                        inputs[4] = p[1].ToString();
                    }
                    object m;
                    try
                    {
                        // A point that throws is skipped, so the table can have fewer rows than
                        // points.
                        m = ModelRunner.Compute(type, inputs);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // Values follow the column order added above and must stay in step with it.
                    dt.Rows.Add(name, ModelRunner.Show(u, "0", p[0]), ModelRunner.Show(u, transcritical ? "101" : "0", p[1]), ModelRunner.Show(u, "5", Read(m, "J6")),
                        ModelRunner.Show(u, "2", Read(m, "J5")), ModelRunner.Show(u, "2", Read(m, "J1")), ModelRunner.Show(u, "", Read(m, "J7")));
                }
            }
            return dt;
        }

        /// <summary>
        /// begin, begin+step, ... up to end; only begin when the step is not positive.
        /// </summary>
        private static List<double> Range(TextBox begin, TextBox end, TextBox step)
        {
            List<double> list = new List<double>();
            double b = double.Parse(begin.Text), e = double.Parse(end.Text), s = double.Parse(step.Text);
            // The 1e-9 slack keeps the end value when repeated addition lands just above it, and
            // rounding to 6 places removes that drift. For example, -10 to 0 step 2.5 gives -10,
            // -7.5, -5, -2.5, 0, and a begin above end gives an empty list.
            for (double v = b; v <= e + 1e-9; v += s)
            {
                list.Add(Math.Round(v, 6));
                if (s <= 0) break;
            }
            return list;
        }

        /// <summary>
        /// A public property of the model as text; "" when it has none.
        /// </summary>
        internal static string Read(object model, string name)
        {
            // GetProperty returns null for an unknown name, so a missing property and a null value
            // both give an empty string.
            object v = model.GetType().GetProperty(name)?.GetValue(model, null);
            return v == null ? "" : v.ToString();
        }
    }
}
