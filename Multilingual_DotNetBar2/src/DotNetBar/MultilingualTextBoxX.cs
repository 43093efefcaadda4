/*
 * Localizes a TextBoxX's Text and Font under baseName + "." + Name + ".Text" and ".Font", applying
 * each only when non-null. The control offers no children. LanguageItems exports the two keys with
 * their current values.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.Controls;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualTextBoxX : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            TextBoxX textBoxX = (TextBoxX)control;

            // A non-null entry overwrites whatever the box currently holds, including typed input.
            string text = MultilingualManager.GetText(baseName + "." + textBoxX.Name + ".Text");
            if (text != null)
                textBoxX.Text = text;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + textBoxX.Name + ".Font");
            if (font != null)
                textBoxX.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without casting, so no children are offered.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TextBoxX textBoxX = (TextBoxX)control;
            // These keys must match the two read in Change.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + textBoxX.Name + ".Text", textBoxX.Text),
                                    new LanguageItem(baseName + "." + textBoxX.Name + ".Font", textBoxX.Font)
                                    });
        }

        public string Name(object control)
        {
            TextBoxX textBoxX = (TextBoxX)control;
            return textBoxX.Name;
        }

        #endregion
    }
}
