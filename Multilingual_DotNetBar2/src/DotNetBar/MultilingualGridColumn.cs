/*
 * Localizes a SuperGrid GridColumn's HeaderText and ToolTip, keyed baseName.Name.HeaderText and
 * baseName.Name.ToolTip. LanguageItems exports the current values, and Change writes back
 * whichever lookups return non-null. Columns expose no children here.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar.SuperGrid;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualGridColumn : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            GridColumn c = (GridColumn)control;
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".HeaderText");
            if (text != null) c.HeaderText = text;
            // This key ends in ToolTip with a capital T, matching the GridColumn property, unlike
            // the Tooltip suffix used by the item handlers.
            text = MultilingualManager.GetText(baseName + "." + c.Name + ".ToolTip");
            // A null lookup keeps the existing tooltip.
            if (text != null) c.ToolTip = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            GridColumn c = (GridColumn)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".HeaderText", c.HeaderText),
                new LanguageItem(baseName + "." + c.Name + ".ToolTip", c.ToolTip)
            };
        }
        public string Name(object control)
        {
            GridColumn c = (GridColumn)control;
            return c.Name;
        }
    }
}
