/*
 * Localizes a TabControlPanel's Text and Font under baseName + "." + Name + ".Text" and ".Font",
 * and keeps the current value whenever the manager returns null. Controls exposes every control
 * the panel contains, in collection order, so nested controls are reached through this panel.
 * LanguageItems exports the two keys with their current values.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualTabControlPanel : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            TabControlPanel tabControlPanel = (TabControlPanel)control;

            string text = MultilingualManager.GetText(baseName + "." + tabControlPanel.Name + ".Text");
            if (text != null)
                tabControlPanel.Text = text;

            // The Font lookup is independent of Text, so either may be applied alone.
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + tabControlPanel.Name + ".Font");
            if (font != null)
                tabControlPanel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            TabControlPanel tabControlPanel = (TabControlPanel)control;
            // A panel without children yields an empty array, not null.
            object[] controls = new object[tabControlPanel.Controls.Count];

            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = tabControlPanel.Controls[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TabControlPanel tabControlPanel = (TabControlPanel)control;
            // These keys must match the ones read in Change.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + tabControlPanel.Name + ".Text", tabControlPanel.Text),
                                    new LanguageItem(baseName + "." + tabControlPanel.Name + ".Font", tabControlPanel.Font)
                                    });
        }

        public string Name(object control)
        {
            TabControlPanel tabControlPanel = (TabControlPanel)control;
            return tabControlPanel.Name;
        }

        #endregion
    }
}
