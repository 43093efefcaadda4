/*
 * Handles only the font of a NumericUpDown: LanguageItems exports it under baseName.Name.Font, and
 * Change applies a font stored under that key. No text or values are touched, and Controls returns
 * null, so nothing below this control is visited.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualNumericUpDown : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var numericUpDown = (NumericUpDown)control;

            // A null lookup result keeps the current font.
            var font = MultilingualManager.GetFont(baseName + "." + numericUpDown.Name + ".Font");
            if (font != null) numericUpDown.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var numericUpDown = (NumericUpDown) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + numericUpDown.Name + ".Font", numericUpDown.Font),
                       };
        }

        public string Name(object control)
        {
            var numericUpDown = (NumericUpDown)control;
            return numericUpDown.Name;
        }
    }
}
