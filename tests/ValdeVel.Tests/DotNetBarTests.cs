using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace ValdeVel.Tests
{
    public class DotNetBarTests
    {
        private static ToolStrip Strip(Control owner) => owner.Controls.OfType<ToolStrip>().Single();

        // Wired the way designer code wires a DotNetBar tab control.
        private static DevComponents.DotNetBar.TabControl Tabs(params string[] names)
        {
            var tabControl = new DevComponents.DotNetBar.TabControl();
            foreach (string name in names)
            {
                var panel = new TabControlPanel { Name = "panel" + name };
                var tabItem = new TabItem { Name = name, Text = name };
                tabControl.Controls.Add(panel);
                tabControl.Tabs.Add(tabItem);
                tabItem.AttachedControl = panel;
                panel.TabItem = tabItem;
            }
            return tabControl;
        }

        [Fact]
        public void ClickingATabSelectsItAndShowsOnlyItsPanel()
        {
            var tabControl = Tabs("a", "b", "c");
            TabStripTabChangedEventArgs changed = null;
            tabControl.SelectedTabChanged += (s, e) => changed = e;
            Assert.Equal(0, tabControl.SelectedTabIndex);

            Strip(tabControl).Items.Cast<ToolStripItem>().Single(i => i.Text == "b").PerformClick();

            Assert.Equal(1, tabControl.SelectedTabIndex);
            Assert.Same(tabControl.Tabs[0], changed.OldTab);
            Assert.Same(tabControl.Tabs[1], changed.NewTab);
            Assert.Equal(new[] { false, true, false }, tabControl.Tabs.Select(t => t.AttachedControl.Visible));
        }

        [Fact]
        public void HidingTheSelectedTabDropsItsButtonAndSelectsTheFirstVisibleTab()
        {
            var tabControl = Tabs("a", "b", "c");
            int changes = 0;
            tabControl.SelectedTabChanged += (s, e) => changes++;

            tabControl.Tabs[0].Visible = false;

            Assert.Equal(new[] { "b", "c" }, Strip(tabControl).Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(1, tabControl.SelectedTabIndex);
            Assert.Equal(1, changes);
            Assert.False(tabControl.Tabs[0].AttachedControl.Visible);
            Assert.True(tabControl.Tabs[1].AttachedControl.Visible);
        }

        [Fact]
        public void BarShowsItsItemsAndRaisesClicksOfButtonsAndSubItems()
        {
            var bar = new Bar();
            var label = new ItemContainer();
            label.SubItems.AddRange(new BaseItem[] { new LabelItem { Text = " " } });
            var all = new ButtonItem { Text = "All" };
            ((System.ComponentModel.ISupportInitialize)bar).BeginInit();
            bar.Items.AddRange(new BaseItem[] { label, all });
            ((System.ComponentModel.ISupportInitialize)bar).EndInit();

            object clicked = null;
            var button = new ButtonItem { Text = "SP-10" };
            button.Click += (s, e) => clicked = s;
            var sub = new ButtonItem { Text = "SP-10" };
            sub.Click += (s, e) => clicked = s;
            bar.Items.Add(button);
            all.SubItems.Add(sub);

            ToolStrip strip = Strip(bar);
            Assert.Equal(new[] { " ", "All", "SP-10" }, strip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            strip.Items[2].PerformClick();
            Assert.Same(button, clicked);
            ((ToolStripMenuItem)strip.Items[1]).DropDownItems[0].PerformClick();
            Assert.Same(sub, clicked);

            all.SubItems.Clear();
            bar.Items.RemoveAt(2);
            Assert.Equal(2, strip.Items.Count);
            Assert.Empty(((ToolStripMenuItem)strip.Items[1]).DropDownItems);
        }
    }
}
