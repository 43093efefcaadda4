/*
 * Lists the two kinds of language item: plain text values and fonts.
 */
namespace Multilingual
{
    public enum LanguageItemType
    {
        Text
        , Font
    }
}
