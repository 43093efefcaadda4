/*
 * Localizes a TextBoxItem's Text and Tooltip under baseName + "." + Name + "." + property,
 * applying each only when its lookup is non-null; there is no Font key. The item has no children.
 * LanguageItems exports the two keys with their current values.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualTextBoxItem : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            TextBoxItem textBoxItem = (TextBoxItem)control;

            // A non-null entry overwrites whatever text the item currently holds.
            string text = MultilingualManager.GetText(baseName + "." + textBoxItem.Name + ".Text");
            if (text != null)
                textBoxItem.Text = text;

            // Text is reused only after its first value has been assigned to the item.
            text = MultilingualManager.GetText(baseName + "." + textBoxItem.Name + ".Tooltip");
            if (text != null)
                textBoxItem.Tooltip = text;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without casting, so no children are offered.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TextBoxItem textBoxItem = (TextBoxItem)control;
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + textBoxItem.Name + ".Text", textBoxItem.Text),
                                    new LanguageItem(baseName + "." + textBoxItem.Name + ".Tooltip", textBoxItem.Tooltip)
                                    });
        }

        public string Name(object control)
        {
            TextBoxItem textBoxItem = (TextBoxItem)control;
            return textBoxItem.Name;
        }

        #endregion
    }
}
