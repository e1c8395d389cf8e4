// Stand-in for DevExpress (namespace DevExpress.Utils): the appearance settings and enums the
// forms use. An appearance bound to a control passes its font and colours on to that control;
// the text options are only stored.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None }

    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;
        private Color foreColor;
        private Color backColor;

        public AppearanceObject() { }

        public AppearanceObject(Control owner) { this.owner = owner; }

        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null) owner.ForeColor = value; }
        }

        // Text boxes refuse a transparent back colour, so only opaque colours reach the control.
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; if (owner != null && value.A == 255) owner.BackColor = value; }
        }

        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }
}
