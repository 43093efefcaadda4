/*
 * Translates a DotNetBar Bar. Its only translated property is Font, exported under
 * baseName.Name.Font by LanguageItems and applied back by Change. Controls exposes the bar's Items
 * as child objects.
 */
using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualBar : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            Bar c = (Bar)control;

            System.Drawing.Font font = Multilingual.MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (font != null)
            {
                c.Font = font;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            Bar c = (Bar)control;

            // The array is sized from Items.Count and the loop runs to its length, copying items
            // in collection order. A bar with no items gives a zero-length array rather than null,
            // unlike adapters that return null from Controls.
            object[] controls = new object[c.Items.Count];
         
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i] = c.Items[i];
            }

            return controls;
        }

        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            Bar c = (Bar)control;

            return new List<Multilingual.LanguageItem>
            {
new Multilingual.LanguageItem(baseName + "." + c.Name + ".Font", c.Font),
            };
        }

        public string Name(object control)
        {
            Bar c = (Bar)control;

            return c.Name;
        }
    }
}
