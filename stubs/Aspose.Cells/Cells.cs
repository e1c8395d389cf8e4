// Stand-in for Aspose.Cells (Cells, Cell, Range): the cells of a sheet kept in memory until
// Workbook.Save writes them through NPOI or iTextSharp.
using System.Collections.Generic;

namespace Aspose.Cells
{
    public class Cell
    {
        internal string Value;
        internal Style Style;

        public void PutValue(string value)
        {
            Value = value;
        }

        public void SetStyle(Style style)
        {
            Style = style.Copy();
        }
    }

    public class Cells
    {
        internal readonly SortedDictionary<long, Cell> Items = new SortedDictionary<long, Cell>();
        internal readonly List<int[]> Merges = new List<int[]>();
        internal readonly Dictionary<int, int> ColumnWidths = new Dictionary<int, int>();
        internal readonly Dictionary<int, int> RowHeights = new Dictionary<int, int>();

        public Cell this[int row, int column]
        {
            get
            {
                long key = (long)row << 16 | (uint)column;
                Cell cell;
                if (!Items.TryGetValue(key, out cell))
                    Items[key] = cell = new Cell();
                return cell;
            }
        }

        /// <summary>A cell by its A1-style name.</summary>
        public Cell this[string name]
        {
            get
            {
                int i = 0, column = 0;
                while (char.IsLetter(name[i]))
                    column = column * 26 + char.ToUpperInvariant(name[i++]) - 'A' + 1;
                return this[int.Parse(name.Substring(i)) - 1, column - 1];
            }
        }

        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            Merges.Add(new[] { firstRow, firstColumn, totalRows, totalColumns });
        }

        public void SetColumnWidthPixel(int column, int pixels)
        {
            ColumnWidths[column] = pixels;
        }

        public void SetRowHeightPixel(int row, int pixels)
        {
            RowHeights[row] = pixels;
        }

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range { cells = this, row = firstRow, column = firstColumn, rows = totalRows, columns = totalColumns };
        }

        internal static int Row(long key) { return (int)(key >> 16); }

        internal static int Column(long key) { return (int)(key & 0xFFFF); }
    }

    public class Range
    {
        internal Cells cells;
        internal int row, column, rows, columns;

        /// <summary>Lays the style's flagged parts over every cell of the range.</summary>
        public void ApplyStyle(Style style, StyleFlag flag)
        {
            for (int r = row; r < row + rows; r++)
                for (int c = column; c < column + columns; c++)
                {
                    Cell cell = cells[r, c];
                    // With All off, this stub lays over only border line styles and the font name,
                    // and its StyleFlag offers nothing else; Aspose's StyleFlag also selects
                    // alignment, shading, font size and colour, number format and more.
                    if (flag.All)
                    {
                        cell.Style = style.Copy();
                        continue;
                    }
                    if (cell.Style == null)
                        cell.Style = new Style();
                    if (flag.Borders)
                        foreach (var b in style.Borders)
                            cell.Style.Borders[b.Key].LineStyle = b.Value.LineStyle;
                    if (flag.FontName)
                        cell.Style.Font.Name = style.Font.Name;
                }
        }
    }
}
