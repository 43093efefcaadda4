/*
 * Handles a Panel and everything placed on it. Change and LanguageItems cover its Text and Font
 * under the keys baseName.Name.Text and baseName.Name.Font, and Controls returns the child
 * controls so each can be handled in turn. Text and font are looked up independently, so either
 * one can be missing.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualPanel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var panel = (Panel) control;

            var text = MultilingualManager.GetText(baseName + "." + panel.Name + ".Text");
            if (text != null) panel.Text = text;

            var font = MultilingualManager.GetFont(baseName + "." + panel.Name + ".Font");
            if (font != null) panel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var panel = (Panel)control;

            // The array holds the children in the order of the Controls collection; a panel with
            // no children yields an empty array.
            var controls = new object[panel.Controls.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = panel.Controls[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var panel = (Panel) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + panel.Name + ".Text", panel.Text), 
                           new LanguageItem(baseName + "." + panel.Name + ".Font", panel.Font),
                       };
        }

        public string Name(object control)
        {
            var panel = (Panel) control;
            return panel.Name;
        }
    }
}
