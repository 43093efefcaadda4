/*
 * Localizes a DotNetBar RibbonTabItem's Text and Tooltip. Change sets each from GetText only when
 * the lookup is not null, and LanguageItems reports both keys with the current strings. Controls
 * exposes the tab's panel so the panel's own contents can be reached next.
 */
using Multilingual;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRibbonTabItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RibbonTabItem rti = (RibbonTabItem)control;

            string text = MultilingualManager.GetText(baseName + "." + rti.Name + ".Text");
            if (text != null)
            {
                rti.Text = text;
            }

            string tooltip = MultilingualManager.GetText(baseName + "." + rti.Name + ".Tooltip");
            if (tooltip != null)
            {
                rti.Tooltip = tooltip;
            }
        }

        /// <summary>
        /// Always returns a one-element array holding rti.Panel. If the tab has no panel, that
        /// element is null; the array itself is never empty.
        /// </summary>
        public object[] Controls(object control, string baseName)
        {
            RibbonTabItem rti = (RibbonTabItem)control;
            object[] objArr = new object[]{rti.Panel};
            return objArr;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonTabItem rti = (RibbonTabItem)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + rti.Name + ".Text", rti.Text), 
                new LanguageItem(baseName + "." + rti.Name + ".Tooltip", rti.Tooltip)
            };
        }

        public string Name(object control)
        {
            RibbonTabItem rti = (RibbonTabItem)control;
            return rti.Name;
        }
    }
}
