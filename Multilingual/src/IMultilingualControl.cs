/*
 * Defines the contract each control adapter implements: apply translations to an object, list its
 * child objects, export its keyed items, and name it.
 */
using System.Collections.Generic;

namespace Multilingual
{
    public interface IMultilingualControl
    {
        void Change(object control, string baseName);
        object[] Controls(object control, string baseName);
        List<LanguageItem> LanguageItems(object control, string baseName);
        string Name(object control);
    }
}
