/*
 * Handles a DotNetBar RibbonTabItemGroup, whose only localized value is GroupTitle, under the key
 * baseName.Name.GroupTitle. Change applies it when GetText returns a value, and LanguageItems
 * reports the current title.
 */
using Multilingual;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRibbonTabItemGroup : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RibbonTabItemGroup rtig = (RibbonTabItemGroup)control;

            string text = MultilingualManager.GetText(baseName + "." + rtig.Name + ".GroupTitle");
            if (text != null)
            {
                rtig.GroupTitle = text;
            }
        }

        /// <summary>
        /// Returns null instead of an array, so a tab group reports no children. It neither casts
        /// nor reads the control.
        /// </summary>
        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonTabItemGroup rtig = (RibbonTabItemGroup)control;
            return new List<LanguageItem>() { new LanguageItem(baseName + "." + rtig.Name + ".GroupTitle", rtig.GroupTitle) };
        }

        public string Name(object control)
        {
            RibbonTabItemGroup rtig = (RibbonTabItemGroup)control;
            return rtig.Name;
        }
    }
}
