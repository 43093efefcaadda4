using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Multilingual.SystemControls
{
    /// <summary>
    /// Handler for a TreeNode. The font goes to NodeFont, and child nodes are returned.
    /// </summary>
    public class MultilingualTreeNode : IMultilingualControl
    {
        public void Change(object control, string baseName )
        {
            TreeNode TreeNode = (TreeNode)control;
            
            string text;
            
            text = MultilingualManager.GetText(baseName + "." + TreeNode.Name + ".Text");
            if (text != null) TreeNode.Text = text;
            
            text = MultilingualManager.GetText(baseName + "." + TreeNode.Name + ".ToolTipText");
            if (text != null) TreeNode.ToolTipText = text;
            
            Font font;
            font = MultilingualManager.GetFont(baseName + "." + TreeNode.Name + ".Font");
            // NodeFont is the property for a single node. A TreeNode has no Font property.
            if (font != null) TreeNode.NodeFont = font;
        }
        public object[] Controls(object control, string baseName)
        {
            TreeNode TreeNode = (TreeNode)control;

            object[] ctrls = new object[TreeNode.Nodes.Count];

            for (int i = 0; i < ctrls.Length; i++)
            {
                ctrls[i] = TreeNode.Nodes[i];
            }

            return ctrls;
        }
        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            TreeNode TreeNode = (TreeNode)control;
            return new List<LanguageItem>{
                new LanguageItem(baseName + "." + TreeNode.Name + ".Text", TreeNode.Text)
                , new LanguageItem(baseName + "." + TreeNode.Name + ".ToolTipText", TreeNode.ToolTipText)
                , new LanguageItem(baseName + "." + TreeNode.Name + ".Font", TreeNode.NodeFont)
            };
        }

        public string Name(object control)
        {
            TreeNode TreeNode = (TreeNode)control;
            return TreeNode.Name;
        }
    }
}
