/*
 * Localizes the Value of a SuperGrid GridCell. Since a cell is identified by a name built from its
 * column index rather than by a Name property, both Change and LanguageItems build their keys
 * through this.Name.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.SuperGrid;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualGridCell : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            GridCell c = (GridCell)control;
            string text = MultilingualManager.GetText(baseName + "." + this.Name(c) + ".Value");
            // The translated string replaces Value whenever it is non-null, whatever type Value
            // held before.
            if (text != null) c.Value = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            GridCell c = (GridCell)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + this.Name(c) + ".Value", c.Value == null ? null : c.Value.ToString())
            };
        }
        public string Name(object control)
        {
            GridCell c = (GridCell)control;
            // A cell in column 2 gets the name Cell2, so its key is baseName.Cell2.Value.
            return "Cell" + c.ColumnIndex.ToString();
        }
    }
}
