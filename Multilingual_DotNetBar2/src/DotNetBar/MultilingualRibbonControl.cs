/*
 * Adapts a DotNetBar RibbonControl to the IMultilingualControl contract, so its title, its
 * built-in ribbon and quick access toolbar strings, and its fonts can be read out and replaced per
 * language. Every property is addressed by a key made of baseName, the control's Name and a
 * property path, joined with dots. Change pulls values for those keys from MultilingualManager and
 * applies only the ones it gets back. LanguageItems emits the same keys paired with the control's
 * current values. Controls hands back the ribbon's child items so they can be treated the same
 * way, and Name reports the control's Name.
 */
using DevComponents.DotNetBar;
using Multilingual;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    /// <summary>
    /// Holds no fields: each method receives the control as object, casts it, and keeps nothing
    /// between calls, so one instance can serve any number of ribbons.
    /// </summary>
    public class MultilingualRibbonControl : IMultilingualControl
    {
        /// <summary>
        /// Looks up each text key with GetText and each font key with GetFont. A property is
        /// assigned only when the lookup is not null, so a null result leaves that property as it
        /// is.
        /// </summary>
        public void Change(object control, string baseName)
        {
            // A control that is not a RibbonControl makes this cast throw InvalidCastException. A
            // null control passes the cast but fails on the first access to Name.
            RibbonControl ribbonControl = (RibbonControl)control;


            // Key example: baseName "MainForm" and Name "ribbonControl1" give
            // "MainForm.ribbonControl1.TitleText". The same prefix is rebuilt for every lookup
            // below.
            string text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".TitleText");
            if (text != null)
            {
                ribbonControl.TitleText = text;
            }

            // These keys keep the "SystemText." segment, so their names match the nested property
            // path. All fifteen SystemText lookups reuse the one text variable, which is
            // overwritten at each step.
            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.MaximizeRibbonText");
            if (text != null)
            {
                ribbonControl.SystemText.MaximizeRibbonText = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.MinimizeRibbonText");
            if (text != null)
            {
                ribbonControl.SystemText.MinimizeRibbonText = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatAddItemText");
            if (text != null)
            {
                ribbonControl.SystemText.QatAddItemText = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatCustomizeMenuLabel");
            if (text != null)
            {
                ribbonControl.SystemText.QatCustomizeMenuLabel = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatCustomizeText");
            if (text != null)
            {
                ribbonControl.SystemText.QatCustomizeText = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogAddButton");
            if (text != null)
            {
                ribbonControl.SystemText.QatDialogAddButton = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogCancelButton");
            if (text != null)
            {
                ribbonControl.SystemText.QatDialogCancelButton = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogCaption");
            if (text != null)
            {
                ribbonControl.SystemText.QatDialogCaption = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogCategoriesLabel");
            if (text != null)
            {
                ribbonControl.SystemText.QatDialogCategoriesLabel = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogOkButton");
            if (text != null)
            {
                ribbonControl.SystemText.QatDialogOkButton = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogPlacementCheckbox");
            if (text != null)
            {
                ribbonControl.SystemText.QatDialogPlacementCheckbox = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogRemoveButton");
            if (text != null)
            {
                ribbonControl.SystemText.QatDialogRemoveButton = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatPlaceAboveRibbonText");
            if (text != null)
            {
                ribbonControl.SystemText.QatPlaceAboveRibbonText = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatPlaceBelowRibbonText");
            if (text != null)
            {
                ribbonControl.SystemText.QatPlaceBelowRibbonText = text;
            }

            text = MultilingualManager.GetText(baseName + "." + ribbonControl.Name + ".SystemText.QatRemoveItemText");
            if (text != null)
            {
                ribbonControl.SystemText.QatRemoveItemText = text;
            }


            // Fonts go through GetFont rather than GetText. Five font properties are handled, each
            // under a key ending in the property name, for example
            // "MainForm.ribbonControl1.RibbonStripFont".
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + ribbonControl.Name + ".Font");
            if (font != null)
            {
                ribbonControl.Font = font;
            }

            font = MultilingualManager.GetFont(baseName + "." + ribbonControl.Name + ".RibbonStripFont");
            if (font != null)
            {
                ribbonControl.RibbonStripFont = font;
            }


            font = MultilingualManager.GetFont(baseName + "." + ribbonControl.Name + ".KeyTipsFont");
            if (font != null)
            {
                ribbonControl.KeyTipsFont = font;
            }

            font = MultilingualManager.GetFont(baseName + "." + ribbonControl.Name + ".CaptionFont");
            if (font != null)
            {
                ribbonControl.CaptionFont = font;
            }

            font = MultilingualManager.GetFont(baseName + "." + ribbonControl.Name + ".DefaultGroupFont");
            if (font != null)
            {
                ribbonControl.DefaultGroupFont = font;
            }
        }

        /// <summary>
        /// Returns the ribbon's children as one flat array: quick access toolbar items first, then
        /// ribbon strip items, then tab groups. baseName is not used here.
        /// </summary>
        public object[] Controls(object control, string baseName)
        {
            RibbonControl ribbonControl = (RibbonControl)control;

            // The array length is the sum of the three collection counts, and index is a shared
            // write position that carries on from one loop to the next. Example: 2 toolbar items,
            // 3 strip items and 1 tab group give length 6.
            object[] objArr = new object[ribbonControl.QuickToolbarItems.Count + ribbonControl.RibbonStrip.Items.Count + ribbonControl.TabGroups.Count];
            int index = 0;

            for (int i = 0; i < ribbonControl.QuickToolbarItems.Count; i++)
            {
                objArr[index] = ribbonControl.QuickToolbarItems[i];
                index++;
            }

            // Strip items continue where the toolbar items stopped; in the example above they land
            // at slots 2 to 4.
            for (int i = 0; i < ribbonControl.RibbonStrip.Items.Count; i++)
            {
                objArr[index] = ribbonControl.RibbonStrip.Items[i];
                index++;
            }

            // Tab groups fill the tail (slot 5 in the example), which leaves index equal to the
            // array length.
            for (int i = 0; i < ribbonControl.TabGroups.Count; i++)
            {
                objArr[index] = ribbonControl.TabGroups[i];
                index++;
            }

            return objArr;
        }

        /// <summary>
        /// Builds a key/value list for every property that Change can set, using the same key
        /// strings, so each entry's key is one that Change looks up. Each value is the control's
        /// current one.
        /// </summary>
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            RibbonControl ribbonControl = (RibbonControl)control;

            List<LanguageItem> arr = new List<LanguageItem>();


            // Entry order is fixed: the fifteen SystemText strings, then TitleText, then the five
            // fonts. This differs from Change, which handles TitleText first.
            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.MaximizeRibbonText", ribbonControl.SystemText.MaximizeRibbonText));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.MinimizeRibbonText", ribbonControl.SystemText.MinimizeRibbonText));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatAddItemText", ribbonControl.SystemText.QatAddItemText));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatCustomizeMenuLabel", ribbonControl.SystemText.QatCustomizeMenuLabel));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatCustomizeText", ribbonControl.SystemText.QatCustomizeText));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogAddButton", ribbonControl.SystemText.QatDialogAddButton));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogCancelButton", ribbonControl.SystemText.QatDialogCancelButton));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogCaption", ribbonControl.SystemText.QatDialogCaption));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogCategoriesLabel", ribbonControl.SystemText.QatDialogCategoriesLabel));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogOkButton", ribbonControl.SystemText.QatDialogOkButton));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogPlacementCheckbox", ribbonControl.SystemText.QatDialogPlacementCheckbox));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatDialogRemoveButton", ribbonControl.SystemText.QatDialogRemoveButton));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatPlaceAboveRibbonText", ribbonControl.SystemText.QatPlaceAboveRibbonText));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatPlaceBelowRibbonText", ribbonControl.SystemText.QatPlaceBelowRibbonText));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".SystemText.QatRemoveItemText", ribbonControl.SystemText.QatRemoveItemText));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".TitleText", ribbonControl.TitleText));


            // Font entries carry the Font object itself rather than a string, so LanguageItem is
            // built here from either a string or a Font.
            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".Font", ribbonControl.Font));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".RibbonStripFont", ribbonControl.RibbonStripFont));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".KeyTipsFont", ribbonControl.KeyTipsFont));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".CaptionFont", ribbonControl.CaptionFont));

            arr.Add(new LanguageItem(baseName + "." + ribbonControl.Name + ".DefaultGroupFont", ribbonControl.DefaultGroupFont));

            return arr;
        }

        /// <summary>
        /// Returns the control's Name, the same segment that sits between baseName and the property
        /// path in every key above.
        /// </summary>
        public string Name(object control)
        {
            RibbonControl ribbonControl = (RibbonControl)control;

            return ribbonControl.Name;
        }
    }
}
