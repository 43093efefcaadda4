/*
 * Localizes only the Font of a DotNetBar TimeSelector, read under baseName + "." + Name + ".Font"
 * and applied when non-null; no text keys are produced. The control offers no children.
 * LanguageItems exports the single Font entry.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.Editors.DateTimeAdv;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualTimeSelector : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            TimeSelector timeSelector = (TimeSelector)control;

            // For baseName "Main" and Name "timeSelector1" the key is "Main.timeSelector1.Font";
            // null keeps the current font.
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + timeSelector.Name + ".Font");
            if (font != null)
                timeSelector.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null is returned without casting, so no children are offered.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TimeSelector timeSelector = (TimeSelector)control;
            return new List<LanguageItem>(new LanguageItem[] {
                                new LanguageItem(baseName + "." + timeSelector.Name + ".Font", timeSelector.Font)
                                    });
        }

        public string Name(object control)
        {
            TimeSelector timeSelector = (TimeSelector)control;
            return timeSelector.Name;
        }

        #endregion
    }
}
