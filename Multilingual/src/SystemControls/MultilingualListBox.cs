/*
 * Translates a ListBox's item list and font. The items are carried as one "\r\n"-joined string
 * that LanguageItems builds and Change splits back into entries. When DataSource is set, only the
 * Font key is exported. Change replaces the items before it applies the font.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualListBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ListBox listBox = (ListBox)control;
            
            string text;

            text = MultilingualManager.GetText(baseName + "." + listBox.Name + ".Items");
            if (text != null)
            {
                listBox.Items.Clear();
                // Splitting on "\r\n" with StringSplitOptions.None keeps blank entries.
                // "X\r\n\r\nY" restores three items, the middle one empty.
                var lst = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                listBox.Items.AddRange(lst);
            }

            Font font;
            font = MultilingualManager.GetFont(baseName + "." + listBox.Name + ".Font");
            if (font != null) listBox.Font = font;
            
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ListBox listBox = (ListBox)control;

            List<LanguageItem> lst = new List<LanguageItem>{
                new LanguageItem(baseName + "." + listBox.Name + ".Font", listBox.Font)
            };

            if (listBox.DataSource == null)
            {
                string vals = "";
                foreach (object obj in listBox.Items)
                {
                    vals += obj + "\r\n";
                }
                // Drops the last separator. Items "X" and "Y" give "X\r\nY\r\n", which becomes
                // "X\r\nY". An empty list exports "".
                if (vals.Length > 0) vals = vals.Remove(vals.Length - 2);

                lst.Add(new LanguageItem(baseName + "." + listBox.Name + ".Items", vals));
            }

            return lst;
        }

        public string Name(object control)
        {
            ListBox listBox = (ListBox)control;
            return listBox.Name;
        }
    }
}
