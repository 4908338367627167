/*
 * Stand-in for ryControls.CtlTreeView, written from its one caller (FrmTimeAdd's group picker). It
 * shows a root node, T_FirstShowText, and under it the groups of an XML text:
 * <Groups><Group key="work" text="工作" img="2"><Group .../></Group></Groups>, where img is a key
 * of the ImageList. A node's Keys are the keys from the root down to it; FormatKeysInfo writes them
 * as ";work;project;", so the root gives ";;".
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace ryControls
{
    public class CtlTreeView : TreeView
    {
        public class NodeItem
        {
            public List<string> Keys = new List<string>();
        }

        public string T_FirstShowText { get; set; } = "";
        public bool T_ShowMenu { get; set; }

        public void LoadFromXMLText(string xml)
        {
            Nodes.Clear();
            TreeNode root = Nodes.Add(T_FirstShowText);
            root.Tag = new NodeItem();
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xml);
                AddGroups(root, doc.DocumentElement);
            }
            catch (XmlException)
            {
            }
            root.Expand();
            SelectedNode = root;
        }

        void AddGroups(TreeNode parent, XmlElement element)
        {
            foreach (XmlNode child in element.ChildNodes)
            {
                if (!(child is XmlElement group)) continue;
                TreeNode node = parent.Nodes.Add(group.GetAttribute("text"));
                NodeItem item = new NodeItem();
                item.Keys.AddRange(GetNodeItem(parent).Keys);
                item.Keys.Add(group.GetAttribute("key"));
                node.Tag = item;
                if (ImageList != null) node.ImageIndex = node.SelectedImageIndex = ImageList.Images.IndexOfKey(group.GetAttribute("img"));
                AddGroups(node, group);
            }
        }

        public NodeItem GetNodeItem(TreeNode node)
        {
            return node?.Tag as NodeItem ?? new NodeItem();
        }

        public string FormatKeysInfo(List<string> keys)
        {
            return ";" + string.Join(";", keys) + ";";
        }

        /// <summary>Selects the node whose keys FormatKeysInfo writes as this text; the root for any other text.</summary>
        public void SelectedTreeByKey(string keys)
        {
            if (Nodes.Count == 0) return;
            SelectedNode = Find(Nodes, keys) ?? Nodes[0];
        }

        TreeNode Find(TreeNodeCollection nodes, string keys)
        {
            foreach (TreeNode node in nodes)
            {
                if (FormatKeysInfo(GetNodeItem(node).Keys) == keys) return node;
                TreeNode found = Find(node.Nodes, keys);
                if (found != null) return found;
            }
            return null;
        }
    }
}
