/*
 * Keeps the numeric text boxes of the FlowNO control in step with the unit option in
 * NewForm.iUnitOption, and fills them with starting values. LoadDefaultVal writes fixed defaults
 * into the boxes and converts some of them when the option is 1. It then rebuilds the refrigerant
 * combo box from the product XML for NewForm.GlobalScrewType and selects that type's configured
 * default. LoadUnitTranslation converts values already in the boxes through
 * GlobalConst.translateUnitOption, using a category code per field, and then reruns the
 * calculation through btcacurate_Click. Text that does not parse as a number is left as it is.
 */
#region 命名空间...
using DevExpress.XtraEditors;
using ValdeVel.Common;
using SyneMex.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
#endregion
namespace ValdeVel.Forms
{
    /// <summary>
    /// 公用的OIL单元
    /// </summary>
    public partial class FlowNO : UserControl
    {
        /// <summary>
        /// 登记项目时，选择单位公制或英制时的数据值相应变化
        /// </summary>
        public void LoadUnitTranslation()
        {
            // One variable serves every block. Each block parses, converts and writes back a
            // single box on its own, so a bad value in one box does not stop the rest.
            double result;
            try
            {
                // Empty or non-numeric text makes double.Parse throw, and the empty catch leaves
                // that box's text unchanged.
                result = double.Parse(OSScrewS4.Text);
                // The direction argument is Math.Abs(iUnitOption - 1): option 1 gives 0 and option
                // 0 gives 1. Option 1 therefore converts with direction 0, the same direction
                // LoadDefaultVal uses for its defaults.
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "1", result);
                OSScrewS4.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS11.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "1", result);
                OSScrewS11.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS5.Text);
                // S5, S10, S12, S44 and S21 share category code "0".
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "0", result);
                OSScrewS5.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS10.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "0", result);
                OSScrewS10.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS12.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "0", result);
                OSScrewS12.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS6.Text);
                // S6, S8, S9, S14 and S15 share category code "8".
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "8", result);
                OSScrewS6.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS8.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "8", result);
                OSScrewS8.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS9.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "8", result);
                OSScrewS9.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS14.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "8", result);
                OSScrewS14.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS15.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "8", result);
                OSScrewS15.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS33.Text);
                // S33 is the only field converted with category code "101".
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "101", result);
                OSScrewS33.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                result = double.Parse(OSScrewS44.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "0", result);
                OSScrewS44.Text = result.ToString();
            }
            catch (Exception)
            { }
            try
            {
                // S21 is converted here but is not among the boxes LoadDefaultVal fills.
                result = double.Parse(OSScrewS21.Text);
                result = GlobalConst.translateUnitOption(Math.Abs(NewForm.iUnitOption - 1), "0", result);
                OSScrewS21.Text = result.ToString();
            }
            catch (Exception)
            { }
            // The calculation reruns with the converted values, even if every parse above failed.
            // The handler is called with null event arguments.
            btcacurate_Click(this, null);

        }
        /// <summary>
        /// 加载默认数据并显示在UI，制冷剂列表从ProductsConfig.xml中读取
        /// </summary>
        private void LoadDefaultVal()
        {
            // These 13 boxes are the ones the default values can reach. The two loops below go
            // through them in this order.
            List<TextEdit> txtList = new List<TextEdit>();//将文本框添加到列表，循环显示默认数据


            txtList.Add(OSScrewS3);
            txtList.Add(OSScrewS4);
            txtList.Add(OSScrewS5);
            txtList.Add(OSScrewS6);
            txtList.Add(OSScrewS8);
            txtList.Add(OSScrewS9);
            txtList.Add(OSScrewS10);
            txtList.Add(OSScrewS11);
            txtList.Add(OSScrewS12);
            txtList.Add(OSScrewS14);
            txtList.Add(OSScrewS15);
            txtList.Add(OSScrewS33);
            txtList.Add(OSScrewS44);


            // The configuration path is resolved under the resources folder.
            string path = FileOperate.getFilePath(@"\resources" + @"\ProductsConfig.xml");//压缩机的xml配置文件路径获取
            // The reader is initialised with this path once. The refrigerant list and the default
            // index below are both read through it.
            xmlFileReader xrf = new xmlFileReader();
            //1.1 初始化配置文件
            xrf.xfInit(path);

            //定义字典集合，key：控件名中的编号，Value：文本框默认值
            Dictionary<string, string> colxmlDic = null;
            colxmlDic = new Dictionary<string, string>(20);
            colxmlDic.Clear();
            // Keys are the number suffixes of control names. S1 and S2 hold XML path strings. Only
            // keys that match a box in txtList get written, which for this list means S3, S4, S5,
            // S6 and S8. The other boxes keep their current text.
            colxmlDic.Add("S1", "DataDic:root.Products.SW5LCrew.Product");//xml路径
            colxmlDic.Add("S2", "DataDic:root.OTS2Lists.OTS2List");//xml路径，值为字符类型
            colxmlDic.Add("S3", "100");
            colxmlDic.Add("S4", "0.0");
            colxmlDic.Add("S5", "35.0");
            colxmlDic.Add("S6", "5.0");
            colxmlDic.Add("S7", "");
            colxmlDic.Add("S8", "10");


            string tmp;
            foreach (TextEdit c in txtList)
            {
                // "OSScrew" is 7 characters long, so for example "OSScrewS4" yields "S4".
                tmp = c.Name.Substring(7, c.Name.Length - 7);//取得控件名中的编号
                string str = "";
                if (colxmlDic.ContainsKey(tmp))
                {
                    colxmlDic.TryGetValue(tmp, out str);
                    // This first pass writes the raw defaults. The second loop rewrites the same
                    // boxes with the translated and possibly converted values.
                    c.Text = str;
                }
            }

            string i, col;
            {
                string[] frequencyItems = null;
                foreach (TextEdit r in txtList)
                {
                    i = r.Name.Substring(7, r.Name.Length - 7);//取得控件名中的编号

                    col = "";
                    if (colxmlDic.ContainsKey(i))
                    {
                        colxmlDic.TryGetValue(i, out col);
                        // translateToEurope is applied before any parsing, so the value that is
                        // parsed and displayed is this translated string.
                        col = GlobalConst.translateToEurope(col);

                        // Only option 1 converts. For example, S5's "35.0" goes through code "0"
                        // with direction 0, while under option 0 it is shown exactly as
                        // translateToEurope returns it.
                        if (NewForm.iUnitOption == 1)
                        {
                            if (i == "S4" || i == "S11")
                            {
                                try
                                {
                                    // If parsing fails, col keeps the translated string, and that
                                    // string is still written to the box.
                                    double result = double.Parse(col);
                                    result = GlobalConst.translateUnitOption(0, "1", result);
                                    col = result.ToString();
                                }
                                catch (Exception)
                                { }
                            }
                            else if (i == "S33")
                            {
                                try
                                {

                                    double result = double.Parse(col);
                                    result = GlobalConst.translateUnitOption(0, "101", result);
                                    col = result.ToString();
                                }
                                catch (Exception)
                                { }
                            }
                            else if (i == "S5" || i == "S10" || i == "S12" || i == "S16" || i == "S44")
                            {
                                try
                                {
                                    double result = double.Parse(col);
                                    result = GlobalConst.translateUnitOption(0, "0", result);
                                    col = result.ToString();
                                }
                                catch (Exception)
                                { }
                            }
                            else if (i == "S6" || i == "S8" || i == "S9" || i == "S14" || i == "S15")
                            {
                                try
                                {
                                    double result = double.Parse(col);
                                    result = GlobalConst.translateUnitOption(0, "8", result);
                                    col = result.ToString();
                                }
                                catch (Exception)
                                { }
                            }
                        }
                        //单位选项为0时数值不做变化

                        r.Text = col;//对文本框属性Text赋值，显示默认数据
                    }
                }
                // refreshS13 runs only after the boxes hold their defaults.
                refreshS13();
                // The list is read for the current GlobalScrewType, so calling this method again
                // after the type changes reloads the matching refrigerants.
                frequencyItems = xrf.getRefrigerantList("root/Products/" + NewForm.GlobalScrewType + "/OTS2Lists",//读取当前机型的制冷剂列表
                                                               "S18", "default");
                //清空制冷剂列表，重新生成
                comOSScrewS18.Properties.Items.Clear();
                // Items are added in the order the reader returns them, and the previous items
                // were cleared first.
                for (int n = 0; n < frequencyItems.Length; n++)
                {
                    comOSScrewS18.Properties.Items.Add(frequencyItems[n]);
                }
                //默认显示制冷剂选项
                int k = 0;
                string b = "";
                try
                {
                    // If the default_index attribute is missing or not an integer, k stays 0 and
                    // the first refrigerant is selected.
                    b = xrf.getProductAttribute(NewForm.GlobalScrewType + "/default_index", "S18", "default");
                    k = int.Parse(b);
                }
                catch (Exception)
                { }

                // The index is set after the list is rebuilt, so it refers to the new items.
                comOSScrewS18.SelectedIndex = k;//显示制冷剂类型
            }
        }
        /// <summary>
        /// 滚轮改变文本框内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OSScrew_MouseWheel(object sender, MouseEventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a TextEdit.
            TextEdit o = (TextEdit)sender;
            if (e.Delta > 0)
            {
                // Only an empty box changes. A box that already holds text is left untouched in
                // both wheel directions.
                if (o.Text == "")
                {
                    o.Text = "0";
                    // Scrolling forward on an empty box therefore leaves "1".
                    o.Text = (Convert.ToDouble(o.Text) + 1).ToString();
                }
            }
            else
            {
                if (o.Text == "")
                {
                    o.Text = "0";
                    // Scrolling backward on an empty box therefore leaves "-1".
                    o.Text = (Convert.ToDouble(o.Text) - 1).ToString();
                }
            }


        }

    }
}
