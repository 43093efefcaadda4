using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a CheckBox. It translates the text and font, and the checked state is never
    /// touched.
    /// </summary>
    public class MultilingualCheckBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            CheckBox CheckBox = (CheckBox)control;

            // Key form is baseName.Name.Text. A missing entry leaves the current text.
            string text = MultilingualManager.GetText(baseName + "." + CheckBox.Name + ".Text");
            if (text != null) CheckBox.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + CheckBox.Name + ".Font");
            if (font != null) CheckBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            CheckBox CheckBox = (CheckBox)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + CheckBox.Name + ".Text", CheckBox.Text)
                , new LanguageItem(baseName + "." + CheckBox.Name + ".Font", CheckBox.Font)
            };
        }

        public string Name(object control)
        {
            CheckBox CheckBox = (CheckBox)control;
            return CheckBox.Name;
        }
    }
}
