/*
 * Localizes only a side-navigation panel's Font, under the key baseName + "." + Name + ".Font".
 * Controls exposes every child in the panel's Controls collection. LanguageItems exports that
 * single Font entry with the current font.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.Controls;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSideNavPanel : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            SideNavPanel sideNavPanel = (SideNavPanel)control;

            // Only the font is looked up, and a null result keeps the panel's current Font.
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + sideNavPanel.Name + ".Font");
            if (font != null)
                sideNavPanel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            SideNavPanel sideNavPanel = (SideNavPanel)control;
            // Copies the children into a plain array by index, in collection order. An empty
            // collection gives a zero-length array, not null.
            object[] controls = new object[sideNavPanel.Controls.Count];

            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = sideNavPanel.Controls[i];
            }
            
            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SideNavPanel sideNavPanel = (SideNavPanel)control;
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + sideNavPanel.Name + ".Font", sideNavPanel.Font)
                                    });
        }

        public string Name(object control)
        {
            SideNavPanel sideNavPanel = (SideNavPanel)control;
            return sideNavPanel.Name;
        }

        #endregion
    }
}
