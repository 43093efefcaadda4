/*
 * Adapts a DotNetBar SuperGridControl. Change applies the grid's Text and Font when
 * MultilingualManager returns them, and LanguageItems lists those two keys with their current
 * values. Controls hands back the columns and rows of the primary grid as one array for further
 * processing.
 */
using DevComponents.DotNetBar.SuperGrid;
using Multilingual;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual_DotNetBar2.DotNetBar {
	public class MultilingualSuperGridControl : IMultilingualControl {

		#region IMultilingualControl Members

		public void Change(object control, string baseName) {
			SuperGridControl sgc = (SuperGridControl)control;

            string text = MultilingualManager.GetText(baseName + "." + sgc.Name + ".Text");
            if (text != null)
            {
                sgc.Text = text;
            }
			
			System.Drawing.Font font = MultilingualManager.GetFont(baseName+"."+sgc.Name+".Font");
			if(font!=null){
				sgc.Font = font;
			}
		}

		public object[] Controls(object control, string baseName) {
			SuperGridControl sgc = (SuperGridControl)control;

            // The array holds all columns followed by all rows, read only from PrimaryGrid's own
            // Columns and Rows collections.
            object[] objArr = new object[sgc.PrimaryGrid.Columns.Count + sgc.PrimaryGrid.Rows.Count];
            for (int i = 0; i < sgc.PrimaryGrid.Columns.Count; i++)
            {
                objArr[i] = sgc.PrimaryGrid.Columns[i];
            }
            for (int i = 0; i < sgc.PrimaryGrid.Rows.Count; i++)
            {
                // Rows are offset by the column count: with 3 columns and 2 rows, the array has
                // length 5 and the rows sit at 3 and 4.
                objArr[i + sgc.PrimaryGrid.Columns.Count] = sgc.PrimaryGrid.Rows[i];
            }

            return objArr;
            
		}

		public List<LanguageItem> LanguageItems(object control, string baseName) {
			SuperGridControl sgc=(SuperGridControl)control;
			return new List<LanguageItem>(){
				new LanguageItem(baseName+"."+sgc.Name+".Text",sgc.Text),
				new LanguageItem(baseName+"."+sgc.Name+".Font",sgc.Font)
			};
		}

		public string Name(object control) {
			SuperGridControl sgc=(SuperGridControl)control;
			return sgc.Name;
		}

		#endregion
	}
}
