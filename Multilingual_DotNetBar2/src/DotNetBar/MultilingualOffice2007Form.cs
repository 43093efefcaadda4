/*
 * Adapts an Office2007Form so its caption strings and font can be swapped per language: Change
 * applies Text, TitleText and Font when a lookup returns a value, LanguageItems lists the same
 * three keys with the form's current values, and Controls returns the form's direct child
 * controls. The key suffixes in Change and LanguageItems must match for exported items to be found
 * again.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualOffice2007Form : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            Office2007Form form = (Office2007Form)control;

            string value = MultilingualManager.GetText(baseName + "." + form.Name + ".Text");
            if (value != null)
                form.Text = value;
            value = MultilingualManager.GetText(baseName + "." + form.Name + ".TitleText");
            if (value != null)
                form.TitleText = value;
            // Font uses GetFont rather than GetText; a null result keeps the form's existing font.
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + form.Name + ".Font");
            if (font != null)
                form.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            Office2007Form form = (Office2007Form)control;
            // Snapshot of the child controls at call time; a form with no children gives a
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
            Office2007Form form = (Office2007Form)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + form.Name + ".Text", form.Text),
                new LanguageItem(baseName + "." + form.Name + ".TitleText", form.TitleText),
                new LanguageItem(baseName + "." + form.Name + ".Font", form.Font)
            };
        }

        public string Name(object control)
        {
            Office2007Form form = (Office2007Form)control;
            return form.Name;
        }
    }
}
