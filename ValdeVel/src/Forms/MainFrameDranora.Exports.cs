/*
 * Holds the main form's input filters and its report and export actions. Two key-press handlers
 * limit text boxes to numeric input, and a companion handler puts "0" into a box left blank. The
 * export buttons hand the work to `um` and always close the loading indicator afterwards, even
 * when the export fails. Other helpers read the first product photo from the product XML
 * configuration and write text into a Word document in the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SyneMex.Common;

namespace ValdeVel.Forms
  {
    public partial class MainFrameDranora : Form
     {
        public void keypressNumber(Object sender, KeyPressEventArgs e)
        {
            // Codes 48–57 are the digits '0' to '9', and they pass through. Backspace (8) and '.'
            // are also allowed. Any other key is suppressed by setting Handled.
            if (e.KeyChar > 47 && e.KeyChar < 58)
            {
            }
            else if (e.KeyChar != (char)8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }

        }

        public void keypressDouble(Object sender, KeyPressEventArgs e)
        {
            // Stays null unless the sender is a TextBox. The '.' check below reads its Text.
            Control c = null;

            if (sender is TextBox)
            {//Textbox

                c = sender as Control;
            }


            // Digits, backspace, '.' and '-' pass the first filter. A '.' is then checked again
            // against the current text.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
            }
            else if (e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.')
            {
                // A leading '.' is rejected when the box is empty.
                if (c.Text.Length <= 0)
                {
                    e.Handled = true;
                    return;
                }

                float singlevalue;
                bool oldvalue = false;
                bool newvalue = false;

                // With '.' as the decimal separator, "1.5" parses but "1.5." does not, so the
                // second dot is blocked. "12" followed by "." still parses, so that dot is
                // allowed.
                oldvalue = float.TryParse(c.Text, out singlevalue);
                newvalue = float.TryParse(c.Text + e.KeyChar, out singlevalue);

                if (!newvalue)
                {
                    if (oldvalue)
                    {
                        e.Handled = true;
                        return;
                    }

                    e.Handled = false;
                }
            }
        }

        private void keepleft(Object sender, EventArgs e)
        {
            Control c = null;

            if (sender is TextBox)
            {
                c = sender as TextBox;
            }

            // Text that is blank or only whitespace is replaced with "0", so the box never stays
            // empty.
            if (c.Text.Trim().Length == 0)
            {
                c.Text = "0";
            }
        }


        /// <summary>
        /// 导出执行报告
        /// </summary>
        private void btnexportpdf_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading indicator is closed in finally, so it goes away whether the export
                // succeeds or throws. Errors are shown as a message box.
                um.exportExcelAspose(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                CloseLoadingHandle();
            }
        }



        /// <summary>
        /// 加载产品图片
        /// </summary>
        private Bitmap GetLoadImg()
        {
            imgliststr = new List<string>();
            imgliststr.Clear();
            string scrwtype = GlobalScrewType;
            string productname = Proname;
            // The photo entries are looked up under /root/Products/<screw type>/Product by product
            // name, using the ProdectPhoto attribute. For example, screw type "M3" gives the path
            // /root/Products/M3/Product.
            string xmlpath = Common.FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
            xmlFileReader xfr = new xmlFileReader();
            xfr.xfInit(xmlpath);
            Dictionary<string, string> prodnaversionlist = xfr.getnodeAttrList("/root/Products/" + scrwtype + "/Product", productname, "ProdectPhoto");
            foreach (KeyValuePair<string, string> item in prodnaversionlist)
            {
                imgliststr.Add(item.Value);
            }
            // Only the first photo entry is used. When no entries are found, the method returns
            // null.
            if (imgliststr.Count > 0)
            {
                return Common.FileOperate.getPicturefileName(Common.FileOperate.getFilePath(imgliststr[0]), 0);
            }
            xfr = null;
            return null;
        }

        /// <summary>
        /// 生成Word文档
        /// </summary>
        /// <param name="contentStr"></param>
        private void generateWord(string contentStr)
        {
            try
            {

                //实例化Word对象
                Microsoft.Office.Interop.Word.Application _word = new Microsoft.Office.Interop.Word.Application();
                // Missing.Value fills every optional COM parameter, so Word uses its own defaults.
                object missingObj = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Word.Document _document = _word.Documents.Add(ref missingObj, ref missingObj, ref missingObj, ref missingObj);
                //产生生成的Word文档保存的路径
                string tempPath = System.Environment.GetEnvironmentVariable("TEMP"); //获取系统临时目录 
                System.IO.DirectoryInfo dr = new System.IO.DirectoryInfo(tempPath);
                string filename = dr.FullName + "/ResultsData.doc";

                _word.Visible = false;
                // The font is set on the last paragraph before the text is assigned, so the
                // inserted content uses it.
                _document.Paragraphs.Last.Range.Font.Name = "宋体";
                _document.Paragraphs.Last.Range.Font.Size = 9;
                _document.Paragraphs.Last.Range.Font.Bold = 0;
                _document.Paragraphs.Last.Range.Text = contentStr;

                object path = filename;
                _document.SaveAs(ref path, ref missingObj, ref missingObj, ref missingObj,
                    ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj,
                    ref missingObj, ref missingObj, ref missingObj, ref missingObj, ref missingObj,
                    ref missingObj, ref missingObj);
                // The document is closed and Word is quit so that no hidden Word process is left
                // running after the save.
                _document.Close(ref missingObj, ref missingObj, ref missingObj);
                _word.Quit(ref missingObj, ref missingObj, ref missingObj);
                _document = null;
                _word = null;

            }
            catch (Exception)
            {
            }

        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Forwards the click unchanged to `um`'s own handler.
            um.btnShowPDF_Click(sender, e);
        }

        private void btnShowWord_Click(object sender, EventArgs e)
        {
            
      
            try
            {
                // The "doc" argument is passed to `um.exportPDF`. As with the other export button,
                // the loading indicator is closed in finally.
                um.exportPDF("doc");              
              
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
            finally
            {
                CloseLoadingHandle();
            } 
            
        }

    }
}
