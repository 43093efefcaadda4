/*
 * Localizes an AdvTree ColumnHeader's caption only. LanguageItems emits a single Text entry keyed
 * baseName.Name.Text, and Change reads the same key back. A header has no children here, so
 * Controls returns null.
 */
using System.Collections.Generic;
using Multilingual;
using DevComponents.AdvTree;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualColumnHeader : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            ColumnHeader c = (ColumnHeader)control;
            // For base B and header name N, the lookup key is B.N.Text.
            string text = MultilingualManager.GetText(baseName + "." + c.Name + ".Text");
            // A null result keeps the existing caption, so missing translations do not blank the
            // header.
            if (text != null) c.Text = text;
        }
        public object[] Controls(object control, string baseName)
        {
            return null;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            ColumnHeader c = (ColumnHeader)control;
            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + c.Name + ".Text", c.Text)
            };
        }
        public string Name(object control)
        {
            ColumnHeader c = (ColumnHeader)control;
            return c.Name;
        }
    }
}
