using DevComponents.DotNetBar;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    /// <summary>
    /// Translates only the bar's font. Captions live on the items, which are returned as children
    /// so their own handlers translate them.
    /// </summary>
    public class MultilingualBar : Multilingual.IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            Bar c = (Bar)control;

            System.Drawing.Font Font_ = Multilingual.MultilingualManager.GetFont(baseName + "." + c.Name + ".Font");
            if (Font_ != null)
            {
                c.Font = Font_;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            Bar c = (Bar)control;

            // An empty Items collection gives an empty array, not null, so callers see no children
            // either way.
            object[] Controls_ = new object[c.Items.Count];
         
            for (int i = 0; i < Controls_.Length; i++)
            {
                Controls_[i] = c.Items[i];
            }

            return Controls_;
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
