/*
 * Translates the font and the item list of a CheckedListBox; there is no Text key. The item list
 * travels as one string, with entries joined by "\r\n". LanguageItems builds that string, and
 * Change splits it again and replaces the list. Items are exported only when the box has no
 * DataSource, so bound lists export just their font.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualCheckedListBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            CheckedListBox checkedListBox = (CheckedListBox)control;

            string text;

            text = MultilingualManager.GetText(baseName + "." + checkedListBox.Name + ".Items");
            if (text != null)
            {
                // The old items are cleared before the split entries are added, so the list ends
                // up holding exactly the translated entries, all as strings.
                checkedListBox.Items.Clear();
                // StringSplitOptions.None keeps empty entries. "A\r\n\r\nB" gives three items, and
                // an empty stored string gives a single empty item.
                var lst = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                checkedListBox.Items.AddRange(lst);
            }
            
            Font font = MultilingualManager.GetFont(baseName + "." + checkedListBox.Name + ".Font");
            if (font != null) checkedListBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            CheckedListBox checkedListBox = (CheckedListBox)control;
            
            List<LanguageItem> lst = new List<LanguageItem>{
                new LanguageItem(baseName + "." + checkedListBox.Name + ".Font", checkedListBox.Font)
            };

            if (checkedListBox.DataSource == null)
            {
                string vals = "";
                foreach (object obj in checkedListBox.Items)
                {
                    // Each item is turned into text with ToString through string concatenation, so
                    // a non-string item comes back from Change as a plain string.
                    vals += obj + "\r\n";
                }
                // Removes the final two-character separator. Items "A" and "B" give "A\r\nB\r\n",
                // which becomes "A\r\nB"; an empty list stays "" and is still exported.
                if (vals.Length > 0) vals = vals.Remove(vals.Length - 2);

                lst.Add(new LanguageItem(baseName + "." + checkedListBox.Name + ".Items", vals));
            }

            return lst;
        }

        public string Name(object control)
        {
            CheckedListBox checkedListBox = (CheckedListBox)control;
            return checkedListBox.Name;
        }
    }
}
