/*
 * Handles only the font of a PropertyGrid: LanguageItems exports it under the key
 * baseName.Name.Font, and Change applies a font found under that same key. Controls returns null,
 * so the grid's inner controls are not walked.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualPropertyGrid : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var propertyGrid = (PropertyGrid)control;

            // If no font is found, the grid keeps its current font.
            var font = MultilingualManager.GetFont(baseName + "." + propertyGrid.Name + ".Font");
            if (font != null) propertyGrid.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var propertyGrid = (PropertyGrid) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + propertyGrid.Name + ".Font", propertyGrid.Font),
                       };
        }

        public string Name(object control)
        {
            var propertyGrid = (PropertyGrid)control;
            return propertyGrid.Name;
        }
    }
}
