/*
 * Translates a ToolStripStatusLabel's caption, tooltip and font: LanguageItems exports them under
 * baseName.Name.Text, .ToolTipText and .Font. Change reads the same keys and replaces each
 * property only when its lookup returns a value. Controls returns null, since a status label has
 * no items beneath it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripStatusLabel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripStatusLabel = (ToolStripStatusLabel)control;

            // Example: baseName "MainForm" and Name "statusInfo" give "MainForm.statusInfo.Text".
            // Renaming the label changes every key, so entries saved under the old name are no
            // longer found.
            var text = MultilingualManager.GetText(baseName + "." + toolStripStatusLabel.Name + ".Text");
            if (text != null) toolStripStatusLabel.Text = text;

            text = MultilingualManager.GetText(baseName + "." + toolStripStatusLabel.Name + ".ToolTipText");
            if (text != null) toolStripStatusLabel.ToolTipText = text;

            // A null font keeps the current one.
            var font = MultilingualManager.GetFont(baseName + "." + toolStripStatusLabel.Name + ".Font");
            if (font != null) toolStripStatusLabel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripStatusLabel = (ToolStripStatusLabel)control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripStatusLabel.Name + ".Text", toolStripStatusLabel.Text), 
                           new LanguageItem(baseName + "." + toolStripStatusLabel.Name + ".ToolTipText", toolStripStatusLabel.ToolTipText),
                           new LanguageItem(baseName + "." + toolStripStatusLabel.Name + ".Font", toolStripStatusLabel.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStripStatusLabel = (ToolStripStatusLabel)control;
            return toolStripStatusLabel.Name;
        }
        
    }
}
