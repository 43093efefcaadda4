/*
 * Handles a DotNetBar SlidePanel. Only its Font is localized, under baseName.Name.Font, and
 * Controls returns the panel's child controls so they can be processed in turn.
 */
using Multilingual;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSlidePanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            SlidePanel sp = (SlidePanel)control;

            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + sp.Name + ".Font");
            if (font != null)
            {
                // Nothing changes when GetFont returns null, so the panel keeps the font it
                // already had.
                sp.Font = font;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            SlidePanel sp = (SlidePanel)control;

            // Child controls are copied in collection order. A panel with no children gives an
            // empty array.
            object[] objArr = new object[sp.Controls.Count];

            for (int i = 0; i < objArr.Length; i++)
            {
                objArr[i] = sp.Controls[i];
            }

            return objArr;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SlidePanel sp = (SlidePanel)control;

            return new List<LanguageItem>() { 
                new LanguageItem(baseName + "." + sp.Name + ".Font", sp.Font)
            };
        }

        public string Name(object control)
        {
            SlidePanel sp = (SlidePanel)control;
            return sp.Name;
        }
    }
}
