/*
 * Connects the DotNetBar adapter classes to the multilingual manager. Register passes each
 * DevComponents control, item, column, row or cell type to MultilingualManager.RegisterControl,
 * together with a new adapter for that type. Each adapter exposes Name, LanguageItems, Change and
 * Controls through IMultilingualControl. Objects returned by an adapter's Controls, such as bar
 * items, sub-items, tree nodes and columns, are themselves of types that appear further down this
 * list. The class keeps no fields, and nothing is registered until Register is called.
 */
namespace Multilingual_DotNetBar2
{
    public static class MultilingualDotNetBar2
    {
        /// <summary>
        /// Every line creates its own adapter instance, so no two types share one. The AdvTree,
        /// Bar, button and check-box adapters hold no fields, so a single instance can serve every
        /// control of its type. Calling Register a second time passes every pair to RegisterControl
        /// again; what happens to the duplicates is decided inside RegisterControl.
        /// </summary>
        public static void Register()
        {
// Each type is paired with the adapter that casts to it. For example, MultilingualAdvPropertyGrid
// casts its argument straight to AdvPropertyGrid, so pairing a type with the wrong adapter would
// make that cast throw InvalidCastException.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.AdvPropertyGrid), new Multilingual_DotNetBar2.DotNetBar.MultilingualAdvPropertyGrid());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.AdvTree.AdvTree), new Multilingual_DotNetBar2.DotNetBar.MultilingualAdvTree());
// Node and ColumnHeader are registered beside AdvTree because MultilingualAdvTree.Controls returns
// the tree's Nodes and Columns entries as child objects. These lines give those children adapters
// of their own.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.AdvTree.Node), new Multilingual_DotNetBar2.DotNetBar.MultilingualNode());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.AdvTree.ColumnHeader), new Multilingual_DotNetBar2.DotNetBar.MultilingualColumnHeader());
// ButtonItem, CheckBoxItem and the other item types in this block are the kind of objects that
// MultilingualBar.Controls and the SubItems arrays of MultilingualButtonItem and
// MultilingualButtonX hand back. Each therefore needs its own registration.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ButtonItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualButtonItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.CheckBoxItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualCheckBoxItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.CircularProgressItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualCircularProgressItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ColorPickerDropDown), new Multilingual_DotNetBar2.DotNetBar.MultilingualColorPickerDropDown());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ComboBoxItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualComboBoxItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.LabelItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualLabelItem());
// Several item types here have a control counterpart registered further down: MicroChartItem and
// MicroChart, ProgressBarItem and ProgressBarX, RatingItem and RatingStar, SliderItem and Slider,
// SwitchButtonItem and SwitchButton, TextBoxItem and TextBoxX. Each pair uses two separate
// adapters.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.MicroChartItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualMicroChartItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ProgressBarItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualProgressBarItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RatingItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualRatingItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SliderItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualSliderItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SwitchButtonItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualSwitchButtonItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.TextBoxItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualTextBoxItem());
// Bar, ButtonX and CheckBoxX use the adapters of this library. Bar contributes Font and its Items,
// ButtonX contributes Text, Tooltip, Font and SubItems, and CheckBoxX contributes Text and Font
// with no children.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Bar), new Multilingual_DotNetBar2.DotNetBar.MultilingualBar());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ButtonX), new Multilingual_DotNetBar2.DotNetBar.MultilingualButtonX());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.CheckBoxX), new Multilingual_DotNetBar2.DotNetBar.MultilingualCheckBoxX());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.ComboBoxEx), new Multilingual_DotNetBar2.DotNetBar.MultilingualComboBoxEx());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.ComboTree), new Multilingual_DotNetBar2.DotNetBar.MultilingualComboTree());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ContextMenuBar), new Multilingual_DotNetBar2.DotNetBar.MultilingualContextMenuBar());
// Containers such as ExpandablePanel, GroupPanel, ItemPanel and ItemContainer are registered
// alongside the items they hold, so both a container and its contents have an adapter.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ExpandablePanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualExpandablePanel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.GroupPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualGroupPanel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ItemPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualItemPanel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ItemContainer), new Multilingual_DotNetBar2.DotNetBar.MultilingualItemContainer());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.LabelX), new Multilingual_DotNetBar2.DotNetBar.MultilingualLabelX());
// MetroShell, MetroTabItem and MetroTabPanel come from DevComponents.DotNetBar.Metro. The shell,
// its tabs and their panels are each registered, so every level of that structure has an adapter.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroShell), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroShell());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroTabItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroTabItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroTabPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroTabPanel());
// These lines cover the ribbon from RibbonControl down to RibbonBar, RibbonPanel, RibbonTabItem
// and RibbonTabItemGroup. RibbonClientPanel and RibbonBarMergeContainer are registered further
// down.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RibbonBar), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonBar());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RibbonControl), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonControl());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RibbonPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonPanel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RibbonTabItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonTabItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RibbonTabItemGroup), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonTabItemGroup());
// Six form types follow, from MetroAppForm to Office2007Form, and each gets its own adapter. A
// form type that has no line here is not registered by this method.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroAppForm), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroAppForm());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroForm), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroForm());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RibbonForm), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonForm());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Office2007RibbonForm), new Multilingual_DotNetBar2.DotNetBar.MultilingualOffice2007RibbonForm());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.OfficeForm), new Multilingual_DotNetBar2.DotNetBar.MultilingualOfficeForm());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Office2007Form), new Multilingual_DotNetBar2.DotNetBar.MultilingualOffice2007Form());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.WarningBox), new Multilingual_DotNetBar2.DotNetBar.MultilingualWarningBox());
// TimeSelector, and MonthCalendarAdv further down, come from DevComponents.Editors.DateTimeAdv, a
// namespace separate from both DevComponents.DotNetBar and DevComponents.AdvTree.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.Editors.DateTimeAdv.TimeSelector), new Multilingual_DotNetBar2.DotNetBar.MultilingualTimeSelector());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.TextBoxX), new Multilingual_DotNetBar2.DotNetBar.MultilingualTextBoxX());
// TabStrip, TabItem, TabControlPanel and TabControl register the tab control and its parts. The
// SuperTab family below is a separate set of types with its own four adapters.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.TabStrip), new Multilingual_DotNetBar2.DotNetBar.MultilingualTabStrip());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.TabItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualTabItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.TabControlPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualTabControlPanel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.TabControl), new Multilingual_DotNetBar2.DotNetBar.MultilingualTabControl());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.SwitchButton), new Multilingual_DotNetBar2.DotNetBar.MultilingualSwitchButton());
// SuperTabStrip, SuperTabItem, SuperTabControl and SuperTabControlPanel mirror the tab block
// above, registering the strip, its items, the control and its panels one by one.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperTabStrip), new Multilingual_DotNetBar2.DotNetBar.MultilingualSuperTabStrip());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperTabItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualSuperTabItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperTabControl), new Multilingual_DotNetBar2.DotNetBar.MultilingualSuperTabControl());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperTabControlPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualSuperTabControlPanel());
// Slider and SlidePanel come from DevComponents.DotNetBar.Controls. This Slider is distinct from
// the SliderItem registered among the items above.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.Slider), new Multilingual_DotNetBar2.DotNetBar.MultilingualSlider());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.SlidePanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualSlidePanel());
// SideBarPanelItem and SideBar form one family. SideNav, SideNavItem and SideNavPanel at the end
// of the list are a different set of types.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SideBarPanelItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualSideBarPanelItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SideBar), new Multilingual_DotNetBar2.DotNetBar.MultilingualSideBar());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.RichTextBoxEx), new Multilingual_DotNetBar2.DotNetBar.MultilingualRichTextBoxEx());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Ribbon.RibbonClientPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonClientPanel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.RibbonBarMergeContainer), new Multilingual_DotNetBar2.DotNetBar.MultilingualRibbonBarMergeContainer());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.ReflectionLabel), new Multilingual_DotNetBar2.DotNetBar.MultilingualReflectionLabel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.RatingStar), new Multilingual_DotNetBar2.DotNetBar.MultilingualRatingStar());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.ProgressBarX), new Multilingual_DotNetBar2.DotNetBar.MultilingualProgressBarX());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.PanelEx), new Multilingual_DotNetBar2.DotNetBar.MultilingualPanelEx());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.PageSliderPage), new Multilingual_DotNetBar2.DotNetBar.MultilingualPageSliderPage());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.PageSlider), new Multilingual_DotNetBar2.DotNetBar.MultilingualPageSlider());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.PageNavigator), new Multilingual_DotNetBar2.DotNetBar.MultilingualPageNavigator());
// MonthCalendarAdv is referenced through its full DevComponents.Editors.DateTimeAdv namespace,
// like TimeSelector above.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.Editors.DateTimeAdv.MonthCalendarAdv), new Multilingual_DotNetBar2.DotNetBar.MultilingualMonthCalendarAdv());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.MicroChart), new Multilingual_DotNetBar2.DotNetBar.MultilingualMicroChart());
// MetroToolbar, MetroTilePanel, MetroTileItem and MetroStatusBar complete the Metro types, adding
// both the tile panel and the individual tiles inside it.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroToolbar), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroToolbar());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroTilePanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroTilePanel());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroTileItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroTileItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Metro.MetroStatusBar), new Multilingual_DotNetBar2.DotNetBar.MultilingualMetroStatusBar());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.ControlContainerItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualControlContainerItem());
// DotNetBarManager, DockSite, PanelDockContainer and DockContainerItem cover the docking types,
// from the manager component down to the containers and items inside the dock sites.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.DotNetBarManager), new Multilingual_DotNetBar2.DotNetBar.MultilingualDotNetBarManager());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.DockSite), new Multilingual_DotNetBar2.DotNetBar.MultilingualDockSite());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.PanelDockContainer), new Multilingual_DotNetBar2.DotNetBar.MultilingualPanelDockContainer());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.DockContainerItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualDockContainerItem());
// SuperGrid types come from DevComponents.DotNetBar.SuperGrid. Registering GridColumn, GridRow and
// GridCell as well as SuperGridControl gives columns, rows and single cells adapters of their own,
// below the control level.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperGrid.SuperGridControl), new Multilingual_DotNetBar2.DotNetBar.MultilingualSuperGridControl());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperGrid.GridColumn), new Multilingual_DotNetBar2.DotNetBar.MultilingualGridColumn());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperGrid.GridRow), new Multilingual_DotNetBar2.DotNetBar.MultilingualGridRow());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.SuperGrid.GridCell), new Multilingual_DotNetBar2.DotNetBar.MultilingualGridCell());
// The SideNav family closes the list. A DevComponents type with no line in Register gets no
// adapter from this method, so supporting a new type needs an adapter class and a new line here.
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.SideNav), new Multilingual_DotNetBar2.DotNetBar.MultilingualSideNav());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.SideNavItem), new Multilingual_DotNetBar2.DotNetBar.MultilingualSideNavItem());
Multilingual.MultilingualManager.RegisterControl(typeof(DevComponents.DotNetBar.Controls.SideNavPanel), new Multilingual_DotNetBar2.DotNetBar.MultilingualSideNavPanel());
        }
    }
}
