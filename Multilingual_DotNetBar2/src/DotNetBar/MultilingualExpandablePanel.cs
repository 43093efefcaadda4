/*
 * Localizes a DotNetBar ExpandablePanel. Its TitleText and Font are handled under the keys
 * baseName.Name.TitleText and baseName.Name.Font. Controls returns the panel's child controls so
 * that the contents are localized separately. The title string is stored under TitleText, not
 * Text.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualExpandablePanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ExpandablePanel c = (ExpandablePanel)control;
            // The title is read from the TitleText key. A null result keeps the current title.
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".TitleText");
            if (text != null) c.TitleText = text;
            var font = MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            // The font is applied only when GetFont returns one.
            if (font != null) c.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ExpandablePanel c = (ExpandablePanel)control;
            // Children are copied from Controls in order. An empty panel gives an empty array.
            object[] obj = new object[c.Controls.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.Controls[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ExpandablePanel c = (ExpandablePanel)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".TitleText", c.TitleText),
                new LanguageItem(baseName + "." + c.Name + ".Font", c.Font)
            };
        }
        public string Name(object control)
        {
            ExpandablePanel c = (ExpandablePanel)control;
            return c.Name;
        }
    }
}
