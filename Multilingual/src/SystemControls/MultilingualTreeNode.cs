/*
 * Translates a TreeNode's Text, ToolTipText and font. The font goes into NodeFont rather than a
 * Font property. Controls returns the node's direct child nodes, so deeper levels are reached one
 * node at a time. Keys use the node's Name, for example "Main.nodeRoot.Text".
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    public class MultilingualTreeNode : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            TreeNode treeNode = (TreeNode)control;
            
            string text;
            
            text = MultilingualManager.GetText(baseName + "." + treeNode.Name + ".Text");
            if (text != null) treeNode.Text = text;
            
            text = MultilingualManager.GetText(baseName + "." + treeNode.Name + ".ToolTipText");
            if (text != null) treeNode.ToolTipText = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + treeNode.Name + ".Font");
            // NodeFont sets a font for this node alone; nodes without one draw with the TreeView's
            // font.
            if (font != null) treeNode.NodeFont = font;
        }
        public object[] Controls(object control, string baseName)
        {
            TreeNode treeNode = (TreeNode)control;

            object[] ctrls = new object[treeNode.Nodes.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = treeNode.Nodes[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TreeNode treeNode = (TreeNode)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + treeNode.Name + ".Text", treeNode.Text)
                , new LanguageItem(baseName + "." + treeNode.Name + ".ToolTipText", treeNode.ToolTipText)
                , new LanguageItem(baseName + "." + treeNode.Name + ".Font", treeNode.NodeFont)
            };
        }

        public string Name(object control)
        {
            TreeNode treeNode = (TreeNode)control;
            return treeNode.Name;
        }
    }
}
