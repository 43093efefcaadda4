/*
 * Localizes a DotNetBar SideBarPanelItem's Text and Tooltip from MultilingualManager and reports
 * both keys with their current strings. Controls returns the panel's SubItems so the items inside
 * it can be processed as well.
 */
using Multilingual;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSideBarPanelItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            SideBarPanelItem spi = (SideBarPanelItem)control;

            string text = MultilingualManager.GetText(baseName + "." + spi.Name + ".Text");
            if (text != null)
            {
                spi.Text = text;
            }

            // The tooltip is looked up into its own variable. A null result leaves the existing
            // tooltip in place, even when Text was replaced.
            string tooltip = MultilingualManager.GetText(baseName + "." + spi.Name + ".Tooltip");
            if (tooltip != null)
            {
                spi.Tooltip = tooltip;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            SideBarPanelItem spi = (SideBarPanelItem)control;

            // The array is sized from SubItems.Count and filled in the same order. An empty panel
            // gives an empty array.
            object[] objArr = new object[spi.SubItems.Count];

            for (int i = 0; i < objArr.Length; i++)
            {
                objArr[i] = spi.SubItems[i];
            }

            return objArr;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SideBarPanelItem spi = (SideBarPanelItem)control;

            return new List<LanguageItem>() { 
                new LanguageItem(baseName + "." + spi.Name + ".Text", spi.Text),
                new LanguageItem(baseName + "." + spi.Name + ".Tooltip", spi.Tooltip)
            };
        }

        public string Name(object control)
        {
            SideBarPanelItem spi = (SideBarPanelItem)control;
            return spi.Name;
        }
    }
}
