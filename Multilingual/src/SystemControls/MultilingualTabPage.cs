/*
 * Translates a TabPage: LanguageItems exports its caption, tooltip and font under
 * baseName.Name.Text, .ToolTipText and .Font. Change reads the same three keys back and sets each
 * property only when its lookup is non-null. Controls returns the controls on the page so its
 * contents are handled too.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualTabPage : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var tabPage = (TabPage) control;

            var text = MultilingualManager.GetText(baseName + "." + tabPage.Name + ".Text");
            if (text != null) tabPage.Text = text;

            // Reuses the text variable; a missing tooltip entry leaves the tooltip unchanged even
            // when the caption was replaced.
            text = MultilingualManager.GetText(baseName + "." + tabPage.Name + ".ToolTipText");
            if (text != null) tabPage.ToolTipText = text;

            var font = MultilingualManager.GetFont(baseName + "." + tabPage.Name + ".Font");
            if (font != null) tabPage.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var tabPage = (TabPage)control;

            // Children are copied in Controls order; an empty page yields an empty array.
            var controls = new object[tabPage.Controls.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = tabPage.Controls[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var tabPage = (TabPage) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + tabPage.Name + ".Text", tabPage.Text), 
                           new LanguageItem(baseName + "." + tabPage.Name + ".ToolTipText", tabPage.ToolTipText),
                           new LanguageItem(baseName + "." + tabPage.Name + ".Font", tabPage.Font),
                       };
        }

        public string Name(object control)
        {
            var tabPage = (TabPage) control;
            return tabPage.Name;
        }
    }
}
