// Compile-level stand-in for Microsoft.Office.Interop.Excel, the interop assembly of the Excel
// host program, which is not served here. It declares only the types, members and enum values
// the code names; there is no Excel behind them. Activation (by CLSID or "new Application()")
// reaches the inert object of the ole32 stand-in (stubs/native/ole32.c), so a cast to these
// interfaces throws InvalidCastException, as the code's error paths expect of a missing host.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
        bool DisplayAlerts { get; set; }
        bool AlertBeforeOverwriting { get; set; }
        void Quit();
    }

    [ComImport, Guid("00024500-0000-0000-C000-000000000046")]
    public class ApplicationClass
    {
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter,
            object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
        void Close();
    }

    public interface Workbook
    {
        object ActiveSheet { get; }
        Sheets Worksheets { get; }
        bool HasVBProject { get; }
        void Save();
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        void ExportAsFixedFormat(XlFixedFormatType Type, object Filename, object Quality, object IncludeDocProperties,
            object IgnorePrintAreas, object From, object To, object OpenAfterPublish, object FixedFormatExtClassPtr);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range get_Range(object Cell1, object Cell2);
        // C# cannot declare the indexed property Range[Cell1, Cell2]; this property's indexer
        // takes the two cells in its place.
        Range Range { get; }
    }

    public interface Range
    {
        dynamic this[object RowIndex, object ColumnIndex] { get; set; }
        object Value2 { get; set; }
        Range Columns { get; }
        object ColumnWidth { get; set; }
    }

    public enum XlFileFormat { xlOpenXMLWorkbook = 51, xlOpenXMLWorkbookMacroEnabled = 52 }

    public enum XlFixedFormatQuality { xlQualityStandard = 0 }

    public enum XlFixedFormatType { xlTypePDF = 0 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }
}
