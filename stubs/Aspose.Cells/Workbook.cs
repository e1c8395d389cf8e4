// Stand-in for Aspose.Cells (Workbook, Worksheet, SaveFormat): Save writes .xls and .xlsx through
// NPOI and SaveFormat.Pdf through iTextSharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aspose.Cells.Drawing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using PdfFont = iTextSharp.text.Font;

namespace Aspose.Cells
{
    public enum SaveFormat { Pdf }

    public class Worksheet
    {
        public string Name { get; set; } = "Sheet1";
        public Cells Cells { get; } = new Cells();
        public PictureCollection Pictures { get; } = new PictureCollection();
    }

    public class Workbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet> { new Worksheet() };

        public Style CreateStyle()
        {
            return new Style();
        }

        /// <summary>Writes an .xls file where the name ends in .xls, otherwise .xlsx.</summary>
        public void Save(string fileName)
        {
            // Any name not ending in .xls gets an .xlsx workbook here, a .pdf or .csv name
            // included, whereas Aspose picks the format, PDF among them, from the extension.
            IWorkbook book = fileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? new HSSFWorkbook() : (IWorkbook)new XSSFWorkbook();
            var styles = new Dictionary<string, ICellStyle>();
            foreach (Worksheet ws in Worksheets)
            {
                ISheet sheet = book.CreateSheet(ws.Name);
                Cells cells = ws.Cells;
                foreach (var w in cells.ColumnWidths)
                    sheet.SetColumnWidth(w.Key, Math.Max(0, (w.Value - 5) * 256 / 7));
                foreach (var item in cells.Items)
                {
                    ICell cell = Row(sheet, Cells.Row(item.Key)).CreateCell(Cells.Column(item.Key));
                    if (item.Value.Value != null)
                        cell.SetCellValue(item.Value.Value);
                    if (item.Value.Style != null)
                        cell.CellStyle = CellStyle(book, item.Value.Style, styles);
                }
                foreach (var h in cells.RowHeights)
                    Row(sheet, h.Key).HeightInPoints = h.Value * 0.75f;
                foreach (int[] m in cells.Merges)
                    sheet.AddMergedRegion(new CellRangeAddress(m[0], m[0] + m[2] - 1, m[1], m[1] + m[3] - 1));
                IDrawing drawing = sheet.CreateDrawingPatriarch();
                foreach (Picture p in ws.Pictures)
                {
                    IClientAnchor anchor = book.GetCreationHelper().CreateClientAnchor();
                    anchor.Row1 = p.Row;
                    anchor.Col1 = p.Column;
                    // HSSF counts offsets in 1/1024 of the cell's width and 1/256 of its height, XSSF in EMU.
                    anchor.Dx1 = book is HSSFWorkbook ? p.Left * 1024 / Pixels(cells.ColumnWidths, p.Column, 64) : p.Left * 9525;
                    anchor.Dy1 = book is HSSFWorkbook ? p.Top * 256 / Pixels(cells.RowHeights, p.Row, 20) : p.Top * 9525;
                    int index = book.AddPicture(p.Data, IsPng(p.Data) ? PictureType.PNG : PictureType.JPEG);
                    drawing.CreatePicture(anchor, index).Resize();
                }
            }
            using (FileStream f = File.Create(fileName))
                book.Write(f);
        }

