/*
 * Handles a DotNetBar SideBar. Only its Font is localized, under baseName.Name.Font, while
 * Controls returns its panels so each panel can be processed in turn.
 */
using Multilingual;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSideBar : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            SideBar sb = (SideBar)control;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + sb.Name + ".Font");
            if (font != null)
            {
                // A null font result leaves the side bar's current font unchanged.
                sb.Font = font;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            SideBar sb = (SideBar)control;

            // One slot per entry in sb.Panels, copied in order. A side bar with no panels yields
            // an empty array.
            object[] objArr = new object[sb.Panels.Count];

            for (int i = 0; i < objArr.Length; i++)
            {
                objArr[i] = sb.Panels[i];
            }

            return objArr;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SideBar sb = (SideBar)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + sb.Name + ".Font", sb.Font)
            };
        }

        public string Name(object control)
        {
            SideBar sb = (SideBar)control;
            return sb.Name;
        }
    }
}
