// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar): a tab control whose
// tabs are buttons on a WinForms ToolStrip; the selected tab's panel fills the rest.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : Control
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private TabItem selected;
        private Font selectedTabFont;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            Controls.Add(strip);
        }

        public TabsCollection Tabs { get; }

        public Font SelectedTabFont
        {
            get { return selectedTabFont; }
            set { selectedTabFont = value; ShowTabs(); }
        }

        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(selected); }
            set { SelectTab(Tabs[value]); }
        }

        public event EventHandler<TabStripTabChangedEventArgs> SelectedTabChanged;

        // A panel fills the space below the tabs: in front of the strip, so it docks after it.
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabControlPanel)
            {
                e.Control.Dock = DockStyle.Fill;
                e.Control.BringToFront();
                ShowTabs();
            }
        }

        private void SelectTab(TabItem tab)
        {
            if (tab == selected) return;
            TabItem old = selected;
            selected = tab;
            ShowTabs();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, tab));
        }

        // Shows a button for each visible tab and only the selected tab's panel. When the
        // selected tab is hidden or removed, the first visible tab is selected instead.
        internal void ShowTabs()
        {
            if (selected == null || !selected.Visible || !Tabs.Contains(selected))
            {
                TabItem first = null;
                foreach (TabItem tab in Tabs)
                    if (tab.Visible) { first = tab; break; }
                if (first != selected)
                {
                    SelectTab(first);
                    return;
                }
            }
            strip.Items.Clear();
            foreach (TabItem tab in Tabs)
            {
                if (tab.AttachedControl != null) tab.AttachedControl.Visible = tab == selected;
                if (!tab.Visible) continue;
                ToolStripButton button = new ToolStripButton(tab.Text) { Checked = tab == selected };
                if (tab == selected && SelectedTabFont != null) button.Font = SelectedTabFont;
                button.Click += delegate { SelectTab(tab); };
                strip.Items.Add(button);
            }
        }
    }

    public class TabControlPanel : Panel
    {
        public TabItem TabItem { get; set; }
    }

    public class TabItem : Component
    {
        private string text;
        private bool visible = true;
        private Control attachedControl;

        // The TabControl whose Tabs hold this tab.
        internal TabControl Owner;

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.ShowTabs(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner?.ShowTabs(); }
        }

        // The panel shown while this tab is selected.
        public Control AttachedControl
        {
            get { return attachedControl; }
            set { attachedControl = value; Owner?.ShowTabs(); }
        }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.ShowTabs();
        }

        protected override void SetItem(int index, TabItem item)
        {
            base.SetItem(index, item);
            item.Owner = owner;
            owner.ShowTabs();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.ShowTabs();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.ShowTabs();
        }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public TabItem OldTab { get; }

        public TabItem NewTab { get; }
    }
}
