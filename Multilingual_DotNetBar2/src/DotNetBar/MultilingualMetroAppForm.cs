/*
 * Adapters let a multilingual layer read and write the localizable properties of DotNetBar Metro
 * controls, micro charts and the advanced month calendar. There is one class per control type, and
 * each implements Multilingual.IMultilingualControl through the same four methods. Every key is
 * built as baseName, a dot, the control's Name, a dot and a property path, so Change and
 * LanguageItems in one class must use the same key strings. Change pulls text and fonts from
 * Multilingual.MultilingualManager and assigns only the non-null results. LanguageItems reports
 * current values under those keys, Controls hands back child objects, and Name gives the Name used
 * in keys. No class holds state; each method casts its object argument again.
 */
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
namespace Multilingual_DotNetBar2.DotNetBar
{
     /// <summary>
     /// Handles a MetroAppForm's Text and Font, and reports the form's Windows Forms child controls
     /// as its children.
     /// </summary>
     public class MultilingualMetroAppForm :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Looks up the Text key and then the Font key, so for baseName "Main" and Name "appForm1"
        /// the text key is "Main.appForm1.Text". A null lookup leaves the property as it is, so a
        /// key with no entry keeps whatever value the form already had.
        /// </summary>
        public void Change(object control,string baseName)
        {
            // The cast throws InvalidCastException if control is any other type; a null control
            // passes the cast but fails with NullReferenceException at obj.Name when the key is
            // built.
            DevComponents.DotNetBar.Metro.MetroAppForm obj = ((DevComponents.DotNetBar.Metro.MetroAppForm)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Copies the form's child controls, in collection order, into a new object array sized to
        /// the count; a form with no children yields a zero-length array, not null.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroAppForm obj = ((DevComponents.DotNetBar.Metro.MetroAppForm)control);
            object[] retObj = new object[obj.Controls.Count];
for (int i = 0; i < retObj.Length; i++)
            {
                retObj[i] = obj.Controls[i];
            }
            return retObj;
        }
        
        /// <summary>
        /// Pairs each key that Change reads with the property's current value. The key strings here
        /// must stay identical to those in Change, or values gathered here would never be applied
        /// there.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroAppForm obj = ((DevComponents.DotNetBar.Metro.MetroAppForm)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        /// <summary>
        /// Returns the Name that forms the middle segment of every key; two controls with the same
        /// Name under the same baseName would therefore read and write the same keys.
        /// </summary>
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroAppForm obj = ((DevComponents.DotNetBar.Metro.MetroAppForm)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Follows the MetroAppForm pattern and adds TitleText, which has its own key and is applied
    /// independently of Text.
    /// </summary>
    public class MultilingualMetroForm :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Reads three keys in turn: Text, TitleText and Font. Each assignment sits directly after
        /// its own lookup because Txt is reused for the second text lookup.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroForm obj = ((DevComponents.DotNetBar.Metro.MetroForm)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    // Reuses Txt; if TitleText has no entry, Txt becomes null and
                                    // only the TitleText assignment is skipped, while the Text
                                    // already set above stays.
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".TitleText");
                if (Txt != null)
                    obj.TitleText=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Children come from the form's Controls collection; the array length is fixed from Count
        /// before copying, so the loop fills exactly that many slots.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroForm obj = ((DevComponents.DotNetBar.Metro.MetroForm)control);
            object[] retObj = new object[obj.Controls.Count];
for (int i = 0; i < retObj.Length; i++)
            {
                retObj[i] = obj.Controls[i];
            }
            return retObj;
        }
        
