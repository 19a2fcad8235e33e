using System.ComponentModel;
using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Tree view whose nodes, with their images, are drawn by the system at NodeHeight pixels.
    /// </summary>
    public class ccImageTreeView : TreeView
    {
        public ccImageTreeView()
        {
        }

        public ccImageTreeView(IContainer container)
        {
            container.Add(this);
        }

        public int NodeHeight
        {
            get { return ItemHeight; }
            set { ItemHeight = value; }
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawNode(e);
        }
    }
}
