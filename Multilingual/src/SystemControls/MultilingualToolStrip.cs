/*
 * Handles a ToolStrip: its Text and Font are exported and reapplied under baseName.Name.Text and
 * baseName.Name.Font. Controls hands out its items so buttons, labels and other items can be
 * processed as well.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStrip : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var toolStrip = (ToolStrip)control;

            // Font and text are looked up independently, so the order of these two blocks does not
            // change which values are applied.
            var font = MultilingualManager.GetFont(baseName + "." + toolStrip.Name + ".Font");
            if (font != null) toolStrip.Font = font;

            var text = MultilingualManager.GetText(baseName + "." + toolStrip.Name + ".Text");
            if (text != null) toolStrip.Text = text;
        }

        public object[] Controls(object control, string baseName)
        {
            var toolStrip = (ToolStrip)control;

            // Items are copied in collection order; an empty strip yields an empty array.
            var controls = new object[toolStrip.Items.Count];

            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = toolStrip.Items[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var toolStrip = (ToolStrip)control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + toolStrip.Name + ".Text", toolStrip.Text),
                           new LanguageItem(baseName + "." + toolStrip.Name + ".Font", toolStrip.Font),
                       };
        }

        public string Name(object control)
        {
            var toolStrip = (ToolStrip) control;
            return toolStrip.Name;
        }

    }
}
