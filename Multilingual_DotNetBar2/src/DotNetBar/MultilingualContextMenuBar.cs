/*
 * Localizes a DotNetBar ContextMenuBar. Its own Font is read and written under baseName.Name.Font.
 * Controls returns every entry of its Items collection so that each menu item can be handled
 * separately. No text is stored for the bar itself.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualContextMenuBar : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ContextMenuBar c = (ContextMenuBar)control;
            // A null font lookup leaves the bar's font as it is.
            var font = MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (font != null)
            {
                c.Font = font;
            }
        }
        public object[] Controls(object control, string baseName)
        {
            ContextMenuBar c = (ContextMenuBar)control;
            // The array is sized to Items.Count. An empty bar yields an empty array rather than
            // null.
            object[] obj = new object[c.Items.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.Items[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ContextMenuBar c = (ContextMenuBar)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Font", c.Font)
            };
        }
        public string Name(object control)
        {
            ContextMenuBar c = (ContextMenuBar)control;
            return c.Name;
        }
    }
}
