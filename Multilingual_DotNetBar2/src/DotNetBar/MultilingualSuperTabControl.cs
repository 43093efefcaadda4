/*
 * Localizes a SuperTabControl's Text, Font, TabFont and SelectedTabFont, each under baseName + "."
 * + Name + "." + property, and skips any property whose lookup returns null. Controls returns the
 * tabs followed by the child controls in one array, so both the tab items and the controls inside
 * the tab control are handed on. LanguageItems exports the same four keys with their current
 * values.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSuperTabControl : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            SuperTabControl superTabControl = (SuperTabControl)control;

            string text = MultilingualManager.GetText(baseName + "." + superTabControl.Name + ".Text");
            if (text != null)
                superTabControl.Text = text;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + superTabControl.Name + ".Font");
            if (font != null)
                superTabControl.Font = font;

            // TabFont and SelectedTabFont are looked up separately, so a resource entry may set
            // one without the other.
            System.Drawing.Font tabFont = MultilingualManager.GetFont(baseName + "." + superTabControl.Name + ".TabFont");
            if (tabFont != null)
                superTabControl.TabFont = tabFont;

            System.Drawing.Font selectedTabFont = MultilingualManager.GetFont(baseName + "." + superTabControl.Name + ".SelectedTabFont");
            if (selectedTabFont != null)
                superTabControl.SelectedTabFont = selectedTabFont;
        }

        public object[] Controls(object control, string baseName)
        {
            SuperTabControl superTabControl = (SuperTabControl)control;
            // The array is sized for both collections: tabs fill the front and the child controls
            // follow them.
            object[] controls = new object[superTabControl.Tabs.Count + superTabControl.Controls.Count];

            for (int i = 0; i < superTabControl.Tabs.Count; i++)
            {
                controls[i] = superTabControl.Tabs[i];
            }
            for (int i = 0; i < superTabControl.Controls.Count; i++)
            {
                // The index is offset by Tabs.Count so child controls land after the tabs. With 3
                // tabs and 2 controls the array has 5 slots, and the controls sit at indices 3 and
                // 4.
                controls[superTabControl.Tabs.Count + i] = superTabControl.Controls[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SuperTabControl superTabControl = (SuperTabControl)control;
            // These four keys must match the ones read in Change.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + superTabControl.Name + ".Text", superTabControl.Text),
                                    new LanguageItem(baseName + "." + superTabControl.Name + ".Font", superTabControl.Font),
                                    new LanguageItem(baseName + "." + superTabControl.Name + ".TabFont", superTabControl.TabFont),
                                    new LanguageItem(baseName + "." + superTabControl.Name + ".SelectedTabFont", superTabControl.SelectedTabFont)
                                    });
        }

        public string Name(object control)
        {
            SuperTabControl superTabControl = (SuperTabControl)control;
            return superTabControl.Name;
        }

        #endregion
    }
}
