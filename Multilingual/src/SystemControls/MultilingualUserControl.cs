/*
 * Handles a UserControl and its contents: Change and LanguageItems cover its Text and Font under
 * baseName.Name.Text and baseName.Name.Font. Controls returns the controls placed on it so each
 * child can be processed too. The two keys are looked up independently.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualUserControl : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var userControl = (UserControl) control;

            // Example: baseName "MainForm" and Name "addressPanel" give
            // "MainForm.addressPanel.Text"; a null lookup keeps the current text.
            var text = MultilingualManager.GetText(baseName + "." + userControl.Name + ".Text");
            if (text != null) userControl.Text = text;

            var font = MultilingualManager.GetFont(baseName + "." + userControl.Name + ".Font");
            if (font != null) userControl.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var userControl = (UserControl)control;

            // Children are copied in Controls order; an empty user control yields an empty array
            // rather than null.
            var controls = new object[userControl.Controls.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = userControl.Controls[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var userControl = (UserControl) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + userControl.Name + ".Text", userControl.Text), 
                           new LanguageItem(baseName + "." + userControl.Name + ".Font", userControl.Font),
                       };
        }

        public string Name(object control)
        {
            var userControl = (UserControl) control;
            return userControl.Name;
        }

    }
}
