/*
 * Lets a DotNetBar RibbonForm take part in the multilingual scheme. Change applies the form's
 * caption and font from MultilingualManager when a value is found, and LanguageItems reports the
 * same two keys with their current values. Controls returns the form's child controls so they can
 * be processed in turn.
 */
using Multilingual;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRibbonForm : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RibbonForm f = (RibbonForm)control;

            string text = MultilingualManager.GetText(baseName + "." + f.Name + ".Text");
            if (text != null)
            {
                f.Text = text;
            }

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + f.Name + ".Font");
            if (font != null)
            {
                f.Font = font;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            RibbonForm f = (RibbonForm)control;

            // The array mirrors f.Controls in order. A form with no child controls yields an empty
            // array, not null.
            object[] objArr = new object[f.Controls.Count];

            for (int i = 0; i < objArr.Length; i++)
            {
                objArr[i] = f.Controls[i];
            }

            return objArr;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonForm f = (RibbonForm)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + f.Name + ".Text", f.Text),

                new LanguageItem(baseName + "." + f.Name + ".Font", f.Font)
            };
        }

        public string Name(object control)
        {
            RibbonForm f = (RibbonForm)control;
            return f.Name;
        }
    }
}
