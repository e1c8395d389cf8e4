/*
 * Exports the current product's Pta and Q1 coefficient lists and opens its configuration-list PDF.
 * Both export methods read the decoded ProductsConfig.xml that FileOperate writes and split each
 * comma-separated attribute into a 3 by 11 string grid with labels in column 0.
 * exportCoefficients_H pushes the grid into a live Excel instance through COM.
 * exportCoefficients_V writes it transposed into an .xls under TEMP with Aspose.Cells and opens
 * that file. The product comes from the shared MainFrameDranora.GlobalScrewType, Proname and
 * ScrewS13 values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Aspose.Cells;
using Aspose.Cells.Drawing;
using SyneMex.Common;
using Excel = Microsoft.Office.Interop.Excel;
using ValdeVel.Common;

namespace ValdeVel.Forms
{
    public partial class UserMain : UserControl
    {
        private void exportCoefficients_H()
        {
            try
            {
                // When strShowContent is null, printDelegate runs before anything is exported.
                if (strShowContent == null)
                {
                    printDelegate.Invoke();
                }
                // Excel is created from its COM class id and made visible at once; the workbook is
                // left open for the user and is not saved by this code.
                Excel.Application excel = (Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                excel.Visible = true;
                Excel.Workbook workbook = excel.Workbooks.Add(true);
                Excel.Worksheet workSheet = workbook.ActiveSheet as Excel.Worksheet;
                workSheet.Name = "data";
                // Row 0 holds the type label from the ini file and C1..C10, row 1 the Pta values
                // and row 2 the Q1 values; column 0 of each row carries its label and columns
                // 1..10 the data.
                string[,] coefficients = new string[3, 11];
                coefficients[0, 0] = IniFileReader.Reader("dxsxsType", "类型");
                coefficients[1, 0] = "Pta";
                coefficients[2, 0] = "Q1";
                for (int i = 1; i < 11; i++)
                {
                    coefficients[0, i] = "C" + i;
                }
                var str = ValdeVel.Common.FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                xmlFileReader currentXmlCommand = new xmlFileReader();
                currentXmlCommand.xfInit(str);

                // The attribute name is ScrewS13 + "_SPS_P1", looked up under
                // GlobalScrewType/Product for Proname; the result is a comma-separated list.
                var strCont = currentXmlCommand.getProductAttribute(MainFrameDranora.GlobalScrewType + "/Product", MainFrameDranora.Proname, MainFrameDranora.ScrewS13 + "_SPS_P1");
                var ss1 = strCont.Split(',');
                int CC = 1;
                foreach (var aa in ss1)
                {
                    // Each item loses its first four characters. An item shorter than four
                    // characters, or an eleventh item, throws, and the outer catch ends the export
                    // before anything reaches the sheet.
                    coefficients[1, CC] = aa.Substring(4);
                    CC++;
                }
                strCont = currentXmlCommand.getProductAttribute(MainFrameDranora.GlobalScrewType + "/Product", MainFrameDranora.Proname, MainFrameDranora.ScrewS13 + "_SPS_Q1");
                var ss2 = strCont.Split(',');
                CC = 1;
                foreach (var aa in ss2)
                {
                    coefficients[2, CC] = aa.Substring(4);
                    CC++;
                }
                var shell = (Excel.Range)workSheet.Cells[1, 1];
                // The target is rows 1..3, columns 1..11, i.e. A1:K3.
                var currentRange = (Excel.Range)workSheet.Cells[coefficients.GetLength(0), coefficients.GetLength(1)];
                // Assigning the whole array to Value2 writes all 33 cells in one COM call rather
                // than one call per cell.
                var range = workSheet.Range[shell, currentRange];
                range.Value2 = coefficients;
                // Widens columns B through J only; columns A and K keep Excel's default width.
                for (int col = 2; col < 11; col++)
                {
                    ((Excel.Range)workSheet.Cells[1, col]).Columns.ColumnWidth = 15;
                }
                excel.DisplayAlerts = false;
                excel.AlertBeforeOverwriting = false;
                currentXmlCommand = null;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds the same grid but writes it transposed to an Aspose workbook under a logo, saves
        /// it as a timestamped .xls in the TEMP folder and opens it with the associated
        /// application.
        /// </summary>
        private void exportCoefficients_V()
        {
            try
            {
                if (strShowContent == null)
                {
                    printDelegate.Invoke();
                }
                string srlCode = MainFrameDranora.Proname;
                String Docdir;
                Docdir = Environment.GetEnvironmentVariable("TEMP");
                DirectoryInfo dirInfo = new DirectoryInfo(Docdir);
                string filePathName_outimg = dirInfo.FullName + "/";
                // The file name is the screw type, "-Data-" and a timestamp of the current time.
                String sSaveFullPath = filePathName_outimg + MainFrameDranora.GlobalScrewType + "-Data-" + DateTime.Now.ToString("yyyyMMddHHmmssms") + ".xls";
                Workbook workbook = new Workbook();
                Worksheet worksheet = workbook.Worksheets[0];
                Cells cells = worksheet.Cells;
                cells.SetColumnWidthPixel(0, 20);
                cells.SetColumnWidthPixel(1, 100);
                cells.SetColumnWidthPixel(2, 170);
                cells.SetColumnWidthPixel(3, 230);
                Style titleStyle = workbook.CreateStyle();
                titleStyle.HorizontalAlignment = TextAlignmentType.Center;
                titleStyle.Font.IsBold = true;
                titleStyle.Font.Size = 12;
                titleStyle.ForegroundColor = Color.Gray;
                titleStyle.Pattern = BackgroundType.Solid;
                Style centerStyle = workbook.CreateStyle();
                centerStyle.HorizontalAlignment = TextAlignmentType.Center;
                Style lineStyle = workbook.CreateStyle();
                lineStyle.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
                lineStyle.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
                lineStyle.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
                lineStyle.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
                lineStyle.Borders[BorderType.Horizontal].LineStyle = CellBorderType.Thin;
                lineStyle.Borders[BorderType.Vertical].LineStyle = CellBorderType.Thin;
                int rowPos = 0;
                try
                {
                    string imgPath = ValdeVel.Common.FileOperate.getFilePath("\\resources\\priveza.png");
                    // Row 0 is merged across columns 1 to 3 and raised to 100 pixels for the logo;
                    // rowPos++ passes 0 to Pictures.Add and then moves on. Any failure here, such
                    // as a missing image, is caught so the data is still written.
                    cells.Merge(rowPos, 1, 1, 3);
                    cells.SetRowHeightPixel(0, 100);
                    int picIndex = worksheet.Pictures.Add(rowPos++, 1, imgPath);
                    Picture pic = worksheet.Pictures[picIndex];
                    pic.Left = 3;
                    pic.Top = 5;
                }
                catch (Exception)
                {
                }
                string[,] coefficients = new string[3, 11];
                coefficients[0, 0] = IniFileReader.Reader("dxsxsType", "类型");
                coefficients[1, 0] = "Pta";
                coefficients[2, 0] = "Q1";
                for (int i = 1; i < 11; i++)
                {
                    coefficients[0, i] = "C" + i;
                }
                var str = ValdeVel.Common.FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                xmlFileReader currentXmlCommand = new xmlFileReader();
                currentXmlCommand.xfInit(str);
                var strCont = MainFrameDranora.ScrewS13 + "_SPS_P1";
                // For SPTScrew the attribute names are the fixed R744_P1_S and R744_Q1_S instead
                // of names built from ScrewS13.
                if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                    strCont = "R744_P1_S";
                string aaa = currentXmlCommand.getProductAttribute(MainFrameDranora.GlobalScrewType + "/Product", srlCode, strCont);
                string[] ss1 = aaa.Split(',');
                int CC = 1;
                foreach (var aa in ss1)
                {
                    // The same trimming and limits apply as in exportCoefficients_H; a failing
                    // item aborts the export before the workbook is saved.
                    coefficients[1, CC] = aa.Substring(4);
                    CC++;
                }
                strCont = MainFrameDranora.ScrewS13 + "_SPS_Q1";
                if (MainFrameDranora.GlobalScrewType == "SPTScrew")
                    strCont = "R744_Q1_S";
                aaa = currentXmlCommand.getProductAttribute(MainFrameDranora.GlobalScrewType + "/Product", srlCode, strCont);
                string[] ss2 = aaa.Split(',');
                CC = 1;
                foreach (var aa in ss2)
                {
                    coefficients[2, CC] = aa.Substring(4);
                    CC++;
                }
                // Transposes the grid so column c of coefficients goes to sheet row c + 1. Pta C3
                // (coefficients[1, 3]) lands in C5, and the eleven entries fill rows 2..12.
                for (int row = 1; row < coefficients.GetLength(1) + 1; row++)
                {
                    // Sheet column 1 takes the header row, column 2 Pta and column 3 Q1, so the
                    // logo in row 0 sits above three vertical lists.
                    cells[row, 1].PutValue(coefficients[0, row - 1]);
                    cells[row, 2].PutValue(coefficients[1, row - 1]);
                    cells[row, 3].PutValue(coefficients[2, row - 1]);
                }
                workbook.Save(sSaveFullPath);
                try
                {
                    // Opening uses the shell association for .xls; if that fails the saved file is
                    // left in TEMP.
                    System.Diagnostics.Process.Start(sSaveFullPath);
                }
                catch (Exception) { }
                currentXmlCommand = null;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the configuration-list PDF for the current product. The path comes from the url
        /// attribute of the type's ConfigurationList node in ProductsConfig.xml and is overridden
        /// for some types and models.
        /// </summary>
        private void btnexportpdf_Click(object sender, EventArgs e)
        {
            try
            {
                string type = MainFrameDranora.GlobalScrewType;
                string proname = MainFrameDranora.Proname;
                string path = ValdeVel.Common.FileOperate.getFilePath("\\resources\\ProductsConfig.xml");
                xmlFileReader readerElement = new xmlFileReader();
                readerElement.xfInit(path);
                var ht = readerElement.getNodeAttr("/root/Products/" + type + "/ConfigurationList");
                // A missing node stops here, but an empty url only shows the message and
                // continues. Unless an override below sets a path, getFilePath then returns the
                // bare folder and the File.Exists check fails.
                if (ht == null)
                {
                    MessageBox.Show("未配置清单文件！");
                    return;
                }
                string ss = ht["url"];
                if (string.IsNullOrEmpty(ss))
                {
                    MessageBox.Show("未配置清单文件！");
                }
                // SPcrew picks the PDF from the first three characters of Proname, so "ABC123"
                // maps to \resources\ConfigList\ABC.pdf; a shorter Proname throws and the catch
                // shows its message.
                if (type == "SPcrew")
                {
                    ss = "\\resources\\ConfigList\\" + proname.Substring(0, 3) + ".pdf";
                }
                if (type == "SW3Hcrew")
                {
                    // These three SW3H models, and the three SW3L models below, share SW3.pdf;
                    // other models keep the configured url.
                    if (proname == "SW3H30000" || proname == "SW3H35000" || proname == "SW3H40000")
                    {
                        ss = "\\resources\\ConfigList\\SW3.pdf";
                    }
                }
                if (type == "SW3Lcrew")
                {
                    if (proname == "SW3L25000" || proname == "SW3L30000" || proname == "SW3L35000")
                    {
                        ss = "\\resources\\ConfigList\\SW3.pdf";
                    }
                }
                var readme = ValdeVel.Common.FileOperate.getFilePath(ss);
                if (!System.IO.File.Exists(readme))
                {
                    MessageBox.Show("配置文件没有找到！" + readme);
                    return;
                }
                System.Diagnostics.Process.Start(readme);
                readerElement = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads the public property called name from MainFrameDranora.objModel by reflection and
        /// returns its ToString. A missing property, a null value or a null objModel throws inside
        /// the try and yields an empty string.
        /// </summary>
        internal static string GetObjPro(string name)
        {
            string ss = "";
            try
            {
                ss = MainFrameDranora.objModel.GetType().GetProperty(name).GetValue(MainFrameDranora.objModel, null).ToString();
            }
            catch
            {
            }
            return ss;
        }

        /// <summary>
        /// Writes two red Times New Roman cells into a new workbook and saves it as an .xlsx at a
        /// fixed path on drive D.
        /// </summary>
        public void testExcelExport()
        {
            //创建工作簿
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets[0];
            Cell cella = worksheet.Cells["A1"];
            Cell cellb = worksheet.Cells["B1"];
            //改变单元格的风格
            Style style = workbook.CreateStyle();
            style.Font.Color = Color.Red;
            style.Font.Name = "Times New Roman";
            cella.SetStyle(style);
            cellb.SetStyle(style);
            //把值写入这个表格
            cella.PutValue("Hello World!");
            cellb.PutValue("Hello World!!");
            //保存为一种工作簿
            workbook.Save("d:\\SampleOutput_out.xlsx");
        }
        /// <summary>
        /// Returns d as text except for 0 and anything above 140, which become "-": 140 gives
        /// "140", 140.5 and 0 give "-", and negatives pass through.
        /// </summary>
        private string DisplayValue(double d, double specificValue, string alternativeValue)
        {
            string value = d.ToString();
            if (d == 0 || d > 140)
            {
                value = "-";
            }
            return value;
        }
    }
}
