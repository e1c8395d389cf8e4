/*
 * Collects the panel's twenty inputs as strings and converts the unit-bearing ones to metric
 * through ModelRunner.ToSI. It then runs ModelRunner.Compute for the current screw type and keeps
 * the result in objModel. Finally it writes J1 and J3 to J7 back through ModelRunner.Show in the
 * chosen units, along with the model's alarm text.
 */
using System;
using System.Windows.Forms;

namespace ValdeVel.Forms
{
    public partial class FlowNO : UserControl
    {
        /// <summary>
        /// 用面板上的输入计算 proName 型号（同主窗体的 cacurateandshow，共用 ModelRunner）：
        /// inputs[0..19] 即 S1..S20（公制），模型放在 objModel，输出显示在 J 栏
        /// </summary>
        public void cacurateandshow(string proName)
        {
            // Transcritical mode applies only to SPTScrew with sptModel 1. It takes S3 and S4 from
            // OSScrewS33 and OSScrewS44 and sends S7 as Y.
            bool transcritical = NewForm.GlobalScrewType == "SPTScrew" && sptModel == 1;
            bool sb = NewForm.GlobalScrewType == "SBcrew";
            int u = NewForm.iUnitOption;
            try
            {
                inputs = new string[20];
                inputs[0] = proName;
                inputs[1] = OSScrewS2.Text;
                // The converted S3 is parsed and rounded to a whole number, and a non-numeric
                // entry raises the FormatException handled below.
                inputs[2] = transcritical ? Math.Round(double.Parse(ModelRunner.ToSI(u, OSScrewS33, "101"))).ToString() : OSScrewS3.Text;
                inputs[3] = transcritical ? ModelRunner.ToSI(u, OSScrewS44, "0") : ModelRunner.ToSI(u, OSScrewS4, "1");
                inputs[4] = ModelRunner.ToSI(u, OSScrewS5, "0");
                inputs[5] = ModelRunner.ToSI(u, OSScrewS6, "8");
                inputs[6] = (sb ? OSScrewSB7Name.Checked : NewForm.GlobalScrewType == "SPTScrew" ? transcritical : OSScrewS7Name.Checked) ? "Y" : "N";
                inputs[7] = ModelRunner.ToSI(u, OSScrewS8, "8");
                inputs[8] = ModelRunner.ToSI(u, OSScrewS9, "8");
                inputs[9] = ModelRunner.ToSI(u, OSScrewS10, "0");
                inputs[10] = ModelRunner.ToSI(u, OSScrewS11, "1");
                inputs[11] = ModelRunner.ToSI(u, OSScrewS12, "0");
                inputs[12] = OSScrewS13.Text;
                inputs[13] = ModelRunner.ToSI(u, sb ? OSScrewSBS14 : OSScrewS14, "8");
                inputs[14] = ModelRunner.ToSI(u, sb ? OSScrewSBS15 : OSScrewS15, "8");
                // S16 is read only when sw5lModel is 1; otherwise it is sent as 0 and S17 as N.
                inputs[15] = sw5lModel == 1 ? ModelRunner.ToSI(u, OSScrewS16, "0") : "0";
                inputs[16] = sw5lModel == 1 ? "Y" : "N";
                inputs[17] = comOSScrewS18.Text;
                inputs[18] = comOSScrewS19.Text;
                inputs[19] = refModel.ToString();
                objModel = ModelRunner.Compute(NewForm.GlobalScrewType, inputs);
            }
            catch (FormatException)
            {
                // Only FormatException is caught here. The method then returns normally and leaves
                // objModel from the previous run, while other exceptions reach the caller.
                showErrorMessage();
                return;
            }
            dynamic model = objModel;
            OSScrewJ1.Text = ModelRunner.Show(u, "2", model.J1);
            OSScrewJ3.Text = ModelRunner.Show(u, "101", model.J3);
            OSScrewJ4.Text = ModelRunner.Show(u, "101", model.J4);
            OSScrewJ5.Text = ModelRunner.Show(u, "2", model.J5);
            OSScrewJ6.Text = ModelRunner.Show(u, "5", model.J6);
            // J7 skips ModelRunner.Show and is only rounded to two places, so the unit option does
            // not convert it.
            OSScrewJ7.Text = Math.Round((double)model.J7, 2).ToString();
            rtbAlarm.Text = model.strTipsChinese;
        }
    }
}
