using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a TreeView. It sets the font and returns only the root nodes.
    /// </summary>
    public class MultilingualTreeView : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            TreeView TreeView = (TreeView)control;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + TreeView.Name + ".Font");
            if (font != null) TreeView.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            TreeView TreeView = (TreeView)control;

            object[] ctrls = new object[TreeView.Nodes.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = TreeView.Nodes[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TreeView TreeView = (TreeView)control;

            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + TreeView.Name + ".Font", TreeView.Font)
            };
        }

        public string Name(object control)
        {
            TreeView TreeView = (TreeView)control;
            return TreeView.Name;
        }
    }
}
