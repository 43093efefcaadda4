/*
 * Handles a ToolStripTextBox's Text and Font: LanguageItems exports both under baseName.Name.Text
 * and baseName.Name.Font, and Change replaces each with the value found under the matching key.
 * Controls returns null, so nothing beneath the box is visited.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripTextBox : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStripTextBox = (ToolStripTextBox)control;

            // A stored Text entry overwrites the box's current contents; a null lookup keeps them.
            var text = MultilingualManager.GetText(baseName + "." + toolStripTextBox.Name + ".Text");
            if (text != null) toolStripTextBox.Text = text;

            // The font lookup is independent of the text lookup above.
            var font = MultilingualManager.GetFont(baseName + "." + toolStripTextBox.Name + ".Font");
            if (font != null) toolStripTextBox.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStripTextBox = (ToolStripTextBox)control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStripTextBox.Name + ".Text", toolStripTextBox.Text),
                           new LanguageItem(baseName + "." + toolStripTextBox.Name + ".Font", toolStripTextBox.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStripTextBox = (ToolStripTextBox) control;
            return toolStripTextBox.Name;
        }
    }
}
