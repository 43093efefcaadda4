/*
 * Localizes a DotNetBar ControlContainerItem's Text and Tooltip under baseName.Name keys. Controls
 * returns the item's SubItems as its children. Change and LanguageItems cover only the two
 * strings. Sub-items are reached through Controls, not translated here.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualControlContainerItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ControlContainerItem c = (ControlContainerItem)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // Only a non-null translation replaces Text.
            if (text != null) c.Text = text;
            // The tooltip is fetched with its own key and applied independently of the Text
            // result.
            string tooltip = MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            if (tooltip != null) c.Tooltip = tooltip;
        }
        public object[] Controls(object control, string baseName)
        {
            ControlContainerItem c = (ControlContainerItem)control;
            // The array mirrors SubItems in order. With no sub-items it is empty, not null.
            object[] obj = new object[c.SubItems.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.SubItems[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ControlContainerItem c = (ControlContainerItem)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip)
            };
        }
        public string Name(object control)
        {
            ControlContainerItem c = (ControlContainerItem)control;
            return c.Name;
        }
    }
}
