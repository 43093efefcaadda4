using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Adapts a TreeView. Only the tree's Font is translated and exported. Controls returns the
    /// root-level nodes, which MultilingualTreeNode handles, and each node in turn hands back its
    /// own children.
    /// </summary>
    public class MultilingualTreeView : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            TreeView treeView = (TreeView)control;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + treeView.Name + ".Font");
            if (font != null) treeView.Font = font;
        }
        public object[] Controls(object control, string baseName)
        {
            TreeView treeView = (TreeView)control;

            // Only top-level nodes are collected. A tree with three roots gives a three-element
            // array whatever their depth, and an empty tree gives an empty array.
            object[] ctrls = new object[treeView.Nodes.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = treeView.Nodes[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TreeView treeView = (TreeView)control;

            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + treeView.Name + ".Font", treeView.Font)
            };
        }

        public string Name(object control)
        {
            TreeView treeView = (TreeView)control;
            return treeView.Name;
        }
    }
}
