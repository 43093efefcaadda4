/*
 * Handles a SplitContainer panel, translating only its font, under baseName.<panel Name>.Font. Its
 * child controls are returned in collection order, so the walk continues beneath the panel under
 * baseName plus the panel's Name.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualSplitterPanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            SplitterPanel splitterPanel = (SplitterPanel)control;
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + splitterPanel.Name + ".Font");
            // A missing key or a value GetFont cannot parse leaves the panel's current font.
            if (font != null)
                splitterPanel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            SplitterPanel splitterPanel = (SplitterPanel)control;
            object[] controls = new object[splitterPanel.Controls.Count];
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = splitterPanel.Controls[i];
            }
            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SplitterPanel splitterPanel = (SplitterPanel)control;
            // The font is always listed, so BuildFile writes it unless the item's value comes out
            // empty.
            return new List<LanguageItem>() { 
                new LanguageItem(baseName + "." + splitterPanel.Name + ".Font", splitterPanel.Font)
            };
        }

        public string Name(object control)
        {
            SplitterPanel splitterPanel = (SplitterPanel)control;
            return splitterPanel.Name;
        }
    }
}