        /// <summary>
        /// Three entries, with the same key strings Change reads: Text, TitleText and Font, each
        /// paired with the form's current value.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroForm obj = ((DevComponents.DotNetBar.Metro.MetroForm)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".TitleText", obj.TitleText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        /// <summary>
        /// The Name returned here is the same segment every key in this class uses.
        /// </summary>
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroForm obj = ((DevComponents.DotNetBar.Metro.MetroForm)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Covers the shell's title, settings and help button texts, fifteen strings on its SystemText
    /// object and four fonts. Its children are its quick toolbar items followed by its tab strip
    /// items, not a Controls collection.
    /// </summary>
    public class MultilingualMetroShell :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Applies 22 keys: three top-level texts, fifteen nested under SystemText and four fonts.
        /// Nested keys keep the dotted property path, so baseName "Main" and Name "metroShell1"
        /// give "Main.metroShell1.SystemText.QatDialogOkButton".
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroShell obj = ((DevComponents.DotNetBar.Metro.MetroShell)control);
                                    // Every text lookup below reuses Txt, so each null check
                                    // guards only the assignment directly after it.
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".TitleText");
                if (Txt != null)
                    obj.TitleText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SettingsButtonText");
                if (Txt != null)
                    obj.SettingsButtonText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".HelpButtonText");
                if (Txt != null)
                    obj.HelpButtonText=Txt;
                                    // From here on, strings go to the shell's SystemText object.
                                    // Each key repeats the SystemText segment, so these keys stay
                                    // distinct from any top-level property key with the same final
                                    // name.
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.MaximizeRibbonText");
                if (Txt != null)
                    obj.SystemText.MaximizeRibbonText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.MinimizeRibbonText");
                if (Txt != null)
                    obj.SystemText.MinimizeRibbonText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatAddItemText");
                if (Txt != null)
                    obj.SystemText.QatAddItemText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatCustomizeMenuLabel");
                if (Txt != null)
                    obj.SystemText.QatCustomizeMenuLabel=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatCustomizeText");
                if (Txt != null)
                    obj.SystemText.QatCustomizeText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatDialogAddButton");
                if (Txt != null)
                    obj.SystemText.QatDialogAddButton=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatDialogCancelButton");
                if (Txt != null)
                    obj.SystemText.QatDialogCancelButton=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatDialogCaption");
                if (Txt != null)
                    obj.SystemText.QatDialogCaption=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatDialogCategoriesLabel");
                if (Txt != null)
                    obj.SystemText.QatDialogCategoriesLabel=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatDialogOkButton");
                if (Txt != null)
                    obj.SystemText.QatDialogOkButton=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatDialogPlacementCheckbox");
                if (Txt != null)
                    obj.SystemText.QatDialogPlacementCheckbox=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatDialogRemoveButton");
                if (Txt != null)
                    obj.SystemText.QatDialogRemoveButton=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatPlaceAboveRibbonText");
                if (Txt != null)
                    obj.SystemText.QatPlaceAboveRibbonText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatPlaceBelowRibbonText");
                if (Txt != null)
                    obj.SystemText.QatPlaceBelowRibbonText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".SystemText.QatRemoveItemText");
                if (Txt != null)
                    obj.SystemText.QatRemoveItemText=Txt;
                                    // Fonts use GetFont rather than GetText, and Fnt is reused
                                    // across the four font lookups the same way Txt is reused
                                    // above.
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                                    Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".TabStripFont");
                if (Fnt != null)
                    obj.TabStripFont=Fnt;
                                    Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".KeyTipsFont");
                if (Fnt != null)
                    obj.KeyTipsFont=Fnt;
                                    Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".CaptionFont");
                if (Fnt != null)
                    obj.CaptionFont=Fnt;
                   }
        
        /// <summary>
        /// Joins two sources into one array: quick toolbar items first, then the tab strip's items.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroShell obj = ((DevComponents.DotNetBar.Metro.MetroShell)control);
            // The array is sized to both counts before any copying, so with 2 toolbar items and 3
            // tabs it has 5 slots.
            object[] retObj = new object[obj.QuickToolbarItems.Count + obj.MetroTabStrip.Items.Count];
            // count is the next free slot and carries on across both loops, so in that example the
            // toolbar items fill indices 0 and 1.
            int count=0;
