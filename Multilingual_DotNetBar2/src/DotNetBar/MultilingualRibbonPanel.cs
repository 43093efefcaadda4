/*
 * Handles a DotNetBar RibbonPanel, for which only the Font is localized, under the key
 * baseName.Name.Font. Change replaces the font when GetFont returns a value, and LanguageItems
 * reports the current font.
 */
using Multilingual;
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualRibbonPanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            RibbonPanel p = (RibbonPanel)control;

            // With baseName "MainForm" and Name "ribbonPanel1", the key is
            // "MainForm.ribbonPanel1.Font".
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + p.Name + ".Font");
            if (font != null)
            {
                p.Font = font;
            }
        }

        /// <summary>
        /// Copies the panel's child controls, in order, into a new array so each can be processed
        /// next. A panel with no children gives an empty array.
        /// </summary>
        public object[] Controls(object control, string baseName)
        {
            RibbonPanel p = (RibbonPanel)control;

            object[] objArr = new object[p.Controls.Count];

            for (int i = 0; i < objArr.Length; i++)
            {
                objArr[i] = p.Controls[i];
            }

            return objArr;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonPanel p = (RibbonPanel)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + p.Name + ".Font", p.Font)
            };
        }

        public string Name(object control)
        {
            RibbonPanel p = (RibbonPanel)control;
            return p.Name;
        }
    }
}
