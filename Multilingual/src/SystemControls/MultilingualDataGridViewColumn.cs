using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a DataGridViewColumn. It translates the header text and the tooltip, with no
    /// font.
    /// </summary>
    public class MultilingualDataGridViewColumn : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)control;
            
            string text;
            // The key uses the column's Name, so columns that share a name share their
            // translations.
            text = MultilingualManager.GetText(baseName + "." + DataGridViewColumn.Name + ".HeaderText");
            if (text != null) DataGridViewColumn.HeaderText = text;

            text = MultilingualManager.GetText(baseName + "." + DataGridViewColumn.Name + ".ToolTipText");
            if (text != null) DataGridViewColumn.ToolTipText = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + DataGridViewColumn.Name + ".HeaderText", DataGridViewColumn.HeaderText)
                , new LanguageItem(baseName + "." + DataGridViewColumn.Name + ".ToolTipText", DataGridViewColumn.ToolTipText)
            };
        }

        public string Name(object control)
        {
            DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)control;
            return DataGridViewColumn.Name;
        }
    }
}
