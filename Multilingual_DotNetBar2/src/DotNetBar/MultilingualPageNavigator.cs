/*
 * Adapts a PageNavigator, whose translatable content is three button tooltips plus the font.
 * Change looks up TodayTooltip, PreviousPageTooltip, NextPageTooltip and Font and assigns each one
 * only when found; LanguageItems emits those same four keys with the control's current values.
 * Controls returns null instead of an array, so this adapter reports no children.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualPageNavigator : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            PageNavigator pageNavigator = (PageNavigator)control;

            // Keys follow baseName.Name.Property, e.g. "MainForm.pageNavigator1.TodayTooltip";
            // each of the three tooltips is checked and applied on its own, so a missing one does
            // not stop the rest.
            string value = MultilingualManager.GetText(baseName + "." + pageNavigator.Name + ".TodayTooltip");
            if (value != null)
                pageNavigator.TodayTooltip = value;
            string previousPageTooltip = MultilingualManager.GetText(baseName + "." + pageNavigator.Name + ".PreviousPageTooltip");
            if (previousPageTooltip != null)
                pageNavigator.PreviousPageTooltip = previousPageTooltip;
            string nextPageTooltip = MultilingualManager.GetText(baseName + "." + pageNavigator.Name + ".NextPageTooltip");
            if (nextPageTooltip != null)
                pageNavigator.NextPageTooltip = nextPageTooltip;
            var font = MultilingualManager.GetFont(baseName + "." + pageNavigator.Name + ".Font");
            if (font != null)
                pageNavigator.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // No child list is produced; callers receive null here, not an empty array.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            PageNavigator pageNavigator = (PageNavigator)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + pageNavigator.Name + ".TodayTooltip", pageNavigator.TodayTooltip),
                new LanguageItem(baseName + "." + pageNavigator.Name + ".PreviousPageTooltip", pageNavigator.PreviousPageTooltip),
                new LanguageItem(baseName + "." + pageNavigator.Name + ".NextPageTooltip", pageNavigator.NextPageTooltip),
                new LanguageItem(baseName + "." + pageNavigator.Name + ".Font", pageNavigator.Font),
            };
        }

        public string Name(object control)
        {
            PageNavigator pageNavigator = (PageNavigator)control;
            return pageNavigator.Name;
        }
    }
}
