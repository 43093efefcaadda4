/*
 * Adapts a CheckBox in the same way as a plain button. Change looks up "<baseName>.<Name>.Text"
 * and ".Font" and applies only the values it finds. LanguageItems exports those two keys with the
 * current caption and font. Controls returns null, so the check box is treated as a leaf.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualCheckBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            CheckBox checkBox = (CheckBox)control;

            string text = MultilingualManager.GetText(baseName + "." + checkBox.Name + ".Text");
            // A null lookup leaves the existing caption in place, so a partial translation falls
            // back key by key.
            if (text != null) checkBox.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + checkBox.Name + ".Font");
            if (font != null) checkBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            CheckBox checkBox = (CheckBox)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + checkBox.Name + ".Text", checkBox.Text)
                , new LanguageItem(baseName + "." + checkBox.Name + ".Font", checkBox.Font)
            };
        }

        public string Name(object control)
        {
            CheckBox checkBox = (CheckBox)control;
            return checkBox.Name;
        }
    }
}
