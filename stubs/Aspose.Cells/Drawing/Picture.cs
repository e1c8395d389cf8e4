// Stand-in for Aspose.Cells.Drawing (Picture, PictureCollection): pictures of a sheet, written by
// Workbook.Save through NPOI or iTextSharp.
using System.Collections.Generic;
using System.IO;

namespace Aspose.Cells.Drawing
{
    public class Picture
    {
        /// <summary>Offsets from the top left corner of the anchor cell, in pixels.</summary>
        public int Left { get; set; }
        public int Top { get; set; }

        internal int Row, Column;
        internal byte[] Data;
    }

    public class PictureCollection : List<Picture>
    {
        public int Add(int upperLeftRow, int upperLeftColumn, string fileName)
        {
            Add(new Picture { Row = upperLeftRow, Column = upperLeftColumn, Data = File.ReadAllBytes(fileName) });
            return Count - 1;
        }
    }
}
