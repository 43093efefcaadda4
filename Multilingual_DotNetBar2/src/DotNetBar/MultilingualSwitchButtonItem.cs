/*
 * Localizes a SwitchButtonItem's Text, OffText, OnText and Tooltip from MultilingualManager, each
 * under baseName + "." + Name + "." + property and each applied only when its lookup is non-null.
 * One local variable is reused for all four lookups, which works because each value is assigned
 * before the next lookup replaces it. The item has no children. LanguageItems exports the four
 * keys with their current values.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSwitchButtonItem : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            SwitchButtonItem switchButtonItem = (SwitchButtonItem)control;

            string text = MultilingualManager.GetText(baseName + "." + switchButtonItem.Name + ".Text");
            if (text != null)
                switchButtonItem.Text = text;

            // The previous value in text has already been assigned, so overwriting it loses
            // nothing.
            text = MultilingualManager.GetText(baseName + "." + switchButtonItem.Name + ".OffText");
            if (text != null)
                switchButtonItem.OffText = text;

            text = MultilingualManager.GetText(baseName + "." + switchButtonItem.Name + ".OnText");
            if (text != null)
                switchButtonItem.OnText = text;

            // Tooltip
            text = MultilingualManager.GetText(baseName + "." + switchButtonItem.Name + ".Tooltip");
            if (text != null)
                switchButtonItem.Tooltip = text;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without casting, so no children are offered.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SwitchButtonItem switchButtonItem = (SwitchButtonItem)control;
            // OnText is listed before OffText here while Change reads OffText first; only the keys
            // need to match, not their order.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + switchButtonItem.Name + ".Text", switchButtonItem.Text),
                                    new LanguageItem(baseName + "." + switchButtonItem.Name + ".OnText", switchButtonItem.OnText),
                                    new LanguageItem(baseName + "." + switchButtonItem.Name + ".OffText", switchButtonItem.OffText),
                                    new LanguageItem(baseName + "." + switchButtonItem.Name + ".Tooltip", switchButtonItem.Tooltip)
                                    });
        }

        public string Name(object control)
        {
            SwitchButtonItem switchButtonItem = (SwitchButtonItem)control;
            return switchButtonItem.Name;
        }

        #endregion
    }
}
