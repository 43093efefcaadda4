/*
 * Translates a ListView column header's caption: LanguageItems exports it under a key built from
 * the base name and the header's name, and Change reads the same key back to replace the caption.
 * Name supplies the middle segment of that key and falls back to a positional name for unnamed
 * headers.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualListViewColumnHeader : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var listViewColumnHeader = (ColumnHeader)control;

            // A null lookup leaves the current caption unchanged.
            var text = MultilingualManager.GetText(baseName + "." + Name(listViewColumnHeader) + ".Text");
            if (text != null) listViewColumnHeader.Text = text;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var listViewColumnHeader = (ColumnHeader) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + Name(listViewColumnHeader) + ".Text", listViewColumnHeader.Text), 
                       };
        }

        public string Name(object control)
        {
            var listViewColumnHeader = (ColumnHeader) control;
            var result = listViewColumnHeader.Name;

            if(string.IsNullOrEmpty(result))
            {
                // Example: an unnamed header at Index 2 becomes "ColumnHeader2", so its key
                // depends on its position in the column collection.
                result = "ColumnHeader" + listViewColumnHeader.Index;
            }

            return result;                
        }
    }
}
