/*
 * Treats a grid row as a container of cells. Change and LanguageItems contribute nothing for the
 * row itself. Controls hands back its cells, and Name labels the row by position, such as "Row0".
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualDataGridViewRow : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            DataGridViewRow dataGridViewRow = (DataGridViewRow)control;
        }
        public object[] Controls(object control, string baseName)
        {
            DataGridViewRow dataGridViewRow = (DataGridViewRow)control;
            // The new-row placeholder at the bottom of an editable grid returns null, so its empty
            // cells yield no keys.
            if (dataGridViewRow.IsNewRow) return null;
            object[] ctrls = new object[dataGridViewRow.Cells.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = dataGridViewRow.Cells[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            DataGridViewRow dataGridViewRow = (DataGridViewRow)control;
            return null;
        }

        public string Name(object control)
        {
            DataGridViewRow dataGridViewRow = (DataGridViewRow)control;
            return "Row" + dataGridViewRow.Index.ToString();
        }
    }
}
