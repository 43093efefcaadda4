using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a CheckedListBox. Its entries are translated as one CRLF-joined value.
    /// </summary>
    public class MultilingualCheckedListBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            CheckedListBox CheckedListBox = (CheckedListBox)control;

            string text;

            text = MultilingualManager.GetText(baseName + "." + CheckedListBox.Name + ".Items");
            if (text != null)
            {
                // The entries are cleared before the new ones are added, so their check states are
                // not kept.
                CheckedListBox.Items.Clear();
                var lst = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                CheckedListBox.Items.AddRange(lst);
            }
            
            Font font = MultilingualManager.GetFont(baseName + "." + CheckedListBox.Name + ".Font");
            if (font != null) CheckedListBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            CheckedListBox CheckedListBox = (CheckedListBox)control;
            
            List<LanguageItem> lst = new List<LanguageItem>{
                new LanguageItem(baseName + "." + CheckedListBox.Name + ".Font", CheckedListBox.Font)
            };

            // No Items entry is listed for a data-bound list.
            if (CheckedListBox.DataSource == null)
            {
                string vals = "";
                foreach (object obj in CheckedListBox.Items)
                {
                    vals += obj + "\r\n";
                }
                // Drops the final CRLF, e.g. "X\r\n" becomes "X".
                if (vals.Length > 0) vals = vals.Remove(vals.Length - 2);

                lst.Add(new LanguageItem(baseName + "." + CheckedListBox.Name + ".Items", vals));
            }

            return lst;
        }

        public string Name(object control)
        {
            CheckedListBox CheckedListBox = (CheckedListBox)control;
            return CheckedListBox.Name;
        }
    }
}
