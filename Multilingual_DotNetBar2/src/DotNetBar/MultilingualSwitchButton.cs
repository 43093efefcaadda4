/*
 * Localizes a SwitchButton's OnText, OffText and Font; there is no plain Text key. Each value is
 * read under baseName + "." + Name + "." + property and applied only when non-null. LanguageItems
 * exports those three keys with the control's current values, and the button offers no children.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.Controls;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSwitchButton : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            SwitchButton switchButton = (SwitchButton)control;

            // The variable named text holds the OnText value. For baseName "Settings" and Name
            // "switch1" the key is "Settings.switch1.OnText".
            string text = MultilingualManager.GetText(baseName + "." + switchButton.Name + ".OnText");
            if (text != null)
                switchButton.OnText = text;

            string offText = MultilingualManager.GetText(baseName + "." + switchButton.Name + ".OffText");
            if (offText != null)
                switchButton.OffText = offText;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + switchButton.Name + ".Font");
            if (font != null)
                switchButton.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without casting, so no child objects are offered.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SwitchButton switchButton = (SwitchButton)control;
            // These keys must match the three read in Change.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + switchButton.Name + ".OnText", switchButton.OnText),
                                    new LanguageItem(baseName + "." + switchButton.Name + ".OffText", switchButton.OffText),
                                    new LanguageItem(baseName + "." + switchButton.Name + ".Font", switchButton.Font)
                                    });
        }

        public string Name(object control)
        {
            SwitchButton switchButton = (SwitchButton)control;
            return switchButton.Name;
        }

        #endregion
    }
}
