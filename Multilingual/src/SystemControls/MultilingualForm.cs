/*
 * Adapts a Form, the usual root of a translation pass. Change and LanguageItems cover the form's
 * caption and font under "<baseName>.<FormName>." keys, for example "Main.Form1.Text". Controls
 * returns only the direct child controls. Controls nested inside containers are reached through
 * those containers' own adapters, such as GroupBox.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualForm : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            Form form = (Form)control;

            string text = MultilingualManager.GetText(baseName + "." + form.Name + ".Text");
            if (text != null) form.Text = text;

            Font font = MultilingualManager.GetFont(baseName + "." + form.Name + ".Font");
            if (font != null) form.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            Form form = (Form)control;

            // The array mirrors form.Controls in index order at the moment of the call. A form
            // with no controls gives an empty array.
            object[] ctrls = new object[form.Controls.Count];
            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = form.Controls[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Form form = (Form)control;

            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + form.Name + ".Text", form.Text)
                , new LanguageItem(baseName + "." + form.Name + ".Font", form.Font)
            };
        }

        public string Name(object control)
        {
            Form form = (Form)control;
            return form.Name;
        }
    }
}
