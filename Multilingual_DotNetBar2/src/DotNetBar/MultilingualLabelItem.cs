/*
 * Localizes a DotNetBar LabelItem's Text and Tooltip under baseName.Name.Text and
 * baseName.Name.Tooltip. LanguageItems exports the current strings, and Change reapplies any
 * non-null translations. A label item has no children, so Controls returns null.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualLabelItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            LabelItem c = (LabelItem)control;
            // For base B and label name N, the key is B.N.Text. A null result keeps the current
            // text.
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            if (text != null) c.Text = text;
            text = MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            // The Tooltip is applied independently of whether Text was found.
            if (text != null) c.Tooltip = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            LabelItem c = (LabelItem)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip)
            };
        }
        public string Name(object control)
        {
            LabelItem c = (LabelItem)control;
            return c.Name;
        }
    }
}
