using System;
using DevExpress.XtraEditors;
using ValdeVel.Common;

namespace ValdeVel.Forms
{
    /// <summary>
    /// 计算一个型号：按系列(GlobalScrewType 的值)建立 SyneMex.Models 的模型，输入 S1..S20，计算全部输出。
    /// 主界面、FlowNO 与批量计算共用。
    /// </summary>
    internal static class ModelRunner
    {
        /// <summary>
        /// inputs[0..19] → S1..S20, in SI and parsed as MainFrameDranora.ShowProItemS parses them
        /// (int slots S2, S3, S18-S20 hold whole numbers; S7 and S17 take the first character).
        /// SRCGScrew uses SRCScrew_Model with PRODUCTTYPE "SRCGScrew".
        /// </summary>
        internal static object Compute(string screwType, string[] inputs)
        {
            string modelType = screwType == "SRCGScrew" ? "SRCScrew" : screwType;
            dynamic model = Activator.CreateInstance(Type.GetType("SyneMex.Models." + modelType + "_Model, SyneMexCommon", true), FileOperate.getFilePath("\\resources\\ProductsConfig.xml"));
            if (modelType == "SRCScrew")
            {
                model.PRODUCTTYPE = screwType;
            }
            model.S1 = inputs[0];
            model.S2 = Int32.Parse(inputs[1]);
            model.S3 = Int32.Parse(inputs[2]);
            model.S4 = double.Parse(inputs[3]);
            model.S5 = double.Parse(inputs[4]);
            model.S6 = double.Parse(inputs[5]);
            model.S7 = inputs[6][0];
            model.S8 = double.Parse(inputs[7]);
            model.S9 = double.Parse(inputs[8]);
            model.S10 = double.Parse(inputs[9]);
            model.S11 = double.Parse(inputs[10]);
            model.S12 = double.Parse(inputs[11]);
            model.S13 = inputs[12];
            model.S14 = double.Parse(inputs[13]);
            model.S15 = double.Parse(inputs[14]);
            model.S16 = double.Parse(inputs[15]);
            model.S17 = inputs[16][0];
            model.S18 = Int32.Parse(inputs[17]);
            model.S19 = Int32.Parse(inputs[18]);
            model.S20 = Int32.Parse(inputs[19]);
            model.getAllOutIndexs(FileOperate.getCurPath());
            return model;
        }

        /// <summary>
        /// A box's value in SI (converted from IP when unitOption is 1); an empty (hidden, never
        /// filled) box counts as 0.
        /// </summary>
        internal static string ToSI(int unitOption, TextEdit box, string unitCode)
        {
            if (box.Text.Trim().Length == 0)
            {
                return "0";
            }
            double value = double.Parse(box.Text);
            if (unitOption == 1)
            {
                value = GlobalConst.translateUnitOption(1, unitCode, value);
            }
            return value.ToString();
        }

        /// <summary>
        /// A value (a number or its text) in unit option unitOption (SI when 0; not converted
        /// without a unit code), rounded to 2 decimals; text that is no number is shown as it is.
        /// </summary>
        internal static string Show(int unitOption, string unitCode, object value)
        {
            double d;
            if (value is double) d = (double)value;
            else if (!double.TryParse(value.ToString(), out d)) return value.ToString();
            if (unitOption == 1 && unitCode != "") d = GlobalConst.translateUnitOption(0, unitCode, d);
            return Math.Round(d, 2).ToString();
        }
    }
}
