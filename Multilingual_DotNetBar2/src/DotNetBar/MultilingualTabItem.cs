/*
 * Localizes a TabItem's Text and Tooltip, each read under baseName + "." + Name + "." + property
 * and applied only when non-null. The item has no children. LanguageItems exports the two keys
 * with their current values.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualTabItem : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            TabItem tabItem = (TabItem)control;

            // For baseName "MainForm" and Name "tabItem1" the key is "MainForm.tabItem1.Text";
            // null keeps the current Text.
            string text = MultilingualManager.GetText(baseName + "." + tabItem.Name + ".Text");
            if (text != null)
                tabItem.Text = text;

            string tooltip = MultilingualManager.GetText(baseName + "." + tabItem.Name + ".Tooltip");
            if (tooltip != null)
                tabItem.Tooltip = tooltip;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without casting, so no children are offered.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TabItem tabItem = (TabItem)control;
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + tabItem.Name + ".Text", tabItem.Text),
                                    new LanguageItem(baseName + "." + tabItem.Name + ".Tooltip", tabItem.Tooltip)
                                    });
        }

        public string Name(object control)
        {
            TabItem tabItem = (TabItem)control;
            return tabItem.Name;
        }

        #endregion
    }
}
