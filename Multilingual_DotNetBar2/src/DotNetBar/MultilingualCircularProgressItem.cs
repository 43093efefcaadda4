/*
 * Localizes a DotNetBar CircularProgressItem through the IMultilingualControl contract.
 * LanguageItems records the item's current Text and Tooltip under keys of the form
 * baseName.Name.Text and baseName.Name.Tooltip. Change later looks those same keys up and writes
 * back each value that is found. The item exposes no children, so Controls yields null.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualCircularProgressItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            CircularProgressItem c = (CircularProgressItem)control;
            // A null lookup leaves the current Text unchanged, and Tooltip below is checked
            // separately, so one can be translated without the other.
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            if (text != null) c.Text = text;
            text = MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            if (text != null) c.Tooltip = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            CircularProgressItem c = (CircularProgressItem)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip)
            };
        }
        public string Name(object control)
        {
            CircularProgressItem c = (CircularProgressItem)control;
            return c.Name;
        }
    }
}
