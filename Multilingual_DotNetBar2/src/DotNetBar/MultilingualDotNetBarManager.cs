/*
 * Treats a DotNetBarManager purely as a route to its dock sites. Change does nothing, and
 * LanguageItems and Name return null, so the manager stores no entries of its own. Controls
 * gathers all nine dock sites (the left, right, top, bottom and fill sites plus the four toolbar
 * sites) so each DockSite can be localized through its own handler.
 */
using System.Collections.Generic;
using System.Linq;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualDotNetBarManager : IMultilingualControl
    {
        /// <summary>
        /// The manager has no localizable text or font itself.
        /// </summary>
        public void Change(object control, string baseName)
        {
        }
        public object[] Controls(object control, string baseName)
        {
            DotNetBarManager c = (DotNetBarManager)control;
            List<object> listDockSite = new List<object>();
            listDockSite.Add(c.LeftDockSite);
            listDockSite.Add(c.RightDockSite);
            listDockSite.Add(c.TopDockSite);
            listDockSite.Add(c.BottomDockSite);
            listDockSite.Add(c.ToolbarLeftDockSite);
            listDockSite.Add(c.ToolbarRightDockSite);
            listDockSite.Add(c.ToolbarTopDockSite);
            listDockSite.Add(c.ToolbarBottomDockSite);
            listDockSite.Add(c.FillDockSite);
            // Walking backward keeps each RemoveAt from shifting entries that have not yet been
            // checked. For example, nulls at indexes 7 and 8 are both removed.
            for (int a = listDockSite.Count - 1; a >= 0; a--)
            {
                if (listDockSite[a] == null) listDockSite.RemoveAt(a);
            }
            // If every dock site is null, the result is null rather than an empty array.
            if (listDockSite.Count > 0) return listDockSite.ToArray();
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            return null;
        }
        public string Name(object control)
        {
            return null;
        }
    }
}
