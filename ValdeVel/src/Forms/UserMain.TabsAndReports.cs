/*
 * Filters keystrokes in numeric text boxes, switches the report area between a progress panel and
 * the grid, and loads or releases tab pictures for UserMain. It also exports the current results
 * as a Word or Excel report. The key handlers only set e.Handled to swallow a key, and keepleft
 * puts "0" into a box that was left blank. menuTypeTab_SelectedTabChanged picks which picture set
 * to load and which to release through the clear helpers, which share dicImgs. exportDocAspose
 * builds a .doc in TEMP from GetObjPro inputs, gridView1 results, gridView2 technical rows and a
 * snapshot of ucChart1, then opens that file or a PDF made from it. exportExcelAspose_V1 writes a
 * similar sheet without the technical rows or the chart.
 */
using System;
using System.Drawing;
using System.IO;
namespace ValdeVel.Forms
{
    partial class UserMain
    {
        /// <summary>
        /// Swallows every key except digits, backspace and '.'. Unlike keypressDouble, it lets '.'
        /// through any number of times and always blocks '-'.
        /// </summary>
        public void keypressNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if ((e.KeyChar < '0' || e.KeyChar > '9'))
            {
                if (e.KeyChar != '\b' && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 浮点数输入.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void keypressDouble(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Attach this handler only to a TextBox. The '.' branch reads txtBox.Text, and txtBox
            // is set only when the sender is a TextBox.
            System.Windows.Forms.Control txtBox = null;
            if (sender is System.Windows.Forms.TextBox)
            {
                txtBox = sender as System.Windows.Forms.TextBox;
            }
            // The first test lets through digits, backspace, '.' and '-'. Nothing below checks
            // '-', so it is accepted at any position and any number of times.
            if ((e.KeyChar < '0' || e.KeyChar > '9'))
            {
                if (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
            // A '.' typed into an empty box is always swallowed, so the text cannot start with a
            // point.
            if (e.KeyChar == '.')
            {
                if (txtBox.Text.Length <= 0)
                {
                    e.Handled = true;
                    return;
                }
                float f;
                float a;
                bool isint = false;
                bool exint = false;

                // The '.' is blocked only when the current text parses but the text plus '.' does
                // not. Where the culture's decimal separator is '.', "1.5" parses and "1.5." does
                // not, so a second point is swallowed. "12." still parses, so a first point after
                // "12" goes through. The test appends at the end, whatever the caret position.
                isint = float.TryParse(txtBox.Text, out a);
                exint = float.TryParse(txtBox.Text + e.KeyChar.ToString(), out f);
                if (!exint)
                {
                    if (isint)
                    {
                        e.Handled = true;
                        return;
                    }
                    // Neither text parses here, for example when the box holds only "-", so the
                    // '.' is let through.
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// 输入框在失去焦点的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void keepleft(object sender, System.EventArgs e)
        {
            // Has the same TextBox precondition as keypressDouble. Text made only of spaces counts
            // as empty, so after the box loses focus it reads "0" rather than blank.
            System.Windows.Forms.Control txtBox = null;
            if (sender is System.Windows.Forms.TextBox)
            {
                txtBox = sender as System.Windows.Forms.TextBox;
            }
            if (txtBox.Text.Trim().Length == 0)
            {
                txtBox.Text = "0";
            }
        }
        /// <summary>
        /// 清空报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void button1_Click(object sender, System.EventArgs e)
        {
            // These three steps together leave the report grid with no data, no columns and no
            // column filters.
            gcShowReport.DataSource = null;//清除gridView方法1
            gridView5.Columns.Clear();//清除方法2
            gridView5.ClearColumnsFilter();//清除方法3
        }

        /// <summary>
        /// iFlag = 0 显示进度条
        /// iFlag !=0 显示表格
        /// pnlProcess  gcShowReport
        /// </summary>
        /// <param name="iFlag"></param>
        private void showProcess(int iFlag)
        {
            // Each branch undocks the control it hides before the other control takes Fill, and
            // brings the shown control to the front. So only one of the two fills the area, and it
            // sits above the other.
            if (iFlag == 0)
            {
                gcShowReport.Dock = System.Windows.Forms.DockStyle.None;
                this.pnlProcess.Visible = true;
                this.pnlProcess.BringToFront();
                this.pnlProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            else
            {
                this.pnlProcess.Visible = false;
                this.pnlProcess.Dock = System.Windows.Forms.DockStyle.None;
                gcShowReport.BringToFront();
                gcShowReport.Dock = System.Windows.Forms.DockStyle.Fill;
            }
        }
        public void resizeSizePic()
        {
            // clearInterface sets sizeImg to null, so after leaving the interface tab this method
            // returns at once until a new image is set.
            if (sizeImg == null)
            {
                return;
            }
            int width = sizeImg.Width;
            int height = sizeImg.Height;

            int width2 = pictureBox3.Width;
            // The height keeps the image's aspect ratio at the box's current width, in integer
            // arithmetic. An 800×600 image in a 400-pixel-wide box gives 600×400/800 = 300. The
            // product comes before the division, so the result is truncated only once. An image
            // width of 0 throws DivideByZeroException.
            pictureBox3.Height = height * width2 / width;
            // The button's current X decides which anchor it keeps. Past 50 pixels it goes 70
            // pixels from the panel's right edge at the top. Otherwise it goes 20 pixels from the
            // left and 20 pixels above the bottom. Each call applies the chosen spot again against
            // the panel's current size.
            if (btnBatchComp.Location.X>50)
            {
                btnBatchComp.Location = new Point(tabControlPanel3.Width - 70, 10);
            }
            else
            {
                btnBatchComp.Location = new Point(20, tabControlPanel3.Height - btnBatchComp.Height - 20);
            }
        }
        private void menuTypeTab_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Tab 3 shows the second picture set, tab 5 the interface picture and tab 6 the first
            // picture set. Every other tab releases all three. Tabs 3 and 6 leave the other
            // picture set loaded, while tab 5 clears both before loading the interface.
            switch (menuTypeTab.SelectedTabIndex)
            {
                case 3:
                    clearInterface();
                    LoadImg2();
                    break;
                case 5:
                    clearImg();
                    clearImg2();
                    LoadInterface();
                    break;
                case 6:
                    clearInterface();
                    LoadImg();
                    break;
                default:
                    clearInterface();
                    clearImg();
                    clearImg2();
                    break;
            }
        }
        /// <summary>
        /// 清除图片
        /// </summary>
        private void clearImg()
        {
            try
            {
                // clearImg2 clears the same dicImgs, so either method empties it completely.
                this.picproimglist.BackgroundImage = null;
                try
                {
                    this.dicImgs.Clear();
                }
                catch (Exception)
                {
                }
                // Forcing a collection and waiting for finalizers lets the memory of released
                // images be reclaimed now rather than at a later collection. Every exception,
                // including one from the inner Clear, is swallowed, so the tab handler never sees
                // a failure here.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// 清除第二组图片
        /// </summary>
        private void clearImg2()
        {
            try
            {
                this.picproimglist2.BackgroundImage = null;
                try
                {
                    this.dicImgs.Clear();
                }
                catch (Exception)
                {
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {
            }

        }
        private void clearInterface()
        {
            try
            {
                // sizeImg is cleared first, so resizeSizePic stops resizing even if the next step
                // fails. If pictureBox3 has no image, Dispose throws and the catch swallows it.
                // The null assignment and the collection are then skipped.
                this.sizeImg = null;
                this.pictureBox3.Image.Dispose();
                this.pictureBox3.Image = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {
            }
        }

        private void menuTypeTab_Click_1(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// 导出PDF
        /// </summary>
        /// <param name="flag">PDF.DOC</param>
        public void exportPDF(string flag)
        {
            // Only the exact lower-case "pdf" makes exportDocAspose convert. Any other flag, "PDF"
            // included, opens the .doc.
            exportDocAspose(flag);
        }
        public void exportDocAspose(string flag)
        {
            try
            {
                // Output goes to the folder named by the TEMP environment variable. In the
                // file-name stamp, "mm" and the trailing "m" are both minutes and "ss" and "s" are
                // both seconds. So the stamp resolves to the second, and two exports in the same
                // second get the same name.
                string temp = Environment.GetEnvironmentVariable("TEMP");
                DirectoryInfo dir = new System.IO.DirectoryInfo(temp);

                string wordPath = dir.FullName + "/" + MainFrameDranora.GlobalScrewType + "-Result-" + DateTime.Now.ToString("yyyyMMddHHmmssms") + ".doc";

                Aspose.Words.Document doc = new Aspose.Words.Document();
                //这个类提供了很多的方法，如插入表格，插入段落，插入书签以及添加文字，还可以设置文字的样式等等
                Aspose.Words.DocumentBuilder write = new Aspose.Words.DocumentBuilder(doc);
                write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
                write.MoveToDocumentEnd();
                // The logo is centered, and any failure to locate or insert it is ignored. The
                // report is then built without it.
                try
                {
                    string defaultImgPath = ValdeVel.Common.FileOperate.getFilePath("\\resources\\priveza.png");
                    write.InsertImage(defaultImgPath);
                    write.Writeln("");
                }
                catch (System.Exception)
                {
                }
                write.MoveToDocumentEnd();
                write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Left;
                string version = "V" + ValdeVel.Common.GlobalConst.SOFT_VERSION;
                write.Writeln(SyneMex.Common.IniFileReader.Reader("output_Proname", "压缩机型号：") + MainFrameDranora.Proname);
                write.Writeln(SyneMex.Common.IniFileReader.Reader("output_softver", "软件版本：") + " Priveza " + version);
                write.Writeln(SyneMex.Common.IniFileReader.Reader("output_date", "日期：") + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                write.Writeln("".PadRight(60, '*'));
                // This first table is a 2×2 layout grid. The four MoveToCell calls below put the
                // input table, the output table, the technical table and the chart image into its
                // cells, in that order.
                write.StartTable();
                write.RowFormat.Alignment = Aspose.Words.Tables.RowAlignment.Left;
                write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                write.InsertCell();
                write.CellFormat.Width = 360;
                write.InsertCell();
                write.EndRow();

                write.InsertCell();
                write.CellFormat.Width = 360;
                write.InsertCell();
                write.EndRow();
                write.EndTable();

                Aspose.Words.NodeCollection allTables = doc.GetChildNodes(Aspose.Words.NodeType.Table, true);
                Aspose.Words.Tables.Table table = (Aspose.Words.Tables.Table)allTables[0];

                // MoveToCell takes table, row, cell and character index. The table started next is
                // built inside row 0, cell 0 of the layout grid.
                write.MoveToCell(0, 0, 0, 0);
                // Each entry pairs a report label with the value GetObjPro returns for that key.
                // Only the S3 value gets a "%" appended.
                string[,] shuru = new string[,] { { SyneMex.Common.IniFileReader.Reader("output_S13", "制冷剂："), GetObjPro("S13") },  { SyneMex.Common.IniFileReader.Reader("output_S10", "蒸发温度 ℃："), GetObjPro("S10") }, { SyneMex.Common.IniFileReader.Reader("output_S5", "冷凝温度℃："), GetObjPro("S5") }, { SyneMex.Common.IniFileReader.Reader("output_S8", "过热度K："), GetObjPro("S8") }, { SyneMex.Common.IniFileReader.Reader("output_S6", "过冷度K："), GetObjPro("S6") }, { SyneMex.Common.IniFileReader.Reader("output_S16", "油冷却："), GetObjPro("S16") }, { SyneMex.Common.IniFileReader.Reader("output_S3", "能调负载："), GetObjPro("S3") + "%" }, { SyneMex.Common.IniFileReader.Reader("output_S15", "液体接近温差："), GetObjPro("S15") }};
                write.StartTable();
                write.InsertCell();
                write.CellFormat.Width = 200;
                write.CellFormat.HorizontalMerge = Aspose.Words.Tables.CellMerge.First;
                write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
                write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                write.Write(SyneMex.Common.IniFileReader.Reader("output_inputdata", "输入值"));
                write.InsertCell();
                write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                write.EndRow();
                // Each of the eight entries becomes one row of two cells below the header row, so
                // the input table has nine rows.
                for (int i = 0; i < shuru.GetLength(0); i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        write.InsertCell();
                        write.Write(shuru[i, j].ToString());
                    }
                    write.EndRow();
                }
                write.EndTable();
                write.MoveToCell(0, 0, 1, 0);


                // The first two gridView1 rows are skipped, so with 12 rows, rows 2 to 11 give 10
                // report rows. Fewer than two rows gives a negative array size, which throws and
                // ends in the message box below. Columns 1 and 2 are joined into the label and
                // column 3 is the value. A null cell in column 1 throws here too.
                string[,] shuchu = new string[this.gridView1.RowCount - 2, 2];
                for (int i = 0; i < this.gridView1.RowCount - 2; i++)
                {
                    shuchu[i, 0] = this.gridView1.GetRowCellValue(i + 2, this.gridView1.Columns[1]).ToString() + this.gridView1.GetRowCellValue(i + 2, this.gridView1.Columns[2]);
                    shuchu[i, 1] = this.gridView1.GetRowCellValue(i + 2, this.gridView1.Columns[3]) + "";
                }
                write.StartTable();
                write.InsertCell();
                write.CellFormat.Width = 200;
                write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                write.CellFormat.HorizontalMerge = Aspose.Words.Tables.CellMerge.First;
                write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
                write.Write(SyneMex.Common.IniFileReader.Reader("output_outdatda", "输出值"));
                write.InsertCell();
                write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                write.EndRow();
                for (int i = 0; i < shuchu.GetLength(0); i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        write.InsertCell();
                        write.Write(shuchu[i, j].ToString());
                    }
                    write.EndRow();
                }
                write.EndTable();
                write.MoveToCell(0, 1, 0, 0);

                // gridView2 is the view LoadTech fills, and its columns are label, value and unit.
                // So the first cell of each technical row holds label and value run together, and
                // the second holds the unit. For example, the cells "X", "12" and "[bar]" become
                // "X12" and "[bar]".
                string[,] jishu = new string[this.gridView2.RowCount, 2];
                for (int i = 0; i < this.gridView2.RowCount; i++)
                {
                    jishu[i, 0] = this.gridView2.GetRowCellValue(i, this.gridView2.Columns[0]).ToString() + this.gridView2.GetRowCellValue(i, this.gridView2.Columns[1]);
                    jishu[i, 1] = this.gridView2.GetRowCellValue(i, this.gridView2.Columns[2]) + "";
                }
                write.StartTable();
                write.InsertCell();
                write.CellFormat.Width = 200;
                write.CellFormat.HorizontalMerge = Aspose.Words.Tables.CellMerge.First;
                write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
                write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                write.Write(SyneMex.Common.IniFileReader.Reader("output_params", "技术参数"));
                write.InsertCell();
                write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
                write.EndRow();
                for (int i = 0; i < jishu.GetLength(0); i++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        write.InsertCell();
                        write.Write(jishu[i, j].ToString());
                    }
                    write.EndRow();
                }
                write.EndTable();
                write.MoveToCell(0, 1, 1, 0);
                try
                {
                    // The bitmap is 200 pixels narrower than the chart, but the chart is drawn at
                    // full width, so its right 200 pixels are cut off. A chart 200 pixels wide or
                    // less makes the Bitmap constructor throw, and the catch leaves that cell
                    // without an image.
                    System.Drawing.Bitmap bm = new Bitmap(ucChart1.Width - 200, ucChart1.Height);
                    ucChart1.DrawToBitmap(bm, new Rectangle(0, 0, ucChart1.Width, ucChart1.Height));
                    // The snapshot always goes to 1.jpg in TEMP, so each export overwrites the
                    // previous file. It is inserted at 380 by 300 points.
                    bm.Save(dir.FullName + "/1.jpg");
                    write.InsertImage(dir.FullName + "/1.jpg", 380, 300);
                    write.Writeln("");
                }
                catch (System.Exception)
                {
                }

                write.MoveToDocumentEnd();
                write.Writeln("".PadRight(60, '*'));
                write.Writeln(SyneMex.Common.IniFileReader.Reader("output_tip", "运行注意事项："));
                // The .doc is saved before any conversion, so a failed PDF export still leaves a
                // document to open.
                doc.Save(wordPath);

                try
                {
                    if (flag == "pdf")
                    {
                        // Replace acts on every ".doc" in the full path, the folder part included,
                        // not just on the extension.
                        string pdfFilePath = wordPath.Replace(".doc", ".pdf");
                        #region 转PDF
                        // The COM object created from this class id is cast to the Word
                        // Application interface. If it cannot be created, the exception reaches
                        // the catch that opens the .doc instead.
                        Microsoft.Office.Interop.Word.Application wordApp =
       (Microsoft.Office.Interop.Word.Application)Activator.
       CreateInstance(Type.GetTypeFromCLSID(
       new Guid("000209FF-0000-0000-C000-000000000046")));
                        Microsoft.Office.Interop.Word.Document newDoc = null;
                        try
                        {
                            // Word runs hidden, and every Open option passes Missing, so Word uses
                            // its defaults.
                            wordApp.Visible = false;
                            object filePath = wordPath;
                            object ConfirmConversions = System.Reflection.Missing.Value;
                            object ReadOnly = System.Reflection.Missing.Value;
                            object AddToRecentFiles = System.Reflection.Missing.Value;
                            object PasswordDocument = System.Reflection.Missing.Value;
                            object PasswordTemplate = System.Reflection.Missing.Value;
                            object Revert = System.Reflection.Missing.Value;
                            object WritePasswordDocument = System.Reflection.Missing.Value;
                            object WritePasswordTemplate = System.Reflection.Missing.Value;
                            object Format = System.Reflection.Missing.Value;
                            object Encoding = System.Reflection.Missing.Value;
                            object Visible = System.Reflection.Missing.Value;
                            object OpenAndRepair = System.Reflection.Missing.Value;
                            object DocumentDirection = System.Reflection.Missing.Value;
                            object NoEncodingDialog = System.Reflection.Missing.Value;
                            object XMLTransform = System.Reflection.Missing.Value;

                            newDoc = wordApp.Documents.Open(ref filePath, ref  ConfirmConversions, ref ReadOnly, ref  AddToRecentFiles,
                                          ref PasswordDocument, ref  PasswordTemplate, ref Revert, ref  WritePasswordDocument,
                                          ref WritePasswordTemplate, ref  Format, ref Encoding, ref  Visible, ref OpenAndRepair,
                                          ref DocumentDirection, ref  NoEncodingDialog, ref XMLTransform);

                            object oMissing = System.Reflection.Missing.Value;

                            // Writes the whole document as PDF and does not open it afterwards. A
                            // failure here is swallowed. The later Process.Start on the PDF then
                            // throws, and the catch below opens the .doc.
                            newDoc.ExportAsFixedFormat(pdfFilePath, Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF, false,
                                       Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint, Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument,
                                       1, 1, Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent, false, true,
                                       Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks, true, true, false, ref oMissing);
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            //根据SaveChanges参数来确定关闭时是否保存修改
                            object SaveChanges = System.Reflection.Missing.Value;
                            object OriginalFormat = System.Reflection.Missing.Value;
                            object RouteDocument = System.Reflection.Missing.Value;
                            // Close sits in a try so that Quit, in the inner finally, is always
                            // called. If Open failed, newDoc is still null and Close throws. Word
                            // is still quit, and the outer catch opens the .doc.
                            try
                            {
                                newDoc.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
                            }
                            finally
                            {
                                wordApp.Quit(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
                            }
                        }
                        System.Diagnostics.Process.Start(pdfFilePath);
                        #endregion
                    }
                    else
                    {
                        System.Diagnostics.Process.Start(wordPath);
                    }
                }
                catch (Exception)
                {
                    // This catch also handles a failed Open, a failed PDF start or a failed .doc
                    // start in the branch above. In each case it makes one more attempt to open
                    // the .doc.
                    System.Diagnostics.Process.Start(wordPath);
                }
            }
            catch (Exception s)
            {
                // A failure outside the inner handlers appears only as its message. Examples are a
                // TEMP folder that cannot be used, or a gridView1 with fewer than two rows.
                System.Windows.Forms.MessageBox.Show(s.Message);
            }
        }

        /// <summary>
        /// 导出 Excel. Version 1
        /// </summary>
        public void exportExcelAspose_V1()
        {
            // Unlike the Word export, every failure in this method, from building the sheet to
            // opening it, is swallowed without a message.
            try
            {
                // Uses the same TEMP folder and second-resolution name stamp as the Word export,
                // with an .xls extension.
                string temp = Environment.GetEnvironmentVariable("TEMP");
                DirectoryInfo dir = new System.IO.DirectoryInfo(temp);
                string excelPath = dir.FullName + "/" + MainFrameDranora.GlobalScrewType + "-Result-" + DateTime.Now.ToString("yyyyMMddHHmmssms") + ".xls";
                Aspose.Cells.Workbook workBook = new Aspose.Cells.Workbook();
                Aspose.Cells.Worksheet workSheet1 = workBook.Worksheets[0];
                Aspose.Cells.Cells cells = workSheet1.Cells;
                // The three columns hold label, value and unit, at 200, 150 and 100 pixels.
                cells.SetColumnWidthPixel(0, 200);
                cells.SetColumnWidthPixel(1, 150);
                cells.SetColumnWidthPixel(2, 100);
                // r is the next free row. The last PutValue of each row uses r++, so the counter
                // moves down once per row. Traced through: separator row 0, the three header lines
                // rows 1 to 3, separator row 4, input title row 5, the ten inputs rows 6 to 15,
                // separator row 16, output title row 17, and outputs from row 18.
                int r = 0;

                string version = "V" + ValdeVel.Common.GlobalConst.SOFT_VERSION;
                cells[r++, 0].PutValue("".PadRight(60, '*'));
                cells[r, 0].PutValue(SyneMex.Common.IniFileReader.Reader("output_Proname", "压缩机型号："));
                cells[r++, 1].PutValue(MainFrameDranora.Proname);
                cells[r, 0].PutValue(SyneMex.Common.IniFileReader.Reader("output_softver", "软件版本："));
                cells[r++, 1].PutValue("Priveza " + version);
                cells[r, 0].PutValue(SyneMex.Common.IniFileReader.Reader("output_date", "日期："));
                cells[r++, 1].PutValue(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cells[r++, 0].PutValue("".PadRight(60, '*'));
                // This input list has ten entries. It adds J4 and J3, which the Word report leaves
                // out, and puts each unit in a third column.
                string[,] shuru = new string[,] { { SyneMex.Common.IniFileReader.Reader("output_S13", "制冷剂："), GetObjPro("S13"), "" }, 
                { SyneMex.Common.IniFileReader.Reader("output_S10", "蒸发温度："), GetObjPro("S10"), "℃" }, 
                { SyneMex.Common.IniFileReader.Reader("output_S5", "冷凝温度："), GetObjPro("S5"), "℃" }, 
                { SyneMex.Common.IniFileReader.Reader("output_J4", "蒸发压力："), GetObjPro("J4"), "bar" }, 
                { SyneMex.Common.IniFileReader.Reader("output_J3", "冷凝压力："), GetObjPro("J3"), "bar" }, 
                { SyneMex.Common.IniFileReader.Reader("output_S8", "过热度："), GetObjPro("S8"), "K" }, 
                { SyneMex.Common.IniFileReader.Reader("output_S6", "过冷度："), GetObjPro("S6"), "K"}, 
                { SyneMex.Common.IniFileReader.Reader("output_S16", "油冷却："), GetObjPro("S16"), "" }, 
                { SyneMex.Common.IniFileReader.Reader("output_S3", "能调负载："), GetObjPro("S3"), "%"}, 
                { SyneMex.Common.IniFileReader.Reader("output_S15", "液体接近温差："), GetObjPro("S15"), "K" }};
                cells[r++, 0].PutValue(SyneMex.Common.IniFileReader.Reader("output_inputdata", "输入值"));
                for (int i = 0; i < shuru.GetLength(0); i++)
                {
                    cells[r, 0].PutValue(shuru[i, 0].ToString());
                    cells[r, 1].PutValue(shuru[i, 1].ToString());
                    cells[r++, 2].PutValue(shuru[i, 2].ToString());
                }

                cells[r++, 0].PutValue("".PadRight(60, '*'));

                // Rows are read from gridView1 row 2 onward, as in the Word export. Here label,
                // value and unit go into separate columns, whereas the Word report joins label and
                // unit. The same requirement of at least two rows applies.
                string[,] shuchu = new string[this.gridView1.RowCount - 2, 3];
                for (int i = 0; i < this.gridView1.RowCount - 2; i++)
                {
                    shuchu[i, 0] = this.gridView1.GetRowCellValue(i + 2, this.gridView1.Columns[1]).ToString() + "";
                    shuchu[i, 1] = (this.gridView1.GetRowCellValue(i + 2, this.gridView1.Columns[3]) + "");
                    shuchu[i, 2] = this.gridView1.GetRowCellValue(i + 2, this.gridView1.Columns[2]) + "";
                }
                cells[r++, 0].PutValue(SyneMex.Common.IniFileReader.Reader("output_outdatda", "输出值"));
                for (int i = 0; i < shuchu.GetLength(0); i++)
                {
                    cells[r, 0].PutValue(shuchu[i, 0].ToString());
                    cells[r, 1].PutValue(shuchu[i, 1].ToString());
                    cells[r++, 2].PutValue(shuchu[i, 2].ToString());
                }

                cells[r++, 0].PutValue("".PadRight(60, '*'));

                // Aspose.Cells picks the file format from the .xls extension.
                workBook.Save(excelPath);

                try
                {
                    System.Diagnostics.Process.Start(excelPath);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
