// Stand-in for Aspose.Cells (Style, Font, Border, StyleFlag and their enums): plain settings that
// Workbook.Save hands on to NPOI or iTextSharp.
using System.Collections.Generic;
using System.Drawing;

namespace Aspose.Cells
{
    /// <summary>
    /// Aspose's TextAlignmentType also has Left, Right, Justify and more; only General and Center
    /// exist here.
    /// </summary>
    public enum TextAlignmentType { General, Center }

    public enum BackgroundType { None, Solid }

    public enum BorderType { TopBorder, BottomBorder, LeftBorder, RightBorder, Vertical, Horizontal }

    /// <summary>
    /// Only no line and thin lines exist here; Aspose also has medium, thick, dashed and double
    /// lines.
    /// </summary>
    public enum CellBorderType { None, Thin }

    public class Font
    {
        public bool IsBold { get; set; }
        public double Size { get; set; } = 11;
        public string Name { get; set; } = "Calibri";
        public Color Color { get; set; } = Color.Black;

        internal Font Copy() { return (Font)MemberwiseClone(); }
    }

    public class Border
    {
        public CellBorderType LineStyle { get; set; }
    }

    public class Style
    {
        public TextAlignmentType HorizontalAlignment { get; set; }
        public Font Font { get; private set; } = new Font();
        public Color ForegroundColor { get; set; } = Color.White;
        public BackgroundType Pattern { get; set; }
        public Dictionary<BorderType, Border> Borders { get; private set; } = new Dictionary<BorderType, Border>();
        public bool IsLocked { get; set; } = true;

        public Style()
        {
            foreach (BorderType t in System.Enum.GetValues(typeof(BorderType)))
                Borders[t] = new Border();
        }

        internal Style Copy()
        {
            Style s = (Style)MemberwiseClone();
            s.Font = Font.Copy();
            s.Borders = new Dictionary<BorderType, Border>();
            foreach (var b in Borders)
                s.Borders[b.Key] = new Border { LineStyle = b.Value.LineStyle };
            return s;
        }

        /// <summary>Whether a side of a cell has a line: its own border or, inside a range, the inner one.</summary>
        internal bool Line(BorderType side, BorderType inner)
        {
            return Borders[side].LineStyle != CellBorderType.None || Borders[inner].LineStyle != CellBorderType.None;
        }
    }

    public class StyleFlag
    {
        public bool All { get; set; }
        public bool Borders { get; set; }
        public bool FontName { get; set; }
    }
}
