/*
 * Handles a StatusStrip: only its font is exported and reapplied, under baseName.Name.Font, while
 * its items are handed out through Controls so each can be processed too. The strip's own text is
 * not covered.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualStatusStrip : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var statusStrip = (StatusStrip)control;

            var font = MultilingualManager.GetFont(baseName + "." + statusStrip.Name + ".Font");
            if (font != null) statusStrip.Font = font;
        }

        public object[] Controls(object control, string baseName)
        {
            var statusStrip = (StatusStrip)control;

            // Items are copied into a new array in collection order; an empty strip gives an empty
            // array rather than null.
            var controls = new object[statusStrip.Items.Count];

            for (var i = 0; i < controls.Length; i++)
            {
                controls[i] = statusStrip.Items[i];
            }

            return controls;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var statusStrip = (StatusStrip) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + statusStrip.Name + ".Font", statusStrip.Font),
                       };
        }

        public string Name(object control)
        {
            var statusStrip = (StatusStrip) control;
            return statusStrip.Name;
        }
    }
}
