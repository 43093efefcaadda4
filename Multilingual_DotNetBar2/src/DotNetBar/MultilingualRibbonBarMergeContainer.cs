/*
 * Adapts a RibbonBarMergeContainer, where only the font is translated: Change reads a single Font
 * key via GetFont and applies it when non-null, LanguageItems exports just that key with the
 * current font, and Controls returns the container's direct child controls.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRibbonBarMergeContainer : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RibbonBarMergeContainer ribbonBarMergeContainer = (RibbonBarMergeContainer)control;
            // Key example: baseName "MainForm" and container "ribbonBarMergeContainer1" give
            // "MainForm.ribbonBarMergeContainer1.Font"; no Text key is read.
            var font = MultilingualManager.GetFont(baseName + "." + ribbonBarMergeContainer.Name + ".Font");
            if (font != null)
                ribbonBarMergeContainer.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            RibbonBarMergeContainer ribbonBarMergeContainer = (RibbonBarMergeContainer)control;
            // Children are copied by index into a new array sized from Controls.Count; none gives
            // a zero-length array.
            object[] array = new object[ribbonBarMergeContainer.Controls.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = ribbonBarMergeContainer.Controls[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonBarMergeContainer ribbonBarMergeContainer = (RibbonBarMergeContainer)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + ribbonBarMergeContainer.Name + ".Font", ribbonBarMergeContainer.Font)
            };
        }

        public string Name(object control)
        {
            RibbonBarMergeContainer ribbonBarMergeContainer = (RibbonBarMergeContainer)control;
            return ribbonBarMergeContainer.Name;
        }
    }
}
