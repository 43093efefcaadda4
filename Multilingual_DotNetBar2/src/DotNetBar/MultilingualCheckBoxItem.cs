/*
 * Translates a CheckBoxItem by Text and Tooltip only. LanguageItems exports both under
 * baseName.Name.Text and baseName.Name.Tooltip, and Change reads the same keys and applies each
 * non-null result. Controls reports no children.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualCheckBoxItem : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            CheckBoxItem c = (CheckBoxItem)control;

            string text = Multilingual.MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // For baseName "MainForm" and Name "chkAgree", this key is "MainForm.chkAgree.Text"
            // and the next is "MainForm.chkAgree.Tooltip".
            if (text != null) c.Text = text;

            text = Multilingual.MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            if (text != null) c.Tooltip = text;
}

        public object[] Controls(object control, string baseName)
        {
            // Returns null, not an empty array, to signal that there are no child objects, the
            // same convention the AdvPropertyGrid adapter uses.
            return null;
        }

        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            CheckBoxItem c = (CheckBoxItem)control;

            return new List<Multilingual.LanguageItem>
            {
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip),
            };
        }

        public string Name(object control)
        {
            CheckBoxItem c = (CheckBoxItem)control;

            return c.Name;
        }
    }
}
