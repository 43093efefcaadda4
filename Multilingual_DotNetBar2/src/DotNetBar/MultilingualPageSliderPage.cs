/*
 * Change reads a single key, baseName.Name.Font, through GetFont and applies it only when
 * non-null; LanguageItems exports exactly that key with the page's current font, and Controls
 * copies the page's child controls into a new array.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    /// <summary>
    /// Adapter for a PageSliderPage, where only the font is translated. Its child controls are
    /// reported so they are translated in turn.
    /// </summary>
    public class MultilingualPageSliderPage : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            PageSliderPage page = (PageSliderPage)control;

            // For baseName "MainForm" and page "page1" the key is "MainForm.page1.Font"; no Text
            // key is read or exported for pages.
            var font = MultilingualManager.GetFont(baseName + "." + page.Name + ".Font");
            if (font != null)
                page.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            PageSliderPage page = (PageSliderPage)control;
            // A page with no child controls returns a zero-length array.
            object[] array = new object[page.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = page.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            PageSliderPage page = (PageSliderPage)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + page.Name + ".Font", page.Font)
            };
        }

        public string Name(object control)
        {
            PageSliderPage page = (PageSliderPage)control;
            return page.Name;
        }
    }
}
