using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a GroupBox. Its contained controls are returned so they can be translated as
    /// well.
    /// </summary>
    public class MultilingualGroupBox : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            GroupBox GroupBox = (GroupBox)control;

            string text = MultilingualManager.GetText(baseName + "." + GroupBox.Name + ".Text");
            if (text != null) GroupBox.Text = text;
            
            Font font = MultilingualManager.GetFont(baseName + "." + GroupBox.Name + ".Font");
            if (font != null) GroupBox.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            GroupBox GroupBox = (GroupBox)control;

            // A snapshot of the current child controls is taken. Controls added later are only
            // included on the next call.
            object[] ctrls = new object[GroupBox.Controls.Count];
            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = GroupBox.Controls[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            GroupBox GroupBox = (GroupBox)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + GroupBox.Name + ".Text", GroupBox.Text)
                , new LanguageItem(baseName + "." + GroupBox.Name + ".Font", GroupBox.Font)
            };
        }

        public string Name(object control)
        {
            GroupBox GroupBox = (GroupBox)control;
            return GroupBox.Name;
        }
    }
}
