using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Translates one ListViewItem's Text, ToolTipText and Font. Every key comes from Name, which
    /// falls back to a position-based name when the item has no Name, so unnamed items still get
    /// distinct keys. Controls exposes the item's SubItems. LanguageItems exports the same three
    /// keys that Change reads.
    /// </summary>
    public class MultilingualListViewItem : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ListViewItem listViewItem = (ListViewItem)control;
            
            string text;
            // Name is called again instead of reading listViewItem.Name, so Change uses the same
            // fallback name as LanguageItems.
            text = MultilingualManager.GetText(baseName + "." + Name(listViewItem) + ".Text");
            if (text != null) listViewItem.Text = text;
            
            text = MultilingualManager.GetText(baseName + "." + Name(listViewItem) + ".ToolTipText");
            if (text != null) listViewItem.ToolTipText = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + Name(listViewItem) + ".Font");
            if (font != null) listViewItem.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ListViewItem listViewItem = (ListViewItem)control;

            // In WinForms the first sub-item represents the item's own text, so SubItems[0]
            // mirrors Text.
            object[] ctrls = new object[listViewItem.SubItems.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = listViewItem.SubItems[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ListViewItem listViewItem = (ListViewItem)control;

            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + Name(listViewItem) + ".Text", listViewItem.Text)
                , new LanguageItem(baseName + "." + Name(listViewItem) + ".ToolTipText", listViewItem.ToolTipText)
                , new LanguageItem(baseName + "." + Name(listViewItem) + ".Font", listViewItem.Font)
            };
        }

        public string Name(object control)
        {
            ListViewItem listViewItem = (ListViewItem)control;

            string controlName = listViewItem.Name;
            if (string.IsNullOrEmpty(controlName))
            {
                // An unnamed item at index 4 is named "Item4", which gives keys such as
                // "Main.Item4.Text". Reordering the items changes these names.
                controlName = "Item" + listViewItem.Index.ToString();
            }

            return controlName;
        }
    }
}
