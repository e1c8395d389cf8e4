/*
 * Holds everything one PDF export needs: a cover flag and page count, cover-letter fields, a
 * capacity block with input and output key/value pairs, a technical-data list, and the page header
 * and footer texts. Every member starts non-null, so callers can fill the dictionaries and strings
 * without creating them first.
 */
using System.Collections.Generic;

namespace SyneMex.Models
{
    /// <summary>
    /// 打印内容：pdfFileWriter 读取的封面、单机、搭配数据和页眉页脚
    /// </summary>
    public class PdfPrintModel
    {
        public bool CoverFlag { get; set; }
        public int PageCount { get; set; }
        public GeneralData PrintGeneralData { get; set; } = new GeneralData();
        public CapacityData CapData { get; set; } = new CapacityData();
        public TechnicalDataList TechnicalData { get; set; } = new TechnicalDataList();
        public HeadFooter CurrentHeadFooter { get; set; } = new HeadFooter();

        public class GeneralData
        {
            public string ReturnAddress { get; set; } = "";
            public string ReceiverAddress { get; set; } = "";
            public string PrintDate { get; set; } = "";
            public string CoverLetter { get; set; } = "";
            public string ShortMark { get; set; } = "";
            public string DirectDial { get; set; } = "";
            public string SubjectName { get; set; } = "";
            public string SubjectData { get; set; } = "";
            /// <summary>要打印的页："detail1".."detail4"</summary>
            public string PrintDetail { get; set; } = "";
        }

        public class CapacityData
        {
            public string ModelName { get; set; } = "";
            /// <summary>
            /// Keys and values are both text, so numbers must be formatted before they are stored;
            /// Dictionary does not promise any enumeration order.
            /// </summary>
            public Dictionary<string, string> InputData { get; set; } = new Dictionary<string, string>();
            public Dictionary<string, string> OutputData { get; set; } = new Dictionary<string, string>();
        }

        public class TechnicalDataList
        {
            public string ModelName { get; set; } = "";
            public Dictionary<string, string> DataList { get; set; } = new Dictionary<string, string>();
        }

        public class HeadFooter
        {
            public string HeaderImageUrl { get; set; } = "";
            public string PageName { get; set; } = "";
            public string ProductName { get; set; } = "";
            public string WarnningText { get; set; } = "";
            public string ToName { get; set; } = "";
            public string FromName { get; set; } = "";
            /// <summary>
            /// Both two-slot arrays start with null elements, not empty strings, until a caller
            /// assigns them.
            /// </summary>
            public string[] ElectricMachinery { get; set; } = new string[2];
            public string[] RefrigerantName { get; set; } = new string[2];
        }
    }
}
