// Compile-level stand-in for Microsoft.Office.Interop.Word, the interop assembly of the Word host
// program, which is not served here. It declares only the types, members and enum values the
// code names; there is no Word behind them. Activation (by CLSID or "new Application()") reaches
// the inert object of the ole32 stand-in (stubs/native/ole32.c), so a cast to these interfaces
// throws InvalidCastException, as the code's error paths expect of a missing host.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Documents Documents { get; }
        Selection Selection { get; }
        bool Visible { get; set; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    /// <summary>
    /// Empty here, unlike the interop assembly's ApplicationClass, which implements Application;
    /// "new Application()" still compiles, through CoClass, to creating this class and casting it
    /// to Application.
    /// </summary>
    [ComImport, Guid("000209FF-0000-0000-C000-000000000046")]
    public class ApplicationClass
    {
    }

    // A COM interface, so that callers may leave out "ref" as UserMain.Outputs.cs does.
    [ComImport, Guid("0002096C-0000-0000-C000-000000000046")]
    public interface Documents
    {
        Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible);
        Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform);
    }

    /// <summary>
    /// Not a COM interface here, unlike the interop assembly's Document, and none of its parameters
    /// is optional, so calls to its methods must pass every argument with ref.
    /// </summary>
    public interface Document
    {
        Paragraphs Paragraphs { get; }
        Tables Tables { get; }
        InlineShapes InlineShapes { get; }
        Window ActiveWindow { get; }
        int ComputeStatistics(WdStatistic Statistic, ref object IncludeFootnotesAndEndnotes);
        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr);
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions,
            ref object LineEnding, ref object AddBiDiMarks);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Paragraphs
    {
        Paragraph this[int Index] { get; }
        Paragraph Last { get; }
    }

    public interface Paragraph
    {
        Range Range { get; }
    }

    public interface Range
    {
        string Text { get; set; }
        Font Font { get; }
        ParagraphFormat ParagraphFormat { get; }
    }

    public interface Font
    {
        string Name { get; set; }
        float Size { get; set; }
        int Bold { get; set; }
        WdColorIndex ColorIndex { get; set; }
    }

    public interface ParagraphFormat
    {
        WdParagraphAlignment Alignment { get; set; }
    }

    public interface Selection
    {
        Range Range { get; }
        ParagraphFormat ParagraphFormat { get; }
    }

    public interface InlineShapes
    {
        void AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range);
    }

    public interface Tables
    {
        Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior);
    }

    public interface Table
    {
        Cell Cell(int Row, int Column);
    }

    public interface Cell
    {
        Range Range { get; }
    }

    public interface Window
    {
        Pane ActivePane { get; }
        View View { get; }
    }

    public interface Pane
    {
        View View { get; }
    }

    public interface View
    {
        WdViewType Type { get; set; }
        WdSpecialPane SplitSpecial { get; }
    }

    public enum WdColorIndex { wdAuto = 0 }

    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks = 0 }

    public enum WdExportFormat { wdExportFormatPDF = 17 }

    public enum WdExportItem { wdExportDocumentContent = 0 }

    public enum WdExportOptimizeFor { wdExportOptimizeForPrint = 0 }

    public enum WdExportRange { wdExportAllDocument = 0, wdExportFromTo = 3 }

    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1 }

    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

    public enum WdSpecialPane { wdPaneNone = 0 }

    public enum WdStatistic { wdStatisticPages = 2 }

    public enum WdViewType { wdPrintView = 3 }
}
