using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a ComboBox. Its entries are one CRLF-joined value that is replaced as a whole.
    /// </summary>
    public class MultilingualComboBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            ComboBox ComboBox = (ComboBox)control;

            string text;
            text = MultilingualManager.GetText(baseName + "." + ComboBox.Name + ".Items");
            if (text != null)
            {
                // Replacing the entries clears the current selection. Empty lines in the text
                // become empty entries.
                ComboBox.Items.Clear();
                var lst = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                ComboBox.Items.AddRange(lst);
            }
            
            Font font = MultilingualManager.GetFont(baseName + "." + ComboBox.Name + ".Font");
            if (font != null) ComboBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ComboBox ComboBox = (ComboBox)control;
            List<LanguageItem> lst = new List<LanguageItem>{
                new LanguageItem(baseName + "." + ComboBox.Name + ".Font", ComboBox.Font)
            };
            // Data-bound combo boxes are left out, because their entries come from the data
            // source.
            if (ComboBox.DataSource == null)
            {
                string vals = "";
                foreach (object obj in ComboBox.Items)
                {
                    vals += obj + "\r\n";
                }
                // Removes the trailing CRLF separator. An empty list gives "".
                if (vals.Length > 0) vals = vals.Remove(vals.Length - 2);

                lst.Add(new LanguageItem(baseName + "." + ComboBox.Name + ".Items", vals));
            }
            return lst;
        }

        public string Name(object control)
        {
            ComboBox ComboBox = (ComboBox)control;
            return ComboBox.Name;
        }
    }
}
