// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Repository): the Properties objects
// of the editors. Each passes its settings on to the WinForms control of its editor.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() : this(null) { }

        protected RepositoryItem(Control owner) { Appearance = new AppearanceObject(owner); }

        public AppearanceObject Appearance { get; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;
        private BorderStyles borderStyle;

        public RepositoryItemTextEdit(TextBox owner) : base(owner) { this.owner = owner; }

        public bool ReadOnly
        {
            get { return owner.ReadOnly; }
            set { owner.ReadOnly = value; }
        }

        public BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    // Wraps a grid cell's text; the stand-in grid only keeps it.
    public class RepositoryItemMemoEdit : RepositoryItem { }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox owner;
        private TextEditStyles textEditStyle;

        public RepositoryItemComboBox(ComboBox owner) : base(owner) { this.owner = owner; }

        public ComboBox.ObjectCollection Items
        {
            get { return owner.Items; }
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public DefaultBoolean AllowNullInput { get; set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                // The edit value may be set before the style; a drop-down list keeps it by
                // selecting the item of that text.
                string text = owner.Text;
                textEditStyle = value;
                owner.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                owner.Text = text;
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox owner;

        public RepositoryItemCheckEdit(CheckBox owner) : base(owner) { this.owner = owner; }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }
}
