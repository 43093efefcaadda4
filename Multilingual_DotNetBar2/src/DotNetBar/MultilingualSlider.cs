/*
 * Localizes a DotNetBar Slider's Text and Font. Change applies each non-null value found for
 * baseName.Name.Text and baseName.Name.Font, and LanguageItems reports both keys with the slider's
 * current values.
 */
using Multilingual;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSlider : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            Slider s = (Slider)control;

            string text = MultilingualManager.GetText(baseName + "." + s.Name + ".Text");
            if (text != null)
            {
                s.Text = text;
            }

            // The font lookup runs independently of the text lookup, so either value can be
            // applied without the other.
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + s.Name + ".Font");
            if (font != null)
            {
                s.Font = font;
            }
        }

        /// <summary>
        /// Returns null, so a slider reports no children to process. The control argument is not
        /// cast here.
        /// </summary>
        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Slider s = (Slider)control;
            return new List<LanguageItem>() { 
                new LanguageItem(baseName + "." + s.Name + ".Text", s.Text),
                new LanguageItem(baseName + "." + s.Name + ".Font",s.Font)
            };
        }

        public string Name(object control)
        {
            Slider s = (Slider)control;
            return s.Name;
        }
    }
}
