/*
 * Adapts a LinkLabel as a leaf, in the same way as Label. Change applies "<baseName>.<Name>.Text"
 * and ".Font" when lookups return values. LanguageItems exports those keys with the current
 * values. Controls returns null, so nothing below the link label is visited.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualLinkLabel : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            LinkLabel linkLabel = (LinkLabel)control;

            string text = MultilingualManager.GetText(baseName + "." + linkLabel.Name + ".Text");
            // Text is replaced wholesale by the translated string; nothing else about the link is
            // set here.
            if (text != null) linkLabel.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + linkLabel.Name + ".Font");
            if (font != null) linkLabel.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            LinkLabel linkLabel = (LinkLabel)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + linkLabel.Name + ".Text", linkLabel.Text)
                , new LanguageItem(baseName + "." + linkLabel.Name + ".Font", linkLabel.Font)
            };
        }

        public string Name(object control)
        {
            LinkLabel linkLabel = (LinkLabel)control;
            return linkLabel.Name;
        }
    }
}