for (int i = 0; i < obj.QuickToolbarItems.Count; i++)
            {
                retObj[count] = obj.QuickToolbarItems[i];	
                count++;
            }
            // Starts where the first loop stopped, which places the 3 tabs at indices 2, 3 and 4;
            // resetting count here would overwrite the toolbar items.
            for (int i = 0; i < obj.MetroTabStrip.Items.Count; i++)
            {
                retObj[count] = obj.MetroTabStrip.Items[i];	
                count++;
            }
            return retObj;
        }
        
        /// <summary>
        /// Lists the same 22 keys that Change applies, but with the SystemText entries first. The
        /// key strings, not their order, must match those in Change.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroShell obj = ((DevComponents.DotNetBar.Metro.MetroShell)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.MaximizeRibbonText", obj.SystemText.MaximizeRibbonText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.MinimizeRibbonText", obj.SystemText.MinimizeRibbonText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatAddItemText", obj.SystemText.QatAddItemText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatCustomizeMenuLabel", obj.SystemText.QatCustomizeMenuLabel),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatCustomizeText", obj.SystemText.QatCustomizeText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatDialogAddButton", obj.SystemText.QatDialogAddButton),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatDialogCancelButton", obj.SystemText.QatDialogCancelButton),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatDialogCaption", obj.SystemText.QatDialogCaption),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatDialogCategoriesLabel", obj.SystemText.QatDialogCategoriesLabel),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatDialogOkButton", obj.SystemText.QatDialogOkButton),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatDialogPlacementCheckbox", obj.SystemText.QatDialogPlacementCheckbox),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatDialogRemoveButton", obj.SystemText.QatDialogRemoveButton),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatPlaceAboveRibbonText", obj.SystemText.QatPlaceAboveRibbonText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatPlaceBelowRibbonText", obj.SystemText.QatPlaceBelowRibbonText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SystemText.QatRemoveItemText", obj.SystemText.QatRemoveItemText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".TitleText", obj.TitleText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".SettingsButtonText", obj.SettingsButtonText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".HelpButtonText", obj.HelpButtonText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".TabStripFont", obj.TabStripFont),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".KeyTipsFont", obj.KeyTipsFont),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".CaptionFont", obj.CaptionFont),
                };
        }
        
        /// <summary>
        /// Returns the shell's Name, the middle segment of all 22 keys above.
        /// </summary>
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroShell obj = ((DevComponents.DotNetBar.Metro.MetroShell)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Handles a MetroStatusBar's Text and Font, and reports its Items collection as its children
    /// instead of Windows Forms child controls.
    /// </summary>
    public class MultilingualMetroStatusBar :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Text and then Font are looked up, and each is assigned only when its lookup returns
        /// non-null.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroStatusBar obj = ((DevComponents.DotNetBar.Metro.MetroStatusBar)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Copies each entry of Items, in order, into an array of the same length; a bar with no
        /// items gives a zero-length array.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroStatusBar obj = ((DevComponents.DotNetBar.Metro.MetroStatusBar)control);
            object[] retObj = new object[obj.Items.Count];
for (int i = 0; i < retObj.Length; i++)
            {
                retObj[i] = obj.Items[i];
            }
            return retObj;
        }
        
        /// <summary>
        /// Reports Text and Font under the same keys that Change reads.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroStatusBar obj = ((DevComponents.DotNetBar.Metro.MetroStatusBar)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroStatusBar obj = ((DevComponents.DotNetBar.Metro.MetroStatusBar)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Localizes a tab's Text and Tooltip, and reports the tab's panel as its only child.
    /// </summary>
    public class MultilingualMetroTabItem :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Reads Text and then Tooltip; this type has no font key, so the tab's font is never
        /// changed here.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTabItem obj = ((DevComponents.DotNetBar.Metro.MetroTabItem)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Tooltip");
                if (Txt != null)
                    obj.Tooltip=Txt;
                   }
        
        /// <summary>
        /// Returns a one-element array holding the tab's Panel, so walking a tab leads to exactly
        /// one child.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTabItem obj = ((DevComponents.DotNetBar.Metro.MetroTabItem)control);
            // The array is created as MetroTabPanel[] and held as object[] through array
            // covariance. Storing anything other than a MetroTabPanel in it later would throw
            // ArrayTypeMismatchException, and a tab whose Panel is null gives an array whose only
            // element is null.
            object[] retObj = new DevComponents.DotNetBar.Metro.MetroTabPanel[]{obj.Panel};
            return retObj;
        }
        
        /// <summary>
        /// Two entries, Text and Tooltip, matching the two keys Change reads.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTabItem obj = ((DevComponents.DotNetBar.Metro.MetroTabItem)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Tooltip", obj.Tooltip),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroTabItem obj = ((DevComponents.DotNetBar.Metro.MetroTabItem)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Localizes only the panel's Font and reports its Windows Forms child controls as its
    /// children.
    /// </summary>
    public class MultilingualMetroTabPanel :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// A single Font lookup; the panel has no text key, so its Text is left unchanged.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTabPanel obj = ((DevComponents.DotNetBar.Metro.MetroTabPanel)control);
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Copies the panel's child controls, in collection order, into an array sized to their
        /// count.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTabPanel obj = ((DevComponents.DotNetBar.Metro.MetroTabPanel)control);
            object[] retObj = new object[obj.Controls.Count];
