// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar): a bar of items,
// shown on a WinForms ToolStrip that fills it.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition { Tile }

    public enum eDotNetBarStyle { StyleManagerControlled }

    public class Bar : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private bool initializing;

        public Bar()
        {
            Items = new SubItemsCollection(ShowItems);
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; }

        public bool AntiAlias { get; set; }

        public eBackgroundImagePosition BackgroundImagePosition { get; set; }

        public int ItemSpacing { get; set; }

        public bool Stretch { get; set; }

        public eDotNetBarStyle Style { get; set; }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            strip.Font = Font;
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            ShowItems();
        }

        // Rebuilds the ToolStrip from the items; called whenever an item or a list changes.
        private void ShowItems()
        {
            if (initializing) return;
            strip.Items.Clear();
            foreach (BaseItem item in Items) item.AddViews(strip.Items);
        }
    }
}
