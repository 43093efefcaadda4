/*
 * Handles a SplitContainer: its font is exported and reapplied under baseName.Name.Font, and
 * Controls exposes its two panels so their contents can be handled as separate containers.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualSplitContainer : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var splitContainer = (SplitContainer) control;

            var font = MultilingualManager.GetFont(baseName + "." + splitContainer.Name + ".Font");
            if (font != null) splitContainer.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var splitContainer = (SplitContainer)control;

            // Each call gives the panels fixed names, so their keys use "Panel1" and "Panel2" as
            // segments whatever names they carried before. This writes to the panels, so listing
            // them has a side effect.
            splitContainer.Panel1.Name = "Panel1";
            splitContainer.Panel2.Name = "Panel2";

            return new object[] { splitContainer.Panel1, splitContainer.Panel2 };
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var splitContainer = (SplitContainer) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + splitContainer.Name + ".Font",splitContainer.Font) 
                       };
        }

        public string Name(object control)
        {
            var splitContainer = (SplitContainer) control;

            return splitContainer.Name;
        }
    }
}
