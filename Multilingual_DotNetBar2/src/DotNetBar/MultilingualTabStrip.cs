/*
 * Localizes a TabStrip's Text and Font and hands its tabs on as children. Each value is read under
 * baseName + "." + Name + "." + property and assigned only when non-null. LanguageItems exports
 * those two keys with their current values. There is no TabFont key, so tab fonts are not changed
 * here.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualTabStrip : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            TabStrip tabStrip = (TabStrip)control;

            string text = MultilingualManager.GetText(baseName + "." + tabStrip.Name + ".Text");
            if (text != null)
                tabStrip.Text = text;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + tabStrip.Name + ".Font");
            if (font != null)
                tabStrip.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            TabStrip tabStrip = (TabStrip)control;
            // There is one slot per tab, in Tabs order; zero tabs give an empty array.
            object[] controls = new object[tabStrip.Tabs.Count];

            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = tabStrip.Tabs[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TabStrip tabStrip = (TabStrip)control;
            // These keys must match the two read in Change.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + tabStrip.Name + ".Text", tabStrip.Text),
                                    new LanguageItem(baseName + "." + tabStrip.Name + ".Font", tabStrip.Font)
                                    });
        }

        public string Name(object control)
        {
            TabStrip tabStrip = (TabStrip)control;
            return tabStrip.Name;
        }

        #endregion
    }
}
