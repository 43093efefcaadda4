/*
 * Localizes the item list of a DotNetBar ComboBoxEx, and nothing else about it. LanguageItems
 * flattens every item into one string joined by CRLF under the key baseName.Name.Items. Change
 * splits a stored string on CRLF to rebuild the list.
 */
using System;
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.Controls;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualComboBoxEx : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ComboBoxEx c = (ComboBoxEx)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Items");
            if (text != null)
            {
                // Clearing first makes the translation replace the list instead of appending to
                // it.
                c.Items.Clear();
                // StringSplitOptions.None keeps empty entries, so an empty stored string becomes
                // one empty item.
                c.Items.AddRange(text.Split(new string[] { "\r\n" }, StringSplitOptions.None));
            }
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ComboBoxEx c = (ComboBoxEx)control;
            List<LanguageItem> list = new List<LanguageItem>();
            string sVal = "";
            foreach (object obj in c.Items)
            {
                // Each item is converted through string concatenation, so non-string items
                // contribute their ToString text.
                sVal += obj + "\r\n";
            }
            // Drops the final CRLF. For items A and B, "A\r\nB\r\n" becomes "A\r\nB". With no
            // items the value stays empty.
            if (sVal.Length > 0) sVal = sVal.Remove(sVal.Length - 2);
            list.Add(new LanguageItem(baseName + "." + c.Name + ".Items", sVal));
            return list;
        }
        public string Name(object control)
        {
            ComboBoxEx c = (ComboBoxEx)control;
            return c.Name;
        }
    }
}
