/*
 * Adapts a PageSlider: Change applies a translated Text and Font when the manager returns them,
 * LanguageItems lists the Text and Font keys with their current values, and Controls returns the
 * slider's direct child controls. The suffixes used in Change and LanguageItems must stay
 * identical.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualPageSlider : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            PageSlider pageSlider = (PageSlider)control;

            // Keys are built as baseName.Name.Text, e.g. "MainForm.pageSlider1.Text"; a null
            // lookup leaves Text unchanged.
            string value = MultilingualManager.GetText(baseName + "." + pageSlider.Name + ".Text");
            if (value != null)
                pageSlider.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + pageSlider.Name + ".Font");
            if (font != null)
                pageSlider.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            PageSlider pageSlider = (PageSlider)control;

            // New array sized by Controls.Count and filled by index; zero children give an empty
            // array, never null.
            object[] array = new object[pageSlider.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = pageSlider.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            PageSlider pageSlider = (PageSlider)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + pageSlider.Name + ".Text", pageSlider.Text),
                new LanguageItem(baseName + "." + pageSlider.Name + ".Font", pageSlider.Font)
            };
        }

        public string Name(object control)
        {
            PageSlider pageSlider = (PageSlider)control;
            return pageSlider.Name;
        }
    }
}
