// Stand-in for DevExpress (namespace DevExpress.XtraEditors): the editors the forms use, each
// built on the matching WinForms control, which does the real work.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get; }

        /// <summary>
        /// Always the text as a string here, so a number assigned reads back as a string;
        /// DevExpress's EditValue keeps the object assigned.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        // The edit value is the text, so it changes whenever the text does.
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }

        // As in DevExpress, an index outside the items selects nothing rather than throwing.
        public new int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1; }
        }

        // Set while the items bring back the edit value, which is no change.
        internal bool Silent;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!Silent) base.OnSelectedIndexChanged(e);
        }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>
        /// As with TextEdit, this reads back only as the text string, not as the object DevExpress
        /// would keep.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    // Like DevExpress's own, a LabelControl is no WinForms Label (the forms' language walks tell the
    // two apart): a Control that draws its text and sizes itself to it.
    public class LabelControl : Control
    {
        private LabelAutoSizeMode autoSizeMode;
        private System.Drawing.ContentAlignment textAlign = System.Drawing.ContentAlignment.TopLeft;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; FitText(); }
        }

        public System.Drawing.ContentAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; Invalidate(); }
        }

        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            return TextRenderer.MeasureText(Text ?? "", Font) + Padding.Size;
        }

        private void FitText()
        {
            if (AutoSize && Dock == DockStyle.None) Size = GetPreferredSize(System.Drawing.Size.Empty);
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            string align = textAlign.ToString();
            if (align.StartsWith("Middle")) flags |= TextFormatFlags.VerticalCenter;
            else if (align.StartsWith("Bottom")) flags |= TextFormatFlags.Bottom;
            if (align.EndsWith("Center")) flags |= TextFormatFlags.HorizontalCenter;
            else if (align.EndsWith("Right")) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
