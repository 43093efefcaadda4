/*
 * Translates a ToolStripMenuItem's Text, ToolTipText and Font under "<baseName>.<Name>." keys.
 * Change overwrites each property only on a non-null lookup. LanguageItems exports the same three
 * keys. Controls returns the DropDownItems, so each level of a submenu is handed back as children
 * of its parent item.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualToolStripMenuItem : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)control;
            
            string text;
            
            text = MultilingualManager.GetText(baseName + "." + toolStripMenuItem.Name + ".Text");
            if (text != null) toolStripMenuItem.Text = text;
            
            // Each of the three lookups is independent. A translated caption can therefore come
            // with the original tooltip when the ToolTipText key is absent.
            text = MultilingualManager.GetText(baseName + "." + toolStripMenuItem.Name + ".ToolTipText");
            if (text != null) toolStripMenuItem.ToolTipText = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + toolStripMenuItem.Name + ".Font");
            if (font != null) toolStripMenuItem.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)control;

            // Only the direct drop-down entries are listed; deeper submenus appear when their own
            // parent items are processed. An item with no submenu gives an empty array.
            object[] ctrls = new object[toolStripMenuItem.DropDownItems.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = toolStripMenuItem.DropDownItems[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + toolStripMenuItem.Name + ".Text", toolStripMenuItem.Text)
                , new LanguageItem(baseName + "." + toolStripMenuItem.Name + ".ToolTipText", toolStripMenuItem.ToolTipText)
                , new LanguageItem(baseName + "." + toolStripMenuItem.Name + ".Font", toolStripMenuItem.Font)
            };
        }

        public string Name(object control)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)control;
            return toolStripMenuItem.Name;
        }
    }
}
