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

        /// <summary>
        /// DevExpress builds a RepositoryItemTextEdit without arguments. This stub needs the
        /// WinForms TextBox it drives, and ReadOnly reads and writes that control's property
        /// directly.
        /// </summary>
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

        public RepositoryItemComboBox(ComboBox owner) : base(owner)
        {
            this.owner = owner;
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>
        /// This setting is only stored and never reaches the ComboBox. In DevExpress it decides
        /// whether the user may clear the editor's value to null.
        /// </summary>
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

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// A combo's items. As in DevExpress, the edit value outlives Clear: when the same text is
    /// added back, it is the selected item again, with no change event.
    /// </summary>
    public class ComboBoxItemCollection : System.Collections.IEnumerable
    {
        private readonly ComboBox owner;
        private string kept;

        public ComboBoxItemCollection(ComboBox owner) { this.owner = owner; }

        public int Count { get { return owner.Items.Count; } }

        public object this[int index]
        {
            get { return owner.Items[index]; }
            set { owner.Items[index] = value; }
        }

        public int Add(object item)
        {
            int index = owner.Items.Add(item);
            Restore();
            return index;
        }

        public void AddRange(object[] items)
        {
            owner.Items.AddRange(items);
            Restore();
        }

        public void Remove(object item) { owner.Items.Remove(item); }

        public int IndexOf(object item) { return owner.Items.IndexOf(item); }

        public bool Contains(object item) { return owner.Items.Contains(item); }

        public void Clear()
        {
            kept = owner.SelectedIndex >= 0 ? owner.Text : null;
            owner.Items.Clear();
        }

        public System.Collections.IEnumerator GetEnumerator() { return owner.Items.GetEnumerator(); }

        private void Restore()
        {
            int index = kept == null ? -1 : owner.Items.IndexOf(kept);
            if (owner.SelectedIndex >= 0 || index < 0) return;
            ComboBoxEdit edit = owner as ComboBoxEdit;
            if (edit != null) edit.Silent = true;
            owner.SelectedIndex = index;
            if (edit != null) edit.Silent = false;
        }
    }
}
