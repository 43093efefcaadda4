/*
 * Localizes a DotNetBar SliderItem's Text and Tooltip from MultilingualManager and reports both
 * keys with their current strings. Controls reports no children.
 */
using Multilingual;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSliderItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            SliderItem si = (SliderItem)control;

            string text = MultilingualManager.GetText(baseName + "." + si.Name + ".Text");
            if (text != null)
            {
                si.Text = text;
            }

            // The text variable is reused for the tooltip lookup. Each assignment is guarded
            // separately, so a null tooltip result leaves the tooltip alone even after Text was
            // set.
            text = MultilingualManager.GetText(baseName + "." + si.Name + ".Tooltip");
            if (text != null)
            {
                si.Tooltip = text;
            }
        }

        /// <summary>
        /// Returns null without inspecting the control.
        /// </summary>
        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SliderItem si = (SliderItem)control;
            return new List<LanguageItem>() { 
                new LanguageItem(baseName + "." + si.Name + ".Text", si.Text), 
                new LanguageItem(baseName + "." + si.Name + ".Tooltip", si.Tooltip)
            };
        }

        public string Name(object control)
        {
            SliderItem si = (SliderItem)control;
            return si.Name;
        }
    }
}
