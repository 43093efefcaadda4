/*
 * Adapts a ProgressBarX control, translating Text and Font: Change sets each only when a lookup
 * returns non-null, LanguageItems lists the same two keys with current values, and Controls
 * returns null rather than an array, so no children are listed.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualProgressBarX : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ProgressBarX progressBar = (ProgressBarX)control;
            // Keys are baseName.Name.Text and baseName.Name.Font, e.g.
            // "MainForm.progressBarX1.Font"; the font goes through GetFont.
            string value = MultilingualManager.GetText(baseName + "." + progressBar.Name + ".Text");
            if (value != null)
                progressBar.Text = value;
            var font = MultilingualManager.GetFont(baseName + "." + progressBar.Name + ".Font");
            if (font != null)
                progressBar.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            // Null, not an empty array, is returned here.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ProgressBarX progressBar = (ProgressBarX)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + progressBar.Name + ".Text", progressBar.Text),
                new LanguageItem(baseName + "." + progressBar.Name + ".Font", progressBar.Font)
            };
        }

        public string Name(object control)
        {
            ProgressBarX progressBar = (ProgressBarX)control;
            return progressBar.Name;
        }
    }
}
