using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using Multilingual;

namespace Examples
{
    /// <summary>
    /// A form of DotNetBar controls (the stand-in in stubs/DotNetBar) that Multilingual_DotNetBar2
    /// translates; its keys start with Demo.RibbonForm1.
    /// </summary>
    public class DotNetBarForm : RibbonForm, IMultilingualForm
    {
        public RibbonControl ribbonControl1 = new RibbonControl { Name = "ribbonControl1", TitleText = "Ribbon title", Dock = DockStyle.Top };
        public RibbonTabItem ribbonTabItem1 = new RibbonTabItem { Name = "ribbonTabItem1", Text = "Home", Tooltip = "Home tab" };
        public RibbonPanel ribbonPanel1 = new RibbonPanel { Name = "ribbonPanel1" };
        public RibbonBar ribbonBar1 = new RibbonBar { Name = "ribbonBar1", Text = "Clipboard" };
        public ButtonItem pasteItem = new ButtonItem { Name = "pasteItem", Text = "Paste" };
        public ButtonItem copyItem = new ButtonItem { Name = "copyItem", Text = "Copy" };
        public Bar bar1 = new Bar { Name = "bar1", Text = "Tools" };
        public ButtonItem runItem = new ButtonItem { Name = "runItem", Text = "Run", Tooltip = "Run it" };
        public LabelItem statusItem = new LabelItem { Name = "statusItem", Text = "Ready" };
        public ButtonX buttonX1 = new ButtonX { Name = "buttonX1", Text = "Send", Tooltip = "Send now" };
        public LabelX labelX1 = new LabelX { Name = "labelX1", Text = "Subject" };
        public TextBoxX textBoxX1 = new TextBoxX { Name = "textBoxX1", Text = "Hello" };
        public SuperTabControl superTabControl1 = new SuperTabControl { Name = "superTabControl1" };
        public SuperTabItem inboxTab = new SuperTabItem { Name = "inboxTab", Text = "Inbox" };
        public SuperTabItem sentTab = new SuperTabItem { Name = "sentTab", Text = "Sent" };
        public AdvTree advTree1 = new AdvTree { Name = "advTree1" };
        public Node fruitNode = new Node { Name = "fruitNode", Text = "Fruit" };
        public Node appleNode = new Node { Name = "appleNode", Text = "Apple", Tooltip = "A fruit" };
        public SuperGridControl superGridControl1 = new SuperGridControl { Name = "superGridControl1" };
        public SideNav sideNav1 = new SideNav { Name = "sideNav1" };
        public SideNavItem mailItem = new SideNavItem { Name = "mailItem", Text = "Mail", Panel = new SideNavPanel { Name = "mailPanel" } };
        public MetroShell metroShell1 = new MetroShell { Name = "metroShell1", TitleText = "Metro title" };
        public MetroTabItem metroTab = new MetroTabItem { Name = "metroTab", Text = "Start", Panel = new MetroTabPanel { Name = "metroPanel" } };

        public DotNetBarForm()
        {
            Name = "RibbonForm1";
            Text = "DotNetBar demo";
            ClientSize = new Size(600, 400);
            ribbonControl1.SystemText.QatCustomizeText = "Customize...";
            ribbonBar1.Items.AddRange(new BaseItem[] { pasteItem, copyItem });
            ribbonPanel1.Controls.Add(ribbonBar1);
            ribbonTabItem1.Panel = ribbonPanel1;
            ribbonControl1.RibbonStrip.Items.Add(ribbonTabItem1);
            bar1.Items.AddRange(new BaseItem[] { runItem, statusItem });
            superTabControl1.Tabs.AddRange(new[] { inboxTab, sentTab });
            advTree1.Columns.Add(new DevComponents.AdvTree.ColumnHeader { Name = "nameColumn", Text = "Name" });
            fruitNode.Nodes.Add(appleNode);
            advTree1.Nodes.Add(fruitNode);
            superGridControl1.PrimaryGrid.Columns.Add(new GridColumn { Name = "noteColumn", HeaderText = "Note" });
            superGridControl1.PrimaryGrid.Rows.Add(new GridRow("Hello"));
            sideNav1.Items.Add(mailItem);
            metroShell1.SystemText.QatAddItemText = "Add to toolbar";
            metroShell1.MetroTabStrip.Items.Add(metroTab);
            Controls.AddRange(new Control[] { ribbonControl1, bar1, buttonX1, labelX1, textBoxX1, superTabControl1, advTree1, superGridControl1, sideNav1, metroShell1 });
        }

        public object[] MultilingualControls()
        {
            return new object[] { this };
        }
    }
}
