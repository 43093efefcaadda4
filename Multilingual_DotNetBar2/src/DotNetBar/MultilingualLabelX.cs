/*
 * Localizes a DotNetBar LabelX's Text and Font under baseName.Name.Text and baseName.Name.Font.
 * LanguageItems exports the current values, and Change applies the non-null results of GetText and
 * GetFont. The label exposes no children.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualLabelX : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            LabelX c = (LabelX)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // A null lookup leaves the label's text unchanged.
            if (text != null) c.Text = text;
            // Font lookups go through GetFont, which returns a Font object rather than a string.
            var font = MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (font != null)
            {
                c.Font = font;
            }
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            LabelX c = (LabelX)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Font", c.Font)
            };
        }
        public string Name(object control)
        {
            LabelX c = (LabelX)control;
            return c.Name;
        }
    }
}
