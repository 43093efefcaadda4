/*
 * Translates an AdvTree. Change and LanguageItems share the baseName.Name.Font key. Controls
 * returns the tree's Nodes and Columns entries together as one flat array of child objects.
 */
using DevComponents.AdvTree;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualAdvTree : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            AdvTree c = (AdvTree)control;

            System.Drawing.Font font = Multilingual.MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            // The font is assigned to NodeStyle as well as to the control. LanguageItems exports
            // only c.Font, so the NodeStyle font is never stored as a separate entry.
            if (font != null) { c.Font = font; c.NodeStyle.Font = font; }
}

        public object[] Controls(object control, string baseName)
        {
            AdvTree c = (AdvTree)control;

            object[] controls = new object[c.Nodes.Count + c.Columns.Count];

            for (int i = 0; i < c.Nodes.Count; i++)
            {
                controls[i] = c.Nodes[i];
            }

            for (int i = 0; i < c.Columns.Count; i++)
            {
                // Nodes fill the front of the array and columns follow. With 3 nodes and 2 columns
                // the array has 5 slots: nodes at 0 to 2, columns at 3 and 4 (3 + i). An empty
                // tree yields a zero-length array, not null.
                controls[c.Nodes.Count + i] = c.Columns[i];
            }

            return controls;
        }

        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            AdvTree c = (AdvTree)control;

            return new List<Multilingual.LanguageItem>
            {
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Font", c.Font),
            };
        }

        public string Name(object control)
        {
            AdvTree c = (AdvTree)control;

            return c.Name;
        }
    }
}
