/*
 * Localizes a DotNetBar ItemContainer's TitleText under the key baseName.Name.TitleText. Controls
 * returns the container's SubItems so that nested items can be localized through their own
 * handlers. No font or tooltip is handled.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualItemContainer : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ItemContainer c = (ItemContainer)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".TitleText");
            // A null lookup leaves the title unchanged.
            if (text != null) c.TitleText = text;
        }
        public object[] Controls(object control, string baseName)
        {
            ItemContainer c = (ItemContainer)control;
            // The array mirrors SubItems in index order. A container with no sub-items returns an
            // empty array.
            object[] obj = new object[c.SubItems.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.SubItems[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ItemContainer c = (ItemContainer)control;
            // The single entry carries the current TitleText as its default value.
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".TitleText", c.TitleText)
            };
        }
        public string Name(object control)
        {
            ItemContainer c = (ItemContainer)control;
            return c.Name;
        }
    }
}
