/*
 * Localizes a DotNetBar DockSite. The Text and Font of the site itself are exported and reapplied
 * under baseName.Name keys. Controls returns every control inside the site so that docked bars and
 * panels are handled by their own entries.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualDockSite : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            DockSite c = (DockSite)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // Text and Font are looked up independently, so either can be translated alone.
            if (text != null) c.Text = text;
            var font = MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            // GetFont returns a Font object. A null result keeps the site's existing font.
            if (font != null) c.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            DockSite c = (DockSite)control;
            // The array copies Controls in index order. An empty site yields an empty array.
            object[] obj = new object[c.Controls.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.Controls[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DockSite c = (DockSite)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Font", c.Font)
            };
        }
        public string Name(object control)
        {
            DockSite c = (DockSite)control;
            return c.Name;
        }
    }
}
