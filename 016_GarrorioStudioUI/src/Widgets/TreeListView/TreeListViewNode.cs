/*
 * A tree node that carries a NodeType and a list of items. The items list starts as an empty
 * ArrayList, so a new node can take items without a null check unless the setter assigns null.
 * Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets.TreeListView
{
    public class TreeListViewNode : TreeNode, IDisposable
    {

        public TreeListViewNode()
            : base()
        {
        }

 
        public NodeType Nodetype
        {
            get { return _nodetype; }
            set { _nodetype = value; }
        }

        public System.Collections.IList NodeItems
        {
            get { return _NodeItems; }
            set { _NodeItems = value; }
        }

        private NodeType _nodetype;
        private System.Collections.IList _NodeItems = new System.Collections.ArrayList();


        public void Dispose()
        {

        }
    }
}
