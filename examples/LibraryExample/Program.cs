/*
 * Builds its input files in one folder, which is the first argument made absolute or else a folder
 * under the temp path, and then uses three library types in turn. IniFileReader gets its path and
 * section set before Reader is called. IXmlFileReader is initialised with its file before it is
 * queried. pdfFileWriter is given a filled PdfPrintModel whose header image already exists on
 * disk.
 */
using System;
using System.IO;
using SyneMex.Common;
using SyneMex.Models;

// A caller of the SyneMexCommon library: reads a text from a language file, attributes from
// an XML file, and writes a one-model report as a PDF.
internal static class Program
{
    private static void Main(string[] args)
    {
        // CreateDirectory does nothing when the folder already exists, so a second run reuses it
        // and writes over the files from the first run.
        string dir = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(Path.GetTempPath(), "synemex-example");
        Directory.CreateDirectory(dir);

        string ini = Path.Combine(dir, "English.ini");
        // The language file is written as UTF-16 little-endian with a byte order mark.
        File.WriteAllText(ini, "[English]\r\nbtnCacurate=Calculate\r\n", new System.Text.UnicodeEncoding(false, true));
        IniFileReader.IniPath = ini;
        IniFileReader.Section = "English";
        Console.WriteLine("IniFileReader: btnCacurate = " + IniFileReader.Reader("btnCacurate", "计算"));

        string xml = Path.Combine(dir, "products.xml");
        File.WriteAllText(xml, "<root><Products><SPScrew><Product name=\"SP-10\" img=\"a.png\"/><Product name=\"SP-20\" img=\"b.png\"/></SPScrew></Products></root>");
        IXmlFileReader reader = new IXmlFileReader();
        reader.xfrInit(xml);
        // Each name that getAttributes returns is passed back with the same element path to read
        // that element's img attribute.
        foreach (string name in reader.getAttributes("/root/Products/SPScrew/Product", "name"))
            Console.WriteLine("IXmlFileReader: " + name + " img=" + reader.getAttribute("/root/Products/SPScrew/Product", name, "img"));

        PdfPrintModel model = new PdfPrintModel { CoverFlag = false, PageCount = 1 };
        model.PrintGeneralData.PrintDetail = "detail1";
        model.PrintGeneralData.PrintDate = DateTime.Today.ToString("yyyy-MM-dd");
        model.CapData.ModelName = "SP-10";
        model.CapData.InputData.Add("蒸发温度", "-10 °C");
        model.CapData.OutputData.Add("制冷量", "52.3 kW");
        model.CurrentHeadFooter.HeaderImageUrl = Path.Combine(dir, "logo.png");
        model.CurrentHeadFooter.ElectricMachinery = new[] { "400V", "50Hz" };
        model.CurrentHeadFooter.RefrigerantName = new[] { "R134a", "" };
        // The header image is created as an 8 by 8 PNG at the path the model names, before the
        // writer runs, so the file exists when the report is written.
        using (var logo = new System.Drawing.Bitmap(8, 8)) logo.Save(model.CurrentHeadFooter.HeaderImageUrl, System.Drawing.Imaging.ImageFormat.Png);
        string pdf = dir + "\\report.pdf";
        try
        {
            // The object is not kept, because the constructor call does all the work.
            new pdfFileWriter(pdf, model);
        }
        catch (System.ComponentModel.Win32Exception)
        {
            // pdfFileWriter opens the finished file with the shell; with no viewer that fails.
        }
        // This line also runs when the shell could not open the report, because that exception is
        // caught above.
        Console.WriteLine("pdfFileWriter: wrote " + pdf);
    }
}
