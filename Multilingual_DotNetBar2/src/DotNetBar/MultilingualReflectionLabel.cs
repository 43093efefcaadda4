/*
 * Adapts a ReflectionLabel, translating its Text and Font. Change looks up each key and assigns it
 * only when the manager returns a value; LanguageItems exports the same two keys with the label's
 * current values; Controls returns null, so the label reports no children.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualReflectionLabel : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ReflectionLabel reflectionLabel = (ReflectionLabel)control;
            // Keys follow baseName.Name.Property, e.g. "MainForm.reflectionLabel1.Text"; a null
            // lookup leaves the label as it is.
            string value = MultilingualManager.GetText(baseName + "." + reflectionLabel.Name + ".Text");
            if (value != null)
                reflectionLabel.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + reflectionLabel.Name + ".Font");
            if (font != null)
                reflectionLabel.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // No child list: null, not an empty array.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ReflectionLabel reflectionLabel = (ReflectionLabel)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + reflectionLabel.Name + ".Text", reflectionLabel.Text),
                new LanguageItem(baseName + "." + reflectionLabel.Name + ".Font", reflectionLabel.Font)
            };
        }

        public string Name(object control)
        {
            ReflectionLabel reflectionLabel = (ReflectionLabel)control;
            return reflectionLabel.Name;
        }
    }
}
