/*
 * Translates a CheckBoxX by Text and Font, with no child objects. LanguageItems exports both
 * values under keys built from baseName and the control's Name. Change reads those keys back and
 * leaves a property unchanged when its lookup returns null.
 */
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualCheckBoxX : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            CheckBoxX c = (CheckBoxX)control;

            string text = Multilingual.MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            if (text != null) c.Text = text;

            System.Drawing.Font font = Multilingual.MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (font != null)
            {
                c.Font = font;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            CheckBoxX c = (CheckBoxX)control;

            // Two CheckBoxX controls with the same Name under one baseName produce identical keys,
            // so they would share one text entry and one font entry.
            return new List<Multilingual.LanguageItem>
            {
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Font", c.Font),
            };
        }

        public string Name(object control)
        {
            CheckBoxX c = (CheckBoxX)control;

            return c.Name;
        }
    }
}
