/*
 * Exposes a DataGridView only as a container. Change and LanguageItems contribute nothing for the
 * grid itself. Controls returns its columns and rows, whose own adapters carry the header and cell
 * texts.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualDataGridView : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            DataGridView dataGridView = (DataGridView)control;
            
        }
        public object[] Controls(object control, string baseName)
        {
            DataGridView dataGridView = (DataGridView)control;

            // Columns come first, then rows at an offset of ColumnCount. With 3 columns and 2 rows
            // the array has length 5: columns at 0–2 and rows at 3–4.
            object[] ctrls = new object[dataGridView.ColumnCount+dataGridView.RowCount];

            for(int i=0;i<dataGridView.ColumnCount; i++)
            {
                ctrls[i] = dataGridView.Columns[i];
            }
            for (int i = 0; i < dataGridView.RowCount; i++)
            {
                ctrls[i + dataGridView.ColumnCount] = dataGridView.Rows[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DataGridView dataGridView = (DataGridView)control;
            return null;
        }
        public string Name(object control)
        {
            DataGridView dataGridView = (DataGridView)control;
            return dataGridView.Name;
        }
    }
}
