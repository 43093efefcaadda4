/*
 * Handles a MenuStrip: its font is exported and reapplied under the key baseName.Name.Font, while
 * its top-level items are handed out through Controls so each can be processed as well. Change and
 * LanguageItems must build identical keys, or a saved value will not be found again.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualMenuStrip : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var menuStrip = (MenuStrip)control;

            var font = MultilingualManager.GetFont(baseName + "." + menuStrip.Name + ".Font");
            if (font != null) menuStrip.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var menuStrip = (MenuStrip)control;

            // Copies Items into a plain object array in collection order; an empty strip yields an
            // empty array, not null.
            var controls = new object[menuStrip.Items.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = menuStrip.Items[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var menuStrip = (MenuStrip) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + menuStrip.Name + ".Font", menuStrip.Font),
                       };
        }

        public string Name(object control)
        {
            var menuStrip = (MenuStrip) control;
            return menuStrip.Name;
        }
    }
}
