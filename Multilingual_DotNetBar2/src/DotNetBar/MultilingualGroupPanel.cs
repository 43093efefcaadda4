/*
 * Localizes a DotNetBar GroupPanel. The panel's own Text and Font are exported and reapplied under
 * baseName.Name.Text and baseName.Name.Font. Controls returns every child control so each can be
 * translated by its own handler.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.Controls;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualGroupPanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            GroupPanel c = (GroupPanel)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // Only a non-null translation replaces Text. Font is looked up separately below.
            if (text != null) c.Text = text;
            var font = MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            // The font from GetFont is applied only when one exists for this key.
            if (font != null) c.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            GroupPanel c = (GroupPanel)control;
            // The child array follows Controls order. An empty panel yields an empty array rather
            // than null.
            object[] obj = new object[c.Controls.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.Controls[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            GroupPanel c = (GroupPanel)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Font", c.Font)
            };
        }
        public string Name(object control)
        {
            GroupPanel c = (GroupPanel)control;
            return c.Name;
        }
    }
}
