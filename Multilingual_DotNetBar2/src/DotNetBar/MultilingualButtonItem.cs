/*
 * Translates a ButtonItem by Text and Tooltip, using the keys baseName.Name.Text and
 * baseName.Name.Tooltip. LanguageItems exports both values and Change reads the same keys back.
 * Controls returns the item's SubItems as child objects.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualButtonItem : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ButtonItem c = (ButtonItem)control;

            string text = Multilingual.MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            if (text != null) c.Text = text;

            // The tooltip lookup does not depend on the text lookup. A null text result leaves
            // Text unchanged but the tooltip is still applied, and the reverse also holds.
            text = Multilingual.MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            if (text != null) c.Tooltip = text;
}

        public object[] Controls(object control, string baseName)
        {
            ButtonItem c = (ButtonItem)control;

            object[] controls = new object[c.SubItems.Count];
         
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = c.SubItems[i];
            }

            return controls;
        }

        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            ButtonItem c = (ButtonItem)control;

            // Change builds these two keys character for character the same way. Renaming a suffix
            // here without changing Change would stop Change from finding the entries exported
            // under the new key.
            return new List<Multilingual.LanguageItem>
            {
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip),
            };
        }

        public string Name(object control)
        {
            ButtonItem c = (ButtonItem)control;

            return c.Name;
        }
    }
}
