/*
 * Translates a single grid cell's Value under "<baseName>.Cell<columnIndex>.Value". Name depends
 * only on the column index, so the key is unique within one row. Change writes the translated
 * string straight into Value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualDataGridViewCell : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            DataGridViewCell dataGridViewCell = (DataGridViewCell)control;
            
            string text = MultilingualManager.GetText(baseName + "." + Name(dataGridViewCell) + ".Value");
            if (text != null) dataGridViewCell.Value = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DataGridViewCell dataGridViewCell = (DataGridViewCell)control;

            // Returns null for cells whose ValueType is a value type (check boxes, numbers); only
            // text cells are listed.
            if (dataGridViewCell.ValueType.IsValueType) return null;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + Name(dataGridViewCell) + ".Value", dataGridViewCell.Value==null?null:dataGridViewCell.Value.ToString())
            };
        }

        public string Name(object control)
        {
            DataGridViewCell dataGridViewCell = (DataGridViewCell)control;
            // Column index 2 gives "Cell2". Cells in different rows get the same name, so any
            // separation has to come from baseName.
            return "Cell" + dataGridViewCell.ColumnIndex.ToString();
        }
    }
}
