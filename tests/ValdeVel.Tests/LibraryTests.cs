/*
 * Tests two library pieces outside the program's windows: the XML reader that answers XPath-style
 * queries over a product file, and the PDF writer that builds a report from a PdfPrintModel.
 * Reader writes the given XML to a fresh temporary folder and initialises the reader on it.
 * PdfText shells out to pdftotext so page contents can be checked as plain text. Temporary folders
 * are left in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text.pdf;
using SyneMex.Common;
using SyneMex.Models;
using Xunit;

namespace ValdeVel.Tests
{
    public class LibraryTests
    {
        internal static string NewDir()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a new folder
            // name.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vvtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The text of one page of a PDF, through poppler's pdftotext.</summary>
        internal static string PdfText(string file, int page)
        {
            // The same page is passed as first and last page, and "-" sends the text to standard
            // output.
            var psi = new System.Diagnostics.ProcessStartInfo("pdftotext", $"-f {page} -l {page} \"{file}\" -")
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = System.Diagnostics.Process.Start(psi))
            {
                // Reads all output before waiting, so a full pipe cannot block the child process
                // while this waits for it to exit.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        private static IXmlFileReader Reader(string xml)
        {
            string file = System.IO.Path.Combine(NewDir(), "p.xml");
            File.WriteAllText(file, xml);
            var r = new IXmlFileReader();
            r.xfrInit(file);
            return r;
        }

        /// <summary>
        /// SP-10 has one argument with a value and one without; SP-20 has no arguments, and the
        /// refrigerant list is element text.
        /// </summary>
        private const string Products =
            "<root><Products><SPScrew>" +
            "<Product name='SP-10' img='a.png'><Argums name='J30' value='1'/><Argums name='J31'/></Product>" +
            "<Product name='SP-20' img='b.png'/>" +
            "<RefrigerantList>R134a,R22</RefrigerantList></SPScrew></Products></root>";

        [Fact]
        public void XmlReaderAnswersAttributeAndTextQueries()
        {
            var r = Reader(Products);
            Assert.Equal(new List<string> { "SP-10", "SP-20" }, r.getAttributes("/root/Products/SPScrew/Product", "name"));
            Assert.Equal("b.png", r.getAttribute("/root/Products/SPScrew/Product", "SP-20", "img"));
            Assert.Equal("R134a,R22", r.getInnerText("/root/Products/SPScrew/RefrigerantList"));
            // Keys are the Argums names; a missing value attribute comes back as an empty string,
            // as the J31 check shows.
            var dic = r.getAttrDictionary("/root/Products/SPScrew/Product[@name='SP-10']", "Argums", "value");
            Assert.Equal("1", dic["J30"]);
            Assert.Equal("", dic["J31"]);
        }

        [Fact]
        public void XmlReaderErrorPaths()
        {
            var r = Reader(Products);
            // An unknown product name gives an empty string instead of an exception.
            Assert.Equal("", r.getAttribute("/root/Products/SPScrew/Product", "SP-99", "img"));
            Assert.ThrowsAny<Exception>(() => r.getInnerText("/root/Missing"));
            // Badly formed XML already fails in xfrInit, inside Reader.
            Assert.Throws<System.Xml.XmlException>(() => Reader("<root><unclosed></root>"));
        }

        [Fact]
        public void PdfWriterWritesSelectedPages()
        {
            string dir = NewDir();
            string logo = System.IO.Path.Combine(dir, "logo.png");
            // A 4×4 PNG serves as the header image, since the writer loads it from HeaderImageUrl.
            using (var bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            // With the cover on and three pages, page 1 holds the cover letter, page 2 the
            // capacity data and page 3 the technical data, as the assertions below check.
            var model = new PdfPrintModel { CoverFlag = true, PageCount = 3 };
            model.PrintGeneralData.PrintDetail = "detail1,detail2";
            model.PrintGeneralData.ReceiverAddress = "Receiver Street 1";
            model.PrintGeneralData.CoverLetter = "Dear customer";
            model.CapData.ModelName = "SP-10";
            model.CapData.InputData = new Dictionary<string, string> { { "Evaporating", "-10" } };
            model.CapData.OutputData = new Dictionary<string, string> { { "Capacity", "52.3" } };
            model.TechnicalData.ModelName = "SP-10 technical";
            model.TechnicalData.DataList = new Dictionary<string, string> { { "Oil", "2.5 L" } };
            model.CurrentHeadFooter.HeaderImageUrl = logo;
            model.CurrentHeadFooter.ElectricMachinery = new[] { "400V", "50Hz" };
            model.CurrentHeadFooter.RefrigerantName = new[] { "R134a", "" };
            // Built with a backslash, the form the writer's path handling accepts; on Windows it
            // names the same file as the Path.Combine below.
            string pdf = dir + "\\report.pdf";
            try { new pdfFileWriter(pdf, model); }
            catch (System.ComponentModel.Win32Exception) { } // no PDF viewer on this machine

            string file = System.IO.Path.Combine(dir, "report.pdf");
            Assert.Equal(3, new PdfReader(file).NumberOfPages);
            Assert.Contains("Dear customer", PdfText(file, 1));
            Assert.Contains("Capacity", PdfText(file, 2));
            Assert.Contains("2.5 L", PdfText(file, 3));
        }

        [Fact]
        public void PdfWriterNeedsBackslashInPath()
        {
            // A bare file name with no backslash throws before any file is written.
            Assert.Throws<ArgumentOutOfRangeException>(() => new pdfFileWriter("report.pdf", new PdfPrintModel()));
        }
    }
}
