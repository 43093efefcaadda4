/*
 * Handles a TextBox's Text and Font: LanguageItems exports the current values under
 * baseName.Name.Text and baseName.Name.Font, and Change replaces each with the value found under
 * the same key. Controls returns null, so nothing below the box is visited.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualTextBox : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var textBox = (TextBox) control;

            // A stored Text entry overwrites whatever the box currently contains; a null lookup
            // keeps the content.
            var text = MultilingualManager.GetText(baseName + "." + textBox.Name + ".Text");
            if (text != null) textBox.Text = text;

            var font = MultilingualManager.GetFont(baseName + "." + textBox.Name + ".Font");
            if (font != null) textBox.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var textBox = (TextBox) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + textBox.Name + ".Text", textBox.Text), 
                           new LanguageItem(baseName + "." + textBox.Name + ".Font", textBox.Font),
                       };
        }

        public string Name(object control)
        {
            var textBox = (TextBox) control;
            return textBox.Name;
        }
    }
}
