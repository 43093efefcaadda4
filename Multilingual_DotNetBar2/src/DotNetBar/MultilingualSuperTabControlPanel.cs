/*
 * Localizes a SuperTabControlPanel's Text and Font and passes its contained controls on as
 * children. Change sets each property only when its lookup under baseName + "." + Name + ".Text"
 * or ".Font" is non-null. LanguageItems exports those two keys with the panel's current values,
 * and Name supplies the Name used in every key.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.DotNetBar;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSuperTabControlPanel : IMultilingualControl
    {
        #region IMultilingualControl Members

        public void Change(object control, string baseName)
        {
            SuperTabControlPanel superTabControlPanel = (SuperTabControlPanel)control;

            string text = MultilingualManager.GetText(baseName + "." + superTabControlPanel.Name + ".Text");
            if (text != null)
                superTabControlPanel.Text = text;

            // Text and Font are independent, so a missing font entry leaves Font as it is even
            // when Text was replaced.
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + superTabControlPanel.Name + ".Font");
            if (font != null)
                superTabControlPanel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            SuperTabControlPanel superTabControlPanel = (SuperTabControlPanel)control;
            // One slot per child control, in collection order; a panel with no controls returns an
            // empty array.
            object[] controls = new object[superTabControlPanel.Controls.Count];

            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = superTabControlPanel.Controls[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SuperTabControlPanel superTabControlPanel = (SuperTabControlPanel)control;
            // These keys mirror Change exactly; a key changed in only one place would stop that
            // value from round-tripping.
            return new List<LanguageItem>(new LanguageItem[] {
                                    new LanguageItem(baseName + "." + superTabControlPanel.Name + ".Text", superTabControlPanel.Text),
                                    new LanguageItem(baseName + "." + superTabControlPanel.Name + ".Font", superTabControlPanel.Font)
                                    });
        }

        public string Name(object control)
        {
            SuperTabControlPanel superTabControlPanel = (SuperTabControlPanel)control;
            return superTabControlPanel.Name;
        }

        #endregion
    }
}
