/*
 * Builds the result report for the current compressor data in two ways. The first is an Excel
 * sheet made with Aspose.Cells, which can also be saved as a PDF. The second is a Word document
 * built through Office COM interop. A separate button also wraps pictureBox3's image in a Word
 * file and turns that file into a PDF. Report content comes from GetObjPro, the MainFrameDranora
 * statics, the grids gridView1 and gridView2, and a chart control. Output files go to the TEMP
 * folder and are then opened with the shell's default program. The Excel sheet is written top to
 * bottom through one running row index, so its sections must be written in this order.
 * ConverterToPdf is a separate Excel-based conversion, and QuitWord is the shared cleanup for the
 * Word error paths.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValdeVel.Common;
using SyneMex.Common;
using Aspose.Cells;
using System.Drawing.Drawing2D;
using System.Reflection;
namespace ValdeVel.Forms
{
    public partial class UserMain : UserControl
    {
        #region Excel

        #region Aspose.Cells

        /// <summary>
        /// Writes everything on one worksheet through the running row index. Column 0 is a narrow
        /// margin, and columns 1 to 3 hold label, value and unit. iFlag picks which files are saved
        /// and which one is opened.
        /// </summary>
        public void exportExcelAspose(int iFlag)
        {
            // The outer try wraps the whole export, and its catch is empty, so any failure ends
            // the export and the user sees nothing.
            try { 
            // If TEMP is unset, GetEnvironmentVariable returns null and the DirectoryInfo
            // constructor throws, which the outer catch absorbs.
            string tempPath = Environment.GetEnvironmentVariable("TEMP");
            DirectoryInfo dir = new DirectoryInfo(tempPath);
            // Both names use the same stem but call DateTime.Now separately, so the two stamps can
            // differ if the clock moves between calls.
            string path = dir.FullName + "/" + MainFrameDranora.GlobalScrewType + "-Result-" + System.DateTime.Now.ToString("yyyyMMddHHmmssms") + ".xlsx";
            // pathoutput is only written to when iFlag is nonzero.
            string pathoutput = dir.FullName + "/" + MainFrameDranora.GlobalScrewType + "-Result-" + System.DateTime.Now.ToString("yyyyMMddHHmmssms") + ".pdf";

            // A new Workbook starts with one sheet, so index 0 always exists.
            Workbook wb = new Workbook();
            Worksheet ws = wb.Worksheets[0];
            ws.Name = "data";
            Cells cell = ws.Cells;
            // Widths are in pixels: a 20 px margin, then the label, value and unit columns.
            cell.SetColumnWidthPixel(0, 20);
            cell.SetColumnWidthPixel(1, 250);
            cell.SetColumnWidthPixel(2, 180);
            cell.SetColumnWidthPixel(3, 160);

            //表头
            Style styleBold = wb.CreateStyle();
            // styleBold marks section heading rows: centered, bold, 12 pt text on a solid light
            // grey fill, because Pattern Solid makes the ForegroundColor show as the fill.
            styleBold.HorizontalAlignment = TextAlignmentType.Center;
            styleBold.Font.IsBold = true;
            styleBold.Font.Size = 12;
            styleBold.ForegroundColor = Color.FromArgb(217, 217, 217);
            styleBold.Pattern = BackgroundType.Solid;

            //剧中
            Style styleCT = wb.CreateStyle();
            // styleCT only centers, and it is laid over each data block after the block is
            // written.
            styleCT.HorizontalAlignment = TextAlignmentType.Center;

            //普通
            Style styleCommon = wb.CreateStyle();
            // styleCommon puts thin borders on every outer and inner edge and chooses the font by
            // language. It is applied once at the end over the whole table.
            styleCommon.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            styleCommon.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            styleCommon.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            styleCommon.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            styleCommon.Borders[BorderType.Vertical].LineStyle = CellBorderType.Thin;
            styleCommon.Borders[BorderType.Horizontal].LineStyle = CellBorderType.Thin;
            // Only the exact text "Chinese" selects the CJK font; any other LanguageStatus gets
            // Times New Roman.
            if (MainFrameDranora.LanguageStatus.Equals("Chinese"))
            {
                styleCommon.Font.Name = "宋体";
            }
            else
            {
                styleCommon.Font.Name = "Times New Roman";
            }
            //单元格锁
            Style styleLock = wb.CreateStyle();
            // Unlocked cells stay editable if the sheet is protected later.
            styleLock.IsLocked = false;
            // styleLock gets the same font choice because it is the per-cell style for every label
            // and data cell.
            if (MainFrameDranora.LanguageStatus.Equals("Chinese"))
            {
                styleLock.Font.Name = "宋体";
            }
            else
            {
                styleLock.Font.Name = "Times New Roman";
            }
            #region 写入数据
            // intRow is always the next free row; each section writes from it and leaves it just
            // past its own last row.
            int intRow = 0;
            #region 写入logo、型号
            // The logo has its own try, so a missing image file skips only the logo and the rest
            // of the report is still written.
            try
            {
                string strpic = FileOperate.getFilePath("\\resources\\priveza.png");
                // Merge takes first row, first column, row count and column count, so this joins
                // columns 1 to 3 of row 0 into one logo cell.
                cell.Merge(intRow, 1, 1, 3);
                // Row 0 is the logo row; intRow is still 0 at this point.
                cell.SetRowHeightPixel(0, 100);
                // The post-increment anchors the logo at row 0 and moves the write position to row
                // 1. If anything throws before Add, intRow stays 0 and the model row is written
                // into the merged logo row.
                int index = ws.Pictures.Add(intRow++, 1, strpic);
                Aspose.Cells.Drawing.Picture p = ws.Pictures[index];
                // Left and Top move the picture a few pixels in from the corner of its anchor
                // cell.
                p.Left = 3;
                p.Top = 5;
            }
            catch (Exception) { }
            #endregion
            // The Excel report uses this fixed text, while the Word report reads the assembly
            // version. The two reports can therefore show different versions.
            string dateVersion = "V" + ValdeVel.Common.GlobalConst.SOFT_VERSION;
                // Each header line puts its label in column 1 and its value in column 2 merged
                // through column 3. With the logo in place, these land on rows 1, 2 and 3.
                cell[intRow, 1].PutValue(IniFileReader.Reader("output_Proname", "压缩机型号:"));
            cell[intRow, 2].PutValue(MainFrameDranora.Proname);
            cell[intRow, 1].SetStyle(styleLock);
            cell.Merge(intRow, 2, 1, 2);
            intRow++;
            cell[intRow, 1].PutValue(IniFileReader.Reader("output_softver", "软件版本:"));
            cell[intRow, 2].PutValue("Priveza " + dateVersion );
            cell[intRow, 1].SetStyle(styleLock);
            cell.Merge(intRow, 2, 1, 2);
            intRow++;
            cell[intRow, 1].PutValue(IniFileReader.Reader("output_date", "日期:"));
            cell[intRow, 2].PutValue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            cell[intRow, 1].SetStyle(styleLock);
            cell.Merge(intRow, 2, 1, 2);
            intRow++;
            //输入值

            string[,] InputData ={ { IniFileReader.Reader("output_S13", "制冷剂：")    ,GetObjPro("S13"),"" },
                             { IniFileReader.Reader("output_S10", "蒸发温度：")        ,GetObjPro("S10"),"℃" }, 
                             { IniFileReader.Reader("output_S5", "冷凝温度：")        ,GetObjPro("S5") ,"℃" },
                             { IniFileReader.Reader("output_J4", "蒸发压力：")      ,GetObjPro("J4") ,"bar"},
                             { IniFileReader.Reader("output_J3", "冷凝压力：")     ,GetObjPro("J3") ,"bar"},
                             { IniFileReader.Reader("output_S8", "过热度：")   ,GetObjPro("S8") ,"K" },
                             { IniFileReader.Reader("output_S6", "过冷度：")    ,GetObjPro("S6") ,"K" },
                             { IniFileReader.Reader("output_S3", "能调负载：")       ,GetObjPro("S3") ,"%" },

                              { IniFileReader.Reader("output_S15", "液体接近温差：")     ,GetObjPro("S15") ,"K" },
                        };
            // InputData above holds nine rows of label, GetObjPro value and unit. Its heading
            // comes first, merged across columns 1 to 3 and styled bold.
            cell.Merge(intRow, 1, 1, 3);
            cell[intRow, 1].PutValue(IniFileReader.Reader("output_inputdata", "输入值"));
            cell[intRow, 1].SetStyle(styleBold);
            intRow++;
            // This start row is reused for the output and technical-data sections.
            int StartInputRow = intRow;
            // The post-increment on the unit cell moves to the next row. For example, with the
            // heading on row 4, the nine rows fill rows 5 to 13 and intRow ends at 14.
            for (int rowi = 0; rowi < InputData.GetLength(0); rowi++)
            {
                cell[intRow, 1].SetStyle(styleLock);
                cell[intRow, 2].SetStyle(styleLock);
                cell[intRow, 3].SetStyle(styleLock);
                
                cell[intRow, 1].PutValue(InputData[rowi, 0].ToString());
                cell[intRow, 2].PutValue(InputData[rowi, 1].ToString());
                cell[intRow++, 3].PutValue(InputData[rowi, 2].ToString());
            }
            // EndInputRow is the last row written, one less than intRow after the loop.
            int EndInputRow = intRow-1;
            Range r = cell.CreateRange(StartInputRow, 1, EndInputRow, 3);
            r.ApplyStyle(styleCT, new StyleFlag { All = true });
            //输出值
            string[,] outputData = new string[gridView1.RowCount-2, 3];
            // Grid row i+2 is stored at index i. For example, with 5 grid rows, grid rows 2, 3 and
            // 4 become entries 0, 1 and 2.
            for (int i = 0; i < this.gridView1.RowCount-2; i++)
            {
                // Columns are read as 1, 3, 2 so that the sheet shows name, value, unit from left
                // to right.
                outputData[i, 0] = (this.gridView1.GetRowCellValue(i+2, this.gridView1.Columns[1])).ToString()??"";
                // Concatenating with "" turns a null cell value into an empty string instead of
                // throwing.
                outputData[i, 1] = this.gridView1.GetRowCellValue(i+2, this.gridView1.Columns[3]) + "";
                outputData[i, 2] = this.gridView1.GetRowCellValue(i+2, this.gridView1.Columns[2]) + "";
            }
            // The output heading goes on the row just after the last input row.
            cell[intRow, 1].PutValue(IniFileReader.Reader("output_outdatda", "输出值"));
            cell.Merge(intRow, 1, 1, 3);
            cell[intRow, 1].SetStyle(styleBold);
            intRow++;
            // StartInputRow is reset so the centering range starts at this block's first row.
            StartInputRow = intRow;
            for (int rowi = 0; rowi < outputData.GetLength(0); rowi++)
            {
                cell[intRow, 1].SetStyle(styleLock);
                cell[intRow, 2].SetStyle(styleLock);
                cell[intRow, 3].SetStyle(styleLock);
                
                cell[intRow, 1].PutValue(outputData[rowi, 0].ToString());
                cell[intRow, 2].PutValue(outputData[rowi, 1].ToString());
                // As in the input block, each pass writes one sheet row and then moves intRow
                // down.
                cell[intRow++, 3].PutValue(outputData[rowi, 2].ToString());
            }
            EndInputRow = intRow-1;
            r = cell.CreateRange(StartInputRow, 1, EndInputRow, 3);
            r.ApplyStyle(styleCT, new StyleFlag { All = true });

            //技术参数
            string[,] paramsData = new string[gridView2.RowCount, 3];
            for (int i = 0; i < this.gridView2.RowCount; i++)
            {
                paramsData[i, 0] = (this.gridView2.GetRowCellValue(i, this.gridView2.Columns[0])).ToString()??"";
                paramsData[i, 1] = this.gridView2.GetRowCellValue(i, this.gridView2.Columns[2]) + "";
                paramsData[i, 2] = this.gridView2.GetRowCellValue(i, this.gridView2.Columns[1]) + "";
            }
            // The technical-data heading follows straight after the output block.
            cell[intRow, 1].PutValue(IniFileReader.Reader("output_params", "技术参数"));
            cell.Merge(intRow, 1, 1, 3);
            cell[intRow, 1].SetStyle(styleBold);
            intRow++;
            StartInputRow = intRow;
            for (int rowi = 0; rowi < paramsData.GetLength(0); rowi++)
            {
                cell[intRow, 1].SetStyle(styleLock);
                cell[intRow, 2].SetStyle(styleLock);
                cell[intRow, 3].SetStyle(styleLock);
                
                cell[intRow, 1].PutValue(paramsData[rowi, 0].ToString());
                cell[intRow, 2].PutValue(paramsData[rowi, 1].ToString());
                cell[intRow++, 3].PutValue(paramsData[rowi, 2].ToString());
            }
            EndInputRow = intRow-1;
            r = cell.CreateRange(StartInputRow, 1, EndInputRow, 3);
            r.ApplyStyle(styleCT, new StyleFlag { All = true });
            //使用范围

            cell[intRow, 1].PutValue(IniFileReader.Reader("output_application", "应用范围"));
            cell.Merge(intRow, 1, 1, 3);
            cell[intRow, 1].SetStyle(styleBold);
            intRow++;
            //写入图片

            int imgHeight = ucChart2.Height + 10;
            if (imgHeight > 408)
            {
                imgHeight = 408;
            }
            // The chart row is merged across columns 1 to 3 before its height is set, so the
            // picture has one wide cell to sit in.
            cell.Merge(intRow, 1, 1, 3);
            cell.SetRowHeightPixel(intRow, imgHeight);
                // The chart has its own try, so a rendering or file failure leaves the row empty
                // while the workbook is still saved.
                try
            {
                // A new timestamped image is written to TEMP on every export and is not deleted
                // afterwards.
                string imgPath = dir.FullName + "/" + System.DateTime.Now.ToString("yyyyMMddHHmmssms") + ".jpg";
                // The bitmap matches the chart's full size, and DrawToBitmap paints the control
                // into it.
                Bitmap imgChart = new Bitmap(ucChart2.Width, ucChart2.Height);
                ucChart2.DrawToBitmap(imgChart, new Rectangle(0, 0, ucChart2.Width, ucChart2.Height));
                imgChart.Save(imgPath);
                // The picture is anchored at column 1 of the chart row and offset 6 px right and
                // down.
                int index = ws.Pictures.Add(intRow, 1, imgPath);
                Aspose.Cells.Drawing.Picture p = ws.Pictures[index];
                p.Left = 6;
                p.Top = 6;
            }
            catch (Exception) { } 
            // StartInputRow now holds intRow+1 and serves as the row count for the final range.
            StartInputRow = intRow+1;
            // The third argument is a row count. Starting at row 0 with intRow+1 rows reaches down
            // to and includes the chart row.
            r = cell.CreateRange(0, 1, StartInputRow, 3);
            // Applied after every centering pass because those use StyleFlag All, which would also
            // reset the font. Only borders and font name are laid over here, so the centering
            // stays.
            r.ApplyStyle(styleCommon, new StyleFlag { Borders = true,FontName=true });
            #endregion
            // iFlag 0 saves and opens the .xlsx. Any other value saves both files and opens the
            // PDF, falling back to the .xlsx.
            if (iFlag == 0)
            {
                // Only the .xlsx is written. If the default program cannot be started, that error
                // is ignored.
                wb.Save(path);
                try
                {
                    System.Diagnostics.Process.Start(path);
                }
                catch (Exception) { }
            }
            else
            {
                // The .xlsx is always saved first, and Aspose then renders the same workbook to
                // PDF.
                wb.Save(path);
                wb.Save(pathoutput,Aspose.Cells.SaveFormat.Pdf);
                
                try
                {
                    // If opening the PDF throws, for example when no program is registered for
                    // .pdf, the .xlsx is opened instead. If that throws too, the outer catch
                    // absorbs it.
                    System.Diagnostics.Process.Start(pathoutput);
                }
                catch (Exception) { 
                    System.Diagnostics.Process.Start(path);
                }
            }
            }
            catch (Exception)
            {        }

        }
        #endregion 

        /// <summary>
        /// Converts an Excel file to PDF through the installed Excel. Returns false on any failure,
        /// and the instance is closed and released in every case.
        /// </summary>
        public  bool ConverterToPdf(string _lstrInputFile, string _lstrOutFile)
        {

            // All three COM references start as null so the finally block can tell which ones were
            // actually created.
            Microsoft.Office.Interop.Excel.Application excelApplication = null;
            Microsoft.Office.Interop.Excel.Workbooks excelWorkbookCollection = null;
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;
            string lstrPlaceHolder = string.Empty;
            // lbClosed is set only once the normal close path has run, so the finally block does
            // not close or quit a second time.
            bool lbClosed = false;
            object missing = System.Reflection.Missing.Value;

            try
            {
                // The COM object is created from its CLSID and cast with "as". If the cast fails,
                // the result is null and the next line throws, which returns false.
                excelApplication = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046"))) as Microsoft.Office.Interop.Excel.Application;
                // The Excel window stays visible while the conversion runs.
                excelApplication.Visible = true;
                // Workbooks is kept in its own variable so the finally block can release it
                // explicitly.
                excelWorkbookCollection = excelApplication.Workbooks;
                // Opened read-only and kept off the recent-files list, so the source file is not
                // touched.
                excelWorkbook = excelWorkbookCollection.Open(_lstrInputFile, true, true, missing, missing, missing, true, missing, missing, missing, missing, missing, false, missing, missing);

                // 把这个文件先另存为一个.xls的excel文档中（注意要写文档全名的路径，不然的话默认做事在我的文档中）  
                lstrPlaceHolder = string.Concat(Path.GetTempPath(),
                                               Guid.NewGuid().ToString(),
                                                ".xls",
                                                excelWorkbook.HasVBProject ? 'm' : 'x');
                // The copy goes to the TEMP path under a new GUID name. Its extension is ".xls"
                // plus 'm' or 'x', giving .xlsm when the workbook has a macro project and .xlsx
                // otherwise, and the save format matches. The copy is left in TEMP.
                excelWorkbook.SaveAs(lstrPlaceHolder,
                                     excelWorkbook.HasVBProject ? Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbookMacroEnabled : Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook,
                                     Type.Missing,
                                     Type.Missing,
                                     Type.Missing,
                                     false,
                                     Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                                     Type.Missing,
                                     false,
                                     Type.Missing,
                                     Type.Missing,
                                     Type.Missing);

                //将xls格式的excel转换为pdf  
                excelWorkbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF,
                                                  _lstrOutFile,
                                                  Microsoft.Office.Interop.Excel.XlFixedFormatQuality.xlQualityStandard,
                                                  Type.Missing,
                                                  false,
                                                  Type.Missing,
                                                  Type.Missing,
                                                  false,
                                                  Type.Missing);

                // The PDF has been exported at this point, so all workbooks are closed and the
                // application quits before lbClosed is set.
                excelWorkbookCollection.Close();
                excelApplication.Quit();
                lbClosed = true;
            }
            catch (Exception ex)
            {
                // The finally block still runs before false is returned, so the instance is
                // cleaned up on failure too.
                return false;
            }
            finally
            {
                // Objects are released innermost first (workbook, collection, application), and
                // each is closed only if the normal path did not get that far.
                if (excelWorkbook != null)
                {
                    if (!lbClosed) excelWorkbook.Close(Type.Missing, Type.Missing, Type.Missing);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbook);
                    excelWorkbook = null;
                }

                if (excelWorkbookCollection != null)
                {
                    if (!lbClosed) excelWorkbookCollection.Close();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbookCollection);
                    excelWorkbookCollection = null;

                }
                if (excelApplication != null)
                {
                    if (!lbClosed) excelApplication.Quit();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApplication);
                    excelApplication = null;
                }
                // Collecting and waiting for finalizers clears COM wrappers left from the calls
                // above, so nothing keeps the Excel process alive.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // true is reached only when the try ran to its end without an exception.
            return true;
        }

        #endregion


        #region word
        /// <summary> 
        /// 导出doc 
        /// </summary> 
        public void exportDoc20200427(string flag)
        {
            // The Word instance is declared outside the try so the catch can pass it to QuitWord.
            Microsoft.Office.Interop.Word.Application WordApp1 = null;
            try
            {
                // The object is created from its CLSID and cast explicitly, so a wrong type throws
                // and goes to the catch.
                WordApp1 = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                // Each optional argument is held in a separate object because the interop methods
                // take them by ref.
                object miss = System.Reflection.Missing.Value;
                object missInt = System.Reflection.Missing.Value;
                object missString = System.Reflection.Missing.Value;
                object missBoolean = System.Reflection.Missing.Value;

                //创建Document对象 
                Microsoft.Office.Interop.Word.Document WordDoc1 = WordApp1.Documents.Add(ref miss, ref missString, ref missInt, ref missBoolean);
                object missValue = Type.Missing;

                string tempPath = System.Environment.GetEnvironmentVariable("TEMP");
                DirectoryInfo dir = new DirectoryInfo(tempPath);
                // The file name is fixed, so each export overwrites the previous Results.doc. If
                // that file is open elsewhere, SaveAs throws and the message box reports it.
                string newfile = dir.FullName + "/Results.doc";

                // Word runs hidden for the whole export.
                WordApp1.Visible = false;
                #region 写入文档内容
                #region 插入logo
                // The logo has its own try, so a missing image leaves the top of the document
                // empty and the export continues.
                try
                {
                    string strpic = FileOperate.getFilePath("\\resources\\priveza.png");
                    object linkToFile = false;    // 设置文件不链接  
                    object saveWithDocument = true;    // 设置图片保存在Word中  
                    // In a new document, the selection sits at the start, so the logo becomes the
                    // first content.
                    object range1 = WordApp1.Selection.Range;
                    WordDoc1.InlineShapes.AddPicture(strpic, ref linkToFile, ref saveWithDocument, ref range1);
                    // This centers the paragraph that holds the selection, which is the logo line.
                    WordApp1.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                }
                catch (Exception) { }
                #endregion
                #region 写入型号
                // The version string is built from the assembly version.
                string dateVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                dateVersion = dateVersion.Substring(0, dateVersion.LastIndexOf('.'));
                // The font is set on the empty last paragraph before any text, so the header lines
                // written next take it on.
                WordDoc1.Paragraphs.Last.Range.Font.Size = 9;
                WordDoc1.Paragraphs.Last.Range.Font.Bold = 0;
                WordDoc1.Paragraphs.Last.Range.Font.Name = "宋体";
                WordDoc1.Paragraphs.Last.Range.Font.ColorIndex
                     = Microsoft.Office.Interop.Word.WdColorIndex.wdAuto;
                // The trailing \r\n starts a new last paragraph, so each following assignment adds
                // a line below instead of replacing this one.
                WordDoc1.Paragraphs.Last.Range.Text =
                    "压缩机型号：" + ValdeVel.Forms.MainFrameDranora.Proname + "\r\n";
                WordDoc1.Paragraphs.Last.Range.Text =
                    "软件版本：" + "Priveza " + dateVersion + "\r\n";
                WordDoc1.Paragraphs.Last.Range.Text =
                    "日期：" + System.DateTime.Now.ToString("yyyy年MM月dd日" + " " + "HH:mm:ss") + "\r\n";
                WordDoc1.Paragraphs.Last.Range.Text =
                    "".PadRight(90, '*') + "\r\n";
                #endregion
                #region 写入输入值输出值参数值
                #region 初始化表格设置
                // r is the empty paragraph below the separator line; it is left-aligned and then
                // replaced by the layout table.
                Microsoft.Office.Interop.Word.Range r = WordDoc1.Paragraphs.Last.Range;
                r.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                Microsoft.Office.Interop.Word.Table table;
                // A 2x2 layout table: (1,1) holds the nested input table, (1,2) the outputs, (2,1)
                // the technical data and (2,2) the chart.
                table = WordDoc1.Tables.Add(r, 2, 2, ref miss, ref miss);
                #endregion
                #region 输入值
                // The Word input list differs from the Excel one: it has S16 and a fixed "100%"
                // load, and it leaves out S13, J4, J3 and S3.
                string[,] data1 =
                {   { "输入值","" },{    "蒸发温度 ℃：",GetObjPro("S10") } ,{ "冷凝温度℃：",GetObjPro("S5") },
                                                                                              {"过热度K：",GetObjPro("S8") }  ,{"过冷度K：",GetObjPro("S6") } ,
                                                                                              {"油冷却：",GetObjPro("S16")} ,{"能调负载：","100%"},
                                                                                              {"液体接近温差 K：",GetObjPro("S15") },
                };
                //1 column
                Microsoft.Office.Interop.Word.Range r1 = table.Cell(1, 1).Range;
                // The nested table is placed inside cell (1,1), with one row per data1 entry and
                // two columns. Its first row is the heading, with an empty second cell.
                Microsoft.Office.Interop.Word.Table table1 = WordDoc1.Tables.Add(r1, data1.GetLength(0), 2, ref miss, ref miss);

                for (int i = 0; i < data1.GetLength(0); i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        // Word table indices start at 1, so i and j are shifted by one.
                        table1.Cell(i + 1, j + 1).Range.Text = data1[i, j].ToString();
                    }
                }
                #endregion
                #region 输出值
                string output = "";
                // Unlike the Excel export, every gridView1 row is included here, and the unit
                // column is left out.
                for (int r1i = 0; r1i < this.gridView1.RowCount; r1i++)
                {
                    // The label from column 1 is joined directly to the value from column 3, with
                    // no separator. Each pair becomes one line of the cell text.
                    string flots = this.gridView1.GetRowCellValue(r1i, this.gridView1.Columns[1]).ToString() +
                        (this.gridView1.GetRowCellValue(r1i, this.gridView1.Columns[3]));
                    output += flots + "\r\n";
                }
                r = WordDoc1.Paragraphs.Last.Range;
                r.Font.Name = "宋体";
                r.Font.Size = 9;
                r.Font.Bold = 0;
                r.Font.ColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdAuto;
                // Cell (1,2) receives the heading line followed by all the output lines in a
                // single text assignment.
                table.Cell(1, 2).Range.Text = "输出值" + "\r\n" + output;
                #endregion
                #region 参数值
                string params1 = "";
                for (int r1i = 0; r1i < this.gridView2.RowCount; r1i++)
                {
                    // Columns 1 and 2 are used here; the Excel export reads this grid as columns
                    // 0, 2, 1.
                    string flots = this.gridView2.GetRowCellValue(r1i, this.gridView2.Columns[1]).ToString() +
                      (this.gridView2.GetRowCellValue(r1i, this.gridView2.Columns[2]));
                    params1 += flots + "\r\n";
                }
                r = WordDoc1.Paragraphs.Last.Range;
                r.Font.Name = "宋体";
                r.Font.Size = 9;
                r.Font.Bold = 0;
                r.Font.ColorIndex = Microsoft.Office.Interop.Word.WdColorIndex.wdAuto;
                // Cell (2,1) receives the technical-data heading and lines, built the same way as
                // the outputs.
                table.Cell(2, 1).Range.Text = "技术参数" + "\r\n" + params1;

                #endregion
                #endregion
                #region 写入图片

                // The bitmap is 200 px narrower than the chart, while the whole chart is drawn
                // into it. For example, an 800 px wide chart gives a 600 px image, and the
                // rightmost 200 px of the chart are left out.
                System.Drawing.Bitmap img2 =
                    new System.Drawing.Bitmap(ucChart1.Width - 200, ucChart1.Height);
                ucChart1.DrawToBitmap(img2, new Rectangle(0, 0, ucChart1.Width, ucChart1.Height));
                // A fixed name in TEMP, overwritten on each Word export.
                img2.Save(dir.FullName + "\\1.jpg");

                // The picture's range is cell (2,2), so the chart sits beside the technical data.
                object range = table.Cell(2, 2).Range;

                WordDoc1.InlineShapes.AddPicture(dir.FullName + "\\1.jpg", ref missValue, ref missValue, ref range);
                #endregion
                // These lines are written after the layout table: an asterisk separator and the
                // heading line for operating notes.
                WordDoc1.Paragraphs.Last.Range.Text ="".PadRight(90, '*') + "\r\n";
                WordDoc1.Paragraphs.Last.Range.Text="运行注意事项：\r\n";
                #endregion
                //----------------保存---------------------------------- 
                object filename1 = newfile;
                // The document is saved to the fixed Results.doc path, with all other SaveAs
                // options left at their defaults.
                WordDoc1.SaveAs(ref filename1, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue);
                // The document is closed and Word quits, then both references are set to null, so
                // a later exception does not make QuitWord quit again.
                WordDoc1.Close(ref missValue, ref missValue, ref missValue);
                WordApp1.Quit(ref missValue, ref missValue, ref missValue);
                WordDoc1 = null;
                WordApp1 = null;
                try
                {
                    // Only flag "pdf" produces a PDF. WordConvertTOPDF is given Results.doc and a
                    // path with .pdf in place of .doc, and that PDF is opened. Any other flag
                    // opens the .doc itself.
                    if (flag == "pdf")
                    {
                        string newfilepdf = newfile.Replace(".doc", ".pdf");
                        WordConvertTOPDF(newfile, newfilepdf);
                        System.Diagnostics.Process.Start(newfilepdf);
                    }
                    else
                    {
                        System.Diagnostics.Process.Start(newfile);
                    }
                }
                catch
                {
                    // If converting or opening fails, the user picks a folder and Results.doc is
                    // copied into it. File.Copy throws if a Results.doc already exists there, and
                    // the outer catch then shows that message.
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    fbd.Description = "另存为...";
                    DialogResult drss = fbd.ShowDialog(this);
                    if (drss == DialogResult.OK)
                    {
                        string fbds = fbd.SelectedPath;
                        System.IO.File.Copy(newfile, fbds + "/Results.doc");
                    }
                }
            }
            catch (Exception ex)
            {
                // If Word is still referenced at this point, it is quit without saving before the
                // error text is shown.
                QuitWord(WordApp1);
                MessageBox.Show(ex.Message);
            };
        }

        /// <summary>
        /// Quits, without saving, the Word instance an export's error path would leave running.
        /// </summary>
        private static void QuitWord(Microsoft.Office.Interop.Word.Application app)
        {
            // A null reference means Word was never created or has already quit.
            if (app != null)
            {
                object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                object missQuit = Type.Missing;
                // Errors from Quit are ignored because the instance may already be gone.
                try { app.Quit(ref saveChanges, ref missQuit, ref missQuit); } catch { }
            }
        }

        /// <summary>
        /// Puts the picture from pictureBox3 into a Word document in TEMP, then converts it to a
        /// PDF at the place the user chooses. If the picture box has no image, Save throws and the
        /// message box shows the error.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Word.Application WordApp1 = null;
            try
            {
                string tempPath = Environment.GetEnvironmentVariable("TEMP");
                DirectoryInfo dir = new DirectoryInfo(tempPath);
                string pathss = dir.FullName + "/wxtz.jpg";
                // The image is saved first, so an empty picture box fails before any Word instance
                // is created.
                pictureBox3.Image.Save(pathss);
                // The Word instance is created the same way as in the report export, and the catch
                // quits it through QuitWord.
                WordApp1 = (Microsoft.Office.Interop.Word.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                object miss = System.Reflection.Missing.Value;
                object missInt = System.Reflection.Missing.Value;
                object missString = System.Reflection.Missing.Value;
                object missBoolean = System.Reflection.Missing.Value;

                //创建Document对象 
                Microsoft.Office.Interop.Word.Document WordDoc1 = WordApp1.Documents.Add(ref miss, ref missString, ref missInt, ref missBoolean);
                object missValue = Type.Missing;

                string newfile = dir.FullName + "/wxtz.doc";
                WordApp1.Visible = false;
                // The font is set on the single empty paragraph of the new document.
                WordDoc1.Paragraphs.Last.Range.Font.Name = "宋体";
                WordDoc1.Paragraphs.Last.Range.Font.Size = 9;
                WordDoc1.Paragraphs.Last.Range.Font.Bold = 0;
                // A new document has exactly one empty paragraph, so the picture goes at the very
                // start.
                Microsoft.Office.Interop.Word.Range shape = WordDoc1.Paragraphs[1].Range;
                object sharearea = shape;
                WordDoc1.InlineShapes.AddPicture(pathss, ref missValue, ref missValue, ref sharearea);
                object filename1 = newfile;
                // wxtz.doc has a fixed name in TEMP, so each click overwrites it.
                WordDoc1.SaveAs(ref filename1, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue, ref missValue);
                WordDoc1.Close(ref missValue, ref missValue, ref missValue);
                WordApp1.Quit(ref missValue, ref missValue, ref missValue);
                WordDoc1 = null;
                // Setting both references to null keeps the catch from quitting Word a second
                // time.
                WordApp1 = null;

                // The dialog suggests wxtz.pdf and only lists PDF files.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.FileName = "wxtz.pdf";
                sfd.Filter = "PDF类型|*.pdf";
                DialogResult dr = sfd.ShowDialog(this);
                // If the dialog is cancelled, no PDF is written and wxtz.doc stays in TEMP.
                if (dr == DialogResult.OK)
                {
                    string spath = sfd.FileName;
                    // The PDF is written to the chosen path and then opened with the default
                    // program.
                    WordConvertTOPDF(newfile, spath);
                    System.Diagnostics.Process.Start(spath);
                }
            }
            catch (Exception ex)
            {
                QuitWord(WordApp1);
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region "导出兮兮兮方式V"
        /// <summary>
        /// 导出兮兮兮方式V
        /// </summary>

        private void btnexportexcel_Click(object sender, EventArgs e)
        {
            exportCoefficients_V();
        } 
        #endregion
    }
}
