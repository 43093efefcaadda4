/*
 * Adapts an Office2007RibbonForm: unlike the OfficeForm and Office2007Form adapters, only Text and
 * Font are handled, with no TitleText key. Change writes each value only when its lookup is
 * non-null, LanguageItems exports the same two keys with current values, and Controls lists the
 * direct child controls.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualOffice2007RibbonForm : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            Office2007RibbonForm form = (Office2007RibbonForm)control;

            // With baseName "MainForm" and form name "RibbonForm1" the key is
            // "MainForm.RibbonForm1.Text".
            string value = MultilingualManager.GetText(baseName + "." + form.Name + ".Text");
            if (value != null)
                form.Text = value;
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + form.Name + ".Font");
            if (font != null)
                form.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            Office2007RibbonForm form = (Office2007RibbonForm)control;

            // Array length comes from Controls.Count, so a form with no children returns an empty
            // array.
            object[] array = new object[form.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = form.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Office2007RibbonForm form = (Office2007RibbonForm)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + form.Name + ".Text", form.Text),
                new LanguageItem(baseName + "." + form.Name + ".Font", form.Font)
            };
        }

        public string Name(object control)
        {
            Office2007RibbonForm form = (Office2007RibbonForm)control;
            return form.Name;
        }
    }
}
