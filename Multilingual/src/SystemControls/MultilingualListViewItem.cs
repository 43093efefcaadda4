using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a ListViewItem. Its keys use Name(), which falls back to the item's index, so
    /// unnamed items keep a key only while their position stays the same.
    /// </summary>
    public class MultilingualListViewItem : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ListViewItem ListViewItem = (ListViewItem)control;
            
            string text;
            // A null from GetText means no entry. The current text is then kept, so a missing
            // translation never blanks the caption.
            text = MultilingualManager.GetText(baseName + "." + Name(ListViewItem) + ".Text");
            if (text != null) ListViewItem.Text = text;
            
            text = MultilingualManager.GetText(baseName + "." + Name(ListViewItem) + ".ToolTipText");
            if (text != null) ListViewItem.ToolTipText = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + Name(ListViewItem) + ".Font");
            if (font != null) ListViewItem.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ListViewItem ListViewItem = (ListViewItem)control;

            // Sub-items are returned as children. Sub-item 0 is the item's own text, so it is
            // returned as a child as well.
            object[] ctrls = new object[ListViewItem.SubItems.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = ListViewItem.SubItems[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ListViewItem ListViewItem = (ListViewItem)control;

            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + Name(ListViewItem) + ".Text", ListViewItem.Text)
                , new LanguageItem(baseName + "." + Name(ListViewItem) + ".ToolTipText", ListViewItem.ToolTipText)
                , new LanguageItem(baseName + "." + Name(ListViewItem) + ".Font", ListViewItem.Font)
            };
        }

        public string Name(object control)
        {
            ListViewItem ListViewItem = (ListViewItem)control;

            string controlName = ListViewItem.Name;
            // Gives an unnamed item a key from its position, e.g. the third unnamed item becomes
            // "Item2".
            if (string.IsNullOrEmpty(controlName))
            {
                controlName = "Item" + ListViewItem.Index.ToString();
            }

            return controlName;
        }
    }
}
