/*
 * Localizes a DotNetBar DockContainerItem's Text and Tooltip, keyed baseName.Name.Text and
 * baseName.Name.Tooltip. Its single child is the control it hosts. Controls returns that control
 * alone, or null when nothing is docked.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualDockContainerItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            DockContainerItem c = (DockContainerItem)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // A missing Text translation leaves the caption unchanged.
            if (text != null) c.Text = text;
            string tooltip = MultilingualManager.GetText(baseName + "." + c.Name + ".Tooltip");
            // The tooltip is set only when its own key resolves to a non-null value.
            if (tooltip != null) c.Tooltip = tooltip;
        }
        public object[] Controls(object control, string baseName)
        {
            DockContainerItem c = (DockContainerItem)control;
            // Returning null here, rather than an empty array, is how this item reports having no
            // hosted control.
            if (c.Control == null) return null;
            return new object[] { c.Control };
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DockContainerItem c = (DockContainerItem)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text),
                new LanguageItem(baseName + "." + c.Name + ".Tooltip", c.Tooltip)
            };
        }
        public string Name(object control)
        {
            DockContainerItem c = (DockContainerItem)control;
            return c.Name;
        }
    }
}
