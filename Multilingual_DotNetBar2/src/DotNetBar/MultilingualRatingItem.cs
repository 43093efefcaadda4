/*
 * Adapts a RatingItem by translating its Text and Tooltip; Change assigns each only when the
 * manager has an entry, LanguageItems exports the matching pair of keys with current values, and
 * Controls returns null so no children are reported. Unlike the RatingStar adapter, no Font key is
 * involved.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRatingItem : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RatingItem item = (RatingItem)control;
            // E.g. baseName "MainForm" and item "ratingItem1" give "MainForm.ratingItem1.Tooltip"
            // for the tooltip below.
            string value = MultilingualManager.GetText(baseName + "." + item.Name + ".Text");
            if (value != null)
                item.Text = value;
            value = MultilingualManager.GetText(baseName + "." + item.Name + ".Tooltip");
            if (value != null)
                item.Tooltip = value;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RatingItem item = (RatingItem)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + item.Name + ".Text", item.Text),
                new LanguageItem(baseName + "." + item.Name + ".Tooltip", item.Tooltip)
            };
        }

        public string Name(object control)
        {
            RatingItem item = (RatingItem)control;
            return item.Name;
        }
    }
}
