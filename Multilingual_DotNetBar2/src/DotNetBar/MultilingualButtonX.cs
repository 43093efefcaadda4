/*
 * Translates a ButtonX across three properties: Text, Tooltip and Font, each keyed as
 * baseName.Name plus a suffix. LanguageItems exports them in that order, and Change applies each
 * one on its own when its lookup is non-null. Controls returns the SubItems collection as child
 * objects.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualButtonX : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            // This direct cast throws InvalidCastException if control is another type. A null
            // control passes the cast but then fails at c.Name with NullReferenceException.
            ButtonX c = (ButtonX)control;

            string text = Multilingual.MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            if (text != null) c.Text = text;

            text = Multilingual.MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            if (text != null) c.Tooltip = text;

            // A null font keeps the current font. The text and tooltip changes above are made
            // whether or not a font entry exists.
            System.Drawing.Font font = Multilingual.MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (font != null)
            {
                c.Font = font;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            ButtonX c = (ButtonX)control;

            object[] controls = new object[c.SubItems.Count];
         
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = c.SubItems[i];
            }

            return controls;
        }

        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            ButtonX c = (ButtonX)control;

            return new List<Multilingual.LanguageItem>
            {
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip),
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Font", c.Font),
            };
        }

        public string Name(object control)
        {
            ButtonX c = (ButtonX)control;

            return c.Name;
        }
    }
}