        /// <summary>Writes the first sheet's cells, merges and pictures as a table into a PDF.</summary>
        public void Save(string fileName, SaveFormat format)
        {
            // Only the first worksheet is written and the format argument is never read; Aspose
            // puts every sheet into the PDF.
            Worksheet ws = Worksheets[0];
            Cells cells = ws.Cells;
            int rows = 0, columns = 0;
            foreach (long key in cells.Items.Keys)
            {
                rows = Math.Max(rows, Cells.Row(key) + 1);
                columns = Math.Max(columns, Cells.Column(key) + 1);
            }
            foreach (int[] m in cells.Merges)
            {
                rows = Math.Max(rows, m[0] + m[2]);
                columns = Math.Max(columns, m[1] + m[3]);
            }
            foreach (Picture p in ws.Pictures)
            {
                rows = Math.Max(rows, p.Row + 1);
                columns = Math.Max(columns, p.Column + 1);
            }
            float[] widths = Enumerable.Range(0, columns).Select(c => Pixels(cells.ColumnWidths, c, 64) * 0.75f).ToArray();
            // The font the program's own PDF report loads (see SyneMexCommon/src/pdfFileWriter.cs).
            BaseFont baseFont = BaseFont.CreateFont("c:\\Windows\\fonts\\SIMSUN.TTC,1", BaseFont.IDENTITY_H, false);
            var table = new PdfPTable(columns) { TotalWidth = widths.Sum(), LockedWidth = true, HorizontalAlignment = Element.ALIGN_LEFT };
            table.SetWidths(widths);
            var covered = new HashSet<long>();
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < columns; c++)
                {
                    long key = (long)r << 16 | (uint)c;
                    if (covered.Contains(key))
                        continue;
                    int[] merge = cells.Merges.FirstOrDefault(m => m[0] == r && m[1] == c) ?? new[] { r, c, 1, 1 };
                    for (int i = 0; i < merge[2]; i++)
                        for (int j = 0; j < merge[3]; j++)
                            covered.Add((long)(r + i) << 16 | (uint)(c + j));
                    Cell cell;
                    cells.Items.TryGetValue(key, out cell);
                    Style style = cell?.Style ?? new Style();
                    float width = Enumerable.Range(c, merge[3]).Sum(i => widths[i]);
                    float height = Enumerable.Range(r, merge[2]).Sum(i => Pixels(cells.RowHeights, i, 20)) * 0.75f;
                    var pdfFont = new PdfFont(baseFont, (float)style.Font.Size, style.Font.IsBold ? PdfFont.BOLD : PdfFont.NORMAL, new BaseColor(style.Font.Color.ToArgb()));
                    PdfPCell pdfCell = new PdfPCell(new Phrase(cell?.Value ?? "", pdfFont));
                    // Only the first picture anchored at a cell is drawn, and it replaces that
                    // cell's text; a picture anchored inside a merged area past its first cell is
                    // skipped. Aspose floats pictures over the cells instead.
                    Picture picture = ws.Pictures.FirstOrDefault(p => p.Row == r && p.Column == c);
                    if (picture != null)
                    {
                        Image image = Image.GetInstance(picture.Data);
                        image.ScaleToFit(Math.Min(image.Width * 0.75f, width - picture.Left * 0.75f), Math.Min(image.Height * 0.75f, height - picture.Top * 0.75f));
                        pdfCell = new PdfPCell(image, false) { PaddingLeft = picture.Left * 0.75f, PaddingTop = picture.Top * 0.75f };
                    }
                    pdfCell.Colspan = merge[3];
                    pdfCell.Rowspan = merge[2];
                    pdfCell.Border = 0;
                    if (cells.RowHeights.ContainsKey(r))
                        pdfCell.FixedHeight = height;
                    else
                        pdfCell.MinimumHeight = height;
                    if (style.HorizontalAlignment == TextAlignmentType.Center)
                        pdfCell.HorizontalAlignment = Element.ALIGN_CENTER;
                    if (style.Pattern == BackgroundType.Solid)
                        pdfCell.BackgroundColor = new BaseColor(style.ForegroundColor.ToArgb());
                    if (style.Line(BorderType.TopBorder, BorderType.Horizontal)) pdfCell.Border |= Rectangle.TOP_BORDER;
                    if (style.Line(BorderType.BottomBorder, BorderType.Horizontal)) pdfCell.Border |= Rectangle.BOTTOM_BORDER;
                    if (style.Line(BorderType.LeftBorder, BorderType.Vertical)) pdfCell.Border |= Rectangle.LEFT_BORDER;
                    if (style.Line(BorderType.RightBorder, BorderType.Vertical)) pdfCell.Border |= Rectangle.RIGHT_BORDER;
                    table.AddCell(pdfCell);
                }
            // The page is always portrait A4 with 36-point (half-inch) margins, since this stub
            // has no page setup to follow.
            var document = new Document(PageSize.A4, 36, 36, 36, 36);
            using (FileStream f = File.Create(fileName))
            {
                PdfWriter.GetInstance(document, f);
                document.Open();
                document.Add(table);
                document.Close();
            }
        }

        private static IRow Row(ISheet sheet, int row)
        {
            return sheet.GetRow(row) ?? sheet.CreateRow(row);
        }

        private static int Pixels(Dictionary<int, int> sizes, int index, int standard)
        {
            int pixels;
            return sizes.TryGetValue(index, out pixels) && pixels > 0 ? pixels : standard;
        }

        private static bool IsPng(byte[] data)
        {
            return data.Length > 4 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
        }

        /// <summary>One NPOI cell style for each distinct Style.</summary>
        private static ICellStyle CellStyle(IWorkbook book, Style s, Dictionary<string, ICellStyle> made)
        {
            bool top = s.Line(BorderType.TopBorder, BorderType.Horizontal), bottom = s.Line(BorderType.BottomBorder, BorderType.Horizontal);
            bool left = s.Line(BorderType.LeftBorder, BorderType.Vertical), right = s.Line(BorderType.RightBorder, BorderType.Vertical);
            string key = string.Join("|", s.HorizontalAlignment, s.Font.IsBold, s.Font.Size, s.Font.Name, s.Font.Color.ToArgb(),
                s.ForegroundColor.ToArgb(), s.Pattern, s.IsLocked, top, bottom, left, right);
            ICellStyle cs;
            if (made.TryGetValue(key, out cs))
                return cs;
            made[key] = cs = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = s.Font.IsBold;
            font.FontHeightInPoints = s.Font.Size;
            font.FontName = s.Font.Name;
            if (s.HorizontalAlignment == TextAlignmentType.Center)
                cs.Alignment = HorizontalAlignment.Center;
            if (s.Pattern == BackgroundType.Solid)
                cs.FillPattern = FillPattern.SolidForeground;
            var hssf = book as HSSFWorkbook;
            if (hssf != null)
            {
                var palette = hssf.GetCustomPalette();
                font.Color = palette.FindSimilarColor(s.Font.Color.R, s.Font.Color.G, s.Font.Color.B).Indexed;
                cs.FillForegroundColor = palette.FindSimilarColor(s.ForegroundColor.R, s.ForegroundColor.G, s.ForegroundColor.B).Indexed;
            }
            else
            {
                ((XSSFFont)font).SetColor(new XSSFColor(new[] { s.Font.Color.R, s.Font.Color.G, s.Font.Color.B }));
                ((XSSFCellStyle)cs).SetFillForegroundColor(new XSSFColor(new[] { s.ForegroundColor.R, s.ForegroundColor.G, s.ForegroundColor.B }));
            }
            cs.SetFont(font);
            cs.BorderTop = top ? BorderStyle.Thin : BorderStyle.None;
            cs.BorderBottom = bottom ? BorderStyle.Thin : BorderStyle.None;
            cs.BorderLeft = left ? BorderStyle.Thin : BorderStyle.None;
            cs.BorderRight = right ? BorderStyle.Thin : BorderStyle.None;
            cs.IsLocked = s.IsLocked;
            return cs;
        }
    }
}
