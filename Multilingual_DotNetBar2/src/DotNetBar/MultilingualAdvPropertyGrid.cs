/*
 * Translates an AdvPropertyGrid by font only. LanguageItems exports the current Font under the key
 * baseName.Name.Font, and Change reads that same key back and applies it. Controls returns null,
 * so the grid reports no child objects.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualAdvPropertyGrid : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            AdvPropertyGrid c = (AdvPropertyGrid)control;

            // With baseName "MainForm" and Name "grid1", the key is "MainForm.grid1.Font". A null
            // result leaves the grid's current font in place.
            System.Drawing.Font font = Multilingual.MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (font != null) c.Font = font;
}

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            AdvPropertyGrid c = (AdvPropertyGrid)control;

            return new List<Multilingual.LanguageItem>
            {
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Font", c.Font),
            };
        }

        public string Name(object control)
        {
            AdvPropertyGrid c = (AdvPropertyGrid)control;

            return c.Name;
        }
    }
}
