/*
 * Adapts a RibbonBar: Change sets its Text and Font from translated values when they exist,
 * LanguageItems reports those two keys with current values, and Controls returns the bar's Items
 * rather than its Controls collection, so the caller receives the items hosted in the bar.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRibbonBar : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RibbonBar ribbonBar = (RibbonBar)control;

            // E.g. baseName "MainForm" and bar "ribbonBar1" give "MainForm.ribbonBar1.Text".
            string value = MultilingualManager.GetText(baseName + "." + ribbonBar.Name + ".Text");
            if (value != null)
                ribbonBar.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + ribbonBar.Name + ".Font");
            if (font != null)
                ribbonBar.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            RibbonBar ribbonBar = (RibbonBar)control;
            // Sized from Items.Count; a bar with no items yields an empty array.
            object[] array = new object[ribbonBar.Items.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = ribbonBar.Items[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonBar ribbonBar = (RibbonBar)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + ribbonBar.Name + ".Text", ribbonBar.Text),
                new LanguageItem(baseName + "." + ribbonBar.Name + ".Font", ribbonBar.Font)
            };
        }

        public string Name(object control)
        {
            RibbonBar ribbonBar = (RibbonBar)control;
            return ribbonBar.Name;
        }
    }
}
