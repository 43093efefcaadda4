using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a ContextMenuStrip. Its top-level items are returned as children.
    /// </summary>
    public class MultilingualContextMenuStrip : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ContextMenuStrip ContextMenuStrip = (ContextMenuStrip)control;

            string text = MultilingualManager.GetText(baseName + "." + ContextMenuStrip.Name + ".Text");
            if (text != null) ContextMenuStrip.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + ContextMenuStrip.Name + ".Font");
            if (font != null) ContextMenuStrip.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ContextMenuStrip ContextMenuStrip = (ContextMenuStrip)control;

            // Only the top-level items are returned. Nested entries are reached through each
            // item's own handler.
            object[] ctrls = new object[ContextMenuStrip.Items.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = ContextMenuStrip.Items[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ContextMenuStrip ContextMenuStrip = (ContextMenuStrip)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + ContextMenuStrip.Name + ".Text", ContextMenuStrip.Text)
                , new LanguageItem(baseName + "." + ContextMenuStrip.Name + ".Font", ContextMenuStrip.Font)
            };
        }

        public string Name(object control)
        {
            ContextMenuStrip ContextMenuStrip = (ContextMenuStrip)control;
            return ContextMenuStrip.Name;
        }
    }
}
