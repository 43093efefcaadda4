/*
 * Translates a RadioButton's caption and font: LanguageItems exports both under baseName.Name.Text
 * and baseName.Name.Font. Change reads the same two keys and replaces each property only when its
 * lookup returns a value. Controls returns null, as a radio button has no children to visit.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualRadioButton : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var radioButton = (RadioButton) control;

            // Example: baseName "OptionsForm" and Name "rbFast" give "OptionsForm.rbFast.Text";
            // this key must stay identical to the exported one.
            var text = MultilingualManager.GetText(baseName + "." + radioButton.Name + ".Text");
            if (text != null) radioButton.Text = text;

            var font = MultilingualManager.GetFont(baseName + "." + radioButton.Name + ".Font");
            if (font != null) radioButton.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var radioButton = (RadioButton) control;

            return new List<LanguageItem>
                       {
                          new LanguageItem(baseName + "." + radioButton.Name + ".Text", radioButton.Text), 
                          new LanguageItem(baseName + "." + radioButton.Name + ".Font", radioButton.Font),
                       };
        }

        public string Name(object control)
        {
            var radioButton = (RadioButton)control;
            return radioButton.Name;
        }
    }
}
