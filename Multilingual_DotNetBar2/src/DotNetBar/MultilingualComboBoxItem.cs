/*
 * Localizes a DotNetBar ComboBoxItem's Tooltip and its item list. The list is stored as one
 * CRLF-joined string under baseName.Name.Items. Change splits that string to rebuild the items,
 * then applies the tooltip. LanguageItems emits the Tooltip entry first and the Items entry
 * second. Controls returns null because the items are treated as plain values, not child controls.
 */
using System;
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualComboBoxItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ComboBoxItem c = (ComboBoxItem)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Items");
            if (text != null)
            {
                // The list is only cleared when a translation exists, so a missing Items key
                // leaves the current entries untouched.
                c.Items.Clear();
                // Splitting with StringSplitOptions.None preserves blank lines as empty items. For
                // example, "A\r\n\r\nB" gives three entries.
                c.Items.AddRange(text.Split(new string[] { "\r\n" }, StringSplitOptions.None));
            }
            text = MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            if (text != null) c.Tooltip = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ComboBoxItem c = (ComboBoxItem)control;
            // The Tooltip entry is created up front, and Items is appended after the join loop.
            List<LanguageItem> list = new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip)
            };
            string sVal = "";
            foreach (object obj in c.Items)
            {
                sVal += obj + "\r\n";
            }
            // Removes only the trailing two-character CRLF, so the joined value round-trips
            // through the split in Change.
            if (sVal.Length > 0) sVal = sVal.Remove(sVal.Length - 2);
            list.Add(new LanguageItem(baseName + "." + c.Name + ".Items", sVal));
            return list;
        }
        public string Name(object control)
        {
            ComboBoxItem c = (ComboBoxItem)control;
            return c.Name;
        }
    }
}
