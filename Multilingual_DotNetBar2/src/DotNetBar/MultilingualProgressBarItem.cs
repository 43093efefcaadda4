/*
 * Adapts a ProgressBarItem, translating its Text and Tooltip: Change applies each only when the
 * manager returns a value, and LanguageItems exports the same two keys with the item's current
 * strings. No Font key is read or written for this item, and Controls returns null, so no children
 * are reported.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualProgressBarItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ProgressBarItem item = (ProgressBarItem)control;
            // Key example: baseName "MainForm" with item "progressBarItem1" gives
            // "MainForm.progressBarItem1.Text".
            string value = MultilingualManager.GetText(baseName + "." + item.Name + ".Text");
            if (value != null)
                item.Text = value;
            value = MultilingualManager.GetText(baseName + "." + item.Name + ".Tooltip");
            if (value != null)
                item.Tooltip = value;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ProgressBarItem item = (ProgressBarItem)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + item.Name + ".Text", item.Text),
                new LanguageItem(baseName + "." + item.Name + ".Tooltip", item.Tooltip)
            };
        }

        public string Name(object control)
        {
            ProgressBarItem item = (ProgressBarItem)control;
            return item.Name;
        }
    }
}
