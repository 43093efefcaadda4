/*
 * Translates a ToolStripSplitButton: LanguageItems exports its caption, tooltip and font under
 * baseName.Name.Text, .ToolTipText and .Font. Change reads those keys back and sets each property
 * only when a value is found. Controls returns the items of the drop-down part so each entry can
 * be handled separately.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripSplitButton : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripSplitButton = (ToolStripSplitButton)control;

            var text = MultilingualManager.GetText(baseName + "." + toolStripSplitButton.Name + ".Text");
            if (text != null) toolStripSplitButton.Text = text;

            // The text variable is reused for the tooltip lookup; a null here leaves the tooltip
            // unchanged but keeps any caption already set above.
            text = MultilingualManager.GetText(baseName + "." + toolStripSplitButton.Name + ".ToolTipText");
            if (text != null) toolStripSplitButton.ToolTipText = text;

            var font = MultilingualManager.GetFont(baseName + "." + toolStripSplitButton.Name + ".Font");
            if (font != null) toolStripSplitButton.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var toolStripSplitButton = (ToolStripSplitButton)control;

            // One slot per drop-down item, in collection order; with no drop-down items the result
            // is an empty array rather than null.
            var controls = new object[toolStripSplitButton.DropDownItems.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = toolStripSplitButton.DropDownItems[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripSplitButton = (ToolStripSplitButton) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripSplitButton.Name + ".Text", toolStripSplitButton.Text), 
                           new LanguageItem(baseName + "." + toolStripSplitButton.Name + ".ToolTipText", toolStripSplitButton.ToolTipText),
                           new LanguageItem(baseName + "." + toolStripSplitButton.Name + ".Font", toolStripSplitButton.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStripSplitButton = (ToolStripSplitButton)control;
            return toolStripSplitButton.Name;
        }
    }
}
