/*
 * Translates a ListView group's header text: LanguageItems exports the current header under
 * baseName + "." + group name + ".Header", and Change looks up that same key and replaces the
 * header only when a value is found. Controls returns null because a group has no children to
 * visit.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualListViewGroup : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            var listViewGroup = (ListViewGroup)control;

            // The key must match the one built in LanguageItems; a null lookup leaves the header
            // unchanged.
            var text = MultilingualManager.GetText(baseName + "." + listViewGroup.Name + ".Header");
            if (text != null) listViewGroup.Header = text;
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            var listViewGroup = (ListViewGroup) control;

            return new List<LanguageItem>
                       {
                           new LanguageItem(baseName + "." + listViewGroup.Name + ".Header", listViewGroup.Header), 
                       };
        }

        public string Name(object control)
        {
            var listViewGroup = (ListViewGroup) control;
            return listViewGroup.Name;
        }
    }
}
