using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a menu item. Its drop-down items are returned as children, so nested menus are
    /// reached one level per call.
    /// </summary>
    public class MultilingualToolStripMenuItem : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ToolStripMenuItem ToolStripMenuItem = (ToolStripMenuItem)control;
            
            string text;
            
            // The keys are baseName.Name plus Text, ToolTipText or Font, matching LanguageItems
            // exactly.
            text = MultilingualManager.GetText(baseName + "." + ToolStripMenuItem.Name + ".Text");
            if (text != null) ToolStripMenuItem.Text = text;
            
            text = MultilingualManager.GetText(baseName + "." + ToolStripMenuItem.Name + ".ToolTipText");
            if (text != null) ToolStripMenuItem.ToolTipText = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + ToolStripMenuItem.Name + ".Font");
            if (font != null) ToolStripMenuItem.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            ToolStripMenuItem ToolStripMenuItem = (ToolStripMenuItem)control;

            // Every drop-down item is returned, separators included.
            object[] ctrls = new object[ToolStripMenuItem.DropDownItems.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = ToolStripMenuItem.DropDownItems[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ToolStripMenuItem ToolStripMenuItem = (ToolStripMenuItem)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + ToolStripMenuItem.Name + ".Text", ToolStripMenuItem.Text)
                , new LanguageItem(baseName + "." + ToolStripMenuItem.Name + ".ToolTipText", ToolStripMenuItem.ToolTipText)
                , new LanguageItem(baseName + "." + ToolStripMenuItem.Name + ".Font", ToolStripMenuItem.Font)
            };
        }

        public string Name(object control)
        {
            ToolStripMenuItem ToolStripMenuItem = (ToolStripMenuItem)control;
            return ToolStripMenuItem.Name;
        }
    }
}
