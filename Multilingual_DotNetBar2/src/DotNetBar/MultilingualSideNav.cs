/*
 * Handles a DotNetBar SideNav. Its Font is replaced when GetFont finds baseName.Name.Font, and
 * LanguageItems reports that one key. Controls returns the entries of sn.Items so each item can be
 * processed in turn.
 */
using Multilingual;
using DevComponents.DotNetBar.Controls;
using System.Collections.Generic;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualSideNav : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            SideNav sn = (SideNav)control;

            // With baseName "MainForm" and Name "sideNav1", the key is "MainForm.sideNav1.Font".
            System.Drawing.Font font = MultilingualManager.GetFont(baseName + "." + sn.Name + ".Font");
            if (font != null)
            {
                sn.Font = font;
            }
        }

        public object[] Controls(object control, string baseName)
        {
            SideNav sn = (SideNav)control;

            // Items are copied in order into an array of the same length. With no items the result
            // is empty, not null.
            object[] objArr = new object[sn.Items.Count];

            for (int i = 0; i < sn.Items.Count; i++)
            {
                objArr[i] = sn.Items[i];
            }

            return objArr;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            SideNav sn = (SideNav)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + sn.Name + ".Font", sn.Font)
            };
        }

        public string Name(object control)
        {
            SideNav sn = (SideNav)control;
            return sn.Name;
        }
    }
}
