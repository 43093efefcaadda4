using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a LinkLabel. It translates the text and font and has no children.
    /// </summary>
    public class MultilingualLinkLabel : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            LinkLabel LinkLabel = (LinkLabel)control;

            // Key form is baseName.Name.Text. This must match the key that LanguageItems lists, or
            // the entry is never found.
            string text = MultilingualManager.GetText(baseName + "." + LinkLabel.Name + ".Text");
            if (text != null) LinkLabel.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + LinkLabel.Name + ".Font");
            if (font != null) LinkLabel.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            LinkLabel LinkLabel = (LinkLabel)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + LinkLabel.Name + ".Text", LinkLabel.Text)
                , new LanguageItem(baseName + "." + LinkLabel.Name + ".Font", LinkLabel.Font)
            };
        }

        public string Name(object control)
        {
            LinkLabel LinkLabel = (LinkLabel)control;
            return LinkLabel.Name;
        }
    }
}
