// Stand-in for DevComponents DotNetBar, a commercial control library that no registry here serves.
// It holds only the types that Multilingual_DotNetBar2 registers and the members its adapters call:
// properties hold what is set, collections hold what the form puts in them. Controls derive from
// the Windows Forms class that fits; items are plain components. Nothing is drawn and nothing
// behaves beyond holding its values.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item that is not a control: a name, a text, a tooltip and sub-items.</summary>
    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
    }

    /// <summary>The texts of the ribbon's and Metro shell's built-in parts.</summary>
    public class SystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>A strip of items inside a ribbon or Metro shell.</summary>
    public class ItemStrip
    {
        public List<BaseItem> Items { get; } = new List<BaseItem>();
    }

    public class ButtonItem : BaseItem { }
    public class CheckBoxItem : BaseItem { }
    public class CircularProgressItem : BaseItem { }
    public class ColorPickerDropDown : BaseItem { }
    public class LabelItem : BaseItem { }
    public class MicroChartItem : BaseItem { }
    public class ProgressBarItem : BaseItem { }
    public class RatingItem : BaseItem { }
    public class SliderItem : BaseItem { }
    public class TextBoxItem : BaseItem { }
    public class TabItem : BaseItem { }
    public class SuperTabItem : BaseItem { }
    public class SideBarPanelItem : BaseItem { }
    public class ControlContainerItem : BaseItem { }
    public class ComboBoxItem : BaseItem { public List<object> Items { get; } = new List<object>(); }
    public class SwitchButtonItem : BaseItem { public string OnText { get; set; } public string OffText { get; set; } }
    public class ItemContainer : BaseItem { public string TitleText { get; set; } }
    public class RibbonTabItem : BaseItem { public RibbonPanel Panel { get; set; } }
    public class RibbonTabItemGroup : BaseItem { public string GroupTitle { get; set; } }
    public class DockContainerItem : BaseItem { public Control Control { get; set; } }

    public class AdvPropertyGrid : Control { }
    public class Bar : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
    public class ContextMenuBar : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
    public class ItemPanel : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
    public class RibbonBar : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
    public class ButtonX : Button
    {
        public string Tooltip { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
    }
    public class LabelX : Label { }
    public class PanelEx : Panel { }
    public class ExpandablePanel : Panel { public string TitleText { get; set; } }
    public class RibbonPanel : Panel { }
    public class RibbonBarMergeContainer : Panel { }
    public class TabControlPanel : Panel { }
    public class SuperTabControlPanel : Panel { }
    public class PanelDockContainer : Panel { }
    public class DockSite : Control { }
    public class MicroChart : Control { }
    public class SideBar : Control { public List<SideBarPanelItem> Panels { get; } = new List<SideBarPanelItem>(); }
    public class TabStrip : Control { public List<TabItem> Tabs { get; } = new List<TabItem>(); }
    public class TabControl : Control
    {
        public List<TabItem> Tabs { get; } = new List<TabItem>();
        public Font SelectedTabFont { get; set; }
    }
    public class SuperTabStrip : Control
    {
        public List<SuperTabItem> Tabs { get; } = new List<SuperTabItem>();
        public Font TabFont { get; set; }
    }
    public class SuperTabControl : Control
    {
        public List<SuperTabItem> Tabs { get; } = new List<SuperTabItem>();
        public Font TabFont { get; set; }
        public Font SelectedTabFont { get; set; }
    }
    public class RibbonControl : Control
    {
        public string TitleText { get; set; }
        public Font CaptionFont { get; set; }
        public Font DefaultGroupFont { get; set; }
        public Font KeyTipsFont { get; set; }
        public Font RibbonStripFont { get; set; }
        public SystemText SystemText { get; } = new SystemText();
        public List<BaseItem> QuickToolbarItems { get; } = new List<BaseItem>();
        public ItemStrip RibbonStrip { get; } = new ItemStrip();
        public List<RibbonTabItemGroup> TabGroups { get; } = new List<RibbonTabItemGroup>();
    }
    public class RibbonForm : Form { }
    public class Office2007RibbonForm : Form { }
    public class OfficeForm : Form { public string TitleText { get; set; } }
    public class Office2007Form : Form { public string TitleText { get; set; } }
    public class DotNetBarManager : Component
    {
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite FillDockSite { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox { }
    public class ComboBoxEx : ComboBox { }
    public class TextBoxX : TextBox { }
    public class RichTextBoxEx : RichTextBox { }
    public class ReflectionLabel : Label { }
    public class GroupPanel : Panel { }
    public class SlidePanel : Panel { }
    public class PageSliderPage : Panel { }
    public class SideNavPanel : Panel { }
    public class ComboTree : Control
    {
        public List<AdvTree.Node> Nodes { get; } = new List<AdvTree.Node>();
        public List<AdvTree.ColumnHeader> Columns { get; } = new List<AdvTree.ColumnHeader>();
    }
    public class WarningBox : Control { public string OptionsText { get; set; } }
    public class SwitchButton : Control { public string OnText { get; set; } public string OffText { get; set; } }
    public class Slider : Control { }
    public class RatingStar : Control { }
    public class ProgressBarX : Control { }
    public class PageSlider : Control { }
    public class PageNavigator : Control
    {
        public string NextPageTooltip { get; set; }
        public string PreviousPageTooltip { get; set; }
        public string TodayTooltip { get; set; }
    }
    public class SideNav : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
    public class SideNavItem : BaseItem { public SideNavPanel Panel { get; set; } }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroAppForm : Form { }
    public class MetroForm : Form { public string TitleText { get; set; } }
    public class MetroTabPanel : Panel { }
    public class MetroTabItem : BaseItem { public MetroTabPanel Panel { get; set; } }
    public class MetroTileItem : BaseItem
    {
        public string TitleText { get; set; }
        public Font TitleTextFont { get; set; }
        public List<object> Frames { get; } = new List<object>();
    }
    public class MetroShell : Control
    {
        public string TitleText { get; set; }
        public string SettingsButtonText { get; set; }
        public string HelpButtonText { get; set; }
        public Font CaptionFont { get; set; }
        public Font KeyTipsFont { get; set; }
        public Font TabStripFont { get; set; }
        public SystemText SystemText { get; } = new SystemText();
        public List<BaseItem> QuickToolbarItems { get; } = new List<BaseItem>();
        public ItemStrip MetroTabStrip { get; } = new ItemStrip();
    }
    public class MetroToolbar : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
    public class MetroTilePanel : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
    public class MetroStatusBar : Control { public List<BaseItem> Items { get; } = new List<BaseItem>(); }
}

namespace DevComponents.DotNetBar.Ribbon
{
    public class RibbonClientPanel : Panel { }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public class SuperGridControl : Control { public GridPanel PrimaryGrid { get; } = new GridPanel(); }
    public class GridPanel
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridRowCollection Rows { get; } = new GridRowCollection();
    }
    public class GridColumn
    {
        public string Name { get; set; }
        public string HeaderText { get; set; }
        public string ToolTip { get; set; }
    }
    /// <summary>Rows know their place in the grid, cells theirs in the row.</summary>
    public class GridRowCollection : Collection<GridRow>
    {
        protected override void InsertItem(int index, GridRow item) { item.Owner = this; base.InsertItem(index, item); }
    }
    public class GridCellCollection : Collection<GridCell>
    {
        protected override void InsertItem(int index, GridCell item) { item.Owner = this; base.InsertItem(index, item); }
    }
    public class GridRow
    {
        internal GridRowCollection Owner;
        public GridRow(params object[] values)
        {
            foreach (object value in values)
                Cells.Add(new GridCell { Value = value });
        }
        public GridCellCollection Cells { get; } = new GridCellCollection();
        public int Index => Owner == null ? -1 : Owner.IndexOf(this);
    }
    public class GridCell
    {
        internal GridCellCollection Owner;
        public object Value { get; set; }
        public int ColumnIndex => Owner == null ? -1 : Owner.IndexOf(this);
    }
}

namespace DevComponents.AdvTree
{
    public class ElementStyle { public Font Font { get; set; } }
    public class AdvTree : Control
    {
        public List<Node> Nodes { get; } = new List<Node>();
        public List<ColumnHeader> Columns { get; } = new List<ColumnHeader>();
        public ElementStyle NodeStyle { get; } = new ElementStyle();
    }
    public class Node : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public List<Node> Nodes { get; } = new List<Node>();
    }
    public class ColumnHeader : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class TimeSelector : Control { }
    public class MonthCalendarAdv : Control { }
}
