/*
 * Adapts a PanelEx for language switching: Text and Font are translated in Change when lookups
 * succeed, LanguageItems exports those two keys with current values, and Controls passes on the
 * panel's direct child controls.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualPanelEx : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            PanelEx panel = (PanelEx)control;

            // A null from GetText means no entry, and the panel's existing text is kept; the same
            // holds for the font below.
            string value = MultilingualManager.GetText(baseName + "." + panel.Name + ".Text");
            if (value != null)
                panel.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + panel.Name + ".Font");
            if (font != null)
                panel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            PanelEx panel = (PanelEx)control;
            // Copies children by index into a fresh array; a panel with no children returns a
            // zero-length array.
            object[] array = new object[panel.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = panel.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            PanelEx panel = (PanelEx)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + panel.Name + ".Text", panel.Text),
                new LanguageItem(baseName + "." + panel.Name + ".Font", panel.Font)
            };
        }

        public string Name(object control)
        {
            PanelEx panel = (PanelEx)control;
            return panel.Name;
        }
    }
}
