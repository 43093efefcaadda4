/*
 * Adapts a Label as a leaf. Change applies "<baseName>.<Name>.Text" and ".Font" when lookups
 * return values. LanguageItems exports the same two keys with the current caption and font.
 * Controls returns null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualLabel : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            Label label = (Label)control;

            string text = MultilingualManager.GetText(baseName + "." + label.Name + ".Text");
            // Only a non-null lookup changes the caption; a missing key keeps the current text.
            if (text != null) label.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + label.Name + ".Font");
            if (font != null) label.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Label label = (Label)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + label.Name + ".Text", label.Text)
                , new LanguageItem(baseName + "." + label.Name + ".Font", label.Font)
            };
        }

        public string Name(object control)
        {
            Label label = (Label)control;
            return label.Name;
        }
    }
}
