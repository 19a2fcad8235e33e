/*
 * Owner-drawn tree view that paints each node row itself with GridTheme cell colours and draws its
 * own plus/minus images for nodes with children. A single click on a node toggles its expansion.
 * Row height is set through the native TVM_SETITEMHEIGHT message whenever NewNodeHeight is
 * assigned. With no Theme set, OnDrawNode paints no background or text, only the expander image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Garrorio.Studio.UI.Themes;
using System.Drawing.Imaging;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets.Resources;


namespace Garrorio.Studio.UI.Widgets {
    public class ccTreeView : System.Windows.Forms.TreeView {
        #region Fields
        private const int TV_FIRST = 0x1100;
        /// <summary>
        /// Tree-view message ids are offsets from TV_FIRST, as the Windows common controls define
        /// them.
        /// </summary>
        private const int TVM_SETITEMHEIGHT = TV_FIRST + 27;
        private const int TVM_GETITEMHEIGHT = TV_FIRST + 28;

        private GridTheme theme;

        private IContainer components = null;

        //METHODS
        [DllImport("User32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// OnDrawNode draws node text with this font rather than the control's Font.
        /// </summary>
        private Font _NodeFont = new Font("Calibri", 12, FontStyle.Regular);
        /// <summary>
        /// Recomputed for every node drawn, so it only reflects the node currently being painted.
        /// </summary>
        private bool selected = false;
        /// <summary>
        /// Sent to the native control only when NewNodeHeight is assigned; the constructors do not
        /// apply it.
        /// </summary>
        private int _nodeHeight = 30;
        #endregion

        #region Attributes

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This runs after the container constructor sets OwnerDrawAll, so both constructors end in
        /// OwnerDrawText mode.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.LineColor = Color.Black;
            this.ResumeLayout(false);
        }

        public int NewNodeHeight {
            get { return _nodeHeight; }
            // SetNodeHeight reads Handle, which creates the window handle if it does not exist
            // yet.
            set {
                _nodeHeight = value;
                SetNodeHeight();
            }
        }

        public Font NodeFont {
            get { return _NodeFont; }
            set {
                _NodeFont = value;
            }

        }

        public GridTheme Theme {
            get { return theme; }
            // Null is ignored, so once a theme is set it cannot be cleared.
            set { if (value != null) theme = value; }
        }
        #endregion

        #region Constructor
        public ccTreeView() {
            InitializeComponent();
            ShowNodeToolTips = false;
        }

        public ccTreeView(IContainer container) {
            ShowLines = true;
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            // Adding the tree view to the container lets it be disposed along with the container.
            container.Add(this);
            InitializeComponent();
            ShowNodeToolTips = false;
        }
        #endregion

        #region Methods
        protected override void OnDrawNode(DrawTreeNodeEventArgs e) {
            if (SelectedNode == e.Node) selected = true; else selected = false;
            // The rectangle runs from the node's left edge to the control's right edge, so the
            // background fills the whole row and not just the text.
            Rectangle rect = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y), new Size(this.Width - e.Bounds.X, e.Bounds.Height));
            ccPainter painter = new ccPainter();
            Rectangle rect2 = new Rectangle();
            // Parent nodes shift their text 30 pixels right to leave room for the expander drawn
            // at X + 4.
            if (e.Node.Nodes.Count > 0) rect2 = new Rectangle(rect.X + 30, rect.Y, rect.Width - 30, rect.Height);// show image space
            else rect2 = new Rectangle(rect.X, rect.Y, rect.Width, rect.Height);
            if (Theme != null) {
                if (selected == true) {
                    // Selected rows get an embossed gradient with a border. Unselected rows get a
                    // flat fill and an explicit 1-pixel border instead.
                    painter.PaintEmbossGradientWithBorder(e.Graphics, rect, Theme.CellTheme.SelBackColor1, this.Theme.CellTheme.SelBackColor2, Theme.CellTheme.BorderColor);
                    painter.DrawAlignedText(rect2, e.Graphics, e.Node.Text, HorizontalAlignment.Left, NodeFont, Theme.CellTheme.SelForeColor);
                }
                else {
                    painter.PaintNormal(e.Graphics, rect, theme.CellTheme.BackColor1);
                    painter.DrawAlignedText(rect2, e.Graphics, e.Node.Text, HorizontalAlignment.Left, NodeFont, Theme.CellTheme.ForeColor);
                    Pen pen = new Pen(Theme.CellTheme.BorderColor);
                    pen.Width = 1;
                    e.Graphics.DrawRectangle(pen, rect);
                }
            }
            // The expander is drawn after the background so it stays visible.
            DrawPlusMinus(e);
        }

        private void DrawPlusMinus(DrawTreeNodeEventArgs e) {
            Graphics g = e.Graphics;
            Bitmap plus = TreeViewResource.ico_plus, minus = TreeViewResource.ico_minus;
            int imageWidth = 17;
            ImageAttributes attr = new ImageAttributes();
            // The plus image's top-left pixel colour is treated as transparent, and the same key
            // is used for the minus image.
            attr.SetColorKey(plus.GetPixel(0, 0), plus.GetPixel(0, 0));
            if (e.Node.Nodes.Count > 0) {
                // The image is 13 by 17 pixels and vertically centred: for a 30-pixel row, (30 -
                // 17) / 2 = 6, so it starts at Y + 6.
                Rectangle rect = new Rectangle(e.Bounds.X + 4, e.Bounds.Y + (e.Bounds.Height - imageWidth) / 2, imageWidth - 4, imageWidth);
                if (e.Node.IsExpanded) g.DrawImage(minus, rect, 0, 0, minus.Width, minus.Height, GraphicsUnit.Pixel, attr);
                else g.DrawImage(plus, rect, 0, 0, plus.Width, plus.Height, GraphicsUnit.Pixel, attr);
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e) {
            // The base call raises NodeMouseClick first. Then a click anywhere on the row selects
            // the node and toggles it open or closed.
            base.OnNodeMouseClick(e);
            SelectedNode = e.Node;
            if (e.Node.IsExpanded) e.Node.Collapse();
            else e.Node.Expand();
        }

        public void SetNodeHeight() {
            int tmp2 = 0;
            SendMessage(this.Handle, TVM_SETITEMHEIGHT, NewNodeHeight, tmp2);   //arbitrary height, new height plus some
                                                                                //spacing if you don't want the lines to be jammed together
        }
    }
    #endregion
}
