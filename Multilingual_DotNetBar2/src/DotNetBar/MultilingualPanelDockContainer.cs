/*
 * Adapts a PanelDockContainer: Change looks up its Text and Font under baseName-prefixed keys and
 * assigns each only when a value exists, LanguageItems reports the same pair of keys with the
 * container's current values, and Controls returns its direct child controls. Keeping the suffixes
 * identical in both methods lets exported entries map back onto the same properties.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualPanelDockContainer : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            PanelDockContainer dockContainer = (PanelDockContainer)control;
            // E.g. baseName "MainForm" and container name "panelDockContainer1" give
            // "MainForm.panelDockContainer1.Text".
            string value = MultilingualManager.GetText(baseName + "." + dockContainer.Name + ".Text");
            if (value != null)
                dockContainer.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + dockContainer.Name + ".Font");
            if (font != null)
                dockContainer.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            PanelDockContainer dockContainer = (PanelDockContainer)control;
            // Built from Controls.Count at call time, so an empty container yields an empty array.
            object[] array = new object[dockContainer.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = dockContainer.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            PanelDockContainer dockContainer = (PanelDockContainer)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + dockContainer.Name + ".Text", dockContainer.Text),
                new LanguageItem(baseName + "." + dockContainer.Name + ".Font", dockContainer.Font)
            };
        }

        public string Name(object control)
        {
            PanelDockContainer dockContainer = (PanelDockContainer)control;
            return dockContainer.Name;
        }
    }
}
