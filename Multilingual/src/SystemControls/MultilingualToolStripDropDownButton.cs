/*
 * Translates a ToolStripDropDownButton: LanguageItems exports its caption, tooltip and font under
 * baseName.Name.Text, .ToolTipText and .Font. Change reads the same three keys back and replaces
 * each property only when a value is found. Controls returns the drop-down items so each entry
 * beneath the button can be processed as well.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripDropDownButton : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripDropDownButton = (ToolStripDropDownButton)control;

            var text = MultilingualManager.GetText(baseName + "." + toolStripDropDownButton.Name + ".Text");
            if (text != null) toolStripDropDownButton.Text = text;

            // Reuses the text variable for the tooltip; each lookup is independent, so a missing
            // tooltip entry does not undo a replaced caption.
            text = MultilingualManager.GetText(baseName + "." + toolStripDropDownButton.Name + ".ToolTipText");
            if (text != null) toolStripDropDownButton.ToolTipText = text;

            var font = MultilingualManager.GetFont(baseName + "." + toolStripDropDownButton.Name + ".Font");
            if (font != null) toolStripDropDownButton.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var toolStripDropDownButton = (ToolStripDropDownButton)control;

            // Only DropDownItems are returned, in collection order; a button with no drop-down
            // items yields an empty array rather than null.
            var controls = new object[toolStripDropDownButton.DropDownItems.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = toolStripDropDownButton.DropDownItems[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripDropDownButton = (ToolStripDropDownButton) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripDropDownButton.Name + ".Text", toolStripDropDownButton.Text), 
                           new LanguageItem(baseName + "." + toolStripDropDownButton.Name + ".ToolTipText", toolStripDropDownButton.ToolTipText),
                           new LanguageItem(baseName + "." + toolStripDropDownButton.Name + ".Font", toolStripDropDownButton.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStripDropDownButton = (ToolStripDropDownButton)control;
            return toolStripDropDownButton.Name;
        }
    }
}
