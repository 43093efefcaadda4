using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Multilingual.SystemControls
{
    public class MultilingualDictionary : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            // Translates the dictionary's values in place; keys stay fixed and form part of the
            // lookup key, e.g. "Main.Dictionary.ok.Text".
            Dictionary<string, string> ss = (Dictionary<string, string>)control;

            // Keys are copied first because assigning through the indexer while enumerating the
            // live key collection would throw.
            List<string> keys = ss.Keys.ToList();
            foreach (string key in keys)
            {
                string text = MultilingualManager.GetText(baseName + ".Dictionary." + key + ".Text");
                if (text != null)
                    ss[key] = text;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            // No children, so the walk stops here.
            return null;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Dictionary<string, string> ss = (Dictionary<string, string>)control;
            return ss.Select(ss1 => new LanguageItem(baseName + ".Dictionary." + ss1.Key + ".Text", ss1.Value)).ToList();
        }

        public string Name(object control)
        {
            return "Dictionary";
        }
    }
}
