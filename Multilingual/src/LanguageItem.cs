using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;

namespace Multilingual
{
    /// <summary>
    /// Set of controls components of multilingualsupport window forms. 
    /// </summary>
    public class LanguageItem
    {
        /// <summary>
        /// Parameterless constructor leaves Name and Value null and the type at its default.
        /// </summary>
        public LanguageItem() { }

        public LanguageItem(string name, string value)
        {
            this.Name = name;
            this.LanguageItemType = LanguageItemType.Text;
            this.Value = value;
        }

        public LanguageItem(string name, string type, string value)
        {
            this.Name = name;
            // Any type other than "text", in any letter case, is treated as a font entry. A null
            // type throws.
            this.LanguageItemType = type.ToLower() == "text" ? LanguageItemType.Text : LanguageItemType.Font;
            this.Value = value;
        }

        public LanguageItem(string name, Font value)
        {
            this.Name = name;
            this.LanguageItemType = LanguageItemType.Font;
            // A null font leaves Value as null while the entry is still marked as a font.
            if (value != null) this.Value = FontToString(value);
        }

        /// <summary>
        /// Set the name of the control.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Set the type of controls
        /// </summary>
        public LanguageItemType LanguageItemType { get; set; }

        /// <summary>
        /// Set the value of given active language.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Translate a font object into a string.
        /// </summary>
        public static string FontToString(Font font)
        {
            // Produces four comma-separated fields: family, size (with a dot, e.g. 10.5), style and
            // unit. Style flags are joined with "|" so a combined style such as Bold and Italic stays
            // one field.
            return font.FontFamily.Name + ","
                    + font.Size.ToString(CultureInfo.InvariantCulture) + ","
                    + font.Style.ToString().Replace(",", "|")
                    + "," + font.Unit.ToString();
        }
    }
}
