/*
 * Handles a ToolStripProgressBar's tooltip and font: LanguageItems exports them under
 * baseName.Name.ToolTipText and baseName.Name.Font, and Change applies values stored under those
 * keys. Text is not covered, and Controls returns null, so nothing beneath the bar is visited.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripProgressBar : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripProgressBar = (ToolStripProgressBar)control;

            // Each lookup is separate and a null result leaves that property as it is; for
            // example, a missing tooltip entry still lets the font change.
            var toolTipText = MultilingualManager.GetText(baseName + "." + toolStripProgressBar.Name + ".ToolTipText");
            if (toolTipText != null) toolStripProgressBar.ToolTipText = toolTipText;

            var font = MultilingualManager.GetFont(baseName + "." + toolStripProgressBar.Name + ".Font");
            if (font != null) toolStripProgressBar.Font = font;

        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripProgressBar = (ToolStripProgressBar)control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripProgressBar.Name + ".ToolTipText", toolStripProgressBar.ToolTipText),
                           new LanguageItem(baseName + "." + toolStripProgressBar.Name + ".Font", toolStripProgressBar.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStripProgressBar = (ToolStripProgressBar)control;
            return toolStripProgressBar.Name;
        }
    }
}
