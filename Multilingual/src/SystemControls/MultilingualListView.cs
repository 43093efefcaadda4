/*
 * Adapts a ListView. The view itself only has its Font translated and exported. Controls flattens
 * the view's items, columns and groups into one array, which exposes those parts as children.
 * ListViewItem entries are handled by MultilingualListViewItem.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualListView : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ListView listView = (ListView)control;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + listView.Name + ".Font");
            if (font != null) listView.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ListView listView = (ListView)control;

            // The length is the sum of the three counts, and the single running index j fills them
            // back to back. With 2 items, 3 columns and 1 group, the length is 6: items at 0–1,
            // columns at 2–4 and the group at 5.
            object[] ctrls = new object[listView.Items.Count+listView.Columns.Count+listView.Groups.Count];

            int j = 0;
            for (int i = 0; i < listView.Items.Count; i++)
            {
                ctrls[j] = listView.Items[i];
                j++;
            }

            for (int i = 0; i < listView.Columns.Count; i++)
            {
                ctrls[j] = listView.Columns[i];
                j++;
            }

            for (int i = 0; i < listView.Groups.Count; i++)
            {
                ctrls[j] = listView.Groups[i];
                j++;
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ListView listView = (ListView)control;

            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + listView.Name + ".Font", listView.Font)
            };
        }

        public string Name(object control)
        {
            ListView listView = (ListView)control;
            return listView.Name;
        }
    }
}
