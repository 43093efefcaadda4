/*
 * Handles a TabControl: its font is exported and reapplied under baseName.Name.Font. Controls
 * returns its tab pages rather than the general Controls collection, so each page's text, tooltip,
 * font and children are reached through the page itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualTabControl : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var tabControl = (TabControl)control;

            var font = MultilingualManager.GetFont(baseName + "." + tabControl.Name + ".Font");
            if (font != null) tabControl.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var tabControl = (TabControl)control;

            // One slot per tab page, in TabPages order; a control with no pages yields an empty
            // array.
            var controls = new object[tabControl.TabPages.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = tabControl.TabPages[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var tabControl = (TabControl) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + tabControl.Name + ".Font", tabControl.Font),
                       };
        }

        public string Name(object control)
        {
            var tabControl = (TabControl) control;
            return tabControl.Name;
        }
    }
}
