using System.IO;
using System.Linq;
using Aspose.Cells;
using DocumentFormat.OpenXml.Packaging;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace ValdeVel.Tests
{
    /// <summary>The Aspose stand-ins, driven the way UserMain's exports drive them.</summary>
    public class AsposeTests
    {
        private static string Png(string dir)
        {
            string file = Path.Combine(dir, "logo.png");
            using (var bmp = new System.Drawing.Bitmap(40, 20)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }

        /// <summary>The report sheet of UserMain.exportExcelAspos, shortened to one section.</summary>
        private static Workbook Report(string logo)
        {
            Workbook wb = new Workbook();
            Worksheet ws = wb.Worksheets[0];
            ws.Name = "data";
            Cells cell = ws.Cells;
            cell.SetColumnWidthPixel(1, 250);
            Style styleBold = wb.CreateStyle();
            styleBold.HorizontalAlignment = TextAlignmentType.Center;
            styleBold.Font.IsBold = true;
            styleBold.ForegroundColor = System.Drawing.Color.FromArgb(217, 217, 217);
            styleBold.Pattern = BackgroundType.Solid;
            Style styleCT = wb.CreateStyle();
            styleCT.HorizontalAlignment = TextAlignmentType.Center;
            Style styleCommon = wb.CreateStyle();
            styleCommon.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
            styleCommon.Borders[BorderType.Vertical].LineStyle = CellBorderType.Thin;
            styleCommon.Font.Name = "宋体";
            int intRow = 0;
            cell.Merge(intRow, 1, 1, 3);
            cell.SetRowHeightPixel(0, 100);
            int index = ws.Pictures.Add(intRow++, 1, logo);
            ws.Pictures[index].Left = 3;
            cell[intRow, 1].PutValue("压缩机型号:");
            cell[intRow, 2].PutValue("SP-10");
            cell.Merge(intRow++, 2, 1, 2);
            cell.Merge(intRow, 1, 1, 3);
            cell[intRow, 1].PutValue("输入值");
            cell[intRow++, 1].SetStyle(styleBold);
            cell[intRow, 1].PutValue("制冷剂：");
            cell[intRow, 2].PutValue("R134a");
            cell[intRow, 3].PutValue("℃");
            cell.CreateRange(intRow, 1, 1, 3).ApplyStyle(styleCT, new StyleFlag { All = true });
            cell.CreateRange(0, 1, intRow + 1, 3).ApplyStyle(styleCommon, new StyleFlag { Borders = true, FontName = true });
            return wb;
        }

        [Fact]
        public void ExcelReportWritesXlsx()
        {
            string dir = LibraryTests.NewDir();
            string path = Path.Combine(dir, "r.xlsx");
            Report(Png(dir)).Save(path);

            ISheet sheet = new XSSFWorkbook(path).GetSheetAt(0);
            Assert.Equal("data", sheet.SheetName);
            Assert.Equal("SP-10", sheet.GetRow(1).GetCell(2).StringCellValue);
            Assert.Equal(new[] { "B1:D1", "C2:D2", "B3:D3" }, sheet.MergedRegions.Select(m => m.FormatAsString()));
            Assert.Single(((XSSFDrawing)sheet.CreateDrawingPatriarch()).GetShapes());
            ICell header = sheet.GetRow(2).GetCell(1);
            Assert.Equal("输入值", header.StringCellValue);
            Assert.True(header.CellStyle.GetFont(sheet.Workbook).IsBold);
            // The border pass keeps the centering of the earlier pass and adds lines and font name.
            ICellStyle value = sheet.GetRow(3).GetCell(2).CellStyle;
            Assert.Equal(HorizontalAlignment.Center, value.Alignment);
            Assert.Equal(BorderStyle.Thin, value.BorderLeft);
            Assert.Equal(BorderStyle.None, value.BorderBottom);
            Assert.Equal("宋体", value.GetFont(sheet.Workbook).FontName);
        }

        [Fact]
        public void ExcelReportWritesPdf()
        {
            string dir = LibraryTests.NewDir();
            string path = Path.Combine(dir, "r.pdf");
            Report(Png(dir)).Save(path, SaveFormat.Pdf);

            string text = LibraryTests.PdfText(path, 1);
            Assert.Contains("压缩机型号:", text);
            Assert.Contains("输入值", text);
            Assert.Contains("R134a", text);
        }

        /// <summary>UserMain.exportDxssx_V: logo on top, coefficients down the rows, .xls.</summary>
        [Fact]
        public void CoefficientsWriteXls()
        {
            string dir = LibraryTests.NewDir();
            string path = Path.Combine(dir, "c.xls");
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets[0];
            Cells cells = worksheet.Cells;
            cells.SetColumnWidthPixel(0, 20);
            cells.Merge(0, 1, 1, 3);
            cells.SetRowHeightPixel(0, 100);
            int picIndex = worksheet.Pictures.Add(0, 1, Png(dir));
            worksheet.Pictures[picIndex].Top = 5;
            for (int row = 1; row < 12; row++)
            {
                cells[row, 1].PutValue(row == 1 ? "类型" : "C" + (row - 1));
                cells[row, 2].PutValue("1.5");
            }
            workbook.Save(path);

            ISheet sheet = new HSSFWorkbook(File.OpenRead(path)).GetSheetAt(0);
            Assert.Equal("类型", sheet.GetRow(1).GetCell(1).StringCellValue);
            Assert.Equal("C10", sheet.GetRow(11).GetCell(1).StringCellValue);
            Assert.Equal("B1:D1", sheet.GetMergedRegion(0).FormatAsString());
            Assert.Equal(75, sheet.GetRow(0).HeightInPoints);
            Assert.Single(((HSSFPatriarch)sheet.DrawingPatriarch).Children);
        }

        /// <summary>UserMain.exportDocAspos: a 2x2 layout table whose cells hold the data tables.</summary>
        [Fact]
        public void WordReportNestsTablesInLayout()
        {
            string dir = LibraryTests.NewDir();
            string path = Path.Combine(dir, "r.doc");
            Aspose.Words.Document doc = new Aspose.Words.Document();
            Aspose.Words.DocumentBuilder write = new Aspose.Words.DocumentBuilder(doc);
            write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
            write.InsertImage(Png(dir));
            write.Writeln("");
            write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Left;
            write.Writeln("压缩机型号：SP-10");
            write.StartTable();
            write.RowFormat.Alignment = Aspose.Words.Tables.RowAlignment.Left;
            write.CellFormat.Borders.LineStyle = Aspose.Words.LineStyle.Single;
            for (int r = 0; r < 2; r++)
            {
                write.InsertCell();
                write.CellFormat.Width = 360;
                write.InsertCell();
                write.EndRow();
            }
            write.EndTable();
            var table = (Aspose.Words.Tables.Table)doc.GetChildNodes(Aspose.Words.NodeType.Table, true)[0];
            write.MoveToCell(0, 0, 1, 0);
            write.StartTable();
            write.InsertCell();
            write.CellFormat.Width = 200;
            write.CellFormat.HorizontalMerge = Aspose.Words.Tables.CellMerge.First;
            write.ParagraphFormat.Alignment = Aspose.Words.ParagraphAlignment.Center;
            write.Write("输出值");
            write.InsertCell();
            write.EndRow();
            write.InsertCell();
            write.Write("Capacity kW");
            write.InsertCell();
            write.Write("52.3");
            write.EndRow();
            write.EndTable();
            write.MoveToDocumentEnd();
            write.Writeln("运行注意事项：");
            doc.Save(path);
            Assert.Equal(2, doc.GetChildNodes(Aspose.Words.NodeType.Table, true).Count);

            using (var word = WordprocessingDocument.Open(path, false))
            {
                W.Body body = word.MainDocumentPart.Document.Body;
                Assert.Single(word.MainDocumentPart.ImageParts);
                Assert.Equal(new[] { "", "压缩机型号：SP-10", "运行注意事项：", "" }, body.Elements<W.Paragraph>().Select(p => p.InnerText));
                W.Table layout = body.Elements<W.Table>().Single();
                Assert.Equal(2, layout.Elements<W.TableRow>().Count());
                W.TableCell right = layout.Elements<W.TableRow>().First().Elements<W.TableCell>().ElementAt(1);
                Assert.Equal("7200", right.TableCellProperties.TableCellWidth.Width);
                W.Table data = right.Elements<W.Table>().Single();
                Assert.Equal(new[] { "输出值", "", "Capacity kW", "52.3" }, data.Descendants<W.TableCell>().Select(c => c.InnerText));
                Assert.Equal("4000", data.Descendants<W.TableCellWidth>().Last().Width);
                Assert.IsType<W.Paragraph>(right.LastChild);
            }
        }
    }
}
