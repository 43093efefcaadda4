/*
 * Handles language switching for a DotNetBar ColorPickerDropDown. Its Text and Tooltip are
 * exported as default entries by LanguageItems and reapplied by Change under the same
 * baseName.Name.Property keys. The dropdown reports no children.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualColorPickerDropDown : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ColorPickerDropDown c = (ColorPickerDropDown)control;
            // The key pairs the given baseName with the control's own Name. For base B and name N,
            // the key is B.N.Text.
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // Skipping null keeps the designer text when no translation exists for this key.
            if (text != null) c.Text = text;
            text = MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            if (text != null) c.Tooltip = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        /// <summary>
        /// Both entries carry the current values, so an exported list starts out holding the
        /// untranslated strings.
        /// </summary>
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ColorPickerDropDown c = (ColorPickerDropDown)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip)
            };
        }
        public string Name(object control)
        {
            ColorPickerDropDown c = (ColorPickerDropDown)control;
            return c.Name;
        }
    }
}
