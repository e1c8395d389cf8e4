using System;
using System.Windows.Forms;
using SyneMex.Models;
using ValdeVel.Common;

namespace ValdeVel.Forms
{
    public partial class FlowNO : UserControl
    {
        /// <summary>
        /// 用面板上的输入（英制时换成公制）计算 proName 型号：inputs[0..19] 即 S1..S20，
        /// 模型放在 objModel，输出显示在 J 栏
        /// </summary>
        public void cacurateandshow(string proName)
        {
            bool transcritical = NewForm.GlobalScrewType == "SPTScrew" && sptModel == 1;
            inputs = new string[20];
            inputs[0] = proName;
            inputs[1] = Whole(OSScrewS2);
            inputs[2] = transcritical ? Whole(OSScrewS33, "101") : Whole(OSScrewS3);
            inputs[3] = transcritical ? Number(OSScrewS44, "0") : Number(OSScrewS4, "1");
            inputs[4] = Number(OSScrewS5, "0");
            inputs[5] = Number(OSScrewS6, "8");
            inputs[6] = transcritical || OSScrewS7Name.Checked ? "Y" : "N";
            inputs[7] = Number(OSScrewS8, "8");
            inputs[8] = Number(OSScrewS9, "8");
            inputs[9] = Number(OSScrewS10, "0");
            inputs[10] = Number(OSScrewS11, "1");
            inputs[11] = Number(OSScrewS12, "0");
            inputs[12] = OSScrewS13.Text;
            inputs[13] = Number(OSScrewS14, "8");
            inputs[14] = Number(OSScrewS15, "8");
            inputs[15] = sw5lModel == 1 ? Number(OSScrewS16, "0") : "0";
            inputs[16] = OSScrewSB7Name.Checked ? "Y" : "N";
            inputs[17] = Whole(comOSScrewS18);
            inputs[18] = Whole(comOSScrewS19);
            inputs[19] = Math.Max(0, OSScrewS20.SelectedIndex).ToString();

            objModel = ModelRunner.Compute(NewForm.GlobalScrewType, inputs);
            CompressorModel m = objModel as CompressorModel;
            if (m == null)
            {
                return;
            }
            OSScrewJ1.Text = IPValue(m.J1, "2");
            OSScrewJ3.Text = IPValue(m.J3, "101");
            OSScrewJ4.Text = IPValue(m.J4, "101");
            OSScrewJ5.Text = IPValue(m.J5, "2");
            OSScrewJ6.Text = IPValue(m.J6, "5");
            OSScrewJ7.Text = m.J7.ToString("0.##");
            rtbAlarm.Text = m.strTipsChinese;
        }

        /// <summary>
        /// 输入框的数值（空或不是数时为 0），unitCode 非空且为英制时换成公制
        /// </summary>
        private static string Number(Control c, string unitCode)
        {
            double v;
            if (!double.TryParse(c.Text, out v))
            {
                v = 0;
            }
            if (unitCode != null && NewForm.iUnitOption == 1)
            {
                v = GlobalConst.translateUnitOption(1, unitCode, v);
            }
            return v.ToString();
        }

        /// <summary>
        /// 整数输入（S2、S3、S18、S19）
        /// </summary>
        private static string Whole(Control c, string unitCode = null)
        {
            return ((int)Math.Round(double.Parse(Number(c, unitCode)))).ToString();
        }

        /// <summary>
        /// 公制结果按当前单位制显示
        /// </summary>
        private static string IPValue(double v, string unitCode)
        {
            if (NewForm.iUnitOption == 1)
            {
                v = GlobalConst.translateUnitOption(0, unitCode, v);
            }
            return v.ToString("0.##");
        }
    }
}
