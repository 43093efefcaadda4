/*
 * Translates a DomainUpDown's Text, Font and item list. The items are stored as a single
 * "\r\n"-joined string. Unlike the list and combo adapters, there is no DataSource check, so
 * LanguageItems always exports the Items key, even for an empty list. Change applies Text, then
 * Font, then replaces Items when a value is found.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualDomainUpDown : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            DomainUpDown domainUpDown = (DomainUpDown)control;

            string text;
            
            text = MultilingualManager.GetText(baseName + "." + domainUpDown.Name + ".Text");
            if (text != null) domainUpDown.Text = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + domainUpDown.Name + ".Font");
            if (font != null) domainUpDown.Font = font;

            text = MultilingualManager.GetText(baseName + "." + domainUpDown.Name + ".Items");
            if (text != null)
            {
                // Clear and then AddRange replaces every entry with the split strings. For
                // example, "One\r\nTwo" yields two items.
                domainUpDown.Items.Clear();
                var lst = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                domainUpDown.Items.AddRange(lst);
            }
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DomainUpDown domainUpDown = (DomainUpDown)control;

            List<LanguageItem> lst = new List<LanguageItem>{ 
                new LanguageItem(baseName + "." + domainUpDown.Name + ".Text", domainUpDown.Text)
                , new LanguageItem(baseName + "." + domainUpDown.Name + ".Font", domainUpDown.Font)
            };

            string vals = "";
            foreach (object obj in domainUpDown.Items)
            {
                vals += obj + "\r\n";
            }
            // Trims the trailing "\r\n" so that a round trip through Change does not add an empty
            // last item. With no items, vals stays "".
            if (vals.Length > 0) vals = vals.Remove(vals.Length - 2);

            lst.Add(new LanguageItem(baseName + "." + domainUpDown.Name + ".Items", vals));

            return lst;
        }

        public string Name(object control)
        {
            DomainUpDown domainUpDown = (DomainUpDown)control;
            return domainUpDown.Name;
        }
    }
}
