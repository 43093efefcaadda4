/*
 * Translates and extracts the values of a Dictionary<string, string>, each under the key
 * baseName.Dictionary.<entry key>.Text; Controls returns null, so the walk stops here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualDictionary : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            Dictionary<string, string> dictionary = (Dictionary<string, string>)control;

            // Keys are copied first because assigning a value while enumerating Keys would throw.
            List<string> keys = dictionary.Keys.ToList();
            foreach (string key in keys)
            {
                string text = MultilingualManager.GetText(baseName + ".Dictionary." + key + ".Text");
                if (text != null)
                    dictionary[key] = text;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Dictionary<string, string> dictionary = (Dictionary<string, string>)control;
            // Yields one item per entry with its current value; BuildFile and BuildFiles later
            // drop items whose value is empty.
            return dictionary.Select(pair => new LanguageItem(baseName + ".Dictionary." + pair.Key + ".Text", pair.Value)).ToList();
        }

        public string Name(object control)
        {
            return "Dictionary";
        }
    }
}