for (int i = 0; i < retObj.Length; i++)
            {
                retObj[i] = obj.Controls[i];
            }
            return retObj;
        }
        
        /// <summary>
        /// Reports one entry, the Font key, so the list always has exactly one item.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTabPanel obj = ((DevComponents.DotNetBar.Metro.MetroTabPanel)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroTabPanel obj = ((DevComponents.DotNetBar.Metro.MetroTabPanel)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Localizes a tile's Text, TitleText, Tooltip and TitleTextFont, and reports the tile's Frames
    /// as its children.
    /// </summary>
    public class MultilingualMetroTileItem :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Three text lookups are followed by one font lookup. The font key is TitleTextFont, not
        /// Font, so only the title's font can change here.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTileItem obj = ((DevComponents.DotNetBar.Metro.MetroTileItem)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".TitleText");
                if (Txt != null)
                    obj.TitleText=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Tooltip");
                if (Txt != null)
                    obj.Tooltip=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".TitleTextFont");
                if (Fnt != null)
                    obj.TitleTextFont=Fnt;
                   }
        
        /// <summary>
        /// Copies each entry of Frames, in order; a tile with no frames gives a zero-length array.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTileItem obj = ((DevComponents.DotNetBar.Metro.MetroTileItem)control);
            object[] retObj = new object[obj.Frames.Count];
