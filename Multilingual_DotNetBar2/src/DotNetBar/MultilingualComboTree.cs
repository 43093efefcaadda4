/*
 * Handles a DotNetBar ComboTree. Change localizes only its Font, through a Font entry keyed
 * baseName.Name.Font. Controls exposes the tree's nodes and columns as one array, so that they can
 * be localized by their own handlers.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.Controls;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualComboTree : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ComboTree c = (ComboTree)control;
            // Fonts come from GetFont rather than GetText. A null result keeps the current font.
            var font = MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (font != null)
            {
                c.Font = font;
            }
        }
        public object[] Controls(object control, string baseName)
        {
            ComboTree c = (ComboTree)control;
            // The array holds all nodes first and then all columns. With 3 nodes and 2 columns,
            // nodes fill indexes 0–2 and columns fill 3–4.
            object[] obj = new object[c.Nodes.Count + c.Columns.Count];
            for (int a = 0; a < c.Nodes.Count; a++)
            {
                obj[a] = c.Nodes[a];
            }
            for (int a = 0; a < c.Columns.Count; a++)
            {
                // The offset of Nodes.Count places each column right after the last node.
                obj[c.Nodes.Count + a] = c.Columns[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ComboTree c = (ComboTree)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Font", c.Font)
            };
        }
        public string Name(object control)
        {
            ComboTree c = (ComboTree)control;
            return c.Name;
        }
    }
}
