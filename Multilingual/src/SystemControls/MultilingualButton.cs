/*
 * Adapts a WinForms Button to the translation contract. Change reads the "<baseName>.<Name>.Text"
 * and ".Font" keys through MultilingualManager and overwrites a property only when a value comes
 * back. LanguageItems exports the same two keys with the button's current values, so what it
 * exports is exactly what Change reads back. Controls returns null because a button has no
 * children here.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualButton : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            Button button = (Button)control;

            // Example: baseName "Main" and a button named "okButton" give the key
            // "Main.okButton.Text".
            string text = MultilingualManager.GetText(baseName + "." + button.Name+".Text");
            if(text!=null) button.Text = text;

            Font font = MultilingualManager.GetFont(baseName + "." + button.Name + ".Font");
            if (font != null) button.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Button button = (Button)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + button.Name+ ".Text", button.Text)
                ,new LanguageItem(baseName + "." + button.Name + ".Font", button.Font)
            };
        }

        public string Name(object control)
        {
            Button button = (Button)control;
            return button.Name;
        }
    }
}
