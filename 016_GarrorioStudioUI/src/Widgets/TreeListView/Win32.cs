/*
 * Wraps the user32 SendMessage call to read or set the per-item height of the native tree view
 * behind a ccTreeListView, using the item-height messages offset from TV_FIRST.
 */
using System;
using System.Runtime.InteropServices;

namespace Garrorio.Studio.UI.Widgets.TreeListView
{
    public class Win32
    {
        private const int TV_FIRST = 0x1100;

        private const int TVM_SETITEMHEIGHT = TV_FIRST + 27; //Sets the height of each tree-view item. 
        private const int TVM_GETITEMHEIGHT = TV_FIRST + 28; //Gets the height of each tree-view item. 

        [DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Returns the current item height as the message result. Ptr is not read; only the tree
        /// list view's handle is used.
        /// </summary>
        public IntPtr getTreeheight(IntPtr Ptr, ccTreeListView treelistview)
        {
            int wParam = 0;
            int lParam = 0;
            return SendMessage(treelistview.Handle, TVM_GETITEMHEIGHT, wParam, lParam);
        }

        /// <summary>
        /// The new height travels in wParam, with zero as lParam.
        /// </summary>
        public static void SetNodeHeight(int newNodeHeight, ccTreeListView treelistview)
        {
            int wParam = 0;
            SendMessage(treelistview.Handle, TVM_SETITEMHEIGHT, newNodeHeight, wParam);
        }
    }
}
