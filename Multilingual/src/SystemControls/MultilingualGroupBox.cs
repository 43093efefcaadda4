/*
 * Adapts a GroupBox as a container control. Its own Text and Font are read and written under
 * "<baseName>.<Name>." keys. Controls returns the controls placed directly inside the box, in
 * collection order, and deeper nesting is left to the child adapters. A value is applied only when
 * MultilingualManager returns non-null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualGroupBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            GroupBox groupBox = (GroupBox)control;

            string text = MultilingualManager.GetText(baseName + "." + groupBox.Name + ".Text");
            if (text != null) groupBox.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + groupBox.Name + ".Font");
            if (font != null) groupBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            GroupBox groupBox = (GroupBox)control;

            // Sized from Controls.Count, so an empty group box yields a zero-length array and
            // never null.
            object[] ctrls = new object[groupBox.Controls.Count];
            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = groupBox.Controls[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            GroupBox groupBox = (GroupBox)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + groupBox.Name + ".Text", groupBox.Text)
                , new LanguageItem(baseName + "." + groupBox.Name + ".Font", groupBox.Font)
            };
        }

        public string Name(object control)
        {
            GroupBox groupBox = (GroupBox)control;
            return groupBox.Name;
        }
    }
}
