/*
 * Translates a ToolStripLabel's caption, tooltip and font: LanguageItems exports all three under
 * baseName.Name.Text, .ToolTipText and .Font. Change reads the same keys and replaces each
 * property only when its lookup returns a value. Controls returns null, as a label has nothing
 * beneath it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripLabel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripLabel = (ToolStripLabel)control;

            var text = MultilingualManager.GetText(baseName + "." + toolStripLabel.Name + ".Text");
            if (text != null) toolStripLabel.Text = text;

            // Example: Name "lblUser" under baseName "MainForm" reads
            // "MainForm.lblUser.ToolTipText"; a null result keeps the current tooltip.
            var toolTipText = MultilingualManager.GetText(baseName + "." + toolStripLabel.Name + ".ToolTipText");
            if (toolTipText != null) toolStripLabel.ToolTipText = toolTipText;

            // The font goes through GetFont rather than GetText, and a null font keeps the current
            // one.
            var font = MultilingualManager.GetFont(baseName + "." + toolStripLabel.Name + ".Font");
            if (font != null) toolStripLabel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripLabel = (ToolStripLabel)control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripLabel.Name + ".Text", toolStripLabel.Text), 
                           new LanguageItem(baseName + "." + toolStripLabel.Name + ".ToolTipText", toolStripLabel.ToolTipText),
                           new LanguageItem(baseName + "." + toolStripLabel.Name + ".Font", toolStripLabel.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStripLabel = (ToolStripLabel) control;
            return toolStripLabel.Name;
        }
    }
}
