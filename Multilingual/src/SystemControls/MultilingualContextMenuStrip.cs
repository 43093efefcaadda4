/*
 * Adapts a ContextMenuStrip. Change and LanguageItems handle the strip's own Text and Font under
 * "<baseName>.<Name>." keys. Controls exposes the strip's top-level items as its children. Nested
 * drop-down entries are not listed here; MultilingualToolStripMenuItem.Controls returns those for
 * each menu item.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualContextMenuStrip : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)control;

            string text = MultilingualManager.GetText(baseName + "." + contextMenuStrip.Name + ".Text");
            if (text != null) contextMenuStrip.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + contextMenuStrip.Name + ".Font");
            if (font != null) contextMenuStrip.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)control;

            // The array is sized from Items.Count and filled in collection order, so index i
            // matches Items[i]. An empty strip yields an empty array rather than null.
            object[] ctrls = new object[contextMenuStrip.Items.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = contextMenuStrip.Items[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + contextMenuStrip.Name + ".Text", contextMenuStrip.Text)
                , new LanguageItem(baseName + "." + contextMenuStrip.Name + ".Font", contextMenuStrip.Font)
            };
        }

        public string Name(object control)
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)control;
            return contextMenuStrip.Name;
        }
    }
}
