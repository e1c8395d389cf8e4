// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls): editor buttons and the
// enums of the editors' settings.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Flat }

    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { Standard, DisableTextEditor }

    // A combo box draws its own drop-down button; the buttons are only kept.
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}
