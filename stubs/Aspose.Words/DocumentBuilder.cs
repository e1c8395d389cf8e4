// Stand-in for Aspose.Words (DocumentBuilder, ParagraphFormat, BorderCollection, and in
// Aspose.Words.Tables RowFormat, CellFormat): writes paragraphs, tables and pictures into the Open
// XML body of a Document. Cell and row formats apply to the cell or row when it is finished, so a
// setting made while a cell is open applies to it and to the cells after it.
using System;
using System.IO;
using System.Linq;
using Aspose.Words.Tables;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace Aspose.Words
{
    public enum ParagraphAlignment { Left, Center }

    public enum LineStyle { None, Single }

    public class ParagraphFormat
    {
        internal DocumentBuilder Builder;

        /// <summary>Sets the alignment of the paragraph at the cursor; paragraphs begun from it take it over.</summary>
        public ParagraphAlignment Alignment
        {
            set
            {
                W.Paragraph p = Builder.Paragraph;
                (p.ParagraphProperties ?? (p.ParagraphProperties = new W.ParagraphProperties())).Justification =
                    new W.Justification { Val = value == ParagraphAlignment.Center ? W.JustificationValues.Center : W.JustificationValues.Left };
            }
        }
    }

    public class BorderCollection
    {
        public LineStyle LineStyle { get; set; }
    }

    public class DocumentBuilder
    {
        private readonly Document document;
        private W.Table table;
        private W.TableRow row;
        private W.TableCell cell;
        private W.Paragraph afterTable;
        private uint pictures;

        internal W.Paragraph Paragraph;

        public ParagraphFormat ParagraphFormat { get; }
        public RowFormat RowFormat { get; } = new RowFormat();
        public CellFormat CellFormat { get; } = new CellFormat();

        public DocumentBuilder(Document doc)
        {
            document = doc;
            ParagraphFormat = new ParagraphFormat { Builder = this };
            MoveToDocumentEnd();
        }

        public void MoveToDocumentEnd()
        {
            Paragraph = document.Body.Elements<W.Paragraph>().Last();
        }

        /// <summary>Moves to the first paragraph of a cell of a table of the body; writing appends to it.</summary>
        public void MoveToCell(int tableIndex, int rowIndex, int columnIndex, int characterIndex)
        {
            // characterIndex is ignored, and writing always appends to the end of the cell's first
            // paragraph; Aspose moves to that character position.
            Paragraph = document.Body.Elements<W.Table>().ElementAt(tableIndex).Elements<W.TableRow>().ElementAt(rowIndex)
                .Elements<W.TableCell>().ElementAt(columnIndex).Elements<W.Paragraph>().First();
        }

        public void Write(string text)
        {
            Paragraph.AppendChild(new W.Run(new W.Text(text) { Space = SpaceProcessingModeValues.Preserve }));
        }

        public void Writeln(string text)
        {
            Write(text);
            W.Paragraph next = NewParagraph();
            Paragraph.InsertAfterSelf(next);
            Paragraph = next;
        }

        /// <summary>Begins a table in front of the paragraph at the cursor.</summary>
        public void StartTable()
        {
            afterTable = Paragraph;
            table = Paragraph.InsertBeforeSelf(new W.Table(new W.TableProperties(new W.TableWidth { Type = W.TableWidthUnitValues.Auto, Width = "0" })));
        }

        public void InsertCell()
        {
            if (row == null)
                row = table.AppendChild(new W.TableRow());
            else
                EndCell();
            W.Paragraph p = NewParagraph();
            cell = row.AppendChild(new W.TableCell(p));
            Paragraph = p;
        }

        public void EndRow()
        {
            EndCell();
            row.PrependChild(new W.TableRowProperties(new W.TableJustification { Val = W.TableRowAlignmentValues.Left }));
            row = null;
        }

        public void EndTable()
        {
            W.TableRow widest = table.Elements<W.TableRow>().OrderByDescending(r => r.Elements<W.TableCell>().Count()).First();
            table.InsertAfter(new W.TableGrid(widest.Elements<W.TableCell>().Select(c =>
                new W.GridColumn { Width = c.TableCellProperties.TableCellWidth?.Width ?? "2000" })), table.GetFirstChild<W.TableProperties>());
            Paragraph = afterTable;
        }

        /// <summary>
        /// Returns nothing here, while Aspose's InsertImage returns the inserted shape.
        /// </summary>
        public void InsertImage(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            using (var image = System.Drawing.Image.FromStream(new MemoryStream(data)))
                InsertImage(data, image.Width * 72.0 / image.HorizontalResolution, image.Height * 72.0 / image.VerticalResolution);
        }

        /// <summary>Inserts a picture with the given width and height in points.</summary>
        public void InsertImage(string fileName, double width, double height)
        {
            InsertImage(File.ReadAllBytes(fileName), width, height);
        }

        private void InsertImage(byte[] data, double width, double height)
        {
            MainDocumentPart main = document.Package.MainDocumentPart;
            // Data not starting with 0x89 'P' is stored as a JPEG part, GIF or BMP included,
            // whereas Aspose keeps each picture's own format.
            bool png = data.Length > 4 && data[0] == 0x89 && data[1] == 'P';
            ImagePart part = main.AddImagePart(png ? ImagePartType.Png : ImagePartType.Jpeg);
            part.FeedData(new MemoryStream(data));
            long cx = (long)(width * 12700), cy = (long)(height * 12700);
            pictures++;
            var picture = new PIC.Picture(
                new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = 0U, Name = "Picture " + pictures }, new PIC.NonVisualPictureDrawingProperties()),
                new PIC.BlipFill(new A.Blip { Embed = main.GetIdOfPart(part) }, new A.Stretch(new A.FillRectangle())),
                new PIC.ShapeProperties(new A.Transform2D(new A.Offset { X = 0, Y = 0 }, new A.Extents { Cx = cx, Cy = cy }),
                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle }));
            var inline = new DW.Inline(new DW.Extent { Cx = cx, Cy = cy }, new DW.DocProperties { Id = pictures, Name = "Picture " + pictures },
                new A.Graphic(new A.GraphicData(picture) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }));
            Paragraph.AppendChild(new W.Run(new W.Drawing(inline)));
        }

        private W.Paragraph NewParagraph()
        {
            return new W.Paragraph { ParagraphProperties = (W.ParagraphProperties)Paragraph.ParagraphProperties?.CloneNode(true) };
        }

        private void EndCell()
        {
            var props = new W.TableCellProperties();
            if (CellFormat.Width > 0)
                props.Append(new W.TableCellWidth { Type = W.TableWidthUnitValues.Dxa, Width = ((int)(CellFormat.Width * 20)).ToString() });
            if (CellFormat.HorizontalMerge == CellMerge.First)
                props.Append(new W.HorizontalMerge { Val = W.MergedCellValues.Restart });
            if (CellFormat.Borders.LineStyle == LineStyle.Single)
                props.Append(new W.TableCellBorders(new W.TopBorder { Val = W.BorderValues.Single, Size = 4U }, new W.LeftBorder { Val = W.BorderValues.Single, Size = 4U },
                    new W.BottomBorder { Val = W.BorderValues.Single, Size = 4U }, new W.RightBorder { Val = W.BorderValues.Single, Size = 4U }));
            cell.PrependChild(props);
        }
    }
}

namespace Aspose.Words.Tables
{
    public enum RowAlignment { Left }

    public enum CellMerge { None, First }

    public class RowFormat
    {
        public RowAlignment Alignment { get; set; }
    }

    public class CellFormat
    {
        /// <summary>Cell width in points.</summary>
        public double Width { get; set; }
        public CellMerge HorizontalMerge { get; set; }
        public BorderCollection Borders { get; } = new BorderCollection();
    }
}
