/*
 * Handles only the font of a MaskedTextBox: LanguageItems exports the current font under the key
 * baseName.Name.Font, and Change applies a font found under the same key. The text is neither
 * exported nor changed, and Controls returns null, so no children are walked.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualMaskedTextBox : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var maskedTextBox = (MaskedTextBox) control;

            // A null font from the lookup keeps the current font.
            var font = MultilingualManager.GetFont(baseName + "." + maskedTextBox.Name + ".Font");
            if (font != null) maskedTextBox.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var maskedTextBox = (MaskedTextBox) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + maskedTextBox.Name + ".Font", maskedTextBox.Font),
                       };
        }

        public string Name(object control)
        {
            var maskedTextBox = (MaskedTextBox)control;
            return maskedTextBox.Name;
        }
    }
}
