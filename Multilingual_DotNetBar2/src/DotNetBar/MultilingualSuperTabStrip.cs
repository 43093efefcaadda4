/*
 * Localizes a SuperTabStrip's Text, Font and TabFont, and hands its tabs on as children. Each
 * property is assigned only when its lookup under baseName + "." + Name + "." + property is
 * non-null. Controls returns only the Tabs collection, with no child controls appended.
 * LanguageItems exports the same three keys with their current values.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSuperTabStrip : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            SuperTabStrip superTabStrip = (SuperTabStrip)control;

            string text = MultilingualManager.GetText(baseName + "." + superTabStrip.Name + ".Text");
            if (text != null)
                superTabStrip.Text = text;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + superTabStrip.Name + ".Font");
            if (font != null)
                superTabStrip.Font = font;

            // TabFont is separate from Font, so the resource needs both entries to change both
            // fonts.
            System.Drawing.Font tabFont = MultilingualManager.GetFont(baseName + "." + superTabStrip.Name + ".TabFont");
            if (tabFont != null)
                superTabStrip.TabFont = tabFont;
        }

        public object[] Controls(object control, string baseName)
        {
            SuperTabStrip superTabStrip = (SuperTabStrip)control;
            // The array length equals the tab count, and zero tabs yields an empty array.
            object[] controls = new object[superTabStrip.Tabs.Count];

            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = superTabStrip.Tabs[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SuperTabStrip superTabStrip = (SuperTabStrip)control;
            // The keys are Text, Font and TabFont, matching the lookups in Change.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + superTabStrip.Name + ".Text", superTabStrip.Text),
                                    new LanguageItem(baseName + "." + superTabStrip.Name + ".Font", superTabStrip.Font),
                                    new LanguageItem(baseName + "." + superTabStrip.Name + ".TabFont", superTabStrip.TabFont)
                                    });
        }

        public string Name(object control)
        {
            SuperTabStrip superTabStrip = (SuperTabStrip)control;
            return superTabStrip.Name;
        }

        #endregion
    }
}
