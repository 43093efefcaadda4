using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a DomainUpDown. It sets the text, then the font, then replaces the entries.
    /// </summary>
    public class MultilingualDomainUpDown : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            DomainUpDown DomainUpDown = (DomainUpDown)control;

            string text;
            
            text = MultilingualManager.GetText(baseName + "." + DomainUpDown.Name + ".Text");
            // Text is set before the entries are replaced, so the shown text may not match any
            // entry in the new list.
            if (text != null) DomainUpDown.Text = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + DomainUpDown.Name + ".Font");
            if (font != null) DomainUpDown.Font = font;

            text = MultilingualManager.GetText(baseName + "." + DomainUpDown.Name + ".Items");
            if (text != null)
            {
                // Clear first so the new entries do not follow the old ones. CRLF separates the
                // entries, and empty pieces are kept.
                DomainUpDown.Items.Clear();
                var lst = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                DomainUpDown.Items.AddRange(lst);
            }
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DomainUpDown DomainUpDown = (DomainUpDown)control;

            List<LanguageItem> lst = new List<LanguageItem>{ 
                new LanguageItem(baseName + "." + DomainUpDown.Name + ".Text", DomainUpDown.Text)
                , new LanguageItem(baseName + "." + DomainUpDown.Name + ".Font", DomainUpDown.Font)
            };

            // Unlike the list boxes, there is no data-source check here, so the Items entry is
            // always listed.
            string vals = "";
            foreach (object obj in DomainUpDown.Items)
            {
                vals += obj + "\r\n";
            }
            // Removes the trailing CRLF. An empty list gives "".
            if (vals.Length > 0) vals = vals.Remove(vals.Length - 2);

            lst.Add(new LanguageItem(baseName + "." + DomainUpDown.Name + ".Items", vals));

            return lst;
        }

        public string Name(object control)
        {
            DomainUpDown DomainUpDown = (DomainUpDown)control;
            return DomainUpDown.Name;
        }
    }
}
