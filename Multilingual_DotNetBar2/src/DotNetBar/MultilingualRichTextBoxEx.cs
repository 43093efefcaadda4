/*
 * Localizes a DotNetBar RichTextBoxEx's Text and Font. Change applies each value
 * MultilingualManager returns for baseName.Name.Text and baseName.Name.Font, skipping nulls, and
 * LanguageItems lists the same two keys with the box's current content and font.
 */
using Multilingual;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRichTextBoxEx : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RichTextBoxEx rtb = (RichTextBoxEx)control;

            string text = MultilingualManager.GetText(baseName + "." + rtb.Name + ".Text");
            if (text != null)
            {
                // Assigning Text replaces the whole content of the box with the looked-up string.
                rtb.Text = text;
            }

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + rtb.Name + ".Font");
            if (font != null)
            {
                rtb.Font = font;
            }
        }

        /// <summary>
        /// Returns null, so the text box reports no child controls. Nothing is cast here, so any
        /// object passes through.
        /// </summary>
        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RichTextBoxEx rtb = (RichTextBoxEx)control;
            return new List<LanguageItem>() { 
                new LanguageItem(baseName + "." + rtb.Name + ".Text",rtb.Text),
                new LanguageItem(baseName + "." + rtb.Name + ".Font",rtb.Font)
            };
        }

        public string Name(object control)
        {
            RichTextBoxEx rtb = (RichTextBoxEx)control;
            return rtb.Name;
        }
    }
}
