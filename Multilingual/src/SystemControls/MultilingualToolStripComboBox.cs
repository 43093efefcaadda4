/*
 * Translates a ToolStripComboBox's font and its list of items. LanguageItems exports the font,
 * then the items joined into one string with CR LF separators. Change splits such a string back
 * into items and replaces the whole list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripComboBox : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripComboBox = (ToolStripComboBox)control;

            var items = MultilingualManager.GetText(baseName + "." + toolStripComboBox.Name + ".Items");
            if (items != null)
            {
                toolStripComboBox.Items.Clear();

                // StringSplitOptions.None keeps empty entries, so a stored empty string becomes a
                // single empty item, and an item that contained a line break comes back as two
                // items.
                var itemArray = items.Split(new[] { "\r\n" }, System.StringSplitOptions.None);

                toolStripComboBox.Items.AddRange(itemArray);
            }

            var font = MultilingualManager.GetFont(baseName + "." + toolStripComboBox.Name + ".Font");
            if (font != null) toolStripComboBox.Font = font;

        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripComboBox = (ToolStripComboBox)control;

            var result = new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripComboBox.Name + ".Font", toolStripComboBox.Font),
                       };

            var items = "";

            foreach (var item in toolStripComboBox.Items)
            {
                items += item + "\r\n";
            }

            // Drops the trailing CR LF: items "A" and "B" build "A\r\nB\r\n", which is trimmed to
            // "A\r\nB"; an empty list stays an empty string.
            if (items.Length > 0) items = items.Remove(items.Length - 2);

            result.Add(new LanguageItem(baseName + "." + toolStripComboBox.Name + ".Items", items));

            return result;
        }

        public string Name(object control)
        {
            var toolStripComboBox = (ToolStripComboBox)control;
            return toolStripComboBox.Name;
        }
    }
}
