/*
 * Localizes a DotNetBar TabControl's Text, Font and SelectedTabFont, setting each only when its
 * lookup under baseName + "." + Name + "." + property returns non-null. Controls gathers the tab
 * items first and then the child controls into one array, so both are handed on. LanguageItems
 * exports the same three keys with their current values. Unlike the SuperTabControl adapter, there
 * is no TabFont key.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualTabControl : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            TabControl tabControl = (TabControl)control;

            string text = MultilingualManager.GetText(baseName + "." + tabControl.Name + ".Text");
            if (text != null)
                tabControl.Text = text;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + tabControl.Name + ".Font");
            if (font != null)
                tabControl.Font = font;

            // SelectedTabFont is looked up separately from Font, so either may be set alone.
            System.Drawing.Font selectedTabFont = MultilingualManager.GetFont(baseName + "." + tabControl.Name + ".SelectedTabFont");
            if (selectedTabFont != null)
                tabControl.SelectedTabFont = selectedTabFont;
        }

        public object[] Controls(object control, string baseName)
        {
            TabControl tabControl = (TabControl)control;
            // The size is the sum of both counts; for example, 2 tabs and 2 child controls give 4
            // slots.
            object[] controls = new object[tabControl.Tabs.Count + tabControl.Controls.Count];

            for (int i = 0; i < tabControl.Tabs.Count; i++)
            {
                controls[i] = tabControl.Tabs[i];
            }
            for (int i = 0; i < tabControl.Controls.Count; i++)
            {
                // The index is offset by Tabs.Count, so with 2 tabs Controls[0] goes to index 2.
                controls[tabControl.Tabs.Count + i] = tabControl.Controls[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TabControl tabControl = (TabControl)control;
            // These keys mirror the three lookups in Change.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + tabControl.Name + ".Text", tabControl.Text),
                                    new LanguageItem(baseName + "." + tabControl.Name + ".Font", tabControl.Font),
                                    new LanguageItem(baseName + "." + tabControl.Name + ".SelectedTabFont", tabControl.SelectedTabFont)
                                    });
        }

        public string Name(object control)
        {
            TabControl tabControl = (TabControl)control;
            return tabControl.Name;
        }

        #endregion
    }
}
