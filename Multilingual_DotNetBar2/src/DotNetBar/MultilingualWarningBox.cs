/*
 * Localizes a WarningBox's Text, OptionsText and Font, each read under baseName + "." + Name + "."
 * + property and applied only when its lookup is non-null. The control offers no children.
 * LanguageItems exports the same three keys with their current values.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualWarningBox : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            WarningBox warningBox = (WarningBox)control;

            string text = MultilingualManager.GetText(baseName + "." + warningBox.Name + ".Text");
            if (text != null)
                warningBox.Text = text;

            // OptionsText has its own key, so it can be translated apart from the main Text.
            string optionsText = MultilingualManager.GetText(baseName + "." + warningBox.Name + ".OptionsText");
            if (optionsText != null)
                warningBox.OptionsText = optionsText;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + warningBox.Name + ".Font");
            if (font != null)
                warningBox.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without casting, so no children are offered.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            WarningBox warningBox = (WarningBox)control;
            // The keys are Text, OptionsText and Font, matching Change exactly.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + warningBox.Name + ".Text", warningBox.Text),
                                    new LanguageItem(baseName + "." + warningBox.Name + ".OptionsText", warningBox.OptionsText),
                                    new LanguageItem(baseName + "." + warningBox.Name + ".Font", warningBox.Font)
                                    });
        }

        public string Name(object control)
        {
            WarningBox warningBox = (WarningBox)control;
            // This is the same Name that every key in this class is built from.
            return warningBox.Name;
        }

        #endregion
    }
}
