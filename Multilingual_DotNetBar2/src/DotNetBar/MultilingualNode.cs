/*
 * Adapts an AdvTree Node: Change looks up its Text and Tooltip under keys built from baseName and
 * the node name, and LanguageItems reports the same two keys with the node's current values.
 * Controls returns the node's direct child nodes rather than any control collection.
 */
using System.Collections.Generic;
using DevComponents.AdvTree;
using Multilingual;

namespace Multilingual_DotNetBar2.DotNetBar
{
    public class MultilingualNode : IMultilingualControl
    {
        public void Change(object control, string baseName)
        {
            Node node = (Node)control;

            // Keys take the form baseName.Name.Property, e.g. baseName "MainForm" and node "node1"
            // give "MainForm.node1.Text"; a null lookup leaves the current text in place.
            string value = MultilingualManager.GetText(baseName + "." + node.Name + ".Text");
            if (value != null)
                node.Text = value;
            value = MultilingualManager.GetText(baseName + "." + node.Name + ".Tooltip");
            if (value != null)
                node.Tooltip = value;
        }

        public object[] Controls(object control, string baseName)
        {
            Node node = (Node)control;
            // Copies the direct child nodes into a new array sized from Nodes.Count; a leaf node
            // yields an empty array, not null.
            object[] array = new object[node.Nodes.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = node.Nodes[i];
            }
            return array;
        }

        public List<LanguageItem> LanguageItems(object control, string baseName)
        {
            Node node = (Node)control;

            return new List<LanguageItem>()
            {
                new LanguageItem(baseName + "." + node.Name + ".Text", node.Text),
                new LanguageItem(baseName + "." + node.Name + ".Tooltip", node.Tooltip)
            };
        }

        public string Name(object control)
        {
            Node node = (Node)control;
            return node.Name;
        }
    }
}
