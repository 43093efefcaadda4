/*
 * Translates a DataGridViewColumn's HeaderText and ToolTipText; no font key is used. Keys are
 * built from the column's Name, for example "Main.colPrice.HeaderText". Each property is
 * overwritten only when a lookup returns a value. Controls returns null, so cells are reached
 * through rows instead.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualDataGridViewColumn : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)control;
            
            string text;
            text = MultilingualManager.GetText(baseName + "." + dataGridViewColumn.Name + ".HeaderText");
            if (text != null) dataGridViewColumn.HeaderText = text;

            // The same text variable is reused; each lookup is tested separately, so a missing
            // header translation does not block the tooltip one.
            text = MultilingualManager.GetText(baseName + "." + dataGridViewColumn.Name + ".ToolTipText");
            if (text != null) dataGridViewColumn.ToolTipText = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + dataGridViewColumn.Name + ".HeaderText", dataGridViewColumn.HeaderText)
                , new LanguageItem(baseName + "." + dataGridViewColumn.Name + ".ToolTipText", dataGridViewColumn.ToolTipText)
            };
        }

        public string Name(object control)
        {
            DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)control;
            return dataGridViewColumn.Name;
        }
    }
}
