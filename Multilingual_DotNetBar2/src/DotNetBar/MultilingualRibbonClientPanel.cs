/*
 * Adapts a RibbonClientPanel: Change translates Text and Font when lookups return values,
 * LanguageItems lists those same two keys with current values, and Controls copies the panel's
 * direct child controls into an array. Key suffixes must match between Change and LanguageItems
 * for exported entries to be read back.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Ribbon;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRibbonClientPanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RibbonClientPanel panel = (RibbonClientPanel)control;
            // E.g. "MainForm.ribbonClientPanel1.Text" for baseName "MainForm"; a null lookup keeps
            // the existing text.
            string value = MultilingualManager.GetText(baseName + "." + panel.Name + ".Text");
            if (value != null)
                panel.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + panel.Name + ".Font");
            if (font != null)
                panel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            RibbonClientPanel panel = (RibbonClientPanel)control;
            // An empty Controls collection yields a zero-length array, not null.
            object[] array = new object[panel.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = panel.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonClientPanel panel = (RibbonClientPanel)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + panel.Name + ".Text", panel.Text),
                new LanguageItem(baseName + "." + panel.Name + ".Font", panel.Font)
            };
        }

        public string Name(object control)
        {
            RibbonClientPanel panel = (RibbonClientPanel)control;
            return panel.Name;
        }
    }
}
