/*
 * Translates a ToolStripButton's caption, tooltip and font: LanguageItems exports the three under
 * baseName.Name.Text, .ToolTipText and .Font. Change reads the same keys back and replaces each
 * property only when a value is found. Controls returns null, so nothing beneath the button is
 * walked.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripButton : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripButton = (ToolStripButton)control;

            var text = MultilingualManager.GetText(baseName + "." + toolStripButton.Name + ".Text");
            if (text != null) toolStripButton.Text = text;

            // Example: baseName "MainForm" and Name "btnSave" give "MainForm.btnSave.ToolTipText";
            // this must match the key built in LanguageItems.
            var toolTipText = MultilingualManager.GetText(baseName + "." + toolStripButton.Name + ".ToolTipText");
            if (toolTipText != null) toolStripButton.ToolTipText = toolTipText;

            var font = MultilingualManager.GetFont(baseName + "." + toolStripButton.Name + ".Font");
            if (font != null) toolStripButton.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripButton = (ToolStripButton)control;

            // The order of these entries has no bearing on Change, which looks up each key on its
            // own.
            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripButton.Name + ".Text", toolStripButton.Text), 
                           new LanguageItem(baseName + "." + toolStripButton.Name + ".ToolTipText", toolStripButton.ToolTipText),
                           new LanguageItem(baseName + "." + toolStripButton.Name + ".Font", toolStripButton.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStripButton = (ToolStripButton)control;
            return toolStripButton.Name;
        }
    }
}
