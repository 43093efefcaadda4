/*
 * Adapts an OfficeForm with the same three keys as the Office2007Form adapter: Text, TitleText and
 * Font. Change fetches each key and assigns it only when the manager returns non-null, so entries
 * with no translation keep their current values; LanguageItems reports the keys paired with the
 * form's current values; Controls exposes the direct child controls.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualOfficeForm : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            OfficeForm form = (OfficeForm)control;

            string value = MultilingualManager.GetText(baseName + "." + form.Name + ".Text");
            if (value != null)
                form.Text = value;
            // TitleText has its own key, separate from Text, so the two can be translated
            // independently.
            value = MultilingualManager.GetText(baseName + "." + form.Name + ".TitleText");
            if (value != null)
                form.TitleText = value;
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + form.Name + ".Font");
            if (font != null)
                form.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            OfficeForm form = (OfficeForm)control;
            // Children are copied by index into a new array; an empty Controls collection yields a
            // zero-length array.
            object[] array = new object[form.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = form.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            OfficeForm form = (OfficeForm)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + form.Name + ".Text", form.Text),
                new LanguageItem(baseName + "." + form.Name + ".TitleText", form.TitleText),
                new LanguageItem(baseName + "." + form.Name + ".Font", form.Font)
            };
        }

        public string Name(object control)
        {
            OfficeForm form = (OfficeForm)control;
            return form.Name;
        }
    }
}
