// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar): the items a Bar
// holds. Each item shows itself as a WinForms ToolStrip item, which does the real work.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Flat, OrangeWithBackground }

    public enum eCornerType { Square }

    public class BaseItem : Component
    {
        private string text;
        private bool visible = true;

        public BaseItem() { SubItems = new SubItemsCollection(OnChanged); }

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public SubItemsCollection SubItems { get; }

        public event EventHandler Click;

        // Set by the collection that holds this item: tells the Bar to show the change.
        internal Action Changed;

        protected void OnChanged() { Changed?.Invoke(); }

        protected void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }

        // Adds what shows this item (a label by default) to a ToolStrip's items.
        internal virtual void AddViews(ToolStripItemCollection views)
        {
            if (Visible) views.Add(new ToolStripLabel(Text));
        }
    }

    public class LabelItem : BaseItem { }

    public class ButtonItem : BaseItem
    {
        private eButtonColor colorTable;

        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set { colorTable = value; OnChanged(); }
        }

        // A menu item: clicked it raises Click, and its sub items drop down under it.
        internal override void AddViews(ToolStripItemCollection views)
        {
            if (!Visible) return;
            ToolStripMenuItem view = new ToolStripMenuItem(Text);
            if (ColorTable == eButtonColor.OrangeWithBackground) view.BackColor = Color.Orange;
            view.Click += delegate { RaiseClick(); };
            foreach (BaseItem item in SubItems) item.AddViews(view.DropDownItems);
            views.Add(view);
        }
    }

    // Lays its sub items out in line with the items around it.
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        internal override void AddViews(ToolStripItemCollection views)
        {
            if (Visible) foreach (BaseItem item in SubItems) item.AddViews(views);
        }
    }

    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action changed;

        internal SubItemsCollection(Action changed) { this.changed = changed; }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            item.Changed = changed;
            changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            item.Changed = changed;
            changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }
}
