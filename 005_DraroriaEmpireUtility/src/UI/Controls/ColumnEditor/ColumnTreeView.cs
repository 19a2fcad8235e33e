/*
 * Owner-drawn TreeView with three node levels. Level 0 groups show a bold name, a checked or
 * unchecked image and an "Add to Template" label. Level 1 columns show a colour swatch taken from
 * the node's TreeNodeTag. Level 2 nodes show the tag's formula, cut with "..." to fit. Every
 * right-hand part starts at six tenths of the control width. Drawing a group records the label
 * width, which the click handling uses to hit-test the checkbox area. A left click selects the
 * node, toggles IsChecked inside that area and raises the event for the node's level.
 */
using System;
using System.Reflection;

using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace Draroria.Empire.Utility.UI.Controls.ColumnEditor
{
	public class ColumnTreeView : System.Windows.Forms.TreeView
	{

		public delegate void NodeClickEventDelegate(object sender, TreeNode node);

		private const int ColorRectangleWidth = 24;
		/// <summary>
		/// Used with Width/10, and the division happens first. For example, a width of 255 gives
		/// 25*6 = 150 as the X where the right-hand parts begin.
		/// </summary>
		private const int NodeWidthMultiplier = 6;
		/// <summary>
		/// Drawn beside a group's check image. Its measured width also sets how far the clickable
		/// toggle area reaches.
		/// </summary>
		private const string AddToTemplate = "Add to Template";

		private Font GroupFont;
		private Font ColumnFont;
		private Font DevTypeFont;
		private int NodeWidth;
		   
		private SolidBrush Brush_SelectedBG;
		private SolidBrush CommonBrush;
		private Rectangle NodeRectangle;
        private Rectangle BitmapRectangle;
        private Rectangle TemplateRectangle;
		private Rectangle ColorRectangle;
        private Rectangle FormulaRectangle;
		/// <summary>
		/// Set only when a group node is drawn. Until then it is zero, and the hit area is just the
		/// image width plus 2.
		/// </summary>
		private int AddToTemplateWidth;
		
		public event NodeClickEventDelegate GroupClicked;
		public event NodeClickEventDelegate ColumnClicked;
		public event NodeClickEventDelegate DevTypeClicked;
		
		private Image CheckedImage;
        private Image UncheckedImage;
		
		public ColumnTreeView()
		{
			InitializeComponent();
			
			// OwnerDrawText routes only the label part of each node to OnDrawNode. The system
			// still draws lines and expand buttons.
			this.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
						
			GroupFont = new Font(this.Font.Name,this.Font.Size,FontStyle.Bold);
			Brush_SelectedBG = new SolidBrush(SystemColors.Highlight);
			CommonBrush = new SolidBrush(Color.White);

            // The bitmaps are embedded resources found by this class's namespace plus
            // ".Resources.…". Their resource names must match these strings.
            CheckedImage = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(this.GetType().Namespace + ".Resources.CheckedBitmap.bmp"));
            UncheckedImage = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(this.GetType().Namespace + ".Resources.UncheckedBitmap.bmp"));
            ColorRectangle = new Rectangle();
            NodeRectangle = new Rectangle();
		}

		private IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Desginer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
		
		#region Private/protected methods
		
		/// <summary>
		/// Nodes deeper than level 2 get no text drawn here.
		/// </summary>
		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			//Groups
			if (e.Node.Level == 0)
				DrawGroupNode(e);
			else if (e.Node.Level == 1)
				DrawColumnNode(e);
			else if (e.Node.Level == 2)
				DrawDevTypeNode(e);
		}
		
		/// <summary>
		/// Owner drawn GROUP display
		/// </summary>
		/// <param name="e"></param>
		private void DrawGroupNode(DrawTreeNodeEventArgs e)
		{
			// ColumnFont is reset to the control font so the "Add to Template" label stays
			// regular, while the group name uses the bold GroupFont.
			ColumnFont = this.Font;
			DrawBGRectangle(e);
			
			//Draw Text
			e.Graphics.DrawString(e.Node.Text,GroupFont, GetForegroundBrush(e), e.Bounds.X,e.Bounds.Y);
			
			NodeWidth = this.GetNodeWidth();
			Pen blackPen = Pens.Black;
			
			//Draw bitmap
			BitmapRectangle.X = NodeWidth;
			// Centres the image vertically. A row height of 20 with a 13-pixel image gives Y + 7/2
			// = Y + 3.
			BitmapRectangle.Y = e.Bounds.Y + (e.Bounds.Height - CheckedImage.Height)/2;
			BitmapRectangle.Width = CheckedImage.Width;
			BitmapRectangle.Height = e.Bounds.Height-1;
			
			// A Tag that is not a TreeNodeTag is drawn as unchecked.
			if ((e.Node.Tag is TreeNodeTag) && (e.Node.Tag as TreeNodeTag).IsChecked)
				e.Graphics.DrawImage(CheckedImage, new Point(BitmapRectangle.X,BitmapRectangle.Y));
			else
				e.Graphics.DrawImage(UncheckedImage, new Point(BitmapRectangle.X,BitmapRectangle.Y));
			
			// The label starts 2 pixels right of the image. IsGroupTemplateArea adds the same 2
			// pixels.
			TemplateRectangle.X = BitmapRectangle.X + BitmapRectangle.Width+2;
			TemplateRectangle.Y = e.Bounds.Y;
			
			e.Graphics.DrawString(AddToTemplate,ColumnFont,GetForegroundBrush(e),TemplateRectangle.X,TemplateRectangle.Y);	
			
			// Stored for IsGroupTemplateArea, which has no Graphics to measure with at click time.
			AddToTemplateWidth = (int)e.Graphics.MeasureString(AddToTemplate,ColumnFont).Width;
		}
		
		/// <summary>
		/// Owner drawn COLUMN display
		/// </summary>
		/// <param name="e"></param>
		private void DrawColumnNode(DrawTreeNodeEventArgs e)
		{
			ColumnFont = this.Font;
			DrawBGRectangle(e);
			
			//Draw Text
			e.Graphics.DrawString(e.Node.Text,ColumnFont,GetForegroundBrush(e), e.Bounds.X,e.Bounds.Y);	
			
			NodeWidth = this.Width/10 * NodeWidthMultiplier;
			Pen blackPen = Pens.Black;
			
			//Draw Color Rectangle
			ColorRectangle.X = NodeWidth;
			ColorRectangle.Y = e.Bounds.Y;
			// The swatch is 1.5 times the row height. A height of 16 gives 32 - 8 = 24.
			ColorRectangle.Width = (e.Bounds.Height * 2) - (e.Bounds.Height/2);
			ColorRectangle.Height = e.Bounds.Height-1;
			
			//Border
			e.Graphics.DrawRectangle(blackPen,ColorRectangle);
			
			//Color
			CommonBrush.Color = Color.White;
			if (e.Node.Tag is TreeNodeTag)
				CommonBrush.Color = (e.Node.Tag as TreeNodeTag).Color;
			
			e.Graphics.FillRectangle(CommonBrush,GetInnerRectangle(ColorRectangle));
		}
		
		/// <summary>
		/// Owner drawn Column Data Type display
		/// </summary>
		/// <param name="e"></param>
		private void DrawDevTypeNode(DrawTreeNodeEventArgs e)
		{
			DevTypeFont = this.Font;
			DrawBGRectangle(e);
			
			//Draw Text
			e.Graphics.DrawString(e.Node.Text,DevTypeFont,GetForegroundBrush(e), e.Bounds.X,e.Bounds.Y);	
			
			NodeWidth = this.Width/10 * NodeWidthMultiplier;
			Pen blackPen = Pens.Black;
			
			//Draw Column
			FormulaRectangle.X = NodeWidth;
			FormulaRectangle.Y = e.Bounds.Y;
			// The formula area runs from NodeWidth to the control's right edge.
			FormulaRectangle.Width = this.Width - NodeWidth;
			FormulaRectangle.Height = e.Bounds.Height-1;

			string s = string.Empty;
			if (e.Node.Tag is TreeNodeTag)
				s = (e.Node.Tag as TreeNodeTag).Formula;
			
			DevTypeFont = this.Font;
			
			// Filling the formula area first hides any part of the node text that runs past
			// NodeWidth.
			e.Graphics.FillRectangle(this.GetBackgroundBrush(e),FormulaRectangle);
			e.Graphics.DrawString(this.GetDevNodeDrawableText(s,e),DevTypeFont,GetForegroundBrush(e),FormulaRectangle);
			
		}
		
		/// <summary>
		/// Gets the drawable Formula string, e.g. the string that can be
		/// drawn on the Node. The string is cut to fill the appropriate
		/// TreeNode width.
		/// </summary>
		/// <returns>A string which can be drawn on the TreeNode ( "..."").</returns>
		private string GetDevNodeDrawableText(string str, DrawTreeNodeEventArgs e)
		{
			//If it fits, return str
			if (IsValidWidth(str,e))
				return str;
			
			// Grows a prefix one character at a time with "..." appended until it no longer fits,
			// keeping the last fitting one in s2. If "ab..." fits but "abc..." does not, the
			// result is "ab...". If even one character plus "..." fails, s2 stays empty and plain
			// "..." is returned.
			int i = 1;
			string s= string.Empty;
			string s2 = s;
			do {
				s2=s;
				s=str.Substring(0,i) + "...";
				i++;
			} while (IsValidWidth(s,e));
			
			if (s2 == string.Empty)
				s2 = "...";
			
			return s2;
		}
		
		private bool IsValidWidth(string str, DrawTreeNodeEventArgs e)
		{
			// Compares against FormulaRectangle.Width, so DrawDevTypeNode must set that rectangle
			// before calling this.
			return (e.Graphics.MeasureString(str,DevTypeFont).Width <= FormulaRectangle.Width);
		}
		
		private int GetNodeWidth()
		{
			return this.Width/10*NodeWidthMultiplier;
		}
		
		private void DrawBGRectangle(DrawTreeNodeEventArgs e)
		{
			NodeRectangle = e.Bounds;
			NodeRectangle.X = e.Bounds.X;
			// Stretches the background across the row to 2 pixels short of the client width, not
			// just over the text bounds.
			NodeRectangle.Width = this.ClientRectangle.Width - NodeRectangle.X - 2;
			NodeRectangle.Height = e.Bounds.Height;
			
			e.Graphics.FillRectangle(GetBackgroundBrush(e),NodeRectangle);

			//Draw border
			if (e.Node.IsSelected)
			{
				// Selected nodes get a wave-hatched black border. The height is reduced by one so
				// the bottom edge stays inside the row.
				Brush brush = new HatchBrush(HatchStyle.Wave, Color.Black);
				Pen pen = new Pen(brush);
				
				NodeRectangle.Height = NodeRectangle.Height - 1;
				e.Graphics.DrawRectangle(pen,NodeRectangle);
			}
		}
		
		private Rectangle GetInnerRectangle(Rectangle rect)
		{
			// Insets by one pixel so the fill does not cover the black border drawn around the
			// swatch.
			return new Rectangle(rect.X+1,rect.Y+1,rect.Width-1,rect.Height-1);
		}
				
		private Brush GetBackgroundBrush(DrawTreeNodeEventArgs e)
		{
			// Selected and focused nodes both get the highlight background, and everything else is
			// white. GetForegroundBrush mirrors this with white text on highlight and black
			// otherwise.
			if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
			{
				Brush_SelectedBG.Color = SystemColors.Highlight;
				return Brush_SelectedBG;
			}
			else
				if ((e.State & TreeNodeStates.Focused) == TreeNodeStates.Focused)
				{
					return Brush_SelectedBG;
				}
				else
					return Brushes.White;
		}
		
		private Brush GetForegroundBrush(DrawTreeNodeEventArgs e)
		{
			if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
				return Brushes.White;
			else
				if ((e.State & TreeNodeStates.Focused) == TreeNodeStates.Focused)
					return Brushes.White;
				else
					return Brushes.Black;
		}
		
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// All right-hand positions derive from Width, so a resize must repaint every node.
			this.Invalidate();
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Button == MouseButtons.Right)
			{
				// A right click over a node selects it, just as a left click does.
				TreeNode node = GetNodeAt(e.X,e.Y);
				if (node != null)
					SelectedNode = node;
			}
		}
		
		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			
			// Only the bold group font is cached, so only it has to be rebuilt. The other fonts
			// read Font on each draw.
			GroupFont = new Font(this.Font.Name,this.Font.Size,FontStyle.Bold);
		}

		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
		{
			base.OnNodeMouseClick(e);
			
			//Select the node if it is not allready selected and it's not a NULL node.
			if(e.Button == MouseButtons.Left)
			{
				if (e.Node != null)
					SelectedNode = e.Node;
				
				if (e.Node.Level == 0)
				{
					// IsChecked is toggled before GroupClicked fires, so handlers see the new
					// state.
					if (IsGroupTemplateArea(e))
					{
						(e.Node.Tag as TreeNodeTag).IsChecked = !(e.Node.Tag as TreeNodeTag).IsChecked;						
						this.Invalidate();
					}
					
					if (GroupClicked != null)
						GroupClicked(this, e.Node);	
				}

				// The Column and DevType events fire only for left clicks.
				if ((e.Node.Level == 1) && (ColumnClicked != null))
					ColumnClicked(this, e.Node);
 
				if ((e.Node.Level == 2) && (DevTypeClicked != null))
					DevTypeClicked(this, e.Node);
			}
		}
		
		private bool IsGroupTemplateArea(TreeNodeMouseClickEventArgs e)
		{
			// The vertical range comes from the node's row. The horizontal range runs from
			// GetNodeWidth across the image, the 2-pixel gap and the label. A width of 300 gives X
			// = 180; with a 13-pixel image and a 90-pixel label, clicks from 180 to 285 inclusive
			// hit.
			Rectangle r = e.Node.Bounds;
			
			r.X = GetNodeWidth();
			r.Width = CheckedImage.Width+2+AddToTemplateWidth;
			
			return (
				(e.X >= r.X) &&
				(e.X <= r.X + r.Width) &&
				(e.Y >= r.Y) &&
				(e.Y <= r.Y + r.Height));
		}
		
		#endregion
	}
}
