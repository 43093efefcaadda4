/*
 * Routes a SuperGrid GridRow to its cells. The row itself has no localizable properties: Change
 * does nothing and LanguageItems returns null. Controls returns the row's cells, and Name supplies
 * a name built from the row index.
 */
using System;
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.SuperGrid;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualGridRow : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
        }
        public object[] Controls(object control, string baseName)
        {
            GridRow c = (GridRow)control;
            // The array copies Cells in order. A row without cells yields an empty array.
            object[] obj = new object[c.Cells.Count];
            for (int a = 0; a < obj.Length; a++)
            {
                obj[a] = c.Cells[a];
            }
            return obj;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            return null;
        }
        public string Name(object control)
        {
            GridRow c = (GridRow)control;
            // The row at index 3 is named Row3.
            return "Row" + c.Index.ToString();
        }
    }
}