for (int i = 0; i < retObj.Length; i++)
            {
                retObj[i] = obj.Frames[i];
            }
            return retObj;
        }
        
        /// <summary>
        /// Four entries matching the four keys Change reads, with TitleTextFont paired with the
        /// tile's current title font.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTileItem obj = ((DevComponents.DotNetBar.Metro.MetroTileItem)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".TitleText", obj.TitleText),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Tooltip", obj.Tooltip),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".TitleTextFont", obj.TitleTextFont),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroTileItem obj = ((DevComponents.DotNetBar.Metro.MetroTileItem)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Handles a MetroTilePanel's Text and Font, and reports its Items as its children.
    /// </summary>
    public class MultilingualMetroTilePanel :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Text and then Font are looked up, and a null result keeps the current value.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTilePanel obj = ((DevComponents.DotNetBar.Metro.MetroTilePanel)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Copies each entry of Items into a new array of the same length, preserving order.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTilePanel obj = ((DevComponents.DotNetBar.Metro.MetroTilePanel)control);
            object[] retObj = new object[obj.Items.Count];
for (int i = 0; i < retObj.Length; i++)
            {
                retObj[i] = obj.Items[i];
            }
            return retObj;
        }
        
        /// <summary>
        /// Reports Text and Font under the keys Change reads.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroTilePanel obj = ((DevComponents.DotNetBar.Metro.MetroTilePanel)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroTilePanel obj = ((DevComponents.DotNetBar.Metro.MetroTilePanel)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Handles a MetroToolbar's Text and Font, and reports its Items as its children.
    /// </summary>
    public class MultilingualMetroToolbar :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Text and then Font are looked up, and each is assigned only when non-null.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroToolbar obj = ((DevComponents.DotNetBar.Metro.MetroToolbar)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Copies each entry of Items, in order, into an array of the same length; an empty toolbar
        /// gives a zero-length array.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroToolbar obj = ((DevComponents.DotNetBar.Metro.MetroToolbar)control);
            object[] retObj = new object[obj.Items.Count];
for (int i = 0; i < retObj.Length; i++)
            {
                retObj[i] = obj.Items[i];
            }
            return retObj;
        }
        
        /// <summary>
        /// Reports Text and Font under the same keys that Change reads.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.Metro.MetroToolbar obj = ((DevComponents.DotNetBar.Metro.MetroToolbar)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.Metro.MetroToolbar obj = ((DevComponents.DotNetBar.Metro.MetroToolbar)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Localizes a MicroChart's Text and Font; this adapter reports no children.
    /// </summary>
    public class MultilingualMicroChart :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Text and then Font are looked up, and a null lookup keeps the chart's current value.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.MicroChart obj = ((DevComponents.DotNetBar.MicroChart)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Returns null rather than an empty array and never inspects control, so any code that
        /// walks the result must check for null before iterating.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            return null;
        }
        
        /// <summary>
        /// Reports Text and Font with their current values under the keys Change reads.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.MicroChart obj = ((DevComponents.DotNetBar.MicroChart)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.MicroChart obj = ((DevComponents.DotNetBar.MicroChart)control);           return obj.Name;
        }
    }
    /// <summary>
    /// Localizes a MicroChartItem's Text and Tooltip; this adapter reports no children and has no
    /// font key.
    /// </summary>
    public class MultilingualMicroChartItem :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Text and then Tooltip are looked up, and each is assigned only when non-null.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.DotNetBar.MicroChartItem obj = ((DevComponents.DotNetBar.MicroChartItem)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Tooltip");
                if (Txt != null)
                    obj.Tooltip=Txt;
                   }
        
        /// <summary>
        /// Returns null, not an empty array, and skips the cast, so a wrong-typed control is not
        /// detected here.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            return null;
        }
        
        /// <summary>
        /// Two entries, Text and Tooltip, matching the keys Change reads.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.DotNetBar.MicroChartItem obj = ((DevComponents.DotNetBar.MicroChartItem)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Tooltip", obj.Tooltip),
                };
        }
        
        public string Name(object control)
        {
            DevComponents.DotNetBar.MicroChartItem obj = ((DevComponents.DotNetBar.MicroChartItem)control);           return obj.Name;
        }
    }
    /// <summary>
    /// The only type here from DevComponents.Editors.DateTimeAdv rather than DotNetBar itself. It
    /// localizes the calendar's Text and Font and reports no children.
    /// </summary>
    public class MultilingualMonthCalendarAdv :Multilingual.IMultilingualControl
        {
        /// <summary>
        /// Text and then Font are looked up under the calendar's Name, and a null result keeps the
        /// current value.
        /// </summary>
        public void Change(object control,string baseName)
        {
            DevComponents.Editors.DateTimeAdv.MonthCalendarAdv obj = ((DevComponents.Editors.DateTimeAdv.MonthCalendarAdv)control);
                                    string Txt = Multilingual.MultilingualManager.GetText(baseName+"."+obj.Name+".Text");
                if (Txt != null)
                    obj.Text=Txt;
                                    System.Drawing.Font Fnt = Multilingual.MultilingualManager.GetFont(baseName+"."+obj.Name+".Font");
                if (Fnt != null)
                    obj.Font=Fnt;
                   }
        
        /// <summary>
        /// Returns null without casting, so callers must handle a null child array for this type as
        /// well.
        /// </summary>
        public object[] Controls(object control,string baseName)
        {
            return null;
        }
        
        /// <summary>
        /// Reports Text and Font with the calendar's current values, using the same keys Change
        /// reads.
        /// </summary>
        public List<Multilingual.LanguageItem> LanguageItems(object control, string baseName)
        {
            DevComponents.Editors.DateTimeAdv.MonthCalendarAdv obj = ((DevComponents.Editors.DateTimeAdv.MonthCalendarAdv)control);
            return new List<Multilingual.LanguageItem>
            {
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Text", obj.Text),
                    new Multilingual.LanguageItem(baseName+"."+obj.Name+".Font", obj.Font),
                };
        }
        
        /// <summary>
        /// Returns the calendar's Name, the segment that ties its keys to this control.
        /// </summary>
        public string Name(object control)
        {
            DevComponents.Editors.DateTimeAdv.MonthCalendarAdv obj = ((DevComponents.Editors.DateTimeAdv.MonthCalendarAdv)control);           return obj.Name;
        }
    }
}
