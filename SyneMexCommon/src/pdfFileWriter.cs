/*
 * Renders a PdfPrintModel into an A4 PDF file with iTextSharp and then opens that file.
 * Construction does all the work: it creates the target folder, loads the font, binds a PdfWriter
 * to a new FileStream and calls PrintPdf. PrintPdf registers HeaderEvent as the page event, then
 * writes an optional cover page and up to four detail sections chosen through PrintDetail, each
 * ending in a page break. HeaderEvent draws the header and footer at the end of every page from
 * the same model, so both classes read one shared PdfPrintModel. Once the document is closed,
 * startUp passes the file path to Process.Start.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SyneMex.Models;

namespace SyneMex.Common
{
    /// <summary>
    /// A single instance writes exactly one file, because the constructor runs the whole render,
    /// and PrintPdf closes the Document at its end.
    /// </summary>
    public class pdfFileWriter
    {
        /// <summary>
        /// Created once in the constructor; it is opened and closed inside PrintPdf, and
        /// addProductInfo returns it.
        /// </summary>
        private Document _document;
        /// <summary>
        /// Loaded from index 1 of the system TrueType collection with Identity-H encoding, so
        /// Unicode text, including CJK characters, can be drawn; every body phrase uses it.
        /// </summary>
        private BaseFont bf_01;
        /// <summary>
        /// Bound to _document and to the output FileStream; its DirectContent is the
        /// absolute-position canvas used for most of the text.
        /// </summary>
        private PdfWriter pdfWriter;
        private string pdfPath;
        private PdfPrintModel printModel;
        public string PdfPath
        {
            get
            {
                return pdfPath;
            }
            set
            {
                pdfPath = value;
            }
        }
        internal PdfPrintModel PrintModel
        {
            get
            {
                return printModel;
            }
            set
            {
                printModel = value;
            }
        }
        /// <summary>
        /// filePath must contain a backslash, since the folder is the text before the last one; for
        /// example, C:\out\a.pdf gives C:\out. FileMode.Create overwrites an existing file of that
        /// name.
        /// </summary>
        public pdfFileWriter(string filePath, PdfPrintModel printContent)
        {
            printModel = printContent;
            pdfPath = filePath;
            string fileFolderPath = pdfPath.Substring(0, filePath.LastIndexOf("\\"));
            if (!Directory.Exists(fileFolderPath))
            {
                Directory.CreateDirectory(fileFolderPath);
            }
            bf_01 = BaseFont.CreateFont("c:\\Windows\\fonts\\SIMSUN.TTC,1", BaseFont.IDENTITY_H, false);
            // A4 is 595 x 842 points, so with 30-point margins Left is 30, Right is 565, Top is
            // 812 and Bottom is 30. Every offset below is measured from these edges.
            _document = new Document(PageSize.A4, 30, 30, 30, 30);
            pdfWriter = PdfWriter.GetInstance(this._document, new FileStream(pdfPath, FileMode.Create, FileAccess.ReadWrite));
            PrintPdf();
        }

        /// <summary>
        /// 添加页眉，页脚
        /// </summary>
        public void addHeaderFooter(PdfPrintModel pdfModel)
        {
            // Replaces any earlier page event with a new HeaderEvent over the given model.
            pdfWriter.PageEvent = new HeaderEvent(pdfModel);
        }

        public void PrintPdf()
        {
            // The page event is assigned before Open, so the end of each page, the first included,
            // goes through HeaderEvent.
            addHeaderFooter(printModel);
            _document.Open();
            try
            {
                // Text below is placed at fixed coordinates with ColumnText.ShowTextAligned and
                // does not flow, so long values are not wrapped and can overlap neighbouring text.
                PdfContentByte pdfCBS = pdfWriter.DirectContent;
                /**封面**/
                if (printModel.CoverFlag)
                {
                    Phrase phrase = new Phrase(printModel.PrintGeneralData.ReturnAddress, new iTextSharp.text.Font(bf_01, 8, Font.UNDERLINE));
                    ColumnText.ShowTextAligned(pdfCBS, Element.ALIGN_LEFT, phrase, (_document.Left + 25), _document.Top - 100, 0);
                    phrase = new Phrase(printModel.PrintGeneralData.ReceiverAddress, new iTextSharp.text.Font(bf_01, 12));
                    ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 25), _document.Top - 116, 0);
                    phrase = new Phrase(printModel.PrintGeneralData.PrintDate, new iTextSharp.text.Font(bf_01, 12, Font.BOLD));
                    ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Right - 40), (_document.Top - 180), 0);
                    phrase = new Phrase(printModel.PrintGeneralData.CoverLetter, new iTextSharp.text.Font(bf_01, 12));
                    ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 25), (_document.Top - 260), 0);
                    _document.NewPage();
                }
                /**单机**/

                if (printModel.PrintGeneralData.PrintDetail.Contains("detail1"))
                {
                    // Input and output rows keep separate y offsets, so the two columns start
                    // level. For example, the first row sits at Top - 135 = 677 and the next at
                    // 657, 20 points lower.
                    int offset = 135, offsetOutput = 135;
                    Phrase phrase = new Phrase(printModel.CapData.ModelName, new iTextSharp.text.Font(bf_01, 15, Font.BOLD));
                    // The model name is drawn at (55, 712), 35 points above the first data row.
                    ColumnText.ShowTextAligned(pdfCBS, Element.ALIGN_LEFT, phrase, (_document.Left + 25), _document.Top - 100, 0);
                    foreach (var v in printModel.CapData.InputData)
                    {
                        phrase = new Phrase(v.Key, new iTextSharp.text.Font(bf_01, 12));
                        // The key is drawn at x = 68 and the value at x = 210 on the same line.
                        ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 38), (_document.Top - offset), 0);
                        phrase = new Phrase(v.Value, new iTextSharp.text.Font(bf_01, 12));
                        ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 180), (_document.Top - offset), 0);
                        offset += 20;
                    }
                    // These are absolute page coordinates, not margin-relative: a vertical rule at
                    // x = 270 from y = 450 to 700, between the input column (68/210) and the
                    // output column (300/430). It does not grow with the number of rows.
                    pdfCBS.MoveTo(270, 450);
                    pdfCBS.LineTo(270, 700);
                    pdfCBS.Stroke();
                    foreach (var v in printModel.CapData.OutputData)
                    {
                        phrase = new Phrase(v.Key, new iTextSharp.text.Font(bf_01, 12));
                        ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 270), (_document.Top - offsetOutput), 0);
                        phrase = new Phrase(v.Value, new iTextSharp.text.Font(bf_01, 12));
                        ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 400), (_document.Top - offsetOutput), 0);
                        offsetOutput += 20;
                    }
                    _document.NewPage();
                }
                /**搭配**/
                if (printModel.PrintGeneralData.PrintDetail.Contains("detail2"))
                {
                    // The empty lines move the flow position down, so the table that Document.Add
                    // places next starts below the title drawn at Top - 100.
                    _document.Add(new Paragraph("\n\n\n\n\n\n\n"));
                    Phrase phrase = new Phrase(printModel.TechnicalData.ModelName, new iTextSharp.text.Font(bf_01, 15, Font.BOLD));
                    ColumnText.ShowTextAligned(pdfCBS, Element.ALIGN_LEFT, phrase, (_document.Left + 25), _document.Top - 100, 0);
                    // With two columns, each key cell and the value cell after it fill one row.
                    // The table uses the default width and is centred.
                    PdfPTable technicalTable = new PdfPTable(2);
                    technicalTable.HorizontalAlignment = Element.ALIGN_CENTER;
                    foreach (var v in printModel.TechnicalData.DataList)
                    {
                        phrase = new Phrase(v.Key, new iTextSharp.text.Font(bf_01, 12));
                        technicalTable.AddCell(phrase);
                        phrase = new Phrase(v.Value, new iTextSharp.text.Font(bf_01, 12));
                        technicalTable.AddCell(phrase);
                    }
                    _document.Add(technicalTable);
                    _document.NewPage();
                }
                /**打印技术**/
                if (printModel.PrintGeneralData.PrintDetail.Contains("detail3"))
                {
                    // The detail3 and detail4 sections draw one fixed text line at (305, 712) and
                    // then break to a new page.
                    Phrase phrase = new Phrase("Northwind Compressors", new iTextSharp.text.Font(bf_01, 12));
                    ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 275), _document.Top - 100, 0);
                    _document.NewPage();
                }
                if (printModel.PrintGeneralData.PrintDetail.Contains("detail4"))
                {
                    Phrase phrase = new Phrase("Northwind Compressors", new iTextSharp.text.Font(bf_01, 12));
                    ColumnText.ShowTextAligned(pdfCBS, 0, phrase, (_document.Left + 275), _document.Top - 100, 0);
                    _document.NewPage();
                }
            }
            catch (DocumentException de)
            {
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe)
            {
                Console.Error.WriteLine(ioe.Message);
            }

            // Close flushes the last page, which fires OnEndPage for it, and finishes the file, so
            // startUp opens a complete PDF.
            _document.Close();
            startUp();
        }

        public void startUp()
        {
            // Passes the path of the written PDF to Process.Start.
            Process.Start(pdfPath);
        }

        public Document addProductInfo()
        {
            // Returns the same Document the constructor created, opened and closed.
            return _document;
        }

        public void createTechnicalTable()
        {

        }
    }

    /// <summary>
    /// Draws the header and footer on each page as iTextSharp finishes it, reading every value from
    /// the model passed to its constructor.
    /// </summary>
    class HeaderEvent : PdfPageEventHelper
    {
        //方法:向页眉添加文字
        public PdfPrintModel pdfModel;
        /// <summary>
        /// Each HeaderEvent loads its own copy of the same font as bf_01.
        /// </summary>
        private BaseFont _bfSun = BaseFont.CreateFont("c:\\Windows\\fonts\\SIMSUN.TTC,1", BaseFont.IDENTITY_H, false);

        public HeaderEvent(PdfPrintModel model)
        {
            this.pdfModel = model;
        }
        /// <summary>
        /// Runs once per page, after the page body, so everything drawn here lies on top of the
        /// body content.
        /// </summary>
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            PdfContentByte pdfCB = writer.DirectContent;
            Phrase phrase = new Phrase("Northwind Compressors", new iTextSharp.text.Font(_bfSun, 12));
            ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase, (document.Left + 275), document.Top - 17, 0);
            //Logo
            Image image = Image.GetInstance(this.pdfModel.CurrentHeadFooter.HeaderImageUrl);
            Chunk chunk = new Chunk(image, 0, 0);
            Phrase phrase1 = new Phrase(chunk);
            ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_CENTER, phrase1, (document.Right - 60), (document.Top - 45), 0);
            //打印日期
            Phrase phraseDate = new Phrase(this.pdfModel.PrintGeneralData.PrintDate, new iTextSharp.text.Font(_bfSun, 8));
            ColumnText.ShowTextAligned(pdfCB, 0, phraseDate, (document.Right - 45), (document.Bottom + 40), 0);
            //Page
            Phrase phrase2 = new Phrase(this.pdfModel.CurrentHeadFooter.PageName + " " + writer.PageNumber + " / " + this.pdfModel.PageCount, new iTextSharp.text.Font(_bfSun, 8));
            ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase2, (document.Right - 40), (document.Bottom + 30), 0);
            //SRM 1.0
            Phrase phrase3 = new Phrase("SRM 1.0", new iTextSharp.text.Font(_bfSun, 8));
            ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase3, (document.Right - 38), (document.Bottom + 20), 0);
            //Branch and Direct dial
            Phrase phrase4 = new Phrase(this.pdfModel.PrintGeneralData.ShortMark + ", " + this.pdfModel.PrintGeneralData.DirectDial, new iTextSharp.text.Font(_bfSun, 8));
            ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase4, (document.Right - 55), (document.Bottom + 10), 0);
            Phrase phrase5 = new Phrase("Frostline SRM -2014- from http://www.frostline.example -@ 2014 Frostline SRM", new iTextSharp.text.Font(_bfSun, 8));
            ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase5, (document.Left + 130), document.Bottom + 0, 0);
            //封面处理
            if (pdfModel.CoverFlag && writer.PageNumber == 1)
            {
                Phrase phrase7 = new Phrase(pdfModel.PrintGeneralData.ReturnAddress, new iTextSharp.text.Font(_bfSun, 9));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase7, (document.Left + 25), document.Top - 10, 0);
            }
            else
            {
                Phrase phrase6 = new Phrase(pdfModel.CurrentHeadFooter.ProductName, new iTextSharp.text.Font(_bfSun, 12, Font.BOLD));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase6, (document.Left + 25), document.Top - 10, 0);
                // ElectricMachinery and RefrigerantName must each hold at least two entries; the
                // first is drawn at x = 55 and the second at x = 100 on the same line.
                Phrase phrase8 = new Phrase(this.pdfModel.CurrentHeadFooter.ElectricMachinery[0].ToString(), new iTextSharp.text.Font(_bfSun, 12));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase8, (document.Left + 25), document.Top - 25, 0);
                Phrase phrase9 = new Phrase(this.pdfModel.CurrentHeadFooter.ElectricMachinery[1].ToString(), new iTextSharp.text.Font(_bfSun, 12));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase9, (document.Left + 70), document.Top - 25, 0);
                Phrase phrase10 = new Phrase(this.pdfModel.CurrentHeadFooter.RefrigerantName[0].ToString(), new iTextSharp.text.Font(_bfSun, 12));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase10, (document.Left + 25), document.Top - 40, 0);
                Phrase phrase11 = new Phrase(this.pdfModel.CurrentHeadFooter.RefrigerantName[1].ToString(), new iTextSharp.text.Font(_bfSun, 12));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase11, (document.Left + 70), document.Top - 40, 0);
                Phrase phrase12 = new Phrase(this.pdfModel.PrintGeneralData.SubjectName, new iTextSharp.text.Font(_bfSun, 12, Font.BOLD));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase12, (document.Left + 25), document.Top - 55, 0);
                Phrase phrase13 = new Phrase(this.pdfModel.PrintGeneralData.SubjectData, new iTextSharp.text.Font(_bfSun, 12, Font.BOLD));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase13, (document.Left + 65), document.Top - 55, 0);
                Phrase phrase14 = new Phrase(this.pdfModel.CurrentHeadFooter.WarnningText, new iTextSharp.text.Font(_bfSun, 8));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase14, document.Right - 130, document.Bottom + 55, 0);
                //header line
                pdfCB.MoveTo(58, 750);
                pdfCB.LineTo(document.PageSize.Width - 35, 750);
                pdfCB.Stroke();
                pdfCB.MoveTo(58, 80);
                pdfCB.LineTo(document.PageSize.Width - 35, 80);
                pdfCB.Stroke();
                //Footer
                Phrase phrase15 = new Phrase(this.pdfModel.CurrentHeadFooter.ToName, new iTextSharp.text.Font(_bfSun, 8));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase15, (document.Left + 50), document.Bottom + 40, 0);
                Phrase phrase16 = new Phrase(pdfModel.PrintGeneralData.ReceiverAddress, new iTextSharp.text.Font(_bfSun, 8));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase16, (document.Left + 65), document.Bottom + 40, 0);
                Phrase phrase17 = new Phrase(this.pdfModel.CurrentHeadFooter.FromName, new iTextSharp.text.Font(_bfSun, 8));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase17, (document.Left + 250), document.Bottom + 40, 0);
                Phrase phrase18 = new Phrase(pdfModel.PrintGeneralData.ReturnAddress, new iTextSharp.text.Font(_bfSun, 8));
                ColumnText.ShowTextAligned(pdfCB, Element.ALIGN_LEFT, phrase18, (document.Left + 275), document.Bottom + 40, 0);
            }
            // Calls the base implementation once this class's own drawing is complete.
            base.OnEndPage(writer, document);
        }
    }
}
