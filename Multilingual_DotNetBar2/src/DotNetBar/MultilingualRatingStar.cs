/*
 * Adapts a RatingStar control: Change applies a translated Text and Font when found, LanguageItems
 * reports those two keys paired with the control's current values, and Controls returns null, so
 * no child controls are listed. Both methods build keys the same way, so a changed suffix in one
 * must be mirrored in the other.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRatingStar : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RatingStar rat = (RatingStar)control;
            // Key example: "MainForm.ratingStar1.Text"; a null result keeps the current text.
            string value = MultilingualManager.GetText(baseName + "." + rat.Name + ".Text");
            if (value != null)
                rat.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + rat.Name + ".Font");
            if (font != null)
                rat.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without reading the control.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RatingStar rat = (RatingStar)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + rat.Name + ".Text", rat.Text),
                new LanguageItem(baseName + "." + rat.Name + ".Font", rat.Font)
            };
        }

        public string Name(object control)
        {
            RatingStar rat = (RatingStar)control;
            return rat.Name;
        }
    }
}
