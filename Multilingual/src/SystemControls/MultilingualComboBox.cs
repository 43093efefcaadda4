/*
 * Translates a ComboBox's item list and font, but not its Text. The entries are flattened into one
 * "\r\n"-joined string in LanguageItems and split back in Change. The Items key is exported only
 * for unbound boxes, meaning DataSource is null. Controls returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualComboBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ComboBox comboBox = (ComboBox)control;

            string text;
            text = MultilingualManager.GetText(baseName + "." + comboBox.Name + ".Items");
            if (text != null)
            {
                // Clearing first means the translated entries replace the old ones rather than
                // being appended to them.
                comboBox.Items.Clear();
                var lst = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                comboBox.Items.AddRange(lst);
            }
            
            Font font = MultilingualManager.GetFont(baseName + "." + comboBox.Name + ".Font");
            if (font != null) comboBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ComboBox comboBox = (ComboBox)control;
            List<LanguageItem> lst = new List<LanguageItem>{
                new LanguageItem(baseName + "." + comboBox.Name + ".Font", comboBox.Font)
            };
            if (comboBox.DataSource == null)
            {
                string vals = "";
                foreach (object obj in comboBox.Items)
                {
                    // Items "Red", "Blue" build "Red\r\nBlue\r\n"; the Remove below trims this to
                    // "Red\r\nBlue", which is what Change splits.
                    vals += obj + "\r\n";
                }
                if (vals.Length > 0) vals = vals.Remove(vals.Length - 2);

                lst.Add(new LanguageItem(baseName + "." + comboBox.Name + ".Items", vals));
            }
            return lst;
        }

        public string Name(object control)
        {
            ComboBox comboBox = (ComboBox)control;
            return comboBox.Name;
        }
    }
}
