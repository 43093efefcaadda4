/*
 * Localizes a DotNetBar side-navigation item by reading its Text and Tooltip from
 * MultilingualManager under keys built as baseName + "." + item Name + ".Text" or ".Tooltip".
 * LanguageItems exports the same two keys with the item's current values. Controls hands back the
 * item's Panel as its only child, or null when no panel is attached.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSideNavItem : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            // The explicit cast throws InvalidCastException for any other control type. For
            // baseName "MainForm" and Name "navItem1" the key is "MainForm.navItem1.Text", and a
            // null lookup leaves the current Text unchanged.
            SideNavItem sideNavItem = (SideNavItem)control;

            string text = MultilingualManager.GetText(baseName + "." + sideNavItem.Name + ".Text");
            if (text != null)
                sideNavItem.Text = text;

            string tooltip = MultilingualManager.GetText(baseName + "." + sideNavItem.Name + ".Tooltip");
            if (tooltip != null)
                sideNavItem.Tooltip = tooltip;
        }

        public object[] Controls(object control, string baseName)
        {
            SideNavItem sideNavItem = (SideNavItem)control;
            // An item without a panel yields null rather than an empty array.
            if(sideNavItem.Panel == null)
                return null;
            object[] controls = new object[] { sideNavItem.Panel };
            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SideNavItem sideNavItem = (SideNavItem)control;
            // These keys must stay identical to those read in Change, or exported entries will
            // never be applied back.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + sideNavItem.Name + ".Text", sideNavItem.Text),
                                    new LanguageItem(baseName + "." + sideNavItem.Name + ".Tooltip", sideNavItem.Tooltip)
                                    });
        }

        public string Name(object control)
        {
            SideNavItem sideNavItem = (SideNavItem)control;
            return sideNavItem.Name;
        }

        #endregion
    }
}
