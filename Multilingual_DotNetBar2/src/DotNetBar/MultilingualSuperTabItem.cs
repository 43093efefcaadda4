/*
 * Localizes a SuperTabItem's Text and Tooltip under baseName + "." + Name + ".Text" and
 * ".Tooltip", and leaves either unchanged when the manager returns null. The item exposes no
 * children. LanguageItems exports the two keys with the item's current strings.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSuperTabItem : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            // The cast throws InvalidCastException for any type other than SuperTabItem.
            SuperTabItem superTabItem = (SuperTabItem)control;

            string text = MultilingualManager.GetText(baseName + "." + superTabItem.Name + ".Text");
            if (text != null)
                superTabItem.Text = text;

            string tooltip = MultilingualManager.GetText(baseName + "." + superTabItem.Name + ".Tooltip");
            if (tooltip != null)
                superTabItem.Tooltip = tooltip;
        }

        public object[] Controls(object control, string baseName)
        {
            // Returns null without inspecting the argument, so no cast happens here and any object
            // is accepted.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SuperTabItem superTabItem = (SuperTabItem)control;
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + superTabItem.Name + ".Text", superTabItem.Text),
                                    new LanguageItem(baseName + "." + superTabItem.Name + ".Tooltip", superTabItem.Tooltip)
                                    });
        }

        public string Name(object control)
        {
            SuperTabItem superTabItem = (SuperTabItem)control;
            return superTabItem.Name;
        }

        #endregion
    }
}
