/*
 * A borderless multiline text box used to edit one cell of a TreeListView. It records the node and
 * the cell index it is editing, and it exposes the keyboard dialog from its base class.
 */
using System.Windows.Forms;
using Garrorio.Studio.UI.Dialogs;

namespace Garrorio.Studio.UI.Widgets.TreeListView
{

    public class ListviewEditBox : ccTextBox
    {
        private int _CellIndex;

        public KeyboardDialog OnScreenKeyBoard
        {
            // Returns the keyboard field of the base class; this class never sets it.
            get { return keyboard; }
        }


        public int CellIndex
        {
            get { return _CellIndex; }
            set { _CellIndex = value; }
        }
        public TreeListViewNode Node
        {
            get { return _Node; }
            set { _Node = value; }
        }
        /// <summary>
        /// Null until a caller assigns Node, and CellIndex starts at 0.
        /// </summary>
        TreeListViewNode _Node = null;
        public ListviewEditBox()
        {
            // Multiline lets the box take any height set for it, instead of one fixed by the font.
            Multiline = true;
            BorderStyle = BorderStyle.None;
        }
    }


}
