/*
 * Draws a tree view as a grid in which each row is a TreeListViewNode, and its Nodetype picks how
 * OnDrawNode paints it. A row can be the column header row, a full-width heading band, or an item
 * row. An item row puts its text in a left tree column TreeWidth pixels wide and its NodeItems
 * values in equal-width cells to the right. All painting is owner-drawn through one ccPainter with
 * colours from Theme, including custom expand icons, because the native plus/minus and lines are
 * turned off. Painting stores the current cell width in Columwidth. The double-click handler
 * reuses that width to find a cell and place one shared edit box over it, and the box writes its
 * text back into the node when it loses focus.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets.Resources;
using System.Collections.Generic;
namespace Garrorio.Studio.UI.Widgets.TreeListView
{
    public class ccTreeListView : TreeView
    {
        private System.ComponentModel.IContainer components = null;
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OwnerDrawAll hands every row to OnDrawNode. BackColor set here is replaced by the theme
        /// colour in InitControl, which runs afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ccTreeListView
            // 
            BackColor = Color.WhiteSmoke;
            this.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            LineColor=Color.Black;
            ShowRootLines = false;
            this.ResumeLayout(false);

        }
        #endregion

        #region Variable Declaration

        /// <summary>
        /// One painter instance is shared by every drawing method of the control.
        /// </summary>
        ccPainter ccp = new ccPainter();

        /// <summary>
        /// A single edit box, reused for every cell edit, lives as a hidden child control until a
        /// double-click places it.
        /// </summary>
        ListviewEditBox txtEditBox = new ListviewEditBox();

        string _Caption = string.Empty;
        Font _NodeFont = System.Windows.Forms.Control.DefaultFont;
        Font _ItemFont = new Font("Calibri",12,FontStyle.Regular);

        /// <summary>
        /// Recomputed on each header or item paint as (Width - TreeWidth) / column count and read
        /// by the double-click handler. It stays 0 until such a row has been painted.
        /// </summary>
        int Columwidth;
        Dictionary<string,int> ColumnDictonary = new Dictionary<string,int>();
        /// <summary>
        /// Only reaches the native control when SetNodeHeight pushes it through Win32.
        /// </summary>
        int _NodeHeight = 30;
        /// <summary>
        /// Set at the start of each row draw and then read by the DrawText calls for that row.
        /// </summary>
        bool Selected=false;
        bool _Editable=false;

        TreeListViewColumnCollecton _Columns = new TreeListViewColumnCollecton();
        /// <summary>
        /// Content visibility makes the designer serialize the column items rather than replace the
        /// collection, which has no setter.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TreeListViewColumnCollecton Columns
        {
            get { return _Columns; }
            
        }


        GridTheme theme = new DefaultGridTheme();

        Font headerFont = System.Windows.Forms.Control.DefaultFont;

        /// <summary>
        /// Width in pixels of the leftmost tree column. Header cells and item cells start at this
        /// x.
        /// </summary>
        int _TreeWidth = 200;
        bool _ShowCellBorder = true;

        bool _ShowIndent = false;

        /// <summary>
        /// Columns draws one header cell per column, while Text draws only the caption across the
        /// whole header row.
        /// </summary>
        HeaderDrawStyle _HeaderStyle = HeaderDrawStyle.Columns;
        #endregion

        #region Public API

        #region  Grid Color 

        public Font HeaderFont
        {
            get { return headerFont; }
            set { headerFont = value; }
        }


        public Garrorio.Studio.UI.Themes.GridTheme Theme
        {
            get { return theme; }
            // Null assignments are ignored, so painting always has a theme.
            set { if (value != null) theme = value;  }
        }

        public bool Editable
        {
            get { return _Editable; }
            set { _Editable =  value; }
        }
        public int NodeHeight
        {
            get { return _NodeHeight; }
            set { _NodeHeight =  value; }
        }

        public Font ItemFont
        {
            get { return _ItemFont; }
            set { _ItemFont =  value; }
        }

        #endregion

        #region  Public Methods 

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }

        public Font NodeFont
        {
            get { return _NodeFont; }
            set { _NodeFont = value; ; }
        }

        public int TreeWidth
        {
            get { return _TreeWidth; }
            set { _TreeWidth = value; }
        }

        public bool ShowCellBorder
        {
            get { return _ShowCellBorder; }
            set { _ShowCellBorder = value; }
        }

        public bool ShowIndent
        {
            get { return _ShowIndent; }
            set { _ShowIndent = value; }
        }

        public HeaderDrawStyle HeaderStyle
        {
            get { return _HeaderStyle; }
            set { _HeaderStyle = value; }
        }
        #endregion
        #endregion
        #region  Constructor 
        /// <summary>
        /// InitializeComponent must run before InitControl, which overrides its BackColor with the
        /// theme colour and wires up the edit box.
        /// </summary>
        public ccTreeListView()
        {
            InitializeComponent();
            InitControl();
        }

        private void setColumnDictionary()
        {
         
        }

        /// <summary>
        /// Appends a root node of type TreeListViewHeading. OnDrawNode sends that type to
        /// DrawHeaderNode, and DrawPlusMinus gives it blank icons.
        /// </summary>
        public TreeListViewNode  AddHeader()
        {
            TreeListViewNode Node = new TreeListViewNode();
            Node.Nodetype = NodeType.TreeListViewHeading; ;
            this.Nodes.Add(Node);
            return Node;
        }

        /// <summary>
        /// The native plus/minus and lines are hidden because DrawPlusMinus and OnNodeMouseClick
        /// supply their own. Double buffering reduces flicker from the full owner draw.
        /// </summary>
        private void InitControl()
        {
            this.BackColor = theme.CellTheme.BackColor2;
            this.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            ShowPlusMinus = false;
            ShowLines = false;
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            txtEditBox.Leave += new EventHandler(txtEditBox_Leave);
            txtEditBox.LostFocus += new EventHandler(txtEditBox_LostFocus);
            txtEditBox.Visible = false;
            this.Controls.Add(txtEditBox);

        }

        /// <summary>
        /// Pushes this control's NodeHeight property to the given tree view's native item height.
        /// </summary>
        public void SetNodeHeight(int height,ccTreeListView treelistview )
        {
            Win32.SetNodeHeight(this.NodeHeight,treelistview);
        }

     
        /// <summary>
        /// Adding itself to the container lets the container dispose the control along with its
        /// other components.
        /// </summary>
        public ccTreeListView(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            InitControl();
        }

        /// <summary>
        /// Commits the edit. The text is stored at CellIndex only when that index lies within
        /// NodeItems, then the box is cleared and hidden. The value is stored as a string, and a
        /// check column still shows checked for "True" because DrawNodes compares ToString output.
        /// </summary>
        void txtEditBox_LostFocus(object sender, EventArgs e)
        {
            TreeListViewNode Node = txtEditBox.Node;
            if (Node.NodeItems.Count > 0 && txtEditBox.CellIndex < Node.NodeItems.Count)
            {
                Node.NodeItems[txtEditBox.CellIndex] = txtEditBox.Text;
            }
            txtEditBox.Text = string.Empty;
            txtEditBox.Hide();
        }

        /// <summary>
        /// Clears leftover text only when the box is already hidden.
        /// </summary>
        void txtEditBox_Leave(object sender, EventArgs e)
        {
            if (!txtEditBox.Visible)
                txtEditBox.Text = string.Empty;
        }
        #endregion

        #region Paint
        /// <summary>
        /// Nodes must be TreeListViewNode instances. Items rows and Heading bands have their own
        /// painters, and every other type, such as the header added by AddHeader, is drawn as the
        /// column header row.
        /// </summary>
        protected override void OnDrawNode(System.Windows.Forms.DrawTreeNodeEventArgs e)
        {

            if ((e.Node as TreeListViewNode).Nodetype == NodeType.Items)
            {
                DrawNodes(e);
            }
            else if ((e.Node as TreeListViewNode).Nodetype == NodeType.Heading)
            {
                DrawItemHeader(e);
            }
            else
            {
                DrawHeaderNode(e);
            }

        }

        /// <summary>
        /// In Text style one cell spans the row with the caption left-aligned. Otherwise a caption
        /// cell TreeWidth wide is drawn at x 0, followed by one equal cell per column. For example,
        /// with Width 800, TreeWidth 200 and 3 columns, Columwidth is 200 and the cells start at
        /// 200, 400 and 600.
        /// </summary>
        private void DrawHeaderNode(System.Windows.Forms.DrawTreeNodeEventArgs e)
        {

            if (HeaderStyle == HeaderDrawStyle.Text)
            {
                ccp.PaintBackground(this, e.Graphics, e.Bounds, Theme.HeaderTheme, WidgetState.Normal, 90);
                e.Graphics.DrawRectangle(new Pen(theme.HeaderTheme.BorderColor), e.Bounds);
                ccp.DrawAligned3dText(e.Bounds,e.Graphics, Caption, HorizontalAlignment.Left, HeaderFont, theme.Header3dForeColor,theme.HeaderTheme.ForeColor);
            }
            else
            {
                if (Columns != null)
                {
                    int ColumCount = Columns.Count;
                    // With no columns the divisor becomes 1 to avoid dividing by zero, and the
                    // loop below draws nothing.
                    if (Columns.Count == 0) ColumCount = 1;
                    int left = 0;

                    Columwidth = (this.Width - _TreeWidth) / ColumCount;
                    Rectangle TreeRect = new Rectangle(left, e.Bounds.Top, _TreeWidth, e.Bounds.Height);
                    ccp.PaintBackground(this, e.Graphics, TreeRect, Theme.HeaderTheme, WidgetState.Normal, 90);
                    e.Graphics.DrawRectangle(new Pen(theme.HeaderTheme.BorderColor), TreeRect);
                    ccp.DrawAligned3dText(TreeRect, e.Graphics, Caption, HorizontalAlignment.Center, HeaderFont, theme.Header3dForeColor, theme.HeaderTheme.ForeColor);
                    left = TreeWidth;
                    foreach (TreeListViewColumn Column in Columns)
                    {
                        Rectangle Rect = new Rectangle(left, e.Bounds.Top, Columwidth, e.Bounds.Height);
                        ccp.PaintBackground(this, e.Graphics, Rect, Theme.HeaderTheme, WidgetState.Normal, 90);
                        e.Graphics.DrawRectangle(new Pen(theme.HeaderTheme.BorderColor), Rect);        
                        ccp.DrawAligned3dText(Rect, e.Graphics, Column.Text,HorizontalAlignment.Center, HeaderFont, theme.Header3dForeColor, theme.HeaderTheme.ForeColor);
                        left += Columwidth;
                    }
                }
            }
        }

        /// <summary>
        /// Paints a Heading node as a gradient band as wide as the control. The text is shifted 30
        /// px right to leave room for the expand icon, which is drawn last so it sits on top.
        /// </summary>
        private void DrawItemHeader(System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            #region
            Graphics g = e.Graphics;
            Renderer r = new Renderer();
            if (this.SelectedNode == e.Node) Selected=true ; else Selected = false;
             TreeListViewNode Node1 = (TreeListViewNode)e.Node;
            #region
            if (Node1.Nodetype == NodeType.Heading)
            {
                int height = e.Bounds.Height;
                // A zero-height bound falls back to 40 px for the band.
                if (height == 0) height = 40;
                Rectangle HeaderRect = new Rectangle(new Point(e.Bounds.X, e.Bounds.Top), new Size(this.Width, height));
                
                ccp.PaintGradient(g,HeaderRect,Theme.HeaderTheme.BackColor1,Theme.HeaderTheme.BackColor2,90);
                Pen p = new Pen(Theme.HeaderTheme.BorderColor);
                p.Width = 1;
                e.Graphics.DrawRectangle(p, HeaderRect);
    
                Rectangle TextRec = new Rectangle(HeaderRect.X + 30, HeaderRect.Y, HeaderRect.Width - 30, height);
                DrawText(TextRec, e.Graphics, Selected, e.Node.Text);
            }

            #endregion
            DrawPlusMinus(e);
            #endregion
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// Paints an item row: a background from the indent to the right edge, the node text in the
        /// tree column, then one cell per column. Level 0 rows start at x 0 with text at 30, level
        /// 1 rows start at 0 with text at 0, and level 2 rows start at 30 with text at 30.
        /// </summary>
        private void DrawNodes(System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            TreeListViewNode Node1 = (TreeListViewNode)e.Node;
            Graphics g = e.Graphics;
            Renderer r = new Renderer();
            if (this.SelectedNode == e.Node) Selected=true ; else Selected = false;

            if (Node1.Nodetype == NodeType.Items)
            {
       
                if (Columns != null)
                {
                    int Indent = 0;
                    int _Indent=0;

                    #region
                    if (e.Node.Level == 0)
	                {
                        _Indent = 30;
                        Indent = e.Node.Level * 30;
	                }
                    else
	                {
                        _Indent = 0;
                        Indent = (e.Node.Level -1)* 30;
	                }
                    Rectangle Rect = new Rectangle(new Point(Indent, e.Bounds.Y), new Size(e.Bounds.Width - Indent, e.Bounds.Height));
                     // A selected row gets an embossed gradient with its own border. An unselected
                     // row gets a flat fill and an optional border.
                     if (this.Selected)
                     {
                        ccp.PaintEmbossGradientWithBorder(e.Graphics, Rect, Theme.CellTheme.SelBackColor1, Theme.CellTheme.SelBackColor2, Theme.CellTheme.BorderColor);
                    }
                    else
                    {
                        ccp.PaintNormal(e.Graphics, Rect,theme.CellTheme.BackColor1);
                        Pen p = new Pen(Theme.CellTheme.BorderColor);
                        p.Width = 1;
                        if (ShowCellBorder)
                            e.Graphics.DrawRectangle(p, Rect);
                    }

                    // The text area narrows by the indent so that it ends at the tree column's
                    // right edge.
                    Rectangle TextRec = new Rectangle(new Point(Indent + _Indent, e.Bounds.Y), new Size(_TreeWidth - Indent, e.Bounds.Height));
                     DrawText(TextRec, e.Graphics, Selected, e.Node.Text);

                    int ColumCount = Columns.Count;
                    if (Columns.Count == 0) ColumCount = 1;
                    int left = _TreeWidth;
                    Columwidth = (this.Width - _TreeWidth) / ColumCount;
                     string text = string.Empty;
                    // A cell is drawn only where NodeItems has an entry at that index, but left
                    // advances on every column so later cells stay aligned.
                    for (int i = 0; i < Columns.Count; i++)
                    {
                      
                        if (Node1.NodeItems.Count > 0 && i < Node1.NodeItems.Count)
                        {
                            Rectangle ColumnRect = new Rectangle(new Point(left, e.Bounds.Y), new Size(Columwidth,e.Bounds.Height));

                            // Cell borders are drawn only on unselected rows, since a selected row
                            // already carries the embossed border.
                            if (!Selected)
                            {
                                Pen p1 = new Pen(Theme.CellTheme.BorderColor);
                                p1.Width = 1;
                                if (ShowCellBorder)
                                    e.Graphics.DrawRectangle(p1, ColumnRect);
                            }
                         
                            text = Node1.NodeItems[i] == null ? string.Empty : Node1.NodeItems[i].ToString();
                                switch (Columns[i].Columntype)
                                {
                                    // Only the exact string "True" shows the Check image; anything
                                    // else, including an empty cell, shows Uncheck. The image is
                                    // centered in the cell: with left 200, Columwidth 200 and a 16
                                    // px image, x is 200 + 92 = 292.
                                    case ColumnType.CheckColumn:
                                       
                                        if (text == "True")
                                        {
                                            Bitmap check = TreeListViewResource.Check;
                                            e.Graphics.DrawImage(check, new Point(left + ((Columwidth - check.Width) / 2), e.Bounds.Top + ((e.Bounds.Height - check.Height) / 2)));
                                        }
                                        else
                                        {
                                            Bitmap check = TreeListViewResource.Uncheck;
                                            e.Graphics.DrawImage(check, new Point(left + ((Columwidth - check.Width) / 2), e.Bounds.Top + ((e.Bounds.Height - check.Height) / 2)));
                                           
                                        }
                                        break;
                                    // Combo and image columns draw no content, only the optional
                                    // border.
                                    case ColumnType.ComboColumn:
                                        break;
                                    case ColumnType.ImageColumn:
                                        break;
                                    // Text cells use the column's TextAllign, while the tree
                                    // column text always goes left.
                                    case ColumnType.TextColumn:
                                        
                                        DrawText(ColumnRect, e.Graphics, Selected, text, Columns[i].TextAllign );
                                        break;
                                }
                        
                        }

                        left += Columwidth;
                    }
                #endregion

                }
            }
            
            DrawPlusMinus(e);
        }

        /// <summary>
        /// Left-aligned variant, using the selected fore colour when the row is selected.
        /// </summary>
        private void DrawText(Rectangle r, Graphics g, bool Selected, string text)
        {
            Color fColor = Theme.CellTheme.ForeColor;
            if (Selected) fColor = Theme.CellTheme.SelForeColor;
            ccp.DrawAlignedText(r, g, text, HorizontalAlignment.Left, ItemFont, fColor);
        }

        private void DrawText(Rectangle r, Graphics g, bool Selected, string text, HorizontalAlignment allign)
        {
            Color fColor = Theme.CellTheme.ForeColor;
            if (Selected) fColor = Theme.CellTheme.SelForeColor;
            ccp.DrawAlignedText(r, g, text, allign, ItemFont, fColor);
        }

        /// <summary>
        /// Picks an icon pair by Nodetype and draws it only for nodes that have children, choosing
        /// the open or closed image by IsExpanded. The icon fills a 13 by 17 rectangle 4 px in from
        /// the row's left and centered vertically; with a 30 px row the top offset is (30 - 17) / 2
        /// = 6.
        /// </summary>
        private void DrawPlusMinus(System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            Graphics g = e.Graphics;
            Bitmap UpImage = null;
            Bitmap DownImage = null;
            int height = 17;
            System.Drawing.Imaging.ImageAttributes attr =
               new System.Drawing.Imaging.ImageAttributes();

            TreeListViewNode Node = (TreeListViewNode)e.Node;
            switch (Node.Nodetype)
            {
                case NodeType.Heading:
                    UpImage = TreeViewResource.ico_plus;
                    DownImage = TreeViewResource.ico_minus;
                    break;
                case NodeType.Items:
                    UpImage = TreeListViewResource.UpSubHeading;
                    DownImage = TreeListViewResource.DownSubHeading;
                    break;
                case NodeType.TreeListViewHeading:
                    UpImage = TreeListViewResource.Blank;
                    DownImage = TreeListViewResource.Blank;
                    break;
               
            }
           
                // The colour of UpImage's top-left pixel is made transparent for whichever image
                // is drawn. This relies on the switch having assigned UpImage.
                attr.SetColorKey(UpImage.GetPixel(0, 0), UpImage.GetPixel(0, 0));

            if (e.Node.Nodes.Count > 0)
            {
                Rectangle rect1 = new Rectangle(e.Bounds.X + 4, e.Bounds.Y + (e.Bounds.Height - height) / 2, height - 4, height);
                if (e.Node.IsExpanded)
                    g.DrawImage(DownImage, rect1, 0, 0, DownImage.Width, DownImage.Height, GraphicsUnit.Pixel, attr);
                else
                    g.DrawImage(UpImage, rect1, 0, 0, UpImage.Width, UpImage.Height, GraphicsUnit.Pixel, attr);
            }
        }
        #endregion

        #region

        /// <summary>
        /// Opens the edit box over a cell when Editable is set. The column index is (X - TreeWidth)
        /// / Columwidth, so with X 450, TreeWidth 200 and Columwidth 200 it picks column 1 and
        /// places the box at x 400. A double-click inside the tree column only hides the box.
        /// </summary>
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (Editable)
            {

                txtEditBox.Text = string.Empty;
                // Columwidth is 0 before any row has been painted, and the guard avoids dividing
                // by it.
                int columnCount = Columwidth > 0 ? (e.X - _TreeWidth) / Columwidth : 0;
                if (e.X < _TreeWidth)
                {
                    txtEditBox.Hide();
                }

                else
                {

                    TreeListViewNode Node1 = (TreeListViewNode)e.Node;
                    // Cells beyond the node's NodeItems count cannot be edited.
                    if (Columwidth > 0 && Node1.NodeItems.Count > 0 && columnCount < Node1.NodeItems.Count)
                    {

                        int x = columnCount * Columwidth + _TreeWidth;
                        int y = e.Node.Bounds.Top;
                        txtEditBox.Location = new Point(x,  y );
                        txtEditBox.CellIndex = columnCount;
                        txtEditBox.Node = Node1;
                        // A null cell opens with an empty box.
                        if (Node1.NodeItems[columnCount] != null)
                        {
                            txtEditBox.Text = Node1.NodeItems[columnCount].ToString();
                        }
                        txtEditBox.Width = Columwidth - 1;
                        txtEditBox.Height = e.Node.Bounds.Height;
                        txtEditBox.BorderStyle = BorderStyle.None;
                        txtEditBox.Visible = true;
                        txtEditBox.Show();
                        txtEditBox.BringToFront();


                        // Focus is needed so that the later LostFocus writes the text back.
                        txtEditBox.Focus();
                    
                    }

                }
            }
        }

        /// <summary>
        /// The node is selected before the base handler runs. A click within the leftmost 40 px
        /// toggles expansion, standing in for the hidden native plus/minus, except on the column
        /// header row.
        /// </summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {

            SelectedNode = e.Node;
            base.OnNodeMouseClick(e);
            if (e.Location.X < 40 && (e.Node as TreeListViewNode).Nodetype != NodeType.TreeListViewHeading)
            {
                if (e.Node.IsExpanded)
                    e.Node.Collapse();
                else
                    e.Node.Expand();
            }
        }

        /// <summary>
        /// Moves an open edit box to its node's new top, then invalidates the whole control because
        /// owner-drawn rows below the expanded node shift.
        /// </summary>
        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            
            if (txtEditBox.Visible)
            {
                if (txtEditBox.Node == e.Node)
                {
                    txtEditBox.Top = e.Node.Bounds.Top;
                }
            }
            this.Invalidate();
            base.OnAfterExpand(e);
        }

        public void FillTree(IList List, string  key)
        {
            foreach (var item in List)
            {
            }
        }
        #endregion
    }
}
