using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a ListView. Only the font belongs to the view itself; items, columns and groups
    /// are translated as children.
    /// </summary>
    public class MultilingualListView : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ListView ListView = (ListView)control;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + ListView.Name + ".Font");
            if (font != null) ListView.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ListView ListView = (ListView)control;

            // The array is sized to hold items, then columns, then groups. Each loop advances j,
            // so the groups start after the items and columns.
            object[] ctrls = new object[ListView.Items.Count+ListView.Columns.Count+ListView.Groups.Count];

            int j = 0;
            for (int i = 0; i < ListView.Items.Count; i++)
            {
                ctrls[j] = ListView.Items[i];
                j++;
            }

            for (int i = 0; i < ListView.Columns.Count; i++)
            {
                ctrls[j] = ListView.Columns[i];
                j++;
            }

            for (int i = 0; i < ListView.Groups.Count; i++)
            {
                ctrls[j] = ListView.Groups[i];
                j++;
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ListView ListView = (ListView)control;

            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + ListView.Name + ".Font", ListView.Font)
            };
        }

        public string Name(object control)
        {
            ListView ListView = (ListView)control;
            // An empty Name still makes a key, just with an empty segment between the dots.
            return ListView.Name;
        }
    }
}
