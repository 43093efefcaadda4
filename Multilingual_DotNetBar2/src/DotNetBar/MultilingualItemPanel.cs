/*
 * Localizes a DotNetBar ItemPanel. Only its Font is stored, under baseName.Name.Font. Controls
 * returns each entry of the Items collection so that the hosted items are localized separately.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualItemPanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ItemPanel c = (ItemPanel)control;
            var font = MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            // The font is replaced only when GetFont yields a non-null Font.
            if (font != null) c.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ItemPanel c = (ItemPanel)control;
            // The array is sized to Items.Count and filled in order. An empty panel gives an empty
            // array.
            object[] obj = new object[c.Items.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.Items[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ItemPanel c = (ItemPanel)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Font", c.Font)
            };
        }
        public string Name(object control)
        {
            ItemPanel c = (ItemPanel)control;
            return c.Name;
        }
    }
}
